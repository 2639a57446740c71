/*
 * Protobuf message classes and typed callers for server-side requests sent through
 * PlayerIOChannel. Most message classes write only fields that hold a value (nonzero numbers,
 * non-null strings, non-null list entries) in Serialize. Deserialize reads tagged fields in any
 * order, and CalculateSize reports the byte count Serialize would produce, cached per sizeCacheId.
 * The abstract callers copy their public parameter fields into a new request and pass it with a
 * numeric id to Channel.Call. A subclass's Convert then turns the decoded reply into T. CallAsync
 * succeeds once per caller instance and throws after that.
 */
namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {


        
        public partial class UsedResources : IMessage
        {
            #region Properties
            /// <summary>
            /// Serialize never writes a value of 0, so on the wire a 0 here looks the same as an
            /// absent field.
            /// </summary>
            public uint ServerToExternalSiteBytesReceived
            {
                get { return serverToExternalSiteBytesReceived; }
                set { serverToExternalSiteBytesReceived = value; }
            }
            
            public uint ServerToExternalSiteRequests
            {
                get { return serverToExternalSiteRequests; }
                set { serverToExternalSiteRequests = value; }
            }
            
            public uint ServerCPUAborts
            {
                get { return serverCPUAborts; }
                set { serverCPUAborts = value; }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// Writes each nonzero counter as a varint tag followed by its value. The writes go out
            /// in the order 1, 2, 3, 4, 10, 11, 5, 6, 14, 15, 16, 17, 7, 8, 12, 9 rather than by
            /// field number. Protobuf allows any order and Deserialize dispatches on the number, so
            /// reordering these blocks changes the bytes but not what a reader gets. sizeCacheId is
            /// not read here; only CalculateSize uses it.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((GameId != 0))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(GameId);
                }
                
                if ((CodeTicks != 0))
                {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.Varint);
                    // CodeTicks is the only signed 64-bit field in this message, so it uses
                    // WriteInt64 where every other field uses WriteUInt32. Deserialize reads it
                    // with ReadInt64 and CalculateSize sizes it with GetInt64Size, and all three
                    // must stay matched.
                    writer.WriteInt64(CodeTicks);
                }
                
                if ((ServerToClientBytesSent != 0))
                {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToClientBytesSent);
                }
                
                if ((ServerToClientBytesReceived != 0))
                {
                    writer.WriteTag(4, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToClientBytesReceived);
                }
                
                if ((ServerToClientMessagesSent != 0))
                {
                    writer.WriteTag(10, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToClientMessagesSent);
                }
                
                if ((ServerToClientMessagesReceived != 0))
                {
                    writer.WriteTag(11, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToClientMessagesReceived);
                }
                
                if ((ServerToWebserviceBytesSent != 0))
                {
                    writer.WriteTag(5, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToWebserviceBytesSent);
                }
                
                if ((ServerToWebserviceBytesReceived != 0))
                {
                    writer.WriteTag(6, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToWebserviceBytesReceived);
                }
                
                if ((ServerToWebserviceRequests != 0))
                {
                    writer.WriteTag(14, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToWebserviceRequests);
                }
                
                if ((ServerToWebserviceRequestsError != 0))
                {
                    writer.WriteTag(15, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToWebserviceRequestsError);
                }
                
                if ((ServerToWebserviceRequestsFailed != 0))
                {
                    writer.WriteTag(16, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToWebserviceRequestsFailed);
                }
                
                if ((ServerToWebserviceRequestsTime != 0))
                {
                    writer.WriteTag(17, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToWebserviceRequestsTime);
                }
                
                if ((ServerToExternalSiteBytesSent != 0))
                {
                    writer.WriteTag(7, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToExternalSiteBytesSent);
                }
                
                if ((ServerToExternalSiteBytesReceived != 0))
                {
                    writer.WriteTag(8, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToExternalSiteBytesReceived);
                }
                
                if ((ServerToExternalSiteRequests != 0))
                {
                    writer.WriteTag(12, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerToExternalSiteRequests);
                }
                
                if ((ServerCPUAborts != 0))
                {
                    writer.WriteTag(9, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteUInt32(ServerCPUAborts);
                }
                
            }
            
            /// <summary>
            /// Size cache read and written only by CalculateSize. cachedSizeId holds the last
            /// sizeCacheId seen and cachedSize holds the count computed for it. They start as null
            /// and 0, and the property setters here do not touch them.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                // Fields missing from the input keep the value the instance already held, because
                // nothing is reset before the loop. Reusing an instance can therefore mix values
                // from two messages. A known field number with the wrong wire type throws
                // InvalidWireTypeException with that number and the field's name. Unknown numbers go to
                // Skip, so input that carries extra fields still reads.
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    // Each case number matches the number Serialize writes for that property. A
                    // repeated number overwrites the earlier value, so input with field 1 set to 5
                    // and then to 7 leaves GameId at 7.
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    GameId = reader.ReadUInt32();
                                }
                                else
                                {
                                    // The throw happens inside the loop. Fields read before the
                                    // bad one keep their new values, and fields after it are never
                                    // reached.
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "GameId");
                                }
                                break;
                            }
                        case 2:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    CodeTicks = reader.ReadInt64();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "CodeTicks");
                                }
                                break;
                            }
                        case 3:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToClientBytesSent = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "ServerToClientBytesSent");
                                }
                                break;
                            }
                        case 4:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToClientBytesReceived = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "ServerToClientBytesReceived");
                                }
                                break;
                            }
                        case 10:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToClientMessagesSent = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(10, "ServerToClientMessagesSent");
                                }
                                break;
                            }
                        case 11:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToClientMessagesReceived = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(11, "ServerToClientMessagesReceived");
                                }
                                break;
                            }
                        case 5:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToWebserviceBytesSent = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "ServerToWebserviceBytesSent");
                                }
                                break;
                            }
                        case 6:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToWebserviceBytesReceived = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "ServerToWebserviceBytesReceived");
                                }
                                break;
                            }
                        case 14:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToWebserviceRequests = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(14, "ServerToWebserviceRequests");
                                }
                                break;
                            }
                        case 15:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToWebserviceRequestsError = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(15, "ServerToWebserviceRequestsError");
                                }
                                break;
                            }
                        case 16:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToWebserviceRequestsFailed = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(16, "ServerToWebserviceRequestsFailed");
                                }
                                break;
                            }
                        case 17:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToWebserviceRequestsTime = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(17, "ServerToWebserviceRequestsTime");
                                }
                                break;
                            }
                        case 7:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToExternalSiteBytesSent = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(7, "ServerToExternalSiteBytesSent");
                                }
                                break;
                            }
                        case 8:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToExternalSiteBytesReceived = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(8, "ServerToExternalSiteBytesReceived");
                                }
                                break;
                            }
                        case 12:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerToExternalSiteRequests = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(12, "ServerToExternalSiteRequests");
                                }
                                break;
                            }
                        case 9:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.Varint))
                                {
                                    ServerCPUAborts = reader.ReadUInt32();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(9, "ServerCPUAborts");
                                }
                                break;
                            }
                        default:
                            {
                                // Field 13 has no case in this switch, so it lands here, along
                                // with 18 and above and any other unlisted number.
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Returns the byte count Serialize writes for the current values, but only on the
            /// first call for a given sizeCacheId. Later calls with the same object return the
            /// stored number without checking the properties again.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // This is reference equality on object, so two separate boxings of the same number
                // count as different ids. A null sizeCacheId on a new instance matches the initial
                // null and returns 0 without counting.
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    // If every counter is 0, no branch adds anything and the result is 0, matching
                    // Serialize writing no bytes.
                    int size = 0;
                    // Each condition here must mirror the matching one in Serialize. A field that
                    // is counted but not written, or written but not counted, makes this size
                    // disagree with the bytes produced. Worked numbers in the varint format: field
                    // 1 has tag value (1 << 3) | 0 = 8, which fits in one byte, and a count of 300
                    // needs two varint bytes. So GameId = 300 adds 3 to the size.
                    if ((GameId != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(GameId);
                    }
                    
                    if ((CodeTicks != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + PlayerIOClient.Internal.SizeCalculator.GetInt64Size(CodeTicks);
                    }
                    
                    if ((ServerToClientBytesSent != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToClientBytesSent);
                    }
                    
                    if ((ServerToClientBytesReceived != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToClientBytesReceived);
                    }
                    
                    if ((ServerToClientMessagesSent != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(10) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToClientMessagesSent);
                    }
                    
                    if ((ServerToClientMessagesReceived != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(11) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToClientMessagesReceived);
                    }
                    
                    if ((ServerToWebserviceBytesSent != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToWebserviceBytesSent);
                    }
                    
                    if ((ServerToWebserviceBytesReceived != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToWebserviceBytesReceived);
                    }
                    
                    if ((ServerToWebserviceRequests != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(14) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToWebserviceRequests);
                    }
                    
                    if ((ServerToWebserviceRequestsError != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(15) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToWebserviceRequestsError);
                    }
                    
                    if ((ServerToWebserviceRequestsFailed != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(16) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToWebserviceRequestsFailed);
                    }
                    
                    if ((ServerToWebserviceRequestsTime != 0))
                    {
                        // In the varint format the tag for field 17 is (17 << 3) | 0 = 136, which
                        // is 128 or more and needs two bytes. A ServerToWebserviceRequestsTime of
                        // 1 therefore adds 2 + 1 = 3 here, while a ServerCPUAborts of 1 in field 9
                        // adds 1 + 1 = 2.
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(17) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToWebserviceRequestsTime);
                    }
                    
                    if ((ServerToExternalSiteBytesSent != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(7) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToExternalSiteBytesSent);
                    }
                    
                    if ((ServerToExternalSiteBytesReceived != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(8) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToExternalSiteBytesReceived);
                    }
                    
                    if ((ServerToExternalSiteRequests != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(12) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerToExternalSiteRequests);
                    }
                    
                    if ((ServerCPUAborts != 0))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(9) + PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ServerCPUAborts);
                    }
                    
                    // Storing the pair lets a later call with the same id return immediately. Any
                    // property set between those two calls is not reflected in the number
                    // returned.
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
        }
        

        
        /// <summary>
        /// Reply message with a State string in field 1 and any number of endpoint strings in
        /// repeated field 2, all length-delimited. When a field is absent, State or APIEndpoints
        /// stays as it was, which is null on a new instance.
        /// </summary>
        public class ServerHeartbeatOutput : IMessage
        {
            
            #region Fields
            private string state;
            /// <summary>
            /// Stays null until Deserialize meets field 2 or a list is assigned, so code that reads
            /// it has to check for null before iterating.
            /// </summary>
            private System.Collections.Generic.List<string> apiEndpoints;
            #endregion
            #region Properties
            public string State
            {
                get { return state; }
                set { state = value; }
            }
            
            /// <summary>
            /// The setter stores the given list itself. Later changes made by the list's owner show
            /// up here and in the next Serialize, but not in a size already cached under the same
            /// id.
            /// </summary>
            public System.Collections.Generic.List<string> APIEndpoints
            {
                get { return apiEndpoints; }
                set { apiEndpoints = value; }
            }
            
            #endregion
            #region Methods
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                // An empty State is not null, so it is still written as the field 1 tag plus a
                // zero length. Only null leaves the field out.
                if ((State != null))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(State);
                }
                
                // The Count check only ends the work early; an empty list would write nothing in
                // the loop anyway.
                if (((APIEndpoints != null) 
                            && (APIEndpoints.Count > 0)))
                {
                    // Each non-null element is written as its own tag-2 entry. Null elements are
                    // dropped, so the reader receives a shorter list. An empty list writes nothing
                    // at all, and Deserialize then leaves APIEndpoints null rather than creating
                    // an empty list.
                    foreach (string element in APIEndpoints)
                    {
                        if ((element != null))
                        {
                            writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }
                
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Reads State from field 1 and appends each field 2 entry to APIEndpoints in arrival
            /// order. Other numbers go to Skip, and field 1 or 2 with a wire type other than
            /// length-delimited throws InvalidWireTypeException.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    // If field 1 appears more than once the last value wins,
                                    // unlike field 2, where every occurrence is kept.
                                    State = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "State");
                                }
                                break;
                            }
                        case 2:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    // An instance that already holds a list has entries appended
                                    // to it, so deserializing two replies into one object yields
                                    // the endpoints of both.
                                    if ((APIEndpoints == null))
                                    {
                                        APIEndpoints = new System.Collections.Generic.List<string>();
                                    }
                                    
                                    APIEndpoints.Add(reader.ReadString());
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "APIEndpoints");
                                }
                                
                                break;
                            }
                        default:
                            {
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Mirrors Serialize. State adds its tag and string size when non-null, and each
            /// non-null endpoint adds its own tag and string size. Example: APIEndpoints = ["a",
            /// null, "b"] adds GetTagSize(2) + GetStringSize("a"), then the same for "b", and
            /// nothing for the null.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    if ((State != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(State);
                    }
                    
                    // Same guards as Serialize, in the same order, so a list holding only nulls
                    // writes 0 bytes and counts 0.
                    if (((APIEndpoints != null) 
                                && (APIEndpoints.Count > 0)))
                    {
                        foreach (string element in APIEndpoints)
                        {
                            if ((element != null))
                            {
                                size += (PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(element));
                            }
                        }
                    }
                    
                    // Cached under the same rule as the other messages. A repeat call with this id
                    // returns this sum even if State or the list changed in between.
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
            
        }

        /// <summary>
        /// Typed caller. A subclass supplies Convert to turn the ServerHeartbeatOutput reply into T.
        /// Channel and the parameter fields must be set before Call or CallAsync. Channel is
        /// dereferenced without a check, so a null Channel throws NullReferenceException.
        /// </summary>
        public abstract class ServerHeartbeatCaller<T>
        {
            /// <summary>
            /// Read on each Call and CallAsync, so it can be replaced between synchronous calls,
            /// and later requests then go through the new channel.
            /// </summary>
            public PlayerIOChannel Channel;

            #region Parameters
            /// <summary>
            /// The parameter fields are copied into a new ServerHeartbeatInput on each call.
            /// Changing them afterwards does not alter a request already passed to Channel.Call,
            /// and fields left at their defaults (null or 0) are passed on unchanged.
            /// </summary>
            public string ServerId;
            public int AppDomains;
            public int ServerTypes;

            public int MachineCPU;
            public int ProcessCPU;
            public int MemoryUsage;

            /// <summary>
            /// The request initializers in Call and CallAsync assign this to a request member of
            /// the same name. Renaming it means changing both initializers as well.
            /// </summary>
            public int AvaliableMemory;
            public int FreeMemory;

            /// <summary>
            /// Both lists are passed to the request as references, not copied. The request holds
            /// these same list objects, so editing them while the request is still in use can
            /// change what it carries.
            /// </summary>
            public System.Collections.Generic.List<PlayerIOChannel.RunningRoom> RunningRooms;

            public System.Collections.Generic.List<PlayerIOChannel.UsedResources> UsedResources;

            public uint APIRequests;
            public uint APIRequestsError;
            public uint APIRequestsFailed;
            public uint APIRequestsExecuting;
            public uint APIRequestsQueued;
            public uint APIRequestsTime;

            /// <summary>
            /// Passed through exactly as set; nothing in this class fills it in.
            /// </summary>
            public long ServerUnixTimeUtc;
            #endregion

            /// <summary>
            /// Call invokes this with the synchronous reply, and success invokes it with the
            /// asynchronous one. Anything it throws goes to whoever called Call, or to whoever
            /// invoked success.
            /// </summary>
            public abstract T Convert(PlayerIOChannel.ServerHeartbeatOutput output);

            public T Call()
            {
                // 510 is the request id for this operation. It appears in both Call and CallAsync,
                // and the two must stay equal. The generic arguments give the request type, the
                // reply type and the error type, in that order.
                return Convert(Channel.Call<PlayerIOChannel.ServerHeartbeatInput, PlayerIOChannel.ServerHeartbeatOutput, PlayerIOError>(510,
                    new PlayerIOChannel.ServerHeartbeatInput
                    {
                        ServerId = ServerId,
                        AppDomains = AppDomains,
                        ServerTypes = ServerTypes,
                        MachineCPU = MachineCPU,
                        ProcessCPU = ProcessCPU,
                        MemoryUsage = MemoryUsage,
                        AvaliableMemory = AvaliableMemory,
                        FreeMemory = FreeMemory,
                        RunningRooms = RunningRooms,
                        UsedResources = UsedResources,
                        APIRequests = APIRequests,
                        APIRequestsError = APIRequestsError,
                        APIRequestsFailed = APIRequestsFailed,
                        APIRequestsExecuting = APIRequestsExecuting,
                        APIRequestsQueued = APIRequestsQueued,
                        APIRequestsTime = APIRequestsTime,
                        ServerUnixTimeUtc = ServerUnixTimeUtc,
                    }));
            }
            
            /// <summary>
            /// Holds the callback given to CallAsync so that success can reach it. It is assigned
            /// only once per instance, because inUse blocks a second CallAsync.
            /// </summary>
            private Callback<T> onSuccess;
            /// <summary>
            /// Set by CallAsync and never cleared in this class, so one instance serves a single
            /// asynchronous call. Call does not read the flag and can still be used afterwards.
            /// </summary>
            private bool inUse = false;
            /// <summary>
            /// onError is handed straight to Channel.Call. success is wrapped in a Callback so the
            /// reply passes through Convert before onSuccess sees it.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // A second CallAsync on the same instance, even after the first has finished,
                // throws System.Exception with the message "Caller already in use" before anything
                // is sent.
                if (!inUse)
                {
                    inUse = true;
                    // onSuccess is stored before Channel.Call, so success finds it even if the
                    // channel invokes the callback before the call returns.
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOChannel.ServerHeartbeatInput, PlayerIOChannel.ServerHeartbeatOutput, PlayerIOError>(510, new PlayerIOChannel.ServerHeartbeatInput()
                    {
                        ServerId = ServerId,
                        AppDomains = AppDomains,
                        ServerTypes = ServerTypes,
                        MachineCPU = MachineCPU,
                        ProcessCPU = ProcessCPU,
                        MemoryUsage = MemoryUsage,
                        AvaliableMemory = AvaliableMemory,
                        FreeMemory = FreeMemory,
                        RunningRooms = RunningRooms,
                        UsedResources = UsedResources,
                        APIRequests = APIRequests,
                        APIRequestsError = APIRequestsError,
                        APIRequestsFailed = APIRequestsFailed,
                        APIRequestsExecuting = APIRequestsExecuting,
                        APIRequestsQueued = APIRequestsQueued,
                        APIRequestsTime = APIRequestsTime,
                        ServerUnixTimeUtc = ServerUnixTimeUtc,
                    }, new Callback<PlayerIOChannel.ServerHeartbeatOutput>(success), onError);
                }
                else
                    throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Converts the reply and then passes the result to the stored callback. Convert runs
            /// even when onSuccess is null, so its side effects and exceptions happen either way.
            /// </summary>
            private void success(PlayerIOChannel.ServerHeartbeatOutput output)
            {
                T realOutput = Convert(output);
                if (this.onSuccess != null)
                    this.onSuccess(realOutput);
            }
        }        
        

        
        /// <summary>
        /// Request with three optional strings in fields 1 to 3. A null property leaves its field
        /// off the wire, and on reading, that property keeps whatever value it had.
        /// </summary>
        public class GetGameAssemblyUrlArgs : IMessage
        {
            
            #region Fields
            private string clusterAccessKey;
            private string gameCodeId;
            private string machineId;
            #endregion
            #region Properties
            public string ClusterAccessKey
            {
                get { return clusterAccessKey; }
                set { clusterAccessKey = value; }
            }
            
            public string GameCodeId
            {
                get { return gameCodeId; }
                set { gameCodeId = value; }
            }
            
            public string MachineId
            {
                get { return machineId; }
                set { machineId = value; }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// Writes the fields in ascending order 1, 2, 3. An empty string still goes out with a
            /// zero length, so on the reading side an empty string and null stay distinct.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((ClusterAccessKey != null))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(ClusterAccessKey);
                }
                
                if ((GameCodeId != null))
                {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(GameCodeId);
                }
                
                if ((MachineId != null))
                {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(MachineId);
                }
                
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Any of the three fields arriving with a wire type other than length-delimited throws
            /// InvalidWireTypeException naming that field. A repeated field overwrites the earlier
            /// value, and unknown numbers are skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    ClusterAccessKey = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "ClusterAccessKey");
                                }
                                break;
                            }
                        case 2:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    GameCodeId = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "GameCodeId");
                                }
                                break;
                            }
                        case 3:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    MachineId = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "MachineId");
                                }
                                break;
                            }
                        default:
                            {
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Counts each non-null string with its tag, the same strings Serialize writes. With
            /// all three null the sum is 0, and that 0 is cached for the id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    if ((ClusterAccessKey != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(ClusterAccessKey);
                    }
                    
                    if ((GameCodeId != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(GameCodeId);
                    }
                    
                    if ((MachineId != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(MachineId);
                    }
                    
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
            
        }
        

        
        /// <summary>
        /// Reply holding only a repeated list of URL strings in field 1.
        /// </summary>
        public class GetGameAssemblyUrlOutput : IMessage
        {
            
            #region Fields
            private System.Collections.Generic.List<string> fileUrls;
            #endregion
            #region Properties
            /// <summary>
            /// The setter keeps the list reference itself, and Deserialize then appends to that
            /// same list instead of starting a new one.
            /// </summary>
            public System.Collections.Generic.List<string> FileUrls
            {
                get { return fileUrls; }
                set { fileUrls = value; }
            }
            
            #endregion
            #region Methods
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (((FileUrls != null) 
                            && (FileUrls.Count > 0)))
                {
                    // Null URLs are skipped, and an empty or null list writes zero bytes. The
                    // reader then sees FileUrls as null.
                    foreach (string element in FileUrls)
                    {
                        if ((element != null))
                        {
                            writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }
                
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    // Same lazy creation as in the reply with APIEndpoints. If
                                    // field 1 never appears, FileUrls stays null. Repeated
                                    // entries append, and an existing list is extended, not
                                    // replaced.
                                    if ((FileUrls == null))
                                    {
                                        FileUrls = new System.Collections.Generic.List<string>();
                                    }
                                    
                                    FileUrls.Add(reader.ReadString());
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "FileUrls");
                                }
                                
                                break;
                            }
                        default:
                            {
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Adds one tag plus string size for each non-null URL and skips nulls exactly as
            /// Serialize does. A list of two URLs and one null counts two entries.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    if (((FileUrls != null) 
                                && (FileUrls.Count > 0)))
                    {
                        foreach (string element in FileUrls)
                        {
                            if ((element != null))
                            {
                                size += (PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(element));
                            }
                        }
                    }
                    
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
            
        }

        /// <summary>
        /// Typed caller for the GetGameAssemblyUrlArgs request and the GetGameAssemblyUrlOutput reply. It follows the
        /// same rules as the other callers: Channel must be set, and CallAsync may be used only
        /// once per instance.
        /// </summary>
        public abstract class GetGameAssemblyUrlCaller<T>
        {
            public PlayerIOChannel Channel;

            #region Parameters
            public string ClusterAccessKey;
            public string GameCodeId;
            public string MachineId;
            #endregion

            /// <summary>
            /// Receives the decoded reply. FileUrls is null there when the reply held no URL
            /// entries, so an implementation has to handle null.
            /// </summary>
            public abstract T Convert(PlayerIOChannel.GetGameAssemblyUrlOutput output);

            public T Call()
            {
                // The three string parameters are copied when the request is built. A null
                // parameter leaves its field out of the request, because GetGameAssemblyUrlArgs.Serialize
                // writes only non-null strings.
                return Convert(Channel.Call<PlayerIOChannel.GetGameAssemblyUrlArgs, PlayerIOChannel.GetGameAssemblyUrlOutput, PlayerIOError>(513,
                    new PlayerIOChannel.GetGameAssemblyUrlArgs
                    {
                        ClusterAccessKey = ClusterAccessKey,
                        GameCodeId = GameCodeId,
                        MachineId = MachineId,
                    }));
            }
            private Callback<T> onSuccess;
            private bool inUse = false;
            /// <summary>
            /// Uses request id 513, the same id as Call. inUse is set before sending and never
            /// cleared in this class, so a second CallAsync on this instance throws.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOChannel.GetGameAssemblyUrlArgs, PlayerIOChannel.GetGameAssemblyUrlOutput, PlayerIOError>(513, new PlayerIOChannel.GetGameAssemblyUrlArgs()
                    {
                        ClusterAccessKey = ClusterAccessKey,
                        GameCodeId = GameCodeId,
                        MachineId = MachineId,
                    }, new Callback<PlayerIOChannel.GetGameAssemblyUrlOutput>(success), onError);
                }
                else
                    throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Same order as in the other callers: Convert runs first, then the callback runs only
            /// if one was given.
            /// </summary>
            private void success(PlayerIOChannel.GetGameAssemblyUrlOutput output)
            {
                T realOutput = Convert(output);
                if (this.onSuccess != null)
                    this.onSuccess(realOutput);
            }
        }        
        

        
        /// <summary>
        /// Request carrying Username in field 1 and Password in field 2 as length-delimited
        /// strings. Either may be null, and that field is then absent from the bytes.
        /// </summary>
        public class DevServerLoginArgs : IMessage
        {
            
            #region Fields
            private string username;
            private string password;
            #endregion
            #region Properties
            public string Username
            {
                get { return username; }
                set { username = value; }
            }
            
            public string Password
            {
                get { return password; }
                set { password = value; }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// Writes both strings exactly as they are held, with no transformation. Any processing
            /// of Password has to happen before it is assigned.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((Username != null))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Username);
                }
                
                if ((Password != null))
                {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Password);
                }
                
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Mirrors Serialize: field 1 goes to Username and field 2 to Password. Other numbers
            /// are skipped, and a wrong wire type on 1 or 2 throws with that field's name.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    Username = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "Username");
                                }
                                break;
                            }
                        case 2:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    Password = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "Password");
                                }
                                break;
                            }
                        default:
                            {
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Adds tag and string size for each non-null string. For example, Username = "a" with
            /// Password null counts only field 1.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    if ((Username != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Username);
                    }
                    
                    if ((Password != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Password);
                    }
                    
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
            
        }
        

        
        /// <summary>
        /// Reply with ClusterAccessKey in field 1 and Username in field 2, both optional,
        /// length-delimited strings.
        /// </summary>
        public class DevServerLoginOutput : IMessage
        {
            
            #region Fields
            private string clusterAccessKey;
            private string username;
            #endregion
            #region Properties
            public string ClusterAccessKey
            {
                get { return clusterAccessKey; }
                set { clusterAccessKey = value; }
            }
            
            public string Username
            {
                get { return username; }
                set { username = value; }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// Writes field 1 before field 2 and skips either one while it is null.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((ClusterAccessKey != null))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(ClusterAccessKey);
                }
                
                if ((Username != null))
                {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Username);
                }
                
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Field 1 or 2 with any wire type other than length-delimited throws InvalidWireTypeException
            /// naming that field. Other field numbers are skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    ClusterAccessKey = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "ClusterAccessKey");
                                }
                                break;
                            }
                        case 2:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    Username = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "Username");
                                }
                                break;
                            }
                        default:
                            {
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Counts exactly what Serialize writes. With both strings null the size is 0, and that
            /// 0 is cached for the id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    if ((ClusterAccessKey != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(ClusterAccessKey);
                    }
                    
                    if ((Username != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Username);
                    }
                    
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
            
        }

        /// <summary>
        /// Typed caller that sends the DevServerLoginArgs request and converts the DevServerLoginOutput reply.
        /// Same single-use rule for CallAsync as the other callers.
        /// </summary>
        public abstract class DevServerLoginCaller<T>
        {
            public PlayerIOChannel Channel;

            #region Parameters
            public string Username;
            public string Password;
            #endregion

            public abstract T Convert(PlayerIOChannel.DevServerLoginOutput output);

            /// <summary>
            /// Sends request id 524 synchronously and converts the reply. Username and Password are
            /// read from the fields at the moment of the call.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<PlayerIOChannel.DevServerLoginArgs, PlayerIOChannel.DevServerLoginOutput, PlayerIOError>(524,
                    new PlayerIOChannel.DevServerLoginArgs
                    {
                        Username = Username,
                        Password = Password,
                    }));
            }
            private Callback<T> onSuccess;
            private bool inUse = false;
            /// <summary>
            /// Same single-use guard as the other callers. The request built here is identical to
            /// the one Call builds, so any change to how the request is built belongs in both
            /// places.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOChannel.DevServerLoginArgs, PlayerIOChannel.DevServerLoginOutput, PlayerIOError>(524, new PlayerIOChannel.DevServerLoginArgs()
                    {
                        Username = Username,
                        Password = Password,
                    }, new Callback<PlayerIOChannel.DevServerLoginOutput>(success), onError);
                }
                else
                    throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Converts first and then invokes onSuccess only if it is non-null, as in the other
            /// callers.
            /// </summary>
            private void success(PlayerIOChannel.DevServerLoginOutput output)
            {
                T realOutput = Convert(output);
                if (this.onSuccess != null)
                    this.onSuccess(realOutput);
            }
        }        
        

        
        /// <summary>
        /// Request with no fields. It serializes to zero bytes, reads by skipping everything, and
        /// reports a size of 0.
        /// </summary>
        public class WebserviceOnlineTestArgs : IMessage
        {
            
            #region Methods
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Every header is passed to Skip, so input of any shape is consumed without changing
            /// this object.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    reader.Skip(fieldNumber, wireType);
                }
                
            }
            
            /// <summary>
            /// The computed size is always 0 and cachedSize only ever holds 0, so both the cached
            /// path and the computed path return 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
        }

        
        /// <summary>
        /// Reply holding one optional Message string in field 1.
        /// </summary>
        public class WebserviceOnlineTestOutput : IMessage
        {
            
            #region Fields
            private string message;
            #endregion
            #region Properties
            public string Message
            {
                get { return message; }
                set { message = value; }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// A null Message writes nothing, while an empty one writes the tag and a zero length.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((Message != null))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Message);
                }
                
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// A field 1 that is not length-delimited throws InvalidWireTypeException with the name
            /// "Message". Every other field number is skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while (reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            {
                                if ((wireType == PlayerIOClient.Internal.WireType.LengthDelimited))
                                {
                                    Message = reader.ReadString();
                                }
                                else
                                {
                                    throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "Message");
                                }
                                break;
                            }
                        default:
                            {
                                reader.Skip(fieldNumber, wireType);
                                break;
                            }
                    }
                }
                
            }
            
            /// <summary>
            /// Example: a null Message gives 0; otherwise the size is GetTagSize(1) plus
            /// GetStringSize(Message), cached for this id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                
                {
                    int size = 0;
                    if ((Message != null))
                    {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Message);
                    }
                    
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    
                    return size;
                }
            }
            #endregion
            
        }

        /// <summary>
        /// Typed caller with no parameters. It sends an empty WebserviceOnlineTestArgs with request
        /// id 533 and converts the WebserviceOnlineTestOutput reply. CallAsync is single-use per
        /// instance, as in the other callers.
        /// </summary>
        public abstract class WebserviceOnlineTestCaller<T>
        {
            public PlayerIOChannel Channel;

            #region Parameters
            #endregion

            public abstract T Convert(PlayerIOChannel.WebserviceOnlineTestOutput output);

            /// <summary>
            /// Builds a new empty request on each call; its body serializes to zero bytes.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<PlayerIOChannel.WebserviceOnlineTestArgs, PlayerIOChannel.WebserviceOnlineTestOutput, PlayerIOError>(533,
                    new PlayerIOChannel.WebserviceOnlineTestArgs
                    {
                    }));
            }
            private Callback<T> onSuccess;
            private bool inUse = false;
            /// <summary>
            /// inUse is set before the request is sent and never cleared in this class, so only the
            /// first CallAsync on an instance goes through.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOChannel.WebserviceOnlineTestArgs, PlayerIOChannel.WebserviceOnlineTestOutput, PlayerIOError>(533, new PlayerIOChannel.WebserviceOnlineTestArgs()
                    {
                    }, new Callback<PlayerIOChannel.WebserviceOnlineTestOutput>(success), onError);
                }
                else
                    throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Convert runs on the reply whether or not a success callback was supplied.
            /// </summary>
            private void success(PlayerIOChannel.WebserviceOnlineTestOutput output)
            {
                T realOutput = Convert(output);
                if (this.onSuccess != null)
                    this.onSuccess(realOutput);
            }
        }        
        

        
        public partial class GetMachineIdOperation : IMessage
        {
            
            #region Fields
            /// <summary>
            /// Null until set, and while it is null Serialize leaves field 1 out.
            /// </summary>
            private string machineId;
            #endregion
            #region Properties
            /// <summary>
            /// The setter stores the string as given; an empty string is still written, as the tag
            /// plus a zero length.
            /// </summary>
            public string MachineId
            {
                get { return machineId; }
                set { machineId = value; }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// A null machineId writes nothing, so the whole message is then zero bytes. Otherwise field
            /// 1 goes out as a length-delimited string.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((MachineId != null))
                {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(MachineId);
                }
                
            }
            #endregion
        }
    }
	
}
