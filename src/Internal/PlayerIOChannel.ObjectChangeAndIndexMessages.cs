/*
 * Defines the request and response messages for three channel calls, plus the caller objects that
 * send them: saving changesets, sending object id lists, and loading objects through an index by
 * exact value or by a start/stop range. Each message class implements IMessage in a
 * protocol-buffer style. Serialize writes only non-default fields in tag order. Deserialize reads
 * tagged fields back in any order and skips unknown tags. CalculateSize predicts the byte count
 * Serialize will produce and caches it per sizeCacheId. Each caller copies its public fields into
 * a fresh args message, passes it with a fixed constant to Channel.Call, and hands the output to
 * Convert, either synchronously or through callbacks.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        public partial class SaveChangesArgs : IMessage
        {
            /// <summary>
            /// Size cache shared by CalculateSize. It remembers the last sizeCacheId object by
            /// reference, together with the size computed for it.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;

            /// <summary>
            /// Writes LockType, Changesets and CreateIfMissing as fields 1, 2 and 3. Each field is
            /// written only when it differs from its default, and the conditions here must stay
            /// identical to those in CalculateSize, or the predicted length will not match the
            /// bytes written.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                // NoLocks is the default and is not sent. A reader that finds no field 1 leaves
                // LockType at its default value.
                if (LockType != LockType.NoLocks)
                {
                    writer.WriteTag(1, WireType.Varint);
                    // The enum goes on the wire as its underlying int, encoded as a varint.
                    writer.WriteInt32((int)LockType);
                }
                if (Changesets != null && Changesets.Count > 0)
                {
                    // Repeated fields are not packed: each changeset gets its own tag-2 record.
                    // Null entries are dropped, so a list [a, null, b] arrives as two changesets.
                    foreach (Changeset element in Changesets)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(2, WireType.LengthDelimited);
                            // Passes the same sizeCacheId down to the nested message, so its size
                            // lookup uses the same cache key as the CalculateSize pass on this
                            // message.
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                // A false value is the default and produces no bytes. Only true is written.
                if (CreateIfMissing)
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(CreateIfMissing);
                }
            }

            /// <summary>
            /// Reads headers until ReadHeader reports the end. Fields may arrive in any order, and
            /// a repeated tag 2 appends one more changeset each time it appears.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                            if (wireType == WireType.Varint)
                            {
                                // The int is cast to LockType with no range check, so a number
                                // with no named enum member is stored as-is.
                                LockType = (LockType)reader.ReadInt32();
                            }
                            else
                            {
                                // A known field with the wrong wire type aborts the whole read
                                // with an exception. It is not skipped.
                                throw new ProtocolException.InvalidWireTypeException(1, "LockType");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // The list is created only when the first tag-2 record appears. A
                                // message without changesets therefore leaves Changesets null, not
                                // empty. If the list already exists, new items are appended to it.
                                if (Changesets == null)
                                {
                                    Changesets = new List<Changeset>();
                                }
                                // ReadMessage fills a fresh Changeset from the next
                                // length-delimited record.
                                Changesets.Add(reader.ReadMessage<Changeset>(new Changeset()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(2, "Changesets");
                            }
                            break;
                        case 3:
                            if (wireType == WireType.Varint)
                            {
                                CreateIfMissing = reader.ReadBool();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(3, "CreateIfMissing");
                            }
                            break;
                        default:
                            // Unknown field numbers are skipped by wire type. Data with fields
                            // beyond tags 1 to 3 still parses.
                            reader.Skip(field, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the byte count Serialize will write for the current field values. It sums
            /// tag size plus value size for each non-default field, using exactly the same
            /// conditions as Serialize.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // The comparison is by reference. Passing the same sizeCacheId again returns the
                // stored number even if fields changed in between, so a new id object is needed
                // after any mutation.
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (LockType != LockType.NoLocks)
                {
                    // Following protobuf varint rules, a LockType whose underlying value is
                    // between 1 and 127 costs one tag byte plus one value byte, 2 in total.
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size((int)LockType);
                }
                if (Changesets != null && Changesets.Count > 0)
                {
                    foreach (Changeset element in Changesets)
                    {
                        if (element != null)
                        {
                            // Each non-null changeset adds its own tag plus its nested size. The
                            // nested size is computed under the same sizeCacheId, which also fills
                            // that changeset's own cache for this pass.
                            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                if (CreateIfMissing)
                {
                    size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(CreateIfMissing);
                }
                // The result is stored only after the full sum is computed. The early return above
                // can therefore never hand back a partial total.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Describes the changes for one object: Table and Key as fields 1 and 2, OnlyIfVersion as
        /// field 3, repeated ObjectProperty entries as field 4, and FullOverwrite as field 5.
        /// Instances travel inside SaveChangesArgs.Changesets.
        /// </summary>
        public class Changeset : IMessage
        {
            private string table;
            private string key;
            /// <summary>
            /// A null value leaves field 3 off the wire entirely, and a reader then keeps its own
            /// null.
            /// </summary>
            private string onlyIfVersion;
            /// <summary>
            /// Null, or an empty list, is not serialized. After a round trip, a changeset with no
            /// changes comes back with a null list.
            /// </summary>
            private List<ObjectProperty> changes;
            private bool fullOverwrite;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public string Table
            {
                get { return table; }
                set { table = value; }
            }

            public string Key
            {
                get { return key; }
                set { key = value; }
            }

            public string OnlyIfVersion
            {
                get { return onlyIfVersion; }
                set { onlyIfVersion = value; }
            }

            public List<ObjectProperty> Changes
            {
                get { return changes; }
                set { changes = value; }
            }

            public bool FullOverwrite
            {
                get { return fullOverwrite; }
                set { fullOverwrite = value; }
            }

            /// <summary>
            /// Writes the three strings, then the repeated changes, then the flag, in tag order. A
            /// null string is skipped. An empty string is not null, so it is written as a tag with
            /// a zero-length value.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Table != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Table);
                }
                if (Key != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Key);
                }
                if (OnlyIfVersion != null)
                {
                    writer.WriteTag(3, WireType.LengthDelimited);
                    writer.WriteString(OnlyIfVersion);
                }
                // Each non-null ObjectProperty becomes its own tag-4 record, in list order. The
                // reader rebuilds the list in that same order.
                if (Changes != null && Changes.Count > 0)
                {
                    foreach (ObjectProperty element in Changes)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                // Only a true FullOverwrite is written. Absent means false on the reading side.
                if (FullOverwrite)
                {
                    writer.WriteTag(5, WireType.Varint);
                    writer.WriteBool(FullOverwrite);
                }
            }

            /// <summary>
            /// Mirrors Serialize. String fields take the last value seen if a tag repeats, while
            /// tag 4 appends to Changes each time.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                Table = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "Table");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                Key = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(2, "Key");
                            }
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited)
                            {
                                OnlyIfVersion = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(3, "OnlyIfVersion");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                if (Changes == null)
                                {
                                    Changes = new List<ObjectProperty>();
                                }
                                // Appending keeps any Changes already present on this instance.
                                // Deserialize is meant to run on a freshly constructed Changeset,
                                // as ReadMessage is given here.
                                Changes.Add(reader.ReadMessage<ObjectProperty>(new ObjectProperty()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(4, "Changes");
                            }
                            break;
                        case 5:
                            if (wireType == WireType.Varint)
                            {
                                FullOverwrite = reader.ReadBool();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(5, "FullOverwrite");
                            }
                            break;
                        default:
                            reader.Skip(field, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Sums the same five fields under the same null, empty and false conditions as
            /// Serialize, caching the result per sizeCacheId.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (Table != null)
                {
                    // Under protobuf encoding, Table = "users" costs one tag byte, one length byte
                    // and five UTF-8 bytes, 7 in total. Non-ASCII characters take more bytes than
                    // characters.
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Table);
                }
                if (Key != null)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Key);
                }
                if (OnlyIfVersion != null)
                {
                    size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(OnlyIfVersion);
                }
                if (Changes != null && Changes.Count > 0)
                {
                    foreach (ObjectProperty element in Changes)
                    {
                        if (element != null)
                        {
                            // The element is sized with the caller's sizeCacheId, so repeated
                            // CalculateSize calls during one serialization reuse each
                            // ObjectProperty's cached size.
                            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                if (FullOverwrite)
                {
                    size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetBoolSize(FullOverwrite);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Holds the response to a save call: a repeated string field 1 named Versions. Nothing
        /// else is read from the reply.
        /// </summary>
        public class SaveChangesOutput : IMessage
        {
            private List<string> versions;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public List<string> Versions
            {
                get { return versions; }
                set { versions = value; }
            }

            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Versions != null && Versions.Count > 0)
                {
                    foreach (string element in Versions)
                    {
                        // A null entry is skipped, so the list positions on the receiving side
                        // shift. For example, ["a", null, "b"] reads back as ["a", "b"].
                        if (element != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }
            }

            /// <summary>
            /// With only one known tag, this uses an if/else instead of a switch. Every other tag
            /// is skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    if (field == 1)
                    {
                        if (wireType == WireType.LengthDelimited)
                        {
                            if (Versions == null)
                            {
                                Versions = new List<string>();
                            }
                            // Each tag-1 record appends one string, preserving wire order. No
                            // versions at all leaves Versions null.
                            Versions.Add(reader.ReadString());
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException(1, "Versions");
                        }
                    }
                    else
                    {
                        reader.Skip(field, wireType);
                    }
                }
            }

            /// <summary>
            /// Adds tag plus string size for each non-null version. An empty or null list gives 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (Versions != null && Versions.Count > 0)
                {
                    foreach (string element in Versions)
                    {
                        if (element != null)
                        {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(element);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Base for a reusable save request. A subclass supplies Convert to turn the raw
        /// SaveChangesOutput into T. A user sets Channel, LockType, Changesets and CreateIfMissing,
        /// then calls either Call or CallAsync.
        /// </summary>
        public abstract class SaveChangesCaller<T>
        {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public LockType LockType;
            public List<Changeset> Changesets;
            public bool CreateIfMissing;
            /// <summary>
            /// Guards CallAsync only. Nothing in this class clears it, so each instance accepts one
            /// asynchronous call, and a second one throws.
            /// </summary>
            private bool inUse = false;

            /// <summary>
            /// Runs on every successful response, in both the synchronous and asynchronous paths.
            /// </summary>
            public abstract T Convert(SaveChangesOutput output);

            /// <summary>
            /// Synchronous path. It builds a new args message from the current field values and
            /// passes Channel.Call's output straight to Convert. It does not consult inUse, so it
            /// can be called repeatedly.
            /// </summary>
            public T Call()
            {
                SaveChangesArgs args = new SaveChangesArgs();
                args.LockType = LockType;
                // The args take the caller's list object itself, not a copy. Both refer to the
                // same changesets.
                args.Changesets = Changesets;
                args.CreateIfMissing = CreateIfMissing;
                // The constant 88 is shared with CallAsync. Both paths must use the same value for
                // this request type.
                return Convert(Channel.Call<SaveChangesArgs, SaveChangesOutput, PlayerIOError>(88, args));
            }

            /// <summary>
            /// Asynchronous path. It sends the same args as Call, but the result reaches onSuccess
            /// through the private success method, and failures go to onError.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // Checked before any state changes. A rejected second call leaves the stored
                // onSuccess from the first call untouched.
                if (inUse)
                {
                    throw new Exception("Caller already in use");
                }
                // The flag is set before the request is issued, so a re-entrant CallAsync made
                // from within Channel.Call also throws.
                inUse = true;
                this.onSuccess = onSuccess;
                SaveChangesArgs args = new SaveChangesArgs();
                args.LockType = LockType;
                args.Changesets = Changesets;
                args.CreateIfMissing = CreateIfMissing;
                // The channel is given success, not the user's callback, so that Convert runs
                // before the user sees the result.
                Channel.Call<SaveChangesArgs, SaveChangesOutput, PlayerIOError>(88, args, new Callback<SaveChangesOutput>(success), onError);
            }

            /// <summary>
            /// Convert runs even when onSuccess is null. An exception thrown by Convert propagates
            /// out of this callback, and the user's handler is then never reached.
            /// </summary>
            private void success(SaveChangesOutput output)
            {
                T result = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(result);
                }
            }
        }

        /// <summary>
        /// Request message with one repeated field 1 of ObjectIds messages. ObjectIdsCaller sends
        /// it.
        /// </summary>
        public class ObjectIdsArgs : IMessage
        {
            private List<ObjectIds> objectIds;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public List<ObjectIds> ObjectIds
            {
                get { return objectIds; }
                set { objectIds = value; }
            }

            /// <summary>
            /// Writes each non-null ObjectIds entry as its own tag-1 record. Null or empty lists
            /// produce no bytes at all.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (ObjectIds != null && ObjectIds.Count > 0)
                {
                    foreach (ObjectIds element in ObjectIds)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

            /// <summary>
            /// Rebuilds ObjectIds from tag-1 records and skips all other tags. A wrong wire type on
            /// tag 1 throws.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    if (field == 1)
                    {
                        if (wireType == WireType.LengthDelimited)
                        {
                            if (ObjectIds == null)
                            {
                                ObjectIds = new List<ObjectIds>();
                            }
                            // Each record is read into a new ObjectIds instance and appended in
                            // wire order.
                            ObjectIds.Add(reader.ReadMessage<ObjectIds>(new ObjectIds()));
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException(1, "ObjectIds");
                        }
                    }
                    else
                    {
                        reader.Skip(field, wireType);
                    }
                }
            }

            /// <summary>
            /// Tag plus nested size per non-null entry, computed under the same sizeCacheId used
            /// for the nested messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (ObjectIds != null && ObjectIds.Count > 0)
                {
                    foreach (ObjectIds element in ObjectIds)
                    {
                        if (element != null)
                        {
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
        /// Response type for a call whose reply carries no known fields. It writes nothing and
        /// reads nothing.
        /// </summary>
        public class EmptyOutput : IMessage
        {
            private object cachedSizeId = null;
            private int cachedSize = 0;

            /// <summary>
            /// Writes nothing, matching the zero size CalculateSize returns.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
            }

            /// <summary>
            /// Consumes and discards every field, so a reply with unexpected content still parses
            /// without error.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    reader.Skip(field, wireType);
                }
            }

            /// <summary>
            /// Always 0. The cache fields are updated only to keep the same pattern as the other
            /// messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for the id-list request. It returns no value, so it has no Convert step, and
        /// success only signals completion.
        /// </summary>
        public class ObjectIdsCaller
        {
            public PlayerIOChannel Channel;
            private Callback onSuccess;
            public List<ObjectIds> ObjectIds;
            private bool inUse = false;

            /// <summary>
            /// Synchronous send with the constant 91. The EmptyOutput result is discarded, and
            /// inUse is not checked.
            /// </summary>
            public void Call()
            {
                ObjectIdsArgs args = new ObjectIdsArgs();
                args.ObjectIds = ObjectIds;
                // The output type is EmptyOutput because this call reports completion only.
                Channel.Call<ObjectIdsArgs, EmptyOutput, PlayerIOError>(91, args);
            }

            /// <summary>
            /// Same single-use rule as the other callers. The first CallAsync sets inUse, and any
            /// later call on this instance throws.
            /// </summary>
            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse)
                {
                    throw new Exception("Caller already in use");
                }
                inUse = true;
                this.onSuccess = onSuccess;
                ObjectIdsArgs args = new ObjectIdsArgs();
                args.ObjectIds = ObjectIds;
                // success receives the EmptyOutput, ignores it and invokes the user's
                // parameterless callback.
                Channel.Call<ObjectIdsArgs, EmptyOutput, PlayerIOError>(91, args, new Callback<EmptyOutput>(success), onError);
            }

            /// <summary>
            /// A null onSuccess is allowed. Completion is then simply not reported to anyone.
            /// </summary>
            private void success(EmptyOutput output)
            {
                if (onSuccess != null)
                {
                    onSuccess();
                }
            }
        }

        /// <summary>
        /// Request for objects matching one index value: Table and Index as fields 1 and 2,
        /// repeated IndexValue as field 3, and Limit as field 4.
        /// </summary>
        public class LoadIndexArgs : IMessage
        {
            private string table;
            private string index;
            /// <summary>
            /// An ordered list of ValueObject entries. Order is preserved on the wire because each
            /// entry is written as a separate tag-3 record.
            /// </summary>
            private List<ValueObject> indexValue;
            /// <summary>
            /// Zero is the default and is not sent. A reader that finds no field 4 leaves Limit at
            /// 0.
            /// </summary>
            private int limit;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public string Table
            {
                get { return table; }
                set { table = value; }
            }

            public string Index
            {
                get { return index; }
                set { index = value; }
            }

            public List<ValueObject> IndexValue
            {
                get { return indexValue; }
                set { indexValue = value; }
            }

            public int Limit
            {
                get { return limit; }
                set { limit = value; }
            }

            /// <summary>
            /// Writes fields in order 1 to 4, each only when non-null, non-empty or non-zero. The
            /// same tests appear in CalculateSize.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Table != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Table);
                }
                if (Index != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Index);
                }
                // Null elements inside IndexValue are dropped. Element positions on the receiving
                // side can therefore differ from the sender's list.
                if (IndexValue != null && IndexValue.Count > 0)
                {
                    foreach (ValueObject element in IndexValue)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                // Any non-zero Limit is written, including negative values. Under protobuf varint
                // rules, a negative int32 takes 10 bytes.
                if (Limit != 0)
                {
                    writer.WriteTag(4, WireType.Varint);
                    writer.WriteInt32(Limit);
                }
            }

            /// <summary>
            /// Mirrors Serialize. Strings and Limit keep the last value seen, and tag 3 appends to
            /// IndexValue.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                Table = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "Table");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                Index = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(2, "Index");
                            }
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited)
                            {
                                if (IndexValue == null)
                                {
                                    IndexValue = new List<ValueObject>();
                                }
                                IndexValue.Add(reader.ReadMessage<ValueObject>(new ValueObject()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(3, "IndexValue");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.Varint)
                            {
                                // Read as a plain varint int32. No range or sign check is applied
                                // here.
                                Limit = reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(4, "Limit");
                            }
                            break;
                        default:
                            reader.Skip(field, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Sums tag plus value sizes for the same fields Serialize writes. For example, Limit =
            /// 50 adds one tag byte plus one varint byte.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (Table != null)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Table);
                }
                if (Index != null)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Index);
                }
                if (IndexValue != null && IndexValue.Count > 0)
                {
                    foreach (ValueObject element in IndexValue)
                    {
                        if (element != null)
                        {
                            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                // This test must stay identical to the one in Serialize. If they drift, the size
                // predicted for the message no longer matches the bytes written.
                if (Limit != 0)
                {
                    size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetInt32Size(Limit);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Response for the exact-value index load: a repeated field 1 of DatabaseObject messages.
        /// </summary>
        public class LoadIndexOutput : IMessage
        {
            private List<DatabaseObject> objects;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public List<DatabaseObject> Objects
            {
                get { return objects; }
                set { objects = value; }
            }

            /// <summary>
            /// Each non-null object is its own tag-1 record, so order on the wire follows list
            /// order.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Objects != null && Objects.Count > 0)
                {
                    foreach (DatabaseObject element in Objects)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

            /// <summary>
            /// Each tag-1 record becomes a new DatabaseObject appended to Objects. No matches at
            /// all leaves Objects null.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    if (field == 1)
                    {
                        if (wireType == WireType.LengthDelimited)
                        {
                            if (Objects == null)
                            {
                                Objects = new List<DatabaseObject>();
                            }
                            // ReadMessage fills a fresh DatabaseObject, so entries never share
                            // state with each other.
                            Objects.Add(reader.ReadMessage<DatabaseObject>(new DatabaseObject()));
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException(1, "Objects");
                        }
                    }
                    else
                    {
                        reader.Skip(field, wireType);
                    }
                }
            }

            /// <summary>
            /// Tag plus nested size per non-null object, cached under sizeCacheId like the other
            /// messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (Objects != null && Objects.Count > 0)
                {
                    foreach (DatabaseObject element in Objects)
                    {
                        if (element != null)
                        {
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
        /// Base for the exact-value index request. The subclass turns LoadIndexOutput into T
        /// through Convert, and the caller sets Table, Index, IndexValue and Limit before calling.
        /// </summary>
        public abstract class LoadIndexCaller<T>
        {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public string Table;
            public string Index;
            public List<ValueObject> IndexValue;
            public int Limit;
            private bool inUse = false;

            public abstract T Convert(LoadIndexOutput output);

            /// <summary>
            /// Synchronous path. It builds a fresh args from the current fields each time and
            /// converts the channel's output.
            /// </summary>
            public T Call()
            {
                LoadIndexArgs args = new LoadIndexArgs();
                args.Table = Table;
                args.Index = Index;
                args.IndexValue = IndexValue;
                args.Limit = Limit;
                // The constant 94 is shared with CallAsync below. Both paths must send the same
                // value.
                return Convert(Channel.Call<LoadIndexArgs, LoadIndexOutput, PlayerIOError>(94, args));
            }

            /// <summary>
            /// One asynchronous call per instance. The inUse check and set happen before any args
            /// are built.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse)
                {
                    throw new Exception("Caller already in use");
                }
                inUse = true;
                this.onSuccess = onSuccess;
                LoadIndexArgs args = new LoadIndexArgs();
                args.Table = Table;
                args.Index = Index;
                args.IndexValue = IndexValue;
                args.Limit = Limit;
                // The channel calls success on a reply, or onError on failure. The user's
                // onSuccess is reached only through success.
                Channel.Call<LoadIndexArgs, LoadIndexOutput, PlayerIOError>(94, args, new Callback<LoadIndexOutput>(success), onError);
            }

            /// <summary>
            /// Converts first, then delivers the result. A null onSuccess still causes Convert to
            /// run.
            /// </summary>
            private void success(LoadIndexOutput output)
            {
                T result = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(result);
                }
            }
        }

        /// <summary>
        /// Request for objects whose index values lie between a start and a stop key. The message
        /// carries Table and Index, start values on field 3, stop values on field 4, and Limit on
        /// field 5.
        /// </summary>
        public class LoadIndexRangeArgs : IMessage
        {
            private string table;
            private string index;
            /// <summary>
            /// Start and stop are separate lists told apart only by field number. Their elements
            /// carry the same ValueObject type.
            /// </summary>
            private List<ValueObject> startIndexValue;
            private List<ValueObject> stopIndexValue;
            private int limit;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public string Table
            {
                get { return table; }
                set { table = value; }
            }

            public string Index
            {
                get { return index; }
                set { index = value; }
            }

            public List<ValueObject> StartIndexValue
            {
                get { return startIndexValue; }
                set { startIndexValue = value; }
            }

            public List<ValueObject> StopIndexValue
            {
                get { return stopIndexValue; }
                set { stopIndexValue = value; }
            }

            public int Limit
            {
                get { return limit; }
                set { limit = value; }
            }

            /// <summary>
            /// Writes fields in order 1 to 5. The start values are all written before the stop
            /// values, each element as its own record.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Table != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Table);
                }
                if (Index != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(Index);
                }
                // An empty or null start list writes no tag 3. On reading, StartIndexValue then
                // stays null.
                if (StartIndexValue != null && StartIndexValue.Count > 0)
                {
                    foreach (ValueObject element in StartIndexValue)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(3, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                // Tag 4 records are kept apart from tag 3 records. Swapping these field numbers
                // would swap start and stop on the receiving side.
                if (StopIndexValue != null && StopIndexValue.Count > 0)
                {
                    foreach (ValueObject element in StopIndexValue)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                // Limit is written only when non-zero, as field 5. That is a different tag from
                // the exact-value request, where Limit is field 4.
                if (Limit != 0)
                {
                    writer.WriteTag(5, WireType.Varint);
                    writer.WriteInt32(Limit);
                }
            }

            /// <summary>
            /// Routes tags 3 and 4 into separate lists, appending in wire order. Unknown tags are
            /// skipped, and a wrong wire type on a known tag throws.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                Table = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(1, "Table");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                Index = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(2, "Index");
                            }
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited)
                            {
                                if (StartIndexValue == null)
                                {
                                    StartIndexValue = new List<ValueObject>();
                                }
                                // Start values are appended as they arrive, so interleaved tag 3
                                // and tag 4 records still sort into the correct lists.
                                StartIndexValue.Add(reader.ReadMessage<ValueObject>(new ValueObject()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(3, "StartIndexValue");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                if (StopIndexValue == null)
                                {
                                    StopIndexValue = new List<ValueObject>();
                                }
                                // Stop values are collected the same way as start values, but into
                                // their own lazily created list.
                                StopIndexValue.Add(reader.ReadMessage<ValueObject>(new ValueObject()));
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(4, "StopIndexValue");
                            }
                            break;
                        case 5:
                            if (wireType == WireType.Varint)
                            {
                                Limit = reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException(5, "Limit");
                            }
                            break;
                        default:
                            reader.Skip(field, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Sums the five fields using the same conditions as Serialize. For example, one start
            /// value and no stop values add one tag plus one nested size and nothing for field 4.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (Table != null)
                {
                    size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Table);
                }
                if (Index != null)
                {
                    size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Index);
                }
                if (StartIndexValue != null && StartIndexValue.Count > 0)
                {
                    foreach (ValueObject element in StartIndexValue)
                    {
                        if (element != null)
                        {
                            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                if (StopIndexValue != null && StopIndexValue.Count > 0)
                {
                    foreach (ValueObject element in StopIndexValue)
                    {
                        if (element != null)
                        {
                            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                // A Limit of 0 adds nothing here and is not written by Serialize, which keeps the
                // two in agreement.
                if (Limit != 0)
                {
                    size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetInt32Size(Limit);
                }
                // The total is stored under this sizeCacheId. A later call with the same id
                // returns it without walking the lists again.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Response for the range index load. It has the same shape as LoadIndexOutput, a repeated
        /// field 1 of DatabaseObject entries, but is a separate type.
        /// </summary>
        public class LoadIndexRangeOutput : IMessage
        {
            private List<DatabaseObject> objects;
            private object cachedSizeId = null;
            private int cachedSize = 0;

            public List<DatabaseObject> Objects
            {
                get { return objects; }
                set { objects = value; }
            }

            /// <summary>
            /// Each non-null object is written as its own tag-1 record. A null or empty list writes
            /// nothing.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Objects != null && Objects.Count > 0)
                {
                    foreach (DatabaseObject element in Objects)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

            /// <summary>
            /// Appends one DatabaseObject per tag-1 record and skips every other tag. A wrong wire
            /// type on tag 1 throws.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int field;
                WireType wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    if (field == 1)
                    {
                        if (wireType == WireType.LengthDelimited)
                        {
                            if (Objects == null)
                            {
                                Objects = new List<DatabaseObject>();
                            }
                            Objects.Add(reader.ReadMessage<DatabaseObject>(new DatabaseObject()));
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException(1, "Objects");
                        }
                    }
                    else
                    {
                        reader.Skip(field, wireType);
                    }
                }
            }

            /// <summary>
            /// Tag plus nested size per non-null object. Nested sizes are computed under the same
            /// sizeCacheId, so a following Serialize can reuse them.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (Objects != null && Objects.Count > 0)
                {
                    foreach (DatabaseObject element in Objects)
                    {
                        if (element != null)
                        {
                            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                // The cache is updated only at the end, after every element has been summed.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
    }
}
