/*
 * Converts the properties of each nested message class to and from a stream of numbered fields,
 * each tagged with a wire type of Varint or LengthDelimited. Every class follows one pattern:
 * Serialize writes each set property as a tag and a value through an identifier1071 writer, and
 * Deserialize loops over identifier1069 reader headers and assigns by field number. CalculateSize
 * sums the same fields through identifier1070 helpers and caches the total per sizeCacheId object.
 * identifier722 and identifier804 embed lists of identifier740, identifier746 and identifier795 as
 * nested messages, passing the same sizeCacheId down so one id covers the whole tree. Several
 * classes have no fields at all and only consume their input.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {

  public abstract partial class identifier117
  {
    /// <summary>
    /// Fourteen numbered fields: six strings (fields 1 and 4 to 8), a flag (field 2), a repeated
    /// integer (field 3) and six unsigned integers (fields 9 to 14). Serialize, Deserialize and
    /// CalculateSize each hard-code these field numbers separately, so a renumbering must be made
    /// in all three.
    /// </summary>
    public class identifier688 : identifier1045
    {
      /// <summary>
      /// Identity of the sizeCacheId that cachedSize belongs to. The test in CalculateSize is a
      /// reference comparison on object, so two distinct id objects never share a cached total.
      /// </summary>
      private object cachedSizeId;
      /// <summary>
      /// Byte count from the last full CalculateSize pass, meaningful only while cachedSizeId still
      /// matches the caller's id.
      /// </summary>
      private int cachedSize;

      public string identifier689 { get; set; }
      public bool identifier690 { get; set; }
      /// <summary>
      /// Repeated field 3. It is still null after Deserialize when no field-3 entry arrived, so
      /// readers must handle null as well as an empty list.
      /// </summary>
      public List<int> identifier691 { get; set; }
      public string identifier692 { get; set; }
      public string identifier693 { get; set; }
      public string identifier694 { get; set; }
      public string identifier695 { get; set; }
      public string identifier696 { get; set; }
      public uint identifier697 { get; set; }
      public uint identifier698 { get; set; }
      public uint identifier699 { get; set; }
      public uint identifier700 { get; set; }
      public uint identifier701 { get; set; }
      public uint identifier702 { get; set; }

      /// <summary>
      /// Writes fields in ascending number order, each as WriteTag with its wire type followed by
      /// the value. Unset values are left out: null strings, a false flag, zero numbers, and null
      /// or empty lists. A receiver therefore sees the same thing for zero as for never set.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier689 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier689);
        }
        // A false flag writes nothing and reads back as its default false after a round trip, so
        // in this class only true ever reaches the wire for field 2.
        if (identifier690) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteBool(identifier690);
        }
        // Each element gets its own field-3 tag instead of one packed block, so [5, 0, 7] becomes
        // three tag-and-value pairs. The 0 is written because the zero test applies to scalars,
        // not to list elements. A null or empty list writes nothing.
        if (identifier691 != null && identifier691.Count > 0) {
          foreach (int element in identifier691) {
            writer.WriteTag(3, identifier1049.Varint);
            writer.WriteInt32(element);
          }
        }
        if (identifier692 != null) {
          writer.WriteTag(4, identifier1049.LengthDelimited);
          writer.WriteString(identifier692);
        }
        if (identifier693 != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(identifier693);
        }
        if (identifier694 != null) {
          writer.WriteTag(6, identifier1049.LengthDelimited);
          writer.WriteString(identifier694);
        }
        if (identifier695 != null) {
          writer.WriteTag(7, identifier1049.LengthDelimited);
          writer.WriteString(identifier695);
        }
        if (identifier696 != null) {
          writer.WriteTag(8, identifier1049.LengthDelimited);
          writer.WriteString(identifier696);
        }
        // Fields 9 to 14 use zero as their skip value. CalculateSize checks the same conditions,
        // so the size it computes covers exactly these writes.
        if (identifier697 != 0) {
          writer.WriteTag(9, identifier1049.Varint);
          writer.WriteUInt32(identifier697);
        }
        if (identifier698 != 0) {
          writer.WriteTag(10, identifier1049.Varint);
          writer.WriteUInt32(identifier698);
        }
        if (identifier699 != 0) {
          writer.WriteTag(11, identifier1049.Varint);
          writer.WriteUInt32(identifier699);
        }
        if (identifier700 != 0) {
          writer.WriteTag(12, identifier1049.Varint);
          writer.WriteUInt32(identifier700);
        }
        if (identifier701 != 0) {
          writer.WriteTag(13, identifier1049.Varint);
          writer.WriteUInt32(identifier701);
        }
        if (identifier702 != 0) {
          writer.WriteTag(14, identifier1049.Varint);
          writer.WriteUInt32(identifier702);
        }
      }

      /// <summary>
      /// Reads headers until ReadHeader returns false and dispatches on the field number.
      /// Properties are not reset first: a field absent from the input keeps whatever value the
      /// object already had, and list fields append to an existing list.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // ReadHeader supplies both the field number and its wire type, and the loop ends only when
        // it returns false.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              // A known field number arriving with an unexpected wire type throws identifier1065
              // with the number and a name, instead of reading the bytes in the wrong layout.
              if (fieldType == identifier1049.LengthDelimited) {
                // If field 1 appears twice, the later value overwrites the earlier one. The same
                // holds for every scalar field below.
                identifier689 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "identifier689");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                identifier690 = reader.ReadBool();
              } else {
                throw new identifier1064.identifier1065(2, "identifier690");
              }
              break;
            case 3:
              if (fieldType == identifier1049.Varint) {
                // The list is created on the first field-3 entry, so a message with no field 3
                // leaves identifier691 null rather than empty. Each entry then appends in arrival
                // order, rebuilding [5, 0, 7] from three separate fields.
                if (identifier691 == null) {
                  identifier691 = new List<int>();
                }
                identifier691.Add(reader.ReadInt32());
              } else {
                throw new identifier1064.identifier1065(3, "identifier691");
              }
              break;
            case 4:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier692 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(4, "identifier692");
              }
              break;
            case 5:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier693 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(5, "identifier693");
              }
              break;
            case 6:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier694 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(6, "identifier694");
              }
              break;
            case 7:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier695 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(7, "identifier695");
              }
              break;
            case 8:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier696 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(8, "identifier696");
              }
              break;
            case 9:
              if (fieldType == identifier1049.Varint) {
                identifier697 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(9, "identifier697");
              }
              break;
            case 10:
              if (fieldType == identifier1049.Varint) {
                identifier698 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(10, "identifier698");
              }
              break;
            case 11:
              if (fieldType == identifier1049.Varint) {
                identifier699 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(11, "identifier699");
              }
              break;
            case 12:
              if (fieldType == identifier1049.Varint) {
                identifier700 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(12, "identifier700");
              }
              break;
            case 13:
              if (fieldType == identifier1049.Varint) {
                identifier701 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(13, "identifier701");
              }
              break;
            case 14:
              if (fieldType == identifier1049.Varint) {
                identifier702 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(14, "identifier702");
              }
              break;
            default:
              // Any field number not listed above, such as 15 or higher, is handed to Skip with
              // its wire type so the loop can move past it. The skipped value is not stored, so
              // re-serializing this object drops it.
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Adds GetTagSize plus the value's size for exactly the fields Serialize writes, under the
      /// same null, false and zero conditions. A change to which fields are written must be made in
      /// both methods to keep this total equal to the output.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // For the same id object, the stored total is returned without looking at the properties.
        // Edits made after a size pass therefore need a new sizeCacheId before they are counted.
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (identifier689 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier689);
        }
        if (identifier690) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetBoolSize(identifier690);
        }
        // Tags are counted once per element: for [5, 7] the sum is GetTagSize(3) twice plus
        // GetInt32Size(5) and GetInt32Size(7).
        if (identifier691 != null && identifier691.Count > 0) {
          foreach (int element in identifier691) {
            size += identifier1070.GetTagSize(3) + identifier1070.GetInt32Size(element);
          }
        }
        if (identifier692 != null) {
          size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(identifier692);
        }
        if (identifier693 != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(identifier693);
        }
        if (identifier694 != null) {
          size += identifier1070.GetTagSize(6) + identifier1070.GetStringSize(identifier694);
        }
        if (identifier695 != null) {
          size += identifier1070.GetTagSize(7) + identifier1070.GetStringSize(identifier695);
        }
        if (identifier696 != null) {
          size += identifier1070.GetTagSize(8) + identifier1070.GetStringSize(identifier696);
        }
        if (identifier697 != 0) {
          size += identifier1070.GetTagSize(9) + identifier1070.GetUInt32Size(identifier697);
        }
        if (identifier698 != 0) {
          size += identifier1070.GetTagSize(10) + identifier1070.GetUInt32Size(identifier698);
        }
        if (identifier699 != 0) {
          size += identifier1070.GetTagSize(11) + identifier1070.GetUInt32Size(identifier699);
        }
        if (identifier700 != 0) {
          size += identifier1070.GetTagSize(12) + identifier1070.GetUInt32Size(identifier700);
        }
        if (identifier701 != 0) {
          size += identifier1070.GetTagSize(13) + identifier1070.GetUInt32Size(identifier701);
        }
        if (identifier702 != 0) {
          size += identifier1070.GetTagSize(14) + identifier1070.GetUInt32Size(identifier702);
        }
        // The id and total are stored only after the full sum. If a size helper throws partway,
        // the previous cache entry stays as it was.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Carries no fields: Serialize writes nothing, Deserialize consumes and discards every field
    /// it meets, and CalculateSize always yields 0.
    /// </summary>
    public class identifier703 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // The loop still runs over the whole input, so every incoming field is passed to Skip
        // rather than left unread.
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
    /// Seventeen fields: a string (1), seven signed integers (2 to 8), repeated nested
    /// identifier740 entries (9), repeated nested identifier746 entries (10), six unsigned integers
    /// (11 to 16) and a long (17).
    /// </summary>
    public class identifier722 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string identifier723 { get; set; }
      /// <summary>
      /// Fields 2 to 8 are signed ints, read back with ReadInt32 and left unwritten only when they
      /// are 0.
      /// </summary>
      public int identifier724 { get; set; }
      public int identifier725 { get; set; }
      public int identifier726 { get; set; }
      public int identifier727 { get; set; }
      public int identifier728 { get; set; }
      public int identifier729 { get; set; }
      public int identifier730 { get; set; }
      /// <summary>
      /// Both nested lists may hold null entries in memory. Serialize and CalculateSize skip those
      /// entries, so they never reach the output.
      /// </summary>
      public List<identifier740> identifier731 { get; set; }
      public List<identifier746> identifier732 { get; set; }
      public uint identifier733 { get; set; }
      public uint identifier734 { get; set; }
      public uint identifier735 { get; set; }
      public uint identifier736 { get; set; }
      public uint identifier737 { get; set; }
      public uint identifier738 { get; set; }
      public long identifier739 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier723 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier723);
        }
        // Signed fields 2 to 8 are skipped only at zero, so negative values still go through
        // WriteInt32.
        if (identifier724 != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt32(identifier724);
        }
        if (identifier725 != 0) {
          writer.WriteTag(3, identifier1049.Varint);
          writer.WriteInt32(identifier725);
        }
        if (identifier726 != 0) {
          writer.WriteTag(4, identifier1049.Varint);
          writer.WriteInt32(identifier726);
        }
        if (identifier727 != 0) {
          writer.WriteTag(5, identifier1049.Varint);
          writer.WriteInt32(identifier727);
        }
        if (identifier728 != 0) {
          writer.WriteTag(6, identifier1049.Varint);
          writer.WriteInt32(identifier728);
        }
        if (identifier729 != 0) {
          writer.WriteTag(7, identifier1049.Varint);
          writer.WriteInt32(identifier729);
        }
        if (identifier730 != 0) {
          writer.WriteTag(8, identifier1049.Varint);
          writer.WriteInt32(identifier730);
        }
        // Each non-null identifier740 becomes a separate length-delimited field-9 entry. Nulls are
        // dropped, so [a, null, b] goes out as two entries and reads back as [a, b].
        if (identifier731 != null && identifier731.Count > 0) {
          foreach (identifier740 element in identifier731) {
            if (element != null) {
              writer.WriteTag(9, identifier1049.LengthDelimited);
              // The caller's sizeCacheId is passed on to the nested write, so the nested message
              // is handled under the same id as its parent.
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        // Field 10 repeats the field-9 pattern for identifier746 entries. Every field-9 entry is
        // written before any field-10 entry, whatever order the two lists were filled in.
        if (identifier732 != null && identifier732.Count > 0) {
          foreach (identifier746 element in identifier732) {
            if (element != null) {
              writer.WriteTag(10, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (identifier733 != 0) {
          writer.WriteTag(11, identifier1049.Varint);
          writer.WriteUInt32(identifier733);
        }
        if (identifier734 != 0) {
          writer.WriteTag(12, identifier1049.Varint);
          writer.WriteUInt32(identifier734);
        }
        if (identifier735 != 0) {
          writer.WriteTag(13, identifier1049.Varint);
          writer.WriteUInt32(identifier735);
        }
        if (identifier736 != 0) {
          writer.WriteTag(14, identifier1049.Varint);
          writer.WriteUInt32(identifier736);
        }
        if (identifier737 != 0) {
          writer.WriteTag(15, identifier1049.Varint);
          writer.WriteUInt32(identifier737);
        }
        if (identifier738 != 0) {
          writer.WriteTag(16, identifier1049.Varint);
          writer.WriteUInt32(identifier738);
        }
        // Field 17 is the one 64-bit value. It is written with WriteInt64, sized with GetInt64Size
        // and read with ReadInt64, so all three calls must change together.
        if (identifier739 != 0) {
          writer.WriteTag(17, identifier1049.Varint);
          writer.WriteInt64(identifier739);
        }
      }

      /// <summary>
      /// Uses the same dispatch as identifier688. Fields 9 and 10 are the nested cases: each
      /// length-delimited entry is read into a new object and appended to its list.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        // Field numbers 1 to 17 each check the wire type before reading, and any mismatch throws
        // with that number.
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier723 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "identifier723");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                identifier724 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(2, "identifier724");
              }
              break;
            case 3:
              if (fieldType == identifier1049.Varint) {
                identifier725 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(3, "identifier725");
              }
              break;
            case 4:
              if (fieldType == identifier1049.Varint) {
                identifier726 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(4, "identifier726");
              }
              break;
            case 5:
              if (fieldType == identifier1049.Varint) {
                identifier727 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(5, "identifier727");
              }
              break;
            case 6:
              if (fieldType == identifier1049.Varint) {
                identifier728 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(6, "identifier728");
              }
              break;
            case 7:
              if (fieldType == identifier1049.Varint) {
                identifier729 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(7, "identifier729");
              }
              break;
            case 8:
              if (fieldType == identifier1049.Varint) {
                identifier730 = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(8, "identifier730");
              }
              break;
            case 9:
              if (fieldType == identifier1049.LengthDelimited) {
                // Created lazily, so a message without field 9 leaves identifier731 null. An
                // existing list keeps its earlier entries and gains the new ones at the end.
                if (identifier731 == null) {
                  identifier731 = new List<identifier740>();
                }
                // A new identifier740 is passed to ReadMessage for every entry, so each list item
                // is its own instance and no entry shares fields with another.
                identifier731.Add(reader.ReadMessage<identifier740>(new identifier740()));
              } else {
                throw new identifier1064.identifier1065(9, "identifier731");
              }
              break;
            case 10:
              if (fieldType == identifier1049.LengthDelimited) {
                if (identifier732 == null) {
                  identifier732 = new List<identifier746>();
                }
                // Field-10 entries get their own new identifier746 each, appended in arrival
                // order.
                identifier732.Add(reader.ReadMessage<identifier746>(new identifier746()));
              } else {
                throw new identifier1064.identifier1065(10, "identifier732");
              }
              break;
            case 11:
              if (fieldType == identifier1049.Varint) {
                identifier733 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(11, "identifier733");
              }
              break;
            case 12:
              if (fieldType == identifier1049.Varint) {
                identifier734 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(12, "identifier734");
              }
              break;
            case 13:
              if (fieldType == identifier1049.Varint) {
                identifier735 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(13, "identifier735");
              }
              break;
            case 14:
              if (fieldType == identifier1049.Varint) {
                identifier736 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(14, "identifier736");
              }
              break;
            case 15:
              if (fieldType == identifier1049.Varint) {
                identifier737 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(15, "identifier737");
              }
              break;
            case 16:
              if (fieldType == identifier1049.Varint) {
                identifier738 = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(16, "identifier738");
              }
              break;
            case 17:
              if (fieldType == identifier1049.Varint) {
                identifier739 = reader.ReadInt64();
              } else {
                throw new identifier1064.identifier1065(17, "identifier739");
              }
              break;
            default:
              // Unknown numbers, such as 18 and higher, are skipped and not kept, so a later
              // Serialize of this object does not reproduce them.
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Nested entries add GetTagSize plus GetMessageSize, with the caller's sizeCacheId passed
      /// down. Nulls are skipped here exactly as in Serialize, keeping the count aligned with the
      /// output.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (identifier723 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier723);
        }
        if (identifier724 != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt32Size(identifier724);
        }
        if (identifier725 != 0) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetInt32Size(identifier725);
        }
        if (identifier726 != 0) {
          size += identifier1070.GetTagSize(4) + identifier1070.GetInt32Size(identifier726);
        }
        if (identifier727 != 0) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetInt32Size(identifier727);
        }
        if (identifier728 != 0) {
          size += identifier1070.GetTagSize(6) + identifier1070.GetInt32Size(identifier728);
        }
        if (identifier729 != 0) {
          size += identifier1070.GetTagSize(7) + identifier1070.GetInt32Size(identifier729);
        }
        if (identifier730 != 0) {
          size += identifier1070.GetTagSize(8) + identifier1070.GetInt32Size(identifier730);
        }
        if (identifier731 != null && identifier731.Count > 0) {
          foreach (identifier740 element in identifier731) {
            if (element != null) {
              size += identifier1070.GetTagSize(9) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        // identifier746 entries are counted the same way under tag 10, again skipping nulls.
        if (identifier732 != null && identifier732.Count > 0) {
          foreach (identifier746 element in identifier732) {
            if (element != null) {
              size += identifier1070.GetTagSize(10) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (identifier733 != 0) {
          size += identifier1070.GetTagSize(11) + identifier1070.GetUInt32Size(identifier733);
        }
        if (identifier734 != 0) {
          size += identifier1070.GetTagSize(12) + identifier1070.GetUInt32Size(identifier734);
        }
        if (identifier735 != 0) {
          size += identifier1070.GetTagSize(13) + identifier1070.GetUInt32Size(identifier735);
        }
        if (identifier736 != 0) {
          size += identifier1070.GetTagSize(14) + identifier1070.GetUInt32Size(identifier736);
        }
        if (identifier737 != 0) {
          size += identifier1070.GetTagSize(15) + identifier1070.GetUInt32Size(identifier737);
        }
        if (identifier738 != 0) {
          size += identifier1070.GetTagSize(16) + identifier1070.GetUInt32Size(identifier738);
        }
        if (identifier739 != 0) {
          size += identifier1070.GetTagSize(17) + identifier1070.GetInt64Size(identifier739);
        }
        // Stored only after the nested sizes are summed, so the cached total already includes
        // every non-null child for this id.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A room running on the server.
    /// </summary>
    public class identifier740 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string roomId { get; set; }
      public string roomType { get; set; }
      public int onlineUsers { get; set; }

      /// <summary>
      /// Writes roomId, roomType and onlineUsers as fields 1, 2 and 3. A room with 0 online users
      /// sends no field 3 and reads back as 0, the same as a room whose count was never set.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (roomId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(roomId);
        }
        if (roomType != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(roomType);
        }
        if (onlineUsers != 0) {
          writer.WriteTag(3, identifier1049.Varint);
          writer.WriteInt32(onlineUsers);
        }
      }

      /// <summary>
      /// Fields 1 and 2 must arrive as LengthDelimited and field 3 as Varint. Any other wire type
      /// for these numbers throws.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                roomId = reader.ReadString();
              } else {
                // The name given to the error is the capitalised "RoomId", not the property name;
                // the other two fields follow the same style.
                throw new identifier1064.identifier1065(1, "RoomId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                roomType = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "RoomType");
              }
              break;
            case 3:
              if (fieldType == identifier1049.Varint) {
                onlineUsers = reader.ReadInt32();
              } else {
                throw new identifier1064.identifier1065(3, "OnlineUsers");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// With both strings null and onlineUsers 0, the sum stays 0 and Serialize writes nothing.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (roomId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(roomId);
        }
        if (roomType != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(roomType);
        }
        if (onlineUsers != 0) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetInt32Size(onlineUsers);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// A resource the server uses, by name and amount.
    /// </summary>
    public class identifier746 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string name { get; set; }
      public long amount { get; set; }

      /// <summary>
      /// amount is a long, so only 0 is skipped. Any other value, negative included, goes out as
      /// field 2 through WriteInt64.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (name != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(name);
        }
        if (amount != 0) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteInt64(amount);
        }
      }

      /// <summary>
      /// A repeated field-2 entry overwrites amount with the last value read; values are never
      /// added together.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                name = reader.ReadString();
              } else {
                // Error names here are "Name" and "Amount", capitalised unlike the properties.
                throw new identifier1064.identifier1065(1, "Name");
              }
              break;
            case 2:
              if (fieldType == identifier1049.Varint) {
                amount = reader.ReadInt64();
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

      /// <summary>
      /// Mirrors Serialize: name counts only when non-null, and amount only when non-zero, sized
      /// with GetInt64Size to match WriteInt64.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (name != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(name);
        }
        if (amount != 0) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetInt64Size(amount);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Another field-less message: reading it only skips whatever fields arrive, and its size is
    /// always 0.
    /// </summary>
    public class identifier763 : identifier1045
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
    /// Three optional strings in fields 1, 2 and 3, each written only when not null. On read, a
    /// missing field leaves its property at its previous value.
    /// </summary>
    public class identifier767 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string identifier768 { get; set; }
      public string identifier769 { get; set; }
      public string identifier770 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier768 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier768);
        }
        if (identifier769 != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(identifier769);
        }
        if (identifier770 != null) {
          writer.WriteTag(3, identifier1049.LengthDelimited);
          writer.WriteString(identifier770);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier768 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "identifier768");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier769 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "identifier769");
              }
              break;
            case 3:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier770 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(3, "identifier770");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Counts each non-null string with its own tag, so all three null gives a total of 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (identifier768 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier768);
        }
        if (identifier769 != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier769);
        }
        if (identifier770 != null) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetStringSize(identifier770);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// One repeated string field. Null entries are dropped in both Serialize and CalculateSize, so
    /// they do not survive a round trip, while the order of the other entries is kept.
    /// </summary>
    public class identifier771 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<string> identifier772 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier772 != null && identifier772.Count > 0) {
          foreach (string element in identifier772) {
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
                // The first field-1 entry creates the list. Reading into an object whose list is
                // already filled appends after the existing strings rather than replacing them.
                if (identifier772 == null) {
                  identifier772 = new List<string>();
                }
                identifier772.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(1, "identifier772");
              }
              break;
            default:
              reader.Skip(fieldNumber, fieldType);
              break;
          }
        }
      }

      /// <summary>
      /// Counts only non-null entries, so the total matches the entries Serialize actually writes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (identifier772 != null && identifier772.Count > 0) {
          foreach (string element in identifier772) {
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
    /// Two optional strings in fields 1 and 2. Either may be absent, and the reader leaves an
    /// absent one untouched.
    /// </summary>
    public class identifier774 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string identifier775 { get; set; }
      public string identifier776 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier775 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier775);
        }
        if (identifier776 != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(identifier776);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier775 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "identifier775");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier776 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "identifier776");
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
        if (identifier775 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier775);
        }
        if (identifier776 != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(identifier776);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// No fields: all input is skipped and the size is always 0, as in identifier703.
    /// </summary>
    public class identifier777 : identifier1045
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
    /// No fields: Serialize writes nothing, Deserialize only skips, and CalculateSize yields 0.
    /// </summary>
    public class identifier781 : identifier1045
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
    /// A single optional string in field 1. A null value produces no output and a size of 0.
    /// </summary>
    public class identifier782 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string identifier783 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier783 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier783);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier783 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "identifier783");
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
        if (identifier783 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier783);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Same layout as identifier782: one optional string in field 1, with a wrong wire type for it
    /// throwing on read.
    /// </summary>
    public class identifier785 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public string identifier786 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier786 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(identifier786);
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                identifier786 = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "identifier786");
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
        if (identifier786 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(identifier786);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// One repeated integer field. Unlike the string and message lists, entries are not
    /// null-checked and zero entries are written too, so [0, 0] costs two tags and two values.
    /// </summary>
    public class identifier787 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<int> identifier788 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier788 != null && identifier788.Count > 0) {
          foreach (int element in identifier788) {
            writer.WriteTag(1, identifier1049.Varint);
            writer.WriteInt32(element);
          }
        }
      }

      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.Varint) {
                if (identifier788 == null) {
                  identifier788 = new List<int>();
                }
                // Each field-1 varint appends one value in order, after any values the list
                // already held.
                identifier788.Add(reader.ReadInt32());
              } else {
                throw new identifier1064.identifier1065(1, "identifier788");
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
        // Each entry, zero included, adds GetTagSize(1) plus its GetInt32Size, mirroring the
        // unconditional per-element writes in Serialize.
        if (identifier788 != null && identifier788.Count > 0) {
          foreach (int element in identifier788) {
            size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size(element);
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Field-less. Incoming fields are skipped and its size is always 0.
    /// </summary>
    public class identifier790 : identifier1045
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
    /// Field-less as well, with the same skip-only read and zero size.
    /// </summary>
    public class identifier791 : identifier1045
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
    /// A user's profile.
    /// </summary>
    public class identifier795 : identifier1045
    {
      /// <summary>
      /// Size cache for this profile. identifier804 reaches it through GetMessageSize with its own
      /// sizeCacheId for each nested profile.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;

      public string userId { get; set; }
      public string displayName { get; set; }

      /// <summary>
      /// userId goes out as field 1 and displayName as field 2, each only when not null, so a
      /// profile with neither set writes nothing.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (userId != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(userId);
        }
        if (displayName != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(displayName);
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
                // Error names are the capitalised "UserId" and, below, "DisplayName".
                throw new identifier1064.identifier1065(1, "UserId");
              }
              break;
            case 2:
              if (fieldType == identifier1049.LengthDelimited) {
                displayName = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(2, "DisplayName");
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
        if (userId != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(userId);
        }
        if (displayName != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(displayName);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }

    /// <summary>
    /// One repeated string field, handled like identifier771: null entries are skipped on write and
    /// in the size, and entries append on read.
    /// </summary>
    public class identifier802 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<string> identifier803 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier803 != null && identifier803.Count > 0) {
          foreach (string element in identifier803) {
            if (element != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
      }

      /// <summary>
      /// Entries append in arrival order. When no field 1 arrives, identifier803 stays null.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                if (identifier803 == null) {
                  identifier803 = new List<string>();
                }
                identifier803.Add(reader.ReadString());
              } else {
                throw new identifier1064.identifier1065(1, "identifier803");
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
        if (identifier803 != null && identifier803.Count > 0) {
          foreach (string element in identifier803) {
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
    /// Wraps a list of identifier795 profiles, each written as a repeated nested field-1 message.
    /// </summary>
    public class identifier804 : identifier1045
    {
      private object cachedSizeId;
      private int cachedSize;

      public List<identifier795> identifier805 { get; set; }

      public void Serialize(identifier1071 writer, object sizeCacheId) {
        if (identifier805 != null && identifier805.Count > 0) {
          foreach (identifier795 element in identifier805) {
            // Null profiles are skipped, so the number of entries written can be lower than
            // identifier805.Count.
            if (element != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Field 1 must arrive as LengthDelimited, and each entry becomes one nested profile.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int fieldNumber;
        identifier1049 fieldType;
        while (reader.ReadHeader(out fieldNumber, out fieldType)) {
          switch (fieldNumber) {
            case 1:
              if (fieldType == identifier1049.LengthDelimited) {
                if (identifier805 == null) {
                  identifier805 = new List<identifier795>();
                }
                // Each entry gets a new identifier795 through ReadMessage and is appended in
                // arrival order.
                identifier805.Add(reader.ReadMessage<identifier795>(new identifier795()));
              } else {
                throw new identifier1064.identifier1065(1, "identifier805");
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
        if (identifier805 != null && identifier805.Count > 0) {
          foreach (identifier795 element in identifier805) {
            if (element != null) {
              // Each non-null profile adds its tag size plus GetMessageSize under the same
              // sizeCacheId, matching the entries Serialize writes.
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        // Cached only after every profile has been counted, so the total includes all nested sizes
        // for this id.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
  }
}
