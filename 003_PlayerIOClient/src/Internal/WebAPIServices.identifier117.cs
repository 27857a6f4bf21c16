/*
 * Wraps numbered remote API methods and defines the messages they use. Each API method comes in
 * two overloads: a blocking one that returns the decoded reply (or one field of it), and a
 * callback one that builds the same arguments and hands success and error callbacks to Call. Each
 * pair passes its argument message and numeric method id to Call. GetError turns an error stream
 * into a PlayerIOError or PlayerIORegistrationError, chosen by the type parameter. The nested
 * message classes write, read and measure themselves as numbered tagged fields. CalculateSize
 * caches its result per sizeCacheId object, and Serialize and CalculateSize pass that same key
 * down to nested messages.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {

  public abstract partial class identifier117
  {
    /// <summary>
    /// Copies all fourteen parameters into an identifier688 and sends it under method id 504. The
    /// decoded identifier703 from Call is returned unchanged, not unwrapped.
    /// </summary>
    public identifier703 JoinCluster(string clusterAccessKey, bool isDevelopmentServer, List<int> ports, string machineName, string version, string machineId, string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed) {
      return Call<identifier688, identifier703, PlayerIOError>(504, new identifier688 { identifier689 = clusterAccessKey, identifier690 = isDevelopmentServer, identifier691 = ports, identifier692 = machineName, identifier693 = version, identifier694 = machineId, identifier695 = os, identifier696 = cpu, identifier697 = cpuCores, identifier698 = cpuLogicalCores, identifier699 = cpuAddressWidth, identifier700 = cpuMaxClockSpeed, identifier701 = ramMegabytes, identifier702 = ramSpeed });
    }

    /// <summary>
    /// Callback form of the 504 call. It builds the same identifier688 as the blocking overload, so
    /// the two must change together if a field is added.
    /// </summary>
    public void JoinCluster(string clusterAccessKey, bool isDevelopmentServer, List<int> ports, string machineName, string version, string machineId, string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed, Callback<identifier703> onSuccess, Callback<PlayerIOError> onError) {
      identifier688 args = new identifier688 { identifier689 = clusterAccessKey, identifier690 = isDevelopmentServer, identifier691 = ports, identifier692 = machineName, identifier693 = version, identifier694 = machineId, identifier695 = os, identifier696 = cpu, identifier697 = cpuCores, identifier698 = cpuLogicalCores, identifier699 = cpuAddressWidth, identifier700 = cpuMaxClockSpeed, identifier701 = ramMegabytes, identifier702 = ramSpeed };
      // A null onSuccess is passed on as null instead of being wrapped, because a lambda that
      // calls a null delegate would throw a NullReferenceException when Call invoked it.
      Call<identifier688, identifier703, PlayerIOError>(504, args, onSuccess == null ? null : new Callback<identifier703>(result => onSuccess(result)), onError);
    }

    /// <summary>
    /// Sends seventeen values under method id 510, with the room and resource lists placed into the
    /// message by reference. serverUnixTimeUtc is the only long and goes into identifier739.
    /// </summary>
    public identifier763 ServerHeartbeat(string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int availableMemory, int freeMemory, List<identifier740> runningRooms, List<identifier746> usedResources, uint apiRequests, uint apiRequestsError, uint apiRequestsFailed, uint apiRequestsExecuting, uint apiRequestsQueued, uint apiRequestsTime, long serverUnixTimeUtc) {
      return Call<identifier722, identifier763, PlayerIOError>(510, new identifier722 { identifier723 = serverId, identifier724 = appDomains, identifier725 = serverTypes, identifier726 = machineCPU, identifier727 = processCPU, identifier728 = memoryUsage, identifier729 = availableMemory, identifier730 = freeMemory, identifier731 = runningRooms, identifier732 = usedResources, identifier733 = apiRequests, identifier734 = apiRequestsError, identifier735 = apiRequestsFailed, identifier736 = apiRequestsExecuting, identifier737 = apiRequestsQueued, identifier738 = apiRequestsTime, identifier739 = serverUnixTimeUtc });
    }

    /// <summary>
    /// Callback form of the 510 call. Its initializer mirrors the blocking overload field for
    /// field, so keep the two in the same order when editing.
    /// </summary>
    public void ServerHeartbeat(string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int availableMemory, int freeMemory, List<identifier740> runningRooms, List<identifier746> usedResources, uint apiRequests, uint apiRequestsError, uint apiRequestsFailed, uint apiRequestsExecuting, uint apiRequestsQueued, uint apiRequestsTime, long serverUnixTimeUtc, Callback<identifier763> onSuccess, Callback<PlayerIOError> onError) {
      identifier722 args = new identifier722 { identifier723 = serverId, identifier724 = appDomains, identifier725 = serverTypes, identifier726 = machineCPU, identifier727 = processCPU, identifier728 = memoryUsage, identifier729 = availableMemory, identifier730 = freeMemory, identifier731 = runningRooms, identifier732 = usedResources, identifier733 = apiRequests, identifier734 = apiRequestsError, identifier735 = apiRequestsFailed, identifier736 = apiRequestsExecuting, identifier737 = apiRequestsQueued, identifier738 = apiRequestsTime, identifier739 = serverUnixTimeUtc };
      // The wrapper forwards the identifier763 reply as is. onError goes to Call untouched,
      // whether null or not.
      Call<identifier722, identifier763, PlayerIOError>(510, args, onSuccess == null ? null : new Callback<identifier763>(result => onSuccess(result)), onError);
    }

    /// <summary>
    /// Method id 513 takes three strings. The caller gets only the identifier772 list from the
    /// identifier771 reply, not the reply itself.
    /// </summary>
    public List<string> GetGameAssemblyUrl(string clusterAccessKey, string gameCodeId, string machineId) {
      identifier771 result = Call<identifier767, identifier771, PlayerIOError>(513, new identifier767 { identifier768 = clusterAccessKey, identifier769 = gameCodeId, identifier770 = machineId });
      return result.identifier772;
    }

    public void GetGameAssemblyUrl(string clusterAccessKey, string gameCodeId, string machineId, Callback<List<string>> onSuccess, Callback<PlayerIOError> onError) {
      identifier767 args = new identifier767 { identifier768 = clusterAccessKey, identifier769 = gameCodeId, identifier770 = machineId };
      // The success wrapper unwraps identifier772 before invoking onSuccess, so both overloads
      // hand the caller the same List<string> shape.
      Call<identifier767, identifier771, PlayerIOError>(513, args, onSuccess == null ? null : new Callback<identifier771>(result => onSuccess(result.identifier772)), onError);
    }

    /// <summary>
    /// Method id 524. The username and password strings are placed in identifier774 exactly as
    /// given, and the whole identifier777 reply is returned.
    /// </summary>
    public identifier777 DevServerLogin(string username, string password) {
      return Call<identifier774, identifier777, PlayerIOError>(524, new identifier774 { identifier775 = username, identifier776 = password });
    }

    /// <summary>
    /// Callback form of 524. The null check on onSuccess works the same way as in the other
    /// callback overloads.
    /// </summary>
    public void DevServerLogin(string username, string password, Callback<identifier777> onSuccess, Callback<PlayerIOError> onError) {
      identifier774 args = new identifier774 { identifier775 = username, identifier776 = password };
      Call<identifier774, identifier777, PlayerIOError>(524, args, onSuccess == null ? null : new Callback<identifier777>(result => onSuccess(result)), onError);
    }

    /// <summary>
    /// Method id 533 sends an identifier781 with no fields set, and only the identifier783 string
    /// is returned from the reply.
    /// </summary>
    public string WebserviceOnlineTest() {
      identifier782 result = Call<identifier781, identifier782, PlayerIOError>(533, new identifier781());
      return result.identifier783;
    }

    /// <summary>
    /// Callback form of 533. It unwraps identifier783 inside the wrapper, so onSuccess receives a
    /// string rather than the reply message.
    /// </summary>
    public void WebserviceOnlineTest(Callback<string> onSuccess, Callback<PlayerIOError> onError) {
      Call<identifier781, identifier782, PlayerIOError>(533, new identifier781(), onSuccess == null ? null : new Callback<identifier782>(result => onSuccess(result.identifier783)), onError);
    }

    /// <summary>
    /// Method id 540 sends one machineId string and returns just the identifier788 integer list
    /// from the reply.
    /// </summary>
    public List<int> GetServerInfo(string machineId) {
      identifier787 result = Call<identifier785, identifier787, PlayerIOError>(540, new identifier785 { identifier786 = machineId });
      return result.identifier788;
    }

    /// <summary>
    /// Callback form of 540. onSuccess receives the List&lt;int&gt; taken from identifier788.
    /// </summary>
    public void GetServerInfo(string machineId, Callback<List<int>> onSuccess, Callback<PlayerIOError> onError) {
      identifier785 args = new identifier785 { identifier786 = machineId };
      Call<identifier785, identifier787, PlayerIOError>(540, args, onSuccess == null ? null : new Callback<identifier787>(result => onSuccess(result.identifier788)), onError);
    }

    /// <summary>
    /// Method id 601 sends an empty identifier790 and returns the whole identifier791 reply.
    /// </summary>
    public identifier791 SocialRefresh() {
      return Call<identifier790, identifier791, PlayerIOError>(601, new identifier790());
    }

    public void SocialRefresh(Callback<identifier791> onSuccess, Callback<PlayerIOError> onError) {
      Call<identifier790, identifier791, PlayerIOError>(601, new identifier790(), onSuccess == null ? null : new Callback<identifier791>(result => onSuccess(result)), onError);
    }

    /// <summary>
    /// Method id 604. The userIds list goes into identifier803 as the same list object, and the
    /// identifier805 list of identifier795 entries is returned.
    /// </summary>
    public List<identifier795> SocialLoadProfiles(List<string> userIds) {
      identifier804 result = Call<identifier802, identifier804, PlayerIOError>(604, new identifier802 { identifier803 = userIds });
      return result.identifier805;
    }

    /// <summary>
    /// Callback form of 604. The wrapper passes identifier805 to onSuccess, matching what the
    /// blocking overload returns.
    /// </summary>
    public void SocialLoadProfiles(List<string> userIds, Callback<List<identifier795>> onSuccess, Callback<PlayerIOError> onError) {
      identifier802 args = new identifier802 { identifier803 = userIds };
      Call<identifier802, identifier804, PlayerIOError>(604, args, onSuccess == null ? null : new Callback<identifier804>(result => onSuccess(result.identifier805)), onError);
    }

    /// <summary>
    /// Backing store for the internal Token property. It is separate from the token field inside
    /// ConnectOutput, which has its own public setter.
    /// </summary>
    private string token;

    /// <summary>
    /// Read by code inside the assembly; the private setter means only this class changes the
    /// stored value.
    /// </summary>
    internal string Token {
      get { return token; }
      private set { token = value; }
    }

    /// <summary>
    /// Chooses a decoder by exact type equality, so a subclass of either error type matches neither
    /// branch and reaches the fallback. The result is produced with an as cast to E.
    /// </summary>
    public static E GetError<E>(System.IO.Stream errorStream) where E : Exception {
      if (typeof(E) == typeof(PlayerIOError)) {
        identifier142 error = identifier1072.Deserialize<identifier142>(errorStream);
        // The int Code is cast straight to ErrorCode; in C# an enum cast accepts any int, even one
        // with no named member, so unknown codes pass through unchanged.
        return new PlayerIOError((ErrorCode)error.Code, error.Message) as E;
      }
      if (typeof(E) == typeof(PlayerIORegistrationError)) {
        identifier617 error = identifier1072.Deserialize<identifier617>(errorStream);
        // The six decoded fields, starting with identifier618 as the ErrorCode, are passed to the
        // PlayerIORegistrationError constructor in declaration order.
        return new PlayerIORegistrationError((ErrorCode)error.identifier618, error.identifier619, error.identifier620, error.identifier621, error.identifier622, error.identifier623) as E;
      }
      // When E is exactly Exception, the caller gets this message. For any other E, the as cast
      // yields null.
      return new Exception("Unexpected error type: " + typeof(E)) as E;
    }

    /// <summary>
    /// Request message with fields 1 to 8. Fields 6 and 8 are repeated, one tag per element, and
    /// all the others are single strings.
    /// </summary>
    public class ConnectArgs : identifier1045
    {
      /// <summary>
      /// Memo of the last CalculateSize call, keyed by reference identity of the sizeCacheId
      /// object. The setters never reset it, so after changing any property a caller must use a new
      /// key object or it gets the old size.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      private string gameId;
      private string connectionId;
      private string userId;
      private string auth;
      private string partnerId;
      private List<string> playerInsightSegments;
      private string clientAPI;
      private List<KeyValuePair> clientInfo;

      public string GameId {
        get { return gameId; }
        set { gameId = value; }
      }

      public string ConnectionId {
        get { return connectionId; }
        set { connectionId = value; }
      }

      public string UserId {
        get { return userId; }
        set { userId = value; }
      }

      public string Auth {
        get { return auth; }
        set { auth = value; }
      }

      public string PartnerId {
        get { return partnerId; }
        set { partnerId = value; }
      }

      public List<string> PlayerInsightSegments {
        get { return playerInsightSegments; }
        set { playerInsightSegments = value; }
      }

      public string ClientAPI {
        get { return clientAPI; }
        set { clientAPI = value; }
      }

      public List<KeyValuePair> ClientInfo {
        get { return clientInfo; }
        set { clientInfo = value; }
      }

      /// <summary>
      /// Writes fields in tag order 1 to 8 and skips any null string. The conditions here must
      /// match CalculateSize exactly, or the computed length will disagree with the bytes written.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (GameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(GameId);
        }
        if (ConnectionId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(ConnectionId);
        }
        if (UserId != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(UserId);
        }
        if (Auth != null) {
          writer.WriteTag(4, identifier1049.LengthDelimited);
          writer.WriteString(Auth);
        }
        if (PartnerId != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(PartnerId);
        }
        // Each non-null segment is written under its own tag 6. Null entries are dropped, and an
        // empty list writes nothing, so after a round trip an empty list comes back as null.
        if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
          foreach (string element in PlayerInsightSegments) {
            if (element != null) {
              writer.WriteTag(6, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
        if (ClientAPI != null) {
          writer.WriteTag(7, identifier1049.LengthDelimited);
          writer.WriteString(ClientAPI);
        }
        // Each non-null KeyValuePair is written as a nested message under tag 8, with the same
        // sizeCacheId so its cached size is reused.
        if (ClientInfo != null && ClientInfo.Count > 0) {
          foreach (KeyValuePair element in ClientInfo) {
            if (element != null) {
              writer.WriteTag(8, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Reads headers until ReadHeader returns false. A known field number with the wrong wire
      /// type throws identifier1065 with that number and name. Unknown numbers are skipped, and a
      /// repeated single field keeps the last value read.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                GameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                ConnectionId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "ConnectionId");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                UserId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "UserId");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                Auth = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(4, "Auth");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                PartnerId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "PartnerId");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                // The list is created only when the first tag 6 arrives. Reading into an instance
                // that already holds segments appends to them instead of replacing them.
                if (PlayerInsightSegments == null) {
                  PlayerInsightSegments = new List<string>();
                }
                PlayerInsightSegments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(6, "PlayerInsightSegments");
              }
              break;
            case 7:
              if (fieldType == identifier1049.LengthDelimited) {
                ClientAPI = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(7, "ClientAPI");
              }
              break;
            case 8:
              if (fieldType == identifier1049.LengthDelimited) {
                if (ClientInfo == null) {
                  ClientInfo = new List<KeyValuePair>();
                }
                // A fresh KeyValuePair is handed to ReadMessage for each tag 8, so every entry is
                // a separate object.
                ClientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(8, "ClientInfo");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Adds tag size plus value size for each field Serialize would write. For example, with only
      /// GameId and UserId set, the result is
      /// GetTagSize(1)+GetStringSize(GameId)+GetTagSize(3)+GetStringSize(UserId). On a new instance
      /// cachedSizeId is null, so a null key matches at once and returns 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (GameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(GameId);
        }
        if (ConnectionId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(ConnectionId);
        }
        if (UserId != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(UserId);
        }
        if (Auth != null) {
          size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(Auth);
        }
        if (PartnerId != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(PartnerId);
        }
        if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
          foreach (string element in PlayerInsightSegments) {
            if (element != null) {
              size += identifier1070.GetTagSize(6) + identifier1070.GetStringSize(element);
            }
          }
        }
        if (ClientAPI != null) {
          size += identifier1070.GetTagSize(7) + identifier1070.GetStringSize(ClientAPI);
        }
        if (ClientInfo != null && ClientInfo.Count > 0) {
          foreach (KeyValuePair element in ClientInfo) {
            if (element != null) {
              // Nested sizes are computed with the same key, so each KeyValuePair caches its own
              // size under the same sizeCacheId.
              size += identifier1070.GetTagSize(8) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        // The key and size are stored only after the full sum is computed, so a later call with
        // the same key skips the work.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Two-field message of optional strings, used by ConnectArgs field 8 and PlayerInsightState
    /// field 2.
    /// </summary>
    public class KeyValuePair : identifier1045
    {
      /// <summary>
      /// Same per-key size memo as in ConnectArgs, and likewise not cleared when Key or Value
      /// changes.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      private string key;
      private string value;

      public string Key {
        get { return key; }
        set { key = value; }
      }

      public string Value {
        get { return value; }
        // this.value is needed because the setter's implicit value parameter hides the field named
        // value.
        set { this.value = value; }
      }

      /// <summary>
      /// Writes Key under tag 1 and Value under tag 2, and omits whichever is null. An entry with
      /// both null writes no bytes.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (Key != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(Key);
        }
        if (Value != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(Value);
        }
      }

      /// <summary>
      /// Same reading rules as ConnectArgs. A repeated Key or Value overwrites, and a field with
      /// the wrong wire type throws.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                Key = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Key");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                Value = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "Value");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Mirrors Serialize's null checks, so an entry with both strings null sizes to 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (Key != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(Key);
        }
        if (Value != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(Value);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Reply message whose string fields use tags 1, 2, 4 and 5, with a varint bool at tag 3 and a
    /// nested PlayerInsightState at tag 6.
    /// </summary>
    public class ConnectOutput : identifier1045
    {
      /// <summary>
      /// Per-key size memo, with the same rule as the other messages that changing a property
      /// requires a new key object.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      private string token;
      private string userId;
      private bool showBranding;
      private string gameFSRedirectMap;
      private string partnerId;
      private PlayerInsightState playerInsightState;

      public string Token {
        get { return token; }
        set { token = value; }
      }

      public string UserId {
        get { return userId; }
        set { userId = value; }
      }

      public bool ShowBranding {
        get { return showBranding; }
        set { showBranding = value; }
      }

      public string GameFSRedirectMap {
        get { return gameFSRedirectMap; }
        set { gameFSRedirectMap = value; }
      }

      public string PartnerId {
        get { return partnerId; }
        set { partnerId = value; }
      }

      public PlayerInsightState PlayerInsightState {
        get { return playerInsightState; }
        set { playerInsightState = value; }
      }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (Token != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(Token);
        }
        if (UserId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(UserId);
        }
        // A false ShowBranding is not written. Deserialize leaves the field at its default false
        // when tag 3 is absent, so false still round-trips.
        if (ShowBranding) {
          writer.WriteTag(3, identifier1049.Varint);
          writer.WriteBool(ShowBranding);
        }
        if (GameFSRedirectMap != null) {
          writer.WriteTag(4, identifier1049.LengthDelimited);
          writer.WriteString(GameFSRedirectMap);
        }
        if (PartnerId != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(PartnerId);
        }
        // Written as a nested message with the shared sizeCacheId. Nothing is written when the
        // reference is null.
        if (PlayerInsightState != null) {
          writer.WriteTag(6, identifier1049.LengthDelimited);
          writer.WriteMessage(PlayerInsightState, sizeCacheId);
        }
      }

      /// <summary>
      /// Same loop as the other readers: it ends when ReadHeader returns false, throws on a wrong
      /// wire type and skips unknown field numbers.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                Token = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Token");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                UserId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            case 3:
              if (fieldType == identifier1049.Varint) {
                // Tag 3 is accepted only with the Varint wire type, which matches how Serialize
                // writes the bool.
                ShowBranding = reader.ReadBool();
              } else {
                throw new identifier1064.identifier1065(3, "ShowBranding");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                GameFSRedirectMap = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(4, "GameFSRedirectMap");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                PartnerId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "PartnerId");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                // Each tag 6 builds a new PlayerInsightState and replaces the property, so a
                // second occurrence discards the first rather than merging.
                PlayerInsightState = reader.ReadMessage<identifier117.PlayerInsightState>(new identifier117.PlayerInsightState());
              } else {
                throw new identifier1064.identifier1065(6, "PlayerInsightState");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Its conditions must track Serialize exactly, including the ShowBranding check, which
      /// leaves false out of the size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (Token != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(Token);
        }
        if (UserId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(UserId);
        }
        // Only true adds bytes, matching the Serialize branch that writes tag 3 only when the flag
        // is set.
        if (ShowBranding) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetBoolSize(ShowBranding);
        }
        if (GameFSRedirectMap != null) {
          size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(GameFSRedirectMap);
        }
        if (PartnerId != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(PartnerId);
        }
        if (PlayerInsightState != null) {
          // The nested size uses the same key, so the PlayerInsightState memo is shared across
          // this calculation and the following Serialize.
          size += identifier1070.GetTagSize(6) + identifier1070.GetMessageSize(PlayerInsightState, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Nested in ConnectOutput as field 6 and in AuthenticateOutput as field 5; Segments is a repeated KeyValuePair under tag 2.
    /// </summary>
    public class PlayerInsightState : identifier1045
    {
      /// <summary>
      /// Size memo keyed by the reference identity of sizeCacheId, which is not cleared by the
      /// PlayersOnline or Segments setters.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      private int playersOnline;
      private List<KeyValuePair> segments;

      public int PlayersOnline {
        get { return playersOnline; }
        set { playersOnline = value; }
      }

      public List<KeyValuePair> Segments {
        get { return segments; }
        set { segments = value; }
      }

      /// <summary>
      /// A PlayersOnline of 0 is omitted, so it reads back as the default 0. Any non-zero value,
      /// including a negative one, is written as a varint.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (PlayersOnline != 0) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteInt32(PlayersOnline);
        }
        // Each non-null segment is written as its own tag 2 message. An empty list writes nothing
        // and reads back as null.
        if (Segments != null && Segments.Count > 0) {
          foreach (KeyValuePair element in Segments) {
            if (element != null) {
              writer.WriteTag(2, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// A varint tag 1 sets PlayersOnline. Tag 2 entries are appended to Segments, which is
      /// created on first use, and unknown fields are skipped.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.Varint) {
                // A repeated tag 1 overwrites, so the last PlayersOnline value in the stream wins.
                PlayersOnline = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(1, "PlayersOnline");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                if (Segments == null) {
                  Segments = new List<KeyValuePair>();
                }
                Segments.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(2, "Segments");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Mirrors the Serialize conditions. For example, PlayersOnline 0 with an empty Segments list
      /// sizes to 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (PlayersOnline != 0) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size(PlayersOnline);
        }
        if (Segments != null && Segments.Count > 0) {
          foreach (KeyValuePair element in Segments) {
            if (element != null) {
              size += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    public partial class identifier142 : identifier1045
    {
      /// <summary>
      /// Size memo slots like those in the other messages, though only Serialize appears among this
      /// class's members here.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      /// <summary>
      /// GetError reads this type from the error stream and converts Code to ErrorCode and Message
      /// to the error text.
      /// </summary>
      private int code;
      private string message;

      public int Code {
        get { return code; }
        set { code = value; }
      }

      public string Message {
        get { return message; }
        set { message = value; }
      }

      /// <summary>
      /// Code 0 and a null Message are left out, so an error with code 0 and no message serializes
      /// to zero bytes.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (Code != 0) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteInt32(Code);
        }
        if (Message != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(Message);
        }
      }
    }
  }
}
