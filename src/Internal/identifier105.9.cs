using System;
using System.Text;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		/// <summary>
		/// Base for the sign-in request (method 421) that carries a store app id, session ticket,
		/// segments and client info; subclasses supply Convert to turn the raw reply into T. One
		/// instance serves one async call only.
		/// </summary>
		public abstract class identifier639<T> {
			public PlayerIOChannel Channel;
			private Callback<T> onSuccess;
			public string GameId;
			public string SteamAppId;
			public string SteamSessionTicket;
			public List<string> PlayerInsightSegments;
			public string ClientAPI;
			public Dictionary<string, string> ClientInfo;
			
			public abstract T Convert(V_SteamConnectResponse output);
			
			public T Call() {
				// Blocking form: sends the request on Channel and converts the reply. It does not
				// touch or check inUse, so it can be called any number of times, even after
				// CallAsync.
				return Convert(Channel.Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect { GameId = GameId, SteamAppId = SteamAppId, SteamSessionTicket = SteamSessionTicket, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }));
			}

			/// <summary>
			/// Set once and never cleared, so a second CallAsync on the same instance always
			/// throws, even after the first call has finished or failed. Create a new instance for
			/// each async request.
			/// </summary>
			private bool inUse = false;
			public void CallAsync(Callback<T> onSuccess,  Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					// Stored before the call starts so that success can find it if the channel
					// completes the call before returning.
					this.onSuccess = onSuccess;
					// The request is built the same way as in Call; keep the two in step when
					// adding fields. Errors go straight to onError and bypass Convert.
					Channel.Call<V_SteamConnect, V_SteamConnectResponse, PlayerIOError>(421, new V_SteamConnect { GameId = GameId, SteamAppId = SteamAppId, SteamSessionTicket = SteamSessionTicket, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Runs Convert before the callback, so an exception thrown by Convert is raised here
			/// and the caller's onSuccess is not run. A null onSuccess is allowed and the result is
			/// simply dropped.
			/// </summary>
			private void success(V_SteamConnectResponse output) {
				T result = Convert(output);
				if (this.onSuccess != null) this.onSuccess(result);
			}
		}
		/// <summary>
		/// Empty request message for method 424. It writes nothing, and when read it skips every
		/// field, so unknown data sent to it is ignored and not an error.
		/// </summary>
		public class identifier640 : IMessage {
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				while (reader.ReadHeader(out fieldNumber, out wireType))
							reader.Skip(fieldNumber, wireType);
			}
			private object cachedSizeId = null;
			private int cachedSize = 0;
			/// <summary>
			/// The size is always zero. The cache is kept only so this type has the same shape as
			/// the other messages.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int calc = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = calc;
				return calc;
			}
		}
		/// <summary>
		/// Reply to method 424: a public key as raw bytes (field 1) and a nonce string (field 2).
		/// </summary>
		public class identifier641 : IMessage {
			private byte[] publicKey;
			public byte[] identifier642 { get {return publicKey;} set {publicKey = value;} }

			private string nonce;
			public string identifier643 { get {return nonce;} set {nonce = value;} }

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				// Null means the field is absent and nothing is written. An empty array is not
				// null, so it is still sent as a tag plus a zero length.
				if (identifier642 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteBytes(identifier642);
				}
				if (identifier643 != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(identifier643);
				}
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch(fieldNumber) {
						case 1:
							if (wireType == WireType.LengthDelimited) {
								identifier642 = reader.ReadBytes();
							} else {
								// A known field number that arrives with the wrong wire type stops
								// the read with an exception rather than being skipped; only
								// unknown field numbers are skipped.
								throw new ProtocolException.InvalidWireTypeException(1, "PublicKey");
							}
							break;
						case 2:
							if (wireType == WireType.LengthDelimited) {
								identifier643 = reader.ReadString();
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
			private object cachedSizeId = null;
			private int cachedSize = 0;
			/// <summary>
			/// The cached size is reused whenever the same sizeCacheId object is passed in
			/// (compared by reference), even if the fields were changed since. Pass a new id after
			/// changing anything, or Serialize and the size can disagree.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int calc = 0;
				if (identifier642 != null) {
					// Each present field costs its tag size plus its encoded length. For example,
					// a 32-byte key on field 1 is 1 tag byte, 1 length byte and 32 data bytes, 34
					// in all.
					calc += SizeCalculator.GetTagSize(1) + SizeCalculator.GetBytesSize(identifier642);
				}
				if (identifier643 != null) {
					calc += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier643);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = calc;
				return calc;
			}
		}
		/// <summary>
		/// Caller for method 424, which sends an empty request and gets back the key and nonce
		/// reply. It follows the same single-use async rule as the sign-in caller.
		/// </summary>
		public abstract class identifier644<T> {
			public PlayerIOChannel Channel;
			private Callback<T> onSuccess;
			
			public abstract T Convert(identifier641 output);
			
			public T Call() {
				return Convert(Channel.Call<identifier640, identifier641, PlayerIOError>(424, new identifier640 {}));
			}

			private bool inUse = false;
			public void CallAsync(Callback<T> onSuccess,  Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<identifier640, identifier641, PlayerIOError>(424, new identifier640 {}, success, onError);
				} else {
					throw new Exception("Caller already in use");
				}
			}
			
			private void success(identifier641 output) {
				T result = Convert(output);
				if (this.onSuccess != null) this.onSuccess(result);
			}
		}
		/// <summary>
		/// Describes a development server machine. Field numbers jump from 5 to 10, so a new field
		/// must not reuse a number already taken here or the receiving side will read it as the
		/// wrong field.
		/// </summary>
		public class identifier645 : IMessage {
			private string clusterAccessKey;
			public string identifier646 { get {return clusterAccessKey;} set {clusterAccessKey = value;} }

			private bool isDevelopmentServer;
			public bool identifier647 { get {return isDevelopmentServer;} set {isDevelopmentServer = value;} }

			private List<int> ports;
			public List<int> identifier648 { get {return ports;} set {ports = value;} }

			private string machineName;
			public string identifier649 { get {return machineName;} set {machineName = value;} }

			private string version;
			public string identifier650 { get {return version;} set {version = value;} }

			private string machineId;
			public string identifier651 { get {return machineId;} set {machineId = value;} }

			private string os;
			public string identifier652 { get {return os;} set {os = value;} }

			private string cpu;
			public string identifier653 { get {return cpu;} set {cpu = value;} }

			private uint cpuCores;
			public uint identifier654 { get {return cpuCores;} set {cpuCores = value;} }

			private uint cpuLogicalCores;
			public uint identifier655 { get {return cpuLogicalCores;} set {cpuLogicalCores = value;} }

			private uint cpuAddressWidth;
			public uint identifier656 { get {return cpuAddressWidth;} set {cpuAddressWidth = value;} }

			private uint cpuMaxClockSpeed;
			public uint identifier657 { get {return cpuMaxClockSpeed;} set {cpuMaxClockSpeed = value;} }

			private uint ramMegabytes;
			public uint identifier658 { get {return ramMegabytes;} set {ramMegabytes = value;} }

			private uint ramSpeed;
			public uint identifier659 { get {return ramSpeed;} set {ramSpeed = value;} }

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier646 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier646);
				}
				// A false bool and a zero uint are left out altogether, as in proto3. When read
				// back, a missing field and a field holding its default value look the same.
				if (identifier647 != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(identifier647);
				}
				// Ports are written as repeated tags holding one value each, not as a packed
				// block. An empty or null list writes nothing.
				if (identifier648 != null && identifier648.Count > 0) {
					foreach (int loopValue in identifier648) {
						writer.WriteTag(3, WireType.Varint);
						// WriteInt32 here has to match GetInt32Size in CalculateSize. A negative
						// port encodes as a long varint of 10 bytes in standard protobuf.
						writer.WriteInt32(loopValue);
					}
				}
				if (identifier649 != null) {
					writer.WriteTag(4, WireType.LengthDelimited);
					writer.WriteString(identifier649);
				}
				if (identifier650 != null) {
					writer.WriteTag(5, WireType.LengthDelimited);
					writer.WriteString(identifier650);
				}
				if (identifier651 != null) {
					writer.WriteTag(10, WireType.LengthDelimited);
					writer.WriteString(identifier651);
				}
				if (identifier652 != null) {
					writer.WriteTag(11, WireType.LengthDelimited);
					writer.WriteString(identifier652);
				}
				if (identifier653 != null) {
					writer.WriteTag(12, WireType.LengthDelimited);
					writer.WriteString(identifier653);
				}
				if (identifier654 != 0) {
					writer.WriteTag(13, WireType.Varint);
					writer.WriteUInt32(identifier654);
				}
				if (identifier655 != 0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(identifier655);
				}
				if (identifier656 != 0) {
					writer.WriteTag(15, WireType.Varint);
					writer.WriteUInt32(identifier656);
				}
				if (identifier657 != 0) {
					writer.WriteTag(16, WireType.Varint);
					writer.WriteUInt32(identifier657);
				}
				if (identifier658 != 0) {
					writer.WriteTag(17, WireType.Varint);
					writer.WriteUInt32(identifier658);
				}
				if (identifier659 != 0) {
					writer.WriteTag(18, WireType.Varint);
					writer.WriteUInt32(identifier659);
				}
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				// Fields can come in any order. A repeated scalar field just overwrites the
				// earlier value, so the last one wins.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch(fieldNumber) {
						case 1:
							if (wireType == WireType.LengthDelimited) {
								identifier646 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(1, "ClusterAccessKey");
							}
							break;
						case 2:
							if (wireType == WireType.Varint) {
								identifier647 = reader.ReadBool();
							} else {
								throw new ProtocolException.InvalidWireTypeException(2, "IsDevelopmentServer");
							}
							break;
						case 3:
							if (wireType == WireType.Varint) {
								// The list is created lazily, so it stays null when no port
								// arrives. A message reused for a second read adds its ports to
								// those already in the list.
								if (identifier648 == null) identifier648 = new List<int>();
								identifier648.Add(reader.ReadInt32());
							} else {
								throw new ProtocolException.InvalidWireTypeException(3, "Ports");
							}
							break;
						case 4:
							if (wireType == WireType.LengthDelimited) {
								identifier649 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(4, "MachineName");
							}
							break;
						case 5:
							if (wireType == WireType.LengthDelimited) {
								identifier650 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(5, "Version");
							}
							break;
						case 10:
							if (wireType == WireType.LengthDelimited) {
								identifier651 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(10, "MachineId");
							}
							break;
						case 11:
							if (wireType == WireType.LengthDelimited) {
								identifier652 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(11, "os");
							}
							break;
						case 12:
							if (wireType == WireType.LengthDelimited) {
								identifier653 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(12, "cpu");
							}
							break;
						case 13:
							if (wireType == WireType.Varint) {
								identifier654 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(13, "cpuCores");
							}
							break;
						case 14:
							if (wireType == WireType.Varint) {
								identifier655 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(14, "cpuLogicalCores");
							}
							break;
						case 15:
							if (wireType == WireType.Varint) {
								identifier656 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(15, "cpuAddressWidth");
							}
							break;
						case 16:
							if (wireType == WireType.Varint) {
								identifier657 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(16, "cpuMaxClockSpeed");
							}
							break;
						case 17:
							if (wireType == WireType.Varint) {
								identifier658 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(17, "ramMegabytes");
							}
							break;
						case 18:
							if (wireType == WireType.Varint) {
								identifier659 = reader.ReadUInt32();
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
			public int CalculateSize(object sizeCacheId) {
				// Same reference-based cache as above. Every branch below must match the same test
				// in Serialize, or the length prefix written for this message will be wrong.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int calc = 0;
				if (identifier646 != null) {
					calc += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier646);
				}
				if (identifier647 != false) {
					calc += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(identifier647);
				}
				if (identifier648 != null && identifier648.Count > 0) {
					foreach (int loopValue in identifier648) {
						// Each port counts as its own tag plus value, for example port 8080 is 1
						// tag byte and 2 varint bytes, 3 in all.
						calc += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(loopValue);
					}
				}
				if (identifier649 != null) {
					calc += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(identifier649);
				}
				if (identifier650 != null) {
					calc += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(identifier650);
				}
				if (identifier651 != null) {
					calc += SizeCalculator.GetTagSize(10) + SizeCalculator.GetStringSize(identifier651);
				}
				if (identifier652 != null) {
					calc += SizeCalculator.GetTagSize(11) + SizeCalculator.GetStringSize(identifier652);
				}
				if (identifier653 != null) {
					calc += SizeCalculator.GetTagSize(12) + SizeCalculator.GetStringSize(identifier653);
				}
				if (identifier654 != 0) {
					calc += SizeCalculator.GetTagSize(13) + SizeCalculator.GetUInt32Size(identifier654);
				}
				if (identifier655 != 0) {
					calc += SizeCalculator.GetTagSize(14) + SizeCalculator.GetUInt32Size(identifier655);
				}
				if (identifier656 != 0) {
					calc += SizeCalculator.GetTagSize(15) + SizeCalculator.GetUInt32Size(identifier656);
				}
				if (identifier657 != 0) {
					calc += SizeCalculator.GetTagSize(16) + SizeCalculator.GetUInt32Size(identifier657);
				}
				if (identifier658 != 0) {
					calc += SizeCalculator.GetTagSize(17) + SizeCalculator.GetUInt32Size(identifier658);
				}
				if (identifier659 != 0) {
					calc += SizeCalculator.GetTagSize(18) + SizeCalculator.GetUInt32Size(identifier659);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = calc;
				return calc;
			}
		}
		public partial class identifier660 : IMessage {
			private string instanceId;
			public string identifier661 { get {return instanceId;} set {instanceId = value;} }

			private string joinedClusterName;
			public string identifier662 { get {return joinedClusterName;} set {joinedClusterName = value;} }

			private uint maxPlayersPerRoom;
			public uint identifier663 { get {return maxPlayersPerRoom;} set {maxPlayersPerRoom = value;} }

			private uint maxCpuWatchTime;
			public uint identifier664 { get {return maxCpuWatchTime;} set {maxCpuWatchTime = value;} }

			private uint maxRoomMB;
			public uint identifier665 { get {return maxRoomMB;} set {maxRoomMB = value;} }

			private bool codescanGameCode;
			public bool identifier666 { get {return codescanGameCode;} set {codescanGameCode = value;} }

			private byte[] encryptionKey;
			public byte[] identifier667 { get {return encryptionKey;} set {encryptionKey = value;} }

			private List<PlayerIOChannel.Endpoint> validEndpoints;
			public List<PlayerIOChannel.Endpoint> identifier668 { get {return validEndpoints;} set {validEndpoints = value;} }

			private string developmentServerRequiredVersion;
			public string identifier669 { get {return developmentServerRequiredVersion;} set {developmentServerRequiredVersion = value;} }

			private string developmentServerLatestVersion;
			public string identifier670 { get {return developmentServerLatestVersion;} set {developmentServerLatestVersion = value;} }

			private string developmentServerDownloadUrl;
			public string identifier671 { get {return developmentServerDownloadUrl;} set {developmentServerDownloadUrl = value;} }

			private string developmentServerReleaseNotes;
			public string identifier672 { get {return developmentServerReleaseNotes;} set {developmentServerReleaseNotes = value;} }

			private List<string> apiEndpoints;
			public List<string> identifier673 { get {return apiEndpoints;} set {apiEndpoints = value;} }

			private uint maxRoomCloseApiRequests;
			public uint identifier674 { get {return maxRoomCloseApiRequests;} set {maxRoomCloseApiRequests = value;} }

			private string apiServerName;
			public string identifier675 { get {return apiServerName;} set {apiServerName = value;} }

			private string apiServerVersion;
			public string identifier676 { get {return apiServerVersion;} set {apiServerVersion = value;} }

			private string activityLog;
			public string identifier677 { get {return activityLog;} set {activityLog = value;} }

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier661 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier661);
				}
				if (identifier662 != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(identifier662);
				}
				if (identifier663 != 0) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteUInt32(identifier663);
				}
				if (identifier664 != 0) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteUInt32(identifier664);
				}
				if (identifier665 != 0) {
					writer.WriteTag(5, WireType.Varint);
					writer.WriteUInt32(identifier665);
				}
				if (identifier666 != false) {
					writer.WriteTag(6, WireType.Varint);
					writer.WriteBool(identifier666);
				}
				if (identifier667 != null) {
					writer.WriteTag(7, WireType.LengthDelimited);
					writer.WriteBytes(identifier667);
				}
				// Null entries in the list are skipped, so the number of entries sent can be
				// smaller than Count.
				if (identifier668 != null && identifier668.Count > 0) {
					foreach (PlayerIOChannel.Endpoint loopValue in identifier668) {
						if (loopValue != null) {
							writer.WriteTag(8, WireType.LengthDelimited);
							// The nested message is sized and written with the same sizeCacheId as
							// its parent, so all nested sizes are cached under the one id.
							writer.WriteMessage(loopValue, sizeCacheId);
						}
					}
				}
				if (identifier669 != null) {
					writer.WriteTag(9, WireType.LengthDelimited);
					writer.WriteString(identifier669);
				}
				if (identifier670 != null) {
					writer.WriteTag(10, WireType.LengthDelimited);
					writer.WriteString(identifier670);
				}
				if (identifier671 != null) {
					writer.WriteTag(11, WireType.LengthDelimited);
					writer.WriteString(identifier671);
				}
				if (identifier672 != null) {
					writer.WriteTag(12, WireType.LengthDelimited);
					writer.WriteString(identifier672);
				}
				if (identifier673 != null && identifier673.Count > 0) {
					foreach (string loopValue in identifier673) {
						// Null strings are dropped in the same way. Empty strings are still
						// written.
						if (loopValue != null) {
							writer.WriteTag(13, WireType.LengthDelimited);
							writer.WriteString(loopValue);
						}
					}
				}
				if (identifier674 != 0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(identifier674);
				}
				if (identifier675 != null) {
					writer.WriteTag(15, WireType.LengthDelimited);
					writer.WriteString(identifier675);
				}
				if (identifier676 != null) {
					writer.WriteTag(16, WireType.LengthDelimited);
					writer.WriteString(identifier676);
				}
				if (identifier677 != null) {
					writer.WriteTag(17, WireType.LengthDelimited);
					writer.WriteString(identifier677);
				}
			}
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;
				
				// Endpoint and API-endpoint entries are added to the existing lists, so reading
				// into an instance that already holds data adds to it and does not replace it.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch(fieldNumber) {
						case 1:
							if (wireType == WireType.LengthDelimited) {
								identifier661 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(1, "InstanceId");
							}
							break;
						case 2:
							if (wireType == WireType.LengthDelimited) {
								identifier662 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(2, "JoinedClusterName");
							}
							break;
						case 3:
							if (wireType == WireType.Varint) {
								identifier663 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(3, "MaxPlayersPerRoom");
							}
							break;
						case 4:
							if (wireType == WireType.Varint) {
								identifier664 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(4, "MaxCPUWatchTime");
							}
							break;
						case 5:
							if (wireType == WireType.Varint) {
								identifier665 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(5, "MaxRoomMB");
							}
							break;
						case 6:
							if (wireType == WireType.Varint) {
								identifier666 = reader.ReadBool();
							} else {
								throw new ProtocolException.InvalidWireTypeException(6, "CodescanGameCode");
							}
							break;
						case 7:
							if (wireType == WireType.LengthDelimited) {
								identifier667 = reader.ReadBytes();
							} else {
								throw new ProtocolException.InvalidWireTypeException(7, "EncryptionKey");
							}
							break;
						case 8:
							if (wireType == WireType.LengthDelimited) {
								if (identifier668 == null) identifier668 = new List<PlayerIOChannel.Endpoint>();
								// Each nested endpoint is read into a new object, so entries never
								// share state with each other.
								identifier668.Add(reader.ReadMessage(new PlayerIOChannel.Endpoint()));
							} else {
								throw new ProtocolException.InvalidWireTypeException(8, "ValidEndpoints");
							}
							break;
						case 9:
							if (wireType == WireType.LengthDelimited) {
								identifier669 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(9, "DevelopmentServerRequiredVersion");
							}
							break;
						case 10:
							if (wireType == WireType.LengthDelimited) {
								identifier670 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(10, "DevelopmentServerLatestVersion");
							}
							break;
						case 11:
							if (wireType == WireType.LengthDelimited) {
								identifier671 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(11, "DevelopmentServerDownloadUrl");
							}
							break;
						case 12:
							if (wireType == WireType.LengthDelimited) {
								identifier672 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(12, "DevelopmentServerReleaseNotes");
							}
							break;
						case 13:
							if (wireType == WireType.LengthDelimited) {
								if (identifier673 == null) identifier673 = new List<string>();
								identifier673.Add(reader.ReadString());
							} else {
								throw new ProtocolException.InvalidWireTypeException(13, "APIEndpoints");
							}
							break;
						case 14:
							if (wireType == WireType.Varint) {
								identifier674 = reader.ReadUInt32();
							} else {
								throw new ProtocolException.InvalidWireTypeException(14, "MaxRoomCloseAPIRequests");
							}
							break;
						case 15:
							if (wireType == WireType.LengthDelimited) {
								identifier675 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(15, "ApiServerName");
							}
							break;
						case 16:
							if (wireType == WireType.LengthDelimited) {
								identifier676 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(16, "ApiServerVersion");
							}
							break;
						case 17:
							if (wireType == WireType.LengthDelimited) {
								identifier677 = reader.ReadString();
							} else {
								throw new ProtocolException.InvalidWireTypeException(17, "ActivityLog");
							}
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}
		}
	}
}
