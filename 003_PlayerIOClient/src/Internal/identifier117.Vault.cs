/*
 * Declares, inside identifier117, the wire messages for vault reads, coin purchases, coin
 * consumption and item purchases, plus generic action classes that send the first four requests.
 * Each message keeps Serialize, Deserialize and CalculateSize in step: Serialize writes every
 * non-default field as a numbered tag followed by its value, Deserialize reads tagged fields back
 * until the reader reports no more headers, and CalculateSize adds up the same tags and values,
 * remembering the sum per sizeCacheId object. Each action copies its public fields into a fresh
 * request, passes it with a fixed number to Channel.Call, and turns the reply into T through the
 * abstract Convert.
 */
using System;

using IMessage = PlayerIOClient.Internal.identifier1045;
using MessageReader = PlayerIOClient.Internal.identifier1069;
using MessageWriter = PlayerIOClient.Internal.identifier1071;
using SizeCalculator = PlayerIOClient.Internal.identifier1070;
using WireType = PlayerIOClient.Internal.identifier1049;
namespace PlayerIOClient.Internal {
    public abstract partial class identifier117 {

        #region Message ItemVault.PlayerVault
        /// <summary>
        /// Request message with one optional string, LastVersion, in field 1. PlayerVaultAction
        /// builds a new one for every Call or CallAsync.
        /// </summary>
        public class PlayerVault : IMessage {

            /// <summary>
            /// Holds the sizeCacheId object from the last CalculateSize that computed a total.
            /// Because the field is typed object, == is a reference comparison, so only the very
            /// same instance counts as a match, not an equal value.
            /// </summary>
            private object cachedSizeId;

            /// <summary>
            /// Total stored for cachedSizeId. It stays valid only while that id is reused and
            /// LastVersion is left alone, because a matching id returns it without looking at the
            /// field again.
            /// </summary>
            private int cachedSize;

            private string _LastVersion;

            public string LastVersion {
                get { return _LastVersion; }
                set { _LastVersion = value; }
            }

