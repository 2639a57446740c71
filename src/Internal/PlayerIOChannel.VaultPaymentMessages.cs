/*
 * Defines the protobuf request and response messages for the vault buy, payment, service and
 * refresh calls on PlayerIOChannel, along with caller objects that send them. Each message writes
 * only the fields that are set: non-null strings, non-zero numbers and non-null list elements. It
 * reads fields back by number, checks each field's wire type and skips unknown numbers. It also
 * caches its computed size per sizeCacheId token. A caller holds Channel and its parameter fields,
 * which must be set first. Call returns the result of Channel.Call directly, while CallAsync hands
 * the output to a private success method that converts it and invokes onSuccess.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal {

    public abstract partial class PlayerIOChannel {
        
        /// <summary>
        /// Response for method 178, holding one VaultContents in field 1. When VaultContents is
        /// null, nothing is written and the size is 0, so an empty response reads back with
        /// VaultContents still null.
        /// </summary>
        public class VaultBuyOutput : IMessage {
            private VaultContents vaultContents;
            
            public VaultContents VaultContents {
                get { return vaultContents; }
                set { vaultContents = value; }
            }
            
            /// <summary>
            /// Serialize must write exactly the fields that CalculateSize counts, under the same
            /// null test. The size computed with this sizeCacheId is what a parent adds as this
            /// message's length, so if the two disagree, the encoded output will not match its
            /// computed size.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (VaultContents != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }
            }
            
            /// <summary>
            /// Loops until ReadHeader returns false. Field 1 must be length-delimited. If field 1
            /// appears twice, the later value replaces the earlier one, because the assignment
            /// overwrites rather than merges.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                vaultContents = reader.ReadMessage<VaultContents>(new VaultContents());
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "VaultContents");
                            }
                            break;
                        // Unknown field numbers are skipped according to their wire type. A
                        // payload with extra fields still parses, and the extra data is dropped.
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            /// <summary>
            /// Holds the last token passed to CalculateSize and starts as null. Together with
            /// cachedSize, it lets repeated sizing with the same token skip the recomputation.
            /// </summary>
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            /// <summary>
            /// Returns cachedSize when sizeCacheId is the same object as on the previous call,
            /// comparing by reference on object. Field changes made after sizing are therefore not
            /// seen under that token. Example: size with token A, set VaultContents to null, then
            /// size with A again, and the old nonzero size comes back. With a new token B the
            /// result is 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (VaultContents != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }
                // The token and size are stored only after the full sum is built. A call that
                // throws part way leaves the previous cache in place.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Caller for method 178. Set Channel and Items, then use Call for a direct result or
        /// CallAsync for callbacks. A subclass supplies Convert, which turns the VaultBuyOutput
        /// into T on both paths.
        /// </summary>
        public abstract class VaultBuyCaller<T> {
            
            /// <summary>
            /// Must be assigned before Call or CallAsync, since both dereference it without a null
            /// check.
            /// </summary>
            public PlayerIOChannel Channel;
            
            /// <summary>
            /// Written by CallAsync and read later by success. Call neither reads nor sets it.
            /// </summary>
            private Callback<T> onSuccess;
            
            // parameters:
            public List<cloudVaultUnlockItem> Items;
            
            /// <summary>
            /// Runs on every successful output, from Call as well as from the success callback. It
            /// can receive an output whose VaultContents is null when the response omitted field 1.
            /// </summary>
            public abstract T Convert(VaultBuyOutput output);
            
            /// <summary>
            /// Builds a fresh cloudVaultUnlockedArgs from Items on each call and returns Convert of
            /// the output. The method number and argument type match CallAsync and must be changed
            /// together with it.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<cloudVaultUnlockedArgs, VaultBuyOutput, PlayerIOError>(178, new cloudVaultUnlockedArgs {
                    Items = Items
                }));
            }
            
            /// <summary>
            /// The inUse flag allows one asynchronous request per instance. The first call sets
            /// inUse and stores onSuccess. Nothing shown sets inUse back to false, so any later
            /// CallAsync on the same instance throws before a request is built, and each
            /// asynchronous request needs its own caller.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // The private success method is passed as the success callback, so the output
                    // goes through Convert before it reaches the user's onSuccess. The onError
                    // callback is handed to Channel.Call directly.
                    Channel.Call<cloudVaultUnlockedArgs, VaultBuyOutput, PlayerIOError>(178, new cloudVaultUnlockedArgs {
                        Items = Items
                    }, success, onError);
                }
                else {
                    throw new System.Exception("Caller already in use");
                }
            }
            
            /// <summary>
            /// Guards CallAsync only. Call ignores the flag, so Call still works on an instance
            /// whose CallAsync has already been used.
            /// </summary>
            private bool inUse = false;
            
            /// <summary>
            /// Convert runs before the null check, so it executes even when CallAsync was given a
            /// null onSuccess. Its result is then dropped.
            /// </summary>
            private void success(VaultBuyOutput output) {
                T ret = Convert(output);
                if (onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }
        
        /// <summary>
        /// Request for method 181. Provider is a string in field 1. Each ProviderArguments pair is
        /// a repeated field 2, and each item is a repeated field 3. A repeated field is written as
        /// one tag plus an embedded message per element.
        /// </summary>
        public class VaultBuyPaymentInput : IMessage {
            private string provider;
            private List<KeyValuePair> providerArguments;
            private List<cloudVaultUnlockItem> items;
            
            public string Provider {
                get { return provider; }
                set { provider = value; }
            }
            
            public List<KeyValuePair> ProviderArguments {
                get { return providerArguments; }
                set { providerArguments = value; }
            }
            
            public List<cloudVaultUnlockItem> Items {
                get { return items; }
                set { items = value; }
            }
            
            /// <summary>
            /// Fields are written in number order 1, 2, 3. A null or empty list writes nothing, and
            /// so does a null element inside a list.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (Provider != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Provider);
                }
                if (ProviderArguments != null && ProviderArguments.Count > 0) {
                    // List order is kept. ProviderArguments holding [a, null, b] writes two
                    // field-2 entries, a then b. CalculateSize skips the same null, so the two
                    // totals agree.
                    foreach (KeyValuePair element in ProviderArguments) {
                        if (element != null) {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                if (Items != null && Items.Count > 0) {
                    foreach (cloudVaultUnlockItem element in Items) {
                        if (element != null) {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Provider takes the last field 1 seen. Fields 2 and 3 append to whatever list is
            /// already present, so deserializing into an instance that already holds entries adds
            /// to them rather than replacing them.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                Provider = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "Provider");
                            }
                            break;
                        case 2:
                            if (tag == WireType.LengthDelimited) {
                                // The list is created only when the first element arrives. A
                                // message with no field-2 entries leaves ProviderArguments null
                                // rather than empty, so an empty list that was sent comes back as
                                // null.
                                if (ProviderArguments == null) {
                                    ProviderArguments = new List<KeyValuePair>();
                                }
                                ProviderArguments.Add(reader.ReadMessage(new KeyValuePair()));
                            } else {
                                // The name in this exception is the text reported for a bad
                                // field-2 wire type. The property that field 2 fills is
                                // ProviderArguments.
                                throw new ProtocolException.InvalidWireTypeException(2, "PurchaseArguments");
                            }
                            break;
                        case 3:
                            if (tag == WireType.LengthDelimited) {
                                if (Items == null) {
                                    Items = new List<cloudVaultUnlockItem>();
                                }
                                // Each item is read into its own new cloudVaultUnlockItem, so
                                // entries in the list never share an instance.
                                Items.Add(reader.ReadMessage<cloudVaultUnlockItem>(new cloudVaultUnlockItem()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(3, "Items");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            /// <summary>
            /// Mirrors Serialize term by term. Each present field adds its tag size plus its
            /// encoded size, and list elements are summed one by one with the same null skip.
            /// Example: Provider null, two arguments and no items gives 2 × GetTagSize(2) plus the
            /// two message sizes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (Provider != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Provider);
                }
                if (ProviderArguments != null && ProviderArguments.Count > 0) {
                    foreach (KeyValuePair element in ProviderArguments) {
                        if (element != null) {
                            // The same sizeCacheId is passed to each nested element, so their own
                            // caches are keyed to this sizing pass and not to an older one.
                            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                if (Items != null && Items.Count > 0) {
                    foreach (cloudVaultUnlockItem element in Items) {
                        if (element != null) {
                            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Response for method 181, holding only a list of provider key/value pairs as repeated
        /// field 1. A response without them reads back with ProviderArguments null.
        /// </summary>
        public class VaultBuyPaymentOutput : IMessage {
            private List<KeyValuePair> providerArguments;
            
            public List<KeyValuePair> ProviderArguments {
                get { return providerArguments; }
                set { providerArguments = value; }
            }
            
            /// <summary>
            /// A null list, an empty list and a list of only nulls all produce zero bytes, and
            /// CalculateSize returns 0 for each of them.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (ProviderArguments != null && ProviderArguments.Count > 0) {
                    foreach (KeyValuePair element in ProviderArguments) {
                        if (element != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// In this message field 1 is ProviderArguments, while in the input message field 1 is
            /// Provider. Field numbers are assigned per message.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                if (ProviderArguments == null) {
                                    ProviderArguments = new List<KeyValuePair>();
                                }
                                ProviderArguments.Add(reader.ReadMessage(new KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "ProviderArguments");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            /// <summary>
            /// Example: three pairs, one of them null, give 2 × GetTagSize(1) plus the two message
            /// sizes, matching the two entries Serialize writes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (ProviderArguments != null && ProviderArguments.Count > 0) {
                    foreach (KeyValuePair element in ProviderArguments) {
                        if (element != null) {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Caller for method 181. It takes PurchaseArguments as a dictionary and converts it into
        /// the KeyValuePair list that the input message carries as ProviderArguments.
        /// </summary>
        public abstract class VaultBuyPaymentCaller<T> {
            
            public PlayerIOChannel Channel;
            
            private Callback<T> onSuccess;
            
            // parameters:
            public string Provider;
            /// <summary>
            /// Converted by KeyValuePairConverter.Convert each time Call or CallAsync builds a
            /// request, so it is read at call time rather than when assigned.
            /// </summary>
            public Dictionary<string, string> PurchaseArguments;
            public List<cloudVaultUnlockItem> Items;
            
            /// <summary>
            /// Receives the VaultBuyPaymentOutput on both the direct and the callback path. Its
            /// ProviderArguments is null when the response held no pairs.
            /// </summary>
            public abstract T Convert(VaultBuyPaymentOutput output);
            
            /// <summary>
            /// Sends Provider, the converted PurchaseArguments and Items in one request and returns
            /// Convert of the output. It uses the same method number 181 as CallAsync.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<VaultBuyPaymentInput, VaultBuyPaymentOutput, PlayerIOError>(181, new VaultBuyPaymentInput {
                    Provider = Provider, ProviderArguments = KeyValuePairConverter.Convert(PurchaseArguments),
                    Items = Items
                }));
            }
            
            /// <summary>
            /// Uses the same single-use guard as the other callers. The first call sets inUse and
            /// stores onSuccess, and a second call on the instance throws before any request is
            /// built or any dictionary converted.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<VaultBuyPaymentInput, VaultBuyPaymentOutput, PlayerIOError>(181, new VaultBuyPaymentInput {
                        Provider = Provider, ProviderArguments = KeyValuePairConverter.Convert(PurchaseArguments),
                        Items = Items
                    }, success, onError);
                }
                else {
                    throw new System.Exception("Caller already in use");
                }
            }
            
            private bool inUse = false;
            
            /// <summary>
            /// Converts first, then calls onSuccess only if one was given. It is reached only
            /// through the callback registered in CallAsync.
            /// </summary>
            private void success(VaultBuyPaymentOutput output) {
                T ret = Convert(output);
                if (onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }
        
        /// <summary>
        /// Request for method 184. It is shaped like VaultBuyPaymentInput but has no items:
        /// Provider in field 1 and repeated ProviderArguments in field 2.
        /// </summary>
        public class VaultInventoryPaymentInput : IMessage {
            private string provider;
            private List<KeyValuePair> providerArguments;
            
            public string Provider {
                get { return provider; }
                set { provider = value; }
            }
            
            public List<KeyValuePair> ProviderArguments {
                get { return providerArguments; }
                set { providerArguments = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (Provider != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Provider);
                }
                if (ProviderArguments != null && ProviderArguments.Count > 0) {
                    foreach (KeyValuePair element in ProviderArguments) {
                        if (element != null) {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Provider is overwritten by each field 1 read. Field-2 pairs are appended, and the
            /// list is created on the first pair.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                Provider = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "Provider");
                            }
                            break;
                        case 2:
                            if (tag == WireType.LengthDelimited) {
                                if (ProviderArguments == null) {
                                    ProviderArguments = new List<KeyValuePair>();
                                }
                                ProviderArguments.Add(reader.ReadMessage(new KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "ProviderArguments");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            /// <summary>
            /// Example: Provider set and no arguments gives GetTagSize(1) +
            /// GetStringSize(Provider). Adding one non-null pair adds GetTagSize(2) plus that
            /// pair's message size.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (Provider != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Provider);
                }
                if (ProviderArguments != null && ProviderArguments.Count > 0) {
                    foreach (KeyValuePair element in ProviderArguments) {
                        if (element != null) {
                            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Response for method 184, carrying provider result pairs as repeated field 1 and an
        /// optional VaultContents in field 2. Either may be absent, and an absent one reads back as
        /// null.
        /// </summary>
        public class VaultInventoryPaymentOutput : IMessage {
            private List<KeyValuePair> providerResults;
            private VaultContents vaultContents;
            
            public List<KeyValuePair> ProviderResults {
                get { return providerResults; }
                set { providerResults = value; }
            }
            
            public VaultContents VaultContents {
                get { return vaultContents; }
                set { vaultContents = value; }
            }
            
            /// <summary>
            /// ProviderResults are written before VaultContents, following field-number order. Each
            /// non-null pair gets its own field-1 tag.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (ProviderResults != null && ProviderResults.Count > 0) {
                    foreach (KeyValuePair element in ProviderResults) {
                        if (element != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                if (VaultContents != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteMessage(VaultContents, sizeCacheId);
                }
            }
            
            /// <summary>
            /// If VaultContents arrives more than once, only the last one read is kept.
            /// ProviderResults entries accumulate in arrival order.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                if (ProviderResults == null) {
                                    ProviderResults = new List<KeyValuePair>();
                                }
                                ProviderResults.Add(reader.ReadMessage(new KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "ProviderResults");
                            }
                            break;
                        case 2:
                            if (tag == WireType.LengthDelimited) {
                                vaultContents = reader.ReadMessage<VaultContents>(new VaultContents());
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "VaultContents");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            /// <summary>
            /// Example: one result pair and no VaultContents gives GetTagSize(1) plus that pair's
            /// message size. The VaultContents term is added only when it is non-null.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (ProviderResults != null && ProviderResults.Count > 0) {
                    foreach (KeyValuePair element in ProviderResults) {
                        if (element != null) {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                if (VaultContents != null) {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(VaultContents, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Caller for method 184. Its dictionary field is named ProviderArguments and feeds the
        /// input property of the same name through KeyValuePairConverter.Convert.
        /// </summary>
        public abstract class VaultInventoryPaymentCaller<T> {
            
            public PlayerIOChannel Channel;
            
            private Callback<T> onSuccess;
            
            // parameters:
            public string Provider;
            /// <summary>
            /// Read when the request is built in Call or CallAsync, not when assigned.
            /// </summary>
            public Dictionary<string, string> ProviderArguments;
            
            public abstract T Convert(VaultInventoryPaymentOutput output);
            
            /// <summary>
            /// Sends Provider and the converted arguments and returns Convert of the output. It
            /// uses the same method number and types as CallAsync.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<VaultInventoryPaymentInput, VaultInventoryPaymentOutput, PlayerIOError>(184, new VaultInventoryPaymentInput {
                    Provider = Provider, ProviderArguments = KeyValuePairConverter.Convert(ProviderArguments)
                }));
            }
            
            /// <summary>
            /// One asynchronous request per instance. A second CallAsync throws before reaching
            /// Channel.Call.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<VaultInventoryPaymentInput, VaultInventoryPaymentOutput, PlayerIOError>(184, new VaultInventoryPaymentInput {
                        Provider = Provider, ProviderArguments = KeyValuePairConverter.Convert(ProviderArguments)
                    }, success, onError);
                }
                else {
                    throw new System.Exception("Caller already in use");
                }
            }
            
            private bool inUse = false;
            
            /// <summary>
            /// Convert runs before the onSuccess check, so it also executes when no success
            /// callback was supplied.
            /// </summary>
            private void success(VaultInventoryPaymentOutput output) {
                T ret = Convert(output);
                if (onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }
        
        /// <summary>
        /// Request for method 200, with a Key string in field 1 and an unsigned Count sent as a
        /// varint in field 2.
        /// </summary>
        public class VaultServiceMessage : IMessage {
            private string key;
            private uint count;
            
            public string Key {
                get { return key; }
                set { key = value; }
            }
            
            public uint Count {
                get { return count; }
                set { count = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (Key != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Key);
                }
                // A zero Count is not written, and Deserialize leaves the default 0 when field 2
                // is missing, so sending 0 and sending nothing read back the same. Example: Key
                // null and Count 0 encode to no bytes, and CalculateSize returns 0.
                if (Count != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteUInt32(Count);
                }
            }
            
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                Key = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "Key");
                            }
                            break;
                        case 2:
                            // Count accepts only the varint wire type. A different wire type for
                            // field 2 throws rather than being skipped.
                            if (tag == WireType.Varint) {
                                Count = reader.ReadUInt32();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "Count");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (Key != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Key);
                }
                if (Count != 0) {
                    // The varint size grows with the value. In protobuf varint form, 100 takes one
                    // byte and 300 takes two, so the Count term depends on the number, not just on
                    // whether it is present.
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetUInt32Size(Count);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Response type for method 200, with no fields. Serialize writes nothing, Deserialize
        /// skips every field it meets, and CalculateSize returns 0.
        /// </summary>
        public class VaultInventoryWantsServiceOutput : IMessage {
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
            }
            
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Caller for method 200 that yields no value. It has no Convert, Call discards the empty
        /// response, and success only invokes the parameterless onSuccess.
        /// </summary>
        public class VaultServiceCaller {
            
            public PlayerIOChannel Channel;
            
            private Callback onSuccess;
            
            // parameters:
            public string Key;
            /// <summary>
            /// Sent only when non-zero. Leaving it at 0 sends the request with no Count field.
            /// </summary>
            public uint Count;
            
            /// <summary>
            /// Returns nothing. The VaultInventoryWantsServiceOutput from Channel.Call is dropped
            /// because it carries no fields.
            /// </summary>
            public void Call() {
                Channel.Call<VaultServiceMessage, VaultInventoryWantsServiceOutput, PlayerIOError>(200, new VaultServiceMessage {
                    Key = Key, Count = Count
                });
            }
            
            /// <summary>
            /// Same single-use guard as the other callers: the first call marks the instance used,
            /// and a later one throws.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<VaultServiceMessage, VaultInventoryWantsServiceOutput, PlayerIOError>(200, new VaultServiceMessage {
                        Key = Key, Count = Count
                    }, success, onError);
                }
                else {
                    throw new System.Exception("Caller already in use");
                }
            }
            
            private bool inUse = false;
            
            /// <summary>
            /// The output parameter is not read, since the response has no data. Only whether an
            /// onSuccess callback was given matters.
            /// </summary>
            private void success(VaultInventoryWantsServiceOutput output) {
                if (onSuccess != null) {
                    onSuccess();
                }
            }
        }
        
        /// <summary>
        /// Request for method 203, with a single optional PartnerId string in field 1. A null
        /// PartnerId yields an empty message.
        /// </summary>
        public class PayVaultRefreshInput : IMessage {
            private string partnerId;
            
            public string PartnerId {
                get { return partnerId; }
                set { partnerId = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (PartnerId != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(PartnerId);
                }
            }
            
            /// <summary>
            /// PartnerId takes the last field 1 read. A wrong wire type for it throws, and any
            /// other field number is skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                PartnerId = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "PartnerId");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (PartnerId != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(PartnerId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Empty response type for method 203. It writes nothing, skips every field it reads, and
        /// sizes to 0.
        /// </summary>
        public class PayVaultRefreshOutput : IMessage {
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
            }
            
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Caller for method 203, with the same shape as VaultServiceCaller. There is no
        /// conversion, and success only signals completion through onSuccess.
        /// </summary>
        public class PayVaultRefreshCaller {
            
            public PlayerIOChannel Channel;
            
            private Callback onSuccess;
            
            // parameters:
            public string PartnerId;
            
            /// <summary>
            /// The empty PayVaultRefreshOutput returned by Channel.Call is discarded.
            /// </summary>
            public void Call() {
                Channel.Call<PayVaultRefreshInput, PayVaultRefreshOutput, PlayerIOError>(203, new PayVaultRefreshInput {
                    PartnerId = PartnerId
                });
            }
            
            /// <summary>
            /// Allows one asynchronous request per instance. A second CallAsync throws, while Call
            /// stays usable.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PayVaultRefreshInput, PayVaultRefreshOutput, PlayerIOError>(203, new PayVaultRefreshInput {
                        PartnerId = PartnerId
                    }, success, onError);
                }
                else {
                    throw new System.Exception("Caller already in use");
                }
            }
            
            private bool inUse = false;
            
            /// <summary>
            /// The output is not read. onSuccess is called only if one was supplied.
            /// </summary>
            private void success(PayVaultRefreshOutput output) {
                if (onSuccess != null) {
                    onSuccess();
                }
            }
        }
        
        /// <summary>
        /// Message with an optional LastVersion string in field 1, written only when non-null.
        /// </summary>
        public class PaymentProvidersRequest : IMessage {
            private string lastVersion;
            
            public string LastVersion {
                get { return lastVersion; }
                set { lastVersion = value; }
            }
            
            /// <summary>
            /// With LastVersion null the message is empty, and CalculateSize returns 0 for it.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (LastVersion != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(LastVersion);
                }
            }
            
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                LastVersion = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "LastVersion");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (LastVersion != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(LastVersion);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        /// <summary>
        /// Pairs a Version string in field 1 with repeated PaymentProviderEndpoint entries in field
        /// 2. The endpoint list is created only on the first entry read, so a message with none
        /// leaves Endpoints null.
        /// </summary>
        public class PaymentProvidersResponse : IMessage {
            private string version;
            private List<PaymentProviderEndpoint> endpoints;
            
            public string Version {
                get { return version; }
                set { version = value; }
            }
            
            public List<PaymentProviderEndpoint> Endpoints {
                get { return endpoints; }
                set { endpoints = value; }
            }
            
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (Version != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Version);
                }
                // Null endpoints are skipped here and in CalculateSize alike, which keeps the
                // written bytes equal to the computed size.
                if (Endpoints != null && Endpoints.Count > 0) {
                    foreach (PaymentProviderEndpoint element in Endpoints) {
                        if (element != null) {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Version takes the last value read. Endpoints are appended in arrival order to any
            /// list already present.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                int fieldNum;
                WireType tag;
                while (reader.ReadHeader(out fieldNum, out tag)) {
                    switch (fieldNum) {
                        case 1:
                            if (tag == WireType.LengthDelimited) {
                                Version = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "Version");
                            }
                            break;
                        case 2:
                            if (tag == WireType.LengthDelimited) {
                                if (Endpoints == null) {
                                    Endpoints = new List<PaymentProviderEndpoint>();
                                }
                                // Each endpoint is read into a fresh PaymentProviderEndpoint, so
                                // entries never share an instance.
                                Endpoints.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
                            }
                            break;
                        default: reader.Skip(fieldNum, tag); break;
                    }
                }
            }
            
            private object cachedSizeId = null;
            
            private int cachedSize = 0;
            
            /// <summary>
            /// Example: Version set and two non-null endpoints gives GetTagSize(1) +
            /// GetStringSize(Version) + 2 × GetTagSize(2) plus both endpoint message sizes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (Version != null) {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Version);
                }
                if (Endpoints != null && Endpoints.Count > 0) {
                    foreach (PaymentProviderEndpoint element in Endpoints) {
                        if (element != null) {
                            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        
        public partial class PaymentProviderEndpoint : IMessage {
            /// <summary>
            /// Backing fields for the four properties below, which store and return values with no
            /// checks. Until they are set, Enabled is false and the reference fields are null.
            /// </summary>
            private string type;
            private string identifier;
            private List<KeyValuePair> configuration;
            private bool enabled;
            
            public string Type {
                get { return type; }
                set { type = value; }
            }
            
            public string Identifier {
                get { return identifier; }
                set { identifier = value; }
            }
            
            public List<KeyValuePair> Configuration {
                get { return configuration; }
                set { configuration = value; }
            }
            
            public bool Enabled {
                get { return enabled; }
                set { enabled = value; }
            }
        }
    }
}
