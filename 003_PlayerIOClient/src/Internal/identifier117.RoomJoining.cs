/*
 * Request and response messages for three channel calls, and the generic caller classes that send
 * them. Each message class writes its set fields as numbered tag and wire-type pairs through
 * identifier1071, reads them back by field number through identifier1069, and adds up its encoded
 * size with identifier1070, caching that size per token object. Each caller class copies its
 * public fields into a new request message, passes it with a fixed number (21, 24 or 27) to
 * Channel.Call, and hands the typed response to the subclass's Convert. identifier187, whose
 * fields are labelled Address and Port, is the list element in the identifier184 and identifier198
 * responses.
 */
using System;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
		#region Input
		public partial class identifier171 : identifier1045 {
			/// <summary>
			/// Token from the last CalculateSize pass. It is compared by reference, and on a match
			/// cachedSize is returned without recounting. A property changed after sizing under one
			/// token is only re-measured when a new token is used.
			/// </summary>
			object cachedSizeId;
			int cachedSize;
			string fb;
			string fc;
			bool fd;
			/// <summary>
			/// Repeated field 4: each element goes on the wire as its own tagged entry rather than
			/// as one packed block.
			/// </summary>
			List<identifier117.KeyValuePair> fe;
			bool ff;
			public string identifier172 {
				get {
					return fb;
				}
				set {
					fb = value;
				}
			}
			public string identifier173 {
				get {
					return fc;
				}
				set {
					fc = value;
				}
			}
			public bool identifier174 {
				get {
					return fd;
				}
				set {
					fd = value;
				}
			}
			public List<identifier117.KeyValuePair> identifier175 {
				get {
					return fe;
				}
				set {
					fe = value;
				}
			}
			public bool identifier176 {
				get {
					return ff;
				}
				set {
					ff = value;
				}
			}
			/// <summary>
			/// Writes fields in ascending number order. A null string, a false bool, and a null or
			/// empty list are left out completely, so a reader sees those fields at their defaults.
			/// For example, with only identifier172 set and identifier174 true, the output is tag 1
			/// with the string, then tag 3 with the bool.
			/// </summary>
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier172 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier172);
				}
				if (identifier173 != null) {
					writer.WriteTag(2, identifier1049.LengthDelimited);
					writer.WriteString(identifier173);
				}
				if (identifier174) {
					writer.WriteTag(3, identifier1049.Varint);
					writer.WriteBool(identifier174);
				}
				// Example: a list holding [a, null, b] writes two tag-4 entries. Null elements are
				// dropped, so reading it back gives two elements, not three.
				if (identifier175 != null && identifier175.Count > 0) {
					foreach (var item in identifier175) {
						if (item != null) {
							writer.WriteTag(4, identifier1049.LengthDelimited);
							// The same sizeCacheId is passed down so the nested message's length
							// prefix is measured under the outer pass's token.
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
				if (identifier176) {
					writer.WriteTag(5, identifier1049.Varint);
					writer.WriteBool(identifier176);
				}
			}
			/// <summary>
			/// Reads headers until ReadHeader returns false. A known field number with the wrong
			/// wire type throws identifier1064.identifier1065 with that number and its label.
			/// Unknown numbers are passed to reader.Skip, so input with extra fields still reads.
			/// Properties are not cleared first: a field absent from the input keeps whatever value
			/// the instance already had.
			/// </summary>
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier172 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "RoomId");
							}
							break;
						case 2:
							if (type == identifier1049.LengthDelimited) {
								identifier173 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(2, "RoomType");
							}
							break;
						case 3:
							if (type == identifier1049.Varint) {
								identifier174 = reader.ReadBool();
							} else {
								throw new identifier1064.identifier1065(3, "Visible");
							}
							break;
						case 4:
							if (type == identifier1049.LengthDelimited) {
								// The list is created on the first tag-4 entry and appended to
								// after that, so entries accumulate in arrival order. If no tag-4
								// entry arrives, the property is left as it was.
								if (identifier175 == null) identifier175 = new List<identifier117.KeyValuePair>();
								identifier175.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
							} else {
								throw new identifier1064.identifier1065(4, "RoomData");
							}
							break;
						case 5:
							if (type == identifier1049.Varint) {
								identifier176 = reader.ReadBool();
							} else {
								throw new identifier1064.identifier1065(5, "IsDevRoom");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// Must apply exactly the same inclusion rules as Serialize: for each written field, it
			/// adds tag size plus value size, with each list element counted separately. If a field
			/// is added to one method but not the other, the size no longer matches the bytes
			/// written.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier172 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier172);
				if (identifier173 != null) size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier173);
				if (identifier174) size += identifier1070.GetTagSize(3) + identifier1070.GetBoolSize(identifier174);
				if (identifier175 != null && identifier175.Count > 0) {
					foreach (var item in identifier175) {
						if (item != null) {
							size += identifier1070.GetTagSize(4) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				if (identifier176) size += identifier1070.GetTagSize(5) + identifier1070.GetBoolSize(identifier176);
				// The token is stored only after the full sum, so a pass that throws partway
				// leaves the earlier cache in place.
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Reply message for call 21, holding one optional string (field 1, labelled RoomId). A
		/// null string is omitted on write and stays null on read.
		/// </summary>
		public class identifier177 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fg;
			public string identifier178 {
				get {
					return fg;
				}
				set {
					fg = value;
				}
			}
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier178 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier178);
				}
			}
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier178 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "RoomId");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// Same token-cached sizing as the other messages; with identifier178 null the result
			/// is 0.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier178 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier178);
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		#endregion
		#region Caller
		/// <summary>
		/// Caller for channel call 21. A subclass supplies Convert to turn the identifier177 reply
		/// into T. The public fields are read each time a request is built, so they must be set
		/// before Call or CallAsync.
		/// </summary>
		public abstract class identifier179<T> {
			public identifier117 Channel;
			/// <summary>
			/// Set by the first CallAsync; nothing in this class clears it.
			/// </summary>
			bool inUse;
			Callback<T> onSuccess;
			public string RoomId;
			public string RoomType;
			public bool Visible;
			/// <summary>
			/// Converted by identifier29.Convert into the request's KeyValuePair list each time a
			/// request is built, so the dictionary's contents at call time are what get sent.
			/// </summary>
			public Dictionary<string, string> RoomData;
			public bool IsDevRoom;
			public abstract T Convert(identifier117.identifier177 output);
			/// <summary>
			/// Synchronous path. It builds a new identifier171 from the public fields, passes it
			/// with number 21 to Channel.Call (reply type identifier177, error type PlayerIOError),
			/// and returns Convert of the reply. It neither checks nor sets inUse.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<identifier117.identifier171, identifier117.identifier177, PlayerIOError>(21, new identifier117.identifier171() { identifier172 = RoomId, identifier173 = RoomType, identifier174 = Visible, identifier175 = identifier29.Convert(RoomData), identifier176 = IsDevRoom }));
			}
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				// A second CallAsync on an instance whose inUse is already set throws instead of
				// sending.
				if (!inUse) {
					inUse = true;
					// Stored before the channel call, so success, which reads this field, finds
					// the caller's callback whenever the channel invokes it.
					this.onSuccess = onSuccess;
					// The private success is registered instead of onSuccess so Convert runs
					// before the caller sees the value. onError is passed straight through.
					Channel.Call<identifier117.identifier171, identifier117.identifier177, PlayerIOError>(21, new identifier117.identifier171() { identifier172 = RoomId, identifier173 = RoomType, identifier174 = Visible, identifier175 = identifier29.Convert(RoomData), identifier176 = IsDevRoom }, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			/// <summary>
			/// Convert always runs on the reply, even when no onSuccess was given; the result is
			/// then passed to onSuccess if it is non-null.
			/// </summary>
			void success(identifier117.identifier177 output) {
				var value = this.Convert(output);
				if (onSuccess != null) onSuccess(value);
			}
		}
		#endregion
		#region Input
		/// <summary>
		/// Request for call 24, with three fields: a string (1), a repeated KeyValuePair list (2)
		/// and a bool (3). It follows the same omit-if-default rules as identifier171.
		/// </summary>
		public class identifier180 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fh;
			List<identifier117.KeyValuePair> fi;
			bool fj;
			public string identifier181 {
				get {
					return fh;
				}
				set {
					fh = value;
				}
			}
			public List<identifier117.KeyValuePair> identifier182 {
				get {
					return fi;
				}
				set {
					fi = value;
				}
			}
			public bool identifier183 {
				get {
					return fj;
				}
				set {
					fj = value;
				}
			}
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier181 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier181);
				}
				// Each non-null element becomes its own tag-2 entry; null elements are skipped,
				// and an empty list writes nothing.
				if (identifier182 != null && identifier182.Count > 0) {
					foreach (var item in identifier182) {
						if (item != null) {
							writer.WriteTag(2, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
				if (identifier183) {
					writer.WriteTag(3, identifier1049.Varint);
					writer.WriteBool(identifier183);
				}
			}
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				// Any fields already set on this instance survive when the input lacks them. A
				// known field with the wrong wire type throws, and unknown fields are skipped.
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier181 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "RoomId");
							}
							break;
						case 2:
							if (type == identifier1049.LengthDelimited) {
								// Created on the first tag-2 entry, then appended in order.
								if (identifier182 == null) identifier182 = new List<identifier117.KeyValuePair>();
								identifier182.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
							} else {
								throw new identifier1064.identifier1065(2, "JoinData");
							}
							break;
						case 3:
							if (type == identifier1049.Varint) {
								identifier183 = reader.ReadBool();
							} else {
								throw new identifier1064.identifier1065(3, "IsDevRoom");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// Mirrors Serialize's conditions for fields 1 to 3 and caches the sum under
			/// sizeCacheId.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier181 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier181);
				if (identifier182 != null && identifier182.Count > 0) {
					foreach (var item in identifier182) {
						if (item != null) {
							size += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				if (identifier183) size += identifier1070.GetTagSize(3) + identifier1070.GetBoolSize(identifier183);
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Reply for call 24: a string (1, labelled JoinKey) and a repeated list of identifier187
		/// entries (2, labelled Endpoints).
		/// </summary>
		public class identifier184 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fk;
			List<identifier117.identifier187> fl;
			public string identifier185 {
				get {
					return fk;
				}
				set {
					fk = value;
				}
			}
			public List<identifier117.identifier187> identifier186 {
				get {
					return fl;
				}
				set {
					fl = value;
				}
			}
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier185 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier185);
				}
				// Each non-null identifier187 is written as a separate tag-2 message, with its
				// size measured under the same token.
				if (identifier186 != null && identifier186.Count > 0) {
					foreach (var item in identifier186) {
						if (item != null) {
							writer.WriteTag(2, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier185 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "JoinKey");
							}
							break;
						case 2:
							if (type == identifier1049.LengthDelimited) {
								// Each tag-2 entry is read into a new identifier187 and appended,
								// so several entries produce a list in wire order.
								if (identifier186 == null) identifier186 = new List<identifier117.identifier187>();
								identifier186.Add(reader.ReadMessage<identifier117.identifier187>(new identifier117.identifier187()));
							} else {
								throw new identifier1064.identifier1065(2, "Endpoints");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// Sums the string and each non-null nested identifier187. Nested sizes use the same
			/// token, so the nested instances cache under it too.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier185 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier185);
				if (identifier186 != null && identifier186.Count > 0) {
					foreach (var item in identifier186) {
						if (item != null) {
							size += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Element message with a string (1, labelled Address) and an int32 (2, labelled Port). It
		/// appears in both the identifier184 and identifier198 replies.
		/// </summary>
		public class identifier187 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fm;
			int fn;
			public string identifier188 {
				get {
					return fm;
				}
				set {
					fm = value;
				}
			}
			public int identifier189 {
				get {
					return fn;
				}
				set {
					fn = value;
				}
			}
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier188 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier188);
				}
				// Zero is treated as unset and not written. Reading then leaves fn at its default
				// 0, so a value of 0 round-trips the same as an absent field.
				if (identifier189 != 0) {
					writer.WriteTag(2, identifier1049.Varint);
					writer.WriteInt32(identifier189);
				}
			}
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier188 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "Address");
							}
							break;
						case 2:
							if (type == identifier1049.Varint) {
								// A tag-2 entry sent as anything other than a varint throws rather
								// than being skipped.
								identifier189 = reader.ReadInt32();
							} else {
								throw new identifier1064.identifier1065(2, "Port");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// The int32 part is counted only when non-zero, matching Serialize.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier188 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier188);
				if (identifier189 != 0) size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(identifier189);
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		#endregion
		#region Caller
		/// <summary>
		/// Caller for channel call 24. Convert maps the identifier184 reply to T. It shares the
		/// inUse and success pattern of identifier179.
		/// </summary>
		public abstract class identifier190<T> {
			public identifier117 Channel;
			bool inUse;
			Callback<T> onSuccess;
			public string RoomId;
			public Dictionary<string, string> JoinData;
			public bool IsDevRoom;
			public abstract T Convert(identifier117.identifier184 output);
			/// <summary>
			/// Builds a new identifier180 from RoomId, JoinData (via identifier29.Convert) and
			/// IsDevRoom, sends it as call 24, and returns Convert of the reply. It does not touch
			/// inUse.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<identifier117.identifier180, identifier117.identifier184, PlayerIOError>(24, new identifier117.identifier180() { identifier181 = RoomId, identifier182 = identifier29.Convert(JoinData), identifier183 = IsDevRoom }));
			}
			/// <summary>
			/// Throws if inUse is already set. Otherwise it marks the instance used, stores
			/// onSuccess, and sends the same request as Call, with success wrapping Convert.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier180, identifier117.identifier184, PlayerIOError>(24, new identifier117.identifier180() { identifier181 = RoomId, identifier182 = identifier29.Convert(JoinData), identifier183 = IsDevRoom }, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			/// <summary>
			/// Convert runs first; a null onSuccess just discards the converted value.
			/// </summary>
			void success(identifier117.identifier184 output) {
				var value = this.Convert(output);
				if (onSuccess != null) onSuccess(value);
			}
		}
		#endregion
		#region Input
		/// <summary>
		/// Request for call 27, combining the fields of the 21 and 24 requests: strings 1 and 2,
		/// bool 3, two KeyValuePair lists on tags 4 and 5, and bool 6.
		/// </summary>
		public class identifier191 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fo;
			string fp;
			bool fq;
			List<identifier117.KeyValuePair> fr;
			List<identifier117.KeyValuePair> fs;
			bool ft;
			public string identifier192 {
				get {
					return fo;
				}
				set {
					fo = value;
				}
			}
			public string identifier193 {
				get {
					return fp;
				}
				set {
					fp = value;
				}
			}
			public bool identifier194 {
				get {
					return fq;
				}
				set {
					fq = value;
				}
			}
			public List<identifier117.KeyValuePair> identifier195 {
				get {
					return fr;
				}
				set {
					fr = value;
				}
			}
			public List<identifier117.KeyValuePair> identifier196 {
				get {
					return fs;
				}
				set {
					fs = value;
				}
			}
			public bool identifier197 {
				get {
					return ft;
				}
				set {
					ft = value;
				}
			}
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier192 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier192);
				}
				if (identifier193 != null) {
					writer.WriteTag(2, identifier1049.LengthDelimited);
					writer.WriteString(identifier193);
				}
				if (identifier194) {
					writer.WriteTag(3, identifier1049.Varint);
					writer.WriteBool(identifier194);
				}
				// The two lists share an element type, so only their tag numbers (4 and 5) keep
				// them apart on the wire. Changing either number mixes the lists on read.
				if (identifier195 != null && identifier195.Count > 0) {
					foreach (var item in identifier195) {
						if (item != null) {
							writer.WriteTag(4, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
				// Elements of the second list go under tag 5, and null elements are skipped as in
				// the first list.
				if (identifier196 != null && identifier196.Count > 0) {
					foreach (var item in identifier196) {
						if (item != null) {
							writer.WriteTag(5, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
				if (identifier197) {
					writer.WriteTag(6, identifier1049.Varint);
					writer.WriteBool(identifier197);
				}
			}
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier192 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "RoomId");
							}
							break;
						case 2:
							if (type == identifier1049.LengthDelimited) {
								identifier193 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(2, "RoomType");
							}
							break;
						case 3:
							if (type == identifier1049.Varint) {
								identifier194 = reader.ReadBool();
							} else {
								throw new identifier1064.identifier1065(3, "Visible");
							}
							break;
						case 4:
							if (type == identifier1049.LengthDelimited) {
								// Tag 4 always appends to identifier195.
								if (identifier195 == null) identifier195 = new List<identifier117.KeyValuePair>();
								identifier195.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
							} else {
								throw new identifier1064.identifier1065(4, "RoomData");
							}
							break;
						case 5:
							if (type == identifier1049.LengthDelimited) {
								// Tag 5 appends to identifier196, never to identifier195, so the
								// two dictionaries arrive back separated.
								if (identifier196 == null) identifier196 = new List<identifier117.KeyValuePair>();
								identifier196.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
							} else {
								throw new identifier1064.identifier1065(5, "JoinData");
							}
							break;
						case 6:
							if (type == identifier1049.Varint) {
								identifier197 = reader.ReadBool();
							} else {
								throw new identifier1064.identifier1065(6, "IsDevRoom");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// Same rules as Serialize for all six fields. Both lists are walked element by element
			/// with their own tag sizes.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier192 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier192);
				if (identifier193 != null) size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier193);
				if (identifier194) size += identifier1070.GetTagSize(3) + identifier1070.GetBoolSize(identifier194);
				if (identifier195 != null && identifier195.Count > 0) {
					foreach (var item in identifier195) {
						if (item != null) {
							size += identifier1070.GetTagSize(4) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				if (identifier196 != null && identifier196.Count > 0) {
					foreach (var item in identifier196) {
						if (item != null) {
							size += identifier1070.GetTagSize(5) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				if (identifier197) size += identifier1070.GetTagSize(6) + identifier1070.GetBoolSize(identifier197);
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		/// <summary>
		/// Reply for call 27: two strings (1 labelled RoomId, 2 labelled JoinKey) and a repeated
		/// identifier187 list on tag 3.
		/// </summary>
		public class identifier198 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fu;
			string fv;
			List<identifier117.identifier187> fw;
			public string identifier199 {
				get {
					return fu;
				}
				set {
					fu = value;
				}
			}
			public string identifier200 {
				get {
					return fv;
				}
				set {
					fv = value;
				}
			}
			public List<identifier117.identifier187> identifier201 {
				get {
					return fw;
				}
				set {
					fw = value;
				}
			}
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier199 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier199);
				}
				if (identifier200 != null) {
					writer.WriteTag(2, identifier1049.LengthDelimited);
					writer.WriteString(identifier200);
				}
				// Each non-null identifier187 becomes its own tag-3 entry.
				if (identifier201 != null && identifier201.Count > 0) {
					foreach (var item in identifier201) {
						if (item != null) {
							writer.WriteTag(3, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(identifier1069 reader) {
				int num;
				identifier1049 type;
				while (reader.ReadHeader(out num, out type)) {
					switch (num) {
						case 1:
							if (type == identifier1049.LengthDelimited) {
								identifier199 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(1, "RoomId");
							}
							break;
						case 2:
							if (type == identifier1049.LengthDelimited) {
								identifier200 = reader.ReadString();
							} else {
								throw new identifier1064.identifier1065(2, "JoinKey");
							}
							break;
						case 3:
							if (type == identifier1049.LengthDelimited) {
								// The list is created on the first tag-3 entry and grows in wire
								// order.
								if (identifier201 == null) identifier201 = new List<identifier117.identifier187>();
								identifier201.Add(reader.ReadMessage<identifier117.identifier187>(new identifier117.identifier187()));
							} else {
								throw new identifier1064.identifier1065(3, "Endpoints");
							}
							break;
						default:
							reader.Skip(num, type);
							break;
					}
				}
			}
			/// <summary>
			/// Counts both strings and each non-null nested identifier187, and caches the total
			/// under sizeCacheId.
			/// </summary>
			public int CalculateSize(Object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size = 0;
				if (identifier199 != null) size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier199);
				if (identifier200 != null) size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier200);
				if (identifier201 != null && identifier201.Count > 0) {
					foreach (var item in identifier201) {
						if (item != null) {
							size += identifier1070.GetTagSize(3) + identifier1070.GetMessageSize(item, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		#endregion
		#region Caller
		/// <summary>
		/// Caller for channel call 27. It carries both RoomData and JoinData and maps the
		/// identifier198 reply through Convert.
		/// </summary>
		public abstract class identifier202<T> {
			public identifier117 Channel;
			bool inUse;
			Callback<T> onSuccess;
			public string RoomId;
			public string RoomType;
			public bool Visible;
			public Dictionary<string, string> RoomData;
			public Dictionary<string, string> JoinData;
			public bool IsDevRoom;
			public abstract T Convert(identifier117.identifier198 output);
			/// <summary>
			/// Builds a new identifier191 with RoomData on list tag 4 and JoinData on tag 5, sends
			/// it as call 27, and converts the reply. inUse is not involved.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<identifier117.identifier191, identifier117.identifier198, PlayerIOError>(27, new identifier117.identifier191() { identifier192 = RoomId, identifier193 = RoomType, identifier194 = Visible, identifier195 = identifier29.Convert(RoomData), identifier196 = identifier29.Convert(JoinData), identifier197 = IsDevRoom }));
			}
			/// <summary>
			/// Guarded by inUse like the other callers. The reply goes through success, so Convert
			/// runs before onSuccess.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier191, identifier117.identifier198, PlayerIOError>(27, new identifier117.identifier191() { identifier192 = RoomId, identifier193 = RoomType, identifier194 = Visible, identifier195 = identifier29.Convert(RoomData), identifier196 = identifier29.Convert(JoinData), identifier197 = IsDevRoom }, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			/// <summary>
			/// Convert always runs; the value reaches onSuccess only when one was given.
			/// </summary>
			void success(identifier117.identifier198 output) {
				var value = this.Convert(output);
				if (onSuccess != null) onSuccess(value);
			}
		}
		#endregion
		#region Input
		public partial class identifier203 : identifier1045 {
			object cachedSizeId;
			int cachedSize;
			string fx;
			/// <summary>
			/// Repeated KeyValuePair field written under tag 2.
			/// </summary>
			List<identifier117.KeyValuePair> fy;
			/// <summary>
			/// This int32 and ga are written as varints under tags 3 and 4, but only when non-zero.
			/// </summary>
			int fz;
			int ga;
			bool gb;
			public string identifier204 {
				get {
					return fx;
				}
				set {
					fx = value;
				}
			}
			public List<identifier117.KeyValuePair> identifier205 {
				get {
					return fy;
				}
				set {
					fy = value;
				}
			}
			public int identifier206 {
				get {
					return fz;
				}
				set {
					fz = value;
				}
			}
			public int identifier207 {
				get {
					return ga;
				}
				set {
					ga = value;
				}
			}
			public bool identifier208 {
				get {
					return gb;
				}
				set {
					gb = value;
				}
			}
			/// <summary>
			/// Writes the string (1), each non-null list element as its own tag-2 entry, the two
			/// ints (3 and 4) when non-zero, and the bool (5) when true. For example, fz = 0 and ga
			/// = 7 produce only a tag-4 entry among the ints.
			/// </summary>
			public void Serialize(identifier1071 writer, Object sizeCacheId) {
				if (identifier204 != null) {
					writer.WriteTag(1, identifier1049.LengthDelimited);
					writer.WriteString(identifier204);
				}
				if (identifier205 != null && identifier205.Count > 0) {
					foreach (var item in identifier205) {
						if (item != null) {
							writer.WriteTag(2, identifier1049.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
					}
				}
				// Zero is treated as unset, so a reader sees the default 0 either way.
				if (identifier206 != 0) {
					writer.WriteTag(3, identifier1049.Varint);
					writer.WriteInt32(identifier206);
				}
				if (identifier207 != 0) {
					writer.WriteTag(4, identifier1049.Varint);
					writer.WriteInt32(identifier207);
				}
				if (identifier208) {
					writer.WriteTag(5, identifier1049.Varint);
					writer.WriteBool(identifier208);
				}
			}
		}
		#endregion
	}
}
