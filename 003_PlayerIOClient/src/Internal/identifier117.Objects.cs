/*
 * Encodes and decodes a set of request and reply messages in the protocol-buffers wire format, and
 * provides caller classes that send one request over identifier117's Channel and hand back the
 * reply. Each message class writes only fields that differ from their default, in ascending
 * field-number order. When reading, it consumes tags until the reader reports the end, skips
 * unknown field numbers, and throws identifier1064.identifier1065 when a known field arrives with
 * the wrong wire type. CalculateSize memoizes its result per caller-supplied token, and both
 * Serialize and CalculateSize pass that token down to nested messages, so one token spans the
 * sizing of a whole message tree. Each caller copies its public fields into a fresh request, then
 * either blocks in Call or routes the reply through a private success handler in CallAsync.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace PlayerIOClient.Internal
{
	public abstract partial class identifier117
	{
		/// <summary>
		/// Message with one optional string in field 1 and a repeated string in field 2. Instances
		/// are used as list elements by identifier279 and identifier294.
		/// </summary>
		public class identifier274 : identifier1045
		{
			public string identifier275 { get; set; }
			public System.Collections.Generic.List<string> identifier276 { get; set; }
			
			/// <summary>
			/// Token of the last sizing pass, compared by reference, together with the size
			/// computed during it. Both stay set until a CalculateSize call with a different token
			/// overwrites them.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			
			/// <summary>
			/// Output must match CalculateSize byte for byte, because both apply the same omission
			/// rules. A null string is left out, and an empty string is still written.
			/// </summary>
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier275 != null)
				{
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier275);
				}
				// The Count check only skips an empty loop. Null elements inside the list are
				// dropped one by one, so a list of ["a", null] emits a single field-2 entry.
				if (identifier276 != null && identifier276.Count > 0)
				{
					foreach (string key in identifier276)
					{
						if (key != null)
						{
							writer.WriteTag(2, identifier1049.LengthDelimited);
							writer.WriteString(key);
						}
					}
				}
			}
			
			/// <summary>
			/// Fills this instance in place and never clears it first. A scalar field that appears
			/// again overwrites the earlier value, and repeated entries are appended to whatever
			/// list already exists.
			/// </summary>
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								identifier275 = reader.ReadString();
							}
							else
							{
								// A field-1 header carrying any wire type other than
								// length-delimited is treated as malformed input. The exception
								// receives the field number and a label instead of the value being
								// skipped.
								throw new identifier1064.identifier1065(1, "Table");
							}
							break;
						}
						case 2:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								// The list is created lazily, so after decoding a message with no
								// field-2 entries the property stays null rather than becoming an
								// empty list.
								if (identifier276 == null)
								{
									identifier276 = new System.Collections.Generic.List<string>();
								}
								identifier276.Add(reader.ReadString());
							}
							else
							{
								throw new identifier1064.identifier1065(2, "Keys");
							}
							break;
						}
						default:
						{
							// Any field number not handled above is passed to reader.Skip with its
							// wire type. This lets the loop continue past data this class does not
							// model.
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			/// <summary>
			/// Returns the encoded length without writing anything. For example, with identifier275
			/// = "abc" and no keys, the result is GetTagSize(1) + GetStringSize("abc"), which under
			/// the protocol-buffers encoding is 1 tag byte, 1 length byte and 3 data bytes, giving
			/// 5.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				// Tokens are compared as object references. A repeated call with the same token
				// returns the stored number even if the fields were changed in between, so a
				// caller that edits a message needs a new token to get a fresh size.
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier275 != null)
				{
					size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier275);
				}
				if (identifier276 != null && identifier276.Count > 0)
				{
					foreach (string key in identifier276)
					{
						if (key != null)
						{
							size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(key);
						}
					}
				}
				
				// The token and size are stored only after the full sum is computed. An exception
				// from a nested size call therefore leaves the previous cache in place.
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Reply message consisting solely of a repeated PlayerObject_SavedObject in field 1. It is
		/// the response type for identifier279.
		/// </summary>
		public class identifier277 : identifier1045
		{
			public System.Collections.Generic.List<identifier117.PlayerObject_SavedObject> identifier278 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier278 != null && identifier278.Count > 0)
				{
					foreach (identifier117.PlayerObject_SavedObject item in identifier278)
					{
						if (item != null)
						{
							writer.WriteTag(1, identifier1049.LengthDelimited);
							// Each element is written as its own length-delimited field-1 entry,
							// with the size token passed along. A null element writes nothing, not
							// even its tag.
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier278 == null)
								{
									identifier278 = new System.Collections.Generic.List<identifier117.PlayerObject_SavedObject>();
								}
								// Every field-1 entry is decoded into a new
								// PlayerObject_SavedObject, so elements never share state with one
								// another.
								identifier278.Add(reader.ReadMessage<identifier117.PlayerObject_SavedObject>(new identifier117.PlayerObject_SavedObject()));
							}
							else
							{
								throw new identifier1064.identifier1065(1, "Objects");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier278 != null && identifier278.Count > 0)
				{
					foreach (identifier117.PlayerObject_SavedObject item in identifier278)
					{
						if (item != null)
						{
							// Each element adds one tag plus its message size, obtained under the
							// same token, so every nested object keeps its own per-token cache.
							size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Base caller that sends a list of identifier274 values as a PlayerObject_ObjectKey
		/// request and receives an identifier277 reply. A subclass supplies Convert to turn that
		/// reply into T.
		/// </summary>
		public abstract class identifier279<T>
		{
			/// <summary>
			/// Must be assigned before Call or CallAsync, since both dereference it directly.
			/// </summary>
			public identifier117 Channel;
			
			/// <summary>
			/// Becomes true on the first CallAsync and is checked on every later one. No code in
			/// this class sets it back to false.
			/// </summary>
			private bool inUse;
			private Callback<T> onSuccess;
			
			
			/// <summary>
			/// The request takes this list by reference, not a copy. Changes made to it after a
			/// call begins can be seen by anything that serializes the request later.
			/// </summary>
			public System.Collections.Generic.List<identifier117.identifier274> ObjectIds;
			/// <summary>
			/// Runs on the reply in both the blocking path and the asynchronous path, so any
			/// subclass logic here applies to both.
			/// </summary>
			public abstract T Convert(identifier117.identifier277 output);
			
			/// <summary>
			/// Blocking variant that returns the converted reply directly. It does not read or set
			/// inUse, so it can be used on an instance that already has an asynchronous call
			/// pending.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.PlayerObject_ObjectKey, identifier117.identifier277, PlayerIOError>(85, new identifier117.PlayerObject_ObjectKey
				{
					ObjectIds = ObjectIds,
				}));
			}
			
			/// <summary>
			/// The error callback goes straight to Channel.Call, while the success path goes
			/// through the private success method so that Convert can run first.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (!inUse)
				{
					inUse = true;
					this.onSuccess = onSuccess;
					
					Channel.Call<identifier117.PlayerObject_ObjectKey, identifier117.identifier277, PlayerIOError>(85, new identifier117.PlayerObject_ObjectKey
					{
						ObjectIds = ObjectIds,
					}, success, onError);
				}
				else
				{
					// Raised when CallAsync is invoked again on the same instance.
					throw new System.Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Convert runs even when no success callback was given, so its side effects and
			/// exceptions happen regardless of whether onSuccess is null.
			/// </summary>
			private void success(identifier117.identifier277 output)
			{
				T converted = Convert(output);
				if (onSuccess != null)
				{
					onSuccess(converted);
				}
			}
		}
		
		/// <summary>
		/// Request message used by identifier293 with three fields: an identifier292 value as a
		/// varint in field 1, repeated identifier284 changesets in field 2, and a bool in field 3.
		/// </summary>
		public class identifier280 : identifier1045
		{
			public identifier117.identifier292 identifier281 { get; set; }
			public System.Collections.Generic.List<identifier117.identifier284> identifier282 { get; set; }
			public bool identifier283 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				// The enum is compared against zero and written as an int. The zero member is
				// therefore never on the wire, and a reader gets it back as the default.
				if (identifier281 != 0)
				{
					writer.WriteTag(1, identifier1049.Varint);
					writer.WriteInt32((int) identifier281);
				}
				if (identifier282 != null && identifier282.Count > 0)
				{
					foreach (identifier117.identifier284 changeset in identifier282)
					{
						if (changeset != null)
						{
							writer.WriteTag(2, identifier1049.LengthDelimited);
							writer.WriteMessage(changeset, sizeCacheId);
						}
					}
				}
				// Only true is encoded, so a decoded false cannot be told apart from an absent
				// field.
				if (identifier283)
				{
					writer.WriteTag(3, identifier1049.Varint);
					writer.WriteBool(identifier283);
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.Varint)
							{
								// The int read from the wire is cast to identifier292 without a
								// range check, so numbers with no named member are kept as they
								// are.
								identifier281 = (identifier117.identifier292) reader.ReadInt32();
							}
							else
							{
								throw new identifier1064.identifier1065(1, "LockType");
							}
							break;
						}
						case 2:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier282 == null)
								{
									identifier282 = new System.Collections.Generic.List<identifier117.identifier284>();
								}
								identifier282.Add(reader.ReadMessage<identifier117.identifier284>(new identifier117.identifier284()));
							}
							else
							{
								throw new identifier1064.identifier1065(2, "Changesets");
							}
							break;
						}
						case 3:
						{
							if (wireType == identifier1049.Varint)
							{
								identifier283 = reader.ReadBool();
							}
							else
							{
								throw new identifier1064.identifier1065(3, "CreateIfMissing");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			/// <summary>
			/// Worked example: identifier281 cast to 2, an empty changeset list and identifier283
			/// true give GetTagSize(1) + GetInt32Size(2) + GetTagSize(3) + GetBoolSize(true). Under
			/// protocol-buffers sizing that is 1 + 1 + 1 + 1 = 4 bytes.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier281 != 0)
				{
					size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size((int) identifier281);
				}
				if (identifier282 != null && identifier282.Count > 0)
				{
					foreach (identifier117.identifier284 changeset in identifier282)
					{
						if (changeset != null)
						{
							size += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(changeset, sizeCacheId);
						}
					}
				}
				if (identifier283)
				{
					size += identifier1070.GetTagSize(3) + identifier1070.GetBoolSize(identifier283);
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Changeset message carried inside identifier280. It has three optional strings in fields
		/// 1 to 3, a repeated Pair in field 4, and a bool in field 5.
		/// </summary>
		public class identifier284 : identifier1045
		{
			public string identifier285 { get; set; }
			public string identifier286 { get; set; }
			public string identifier287 { get; set; }
			public System.Collections.Generic.List<identifier117.Pair> identifier288 { get; set; }
			public bool identifier289 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier285 != null)
				{
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier285);
				}
				if (identifier286 != null)
				{
					writer.WriteTag(2, identifier1049.LengthDelimited);
					writer.WriteString(identifier286);
				}
				if (identifier287 != null)
				{
					writer.WriteTag(3, identifier1049.LengthDelimited);
					writer.WriteString(identifier287);
				}
				// Pair entries are nested messages and are sized under the caller's token. Null
				// entries are skipped here and in CalculateSize alike, so the two stay consistent.
				if (identifier288 != null && identifier288.Count > 0)
				{
					foreach (identifier117.Pair change in identifier288)
					{
						if (change != null)
						{
							writer.WriteTag(4, identifier1049.LengthDelimited);
							writer.WriteMessage(change, sizeCacheId);
						}
					}
				}
				// Field 5 is written last, keeping the output in ascending field-number order.
				// Like the other bools in this file, it is encoded only when true.
				if (identifier289)
				{
					writer.WriteTag(5, identifier1049.Varint);
					writer.WriteBool(identifier289);
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								identifier285 = reader.ReadString();
							}
							else
							{
								throw new identifier1064.identifier1065(1, "Table");
							}
							break;
						}
						case 2:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								identifier286 = reader.ReadString();
							}
							else
							{
								throw new identifier1064.identifier1065(2, "Key");
							}
							break;
						}
						case 3:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								identifier287 = reader.ReadString();
							}
							else
							{
								throw new identifier1064.identifier1065(3, "OnlyIfVersion");
							}
							break;
						}
						case 4:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier288 == null)
								{
									identifier288 = new System.Collections.Generic.List<identifier117.Pair>();
								}
								identifier288.Add(reader.ReadMessage<identifier117.Pair>(new identifier117.Pair()));
							}
							else
							{
								throw new identifier1064.identifier1065(4, "Changes");
							}
							break;
						}
						case 5:
						{
							if (wireType == identifier1049.Varint)
							{
								identifier289 = reader.ReadBool();
							}
							else
							{
								throw new identifier1064.identifier1065(5, "FullOverwrite");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			/// <summary>
			/// Example: only identifier286 = "k1" and identifier289 = true set gives (1 + 1 + 2)
			/// for field 2 plus (1 + 1) for field 5, which is 6 bytes under protocol-buffers
			/// sizing. Null strings and an empty Pair list add nothing.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier285 != null)
				{
					size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier285);
				}
				if (identifier286 != null)
				{
					size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier286);
				}
				if (identifier287 != null)
				{
					size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(identifier287);
				}
				if (identifier288 != null && identifier288.Count > 0)
				{
					foreach (identifier117.Pair change in identifier288)
					{
						if (change != null)
						{
							size += identifier1070.GetTagSize(4) + identifier1070.GetMessageSize(change, sizeCacheId);
						}
					}
				}
				if (identifier289)
				{
					size += identifier1070.GetTagSize(5) + identifier1070.GetBoolSize(identifier289);
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Reply message for identifier293, holding a repeated string in field 1. It is built the
		/// same way as the key list of identifier274.
		/// </summary>
		public class identifier290 : identifier1045
		{
			public System.Collections.Generic.List<string> identifier291 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier291 != null && identifier291.Count > 0)
				{
					foreach (string version in identifier291)
					{
						if (version != null)
						{
							writer.WriteTag(1, identifier1049.LengthDelimited);
							writer.WriteString(version);
						}
					}
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier291 == null)
								{
									identifier291 = new System.Collections.Generic.List<string>();
								}
								identifier291.Add(reader.ReadString());
							}
							else
							{
								throw new identifier1064.identifier1065(1, "Versions");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier291 != null && identifier291.Count > 0)
				{
					foreach (string version in identifier291)
					{
						if (version != null)
						{
							size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(version);
						}
					}
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Base caller that packs LockType, Changesets and CreateIfMissing into an identifier280
		/// request and converts the identifier290 reply into T. Its call guard and success path
		/// match identifier279.
		/// </summary>
		public abstract class identifier293<T>
		{
			public identifier117 Channel;
			
			private bool inUse;
			private Callback<T> onSuccess;
			
			
			public identifier117.identifier292 LockType;
			public System.Collections.Generic.List<identifier117.identifier284> Changesets;
			public bool CreateIfMissing;
			public abstract T Convert(identifier117.identifier290 output);
			
			public T Call()
			{
				// The three public fields are read at the moment of the call. Changing them
				// afterwards does not affect a request that has already been built, except through
				// the shared Changesets list reference.
				return Convert(Channel.Call<identifier117.identifier280, identifier117.identifier290, PlayerIOError>(88, new identifier117.identifier280
				{
					identifier281 = LockType,
					identifier282 = Changesets,
					identifier283 = CreateIfMissing,
				}));
			}
			
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (!inUse)
				{
					inUse = true;
					this.onSuccess = onSuccess;
					
					Channel.Call<identifier117.identifier280, identifier117.identifier290, PlayerIOError>(88, new identifier117.identifier280
					{
						identifier281 = LockType,
						identifier282 = Changesets,
						identifier283 = CreateIfMissing,
					}, success, onError);
				}
				else
				{
					throw new System.Exception("Caller already in use");
				}
			}
			
			private void success(identifier117.identifier290 output)
			{
				T converted = Convert(output);
				if (onSuccess != null)
				{
					onSuccess(converted);
				}
			}
		}
		
		/// <summary>
		/// Request message for identifier297, holding a repeated identifier274 in field 1. Each
		/// element is nested as its own length-delimited entry.
		/// </summary>
		public class identifier294 : identifier1045
		{
			public System.Collections.Generic.List<identifier117.identifier274> identifier295 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier295 != null && identifier295.Count > 0)
				{
					foreach (identifier117.identifier274 objectId in identifier295)
					{
						if (objectId != null)
						{
							writer.WriteTag(1, identifier1049.LengthDelimited);
							writer.WriteMessage(objectId, sizeCacheId);
						}
					}
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier295 == null)
								{
									identifier295 = new System.Collections.Generic.List<identifier117.identifier274>();
								}
								identifier295.Add(reader.ReadMessage<identifier117.identifier274>(new identifier117.identifier274()));
							}
							else
							{
								throw new identifier1064.identifier1065(1, "ObjectIds");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier295 != null && identifier295.Count > 0)
				{
					foreach (identifier117.identifier274 objectId in identifier295)
					{
						if (objectId != null)
						{
							size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(objectId, sizeCacheId);
						}
					}
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Message with no fields, used as the reply type of identifier297. It still keeps a size
		/// cache so it satisfies the same identifier1045 contract as the other messages.
		/// </summary>
		public class identifier296 : identifier1045
		{
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
			}
			
			/// <summary>
			/// With no cases except default, every field in the input is read and discarded, so any
			/// content is accepted and none is kept.
			/// </summary>
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			/// <summary>
			/// Always computes 0. The cache fields are still updated so that repeated calls with
			/// the same token return early.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Non-generic caller whose reply carries no data. Its success callback takes no arguments,
		/// and there is no Convert step.
		/// </summary>
		public class identifier297
		{
			public identifier117 Channel;
			
			private bool inUse;
			private Callback onSuccess;
			
			
			public System.Collections.Generic.List<identifier117.identifier274> ObjectIds;
			/// <summary>
			/// Sends the request and drops the returned identifier296, so the method only reports
			/// completion by returning.
			/// </summary>
			public void Call()
			{
				Channel.Call<identifier117.identifier294, identifier117.identifier296, PlayerIOError>(91, new identifier117.identifier294
				{
					identifier295 = ObjectIds,
				});
			}
			
			public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
			{
				if (!inUse)
				{
					inUse = true;
					this.onSuccess = onSuccess;
					
					Channel.Call<identifier117.identifier294, identifier117.identifier296, PlayerIOError>(91, new identifier117.identifier294
					{
						identifier295 = ObjectIds,
					}, success, onError);
				}
				else
				{
					throw new System.Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// The reply object is ignored. Only the argument-less callback is invoked, and only
			/// when one was given.
			/// </summary>
			private void success(identifier117.identifier296 output)
			{
				if (onSuccess != null)
				{
					onSuccess();
				}
			}
		}
		
		/// <summary>
		/// Request message for identifier305 with two strings, a repeated Value list and an int
		/// limit in fields 1 to 4.
		/// </summary>
		public class identifier298 : identifier1045
		{
			public string identifier299 { get; set; }
			public string identifier300 { get; set; }
			public System.Collections.Generic.List<identifier117.Value> identifier301 { get; set; }
			public int identifier302 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier299 != null)
				{
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier299);
				}
				if (identifier300 != null)
				{
					writer.WriteTag(2, identifier1049.LengthDelimited);
					writer.WriteString(identifier300);
				}
				if (identifier301 != null && identifier301.Count > 0)
				{
					foreach (identifier117.Value indexValue in identifier301)
					{
						if (indexValue != null)
						{
							writer.WriteTag(3, identifier1049.LengthDelimited);
							writer.WriteMessage(indexValue, sizeCacheId);
						}
					}
				}
				// A limit of 0 is omitted entirely, so a receiver reads an absent field 4 as 0.
				// Negative values are nonzero and are written.
				if (identifier302 != 0)
				{
					writer.WriteTag(4, identifier1049.Varint);
					writer.WriteInt32(identifier302);
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								identifier299 = reader.ReadString();
							}
							else
							{
								throw new identifier1064.identifier1065(1, "Table");
							}
							break;
						}
						case 2:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								identifier300 = reader.ReadString();
							}
							else
							{
								throw new identifier1064.identifier1065(2, "Index");
							}
							break;
						}
						case 3:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier301 == null)
								{
									identifier301 = new System.Collections.Generic.List<identifier117.Value>();
								}
								identifier301.Add(reader.ReadMessage<identifier117.Value>(new identifier117.Value()));
							}
							else
							{
								throw new identifier1064.identifier1065(3, "IndexValue");
							}
							break;
						}
						case 4:
						{
							if (wireType == identifier1049.Varint)
							{
								identifier302 = reader.ReadInt32();
							}
							else
							{
								throw new identifier1064.identifier1065(4, "Limit");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			/// <summary>
			/// Each Value in identifier301 is a nested message and adds its own tag and
			/// length-prefixed body. The string fields add tag plus string size only when non-null.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier299 != null)
				{
					size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier299);
				}
				if (identifier300 != null)
				{
					size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier300);
				}
				if (identifier301 != null && identifier301.Count > 0)
				{
					foreach (identifier117.Value indexValue in identifier301)
					{
						if (indexValue != null)
						{
							size += identifier1070.GetTagSize(3) + identifier1070.GetMessageSize(indexValue, sizeCacheId);
						}
					}
				}
				if (identifier302 != 0)
				{
					size += identifier1070.GetTagSize(4) + identifier1070.GetInt32Size(identifier302);
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Reply message for identifier305, with the same layout as identifier277: repeated
		/// PlayerObject_SavedObject in field 1.
		/// </summary>
		public class identifier303 : identifier1045
		{
			public System.Collections.Generic.List<identifier117.PlayerObject_SavedObject> identifier304 { get; set; }
			
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1071 writer, object sizeCacheId)
			{
				if (identifier304 != null && identifier304.Count > 0)
				{
					foreach (identifier117.PlayerObject_SavedObject item in identifier304)
					{
						if (item != null)
						{
							writer.WriteTag(1, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
			}
			
			public void Deserialize(identifier1069 reader)
			{
				int fieldNumber;
				identifier1049 wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
						{
							if (wireType == identifier1049.LengthDelimited)
							{
								if (identifier304 == null)
								{
									identifier304 = new System.Collections.Generic.List<identifier117.PlayerObject_SavedObject>();
								}
								identifier304.Add(reader.ReadMessage<identifier117.PlayerObject_SavedObject>(new identifier117.PlayerObject_SavedObject()));
							}
							else
							{
								throw new identifier1064.identifier1065(1, "Objects");
							}
							break;
						}
						default:
						{
							reader.Skip(fieldNumber, wireType);
							break;
						}
					}
				}
			}
			
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId) 
				{
					return cachedSize;
				}
				
				int size = 0;
				
				if (identifier304 != null && identifier304.Count > 0)
				{
					foreach (identifier117.PlayerObject_SavedObject item in identifier304)
					{
						if (item != null)
						{
							size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				
				return size;
			}
		}
		
		/// <summary>
		/// Base caller that copies Table, Index, IndexValue and Limit into an identifier298 request
		/// and converts the identifier303 reply. A Limit left at 0 is not sent, as the
		/// identifier298 serializer shows.
		/// </summary>
		public abstract class identifier305<T>
		{
			public identifier117 Channel;
			
			private bool inUse;
			private Callback<T> onSuccess;
			
			
			public string Table;
			public string Index;
			public System.Collections.Generic.List<identifier117.Value> IndexValue;
			public int Limit;
			public abstract T Convert(identifier117.identifier303 output);
			
			/// <summary>
			/// Each request field is assigned from the matching public field. IndexValue is shared
			/// by reference, just like the list fields of the other callers.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.identifier298, identifier117.identifier303, PlayerIOError>(94, new identifier117.identifier298
				{
					identifier299 = Table,
					identifier300 = Index,
					identifier301 = IndexValue,
					identifier302 = Limit,
				}));
			}
			
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (!inUse)
				{
					inUse = true;
					this.onSuccess = onSuccess;
					
					Channel.Call<identifier117.identifier298, identifier117.identifier303, PlayerIOError>(94, new identifier117.identifier298
					{
						identifier299 = Table,
						identifier300 = Index,
						identifier301 = IndexValue,
						identifier302 = Limit,
					}, success, onError);
				}
				else
				{
					throw new System.Exception("Caller already in use");
				}
			}
			
			private void success(identifier117.identifier303 output)
			{
				T converted = Convert(output);
				if (onSuccess != null)
				{
					onSuccess(converted);
				}
			}
		}
		
		public partial class identifier306 : identifier1045
		{
			/// <summary>
			/// Size-cache state with the same per-token rule as the other message classes in this
			/// file.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			/// <summary>
			/// Backing fields of the index-range properties, which are declared with the serialization code.
			/// </summary>
			private System.Collections.Generic.List<identifier117.Value> startIndexValue;
			private System.Collections.Generic.List<identifier117.Value> stopIndexValue;
			/// <summary>
			/// A plain int, so an unset value is 0.
			/// </summary>
			private int limit;
			
			/// <summary>
			/// Plain auto-properties. They have no backing fields among those declared above.
			/// </summary>
			public string identifier307 { get; set; }
			public string identifier308 { get; set; }
		}
	}
}
