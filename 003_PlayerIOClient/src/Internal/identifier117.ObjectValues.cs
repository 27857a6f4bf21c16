/*
 * Message classes for sending new objects with their named properties and for reading back saved
 * objects, object id lists and nested typed values, in a protocol-buffer-style format of numbered
 * fields, each with a wire type. Every message class pairs Serialize, Deserialize and a cached
 * CalculateSize, and nested messages are reached through the writer, reader and size helpers.
 * JsonCaller ties them together: it wraps PlayerObject_NewObject items in an identifier237
 * request, sends it through Channel.Call and turns the PlayerObject_ObjectSavedMessage reply into
 * a caller-chosen result. Fields that hold their default value are left out of the output.
 */
using IMessage = PlayerIOClient.Internal.identifier1045;
using MessageReader = PlayerIOClient.Internal.identifier1069;
using MessageWriter = PlayerIOClient.Internal.identifier1071;
using SizeCalculator = PlayerIOClient.Internal.identifier1070;
using WireType = PlayerIOClient.Internal.identifier1049;
namespace PlayerIOClient.Internal
{
	public abstract partial class identifier117
	{
		public partial class identifier237 : IMessage
		{
			/// <summary>
			/// Returns the encoded size of this request: one tag-plus-nested-size term for each
			/// non-null object in identifier238 (field 1), plus field 2 when identifier239 is true.
			/// For example, three objects with one null among them and identifier239 false give two
			/// field-1 terms and nothing else.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				// The cache is keyed by object identity, not by value. Passing the same token
				// again returns the stored size even if fields changed since, so a caller that
				// edits the message must compute its size with a fresh token.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				// A null list and an empty list both add nothing. Null elements are skipped and
				// cost no bytes.
				if (identifier238 != null && identifier238.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.PlayerObject_NewObject element in identifier238) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				// A false bool is left out entirely, so false and absent encode the same way.
				if (identifier239) {
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(identifier239);
				}
				// The size is stored only after a full recount, so the cache never holds a partial
				// sum.
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Message with a Table name, a Key and a repeated list of Pair properties, using fields 1,
		/// 2 and 3. identifier237 sends it in its identifier238 list.
		/// </summary>
		public class PlayerObject_NewObject : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private string _Table = null;
			private string _Key = null;
			private global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair> _Properties;
			public string Table {
				get {
					return _Table;
				}
				set {
					_Table = value;
				}
			}
			public string Key {
				get {
					return _Key;
				}
				set {
					_Key = value;
				}
			}
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair> Properties {
				get {
					return _Properties;
				}
				set {
					_Properties = value;
				}
			}
			/// <summary>
			/// Writes each field that is set, in field order. A null Table or Key writes nothing,
			/// but an empty string is still written as a tag with zero length. The token goes to
			/// WriteMessage for the nested Pair elements.
			/// </summary>
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				if (_Table != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Table);
				}
				if (_Key != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(Key);
				}
				// Each non-null Pair is written under its own field-3 tag, so the list appears on
				// the wire as repeated entries and not as one block. List order is kept.
				if (_Properties != null && _Properties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Pair element in _Properties) {
						if (element != null) {
							writer.WriteTag(3, WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
			}
			/// <summary>
			/// Reads fields until the reader has no more headers. Fields can arrive in any order
			/// and any number of times. A repeated Table or Key keeps the last value read.
			/// </summary>
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				// ReadHeader returning false is the only normal way out of the loop. Each case
				// reads exactly one value, so the reader stays aligned on the next header.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								// Unknown field numbers are skipped using their wire type, so
								// newer senders with extra fields can still be read.
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.LengthDelimited) {
									Table = reader.ReadString();
									break;
								} else {
									// A known field number with an unexpected wire type throws,
									// passing the field number and name. Nothing further is read,
									// and fields set before the throw stay set.
									throw new identifier1064.identifier1065(1, "Table");
								}
							}
						case 2: {
								if (wireType == WireType.LengthDelimited) {
									Key = reader.ReadString();
									break;
								} else {
									throw new identifier1064.identifier1065(2, "Key");
								}
							}
						case 3: {
								if (wireType == WireType.LengthDelimited) {
									// The list is created on the first field-3 entry and never
									// cleared here. Deserializing into an instance that already
									// has properties appends to them.
									if (_Properties == null) {
										_Properties = new global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair>();
									}
									_Properties.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.Pair>(new PlayerIOClient.Internal.identifier117.Pair()));
									break;
								} else {
									throw new identifier1064.identifier1065(3, "Properties");
								}
							}
					}
				}
			}
			/// <summary>
			/// Must test the same conditions as Serialize, field for field. If one gains a field
			/// and the other does not, the computed length and the bytes written disagree.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_Table != null) {
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Table);
				}
				if (_Key != null) {
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Key);
				}
				if (_Properties != null && _Properties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Pair element in _Properties) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// A named entry: Name under field 1 and a nested Value message under field 2. Either can
		/// be absent, and then it reads back as null.
		/// </summary>
		public class Pair : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private string _Name = null;
			private PlayerIOClient.Internal.identifier117.Value _Value = null;
			public string Name {
				get {
					return _Name;
				}
				set {
					_Name = value;
				}
			}
			public PlayerIOClient.Internal.identifier117.Value Value {
				get {
					return _Value;
				}
				set {
					_Value = value;
				}
			}
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				if (_Name != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Name);
				}
				// A null Value is omitted. The property and the backing field return the same
				// reference, so the check matches the one on _Name.
				if (Value != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteMessage(Value, sizeCacheId);
				}
			}
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.LengthDelimited) {
									Name = reader.ReadString();
									break;
								} else {
									throw new identifier1064.identifier1065(1, "Name");
								}
							}
						case 2: {
								if (wireType == WireType.LengthDelimited) {
									// A fresh Value is built for each field-2 entry. A second
									// entry replaces the first rather than merging into it.
									Value = reader.ReadMessage<PlayerIOClient.Internal.identifier117.Value>(new PlayerIOClient.Internal.identifier117.Value());
									break;
								} else {
									throw new identifier1064.identifier1065(2, "Value");
								}
							}
					}
				}
			}
			/// <summary>
			/// Sum of the Name string term and the nested Value size. A Pair with neither set has
			/// size 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_Name != null) {
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Name);
				}
				if (Value != null) {
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(Value, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// A tagged value. ValueType under field 1 sits beside one slot per kind (string, int,
		/// uint, long, bool, float, double, bytes, a long DateTime, indexed array entries and named
		/// object properties) under fields 2 to 12. Nothing here enforces that only the slot
		/// matching ValueType is set. Each set slot is written on its own.
		/// </summary>
		public class Value : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			/// <summary>
			/// Written as an int32. A value of zero is omitted, so it reads back as the default.
			/// </summary>
			private PlayerIOClient.Internal.identifier117.identifier270 _ValueType;
			private string _String = null;
			private int _Int = 0;
			private uint _UInt = 0;
			private long _Long = 0L;
			private bool _Bool = false;
			private float _Float = 0;
			private double _Double = 0;
			private byte[] _ByteArray = null;
			private long _DateTime = 0L;
			private global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Value_ValueArrayPair> _ArrayProperties;
			private global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair> _ObjectProperties;

			public PlayerIOClient.Internal.identifier117.identifier270 ValueType {
				get { return _ValueType; }
				set { _ValueType = value; }
			}
			public string String {
				get {
					return _String;
				}
				set {
					_String = value;
				}
			}
			public int Int {
				get {
					return _Int;
				}
				set {
					_Int = value;
				}
			}
			public uint UInt {
				get {
					return _UInt;
				}
				set {
					_UInt = value;
				}
			}
			public long Long {
				get {
					return _Long;
				}
				set {
					_Long = value;
				}
			}
			public bool Bool {
				get {
					return _Bool;
				}
				set {
					_Bool = value;
				}
			}
			public float Float {
				get {
					return _Float;
				}
				set {
					_Float = value;
				}
			}
			public double Double {
				get {
					return _Double;
				}
				set {
					_Double = value;
				}
			}
			public byte[] ByteArray {
				get {
					return _ByteArray;
				}
				set {
					_ByteArray = value;
				}
			}
			public long DateTime {
				get {
					return _DateTime;
				}
				set {
					_DateTime = value;
				}
			}
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Value_ValueArrayPair> ArrayProperties {
				get {
					return _ArrayProperties;
				}
				set {
					_ArrayProperties = value;
				}
			}
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair> ObjectProperties {
				get {
					return _ObjectProperties;
				}
				set {
					_ObjectProperties = value;
				}
			}
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				// Every scalar slot uses a default check: 0, false or null are not written. After
				// a round trip, a slot explicitly set to 0 cannot be told apart from one never
				// set, and only ValueType says which slot is meant.
				if (_ValueType != 0) {
					writer.WriteTag(1, WireType.Varint);
					writer.WriteInt32((int) ValueType);
				}
				if (_String != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(String);
				}
				if (_Int != 0) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteInt32(Int);
				}
				if (_UInt != 0) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteUInt32(UInt);
				}
				if (_Long != 0) {
					writer.WriteTag(5, WireType.Varint);
					writer.WriteInt64(Long);
				}
				if (_Bool != false) {
					writer.WriteTag(6, WireType.Varint);
					writer.WriteBool(Bool);
				}
				// The check is an ordinary float compare. Negative zero equals 0 and is dropped,
				// while NaN is not equal to 0 and is written.
				if (_Float != 0) {
					writer.WriteTag(7, WireType.Fixed32);
					writer.WriteFloat(Float);
				}
				if (_Double != 0) {
					writer.WriteTag(8, WireType.Fixed64);
					writer.WriteDouble(Double);
				}
				if (_ByteArray != null) {
					writer.WriteTag(9, WireType.LengthDelimited);
					writer.WriteBytes(ByteArray);
				}
				// DateTime is written as a plain int64 varint, the same encoding Long uses under
				// field 5. Only the field number tells them apart.
				if (_DateTime != 0) {
					writer.WriteTag(10, WireType.Varint);
					writer.WriteInt64(DateTime);
				}
				// Array entries go out one per field-11 tag, in list order. The reader appends
				// them in arrival order, so order survives, and each entry carries its own Index.
				if (_ArrayProperties != null && _ArrayProperties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Value_ValueArrayPair element in _ArrayProperties) {
						if (element != null) {
							writer.WriteTag(11, WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
				// Object properties reuse Pair, so a Value can nest Pairs whose Values nest
				// further Pairs. Writing, reading and sizing recurse to any depth the data holds.
				if (_ObjectProperties != null && _ObjectProperties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Pair element in _ObjectProperties) {
						if (element != null) {
							writer.WriteTag(12, WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.Varint) {
									// The int32 read is cast to identifier270 with no range check,
									// so unlisted numbers pass through unchanged.
									ValueType = (PlayerIOClient.Internal.identifier117.identifier270) reader.ReadInt32();
									break;
								} else {
									throw new identifier1064.identifier1065(1, "ValueType");
								}
							}
						case 2: {
								if (wireType == WireType.LengthDelimited) {
									String = reader.ReadString();
									break;
								} else {
									throw new identifier1064.identifier1065(2, "String");
								}
							}
						case 3: {
								if (wireType == WireType.Varint) {
									Int = reader.ReadInt32();
									break;
								} else {
									throw new identifier1064.identifier1065(3, "Int");
								}
							}
						case 4: {
								if (wireType == WireType.Varint) {
									UInt = reader.ReadUInt32();
									break;
								} else {
									throw new identifier1064.identifier1065(4, "UInt");
								}
							}
						case 5: {
								if (wireType == WireType.Varint) {
									Long = reader.ReadInt64();
									break;
								} else {
									throw new identifier1064.identifier1065(5, "Long");
								}
							}
						case 6: {
								if (wireType == WireType.Varint) {
									Bool = reader.ReadBool();
									break;
								} else {
									throw new identifier1064.identifier1065(6, "Bool");
								}
							}
						case 7: {
								if (wireType == WireType.Fixed32) {
									Float = reader.ReadFloat();
									break;
								} else {
									throw new identifier1064.identifier1065(7, "Float");
								}
							}
						case 8: {
								if (wireType == WireType.Fixed64) {
									Double = reader.ReadDouble();
									break;
								} else {
									throw new identifier1064.identifier1065(8, "Double");
								}
							}
						case 9: {
								if (wireType == WireType.LengthDelimited) {
									// ReadBytes sets ByteArray to whatever the reader returns for
									// the length-prefixed field, including zero-length data.
									ByteArray = reader.ReadBytes();
									break;
								} else {
									throw new identifier1064.identifier1065(9, "ByteArray");
								}
							}
						case 10: {
								if (wireType == WireType.Varint) {
									DateTime = reader.ReadInt64();
									break;
								} else {
									throw new identifier1064.identifier1065(10, "DateTime");
								}
							}
						case 11: {
								if (wireType == WireType.LengthDelimited) {
									// Both repeated slots, 11 and 12, are created lazily and only
									// appended to. Reusing a Value instance for a second read
									// accumulates entries.
									if (_ArrayProperties == null) {
										_ArrayProperties = new global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Value_ValueArrayPair>();
									}
									_ArrayProperties.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.Value_ValueArrayPair>(new PlayerIOClient.Internal.identifier117.Value_ValueArrayPair()));
									break;
								} else {
									throw new identifier1064.identifier1065(11, "ArrayProperties");
								}
							}
						case 12: {
								if (wireType == WireType.LengthDelimited) {
									if (_ObjectProperties == null) {
										_ObjectProperties = new global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair>();
									}
									_ObjectProperties.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.Pair>(new PlayerIOClient.Internal.identifier117.Pair()));
									break;
								} else {
									throw new identifier1064.identifier1065(12, "ObjectProperties");
								}
							}
					}
				}
			}
			/// <summary>
			/// Mirrors Serialize's twelve checks, including the float and double compares. Nested
			/// array entries and pairs are sized with the same token, so one token can serve a
			/// whole tree.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_ValueType != 0) {
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size((int) ValueType);
				}
				if (_String != null) {
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(String);
				}
				if (_Int != 0) {
					size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(Int);
				}
				if (_UInt != 0) {
					size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetUInt32Size(UInt);
				}
				if (_Long != 0) {
					size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetInt64Size(Long);
				}
				if (_Bool != false) {
					size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetBoolSize(Bool);
				}
				if (_Float != 0) {
					size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetFloatSize(Float);
				}
				if (_Double != 0) {
					size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetDoubleSize(Double);
				}
				if (_ByteArray != null) {
					size += SizeCalculator.GetTagSize(9) + SizeCalculator.GetBytesSize(ByteArray);
				}
				if (_DateTime != 0) {
					size += SizeCalculator.GetTagSize(10) + SizeCalculator.GetInt64Size(DateTime);
				}
				if (_ArrayProperties != null && _ArrayProperties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Value_ValueArrayPair element in _ArrayProperties) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(11) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				if (_ObjectProperties != null && _ObjectProperties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Pair element in _ObjectProperties) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(12) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// One array element: an int Index under field 1 and a nested Value under field 2.
		/// </summary>
		public class Value_ValueArrayPair : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private int _Index = 0;
			private PlayerIOClient.Internal.identifier117.Value _Value = null;
			public int Index {
				get {
					return _Index;
				}
				set {
					_Index = value;
				}
			}
			public PlayerIOClient.Internal.identifier117.Value Value {
				get {
					return _Value;
				}
				set {
					_Value = value;
				}
			}
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				// Index 0 is not written and reads back as 0, so the first element costs no index
				// bytes. A negative Index is still written, as an int32 varint.
				if (_Index != 0) {
					writer.WriteTag(1, WireType.Varint);
					writer.WriteInt32(Index);
				}
				if (Value != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteMessage(Value, sizeCacheId);
				}
			}
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.Varint) {
									Index = reader.ReadInt32();
									break;
								} else {
									throw new identifier1064.identifier1065(1, "Index");
								}
							}
						case 2: {
								if (wireType == WireType.LengthDelimited) {
									// A later field-2 entry replaces any Value already read.
									Value = reader.ReadMessage<PlayerIOClient.Internal.identifier117.Value>(new PlayerIOClient.Internal.identifier117.Value());
									break;
								} else {
									throw new identifier1064.identifier1065(2, "Value");
								}
							}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_Index != 0) {
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(Index);
				}
				if (Value != null) {
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(Value, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Reply carrying a repeated list of PlayerObject_SavedObject under field 1.
		/// JsonCaller.Convert receives it.
		/// </summary>
		public class PlayerObject_ObjectSavedMessage : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject> _Objects;
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject> Objects {
				get { return _Objects; }
				set { _Objects = value; }
			}
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				// No objects, or an empty list, produce zero bytes. Deserialize then leaves
				// Objects null rather than empty.
				if (_Objects != null && _Objects.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject element in _Objects) {
						if (element != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.LengthDelimited) {
									if (_Objects == null) {
										_Objects = new global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject>();
									}
									// Each field-1 entry is read into a new
									// PlayerObject_SavedObject and appended, so the reply order is
									// kept.
									_Objects.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject>(new PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject()));
									break;
								} else {
									throw new identifier1064.identifier1065(1, "Objects");
								}
							}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_Objects != null && _Objects.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.PlayerObject_SavedObject element in _Objects) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Saved object: Key (1), Version (2), repeated Pair properties (3) and a uint Creator (4).
		/// Table is not among its fields.
		/// </summary>
		public class PlayerObject_SavedObject : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private string _Key = null;
			private string _Version = null;
			private global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair> _Properties;
			private uint _Creator = 0;
			public string Key {
				get {
					return _Key;
				}
				set {
					_Key = value;
				}
			}
			public string Version {
				get {
					return _Version;
				}
				set {
					_Version = value;
				}
			}
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair> Properties {
				get {
					return _Properties;
				}
				set {
					_Properties = value;
				}
			}
			public uint Creator {
				get {
					return _Creator;
				}
				set {
					_Creator = value;
				}
			}
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				if (_Key != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Key);
				}
				if (_Version != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(Version);
				}
				if (_Properties != null && _Properties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Pair element in _Properties) {
						if (element != null) {
							writer.WriteTag(3, WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
				// A Creator of 0 is omitted and reads back as 0.
				if (_Creator != 0) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteUInt32(Creator);
				}
			}
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.LengthDelimited) {
									Key = reader.ReadString();
									break;
								} else {
									throw new identifier1064.identifier1065(1, "Key");
								}
							}
						case 2: {
								if (wireType == WireType.LengthDelimited) {
									Version = reader.ReadString();
									break;
								} else {
									throw new identifier1064.identifier1065(2, "Version");
								}
							}
						case 3: {
								if (wireType == WireType.LengthDelimited) {
									if (_Properties == null) {
										_Properties = new global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.Pair>();
									}
									_Properties.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.Pair>(new PlayerIOClient.Internal.identifier117.Pair()));
									break;
								} else {
									throw new identifier1064.identifier1065(3, "Properties");
								}
							}
						case 4: {
								if (wireType == WireType.Varint) {
									// Creator is read as uint32, matching WriteUInt32 in
									// Serialize.
									Creator = reader.ReadUInt32();
									break;
								} else {
									throw new identifier1064.identifier1065(4, "Creator");
								}
							}
					}
				}
			}
			/// <summary>
			/// Size terms follow Serialize's order and conditions. A null Key or Version adds
			/// nothing, and an empty string adds a tag plus the string size.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_Key != null) {
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Key);
				}
				if (_Version != null) {
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Version);
				}
				if (_Properties != null && _Properties.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.Pair element in _Properties) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				if (_Creator != 0) {
					size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetUInt32Size(Creator);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Base for a single object-creation request over Channel. Subclasses supply Convert to
		/// turn the reply into T. Objects and LoadExisting are read when the request is built, so
		/// set them before calling.
		/// </summary>
		public abstract class JsonCaller<T>
		{
			/// <summary>
			/// Must be assigned before Call or CallAsync; both dereference it directly.
			/// </summary>
			public identifier117 Channel;
			private bool inUse = false;
			private PlayerIOClient.Callback<T> onSuccess;
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.PlayerObject_NewObject> Objects;
			public bool LoadExisting = false;
			/// <summary>
			/// Called once per successful reply, on the synchronous path and inside success on the
			/// asynchronous one.
			/// </summary>
			public abstract T Convert(PlayerIOClient.Internal.identifier117.PlayerObject_ObjectSavedMessage output);
			/// <summary>
			/// Builds identifier237 from the current Objects and LoadExisting, sends it through
			/// Channel.Call with 82 as the first argument, and converts the returned message.
			/// Failures from Channel.Call reach the caller unhandled. This path does not look at or
			/// set inUse.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<PlayerIOClient.Internal.identifier117.identifier237, PlayerIOClient.Internal.identifier117.PlayerObject_ObjectSavedMessage, PlayerIOError>(82, new PlayerIOClient.Internal.identifier117.identifier237() {
					identifier238 = Objects,
					identifier239 = LoadExisting
				}));
			}

			/// <summary>
			/// Passes 82 and the same request as Call, but routes the reply to success and passes
			/// onError straight to Channel.Call unchanged.
			/// </summary>
			public void CallAsync(PlayerIOClient.Callback<T> onSuccess, PlayerIOClient.Callback<PlayerIOError> onError)
			{
				// inUse is private and is set only here, never cleared. Each instance therefore
				// accepts one CallAsync, and any later CallAsync on it throws "Caller already in
				// use".
				if (inUse == false) {
					inUse = true;
					// Stored before the call starts, so success can find it even if the reply
					// arrives during Channel.Call.
					this.onSuccess = onSuccess;
					Channel.Call<PlayerIOClient.Internal.identifier117.identifier237, PlayerIOClient.Internal.identifier117.PlayerObject_ObjectSavedMessage, PlayerIOError>(82, new PlayerIOClient.Internal.identifier117.identifier237() {
						identifier238 = Objects,
						identifier239 = LoadExisting
					}, success, onError);
				} else {
					throw new global::System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Converts first and calls the handler afterwards. A null onSuccess still runs
			/// Convert, and its result is then dropped.
			/// </summary>
			private void success(PlayerIOClient.Internal.identifier117.PlayerObject_ObjectSavedMessage output)
			{
				T outputConverted = Convert(output);
				if (onSuccess != null) onSuccess(outputConverted);
			}
		}
		/// <summary>
		/// Request holding a repeated list of identifier274 messages under field 1. It follows the
		/// same lazy-list and null-skipping rules as the other repeated fields.
		/// </summary>
		public class PlayerObject_ObjectKey : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.identifier274> _ObjectIds;
			public global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.identifier274> ObjectIds {
				get { return _ObjectIds; }
				set { _ObjectIds = value; }
			}
			public void Serialize(MessageWriter writer, object sizeCacheId)
			{
				if (_ObjectIds != null && _ObjectIds.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.identifier274 element in _ObjectIds) {
						if (element != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(MessageReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default: {
								reader.Skip(fieldNumber, wireType);
								break;
							}
						case 1: {
								if (wireType == WireType.LengthDelimited) {
									if (_ObjectIds == null) {
										_ObjectIds = new global::System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.identifier274>();
									}
									_ObjectIds.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.identifier274>(new PlayerIOClient.Internal.identifier117.identifier274()));
									break;
								} else {
									throw new identifier1064.identifier1065(1, "ObjectIds");
								}
							}
					}
				}
			}
			/// <summary>
			/// One field-1 tag term plus nested size for each non-null id. An absent or empty list
			/// gives 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int size = 0;
				if (_ObjectIds != null && _ObjectIds.Count > 0) {
					foreach (PlayerIOClient.Internal.identifier117.identifier274 element in _ObjectIds) {
						if (element != null) {
							size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
	}
}
