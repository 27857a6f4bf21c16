/*
 * Defines the request and response messages for toggling and deleting notification endpoints and
 * for sending and refreshing game requests, plus the call objects that send them through a
 * channel. Each message writes, reads and sizes itself with a tag-and-wire-type encoding, using
 * the writer, reader and SizeCalculator helpers. Serialize writes only the fields that are set, in
 * ascending tag order. Deserialize loops over field headers until the reader reports none left and
 * dispatches on the tag number. CalculateSize sums tag and value sizes and memoizes the total
 * against a caller-supplied token, which is also passed to nested messages. The call classes copy
 * their public argument fields into an argument message and hand it, with a fixed constant, to
 * Channel.Call, either blocking for the output or registering callbacks.
 */
using System;
using PlayerIOClient.Internal;
using System.Collections.Generic;

using Converter = PlayerIOClient.Internal.identifier29;
using SizeCalculator = PlayerIOClient.Internal.identifier1070;
using WireType = PlayerIOClient.Internal.identifier1049;
namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		public partial class NotificationsEndpointId : global::PlayerIOClient.Internal.identifier1045 {

			/// <summary>
			/// Writes Type as field 1 and Identifier as field 2, each only when non-null, so an
			/// unset string is left out rather than written empty and reads back as null.
			/// sizeCacheId is not used here because the message has no nested messages.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (Type != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Type);
			}
			if (Identifier != null) {
				writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(Identifier);
			}
			}

			/// <summary>
			/// Reads headers until ReadHeader returns false. A field that appears twice keeps its
			/// last value, and unknown tags go to reader.Skip, so extra fields are stepped over
			/// instead of failing. A known tag whose wire type is not LengthDelimited throws
			/// identifier1065 with the field number and name.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
						this.Type = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "Type");
					}
					break;
					case 2:
					if (type == WireType.LengthDelimited) {
						this.Identifier = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "Identifier");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Memoizes by reference identity of sizeCacheId: the same token returns the stored
			/// size even if Type or Identifier changed since, so a caller that mutates the message
			/// must pass a new token. Example: with both strings set the result is
			/// GetTagSize(1)+GetStringSize(Type)+GetTagSize(2)+GetStringSize(Identifier); with both
			/// null it is 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.Type != null) {
			      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(this.Type);
			    }
			    if (this.Identifier != null) {
			      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(this.Identifier);
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Response carrying a Version string at tag 1 and a repeated list of Endpoint messages at
		/// tag 2; NotificationsToggleEndpointsCall turns it into the caller's result type through
		/// Convert.
		/// </summary>
		public class NotificationsToggleEndpointsOutput : global::PlayerIOClient.Internal.identifier1045 {

			/// <summary>
			/// Token and size recorded by the last CalculateSize call; before any call they hold
			/// null and 0.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;

			private string version;
			private List<global::PlayerIOClient.Internal.identifier117.Endpoint> endpoints;

			public string Version {
				get { return this.version; }
				set { this.version = value; }
			}

			public List<global::PlayerIOClient.Internal.identifier117.Endpoint> Endpoints {
				get { return this.endpoints; }
				set { this.endpoints = value; }
			}

			/// <summary>
			/// Writes Version, then one tag-2 entry per non-null Endpoint, forwarding sizeCacheId
			/// to each nested write. A null or empty list writes nothing, and null entries are
			/// dropped, so a list [a, null, b] goes out as two entries and reads back with b at
			/// index 1.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (Version != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Version);
			}
			if (this.Endpoints != null && this.Endpoints.Count > 0) {
				foreach (global::PlayerIOClient.Internal.identifier117.Endpoint subMessage in Endpoints) {
				if (subMessage == null) {
					continue;
				}
				  writer.WriteTag(2, WireType.LengthDelimited);
				  writer.WriteMessage(subMessage, sizeCacheId);
				}
			}
			}

			/// <summary>
			/// Each tag-2 entry appends one Endpoint, creating the list on first use. If no entry
			/// arrives, Endpoints stays null rather than empty, so readers must null-check. Calling
			/// Deserialize on an instance that already holds endpoints appends to them instead of
			/// replacing them.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
						this.Version = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "Version");
					}
					break;
					case 2:
					if (type == WireType.LengthDelimited) {
					  if (this.Endpoints == null) {
					    this.Endpoints = new List<global::PlayerIOClient.Internal.identifier117.Endpoint>();
					  }
					  this.Endpoints.Add(reader.ReadMessage(new identifier117.Endpoint()));
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "Endpoints");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Uses the same token rule as the other messages and passes the same token to
			/// GetMessageSize for each element. Example: Version set plus endpoints [a, null, b]
			/// gives tag(1)+string size + 2×(tag(2)+message size). The null adds nothing, matching
			/// what Serialize writes.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.Version != null) {
			      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(this.Version);
			    }
			    if (this.Endpoints != null && this.Endpoints.Count > 0) {
			    	foreach (global::PlayerIOClient.Internal.identifier117.Endpoint element in this.Endpoints) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Base for the toggle-endpoints call. The caller fills LastVersion, Endpoints and Enabled,
		/// a subclass supplies Convert to shape the NotificationsToggleEndpointsOutput into T, and
		/// Channel sends the request. Channel must be set before Call or CallAsync.
		/// </summary>
		public abstract class NotificationsToggleEndpointsCall<T> {
			public identifier117 Channel;
		
			/// <summary>
			/// Set by the first CallAsync and never cleared in this class, so each instance accepts
			/// one asynchronous call; Call does not consult it.
			/// </summary>
			bool inUse;
			/// <summary>
			/// Kept so success can deliver the converted result once the channel responds.
			/// </summary>
			Callback<T> onSuccess;
		
			/// <summary>
			/// Read when Call or CallAsync builds the NamingEndpointsMessage.
			/// </summary>
			public System.String LastVersion;
			public List<global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId> Endpoints;
			public bool Enabled;
		
			/// <summary>
			/// Implemented by subclasses. It runs on the value returned by the blocking path and
			/// inside success on the callback path, so it must handle the output from both.
			/// </summary>
			public abstract T Convert(global::PlayerIOClient.Internal.identifier117.NotificationsToggleEndpointsOutput output);
		
			/// <summary>
			/// Blocks on Channel.Call with constant 222, wrapping the three fields in a
			/// NamingEndpointsMessage, and returns Convert of the output. No error callback is
			/// given on this path.
			/// </summary>
			public T Call() {
				return this.Convert(Channel.Call<global::PlayerIOClient.Internal.identifier117.NamingEndpointsMessage, global::PlayerIOClient.Internal.identifier117.NotificationsToggleEndpointsOutput, PlayerIOError>(222, new global::PlayerIOClient.Internal.identifier117.NamingEndpointsMessage() { LastVersion = LastVersion, Endpoints = Endpoints, Enabled = Enabled }));
			}
			/// <summary>
			/// Throws if this instance has already started an async call, then stores onSuccess and
			/// starts the request with success as the completion handler; onError goes to the
			/// channel unwrapped. Both paths build the same message with the same constant, so they
			/// must be changed together.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (inUse) {
					throw new System.Exception("Caller already in use");
				}
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<global::PlayerIOClient.Internal.identifier117.NamingEndpointsMessage, global::PlayerIOClient.Internal.identifier117.NotificationsToggleEndpointsOutput, PlayerIOError>(222, new global::PlayerIOClient.Internal.identifier117.NamingEndpointsMessage() { LastVersion = LastVersion, Endpoints = Endpoints, Enabled = Enabled }, success, onError);
			}
		
			/// <summary>
			/// Converts first and then calls onSuccess only if it is non-null, so Convert still
			/// runs when no success callback was given.
			/// </summary>
			void success(global::PlayerIOClient.Internal.identifier117.NotificationsToggleEndpointsOutput output) {
				var _result = Convert(output);
		
				if (onSuccess != null) onSuccess(_result);
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Arguments for the delete-endpoints call: LastVersion at tag 1 and a repeated list of
		/// NotificationsEndpointId messages at tag 2.
		/// </summary>
		public class NotificationsDeleteEndpointsArgs : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			private string lastVersion;
			private List<global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId> endpoints;

			public string LastVersion {
				get { return this.lastVersion; }
				set { this.lastVersion = value; }
			}

			public List<global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId> Endpoints {
				get { return this.endpoints; }
				set { this.endpoints = value; }
			}

			/// <summary>
			/// Writes LastVersion if set, then one tag-2 entry per non-null
			/// NotificationsEndpointId. A null or empty list leaves field 2 out entirely.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (LastVersion != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(LastVersion);
			}
			if (this.Endpoints != null && this.Endpoints.Count > 0) {
				foreach (global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId subMessage in Endpoints) {
				if (subMessage == null) {
					continue;
				}
				  writer.WriteTag(2, WireType.LengthDelimited);
				  writer.WriteMessage(subMessage, sizeCacheId);
				}
			}
			}

			/// <summary>
			/// Mirrors Serialize: tag 1 overwrites LastVersion, and each tag-2 entry reads a fresh
			/// NotificationsEndpointId and appends it, creating the list only when the first entry
			/// arrives.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
						this.LastVersion = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "LastVersion");
					}
					break;
					case 2:
					if (type == WireType.LengthDelimited) {
					  if (this.Endpoints == null) {
					    this.Endpoints = new List<global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId>();
					  }
					  this.Endpoints.Add(reader.ReadMessage(new identifier117.NotificationsEndpointId()));
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "Endpoints");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Counts only what Serialize writes, skipping a null LastVersion and null elements.
			/// Example: LastVersion null and Endpoints [x] gives tag(2)+message size of x.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.LastVersion != null) {
			      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(this.LastVersion);
			    }
			    if (this.Endpoints != null && this.Endpoints.Count > 0) {
			    	foreach (global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId element in this.Endpoints) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Response of the delete call with the same layout as NotificationsToggleEndpointsOutput:
		/// Version at tag 1 and repeated Endpoint messages at tag 2.
		/// </summary>
		public class NotificationsDeleteEndpointsOutput : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			private string version;
			private List<global::PlayerIOClient.Internal.identifier117.Endpoint> endpoints;

			public string Version {
				get { return this.version; }
				set { this.version = value; }
			}

			public List<global::PlayerIOClient.Internal.identifier117.Endpoint> Endpoints {
				get { return this.endpoints; }
				set { this.endpoints = value; }
			}

			/// <summary>
			/// Writes the fields in tag order, leaving out a null Version, an empty or null list
			/// and null list items.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (Version != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Version);
			}
			if (this.Endpoints != null && this.Endpoints.Count > 0) {
				foreach (global::PlayerIOClient.Internal.identifier117.Endpoint subMessage in Endpoints) {
				if (subMessage == null) {
					continue;
				}
				  writer.WriteTag(2, WireType.LengthDelimited);
				  writer.WriteMessage(subMessage, sizeCacheId);
				}
			}
			}

			/// <summary>
			/// Unknown tags are skipped. A wrong wire type on tag 1 or 2 throws with that field's
			/// number and name, and any fields already read stay assigned on this instance.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
						this.Version = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "Version");
					}
					break;
					case 2:
					if (type == WireType.LengthDelimited) {
					  if (this.Endpoints == null) {
					    this.Endpoints = new List<global::PlayerIOClient.Internal.identifier117.Endpoint>();
					  }
					  this.Endpoints.Add(reader.ReadMessage(new identifier117.Endpoint()));
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "Endpoints");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Cached per token like the others; an empty Endpoints list adds 0, the same as a null
			/// one.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.Version != null) {
			      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(this.Version);
			    }
			    if (this.Endpoints != null && this.Endpoints.Count > 0) {
			    	foreach (global::PlayerIOClient.Internal.identifier117.Endpoint element in this.Endpoints) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Delete counterpart of the toggle call. LastVersion and Endpoints go into a
		/// NotificationsDeleteEndpointsArgs sent with constant 225, and a subclass's Convert shapes
		/// the NotificationsDeleteEndpointsOutput into T.
		/// </summary>
		public abstract class NotificationsDeleteEndpointsCall<T> {
			public identifier117 Channel;
		
			/// <summary>
			/// Guards CallAsync only; once set to true it stays true for this instance.
			/// </summary>
			bool inUse;
			Callback<T> onSuccess;
		
			public System.String LastVersion;
			public List<global::PlayerIOClient.Internal.identifier117.NotificationsEndpointId> Endpoints;
		
			/// <summary>
			/// Called on both the blocking path and the callback path.
			/// </summary>
			public abstract T Convert(global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsOutput output);
		
			/// <summary>
			/// Synchronous path. It neither checks nor sets inUse, so it can run even while an
			/// async call on the same instance is pending.
			/// </summary>
			public T Call() {
				return this.Convert(Channel.Call<global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsArgs, global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsOutput, PlayerIOError>(225, new global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsArgs() { LastVersion = LastVersion, Endpoints = Endpoints }));
			}
			/// <summary>
			/// A second call on the same instance throws "Caller already in use" before anything is
			/// sent.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (inUse) {
					throw new System.Exception("Caller already in use");
				}
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsArgs, global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsOutput, PlayerIOError>(225, new global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsArgs() { LastVersion = LastVersion, Endpoints = Endpoints }, success, onError);
			}
		
			/// <summary>
			/// Runs when the channel reports success. An exception from Convert propagates from
			/// here, and onSuccess is skipped when it is null.
			/// </summary>
			void success(global::PlayerIOClient.Internal.identifier117.NotificationsDeleteEndpointsOutput output) {
				var _result = Convert(output);
		
				if (onSuccess != null) onSuccess(_result);
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Arguments for sending a game request: RequestType at tag 1, RequestData as repeated
		/// KeyValuePair messages at tag 2, and RequestRecipients as repeated strings at tag 3.
		/// </summary>
		public class GameRequestsSendArgs : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			private string requestType;
			private List<global::PlayerIOClient.Internal.identifier117.KeyValuePair> requestData;
			private List<string> requestRecipients;

			public string RequestType {
				get { return this.requestType; }
				set { this.requestType = value; }
			}

			public List<global::PlayerIOClient.Internal.identifier117.KeyValuePair> RequestData {
				get { return this.requestData; }
				set { this.requestData = value; }
			}

			public List<string> RequestRecipients {
				get { return this.requestRecipients; }
				set { this.requestRecipients = value; }
			}

			/// <summary>
			/// Writes the three fields in tag order. Each recipient becomes its own tag-3 string,
			/// so three recipients produce three tag-3 entries; null recipients and null data pairs
			/// are skipped.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (RequestType != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(RequestType);
			}
			if (this.RequestData != null && this.RequestData.Count > 0) {
				foreach (global::PlayerIOClient.Internal.identifier117.KeyValuePair subMessage in RequestData) {
				if (subMessage == null) {
					continue;
				}
				  writer.WriteTag(2, WireType.LengthDelimited);
				  writer.WriteMessage(subMessage, sizeCacheId);
				}
			}
			if (this.RequestRecipients != null && this.RequestRecipients.Count > 0) {
				foreach (string recipient in RequestRecipients) {
				if (recipient == null) {
					continue;
				}
				  writer.WriteTag(3, WireType.LengthDelimited);
				  writer.WriteString(recipient);
				}
			}
			}

			/// <summary>
			/// Data pairs and recipients accumulate one per matching header, so their order on the
			/// wire becomes their order in the lists. RequestType keeps the last tag-1 value seen.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
						this.RequestType = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "RequestType");
					}
					break;
					case 2:
					if (type == WireType.LengthDelimited) {
					  if (this.RequestData == null) {
					    this.RequestData = new List<global::PlayerIOClient.Internal.identifier117.KeyValuePair>();
					  }
					  this.RequestData.Add(reader.ReadMessage(new identifier117.KeyValuePair()));
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "RequestData");
					}
					break;
					case 3:
					if (type == WireType.LengthDelimited) {
					  if (this.RequestRecipients == null) {
					    this.RequestRecipients = new List<string>();
					  }
					  this.RequestRecipients.Add(reader.ReadString());
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(3, "RequestRecipients");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Example: RequestType set, two data pairs and recipients [u1, null] gives
			/// tag(1)+string + 2×(tag(2)+message) + tag(3)+string(u1). The null recipient adds
			/// nothing, matching Serialize.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.RequestType != null) {
			      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(this.RequestType);
			    }
			    if (this.RequestData != null && this.RequestData.Count > 0) {
			    	foreach (global::PlayerIOClient.Internal.identifier117.KeyValuePair element in this.RequestData) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
			        	}
			    	}
			    }
			    if (this.RequestRecipients != null && this.RequestRecipients.Count > 0) {
			    	foreach (string element in this.RequestRecipients) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(element);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Response with no fields: Serialize writes nothing and the computed size is always 0.
		/// </summary>
		public class GameRequestsSendOutput : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			}

			/// <summary>
			/// Every header goes to reader.Skip, so any fields the sender includes are consumed and
			/// discarded without error.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Still records the token, so repeated calls with it return at once; the result is 0
			/// whatever the token is.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Sends a game request with constant 241. It is not generic and returns nothing, because
		/// the output has no fields. RequestData is held as a Dictionary and passed through
		/// Converter.Convert to fill the KeyValuePair list each time the request is built.
		/// </summary>
		public class GameRequestsSendCall {
			public identifier117 Channel;
		
			bool inUse;
			/// <summary>
			/// Takes no argument because there is no result to pass on.
			/// </summary>
			Callback onSuccess;
		
			public System.String RequestType;
			/// <summary>
			/// Passed through Converter.Convert every time Call or CallAsync builds the argument
			/// message.
			/// </summary>
			public Dictionary<string, string> RequestData;
			public List<string> RequestRecipients;
		
			/// <summary>
			/// Blocking send; the GameRequestsSendOutput returned by Channel.Call is discarded.
			/// </summary>
			public void Call() {
				Channel.Call<global::PlayerIOClient.Internal.identifier117.GameRequestsSendArgs, global::PlayerIOClient.Internal.identifier117.GameRequestsSendOutput, PlayerIOError>(241, new global::PlayerIOClient.Internal.identifier117.GameRequestsSendArgs() { RequestType = RequestType, RequestData = Converter.Convert(RequestData), RequestRecipients = RequestRecipients });
			}
			/// <summary>
			/// Same single-use rule as the other callers: the first CallAsync sets inUse, and a
			/// second one throws before any conversion or send.
			/// </summary>
			public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
				if (inUse) {
					throw new System.Exception("Caller already in use");
				}
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<global::PlayerIOClient.Internal.identifier117.GameRequestsSendArgs, global::PlayerIOClient.Internal.identifier117.GameRequestsSendOutput, PlayerIOError>(241, new global::PlayerIOClient.Internal.identifier117.GameRequestsSendArgs() { RequestType = RequestType, RequestData = Converter.Convert(RequestData), RequestRecipients = RequestRecipients }, success, onError);
			}
		
		
			/// <summary>
			/// Ignores the empty output and only signals completion, when a callback was given.
			/// </summary>
			void success(global::PlayerIOClient.Internal.identifier117.GameRequestsSendOutput output) {
		
				if (onSuccess != null) onSuccess();
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Arguments for refreshing waiting game requests: a repeated PlayCodes string list at tag
		/// 1.
		/// </summary>
		public class GameRequestsRefreshArgs : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			private List<string> playCodes;

			public List<string> PlayCodes {
				get { return this.playCodes; }
				set { this.playCodes = value; }
			}

			/// <summary>
			/// Writes one tag-1 entry per non-null play code. A null or empty list writes zero
			/// bytes, so both come back from Deserialize as a null PlayCodes.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (this.PlayCodes != null && this.PlayCodes.Count > 0) {
				foreach (string playCode in PlayCodes) {
				if (playCode == null) {
					continue;
				}
				  writer.WriteTag(1, WireType.LengthDelimited);
				  writer.WriteString(playCode);
				}
			}
			}

			/// <summary>
			/// Appends each tag-1 string to PlayCodes, creating the list on the first one; any
			/// other wire type on tag 1 throws.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
					  if (this.PlayCodes == null) {
					    this.PlayCodes = new List<string>();
					  }
					  this.PlayCodes.Add(reader.ReadString());
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "PlayCodes");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Example: PlayCodes [p, q] gives 2×GetTagSize(1) plus the two string sizes; an empty
			/// list and null both give 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.PlayCodes != null && this.PlayCodes.Count > 0) {
			    	foreach (string element in this.PlayCodes) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(element);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// Refresh response: repeated WaitingGameRequest messages at tag 1, a MoreRequestsWaiting
		/// flag at tag 2 as a varint, and repeated NewPlayCodes strings at tag 3.
		/// </summary>
		public class GameRequestsRefreshOutput : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			private List<global::PlayerIOClient.Internal.identifier117.WaitingGameRequest> requests;
			/// <summary>
			/// Defaults to false, which is also the value a reader gets when tag 2 is absent.
			/// </summary>
			private Boolean moreRequestsWaiting;
			private List<string> newPlayCodes;

			public List<global::PlayerIOClient.Internal.identifier117.WaitingGameRequest> Requests {
				get { return this.requests; }
				set { this.requests = value; }
			}

			public Boolean MoreRequestsWaiting {
				get { return this.moreRequestsWaiting; }
				set { this.moreRequestsWaiting = value; }
			}

			public List<string> NewPlayCodes {
				get { return this.newPlayCodes; }
				set { this.newPlayCodes = value; }
			}

			/// <summary>
			/// The flag is written only when true, so false costs no bytes and reads back as the
			/// default. Requests and play codes follow the usual rule of skipping nulls.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (this.Requests != null && this.Requests.Count > 0) {
				foreach (global::PlayerIOClient.Internal.identifier117.WaitingGameRequest subMessage in Requests) {
				if (subMessage == null) {
					continue;
				}
				  writer.WriteTag(1, WireType.LengthDelimited);
				  writer.WriteMessage(subMessage, sizeCacheId);
				}
			}
			if (MoreRequestsWaiting) {
				writer.WriteTag(2, WireType.Varint);
				writer.WriteBool(MoreRequestsWaiting);
			}
			if (this.NewPlayCodes != null && this.NewPlayCodes.Count > 0) {
				foreach (string playCode in NewPlayCodes) {
				if (playCode == null) {
					continue;
				}
				  writer.WriteTag(3, WireType.LengthDelimited);
				  writer.WriteString(playCode);
				}
			}
			}

			/// <summary>
			/// Tag 2 must arrive as a varint and is read with ReadBool, while tags 1 and 3 must be
			/// length-delimited. Each accepted header either overwrites the flag or appends to its
			/// list.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType type;
			while (reader.ReadHeader(out num, out type)) {
				switch(num) {
					case 1:
					if (type == WireType.LengthDelimited) {
					  if (this.Requests == null) {
					    this.Requests = new List<global::PlayerIOClient.Internal.identifier117.WaitingGameRequest>();
					  }
					  this.Requests.Add(reader.ReadMessage(new identifier117.WaitingGameRequest()));
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "Requests");
					}
					break;
					case 2:
					if (type == WireType.Varint) {
						this.MoreRequestsWaiting = reader.ReadBool();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "MoreRequestsWaiting");
					}
					break;
					case 3:
					if (type == WireType.LengthDelimited) {
					  if (this.NewPlayCodes == null) {
					    this.NewPlayCodes = new List<string>();
					  }
					  this.NewPlayCodes.Add(reader.ReadString());
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(3, "NewPlayCodes");
					}
					break;
					default:
					    reader.Skip(num, type);
					    break;
				}
		    }
			}

			/// <summary>
			/// Adds the flag's tag and bool size only when it is true, keeping the total in step
			/// with Serialize. Example: one request and the flag true gives tag(1)+message +
			/// tag(2)+GetBoolSize(true).
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.Requests != null && this.Requests.Count > 0) {
			    	foreach (global::PlayerIOClient.Internal.identifier117.WaitingGameRequest element in this.Requests) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
			        	}
			    	}
			    }
			    if (this.MoreRequestsWaiting) {
			      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(this.MoreRequestsWaiting);
			    }
			    if (this.NewPlayCodes != null && this.NewPlayCodes.Count > 0) {
			    	foreach (string element in this.NewPlayCodes) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(element);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		/// <summary>
		/// One pending game request as returned by refresh: Id, Type and SenderUserId strings at
		/// tags 1 to 3, Created as a varint int64 at tag 4, and Data as repeated KeyValuePair
		/// messages at tag 5.
		/// </summary>
		public class WaitingGameRequest : global::PlayerIOClient.Internal.identifier1045 {

			private object cachedSizeId;
			private int cachedSize;

			private string id;
			private string type;
			private string senderUserId;
			/// <summary>
			/// Zero is treated as unset: it is not written and reads back as 0 when absent.
			/// </summary>
			private long created;
			private List<global::PlayerIOClient.Internal.identifier117.KeyValuePair> data;

			public string Id {
				get { return this.id; }
				set { this.id = value; }
			}

			public string Type {
				get { return this.type; }
				set { this.type = value; }
			}

			public string SenderUserId {
				get { return this.senderUserId; }
				set { this.senderUserId = value; }
			}

			public long Created {
				get { return this.created; }
				set { this.created = value; }
			}

			public List<global::PlayerIOClient.Internal.identifier117.KeyValuePair> Data {
				get { return this.data; }
				set { this.data = value; }
			}

			/// <summary>
			/// Strings are written only when non-null and Created only when non-zero, so a request
			/// with only Id set carries a single field. Data items follow the skip-null rule.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.identifier1071 writer, object sizeCacheId) {
			if (Id != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Id);
			}
			if (Type != null) {
				writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(Type);
			}
			if (SenderUserId != null) {
				writer.WriteTag(3, WireType.LengthDelimited);
				writer.WriteString(SenderUserId);
			}
			if (Created != 0L) {
				writer.WriteTag(4, WireType.Varint);
				writer.WriteInt64(Created);
			}
			if (this.Data != null && this.Data.Count > 0) {
				foreach (global::PlayerIOClient.Internal.identifier117.KeyValuePair subMessage in Data) {
				if (subMessage == null) {
					continue;
				}
				  writer.WriteTag(5, WireType.LengthDelimited);
				  writer.WriteMessage(subMessage, sizeCacheId);
				}
			}
			}

			/// <summary>
			/// Created requires a varint header and is read with ReadInt64; the other four tags
			/// require length-delimited headers. A mismatch throws identifier1065 with the field
			/// number and name, after earlier fields have already been set.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.identifier1069 reader) {
			int num;
			WireType wireType;
			while (reader.ReadHeader(out num, out wireType)) {
				switch(num) {
					case 1:
					if (wireType == WireType.LengthDelimited) {
						this.Id = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(1, "Id");
					}
					break;
					case 2:
					if (wireType == WireType.LengthDelimited) {
						this.Type = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(2, "Type");
					}
					break;
					case 3:
					if (wireType == WireType.LengthDelimited) {
						this.SenderUserId = reader.ReadString();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(3, "SenderUserId");
					}
					break;
					case 4:
					if (wireType == WireType.Varint) {
						this.Created = reader.ReadInt64();
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(4, "Created");
					}
					break;
					case 5:
					if (wireType == WireType.LengthDelimited) {
					  if (this.Data == null) {
					    this.Data = new List<global::PlayerIOClient.Internal.identifier117.KeyValuePair>();
					  }
					  this.Data.Add(reader.ReadMessage(new identifier117.KeyValuePair()));
					}
					else {
					    throw new global::PlayerIOClient.identifier1064.identifier1065(5, "Data");
					}
					break;
					default:
					    reader.Skip(num, wireType);
					    break;
				}
		    }
			}

			/// <summary>
			/// Example: Id and Created set, everything else null or 0, gives
			/// tag(1)+GetStringSize(Id) + tag(4)+GetInt64Size(Created). Reusing the token after
			/// changing any property returns this earlier total.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (this.cachedSizeId == sizeCacheId) {
					return this.cachedSize;
				}
				int size = 0;
			    if (this.Id != null) {
			      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(this.Id);
			    }
			    if (this.Type != null) {
			      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(this.Type);
			    }
			    if (this.SenderUserId != null) {
			      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(this.SenderUserId);
			    }
			    if (this.Created != 0L) {
			      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetInt64Size(this.Created);
			    }
			    if (this.Data != null && this.Data.Count > 0) {
			    	foreach (global::PlayerIOClient.Internal.identifier117.KeyValuePair element in this.Data) {
			        	if (element != null) {
			          		size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetMessageSize(element, sizeCacheId);
			        	}
			    	}
			    }
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	
	}
}

