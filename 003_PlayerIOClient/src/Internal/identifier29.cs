using System.Collections.Generic;

namespace PlayerIOClient.Internal {
	/// <summary>
	/// Turns the dictionaries of the public API into the key/value lists that messages carry, and
	/// the room entries of a reply into RoomInfo.
	/// </summary>
	public static class identifier29 {
		/// <summary>
		/// A null dictionary stays null, so the field is left out.
		/// </summary>
		public static List<identifier117.KeyValuePair> Convert(Dictionary<string, string> dictionary) {
			if (dictionary == null) return null;
			var list = new List<identifier117.KeyValuePair>();
			foreach (var pair in dictionary) {
				list.Add(new identifier117.KeyValuePair { Key = pair.Key, Value = pair.Value });
			}
			return list;
		}

		/// <summary>
		/// A list that never arrived gives an empty dictionary; a repeated key keeps its last value.
		/// </summary>
		public static Dictionary<string, string> Convert(List<identifier117.KeyValuePair> list) {
			var dictionary = new Dictionary<string, string>();
			if (list != null) {
				foreach (var pair in list) {
					dictionary[pair.Key] = pair.Value;
				}
			}
			return dictionary;
		}

		public static RoomInfo[] Convert(List<identifier117.identifier211> rooms) {
			if (rooms == null) return new RoomInfo[0];
			var result = new RoomInfo[rooms.Count];
			for (int i = 0; i != rooms.Count; ++i) {
				result[i] = new RoomInfo(rooms[i].identifier212, rooms[i].identifier213, rooms[i].identifier214, Convert(rooms[i].identifier215));
			}
			return result;
		}
	}
}
