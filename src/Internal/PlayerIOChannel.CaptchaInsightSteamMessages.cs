/*
 * Defines the wire messages for three remote calls on the channel (a backdrop request whose reply
 * holds two strings, a player insight start, and a Steam connect), plus caller classes for the
 * first two. Each message writes its fields as protobuf-style tag and value pairs in field-number
 * order, and leaves out null strings, zero integers and false booleans. It reads them back by
 * looping over headers, throwing when a known field arrives with the wrong wire type and skipping
 * unknown ones. CalculateSize counts the same fields Serialize writes and caches the total against
 * the id object it was given. Callers copy their public fields into a fresh request, send it under
 * method number 415 or 418, and pass the reply through the abstract Convert, either blocking or
 * through callbacks.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;
using PlayerIOClient.Internal;

namespace PlayerIOClient.Internal {
public abstract partial class PlayerIOChannel {
	 public partial class V_GetBackdrop : IMessage  {

		/// <summary>
		/// Sums tag plus value size for each field that would be written, skipping null strings and
		/// zero integers so the count matches an encoding that omits defaults. The result is cached
		/// against sizeCacheId by reference. Calling again with the same object returns the stored
		/// number even if fields changed in between, so a new id object is needed after any edit.
		/// Since cachedSizeId starts as null, a first call with a null id returns the initial 0
		/// without counting anything.
		/// </summary>
		public int CalculateSize(object sizeCacheId) {
			if (cachedSizeId == sizeCacheId) {
				return cachedSize;
			}
			int size = 0;
			// An empty GameId still counts its tag and length, since only null is excluded.
			if (GameId != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
			}
			// A Width of 0 adds nothing and is left off the wire, so a receiver sees it the same
			// as an absent value. Under protobuf varint encoding a Width of 640 takes two bytes,
			// giving 1 + 2 = 3 with the one-byte tag for field 2.
			if (Width != 0) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(Width);
			}
			if (Height != 0) {
				size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(Height);
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		/// <summary>
		/// One-entry cache: the id object from the last completed count and the byte total it
		/// produced.
		/// </summary>
		object cachedSizeId = null;
		int cachedSize = 0;
	}
	
	
	 /// <summary>
	 /// Reply to method 415 carrying two length-delimited string fields, 1 and 2. A null property
	 /// is omitted when written and stays null when it is absent from the input.
	 /// </summary>
	 public class V_GetBackdropResponse : IMessage  {
		private string _CaptchaKey;
/// <summary>
/// Field #1
/// </summary>
		public string CaptchaKey {
			get {return _CaptchaKey;}
			set {_CaptchaKey = value;}
		}
		
		private string _CaptchaImageUrl;
/// <summary>
/// Field #2
/// </summary>
		public string CaptchaImageUrl {
			get {return _CaptchaImageUrl;}
			set {_CaptchaImageUrl = value;}
		}
		
		#region IMessage Members

		/// <summary>
		/// Emits each non-null string as a tag with the length-delimited wire type followed by the
		/// string. An empty string is still written, because only null is tested. sizeCacheId goes
		/// unused here since this message has no nested messages.
		/// </summary>
		public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			if (CaptchaKey != null) {
			    writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(CaptchaKey);
			}
			if (CaptchaImageUrl != null) {
			    writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(CaptchaImageUrl);
			}
		}

		/// <summary>
		/// Reads headers until ReadHeader returns false, dispatching on field number. A known field
		/// with any wire type other than length-delimited throws InvalidWireTypeException naming
		/// that field. Unknown numbers are passed to Skip, so input carrying extra fields still
		/// parses. If a field appears twice, the later value overwrites the earlier one.
		/// </summary>
		public void Deserialize(ProtobufReader reader) {
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					case 1:
						if (wireType == WireType.LengthDelimited) {
							CaptchaKey = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(1, "CaptchaKey");
						}
						break;
					case 2:
						if (wireType == WireType.LengthDelimited) {
							CaptchaImageUrl = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(2, "CaptchaImageUrl");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}

		/// <summary>
		/// Same reference-keyed cache as the request's size method: a repeated id returns the
		/// stored total without looking at the current property values.
		/// </summary>
		public int CalculateSize(object sizeCacheId) {
			if (cachedSizeId == sizeCacheId) {
				return cachedSize;
			}
			int size = 0;
			if (CaptchaKey != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(CaptchaKey);
			}
			if (CaptchaImageUrl != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(CaptchaImageUrl);
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		object cachedSizeId = null;
		int cachedSize = 0;
		#endregion
	}
	
	
	 /// <summary>
	 /// Subclasses supply Convert to turn the raw reply into TResult. GameId, Width and Height are
	 /// copied into a new request at each call, so changing them after a call affects only later
	 /// calls. Channel must be set before Call or CallAsync, as both dereference it.
	 /// </summary>
	 public abstract class Caller_GetBackdrop<TResult> {
		public PlayerIOChannel Channel;
		/// <summary>
		/// Set by CallAsync and read later by success, so it is kept on the instance between the
		/// two.
		/// </summary>
		Callback<TResult> onSuccess;
		
/// <summary>
/// Field #1
/// </summary>
		public string GameId;
/// <summary>
/// Field #2
/// </summary>
		public int Width;
/// <summary>
/// Field #3
/// </summary>
		public int Height;
		
		
		
/// <summary>
/// Convert a response
/// </summary>
		public abstract TResult Convert(V_GetBackdropResponse output);
/// <summary>
/// Call the remote method
/// </summary>
		public TResult Call() {
			// Sends a new request under method number 415 through the channel's synchronous
			// overload and hands the reply straight to Convert. Unlike CallAsync, this path
			// neither checks nor sets inUse, so it may run any number of times, including after an
			// async call.
			return Convert(Channel.Call<V_GetBackdrop, V_GetBackdropResponse, PlayerIOError>(415, new V_GetBackdrop(){GameId = GameId, Width = Width, Height = Height}));
		}
/// <summary>
/// Call the remote method asynchronously
/// </summary>
/// <param name="onSuccess">Success callback</param>
/// <param name="onError">Error callback</param>
		public void CallAsync(Callback<TResult> onSuccess, Callback<PlayerIOError> onError) {
			// inUse is set here and never cleared anywhere in this class, so each instance accepts
			// exactly one CallAsync. A second call throws even after the first has completed.
			if (inUse) throw new Exception("Caller already in use");
			inUse = true;
			// Stored before the channel call so that success finds it however soon the channel
			// invokes it.
			this.onSuccess = onSuccess;
			// onError is handed to the channel directly, while replies are routed through the
			// private success method so Convert runs first.
			Channel.Call<V_GetBackdrop, V_GetBackdropResponse, PlayerIOError>(415, new V_GetBackdrop() {GameId = GameId, Width = Width, Height = Height}, success, onError);
		}
		bool inUse;
		
		/// <summary>
		/// Converts before checking the callback, so Convert runs even when onSuccess is null. Any
		/// exception thrown by Convert propagates to whatever code invoked this method.
		/// </summary>
		void success(V_GetBackdropResponse output) {
			var result = Convert(output);
			if (onSuccess != null) onSuccess(result);
		}
		
	}
	
	
	 /// <summary>
	 /// Request for method 418 with six fields. Fields 4 and 6 are repeated, so each list element
	 /// becomes its own tagged entry.
	 /// </summary>
	 public class V_InitPlayerInsight : IMessage  {
		private string _GameId;
/// <summary>
/// Field #1
/// </summary>
		public string GameId {
			get {return _GameId;}
			set {_GameId = value;}
		}
		
		private string _AccessToken;
/// <summary>
/// Field #2
/// </summary>
		public string AccessToken {
			get {return _AccessToken;}
			set {_AccessToken = value;}
		}
		
		private string _PartnerId;
/// <summary>
/// Field #3
/// </summary>
		public string PartnerId {
			get {return _PartnerId;}
			set {_PartnerId = value;}
		}
		
		private System.Collections.Generic.List<string> _PlayerInsightSegments;
/// <summary>
/// Field #4
/// </summary>
		public System.Collections.Generic.List<string> PlayerInsightSegments {
			get {return _PlayerInsightSegments;}
			set {_PlayerInsightSegments = value;}
		}
		
		private string _ClientAPI;
/// <summary>
/// Field #5
/// </summary>
		public string ClientAPI {
			get {return _ClientAPI;}
			set {_ClientAPI = value;}
		}
		
		/// <summary>
		/// Each entry is written as an embedded message under field 6.
		/// </summary>
		private System.Collections.Generic.List<KeyValuePair> _ClientInfo;
/// <summary>
/// Field #6
/// </summary>
		public System.Collections.Generic.List<KeyValuePair> ClientInfo {
			get {return _ClientInfo;}
			set {_ClientInfo = value;}
		}
		

		/// <summary>
		/// Counts strings as in the other messages and adds one tag per non-null list element, so
		/// the total equals what Serialize writes. For ClientInfo the nested size comes from
		/// GetMessageSize with the same id. For example, segments ["a", null, "b"] contribute two
		/// entries, because the null is skipped here exactly as in Serialize.
		/// </summary>
		public int CalculateSize(object sizeCacheId) {
			if (cachedSizeId == sizeCacheId) {
				return cachedSize;
			}
			int size = 0;
			if (GameId != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
			}
			if (AccessToken != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(AccessToken);
			}
			if (PartnerId != null) {
				size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(PartnerId);
			}
			// An empty list and a null list both add nothing; the Count test only avoids starting
			// the loop.
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach (string element in PlayerInsightSegments) {
					if (element != null) {
						size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(element);
					}
				}
			}
			if (ClientAPI != null) {
				size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach (KeyValuePair element in ClientInfo) {
					if (element != null) {
						size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(element, sizeCacheId);
					}
				}
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		object cachedSizeId = null;
		int cachedSize = 0;
		
		#region IMessage Members

		/// <summary>
		/// Writes fields 1 to 6 in order, and repeated fields emit one tag per non-null element. A
		/// segment list ["a", null, "b"] therefore arrives at the reader as two entries, and
		/// indices after the null shift down by one.
		/// </summary>
		public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			if (GameId != null) {
			    writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(GameId);
			}
			if (AccessToken != null) {
			    writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(AccessToken);
			}
			if (PartnerId != null) {
			    writer.WriteTag(3, WireType.LengthDelimited);
				writer.WriteString(PartnerId);
			}
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach (string element in PlayerInsightSegments) {
					if (element != null) {
						writer.WriteTag(4, WireType.LengthDelimited);
						writer.WriteString(element);
					}
				}
			}
			if (ClientAPI != null) {
			    writer.WriteTag(5, WireType.LengthDelimited);
				writer.WriteString(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach (KeyValuePair element in ClientInfo) {
					if (element != null) {
						writer.WriteTag(6, WireType.LengthDelimited);
						// The same sizeCacheId reaches each nested entry here as in CalculateSize,
						// so both passes key that entry's size the same way.
						writer.WriteMessage(element, sizeCacheId);
					}
				}
			}
		}

		/// <summary>
		/// Repeated fields accumulate: each occurrence of field 4 or 6 appends one element. Lists
		/// are created only when a first element arrives, so a message with no segments leaves the
		/// property null rather than empty. Reading into an instance that already holds a list
		/// appends to it instead of replacing it.
		/// </summary>
		public void Deserialize(ProtobufReader reader) {
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					case 1:
						if (wireType == WireType.LengthDelimited) {
							GameId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(1, "GameId");
						}
						break;
					case 2:
						if (wireType == WireType.LengthDelimited) {
							AccessToken = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(2, "AccessToken");
						}
						break;
					case 3:
						if (wireType == WireType.LengthDelimited) {
							PartnerId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(3, "PartnerId");
						}
						break;
					case 4:
						if (wireType == WireType.LengthDelimited) {
							if (PlayerInsightSegments == null) {
								PlayerInsightSegments = new System.Collections.Generic.List<string>();
							}
							PlayerInsightSegments.Add(reader.ReadString());
						} else {
							throw new ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
						}
						break;
					case 5:
						if (wireType == WireType.LengthDelimited) {
							ClientAPI = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(5, "ClientAPI");
						}
						break;
					case 6:
						if (wireType == WireType.LengthDelimited) {
							if (ClientInfo == null) {
								ClientInfo = new System.Collections.Generic.List<KeyValuePair>();
							}
							// A fresh KeyValuePair is passed for ReadMessage to fill, so entries
							// never share an instance.
							ClientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
						} else {
							throw new ProtocolException.InvalidWireTypeException(6, "ClientInfo");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		#endregion
	}
	
	
	 /// <summary>
	 /// Reply to method 418. Its field numbers differ from the Steam reply below: FacebookUserId
	 /// takes 5 here, which moves PartnerId to 6 and PlayerInsightState to 7. Bytes written for one
	 /// class would therefore land in the wrong properties of the other.
	 /// </summary>
	 public class V_InitPlayerInsightResponse : IMessage  {
		private string _Token;
/// <summary>
/// Field #1
/// </summary>
		public string Token {
			get {return _Token;}
			set {_Token = value;}
		}
		
		private string _UserId;
/// <summary>
/// Field #2
/// </summary>
		public string UserId {
			get {return _UserId;}
			set {_UserId = value;}
		}
		
		private bool _ShowBranding;
/// <summary>
/// Field #3
/// </summary>
		public bool ShowBranding {
			get {return _ShowBranding;}
			set {_ShowBranding = value;}
		}
		
		private string _GameFSRedirectMap;
/// <summary>
/// Field #4
/// </summary>
		public string GameFSRedirectMap {
			get {return _GameFSRedirectMap;}
			set {_GameFSRedirectMap = value;}
		}
		
		private string _FacebookUserId;
/// <summary>
/// Field #5
/// </summary>
		public string FacebookUserId {
			get {return _FacebookUserId;}
			set {_FacebookUserId = value;}
		}
		
		private string _PartnerId;
/// <summary>
/// Field #6
/// </summary>
		public string PartnerId {
			get {return _PartnerId;}
			set {_PartnerId = value;}
		}
		
		private PlayerInsightState _PlayerInsightState;
/// <summary>
/// Field #7
/// </summary>
		public PlayerInsightState PlayerInsightState {
			get {return _PlayerInsightState;}
			set {_PlayerInsightState = value;}
		}
		

		/// <summary>
		/// ShowBranding is counted only when true, matching Serialize, which leaves false off the
		/// wire, so a reader keeps the default false. PlayerInsightState is sized as an embedded
		/// message via GetMessageSize under the same id.
		/// </summary>
		public int CalculateSize(object sizeCacheId) {
			if (cachedSizeId == sizeCacheId) {
				return cachedSize;
			}
			int size = 0;
			if (Token != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Token);
			}
			if (UserId != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UserId);
			}
			if (ShowBranding != false) {
				size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(ShowBranding);
			}
			if (GameFSRedirectMap != null) {
				size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(GameFSRedirectMap);
			}
			if (FacebookUserId != null) {
				size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(FacebookUserId);
			}
			if (PartnerId != null) {
				size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetStringSize(PartnerId);
			}
			if (PlayerInsightState != null) {
				size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		object cachedSizeId = null;
		int cachedSize = 0;
		
		#region IMessage Members

		public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			if (Token != null) {
			    writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Token);
			}
			if (UserId != null) {
			    writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(UserId);
			}
			// Field 3 uses the varint wire type, unlike every other field here, and Deserialize
			// rejects it under any other wire type.
			if (ShowBranding != false) {
			    writer.WriteTag(3, WireType.Varint);
				writer.WriteBool(ShowBranding);
			}
			if (GameFSRedirectMap != null) {
			    writer.WriteTag(4, WireType.LengthDelimited);
				writer.WriteString(GameFSRedirectMap);
			}
			if (FacebookUserId != null) {
			    writer.WriteTag(5, WireType.LengthDelimited);
				writer.WriteString(FacebookUserId);
			}
			if (PartnerId != null) {
			    writer.WriteTag(6, WireType.LengthDelimited);
				writer.WriteString(PartnerId);
			}
			if (PlayerInsightState != null) {
			    writer.WriteTag(7, WireType.LengthDelimited);
				writer.WriteMessage(PlayerInsightState, sizeCacheId);
			}
		}

		/// <summary>
		/// Same loop as the request: check the wire type per field, throw on a mismatch, skip
		/// unknown numbers. PlayerInsightState is read into a new instance each time, so a repeated
		/// field 7 replaces the earlier state rather than merging with it.
		/// </summary>
		public void Deserialize(ProtobufReader reader) {
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					case 1:
						if (wireType == WireType.LengthDelimited) {
							Token = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(1, "Token");
						}
						break;
					case 2:
						if (wireType == WireType.LengthDelimited) {
							UserId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(2, "UserId");
						}
						break;
					case 3:
						if (wireType == WireType.Varint) {
							ShowBranding = reader.ReadBool();
						} else {
							throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
						}
						break;
					case 4:
						if (wireType == WireType.LengthDelimited) {
							GameFSRedirectMap = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
						}
						break;
					case 5:
						if (wireType == WireType.LengthDelimited) {
							FacebookUserId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(5, "FacebookUserId");
						}
						break;
					case 6:
						if (wireType == WireType.LengthDelimited) {
							PartnerId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(6, "PartnerId");
						}
						break;
					case 7:
						if (wireType == WireType.LengthDelimited) {
							PlayerInsightState = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
						} else {
							throw new ProtocolException.InvalidWireTypeException(7, "PlayerInsightState");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		#endregion
	}
	
	
	 /// <summary>
	 /// Same single-async-use pattern as the backdrop caller, under method number 418. ClientInfo
	 /// is held as a Dictionary here and only turned into KeyValuePair entries when a request is
	 /// built, once per Call or CallAsync.
	 /// </summary>
	 public abstract class Caller_InitPlayerInsight<TResult> {
		public PlayerIOChannel Channel;
		Callback<TResult> onSuccess;
		
/// <summary>
/// Field #1
/// </summary>
		public string GameId;
/// <summary>
/// Field #2
/// </summary>
		public string AccessToken;
/// <summary>
/// Field #3
/// </summary>
		public string PartnerId;
/// <summary>
/// Field #4
/// </summary>
		public System.Collections.Generic.List<string> PlayerInsightSegments;
/// <summary>
/// Field #5
/// </summary>
		public string ClientAPI;
/// <summary>
/// Field #6
/// </summary>
		public System.Collections.Generic.Dictionary<string, string> ClientInfo;
		
		
		
/// <summary>
/// Convert a response
/// </summary>
		public abstract TResult Convert(V_InitPlayerInsightResponse output);
/// <summary>
/// Call the remote method
/// </summary>
		public TResult Call() {
			// The Dictionary is converted into a list of KeyValuePair because the message only
			// carries repeated entries; the segment list is passed by reference, not copied.
			return Convert(Channel.Call<V_InitPlayerInsight, V_InitPlayerInsightResponse, PlayerIOError>(418, new V_InitPlayerInsight(){GameId = GameId, AccessToken = AccessToken, PartnerId = PartnerId, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo)}));
		}
/// <summary>
/// Call the remote method asynchronously
/// </summary>
/// <param name="onSuccess">Success callback</param>
/// <param name="onError">Error callback</param>
		public void CallAsync(Callback<TResult> onSuccess, Callback<PlayerIOError> onError) {
			// As in the backdrop caller, inUse never resets, so a second CallAsync on the same
			// instance throws.
			if (inUse) throw new Exception("Caller already in use");
			inUse = true;
			this.onSuccess = onSuccess;
			// Builds its request exactly like Call, including the Dictionary conversion. Only the
			// delivery differs: the reply goes through success and failures go straight to
			// onError.
			Channel.Call<V_InitPlayerInsight, V_InitPlayerInsightResponse, PlayerIOError>(418, new V_InitPlayerInsight() {GameId = GameId, AccessToken = AccessToken, PartnerId = PartnerId, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo)}, success, onError);
		}
		bool inUse;
		
		/// <summary>
		/// Runs Convert on the reply, then the stored callback if one was given.
		/// </summary>
		void success(V_InitPlayerInsightResponse output) {
			var result = Convert(output);
			if (onSuccess != null) onSuccess(result);
		}
		
	}
	
	
	 /// <summary>
	 /// Request whose fields 1, 4, 5 and 6 match V_InitPlayerInsight in number and wire type.
	 /// Fields 2 and 3 carry SteamAppId and SteamSessionTicket in place of the access token and
	 /// partner id.
	 /// </summary>
	 public class V_SteamConnect : IMessage  {
		private string _GameId;
/// <summary>
/// Field #1
/// </summary>
		public string GameId {
			get {return _GameId;}
			set {_GameId = value;}
		}
		
		private string _SteamAppId;
/// <summary>
/// Field #2
/// </summary>
		public string SteamAppId {
			get {return _SteamAppId;}
			set {_SteamAppId = value;}
		}
		
		private string _SteamSessionTicket;
/// <summary>
/// Field #3
/// </summary>
		public string SteamSessionTicket {
			get {return _SteamSessionTicket;}
			set {_SteamSessionTicket = value;}
		}
		
		private System.Collections.Generic.List<string> _PlayerInsightSegments;
/// <summary>
/// Field #4
/// </summary>
		public System.Collections.Generic.List<string> PlayerInsightSegments {
			get {return _PlayerInsightSegments;}
			set {_PlayerInsightSegments = value;}
		}
		
		private string _ClientAPI;
/// <summary>
/// Field #5
/// </summary>
		public string ClientAPI {
			get {return _ClientAPI;}
			set {_ClientAPI = value;}
		}
		
		private System.Collections.Generic.List<KeyValuePair> _ClientInfo;
/// <summary>
/// Field #6
/// </summary>
		public System.Collections.Generic.List<KeyValuePair> ClientInfo {
			get {return _ClientInfo;}
			set {_ClientInfo = value;}
		}
		
		#region IMessage Members

		/// <summary>
		/// Repeated segments and ClientInfo entries are written one tag per non-null element, in
		/// list order. Null elements are dropped without notice, so the receiver sees fewer
		/// elements than the list holds.
		/// </summary>
		public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			if (GameId != null) {
			    writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(GameId);
			}
			if (SteamAppId != null) {
			    writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(SteamAppId);
			}
			if (SteamSessionTicket != null) {
			    writer.WriteTag(3, WireType.LengthDelimited);
				writer.WriteString(SteamSessionTicket);
			}
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach (string segment in PlayerInsightSegments) {
					if (segment != null) {
						writer.WriteTag(4, WireType.LengthDelimited);
						writer.WriteString(segment);
					}
				}
			}
			if (ClientAPI != null) {
			    writer.WriteTag(5, WireType.LengthDelimited);
				writer.WriteString(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach (KeyValuePair entry in ClientInfo) {
					if (entry != null) {
						writer.WriteTag(6, WireType.LengthDelimited);
						writer.WriteMessage(entry, sizeCacheId);
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the insight request reader: the wire type is checked per field, lists are
		/// created on the first element and appended to after that, and unknown numbers are
		/// skipped.
		/// </summary>
		public void Deserialize(ProtobufReader reader) {
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					case 1:
						if (wireType == WireType.LengthDelimited) {
							GameId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(1, "GameId");
						}
						break;
					case 2:
						if (wireType == WireType.LengthDelimited) {
							SteamAppId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(2, "SteamAppId");
						}
						break;
					case 3:
						if (wireType == WireType.LengthDelimited) {
							SteamSessionTicket = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(3, "SteamSessionTicket");
						}
						break;
					case 4:
						if (wireType == WireType.LengthDelimited) {
							if (PlayerInsightSegments == null) {
								PlayerInsightSegments = new System.Collections.Generic.List<string>();
							}
							PlayerInsightSegments.Add(reader.ReadString());
						} else {
							throw new ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
						}
						break;
					case 5:
						if (wireType == WireType.LengthDelimited) {
							ClientAPI = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(5, "ClientAPI");
						}
						break;
					case 6:
						if (wireType == WireType.LengthDelimited) {
							if (ClientInfo == null) {
								ClientInfo = new System.Collections.Generic.List<KeyValuePair>();
							}
							ClientInfo.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
						} else {
							throw new ProtocolException.InvalidWireTypeException(6, "ClientInfo");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}

		/// <summary>
		/// Counts exactly the entries Serialize writes, including the skipped null elements, and
		/// caches by id reference like the other messages.
		/// </summary>
		public int CalculateSize(object sizeCacheId) {
			if (cachedSizeId == sizeCacheId) {
				return cachedSize;
			}
			int size = 0;
			if (GameId != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
			}
			if (SteamAppId != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(SteamAppId);
			}
			if (SteamSessionTicket != null) {
				size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(SteamSessionTicket);
			}
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach (string segment in PlayerInsightSegments) {
					if (segment != null) {
						size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(segment);
					}
				}
			}
			if (ClientAPI != null) {
				size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach (KeyValuePair entry in ClientInfo) {
					if (entry != null) {
						size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(entry, sizeCacheId);
					}
				}
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		object cachedSizeId = null;
		int cachedSize = 0;
		#endregion
	}
	
	
	 /// <summary>
	 /// Same content as the insight reply minus FacebookUserId, so PartnerId sits at field 5 and
	 /// PlayerInsightState at 6.
	 /// </summary>
	 public class V_SteamConnectResponse : IMessage  {
		private string _Token;
/// <summary>
/// Field #1
/// </summary>
		public string Token {
			get {return _Token;}
			set {_Token = value;}
		}
		
		private string _UserId;
/// <summary>
/// Field #2
/// </summary>
		public string UserId {
			get {return _UserId;}
			set {_UserId = value;}
		}
		
		private bool _ShowBranding;
/// <summary>
/// Field #3
/// </summary>
		public bool ShowBranding {
			get {return _ShowBranding;}
			set {_ShowBranding = value;}
		}
		
		private string _GameFSRedirectMap;
/// <summary>
/// Field #4
/// </summary>
		public string GameFSRedirectMap {
			get {return _GameFSRedirectMap;}
			set {_GameFSRedirectMap = value;}
		}
		
		private string _PartnerId;
/// <summary>
/// Field #5
/// </summary>
		public string PartnerId {
			get {return _PartnerId;}
			set {_PartnerId = value;}
		}
		
		private PlayerInsightState _PlayerInsightState;
/// <summary>
/// Field #6
/// </summary>
		public PlayerInsightState PlayerInsightState {
			get {return _PlayerInsightState;}
			set {_PlayerInsightState = value;}
		}
		
		#region IMessage Members

		/// <summary>
		/// ShowBranding is written only when true and as a varint; every other field here is
		/// length-delimited.
		/// </summary>
		public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			if (Token != null) {
			    writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Token);
			}
			if (UserId != null) {
			    writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(UserId);
			}
			if (ShowBranding != false) {
			    writer.WriteTag(3, WireType.Varint);
				writer.WriteBool(ShowBranding);
			}
			if (GameFSRedirectMap != null) {
			    writer.WriteTag(4, WireType.LengthDelimited);
				writer.WriteString(GameFSRedirectMap);
			}
			if (PartnerId != null) {
			    writer.WriteTag(5, WireType.LengthDelimited);
				writer.WriteString(PartnerId);
			}
			if (PlayerInsightState != null) {
			    writer.WriteTag(6, WireType.LengthDelimited);
				writer.WriteMessage(PlayerInsightState, sizeCacheId);
			}
		}

		/// <summary>
		/// A field 6 arriving with any wire type other than length-delimited throws. A well-formed
		/// one replaces PlayerInsightState with a freshly read instance.
		/// </summary>
		public void Deserialize(ProtobufReader reader) {
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					case 1:
						if (wireType == WireType.LengthDelimited) {
							Token = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(1, "Token");
						}
						break;
					case 2:
						if (wireType == WireType.LengthDelimited) {
							UserId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(2, "UserId");
						}
						break;
					case 3:
						if (wireType == WireType.Varint) {
							ShowBranding = reader.ReadBool();
						} else {
							throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
						}
						break;
					case 4:
						if (wireType == WireType.LengthDelimited) {
							GameFSRedirectMap = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
						}
						break;
					case 5:
						if (wireType == WireType.LengthDelimited) {
							PartnerId = reader.ReadString();
						} else {
							throw new ProtocolException.InvalidWireTypeException(5, "PartnerId");
						}
						break;
					case 6:
						if (wireType == WireType.LengthDelimited) {
							PlayerInsightState = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
						} else {
							throw new ProtocolException.InvalidWireTypeException(6, "PlayerInsightState");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}

		/// <summary>
		/// A reused id object returns the earlier total even if Token or the nested state has since
		/// changed, so a new id is needed after edits.
		/// </summary>
		public int CalculateSize(object sizeCacheId) {
			if (cachedSizeId == sizeCacheId) {
				return cachedSize;
			}
			int size = 0;
			if (Token != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Token);
			}
			if (UserId != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UserId);
			}
			if (ShowBranding != false) {
				size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(ShowBranding);
			}
			if (GameFSRedirectMap != null) {
				size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(GameFSRedirectMap);
			}
			if (PartnerId != null) {
				size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(PartnerId);
			}
			if (PlayerInsightState != null) {
				size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		object cachedSizeId = null;
		int cachedSize = 0;
		#endregion
	}
}
}
