/*
 * Defines request and response messages for several server commands, plus small caller classes
 * that send them through an identifier117 channel. Each message type implements the aliased
 * IMessage contract with three methods that must stay in step. CalculateSize measures the encoding
 * and caches it against a caller-supplied id object, Serialize writes each present field as a
 * numbered tag and its value, and Deserialize reads headers until the reader reports none left,
 * ignoring unknown tags. Each caller class builds an input message from its public fields and
 * passes it to Channel.Call with a fixed command number, either returning the output directly or
 * storing a success callback for the async path. Nested records are written with WriteMessage and
 * measured with GetMessageSize using the same sizeCacheId, so one id covers the whole message
 * tree.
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
        public partial class FacebookCreditsGetSettingsCall
        {
            /// <summary>
            /// Sends a message to the server and wait for a result.
            /// Only one message can be sent at a time.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // A second CallAsync on the same instance throws here, before onSuccess is
                // touched, so the callback stored by the earlier request is not overwritten.
                if (inUse)
                {
                    throw new System.Exception("Caller already in use");
                }
                else
                {
                    // The flag and callback are stored before the request is issued, so the
                    // callback is already in place whenever success is invoked for this request.
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Command 203 is sent with a fresh message carrying only PartnerId. onError is
                    // handed straight to the channel, so failures never pass through this class;
                    // only success is routed back through the private method below.
                    Channel.Call<FacebookCreditsGetSettingsMessage, FacebookCreditsGetSettingsResultMessage, PlayerIOError>(
                        203,
                        new FacebookCreditsGetSettingsMessage { PartnerId = PartnerId },
                        success, onError);
                }
            }

            /// <summary>
            /// The result message is received but not read; only the fact that the call completed
            /// reaches the caller, through a parameterless callback.
            /// </summary>
            private void success(FacebookCreditsGetSettingsResultMessage output)
            {
                // A null onSuccess is allowed: the request still completes and the result is
                // simply dropped.
                if (onSuccess != null)
                {
                    onSuccess();
                }
            }
        }

        /// <summary>
        /// Request body for command 213 in the shown callers: a single optional string under tag 1
        /// and nothing else.
        /// </summary>
        public class ClassifyInput : IMessage
        {
            /// <summary>
            /// Reference to the sizeCacheId passed on the last CalculateSize call; it is compared
            /// with == on object, which is reference equality, so only the same id instance hits
            /// the cache.
            /// </summary>
            object cachedSizeId;
            /// <summary>
            /// Size computed for cachedSizeId; meaningless until CalculateSize has run at least
            /// once.
            /// </summary>
            int cachedSize;

            public string LastVersion { get; set; }

            #region IMessage members

            /// <summary>
            /// sizeCacheId is not used here because this message has no nested records; it is part
            /// of the shared IMessage signature.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                // A null LastVersion writes nothing, so a new ClassifyInput encodes to zero bytes.
                // An empty but non-null string is still written as tag 1 with zero-length content.
                if (LastVersion != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(LastVersion);
                }
            }

            /// <summary>
            /// Fills this instance in place from the reader; fields absent on the wire keep
            /// whatever value they already had.
            /// </summary>
            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                // ReadHeader returns false when no further header is available, which ends the
                // loop. Each true result yields the field number and its wire type.
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            // A tag-1 field with any wire type other than LengthDelimited is
                            // rejected by throwing identifier1064.identifier1065 with the field
                            // number and name, rather than being skipped. If tag 1 appears twice,
                            // the later string replaces the earlier one.
                            if (fieldType == WireType.LengthDelimited)
                            {
                                LastVersion = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "LastVersion");
                            break;
                        default:
                            // Unknown field numbers are passed to Skip with their wire type so the
                            // reader moves past them and the loop can continue.
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the number of bytes Serialize would write for the same id. The sum must
            /// count exactly the fields Serialize emits, or the enclosing length prefix will not
            /// match the bytes written.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // Cache hit: the same id object as the previous call returns the stored total
                // without recomputing. A property changed after that call is not seen until a
                // different id object is passed, so callers should use a fresh id for each
                // encoding pass.
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                if (LastVersion != null)
                {
                    // For LastVersion "abc" the total is GetTagSize(1) + GetStringSize("abc"). For
                    // a null value the method returns 0, matching Serialize writing nothing.
                    total += SizeCalculator.GetTagSize(1) +
                             SizeCalculator.GetStringSize(LastVersion);
                }

                // The id and total are stored only after the sum is complete, so a hit always
                // returns a finished value.
                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// Response to command 213: an optional version string under tag 1 and a repeated list of
        /// Endpoint records under tag 2.
        /// </summary>
        public class ClassifyOutput : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            public string Version { get; set; }

            /// <summary>
            /// Null and empty lists are encoded the same way, as no tag-2 records, and after
            /// decoding such input the property stays null rather than becoming an empty list.
            /// </summary>
            public System.Collections.Generic.List<Endpoint> Endpoints { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                if (Version != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Version);
                }
                // Each non-null Endpoint becomes its own tag-2 record, in list order. For the list
                // [a, null, b], two records are written and the null entry is dropped.
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            // The same sizeCacheId is passed on, so each Endpoint can reuse the
                            // length it cached when this message's CalculateSize ran with that id.
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // A repeated tag 1 overwrites Version, so the last occurrence
                                // wins.
                                Version = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "Version");
                            break;
                        case 2:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // The list is created only when the first tag-2 record arrives.
                                // Decoding into an instance that already has entries appends to
                                // them instead of replacing them.
                                if (Endpoints == null)
                                {
                                    Endpoints = new System.Collections.Generic.List<Endpoint>();
                                }
                                // A new Endpoint is created for every record, so list entries
                                // never share state.
                                Endpoints.Add(reader.ReadMessage<Endpoint>(new Endpoint()));
                            }
                            else
                                throw new identifier1064.identifier1065(2, "Endpoints");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                if (Version != null)
                {
                    total += SizeCalculator.GetTagSize(1) +
                             SizeCalculator.GetStringSize(Version);
                }
                // This mirrors the Serialize loop: skipping null entries in both places keeps the
                // computed size equal to the bytes written. For [a, null, b] the total is 2 ×
                // GetTagSize(2) plus the message sizes of a and b.
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(2) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// One endpoint record: two optional strings under tags 1 and 2, repeated KeyValuePair
        /// records under tag 3, and a flag under tag 4 encoded as a varint.
        /// </summary>
        public class Endpoint : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            public string Type { get; set; }

            public string Identifier { get; set; }

            /// <summary>
            /// Repeated field: each non-null element becomes a separate tag-3 record, and a null or
            /// empty list writes none.
            /// </summary>
            public System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.KeyValuePair> Configuration { get; set; }

            /// <summary>
            /// A false value is never written, and a decoded message with no tag 4 leaves this
            /// false, so both states survive a round trip.
            /// </summary>
            public bool Enabled { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                if (Type != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Type);
                }
                if (Identifier != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Identifier);
                }
                // Null elements in Configuration are skipped here and in CalculateSize alike,
                // keeping the two in agreement.
                if (Configuration != null && Configuration.Count > 0)
                {
                    foreach (var i in Configuration)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
                // Only true is written. Any false setting produces no bytes for tag 4, the same as
                // an absent field.
                if (Enabled)
                {
                    writer.WriteTag(4, WireType.Varint);
                    // The flag is written as a varint; this must match the Varint wire type in the
                    // tag on the previous line and the check in Deserialize.
                    writer.WriteBool(Enabled);
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                Type = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "Type");
                            break;
                        case 2:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                Identifier = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(2, "Identifier");
                            break;
                        case 3:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // The list is created lazily on the first tag-3 record, and
                                // further records are appended in wire order.
                                if (Configuration == null)
                                {
                                    Configuration = new System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.KeyValuePair>();
                                }
                                Configuration.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.KeyValuePair>(new PlayerIOClient.Internal.identifier117.KeyValuePair()));
                            }
                            else
                                throw new identifier1064.identifier1065(3, "Configuration");
                            break;
                        case 4:
                            // Tag 4 is only accepted as a varint. Any other wire type throws
                            // instead of being skipped.
                            if (fieldType == WireType.Varint)
                            {
                                Enabled = reader.ReadBool();
                            }
                            else
                                throw new identifier1064.identifier1065(4, "Enabled");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                if (Type != null)
                {
                    total += SizeCalculator.GetTagSize(1) +
                             SizeCalculator.GetStringSize(Type);
                }
                if (Identifier != null)
                {
                    total += SizeCalculator.GetTagSize(2) +
                             SizeCalculator.GetStringSize(Identifier);
                }
                if (Configuration != null && Configuration.Count > 0)
                {
                    foreach (var i in Configuration)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(3) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }
                // The flag adds GetTagSize(4) + GetBoolSize(true) only when true, matching
                // Serialize writing the field only in that case.
                if (Enabled)
                {
                    total += SizeCalculator.GetTagSize(4) +
                             SizeCalculator.GetBoolSize(Enabled);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// Base caller for command 213. A subclass supplies Convert to turn the ClassifyOutput into
        /// its own result type T, and sets Channel and LastVersion before calling.
        /// </summary>
        public abstract class IGetRedirectsForEnv<T>
        {
            /// <summary>
            /// Channel used for the command.
            /// </summary>
            public identifier117 Channel;

            /// <summary>
            /// Is the caller in use?
            /// </summary>
            private bool inUse;

            /// <summary>
            /// The callback used if the caller succeeds.
            /// </summary>
            private Callback<T> onSuccess;

            /// <summary>
            /// Last known version.
            /// </summary>
            public string LastVersion;

            /// <summary>
            /// Converts the decoded response into T. It is called by both Call and the async
            /// success path, so it must handle a response with a null Version or a null Endpoints
            /// list.
            /// </summary>
            public abstract T Convert(ClassifyOutput output);

            /// <summary>
            /// Sends a message to the server and wait for a result.
            /// Only one message can be sent at a time.
            /// </summary>
            /// <returns>Object describing the result.</returns>
            public T Call()
            {
                // Synchronous path: the channel call returns the decoded ClassifyOutput, which
                // goes straight through Convert. This path neither reads nor sets inUse.
                return Convert(Channel.Call<ClassifyInput, ClassifyOutput, PlayerIOError>(213, new ClassifyInput { LastVersion = LastVersion }));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // An instance that is already marked in use throws here, so only one async request
                // is outstanding per instance.
                if (inUse)
                    throw new System.Exception("Caller already in use");
                else
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // LastVersion is read when the request is built, so changing the field
                    // afterwards does not affect a request already sent.
                    Channel.Call<ClassifyInput, ClassifyOutput, PlayerIOError>(213, new ClassifyInput { LastVersion = LastVersion }, success, onError);
                }
            }

            /// <summary>
            /// Fires the success callback.
            /// </summary>
            /// <param name="output">Received data</param>
            private void success(ClassifyOutput output)
            {
                // Convert runs even when no callback is set, so any side effects in a subclass's
                // Convert still happen. The callback receives only the converted value, never the
                // raw ClassifyOutput.
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }

        /// <summary>
        /// Request body for command 216: an optional last-version string under tag 1 and repeated
        /// Endpoint records under tag 2.
        /// </summary>
        public class ClassifyForNamingInput : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            public string LastVersion { get; set; }

            public System.Collections.Generic.List<Endpoint> Endpoints { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                if (LastVersion != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(LastVersion);
                }
                // Each non-null Endpoint is written as its own length-delimited tag-2 record,
                // carrying the shared sizeCacheId into the nested encoding.
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                LastVersion = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "LastVersion");
                            break;
                        case 2:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // Endpoints stays null unless at least one tag-2 record is read;
                                // later records are appended to the same list.
                                if (Endpoints == null)
                                {
                                    Endpoints = new System.Collections.Generic.List<Endpoint>();
                                }
                                Endpoints.Add(reader.ReadMessage<Endpoint>(new Endpoint()));
                            }
                            else
                                throw new identifier1064.identifier1065(2, "Endpoints");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            /// <summary>
            /// This uses the same cache rule as the other messages: a matching id object returns
            /// the stored total, and otherwise the tag and nested sizes are summed for the non-null
            /// fields and entries only.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int total = 0;
                if (LastVersion != null)
                {
                    total += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(LastVersion);
                }
                // For two non-null endpoints the list contributes 2 × GetTagSize(2) plus each
                // endpoint's GetMessageSize for this id.
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(2) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// Response to command 216. It has the same field layout as ClassifyOutput: a version
        /// string under tag 1 and Endpoint records under tag 2.
        /// </summary>
        public class ClassifyForNamingOutput : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            public string Version { get; set; }

            public System.Collections.Generic.List<Endpoint> Endpoints { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                if (Version != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Version);
                }
                // A null or empty list writes no tag-2 records, so the field disappears from the
                // encoding entirely.
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                Version = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "Version");
                            break;
                        case 2:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // A fresh list is created only on the first tag-2 record; an
                                // instance that is decoded twice accumulates endpoints from both
                                // reads.
                                if (Endpoints == null)
                                {
                                    Endpoints = new System.Collections.Generic.List<Endpoint>();
                                }
                                Endpoints.Add(reader.ReadMessage<Endpoint>(new Endpoint()));
                            }
                            else
                                throw new identifier1064.identifier1065(2, "Endpoints");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                if (Version != null)
                {
                    total += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Version);
                }
                // Skipping null entries here must match Serialize exactly, or the length prefix
                // written for this message will not agree with its bytes.
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(2) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// Base caller for command 216. A subclass implements Convert, and callers set Channel,
        /// LastVersion and Endpoints before calling.
        /// </summary>
        public abstract class IClassifyEndpointsForNaming<T>
        {
            /// <summary>
            /// Channel used for the command.
            /// </summary>
            public identifier117 Channel;

            /// <summary>
            /// Is the caller in use?
            /// </summary>
            private bool inUse;

            /// <summary>
            /// The callback used if the caller succeeds.
            /// </summary>
            private Callback<T> onSuccess;

            /// <summary>
            /// Last known version.
            /// </summary>
            public string LastVersion;

            /// <summary>
            /// Endpoints to classify.
            /// </summary>
            public System.Collections.Generic.List<Endpoint> Endpoints;

            /// <summary>
            /// Convert the output to the correct type.
            /// </summary>
            public abstract T Convert(ClassifyForNamingOutput output);

            /// <summary>
            /// Sends a message to the server and wait for a result.
            /// Only one message can be sent at a time.
            /// </summary>
            /// <returns>Object describing the result.</returns>
            public T Call()
            {
                // Synchronous path: the decoded ClassifyForNamingOutput is converted and returned
                // directly, without consulting inUse.
                return Convert(Channel.Call<ClassifyForNamingInput, ClassifyForNamingOutput, PlayerIOError>(216, new ClassifyForNamingInput { LastVersion = LastVersion, Endpoints = Endpoints })
                    );
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse)
                    throw new System.Exception("Caller already in use");
                else
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // The Endpoints field is assigned by reference, so the request message holds
                    // the same List instance as this caller. Changing that list before the message
                    // is encoded changes what is sent.
                    Channel.Call<ClassifyForNamingInput, ClassifyForNamingOutput, PlayerIOError>(216,
                        new ClassifyForNamingInput { LastVersion = LastVersion, Endpoints = Endpoints },
                        success, onError);
                }
            }

            /// <summary>
            /// Fires the success callback.
            /// </summary>
            /// <param name="output">Received data</param>
            private void success(ClassifyForNamingOutput output)
            {
                // The response is converted first, and the callback, if one is set, receives only
                // the converted value.
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }

        /// <summary>
        /// Request body for command 219: a repeated list of NotificationEnvelope records under tag
        /// 1 and no other fields.
        /// </summary>
        public class NotificationsSendInput : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            public System.Collections.Generic.List<NotificationEnvelope> Notifications { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                // Envelopes are written in list order; null entries are dropped, and an empty list
                // produces a zero-byte message.
                if (Notifications != null && Notifications.Count > 0)
                {
                    foreach (var i in Notifications)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // The list is created lazily, so a decoded message with no tag-1
                                // records leaves Notifications null.
                                if (Notifications == null)
                                {
                                    Notifications = new System.Collections.Generic.List<NotificationEnvelope>();
                                }
                                Notifications.Add(reader.ReadMessage<NotificationEnvelope>(new NotificationEnvelope()));
                            }
                            else
                                throw new identifier1064.identifier1065(1, "Notifications");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                // Each non-null envelope adds GetTagSize(1) plus its nested size computed under
                // the same id. For three envelopes with one null, two are counted.
                if (Notifications != null && Notifications.Count > 0)
                {
                    foreach (var i in Notifications)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(1) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// One notification: a recipient string under tag 1, an endpoint-type string under tag 2,
        /// and two separate repeated KeyValuePair lists under tags 3 and 4.
        /// </summary>
        public class NotificationEnvelope : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            public string Recipient { get; set; }

            public string EndpointType { get; set; }

            /// <summary>
            /// Tag-3 records: an independent list from Data, encoded with the same element type but
            /// a different field number.
            /// </summary>
            public System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.KeyValuePair> OldKeyValueData { get; set; }

            public System.Collections.Generic.List<KeyValuePair> Data { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                if (Recipient != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Recipient);
                }
                if (EndpointType != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(EndpointType);
                }
                // The tag-3 list is written completely before the tag-4 list, so all
                // OldKeyValueData records precede all Data records in the output.
                if (OldKeyValueData != null && OldKeyValueData.Count > 0)
                {
                    foreach (var i in OldKeyValueData)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
                // Data entries go under tag 4. A null entry is skipped here and in CalculateSize
                // alike.
                if (Data != null && Data.Count > 0)
                {
                    foreach (var i in Data)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // A repeated tag 1 replaces Recipient, so only the last value read
                                // is kept.
                                Recipient = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "Recipient");
                            break;
                        case 2:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                EndpointType = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(2, "EndpointType");
                            break;
                        case 3:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // Each list is created only when its own tag first appears, so one
                                // list can be null while the other is filled.
                                if (OldKeyValueData == null)
                                {
                                    OldKeyValueData = new System.Collections.Generic.List<PlayerIOClient.Internal.identifier117.KeyValuePair>();
                                }
                                OldKeyValueData.Add(reader.ReadMessage<PlayerIOClient.Internal.identifier117.KeyValuePair>(new PlayerIOClient.Internal.identifier117.KeyValuePair()));
                            }
                            else
                                throw new identifier1064.identifier1065(3, "OldKeyValueData");
                            break;
                        case 4:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                if (Data == null)
                                {
                                    Data = new System.Collections.Generic.List<KeyValuePair>();
                                }
                                // A fresh KeyValuePair is filled for each tag-4 record.
                                Data.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                            }
                            else
                                throw new identifier1064.identifier1065(4, "Data");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                if (Recipient != null)
                {
                    total += SizeCalculator.GetTagSize(1) +
                             SizeCalculator.GetStringSize(Recipient);
                }
                if (EndpointType != null)
                {
                    total += SizeCalculator.GetTagSize(2) +
                             SizeCalculator.GetStringSize(EndpointType);
                }
                // Both repeated lists are summed in the same order and with the same null
                // filtering as Serialize, keeping the size equal to the bytes written.
                if (OldKeyValueData != null && OldKeyValueData.Count > 0)
                {
                    foreach (var i in OldKeyValueData)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(3) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }
                if (Data != null && Data.Count > 0)
                {
                    foreach (var i in Data)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(4) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// Response to command 219. It carries no fields, so it only confirms that the call
        /// completed.
        /// </summary>
        public class NotificationsSendOutput : IMessage
        {
            object cachedSizeId;
            int cachedSize;

            #region IMessage members

            /// <summary>
            /// Writes nothing, matching CalculateSize, which always returns 0.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
            }

            /// <summary>
            /// Every field that arrives is skipped, so any payload the server sends is consumed and
            /// discarded without error.
            /// </summary>
            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    reader.Skip(tag, fieldType);
                }
            }

            /// <summary>
            /// The cache check is kept for consistency with the other messages, but a cache miss
            /// also yields 0 here.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;

                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        /// <summary>
        /// Caller for command 219. It sends the Notifications list and reports completion without a
        /// result value, either synchronously or through a parameterless callback.
        /// </summary>
        public class IPostVerifyOutput
        {
            /// <summary>
            /// Channel used for the command.
            /// </summary>
            public identifier117 Channel;

            /// <summary>
            /// Is the caller in use?
            /// </summary>
            private bool inUse;

            /// <summary>
            /// The callback used if the caller succeeds.
            /// </summary>
            private Callback onSuccess;

            /// <summary>
            /// Notifications to send.
            /// </summary>
            public System.Collections.Generic.List<NotificationEnvelope> Notifications;

            /// <summary>
            /// Sends a message to the server and wait for a result.
            /// Only one message can be sent at a time.
            /// </summary>
            public void Call()
            {
                // The returned NotificationsSendOutput is discarded, since it holds no fields.
                // Errors from the synchronous call are raised by the channel itself, not handled
                // here.
                Channel.Call<NotificationsSendInput, NotificationsSendOutput, PlayerIOError>(219, new NotificationsSendInput { Notifications = Notifications });
            }

            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                // A second CallAsync on an instance already marked in use throws before any
                // request is built.
                if (inUse)
                    throw new System.Exception("Caller already in use");
                else
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // The Notifications field is passed by reference into the request, so the
                    // caller's list and the message share one List instance.
                    Channel.Call<NotificationsSendInput, NotificationsSendOutput, PlayerIOError>(219, new NotificationsSendInput { Notifications = Notifications }, success, onError);
                }
            }

            /// <summary>
            /// Fires the success callback.
            /// </summary>
            /// <param name="output">Received data</param>
            private void success(NotificationsSendOutput output)
            {
                // The empty output is ignored; a null onSuccess means completion goes unreported
                // to the caller.
                if (onSuccess != null)
                    onSuccess();
            }
        }

        /// <summary>
        /// Message with the version under tag 1, repeated NotificationsEndpointId records under tag 2, and
        /// Enabled under tag 3 as a varint.
        /// </summary>
        public class NamingEndpointsMessage : IMessage
        {
            /// <summary>
            /// Cache slot for the last sizeCacheId seen by CalculateSize, compared by reference.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            public string LastVersion { get; set; }

            /// <summary>
            /// Repeated tag-2 records of NotificationsEndpointId; null and empty lists both produce
            /// no records.
            /// </summary>
            public System.Collections.Generic.List<NotificationsEndpointId> Endpoints { get; set; }

            public bool Enabled { get; set; }

            #region IMessage members

            public void Serialize(MessageWriter writer, object sizeCacheId)
            {
                if (LastVersion != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(LastVersion);
                }
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(i, sizeCacheId);
                        }
                    }
                }
                // The flag is written only when true, as tag 3 with a varint. Deserialize leaves
                // it false when tag 3 is absent, so false round-trips without any bytes.
                if (Enabled)
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(Enabled);
                }
            }

            public void Deserialize(MessageReader reader)
            {
                int tag;
                WireType fieldType;
                while (reader.ReadHeader(out tag, out fieldType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                // A repeated tag 1 overwrites LastVersion, so the last value read
                                // wins.
                                LastVersion = reader.ReadString();
                            }
                            else
                                throw new identifier1064.identifier1065(1, "LastVersion");
                            break;
                        case 2:
                            if (fieldType == WireType.LengthDelimited)
                            {
                                if (Endpoints == null)
                                {
                                    Endpoints = new System.Collections.Generic.List<NotificationsEndpointId>();
                                }
                                // A fresh NotificationsEndpointId is filled for each tag-2 record, and the
                                // records are appended in wire order.
                                Endpoints.Add(reader.ReadMessage<NotificationsEndpointId>(new NotificationsEndpointId()));
                            }
                            else
                                throw new identifier1064.identifier1065(2, "Endpoints");
                            break;
                        case 3:
                            if (fieldType == WireType.Varint)
                            {
                                // Tag 3 must arrive as a varint; any other wire type throws
                                // identifier1064.identifier1065 carrying field number 3 and the
                                // name "Enabled".
                                Enabled = reader.ReadBool();
                            }
                            else
                                throw new identifier1064.identifier1065(3, "Enabled");
                            break;
                        default:
                            reader.Skip(tag, fieldType);
                            break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int total = 0;
                if (LastVersion != null)
                {
                    total += SizeCalculator.GetTagSize(1) +
                             SizeCalculator.GetStringSize(LastVersion);
                }
                if (Endpoints != null && Endpoints.Count > 0)
                {
                    foreach (var i in Endpoints)
                    {
                        if (i != null)
                        {
                            total += SizeCalculator.GetTagSize(2) +
                                     SizeCalculator.GetMessageSize(i, sizeCacheId);
                        }
                    }
                }
                // This adds GetTagSize(3) + GetBoolSize(true) only when Enabled is set. For a
                // message with Enabled true and nothing else, that sum is the whole size.
                if (Enabled)
                {
                    total += SizeCalculator.GetTagSize(3) +
                             SizeCalculator.GetBoolSize(Enabled);
                }

                // The total is cached for this id object; a later call with the same id returns it
                // even if the properties have changed in the meantime.
                cachedSizeId = sizeCacheId;
                cachedSize = total;
                return total;
            }

            #endregion IMessage members
        }

        public partial class NotificationsEndpointId : IMessage
        {
            /// <summary>
            /// Per-instance size cache: the id object from the last size calculation and the size
            /// computed for it, following the same reference-equality rule as the other messages.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;

            /// <summary>
            /// Two string fields identify an endpoint. These objects are created fresh for each
            /// tag-2 record when a NamingEndpointsMessage is decoded.
            /// </summary>
            public string Type { get; set; }

            public string Identifier { get; set; }
        }
    }
}
