/*
 * Defines several protobuf-style messages and one call helper for joining a cluster and reporting
 * server status. Each message's CalculateSize mirrors its Serialize method field for field and
 * caches the result under a caller-supplied token object. Deserialize reads field headers in a
 * loop, fills properties by field number and skips numbers it does not map. JoinClusterCaller
 * copies its public fields into a JoinClusterInput, sends it on a PlayerIOChannel, and passes the
 * JoinClusterOutput through a subclass's Convert before returning it or handing it to a callback.
 */
using System;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
  public abstract partial class PlayerIOChannel {
    public partial class JoinClusterOutput : IMessage
    {
      /// <summary>
      /// Holds the token object from the last CalculateSize call. The check compares references, so
      /// only that exact object counts as a cache hit.
      /// </summary>
      private object cachedSizeId = null;
      /// <summary>
      /// The size computed for cachedSizeId. It is only meaningful while that token is reused.
      /// </summary>
      private int cachedSize = 0;
      public int CalculateSize(object sizeCacheId)
      {
        // A repeated token returns the earlier total without looking at the fields again. If a
        // property changes between two calls that use the same token, the stale size comes back,
        // so a caller needs a fresh token after any change.
        if (cachedSizeId == sizeCacheId) return cachedSize;
        // Each present field adds its tag size plus its value size. Fields at their default value
        // (null, 0 or false) add nothing, because protobuf encoding leaves them out of the output.
        int size = 0;
        if (InstanceId != null) {
          // Under standard protobuf encoding, a three-character ASCII InstanceId costs 1 tag byte,
          // 1 length byte and 3 data bytes, which is 5 bytes in total.
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(InstanceId);
        }
        if (JoinedClusterName != null) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(JoinedClusterName);
        }
        if (MaxPlayersPerRoom != 0) {
          size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetUInt32Size(MaxPlayersPerRoom);
        }
        if (MaxCPUWatchTime != 0) {
          size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetUInt32Size(MaxCPUWatchTime);
        }
        if (MaxRoomMB != 0) {
          size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetUInt32Size(MaxRoomMB);
        }
        // The bool only adds bytes when it is true, so false and absent have the same encoding.
        if (CodescanGameCode != false) {
          size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetBoolSize(CodescanGameCode);
        }
        if (EncryptionKey != null) {
          size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetBytesSize(EncryptionKey);
        }
        if (ValidEndpoints != null) {
          // Each non-null Endpoint is counted once with its own tag 8, as a repeated field should
          // be. Null entries add nothing, so a list of [a, null, b] is sized as two entries.
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.Endpoint element in ValidEndpoints) {
            if (element != null) {
              // Nested sizes are computed with the same token, so each Endpoint caches its own
              // size under this same pass.
              size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (DevelopmentServerRequiredVersion != null) {
          size += SizeCalculator.GetTagSize(9) + SizeCalculator.GetStringSize(DevelopmentServerRequiredVersion);
        }
        if (DevelopmentServerLatestVersion != null) {
          size += SizeCalculator.GetTagSize(10) + SizeCalculator.GetStringSize(DevelopmentServerLatestVersion);
        }
        if (DevelopmentServerDownloadUrl != null) {
          size += SizeCalculator.GetTagSize(11) + SizeCalculator.GetStringSize(DevelopmentServerDownloadUrl);
        }
        if (DevelopmentServerReleaseNotes != null) {
          size += SizeCalculator.GetTagSize(12) + SizeCalculator.GetStringSize(DevelopmentServerReleaseNotes);
        }
        if (APIEndpoints != null) {
          // Each non-null string in APIEndpoints is counted with its own tag 13.
          foreach (string element in APIEndpoints) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(13) + SizeCalculator.GetStringSize(element);
            }
          }
        }
        if (MaxRoomCloseAPIRequests != 0) {
          // From field 14 through field 15, tags still take one byte. Fields 16 and 17 below need
          // two bytes under protobuf tag encoding, because field numbers above 15 do not fit in
          // the first tag byte.
          size += SizeCalculator.GetTagSize(14) + SizeCalculator.GetUInt32Size(MaxRoomCloseAPIRequests);
        }
        if (ApiServerName != null) {
          size += SizeCalculator.GetTagSize(15) + SizeCalculator.GetStringSize(ApiServerName);
        }
        if (ApiServerVersion != null) {
          size += SizeCalculator.GetTagSize(16) + SizeCalculator.GetStringSize(ApiServerVersion);
        }
        if (ActivityLog != null) {
          size += SizeCalculator.GetTagSize(17) + SizeCalculator.GetStringSize(ActivityLog);
        }
        // The cache is updated only after the full sum is computed, so an exception partway
        // through leaves the previous token and size in place.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }

    }

    /// <summary>
    /// Subclasses choose the result type T by implementing Convert. Set Channel and the request
    /// fields before calling Call or CallAsync, because both read them at call time to build a new
    /// JoinClusterInput.
    /// </summary>
    public abstract class JoinClusterCaller<T> {
      /// <summary>The channel the calls are sent through.</summary>
      public PlayerIOChannel Channel;
      /// <summary>
      /// Set by CallAsync and read later by success, so the user callback survives until the
      /// channel answers.
      /// </summary>
      private Callback<T> onSuccess;
      /// <summary>
      /// The public fields below map one-to-one onto JoinClusterInput properties in both Call and
      /// CallAsync. A field added here must be added to both initializers.
      /// </summary>
      public string ClusterAccessKey;
      public bool IsDevelopmentServer;
      public System.Collections.Generic.List<int> Ports;
      public string MachineName;
      public string Version;
      public string MachineId;
      public string os;
      public string cpu;
      public uint cpuCores;
      public uint cpuLogicalCores;
      public uint cpuAddressWidth;
      public uint cpuMaxClockSpeed;
      public uint ramMegabytes;
      public uint ramSpeed;

      /// <summary>Output converter.</summary>
      /// <param name="output">The raw output.</param>
      /// <returns>Returns the value after any conversion.</returns>
      public abstract T Convert(PlayerIOChannel.JoinClusterOutput output);

      /// <summary>Call synchronously.</summary>
      /// <returns>Returns the response.</returns>
      public T Call() {
        // Sends method id 504 and converts the raw output before returning it. CallAsync uses the
        // same id, so the two must change together. This path does not check or set inUse.
        return Convert(Channel.Call<PlayerIOChannel.JoinClusterInput, PlayerIOChannel.JoinClusterOutput, PlayerIOError>(
          504,
          new PlayerIOChannel.JoinClusterInput {
            ClusterAccessKey = ClusterAccessKey, IsDevelopmentServer = IsDevelopmentServer, Ports = Ports, MachineName = MachineName, Version = Version, MachineId = MachineId, Os = os, Cpu = cpu, CpuCores = cpuCores, CpuLogicalCores = cpuLogicalCores, CpuAddressWidth = cpuAddressWidth, CpuMaxClockSpeed = cpuMaxClockSpeed, RamMegabytes = ramMegabytes, RamSpeed = ramSpeed
          }));
      }
      /// <summary>Call asynchronously.</summary>
      /// <param name="onSuccess">Success callback.</param>
      /// <param name="onError">Error callback.</param>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        // The guard makes each instance serve one asynchronous call.
        if (!inUse) {
          // Nothing in this class sets inUse back to false, so any later CallAsync on the same
          // instance goes to the throw below.
          inUse = true;
          // Must be stored before the channel call, since the channel may invoke success as soon
          // as it has a response.
          this.onSuccess = onSuccess;
          // The private success method is registered instead of the user callback, so Convert runs
          // before user code sees the result. onError is passed through unchanged.
          Channel.Call<PlayerIOChannel.JoinClusterInput, PlayerIOChannel.JoinClusterOutput, PlayerIOError>(
            504,
            new PlayerIOChannel.JoinClusterInput {
              ClusterAccessKey = this.ClusterAccessKey, IsDevelopmentServer = this.IsDevelopmentServer, Ports = this.Ports, MachineName = this.MachineName, Version = this.Version, MachineId = this.MachineId, Os = this.os, Cpu = this.cpu, CpuCores = this.cpuCores, CpuLogicalCores = this.cpuLogicalCores, CpuAddressWidth = this.cpuAddressWidth, CpuMaxClockSpeed = this.cpuMaxClockSpeed, RamMegabytes = this.ramMegabytes, RamSpeed = this.ramSpeed
            },
            new Callback<PlayerIOChannel.JoinClusterOutput>(success), onError);
        } else {
          // Raised on the second and every later CallAsync on this instance.
          throw new Exception("Caller already in use");
        }
      }
      /// <summary>
      /// The flag for the single-use rule of CallAsync.
      /// </summary>
      bool inUse = false;
      /// <summary>
      /// Converts the output first and then calls onSuccess if one was given. A null onSuccess
      /// still runs Convert and drops the result.
      /// </summary>
      private void success(PlayerIOChannel.JoinClusterOutput output) {
        T result = Convert(output);
        if (onSuccess != null) {
          onSuccess(result);
        }
      }
    }

    /// <summary>
    /// A status report whose field numbers run 2–9 and 11–19. Numbers 1 and 10 are not mapped, so
    /// Deserialize skips them like any other unknown field.
    /// </summary>
    public class ServerHeartbeatInput : IMessage
    {
      /// <summary>
      /// Each private field backs one property with no validation. Serialize, Deserialize and
      /// CalculateSize use the properties, not the fields.
      /// </summary>
      private string serverId;
      private int appDomains;
      private int serverTypes;
      private int machineCpu;
      private int processCpu;
      private int memoryUsage;
      private int availableMemory;
      private int freeMemory;
      /// <summary>
      /// The repeated message lists start as null and stay null unless they are assigned or a
      /// matching field is read.
      /// </summary>
      private System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.RunningRoom> runningRooms;
      private System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.UsedResources> usedResources;
      private uint apiRequests;
      private uint apiRequestsError;
      private uint apiRequestsFailed;
      private uint apiRequestsExecuting;
      private uint apiRequestsQueued;
      private uint apiRequestsTime;
      /// <summary>
      /// This is the only signed 64-bit field. The other counters are int or uint.
      /// </summary>
      private long serverUnixTimeUtc;

      public string ServerId {
        get { return serverId; }
        set { serverId = value; }
      }

      public int AppDomains {
        get { return appDomains; }
        set { appDomains = value; }
      }

      public int ServerTypes {
        get { return serverTypes; }
        set { serverTypes = value; }
      }

      public int MachineCPU {
        get { return machineCpu; }
        set { machineCpu = value; }
      }

      public int ProcessCPU {
        get { return processCpu; }
        set { processCpu = value; }
      }

      public int MemoryUsage {
        get { return memoryUsage; }
        set { memoryUsage = value; }
      }

      /// <summary>
      /// Backed by availableMemory and carried as field 8.
      /// </summary>
      public int AvaliableMemory {
        get { return availableMemory; }
        set { availableMemory = value; }
      }

      public int FreeMemory {
        get { return freeMemory; }
        set { freeMemory = value; }
      }

      public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.RunningRoom> RunningRooms {
        get { return runningRooms; }
        set { runningRooms = value; }
      }
      public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.UsedResources> UsedResources {
        get { return usedResources; }
        set { usedResources = value; }
      }

      public uint APIRequests {
        get { return apiRequests; }
        set { apiRequests = value; }
      }

      public uint APIRequestsError {
        get { return apiRequestsError; }
        set { apiRequestsError = value; }
      }

      public uint APIRequestsFailed {
        get { return apiRequestsFailed; }
        set { apiRequestsFailed = value; }
      }

      public uint APIRequestsExecuting {
        get { return apiRequestsExecuting; }
        set { apiRequestsExecuting = value; }
      }

      public uint APIRequestsQueued {
        get { return apiRequestsQueued; }
        set { apiRequestsQueued = value; }
      }

      public uint APIRequestsTime {
        get { return apiRequestsTime; }
        set { apiRequestsTime = value; }
      }

      public long ServerUnixTimeUtc {
        get { return serverUnixTimeUtc; }
        set { serverUnixTimeUtc = value; }
      }
      /// <summary>
      /// Writes fields in ascending number order under exactly the conditions CalculateSize uses.
      /// If a condition or tag number changes in one method and not the other, the sizes computed
      /// for nested messages would not match the bytes written.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (ServerId != null) {
          // Strings use the length-delimited wire type, and Deserialize rejects field 2 with any
          // other type.
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteString(ServerId);
        }
        if (AppDomains != 0) {
          writer.WriteTag(3, WireType.Varint);
          // Int32 values go out as varints. Negative values are still written, because the test is
          // only != 0.
          writer.WriteInt32(AppDomains);
        }
        if (ServerTypes != 0) {
          writer.WriteTag(4, WireType.Varint);
          writer.WriteInt32(ServerTypes);
        }
        if (MachineCPU != 0) {
          writer.WriteTag(5, WireType.Varint);
          writer.WriteInt32(MachineCPU);
        }
        if (ProcessCPU != 0) {
          writer.WriteTag(6, WireType.Varint);
          writer.WriteInt32(ProcessCPU);
        }
        if (MemoryUsage != 0) {
          writer.WriteTag(7, WireType.Varint);
          writer.WriteInt32(MemoryUsage);
        }
        if (AvaliableMemory != 0) {
          writer.WriteTag(8, WireType.Varint);
          writer.WriteInt32(AvaliableMemory);
        }
        if (FreeMemory != 0) {
          writer.WriteTag(9, WireType.Varint);
          writer.WriteInt32(FreeMemory);
        }
        if (RunningRooms != null) {
          // Each room is written as its own field-11 entry. Null entries are dropped silently, so
          // [a, null, b] is written as two entries and reads back as a list of two.
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.RunningRoom element in RunningRooms) {
            if (element != null) {
              writer.WriteTag(11, WireType.LengthDelimited);
              // The token is passed down so the nested message can reuse or fill its own size
              // cache for this pass.
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (UsedResources != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.UsedResources element in UsedResources) {
            if (element != null) {
              writer.WriteTag(12, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (APIRequests != 0) {
          writer.WriteTag(13, WireType.Varint);
          // The unsigned counters use WriteUInt32 here and GetUInt32Size in CalculateSize. The
          // matching pair must be kept together.
          writer.WriteUInt32(APIRequests);
        }
        if (APIRequestsError != 0) {
          writer.WriteTag(14, WireType.Varint);
          writer.WriteUInt32(APIRequestsError);
        }
        if (APIRequestsFailed != 0) {
          writer.WriteTag(15, WireType.Varint);
          writer.WriteUInt32(APIRequestsFailed);
        }
        if (APIRequestsExecuting != 0) {
          writer.WriteTag(16, WireType.Varint);
          writer.WriteUInt32(APIRequestsExecuting);
        }
        if (APIRequestsQueued != 0) {
          writer.WriteTag(17, WireType.Varint);
          writer.WriteUInt32(APIRequestsQueued);
        }
        if (APIRequestsTime != 0) {
          writer.WriteTag(18, WireType.Varint);
          writer.WriteUInt32(APIRequestsTime);
        }
        // A zero timestamp is omitted, and it decodes back to the default 0, so the round trip
        // keeps the value.
        if (ServerUnixTimeUtc != 0) {
          writer.WriteTag(19, WireType.Varint);
          // Field 19 needs a two-byte tag. Under standard protobuf varint encoding, a negative
          // Int64 takes ten bytes.
          writer.WriteInt64(ServerUnixTimeUtc);
        }
      }
      /// <summary>
      /// Reads headers until ReadHeader returns false. Scalar fields are assigned, so a repeated
      /// number keeps the last value. Lists are appended to and never cleared, so reading into an
      /// instance that already holds rooms adds to them. The size cache is not touched here.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int fieldNumber;
        WireType wireType;
        // fieldNumber and wireType are out parameters filled on each pass, and the switch selects
        // the handler by field number.
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 2: {
                if (wireType == WireType.LengthDelimited) {
                  ServerId = reader.ReadString();
                } else {
                  // The exception carries the field number and property name, and it aborts the
                  // whole read.
                  throw new ProtocolException.InvalidWireTypeException(2, "ServerId");
                }
                break;
              }
            case 3: {
                if (wireType == WireType.Varint) {
                  AppDomains = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(3, "AppDomains");
                }
                break;
              }
            case 4: {
                if (wireType == WireType.Varint) {
                  ServerTypes = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(4, "ServerTypes");
                }
                break;
              }
            case 5: {
                if (wireType == WireType.Varint) {
                  MachineCPU = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(5, "MachineCPU");
                }
                break;
              }
            case 6: {
                if (wireType == WireType.Varint) {
                  ProcessCPU = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(6, "ProcessCPU");
                }
                break;
              }
            case 7: {
                if (wireType == WireType.Varint) {
                  MemoryUsage = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(7, "MemoryUsage");
                }
                break;
              }
            case 8: {
                if (wireType == WireType.Varint) {
                  AvaliableMemory = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(8, "AvaliableMemory");
                }
                break;
              }
            case 9: {
                if (wireType == WireType.Varint) {
                  FreeMemory = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(9, "FreeMemory");
                }
                break;
              }
            case 11: {
                if (wireType == WireType.LengthDelimited) {
                  // The list is created only when the first field-11 entry arrives. A message
                  // without rooms leaves RunningRooms null, not empty.
                  if (RunningRooms == null) RunningRooms = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.RunningRoom>();
                  // A fresh RunningRoom is created for every entry and filled by the reader before
                  // it is added.
                  RunningRooms.Add(reader.ReadMessage(new global::PlayerIOClient.Internal.PlayerIOChannel.RunningRoom()));
                } else {
                  throw new ProtocolException.InvalidWireTypeException(11, "RunningRooms");
                }
                break;
              }
            case 12: {
                if (wireType == WireType.LengthDelimited) {
                  // Uses the same lazy creation as RunningRooms, with one new UsedResources per
                  // field-12 entry.
                  if (UsedResources == null) UsedResources = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.UsedResources>();
                  UsedResources.Add(reader.ReadMessage(new global::PlayerIOClient.Internal.PlayerIOChannel.UsedResources()));
                } else {
                  throw new ProtocolException.InvalidWireTypeException(12, "UsedResources");
                }
                break;
              }
            case 13: {
                if (wireType == WireType.Varint) {
                  APIRequests = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(13, "APIRequests");
                }
                break;
              }
            case 14: {
                if (wireType == WireType.Varint) {
                  APIRequestsError = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(14, "APIRequestsError");
                }
                break;
              }
            case 15: {
                if (wireType == WireType.Varint) {
                  APIRequestsFailed = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(15, "APIRequestsFailed");
                }
                break;
              }
            case 16: {
                if (wireType == WireType.Varint) {
                  APIRequestsExecuting = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(16, "APIRequestsExecuting");
                }
                break;
              }
            case 17: {
                if (wireType == WireType.Varint) {
                  APIRequestsQueued = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(17, "APIRequestsQueued");
                }
                break;
              }
            case 18: {
                if (wireType == WireType.Varint) {
                  APIRequestsTime = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(18, "APIRequestsTime");
                }
                break;
              }
            case 19: {
                if (wireType == WireType.Varint) {
                  ServerUnixTimeUtc = reader.ReadInt64();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(19, "ServerUnixTimeUtc");
                }
                break;
              }
            // Unknown field numbers, including 1 and 10, are passed to reader.Skip instead of
            // throwing, so newer senders can add fields.
            default: {
                reader.Skip(fieldNumber, wireType);
                break;
              }
          }
        }
      }

      /// <summary>
      /// Uses the same token cache as the other messages. A hit returns at once, and a miss sums
      /// tag plus value sizes for each field Serialize would write.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) return cachedSize;
        int size = 0;
        if (ServerId != null) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(ServerId);
        }
        if (AppDomains != 0) {
          // Signed Int32 sizing matches WriteInt32 in Serialize, and GetUInt32Size is used only
          // for the uint fields further down.
          size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(AppDomains);
        }
        if (ServerTypes != 0) {
          size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetInt32Size(ServerTypes);
        }
        if (MachineCPU != 0) {
          size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetInt32Size(MachineCPU);
        }
        if (ProcessCPU != 0) {
          size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetInt32Size(ProcessCPU);
        }
        if (MemoryUsage != 0) {
          size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetInt32Size(MemoryUsage);
        }
        if (AvaliableMemory != 0) {
          size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetInt32Size(AvaliableMemory);
        }
        if (FreeMemory != 0) {
          size += SizeCalculator.GetTagSize(9) + SizeCalculator.GetInt32Size(FreeMemory);
        }
        if (RunningRooms != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.RunningRoom element in RunningRooms) {
            if (element != null) {
              // Nested room sizes share the token, so a room that was already sized in this pass
              // comes from its own cache.
              size += SizeCalculator.GetTagSize(11) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (UsedResources != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.UsedResources element in UsedResources) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(12) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (APIRequests != 0) {
          size += SizeCalculator.GetTagSize(13) + SizeCalculator.GetUInt32Size(APIRequests);
        }
        if (APIRequestsError != 0) {
          size += SizeCalculator.GetTagSize(14) + SizeCalculator.GetUInt32Size(APIRequestsError);
        }
        if (APIRequestsFailed != 0) {
          size += SizeCalculator.GetTagSize(15) + SizeCalculator.GetUInt32Size(APIRequestsFailed);
        }
        if (APIRequestsExecuting != 0) {
          size += SizeCalculator.GetTagSize(16) + SizeCalculator.GetUInt32Size(APIRequestsExecuting);
        }
        if (APIRequestsQueued != 0) {
          size += SizeCalculator.GetTagSize(17) + SizeCalculator.GetUInt32Size(APIRequestsQueued);
        }
        if (APIRequestsTime != 0) {
          size += SizeCalculator.GetTagSize(18) + SizeCalculator.GetUInt32Size(APIRequestsTime);
        }
        if (ServerUnixTimeUtc != 0) {
          // The Int64 sizing matches WriteInt64 for field 19.
          size += SizeCalculator.GetTagSize(19) + SizeCalculator.GetInt64Size(ServerUnixTimeUtc);
        }
        // The token and size are stored together, so the next call with the same token returns
        // this size.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
      /// <summary>
      /// The cache fields work the same way as in JoinClusterOutput.
      /// </summary>
      private object cachedSizeId = null;
      private int cachedSize = 0;
    }
    /// <summary>
    /// A room entry inside a heartbeat, with five fields numbered 1 to 5. Fields 3, 4 and 5 are
    /// repeated and are written one entry per element.
    /// </summary>
    public class RunningRoom : IMessage
    {
      private string extendedRoomId;
      private int onlineCount;
      /// <summary>
      /// A list of KeyValuePair messages, written as field 3.
      /// </summary>
      private System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> roomData;
      private System.Collections.Generic.List<uint> onlineUserIds;
      private System.Collections.Generic.List<string> onlinePlayerTokens;

      /// <summary>
      /// ExtendedRoomId is a plain accessor for field 1. A null value is left out of the output.
      /// </summary>
      public string ExtendedRoomId {
        get { return extendedRoomId; }
        set { extendedRoomId = value; }
      }
      public int OnlineCount {
        get { return onlineCount; }
        set { onlineCount = value; }
      }

      public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> RoomData {
        get { return roomData; }
        set { roomData = value; }
      }

      public System.Collections.Generic.List<uint> OnlineUserIds {
        get { return onlineUserIds; }
        set { onlineUserIds = value; }
      }

      public System.Collections.Generic.List<string> OnlinePlayerTokens {
        get { return onlinePlayerTokens; }
        set { onlinePlayerTokens = value; }
      }
      /// <summary>
      /// Follows the same rules as the heartbeat Serialize: ascending field numbers, scalars
      /// skipped at their default, and null list entries dropped.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (ExtendedRoomId != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(ExtendedRoomId);
        }
        // A count of zero is left out and decodes back to 0.
        if (OnlineCount != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteInt32(OnlineCount);
        }
        if (RoomData != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair element in RoomData) {
            if (element != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (OnlineUserIds != null) {
          // Each uint is written with its own tag 4, unpacked. Zeros are still written, unlike the
          // scalar check above, so [0, 5] gives two entries of 2 bytes each under standard
          // protobuf encoding.
          foreach (uint element in OnlineUserIds) {
            writer.WriteTag(4, WireType.Varint);
            writer.WriteUInt32(element);
          }
        }
        if (OnlinePlayerTokens != null) {
          // Null tokens are skipped, so the list read back can be shorter than the list written.
          foreach (string element in OnlinePlayerTokens) {
            if (element != null) {
              writer.WriteTag(5, WireType.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
      }
      /// <summary>
      /// Reads headers in a loop, assigns scalars, appends to lazily created lists and skips
      /// unknown numbers.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int fieldNumber;
        WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1: {
                if (wireType == WireType.LengthDelimited) {
                  ExtendedRoomId = reader.ReadString();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(1, "ExtendedRoomId");
                }
                break;
              }
            case 2: {
                if (wireType == WireType.Varint) {
                  OnlineCount = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(2, "OnlineCount");
                }
                break;
              }
            case 3: {
                if (wireType == WireType.LengthDelimited) {
                  if (RoomData == null) RoomData = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                  RoomData.Add(reader.ReadMessage(new global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair()));
                } else {
                  throw new ProtocolException.InvalidWireTypeException(3, "RoomData");
                }
                break;
              }
            case 4: {
                // Only the Varint wire type is accepted for field 4. A packed, length-delimited
                // encoding of the same list throws InvalidWireTypeException.
                if (wireType == WireType.Varint) {
                  if (OnlineUserIds == null) OnlineUserIds = new System.Collections.Generic.List<uint>();
                  // Each header adds one value, so repeated ids and duplicates are kept in order.
                  OnlineUserIds.Add(reader.ReadUInt32());
                } else {
                  throw new ProtocolException.InvalidWireTypeException(4, "OnlineUserIds");
                }
                break;
              }
            case 5: {
                if (wireType == WireType.LengthDelimited) {
                  if (OnlinePlayerTokens == null) OnlinePlayerTokens = new System.Collections.Generic.List<string>();
                  // The tokens are read as strings and appended in arrival order.
                  OnlinePlayerTokens.Add(reader.ReadString());
                } else {
                  throw new ProtocolException.InvalidWireTypeException(5, "OnlinePlayerTokens");
                }
                break;
              }
            default: {
                reader.Skip(fieldNumber, wireType);
                break;
              }
          }
        }
      }

      /// <summary>
      /// Mirrors Serialize. The uint list has no null check because its elements cannot be null,
      /// and every element is counted, including zero.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) return cachedSize;
        int size = 0;
        if (ExtendedRoomId != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(ExtendedRoomId);
        }
        if (OnlineCount != 0) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(OnlineCount);
        }
        if (RoomData != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair element in RoomData) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (OnlineUserIds != null) {
          foreach (uint element in OnlineUserIds) {
            // Each element adds a tag plus its own varint size. With standard encoding, [0, 5]
            // adds 2 + 2 = 4 bytes.
            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetUInt32Size(element);
          }
        }
        if (OnlinePlayerTokens != null) {
          foreach (string element in OnlinePlayerTokens) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(element);
            }
          }
        }
        // Stores the result under the token for reuse within the same pass.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
      /// <summary>
      /// Token and cached size work the same way as in the other messages.
      /// </summary>
      private object cachedSizeId = null;
      private int cachedSize = 0;
    }

    public partial class UsedResources : IMessage
    {
      /// <summary>
      /// This message holds plain value fields exposed through get/set properties. codeTicks is the
      /// only signed 64-bit field; the others are uint.
      /// </summary>
      private uint gameId;
      private long codeTicks;
      private uint serverToClientBytesSent;
      private uint serverToClientBytesReceived;
      private uint serverToClientMessagesSent;
      private uint serverToClientMessagesReceived;
      private uint serverToWebserviceBytesSent;
      private uint serverToWebserviceBytesReceived;
      private uint serverToWebserviceRequests;
      private uint serverToWebserviceRequestsError;
      private uint serverToWebserviceRequestsFailed;
      private uint serverToWebserviceRequestsTime;
      private uint serverToExternalSiteBytesSent;
      private uint serverToExternalSiteBytesReceived;
      private uint serverToExternalSiteRequests;
      private uint serverCPUAborts;

      /// <summary>
      /// Plain accessors with no range check. Any uint, including 0, is accepted.
      /// </summary>
      public uint GameId {
        get { return gameId; }
        set { gameId = value; }
      }

      /// <summary>
      /// CodeTicks is a plain accessor for the signed counter. Negative values are accepted as they
      /// are.
      /// </summary>
      public long CodeTicks {
        get { return codeTicks; }
        set { codeTicks = value; }
      }

      /// <summary>
      /// The counters below follow the same pattern: each reads and writes its backing field
      /// directly, with no validation or side effects.
      /// </summary>
      public uint ServerToClientBytesSent {
        get { return serverToClientBytesSent; }
        set { serverToClientBytesSent = value; }
      }

      public uint ServerToClientBytesReceived {
        get { return serverToClientBytesReceived; }
        set { serverToClientBytesReceived = value; }
      }

      public uint ServerToClientMessagesSent {
        get { return serverToClientMessagesSent; }
        set { serverToClientMessagesSent = value; }
      }

      public uint ServerToClientMessagesReceived {
        get { return serverToClientMessagesReceived; }
        set { serverToClientMessagesReceived = value; }
      }

      public uint ServerToWebserviceBytesSent {
        get { return serverToWebserviceBytesSent; }
        set { serverToWebserviceBytesSent = value; }
      }

      public uint ServerToWebserviceBytesReceived {
        get { return serverToWebserviceBytesReceived; }
        set { serverToWebserviceBytesReceived = value; }
      }

      public uint ServerToWebserviceRequests {
        get { return serverToWebserviceRequests; }
        set { serverToWebserviceRequests = value; }
      }

      public uint ServerToWebserviceRequestsError {
        get { return serverToWebserviceRequestsError; }
        set { serverToWebserviceRequestsError = value; }
      }

      public uint ServerToWebserviceRequestsFailed {
        get { return serverToWebserviceRequestsFailed; }
        set { serverToWebserviceRequestsFailed = value; }
      }

      public uint ServerToWebserviceRequestsTime {
        get { return serverToWebserviceRequestsTime; }
        set { serverToWebserviceRequestsTime = value; }
      }

      /// <summary>
      /// The last accessor in the group, with the same plain get and set behavior as the others.
      /// </summary>
      public uint ServerToExternalSiteBytesSent {
        get { return serverToExternalSiteBytesSent; }
        set { serverToExternalSiteBytesSent = value; }
      }
    }
  }
}
