/*
 * Defines the wire messages and single-use callers for game-request and achievement calls made
 * over an identifier117 channel. Each message class implements identifier1045 through three
 * methods that must agree. CalculateSize adds up tag and value sizes and caches the total per
 * sizeCacheId. Serialize writes the same non-default fields in field-number order. Deserialize
 * reads headers until the reader runs out and skips unknown fields. Each caller builds a request
 * from its public field, sends it to Channel.Call with a numeric code, and passes the response
 * message to the abstract Convert.
 */
namespace PlayerIOClient.Internal
{
  using System;
  using System.Collections.Generic;
  using PlayerIOClient;

  using pb = PlayerIOClient.identifier1064;

  public abstract partial class identifier117
  {
    public abstract partial class identifier471<T>
    {
      /// <summary>
      /// The inUse check lets each instance start at most one async call. The flag is set before
      /// Channel.Call, so a call made again from inside Channel.Call also throws. The request is
      /// built from PlayCodes at this moment. Success is routed through the private success method
      /// so that Convert runs first, while onError is handed to Channel unchanged.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
      {
        if (!inUse)
        {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<GameRequestsRefreshArgs, GameRequestsRefreshOutput, PlayerIOError>(244, new GameRequestsRefreshArgs{ PlayCodes = PlayCodes },new Callback<GameRequestsRefreshOutput>(success),onError);
        }
        else
        {
          // This exception reaches the caller directly; it is not sent through onError.
          throw new Exception("Caller already in use");
        }
      }

      /// <summary>
      /// Runs when Channel reports success. It converts the raw output with the subclass's Convert
      /// and then gives the result to the stored onSuccess. If no callback was given, the callback
      /// step is skipped, but Convert still runs.
      /// </summary>
      private void success(GameRequestsRefreshOutput output)
      {
        var res =Convert(output);
        if (onSuccess != null)
          onSuccess(res);
      }

    }
    /// <summary>
    /// Request message with one repeated string field, field 1. identifier477 sends it with code
    /// 247.
    /// </summary>
    public class identifier472 : identifier1045
    {
      /// <summary>
      /// cachedSizeId and cachedSize memoize CalculateSize. The cached value is returned only when
      /// the same sizeCacheId object is passed again, compared by reference. Changes made to the
      /// list between two calls with the same id are therefore not picked up.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      private List<System.String> requestIds;
      /// <summary>
      /// The setter stores the given list itself, so later edits to that list change what this
      /// message serializes.
      /// </summary>
      public List<System.String> identifier473
      {
        get { return requestIds; }
        set
        {
          requestIds = value;
        }
      }

