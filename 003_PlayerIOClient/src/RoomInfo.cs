/*
 * Carries one room from a room list reply, with values set once by the internal constructor and
 * read-only afterwards.
 */
using System.Collections.Generic;

namespace PlayerIOClient {
	/// <summary>
	/// A room as the room list describes it.
	/// </summary>
	public class RoomInfo {
		internal RoomInfo(string id, string roomType, int onlineUsers, Dictionary<string, string> roomData) {
			Id = id;
			RoomType = roomType;
			OnlineUsers = onlineUsers;
			RoomData = roomData;
		}

		public string Id { get; private set; }
		public string RoomType { get; private set; }
		public int OnlineUsers { get; private set; }
		/// <summary>
		/// Holds the caller's dictionary itself, not a copy.
		/// </summary>
		public Dictionary<string, string> RoomData { get; private set; }
	}
}
