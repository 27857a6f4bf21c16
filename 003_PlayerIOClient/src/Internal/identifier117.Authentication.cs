/*
 * Defines message types that write and read themselves as numbered tags carrying varint or
 * length-delimited values, plus two abstract call helpers that fill a request message, send it
 * through an identifier117 instance and hand the reply to a subclass's Convert. Where a type has
 * them, Serialize writes fields in ascending tag order and leaves out null, false, zero and
 * empty-list values, and CalculateSize sums the same fields under the same conditions, caching the
 * total per sizeCacheId object. Deserialize loops over headers and dispatches on the tag, skipping
 * unknown tags and throwing on a wrong wire type. AuthenticateCall builds AuthenticateArgs from
 * plain dictionaries and lists, and its reply, AuthenticateOutput, nests StartDialog entries.
 * ConnectCall follows the same request and Convert flow with ConnectArgs and ConnectOutput.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;
using PlayerIOClient.Internal;

using Converter = PlayerIOClient.Internal.identifier29;
using IMessage = PlayerIOClient.Internal.identifier1045;
using MessageReader = PlayerIOClient.Internal.identifier1069;
using MessageWriter = PlayerIOClient.Internal.identifier1071;
using SizeCalculator = PlayerIOClient.Internal.identifier1070;
using WireType = PlayerIOClient.Internal.identifier1049;
namespace PlayerIOClient.Internal {

    public abstract partial class identifier117 {

        public partial class identifier142 : IMessage {
            /// <summary>
            /// Unknown tags are skipped, so a newer server can add fields without breaking this
            /// reader. A known tag with the wrong wire type throws instead of being skipped.
            /// Code and Message are overwritten, so if a tag repeats, the last value wins.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                // Deserialize fills the current instance rather than a fresh one, so a tag absent
                // from the input leaves Code or Message at whatever value it already held.
                int tag; WireType type;
                while (reader.ReadHeader(out tag, out type)) {
                    switch (tag) {
                        default:
                            // Skip gets the wire type as well as the tag; without stepping over
                            // the value's bytes, the next ReadHeader would start in the middle of
                            // it.
                            reader.Skip(tag, type);
                            break;
                        case 1:
                            if (type == WireType.Varint) {
                                Code = reader.ReadInt32();
                            } else {
                                // The exception carries the tag and a field name; the name given
                                // here is "ErrorCode", not the property name Code, which matters
                                // to anything that matches on the string.
                                throw new identifier1064.identifier1065(1, "ErrorCode");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited) {
                                Message = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(2, "Message");
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// The cached size is returned whenever the same sizeCacheId object is passed again,
            /// even if Code or Message changed since. Use a fresh id after any change.
            /// Example: Code 5 and Message "abc" give 1+1 for field 1 and 1+1+3 for field 2, 7
            /// bytes in all.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
                int _size = 0;
                // A Code of 0 contributes no bytes, so the summary's example with Code 0 instead
                // of 5 would total 5 bytes, all from field 2.
                if (Code != 0) {
                    _size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(Code);
                }
                // An empty but non-null Message still adds its tag and string size; only null adds
                // nothing.
                if (Message != null) {
                    _size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Message);
                }
                // The id is stored only after the full sum, so an exception partway through leaves
                // the previous cache entry as it was.
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = _size;
                return _size;
            }
        }

        /// <summary>
        /// Base for a request helper: a subclass supplies Convert, and the caller sets Channel and
        /// the public fields, then runs Call or CallAsync. The fields are read when a call is made,
        /// so changing them between calls changes the next request.
        /// </summary>
        public abstract class ConnectCall<T> {
            /// <summary>
            /// Must be set before Call or CallAsync, since both dereference it directly.
            /// </summary>
            public identifier117 Channel;
            /// <summary>
            /// Only CallAsync sets this, and nothing resets it, so an instance accepts at most one
            /// CallAsync in its lifetime.
            /// </summary>
            private bool inUse = false;
            /// <summary>
            /// Held so that success, which Channel.Call receives as a plain callback, can reach the
            /// caller's handler.
            /// </summary>
            private Callback<T> onSuccess;


            /// <summary>
            /// These values are copied into a new ConnectArgs on every call; a null field is passed
            /// along as null.
            /// </summary>
            public string GameId;
            public string ConnectionId;
            public string UserId;
            public string Auth;
            public string PartnerId;
            public List<string> PlayerInsightSegments;
            public string ClientAPI;
            /// <summary>
            /// Goes through Converter.Convert before sending, so ConnectArgs receives the converted
            /// form rather than this dictionary.
            /// </summary>
            public Dictionary<string, string> ClientInfo;

            /// <summary>
            /// Turns the raw reply into the caller's result type; Call returns it, and CallAsync
            /// hands it to onSuccess.
            /// </summary>
            public abstract T Convert(ConnectOutput output);

            /// <summary>
            /// Blocking path: passes 10 and freshly built args to Channel.Call and converts what it
            /// returns. It neither checks nor sets inUse, so it can run any number of times, even
            /// after CallAsync.
            /// </summary>
            public T Call() {
                // ClientInfo is converted anew on each call, so changes to the dictionary between
                // calls show up in the next request.
                return Convert(Channel.Call<ConnectArgs, ConnectOutput, PlayerIOError>(10, new ConnectArgs() {
                    GameId = GameId,
                    ConnectionId = ConnectionId,
                    UserId = UserId,
                    Auth = Auth,
                    PartnerId = PartnerId,
                    PlayerInsightSegments = PlayerInsightSegments,
                    ClientAPI = ClientAPI,
                    ClientInfo = Converter.Convert(ClientInfo),
                }));
            }

            /// <summary>
            /// Asynchronous path: Channel.Call gets success and onError as callbacks. onError goes
            /// straight to Channel.Call, so error replies never pass through Convert.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                // A second CallAsync on the same instance throws before anything is sent, even if
                // the first one has already completed.
                if (!inUse) {
                    inUse = true;
                    // Stored before the request goes out, so it is already in place if
                    // Channel.Call invokes success before returning.
                    this.onSuccess = onSuccess;
                    // Builds the args exactly as Call does; a field added to one must be added to
                    // the other to keep both paths sending the same request.
                    Channel.Call<ConnectArgs, ConnectOutput, PlayerIOError>(10, new ConnectArgs() {
                        GameId = GameId,
                        ConnectionId = ConnectionId,
                        UserId = UserId,
                        Auth = Auth,
                        PartnerId = PartnerId,
                        PlayerInsightSegments = PlayerInsightSegments,
                        ClientAPI = ClientAPI,
                        ClientInfo = Converter.Convert(ClientInfo),
                    }, success, onError);
                } else {
                    // A plain System.Exception, not a PlayerIOError; it is thrown to the caller
                    // rather than passed to onError.
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Convert runs even when onSuccess is null, so any side effects of a subclass's
            /// Convert still happen; the result is then dropped.
            /// </summary>
            void success(ConnectOutput output) {
                T result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }


        }

        /// <summary>
        /// Request body for AuthenticateCall. Tags: 1 GameId, 2 ConnectionId, 3
        /// AuthenticationArguments, 4 PlayerInsightSegments, 5 ClientAPI, 6 ClientInfo, 7
        /// PlayCodes. All are length-delimited, and tags 3, 4, 6 and 7 repeat once per element.
        /// </summary>
        public class AuthenticateArgs : IMessage {
            /// <summary>
            /// Holds the last sizeCacheId passed to CalculateSize. It is compared with == on
            /// object, so only the very same object hits the cache; two separately boxed equal
            /// values do not.
            /// </summary>
            private object cachedSizeId = null;
            /// <summary>
            /// Total from the last computation, valid only for cachedSizeId; setting a property
            /// does not clear it.
            /// </summary>
            private int cachedSize = 0;
            public string GameId {
                get { return _GameId; }
                set { _GameId = value; }
            }
            private string _GameId = null;
            public string ConnectionId {
                get { return _ConnectionId; }
                set { _ConnectionId = value; }
            }
            private string _ConnectionId = null;
            /// <summary>
            /// Deserialize appends to the backing field directly, so a list assigned here before
            /// reading gets the decoded pairs added to its end.
            /// </summary>
            public List<KeyValuePair> AuthenticationArguments {
                get { return _AuthenticationArguments; }
                set { _AuthenticationArguments = value; }
            }
            private List<KeyValuePair> _AuthenticationArguments = null;
            public List<string> PlayerInsightSegments {
                get { return _PlayerInsightSegments; }
                set { _PlayerInsightSegments = value; }
            }
            private List<string> _PlayerInsightSegments = null;
            public string ClientAPI {
                get { return _ClientAPI; }
                set { _ClientAPI = value; }
            }
            private string _ClientAPI = null;
            public List<KeyValuePair> ClientInfo {
                get { return _ClientInfo; }
                set { _ClientInfo = value; }
            }
            private List<KeyValuePair> _ClientInfo = null;
            public List<string> PlayCodes {
                get { return _PlayCodes; }
                set { _PlayCodes = value; }
            }
            private List<string> _PlayCodes = null;
            /// <summary>
            /// CalculateSize must mirror every condition here, or its total will not equal what
            /// this method writes. The same sizeCacheId is handed on to every nested message.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if (GameId != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    // A non-null empty string is still written, so an empty GameId survives a
                    // round trip, while a null one is not sent at all.
                    writer.WriteString(GameId);
                }
                if (ConnectionId != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(ConnectionId);
                }
                // An empty list writes nothing, so after a round trip into a fresh instance
                // AuthenticationArguments comes back null, not empty.
                if (AuthenticationArguments != null && AuthenticationArguments.Count > 0) {
                    foreach (KeyValuePair Elem in AuthenticationArguments) {
                        // Null elements are dropped rather than encoded, so indices shift: [a,
                        // null, b] is written as two tag-3 entries and read back as [a, b].
                        if (Elem != null) {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(Elem, sizeCacheId);
                        }
                    }
                }
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
                    foreach (string Elem in PlayerInsightSegments) {
                        if (Elem != null) {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteString(Elem);
                        }
                    }
                }
                if (ClientAPI != null) {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }
                if (ClientInfo != null && ClientInfo.Count > 0) {
                    foreach (KeyValuePair Elem in ClientInfo) {
                        if (Elem != null) {
                            writer.WriteTag(6, WireType.LengthDelimited);
                            writer.WriteMessage(Elem, sizeCacheId);
                        }
                    }
                }
                // Example: PlayCodes ["x", "", null] gives two tag-7 entries, "x" and the empty
                // string; the null is left out.
                if (PlayCodes != null && PlayCodes.Count > 0) {
                    foreach (string Elem in PlayCodes) {
                        if (Elem != null) {
                            writer.WriteTag(7, WireType.LengthDelimited);
                            writer.WriteString(Elem);
                        }
                    }
                }
            }
            /// <summary>
            /// Fields may arrive in any order. Scalars are overwritten, but list fields are
            /// appended to, so reading the same bytes twice into one instance doubles every list.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int tag; WireType type;
                // The loop ends when ReadHeader returns false. A message without tag 1 leaves
                // GameId as it was, which is null on a fresh instance.
                while (reader.ReadHeader(out tag, out type)) {
                    switch (tag) {
                        default:
                            reader.Skip(tag, type);
                            break;
                        case 1:
                            if (type == WireType.LengthDelimited) {
                                GameId = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(1, "GameId");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited) {
                                ConnectionId = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(2, "ConnectionId");
                            }
                            break;
                        case 3:
                            if (type == WireType.LengthDelimited) {
                                // The list is created on the first element only, so with no tag-3
                                // entries AuthenticationArguments keeps its prior value.
                                if (_AuthenticationArguments == null) _AuthenticationArguments = new List<KeyValuePair>();
                                // Each tag-3 entry is decoded into a new KeyValuePair, so no two
                                // elements share an instance.
                                _AuthenticationArguments.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                            } else {
                                throw new identifier1064.identifier1065(3, "AuthenticationArguments");
                            }
                            break;
                        case 4:
                            if (type == WireType.LengthDelimited) {
                                if (_PlayerInsightSegments == null) _PlayerInsightSegments = new List<string>();
                                _PlayerInsightSegments.Add(reader.ReadString());
                            } else {
                                throw new identifier1064.identifier1065(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (type == WireType.LengthDelimited) {
                                ClientAPI = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (type == WireType.LengthDelimited) {
                                if (_ClientInfo == null) _ClientInfo = new List<KeyValuePair>();
                                _ClientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                            } else {
                                throw new identifier1064.identifier1065(6, "ClientInfo");
                            }
                            break;
                        case 7:
                            if (type == WireType.LengthDelimited) {
                                if (_PlayCodes == null) _PlayCodes = new List<string>();
                                _PlayCodes.Add(reader.ReadString());
                            } else {
                                throw new identifier1064.identifier1065(7, "PlayCodes");
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// A repeated field adds one tag per non-null element: three PlayCodes cost three tag-7
            /// sizes plus their three string sizes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // On a hit the stored total is returned without reading any property.
                if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
                int _size = 0;
                if (GameId != null) {
                    _size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
                }
                if (ConnectionId != null) {
                    _size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(ConnectionId);
                }
                if (AuthenticationArguments != null && AuthenticationArguments.Count > 0) {
                    foreach (KeyValuePair Elem in AuthenticationArguments) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(Elem, sizeCacheId);
                        }
                    }
                }
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
                    foreach (string Elem in PlayerInsightSegments) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(Elem);
                        }
                    }
                }
                if (ClientAPI != null) {
                    _size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(ClientAPI);
                }
                if (ClientInfo != null && ClientInfo.Count > 0) {
                    foreach (KeyValuePair Elem in ClientInfo) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(Elem, sizeCacheId);
                        }
                    }
                }
                if (PlayCodes != null && PlayCodes.Count > 0) {
                    foreach (string Elem in PlayCodes) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetStringSize(Elem);
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = _size;
                return _size;
            }
        }

        /// <summary>
        /// Reply to AuthenticateCall, passed to the subclass's Convert. Tags 1 to 12: the booleans
        /// at 3, 7 and 10 and the int at 12 are varints, tags 5 and 6 hold nested messages, and the
        /// rest are strings, with 8 and 11 repeated.
        /// </summary>
        public class AuthenticateOutput : IMessage {
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public string Token {
                get { return _Token; }
                set { _Token = value; }
            }
            private string _Token = null;
            public string UserId {
                get { return _UserId; }
                set { _UserId = value; }
            }
            private string _UserId = null;
            /// <summary>
            /// False is the default and is never written, so a reader cannot tell a false that was
            /// sent from one that was left out.
            /// </summary>
            public bool ShowBranding {
                get { return _ShowBranding; }
                set { _ShowBranding = value; }
            }
            private bool _ShowBranding = false;
            public string GameFSRedirectMap {
                get { return _GameFSRedirectMap; }
                set { _GameFSRedirectMap = value; }
            }
            private string _GameFSRedirectMap = null;
            /// <summary>
            /// Null means tag 5 is not written, and after reading it means no tag-5 entry arrived,
            /// if the instance started fresh.
            /// </summary>
            public PlayerInsightState PlayerInsightState {
                get { return _PlayerInsightState; }
                set { _PlayerInsightState = value; }
            }
            private PlayerInsightState _PlayerInsightState = null;
            public List<StartDialog> StartDialogs {
                get { return _StartDialogs; }
                set { _StartDialogs = value; }
            }
            private List<StartDialog> _StartDialogs = null;
            public bool IsSocialNetworkUser {
                get { return _IsSocialNetworkUser; }
                set { _IsSocialNetworkUser = value; }
            }
            private bool _IsSocialNetworkUser = false;
            public List<string> NewPlayCodes {
                get { return _NewPlayCodes; }
                set { _NewPlayCodes = value; }
            }
            private List<string> _NewPlayCodes = null;
            public string NotificationClickPayload {
                get { return _NotificationClickPayload; }
                set { _NotificationClickPayload = value; }
            }
            private string _NotificationClickPayload = null;
            public bool IsInstalledByYahoo {
                get { return _IsInstalledByYahoo; }
                set { _IsInstalledByYahoo = value; }
            }
            private bool _IsInstalledByYahoo = false;
            public List<string> ApiEndPoints {
                get { return _ApiEndPoints; }
                set { _ApiEndPoints = value; }
            }
            private List<string> _ApiEndPoints = null;
            /// <summary>
            /// Zero is not written; any other value, negatives included, goes out as a varint under
            /// tag 12.
            /// </summary>
            public int ApiSecurity {
                get { return _ApiSecurity; }
                set { _ApiSecurity = value; }
            }
            private int _ApiSecurity = 0;
            /// <summary>
            /// Follows the same write rules as AuthenticateArgs: ascending tags, defaults left out,
            /// null list elements dropped.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if (Token != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Token);
                }
                if (UserId != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }
                if (ShowBranding) {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(ShowBranding);
                }
                if (GameFSRedirectMap != null) {
                    writer.WriteTag(4, WireType.LengthDelimited);
                    writer.WriteString(GameFSRedirectMap);
                }
                if (PlayerInsightState != null) {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteMessage(PlayerInsightState, sizeCacheId);
                }
                // Each non-null StartDialog becomes its own tag-6 entry, serialized with the same
                // sizeCacheId as this message.
                if (StartDialogs != null && StartDialogs.Count > 0) {
                    foreach (StartDialog Elem in StartDialogs) {
                        if (Elem != null) {
                            writer.WriteTag(6, WireType.LengthDelimited);
                            writer.WriteMessage(Elem, sizeCacheId);
                        }
                    }
                }
                if (IsSocialNetworkUser) {
                    writer.WriteTag(7, WireType.Varint);
                    writer.WriteBool(IsSocialNetworkUser);
                }
                // One tag-8 entry per non-null code: ["p1", "p2"] gives two entries that are read
                // back in that order.
                if (NewPlayCodes != null && NewPlayCodes.Count > 0) {
                    foreach (string Elem in NewPlayCodes) {
                        if (Elem != null) {
                            writer.WriteTag(8, WireType.LengthDelimited);
                            writer.WriteString(Elem);
                        }
                    }
                }
                if (NotificationClickPayload != null) {
                    writer.WriteTag(9, WireType.LengthDelimited);
                    writer.WriteString(NotificationClickPayload);
                }
                if (IsInstalledByYahoo) {
                    writer.WriteTag(10, WireType.Varint);
                    writer.WriteBool(IsInstalledByYahoo);
                }
                if (ApiEndPoints != null && ApiEndPoints.Count > 0) {
                    foreach (string Elem in ApiEndPoints) {
                        if (Elem != null) {
                            writer.WriteTag(11, WireType.LengthDelimited);
                            writer.WriteString(Elem);
                        }
                    }
                }
                // Example: ApiSecurity 0 writes nothing, and a fresh reader leaves it at 0 anyway,
                // so the value still survives the round trip.
                if (ApiSecurity != 0) {
                    writer.WriteTag(12, WireType.Varint);
                    writer.WriteInt32(ApiSecurity);
                }
            }
            /// <summary>
            /// Any tag outside 1 to 12 is skipped. A known tag with a mismatched wire type throws,
            /// for example tag 3 arriving length-delimited.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int tag; WireType type;
                while (reader.ReadHeader(out tag, out type)) {
                    switch (tag) {
                        default:
                            reader.Skip(tag, type);
                            break;
                        case 1:
                            if (type == WireType.LengthDelimited) {
                                Token = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(1, "Token");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited) {
                                UserId = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(2, "UserId");
                            }
                            break;
                        case 3:
                            if (type == WireType.Varint) {
                                ShowBranding = reader.ReadBool();
                            } else {
                                throw new identifier1064.identifier1065(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (type == WireType.LengthDelimited) {
                                GameFSRedirectMap = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (type == WireType.LengthDelimited) {
                                // A second tag-5 entry replaces the first decoded state entirely;
                                // the two are not merged.
                                PlayerInsightState = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
                            } else {
                                throw new identifier1064.identifier1065(5, "PlayerInsightState");
                            }
                            break;
                        case 6:
                            if (type == WireType.LengthDelimited) {
                                // Dialogs are appended in arrival order, so the list follows the
                                // order of tag-6 entries in the input.
                                if (_StartDialogs == null) _StartDialogs = new List<StartDialog>();
                                _StartDialogs.Add(reader.ReadMessage<StartDialog>(new StartDialog()));
                            } else {
                                throw new identifier1064.identifier1065(6, "StartDialogs");
                            }
                            break;
                        case 7:
                            if (type == WireType.Varint) {
                                IsSocialNetworkUser = reader.ReadBool();
                            } else {
                                throw new identifier1064.identifier1065(7, "IsSocialNetworkUser");
                            }
                            break;
                        case 8:
                            if (type == WireType.LengthDelimited) {
                                if (_NewPlayCodes == null) _NewPlayCodes = new List<string>();
                                _NewPlayCodes.Add(reader.ReadString());
                            } else {
                                throw new identifier1064.identifier1065(8, "NewPlayCodes");
                            }
                            break;
                        case 9:
                            if (type == WireType.LengthDelimited) {
                                NotificationClickPayload = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(9, "NotificationClickPayload");
                            }
                            break;
                        case 10:
                            if (type == WireType.Varint) {
                                IsInstalledByYahoo = reader.ReadBool();
                            } else {
                                throw new identifier1064.identifier1065(10, "IsInstalledByYahoo");
                            }
                            break;
                        case 11:
                            if (type == WireType.LengthDelimited) {
                                if (_ApiEndPoints == null) _ApiEndPoints = new List<string>();
                                _ApiEndPoints.Add(reader.ReadString());
                            } else {
                                throw new identifier1064.identifier1065(11, "ApiEndPoints");
                            }
                            break;
                        case 12:
                            if (type == WireType.Varint) {
                                ApiSecurity = reader.ReadInt32();
                            } else {
                                throw new identifier1064.identifier1065(12, "ApiSecurity");
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// Example: Token set, ShowBranding true and everything else default gives tag 1 plus
            /// Token's string size plus tag 3 plus one bool size, and nothing more.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
                int _size = 0;
                if (Token != null) {
                    _size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Token);
                }
                if (UserId != null) {
                    _size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UserId);
                }
                if (ShowBranding != false) {
                    _size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(ShowBranding);
                }
                if (GameFSRedirectMap != null) {
                    _size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(GameFSRedirectMap);
                }
                if (PlayerInsightState != null) {
                    _size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
                }
                if (StartDialogs != null && StartDialogs.Count > 0) {
                    foreach (StartDialog Elem in StartDialogs) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(Elem, sizeCacheId);
                        }
                    }
                }
                if (IsSocialNetworkUser != false) {
                    _size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetBoolSize(IsSocialNetworkUser);
                }
                if (NewPlayCodes != null && NewPlayCodes.Count > 0) {
                    foreach (string Elem in NewPlayCodes) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetStringSize(Elem);
                        }
                    }
                }
                if (NotificationClickPayload != null) {
                    _size += SizeCalculator.GetTagSize(9) + SizeCalculator.GetStringSize(NotificationClickPayload);
                }
                if (IsInstalledByYahoo != false) {
                    _size += SizeCalculator.GetTagSize(10) + SizeCalculator.GetBoolSize(IsInstalledByYahoo);
                }
                if (ApiEndPoints != null && ApiEndPoints.Count > 0) {
                    foreach (string Elem in ApiEndPoints) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(11) + SizeCalculator.GetStringSize(Elem);
                        }
                    }
                }
                if (ApiSecurity != 0) {
                    _size += SizeCalculator.GetTagSize(12) + SizeCalculator.GetInt32Size(ApiSecurity);
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = _size;
                return _size;
            }
        }

        /// <summary>
        /// Nested in AuthenticateOutput under tag 6: a Name at tag 1 and repeated KeyValuePair
        /// Arguments at tag 2.
        /// </summary>
        public class StartDialog : IMessage {
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public string Name {
                get { return _Name; }
                set { _Name = value; }
            }
            private string _Name = null;
            public List<KeyValuePair> Arguments {
                get { return _Arguments; }
                set { _Arguments = value; }
            }
            private List<KeyValuePair> _Arguments = null;
            /// <summary>
            /// A null Name with two non-null arguments writes just two tag-2 entries.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if (Name != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Name);
                }
                if (Arguments != null && Arguments.Count > 0) {
                    foreach (KeyValuePair Elem in Arguments) {
                        if (Elem != null) {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(Elem, sizeCacheId);
                        }
                    }
                }
            }
            /// <summary>
            /// Name is replaced on each tag-1 entry, while Arguments grow across tag-2 entries and
            /// across repeated calls on the same instance.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int tag; WireType type;
                while (reader.ReadHeader(out tag, out type)) {
                    switch (tag) {
                        default:
                            reader.Skip(tag, type);
                            break;
                        case 1:
                            if (type == WireType.LengthDelimited) {
                                Name = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(1, "Name");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited) {
                                if (_Arguments == null) _Arguments = new List<KeyValuePair>();
                                _Arguments.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                            } else {
                                throw new identifier1064.identifier1065(2, "Arguments");
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// Each argument adds its own tag size, matching the one tag per element that Serialize
            /// writes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
                int _size = 0;
                if (Name != null) {
                    _size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Name);
                }
                if (Arguments != null && Arguments.Count > 0) {
                    foreach (KeyValuePair Elem in Arguments) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(Elem, sizeCacheId);
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = _size;
                return _size;
            }
        }

        /// <summary>
        /// Same shape as ConnectCall, but it builds AuthenticateArgs and passes 13 to Channel.Call.
        /// The two dictionaries go through Converter.Convert to become pair lists, while the string
        /// lists are passed as they are.
        /// </summary>
        public abstract class AuthenticateCall<T> {
            public identifier117 Channel;
            private bool inUse = false;
            private Callback<T> onSuccess;


            public string GameId;
            public string ConnectionId;
            /// <summary>
            /// A dictionary holds each key once, so duplicate keys cannot reach the request from
            /// here, even though tag 3 may repeat on the wire.
            /// </summary>
            public Dictionary<string, string> AuthenticationArguments;
            public List<string> PlayerInsightSegments;
            public string ClientAPI;
            public Dictionary<string, string> ClientInfo;
            /// <summary>
            /// The list reference is handed to AuthenticateArgs as is, so the request shares this
            /// list rather than holding a copy.
            /// </summary>
            public List<string> PlayCodes;

            public abstract T Convert(AuthenticateOutput output);

            /// <summary>
            /// Each call builds a new AuthenticateArgs, so its size cache starts empty every time.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(13, new AuthenticateArgs() {
                    GameId = GameId,
                    ConnectionId = ConnectionId,
                    AuthenticationArguments = Converter.Convert(AuthenticationArguments),
                    PlayerInsightSegments = PlayerInsightSegments,
                    ClientAPI = ClientAPI,
                    ClientInfo = Converter.Convert(ClientInfo),
                    PlayCodes = PlayCodes,
                }));
            }

            /// <summary>
            /// The once-only guard works as in ConnectCall: this instance's inUse is set here and
            /// never cleared.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(13, new AuthenticateArgs() {
                        GameId = GameId,
                        ConnectionId = ConnectionId,
                        AuthenticationArguments = Converter.Convert(AuthenticationArguments),
                        PlayerInsightSegments = PlayerInsightSegments,
                        ClientAPI = ClientAPI,
                        ClientInfo = Converter.Convert(ClientInfo),
                        PlayCodes = PlayCodes,
                    }, success, onError);
                } else {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Runs for successful replies only; onError is handed to Channel.Call directly and
            /// never passes through here.
            /// </summary>
            void success(AuthenticateOutput output) {
                T result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }


        }

        public partial class DialogNotice : IMessage {
            /// <summary>
            /// DialogNotice's fields and Serialize sit in this part, and the second part's
            /// Deserialize and CalculateSize use them. Tags: 1 Name, 2 Title, 3 Blocking, 4
            /// Arguments, 5 Dismissable.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public string Name {
                get { return _Name; }
                set { _Name = value; }
            }
            private string _Name = null;
            public string Title {
                get { return _Title; }
                set { _Title = value; }
            }
            private string _Title = null;
            public bool Blocking {
                get { return _Blocking; }
                set { _Blocking = value; }
            }
            private bool _Blocking = false;
            public List<KeyValuePair> Arguments {
                get { return _Arguments; }
                set { _Arguments = value; }
            }
            private List<KeyValuePair> _Arguments = null;
            public bool Dismissable {
                get { return _Dismissable; }
                set { _Dismissable = value; }
            }
            private bool _Dismissable = false;
            /// <summary>
            /// Booleans are written only when true, so Blocking false with Dismissable true writes
            /// tag 5 and no tag 3.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if (Name != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Name);
                }
                if (Title != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Title);
                }
                if (Blocking != false) {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(Blocking);
                }
                if (Arguments != null && Arguments.Count > 0) {
                    foreach (KeyValuePair Elem in Arguments) {
                        if (Elem != null) {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(Elem, sizeCacheId);
                        }
                    }
                }
                if (Dismissable != false) {
                    writer.WriteTag(5, WireType.Varint);
                    writer.WriteBool(Dismissable);
                }
            }
        }

        public partial class DialogNotice {
            /// <summary>
            /// As with the other readers, an instance reused for a second read keeps its old
            /// Arguments and adds the new ones after them.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int tag; WireType type;
                while (reader.ReadHeader(out tag, out type)) {
                    switch (tag) {
                        default:
                            reader.Skip(tag, type);
                            break;
                        case 1:
                            if (type == WireType.LengthDelimited) {
                                Name = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(1, "Name");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited) {
                                Title = reader.ReadString();
                            } else {
                                throw new identifier1064.identifier1065(2, "Title");
                            }
                            break;
                        case 3:
                            if (type == WireType.Varint) {
                                Blocking = reader.ReadBool();
                            } else {
                                throw new identifier1064.identifier1065(3, "Blocking");
                            }
                            break;
                        case 4:
                            if (type == WireType.LengthDelimited) {
                                if (_Arguments == null) _Arguments = new List<KeyValuePair>();
                                _Arguments.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                            } else {
                                throw new identifier1064.identifier1065(4, "Arguments");
                            }
                            break;
                        case 5:
                            if (type == WireType.Varint) {
                                Dismissable = reader.ReadBool();
                            } else {
                                throw new identifier1064.identifier1065(5, "Dismissable");
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// Booleans count only when true, mirroring Serialize: Blocking true and Dismissable
            /// true each add a tag size plus a bool size.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
                int _size = 0;
                if (Name != null) {
                    _size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Name);
                }
                if (Title != null) {
                    _size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Title);
                }
                if (Blocking != false) {
                    _size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(Blocking);
                }
                if (Arguments != null && Arguments.Count > 0) {
                    foreach (KeyValuePair Elem in Arguments) {
                        if (Elem != null) {
                            _size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(Elem, sizeCacheId);
                        }
                    }
                }
                if (Dismissable != false) {
                    _size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetBoolSize(Dismissable);
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = _size;
                return _size;
            }
        }

    }

}
