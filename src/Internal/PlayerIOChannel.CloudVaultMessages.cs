/*
 * Defines the protobuf messages and generic call helpers that PlayerIOChannel uses for its vault
 * requests: single load, multi-load by ids, earn, spend and unlock. Each message class implements
 * IMessage with three members that share one field layout. Serialize writes the fields in
 * ascending tag order. Deserialize reads headers until ReadHeader returns false and fills the
 * matching properties. CalculateSize counts the bytes Serialize would write and caches the total
 * per sizeCacheId token. Each caller copies its public fields into a fresh args message, sends it
 * through Channel.Call with a fixed request number and its paired output type, and passes the
 * decoded output to the subclass's Convert, either returning the result directly or delivering it
 * to a success callback.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        #region CloudVault
        /// <summary>
        /// One stored item: an id string, a key string, a 64-bit date value and a repeated list of
        /// ObjectProperty entries. These map to protobuf fields 1 to 4 in that order, and the same
        /// tag numbers appear in Serialize, Deserialize and CalculateSize.
        /// </summary>
        public class cloudVaultItem : IMessage
        {
            /// <summary>
            /// The properties do no validation. A null string or a null list is legal and means the
            /// field is left out of the encoded message.
            /// </summary>
            private string _id;
            public string Id
            {
                get { return _id; }
                set { _id = value; }
            }

            private string _itemKey;
            public string ItemKey
            {
                get { return _itemKey; }
                set { _itemKey = value; }
            }

            /// <summary>
            /// Stored as a raw long with no unit conversion here. Zero doubles as "absent": an item
            /// whose date is 0 is written with no field 3, and it reads back as 0 because that is
            /// the default.
            /// </summary>
            private long _purchaseDate;
            public long PurchaseDate
            {
                get { return _purchaseDate; }
                set { _purchaseDate = value; }
            }

            /// <summary>
            /// A null list and an empty list both produce no field-4 bytes. After a round trip, an
            /// empty list therefore comes back as null.
            /// </summary>
            private List<ObjectProperty> _properties;
            public List<ObjectProperty> Properties
            {
                get { return _properties; }
                set { _properties = value; }
            }
            
            /// <summary>
            /// Writes each field only when it holds a non-default value (non-null, or non-zero).
            /// Every condition here has a twin in CalculateSize, so changing one without the other
            /// makes the counted size differ from the bytes written. Under standard protobuf
            /// encoding, the tag for field 1 with a length-delimited value is the single byte 10,
            /// which is 1 shifted left three bits plus wire type 2.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Id != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Id);
                }
                if (ItemKey != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(ItemKey);
                }
                // A zero date is skipped like a null string. Any non-zero value, negative
                // included, is written as a varint under field 3.
                if (PurchaseDate != 0)
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteInt64(PurchaseDate);
                }
                if (Properties != null)
                {
                    // Repeated field: each non-null element gets its own tag 4 followed by a
                    // nested message, so three properties produce three separate field-4 entries.
                    // Null entries are dropped rather than raising an error.
                    foreach (var item in Properties)
                    {
                        if (item != null)
                        {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Dispatches on the field number of each header. If a scalar tag repeats, the last
            /// value wins; list fields accumulate. A known field with the wrong wire type throws
            /// InvalidWireTypeException naming that field. Unknown field numbers are skipped, so
            /// extra fields in the input do not stop decoding.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                Id = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Id");
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                                ItemKey = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "ItemKey");
                            break;
                        case 3:
                            if (wireType == WireType.Varint)
                                PurchaseDate = reader.ReadInt64();
                            else
                                throw new ProtocolException.InvalidWireTypeException(3, "PurchaseDate");
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // The list is created only when the first field-4 entry arrives,
                                // so a message with no properties leaves Properties null. If this
                                // instance already held a list, new entries are appended to it
                                // instead of replacing it.
                                if (Properties == null) Properties = new List<ObjectProperty>();
                                Properties.Add(reader.ReadMessage(new ObjectProperty()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(4, "Properties");
                            break;
                        // Skip receives the wire type along with the field number, so an unknown
                        // field of any wire type can be stepped over and the loop continues at the
                        // next header.
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
                }         
            }
            
            /// <summary>
            /// Size cache: the last token passed to CalculateSize and the size computed for it.
            /// Tokens are compared with ==, which for object means reference equality, so only the
            /// same instance counts as a hit.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Returns the byte count for the current field values. With the cache, a first call
            /// with token A computes the size and stores A. A second call with A returns the stored
            /// number without reading the fields, and a call with token B recomputes. Fields must
            /// therefore not change between sizing and writing under one token, or the cached
            /// figure no longer matches.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                // Worked example under standard protobuf sizes: Id "abc" costs 1 tag byte + 1
                // length byte + 3 bytes = 5. ItemKey "xy" costs 1 + 1 + 2 = 4. PurchaseDate 300
                // costs 1 tag byte + 2 varint bytes = 3. With no properties, the total is 12.
                int size = 0;
                if (Id != null)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Id);
                }
                if (ItemKey != null)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(ItemKey);
                }
                if (PurchaseDate != 0)
                {
                    size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt64Size(PurchaseDate);
                }
                if (Properties != null)
                {
                    foreach (var item in Properties)
                    {
                        if (item != null)
                        {
                            // Nested properties are sized with the same token that this call
                            // received, so each nested message's cache is keyed to the same pass.
                            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }
                // The token and size are stored only after the whole sum is done. An exception
                // from a nested size call therefore leaves the previous cache entry in place.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Base for a load request whose result type T is chosen by the subclass. A new
        /// cloudVaultLoadArgs is built from LastVersion each time Call or CallAsync runs, so the
        /// value sent is whatever LastVersion holds at that moment.
        /// </summary>
        public abstract class cloudVaultLoadCaller<T>
        {
            /// <summary>
            /// Must be assigned before Call or CallAsync, because both use it directly.
            /// </summary>
            public PlayerIOChannel Channel;
            /// <summary>
            /// Set by CallAsync and read later by success. This is how the async result finds its
            /// way back to the caller's callback.
            /// </summary>
            Callback<T> onSuccess;
            public string LastVersion;
            /// <summary>
            /// Set to true by the first CallAsync; a later CallAsync on the same instance throws.
            /// Call does not read this flag.
            /// </summary>
            bool inUse = false;

            /// <summary>
            /// Subclass hook that turns the decoded output into T. It runs on both the synchronous
            /// and the asynchronous path, so it receives outputs whose fields may still be at their
            /// defaults.
            /// </summary>
            public abstract T Convert(cloudVaultLoadOutput output);
            
            /// <summary>
            /// Synchronous path: builds the args, takes the decoded cloudVaultLoadOutput returned
            /// by Channel.Call, and returns Convert's result. There is no error callback here;
            /// whatever Channel.Call does on failure reaches the caller of Call.
            /// </summary>
            public T Call()
            {
                // Uses the same request number as CallAsync below. The three type arguments fix
                // the request type, the response type and the error type for the channel.
                return Convert(Channel.Call<cloudVaultLoadArgs, cloudVaultLoadOutput, PlayerIOError>(163, new cloudVaultLoadArgs()
                {
                    LastVersion = LastVersion
                }));
            }

            /// <summary>
            /// Asynchronous path: marks the instance busy, remembers onSuccess, and gives the
            /// channel the private success method as its success callback. That way the output is
            /// converted before the caller sees it. onError goes to the channel directly, so on
            /// error Convert does not run.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    // The flag is set before the request is issued, so a second CallAsync throws
                    // even if the first request has not finished.
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<cloudVaultLoadArgs, cloudVaultLoadOutput, PlayerIOError>(163, new cloudVaultLoadArgs()
                    {
                        LastVersion = LastVersion
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Bridge between the channel's raw output and the caller's typed callback. Convert
            /// runs even when onSuccess is null; only the forwarding step is skipped.
            /// </summary>
            private void success(cloudVaultLoadOutput output)
            {
                var result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }
        }
        /// <summary>
        /// Multi-item request whose only content is a repeated string field 1 holding ids. Ids
        /// ["a", "b"] serialize as two separate tag-1 entries, each with its own length prefix.
        /// </summary>
        public class cloudVaultLoadMultipleArgs : IMessage
        {
            private List<string> _ids;
            public List<string> Ids
            {
                get { return _ids; }
                set { _ids = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Ids != null)
                {
                    foreach (var item in Ids)
                    {
                        // Null ids are dropped, so a list containing only nulls produces an empty
                        // message, the same as a null list.
                        if (item != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                
                WireType wireType;
                // Like the other messages here, decoding consumes headers until the reader reports
                // none remain. Unknown fields are skipped, not rejected.
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // No tag-1 entries leave Ids null. Decoding into an instance that
                                // already has Ids appends to that list.
                                if (Ids == null) Ids = new List<string>();
                                Ids.Add(reader.ReadString());
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Ids");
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
            /// Counts one tag plus one length-prefixed string for each non-null id, using the same
            /// filter as Serialize. Under standard protobuf sizes, ["ab", "cde"] comes to (1+1+2) +
            /// (1+1+3) = 9 bytes.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (Ids != null)
                {
                    foreach (var item in Ids)
                    {
                        if (item != null)
                        {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(item);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Multi-load response with one nested VaultContents message in field 1.
        /// </summary>
        public class cloudVaultLoadMultipleOutput : IMessage
        {
            private VaultContents _vaultContents;
            public VaultContents VaultContents
            {
                get { return _vaultContents; }
                set { _vaultContents = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                // Nothing is written when VaultContents is null, so an empty output serializes to
                // zero bytes and sizes to 0.
                if (VaultContents != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            // A fresh VaultContents is decoded each time field 1 appears, so a
                            // repeated tag replaces the earlier value instead of merging into it.
                            // If the tag never appears, the property stays null and Convert
                            // receives it that way.
                            if (wireType == WireType.LengthDelimited)
                                VaultContents = reader.ReadMessage(new VaultContents());
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "VaultContents");
                            break;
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
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                // The size is the tag plus the nested message's size, which is computed with the
                // same token so the nested cache belongs to this pass.
                if (VaultContents != null)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Same structure as the single-load caller, but it sends the Ids list and uses a different
        /// request number.
        /// </summary>
        public abstract class cloudVaultLoadMultipleCaller<T>
        {
            public PlayerIOChannel Channel;
            Callback<T> onSuccess;
            /// <summary>
            /// The args message is given this same list object, not a copy. Whatever the list holds
            /// when the args are encoded is what is sent.
            /// </summary>
            public List<string> Ids;
            bool inUse = false;

            /// <summary>
            /// Receives the multi-load output, whose VaultContents may be null when the response
            /// omits field 1.
            /// </summary>
            public abstract T Convert(cloudVaultLoadMultipleOutput output);
            
            public T Call()
            {
                // Synchronous path: request, decode, then Convert, with no callbacks involved.
                return Convert(Channel.Call<cloudVaultLoadMultipleArgs, cloudVaultLoadMultipleOutput, PlayerIOError>(166, new cloudVaultLoadMultipleArgs()
                {
                    Ids = Ids
                }));
            }

            /// <summary>
            /// Async variant with the same busy flag and callback routing as the other callers in
            /// this file. A second CallAsync on the same instance throws.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<cloudVaultLoadMultipleArgs, cloudVaultLoadMultipleOutput, PlayerIOError>(166, new cloudVaultLoadMultipleArgs()
                    {
                        Ids = Ids
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Converts first, then forwards the result to onSuccess when one was supplied.
            /// </summary>
            private void success(cloudVaultLoadMultipleOutput output)
            {
                var result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }
        }
        /// <summary>
        /// Request with an unsigned amount in field 1 (varint) and an optional reason string in
        /// field 2. cloudVaultSpendArgs uses the same layout.
        /// </summary>
        public class cloudVaultEarnArgs : IMessage
        {
            private uint _amount;
            public uint Amount
            {
                get { return _amount; }
                set { _amount = value; }
            }

            private string _reason;
            public string Reason
            {
                get { return _reason; }
                set { _reason = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                // Zero counts as absent: an Amount of 0 writes nothing for field 1, and a reader
                // of this message gets the default 0 back.
                if (Amount != 0)
                {
                    writer.WriteTag(1, WireType.Varint);
                    // Under standard protobuf varint sizes, Amount 150 takes two bytes, because
                    // values from 128 to 16383 need two. Adding one tag byte gives three bytes for
                    // the field.
                    writer.WriteUInt32(Amount);
                }
                if (Reason != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Reason);
                }
            }
            
            /// <summary>
            /// Fields may arrive in any order. An amount sent with a wire type other than varint
            /// throws instead of being reinterpreted.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.Varint)
                                Amount = reader.ReadUInt32();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Amount");
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                                Reason = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Reason");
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
            /// Example under standard sizes: Amount 150 with Reason "gift" gives (1+2) + (1+1+4) =
            /// 9 bytes. A default instance sizes to 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (Amount != 0)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetUInt32Size(Amount);
                }
                if (Reason != null)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Reason);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Earn response, laid out like the other outputs: a single VaultContents at field 1.
        /// </summary>
        public class cloudVaultEarnOutput : IMessage
        {
            private VaultContents _vaultContents;
            public VaultContents VaultContents
            {
                get { return _vaultContents; }
                set { _vaultContents = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (VaultContents != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }
            }
            
            /// <summary>
            /// If field 1 is missing, VaultContents stays null. If it repeats, the last occurrence
            /// replaces earlier ones.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                VaultContents = reader.ReadMessage(new VaultContents());
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "VaultContents");
                            break;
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
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (VaultContents != null)
                {
                    // Nested size uses the caller's token, in step with the WriteMessage call in
                    // Serialize that receives the same token.
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller that sends Amount and Reason under its own request number. Both values are read
        /// from the public fields when Call or CallAsync runs, not when they are assigned.
        /// </summary>
        public abstract class cloudVaultEarnCaller<T>
        {
            public PlayerIOChannel Channel;
            Callback<T> onSuccess;
            /// <summary>
            /// Left at 0, the amount is left out of the request entirely because of the zero check
            /// in the args' Serialize.
            /// </summary>
            public uint Amount;
            public string Reason;
            bool inUse = false;

            public abstract T Convert(cloudVaultEarnOutput output);
            
            /// <summary>
            /// Synchronous path: builds the args from the current Amount and Reason and returns the
            /// converted output.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<cloudVaultEarnArgs, cloudVaultEarnOutput, PlayerIOError>(169, new cloudVaultEarnArgs()
                {
                    Amount = Amount,
                    Reason = Reason
                }));
            }

            /// <summary>
            /// Async path: the busy flag allows one CallAsync per instance. Success goes through
            /// Convert, and errors go straight to onError.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<cloudVaultEarnArgs, cloudVaultEarnOutput, PlayerIOError>(169, new cloudVaultEarnArgs()
                    {
                        Amount = Amount,
                        Reason = Reason
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Converts, then calls onSuccess if it is not null.
            /// </summary>
            private void success(cloudVaultEarnOutput output)
            {
                var result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }
        }
        /// <summary>
        /// Same fields, tags and wire types as the earn args; only the callers that send them
        /// differ.
        /// </summary>
        public class cloudVaultSpendArgs : IMessage
        {
            private uint _amount;
            public uint Amount
            {
                get { return _amount; }
                set { _amount = value; }
            }

            private string _reason;
            public string Reason
            {
                get { return _reason; }
                set { _reason = value; }
            }
            
            /// <summary>
            /// Writes Amount before Reason in ascending tag order, skipping a zero amount and a
            /// null reason.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Amount != 0)
                {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteUInt32(Amount);
                }
                if (Reason != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Reason);
                }
            }
            
            /// <summary>
            /// Accepts the two fields in any order, and unknown tags are skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.Varint)
                                Amount = reader.ReadUInt32();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Amount");
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                                Reason = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Reason");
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
            /// Mirrors Serialize: a zero Amount and a null Reason each contribute nothing. For
            /// example, Amount 5 with no reason sizes to 2 bytes under standard protobuf sizes (1
            /// tag + 1 varint).
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (Amount != 0)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetUInt32Size(Amount);
                }
                if (Reason != null)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Reason);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Spend response with the same single-field layout as the earn and load outputs.
        /// </summary>
        public class cloudVaultSpendOutput : IMessage
        {
            private VaultContents _vaultContents;
            public VaultContents VaultContents
            {
                get { return _vaultContents; }
                set { _vaultContents = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (VaultContents != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }
            }
            
            /// <summary>
            /// Decoding leaves VaultContents null unless field 1 arrives with the length-delimited
            /// wire type. Any other wire type on that field throws.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                VaultContents = reader.ReadMessage(new VaultContents());
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "VaultContents");
                            break;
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
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (VaultContents != null)
                {
                    // Contributes nothing when VaultContents is null, matching the null check in
                    // Serialize.
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for the spend request. It mirrors the earn caller field for field but uses its
        /// own request number and output type.
        /// </summary>
        public abstract class cloudVaultSpendCaller<T>
        {
            public PlayerIOChannel Channel;
            Callback<T> onSuccess;
            /// <summary>
            /// An amount of 0 is not written, so the request then carries only the reason, if one
            /// is set.
            /// </summary>
            public uint Amount;
            public string Reason;
            bool inUse = false;

            public abstract T Convert(cloudVaultSpendOutput output);
            
            /// <summary>
            /// Synchronous path with no busy-flag check.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<cloudVaultSpendArgs, cloudVaultSpendOutput, PlayerIOError>(172, new cloudVaultSpendArgs()
                {
                    Amount = Amount,
                    Reason = Reason
                }));
            }

            /// <summary>
            /// Async path: throws if this instance has already been used for CallAsync; otherwise
            /// the request is sent with success and onError as the callbacks.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<cloudVaultSpendArgs, cloudVaultSpendOutput, PlayerIOError>(172, new cloudVaultSpendArgs()
                    {
                        Amount = Amount,
                        Reason = Reason
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Runs Convert on the spend output and forwards the result when a success callback
            /// exists.
            /// </summary>
            private void success(cloudVaultSpendOutput output)
            {
                var result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }
        }
        /// <summary>
        /// Unlock request: a repeated list of cloudVaultUnlockItem at field 1 followed by a boolean
        /// flag at field 2.
        /// </summary>
        public class cloudVaultUnlockArgs : IMessage
        {
            List<cloudVaultUnlockItem> _items;
            public List<cloudVaultUnlockItem> Items
            {
                get { return _items; }
                set { _items = value; }
            }

            /// <summary>
            /// False is the default and is never written, so only a true value appears in the
            /// encoded message.
            /// </summary>
            private bool _storeItems;
            public bool StoreItems
            {
                get { return _storeItems; }
                set { _storeItems = value; }
            }
            
            /// <summary>
            /// Writes every non-null item as its own field-1 nested message, then the flag. Null
            /// items are dropped, so the count on the wire can be lower than Items.Count.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Items != null)
                {
                    foreach (var item in Items)
                    {
                        if (item != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
                // Under standard protobuf encoding, true encodes as tag byte 16 (field 2 shifted
                // left three bits, wire type 0) plus a one-byte value, two bytes in all.
                if (StoreItems)
                {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteBool(StoreItems);
                }
            }
            
            /// <summary>
            /// Items accumulate across repeated field-1 entries, while StoreItems takes the last
            /// value seen.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // The list is created on the first item only, so a message with no
                                // items leaves Items null.
                                if (Items == null) Items = new List<cloudVaultUnlockItem>();
                                Items.Add(reader.ReadMessage(new cloudVaultUnlockItem()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Items");
                            break;
                        case 2:
                            if (wireType == WireType.Varint)
                                StoreItems = reader.ReadBool();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "StoreItems");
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
            /// Sums each non-null item's tag and nested size, then the flag when it is true, in the
            /// same order and with the same filters as Serialize.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (Items != null)
                {
                    foreach (var item in Items)
                    {
                        if (item != null)
                        {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }
                // Same guard as Serialize, so a false flag adds nothing to the size.
                if (StoreItems)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(StoreItems);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// One entry of an unlock request: an item key string at field 1 and a repeated
        /// ObjectProperty payload at field 2.
        /// </summary>
        public class cloudVaultUnlockItem : IMessage
        {
            private string _itemKey;
            public string ItemKey
            {
                get { return _itemKey; }
                set { _itemKey = value; }
            }

            private List<ObjectProperty> _payload;
            public List<ObjectProperty> Payload
            {
                get { return _payload; }
                set { _payload = value; }
            }
            
            /// <summary>
            /// The key comes first, then each non-null payload entry as its own tag-2 nested
            /// message. A null key is simply left out.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (ItemKey != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(ItemKey);
                }
                if (Payload != null)
                {
                    foreach (var item in Payload)
                    {
                        if (item != null)
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// A payload tag with a wire type other than length-delimited throws. Unknown tags are
            /// skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                ItemKey = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "ItemKey");
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // Payload stays null until the first field-2 entry arrives. If
                                // this instance already had a list, new entries are appended to
                                // it.
                                if (Payload == null) Payload = new List<ObjectProperty>();
                                Payload.Add(reader.ReadMessage(new ObjectProperty()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Payload");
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
            /// Example under standard sizes: key "k" with no payload is 1 tag + 1 length + 1 byte =
            /// 3 bytes. Each payload entry adds one tag byte plus its nested size.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (ItemKey != null)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(ItemKey);
                }
                if (Payload != null)
                {
                    foreach (var item in Payload)
                    {
                        if (item != null)
                        {
                            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Unlock response: a single VaultContents at field 1, decoded and sized like the other
        /// outputs here.
        /// </summary>
        public class cloudVaultUnlockOutput : IMessage
        {
            private VaultContents _vaultContents;
            public VaultContents VaultContents
            {
                get { return _vaultContents; }
                set { _vaultContents = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (VaultContents != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }
            }
            
            /// <summary>
            /// A response without field 1 leaves VaultContents null, which the unlock caller passes
            /// to Convert unchanged.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                WireType wireType;
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                VaultContents = reader.ReadMessage(new VaultContents());
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "VaultContents");
                            break;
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
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (VaultContents != null)
                {
                    // Sized with the shared token so the nested VaultContents cache belongs to the
                    // same pass as this message.
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for the unlock request: copies Items and StoreItems into a new args message under
        /// its own request number, then converts the unlock output.
        /// </summary>
        public abstract class cloudVaultUnlockCaller<T>
        {
            public PlayerIOChannel Channel;
            Callback<T> onSuccess;
            /// <summary>
            /// Like the multi-load Ids, this list object is placed into the args as is. Null
            /// entries in it are left out when the args are encoded.
            /// </summary>
            public List<cloudVaultUnlockItem> Items;
            public bool StoreItems;
            bool inUse = false;

            public abstract T Convert(cloudVaultUnlockOutput output);
            
            /// <summary>
            /// Synchronous path: request, decode, Convert.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<cloudVaultUnlockArgs, cloudVaultUnlockOutput, PlayerIOError>(175, new cloudVaultUnlockArgs()
                {
                    Items = Items,
                    StoreItems = StoreItems
                }));
            }

            /// <summary>
            /// Async path with the same one-use busy flag as the other callers.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<cloudVaultUnlockArgs, cloudVaultUnlockOutput, PlayerIOError>(175, new cloudVaultUnlockArgs()
                    {
                        Items = Items,
                        StoreItems = StoreItems
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Converts the unlock output and forwards the result to onSuccess if one was given.
            /// </summary>
            private void success(cloudVaultUnlockOutput output)
            {
                var result = Convert(output);
                if (onSuccess != null) onSuccess(result);
            }
        }
        /// <summary>
        /// Carries only the repeated unlock-item list at field 1. This is the same layout as the
        /// first field of cloudVaultUnlockArgs, but without the flag.
        /// </summary>
        public class cloudVaultUnlockedArgs : IMessage
        {
            List<cloudVaultUnlockItem> _items;
            public List<cloudVaultUnlockItem> Items
            {
                get { return _items; }
                set { _items = value; }
            }
            
            /// <summary>
            /// Each non-null item becomes its own field-1 nested message; a null or empty list
            /// writes nothing.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Items != null)
                {
                    foreach (var item in Items)
                    {
                        if (item != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
            }
            
            public void Deserialize(ProtobufReader reader)
            {
                int fieldNumber;
                
                WireType wireType;
                // Reads until no headers remain. Any field other than 1 is skipped.
                while(reader.ReadHeader(out fieldNumber, out wireType))
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // Items is created lazily on the first field-1 entry, and existing
                                // entries are kept and appended to.
                                if (Items == null) Items = new List<cloudVaultUnlockItem>();
                                Items.Add(reader.ReadMessage(new cloudVaultUnlockItem()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Items");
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
            /// Adds one tag plus the nested size for each non-null item. A null list gives 0, which
            /// is then cached under the token.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                
                int size = 0;
                if (Items != null)
                {
                    foreach (var item in Items)
                    {
                        if (item != null)
                        {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }
                // The result is stored with its token so that repeated sizing with the same token
                // during one write returns it without walking the items again.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        #endregion CloudVault
    }
}