namespace PlayerIOClient.Internal {
	public abstract partial class identifier117 {
	
		public abstract partial class identifier471<T> {
			/// <summary>
			/// Refresh caller: Channel sends the request and must be set before Call, PlayCodes
			/// fills GameRequestsRefreshArgs, and a subclass's Convert maps
			/// GameRequestsRefreshOutput to T.
			/// </summary>
			public identifier117 Channel;
		
			bool inUse;
			Callback<T> onSuccess;
		
			/// <summary>
			/// Placed into GameRequestsRefreshArgs.PlayCodes when Call builds the request; null
			/// entries are dropped when that message is serialized.
			/// </summary>
			public List<string> PlayCodes;
		
			/// <summary>
			/// Receives the refresh output, whose Requests and NewPlayCodes are null when the
			/// response carried no entries for them.
			/// </summary>
			public abstract T Convert(global::PlayerIOClient.Internal.identifier117.GameRequestsRefreshOutput output);
		
			/// <summary>
			/// Blocks on Channel.Call with constant 244 and returns the converted output; no inUse
			/// check is made on this path.
			/// </summary>
			public T Call() {
				return this.Convert(Channel.Call<global::PlayerIOClient.Internal.identifier117.GameRequestsRefreshArgs, global::PlayerIOClient.Internal.identifier117.GameRequestsRefreshOutput, PlayerIOError>(244, new global::PlayerIOClient.Internal.identifier117.GameRequestsRefreshArgs() { PlayCodes = PlayCodes }));
			}
		}
	
	}
}
