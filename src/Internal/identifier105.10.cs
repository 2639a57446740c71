using System;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
  public abstract partial class PlayerIOChannel {
    public partial class identifier660 : IMessage
    {
      private object cachedSizeId = null;
      private int cachedSize = 0;
      public int CalculateSize(object sizeCacheId)
      {
        // The cache is keyed on the identity of sizeCacheId, not on the field values. A caller
        // that changes any field after sizing must pass a new id object, or the old size is
        // returned. Serialize passes the same id down so that nested messages reuse the sizes just
        // computed.
        if (cachedSizeId == sizeCacheId) return cachedSize;
        // Each present field costs its tag plus its encoded value. Fields left at their default
        // (null, 0 or false) are neither counted nor written, so a message with every field at its
        // default sizes to 0.
        int size = 0;
        if (identifier661 != null) {
          // String size includes a length prefix before the UTF-8 bytes. For example, "abc" costs
          // 1 tag byte, 1 length byte and 3 data bytes, which is 5 in total.
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier661);
        }
        if (identifier662 != null) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier662);
        }
        if (identifier663 != 0) {
          // A uint is written as a varint carrying 7 bits per byte. For example, 100 takes 1 byte
          // and 300 takes 2 bytes.
          size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetUInt32Size(identifier663);
        }
        if (identifier664 != 0) {
          size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetUInt32Size(identifier664);
        }
        if (identifier665 != 0) {
          size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetUInt32Size(identifier665);
        }
        if (identifier666 != false) {
          size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetBoolSize(identifier666);
        }
        if (identifier667 != null) {
          size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetBytesSize(identifier667);
        }
        if (identifier668 != null) {
          // A repeated message field adds one tag and one length-prefixed body per element. Null
          // elements are skipped here, and they must also be skipped when writing, so that the
          // size and the output agree.
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.Endpoint element in identifier668) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (identifier669 != null) {
          size += SizeCalculator.GetTagSize(9) + SizeCalculator.GetStringSize(identifier669);
        }
        if (identifier670 != null) {
          size += SizeCalculator.GetTagSize(10) + SizeCalculator.GetStringSize(identifier670);
        }
        if (identifier671 != null) {
          size += SizeCalculator.GetTagSize(11) + SizeCalculator.GetStringSize(identifier671);
        }
        if (identifier672 != null) {
          size += SizeCalculator.GetTagSize(12) + SizeCalculator.GetStringSize(identifier672);
        }
        if (identifier673 != null) {
          foreach (string element in identifier673) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(13) + SizeCalculator.GetStringSize(element);
            }
          }
        }
        if (identifier674 != 0) {
          // Tags for field numbers 1 to 15 fit in 1 byte. From 16 upward, as here, the tag takes 2
          // bytes.
          size += SizeCalculator.GetTagSize(14) + SizeCalculator.GetUInt32Size(identifier674);
        }
        if (identifier675 != null) {
          size += SizeCalculator.GetTagSize(15) + SizeCalculator.GetStringSize(identifier675);
        }
        if (identifier676 != null) {
          size += SizeCalculator.GetTagSize(16) + SizeCalculator.GetStringSize(identifier676);
        }
        if (identifier677 != null) {
          size += SizeCalculator.GetTagSize(17) + SizeCalculator.GetStringSize(identifier677);
        }
        // The id and the size are stored only after the full sum is computed. An exception partway
        // through therefore leaves the previous cache entry intact.
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }

    }

    /// <summary>
    /// This is a reusable caller for request 504. The public fields are copied into a new request
    /// message each time a call is made, and the reply is turned into T by Convert.
    /// </summary>
    public abstract class identifier678<T> {
      /// <summary>The channel the calls are sent through.</summary>
      public PlayerIOChannel Channel;
      private Callback<T> onSuccess;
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
      public abstract T Convert(PlayerIOChannel.identifier660 output);

      /// <summary>Call synchronously.</summary>
      /// <returns>Returns the response.</returns>
      public T Call() {
        // This blocks until the channel returns the reply message. Errors come back through the
        // channel as PlayerIOError rather than through a callback.
        return Convert(Channel.Call<PlayerIOChannel.identifier645, PlayerIOChannel.identifier660, PlayerIOError>(
          504,
          new PlayerIOChannel.identifier645 {
            identifier646 = ClusterAccessKey, identifier647 = IsDevelopmentServer, identifier648 = Ports, identifier649 = MachineName, identifier650 = Version, identifier651 = MachineId, identifier652 = os, identifier653 = cpu, identifier654 = cpuCores, identifier655 = cpuLogicalCores, identifier656 = cpuAddressWidth, identifier657 = cpuMaxClockSpeed, identifier658 = ramMegabytes, identifier659 = ramSpeed
          }));
      }
      /// <summary>Call asynchronously.</summary>
      /// <param name="onSuccess">Success callback.</param>
      /// <param name="onError">Error callback.</param>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        // Only one asynchronous call may be started per instance. A second CallAsync on the same
        // instance throws instead of replacing the stored onSuccess callback.
        if (!inUse) {
          inUse = true;
          // The callback is stored before the request is sent, so that success can find it even if
          // the reply arrives quickly.
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.identifier645, PlayerIOChannel.identifier660, PlayerIOError>(
            504,
            new PlayerIOChannel.identifier645 {
              identifier646 = this.ClusterAccessKey, identifier647 = this.IsDevelopmentServer, identifier648 = this.Ports, identifier649 = this.MachineName, identifier650 = this.Version, identifier651 = this.MachineId, identifier652 = this.os, identifier653 = this.cpu, identifier654 = this.cpuCores, identifier655 = this.cpuLogicalCores, identifier656 = this.cpuAddressWidth, identifier657 = this.cpuMaxClockSpeed, identifier658 = this.ramMegabytes, identifier659 = this.ramSpeed
            },
            new Callback<PlayerIOChannel.identifier660>(success), onError);
        } else {
          throw new Exception("Caller already in use");
        }
      }
      bool inUse = false;
      private void success(PlayerIOChannel.identifier660 output) {
        // Convert runs before the user callback. If it throws, onSuccess is not invoked.
        T result = Convert(output);
        // A null onSuccess is allowed, and the converted result is then dropped.
        if (onSuccess != null) {
          onSuccess(result);
        }
      }
    }

    /// <summary>
    /// This is the load report message. Field numbers start at 2, and 10 is not used, so they must
    /// match the numbers the receiving side expects.
    /// </summary>
    public class identifier679 : IMessage
    {
      private string serverId;
      private int appDomains;
      private int serverTypes;
      private int machineCpu;
      private int processCpu;
      private int memoryUsage;
      private int availableMemory;
      private int freeMemory;
      private System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.identifier697> runningRooms;
      private System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.identifier703> usedResources;
      private uint apiRequests;
      private uint apiRequestsError;
      private uint apiRequestsFailed;
      private uint apiRequestsExecuting;
      private uint apiRequestsQueued;
      private uint apiRequestsTime;
      private long serverUnixTimeUtc;

      public string identifier680 {
        get { return serverId; }
        set { serverId = value; }
      }

      public int identifier681 {
        get { return appDomains; }
        set { appDomains = value; }
      }

      public int identifier682 {
        get { return serverTypes; }
        set { serverTypes = value; }
      }

      public int identifier683 {
        get { return machineCpu; }
        set { machineCpu = value; }
      }

      public int identifier684 {
        get { return processCpu; }
        set { processCpu = value; }
      }

      public int identifier685 {
        get { return memoryUsage; }
        set { memoryUsage = value; }
      }

      public int identifier686 {
        get { return availableMemory; }
        set { availableMemory = value; }
      }

      public int identifier687 {
        get { return freeMemory; }
        set { freeMemory = value; }
      }

      public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.identifier697> identifier688 {
        get { return runningRooms; }
        set { runningRooms = value; }
      }
      public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.identifier703> identifier689 {
        get { return usedResources; }
        set { usedResources = value; }
      }

      public uint identifier690 {
        get { return apiRequests; }
        set { apiRequests = value; }
      }

      public uint identifier691 {
        get { return apiRequestsError; }
        set { apiRequestsError = value; }
      }

      public uint identifier692 {
        get { return apiRequestsFailed; }
        set { apiRequestsFailed = value; }
      }

      public uint identifier693 {
        get { return apiRequestsExecuting; }
        set { apiRequestsExecuting = value; }
      }

      public uint identifier694 {
        get { return apiRequestsQueued; }
        set { apiRequestsQueued = value; }
      }

      public uint identifier695 {
        get { return apiRequestsTime; }
        set { apiRequestsTime = value; }
      }

      public long identifier696 {
        get { return serverUnixTimeUtc; }
        set { serverUnixTimeUtc = value; }
      }
      /// <summary>
      /// Fields are written in ascending field-number order and follow the same default-skipping
      /// rules as CalculateSize. Any change here must be mirrored there, or the length prefixes
      /// written by a parent message will be wrong.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier680 != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteString(identifier680);
        }
        if (identifier681 != 0) {
          writer.WriteTag(3, WireType.Varint);
          // A negative int32 is written as a 10-byte varint, because it is sign-extended to 64
          // bits. Zero is not written at all.
          writer.WriteInt32(identifier681);
        }
        if (identifier682 != 0) {
          writer.WriteTag(4, WireType.Varint);
          writer.WriteInt32(identifier682);
        }
        if (identifier683 != 0) {
          writer.WriteTag(5, WireType.Varint);
          writer.WriteInt32(identifier683);
        }
        if (identifier684 != 0) {
          writer.WriteTag(6, WireType.Varint);
          writer.WriteInt32(identifier684);
        }
        if (identifier685 != 0) {
          writer.WriteTag(7, WireType.Varint);
          writer.WriteInt32(identifier685);
        }
        if (identifier686 != 0) {
          writer.WriteTag(8, WireType.Varint);
          writer.WriteInt32(identifier686);
        }
        if (identifier687 != 0) {
          writer.WriteTag(9, WireType.Varint);
          writer.WriteInt32(identifier687);
        }
        if (identifier688 != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.identifier697 element in identifier688) {
            if (element != null) {
              // Each element becomes its own field-11 entry. On read these entries are appended in
              // order, so the list order is preserved.
              writer.WriteTag(11, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (identifier689 != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.identifier703 element in identifier689) {
            if (element != null) {
              writer.WriteTag(12, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (identifier690 != 0) {
          writer.WriteTag(13, WireType.Varint);
          writer.WriteUInt32(identifier690);
        }
        if (identifier691 != 0) {
          writer.WriteTag(14, WireType.Varint);
          writer.WriteUInt32(identifier691);
        }
        if (identifier692 != 0) {
          writer.WriteTag(15, WireType.Varint);
          writer.WriteUInt32(identifier692);
        }
        if (identifier693 != 0) {
          writer.WriteTag(16, WireType.Varint);
          writer.WriteUInt32(identifier693);
        }
        if (identifier694 != 0) {
          writer.WriteTag(17, WireType.Varint);
          writer.WriteUInt32(identifier694);
        }
        if (identifier695 != 0) {
          writer.WriteTag(18, WireType.Varint);
          writer.WriteUInt32(identifier695);
        }
        if (identifier696 != 0) {
          writer.WriteTag(19, WireType.Varint);
          // The int64 is written as a plain varint, not zigzag-encoded. For example, 1 takes 1
          // byte, and any negative value takes 10 bytes.
          writer.WriteInt64(identifier696);
        }
      }
      public void Deserialize(ProtobufReader reader) {
        int num;
        WireType wireType;
        // The loop reads until the reader reports no further header. Fields may arrive in any
        // order, and a scalar field that appears twice keeps its last value.
        while (reader.ReadHeader(out num, out wireType)) {
          switch (num) {
            case 2: {
                // A known field number with an unexpected wire type is rejected with an exception
                // that names the field, rather than being skipped.
                if (wireType == WireType.LengthDelimited) {
                  identifier680 = reader.ReadString();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(2, "ServerId");
                }
                break;
              }
            case 3: {
                if (wireType == WireType.Varint) {
                  identifier681 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(3, "AppDomains");
                }
                break;
              }
            case 4: {
                if (wireType == WireType.Varint) {
                  identifier682 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(4, "ServerTypes");
                }
                break;
              }
            case 5: {
                if (wireType == WireType.Varint) {
                  identifier683 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(5, "MachineCPU");
                }
                break;
              }
            case 6: {
                if (wireType == WireType.Varint) {
                  identifier684 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(6, "ProcessCPU");
                }
                break;
              }
            case 7: {
                if (wireType == WireType.Varint) {
                  identifier685 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(7, "MemoryUsage");
                }
                break;
              }
            case 8: {
                if (wireType == WireType.Varint) {
                  identifier686 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(8, "AvaliableMemory");
                }
                break;
              }
            case 9: {
                if (wireType == WireType.Varint) {
                  identifier687 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(9, "FreeMemory");
                }
                break;
              }
            case 11: {
                if (wireType == WireType.LengthDelimited) {
                  // The list is created only when the first element arrives. An absent field
                  // therefore leaves the property null, not empty, and reading into an object that
                  // already holds a list appends to it.
                  if (identifier688 == null) identifier688 = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.identifier697>();
                  identifier688.Add(reader.ReadMessage(new global::PlayerIOClient.Internal.PlayerIOChannel.identifier697()));
                } else {
                  throw new ProtocolException.InvalidWireTypeException(11, "RunningRooms");
                }
                break;
              }
            case 12: {
                if (wireType == WireType.LengthDelimited) {
                  if (identifier689 == null) identifier689 = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.identifier703>();
                  identifier689.Add(reader.ReadMessage(new global::PlayerIOClient.Internal.PlayerIOChannel.identifier703()));
                } else {
                  throw new ProtocolException.InvalidWireTypeException(12, "UsedResources");
                }
                break;
              }
            case 13: {
                if (wireType == WireType.Varint) {
                  identifier690 = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(13, "APIRequests");
                }
                break;
              }
            case 14: {
                if (wireType == WireType.Varint) {
                  identifier691 = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(14, "APIRequestsError");
                }
                break;
              }
            case 15: {
                if (wireType == WireType.Varint) {
                  identifier692 = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(15, "APIRequestsFailed");
                }
                break;
              }
            case 16: {
                if (wireType == WireType.Varint) {
                  identifier693 = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(16, "APIRequestsExecuting");
                }
                break;
              }
            case 17: {
                if (wireType == WireType.Varint) {
                  identifier694 = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(17, "APIRequestsQueued");
                }
                break;
              }
            case 18: {
                if (wireType == WireType.Varint) {
                  identifier695 = reader.ReadUInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(18, "APIRequestsTime");
                }
                break;
              }
            case 19: {
                if (wireType == WireType.Varint) {
                  identifier696 = reader.ReadInt64();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(19, "ServerUnixTimeUtc");
                }
                break;
              }
            default: {
                // Unknown field numbers are skipped according to their wire type, so that newer
                // senders can add fields without breaking this reader.
                reader.Skip(num, wireType);
                break;
              }
          }
        }
      }

      /// <summary>
      /// This follows the same cache rule as the other message: the result is reused while the same
      /// sizeCacheId object is passed.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) return cachedSize;
        int size = 0;
        if (identifier680 != null) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier680);
        }
        if (identifier681 != 0) {
          size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(identifier681);
        }
        if (identifier682 != 0) {
          size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetInt32Size(identifier682);
        }
        if (identifier683 != 0) {
          size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetInt32Size(identifier683);
        }
        if (identifier684 != 0) {
          size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetInt32Size(identifier684);
        }
        if (identifier685 != 0) {
          size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetInt32Size(identifier685);
        }
        if (identifier686 != 0) {
          size += SizeCalculator.GetTagSize(8) + SizeCalculator.GetInt32Size(identifier686);
        }
        if (identifier687 != 0) {
          size += SizeCalculator.GetTagSize(9) + SizeCalculator.GetInt32Size(identifier687);
        }
        if (identifier688 != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.identifier697 element in identifier688) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(11) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (identifier689 != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.identifier703 element in identifier689) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(12) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (identifier690 != 0) {
          size += SizeCalculator.GetTagSize(13) + SizeCalculator.GetUInt32Size(identifier690);
        }
        if (identifier691 != 0) {
          size += SizeCalculator.GetTagSize(14) + SizeCalculator.GetUInt32Size(identifier691);
        }
        if (identifier692 != 0) {
          size += SizeCalculator.GetTagSize(15) + SizeCalculator.GetUInt32Size(identifier692);
        }
        if (identifier693 != 0) {
          size += SizeCalculator.GetTagSize(16) + SizeCalculator.GetUInt32Size(identifier693);
        }
        if (identifier694 != 0) {
          size += SizeCalculator.GetTagSize(17) + SizeCalculator.GetUInt32Size(identifier694);
        }
        if (identifier695 != 0) {
          size += SizeCalculator.GetTagSize(18) + SizeCalculator.GetUInt32Size(identifier695);
        }
        if (identifier696 != 0) {
          // A negative value costs 10 bytes here, matching the unzigzagged varint written by
          // Serialize.
          size += SizeCalculator.GetTagSize(19) + SizeCalculator.GetInt64Size(identifier696);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
      private object cachedSizeId = null;
      private int cachedSize = 0;
    }
    /// <summary>
    /// This describes one running room. The user id list and the token list are separate repeated
    /// fields, so nothing in this message ties their lengths together.
    /// </summary>
    public class identifier697 : IMessage
    {
      private string extendedRoomId;
      private int onlineCount;
      private System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> roomData;
      private System.Collections.Generic.List<uint> onlineUserIds;
      private System.Collections.Generic.List<string> onlinePlayerTokens;

      public string identifier698 {
        get { return extendedRoomId; }
        set { extendedRoomId = value; }
      }
      public int identifier699 {
        get { return onlineCount; }
        set { onlineCount = value; }
      }

      public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> identifier700 {
        get { return roomData; }
        set { roomData = value; }
      }

      public System.Collections.Generic.List<uint> identifier701 {
        get { return onlineUserIds; }
        set { onlineUserIds = value; }
      }

      public System.Collections.Generic.List<string> identifier702 {
        get { return onlinePlayerTokens; }
        set { onlinePlayerTokens = value; }
      }
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier698 != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(identifier698);
        }
        if (identifier699 != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteInt32(identifier699);
        }
        if (identifier700 != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair element in identifier700) {
            if (element != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (identifier701 != null) {
          // The uint elements cannot be null, so every element is written, including zeros. Each
          // one gets its own tag, because the values are not packed.
          foreach (uint element in identifier701) {
            writer.WriteTag(4, WireType.Varint);
            writer.WriteUInt32(element);
          }
        }
        if (identifier702 != null) {
          foreach (string element in identifier702) {
            // Null tokens are dropped on write, so after a round trip the list can be shorter than
            // it was.
            if (element != null) {
              writer.WriteTag(5, WireType.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
      }
      public void Deserialize(ProtobufReader reader) {
        int num;
        WireType wireType;
        while (reader.ReadHeader(out num, out wireType)) {
          switch (num) {
            case 1: {
                if (wireType == WireType.LengthDelimited) {
                  identifier698 = reader.ReadString();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(1, "ExtendedRoomId");
                }
                break;
              }
            case 2: {
                if (wireType == WireType.Varint) {
                  identifier699 = reader.ReadInt32();
                } else {
                  throw new ProtocolException.InvalidWireTypeException(2, "OnlineCount");
                }
                break;
              }
            case 3: {
                if (wireType == WireType.LengthDelimited) {
                  if (identifier700 == null) identifier700 = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                  identifier700.Add(reader.ReadMessage(new global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair()));
                } else {
                  throw new ProtocolException.InvalidWireTypeException(3, "RoomData");
                }
                break;
              }
            case 4: {
                if (wireType == WireType.Varint) {
                  // Each varint field-4 entry adds one id. A packed, length-delimited encoding of
                  // this field is rejected by the wire-type check.
                  if (identifier701 == null) identifier701 = new System.Collections.Generic.List<uint>();
                  identifier701.Add(reader.ReadUInt32());
                } else {
                  throw new ProtocolException.InvalidWireTypeException(4, "OnlineUserIds");
                }
                break;
              }
            case 5: {
                if (wireType == WireType.LengthDelimited) {
                  if (identifier702 == null) identifier702 = new System.Collections.Generic.List<string>();
                  identifier702.Add(reader.ReadString());
                } else {
                  throw new ProtocolException.InvalidWireTypeException(5, "OnlinePlayerTokens");
                }
                break;
              }
            default: {
                reader.Skip(num, wireType);
                break;
              }
          }
        }
      }

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) return cachedSize;
        int size = 0;
        if (identifier698 != null) {
          size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier698);
        }
        if (identifier699 != 0) {
          size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(identifier699);
        }
        if (identifier700 != null) {
          foreach (global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair element in identifier700) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        if (identifier701 != null) {
          foreach (uint element in identifier701) {
            // Each id costs 1 tag byte plus its varint. For example, id 200 takes 1 + 2 = 3 bytes.
            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetUInt32Size(element);
          }
        }
        if (identifier702 != null) {
          foreach (string element in identifier702) {
            if (element != null) {
              size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(element);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
      private object cachedSizeId = null;
      private int cachedSize = 0;
    }

    public partial class identifier703 : IMessage
    {
      /// <summary>
      /// This message holds plain value fields exposed through get/set properties. value705 is the
      /// only signed 64-bit field; the others are uint.
      /// </summary>
      private uint value704;
      private long value705;
      private uint value706;
      private uint value707;
      private uint value708;
      private uint value709;
      private uint value710;
      private uint value711;
      private uint value712;
      private uint value713;
      private uint value714;
      private uint value715;
      private uint value716;
      private uint value717;
      private uint value718;
      private uint value719;

      public uint identifier704 {
        get { return value704; }
        set { value704 = value; }
      }

      public long identifier705 {
        get { return value705; }
        set { value705 = value; }
      }

      public uint identifier706 {
        get { return value706; }
        set { value706 = value; }
      }

      public uint identifier707 {
        get { return value707; }
        set { value707 = value; }
      }

      public uint identifier708 {
        get { return value708; }
        set { value708 = value; }
      }

      public uint identifier709 {
        get { return value709; }
        set { value709 = value; }
      }

      public uint identifier710 {
        get { return value710; }
        set { value710 = value; }
      }

      public uint identifier711 {
        get { return value711; }
        set { value711 = value; }
      }

      public uint identifier712 {
        get { return value712; }
        set { value712 = value; }
      }

      public uint identifier713 {
        get { return value713; }
        set { value713 = value; }
      }

      public uint identifier714 {
        get { return value714; }
        set { value714 = value; }
      }

      public uint identifier715 {
        get { return value715; }
        set { value715 = value; }
      }

      public uint identifier716 {
        get { return value716; }
        set { value716 = value; }
      }
    }
  }
}
