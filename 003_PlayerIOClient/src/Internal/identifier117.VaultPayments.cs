/*
 * Defines request and response messages for item and payment operations in a tag-and-wire-type
 * binary encoding, along with call wrappers that each send one request through Channel. Each
 * message writes only its set fields, in ascending key order. It reads by looping over headers
 * until the reader reports none left, and it memoizes its encoded size against a sizeCacheId
 * object. A call wrapper builds a fresh request from its public fields and passes it, with a fixed
 * method number, to Channel.Call. Where the wrapper has a result type, it hands the decoded
 * response to Convert and either returns the result directly or delivers it to an onSuccess
 * callback.
 */
using Converter = PlayerIOClient.Internal.identifier29;
using IMessage = PlayerIOClient.Internal.identifier1045;
using MessageReader = PlayerIOClient.Internal.identifier1069;
using MessageWriter = PlayerIOClient.Internal.identifier1071;
using SizeCalculator = PlayerIOClient.Internal.identifier1070;
using WireType = PlayerIOClient.Internal.identifier1049;
namespace PlayerIOClient.Internal {
  public abstract partial class identifier117 {
    #region unknown.proto
	/// <summary>
	/// Wraps a repeated list of LoadPaidItemsMessage under key 1 and is the request body that
	/// GetItemsCall sends.
	/// </summary>
	public class PagePaidContent : IMessage {
      /// <summary>
      /// Holds the sizeCacheId object that cachedSize was computed for; it is compared by
      /// reference, not by value, so passing a new id object forces a recomputation.
      /// </summary>
      private object cachedSizeId = null;
      /// <summary>
      /// Holds the size from the last CalculateSize walk and is only returned while cachedSizeId
      /// matches the id passed in.
      /// </summary>
      private int cachedSize = 0;
      /// <summary>
      /// Stays null until it is assigned or until Deserialize meets the first key-1 record.
      /// </summary>
      private System.Collections.Generic.List<identifier117.LoadPaidItemsMessage> items;
      public System.Collections.Generic.List<identifier117.LoadPaidItemsMessage> Items {
        get { return this.items; }
        set { this.items = value; }
      }
      /// <summary>
      /// Null and empty lists are treated alike and write nothing; such a message therefore decodes
      /// back with Items null, not as an empty list.
      /// </summary>
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (Items != null && Items.Count > 0) {
          foreach (LoadPaidItemsMessage value in this.Items) {
            // Null entries are skipped, so a list of three items containing one null produces two
            // key-1 records and decodes back as two entries.
            if (value != null) {
              writer.WriteTag(1, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }
      /// <summary>
      /// Reads headers until ReadHeader returns false and dispatches on the key, so the order in
      /// which fields arrive does not matter.
      /// </summary>
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                // The list is created lazily on the first key-1 record; a list already present on
                // this instance is extended rather than replaced.
                if (Items == null) Items = new System.Collections.Generic.List<identifier117.LoadPaidItemsMessage>();
                // Each record is decoded into a fresh LoadPaidItemsMessage and appended, which
                // keeps the entries in wire order.
                Items.Add(reader.ReadMessage<identifier117.LoadPaidItemsMessage>(new identifier117.LoadPaidItemsMessage()));
              } else {
                // A key-1 field with any wire type other than length-delimited is rejected with an
                // exception that carries the key and the field name, instead of being skipped.
                throw new identifier1064.identifier1065(1, "Items");
              }
              break;
            default:
              // Unknown keys are skipped using their wire type, so fields this class does not
              // model pass without error but are dropped.
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Sums, for each non-null item, the key-1 tag size plus the nested message size, using the
      /// same null checks as Serialize so that the same entries are counted as are written.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // A second call with the very same id object returns the memoized value without walking
        // Items, so changes made to Items between two such calls are not reflected.
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (Items != null && Items.Count > 0) {
          foreach (LoadPaidItemsMessage value in this.Items) {
            if (value != null) {
              // The same sizeCacheId is passed down to the nested size so that one id ties
              // together the whole size pass.
              size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        // The cache is updated only after a full walk, so an exception from a nested size leaves
        // the previous cache untouched.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	public partial class LoadPaidItemsMessage : IMessage {
      /// <summary>
      /// Writes ItemKey under key 1 whenever it is non-null (an empty string still counts as set),
      /// then writes each non-null Pair from Payload as its own key-2 record.
      /// </summary>
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (ItemKey != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(ItemKey);
        }
        if (Payload != null && Payload.Count > 0) {
          foreach (Pair value in this.Payload) {
            if (value != null) {
              writer.WriteTag(2, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }
      /// <summary>
      /// If key 1 repeats, ItemKey takes the last value seen; Pair records under key 2 are appended
      /// in order to Payload, and the list is created on first use.
      /// </summary>
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                ItemKey = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "ItemKey");
              }
              break;
            case 2:
              if (type == WireType.LengthDelimited) {
                if (Payload == null) Payload = new System.Collections.Generic.List<identifier117.Pair>();
                Payload.Add(reader.ReadMessage<identifier117.Pair>(new identifier117.Pair()));
              } else {
                throw new identifier1064.identifier1065(2, "Payload");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Mirrors Serialize field by field: a null ItemKey and a null or empty Payload each add
      /// nothing, and a null Pair inside Payload is not counted.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (ItemKey != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(ItemKey);
        }
        if (Payload != null && Payload.Count > 0) {
          foreach (Pair value in this.Payload) {
            if (value != null) {
              size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Response for LoadPaidItemsCall: a single optional VaultContents under key 1.
	/// </summary>
	public class LoadPaidItemsResultMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private VaultContents vaultContents;
      public VaultContents VaultContents {
        get { return this.vaultContents; }
        set { this.vaultContents = value; }
      }
      /// <summary>
      /// Nothing is written when VaultContents is null, so such a message encodes to zero bytes.
      /// </summary>
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (VaultContents != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteMessage(VaultContents, sizeCacheId);
        }
      }
      /// <summary>
      /// A repeated key 1 replaces VaultContents with the later, freshly decoded copy rather than
      /// merging the two.
      /// </summary>
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
              } else {
                throw new identifier1064.identifier1065(1, "VaultContents");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Example: with VaultContents null the result is 0, and 0 is cached under the given id; with
      /// VaultContents set, the result is GetTagSize(1) plus the nested size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (VaultContents != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Sends an ItemPurchase request with method number 175 and maps the LoadPaidItemsResultMessage
	/// reply through the subclass's Convert. Channel must be set before either call path; if it is
	/// null, the call throws a NullReferenceException.
	/// </summary>
	public abstract class LoadPaidItemsCall<T> {
      public identifier117 Channel;
      /// <summary>
      /// Guards CallAsync; it is set by the first asynchronous call and is not cleared anywhere in
      /// this class, so each instance serves a single CallAsync.
      /// </summary>
      private bool inUse = false;
      /// <summary>
      /// Stored by CallAsync and read by success when the reply is delivered; it may be null, in
      /// which case the result is still converted but then discarded.
      /// </summary>
      private Callback<T> onSuccess = null;
      public System.Collections.Generic.List<LoadPaidItemsMessage> Items;
      public bool StoreItems;
      /// <summary>
      /// Subclasses map the raw response to T; Convert runs on both the blocking path and the
      /// asynchronous path.
      /// </summary>
      public abstract T Convert(LoadPaidItemsResultMessage output);
      /// <summary>
      /// Blocking path: it neither checks nor sets inUse, so it can be called any number of times,
      /// and each call builds the request from the current field values.
      /// </summary>
      public T Call() {
        var output = Channel.Call<ItemPurchase, LoadPaidItemsResultMessage, PlayerIOError>(175, new ItemPurchase { Items = this.Items, StoreItems = this.StoreItems });
        return this.Convert(output);
      }
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        // A second CallAsync on the same instance throws before any request is built or sent.
        if(inUse) throw new System.Exception("Caller already in use");
        else inUse = true;
        // The callback is stored before the request is issued, so success finds it whenever the
        // reply is delivered.
        this.onSuccess = onSuccess;
        Channel.Call<ItemPurchase, LoadPaidItemsResultMessage, PlayerIOError>(175, new ItemPurchase { Items = this.Items, StoreItems = this.StoreItems }, this.success, onError);
      }
      /// <summary>
      /// Reply handler passed to Channel.Call: it converts first and then forwards the result, so
      /// an exception from Convert stops onSuccess from running.
      /// </summary>
      private void success(LoadPaidItemsResultMessage output) {
        var result = Convert(output);
        if (this.onSuccess != null) this.onSuccess(result);
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Response for GetItemsCall, with the same layout and handling as LoadPaidItemsResultMessage:
	/// an optional VaultContents under key 1.
	/// </summary>
	public class GetItemsMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private VaultContents vaultContents;
      public VaultContents VaultContents {
        get { return this.vaultContents; }
        set { this.vaultContents = value; }
      }
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (VaultContents != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteMessage(VaultContents, sizeCacheId);
        }
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                // As elsewhere, a repeated key 1 keeps only the last decoded VaultContents.
                VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
              } else {
                throw new identifier1064.identifier1065(1, "VaultContents");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (VaultContents != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Sends Items wrapped in a PagePaidContent with method number 178 and converts the
	/// GetItemsMessage reply; the Channel, inUse and callback rules are the same as in
	/// LoadPaidItemsCall.
	/// </summary>
	public abstract class GetItemsCall<T> {
      public identifier117 Channel;
      private bool inUse = false;
      private Callback<T> onSuccess = null;
      public System.Collections.Generic.List<LoadPaidItemsMessage> Items;
      public abstract T Convert(GetItemsMessage output);
      public T Call() {
        // A new PagePaidContent is built on every call, so Items is read at the moment of the
        // call, not when the wrapper is configured.
        var output = Channel.Call<PagePaidContent, GetItemsMessage, PlayerIOError>(178, new PagePaidContent { Items = this.Items });
        return this.Convert(output);
      }
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(inUse) throw new System.Exception("Caller already in use");
        else inUse = true;
        this.onSuccess = onSuccess;
        Channel.Call<PagePaidContent, GetItemsMessage, PlayerIOError>(178, new PagePaidContent { Items = this.Items }, this.success, onError);
      }
      private void success(GetItemsMessage output) {
        var result = Convert(output);
        if (this.onSuccess != null) this.onSuccess(result);
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Request carrying a Provider string under key 1, repeated KeyValuePair arguments under key 2
	/// and repeated items under key 3; CloudPaymentCall builds it.
	/// </summary>
	public class CloudPaymentMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private string provider;
      public string Provider {
        get { return this.provider; }
        set { this.provider = value; }
      }
      private System.Collections.Generic.List<identifier117.KeyValuePair> purchaseArguments;
      public System.Collections.Generic.List<identifier117.KeyValuePair> PurchaseArguments {
        get { return this.purchaseArguments; }
        set { this.purchaseArguments = value; }
      }
      private System.Collections.Generic.List<LoadPaidItemsMessage> items;
      public System.Collections.Generic.List<LoadPaidItemsMessage> Items {
        get { return this.items; }
        set { this.items = value; }
      }
      /// <summary>
      /// Fields are written in key order 1, 2, 3; null entries inside either list are left out, so
      /// the decoded lists can be shorter than the ones sent.
      /// </summary>
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (Provider != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(Provider);
        }
        if (PurchaseArguments != null && PurchaseArguments.Count > 0) {
          foreach (KeyValuePair value in this.PurchaseArguments) {
            if (value != null) {
              writer.WriteTag(2, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
        if (Items != null && Items.Count > 0) {
          foreach (LoadPaidItemsMessage value in this.Items) {
            if (value != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }
      /// <summary>
      /// Key-2 and key-3 records may arrive interleaved; each is appended to its own list in
      /// arrival order, and Provider keeps the last value seen.
      /// </summary>
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                Provider = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Provider");
              }
              break;
            case 2:
              if (type == WireType.LengthDelimited) {
                if (PurchaseArguments == null) PurchaseArguments = new System.Collections.Generic.List<identifier117.KeyValuePair>();
                PurchaseArguments.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(2, "PurchaseArguments");
              }
              break;
            case 3:
              if (type == WireType.LengthDelimited) {
                // As with the arguments list, Items is created only when its first record arrives,
                // so a message without key 3 leaves Items null.
                if (Items == null) Items = new System.Collections.Generic.List<identifier117.LoadPaidItemsMessage>();
                Items.Add(reader.ReadMessage<identifier117.LoadPaidItemsMessage>(new identifier117.LoadPaidItemsMessage()));
              } else {
                throw new identifier1064.identifier1065(3, "Items");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Example: with Provider set, two PurchaseArguments and no Items, the size is
      /// GetTagSize(1)+GetStringSize(Provider), plus GetTagSize(2) and the nested size for each
      /// argument; the Items block adds 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (Provider != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Provider);
        }
        if (PurchaseArguments != null && PurchaseArguments.Count > 0) {
          foreach (KeyValuePair value in this.PurchaseArguments) {
            if (value != null) {
              size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        if (Items != null && Items.Count > 0) {
          foreach (LoadPaidItemsMessage value in this.Items) {
            if (value != null) {
              size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Response for CloudPaymentCall: a repeated KeyValuePair list under key 1, which stays null
	/// when the reply contains none.
	/// </summary>
	public class CloudPaymentResultMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private System.Collections.Generic.List<identifier117.KeyValuePair> providerArguments;
      public System.Collections.Generic.List<identifier117.KeyValuePair> ProviderArguments {
        get { return this.providerArguments; }
        set { this.providerArguments = value; }
      }
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (ProviderArguments != null && ProviderArguments.Count > 0) {
          foreach (KeyValuePair value in this.ProviderArguments) {
            if (value != null) {
              writer.WriteTag(1, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                if (ProviderArguments == null) ProviderArguments = new System.Collections.Generic.List<identifier117.KeyValuePair>();
                ProviderArguments.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(1, "ProviderArguments");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Each non-null argument adds the key-1 tag size plus its nested size; a null or empty list
      /// gives 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (ProviderArguments != null && ProviderArguments.Count > 0) {
          foreach (KeyValuePair value in this.ProviderArguments) {
            if (value != null) {
              size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Sends a CloudPaymentMessage with method number 181 and converts the
	/// CloudPaymentResultMessage reply; inUse and onSuccess behave as in LoadPaidItemsCall.
	/// </summary>
	public abstract class CloudPaymentCall<T> {
      public identifier117 Channel;
      private bool inUse = false;
      private Callback<T> onSuccess = null;
      public string Provider;
      /// <summary>
      /// Kept in dictionary form on this class and turned into the message's KeyValuePair list by
      /// Converter.Convert each time a request is built, so edits made between calls are picked up.
      /// </summary>
      public System.Collections.Generic.Dictionary<string, string> PurchaseArguments;
      public System.Collections.Generic.List<LoadPaidItemsMessage> Items;
      public abstract T Convert(CloudPaymentResultMessage output);
      public T Call() {
        // The same Converter.Convert step runs on this blocking path and on the asynchronous path,
        // so both send identically shaped requests.
        var output = Channel.Call<CloudPaymentMessage, CloudPaymentResultMessage, PlayerIOError>(181, new CloudPaymentMessage { Provider = this.Provider, PurchaseArguments = Converter.Convert(this.PurchaseArguments), Items = this.Items });
        return this.Convert(output);
      }
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(inUse) throw new System.Exception("Caller already in use");
        else inUse = true;
        this.onSuccess = onSuccess;
        Channel.Call<CloudPaymentMessage, CloudPaymentResultMessage, PlayerIOError>(181, new CloudPaymentMessage { Provider = this.Provider, PurchaseArguments = Converter.Convert(this.PurchaseArguments), Items = this.Items }, this.success, onError);
      }
      private void success(CloudPaymentResultMessage output) {
        var result = Convert(output);
        if (this.onSuccess != null) this.onSuccess(result);
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Has the same Provider and argument layout as the first two keys of CloudPaymentMessage,
	/// without an items field; CloudDataCall builds it.
	/// </summary>
	public class CloudDataMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private string provider;
      public string Provider {
        get { return this.provider; }
        set { this.provider = value; }
      }
      private System.Collections.Generic.List<identifier117.KeyValuePair> providerArguments;
      public System.Collections.Generic.List<identifier117.KeyValuePair> ProviderArguments {
        get { return this.providerArguments; }
        set { this.providerArguments = value; }
      }
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (Provider != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(Provider);
        }
        // Each non-null KeyValuePair becomes its own key-2 record after the optional Provider
        // string.
        if (ProviderArguments != null && ProviderArguments.Count > 0) {
          foreach (KeyValuePair value in this.ProviderArguments) {
            if (value != null) {
              writer.WriteTag(2, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                Provider = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Provider");
              }
              break;
            case 2:
              if (type == WireType.LengthDelimited) {
                if (ProviderArguments == null) ProviderArguments = new System.Collections.Generic.List<identifier117.KeyValuePair>();
                ProviderArguments.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(2, "ProviderArguments");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (Provider != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Provider);
        }
        if (ProviderArguments != null && ProviderArguments.Count > 0) {
          foreach (KeyValuePair value in this.ProviderArguments) {
            if (value != null) {
              size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Response for CloudDataCall: provider results as a repeated KeyValuePair list under key 1 and
	/// an optional VaultContents under key 2.
	/// </summary>
	public class CloudDataResultMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private System.Collections.Generic.List<identifier117.KeyValuePair> providerResults;
      public System.Collections.Generic.List<identifier117.KeyValuePair> ProviderResults {
        get { return this.providerResults; }
        set { this.providerResults = value; }
      }
      private VaultContents vaultContents;
      public VaultContents VaultContents {
        get { return this.vaultContents; }
        set { this.vaultContents = value; }
      }
      /// <summary>
      /// ProviderResults are written before VaultContents to keep ascending key order, while
      /// Deserialize accepts the two in either order because it dispatches on the key.
      /// </summary>
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (ProviderResults != null && ProviderResults.Count > 0) {
          foreach (KeyValuePair value in this.ProviderResults) {
            if (value != null) {
              writer.WriteTag(1, WireType.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
        if (VaultContents != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteMessage(VaultContents, sizeCacheId);
        }
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                if (ProviderResults == null) ProviderResults = new System.Collections.Generic.List<identifier117.KeyValuePair>();
                ProviderResults.Add(reader.ReadMessage<identifier117.KeyValuePair>(new identifier117.KeyValuePair()));
              } else {
                throw new identifier1064.identifier1065(1, "ProviderResults");
              }
              break;
            case 2:
              if (type == WireType.LengthDelimited) {
                VaultContents = reader.ReadMessage<identifier117.VaultContents>(new identifier117.VaultContents());
              } else {
                throw new identifier1064.identifier1065(2, "VaultContents");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Adds the key-1 entries and then the optional key-2 VaultContents, each as tag size plus
      /// nested size, under the same checks Serialize uses.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (ProviderResults != null && ProviderResults.Count > 0) {
          foreach (KeyValuePair value in this.ProviderResults) {
            if (value != null) {
              size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        if (VaultContents != null) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Sends Provider and the converted ProviderArguments dictionary with method number 184 and
	/// converts the CloudDataResultMessage reply; the inUse and onSuccess rules match the other
	/// wrappers.
	/// </summary>
	public abstract class CloudDataCall<T> {
      public identifier117 Channel;
      private bool inUse = false;
      private Callback<T> onSuccess = null;
      public string Provider;
      public System.Collections.Generic.Dictionary<string, string> ProviderArguments;
      public abstract T Convert(CloudDataResultMessage output);
      public T Call() {
        var output = Channel.Call<CloudDataMessage, CloudDataResultMessage, PlayerIOError>(184, new CloudDataMessage { Provider = this.Provider, ProviderArguments = Converter.Convert(this.ProviderArguments) });
        return this.Convert(output);
      }
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(inUse) throw new System.Exception("Caller already in use");
        else inUse = true;
        this.onSuccess = onSuccess;
        Channel.Call<CloudDataMessage, CloudDataResultMessage, PlayerIOError>(184, new CloudDataMessage { Provider = this.Provider, ProviderArguments = Converter.Convert(this.ProviderArguments) }, this.success, onError);
      }
      private void success(CloudDataResultMessage output) {
        var result = Convert(output);
        if (this.onSuccess != null) this.onSuccess(result);
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Request naming an item key under key 1 and an unsigned count under key 2, with the count
	/// encoded as a varint.
	/// </summary>
	public class IncItemCountMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private string key;
      public string Key {
        get { return this.key; }
        set { this.key = value; }
      }
      private uint count;
      public uint Count {
        get { return this.count; }
        set { this.count = value; }
      }
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (Key != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(Key);
        }
        // Zero is the default and is omitted, so a Count of 0 and a missing key 2 decode the same
        // way; a value such as 300 is written under key 2 and read back by ReadUInt32.
        if (Count != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteUInt32(Count);
        }
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                Key = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "Key");
              }
              break;
            case 2:
              // Count accepts only varint encoding; a key-2 field sent length-delimited throws
              // instead of being skipped.
              if (type == WireType.Varint) {
                Count = reader.ReadUInt32();
              } else {
                throw new identifier1064.identifier1065(2, "Count");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      /// <summary>
      /// Counts Key and Count under the same conditions Serialize uses: a null Key and a zero Count
      /// each add nothing.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (Key != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Key);
        }
        if (Count != 0) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetUInt32Size(Count);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Empty response for IncItemCountCall: Serialize writes nothing, Deserialize skips every field
	/// it meets, and CalculateSize yields 0.
	/// </summary>
	public class IncItemCountResultMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      public void Serialize(MessageWriter writer, object sizeCacheId) {
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Non-generic wrapper for method number 200: there is no Convert, the blocking Call returns
	/// nothing, and the asynchronous path reports success through a parameterless callback.
	/// </summary>
	public class IncItemCountCall {
      public identifier117 Channel;
      private bool inUse = false;
      private Callback onSuccess = null;
      public string Key;
      public uint Count;
      /// <summary>
      /// Any reply content is discarded; the call only sends Key and Count as they stand at that
      /// moment.
      /// </summary>
      public void Call() {
        Channel.Call<IncItemCountMessage, IncItemCountResultMessage, PlayerIOError>(200, new IncItemCountMessage { Key = this.Key, Count = this.Count });
      }
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        // As in the generic wrappers, a second CallAsync on the same instance throws before
        // anything is sent.
        if(inUse) throw new System.Exception("Caller already in use");
        else inUse = true;
        this.onSuccess = onSuccess;
        Channel.Call<IncItemCountMessage, IncItemCountResultMessage, PlayerIOError>(200, new IncItemCountMessage { Key = this.Key, Count = this.Count }, this.success, onError);
      }
      /// <summary>
      /// The response message is ignored and only its arrival is signalled to onSuccess, which may
      /// be null.
      /// </summary>
      private void success(IncItemCountResultMessage output) {
        if (this.onSuccess != null) this.onSuccess();
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Request holding an optional PartnerId string under key 1, sent by
	/// FacebookCreditsGetSettingsCall.
	/// </summary>
	public class FacebookCreditsGetSettingsMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      private string partnerId;
      public string PartnerId {
        get { return this.partnerId; }
        set { this.partnerId = value; }
      }
      public void Serialize(MessageWriter writer, object sizeCacheId) {
        if (PartnerId != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(PartnerId);
        }
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            case 1:
              if (type == WireType.LengthDelimited) {
                PartnerId = reader.ReadString();
              } else {
                throw new identifier1064.identifier1065(1, "PartnerId");
              }
              break;
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        if (PartnerId != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(PartnerId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	/// <summary>
	/// Empty response: it writes nothing, skips every incoming field and reports a size of 0.
	/// </summary>
	public class FacebookCreditsGetSettingsResultMessage : IMessage {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      public void Serialize(MessageWriter writer, object sizeCacheId) {
      }
      public void Deserialize(MessageReader reader) {
        int key; WireType type;
        while (reader.ReadHeader(out key, out type)) {
          switch (key) {
            default:
              reader.Skip(key, type); break;
          }
        }
      }
      public int CalculateSize(object sizeCacheId) {
        if (object.ReferenceEquals(cachedSizeId, sizeCacheId)) return cachedSize;
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    #endregion

    #region unknown.proto
	public partial class FacebookCreditsGetSettingsCall {
      public identifier117 Channel;
      private bool inUse = false;
      private Callback onSuccess = null;
      public string PartnerId;
      /// <summary>
      /// Sends PartnerId with method number 203 and discards the decoded response; Channel must be
      /// set beforehand, or the call throws a NullReferenceException.
      /// </summary>
      public void Call() {
        Channel.Call<FacebookCreditsGetSettingsMessage, FacebookCreditsGetSettingsResultMessage, PlayerIOError>(203, new FacebookCreditsGetSettingsMessage { PartnerId = this.PartnerId });
      }
    }
    #endregion

  }
}
