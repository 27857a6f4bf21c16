using System;

namespace PlayerIOClient.Internal {
	/// <summary>
	/// A message in the protocol-buffers wire format. CalculateSize must equal the bytes Serialize
	/// writes for the same sizeCacheId, because a nested message is written after its length.
	/// </summary>
	public interface identifier1045 {
		void Serialize(identifier1071 writer, Object sizeCacheId);
		void Deserialize(identifier1069 reader);
		int CalculateSize(Object sizeCacheId);
	}
	/// <summary>
	/// The wire type carried in the low three bits of each field's tag.
	/// </summary>
	public enum identifier1049 {
		Varint = 0,
		Fixed64 = 1,
		LengthDelimited = 2,
		Fixed32 = 5
	}
}
