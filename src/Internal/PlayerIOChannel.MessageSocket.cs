/*
 * Defines the request and reply messages for three remote operations: machine id, own profile and
 * player profiles. It also defines the caller classes that start those operations, and a Unity
 * transport that carries them over HTTP. Each message writes its fields as tag, wire type and
 * value, reads them back by looping over field headers and skipping tags it does not know, and
 * caches its computed size for one sizing pass. A caller builds an operation from its public
 * fields and hands it to Channel.Call with method number 540, 601 or 604, then passes the reply
 * through the subclass's Convert. MessageSocket posts the serialized request to endpointUrl plus
 * the method number and resumes when the download finishes. It then reads a response header that
 * may replace the player token and says whether the body holds the reply or an error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        public partial class GetMachineIdOperation : IMessage
        {
            /// <summary>
            /// Reads field headers until ReadHeader reports no more, so the message ends where the
            /// reader's input ends. Field 1 fills MachineId, and any other tag is skipped rather
            /// than rejected.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    switch (tagNumber)
                    {
                        case 1:
                        {
                            // Field 1 is only accepted as length-delimited. Any other wire type
                            // for the same number throws at once and stops reading the rest of the
                            // message.
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                MachineId = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "MachineId");
                            }
                            break;
                        }
                        default:
                        {
                            // Unknown fields are consumed and discarded, so a reply carrying extra
                            // fields still reads, but those fields are lost if the message is
                            // written out again.
                            reader.Skip(tagNumber, tagWireType);
                            break;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Holds the sizing-pass object that produced cachedSize. It is compared by reference,
            /// so only the very same object returns the stored number.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                // A repeated call with the same sizeCacheId returns the stored size without
                // looking at MachineId again. Changing the field between calls in one pass is
                // therefore not reflected.
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int returnSize = 0;
                // A null MachineId adds nothing and so is absent from the wire, while an empty
                // string still costs a tag and a zero length.
                if ((MachineId != null))
                {
                    // Under standard protobuf encoding, a five-character ASCII id costs one tag
                    // byte, one length byte and five content bytes, seven in all.
                    returnSize += (SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(MachineId));
                }
                // The result is stored only after it is fully computed, tying this size to the
                // pass that asked for it.
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Reply to the machine-id operation, holding a repeated 32-bit integer field under number
        /// 1.
        /// </summary>
        public class GetMachineIdOutput : IMessage
        {
            
            public List<int> ListenPorts {get; set;}
            
            /// <summary>
            /// Writes each port as its own tag-and-varint pair instead of one packed block. The
            /// same unpacked form is what Deserialize accepts.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                // A null or empty list writes nothing, so after a round trip the two cases are
                // indistinguishable.
                if (((ListenPorts != null) 
                            && (ListenPorts.Count > 0)))
                {
                    // For ports [80, 443] this writes tag 1 with 80, then tag 1 with 443, keeping
                    // list order.
                    foreach (int data in ListenPorts)
                    {
                        writer.WriteTag(1, WireType.Varint);
                        writer.WriteInt32(data);
                    }
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    switch (tagNumber)
                    {
                        case 1:
                        {
                            // Only Varint is accepted, so a sender that packs the repeated field
                            // into one length-delimited block makes this throw.
                            if ((tagWireType == WireType.Varint))
                            {
                                // The list is created on the first element, so a reply with no
                                // field 1 leaves ListenPorts null rather than empty.
                                if ((this.ListenPorts == null))
                                {
                                    this.ListenPorts = new List<int>();
                                }
                                // Each occurrence appends, so repeated tags accumulate in arrival
                                // order.
                                this.ListenPorts.Add(reader.ReadInt32());
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "ListenPorts");
                            }
                            break;
                        }
                        default:
                        {
                            reader.Skip(tagNumber, tagWireType);
                            break;
                        }
                    }
                }
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int returnSize = 0;
                if (((ListenPorts != null) 
                            && (ListenPorts.Count > 0)))
                {
                    foreach (int data in ListenPorts)
                    {
                        // Sums a tag and a varint for each element, matching the unpacked layout
                        // Serialize writes. Two ports of one varint byte each give four bytes
                        // under standard encoding.
                        returnSize += (SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(data));
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Base for one machine-id call. Set Channel and MachineId first, then use Call or
        /// CallAsync; the subclass's Convert turns the reply into T.
        /// </summary>
        public abstract class GetMachineIdCaller<T>
        {
            
            public PlayerIOChannel Channel;
            
            public string MachineId;
            
            /// <summary>
            /// Set on the first CallAsync. Nothing in this class clears it, so an instance accepts
            /// one asynchronous call.
            /// </summary>
            private bool inUse = false;
            
            private Callback<T> onSuccess;
            
            /// <summary>
            /// Used by both the synchronous and the asynchronous path, so both return the same
            /// shape of result.
            /// </summary>
            public abstract T Convert(GetMachineIdOutput output);
            
            public T Call()
            {
                // The request is rebuilt from MachineId at each call, so changing the field
                // between calls changes what is sent. Method number 540 selects the remote
                // operation.
                GetMachineIdOutput outMessage = Channel.Call<GetMachineIdOperation, GetMachineIdOutput, PlayerIOError>(540, new GetMachineIdOperation
                {
                    MachineId = this.MachineId,
                });
                return Convert(outMessage);
            }
            
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // A second CallAsync on the same instance throws instead of overwriting the stored
                // onSuccess.
                if (!inUse)
                {
                    this.inUse = true;
                    // Stored before the call starts so that success can reach it whenever the
                    // channel reports back.
                    this.onSuccess = onSuccess;
                    // Only the success path goes through this object's Convert. onError is handed
                    // straight to the channel, so errors reach the caller unconverted.
                    this.Channel.Call<GetMachineIdOperation, GetMachineIdOutput, PlayerIOError>(540, new GetMachineIdOperation
                    {
                        MachineId = this.MachineId,
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            /// <summary>
            /// Convert runs even when onSuccess is null. An exception from Convert therefore still
            /// rises into the channel's callback handling.
            /// </summary>
            private void success(GetMachineIdOutput output)
            {
                T returnValue = Convert(output);
                if ((this.onSuccess != null))
                {
                    onSuccess(returnValue);
                }
            }
        }
        
        /// <summary>
        /// Request for the caller's own profile. It carries no fields, so it serializes to zero
        /// bytes.
        /// </summary>
        public class GetMyProfileOperation : IMessage
        {
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    // With no known fields, every header read is skipped.
                    reader.Skip(tagNumber, tagWireType);
                }
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                // The size is always zero, but it is still cached per pass like the other
                // messages.
                int returnSize = 0;
                
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Reply holding the player's own profile in field 1, repeated friend profiles in field 2
        /// and repeated blocked ids as strings in field 3.
        /// </summary>
        public class GetMyProfileOutput : IMessage
        {
            
            public PlayerProfile MyProfile {get; set;}
            
            public List<PlayerProfile> Friends {get; set;}
            
            public List<string> Blocked {get; set;}
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((MyProfile != null))
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    // The same sizeCacheId used in CalculateSize is passed down, so nested
                    // PlayerProfile sizes computed in that pass are reused rather than recomputed.
                    writer.WriteMessage(MyProfile, sizeCacheId);
                }
                if (((Friends != null) 
                            && (Friends.Count > 0)))
                {
                    foreach (PlayerProfile data in Friends)
                    {
                        // Null entries are skipped, so a list containing nulls comes back shorter
                        // after a round trip.
                        if ((data != null))
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(data, sizeCacheId);
                        }
                    }
                }
                if (((Blocked != null) 
                            && (Blocked.Count > 0)))
                {
                    foreach (string data in Blocked)
                    {
                        // Null strings are skipped in the same way, so a list with only nulls
                        // writes nothing.
                        if ((data != null))
                        {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteString(data);
                        }
                    }
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    switch (tagNumber)
                    {
                        case 1:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                // Each occurrence of field 1 creates a fresh profile and replaces
                                // the previous one, so the last occurrence wins.
                                MyProfile = reader.ReadMessage<PlayerProfile>(new PlayerProfile());
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "MyProfile");
                            }
                            break;
                        }
                        case 2:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                if ((this.Friends == null))
                                {
                                    this.Friends = new List<PlayerProfile>();
                                }
                                // Every occurrence of field 2 adds a new profile, keeping friends
                                // in arrival order.
                                this.Friends.Add(reader.ReadMessage<PlayerProfile>(new PlayerProfile()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(2, "Friends");
                            }
                            break;
                        }
                        case 3:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                if ((this.Blocked == null))
                                {
                                    this.Blocked = new List<string>();
                                }
                                // Blocked entries are plain strings appended in arrival order.
                                this.Blocked.Add(reader.ReadString());
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(3, "Blocked");
                            }
                            break;
                        }
                        default:
                        {
                            reader.Skip(tagNumber, tagWireType);
                            break;
                        }
                    }
                }
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int returnSize = 0;
                if ((MyProfile != null))
                {
                    // Passing sizeCacheId lets the nested profile cache its own size under the
                    // same pass that Serialize will later use.
                    returnSize += (SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(MyProfile, sizeCacheId));
                }
                if (((Friends != null) 
                            && (Friends.Count > 0)))
                {
                    foreach (PlayerProfile data in Friends)
                    {
                        if ((data != null))
                        {
                            // Null friends are excluded here as in Serialize, so the computed size
                            // matches the bytes written.
                            returnSize += (SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(data, sizeCacheId));
                        }
                    }
                }
                if (((Blocked != null) 
                            && (Blocked.Count > 0)))
                {
                    foreach (string data in Blocked)
                    {
                        if ((data != null))
                        {
                            returnSize += (SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(data));
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Public profile of one player with five optional fields. String fields are written only
        /// when non-null, and LastOnline only when non-zero.
        /// </summary>
        public class PlayerProfile : IMessage
        {
            
            public string UserId {get; set;}
            
            public string DisplayName {get; set;}
            
            public string AvatarUrl {get; set;}
            
            /// <summary>
            /// Written as a varint under field 4. Zero is never written, so zero and absent read
            /// back the same.
            /// </summary>
            public long LastOnline {get; set;}
            
            public string CountryCode {get; set;}
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if ((UserId != null))
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }
                if ((DisplayName != null))
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(DisplayName);
                }
                if ((AvatarUrl != null))
                {
                    writer.WriteTag(3, WireType.LengthDelimited);
                    writer.WriteString(AvatarUrl);
                }
                // This zero check keeps a default LastOnline off the wire, and CalculateSize
                // applies the same check to keep sizes consistent.
                if ((LastOnline != 0))
                {
                    writer.WriteTag(4, WireType.Varint);
                    writer.WriteInt64(LastOnline);
                }
                if ((CountryCode != null))
                {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(CountryCode);
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    switch (tagNumber)
                    {
                        case 1:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                // Each string field simply replaces any earlier value when the
                                // same tag appears twice.
                                UserId = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "UserId");
                            }
                            break;
                        }
                        case 2:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                DisplayName = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(2, "DisplayName");
                            }
                            break;
                        }
                        case 3:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                AvatarUrl = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(3, "AvatarUrl");
                            }
                            break;
                        }
                        case 4:
                        {
                            // LastOnline is only accepted as a varint, matching how Serialize
                            // writes it.
                            if ((tagWireType == WireType.Varint))
                            {
                                LastOnline = reader.ReadInt64();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(4, "LastOnline");
                            }
                            break;
                        }
                        case 5:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                CountryCode = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(5, "CountryCode");
                            }
                            break;
                        }
                        default:
                        {
                            reader.Skip(tagNumber, tagWireType);
                            break;
                        }
                    }
                }
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int returnSize = 0;
                if ((UserId != null))
                {
                    returnSize += (SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(UserId));
                }
                if ((DisplayName != null))
                {
                    returnSize += (SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(DisplayName));
                }
                if ((AvatarUrl != null))
                {
                    returnSize += (SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(AvatarUrl));
                }
                if ((LastOnline != 0))
                {
                    // Counted only when non-zero, mirroring Serialize.
                    returnSize += (SizeCalculator.GetTagSize(4) + SizeCalculator.GetInt64Size(LastOnline));
                }
                if ((CountryCode != null))
                {
                    returnSize += (SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(CountryCode));
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Base for the own-profile call. It sends an empty request under method number 601 and
        /// converts the reply with the subclass's Convert.
        /// </summary>
        public abstract class GetMyProfileCaller<T>
        {
            
            public PlayerIOChannel Channel;
            
            private bool inUse = false;
            
            private Callback<T> onSuccess;
            
            public abstract T Convert(GetMyProfileOutput output);
            
            public T Call()
            {
                // No request fields are needed, so an empty operation is sent.
                GetMyProfileOutput outMessage = Channel.Call<GetMyProfileOperation, GetMyProfileOutput, PlayerIOError>(601, new GetMyProfileOperation
                {
                });
                return Convert(outMessage);
            }
            
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    this.inUse = true;
                    this.onSuccess = onSuccess;
                    // Same one-shot rule as the other callers: the first CallAsync marks the
                    // instance in use.
                    this.Channel.Call<GetMyProfileOperation, GetMyProfileOutput, PlayerIOError>(601, new GetMyProfileOperation
                    {
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            private void success(GetMyProfileOutput output)
            {
                T returnValue = Convert(output);
                if ((this.onSuccess != null))
                {
                    onSuccess(returnValue);
                }
            }
        }
        
        /// <summary>
        /// Request for several profiles by user id, sent as repeated string field 1.
        /// </summary>
        public class GetPlayerProfilesOperation : IMessage
        {
            
            /// <summary>
            /// A null list or one holding only nulls sends an empty request.
            /// </summary>
            public List<string> UserIds {get; set;}
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (((UserIds != null) 
                            && (UserIds.Count > 0)))
                {
                    foreach (string data in UserIds)
                    {
                        // Null ids are dropped from the request rather than sent as empty strings.
                        if ((data != null))
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteString(data);
                        }
                    }
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    switch (tagNumber)
                    {
                        case 1:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                if ((this.UserIds == null))
                                {
                                    this.UserIds = new List<string>();
                                }
                                // Ids are appended in arrival order; the list is created on the
                                // first one.
                                this.UserIds.Add(reader.ReadString());
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "UserIds");
                            }
                            break;
                        }
                        default:
                        {
                            reader.Skip(tagNumber, tagWireType);
                            break;
                        }
                    }
                }
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int returnSize = 0;
                if (((UserIds != null) 
                            && (UserIds.Count > 0)))
                {
                    foreach (string data in UserIds)
                    {
                        if ((data != null))
                        {
                            returnSize += (SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(data));
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Reply with the requested profiles as repeated message field 1.
        /// </summary>
        public class GetPlayerProfilesOutput : IMessage
        {
            
            public List<PlayerProfile> Profiles {get; set;}
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (((Profiles != null) 
                            && (Profiles.Count > 0)))
                {
                    foreach (PlayerProfile data in Profiles)
                    {
                        if ((data != null))
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(data, sizeCacheId);
                        }
                    }
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int tagNumber;
                WireType tagWireType;
                while (reader.ReadHeader(out tagNumber, out tagWireType))
                {
                    switch (tagNumber)
                    {
                        case 1:
                        {
                            if ((tagWireType == WireType.LengthDelimited))
                            {
                                if ((this.Profiles == null))
                                {
                                    this.Profiles = new List<PlayerProfile>();
                                }
                                // Each occurrence becomes a new profile appended in arrival order;
                                // this code does not match them against the requested ids.
                                this.Profiles.Add(reader.ReadMessage<PlayerProfile>(new PlayerProfile()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "Profiles");
                            }
                            break;
                        }
                        default:
                        {
                            reader.Skip(tagNumber, tagWireType);
                            break;
                        }
                    }
                }
            }
            
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (this.cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }
                int returnSize = 0;
                if (((Profiles != null) 
                            && (Profiles.Count > 0)))
                {
                    foreach (PlayerProfile data in Profiles)
                    {
                        if ((data != null))
                        {
                            // Null profiles are left out of the size, just as Serialize leaves
                            // them out of the output.
                            returnSize += (SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(data, sizeCacheId));
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = returnSize;
                return returnSize;
            }
        }
        
        /// <summary>
        /// Base for the multi-profile call. Set Channel and UserIds before calling; method number
        /// 604 selects the operation.
        /// </summary>
        public abstract class GetPlayerProfilesCaller<T>
        {
            
            public PlayerIOChannel Channel;
            
            /// <summary>
            /// The operation is given this same list reference, not a copy, so changes to the list
            /// before the request is serialized are sent.
            /// </summary>
            public List<string> UserIds;
            
            private bool inUse = false;
            
            private Callback<T> onSuccess;
            
            public abstract T Convert(GetPlayerProfilesOutput output);
            
            public T Call()
            {
                GetPlayerProfilesOutput outMessage = Channel.Call<GetPlayerProfilesOperation, GetPlayerProfilesOutput, PlayerIOError>(604, new GetPlayerProfilesOperation
                {
                    UserIds = this.UserIds,
                });
                return Convert(outMessage);
            }
            
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    this.inUse = true;
                    this.onSuccess = onSuccess;
                    this.Channel.Call<GetPlayerProfilesOperation, GetPlayerProfilesOutput, PlayerIOError>(604, new GetPlayerProfilesOperation
                    {
                        UserIds = this.UserIds,
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }
            
            private void success(GetPlayerProfilesOutput output)
            {
                T returnValue = Convert(output);
                if ((this.onSuccess != null))
                {
                    onSuccess(returnValue);
                }
            }
        }
        
        /// <summary>
        /// HTTP transport for the channel, running each call as a Unity coroutine and keeping the
        /// player token as a request header.
        /// </summary>
        public class MessageSocket : PlayerIOChannel
        {
            private string endpointUrl;
            
            /// <summary>
            /// After Token is set, this table holds only the playertoken entry and is sent with
            /// every request.
            /// </summary>
            private Hashtable headers = new Hashtable();
            
            public MessageSocket(string endpointUrl)
            {
                this.endpointUrl = endpointUrl;
            }
            
            public override string Token
            {
                get
                {
                    // Returns null when no token has been set or the stored value is not a string.
                    return (headers["playertoken"] as string);
                }
                set
                {
                    // Replaces the whole table, so any other header put in earlier is dropped.
                    this.headers = new Hashtable() {
                            {
                                "playertoken",
                                value}};
                }
            }
            
            /// <summary>
            /// Builds the request. For an endpointUrl E and method 601 the address is E/601, and
            /// the body is the serialized operation.
            /// </summary>
            private WWW getRequest<A>(int method, IMessage args) where A : IMessage, new()
            {
                try
                {
                    byte[] data = MessageSerializer.Serialize(args);
                    // An empty serialization, as from GetMyProfileOperation, is replaced by a
                    // single zero byte so a non-empty body is always passed.
                    return new WWW(string.Concat(endpointUrl, "/", method), ((data.Length > 0) 
                                    ? data : new byte[1]), (headers ?? new Hashtable()));
                }
                catch (Exception e)
                {
                    // Logs and rethrows. Because call invokes this outside its try block, such a
                    // failure leaves the coroutine without calling the error callback.
                    Debug.LogError(e.ToString());
                    throw;
                }
            }
            
            public override O Call<A, O, E>(int method, A args)
            {
                // Always throws, whatever the arguments, so the callers' synchronous Call cannot
                // succeed over this transport.
                throw new PlayerIOError(ErrorCode.GeneralError, "Synchronous calls are not support with Unity3D, because they would stall the entire unity runtime");
            }
            
            public override void Call<A, O, E>(int method, A args, Callback<O> success, Callback<E> error)
            {
                // Only builds the iterator and queues it; the request is created when the queued
                // enumerator is first advanced.
                MainThreadUtil.Enqueue(this.call(method, args, success, error));
            }
            
            private IEnumerator call<A, O, E>(int method, A args, Callback<O> success, Callback<E> error) where A : IMessage, new() where O : IMessage, new() where E : Exception
            {
                WWW www = this.getRequest<A>(method, args);
                // Unity resumes the coroutine after the WWW download finishes, so the code below
                // sees the completed response.
                yield return www;
                // Tracks whether the error callback was invoked, so the catch block below does not
                // report a second error for the same call.
                bool errorCalled = false;
                try
                {
                    // A null error means the transfer itself succeeded. The body still has to say,
                    // through its header, whether it holds a reply or an error.
                    if ((www.error == null))
                    {
                        using (MemoryStream memStream = new MemoryStream(www.bytes))
                        {
                            // Reads the leading header bytes and leaves the stream positioned at
                            // the payload, which may also update Token.
                            if (this.readHeader(memStream))
                            {
                                if ((success != null))
                                {
                                    // Deserializes the rest of the body after the header into the
                                    // output type.
                                    success(MessageSerializer.Deserialize<O>(memStream));
                                }
                            }
                            else
                            {
                                if ((error != null))
                                {
                                    // The error payload starts right after the header in the same
                                    // stream.
                                    E failure = PlayerIOChannel.GetError<E>(memStream);
                                    // Set before invoking the callback, so an exception thrown by
                                    // the callback is only logged in the catch and not reported
                                    // twice.
                                    errorCalled = true;
                                    error(failure);
                                }
                            }
                        }
                    }
                    else
                    {
                        if ((error != null))
                        {
                            errorCalled = true;
                            // Only this exact text is mapped to NetworkIssue; any other transfer
                            // error becomes GeneralError.
                            if ("The request timed out.".Equals(www.error))
                            {
                                // The cast yields null when E is not PlayerIOError or a type it
                                // derives from, and the callback then receives null.
                                error((new PlayerIOError(ErrorCode.NetworkIssue, www.error) as E));
                            }
                            else
                            {
                                error((new PlayerIOError(ErrorCode.GeneralError, www.error) as E));
                            }
                        }
                        else
                        {
                            // With no error callback the failure is only logged.
                            Debug.LogError(new PlayerIOError(ErrorCode.GeneralError, www.error));
                        }
                    }
                }
                catch (Exception e)
                {
                    // A reply that cannot be read, or a success callback that throws, reaches the
                    // error callback unless that callback has already been called.
                    Debug.LogError(e.ToString());
                    // The errorCalled check stops a second report when the error callback was
                    // already invoked and then threw.
                    if (((error != null) && !errorCalled))
                    {
                        error((new PlayerIOError(ErrorCode.GeneralError, e.Message) as E));
                    }
                }
            }
            
            /// <summary>
            /// Response header layout: a flag byte, where 1 means a token follows; a two-byte
            /// big-endian length and that many UTF-8 token bytes when the flag is 1; then a status
            /// byte, where 1 means success.
            /// </summary>
            private bool readHeader(Stream responseStream)
            {
                // A flag other than 1, including -1 at end of stream, means no token is present.
                bool hasToken = responseStream.ReadByte() == 1;
                if (hasToken)
                {
                    // High byte first, so bytes 0x01 and 0x2C give a token length of 300.
                    ushort tokenLength = (ushort)((responseStream.ReadByte() << 8)
                                | responseStream.ReadByte());
                    byte[] tokenBytes = new byte[tokenLength];
                    responseStream.Read(tokenBytes, 0, tokenBytes.Length);
                    // Goes through the Token setter, replacing the header table so that later
                    // requests carry the new token.
                    this.Token = (Encoding.UTF8.GetString(tokenBytes, 0, tokenBytes.Length));
                }
                // Any value other than 1, including -1 for an empty or short body, sends the call
                // down the error path.
                return responseStream.ReadByte() == 1;
            }
        }
    }
}
