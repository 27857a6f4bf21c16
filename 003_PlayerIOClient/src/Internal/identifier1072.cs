using System;
using System.IO;

namespace PlayerIOClient.Internal {
	/// <summary>
	/// Reads or writes one whole message as the content of a stream.
	/// </summary>
	public static class identifier1072 {
		public static T Deserialize<T>(Stream stream) where T : identifier1045, new() {
			var buffer = new MemoryStream();
			stream.CopyTo(buffer);
			var message = new T();
			message.Deserialize(new identifier1069(buffer.ToArray()));
			return message;
		}

		/// <summary>
		/// Each call sizes the message with a fresh token, so earlier cached sizes are not reused.
		/// </summary>
		public static void Serialize(Stream stream, identifier1045 message) {
			message.Serialize(new identifier1071(stream), new Object());
		}
	}
}
