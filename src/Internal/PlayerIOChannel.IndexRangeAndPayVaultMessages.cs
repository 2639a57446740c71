/*
 * Defines tagged binary request and response messages, plus caller helpers, for five channel
 * operations: loading an index range, deleting an index range, loading the player's own object,
 * reading vault history pages and loading vault contents. Each message class writes its
 * non-default fields with a field number and wire type in Serialize. Deserialize reads them back,
 * rejecting a known field that arrives with the wrong wire type and skipping unknown fields.
 * CalculateSize computes the encoded size and memoizes it per sizeCacheId object. Callers copy
 * their public fields into an Args message and pass it with a numeric code to Channel.Call. The
 * output goes either back to the synchronous caller or to a success callback.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
        /// <summary>
        /// Generic caller for code 97: it sends Table, Index, the start and stop key value lists
        /// and Limit, then leaves turning the LoadIndexRangeOutput into T to a subclass's Convert.
        /// Fields are read when Call or CallAsync runs, so they must be set first. The same
        /// instance can run Call any number of times, but CallAsync only once.
        /// </summary>
        public abstract class LoadIndexRangeCaller<T> {
            public PlayerIOChannel Channel;
            /// <summary>
            /// Holds the caller's callback between CallAsync and the channel invoking success; it
            /// is overwritten only by a successful CallAsync.
            /// </summary>
            private Callback<T> onSuccess;
            public string Table;
            public string Index;
            /// <summary>
            /// Assigning this to the args object copies the reference, not the list, so the args
            /// message shares these list instances.
            /// </summary>
            public List<ValueObject> StartIndexValue;
            public List<ValueObject> StopIndexValue;
            public int Limit;
            /// <summary>
            /// Set by the first CallAsync and not cleared anywhere in this class, so a second
            /// CallAsync on the same instance throws. Call neither reads nor sets it.
            /// </summary>
            private bool inUse = false;
            /// <summary>
            /// Shared by the synchronous and asynchronous paths, so both produce the same T for the
            /// same output.
            /// </summary>
            public abstract T Convert(LoadIndexRangeOutput output);
            /// <summary>
            /// Builds a fresh args message from the current field values and converts whatever
            /// Channel.Call returns. Failures surface however Channel.Call reports them; Convert is
            /// only reached when a value comes back.
            /// </summary>
            public T Call() {
                // The code 97 is also passed in CallAsync below, and the two must stay equal or
                // the sync and async paths would reach different operations.
                return Convert(Channel.Call<LoadIndexRangeArgs, LoadIndexRangeOutput, PlayerIOError>(97, new LoadIndexRangeArgs() {
                    Table = Table,
                    Index = Index,
                    StartIndexValue = StartIndexValue,
                    StopIndexValue = StopIndexValue,
                    Limit = Limit
                }));
            }
            /// <summary>
            /// The channel gets the private success method as its success callback, while onError
            /// is handed straight through. Errors therefore reach the caller without going through
            /// Convert.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    // Stored before the channel call so that success finds the callback even if
                    // the channel invokes it before Call returns.
                    this.onSuccess = onSuccess;
                    Channel.Call<LoadIndexRangeArgs, LoadIndexRangeOutput, PlayerIOError>(97, new LoadIndexRangeArgs() {
                        Table = Table,
                        Index = Index,
                        StartIndexValue = StartIndexValue,
                        StopIndexValue = StopIndexValue,
                        Limit = Limit
                    }, new Callback<LoadIndexRangeOutput>(success), onError);
                } else {
                    // Thrown before any channel call is made, so the first call's stored callback
                    // and pending request are left untouched.
                    throw new Exception("Caller already in use");
                }
            }
            /// <summary>
            /// Convert runs before the null check, so it still runs, and any exception it throws
            /// still propagates, when no success callback was supplied.
            /// </summary>
            private void success(LoadIndexRangeOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
        /// <summary>
        /// Request for code 100, with Table at field 1, Index at field 2, and each start and stop
        /// key value as its own repeated entry at fields 3 and 4. Unlike the load caller's request,
        /// it carries no limit.
        /// </summary>
        public class DeleteIndexRangeArgs : IMessage {
            private string _Table;
            private string _Index;
            private List<ValueObject> _StartIndexValue;
            private List<ValueObject> _StopIndexValue;
            public string Table {
                get {
                    return _Table;
                }
                set {
                    _Table = value;
                }
            }
            public string Index {
                get {
                    return _Index;
                }
                set {
                    _Index = value;
                }
            }
            public List<ValueObject> StartIndexValue {
                get {
                    return _StartIndexValue;
                }
                set {
                    _StartIndexValue = value;
                }
            }
            public List<ValueObject> StopIndexValue {
                get {
                    return _StopIndexValue;
                }
                set {
                    _StopIndexValue = value;
                }
            }
            /// <summary>
            /// Null strings are omitted, but an empty non-null string is written. Each non-null
            /// list element becomes its own tagged entry and null elements are dropped, so a start
            /// list [a, null, b] is written as two field-3 entries and reads back as a two-element
            /// list.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_Table != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(_Table);
                }
                if (_Index != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(_Index);
                }
                if (_StartIndexValue != null && _StartIndexValue.Count > 0)
                    foreach (ValueObject value in _StartIndexValue) {
                        if (value != null) {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            // sizeCacheId is forwarded so that the nested value is handled under
                            // the same cache key that the outer CalculateSize used.
                            writer.WriteMessage(value, sizeCacheId);
                        }
                    }
                if (_StopIndexValue != null && _StopIndexValue.Count > 0)
                    foreach (ValueObject value2 in _StopIndexValue) {
                        if (value2 != null) {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(value2, sizeCacheId);
                        }
                    }
            }
            /// <summary>
            /// Reads headers until ReadHeader returns false. Scalar strings take the last
            /// occurrence seen, while each occurrence of field 3 or 4 appends one value. A known
            /// field with the wrong wire type throws InvalidWireTypeException carrying its number
            /// and name, and any other field number is skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                _Table = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Table");
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                                _Index = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Index");
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited) {
                                // The list is created lazily, so if field 3 never appears
                                // StartIndexValue stays null rather than empty. Deserializing into
                                // an instance that already holds a list appends to that list.
                                if (_StartIndexValue == null)
                                    _StartIndexValue = new List<ValueObject>();
                                _StartIndexValue.Add(reader.ReadMessage(new ValueObject()));
                            } else
                                throw new ProtocolException.InvalidWireTypeException(3, "StartIndexValue");
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited) {
                                if (_StopIndexValue == null)
                                    _StopIndexValue = new List<ValueObject>();
                                _StopIndexValue.Add(reader.ReadMessage(new ValueObject()));
                            } else
                                throw new ProtocolException.InvalidWireTypeException(4, "StopIndexValue");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            /// <summary>
            /// Must count exactly the fields Serialize writes, under the same null, empty and zero
            /// conditions. Example: with Table set, Index null and StartIndexValue [a, null], the
            /// size is GetTagSize(1)+GetStringSize(Table)+GetTagSize(3)+GetMessageSize(a, id).
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Comparison is by object reference, so a cached size is returned for the same id
                // even if fields changed since. Because cachedSizeId starts null, a null id on a
                // fresh instance returns the initial 0.
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_Table != null)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(_Table);
                if (_Index != null)
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(_Index);
                if (_StartIndexValue != null && _StartIndexValue.Count > 0)
                    foreach (ValueObject startIndexValue in _StartIndexValue) {
                        if (startIndexValue != null)
                            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(startIndexValue, sizeCacheId);
                    }
                if (_StopIndexValue != null && _StopIndexValue.Count > 0)
                    foreach (ValueObject stopIndexValue in _StopIndexValue) {
                        if (stopIndexValue != null)
                            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(stopIndexValue, sizeCacheId);
                    }
                // Recorded only after the full sum is computed, so a later call with the same id
                // returns this value without walking the lists again.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            /// <summary>
            /// Key and value of the one-entry size memo; only the most recent id is remembered.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Response for code 100 with no fields: Deserialize skips every field it meets and the
        /// size is always 0.
        /// </summary>
        public class DeleteIndexRangeOutput : IMessage {
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
            }
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType)) reader.Skip(fieldNumber, wireType);
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Non-generic caller for code 100. The response carries no data, so there is no Convert,
        /// and success reports only completion. It follows the same single-use CallAsync rule as
        /// the other callers.
        /// </summary>
        public class DeleteIndexRangeCaller {
            public PlayerIOChannel Channel;
            /// <summary>
            /// A parameterless callback, since there is no result value to hand on.
            /// </summary>
            private Callback onSuccess;
            public string Table;
            public string Index;
            public List<ValueObject> StartIndexValue;
            public List<ValueObject> StopIndexValue;
            private bool inUse = false;
            /// <summary>
            /// The value Channel.Call returns is discarded; returning without an error is the only
            /// sign of success.
            /// </summary>
            public void Call() {
                // The code 100 must match the one in CallAsync below.
                Channel.Call<DeleteIndexRangeArgs, DeleteIndexRangeOutput, PlayerIOError>(100, new DeleteIndexRangeArgs() {
                    Table = Table,
                    Index = Index,
                    StartIndexValue = StartIndexValue,
                    StopIndexValue = StopIndexValue
                });
            }
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<DeleteIndexRangeArgs, DeleteIndexRangeOutput, PlayerIOError>(100, new DeleteIndexRangeArgs() {
                        Table = Table,
                        Index = Index,
                        StartIndexValue = StartIndexValue,
                        StopIndexValue = StopIndexValue
                    }, new Callback<DeleteIndexRangeOutput>(success), onError);
                } else {
                    throw new Exception("Caller already in use");
                }
            }
            /// <summary>
            /// The output is ignored because DeleteIndexRangeOutput holds no fields.
            /// </summary>
            private void success(DeleteIndexRangeOutput output) {
                if (onSuccess != null)
                    onSuccess();
            }
        }
        /// <summary>
        /// Empty request for code 103. It serializes to zero bytes, skips any field it reads, and
        /// always reports size 0.
        /// </summary>
        public class LoadMyPlayerObjectArgs : IMessage {
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
            }
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType)) reader.Skip(fieldNumber, wireType);
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Response for code 103, carrying one DatabaseObject at field 1; PlayerObject stays null
        /// if the response lacks that field.
        /// </summary>
        public class LoadMyPlayerObjectOutput : IMessage {
            private DatabaseObject _PlayerObject;
            public DatabaseObject PlayerObject {
                get {
                    return _PlayerObject;
                }
                set {
                    _PlayerObject = value;
                }
            }
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_PlayerObject != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(_PlayerObject, sizeCacheId);
                }
            }
            /// <summary>
            /// Each occurrence of field 1 replaces the earlier object with a freshly read one
            /// instead of merging into it.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                _PlayerObject = reader.ReadMessage(new DatabaseObject());
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "PlayerObject");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            /// <summary>
            /// Example: with PlayerObject null the size is 0. Otherwise it is GetTagSize(1) plus
            /// the nested object's message size under the same id.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_PlayerObject != null)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(_PlayerObject, sizeCacheId);
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Generic caller for code 103, which needs no input fields; a subclass's Convert maps the
        /// LoadMyPlayerObjectOutput to T.
        /// </summary>
        public abstract class LoadMyPlayerObjectCaller<T> {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            private bool inUse = false;
            public abstract T Convert(LoadMyPlayerObjectOutput output);
            public T Call() {
                // A new empty args object is built on every call, so nothing is shared between
                // requests.
                return Convert(Channel.Call<LoadMyPlayerObjectArgs, LoadMyPlayerObjectOutput, PlayerIOError>(103, new LoadMyPlayerObjectArgs()));
            }
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Same callback flow as LoadIndexRangeCaller: success converts the output, and
                    // onError is passed through untouched.
                    Channel.Call<LoadMyPlayerObjectArgs, LoadMyPlayerObjectOutput, PlayerIOError>(103, new LoadMyPlayerObjectArgs(), new Callback<LoadMyPlayerObjectOutput>(success), onError);
                } else {
                    throw new Exception("Caller already in use");
                }
            }
            private void success(LoadMyPlayerObjectOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
        /// <summary>
        /// Request for code 160 with Page at field 1 and PageSize at field 2, both unsigned
        /// varints. A value of 0 is not written, so 0 and an absent field look the same on the wire
        /// and both read back as 0.
        /// </summary>
        public class PayVaultReadHistoryArgs : IMessage {
            private uint _Page;
            private uint _PageSize;
            public uint Page {
                get {
                    return _Page;
                }
                set {
                    _Page = value;
                }
            }
            public uint PageSize {
                get {
                    return _PageSize;
                }
                set {
                    _PageSize = value;
                }
            }
            /// <summary>
            /// Example: Page 0 and PageSize 10 writes only the field-2 tag followed by the varint
            /// 10.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_Page != 0) {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteUInt32(_Page);
                }
                if (_PageSize != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteUInt32(_PageSize);
                }
            }
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.Varint)
                                _Page = reader.ReadUInt32();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Page");
                            break;
                        case 2:
                            if (wireType == WireType.Varint)
                                _PageSize = reader.ReadUInt32();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "PageSize");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            /// <summary>
            /// Uses the same zero checks as Serialize; for Page 0 and PageSize 10 the size is
            /// GetTagSize(2)+GetUInt32Size(10).
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_Page != 0)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetUInt32Size(_Page);
                if (_PageSize != 0)
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetUInt32Size(_PageSize);
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Response for code 160: a repeated field 1 of PayVaultHistoryEntry messages.
        /// </summary>
        public class PayVaultReadHistoryOutput : IMessage {
            private List<PayVaultHistoryEntry> _Entries;
            public List<PayVaultHistoryEntry> Entries {
                get {
                    return _Entries;
                }
                set {
                    _Entries = value;
                }
            }
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_Entries != null && _Entries.Count > 0)
                    foreach (PayVaultHistoryEntry value in _Entries) {
                        if (value != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(value, sizeCacheId);
                        }
                    }
            }
            /// <summary>
            /// Entries are appended in the order they arrive, so list order matches wire order.
            /// Entries stays null when the response has none.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.LengthDelimited) {
                                if (_Entries == null)
                                    _Entries = new List<PayVaultHistoryEntry>();
                                _Entries.Add(reader.ReadMessage(new PayVaultHistoryEntry()));
                            } else
                                throw new ProtocolException.InvalidWireTypeException(1, "Entries");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_Entries != null && _Entries.Count > 0)
                    foreach (PayVaultHistoryEntry entries in _Entries) {
                        if (entries != null)
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(entries, sizeCacheId);
                    }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// One history record with seven fields: Amount (1) and Timestamp (3) as varints, Type (2),
        /// Reason (5), ProviderTransactionId (6) and ProviderPrice (7) as strings, and ItemKeys (4)
        /// as a repeated string.
        /// </summary>
        public class PayVaultHistoryEntry : IMessage {
            private int _Amount;
            private string _Type;
            private long _Timestamp;
            private List<string> _ItemKeys;
            private string _Reason;
            private string _ProviderTransactionId;
            private string _ProviderPrice;
            public int Amount {
                get {
                    return _Amount;
                }
                set {
                    _Amount = value;
                }
            }
            public string Type {
                get {
                    return _Type;
                }
                set {
                    _Type = value;
                }
            }
            public long Timestamp {
                get {
                    return _Timestamp;
                }
                set {
                    _Timestamp = value;
                }
            }
            public List<string> ItemKeys {
                get {
                    return _ItemKeys;
                }
                set {
                    _ItemKeys = value;
                }
            }
            public string Reason {
                get {
                    return _Reason;
                }
                set {
                    _Reason = value;
                }
            }
            public string ProviderTransactionId {
                get {
                    return _ProviderTransactionId;
                }
                set {
                    _ProviderTransactionId = value;
                }
            }
            public string ProviderPrice {
                get {
                    return _ProviderPrice;
                }
                set {
                    _ProviderPrice = value;
                }
            }
            /// <summary>
            /// Amount and Timestamp are omitted when 0 and read back as 0; a negative Amount is
            /// non-zero and is written. Null strings are omitted, while empty strings are written.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_Amount != 0) {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteInt32(_Amount);
                }
                if (_Type != null) {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(_Type);
                }
                if (_Timestamp != 0L) {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteInt64(_Timestamp);
                }
                // Each non-null key becomes its own field-4 entry. Null keys are dropped, so ["a",
                // null] reads back as ["a"].
                if (_ItemKeys != null && _ItemKeys.Count > 0)
                    foreach (string itemKey in _ItemKeys) {
                        if (itemKey != null) {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteString(itemKey);
                        }
                    }
                if (_Reason != null) {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(_Reason);
                }
                if (_ProviderTransactionId != null) {
                    writer.WriteTag(6, WireType.LengthDelimited);
                    writer.WriteString(_ProviderTransactionId);
                }
                if (_ProviderPrice != null) {
                    writer.WriteTag(7, WireType.LengthDelimited);
                    writer.WriteString(_ProviderPrice);
                }
            }
            /// <summary>
            /// Field numbers and wire types here must match Serialize: 1 and 3 expect Varint and
            /// the rest LengthDelimited, and a mismatch throws with the field's number and name.
            /// </summary>
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.Varint)
                                _Amount = reader.ReadInt32();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Amount");
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                                _Type = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Type");
                            break;
                        case 3:
                            if (wireType == WireType.Varint)
                                _Timestamp = reader.ReadInt64();
                            else
                                throw new ProtocolException.InvalidWireTypeException(3, "Timestamp");
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited) {
                                if (_ItemKeys == null)
                                    _ItemKeys = new List<string>();
                                // One string is appended per field-4 occurrence, and the list is
                                // created on first use.
                                _ItemKeys.Add(reader.ReadString());
                            } else
                                throw new ProtocolException.InvalidWireTypeException(4, "ItemKeys");
                            break;
                        case 5:
                            if (wireType == WireType.LengthDelimited)
                                _Reason = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(5, "Reason");
                            break;
                        case 6:
                            if (wireType == WireType.LengthDelimited)
                                _ProviderTransactionId = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(6, "ProviderTransactionId");
                            break;
                        case 7:
                            if (wireType == WireType.LengthDelimited)
                                _ProviderPrice = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(7, "ProviderPrice");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            /// <summary>
            /// Mirrors Serialize field by field. A field added to one method without the other, or
            /// under a different condition, makes the memoized size disagree with the bytes
            /// actually written.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_Amount != 0)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(_Amount);
                if (_Type != null)
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(_Type);
                if (_Timestamp != 0L)
                    size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt64Size(_Timestamp);
                if (_ItemKeys != null && _ItemKeys.Count > 0)
                    foreach (string itemKey in _ItemKeys) {
                        if (itemKey != null)
                            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(itemKey);
                    }
                if (_Reason != null)
                    size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(_Reason);
                if (_ProviderTransactionId != null)
                    size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetStringSize(_ProviderTransactionId);
                if (_ProviderPrice != null)
                    size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetStringSize(_ProviderPrice);
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Generic caller for code 160. It copies Page and PageSize into the request, and a
        /// subclass's Convert maps the entry list to T.
        /// </summary>
        public abstract class PayVaultReadHistoryCaller<T> {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public uint Page;
            public uint PageSize;
            private bool inUse = false;
            public abstract T Convert(PayVaultReadHistoryOutput output);
            public T Call() {
                // The code 160 must match the one used in CallAsync.
                return Convert(Channel.Call<PayVaultReadHistoryArgs, PayVaultReadHistoryOutput, PlayerIOError>(160, new PayVaultReadHistoryArgs() {
                    Page = Page,
                    PageSize = PageSize
                }));
            }
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PayVaultReadHistoryArgs, PayVaultReadHistoryOutput, PlayerIOError>(160, new PayVaultReadHistoryArgs() {
                        Page = Page,
                        PageSize = PageSize
                    }, new Callback<PayVaultReadHistoryOutput>(success), onError);
                } else {
                    throw new Exception("Caller already in use");
                }
            }
            /// <summary>
            /// Same pattern as the other callers: convert first, then invoke the callback if one
            /// was given.
            /// </summary>
            private void success(PayVaultReadHistoryOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
        /// <summary>
        /// Request with a single LastVersion string at field 1, omitted when null; an empty string
        /// is still sent.
        /// </summary>
        public class cloudVaultLoadArgs : IMessage {
            private string _LastVersion;
            public string LastVersion {
                get {
                    return _LastVersion;
                }
                set {
                    _LastVersion = value;
                }
            }
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_LastVersion != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(_LastVersion);
                }
            }
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                _LastVersion = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "LastVersion");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_LastVersion != null)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(_LastVersion);
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Response holding one VaultContents at field 1. A later occurrence replaces an earlier
        /// one, and the property stays null if the field is absent.
        /// </summary>
        public class cloudVaultLoadOutput : IMessage {
            private VaultContents _VaultContents;
            public VaultContents VaultContents {
                get {
                    return _VaultContents;
                }
                set {
                    _VaultContents = value;
                }
            }
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_VaultContents != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(_VaultContents, sizeCacheId);
                }
            }
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                _VaultContents = reader.ReadMessage(new VaultContents());
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "VaultContents");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_VaultContents != null)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(_VaultContents, sizeCacheId);
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Vault state: a Version string (1), a Coins count (2) and a repeated list of
        /// cloudVaultItem (3), each item a nested message.
        /// </summary>
        public class VaultContents : IMessage {
            private string _Version;
            private int _Coins;
            private List<cloudVaultItem> _Items;
            public string Version {
                get {
                    return _Version;
                }
                set {
                    _Version = value;
                }
            }
            public int Coins {
                get {
                    return _Coins;
                }
                set {
                    _Coins = value;
                }
            }
            public List<cloudVaultItem> Items {
                get {
                    return _Items;
                }
                set {
                    _Items = value;
                }
            }
            public void Serialize(ProtobufWriter writer, object sizeCacheId) {
                if (_Version != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(_Version);
                }
                // A Coins value of 0 is not written, and a message without field 2 leaves Coins at
                // its default 0.
                if (_Coins != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteInt32(_Coins);
                }
                // Null items are skipped, so the item count sent can be smaller than Items.Count.
                if (_Items != null && _Items.Count > 0)
                    foreach (cloudVaultItem value in _Items) {
                        if (value != null) {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(value, sizeCacheId);
                        }
                    }
            }
            public void Deserialize(ProtobufReader reader) {
                while (reader.ReadHeader(out var fieldNumber, out var wireType))
                    switch (fieldNumber) {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                                _Version = reader.ReadString();
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Version");
                            break;
                        case 2:
                            if (wireType == WireType.Varint)
                                _Coins = reader.ReadInt32();
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Coins");
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited) {
                                // The list is created on the first field-3 entry and stays null
                                // when the vault has no items.
                                if (_Items == null)
                                    _Items = new List<cloudVaultItem>();
                                _Items.Add(reader.ReadMessage(new cloudVaultItem()));
                            } else
                                throw new ProtocolException.InvalidWireTypeException(3, "Items");
                            break;
                        default:
                            reader.Skip(fieldNumber, wireType);
                            break;
                    }
            }
            /// <summary>
            /// Example: Version null, Coins 5 and Items [x] give
            /// GetTagSize(2)+GetInt32Size(5)+GetTagSize(3)+GetMessageSize(x, id). The nested item
            /// is sized under the same id as the outer message.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
                if (_Version != null)
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(_Version);
                if (_Coins != 0)
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(_Coins);
                if (_Items != null && _Items.Count > 0)
                    foreach (cloudVaultItem items in _Items) {
                        if (items != null)
                            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(items, sizeCacheId);
                    }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
    }
}
