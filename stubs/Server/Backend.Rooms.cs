// Rooms: created, joined and listed by the game's clients, updated and left as the game's room
// servers report it. No room server runs here, so a join only counts the user in and answers with
// the endpoint where the room's server would listen.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	/// <summary>
	/// The open rooms in the order they were created, which is the order of a room list.
	/// </summary>
	private static readonly List<Room> rooms = new List<Room>();
	/// <summary>
	/// The endpoint port of the next room created.
	/// </summary>
	private static int nextRoomPort = 20000;

	static partial void RoomRoutes()
	{
		On<identifier117.identifier171, identifier117.identifier177>(21, args =>
		{
			var room = CreateRoom(args.identifier172, args.identifier173, args.identifier174, args.identifier175, args.identifier176);
			return new identifier117.identifier177 { identifier178 = room.Id };
		});
		On<identifier117.identifier180, identifier117.identifier184>(24, args =>
		{
			// A room is found by its id alone: isDevRoom says which server the game's client runs
			// against, and there is only this one.
			var room = FindRoom(args.identifier181);
			return new identifier117.identifier184 { identifier185 = JoinKey(room), identifier186 = RoomEndpoints(room) };
		});
		On<identifier117.identifier191, identifier117.identifier198>(27, args =>
		{
			var room = rooms.Find(r => r.Id == args.identifier192) ?? CreateRoom(args.identifier192, args.identifier193, args.identifier194, args.identifier195, args.identifier197);
			return new identifier117.identifier198 { identifier199 = room.Id, identifier200 = JoinKey(room), identifier201 = RoomEndpoints(room) };
		});
		On<identifier117.identifier203, identifier117.identifier209>(30, args =>
		{
			var criteria = identifier29.Convert(args.identifier205);
			var found = rooms.Where(r => r.Visible && r.RoomType == args.identifier204 && (r.IsDevRoom || !args.identifier208) && criteria.All(c => r.Data.TryGetValue(c.Key, out var value) && value == c.Value)).Skip(args.identifier207);
			// A limit of 0 is what an unset limit reads as, so it lists every room found.
			if (args.identifier206 > 0) found = found.Take(args.identifier206);
			return new identifier117.identifier209 { identifier210 = found.Select(r => new identifier117.identifier211 { identifier212 = r.Id, identifier213 = r.RoomType, identifier214 = r.OnlineUsers, identifier215 = identifier29.Convert(r.Data) }).ToList() };
		});
		On<identifier117.identifier217, identifier117.identifier221>(40, args =>
		{
			var room = FindRoom(args.identifier218);
			if (args.identifier220) rooms.Remove(room);
			else room.OnlineUsers = args.identifier219;
			return new identifier117.identifier221();
		});
		On<identifier117.identifier231, identifier117.identifier235>(53, args =>
		{
			var room = FindRoom(args.identifier232);
			// 0 hides the room from room lists and any other value shows it. Room data that comes
			// along replaces the room's data; none (an empty dictionary doesn't reach the wire)
			// leaves it as it is.
			room.Visible = args.identifier233 != 0;
			if (args.identifier234 != null) room.Data = identifier29.Convert(args.identifier234);
			return new identifier117.identifier235();
		});
	}

	/// <summary>
	/// A room id left empty gets a generated one.
	/// </summary>
	private static Room CreateRoom(string roomId, string roomType, bool visible, List<identifier117.KeyValuePair> roomData, bool isDevRoom)
	{
		if (string.IsNullOrEmpty(roomId)) roomId = Guid.NewGuid().ToString("N");
		if (rooms.Exists(r => r.Id == roomId)) throw Error(ErrorCode.RoomAlreadyExists, "Room " + roomId + " already exists.");
		var room = new Room { Id = roomId, RoomType = roomType, Visible = visible, Data = identifier29.Convert(roomData), IsDevRoom = isDevRoom, Port = nextRoomPort++ };
		rooms.Add(room);
		return room;
	}

	/// <summary>
	/// The room with the id; the game's room servers name it by that id too.
	/// </summary>
	private static Room FindRoom(string roomId)
	{
		var room = rooms.Find(r => r.Id == roomId);
		if (room == null) throw Error(ErrorCode.UnknownRoom, "Room " + roomId + " doesn't exist.");
		return room;
	}

	/// <summary>
	/// Counts a joining user in and issues the key that the room's server would check the user
	/// against.
	/// </summary>
	private static string JoinKey(Room room)
	{
		room.OnlineUsers++;
		return Guid.NewGuid().ToString("N");
	}

	/// <summary>
	/// Where the room's server listens. A handler doesn't see the address the request came to, and
	/// no room server runs here, so each room has a loopback endpoint of its own: 127.0.0.1 and a
	/// port numbered in the order the rooms were created.
	/// </summary>
	private static List<identifier117.identifier187> RoomEndpoints(Room room)
	{
		return new List<identifier117.identifier187> { new identifier117.identifier187 { identifier188 = "127.0.0.1", identifier189 = room.Port } };
	}

	private sealed class Room
	{
		public string Id;
		public string RoomType;
		public bool Visible;
		public Dictionary<string, string> Data;
		public bool IsDevRoom;
		public int OnlineUsers;
		public int Port;
	}
}
