/*
 * Defines the wire messages and call helpers for four server calls: loading saved objects within
 * an index range, deleting an index range, fetching one saved player object, and paging through
 * entries. Each message class writes its set fields in ascending tag order and leaves out nulls,
 * zeros and empty lists. When reading, it dispatches on the tag, skips tags it does not know, and
 * caches its computed size against a caller-supplied token object. Each helper copies its public
 * fields into a new request, sends it through Channel.Call under a fixed call number, and the
 * generic helpers turn the reply into T through an abstract Convert. The asynchronous path stores
 * the success callback on the instance and routes the reply through a private success method.
 */
using System;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
  public abstract partial class identifier117 {
    #region Datenstruktur um die Nachricht für das Laden eines Index-Bereichs zu serialisieren.
    public partial class identifier306 : identifier1045 {
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Startwerte des Index-Bereichs. </summary>
      public List<Value> identifier309 {
        get {
          return this.startIndexValue;
        }
        set {
          this.startIndexValue = value;
        }
      }

      /// <summary> Endwerte des Index-Bereichs. </summary>
      public List<Value> identifier310 {
        get {
          return this.stopIndexValue;
        }
        set {
          this.stopIndexValue = value;
        }
      }

      /// <summary> Maximale Anzahl der Objekte. </summary>
      public Int32 identifier311 {
        get {
          return this.limit;
        }
        set {
          this.limit = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Fields are written in tag order 1 to 5. A null Table or Index is left out entirely, so
        // deserializing into a fresh object leaves that property null, the same as if it had never
        // been set.
        if (this.identifier307 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier307);
        }
        if (this.identifier308 != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier308);
        }
        // Repeated field: each non-null Value gets its own tag 3 header followed by the nested
        // message. A null list and an empty list both produce no bytes. Null entries are dropped,
        // so a list of three values with one null in the middle is read back as two.
        if (this.identifier309 != null && this.identifier309.Count > 0) {
          foreach (var value in this.identifier309) {
            if (value != null) {
              writer.WriteTag(3, identifier1049.LengthDelimited);
              // The nested Value receives the same sizeCacheId that CalculateSize passes to
              // GetMessageSize for it, so one token covers the whole tree of nested messages.
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
        if (this.identifier310 != null && this.identifier310.Count > 0) {
          foreach (var value in this.identifier310) {
            if (value != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
        // Zero is the default and is not written, so a Limit of 0 reaches the receiver exactly as
        // if no limit had been set at all.
        if (this.identifier311 != 0) {
          writer.WriteTag(5, identifier1049.Varint);
          writer.WriteInt32(this.identifier311);
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        // Reads headers until ReadHeader returns false, and fields may arrive in any order. A
        // second occurrence of a single-valued tag overwrites the first, so the last one wins.
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          // Each known tag accepts only the wire type that Serialize uses for it. On a mismatch,
          // the code throws identifier1064.identifier1065 with the tag number and field name
          // rather than reading the bytes some other way.
          case 1:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier307 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(1, "Table");
            }
            break;
          case 2:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier308 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(2, "Index");
            }
            break;
          case 3:
            if (wireType == identifier1049.LengthDelimited) {
              // The list is created only when the first tag 3 arrives, so with no start values it
              // stays null rather than empty. If the object already held a list, the new values
              // are appended to it and do not replace it.
              if (this.identifier309 == null) {
                this.identifier309 = new List<Value>();
              }
              // A fresh Value is handed to ReadMessage for each occurrence of tag 3, and the order
              // on the wire is kept in the list.
              this.identifier309.Add(reader.ReadMessage<Value>(new Value()));
            } else {
              throw new identifier1064.identifier1065(3, "StartIndexValue");
            }
            break;
          case 4:
            if (wireType == identifier1049.LengthDelimited) {
              if (this.identifier310 == null) {
                this.identifier310 = new List<Value>();
              }
              // Stop values follow the same lazy-list rule as tag 3. The two lists are filled
              // independently, so nothing here checks that their lengths match.
              this.identifier310.Add(reader.ReadMessage<Value>(new Value()));
            } else {
              throw new identifier1064.identifier1065(4, "StopIndexValue");
            }
            break;
          case 5:
            if (wireType == identifier1049.Varint) {
              // Read as a signed 32-bit varint, matching WriteInt32 in Serialize. A missing tag 5
              // leaves the previous Limit in place.
              this.identifier311 = reader.ReadInt32();
            } else {
              throw new identifier1064.identifier1065(5, "Limit");
            }
            break;
          default:
            // Unknown tags are handed to Skip along with their wire type, so a message carrying
            // extra fields still parses; only known tags with the wrong wire type fail.
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // The cache is keyed by reference equality on the token object. Calling again with the
        // same token returns the stored size even if properties changed in between, so all changes
        // must be made before the first CalculateSize for a given token.
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        // Each present field adds its tag size plus its payload size. For example, a request with
        // only Table and Index set sums two tag sizes and two string sizes and adds nothing for
        // null lists or a zero Limit.
        int size = 0;
        if (this.identifier307 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(this.identifier307);
        }
        if (this.identifier308 != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(this.identifier308);
        }
        // These skip conditions (null list, empty list, null entry) must stay identical to the
        // ones in Serialize. If anything is counted here but not written, or written but not
        // counted, the computed size disagrees with the bytes produced.
        if (this.identifier309 != null && this.identifier309.Count > 0) {
          foreach (var value in this.identifier309) {
            if (value != null) {
              size += identifier1070.GetTagSize(3) + identifier1070.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        if (this.identifier310 != null && this.identifier310.Count > 0) {
          foreach (var value in this.identifier310) {
            if (value != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        if (this.identifier311 != 0) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetInt32Size(this.identifier311);
        }
        // Token and size are stored only after the full sum succeeds. If sizing a nested Value
        // throws, the previous token and size remain in place.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Datenstruktur um die Antwort mit den geladenen Objekten zu empfangen.
    /// <summary>
    /// Reply to the index-range load: one repeated tag 1 of saved objects, kept in the order the
    /// server wrote them.
    /// </summary>
    public class identifier312 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      /// <summary>
      /// Start as null and 0, and are replaced together on a cache miss in CalculateSize.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Deklaration der Instanzvariablen
      /// <summary>
      /// Stays null until a tag 1 is read or the property is assigned, so a reply with no objects
      /// yields null rather than an empty list, and Convert implementations must handle null.
      /// </summary>
      private List<PlayerObject_SavedObject> objects;
      #endregion
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Die geladenen Objekte. </summary>
      public List<PlayerObject_SavedObject> identifier313 {
        get {
          return this.objects;
        }
        set {
          this.objects = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // A null or empty list writes nothing, and null entries are skipped, matching the size
        // loop below.
        if (this.identifier313 != null && this.identifier313.Count > 0) {
          foreach (var value in this.identifier313) {
            if (value != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          case 1:
            if (wireType == identifier1049.LengthDelimited) {
              // Created lazily on the first object, as in the request messages.
              if (this.identifier313 == null) {
                this.identifier313 = new List<PlayerObject_SavedObject>();
              }
              // Each object is read into a new PlayerObject_SavedObject and appended in wire
              // order.
              this.identifier313.Add(reader.ReadMessage<PlayerObject_SavedObject>(new PlayerObject_SavedObject()));
            } else {
              throw new identifier1064.identifier1065(1, "Objects");
            }
            break;
          default:
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // Same token-based cache as the request: the first call for a token computes the size, and
        // later calls with that token reuse it.
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        if (this.identifier313 != null && this.identifier313.Count > 0) {
          foreach (var value in this.identifier313) {
            if (value != null) {
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Hilfsklasse, die für das Vereinfachen der API/Serializierungsaufrufe benutzt wird.
    /// <summary>Synchroner oder asynchroner Aufruf zum Laden eines Index-Bereichs.</summary>
    public abstract class identifier314<T> {
      #region Instanz-Variablen
      /// <summary>
      /// Must be assigned before Call or CallAsync, because both send through it directly; a null
      /// Channel raises NullReferenceException at that point.
      /// </summary>
      public identifier117 Channel;
      /// <summary>
      /// Set by the first CallAsync and never cleared in this class, so one instance serves one
      /// asynchronous call. Call neither checks nor sets it.
      /// </summary>
      private bool inUse;
      /// <summary>
      /// Kept so that success, which runs when the reply arrives, can pass the converted result on.
      /// </summary>
      private Callback<T> onSuccess;
      /// <summary>
      /// Table, Index, the two value lists and Limit are read at the moment Call or CallAsync
      /// builds its request. The lists are assigned to the request by reference.
      /// </summary>
      public string Table;
      public string Index;
      public List<Value> StartIndexValue;
      public List<Value> StopIndexValue;
      /// <summary>
      /// A value of 0 is not sent on the wire, see the Serialize method of identifier306.
      /// </summary>
      public int Limit;
      #endregion
      #region Funktionen zum erfolgreichen Umwandeln der Protobuf-Nachrichten in Laufzeitklassen.
      /// <summary>
      /// Maps the raw reply to the caller's type T. Call invokes it directly, and success invokes
      /// it for asynchronous replies.
      /// </summary>
      public abstract T Convert(identifier312 output);
      #endregion
      #region Funktionen, die zum Nutzen des API Aufrufs gebraucht werden.
      /// <summary>Führt den API Aufruf synchron aus.</summary>
      public T Call() {
        // Builds the request inline and converts the reply. If Channel.Call throws, Convert is
        // never reached and the exception propagates. The number 97 here must stay identical to
        // the one in CallAsync.
        return Convert(Channel.Call<identifier306, identifier312, PlayerIOError>(97, new identifier306() { identifier307 = Table, identifier308 = Index, identifier309 = StartIndexValue, identifier310 = StopIndexValue, identifier311 = Limit }));
      }

      /// <summary>Führt den API Aufruf asynchron aus.</summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        // A second CallAsync on the same instance throws, even after the first call has completed,
        // because nothing in this class resets inUse.
        if (!this.inUse) {
          this.inUse = true;
          // The callback is stored before the request is sent, so success finds it however soon
          // the reply arrives.
          this.onSuccess = onSuccess;
          // onError goes straight to the channel, so failures bypass both Convert and the stored
          // onSuccess.
          Channel.Call<identifier306, identifier312, PlayerIOError>(97, new identifier306() { identifier307 = Table, identifier308 = Index, identifier309 = StartIndexValue, identifier310 = StopIndexValue, identifier311 = Limit }, new Callback<identifier312>(this.success), onError);
        } else {
          // Thrown before anything is sent, so the earlier call's stored callback stays untouched.
          throw new Exception("Caller already in use");
        }
      }

      /// <summary> Erfolgs Callback Methode, übersetzt Protobuf-Nachricht auf eine Laufzeitklasse. </summary>
      /// <param name="output"> Erfolgs-Antwort des Servers als Protobuf-Nachricht.</param>
      private void success(identifier312 output) {
        // Convert runs even when onSuccess is null, so its work and any exception it raises still
        // happen when no callback is registered.
        T result = Convert(output);
        if (this.onSuccess != null) {
          this.onSuccess(result);
        }
      }
      #endregion
    }
    #endregion
    #region Datenstruktur um die Nachricht für das Löschen eines Index-Bereichs zu serialisieren.
    /// <summary>
    /// Delete request: the same tags 1 to 4 with the same wire types as the load request, but with
    /// no Limit field.
    /// </summary>
    public class identifier315 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      /// <summary>
      /// Token and size of the last CalculateSize, both replaced together on a miss.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Deklaration der Instanzvariablen
      private string table;
      private string index;
      private List<Value> startIndexValue;
      private List<Value> stopIndexValue;
      #endregion
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Name der Tabelle. </summary>
      public String identifier316 {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }

      /// <summary> Name des Index. </summary>
      public String identifier317 {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }

      /// <summary> Startwerte des Index-Bereichs. </summary>
      public List<Value> identifier318 {
        get {
          return this.startIndexValue;
        }
        set {
          this.startIndexValue = value;
        }
      }

      /// <summary> Endwerte des Index-Bereichs. </summary>
      public List<Value> identifier319 {
        get {
          return this.stopIndexValue;
        }
        set {
          this.stopIndexValue = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Written in tag order; a null Table or Index is left out.
        if (this.identifier316 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier316);
        }
        if (this.identifier317 != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier317);
        }
        // Null start values are dropped as in the load request. Start and stop lists are written
        // independently, with all of tag 3 before any of tag 4.
        if (this.identifier318 != null && this.identifier318.Count > 0) {
          foreach (var value in this.identifier318) {
            if (value != null) {
              writer.WriteTag(3, identifier1049.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
        if (this.identifier319 != null && this.identifier319.Count > 0) {
          foreach (var value in this.identifier319) {
            if (value != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        // Same reading rules as the load request: last value wins for strings, lists are created
        // lazily and appended to, and unknown tags are skipped.
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          case 1:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier316 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(1, "Table");
            }
            break;
          case 2:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier317 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(2, "Index");
            }
            break;
          case 3:
            if (wireType == identifier1049.LengthDelimited) {
              if (this.identifier318 == null) {
                this.identifier318 = new List<Value>();
              }
              this.identifier318.Add(reader.ReadMessage<Value>(new Value()));
            } else {
              throw new identifier1064.identifier1065(3, "StartIndexValue");
            }
            break;
          case 4:
            if (wireType == identifier1049.LengthDelimited) {
              if (this.identifier319 == null) {
                this.identifier319 = new List<Value>();
              }
              this.identifier319.Add(reader.ReadMessage<Value>(new Value()));
            } else {
              throw new identifier1064.identifier1065(4, "StopIndexValue");
            }
            break;
          default:
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // A repeated token returns the stored size, so properties must not change between sizing
        // and writing for the same token.
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        if (this.identifier316 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetStringSize(this.identifier316);
        }
        if (this.identifier317 != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(this.identifier317);
        }
        // The start-value and stop-value loops mirror Serialize entry for entry, so the computed
        // size matches the written bytes.
        if (this.identifier318 != null && this.identifier318.Count > 0) {
          foreach (var value in this.identifier318) {
            if (value != null) {
              size += identifier1070.GetTagSize(3) + identifier1070.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        if (this.identifier319 != null && this.identifier319.Count > 0) {
          foreach (var value in this.identifier319) {
            if (value != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        // Stored only after the whole sum succeeds.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Datenstruktur für eine leere Antwort.
    /// <summary>
    /// Empty reply: it has no fields and serves as the successful reply of the delete call.
    /// </summary>
    public class identifier320 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      /// <summary>
      /// Used only by CalculateSize, which can only ever store 0 here.
      /// </summary>
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        // Reads and discards every field, so any extra data from the server is consumed without
        // error.
        while (reader.ReadHeader(out field, out wireType)) {
          reader.Skip(field, wireType);
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // With no fields, the size is always 0. The token is still recorded, just as in the other
        // message classes.
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Hilfsklasse, die für das Vereinfachen der API/Serializierungsaufrufe benutzt wird.
    /// <summary>Synchroner oder asynchroner Aufruf zum Löschen eines Index-Bereichs.</summary>
    public class identifier321 {
      #region Instanz-Variablen
      /// <summary>
      /// Must be set before either call method, since both send through it.
      /// </summary>
      public identifier117 Channel;
      /// <summary>
      /// One-shot flag, as in identifier314: a second CallAsync on this instance throws.
      /// </summary>
      private bool inUse;
      /// <summary>
      /// Parameterless because the delete reply carries no data to pass on.
      /// </summary>
      private Callback onSuccess;
      /// <summary>
      /// Copied into a new identifier315 on each call; lists are assigned by reference.
      /// </summary>
      public string Table;
      public string Index;
      public List<Value> StartIndexValue;
      public List<Value> StopIndexValue;
      #endregion
      #region Funktionen, die zum Nutzen des API Aufrufs gebraucht werden.
      /// <summary>Führt den API Aufruf synchron aus.</summary>
      public void Call() {
        // The empty reply is discarded, so success is signalled only by Call returning without an
        // exception. The number 100 must stay identical to the one in CallAsync.
        Channel.Call<identifier315, identifier320, PlayerIOError>(100, new identifier315() { identifier316 = Table, identifier317 = Index, identifier318 = StartIndexValue, identifier319 = StopIndexValue });
      }

      /// <summary>Führt den API Aufruf asynchron aus.</summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          // The reply is routed to success, which ignores its contents.
          Channel.Call<identifier315, identifier320, PlayerIOError>(100, new identifier315() { identifier316 = Table, identifier317 = Index, identifier318 = StartIndexValue, identifier319 = StopIndexValue }, new Callback<identifier320>(this.success), onError);
        } else {
          throw new Exception("Caller already in use");
        }
      }

      /// <summary> Erfolgs Callback Methode. </summary>
      /// <param name="output"> Erfolgs-Antwort des Servers als Protobuf-Nachricht.</param>
      private void success(identifier320 output) {
        // The output is not inspected: receiving any reply is enough to trigger onSuccess.
        if (this.onSuccess != null) {
          this.onSuccess();
        }
      }
      #endregion
    }
    #endregion
    #region Datenstruktur für eine leere Anfrage.
    /// <summary>
    /// Empty request used by the saved player object call. Serialize writes nothing, so the request
    /// body is zero bytes.
    /// </summary>
    public class identifier322 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        while (reader.ReadHeader(out field, out wireType)) {
          // Every incoming field is skipped, as in identifier320.
          reader.Skip(field, wireType);
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // Size is always 0; only the token is recorded.
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Datenstruktur um das eigene Spielerobjekt zu empfangen.
    /// <summary>
    /// Reply carrying at most one saved object under tag 1.
    /// </summary>
    public class identifier323 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Deklaration der Instanzvariablen
      /// <summary>
      /// Stays null if the server omits tag 1, and Convert implementations must handle that.
      /// </summary>
      private PlayerObject_SavedObject playerObject;
      #endregion
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Das Spielerobjekt. </summary>
      public PlayerObject_SavedObject identifier324 {
        get {
          return this.playerObject;
        }
        set {
          this.playerObject = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Written only when the object is set; a null object produces an empty body.
        if (this.identifier324 != null) {
          writer.WriteTag(1, identifier1049.LengthDelimited);
          writer.WriteMessage(this.identifier324, sizeCacheId);
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          case 1:
            if (wireType == identifier1049.LengthDelimited) {
              // A repeated tag 1 replaces the earlier object rather than merging into it.
              this.identifier324 = reader.ReadMessage<PlayerObject_SavedObject>(new PlayerObject_SavedObject());
            } else {
              throw new identifier1064.identifier1065(1, "PlayerObject");
            }
            break;
          default:
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        // The nested object's size is computed with the same token, matching WriteMessage in
        // Serialize.
        if (this.identifier324 != null) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(this.identifier324, sizeCacheId);
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Hilfsklasse, die für das Vereinfachen der API/Serializierungsaufrufe benutzt wird.
    /// <summary>Synchroner oder asynchroner Aufruf zum Laden des eigenen Spielerobjekts.</summary>
    public abstract class identifier325<T> {
      #region Instanz-Variablen
      /// <summary>
      /// Must be set before calling, since both methods send through it.
      /// </summary>
      public identifier117 Channel;
      /// <summary>
      /// One-shot flag: it is set by the first CallAsync and never reset here.
      /// </summary>
      private bool inUse;
      private Callback<T> onSuccess;
      #endregion
      #region Funktionen zum erfolgreichen Umwandeln der Protobuf-Nachrichten in Laufzeitklassen.
      /// <summary>
      /// Subclasses turn the reply, whose object may be null, into T.
      /// </summary>
      public abstract T Convert(identifier323 output);
      #endregion
      #region Funktionen, die zum Nutzen des API Aufrufs gebraucht werden.
      /// <summary>Führt den API Aufruf synchron aus.</summary>
      public T Call() {
        // Sends a new empty request under number 103. This helper has no input fields, so every
        // call sends the same bytes.
        return Convert(Channel.Call<identifier322, identifier323, PlayerIOError>(103, new identifier322()));
      }

      /// <summary>Führt den API Aufruf asynchron aus.</summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          // Same number 103 as Call. The reply goes to success and errors go to onError.
          Channel.Call<identifier322, identifier323, PlayerIOError>(103, new identifier322(), new Callback<identifier323>(this.success), onError);
        } else {
          throw new Exception("Caller already in use");
        }
      }

      /// <summary> Erfolgs Callback Methode, übersetzt Protobuf-Nachricht auf eine Laufzeitklasse. </summary>
      /// <param name="output"> Erfolgs-Antwort des Servers als Protobuf-Nachricht.</param>
      private void success(identifier323 output) {
        // Convert runs before the callback check, so it executes even without an onSuccess.
        T result = Convert(output);
        if (this.onSuccess != null) {
          this.onSuccess(result);
        }
      }
      #endregion
    }
    #endregion
    #region Datenstruktur um die Nachricht für eine Seitenabfrage zu serialisieren.
    /// <summary>
    /// Paging request with two unsigned varint fields, page at tag 1 and page size at tag 2.
    /// </summary>
    public class identifier326 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Deklaration der Instanzvariablen
      /// <summary>
      /// Both default to 0, and 0 is never written.
      /// </summary>
      private uint page;
      private uint pageSize;
      #endregion
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Die angeforderte Seite. </summary>
      public UInt32 identifier327 {
        get {
          return this.page;
        }
        set {
          this.page = value;
        }
      }

      /// <summary> Die Anzahl der Einträge pro Seite. </summary>
      public UInt32 identifier328 {
        get {
          return this.pageSize;
        }
        set {
          this.pageSize = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // A Page of 0 is not written, so the receiver sees page 0 and an unset page identically.
        // For example, Page 0 with PageSize 10 writes only tag 2.
        if (this.identifier327 != 0u) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteUInt32(this.identifier327);
        }
        if (this.identifier328 != 0u) {
          writer.WriteTag(2, identifier1049.Varint);
          writer.WriteUInt32(this.identifier328);
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          case 1:
            if (wireType == identifier1049.Varint) {
              // Read with ReadUInt32 to match WriteUInt32; a non-varint tag 1 throws.
              this.identifier327 = reader.ReadUInt32();
            } else {
              throw new identifier1064.identifier1065(1, "Page");
            }
            break;
          case 2:
            if (wireType == identifier1049.Varint) {
              this.identifier328 = reader.ReadUInt32();
            } else {
              throw new identifier1064.identifier1065(2, "PageSize");
            }
            break;
          default:
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        // Counted under the same nonzero rules Serialize uses, so both omit zeros together.
        if (this.identifier327 != 0u) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetUInt32Size(this.identifier327);
        }
        if (this.identifier328 != 0u) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetUInt32Size(this.identifier328);
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Datenstruktur um die Einträge einer Seitenabfrage zu empfangen.
    /// <summary>
    /// Paging reply: a repeated tag 1 of identifier331 entries in wire order.
    /// </summary>
    public class identifier329 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Deklaration der Instanzvariablen
      /// <summary>
      /// Null when the reply holds no entries, not an empty list.
      /// </summary>
      private List<identifier331> entries;
      #endregion
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Die Einträge der Seite. </summary>
      public List<identifier331> identifier330 {
        get {
          return this.entries;
        }
        set {
          this.entries = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // A null or empty list writes nothing, and null entries are skipped.
        if (this.identifier330 != null && this.identifier330.Count > 0) {
          foreach (var value in this.identifier330) {
            if (value != null) {
              writer.WriteTag(1, identifier1049.LengthDelimited);
              writer.WriteMessage(value, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          case 1:
            if (wireType == identifier1049.LengthDelimited) {
              if (this.identifier330 == null) {
                this.identifier330 = new List<identifier331>();
              }
              // Each entry is read into a new identifier331 and appended.
              this.identifier330.Add(reader.ReadMessage<identifier331>(new identifier331()));
            } else {
              throw new identifier1064.identifier1065(1, "Entries");
            }
            break;
          default:
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        int size = 0;
        if (this.identifier330 != null && this.identifier330.Count > 0) {
          foreach (var value in this.identifier330) {
            if (value != null) {
              // Mirrors Serialize, so a null entry is neither counted nor written.
              size += identifier1070.GetTagSize(1) + identifier1070.GetMessageSize(value, sizeCacheId);
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Datenstruktur für einen einzelnen Transaktionseintrag.
    /// <summary>
    /// A single entry with seven optional fields under tags 1 to 7. The item keys are the only
    /// repeated field, and all other tags hold a single value where the last one wins.
    /// </summary>
    public class identifier331 : identifier1045 {
      #region Speicherung des Serialisierungsstatus des Message-Objekts.
      private object cachedSizeId;
      private int cachedSize;
      #endregion
      #region Deklaration der Instanzvariablen
      /// <summary>
      /// Amount and timestamp are omitted when zero, so a zero amount and a missing amount read
      /// back the same.
      /// </summary>
      private int amount;
      private string type;
      private long timestamp;
      /// <summary>
      /// Plain strings under tag 4; null strings inside the list are dropped when writing.
      /// </summary>
      private List<string> itemKeys;
      private string reason;
      private string providerTransactionId;
      private string providerPrice;
      #endregion
      #region Nachrichtenfeld Eigenschaften
      /// <summary> Der Betrag. </summary>
      public Int32 identifier332 {
        get {
          return this.amount;
        }
        set {
          this.amount = value;
        }
      }

      /// <summary> Die Art des Eintrags. </summary>
      public String identifier333 {
        get {
          return this.type;
        }
        set {
          this.type = value;
        }
      }

      /// <summary> Zeitpunkt wann das Ereignis eingetreten ist </summary>
      public Int64 identifier334 {
        get {
          return this.timestamp;
        }
        set {
          this.timestamp = value;
        }
      }

      /// <summary>
      /// Schlüssel der betroffenen Items.
      /// </summary>
      public List<String> identifier335 {
        get {
          return this.itemKeys;
        }
        set {
          this.itemKeys = value;
        }
      }

      /// <summary> Der Grund des Eintrags. </summary>
      public String identifier336 {
        get {
          return this.reason;
        }
        set {
          this.reason = value;
        }
      }

      /// <summary> Die Transaktions-Identifikation vom Zahlungsanbieter. </summary>
      public String identifier337 {
        get {
          return this.providerTransactionId;
        }
        set {
          this.providerTransactionId = value;
        }
      }

      /// <summary> Der Preis beim Zahlungsanbieter. </summary>
      public String identifier338 {
        get {
          return this.providerPrice;
        }
        set {
          this.providerPrice = value;
        }
      }
      #endregion
      #region Funktionen zum Serialisieren und Deserialisieren.
      /// <summary>
      /// Benutzt den angegebenen <see cref="identifier1071"/> um das Objekt zu serialisieren.
      /// </summary>
      public void Serialize(identifier1071 writer, object sizeCacheId) {
        // Numeric fields are written only when nonzero: amount as a 32-bit varint and timestamp as
        // a 64-bit varint.
        if (this.identifier332 != 0) {
          writer.WriteTag(1, identifier1049.Varint);
          writer.WriteInt32(this.identifier332);
        }
        if (this.identifier333 != null) {
          writer.WriteTag(2, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier333);
        }
        if (this.identifier334 != 0L) {
          writer.WriteTag(3, identifier1049.Varint);
          writer.WriteInt64(this.identifier334);
        }
        // Each non-null key is written under its own tag 4 as a string, not as a nested message.
        // For example, the keys ["a", null, "b"] produce two tag 4 entries and read back as ["a",
        // "b"].
        if (this.identifier335 != null && this.identifier335.Count > 0) {
          foreach (var value in this.identifier335) {
            if (value != null) {
              writer.WriteTag(4, identifier1049.LengthDelimited);
              writer.WriteString(value);
            }
          }
        }
        if (this.identifier336 != null) {
          writer.WriteTag(5, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier336);
        }
        if (this.identifier337 != null) {
          writer.WriteTag(6, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier337);
        }
        if (this.identifier338 != null) {
          writer.WriteTag(7, identifier1049.LengthDelimited);
          writer.WriteString(this.identifier338);
        }
      }

      /// <summary>
      /// Benutzt den angegebenen reader um das Objekt zu deserialisieren.
      /// </summary>
      public void Deserialize(identifier1069 reader) {
        int field;
        identifier1049 wireType;
        // Reads tags in any order. The strings and numbers take the last occurrence, while tag 4
        // accumulates.
        while (reader.ReadHeader(out field, out wireType)) {
          switch (field) {
          case 1:
            if (wireType == identifier1049.Varint) {
              this.identifier332 = reader.ReadInt32();
            } else {
              throw new identifier1064.identifier1065(1, "Amount");
            }
            break;
          case 2:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier333 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(2, "Type");
            }
            break;
          case 3:
            if (wireType == identifier1049.Varint) {
              // ReadInt64 matches WriteInt64 in Serialize; no unit conversion of the timestamp
              // happens here.
              this.identifier334 = reader.ReadInt64();
            } else {
              throw new identifier1064.identifier1065(3, "Timestamp");
            }
            break;
          case 4:
            if (wireType == identifier1049.LengthDelimited) {
              // The key list is created lazily and stays null if no tag 4 arrives.
              if (this.identifier335 == null) {
                this.identifier335 = new List<string>();
              }
              this.identifier335.Add(reader.ReadString());
            } else {
              throw new identifier1064.identifier1065(4, "ItemKeys");
            }
            break;
          case 5:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier336 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(5, "Reason");
            }
            break;
          case 6:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier337 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(6, "ProviderTransactionId");
            }
            break;
          case 7:
            if (wireType == identifier1049.LengthDelimited) {
              this.identifier338 = reader.ReadString();
            } else {
              throw new identifier1064.identifier1065(7, "ProviderPrice");
            }
            break;
          default:
            // Unknown tags are skipped, so entries with extra fields still parse.
            reader.Skip(field, wireType);
            break;
          }
        }
      }

      /// <summary>
      /// Ruft die berechnete Größe des Nachrichtenobjekts ab.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (this.cachedSizeId == sizeCacheId) {
          return this.cachedSize;
        }
        // Sums tag plus payload size for each of the seven fields, using the same presence tests
        // as Serialize.
        int size = 0;
        if (this.identifier332 != 0) {
          size += identifier1070.GetTagSize(1) + identifier1070.GetInt32Size(this.identifier332);
        }
        if (this.identifier333 != null) {
          size += identifier1070.GetTagSize(2) + identifier1070.GetStringSize(this.identifier333);
        }
        if (this.identifier334 != 0L) {
          size += identifier1070.GetTagSize(3) + identifier1070.GetInt64Size(this.identifier334);
        }
        // The key loop mirrors Serialize: a null or empty list adds nothing, and null keys are not
        // counted.
        if (this.identifier335 != null && this.identifier335.Count > 0) {
          foreach (var value in this.identifier335) {
            if (value != null) {
              size += identifier1070.GetTagSize(4) + identifier1070.GetStringSize(value);
            }
          }
        }
        if (this.identifier336 != null) {
          size += identifier1070.GetTagSize(5) + identifier1070.GetStringSize(this.identifier336);
        }
        if (this.identifier337 != null) {
          size += identifier1070.GetTagSize(6) + identifier1070.GetStringSize(this.identifier337);
        }
        if (this.identifier338 != null) {
          size += identifier1070.GetTagSize(7) + identifier1070.GetStringSize(this.identifier338);
        }
        // Token and size are stored together after the full sum.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
      #endregion
    }
    #endregion
    #region Hilfsklasse, die für das Vereinfachen der API/Serializierungsaufrufe benutzt wird.
    /// <summary>Synchroner oder asynchroner Aufruf zum seitenweisen Abfragen der Transaktionseinträge.</summary>
    public abstract class identifier339<T> {
      #region Instanz-Variablen
      /// <summary>
      /// Must be set before calling; both methods send through it.
      /// </summary>
      public identifier117 Channel;
      /// <summary>
      /// One-shot flag: a second CallAsync on the same instance throws.
      /// </summary>
      private bool inUse;
      private Callback<T> onSuccess;
      /// <summary>
      /// Read when each request is built. A value of 0 is not sent, so Page 0 and an unset page
      /// look the same to the server.
      /// </summary>
      public uint Page;
      public uint PageSize;
      #endregion
      #region Funktionen zum erfolgreichen Umwandeln der Protobuf-Nachrichten in Laufzeitklassen.
      /// <summary>
      /// Subclasses map the entry list, which may be null, to T.
      /// </summary>
      public abstract T Convert(identifier329 output);
      #endregion
      #region Funktionen, die zum Nutzen des API Aufrufs gebraucht werden.
      /// <summary>Führt den API Aufruf synchron aus.</summary>
      public T Call() {
        // Sends under number 160, which must stay identical in CallAsync. If Channel.Call throws,
        // Convert is not reached.
        return Convert(Channel.Call<identifier326, identifier329, PlayerIOError>(160, new identifier326() { identifier327 = Page, identifier328 = PageSize }));
      }

      /// <summary>Führt den API Aufruf asynchron aus.</summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        // Checks and sets the one-shot flag before storing the callback and sending.
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<identifier326, identifier329, PlayerIOError>(160, new identifier326() { identifier327 = Page, identifier328 = PageSize }, new Callback<identifier329>(this.success), onError);
        } else {
          throw new Exception("Caller already in use");
        }
      }

      /// <summary> Erfolgs Callback Methode, übersetzt Protobuf-Nachricht auf eine Laufzeitklasse. </summary>
      /// <param name="output"> Erfolgs-Antwort des Servers als Protobuf-Nachricht.</param>
      private void success(identifier329 output) {
        // Converts first, then hands the result to onSuccess only if one was given.
        T result = Convert(output);
        if (this.onSuccess != null) {
          this.onSuccess(result);
        }
      }
      #endregion
    }
    #endregion
  }
}
