/*
 * Defines message classes that read and write themselves as numbered fields through an
 * identifier1069 reader and an identifier1071 writer, plus caller classes that build a request
 * message from plain public fields and send it with identifier117's Call. In each message,
 * Deserialize loops over field headers. Serialize and CalculateSize leave out null strings, zero
 * ints, false bools and null or empty lists by the same tests, so the computed size matches the
 * bytes written. CalculateSize caches its total per sizeCacheId object and hands that id to nested
 * messages, so one id serves a whole write. Callers turn Dictionary fields into KeyValuePair lists
 * through identifier29.Convert and offer a blocking Call and a callback-based CallAsync.
 */
#pragma warning disable 1591, 0612
using System.Collections.Generic;
using System;
namespace PlayerIOClient.Internal
{
    
    public abstract partial class identifier117
    {
        
        public partial class identifier203 : identifier1045
        {
            /// <summary>
            /// Reads fields until ReadHeader reports none left. Fields 1 to 5 are each checked
            /// against their expected wire type before reading, and a mismatch throws
            /// identifier1064.identifier1065 carrying the field number and name. Unknown numbers go
            /// to Skip, so input with extra fields still parses. A scalar field that appears twice
            /// keeps the last value read, while the repeated field 2 keeps every entry.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                // ReadHeader supplies the next field number and wire type and returns false at the
                // end. Input with no fields therefore leaves every field as it was before the
                // call.
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            // A string must arrive as LengthDelimited. Any other wire type throws
                            // here instead of reading the bytes as text.
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "RoomType");
                            // Overwrites any earlier value, so the last occurrence of field 1
                            // wins.
                            identifier204 = reader.ReadString();
                            break;
                        case 2:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(2, "SearchCriteria");
                            // The list is created on first use. If the object already holds a
                            // list, new entries are appended to it rather than replacing it.
                            if(identifier205 == null)
                            {
                                identifier205 = new List<identifier117.KeyValuePair>();
                            }
                            // A fresh KeyValuePair is handed to ReadMessage for every entry, so
                            // entries do not share an instance. The result is appended in wire
                            // order.
                            identifier205.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
                            break;
                        case 3:
                            // Fields 3, 4 and 5 are expected as Varint. The same throw-on-mismatch
                            // rule applies as for the string fields.
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(3, "ResultLimit");
                            identifier206 = reader.ReadInt32();
                            break;
                        case 4:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(4, "ResultOffset");
                            identifier207 = reader.ReadInt32();
                            break;
                        case 5:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(5, "OnlyDevRooms");
                            identifier208 = reader.ReadBool();
                            break;
                        default:
                            // Skip uses the wire type to step past the unknown field's bytes, so
                            // the next ReadHeader starts at the following field.
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Returns the encoded byte count of this message. The cache test is reference equality
            /// on object, so a second call with the same id returns the stored total even if fields
            /// changed in between. A new id object forces a fresh sum.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                // Each field adds its tag plus its payload size.
                var calculatedSize = 0;
                // A null string adds nothing. An empty string is still non-null, so it counts its
                // tag plus whatever GetStringSize gives for it.
                if(identifier204 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier204);
                }
                // Each non-null criterion adds its own tag, so three entries add three tag sizes.
                // Null entries add nothing. Passing sizeCacheId down lets each nested KeyValuePair
                // reuse its own cached size within the same write.
                if(identifier205 != null && identifier205.Count > 0)
                {
                    foreach(var searchCriteria in identifier205)
                    {
                        if(searchCriteria != null)
                        {
                            calculatedSize += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(searchCriteria, sizeCacheId);
                        }
                    }
                }
                // Zero is left out. With identifier206 = 0 nothing is added for field 3. With 25
                // the sum grows by GetTagSize(3) + GetInt32Size(25).
                if(identifier206 != 0)
                {
                    calculatedSize += identifier1070.GetTagSize(3) + identifier1070.GetInt32Size(identifier206);
                }
                if(identifier207 != 0)
                {
                    calculatedSize += identifier1070.GetTagSize(4) + identifier1070.GetInt32Size(identifier207);
                }
                // Only true adds bytes for field 5. False is treated as the default and leaves the
                // total unchanged.
                if(identifier208 != false)
                {
                    calculatedSize += identifier1070.GetTagSize(5) + identifier1070.GetBoolSize(identifier208);
                }
                // The id and the total are stored together, so the next call with the same id
                // takes the early return.
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Response message holding a repeated field 1 of identifier211 entries. Its Serialize,
        /// Deserialize and CalculateSize all skip null entries, so the written bytes and the
        /// computed size agree.
        /// </summary>
        public class identifier209 : identifier1045
        {
            /// <summary>
            /// Starts null. The first CalculateSize call needs a non-null id to compute a total
            /// instead of returning the initial cachedSize of 0.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            
            public List<identifier117.identifier211> identifier210 {
                get {
                    return _rooms;
                }
                set {
                    _rooms = value;
                }
            }
            private List<identifier117.identifier211> _rooms;
            
