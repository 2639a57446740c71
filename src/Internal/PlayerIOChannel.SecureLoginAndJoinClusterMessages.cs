/*
 * Defines the request and response messages and two caller helpers for channel calls: a Steam
 * connect (method 421) and a secure-login-info request (method 424), plus the message pair for a
 * cluster join. Each caller builds its request from its own fields, passes it to Channel.Call with
 * the fixed method number, and runs the response through the subclass's Convert. The result is
 * either returned directly or handed to a success callback. The message classes implement IMessage
 * in protobuf style: Serialize writes only non-default fields with tag numbers, Deserialize loops
 * over headers and skips unknown numbers, and CalculateSize, where present, caches its result per
 * caller-supplied id.
 */
using System;
using System.Text;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		/// <summary>
		/// Wraps call 421: the public fields set before calling become the V_SteamConnect request,
		/// and the subclass's Convert maps the V_SteamConnectResponse to T. Channel must be
		/// assigned before either call method runs, or the call dereferences null.
		/// </summary>
		public abstract class SteamConnectCaller<T> {
			public PlayerIOChannel Channel;
			/// <summary>
			/// Kept as a field because the asynchronous reply arrives in success, which has no
			/// other way to reach the caller's callback.
			/// </summary>
			private Callback<T> onSuccess;
			public string GameId;
			public string SteamAppId;
			public string SteamSessionTicket;
			public List<string> PlayerInsightSegments;
			public string ClientAPI;
			public Dictionary<string, string> ClientInfo;
			
			/// <summary>
			/// Shared by the blocking and callback paths, so both hand the caller the same
			/// converted shape.
			/// </summary>
			public abstract T Convert(V_SteamConnectResponse output);
			
			/// <summary>
			/// Blocks on the synchronous Channel.Call overload and converts the response, with no
			/// error handling of its own. It neither checks nor sets inUse, so it still works on an
			/// instance already used by CallAsync.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect { GameId = GameId, SteamAppId = SteamAppId, SteamSessionTicket = SteamSessionTicket, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }));
			}

			/// <summary>
			/// Set by the first CallAsync and never cleared in this class, so each instance accepts
			/// a single asynchronous call.
			/// </summary>
			private bool inUse = false;
			public void CallAsync(Callback<T> onSuccess,  Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					// Stored before Channel.Call so the callback is in place whenever success
					// runs.
					this.onSuccess = onSuccess;
					// Passes the private success rather than onSuccess so the raw response goes
					// through Convert first. onError receives the PlayerIOError unchanged.
					Channel.Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect { GameId = GameId, SteamAppId = SteamAppId, SteamSessionTicket = SteamSessionTicket, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }, success, onError);
				} else {
					// Reached by any second CallAsync on the same instance, even after the first
					// one has completed.
					throw new Exception("Caller already in use");
				}
			}
			
			private void success(V_SteamConnectResponse output) {
				// Convert runs even when onSuccess is null, so an exception thrown by Convert
				// surfaces either way.
				T result = Convert(output);
				if (this.onSuccess != null) this.onSuccess(result);
			}
		}
		/// <summary>
		/// Empty request for call 424: Serialize writes nothing, and Deserialize reads and discards
		/// whatever fields arrive, so any incoming content is accepted.
		/// </summary>
		public class SimpleUserGetSecureLoginInfoInput : IMessage {
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				// Each header read is followed by Skip, which moves the reader past that field's
				// value so the next ReadHeader starts at a field boundary.
				while (reader.ReadHeader(out fieldNumber, out wireType))
							reader.Skip(fieldNumber, wireType);
			}
			private object cachedSizeId = null;
			private int cachedSize = 0;
			public int CalculateSize(object sizeCacheId) {
				// The ids are compared by reference, so only the same id object hits the cache.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				// No fields exist, so the size is 0; the id is still recorded, as in the other
				// messages.
				int calc = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = calc;
				return calc;
			}
		}
		/// <summary>
		/// Response for call 424 with two optional fields. Null means the field is absent on the
		/// wire.
		/// </summary>
		public class SimpleUserGetSecureLoginInfoOutput : IMessage {
			private byte[] publicKey;
			public byte[] PublicKey { get {return publicKey;} set {publicKey = value;} }

			private string nonce;
			public string Nonce { get {return nonce;} set {nonce = value;} }

			/// <summary>
			/// Writes field 1 before field 2 and skips nulls. An empty array or empty string is not
			/// null, so it is still written with a zero length.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (PublicKey != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteBytes(PublicKey);
				}
				if (Nonce != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(Nonce);
				}
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				// A field that appears twice overwrites the earlier value. A wrong wire type
				// throws with the field number and name, which abandons the rest of the message
				// but leaves any fields already read in place.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch(fieldNumber) {
						case 1:
							if (wireType == WireType.LengthDelimited) {
								PublicKey = reader.ReadBytes();
							} else {
								throw new ProtocolException.InvalidWireTypeException(1, "PublicKey");
							}
							break;
						case 2:
							if (wireType == WireType.LengthDelimited) {
								Nonce = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(2, "Nonce");
							}
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}
			/// <summary>
			/// The cache is keyed only by id, so changing PublicKey or Nonce and asking again with
			/// the same id returns the old size. A new id object forces recomputation.
			/// </summary>
			private object cachedSizeId = null;
			private int cachedSize = 0;
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int calc = 0;
				if (PublicKey != null) {
					// Tag plus length-prefixed bytes: under standard protobuf encoding, a 32-byte
					// key costs 1 tag byte + 1 length byte + 32 = 34.
					calc += SizeCalculator.GetTagSize(1) + SizeCalculator.GetBytesSize(PublicKey);
				}
				if (Nonce != null) {
					calc += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Nonce);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = calc;
				return calc;
			}
		}
		/// <summary>
		/// Same pattern as SteamConnectCaller, but for call 424 with an empty request, so only
		/// Channel needs to be set.
		/// </summary>
		public abstract class SimpleUserGetSecureLoginInfoCaller<T> {
			public PlayerIOChannel Channel;
			private Callback<T> onSuccess;
			
			public abstract T Convert(SimpleUserGetSecureLoginInfoOutput output);
			
			public T Call() {
				return Convert(Channel.Call<SimpleUserGetSecureLoginInfoInput, SimpleUserGetSecureLoginInfoOutput, PlayerIOError>(424, new SimpleUserGetSecureLoginInfoInput {}));
			}

			/// <summary>
			/// Also one-shot: after the first CallAsync, every later CallAsync on this instance
			/// throws.
			/// </summary>
			private bool inUse = false;
			public void CallAsync(Callback<T> onSuccess,  Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<SimpleUserGetSecureLoginInfoInput, SimpleUserGetSecureLoginInfoOutput, PlayerIOError>(424, new SimpleUserGetSecureLoginInfoInput {}, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			
			private void success(SimpleUserGetSecureLoginInfoOutput output) {
				// The response is converted before the null check on the callback, exactly as in
				// the Steam caller.
				T result = Convert(output);
				if (this.onSuccess != null) this.onSuccess(result);
			}
		}
		/// <summary>
		/// Request message carrying an access key, a development flag, a port list and machine
		/// details as strings and unsigned counts.
		/// </summary>
		public class JoinClusterInput : IMessage {
			private string clusterAccessKey;
			public string ClusterAccessKey { get {return clusterAccessKey;} set {clusterAccessKey = value;} }

			private bool isDevelopmentServer;
			public bool IsDevelopmentServer { get {return isDevelopmentServer;} set {isDevelopmentServer = value;} }

			/// <summary>
			/// A null list and an empty list serialize identically: neither writes anything.
			/// </summary>
			private List<int> ports;
			public List<int> Ports { get {return ports;} set {ports = value;} }

			private string machineName;
			public string MachineName { get {return machineName;} set {machineName = value;} }

			private string version;
			public string Version { get {return version;} set {version = value;} }

			private string machineId;
			public string MachineId { get {return machineId;} set {machineId = value;} }

			private string os;
			public string Os { get {return os;} set {os = value;} }

			private string cpu;
			public string Cpu { get {return cpu;} set {cpu = value;} }

			private uint cpuCores;
			public uint CpuCores { get {return cpuCores;} set {cpuCores = value;} }

			private uint cpuLogicalCores;
			public uint CpuLogicalCores { get {return cpuLogicalCores;} set {cpuLogicalCores = value;} }

			private uint cpuAddressWidth;
			public uint CpuAddressWidth { get {return cpuAddressWidth;} set {cpuAddressWidth = value;} }

			private uint cpuMaxClockSpeed;
			public uint CpuMaxClockSpeed { get {return cpuMaxClockSpeed;} set {cpuMaxClockSpeed = value;} }

			private uint ramMegabytes;
			public uint RamMegabytes { get {return ramMegabytes;} set {ramMegabytes = value;} }

			private uint ramSpeed;
			public uint RamSpeed { get {return ramSpeed;} set {ramSpeed = value;} }

			/// <summary>
			/// Default values are omitted (null strings, false, 0), so after a round trip a zero
			/// such as CpuCores cannot be told apart from a value never set. Fields are written in
			/// ascending tag order.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (ClusterAccessKey != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(ClusterAccessKey);
				}
				if (IsDevelopmentServer != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(IsDevelopmentServer);
				}
				// Ports are written unpacked, with a separate tag-3 varint header per element.
				if (Ports != null && Ports.Count > 0) {
					foreach (int loopValue in Ports) {
						writer.WriteTag(3, WireType.Varint);
						writer.WriteInt32(loopValue);
					}
				}
				if (MachineName != null) {
					writer.WriteTag(4, WireType.LengthDelimited);
					writer.WriteString(MachineName);
				}
				if (Version != null) {
					writer.WriteTag(5, WireType.LengthDelimited);
					writer.WriteString(Version);
				}
				// Numbering jumps from 5 to 10. Incoming fields 6 through 9 have no property and
				// fall to the default Skip when read.
				if (MachineId != null) {
					writer.WriteTag(10, WireType.LengthDelimited);
					writer.WriteString(MachineId);
				}
				if (Os != null) {
					writer.WriteTag(11, WireType.LengthDelimited);
					writer.WriteString(Os);
				}
				if (Cpu != null) {
					writer.WriteTag(12, WireType.LengthDelimited);
					writer.WriteString(Cpu);
				}
				if (CpuCores != 0) {
					writer.WriteTag(13, WireType.Varint);
					writer.WriteUInt32(CpuCores);
				}
				if (CpuLogicalCores != 0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(CpuLogicalCores);
				}
				if (CpuAddressWidth != 0) {
					writer.WriteTag(15, WireType.Varint);
					writer.WriteUInt32(CpuAddressWidth);
				}
				if (CpuMaxClockSpeed != 0) {
					writer.WriteTag(16, WireType.Varint);
					writer.WriteUInt32(CpuMaxClockSpeed);
				}
				if (RamMegabytes != 0) {
					writer.WriteTag(17, WireType.Varint);
					writer.WriteUInt32(RamMegabytes);
				}
				if (RamSpeed != 0) {
					writer.WriteTag(18, WireType.Varint);
					writer.WriteUInt32(RamSpeed);
				}
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				// Properties are not cleared first, so deserializing into a used instance merges:
				// scalars are overwritten and Ports is appended to.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch(fieldNumber) {
						case 1:
							if (wireType == WireType.LengthDelimited) {
								ClusterAccessKey = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(1, "ClusterAccessKey");
							}
							break;
						case 2:
							if (wireType == WireType.Varint) {
								IsDevelopmentServer = reader.ReadBool();
							} else {
								throw new ProtocolException.InvalidWireTypeException(2, "IsDevelopmentServer");
							}
							break;
						case 3:
							// Only the unpacked form is accepted; a length-delimited (packed)
							// field 3 throws instead of being expanded.
							if (wireType == WireType.Varint) {
								// Created lazily on the first port, so a message without field 3
								// leaves Ports null rather than empty.
								if (Ports == null) Ports = new List<int>();
								Ports.Add(reader.ReadInt32());
							} else {
								throw new ProtocolException.InvalidWireTypeException(3, "Ports");
							}
							break;
						case 4:
							if (wireType == WireType.LengthDelimited) {
								MachineName = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(4, "MachineName");
							}
							break;
						case 5:
							if (wireType == WireType.LengthDelimited) {
								Version = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(5, "Version");
							}
							break;
						case 10:
							if (wireType == WireType.LengthDelimited) {
								MachineId = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(10, "MachineId");
							}
							break;
						case 11:
							if (wireType == WireType.LengthDelimited) {
								Os = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(11, "os");
							}
							break;
						case 12:
							if (wireType == WireType.LengthDelimited) {
								Cpu = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(12, "cpu");
							}
							break;
						case 13:
							if (wireType == WireType.Varint) {
								CpuCores = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(13, "cpuCores");
							}
							break;
						case 14:
							if (wireType == WireType.Varint) {
								CpuLogicalCores = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(14, "cpuLogicalCores");
							}
							break;
						case 15:
							if (wireType == WireType.Varint) {
								CpuAddressWidth = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(15, "cpuAddressWidth");
							}
							break;
						case 16:
							if (wireType == WireType.Varint) {
								CpuMaxClockSpeed = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(16, "cpuMaxClockSpeed");
							}
							break;
						case 17:
							if (wireType == WireType.Varint) {
								RamMegabytes = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(17, "ramMegabytes");
							}
							break;
						case 18:
							if (wireType == WireType.Varint) {
								RamSpeed = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(18, "ramSpeed");
							}
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}
			private object cachedSizeId = null;
			private int cachedSize = 0;
			/// <summary>
			/// Must mirror Serialize check for check; a field added to one and not the other makes
			/// the computed size disagree with the bytes written.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int calc = 0;
				if (ClusterAccessKey != null) {
					calc += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(ClusterAccessKey);
				}
				if (IsDevelopmentServer != false) {
					calc += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(IsDevelopmentServer);
				}
				if (Ports != null && Ports.Count > 0) {
					foreach (int loopValue in Ports) {
						// Each element costs its own tag plus varint. Under standard protobuf
						// encoding, ports [80, 443] give 1+1 for 80 and 1+2 for 443 (443 exceeds
						// 127), so 5 bytes in total.
						calc += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(loopValue);
					}
				}
				if (MachineName != null) {
					calc += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(MachineName);
				}
				if (Version != null) {
					calc += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(Version);
				}
				if (MachineId != null) {
					calc += SizeCalculator.GetTagSize(10) + SizeCalculator.GetStringSize(MachineId);
				}
				if (Os != null) {
					calc += SizeCalculator.GetTagSize(11) + SizeCalculator.GetStringSize(Os);
				}
				if (Cpu != null) {
					calc += SizeCalculator.GetTagSize(12) + SizeCalculator.GetStringSize(Cpu);
				}
				if (CpuCores != 0) {
					calc += SizeCalculator.GetTagSize(13) + SizeCalculator.GetUInt32Size(CpuCores);
				}
				if (CpuLogicalCores != 0) {
					calc += SizeCalculator.GetTagSize(14) + SizeCalculator.GetUInt32Size(CpuLogicalCores);
				}
				if (CpuAddressWidth != 0) {
					calc += SizeCalculator.GetTagSize(15) + SizeCalculator.GetUInt32Size(CpuAddressWidth);
				}
				if (CpuMaxClockSpeed != 0) {
					calc += SizeCalculator.GetTagSize(16) + SizeCalculator.GetUInt32Size(CpuMaxClockSpeed);
				}
				if (RamMegabytes != 0) {
					calc += SizeCalculator.GetTagSize(17) + SizeCalculator.GetUInt32Size(RamMegabytes);
				}
				if (RamSpeed != 0) {
					calc += SizeCalculator.GetTagSize(18) + SizeCalculator.GetUInt32Size(RamSpeed);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = calc;
				return calc;
			}
		}
		public partial class JoinClusterOutput : IMessage {
			/// <summary>
			/// Reply to a cluster join. Like the input, null strings and lists mean absent, and
			/// zero or false scalars are omitted on write.
			/// </summary>
			private string instanceId;
			public string InstanceId { get {return instanceId;} set {instanceId = value;} }

			private string joinedClusterName;
			public string JoinedClusterName { get {return joinedClusterName;} set {joinedClusterName = value;} }

			private uint maxPlayersPerRoom;
			public uint MaxPlayersPerRoom { get {return maxPlayersPerRoom;} set {maxPlayersPerRoom = value;} }

			private uint maxCpuWatchTime;
			public uint MaxCPUWatchTime { get {return maxCpuWatchTime;} set {maxCpuWatchTime = value;} }

			private uint maxRoomMB;
			public uint MaxRoomMB { get {return maxRoomMB;} set {maxRoomMB = value;} }

			private bool codescanGameCode;
			public bool CodescanGameCode { get {return codescanGameCode;} set {codescanGameCode = value;} }

			private byte[] encryptionKey;
			public byte[] EncryptionKey { get {return encryptionKey;} set {encryptionKey = value;} }

			/// <summary>
			/// Repeated nested messages: each element travels as its own length-delimited tag-8
			/// record.
			/// </summary>
			private List<PlayerIOChannel.Endpoint> validEndpoints;
			public List<PlayerIOChannel.Endpoint> ValidEndpoints { get {return validEndpoints;} set {validEndpoints = value;} }

			private string developmentServerRequiredVersion;
			public string DevelopmentServerRequiredVersion { get {return developmentServerRequiredVersion;} set {developmentServerRequiredVersion = value;} }

			private string developmentServerLatestVersion;
			public string DevelopmentServerLatestVersion { get {return developmentServerLatestVersion;} set {developmentServerLatestVersion = value;} }

			private string developmentServerDownloadUrl;
			public string DevelopmentServerDownloadUrl { get {return developmentServerDownloadUrl;} set {developmentServerDownloadUrl = value;} }

			private string developmentServerReleaseNotes;
			public string DevelopmentServerReleaseNotes { get {return developmentServerReleaseNotes;} set {developmentServerReleaseNotes = value;} }

			private List<string> apiEndpoints;
			public List<string> APIEndpoints { get {return apiEndpoints;} set {apiEndpoints = value;} }

			private uint maxRoomCloseApiRequests;
			public uint MaxRoomCloseAPIRequests { get {return maxRoomCloseApiRequests;} set {maxRoomCloseApiRequests = value;} }

			private string apiServerName;
			public string ApiServerName { get {return apiServerName;} set {apiServerName = value;} }

			private string apiServerVersion;
			public string ApiServerVersion { get {return apiServerVersion;} set {apiServerVersion = value;} }

			private string activityLog;
			public string ActivityLog { get {return activityLog;} set {activityLog = value;} }

			/// <summary>
			/// Writes fields in ascending tag order, omitting nulls, zeros and false, the same way
			/// the input message does.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (InstanceId != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(InstanceId);
				}
				if (JoinedClusterName != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(JoinedClusterName);
				}
				if (MaxPlayersPerRoom != 0) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteUInt32(MaxPlayersPerRoom);
				}
				if (MaxCPUWatchTime != 0) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteUInt32(MaxCPUWatchTime);
				}
				if (MaxRoomMB != 0) {
					writer.WriteTag(5, WireType.Varint);
					writer.WriteUInt32(MaxRoomMB);
				}
				if (CodescanGameCode != false) {
					writer.WriteTag(6, WireType.Varint);
					writer.WriteBool(CodescanGameCode);
				}
				if (EncryptionKey != null) {
					writer.WriteTag(7, WireType.LengthDelimited);
					writer.WriteBytes(EncryptionKey);
				}
				if (ValidEndpoints != null && ValidEndpoints.Count > 0) {
					foreach (PlayerIOChannel.Endpoint loopValue in ValidEndpoints) {
						// Null entries are skipped, so a list [a, null, b] writes two tag-8
						// records and reads back with two elements.
						if (loopValue != null) {
							writer.WriteTag(8, WireType.LengthDelimited);
							// The same sizeCacheId is forwarded to the nested write, tying the
							// nested message to this serialization pass.
							writer.WriteMessage(loopValue, sizeCacheId);
						}
					}
				}
				if (DevelopmentServerRequiredVersion != null) {
					writer.WriteTag(9, WireType.LengthDelimited);
					writer.WriteString(DevelopmentServerRequiredVersion);
				}
				if (DevelopmentServerLatestVersion != null) {
					writer.WriteTag(10, WireType.LengthDelimited);
					writer.WriteString(DevelopmentServerLatestVersion);
				}
				if (DevelopmentServerDownloadUrl != null) {
					writer.WriteTag(11, WireType.LengthDelimited);
					writer.WriteString(DevelopmentServerDownloadUrl);
				}
				if (DevelopmentServerReleaseNotes != null) {
					writer.WriteTag(12, WireType.LengthDelimited);
					writer.WriteString(DevelopmentServerReleaseNotes);
				}
				if (APIEndpoints != null && APIEndpoints.Count > 0) {
					// Null strings in the list are dropped the same way as null endpoints.
					foreach (string loopValue in APIEndpoints) {
						if (loopValue != null) {
							writer.WriteTag(13, WireType.LengthDelimited);
							writer.WriteString(loopValue);
						}
					}
				}
				if (MaxRoomCloseAPIRequests != 0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(MaxRoomCloseAPIRequests);
				}
				if (ApiServerName != null) {
					writer.WriteTag(15, WireType.LengthDelimited);
					writer.WriteString(ApiServerName);
				}
				if (ApiServerVersion != null) {
					writer.WriteTag(16, WireType.LengthDelimited);
					writer.WriteString(ApiServerVersion);
				}
				if (ActivityLog != null) {
					writer.WriteTag(17, WireType.LengthDelimited);
					writer.WriteString(ActivityLog);
				}
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				// As in the input message, existing values are not reset: scalars are overwritten
				// and both lists are appended to.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch(fieldNumber) {
						case 1:
							if (wireType == WireType.LengthDelimited) {
								InstanceId = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(1, "InstanceId");
							}
							break;
						case 2:
							if (wireType == WireType.LengthDelimited) {
								JoinedClusterName = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(2, "JoinedClusterName");
							}
							break;
						case 3:
							if (wireType == WireType.Varint) {
								MaxPlayersPerRoom = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(3, "MaxPlayersPerRoom");
							}
							break;
						case 4:
							if (wireType == WireType.Varint) {
								MaxCPUWatchTime = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(4, "MaxCPUWatchTime");
							}
							break;
						case 5:
							if (wireType == WireType.Varint) {
								MaxRoomMB = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(5, "MaxRoomMB");
							}
							break;
						case 6:
							if (wireType == WireType.Varint) {
								CodescanGameCode = reader.ReadBool();
							} else {
								throw new ProtocolException.InvalidWireTypeException(6, "CodescanGameCode");
							}
							break;
						case 7:
							if (wireType == WireType.LengthDelimited) {
								EncryptionKey = reader.ReadBytes();
							} else {
								throw new ProtocolException.InvalidWireTypeException(7, "EncryptionKey");
							}
							break;
						case 8:
							if (wireType == WireType.LengthDelimited) {
								// The list is created on the first tag-8 record only, so an absent
								// field leaves ValidEndpoints null.
								if (ValidEndpoints == null) ValidEndpoints = new List<PlayerIOChannel.Endpoint>();
								// Each record is decoded into a fresh Endpoint and appended,
								// keeping the wire order.
								ValidEndpoints.Add(reader.ReadMessage(new PlayerIOChannel.Endpoint()));
							} else {
								throw new ProtocolException.InvalidWireTypeException(8, "ValidEndpoints");
							}
							break;
						case 9:
							if (wireType == WireType.LengthDelimited) {
								DevelopmentServerRequiredVersion = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(9, "DevelopmentServerRequiredVersion");
							}
							break;
						case 10:
							if (wireType == WireType.LengthDelimited) {
								DevelopmentServerLatestVersion = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(10, "DevelopmentServerLatestVersion");
							}
							break;
						case 11:
							if (wireType == WireType.LengthDelimited) {
								DevelopmentServerDownloadUrl = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(11, "DevelopmentServerDownloadUrl");
							}
							break;
						case 12:
							if (wireType == WireType.LengthDelimited) {
								DevelopmentServerReleaseNotes = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(12, "DevelopmentServerReleaseNotes");
							}
							break;
						case 13:
							if (wireType == WireType.LengthDelimited) {
								// Same lazy creation as ValidEndpoints: no tag-13 records means
								// APIEndpoints stays null.
								if (APIEndpoints == null) APIEndpoints = new List<string>();
								APIEndpoints.Add(reader.ReadString());
							} else {
								throw new ProtocolException.InvalidWireTypeException(13, "APIEndpoints");
							}
							break;
						case 14:
							if (wireType == WireType.Varint) {
								MaxRoomCloseAPIRequests = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(14, "MaxRoomCloseAPIRequests");
							}
							break;
						case 15:
							if (wireType == WireType.LengthDelimited) {
								ApiServerName = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(15, "ApiServerName");
							}
							break;
						case 16:
							if (wireType == WireType.LengthDelimited) {
								ApiServerVersion = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(16, "ApiServerVersion");
							}
							break;
						case 17:
							if (wireType == WireType.LengthDelimited) {
								ActivityLog = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(17, "ActivityLog");
							}
							break;
						default:
							// Field numbers not listed above, such as 18 and higher, are skipped
							// rather than rejected.
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}
		}
	}
}
