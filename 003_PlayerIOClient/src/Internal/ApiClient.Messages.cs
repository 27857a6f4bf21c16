/*
 * Defines the request and reply messages nested in identifier117. Each message writes its
 * properties as numbered fields through identifier1071 and reads them back through identifier1069,
 * tagging every field as either Varint or LengthDelimited. Serialize writes fields in ascending
 * number and skips null strings and messages, zero ints, false bools, and null or empty lists.
 * Deserialize assigns or appends by field number, skips unknown numbers, and throws
 * identifier1064.identifier1065 on a wrong wire type. CalculateSize sums what Serialize writes and
 * caches the total under a sizeCacheId object that both methods also pass down to nested messages.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {

  public abstract partial class identifier117
  {
    /// <summary>
    /// Carries an achievement id in field 1 (LengthDelimited) and an int delta in field 2 (Varint).
    /// A delta of 0 is not written, so on the reading side it cannot be told apart from an absent
    /// field 2.
    /// </summary>
    public class AddInput : identifier1045
    {
      /// <summary>
      /// Holds a reference to the sizeCacheId seen by the last CalculateSize call. It is null until
      /// that first call, so a null id given to a fresh instance matches it and returns 0 without
      /// summing anything.
      /// </summary>
      private object cachedSizeId;
      /// <summary>
      /// Holds the total stored with that id. It is only correct while no property changes, because
      /// the cache checks the id and nothing else.
      /// </summary>
      private int cachedSize;

      public string achievementId { get; set; }
      public int progressDelta { get; set; }

      /// <summary>
      /// sizeCacheId goes unused here because neither field is a nested message. An empty
      /// achievementId is still written, since only null is skipped.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (achievementId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(achievementId);
        }
        // Only exactly 0 is skipped. Negative deltas are still written through WriteInt32 as a
        // varint.
        if (progressDelta != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(progressDelta);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // The loop ends when ReadHeader returns false. Properties not present in the stream keep
        // whatever they held before, so decoding into a used instance can leave old values behind.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                achievementId = reader.ReadString();
              } else {
                // A field 1 that is not length-delimited does not fit this layout. Reading stops
                // with the field number and name carried in the exception.
                throw new identifier1064.identifier1065(1, "AchievementId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                progressDelta = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(2, "ProgressDelta");
              }
              break;
            default:
              // Unknown field numbers are skipped by their wire type instead of rejected, so input
              // with extra fields still decodes.
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        // Compares by reference. The same id object as the last call returns the stored size, even
        // if properties changed in between.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: achievementId set and progressDelta 0 gives the tag size of field 1 plus the
        // string's size. With both unset the total is 0, matching the empty output of Serialize.
        if (achievementId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(achievementId);
        }
        if (progressDelta != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(progressDelta);
        }
        // The id and total are stored only after the whole sum is done, so an exception thrown by
        // a helper leaves the previous pair untouched.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Reply carrying an identifier483 message in field 1 and a bool flag in field 2. The flag is
    /// written only when true.
    /// </summary>
    public class AddOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public identifier483 achievement { get; set; }
      public bool completedNow { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (achievement != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          // Hands the size cache id down, so the nested message is sized and written under the
          // same id as this one.
          writer.WriteMessage(achievement, sizeCacheId);
        }
        if (completedNow) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteBool(completedNow);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Each field 1 decodes into a new identifier483. A repeated field 1 therefore
                // replaces the earlier one instead of merging with it.
                achievement = reader.ReadMessage<identifier483>(new identifier483());
              } else {
                throw new identifier1064.identifier1065(1, "Achievement");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                // If field 2 is absent, completedNow keeps its previous value, which is false on a
                // fresh instance.
                completedNow = reader.ReadBool();
              } else {
                throw new identifier1064.identifier1065(2, "CompletedNow");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (achievement != null) {
          // The nested size is taken with the same id, so this call fills or reuses the
          // achievement's own cache as well.
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(achievement, sizeCacheId);
        }
        if (completedNow) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetBoolSize(completedNow);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same layout and rules as AddInput, with field 2 named progress. A progress of 0 is not
    /// written and reads back as 0.
    /// </summary>
    public class MaxInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string achievementId { get; set; }
      public int progress { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (achievementId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(achievementId);
        }
        if (progress != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(progress);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // Field 1 must arrive length-delimited and field 2 as a varint. Any other field number is
        // skipped.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                achievementId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "AchievementId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                progress = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(2, "Progress");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        // A repeated call with the same id returns the cached total without looking at
        // achievementId or progress again.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (achievementId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(achievementId);
        }
        // Example: progress 5 with no achievementId adds only the tag size of field 2 plus the
        // varint size of 5.
        if (progress != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(progress);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same fields, numbers and wire types as AddOutput: a nested identifier483 in field 1 and a
    /// flag in field 2.
    /// </summary>
    public class MaxOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public identifier483 achievement { get; set; }
      public bool completedNow { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (achievement != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(achievement, sizeCacheId);
        }
        // A false flag is left out, so the reader sees false either way.
        if (completedNow) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteBool(completedNow);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Each time field 1 appears, ReadMessage fills a new identifier483, so the last
                // occurrence wins.
                achievement = reader.ReadMessage<identifier483>(new identifier483());
              } else {
                throw new identifier1064.identifier1065(1, "Achievement");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                completedNow = reader.ReadBool();
              } else {
                throw new identifier1064.identifier1065(2, "CompletedNow");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        // Returns the cached total for a repeated id, which also skips re-sizing the nested
        // achievement.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (achievement != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(achievement, sizeCacheId);
        }
        if (completedNow) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetBoolSize(completedNow);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Carries only the achievement id as field 1. When it is null, Serialize writes nothing and
    /// CalculateSize returns 0.
    /// </summary>
    public class CompleteInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string achievementId { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (achievementId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(achievementId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // Reads only field 1. A field 2, which AddInput and MaxInput use for their number, is
        // skipped here without error.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                achievementId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "AchievementId");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        // The cache matters little for a single string field, but it follows the same id rule as
        // the other messages.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (achievementId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(achievementId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same layout as AddOutput: the nested achievement in field 1 and the completion flag in field
    /// 2.
    /// </summary>
    public class CompleteOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public identifier483 achievement { get; set; }
      public bool completedNow { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // A null achievement writes no field 1, so a reply can carry only the flag, or nothing at
        // all.
        if (achievement != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(achievement, sizeCacheId);
        }
        if (completedNow) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteBool(completedNow);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Replaces any achievement already present with a newly decoded one.
                achievement = reader.ReadMessage<identifier483>(new identifier483());
              } else {
                throw new identifier1064.identifier1065(1, "Achievement");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                completedNow = reader.ReadBool();
              } else {
                throw new identifier1064.identifier1065(2, "CompletedNow");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (achievement != null) {
          // Adds the nested achievement's size, computed under the same id, to the tag size of
          // field 1.
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(achievement, sizeCacheId);
        }
        if (completedNow) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetBoolSize(completedNow);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Has no fields. Serialize writes nothing, and CalculateSize returns 0 but still records the
    /// id.
    /// </summary>
    public class RefreshPlayerInsightInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // Every field that arrives is skipped, so any well-formed input decodes to the same empty
        // message.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        // Once an id has been seen, a later call with it returns 0 straight from the cache.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Wraps one PlayerInsightState message in field 1. A null playerInsight means nothing is
    /// written.
    /// </summary>
    public class RefreshPlayerInsightOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public PlayerInsightState playerInsight { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (playerInsight != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          // The nested state is written with the shared id, so it is sized under the same id as
          // this message.
          writer.WriteMessage(playerInsight, sizeCacheId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Each field 1 decodes into a new PlayerInsightState, so a later occurrence
                // replaces an earlier one.
                playerInsight = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
              } else {
                throw new identifier1064.identifier1065(1, "PlayerInsight");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (playerInsight != null) {
          // The total is the tag size of field 1 plus the nested state's size, or 0 when
          // playerInsight is null.
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(playerInsight, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A repeated string field: each non-null segment becomes its own field 1 entry, in list order.
    /// </summary>
    public class PlayerInsightSetSegmentsInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<string> segments { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Null and empty lists both write nothing. Null entries inside the list are dropped, so
        // the receiver sees fewer entries than segments.Count.
        if (segments != null && segments.Count > 0) {
          foreach (string element in segments) {
            if (element != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // The list is created on the first field 1. A message without segments therefore
                // decodes with segments null, not empty.
                if (segments == null) {
                  segments = new List<string>();
                }
                // Entries are appended, so decoding into an instance that already holds segments
                // keeps the old entries ahead of the new ones.
                segments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(1, "Segments");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: segments ["a", null, "b"] adds two terms, each the tag size of field 1 plus
        // that string's size, and nothing for the null entry.
        if (segments != null && segments.Count > 0) {
          foreach (string element in segments) {
            if (element != null) {
              size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(element);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same single PlayerInsightState field as RefreshPlayerInsightOutput, with the same null and
    /// replacement rules.
    /// </summary>
    public class PlayerInsightSetSegmentsOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public PlayerInsightState playerInsight { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (playerInsight != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(playerInsight, sizeCacheId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // The last field 1 in the stream determines playerInsight.
                playerInsight = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
              } else {
                throw new identifier1064.identifier1065(1, "PlayerInsight");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (playerInsight != null) {
          // Sizes the nested state under the shared id, matching the WriteMessage call in
          // Serialize.
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(playerInsight, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Two independent optional strings: invitingUserId in field 1 and invitationChannel in field
    /// 2. Either one can be null and is then left out on its own.
    /// </summary>
    public class PlayerInsightTrackInvitedByInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string invitingUserId { get; set; }
      public string invitationChannel { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (invitingUserId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(invitingUserId);
        }
        // A null channel still lets field 1 go out. An empty channel string is written as an empty
        // field 2.
        if (invitationChannel != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(invitationChannel);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                invitingUserId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "InvitingUserId");
              }
              break;
            case 2:
              // A field 2 that is not length-delimited throws with the name InvitationChannel. A
              // varint in that slot therefore fails the decode instead of being skipped.
              if (fieldType == identifier1049.LengthDelimited) {
                invitationChannel = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "InvitationChannel");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: with only invitationChannel set, the sum holds just the field 2 term. Later
        // calls with the same id return that cached total.
        if (invitingUserId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(invitingUserId);
        }
        if (invitationChannel != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(invitationChannel);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty reply type. Nothing is ever encoded, and decoding skips every field it meets.
    /// </summary>
    public class PlayerInsightTrackInvitedByOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        // Returns 0 whether or not the id matches, since the computed total is also 0.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A list of TrackEventsParamsItem messages, each written as its own length-delimited field 1
    /// entry.
    /// </summary>
    public class TrackEventsInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<TrackEventsParamsItem> events { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Null elements are skipped, so the number of entries written can be less than
        // events.Count.
        if (events != null && events.Count > 0) {
          foreach (TrackEventsParamsItem element in events) {
            if (element != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              // Each item is written with the shared id, which is the id CalculateSize used to
              // size it.
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // events stays null when no field 1 arrives, so code reading a decoded instance
                // has to allow for a null list.
                if (events == null) {
                  events = new List<TrackEventsParamsItem>();
                }
                // Each entry decodes into its own new item and is appended in stream order.
                events.Add(reader.ReadMessage<TrackEventsParamsItem>(new TrackEventsParamsItem()));
              } else {
                throw new identifier1064.identifier1065(1, "Events");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (events != null && events.Count > 0) {
          foreach (TrackEventsParamsItem element in events) {
            if (element != null) {
              // Each item is sized under the same id, which fills that item's own cache for this
              // id.
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// One tracked event: its type and the value it adds.
    /// </summary>
    public class TrackEventsParamsItem : identifier1045
    {
      /// <summary>
      /// Holds this item's size cache, separate from the cache of the list that contains it.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      public string eventType { get; set; }
      public int value { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (eventType != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(eventType);
        }
        // A value of 0 is not written, so an event with value 0 carries only its type on the wire.
        if (value != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(value);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                eventType = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "EventType");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                // If field 2 is absent, value keeps its previous value, which is 0 on a fresh
                // item.
                value = reader.ReadInt32();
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

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: eventType set and value 3 gives the field 1 string term plus the tag size of
        // field 2 and the varint size of 3.
        if (eventType != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(eventType);
        }
        if (value != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(value);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// No fields. Any reply body is skipped field by field and leaves nothing set.
    /// </summary>
    public class TrackEventsOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Currency string in field 1 and an integer amount in field 2. An amount of 0 is omitted, like
    /// every int field in these messages.
    /// </summary>
    public class TrackExternalPaymentInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string currency { get; set; }
      public int amount { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (currency != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(currency);
        }
        // Only exactly 0 is skipped. A negative amount is still written through WriteInt32.
        if (amount != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(amount);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                currency = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Currency");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                // Read with ReadInt32, the counterpart of the WriteInt32 call in Serialize.
                amount = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(2, "Amount");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (currency != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(currency);
        }
        // Example: currency null and amount 250 gives the tag size of field 2 plus the varint size
        // of 250, and no term for field 1.
        if (amount != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(amount);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty reply. Its three methods do no field work, and CalculateSize returns 0.
    /// </summary>
    public class TrackExternalPaymentOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty request. Serialize writes nothing, so the message's encoded body is always empty.
    /// </summary>
    public class PlayerInsightSessionKeepAliveInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // Skips anything present instead of rejecting it.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty reply, decoded by skipping every field.
    /// </summary>
    public class PlayerInsightSessionKeepAliveOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty request with the same behaviour as the other field-less messages: no output, size 0.
    /// </summary>
    public class PlayerInsightSessionStopInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty reply. Deserialize only consumes fields, and CalculateSize caches a 0.
    /// </summary>
    public class PlayerInsightSessionStopOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A list of user id strings under field 1. Null ids in the list are dropped when written.
    /// </summary>
    public class OneScoreLoadInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<string> userIds { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // A null or empty userIds writes nothing, which the reader then sees as userIds null.
        if (userIds != null && userIds.Count > 0) {
          foreach (string element in userIds) {
            if (element != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Created on the first field 1, so userIds is null after decoding a message that
                // has none.
                if (userIds == null) {
                  userIds = new List<string>();
                }
                // Appends in stream order. Duplicate ids are kept as separate entries.
                userIds.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(1, "UserIds");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Sums one tag-plus-string term per non-null id, in the same order Serialize writes them.
        if (userIds != null && userIds.Count > 0) {
          foreach (string element in userIds) {
            if (element != null) {
              size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(element);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A list of OneScore messages in field 1, decoded in stream order.
    /// </summary>
    public class OneScoreLoadOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<OneScore> results { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (results != null && results.Count > 0) {
          // A null OneScore in the list is not written, so the reader gets one fewer result.
          foreach (OneScore element in results) {
            if (element != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // results stays null when the reply holds no field 1.
                if (results == null) {
                  results = new List<OneScore>();
                }
                // Each result decodes into its own new OneScore.
                results.Add(reader.ReadMessage<OneScore>(new OneScore()));
              } else {
                throw new identifier1064.identifier1065(1, "Results");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (results != null && results.Count > 0) {
          foreach (OneScore element in results) {
            if (element != null) {
              // Each result's size comes from its own cache under the shared id.
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A single score in field 1 as a varint. A score of 0 produces an empty message.
    /// </summary>
    public class OneScoreSetInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public int score { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (score != 0) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteInt32(score);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              // A wire type other than Varint for field 1 throws, with Score as the name.
              if (fieldType == identifier1049.Varint) {
                score = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(1, "Score");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: score 0 gives size 0, while score 100 gives the tag size of field 1 plus the
        // varint size of 100.
        if (score != 0) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size(score);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// The resulting OneScore in field 1, or nothing when result is null.
    /// </summary>
    public class OneScoreSetOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public OneScore result { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (result != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(result, sizeCacheId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Replaces any result already held with a newly decoded OneScore.
                result = reader.ReadMessage<OneScore>(new OneScore());
              } else {
                throw new identifier1064.identifier1065(1, "Result");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (result != null) {
          // Adds the nested OneScore's size, computed under the same id, to the tag size of field
          // 1.
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(result, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same field and rules as OneScoreSetInput: one varint score in field 1.
    /// </summary>
    public class OneScoreAddInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public int score { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Negative scores are written as well. Only exactly 0 is skipped.
        if (score != 0) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteInt32(score);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.Varint) {
                score = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(1, "Score");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (score != 0) {
          // Returns 0 when score is 0, and otherwise the tag size of field 1 plus the score's
          // varint size.
          size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size(score);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same single OneScore field as OneScoreSetOutput.
    /// </summary>
    public class OneScoreAddOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public OneScore result { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (result != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(result, sizeCacheId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // The last field 1 in the stream determines result.
                result = reader.ReadMessage<OneScore>(new OneScore());
              } else {
                throw new identifier1064.identifier1065(1, "Result");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (result != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(result, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty request. Serialize writes nothing, and CalculateSize always returns 0.
    /// </summary>
    public class OneScoreRefreshInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same single OneScore field as the other score replies.
    /// </summary>
    public class OneScoreRefreshOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public OneScore result { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (result != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(result, sizeCacheId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // A new OneScore is filled for each field 1.
                result = reader.ReadMessage<OneScore>(new OneScore());
              } else {
                throw new identifier1064.identifier1065(1, "Result");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (result != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(result, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A user's single score.
    /// </summary>
    public class OneScore : identifier1045
    {
      /// <summary>
      /// Holds this score's size cache. In a list, each OneScore caches its own total under the
      /// shared id.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      public string userId { get; set; }
      public int score { get; set; }

      /// <summary>
      /// User id in field 1 and score in field 2. A score of 0 is left out, so on decoding it looks
      /// the same as a missing score.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (userId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
        if (score != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(score);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "UserId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                // If field 2 is absent, score keeps its previous value, which is 0 on a fresh
                // instance.
                score = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(2, "Score");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: userId set and score 0 gives only the field 1 string term.
        if (userId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(userId);
        }
        if (score != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(score);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Six fields numbered 1 to 6: game id, username or email, password, repeated segment strings,
    /// client API string, and repeated KeyValuePair client info.
    /// </summary>
    public class SimpleConnectInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public string usernameOrEmail { get; set; }
      public string password { get; set; }
      public List<string> playerInsightSegments { get; set; }
      public string clientAPI { get; set; }
      public List<KeyValuePair> clientInfo { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        if (usernameOrEmail != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(usernameOrEmail);
        }
        // The password is written as a plain string field, and nothing in this class changes it
        // first.
        if (password != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(password);
        }
        // Writes field 4 once for each non-null segment, in list order.
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
        if (clientAPI != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(clientAPI);
        }
        // Each non-null KeyValuePair becomes a nested message under field 6, written with the
        // shared id.
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              writer.WriteTag(6, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                usernameOrEmail = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UsernameOrEmail");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                password = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "Password");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                // Each repeated field gets its list on first sight and is appended after that, so
                // a missing group stays null.
                if (playerInsightSegments == null) {
                  playerInsightSegments = new List<string>();
                }
                playerInsightSegments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(4, "PlayerInsightSegments");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                clientAPI = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "ClientAPI");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                if (clientInfo == null) {
                  clientInfo = new List<KeyValuePair>();
                }
                // Each client info entry decodes into its own new KeyValuePair.
                clientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(6, "ClientInfo");
              }
              break;
            // Field numbers above 6 are skipped.
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: gameId, usernameOrEmail and password set with no lists sums three
        // tag-plus-string terms for fields 1 to 3.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (usernameOrEmail != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(usernameOrEmail);
        }
        if (password != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(password);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(element);
            }
          }
        }
        if (clientAPI != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              // Each nested pair is sized under the same id, the one Serialize passes to
              // WriteMessage.
              size += identifier1070.GetTagSize(6) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Token in field 1 and user id in field 2. The register, Kongregate, Facebook and Steam
    /// outputs use the same two-string layout.
    /// </summary>
    public class SimpleConnectUserOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string token { get; set; }
      public string userId { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // The token and user id are skipped independently when null.
        if (token != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(token);
        }
        if (userId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Takes the last token value in the stream.
                token = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Token");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: both strings set gives two terms, the tag sizes of fields 1 and 2 each plus
        // their string sizes.
        if (token != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(token);
        }
        if (userId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(userId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Registration request with eleven fields numbered 1 to 11. Strings are omitted when null, and
    /// the three list fields repeat their number once per non-null element.
    /// </summary>
    public class SimpleRegisterInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public string username { get; set; }
      public string password { get; set; }
      public string email { get; set; }
      public string captchaKey { get; set; }
      public string captchaValue { get; set; }
      public List<KeyValuePair> extraData { get; set; }
      public string partnerId { get; set; }
      public List<string> playerInsightSegments { get; set; }
      public string clientAPI { get; set; }
      public List<KeyValuePair> clientInfo { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        if (username != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(username);
        }
        // Writes the password as a plain string in field 3, like the other credential fields.
        if (password != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(password);
        }
        if (email != null) {
          writer.WriteTag(4, identifier1049.LengthDelimited);
          writer.WriteString(email);
        }
        if (captchaKey != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(captchaKey);
        }
        if (captchaValue != null) {
          writer.WriteTag(6, identifier1049.LengthDelimited);
          writer.WriteString(captchaValue);
        }
        // extraData uses field 7 with the same KeyValuePair message type that clientInfo uses in
        // field 11.
        if (extraData != null && extraData.Count > 0) {
          foreach (KeyValuePair element in extraData) {
            if (element != null) {
              writer.WriteTag(7, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        // partnerId is field 8, placed between the extraData and segment groups.
        if (partnerId != null) {
          writer.WriteTag(8, identifier1049.LengthDelimited);
          writer.WriteString(partnerId);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              writer.WriteTag(9, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
        if (clientAPI != null) {
          writer.WriteTag(10, identifier1049.LengthDelimited);
          writer.WriteString(clientAPI);
        }
        // clientInfo is the last group, so a registration with every field set ends with these
        // entries.
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              writer.WriteTag(11, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                username = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "Username");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                password = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "Password");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                email = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(4, "Email");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                captchaKey = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "CaptchaKey");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                captchaValue = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(6, "CaptchaValue");
              }
              break;
            case 7:
              if (fieldType == identifier1049.LengthDelimited) {
                // extraData is created on the first field 7, so a request without extra data
                // decodes with extraData null.
                if (extraData == null) {
                  extraData = new List<KeyValuePair>();
                }
                extraData.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(7, "ExtraData");
              }
              break;
            case 8:
              if (fieldType == identifier1049.LengthDelimited) {
                partnerId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(8, "PartnerId");
              }
              break;
            case 9:
              if (fieldType == identifier1049.LengthDelimited) {
                if (playerInsightSegments == null) {
                  playerInsightSegments = new List<string>();
                }
                // Appends segments in stream order, as the connect inputs do for their field 4.
                playerInsightSegments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(9, "PlayerInsightSegments");
              }
              break;
            case 10:
              if (fieldType == identifier1049.LengthDelimited) {
                clientAPI = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(10, "ClientAPI");
              }
              break;
            case 11:
              if (fieldType == identifier1049.LengthDelimited) {
                if (clientInfo == null) {
                  clientInfo = new List<KeyValuePair>();
                }
                clientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(11, "ClientInfo");
              }
              break;
            // Field numbers above 11 are skipped.
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Mirrors Serialize term for term and field by field, so the two methods change together.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (username != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(username);
        }
        if (password != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(password);
        }
        if (email != null) {
          size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(email);
        }
        if (captchaKey != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(captchaKey);
        }
        if (captchaValue != null) {
          size += identifier1070.GetTagSize(6) + identifier1070.GetStringSize(captchaValue);
        }
        // Each non-null extra data pair adds the tag size of field 7 plus its nested size under
        // the shared id.
        if (extraData != null && extraData.Count > 0) {
          foreach (KeyValuePair element in extraData) {
            if (element != null) {
              size += identifier1070.GetTagSize(7) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (partnerId != null) {
          size += identifier1070.GetTagSize(8) + identifier1070.GetStringSize(partnerId);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              size += identifier1070.GetTagSize(9) + identifier1070.GetStringSize(element);
            }
          }
        }
        if (clientAPI != null) {
          size += identifier1070.GetTagSize(10) + identifier1070.GetStringSize(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              size += identifier1070.GetTagSize(11) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same two-string layout as SimpleConnectUserOutput: token in field 1, user id in field 2.
    /// </summary>
    public class SimpleRegisterUserOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string token { get; set; }
      public string userId { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (token != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(token);
        }
        if (userId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // If field 1 arrives more than once, the last value overwrites the earlier ones.
                token = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Token");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // With both strings null, the total is 0 and Serialize writes nothing.
        if (token != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(token);
        }
        if (userId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(userId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A refused registration: a message and one error per registration field.
    /// </summary>
    public class identifier617 : identifier1045
    {
      /// <summary>
      /// Holds the size cache for this message.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      public int identifier618 { get; set; }
      public string identifier619 { get; set; }
      public string identifier620 { get; set; }
      public string identifier621 { get; set; }
      public string identifier622 { get; set; }
      public string identifier623 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // identifier618 is the only varint field and is omitted at 0. The five string fields 2 to
        // 6 are omitted when null.
        if (identifier618 != 0) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteInt32(identifier618);
        }
        if (identifier619 != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(identifier619);
        }
        if (identifier620 != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(identifier620);
        }
        if (identifier621 != null) {
          writer.WriteTag(4, identifier1049.LengthDelimited);
          writer.WriteString(identifier621);
        }
        if (identifier622 != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(identifier622);
        }
        if (identifier623 != null) {
          writer.WriteTag(6, identifier1049.LengthDelimited);
          writer.WriteString(identifier623);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.Varint) {
                identifier618 = reader.ReadInt32();
              } else {
                // The names in these exceptions are the property names as they stand, unlike the
                // capitalised names in the other messages.
                throw new identifier1064.identifier1065(1, "identifier618");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier619 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "identifier619");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier620 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "identifier620");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier621 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(4, "identifier621");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier622 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "identifier622");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                // An empty string is kept as an empty string, so only absence leaves a field null.
                identifier623 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(6, "identifier623");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: identifier618 set to 3 with identifier619 set sums the tag and varint size of 3
        // for field 1 and the string term for field 2.
        if (identifier618 != 0) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size(identifier618);
        }
        if (identifier619 != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier619);
        }
        if (identifier620 != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(identifier620);
        }
        if (identifier621 != null) {
          size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(identifier621);
        }
        if (identifier622 != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(identifier622);
        }
        if (identifier623 != null) {
          size += identifier1070.GetTagSize(6) + identifier1070.GetStringSize(identifier623);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Game id and username or email in fields 1 and 2, the same numbering as the first two fields
    /// of SimpleConnectInput.
    /// </summary>
    public class SimpleRecoverPasswordInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public string usernameOrEmail { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        if (usernameOrEmail != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(usernameOrEmail);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              // Requires length-delimited data for field 1 and throws with GameId otherwise.
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                usernameOrEmail = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UsernameOrEmail");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: only usernameOrEmail set gives one term for field 2.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (usernameOrEmail != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(usernameOrEmail);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty reply. Any fields present are skipped, and the size is 0.
    /// </summary>
    public class SimpleRecoverPasswordOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same numbering as SimpleConnectInput, but fields 2 and 3 hold a user id and a game auth
    /// token instead of a login and password.
    /// </summary>
    public class KongregateConnectInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public string userId { get; set; }
      public string gameAuthToken { get; set; }
      public List<string> playerInsightSegments { get; set; }
      public string clientAPI { get; set; }
      public List<KeyValuePair> clientInfo { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        if (userId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
        // The auth token is written as a string in field 3 when it is not null.
        if (gameAuthToken != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(gameAuthToken);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
        if (clientAPI != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(clientAPI);
        }
        // Client info pairs follow in field 6, one nested message per non-null entry.
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              writer.WriteTag(6, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                gameAuthToken = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "GameAuthToken");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                // Creates the segment list on first sight and appends after that.
                if (playerInsightSegments == null) {
                  playerInsightSegments = new List<string>();
                }
                playerInsightSegments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(4, "PlayerInsightSegments");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                clientAPI = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "ClientAPI");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                if (clientInfo == null) {
                  clientInfo = new List<KeyValuePair>();
                }
                // Appends one new KeyValuePair per field 6 in the stream.
                clientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(6, "ClientInfo");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Adds one term per set string and one per non-null list element, in the order Serialize
        // writes them.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (userId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(userId);
        }
        if (gameAuthToken != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(gameAuthToken);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(element);
            }
          }
        }
        if (clientAPI != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              size += identifier1070.GetTagSize(6) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same token and user id layout as the other connect outputs.
    /// </summary>
    public class KongregateConnectOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string token { get; set; }
      public string userId { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (token != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(token);
        }
        if (userId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Keeps the last token value found in the stream.
                token = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Token");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Returns 0 when both strings are null.
        if (token != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(token);
        }
        if (userId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(userId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Game id plus the requested width and height as varints. A 0 dimension is omitted and reads
    /// back as 0.
    /// </summary>
    public class SimpleGetCaptchaInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public int width { get; set; }
      public int height { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        // Width and height are written independently, so either can be left out.
        if (width != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(width);
        }
        if (height != 0) {
          writer.WriteTag(3, identifier1049.Varint);
          writer.WriteInt32(height);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              // A wire type other than Varint throws with Width, and the same check names Height
              // for field 3.
              if (fieldType == identifier1049.Varint) {
                width = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(2, "Width");
              }
              break;
            case 3:
              if (fieldType == identifier1049.Varint) {
                height = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(3, "Height");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: width 200 and height 0 sums the field 1 string term and one varint term for
        // 200, with nothing for height.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (width != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(width);
        }
        if (height != 0) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetInt32Size(height);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// The captcha key goes back with the registration that answers this captcha.
    /// </summary>
    public class SimpleGetCaptchaOutput : identifier1045
    {
      /// <summary>
      /// Holds the size cache for this reply.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      public string captchaKey { get; set; }
      public string captchaImageUrl { get; set; }

      /// <summary>
      /// Writes the key in field 1 and the image URL in field 2, each only when not null.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (captchaKey != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(captchaKey);
        }
        if (captchaImageUrl != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(captchaImageUrl);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Reads the key as-is, with no checks on its content.
                captchaKey = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "CaptchaKey");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                captchaImageUrl = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "CaptchaImageUrl");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Returns the sum of the two string terms, or 0 when both are null.
        if (captchaKey != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(captchaKey);
        }
        if (captchaImageUrl != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(captchaImageUrl);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same layout as the other connect inputs, with an access token in field 2 and a partner id in
    /// field 3.
    /// </summary>
    public class FacebookOAuthConnectInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public string accessToken { get; set; }
      public string partnerId { get; set; }
      public List<string> playerInsightSegments { get; set; }
      public string clientAPI { get; set; }
      public List<KeyValuePair> clientInfo { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        // Writes the access token as a plain string field whenever it is not null.
        if (accessToken != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(accessToken);
        }
        if (partnerId != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(partnerId);
        }
        // Writes field 4 once per non-null segment.
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
        if (clientAPI != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              writer.WriteTag(6, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                accessToken = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "AccessToken");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                partnerId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "PartnerId");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                // Creates the segment list lazily, so a request without segments keeps
                // playerInsightSegments null.
                if (playerInsightSegments == null) {
                  playerInsightSegments = new List<string>();
                }
                playerInsightSegments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(4, "PlayerInsightSegments");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                clientAPI = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "ClientAPI");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                if (clientInfo == null) {
                  clientInfo = new List<KeyValuePair>();
                }
                clientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(6, "ClientInfo");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Sums terms for fields 1 to 6 exactly as Serialize writes them, including the nested
        // client info sizes under the shared id.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (accessToken != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(accessToken);
        }
        if (partnerId != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(partnerId);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(element);
            }
          }
        }
        if (clientAPI != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              size += identifier1070.GetTagSize(6) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same token and user id layout as the other connect outputs.
    /// </summary>
    public class FacebookOAuthConnectOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string token { get; set; }
      public string userId { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (token != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(token);
        }
        if (userId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Takes the token from field 1, and the last occurrence wins.
                token = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Token");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Example: only a token set gives one term for field 1.
        if (token != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(token);
        }
        if (userId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(userId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same layout as the other connect inputs, with the app id in field 2 and the session ticket
    /// in field 3, both carried as strings.
    /// </summary>
    public class SteamConnectInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string gameId { get; set; }
      public string steamAppId { get; set; }
      public string steamSessionTicket { get; set; }
      public List<string> playerInsightSegments { get; set; }
      public string clientAPI { get; set; }
      public List<KeyValuePair> clientInfo { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (gameId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(gameId);
        }
        if (steamAppId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(steamAppId);
        }
        // Writes the session ticket as a string in field 3 when it is not null.
        if (steamSessionTicket != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(steamSessionTicket);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
        if (clientAPI != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              writer.WriteTag(6, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                gameId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "GameId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                steamAppId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "SteamAppId");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                steamSessionTicket = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "SteamSessionTicket");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                // Creates the segment list on the first field 4, so it stays null when none
                // arrive.
                if (playerInsightSegments == null) {
                  playerInsightSegments = new List<string>();
                }
                playerInsightSegments.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(4, "PlayerInsightSegments");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                clientAPI = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "ClientAPI");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                if (clientInfo == null) {
                  clientInfo = new List<KeyValuePair>();
                }
                clientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(6, "ClientInfo");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Sums every term Serialize writes, each list counted once per non-null element.
        if (gameId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(gameId);
        }
        if (steamAppId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(steamAppId);
        }
        if (steamSessionTicket != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(steamSessionTicket);
        }
        if (playerInsightSegments != null && playerInsightSegments.Count > 0) {
          foreach (string element in playerInsightSegments) {
            if (element != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(element);
            }
          }
        }
        if (clientAPI != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(clientAPI);
        }
        if (clientInfo != null && clientInfo.Count > 0) {
          foreach (KeyValuePair element in clientInfo) {
            if (element != null) {
              size += identifier1070.GetTagSize(6) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same token and user id layout as the other connect outputs.
    /// </summary>
    public class SteamConnectOutput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string token { get; set; }
      public string userId { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (token != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(token);
        }
        if (userId != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Keeps the last token value in the stream.
                token = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Token");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                userId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "UserId");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Returns 0 when both strings are null.
        if (token != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(token);
        }
        if (userId != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(userId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Empty request. Nothing is written, and the size is always 0.
    /// </summary>
    public class SimpleUserGetSecureLoginInfoInput : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // Skips every field that arrives.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// The key to encrypt a password with, and a nonce that the login sends back.
    /// </summary>
    public class SimpleUserGetSecureLoginInfoOutput : identifier1045
    {
      /// <summary>
      /// Holds the size cache for this reply.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      public string publicKey { get; set; }
      public string nonce { get; set; }

      /// <summary>
      /// Writes the key in field 1 and the nonce in field 2, each only when not null.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (publicKey != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(publicKey);
        }
        if (nonce != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(nonce);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                // Reads the key as a plain string, leaving any parsing of it to other code.
                publicKey = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "PublicKey");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                nonce = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "Nonce");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Returns the two string terms for fields 1 and 2, or 0 when both are null.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (publicKey != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(publicKey);
        }
        if (nonce != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(nonce);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
  }
}
