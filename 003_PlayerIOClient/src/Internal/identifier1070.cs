/*
 * Computes ahead of time how many bytes identifier1071 will write for each kind of value, so that
 * CalculateSize can give the length written before a nested message. Each method matches one
 * writer method.
 */
using System;
using System.Text;

namespace PlayerIOClient.Internal {
	/// <summary>
	/// The number of bytes that identifier1071 writes for each kind of value.
	/// </summary>
	public static class identifier1070 {
		/// <summary>
		/// The wire type is left out because it only fills the low three bits, and those never
		/// change how long the varint is.
		/// </summary>
		public static int GetTagSize(int num) { return GetVarintSize((uint)(num << 3)); }
		public static int GetBoolSize(bool value) { return 1; }
		public static int GetInt32Size(int value) { return GetVarintSize((ulong)(long)value); }
		public static int GetUInt32Size(uint value) { return GetVarintSize(value); }
		public static int GetInt64Size(long value) { return GetVarintSize((ulong)value); }
		public static int GetFloatSize(float value) { return 4; }
		public static int GetDoubleSize(double value) { return 8; }

		public static int GetStringSize(string value) {
			int length = Encoding.UTF8.GetByteCount(value);
			return GetVarintSize((ulong)length) + length;
		}

		public static int GetBytesSize(byte[] value) {
			return GetVarintSize((ulong)value.Length) + value.Length;
		}

		public static int GetMessageSize(identifier1045 message, Object sizeCacheId) {
			int size = message.CalculateSize(sizeCacheId);
			return GetVarintSize((ulong)size) + size;
		}

		/// <summary>
		/// A varint takes one byte per seven bits, so 300 takes two bytes, and a negative Int32,
		/// sign-extended to 64 bits, takes ten.
		/// </summary>
		static int GetVarintSize(ulong value) {
			int size = 1;
			while (value >= 0x80) {
				value >>= 7;
				size++;
			}
			return size;
		}
	}
}
