using System;
using System.IO;
using System.Text;

namespace PlayerIOClient.Internal {
	/// <summary>
	/// Writes the protocol-buffers wire format to a stream.
	/// </summary>
	public class identifier1071 {
		readonly Stream stream;

		public identifier1071(Stream stream) {
			this.stream = stream;
		}

		public void WriteTag(int num, identifier1049 type) { WriteVarint((uint)(num << 3) | (uint)type); }
		public void WriteBool(bool value) { WriteVarint(value ? 1UL : 0UL); }
		/// <summary>
		/// A negative value is sign-extended to 64 bits, so it takes ten bytes.
		/// </summary>
		public void WriteInt32(int value) { WriteVarint((ulong)(long)value); }
		public void WriteUInt32(uint value) { WriteVarint(value); }
		public void WriteInt64(long value) { WriteVarint((ulong)value); }
		public void WriteFloat(float value) { stream.Write(BitConverter.GetBytes(value), 0, 4); }
		public void WriteDouble(double value) { stream.Write(BitConverter.GetBytes(value), 0, 8); }

		public void WriteString(string value) {
			WriteBytes(Encoding.UTF8.GetBytes(value));
		}

		public void WriteBytes(byte[] value) {
			WriteVarint((ulong)value.Length);
			stream.Write(value, 0, value.Length);
		}

		/// <summary>
		/// Writes the nested message's length, as CalculateSize gives it for sizeCacheId, then its
		/// fields.
		/// </summary>
		public void WriteMessage(identifier1045 message, Object sizeCacheId) {
			WriteVarint((ulong)message.CalculateSize(sizeCacheId));
			message.Serialize(this, sizeCacheId);
		}

		void WriteVarint(ulong value) {
			while (value >= 0x80) {
				stream.WriteByte((byte)(value | 0x80));
				value >>= 7;
			}
			stream.WriteByte((byte)value);
		}
	}
}