            /// <summary>
            /// Writes field 1 only when LastVersion is non-null, so a null value gives an empty
            /// message that reads back as null. There is no nested message, so sizeCacheId is not
            /// passed anywhere here.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(LastVersion != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(LastVersion);
                }

            }

            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                // ReadHeader fills the field number and wire type and returns false at the end of
                // input, which ends the loop. Fields may arrive in any order, and a repeated field
                // 1 simply overwrites LastVersion, so the last one wins.
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    LastVersion = reader.ReadString();
                                }
                                else {
                                    // Field 1 with any wire type other than LengthDelimited is
                                    // rejected by throwing, carrying the field number and property
                                    // name, rather than being misread as a string.
                                    throw new identifier1064.identifier1065(1, "LastVersion");
                                }

                                break;
                        default:
                                // Unknown field numbers are stepped over with Skip using their
                                // wire type, so the message still reads when extra fields are
                                // present.
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Returns the stored total when given the same sizeCacheId object again. Otherwise it
            /// repeats the null test Serialize uses, so the sum covers exactly the tag and string
            /// that Serialize writes. A caller that changes LastVersion after sizing must pass a
            /// new id to get a fresh total.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(LastVersion != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(LastVersion);
                }


                // The id and total are stored together only after the sum is complete, so an
                // exception partway through leaves the previous pair in place.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.VaultData
        /// <summary>
        /// Reply to the PlayerVault request. It wraps one nested VaultContents in field 1, and
        /// PlayerVaultContentsData, CoinPurchaseData and CoinConsumeData repeat this same layout.
        /// </summary>
        public class VaultData : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            private identifier117.VaultContents _VaultContents;

            public identifier117.VaultContents VaultContents {
                get { return _VaultContents; }
                set { _VaultContents = value; }
            }

            /// <summary>
            /// A null VaultContents writes nothing, so the message is empty and reads back with
            /// VaultContents still null.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(VaultContents != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    // Hands on the same sizeCacheId that CalculateSize gives to GetMessageSize, so
                    // both the writing and the sizing path see the nested message under one id.
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }

            }

            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    // Each field 1 entry is read into a newly constructed
                                    // VaultContents that replaces any earlier one. A second entry
                                    // does not merge into the first.
                                    VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "VaultContents");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Nested size comes from GetMessageSize with the same sizeCacheId, so the nested
            /// VaultContents can hand back its own cached total for that id instead of walking its
            /// items again.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(VaultContents != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }


                // Stores the total against the id only after the nested size is known, matching
                // the order used by every message in this file.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.VaultContents
        /// <summary>
        /// Vault state shared by all four reply messages. It holds an optional Version string
        /// (field 1), a Coins count (field 2, varint) and a repeated list of VaultItem entries
        /// (field 3, one tagged entry per item).
        /// </summary>
        public class VaultContents : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            private string _Version;
            /// <summary>
            /// Zero is the default and is never written, so a vault holding zero coins and one with
            /// field 2 absent read back the same.
            /// </summary>
            private int _Coins;
            /// <summary>
            /// Stays null after Deserialize when no field 3 entry arrives, so readers must test for
            /// null as well as for an empty list.
            /// </summary>
            private System.Collections.Generic.List<identifier117.VaultItem> _Items;

            public string Version {
                get { return _Version; }
                set { _Version = value; }
            }

            public int Coins {
                get { return _Coins; }
                set { _Coins = value; }
            }

            public System.Collections.Generic.List<identifier117.VaultItem> Items {
                get { return _Items; }
                set { _Items = value; }
            }

            /// <summary>
            /// Writes fields in number order 1, 2, 3. For example, with Version null, Coins 5 and
            /// Items holding one VaultItem and one null, the output is a field 2 varint and a
            /// single field 3 entry. The null item is dropped here and in CalculateSize alike, so
            /// the two totals agree.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(Version != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Version);
                }

                // Negative Coins values are non-zero, so they are written through WriteInt32 like
                // any other value.
                if(Coins != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteInt32(Coins);
                }

                // The Count check is only a shortcut. An empty list writes nothing either way, and
                // a list containing only nulls also writes nothing because of the inner test.
                if(Items != null && Items.Count > 0) {
                    foreach(identifier117.VaultItem item in Items) {
                        if(item != null) {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

            }

            /// <summary>
            /// Nothing is cleared first. On an object that already has Items, new field 3 entries
            /// are appended to that list, while Version and Coins are overwritten only when their
            /// fields appear.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    Version = reader.ReadString();
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "Version");
                                }

                                break;
                        case 2:
                                if(fieldType == WireType.Varint) {
                                    // Field 2 must arrive as a varint. The value is assigned
                                    // directly, so a repeated field 2 keeps only the last count.
                                    Coins = reader.ReadInt32();
                                }
                                else {
                                    throw new identifier1064.identifier1065(2, "Coins");
                                }

                                break;
                        case 3:
                                if(fieldType == WireType.LengthDelimited) {
                                    // The list is created lazily on the first field 3 entry, which
                                    // is why Items stays null when the repeated field is empty.
                                    if(Items == null) {
                                        Items = new System.Collections.Generic.List<identifier117.VaultItem>();
                                    }

                                    // Each entry is read into its own fresh VaultItem and
                                    // appended, so list order follows the order of entries in the
                                    // stream.
                                    Items.Add(reader.ReadMessage<identifier117.VaultItem>(new identifier117.VaultItem()));
                                }
                                else {
                                    throw new identifier1064.identifier1065(3, "Items");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Must test exactly the same conditions as Serialize. For example, with Coins 0 and
            /// Items empty, only the Version term is added, matching the single field Serialize
            /// would write.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(Version != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Version);
                }

                if(Coins != 0) {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(Coins);
                }

                if(Items != null && Items.Count > 0) {
                    foreach(identifier117.VaultItem item in Items) {
                        if(item != null) {
                            // Each non-null item adds one field 3 tag plus its nested size.
                            // Because the same sizeCacheId is passed down, an item sized earlier
                            // under that id returns its stored total.
                            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.VaultItem
        /// <summary>
        /// This is one stored item. Its properties are a list of Pair messages, each written as its
        /// own field 4 entry.
        /// </summary>
        public class VaultItem : IMessage {

            /// <summary>
            /// Per-instance cache key. Items in one VaultContents each keep their own, so sizing
            /// the parent under a new id recomputes every item once.
            /// </summary>
            private object cachedSizeId;

            private int cachedSize;

            private string _Id;
            private string _ItemKey;
            /// <summary>
            /// A long written as a varint through WriteInt64. Zero counts as absent, so a zero
            /// value is never sent and reads back as zero.
            /// </summary>
            private long _PurchaseDate;
            /// <summary>
            /// Null until Deserialize meets a field 4 entry. Entries are appended, never replaced.
            /// </summary>
            private System.Collections.Generic.List<identifier117.Pair> _Properties;

            public string Id {
                get { return _Id; }
                set { _Id = value; }
            }

            public string ItemKey {
                get { return _ItemKey; }
                set { _ItemKey = value; }
            }

            public long PurchaseDate {
                get { return _PurchaseDate; }
                set { _PurchaseDate = value; }
            }

            public System.Collections.Generic.List<identifier117.Pair> Properties {
                get { return _Properties; }
                set { _Properties = value; }
            }

            /// <summary>
            /// Writes Id (1), ItemKey (2) and PurchaseDate (3) when they hold non-default values,
            /// then field 4 last. Null strings and a zero PurchaseDate produce no bytes at all.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(Id != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Id);
                }

                if(ItemKey != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(ItemKey);
                }

                if(PurchaseDate != 0) {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteInt64(PurchaseDate);
                }

                if(Properties != null && Properties.Count > 0) {
                    foreach(identifier117.Pair item in Properties) {
                        // Null Pair entries are skipped, so a list of three Pairs with one null
                        // produces two field 4 entries here and two terms in CalculateSize.
                        if(item != null) {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

            }

            /// <summary>
            /// Reads fields in whatever order they arrive. Strings and the long overwrite on
            /// repeat, while field 4 appends, so reading twice into one object doubles Properties.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    Id = reader.ReadString();
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "Id");
                                }

                                break;
                        case 2:
                                if(fieldType == WireType.LengthDelimited) {
                                    ItemKey = reader.ReadString();
                                }
                                else {
                                    throw new identifier1064.identifier1065(2, "ItemKey");
                                }

                                break;
                        case 3:
                                if(fieldType == WireType.Varint) {
                                    // PurchaseDate accepts only the varint wire type. Any other
                                    // type for field 3 throws, naming PurchaseDate.
                                    PurchaseDate = reader.ReadInt64();
                                }
                                else {
                                    throw new identifier1064.identifier1065(3, "PurchaseDate");
                                }

                                break;
                        case 4:
                                if(fieldType == WireType.LengthDelimited) {
                                    // Creates the Properties list only when the first field 4
                                    // arrives, so an item with no properties keeps a null list
                                    // rather than an empty one.
                                    if(Properties == null) {
                                        Properties = new System.Collections.Generic.List<identifier117.Pair>();
                                    }

                                    // Each Pair is read into its own new instance and appended,
                                    // preserving stream order.
                                    Properties.Add(reader.ReadMessage<identifier117.Pair>(new identifier117.Pair()));
                                }
                                else {
                                    throw new identifier1064.identifier1065(4, "Properties");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Mirrors Serialize term for term: two string checks, the non-zero long, then one tag
            /// and nested size per non-null Pair under the same sizeCacheId.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(Id != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Id);
                }

                if(ItemKey != null) {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(ItemKey);
                }

                if(PurchaseDate != 0) {
                    size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt64Size(PurchaseDate);
                }

                if(Properties != null && Properties.Count > 0) {
                    foreach(identifier117.Pair item in Properties) {
                        if(item != null) {
                            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Action ItemVault.PlayerVault

        /// <summary>
        /// Abstract caller for the PlayerVault request. A subclass supplies Convert to map the
        /// VaultData reply to T, and the caller sets Channel and LastVersion before calling.
        /// </summary>
        public abstract class PlayerVaultAction<T> {
            /// <summary>
            /// Must be set before Call or CallAsync, because both methods call through it with no
            /// null check.
            /// </summary>
            public identifier117 Channel;
            /// <summary>
            /// Set by CallAsync and never cleared in this class, so an instance accepts only one
            /// CallAsync even after that call has finished.
            /// </summary>
            private bool inUse = false;
            /// <summary>
            /// Kept by CallAsync so that success can pass the converted result back later.
            /// </summary>
            private Callback<T> onSuccess;

            /// <summary>
            /// Read when Call or CallAsync builds its request. Changing it afterwards does not
            /// alter a request already built.
            /// </summary>
            public string LastVersion;


            /// <summary>
            /// Runs on every successful reply: directly inside Call, and inside success for
            /// CallAsync. Anything it throws surfaces from there.
            /// </summary>
            public abstract T Convert(identifier117.VaultData output);

            /// <summary>
            /// Synchronous path. It builds a PlayerVault from LastVersion, passes it with the
            /// number 163 to Channel.Call, and converts the returned VaultData. It neither checks
            /// nor sets inUse, so it can run any number of times.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<identifier117.PlayerVault, identifier117.VaultData, PlayerIOError>(163, new identifier117.PlayerVault {LastVersion = LastVersion}));
            }

            /// <summary>
            /// Throws if this instance already started an async call. Otherwise it marks the
            /// instance in use, stores onSuccess, and sends the same request as Call with success
            /// as the reply handler. onError is handed straight to Channel.Call, so failures never
            /// reach Convert.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if(inUse) {
                    throw new Exception("Caller already in use");
                }

                inUse = true;
                this.onSuccess = onSuccess;
                Channel.Call<identifier117.PlayerVault, identifier117.VaultData, PlayerIOError>(163, new identifier117.PlayerVault {LastVersion = LastVersion}, new Callback<identifier117.VaultData>(success), onError);
            }

            /// <summary>
            /// Converts before checking onSuccess, so Convert still runs when no success callback
            /// was supplied.
            /// </summary>
            private void success(identifier117.VaultData output) {
                T ret = Convert(output);
                if(onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }

        #endregion

        #region Message ItemVault.PlayerVaultContents
        /// <summary>
        /// Request with one repeated string field 1, one tagged entry per non-null id.
        /// PlayerVaultContentsAction builds it from its Ids field.
        /// </summary>
        public class PlayerVaultContents : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            /// <summary>
            /// Null until Deserialize sees a field 1 entry. Later entries are appended to the same
            /// list.
            /// </summary>
            private System.Collections.Generic.List<string> _Ids;

            public System.Collections.Generic.List<string> Ids {
                get { return _Ids; }
                set { _Ids = value; }
            }

            /// <summary>
            /// For a list of three ids where the middle one is null, this writes two field 1
            /// entries in list order. A null or empty list writes nothing, and both read back as a
            /// null Ids.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(Ids != null && Ids.Count > 0) {
                    foreach(string item in Ids) {
                        if(item != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }

            }

            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    // Lazily creates the list on the first id so that an absent
                                    // field leaves Ids null.
                                    if(Ids == null) {
                                        Ids = new System.Collections.Generic.List<string>();
                                    }

                                    // Ids accepts only LengthDelimited entries. Each one becomes a
                                    // separate list element, duplicates included.
                                    Ids.Add(reader.ReadString());
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "Ids");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Counts one tag plus string size per non-null id, skipping nulls just as Serialize
            /// does, so the totals line up.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(Ids != null && Ids.Count > 0) {
                    foreach(string item in Ids) {
                        if(item != null) {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(item);
                        }
                    }
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.PlayerVaultContentsData
        /// <summary>
        /// Reply to PlayerVaultContents, with the same single-field VaultContents layout as
        /// VaultData.
        /// </summary>
        public class PlayerVaultContentsData : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            private identifier117.VaultContents _VaultContents;

            public identifier117.VaultContents VaultContents {
                get { return _VaultContents; }
                set { _VaultContents = value; }
            }

            public void Serialize(MessageWriter writer, object sizeCacheId) {
                // A null VaultContents leaves the reply empty, and Deserialize then leaves the
                // property null.
                if(VaultContents != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }

            }

            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    // A repeated field 1 replaces the earlier VaultContents with a
                                    // freshly read one.
                                    VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "VaultContents");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                // The nested size is computed under the caller's sizeCacheId, the same id that
                // Serialize passes to WriteMessage.
                if(VaultContents != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Action ItemVault.PlayerVaultContents

        /// <summary>
        /// Abstract caller for the PlayerVaultContents request, following the same pattern as
        /// PlayerVaultAction but sending Ids and converting a PlayerVaultContentsData.
        /// </summary>
        public abstract class PlayerVaultContentsAction<T> {
            public identifier117 Channel;
            private bool inUse = false;
            private Callback<T> onSuccess;

            /// <summary>
            /// The list reference is placed into the request as is, not copied, so the request and
            /// this field share one list.
            /// </summary>
            public System.Collections.Generic.List<string> Ids;


            public abstract T Convert(identifier117.PlayerVaultContentsData output);

            /// <summary>
            /// Sends with the number 166 and returns Convert's result. Like the other Call methods,
            /// it ignores inUse.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<identifier117.PlayerVaultContents, identifier117.PlayerVaultContentsData, PlayerIOError>(166, new identifier117.PlayerVaultContents {Ids = Ids}));
            }

            /// <summary>
            /// One CallAsync per instance: the second attempt throws because inUse is never reset
            /// here.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if(inUse) {
                    throw new Exception("Caller already in use");
                }

                inUse = true;
                this.onSuccess = onSuccess;
                Channel.Call<identifier117.PlayerVaultContents, identifier117.PlayerVaultContentsData, PlayerIOError>(166, new identifier117.PlayerVaultContents {Ids = Ids}, new Callback<identifier117.PlayerVaultContentsData>(success), onError);
            }

            /// <summary>
            /// The reply is converted first, and the result is delivered only if a success callback
            /// was given.
            /// </summary>
            private void success(identifier117.PlayerVaultContentsData output) {
                T ret = Convert(output);
                if(onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }

        #endregion

        #region Message ItemVault.CoinPurchase
        /// <summary>
        /// Request carrying an unsigned Amount in field 1 as a varint and an optional Reason string
        /// in field 2.
        /// </summary>
        public class CoinPurchase : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            /// <summary>
            /// An unsigned amount cannot be negative. Zero is the default and is not written.
            /// </summary>
            private uint _Amount;
            private string _Reason;

            public uint Amount {
                get { return _Amount; }
                set { _Amount = value; }
            }

            public string Reason {
                get { return _Reason; }
                set { _Reason = value; }
            }

            /// <summary>
            /// Amount goes out before Reason. An Amount of 0 with a null Reason serialises to an
            /// empty message.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(Amount != 0) {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteUInt32(Amount);
                }

                if(Reason != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Reason);
                }

            }

            /// <summary>
            /// Amount must arrive as a varint and Reason as LengthDelimited. A mismatch on either
            /// throws with that field's number and name.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.Varint) {
                                    Amount = reader.ReadUInt32();
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "Amount");
                                }

                                break;
                        case 2:
                                if(fieldType == WireType.LengthDelimited) {
                                    Reason = reader.ReadString();
                                }
                                else {
                                    throw new identifier1064.identifier1065(2, "Reason");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Uses GetUInt32Size to match WriteUInt32, and applies the same zero and null tests as
            /// Serialize.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(Amount != 0) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetUInt32Size(Amount);
                }

                if(Reason != null) {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Reason);
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.CoinPurchaseData
        /// <summary>
        /// Reply to CoinPurchase, again a single nested VaultContents in field 1.
        /// </summary>
        public class CoinPurchaseData : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            private identifier117.VaultContents _VaultContents;

            public identifier117.VaultContents VaultContents {
                get { return _VaultContents; }
                set { _VaultContents = value; }
            }

            public void Serialize(MessageWriter writer, object sizeCacheId) {
                // Only a non-null VaultContents produces output. Its nested write shares the
                // caller's sizeCacheId.
                if(VaultContents != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }

            }

            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    // Reads the nested vault into a new VaultContents each time
                                    // field 1 appears.
                                    VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "VaultContents");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Returns the stored total for a repeated id, otherwise sizes the nested vault under
            /// that id.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(VaultContents != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Action ItemVault.CoinPurchase

        /// <summary>
        /// Abstract caller for CoinPurchase. Amount and Reason are copied into a new CoinPurchase
        /// on each call, and Convert maps the CoinPurchaseData reply to T.
        /// </summary>
        public abstract class CoinPurchaseAction<T> {
            public identifier117 Channel;
            private bool inUse = false;
            private Callback<T> onSuccess;

            /// <summary>
            /// Copied into the request by value when Call or CallAsync runs. Zero means field 1 is
            /// left out of the request.
            /// </summary>
            public uint Amount;
            /// <summary>
            /// A null Reason means field 2 is not written.
            /// </summary>
            public string Reason;


            public abstract T Convert(identifier117.CoinPurchaseData output);

            public T Call() {
                // Sends with the number 169 and converts the reply directly on the calling path.
                return Convert(Channel.Call<identifier117.CoinPurchase, identifier117.CoinPurchaseData, PlayerIOError>(169, new identifier117.CoinPurchase {Amount = Amount, Reason = Reason}));
            }

            /// <summary>
            /// Guarded by inUse like the other actions, so a second async call on this instance
            /// throws before anything is sent.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if(inUse) {
                    throw new Exception("Caller already in use");
                }

                inUse = true;
                this.onSuccess = onSuccess;
                Channel.Call<identifier117.CoinPurchase, identifier117.CoinPurchaseData, PlayerIOError>(169, new identifier117.CoinPurchase {Amount = Amount, Reason = Reason}, new Callback<identifier117.CoinPurchaseData>(success), onError);
            }

            /// <summary>
            /// Converts the reply and passes it on only if onSuccess was supplied.
            /// </summary>
            private void success(identifier117.CoinPurchaseData output) {
                T ret = Convert(output);
                if(onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }

        #endregion

        #region Message ItemVault.CoinConsume
        /// <summary>
        /// Request with the same field layout as CoinPurchase, Amount as field 1 (uint varint) and
        /// Reason as field 2, kept as a separate type for CoinConsumeAction.
        /// </summary>
        public class CoinConsume : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            /// <summary>
            /// A uint, so an amount is never negative. Zero is treated as absent on the wire.
            /// </summary>
            private uint _Amount;
            private string _Reason;

            public uint Amount {
                get { return _Amount; }
                set { _Amount = value; }
            }

            public string Reason {
                get { return _Reason; }
                set { _Reason = value; }
            }

            /// <summary>
            /// Writes Amount then Reason, each only when it holds a non-default value.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(Amount != 0) {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteUInt32(Amount);
                }

                if(Reason != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Reason);
                }

            }

            /// <summary>
            /// The switch mirrors CoinPurchase. Wrong wire types throw and unknown numbers are
            /// skipped.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.Varint) {
                                    Amount = reader.ReadUInt32();
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "Amount");
                                }

                                break;
                        case 2:
                                if(fieldType == WireType.LengthDelimited) {
                                    Reason = reader.ReadString();
                                }
                                else {
                                    throw new identifier1064.identifier1065(2, "Reason");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Sums the same two optional terms as Serialize, memoised per sizeCacheId object.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(Amount != 0) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetUInt32Size(Amount);
                }

                if(Reason != null) {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Reason);
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.CoinConsumeData
        /// <summary>
        /// Reply to CoinConsume, the fourth message that wraps a single VaultContents.
        /// </summary>
        public class CoinConsumeData : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            private identifier117.VaultContents _VaultContents;

            public identifier117.VaultContents VaultContents {
                get { return _VaultContents; }
                set { _VaultContents = value; }
            }

            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(VaultContents != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }

            }

            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    // A fresh VaultContents is built for each field 1 entry,
                                    // replacing any previous one.
                                    VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "VaultContents");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// The cached total is returned for a repeated id even if VaultContents was reassigned
            /// in between.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(VaultContents != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Action ItemVault.CoinConsume

        /// <summary>
        /// Abstract caller for CoinConsume, identical in flow to CoinPurchaseAction apart from the
        /// request and reply types and the number passed to Channel.Call.
        /// </summary>
        public abstract class CoinConsumeAction<T> {
            public identifier117 Channel;
            private bool inUse = false;
            private Callback<T> onSuccess;

            /// <summary>
            /// Copied into the request at call time. A value of zero sends no field 1.
            /// </summary>
            public uint Amount;
            public string Reason;


            public abstract T Convert(identifier117.CoinConsumeData output);

            public T Call() {
                // Sends with the number 172. It does not touch inUse, so it works even after
                // CallAsync has been used.
                return Convert(Channel.Call<identifier117.CoinConsume, identifier117.CoinConsumeData, PlayerIOError>(172, new identifier117.CoinConsume {Amount = Amount, Reason = Reason}));
            }

            /// <summary>
            /// Throws on a second use. The first use stores onSuccess and registers success as the
            /// reply handler.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if(inUse) {
                    throw new Exception("Caller already in use");
                }

                inUse = true;
                this.onSuccess = onSuccess;
                Channel.Call<identifier117.CoinConsume, identifier117.CoinConsumeData, PlayerIOError>(172, new identifier117.CoinConsume {Amount = Amount, Reason = Reason}, new Callback<identifier117.CoinConsumeData>(success), onError);
            }

            /// <summary>
            /// onSuccess may be null, in which case the converted value is discarded.
            /// </summary>
            private void success(identifier117.CoinConsumeData output) {
                T ret = Convert(output);
                if(onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }

        #endregion

        #region Message ItemVault.ItemPurchase
        /// <summary>
        /// Request listing LoadPaidItemsMessage entries in repeated field 1 and a StoreItems flag
        /// in field 2 as a varint.
        /// </summary>
        public class ItemPurchase : IMessage {

            private object cachedSizeId;

            private int cachedSize;

            private System.Collections.Generic.List<identifier117.LoadPaidItemsMessage> _Items;
            /// <summary>
            /// Only true is ever written. False is the default, so field 2 is simply absent.
            /// </summary>
            private bool _StoreItems;

            public System.Collections.Generic.List<identifier117.LoadPaidItemsMessage> Items {
                get { return _Items; }
                set { _Items = value; }
            }

            public bool StoreItems {
                get { return _StoreItems; }
                set { _StoreItems = value; }
            }

            /// <summary>
            /// Each non-null entry becomes its own field 1 entry in list order, and the flag
            /// follows all of them.
            /// </summary>
            public void Serialize(MessageWriter writer, object sizeCacheId) {
                if(Items != null && Items.Count > 0) {
                    foreach(identifier117.LoadPaidItemsMessage item in Items) {
                        if(item != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

                // Because false is skipped, the bool written here is always true.
                if(StoreItems) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteBool(StoreItems);
                }

            }

            /// <summary>
            /// Entries are appended to any existing Items, and StoreItems is overwritten whenever
            /// field 2 appears.
            /// </summary>
            public void Deserialize(MessageReader reader) {
                int fieldIndex;
                WireType fieldType;
                while(reader.ReadHeader(out fieldIndex, out fieldType)) {

                    switch(fieldIndex) {
                        case 1:
                                if(fieldType == WireType.LengthDelimited) {
                                    // Creates the list on the first entry, leaving Items null when
                                    // no field 1 arrives.
                                    if(Items == null) {
                                        Items = new System.Collections.Generic.List<identifier117.LoadPaidItemsMessage>();
                                    }

                                    // Each entry is read into a new LoadPaidItemsMessage through
                                    // its own Deserialize.
                                    Items.Add(reader.ReadMessage<identifier117.LoadPaidItemsMessage>(new identifier117.LoadPaidItemsMessage()));
                                }
                                else {
                                    throw new identifier1064.identifier1065(1, "Items");
                                }

                                break;
                        case 2:
                                if(fieldType == WireType.Varint) {
                                    // Field 2 must be a varint, decoded as a bool.
                                    StoreItems = reader.ReadBool();
                                }
                                else {
                                    throw new identifier1064.identifier1065(2, "StoreItems");
                                }

                                break;
                        default:
                                reader.Skip(fieldIndex, fieldType);
                                break;
                    }
                }

            }

            /// <summary>
            /// Adds one tag and nested size per non-null entry, then the flag's term only when it
            /// is true, mirroring Serialize.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if(cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }

                int size = 0;

                if(Items != null && Items.Count > 0) {
                    foreach(identifier117.LoadPaidItemsMessage item in Items) {
                        if(item != null) {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                if(StoreItems) {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(StoreItems);
                }


                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;

            }
        }

        #endregion

        #region Message ItemVault.LoadPaidItemsMessage
        public partial class LoadPaidItemsMessage : IMessage {

            /// <summary>
            /// Cache key for this message's size, compared by reference in the same way as in the
            /// other messages.
            /// </summary>
            private object cachedSizeId;

            private int cachedSize;

            /// <summary>
            /// Key of the item this entry refers to, kept as a plain string.
            /// </summary>
            private string _ItemKey;
            /// <summary>
            /// Ordered list of Pair messages attached to the entry. It may be null.
            /// </summary>
            private System.Collections.Generic.List<identifier117.Pair> _Payload;

            public string ItemKey {
                get { return _ItemKey; }
                set { _ItemKey = value; }
            }

            public System.Collections.Generic.List<identifier117.Pair> Payload {
                get { return _Payload; }
                set { _Payload = value; }
            }
        }

        #endregion
    }
}
