using System;
using System.Collections.Generic;
using System.Text;

namespace PlayerIOClient.Internal {
	/// <summary>
	/// Reads the protocol-buffers wire format from a byte array. A nested message is read within
	/// the limit that its length sets, so its ReadHeader stops at its end.
	/// </summary>
	public class identifier1069 {
		readonly byte[] buffer;
		int position;
		int limit;
		readonly Stack<int> limits = new Stack<int>();

		public identifier1069(byte[] buffer) {
			this.buffer = buffer;
			this.limit = buffer.Length;
		}

		/// <summary>
		/// Returns false at the end of the current message.
		/// </summary>
		public bool ReadHeader(out int num, out identifier1049 type) {
			if (position >= limit) {
				num = 0;
				type = identifier1049.Varint;
				return false;
			}
			uint tag = (uint)ReadVarint();
			num = (int)(tag >> 3);
			type = (identifier1049)(tag & 7);
			return true;
		}

		public void Skip(int num, identifier1049 type) {
			switch (type) {
				case identifier1049.Varint: ReadVarint(); break;
				case identifier1049.Fixed64: Take(8); break;
				case identifier1049.Fixed32: Take(4); break;
				case identifier1049.LengthDelimited: Take(ReadLength()); break;
				default: throw new identifier1064.identifier1065(num, type.ToString());
			}
		}

		public string ReadString() {
			int length = ReadLength();
			return Encoding.UTF8.GetString(buffer, Take(length), length);
		}

		public byte[] ReadBytes() {
			int length = ReadLength();
			var bytes = new byte[length];
			Array.Copy(buffer, Take(length), bytes, 0, length);
			return bytes;
		}

		public bool ReadBool() { return ReadVarint() != 0; }
		public int ReadInt32() { return (int)ReadVarint(); }
		public uint ReadUInt32() { return (uint)ReadVarint(); }
		public long ReadInt64() { return (long)ReadVarint(); }
		public float ReadFloat() { return BitConverter.ToSingle(buffer, Take(4)); }
		public double ReadDouble() { return BitConverter.ToDouble(buffer, Take(8)); }

		public T ReadMessage<T>(T message) where T : identifier1045 {
			int length = ReadLength();
			int end = position + length;
			if (end > limit) throw new IndexOutOfRangeException("Nested message runs past its end");
			limits.Push(limit);
			limit = end;
			message.Deserialize(this);
			position = end;
			limit = limits.Pop();
			return message;
		}

		ulong ReadVarint() {
			ulong value = 0;
			for (int shift = 0; ; shift += 7) {
				byte b = buffer[Take(1)];
				value |= (ulong)(b & 0x7f) << shift;
				if (b < 0x80) return value;
			}
		}

		int ReadLength() { return (int)ReadVarint(); }

		/// <summary>
		/// Moves past count bytes and returns where they start.
		/// </summary>
		int Take(int count) {
			if (count < 0 || position + count > limit) throw new IndexOutOfRangeException("Read past the end of the message");
			int start = position;
			position += count;
			return start;
		}
	}
}