      /// <summary>
      /// Writes one tag-1, length-delimited entry per non-null string, in list order. A null or
      /// empty list writes nothing, and null elements are dropped the same way CalculateSize drops
      /// them, so the computed size matches the bytes. Example: ["a", null, "b"] produces two
      /// entries.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier473 != null && identifier473.Count > 0)
          foreach (var element in identifier473)
          {
            if (element != null)
            {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
      }

      /// <summary>
      /// Reads headers until ReadHeader returns false. Unknown field numbers go through
      /// reader.Skip, so extra fields do not stop parsing. Field 1 with any wire type other than
      /// length-delimited throws pb.identifier1065 with the field number and name.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  // The list is created only when the first element arrives, so a message without
                  // field 1 leaves the property null, not empty. If a list is already present, new
                  // strings are appended to it rather than replacing it.
                  if (this.identifier473 == null)
                    this.identifier473 = new System.Collections.Generic.List<System.String>();
                  this.identifier473.Add(reader.ReadString());
                }
                else
                {
                  throw new pb.identifier1065(1, "RequestIds");
                }
                break;
              }
          }
      }

      /// <summary>
      /// For each non-null string, adds the tag size of field 1 plus the string's encoded size; a
      /// null or empty list gives 0. Example: ["a", "b"] gives 2 × GetTagSize(1) +
      /// GetStringSize("a") + GetStringSize("b").
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier473 != null && identifier473.Count > 0)
          foreach (var element in identifier473)
          {
            if (element != null)
            {
              size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(element);
            }
          }
        // The cache is written only after a full computation, so the early return never hands back
        // a size computed under a different sizeCacheId.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Response for code 247. Field 1 holds repeated WaitingGameRequest messages and field 2 holds
    /// a boolean flag.
    /// </summary>
    public class identifier474 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private List<WaitingGameRequest> requests;
      public List<WaitingGameRequest> identifier475
      {
        get { return requests; }
        set
        {
          requests = value;
        }
      }

      /// <summary>
      /// Defaults to false, and only a true value is put on the wire.
      /// </summary>
      private bool moreRequestsWaiting;
      public bool identifier476
      {
        get { return moreRequestsWaiting; }
        set
        {
          moreRequestsWaiting = value;
        }
      }

      /// <summary>
      /// Each non-null request is written as a nested message under tag 1, and the same sizeCacheId
      /// is passed down so its length can come from sizes cached under that id. The flag is written
      /// after all requests and only when true, so a false flag and a missing flag read back the
      /// same.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier475 != null && identifier475.Count > 0)
          foreach (var element in identifier475)
          {
            if (element != null)
            {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteMessage(element,sizeCacheId);
            }
          }
        if (identifier476)
        {
        writer.WriteTag(2, identifier1049.Varint);
        writer.WriteBool(identifier476);
        }
      }

      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        // Field 1 entries are read into new WaitingGameRequest instances and appended. Field 2
        // must use the varint wire type. Fields may arrive in any order, and if field 2 appears
        // twice the last value wins.
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  if (identifier475 == null)
                    identifier475 = new System.Collections.Generic.List<WaitingGameRequest>();
                    identifier475.Add(reader.ReadMessage<WaitingGameRequest>(new WaitingGameRequest()));
                }
                else
                {
                  throw new pb.identifier1065(1, "Requests");
                }
                break;
              }
            case 2:
              {
                if (wt != identifier1049.Varint)
                  throw new pb.identifier1065(2, "MoreRequestsWaiting");
                identifier476 = reader.ReadBool();
                break;
              }
          }
      }

      /// <summary>
      /// Nested sizes are requested with the same sizeCacheId, so each child also caches its size
      /// under this id. The bool adds its tag and value only when true, mirroring Serialize.
      /// Example: one request plus a true flag gives tag(1) + message size + tag(2) + bool size.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier475 != null && identifier475.Count > 0)
          foreach (var element in identifier475)
          {
            if (element != null)
            {
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(element,sizeCacheId);
            }
          }
        if (identifier476)
        {
          size += identifier1070.GetTagSize(2) + identifier1070.GetBoolSize(identifier476);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Caller for the game-requests delete call, method 247. An instance allows only one async call in
    /// its lifetime: inUse is set and never cleared, so a second CallAsync throws even after the
    /// first completes.
    /// </summary>
    public abstract class identifier477<T>
    {
      /// <summary>
      /// Must be set before Call or CallAsync, because both use it directly.
      /// </summary>
      public identifier117 Channel;
      private bool inUse;
      private Callback<T> onSuccess;
      /// <summary>
      /// Read when a call starts, not when the instance is filled in. The list reference itself is
      /// placed into the request message.
      /// </summary>
      public List<System.String> RequestIds;

      public abstract T Convert(identifier474 output);

      /// <summary>
      /// Blocking path: sends the request with code 247 and returns Convert of the response. It
      /// neither checks nor sets inUse, so it can be called any number of times, including before
      /// or after CallAsync.
      /// </summary>
      public T Call()
      {
        return Convert(Channel.Call<identifier472, identifier474, PlayerIOError>(247, new identifier472{ identifier473 = RequestIds}));
      }

      /// <summary>
      /// Builds the same request as Call, but through the callback overload of Channel.Call. Only
      /// success passes through this class; errors go straight to onError.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
      {
        if (!inUse)
        {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<identifier472, identifier474, PlayerIOError>(247, new identifier472{ identifier473 = RequestIds },new Callback<identifier474>(success),onError);
        }
        else
        {
          throw new Exception("Caller already in use");
        }
      }

      /// <summary>
      /// Converts the response and forwards the result to the callback stored by CallAsync. A null
      /// callback skips only the forwarding step.
      /// </summary>
      private void success(identifier474 output)
      {
        var res =Convert(output);
        if (onSuccess != null)
          onSuccess(res);
      }

    }
    /// <summary>
    /// Request for code 271 with one optional string in field 1.
    /// </summary>
    public class identifier478 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private string lastVersion;
      public string identifier479
      {
        get { return lastVersion; }
        set
        {
          lastVersion = value;
        }
      }

      /// <summary>
      /// Only null is tested, so a null string is left out while an empty string is still written
      /// with its tag.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier479 != null)
        {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier479);
        }
      }

      /// <summary>
      /// If field 1 appears more than once, each later value overwrites the earlier one.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier479 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(1, "LastVersion");
                }
                break;
              }
          }
      }

      /// <summary>
      /// Returns 0 when the string is null; otherwise returns the tag size plus the string size,
      /// cached under sizeCacheId.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier479 != null)
        {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier479);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Response for code 271. Field 1 holds a version string and field 2 holds repeated
    /// identifier483 achievement messages.
    /// </summary>
    public class identifier480 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private string version;
      public string identifier481
      {
        get { return version; }
        set
        {
          version = value;
        }
      }

      private List<identifier483> achievements;
      public List<identifier483> identifier482
      {
        get { return achievements; }
        set
        {
          achievements = value;
        }
      }

      /// <summary>
      /// Writes the version before the achievements, in the same order CalculateSize adds them.
      /// Null list elements are skipped in both methods.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier481 != null)
        {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier481);
        }
        if (identifier482 != null && identifier482.Count > 0)
          foreach (var element in identifier482)
          {
            if (element != null)
            {
              writer.WriteTag(2, identifier1049.LengthDelimited);
              writer.WriteMessage(element,sizeCacheId);
            }
          }
      }

      /// <summary>
      /// The version takes the last value read. Achievements accumulate in arrival order, whether
      /// or not they are interleaved with the version field.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier481 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(1, "Version");
                }
                break;
              }
            case 2:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  // The list is created on the first achievement, so a response with none leaves
                  // the property null.
                  if (identifier482 == null)
                    identifier482 = new System.Collections.Generic.List<identifier483>();
                    identifier482.Add(reader.ReadMessage<identifier483>(new identifier483()));
                }
                else
                {
                  throw new pb.identifier1065(2, "Achievements");
                }
                break;
              }
          }
      }

      /// <summary>
      /// Example: version "1" and two achievements give tag(1) + GetStringSize("1") + 2 × tag(2) +
      /// each message size.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier481 != null)
        {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier481);
        }
        if (identifier482 != null && identifier482.Count > 0)
          foreach (var element in identifier482)
          {
            if (element != null)
            {
              size += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(element,sizeCacheId);
            }
          }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// A single achievement record with four strings (fields 1–4), two unsigned counters (fields
    /// 5–6) and a signed 64-bit value (field 7). It is nested inside identifier480, identifier496
    /// and identifier503.
    /// </summary>
    public class identifier483 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private string achievementId;
      public string identifier484
      {
        get { return achievementId; }
        set
        {
          achievementId = value;
        }
      }

      private string title;
      public string identifier485
      {
        get { return title; }
        set
        {
          title = value;
        }
      }

      private string description;
      public string identifier486
      {
        get { return description; }
        set
        {
          description = value;
        }
      }

      private string imageUrl;
      public string identifier487
      {
        get { return imageUrl; }
        set
        {
          imageUrl = value;
        }
      }

      /// <summary>
      /// Unsigned, written with WriteUInt32 and read with ReadUInt32. Zero is the default and is
      /// left off the wire.
      /// </summary>
      private uint progressGoal;
      public uint identifier488
      {
        get { return progressGoal; }
        set
        {
          progressGoal = value;
        }
      }

      /// <summary>
      /// Same encoding as the goal field: unsigned varint under field 6, omitted when zero.
      /// </summary>
      private uint progress;
      public uint identifier489
      {
        get { return progress; }
        set
        {
          progress = value;
        }
      }

      /// <summary>
      /// Stored as long and written with WriteInt64. Zero is treated as unset and is not written.
      /// </summary>
      private long lastUpdated;
      public long identifier490
      {
        get { return lastUpdated; }
        set
        {
          lastUpdated = value;
        }
      }

      /// <summary>
      /// Writes fields in number order from 1 to 7, skipping null strings and zero numbers, so a
      /// newly constructed instance serializes to nothing. Example: identifier484 = "x" and
      /// identifier489 = 3 produce tag 1 with "x", then tag 6 with 3.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier484 != null)
        {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier484);
        }
        if (identifier485 != null)
        {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(identifier485);
        }
        if (identifier486 != null)
        {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(identifier486);
        }
        if (identifier487 != null)
        {
          writer.WriteTag(4, identifier1049.LengthDelimited);
          writer.WriteString(identifier487);
        }
        if (identifier488 != 0)
        {
        writer.WriteTag(5, identifier1049.Varint);
        writer.WriteUInt32(identifier488);
        }
        if (identifier489 != 0)
        {
        writer.WriteTag(6, identifier1049.Varint);
        writer.WriteUInt32(identifier489);
        }
        if (identifier490 != 0)
        {
        writer.WriteTag(7, identifier1049.Varint);
        writer.WriteInt64(identifier490);
        }
      }

      /// <summary>
      /// String fields require the length-delimited wire type and the three numbers require varint.
      /// Any mismatch throws pb.identifier1065 with the field number and name. Unknown fields are
      /// skipped, and a field that appears twice keeps its last value.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier484 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(1, "Identifier");
                }
                break;
              }
            case 2:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier485 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(2, "Title");
                }
                break;
              }
            case 3:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier486 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(3, "Description");
                }
                break;
              }
            case 4:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier487 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(4, "ImageUrl");
                }
                break;
              }
            case 5:
              {
                if (wt != identifier1049.Varint)
                  throw new pb.identifier1065(5, "ProgressGoal");
                identifier488 = reader.ReadUInt32();
                break;
              }
            case 6:
              {
                if (wt != identifier1049.Varint)
                  throw new pb.identifier1065(6, "Progress");
                identifier489 = reader.ReadUInt32();
                break;
              }
            case 7:
              {
                if (wt != identifier1049.Varint)
                  throw new pb.identifier1065(7, "LastUpdated");
                identifier490 = reader.ReadInt64();
                break;
              }
          }
      }

      /// <summary>
      /// Mirrors Serialize condition by condition. If a condition changes in one method it must
      /// change in the other, or the computed length will not match the bytes written for this
      /// nested message.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier484 != null)
        {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier484);
        }
        if (identifier485 != null)
        {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier485);
        }
        if (identifier486 != null)
        {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(identifier486);
        }
        if (identifier487 != null)
        {
          size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(identifier487);
        }
        if (identifier488 != 0)
        {
          size += identifier1070.GetTagSize(5) + identifier1070.GetUInt32Size(identifier488);
        }
        if (identifier489 != 0)
        {
          size += identifier1070.GetTagSize(6) + identifier1070.GetUInt32Size(identifier489);
        }
        if (identifier490 != 0)
        {
          size += identifier1070.GetTagSize(7) + identifier1070.GetInt64Size(identifier490);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Follows the same single-use pattern as identifier477, here for code 271. It sends
    /// LastVersion in an identifier478 request and gives the identifier480 response to Convert.
    /// </summary>
    public abstract class identifier491<T>
    {
      public identifier117 Channel;
      private bool inUse;
      private Callback<T> onSuccess;
      /// <summary>
      /// Read when the request is built. A null value leaves field 1 off the wire.
      /// </summary>
      public string LastVersion;

      public abstract T Convert(identifier480 output);

      /// <summary>
      /// Blocking call with code 271. Like the other Call methods, it ignores inUse.
      /// </summary>
      public T Call()
      {
        return Convert(Channel.Call<identifier478, identifier480, PlayerIOError>(271, new identifier478{ identifier479 = LastVersion}));
      }

      /// <summary>
      /// Sets inUse before sending, so a second CallAsync on this instance throws even after the
      /// first call finishes. Success runs through the private success method and errors go
      /// directly to onError.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
      {
        if (!inUse)
        {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<identifier478, identifier480, PlayerIOError>(271, new identifier478{ identifier479 = LastVersion },new Callback<identifier480>(success),onError);
        }
        else
        {
          throw new Exception("Caller already in use");
        }
      }

      /// <summary>
      /// Converts the identifier480 response, then invokes the stored callback if one was given.
      /// </summary>
      private void success(identifier480 output)
      {
        var res =Convert(output);
        if (onSuccess != null)
          onSuccess(res);
      }

    }
    /// <summary>
    /// Request for code 274 carrying repeated user id strings in field 1.
    /// </summary>
    public class identifier492 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private List<System.String> userIds;
      public List<System.String> identifier493
      {
        get { return userIds; }
        set
        {
          userIds = value;
        }
      }

      /// <summary>
      /// One tag-1 string entry per non-null id. A null or empty list writes nothing.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier493 != null && identifier493.Count > 0)
          foreach (var element in identifier493)
          {
            if (element != null)
            {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
      }

      /// <summary>
      /// Reads each field-1 string into the list, creating the list on first use. Any other field
      /// number is skipped.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  if (this.identifier493 == null)
                    this.identifier493 = new System.Collections.Generic.List<System.String>();
                  this.identifier493.Add(reader.ReadString());
                }
                else
                {
                  throw new pb.identifier1065(1, "UserIds");
                }
                break;
              }
          }
      }

      /// <summary>
      /// Uses the same rules as Serialize: null ids add nothing. Example: ["u1", "u2"] gives 2 ×
      /// tag(1) plus both string sizes.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier493 != null && identifier493.Count > 0)
          foreach (var element in identifier493)
          {
            if (element != null)
            {
              size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(element);
            }
          }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Response for code 274, with one nested identifier496 per user in field 1.
    /// </summary>
    public class identifier494 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private List<identifier496> userAchievements;
      public List<identifier496> identifier495
      {
        get { return userAchievements; }
        set
        {
          userAchievements = value;
        }
      }

      /// <summary>
      /// Non-null entries are written as nested messages, sharing sizeCacheId so their lengths
      /// match the sizes CalculateSize cached.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier495 != null && identifier495.Count > 0)
          foreach (var element in identifier495)
          {
            if (element != null)
            {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteMessage(element,sizeCacheId);
            }
          }
      }

      /// <summary>
      /// Each field-1 entry is parsed into a new identifier496 and appended. When no entries
      /// arrive, the property stays null.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  if (identifier495 == null)
                    identifier495 = new System.Collections.Generic.List<identifier496>();
                    identifier495.Add(reader.ReadMessage<identifier496>(new identifier496()));
                }
                else
                {
                  throw new pb.identifier1065(1, "UserAchievements");
                }
                break;
              }
          }
      }

      /// <summary>
      /// Adds tag(1) plus the nested size for each non-null entry, and caches the total under
      /// sizeCacheId.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier495 != null && identifier495.Count > 0)
          foreach (var element in identifier495)
          {
            if (element != null)
            {
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(element,sizeCacheId);
            }
          }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Per-user entry: a user id string in field 1 and that user's identifier483 achievements
    /// repeated in field 2.
    /// </summary>
    public class identifier496 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private string userId;
      public string identifier497
      {
        get { return userId; }
        set
        {
          userId = value;
        }
      }

      private List<identifier483> achievements;
      public List<identifier483> identifier498
      {
        get { return achievements; }
        set
        {
          achievements = value;
        }
      }

      /// <summary>
      /// Writes the id first, then each non-null achievement as a nested message with the shared
      /// sizeCacheId.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier497 != null)
        {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier497);
        }
        if (identifier498 != null && identifier498.Count > 0)
          foreach (var element in identifier498)
          {
            if (element != null)
            {
              writer.WriteTag(2, identifier1049.LengthDelimited);
              writer.WriteMessage(element,sizeCacheId);
            }
          }
      }

      /// <summary>
      /// The user id takes the last value read. Achievements are appended to a list that is created
      /// on the first one.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier497 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(1, "UserId");
                }
                break;
              }
            case 2:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  if (identifier498 == null)
                    identifier498 = new System.Collections.Generic.List<identifier483>();
                    identifier498.Add(reader.ReadMessage<identifier483>(new identifier483()));
                }
                else
                {
                  throw new pb.identifier1065(2, "Achievements");
                }
                break;
              }
          }
      }

      /// <summary>
      /// Example: id "u" and one achievement give tag(1) + GetStringSize("u") + tag(2) + that
      /// achievement's message size.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier497 != null)
        {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier497);
        }
        if (identifier498 != null && identifier498.Count > 0)
          foreach (var element in identifier498)
          {
            if (element != null)
            {
              size += identifier1070.GetTagSize(2) + identifier1070.GetMessageSize(element,sizeCacheId);
            }
          }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Single-use caller for code 274. It sends UserIds in an identifier492 request and gives the
    /// identifier494 response to Convert.
    /// </summary>
    public abstract class identifier499<T>
    {
      public identifier117 Channel;
      private bool inUse;
      private Callback<T> onSuccess;
      /// <summary>
      /// Read when a call starts. The list reference itself is placed into the request.
      /// </summary>
      public List<System.String> UserIds;

      public abstract T Convert(identifier494 output);

      /// <summary>
      /// Blocking call with code 274. It does not touch inUse.
      /// </summary>
      public T Call()
      {
        return Convert(Channel.Call<identifier492, identifier494, PlayerIOError>(274, new identifier492{ identifier493 = UserIds}));
      }

      /// <summary>
      /// The first call sets inUse for good, and any later call throws instead of reporting through
      /// onError.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
      {
        if (!inUse)
        {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<identifier492, identifier494, PlayerIOError>(274, new identifier492{ identifier493 = UserIds },new Callback<identifier494>(success),onError);
        }
        else
        {
          throw new Exception("Caller already in use");
        }
      }

      /// <summary>
      /// Runs Convert on the response and passes the result to the stored callback when one exists.
      /// </summary>
      private void success(identifier494 output)
      {
        var res =Convert(output);
        if (onSuccess != null)
          onSuccess(res);
      }

    }
    /// <summary>
    /// Message with an achievement id string in field 1 and a signed 32-bit progress value in field
    /// 2.
    /// </summary>
    public class identifier500 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      private string achievementId;
      public string identifier501
      {
        get { return achievementId; }
        set
        {
          achievementId = value;
        }
      }

      /// <summary>
      /// Signed, unlike the unsigned counters in identifier483. It is written with WriteInt32, read
      /// with ReadInt32, and omitted when zero.
      /// </summary>
      private int progress;
      public int identifier502
      {
        get { return progress; }
        set
        {
          progress = value;
        }
      }

      /// <summary>
      /// A null id and a zero progress are both left out, so an instance with neither set writes no
      /// bytes.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier501 != null)
        {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier501);
        }
        if (identifier502 != 0)
        {
        writer.WriteTag(2, identifier1049.Varint);
        writer.WriteInt32(identifier502);
        }
      }

      /// <summary>
      /// Field 2 must use the varint wire type, otherwise pb.identifier1065 is thrown. Unknown
      /// fields are skipped.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier501 = reader.ReadString();
                }
                else
                {
                  throw new pb.identifier1065(1, "AchievementId");
                }
                break;
              }
            case 2:
              {
                if (wt != identifier1049.Varint)
                  throw new pb.identifier1065(2, "Progress");
                identifier502 = reader.ReadInt32();
                break;
              }
          }
      }

      /// <summary>
      /// Example: id "a" with progress 5 gives tag(1) + GetStringSize("a") + tag(2) +
      /// GetInt32Size(5).
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier501 != null)
        {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier501);
        }
        if (identifier502 != 0)
        {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(identifier502);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    public partial class identifier503 : identifier1045
    {
      /// <summary>
      /// Cache fields for CalculateSize, keyed by the identity of the sizeCacheId object.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      /// <summary>
      /// Nested achievement written as field 1. A null value leaves the field out.
      /// </summary>
      private identifier483 achievement;
      public identifier483 identifier504
      {
        get { return achievement; }
        set
        {
          achievement = value;
        }
      }

      /// <summary>
      /// Only a true value is put on the wire, so false and missing read back the same.
      /// </summary>
      private bool completedNow;
      public bool identifier505
      {
        get { return completedNow; }
        set
        {
          completedNow = value;
        }
      }

      /// <summary>
      /// Writes the nested achievement first with the shared sizeCacheId, then the flag when it is
      /// true.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId)
      {
        if (identifier504 != null)
        {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(identifier504,sizeCacheId);
        }
        if (identifier505)
        {
        writer.WriteTag(2, identifier1049.Varint);
        writer.WriteBool(identifier505);
        }
      }

      /// <summary>
      /// If field 1 appears more than once, it replaces the achievement with a newly read instance
      /// instead of merging into the earlier one.
      /// </summary>
      public void Deserialize(identifier1069 reader)
      {
        int num;
        identifier1049 wt;
        while (reader.ReadHeader(out num, out wt))
          switch (num)
          {
            default:
              {
                reader.Skip(num,wt);
                break;
              }
            case 1:
              {
                if (wt == identifier1049.LengthDelimited)
                {
                  identifier504 = reader.ReadMessage<identifier483>(new identifier483());
                }
                else
                {
                  throw new pb.identifier1065(1, "Achievement");
                }
                break;
              }
            case 2:
              {
                if (wt != identifier1049.Varint)
                  throw new pb.identifier1065(2, "CompletedNow");
                identifier505 = reader.ReadBool();
                break;
              }
          }
      }

      /// <summary>
      /// Adds the nested achievement's size, computed under the same sizeCacheId, and the flag's
      /// size only when true, matching Serialize.
      /// </summary>
      public int CalculateSize(object sizeCacheId)
      {
        if (cachedSizeId == sizeCacheId)
          return cachedSize;
        int size = 0;

        if (identifier504 != null)
        {
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(identifier504, sizeCacheId);
        }
        if (identifier505)
        {
          size += identifier1070.GetTagSize(2) + identifier1070.GetBoolSize(identifier505);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
  }
}