            /// <summary>
            /// Writes each non-null room as a field 1 tag followed by the nested message. A null or
            /// empty list writes no bytes at all.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
                if(identifier210 != null && identifier210.Count > 0)
                {
                    foreach(var room in identifier210)
                    {
                        if(room != null)
                        {
                            // The tag goes before the body because the reader takes the header
                            // first and then the length-delimited message.
                            writer.WriteTag(1, identifier1049.LengthDelimited);
                            writer.WriteMessage(room, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Only field 1 is known. Each occurrence appends one room, and every other field is
            /// skipped.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "Rooms");
                            if(identifier210 == null)
                            {
                                identifier210 = new List<identifier117.identifier211>();
                            }
                            // Each room is read into its own new identifier211, and the list keeps
                            // wire order.
                            identifier210.Add(reader.ReadMessage<identifier117.identifier211>(new identifier117.identifier211()));
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Example with rooms [A, null, B]: the total is GetTagSize(1) + GetMessageSize(A) +
            /// GetTagSize(1) + GetMessageSize(B). The null adds nothing, just as Serialize writes
            /// nothing for it.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                if(identifier210 != null && identifier210.Count > 0)
                {
                    foreach(var room in identifier210)
                    {
                        if(room != null)
                        {
                            calculatedSize += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(room, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// One room entry with two strings, an int count and a repeated KeyValuePair list under
        /// field numbers 1 to 4. Each property simply wraps its backing field.
        /// </summary>
        public class identifier211 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            public string identifier212 {
                get {
                    return _id;
                }
                set {
                    _id = value;
                }
            }
            private string _id;
            
            public string identifier213 {
                get {
                    return _roomType;
                }
                set {
                    _roomType = value;
                }
            }
            private string _roomType;
            
            public int identifier214 {
                get {
                    return _onlineUsers;
                }
                set {
                    _onlineUsers = value;
                }
            }
            private int _onlineUsers;
            
            public List<identifier117.KeyValuePair> identifier215 {
                get {
                    return _roomData;
                }
                set {
                    _roomData = value;
                }
            }
            private List<identifier117.KeyValuePair> _roomData;
            
            /// <summary>
            /// Writes fields in number order 1 to 4, leaving out null strings, a zero count and a
            /// null or empty list. CalculateSize uses the same tests, so its total matches these
            /// bytes.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
                if(identifier212 != null)
                {
                    writer.WriteTag(1, identifier1049.LengthDelimited);
                    writer.WriteString(identifier212);
                }
                if(identifier213 != null)
                {
                    writer.WriteTag(2, identifier1049.LengthDelimited);
                    writer.WriteString(identifier213);
                }
                // A zero count is not written and reads back as 0 on a new object. An absent field
                // and an explicit 0 look the same to the reader.
                if(identifier214 != 0)
                {
                    writer.WriteTag(3, identifier1049.Varint);
                    writer.WriteInt32(identifier214);
                }
                // Each non-null entry becomes its own field 4 record. Null entries are dropped
                // from the output.
                if(identifier215 != null && identifier215.Count > 0)
                {
                    foreach(var roomData in identifier215)
                    {
                        if(roomData != null)
                        {
                            writer.WriteTag(4, identifier1049.LengthDelimited);
                            writer.WriteMessage(roomData, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as the other readers. Wire types are checked per field, strings
            /// overwrite, and field 4 appends to an existing list or starts a new one.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "Id");
                            identifier212 = reader.ReadString();
                            break;
                        case 2:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(2, "RoomType");
                            identifier213 = reader.ReadString();
                            break;
                        case 3:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(3, "OnlineUsers");
                            // Overwrites, so the last field 3 seen is the value kept.
                            identifier214 = reader.ReadInt32();
                            break;
                        case 4:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(4, "RoomData");
                            if(identifier215 == null)
                            {
                                identifier215 = new List<identifier117.KeyValuePair>();
                            }
                            identifier215.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Sums the same four fields that Serialize writes, under the same conditions, and
            /// caches the total under the given id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                if(identifier212 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier212);
                }
                if(identifier213 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier213);
                }
                if(identifier214 != 0)
                {
                    calculatedSize += identifier1070.GetTagSize(3) + identifier1070.GetInt32Size(identifier214);
                }
                // Nested sizes are computed with the same sizeCacheId, so a later Serialize that
                // passes it on can reuse each entry's cached size.
                if(identifier215 != null && identifier215.Count > 0)
                {
                    foreach(var roomData in identifier215)
                    {
                        if(roomData != null)
                        {
                            calculatedSize += identifier1070.GetTagSize(4) + identifier1070.GetMessageSize(roomData, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Base for a room-list request whose result type T comes from the subclass's Convert. Set
        /// Channel and the query fields, then call Call or CallAsync. Both build a new
        /// identifier203 from the public fields at the moment of the call, so changing a field
        /// afterwards does not alter a request already built.
        /// </summary>
        public abstract class identifier216<T>
        {
            /// <summary>
            /// Must be set before Call or CallAsync, since both call through it.
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            /// <summary>
            /// Stored by CallAsync and read by success when the response arrives.
            /// </summary>
            private Callback<T> onSuccess;
            
            public string RoomType;
            
            /// <summary>
            /// Passed through identifier29.Convert at call time to become the repeated field 2 list
            /// of the request.
            /// </summary>
            public Dictionary<string, string> SearchCriteria;
            
            public int ResultLimit;
            
            public int ResultOffset;
            
            public bool OnlyDevRooms;
            
            /// <summary>
            /// Subclass hook that turns the raw identifier209 response into T. It runs on both the
            /// blocking and the async path.
            /// </summary>
            public abstract T Convert(identifier209 output);
            
            /// <summary>
            /// Blocking form that returns Convert's result directly. The 30 and the three type
            /// arguments match CallAsync, and both must change together for the two paths to send
            /// the same request.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<identifier203, identifier209, PlayerIOError>(30, new identifier203{
                    identifier204 = RoomType, 
                    identifier205 = identifier29.Convert(SearchCriteria), 
                    identifier206 = ResultLimit, 
                    identifier207 = ResultOffset, 
                    identifier208 = OnlyDevRooms }));
            }
            
            /// <summary>
            /// An instance accepts only one asynchronous call. inUse is never cleared, so
            /// a second CallAsync on the same instance throws even after the first has
            /// completed.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // The busy check throws from CallAsync itself rather than reporting through
                // onError.
                if(!inUse)
                {
                    inUse = true;
                    // Kept in a field because success receives only the response, not the caller's
                    // callback.
                    this.onSuccess = onSuccess;
                    // success is registered as the result handler and onError is handed straight
                    // to Channel.Call, so error results never reach Convert.
                    Channel.Call<identifier203, identifier209, PlayerIOError>(30, new identifier203{
                        identifier204 = RoomType,
                        identifier205 = identifier29.Convert(SearchCriteria),
                        identifier206 = ResultLimit,
                        identifier207 = ResultOffset,
                        identifier208 = OnlyDevRooms}, 
                        success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            /// <summary>
            /// Convert runs even when onSuccess is null, so its work and any exception it throws
            /// happen whether or not a callback was given.
            /// </summary>
            private void success(identifier209 output)
            {
                var converted = Convert(output);
                if(onSuccess != null)
                {
                    onSuccess(converted);
                }
            }
        }
        
        /// <summary>
        /// Three-field request with a string, an int and a bool under numbers 1 to 3. Each field is
        /// left out of the encoding when null, 0 or false.
        /// </summary>
        public class identifier217 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            public string identifier218 {
                get {
                    return _extendedRoomId;
                }
                set {
                    _extendedRoomId = value;
                }
            }
            private string _extendedRoomId;
            
            public int identifier219 {
                get {
                    return _newPlayerCount;
                }
                set {
                    _newPlayerCount = value;
                }
            }
            private int _newPlayerCount;
            
            public bool identifier220 {
                get {
                    return _closed;
                }
                set {
                    _closed = value;
                }
            }
            private bool _closed;
            
            /// <summary>
            /// Writes fields 1 to 3 in order, using the same omission tests as CalculateSize.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
                if(identifier218 != null)
                {
                    writer.WriteTag(1, identifier1049.LengthDelimited);
                    writer.WriteString(identifier218);
                }
                if(identifier219 != 0)
                {
                    writer.WriteTag(2, identifier1049.Varint);
                    writer.WriteInt32(identifier219);
                }
                // Only true is written, and WriteBool follows the Varint tag as Deserialize
                // expects.
                if(identifier220 != false)
                {
                    writer.WriteTag(3, identifier1049.Varint);
                    writer.WriteBool(identifier220);
                }
            }
            
            /// <summary>
            /// Reads fields 1 to 3 with wire-type checks and skips anything else. A repeated scalar
            /// keeps its last value.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "ExtendedRoomId");
                            identifier218 = reader.ReadString();
                            break;
                        case 2:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(2, "NewPlayerCount");
                            identifier219 = reader.ReadInt32();
                            break;
                        case 3:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(3, "Closed");
                            identifier220 = reader.ReadBool();
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Example: a non-null id, a count of 0 and a flag of true give GetTagSize(1) +
            /// GetStringSize(id) + GetTagSize(3) + GetBoolSize(true). The zero count adds nothing.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                if(identifier218 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier218);
                }
                if(identifier219 != 0)
                {
                    calculatedSize += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(identifier219);
                }
                if(identifier220 != false)
                {
                    calculatedSize += identifier1070.GetTagSize(3) + identifier1070.GetBoolSize(identifier220);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Message with no fields, used as the response type of identifier222's call.
        /// </summary>
        public class identifier221 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            /// <summary>
            /// Writes nothing, which matches CalculateSize returning 0.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
            }
            
            /// <summary>
            /// Every field is passed to Skip, so any content in the reply is consumed and dropped.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// The result is always 0. The cache fields are still updated in the same way as in the
            /// other messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Caller that copies its three public fields into an identifier217, sends it with 40 as
        /// the first argument of Call, and expects the empty identifier221 back.
        /// </summary>
        public class identifier222
        {
            public identifier117 Channel;
            private bool inUse;
            private Callback onSuccess;
            
            public string ExtendedRoomId;
            
            public int NewPlayerCount;
            
            public bool Closed;
            
            /// <summary>
            /// Blocking form. It returns nothing, and the empty response is not used.
            /// </summary>
            public void Call()
            {
                Channel.Call<identifier217, identifier221, PlayerIOError>(40, new identifier217{
                    identifier218 = ExtendedRoomId, 
                    identifier219 = NewPlayerCount, 
                    identifier220 = Closed });
            }
            
            /// <summary>
            /// Single-use like the other callers. inUse is set here and not reset anywhere in this
            /// class, and a busy instance throws from this method.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                if(!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // The request is built from the fields as they are now. Later changes to
                    // ExtendedRoomId, NewPlayerCount or Closed do not affect it.
                    Channel.Call<identifier217, identifier221, PlayerIOError>(40, new identifier217{
                        identifier218 = ExtendedRoomId,
                        identifier219 = NewPlayerCount,
                        identifier220 = Closed}, 
                        success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            /// <summary>
            /// The empty response carries no data, so onSuccess takes no arguments and output is
            /// ignored.
            /// </summary>
            private void success(identifier221 output)
            {
                if(onSuccess != null)
                {
                    onSuccess();
                }
            }
        }
        
        /// <summary>
        /// Message of four strings under numbers 1 to 4 plus a repeated KeyValuePair list under 5.
        /// identifier230 fills it from its Source, Error, Details, Stacktrace and ExtraData fields.
        /// </summary>
        public class identifier223 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            public string identifier224 {
                get {
                    return _source;
                }
                set {
                    _source = value;
                }
            }
            private string _source;
            
            public string identifier225 {
                get {
                    return _error;
                }
                set {
                    _error = value;
                }
            }
            private string _error;
            
            public string identifier226 {
                get {
                    return _details;
                }
                set {
                    _details = value;
                }
            }
            private string _details;
            
            public string identifier227 {
                get {
                    return _stacktrace;
                }
                set {
                    _stacktrace = value;
                }
            }
            private string _stacktrace;
            
            public List<identifier117.KeyValuePair> identifier228 {
                get {
                    return _extraData;
                }
                set {
                    _extraData = value;
                }
            }
            private List<identifier117.KeyValuePair> _extraData;
            
            /// <summary>
            /// Writes the four strings in number order, each only when non-null, and then one field
            /// 5 record per non-null entry.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
                if(identifier224 != null)
                {
                    writer.WriteTag(1, identifier1049.LengthDelimited);
                    writer.WriteString(identifier224);
                }
                if(identifier225 != null)
                {
                    writer.WriteTag(2, identifier1049.LengthDelimited);
                    writer.WriteString(identifier225);
                }
                if(identifier226 != null)
                {
                    writer.WriteTag(3, identifier1049.LengthDelimited);
                    writer.WriteString(identifier226);
                }
                if(identifier227 != null)
                {
                    writer.WriteTag(4, identifier1049.LengthDelimited);
                    writer.WriteString(identifier227);
                }
                // Both the null check and the Count check apply. A null or empty list writes
                // nothing, and an empty Dictionary converted by identifier29 is treated the same
                // way if it yields an empty list.
                if(identifier228 != null && identifier228.Count > 0)
                {
                    foreach(var extraData in identifier228)
                    {
                        if(extraData != null)
                        {
                            writer.WriteTag(5, identifier1049.LengthDelimited);
                            writer.WriteMessage(extraData, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Reads strings 1 to 4 by overwriting and appends field 5 entries. A wrong wire type
            /// on any known field throws with that field's name.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "Source");
                            identifier224 = reader.ReadString();
                            break;
                        case 2:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(2, "Error");
                            identifier225 = reader.ReadString();
                            break;
                        case 3:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(3, "Details");
                            identifier226 = reader.ReadString();
                            break;
                        case 4:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(4, "Stacktrace");
                            identifier227 = reader.ReadString();
                            break;
                        case 5:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(5, "ExtraData");
                            // A list already present on the object is kept and added to. It is not
                            // cleared first.
                            if(identifier228 == null)
                            {
                                identifier228 = new List<identifier117.KeyValuePair>();
                            }
                            identifier228.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Mirrors Serialize field by field. Any change to one method's omission tests must be
            /// made in the other too, or the computed size will not match the written bytes.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                if(identifier224 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier224);
                }
                if(identifier225 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier225);
                }
                if(identifier226 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(identifier226);
                }
                if(identifier227 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(identifier227);
                }
                // Each non-null entry adds GetTagSize(5) plus its nested size, reusing the entry's
                // cache for this sizeCacheId.
                if(identifier228 != null && identifier228.Count > 0)
                {
                    foreach(var extraData in identifier228)
                    {
                        if(extraData != null)
                        {
                            calculatedSize += identifier1070.GetTagSize(5) + identifier1070.GetMessageSize(extraData, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Empty response message for identifier230. Nothing is written, all incoming fields are
        /// skipped, and its size is 0.
        /// </summary>
        public class identifier229 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
            }
            
            /// <summary>
            /// Skips every field, so the body is read to the end but nothing is stored.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Only ever stores and returns 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Caller that sends an identifier223 built from its public fields with 50 as the first
        /// argument of Call and expects the empty identifier229.
        /// </summary>
        public class identifier230
        {
            public identifier117 Channel;
            private bool inUse;
            private Callback onSuccess;
            
            public string Source;
            
            public string Error;
            
            public string Details;
            
            public string Stacktrace;
            
            /// <summary>
            /// Turned into field 5 entries by identifier29.Convert each time Call or CallAsync
            /// runs.
            /// </summary>
            public Dictionary<string, string> ExtraData;
            
            /// <summary>
            /// Blocking form. The empty response is not used, and the 50 must match CallAsync.
            /// </summary>
            public void Call()
            {
                Channel.Call<identifier223, identifier229, PlayerIOError>(50, new identifier223{
                    identifier224 = Source, 
                    identifier225 = Error, 
                    identifier226 = Details, 
                    identifier227 = Stacktrace, 
                    identifier228 = identifier29.Convert(ExtraData) });
            }
            
            /// <summary>
            /// Throws if the instance was already used for an async call. Otherwise it records
            /// onSuccess and sends the request with success and onError as handlers.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                if(!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<identifier223, identifier229, PlayerIOError>(50, new identifier223{
                        identifier224 = Source,
                        identifier225 = Error,
                        identifier226 = Details,
                        identifier227 = Stacktrace,
                        identifier228 = identifier29.Convert(ExtraData)}, 
                        success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            /// <summary>
            /// Calls onSuccess only if one was supplied. The empty response is ignored.
            /// </summary>
            private void success(identifier229 output)
            {
                if(onSuccess != null)
                {
                    onSuccess();
                }
            }
        }
        
        /// <summary>
        /// Message with a string under 1, an int under 2 and a repeated KeyValuePair list under 3,
        /// built by identifier236.
        /// </summary>
        public class identifier231 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            public string identifier232 {
                get {
                    return _extendedRoomId;
                }
                set {
                    _extendedRoomId = value;
                }
            }
            private string _extendedRoomId;
            
            /// <summary>
            /// Held as an int, not a bool, and encoded as an int32 varint. A value of 0 is left out
            /// on the wire.
            /// </summary>
            public int identifier233 {
                get {
                    return _visible;
                }
                set {
                    _visible = value;
                }
            }
            private int _visible;
            
            public List<identifier117.KeyValuePair> identifier234 {
                get {
                    return _roomData;
                }
                set {
                    _roomData = value;
                }
            }
            private List<identifier117.KeyValuePair> _roomData;
            
            /// <summary>
            /// Writes fields 1 to 3 in order, leaving out a null string, a zero int and a null or
            /// empty list.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
                if(identifier232 != null)
                {
                    writer.WriteTag(1, identifier1049.LengthDelimited);
                    writer.WriteString(identifier232);
                }
                if(identifier233 != 0)
                {
                    writer.WriteTag(2, identifier1049.Varint);
                    writer.WriteInt32(identifier233);
                }
                // Each non-null entry is its own field 3 record. A null entry is skipped without
                // writing a tag.
                if(identifier234 != null && identifier234.Count > 0)
                {
                    foreach(var roomData in identifier234)
                    {
                        if(roomData != null)
                        {
                            writer.WriteTag(3, identifier1049.LengthDelimited);
                            writer.WriteMessage(roomData, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Reads fields 1 to 3 with wire-type checks. Field 3 appends to the list and other
            /// fields are skipped.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "ExtendedRoomId");
                            identifier232 = reader.ReadString();
                            break;
                        case 2:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(2, "Visible");
                            identifier233 = reader.ReadInt32();
                            break;
                        case 3:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(3, "RoomData");
                            // The list is created only when the first field 3 arrives, so a body
                            // without field 3 leaves identifier234 as it was.
                            if(identifier234 == null)
                            {
                                identifier234 = new List<identifier117.KeyValuePair>();
                            }
                            identifier234.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Sums tag and payload sizes for the fields Serialize would write. Example: id
            /// non-null, identifier233 = 1 and no entries gives GetTagSize(1) + GetStringSize(id) +
            /// GetTagSize(2) + GetInt32Size(1).
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                if(identifier232 != null)
                {
                    calculatedSize += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier232);
                }
                if(identifier233 != 0)
                {
                    calculatedSize += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(identifier233);
                }
                if(identifier234 != null && identifier234.Count > 0)
                {
                    foreach(var roomData in identifier234)
                    {
                        if(roomData != null)
                        {
                            calculatedSize += identifier1070.GetTagSize(3) + identifier1070.GetMessageSize(roomData, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Empty response message for identifier236. No fields are written, all incoming fields are
        /// skipped, and its size is 0.
        /// </summary>
        public class identifier235 : identifier1045
        {
            private object cachedSizeId;
            private int cachedSize;
            
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
            }
            
            /// <summary>
            /// Consumes and discards every field in the reply.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Only ever returns 0, caching it under the given id like the other messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if(cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                var calculatedSize = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = calculatedSize;
                return calculatedSize;
            }
        }
        
        /// <summary>
        /// Caller that sends an identifier231 built from its public fields with 53 as the first
        /// argument of Call and expects the empty identifier235.
        /// </summary>
        public class identifier236
        {
            public identifier117 Channel;
            private bool inUse;
            private Callback onSuccess;
            
            public string ExtendedRoomId;
            
            public int Visible;
            
            /// <summary>
            /// Converted by identifier29.Convert into field 3 entries at call time.
            /// </summary>
            public Dictionary<string, string> RoomData;
            
            /// <summary>
            /// Blocking form. It returns nothing, and the 53 must match CallAsync so both paths
            /// send the same request.
            /// </summary>
            public void Call()
            {
                Channel.Call<identifier231, identifier235, PlayerIOError>(53, new identifier231{
                    identifier232 = ExtendedRoomId, 
                    identifier233 = Visible, 
                    identifier234 = identifier29.Convert(RoomData) });
            }
            
            /// <summary>
            /// Single-use: inUse is set before sending, and a later call on the same instance
            /// throws from here rather than through onError.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                if(!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<identifier231, identifier235, PlayerIOError>(53, new identifier231{
                        identifier232 = ExtendedRoomId,
                        identifier233 = Visible,
                        identifier234 = identifier29.Convert(RoomData)}, 
                        success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            /// <summary>
            /// The empty response is ignored, and onSuccess runs only when it was supplied.
            /// </summary>
            private void success(identifier235 output)
            {
                if(onSuccess != null)
                {
                    onSuccess();
                }
            }
        }
        
        public partial class identifier237 : identifier1045
        {
            /// <summary>
            /// Cache state for this message's size, keyed by reference to the caller's sizeCacheId
            /// object.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            
            /// <summary>
            /// Repeated field 1 holding identifier117.PlayerObject_NewObject entries.
            /// </summary>
            public List<identifier117.PlayerObject_NewObject> identifier238 {
                get {
                    return _objects;
                }
                set {
                    _objects = value;
                }
            }
            private List<identifier117.PlayerObject_NewObject> _objects;
            
            /// <summary>
            /// Field 2 flag, written only when true.
            /// </summary>
            public bool identifier239 {
                get {
                    return _loadExisting;
                }
                set {
                    _loadExisting = value;
                }
            }
            private bool _loadExisting;
            
            /// <summary>
            /// Writes each non-null object as a field 1 record, then the field 2 flag. A null or
            /// empty list and a false flag produce no bytes.
            /// </summary>
            public void Serialize(identifier1071 writer, object sizeCacheId)
            {
                if(identifier238 != null && identifier238.Count > 0)
                {
                    foreach(var newObject in identifier238)
                    {
                        if(newObject != null)
                        {
                            writer.WriteTag(1, identifier1049.LengthDelimited);
                            // Nested objects receive the same sizeCacheId, so their cached sizes
                            // from the same write can be reused.
                            writer.WriteMessage(newObject, sizeCacheId);
                        }
                    }
                }
                if(identifier239 != false)
                {
                    writer.WriteTag(2, identifier1049.Varint);
                    writer.WriteBool(identifier239);
                }
            }
            
            /// <summary>
            /// Reads repeated field 1 and the field 2 flag with wire-type checks. Unknown fields
            /// are skipped.
            /// </summary>
            public void Deserialize(identifier1069 reader)
            {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if(wireType != identifier1049.LengthDelimited)
                                throw new identifier1064.identifier1065(1, "Objects");
                            // The list is created only when the first object arrives. A request
                            // with no objects leaves it null.
                            if(identifier238 == null)
                            {
                                identifier238 = new List<identifier117.PlayerObject_NewObject>();
                            }
                            // Each object is read into its own new instance and appended in wire
                            // order.
                            identifier238.Add(reader.ReadMessage<identifier117.PlayerObject_NewObject>(new identifier117.PlayerObject_NewObject()));
                            break;
                        case 2:
                            if(wireType != identifier1049.Varint)
                                throw new identifier1064.identifier1065(2, "LoadExisting");
                            // Overwrites, so if field 2 appears more than once the last value
                            // wins.
                            identifier239 = reader.ReadBool();
                            break;
                        default:
                            // Unknown fields are stepped over so later known fields can still be
                            // read.
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }
            }
        }
    }
}
