/*
 * Extends PlayerIOChannel with request wrappers and the wire messages they use. Each wrapper
 * copies its arguments into an args object and hands it to Call with a numeric request id. Most
 * wrappers come in two forms: a blocking one that returns one field of the reply, and a callback
 * one that adapts the reply before passing it to the caller's callback. The message classes share
 * one scheme: Serialize writes tagged fields, Deserialize reads them back, and CalculateSize sums
 * the same fields while caching the result per caller-supplied token. AuthenticateCall<T> collects
 * fields, sends request 10 and converts the reply through a subclass-defined Convert, while
 * GetError turns an error stream into a typed exception.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PlayerIOClient.Internal
{
	public abstract partial class PlayerIOChannel
	{
		
		/// <summary>
		/// Only a callback form exists. Every argument is copied one-to-one into
		/// ServerHeartbeatInput, and the two lists are assigned as references, not copied.
		/// </summary>
		public void ServerHeartbeat(string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<RunningRoom> runningRooms, List<UsedResources> usedResources, uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime, long serverUnixTimeUtc, Callback<ServerHeartbeatOutput> onSuccess, Callback<PlayerIOError> onError)
		{
			// A null onSuccess is passed on as null rather than wrapped. The lambda captures
			// onSuccess, so wrapping a null callback would give a delegate that throws
			// NullReferenceException when the reply arrives. onError goes through unchanged.
			this.Call<ServerHeartbeatInput, ServerHeartbeatOutput, PlayerIOError>(510, new ServerHeartbeatInput{
				ServerId = serverId,
				AppDomains = appDomains,
				ServerTypes = serverTypes,
				MachineCPU = machineCPU,
				ProcessCPU = processCPU,
				MemoryUsage = memoryUsage,
				AvaliableMemory = avaliableMemory,
				FreeMemory = freeMemory,
				RunningRooms = runningRooms,
				UsedResources = usedResources,
				APIRequests = aPIRequests,
				APIRequestsError = aPIRequestsError,
				APIRequestsFailed = aPIRequestsFailed,
				APIRequestsExecuting = aPIRequestsExecuting,
				APIRequestsQueued = aPIRequestsQueued,
				APIRequestsTime = aPIRequestsTime,
				ServerUnixTimeUtc = serverUnixTimeUtc,
			}, onSuccess == null ? null : new Callback<ServerHeartbeatOutput>(output => onSuccess(output)), onError);
		}

		/// <summary>
		/// Blocking form that returns only FileUrls from the reply. It uses the same request id 513
		/// and the same three args as the callback overload below, so both send an identical
		/// request.
		/// </summary>
		public List<string> GetGameAssemblyUrl(string clusterAccessKey, string gameCodeId, string machineId)
		{
			GetGameAssemblyUrlOutput output = this.Call<GetGameAssemblyUrlArgs, GetGameAssemblyUrlOutput, PlayerIOError>(513, new GetGameAssemblyUrlArgs{
				ClusterAccessKey = clusterAccessKey,
				GameCodeId = gameCodeId,
				MachineId = machineId,
			});
			return output.FileUrls;
		}

		/// <summary>
		/// The adapter unwraps output.FileUrls, so onSuccess receives the list itself and not the
		/// output object.
		/// </summary>
		public void GetGameAssemblyUrl(string clusterAccessKey, string gameCodeId, string machineId, Callback<List<string>> onSuccess, Callback<PlayerIOError> onError)
		{
			this.Call<GetGameAssemblyUrlArgs, GetGameAssemblyUrlOutput, PlayerIOError>(513, new GetGameAssemblyUrlArgs{
				ClusterAccessKey = clusterAccessKey,
				GameCodeId = gameCodeId,
				MachineId = machineId,
			}, onSuccess == null ? null : new Callback<GetGameAssemblyUrlOutput>(output => onSuccess(output.FileUrls)), onError);
		}

		/// <summary>
		/// Unlike most wrappers here, this returns the whole DevServerLoginOutput rather than one
		/// field of it.
		/// </summary>
		public DevServerLoginOutput DevServerLogin(string username, string password)
		{
			return this.Call<DevServerLoginArgs, DevServerLoginOutput, PlayerIOError>(524, new DevServerLoginArgs{
				Username = username,
				Password = password,
			});
		}

		public void DevServerLogin(string username, string password, Callback<DevServerLoginOutput> onSuccess, Callback<PlayerIOError> onError)
		{
			this.Call<DevServerLoginArgs, DevServerLoginOutput, PlayerIOError>(524, new DevServerLoginArgs{
				Username = username,
				Password = password,
			}, onSuccess == null ? null : new Callback<DevServerLoginOutput>(output => onSuccess(output)), onError);
		}

		/// <summary>
		/// Sends a WebserviceOnlineTestArgs with no fields set and returns the Message string of
		/// the reply.
		/// </summary>
		public string WebserviceOnlineTest()
		{
			WebserviceOnlineTestOutput output = this.Call<WebserviceOnlineTestArgs, WebserviceOnlineTestOutput, PlayerIOError>(533, new WebserviceOnlineTestArgs());
			return output.Message;
		}

		/// <summary>
		/// The adapter passes only output.Message to onSuccess. As elsewhere, a null onSuccess
		/// turns into a null callback for Call.
		/// </summary>
		public void WebserviceOnlineTest(Callback<string> onSuccess, Callback<PlayerIOError> onError)
		{
			this.Call<WebserviceOnlineTestArgs, WebserviceOnlineTestOutput, PlayerIOError>(533, new WebserviceOnlineTestArgs(), onSuccess == null ? null : new Callback<WebserviceOnlineTestOutput>(output => onSuccess(output.Message)), onError);
		}

		/// <summary>
		/// Sends the machine id in a GetMachineIdOperation under request 540 and returns only
		/// ListenPorts from GetMachineIdOutput.
		/// </summary>
		public List<int> GetServerInfo(string machineId)
		{
			GetMachineIdOutput output = this.Call<GetMachineIdOperation, GetMachineIdOutput, PlayerIOError>(540, new GetMachineIdOperation{
				MachineId = machineId,
			});
			return output.ListenPorts;
		}

		public void GetServerInfo(string machineId, Callback<List<int>> onSuccess, Callback<PlayerIOError> onError)
		{
			this.Call<GetMachineIdOperation, GetMachineIdOutput, PlayerIOError>(540, new GetMachineIdOperation{
				MachineId = machineId,
			}, onSuccess == null ? null : new Callback<GetMachineIdOutput>(output => onSuccess(output.ListenPorts)), onError);
		}

		/// <summary>
		/// Sends an empty GetMyProfileOperation under request 601 and returns the output object
		/// whole.
		/// </summary>
		public GetMyProfileOutput SocialRefresh()
		{
			return this.Call<GetMyProfileOperation, GetMyProfileOutput, PlayerIOError>(601, new GetMyProfileOperation());
		}

		public void SocialRefresh(Callback<GetMyProfileOutput> onSuccess, Callback<PlayerIOError> onError)
		{
			this.Call<GetMyProfileOperation, GetMyProfileOutput, PlayerIOError>(601, new GetMyProfileOperation(), onSuccess == null ? null : new Callback<GetMyProfileOutput>(output => onSuccess(output)), onError);
		}

		/// <summary>
		/// The userIds list is placed into the operation by reference, so changing it before the
		/// request is serialized would change what is sent. Only Profiles is returned.
		/// </summary>
		public List<PlayerProfile> SocialLoadProfiles(List<string> userIds)
		{
			GetPlayerProfilesOutput output = this.Call<GetPlayerProfilesOperation, GetPlayerProfilesOutput, PlayerIOError>(604, new GetPlayerProfilesOperation{
				UserIds = userIds,
			});
			return output.Profiles;
		}

		public void SocialLoadProfiles(List<string> userIds, Callback<List<PlayerProfile>> onSuccess, Callback<PlayerIOError> onError)
		{
			this.Call<GetPlayerProfilesOperation, GetPlayerProfilesOutput, PlayerIOError>(604, new GetPlayerProfilesOperation{
				UserIds = userIds,
			}, onSuccess == null ? null : new Callback<GetPlayerProfilesOutput>(output => onSuccess(output.Profiles)), onError);
		}

		/// <summary>
		/// Chooses the error message layout by exact type comparison on E, deserializes it from
		/// errorStream, and builds the matching exception. The int ErrorCode is cast to the
		/// ErrorCode enum without a range check, so a value with no named member still becomes an
		/// enum value.
		/// </summary>
		public static E GetError<E>(Stream errorStream) where E : Exception
		{
			// typeof equality is exact. A type derived from PlayerIOError does not take this
			// branch, and neither does PlayerIORegistrationError, which has its own branch.
			if (typeof(E) == typeof(PlayerIOError)) {
				Error error = MessageSerializer.Deserialize<Error>(errorStream);
				return new PlayerIOError((ErrorCode)error.ErrorCode, error.Message) as E;
			} else if (typeof(E) == typeof(PlayerIORegistrationError)) {
				// The registration error layout carries four per-field error strings besides code
				// and message. They go to the constructor in the order username, password, email,
				// captcha.
				SimpleRegisterError error = MessageSerializer.Deserialize<SimpleRegisterError>(errorStream);
				return new PlayerIORegistrationError((ErrorCode)error.ErrorCode, error.Message, error.UsernameError, error.PasswordError, error.EmailError, error.CaptchaError) as E;
			} else {
				return new Exception("Unexpected error type: " + typeof(E)) as E;
			}
		}
		
		
		public partial class AuthenticateArgs: IMessage
		{
		
		/// <summary>
		/// The number after each field is the tag it is written under in Serialize and matched
		/// against in Deserialize. Changing one on only one side breaks reading.
		/// </summary>
		private 		 string
		gameId; // 1

		private 		 string
		connectionId; // 2

		private 		 string
		userId; // 3

		private 		 string
		auth; // 4

		private 		 string
		partnerId; // 5

		/// <summary>
		/// A repeated field: each string is sent as its own tag-6 entry rather than as one packed
		/// value.
		/// </summary>
		private 		 List<string>
		playerInsightSegments; // 6

		private 		 string
		clientAPI; // 7

		/// <summary>
		/// A repeated nested message: each KeyValuePair is written as a separate length-delimited
		/// tag-8 entry.
		/// </summary>
		private 		 List<KeyValuePair>
		clientInfo; // 8

		

		public 	 string GameId
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public 	 string ConnectionId
		{
			get { return connectionId; }
			set { connectionId = value; }
		}
		public 	 string UserId
		{
			get { return userId; }
			set { userId = value; }
		}
		public 	 string Auth
		{
			get { return auth; }
			set { auth = value; }
		}
		public 	 string PartnerId
		{
			get { return partnerId; }
			set { partnerId = value; }
		}
		public 	 List<string> PlayerInsightSegments
		{
			get { return playerInsightSegments; }
			set { playerInsightSegments = value; }
		}
		public 	 string ClientAPI
		{
			get { return clientAPI; }
			set { clientAPI = value; }
		}
		public 	 List<KeyValuePair> ClientInfo
		{
			get { return clientInfo; }
			set { clientInfo = value; }
		}
		

		public AuthenticateArgs(){}



		/// <summary>
		/// Writes fields in tag order. Only null is tested for strings, so an empty string is still
		/// written, while a null string is left out and reads back as null. sizeCacheId is passed
		/// down to WriteMessage for the nested entries.
		/// </summary>
		public void Serialize(ProtobufWriter writer, object sizeCacheId)
		{

			
			
			if (GameId != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(GameId);
			}
			if (ConnectionId != null) {
				writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(ConnectionId);
			}
			if (UserId != null) {
				writer.WriteTag(3, WireType.LengthDelimited);
				writer.WriteString(UserId);
			}
			if (Auth != null) {
				writer.WriteTag(4, WireType.LengthDelimited);
				writer.WriteString(Auth);
			}
			if (PartnerId != null) {
				writer.WriteTag(5, WireType.LengthDelimited);
				writer.WriteString(PartnerId);
			}
			// Null elements are skipped. For example, a list [a, null, b] goes out as two tag-6
			// entries and reads back as [a, b].
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach(var value in PlayerInsightSegments) {
					if (value != null) {
						writer.WriteTag(6, WireType.LengthDelimited);
						writer.WriteString(value);
					}
				} 
			}
			if (ClientAPI != null) {
				writer.WriteTag(7, WireType.LengthDelimited);
				writer.WriteString(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach(var value in ClientInfo) {
					if (value != null) {
						writer.WriteTag(8, WireType.LengthDelimited);
						writer.WriteMessage(value, sizeCacheId);
					}
				} 
			}
		}



		/// <summary>
		/// Reads headers until ReadHeader returns false. Scalar fields are assigned directly, so if
		/// a tag appears twice the last value wins. A known tag with the wrong wire type throws
		/// InvalidWireTypeException, which names the tag and the property.
		/// </summary>
		public void Deserialize(ProtobufReader reader)
		{
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					
					case 1: {
						if (wireType == WireType.LengthDelimited)
						GameId = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(1, "GameId");
						break;
					}
					case 2: {
						if (wireType == WireType.LengthDelimited)
						ConnectionId = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(2, "ConnectionId");
						break;
					}
					case 3: {
						if (wireType == WireType.LengthDelimited)
						UserId = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(3, "UserId");
						break;
					}
					case 4: {
						if (wireType == WireType.LengthDelimited)
						Auth = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(4, "Auth");
						break;
					}
					case 5: {
						if (wireType == WireType.LengthDelimited)
						PartnerId = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(5, "PartnerId");
						break;
					}
					// The list is created only when the first entry arrives, so a message without
					// tag 6 leaves the property null rather than an empty list. Entries are
					// appended, so reading into an instance that already holds a list adds to it.
					case 6: {
						if (wireType == WireType.LengthDelimited) {
							if(this.PlayerInsightSegments == null) {
								this.PlayerInsightSegments = new List<string>();
							}
							this.PlayerInsightSegments.Add(reader.ReadString());
						}
						else throw new ProtocolException.InvalidWireTypeException(6, "PlayerInsightSegments");
						break;
					}
					case 7: {
						if (wireType == WireType.LengthDelimited)
						ClientAPI = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(7, "ClientAPI");
						break;
					}
					case 8: {
						if (wireType == WireType.LengthDelimited) {
							if(this.ClientInfo == null) {
								this.ClientInfo = new List<KeyValuePair>();
							}
							// Each entry is read into a new KeyValuePair instance before it is
							// added.
							this.ClientInfo.Add(reader.ReadMessage(new KeyValuePair()));
						}
						else throw new ProtocolException.InvalidWireTypeException(8, "ClientInfo");
						break;
					}
					// Unknown tags are skipped, so fields this class does not declare do not stop
					// the read.
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		
		

		/// <summary>
		/// Memo of the last CalculateSize result, keyed by the identity of the token object it was
		/// computed for.
		/// </summary>
		private object cachedSizeId = null;
		private int cachedSize = 0;
		
		/// <summary>
		/// Returns the cached size when the token is the same object as last time. Otherwise it
		/// sums tag size plus payload size for exactly the fields Serialize writes, with the same
		/// null checks, so the two methods must change together. Setting a property does not clear
		/// the cache, so a size already computed under a token stays in effect for that token.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			// object == compares references here. cachedSizeId starts null, so a null token
			// matches at once and returns the initial 0, which means callers need a non-null
			// token.
			if(this.cachedSizeId == sizeCacheId)	
				return cachedSize;

			int size = 0;
			
			
			if (GameId != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
			}
			if (ConnectionId != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(ConnectionId);
			}
			if (UserId != null) {
				size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(UserId);
			}
			if (Auth != null) {
				size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(Auth);
			}
			if (PartnerId != null) {
				size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(PartnerId);
			}
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach(var value in PlayerInsightSegments) {
					if (value != null) {
						size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetStringSize(value);
					}
				} 
			}
			if (ClientAPI != null) {
				size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetStringSize(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach(var value in ClientInfo) {
					if (value != null) {
						// Nested sizes use the same token, so each KeyValuePair caches its own
						// size under it as well.
						size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				} 
			}
				
			// The token and size are stored together, just before returning, so a later call with
			// the same token skips the loops.
			this.cachedSizeId = sizeCacheId;		
			this.cachedSize = size;
			return size;
		}
		
	
		}
		
		
		public partial class KeyValuePair: IMessage
		{
		
		/// <summary>
		/// Tags 1 and 2 hold the key and the value, both optional strings.
		/// </summary>
		private 		 string
		key; // 1

		private 		 string
		value; // 2

		
		

		public 	 string Key
		{
			get { return key; }
			set { key = value; }
		}
		public 	 string Value
		{
			// No parameter exists in a getter, so here value means the field.
			get { return value; }
			// Inside the setter, value is the implicit parameter, so the field must be reached
			// through this.value.
			set { this.value = value; }
		}
		

		/// <summary>
		/// Each string is written only when non-null. An instance with both fields null serializes
		/// to zero bytes.
		/// </summary>
		public void Serialize(ProtobufWriter writer, object sizeCacheId)
		{

			
			
			if (Key != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Key);
			}
			if (Value != null) {
				writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(Value);
			}
		}



		public void Deserialize(ProtobufReader reader)
		{
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					
					case 1: {
						if (wireType == WireType.LengthDelimited)
						Key = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(1, "Key");
						break;
					}
					case 2: {
						if (wireType == WireType.LengthDelimited)
						Value = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(2, "Value");
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		
		

		private object cachedSizeId = null;
		private int cachedSize = 0;
		
		/// <summary>
		/// Follows the same caching rule as AuthenticateArgs.CalculateSize and must stay in step
		/// with Serialize.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			if(this.cachedSizeId == sizeCacheId)	
				return cachedSize;

			int size = 0;
			
			
			if (Key != null) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Key);
			}
			if (Value != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Value);
			}
				
			this.cachedSizeId = sizeCacheId;		
			this.cachedSize = size;
			return size;
		}
		
	
		}
		
		
		public partial class AuthenticateOutput: IMessage
		{
		
		private 		 string
		token; // 1

		private 		 string
		userId; // 2

		/// <summary>
		/// Tag 3 is the only varint field in this message.
		/// </summary>
		private 		 bool
		showBranding; // 3

		private 		 string
		gameFSRedirectMap; // 4

		private 		 string
		partnerId; // 5

		private 		 PlayerInsightState
		playerInsightState; // 6

		

		public 	 string Token
		{
			get { return token; }
			set { token = value; }
		}
		public 	 string UserId
		{
			get { return userId; }
			set { userId = value; }
		}
		public 	 bool ShowBranding
		{
			get { return showBranding; }
			set { showBranding = value; }
		}
		public 	 string GameFSRedirectMap
		{
			get { return gameFSRedirectMap; }
			set { gameFSRedirectMap = value; }
		}
		public 	 string PartnerId
		{
			get { return partnerId; }
			set { partnerId = value; }
		}
		public 	 PlayerInsightState PlayerInsightState
		{
			get { return playerInsightState; }
			set { playerInsightState = value; }
		}
		

		public void Serialize(ProtobufWriter writer, object sizeCacheId)
		{

			
			
			if (Token != null) {
				writer.WriteTag(1, WireType.LengthDelimited);
				writer.WriteString(Token);
			}
			if (UserId != null) {
				writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(UserId);
			}
			// The flag is written only when true, so false and absent look the same on the wire
			// and both read back as false.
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
			// The nested state is written as a single length-delimited tag-6 entry and shares the
			// caller's size token.
			if (PlayerInsightState != null) {
				writer.WriteTag(6, WireType.LengthDelimited);
				writer.WriteMessage(PlayerInsightState, sizeCacheId);
			}
		}



		public void Deserialize(ProtobufReader reader)
		{
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					
					case 1: {
						if (wireType == WireType.LengthDelimited)
						Token = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(1, "Token");
						break;
					}
					case 2: {
						if (wireType == WireType.LengthDelimited)
						UserId = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(2, "UserId");
						break;
					}
					case 3: {
						if (wireType == WireType.Varint)
						ShowBranding = reader.ReadBool();
						else throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
						break;
					}
					case 4: {
						if (wireType == WireType.LengthDelimited)
						GameFSRedirectMap = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
						break;
					}
					case 5: {
						if (wireType == WireType.LengthDelimited)
						PartnerId = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(5, "PartnerId");
						break;
					}
					// Each tag-6 entry is read into a fresh PlayerInsightState that replaces any
					// earlier one. Repeated entries are not merged.
					case 6: {
						if (wireType == WireType.LengthDelimited)
						PlayerInsightState = reader.ReadMessage(new PlayerInsightState());
						else throw new ProtocolException.InvalidWireTypeException(6, "PlayerInsightState");
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		
		

		private object cachedSizeId = null;
		private int cachedSize = 0;
		
		/// <summary>
		/// Uses GetBoolSize for tag 3 only when ShowBranding is true, matching the check in
		/// Serialize.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			if(this.cachedSizeId == sizeCacheId)	
				return cachedSize;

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
				
			this.cachedSizeId = sizeCacheId;		
			this.cachedSize = size;
			return size;
		}
		
	
		}
		
		
		public partial class PlayerInsightState: IMessage
		{
		
		/// <summary>
		/// Tag 1 is a varint count. Zero is never written, so a missing field and zero both read
		/// back as 0.
		/// </summary>
		private 		 int
		playersOnline; // 1

		/// <summary>
		/// Tag 2 is a repeated list of nested KeyValuePair messages.
		/// </summary>
		private 		 List<KeyValuePair>
		segments; // 2

		

		public 	 int PlayersOnline
		{
			get { return playersOnline; }
			set { playersOnline = value; }
		}
		public 	 List<KeyValuePair> Segments
		{
			get { return segments; }
			set { segments = value; }
		}
		

		public void Serialize(ProtobufWriter writer, object sizeCacheId)
		{

			
			
			// Zero is treated as the default and left out.
			if (PlayersOnline != 0) {
				writer.WriteTag(1, WireType.Varint);
				writer.WriteInt32(PlayersOnline);
			}
			if (Segments != null && Segments.Count > 0) {
				foreach(var value in Segments) {
					if (value != null) {
						writer.WriteTag(2, WireType.LengthDelimited);
						writer.WriteMessage(value, sizeCacheId);
					}
				} 
			}
		}



		public void Deserialize(ProtobufReader reader)
		{
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					
					case 1: {
						if (wireType == WireType.Varint)
						PlayersOnline = reader.ReadInt32();
						else throw new ProtocolException.InvalidWireTypeException(1, "PlayersOnline");
						break;
					}
					case 2: {
						// As with the other repeated fields, the list is created on the first
						// entry and later entries are appended to it.
						if (wireType == WireType.LengthDelimited) {
							if(this.Segments == null) {
								this.Segments = new List<KeyValuePair>();
							}
							this.Segments.Add(reader.ReadMessage(new KeyValuePair()));
						}
						else throw new ProtocolException.InvalidWireTypeException(2, "Segments");
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		
		

		private object cachedSizeId = null;
		private int cachedSize = 0;
		
		/// <summary>
		/// Same caching rule as the other messages. Nested Segments sizes are cached under the same
		/// token.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			if(this.cachedSizeId == sizeCacheId)	
				return cachedSize;

			int size = 0;
			
			
			if (PlayersOnline != 0) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(PlayersOnline);
			}
			if (Segments != null && Segments.Count > 0) {
				foreach(var value in Segments) {
					if (value != null) {
						size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				} 
			}
				
			this.cachedSizeId = sizeCacheId;		
			this.cachedSize = size;
			return size;
		}
		
	
		}
		
		
		public partial class Error: IMessage
		{
		
		/// <summary>
		/// Tag 1 holds the numeric code that GetError casts to the ErrorCode enum. Tag 2 holds the
		/// message text.
		/// </summary>
		private 		 int
		errorCode; // 1

		private 		 string
		message; // 2

		

		public 	 int ErrorCode
		{
			get { return errorCode; }
			set { errorCode = value; }
		}
		public 	 string Message
		{
			get { return message; }
			set { message = value; }
		}
		

		public void Serialize(ProtobufWriter writer, object sizeCacheId)
		{

			
			
			// A zero code is not written, so after Deserialize a missing code is also 0.
			if (ErrorCode != 0) {
				writer.WriteTag(1, WireType.Varint);
				writer.WriteInt32(ErrorCode);
			}
			if (Message != null) {
				writer.WriteTag(2, WireType.LengthDelimited);
				writer.WriteString(Message);
			}
		}



		public void Deserialize(ProtobufReader reader)
		{
			int fieldNumber;
			WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType)) {
				switch (fieldNumber) {
					
					case 1: {
						if (wireType == WireType.Varint)
						ErrorCode = reader.ReadInt32();
						else throw new ProtocolException.InvalidWireTypeException(1, "ErrorCode");
						break;
					}
					case 2: {
						if (wireType == WireType.LengthDelimited)
						Message = reader.ReadString();
						else throw new ProtocolException.InvalidWireTypeException(2, "Message");
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		
		

		private object cachedSizeId = null;
		private int cachedSize = 0;
		
		public int CalculateSize(object sizeCacheId)
		{
			if(this.cachedSizeId == sizeCacheId)	
				return cachedSize;

			int size = 0;
			
			
			if (ErrorCode != 0) {
				size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(ErrorCode);
			}
			if (Message != null) {
				size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Message);
			}
				
			this.cachedSizeId = sizeCacheId;		
			this.cachedSize = size;
			return size;
		}
		
	
		}
		
		
		public abstract partial class AuthenticateCall<T>
		{
			
			/// <summary>
			/// Must be set before Call or CallAsync, because both dereference it.
			/// </summary>
			public PlayerIOChannel Channel;
			
			/// <summary>
			/// Holds the caller's callback between CallAsync and the success handler.
			/// </summary>
			private Callback<T> onSuccess;

		/// <summary>
		/// These public fields mirror AuthenticateArgs tags 1 to 8. They are read at call time, so
		/// changes made after a call do not affect that call.
		/// </summary>
		public  string
		GameId; // 1

		public  string
		ConnectionId; // 2

		public  string
		UserId; // 3

		public  string
		Auth; // 4

		public  string
		PartnerId; // 5

		public  List<string>
		PlayerInsightSegments; // 6

		public  string
		ClientAPI; // 7

		/// <summary>
		/// Held here as a dictionary and turned into a KeyValuePair list by KeyValuePairConverter
		/// each time a request is built.
		/// </summary>
		public  Dictionary<string, string>
		ClientInfo; // 8


		

			
			/// <summary>
			/// The subclass maps the reply to the result type. Both Call and the success handler
			/// run it.
			/// </summary>
			public abstract T Convert(AuthenticateOutput output);

			
			/// <summary>
			/// Blocking form: builds a fresh AuthenticateArgs from the current fields, sends it as
			/// request 10 and returns Convert's result. It neither checks nor sets inUse.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(10, new AuthenticateArgs{
					GameId = GameId,
					ConnectionId = ConnectionId,
					UserId = UserId,
					Auth = Auth,
					PartnerId = PartnerId,
					PlayerInsightSegments = PlayerInsightSegments,
					ClientAPI = ClientAPI,
					ClientInfo = KeyValuePairConverter.Convert(ClientInfo),
				}));
			}

			/// <summary>
			/// Set by the first CallAsync. Nothing in this class clears it, so each instance
			/// accepts one asynchronous call and any later one throws.
			/// </summary>
			private bool inUse = false;
			
			/// <summary>
			/// The flag is set before the request starts, so a second CallAsync on the same
			/// instance throws even while the first is still pending. The private success method is
			/// passed instead of onSuccess, so Convert runs before the caller's callback. onError
			/// is passed through as it is.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (!this.inUse) {
					this.inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<AuthenticateArgs, AuthenticateOutput, PlayerIOError>(10, new AuthenticateArgs{
						GameId = GameId,
						ConnectionId = ConnectionId,
						UserId = UserId,
						Auth = Auth,
						PartnerId = PartnerId,
						PlayerInsightSegments = PlayerInsightSegments,
						ClientAPI = ClientAPI,
						ClientInfo = KeyValuePairConverter.Convert(ClientInfo),
					}, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Convert runs even when onSuccess is null, so its work and any exception it throws
			/// happen either way.
			/// </summary>
			private void success(AuthenticateOutput output) 
			{
				T result = Convert(output);
				if (this.onSuccess != null) this.onSuccess(result);
			}
		}
		
		
		
		public partial class ConnectionSettings: IMessage
		{
		
		/// <summary>
		/// Tags follow the same trailing-number scheme. Hosts and matchmakeAddress are string
		/// lists, and clientInfo and firewallPorts hold KeyValuePair entries.
		/// </summary>
		private 		 string
		version; // 1

		private 		 string
		gameClientVersion; // 2

		private 		 List<KeyValuePair>
		clientInfo; // 3

		private 		 List<string>
		hosts; // 4

		private 		 string
		primaryServerUrl; // 5

		private 		 List<KeyValuePair>
		firewallPorts; // 6

		private 		 List<string>
		matchmakeAddress; // 7

		}
	}
}
