/*
 * Builds and parses the protobuf-style messages for three room operations: joining a room by id,
 * creating or joining a room, and searching rooms. It also provides two abstract callers that send
 * the first two requests over a PlayerIOChannel. Each message writes only its non-default fields
 * under fixed tag numbers and reads them back, skipping unknown tags. Each message also computes
 * its encoded size and caches it per sizeCacheId object, passing that same id down to nested
 * records. Each caller copies its public fields into a request, sends it as RPC 24 or 27, and
 * hands the reply to an abstract Convert that subclasses supply.
 */
namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel 
    {
        public partial class FairLoginPositionRpcRequest : IMessage 
        {
            /// <summary>
            /// Holds the sizeCacheId of the last CalculateSize run. It starts null, so a call whose
            /// id is null matches immediately and returns cachedSize's initial 0 without counting
            /// any field.
            /// </summary>
            private object cachedSizeId = null;
            /// <summary>
            /// Size computed for cachedSizeId. It stays valid only while the fields are unchanged,
            /// because nothing here clears it when RoomId, JoinData or IsDevRoom is set.
            /// </summary>
            private int cachedSize = 0;
            /// <summary>
            /// Writes fields in tag order 1, 2, 3 and omits null, empty and false values. A request
            /// with RoomId null, JoinData null or empty and IsDevRoom false writes zero bytes,
            /// matching CalculateSize's 0.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }
                // Each KeyValuePair entry gets its own tag-2 record, so n non-null entries become n
                // records. Null entries are skipped both here and in CalculateSize, which keeps
                // the two counts equal.
                if (JoinData != null&&JoinData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair c in JoinData)
                {
                    if (c != null)
                    {
                        writer.WriteTag(2, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
                // False is what Deserialize leaves on a fresh instance when tag 3 is absent, so
                // omitting false keeps a round trip equal. True is written as a varint bool.
                if (IsDevRoom)
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(IsDevRoom);
                }
            }
            /// <summary>
            /// Reads headers until ReadHeader returns false. Each known tag must arrive with its
            /// declared wire type or an InvalidWireTypeException is thrown naming the tag and
            /// field. Fields absent from the input keep whatever value the instance already had.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                while (reader.ReadHeader(out tag,out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                // If tag 1 appears more than once, each read overwrites the last,
                                // so the final occurrence wins.
                                this.RoomId = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "RoomId");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited)
                            {
                                // The list is created only on the first tag-2 record, so input
                                // with no tag 2 leaves JoinData null rather than empty. On an
                                // instance that already has a list, records are appended to it.
                                if (this.JoinData == null)
                                {
                                    this.JoinData = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                // Each tag-2 record is parsed into a new KeyValuePair, so two
                                // records with the same key both end up in the list in arrival
                                // order.
                                this.JoinData.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>(new global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "JoinData");
                            }
                            break;
                        case 3:
                            if (type == WireType.Varint)
                            {
                                this.IsDevRoom = reader.ReadBool();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(3, "IsDevRoom");
                            }
                            break;
                        default:
                            // Unknown tags are passed to Skip with their wire type, so a reply
                            // carrying extra fields still parses.
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Returns the byte count Serialize will produce for the current fields. It reuses the
            /// cached value when called again with the same sizeCacheId object and recomputes when
            /// the id differs.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // The comparison is object reference equality, not Equals. Two distinct id objects
                // never share a cache entry, while reusing one id after changing a field returns
                // the old size.
                if ((this.cachedSizeId == sizeCacheId))
                {
                    return this.cachedSize;
                }
                // Example: RoomId "abc", one non-null KeyValuePair m, IsDevRoom true gives
                // GetTagSize(1)+GetStringSize("abc") + GetTagSize(2)+GetMessageSize(m) +
                // GetTagSize(3)+GetBoolSize(true). With all fields at their defaults the total is
                // 0.
                int size = 0;
                if (RoomId != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(RoomId));
                }
                if (JoinData != null&&JoinData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair f in JoinData)
                {
                    if (f != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(f,sizeCacheId));
                    }
                }}
                if (IsDevRoom)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(3) + global::PlayerIOClient.Internal.SizeCalculator.GetBoolSize(IsDevRoom));
                }
                // The result is stored only after every field is counted, so the cache never holds
                // a partial sum.
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Reply type for RPC 24, read by JoinRoomCaller.Convert. It is a separate type from the
        /// JoinData lists of key/value pairs carried inside the request messages.
        /// </summary>
        public class JoinData : IMessage 
        {
            #region "Fields and Properties"
            private string _JoinKey;
            /// <summary>
            /// Repeated field under tag 2. It is null until set or until Deserialize meets its
            /// first tag-2 record.
            /// </summary>
            private System.Collections.Generic.List<PlayerIOChannel.Endpoint> _Endpoints;
            public string JoinKey
            {
                get {
                    return this._JoinKey;
                } set {
                    this._JoinKey = value;
                }
            }
            public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Endpoint> Endpoints
            {
                get {
                    return this._Endpoints;
                } set {
                    this._Endpoints = value;
                }
            }
            #endregion
            /// <summary>
            /// Same caching scheme as the other messages: keyed by the reference of the sizeCacheId
            /// passed to CalculateSize.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Writes JoinKey under tag 1 when not null, then one tag-2 record per non-null
            /// Endpoint. Each nested Endpoint receives the same sizeCacheId this call received.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (JoinKey != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(JoinKey);
                }
                // Example: a list of three endpoints where the middle one is null yields two tag-2
                // records. CalculateSize skips the same null, so the sizes agree.
                if (Endpoints != null&&Endpoints.Count > 0) {foreach (PlayerIOChannel.Endpoint c in Endpoints)
                {
                    if (c != null)
                    {
                        writer.WriteTag(2, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
            }
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                // Loops until ReadHeader reports no more headers. Tag 1 needs LengthDelimited for
                // JoinKey, tag 2 needs LengthDelimited for each Endpoint, and any other tag is
                // skipped.
                while (reader.ReadHeader(out tag, out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                this.JoinKey = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "JoinKey");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited)
                            {
                                // The list is created lazily, so a reply with no endpoints leaves
                                // Endpoints null. Readers of this property must handle null as
                                // well as empty.
                                if (this.Endpoints == null)
                                {
                                    this.Endpoints = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Endpoint>();
                                }
                                this.Endpoints.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.Endpoint>(new global::PlayerIOClient.Internal.PlayerIOChannel.Endpoint()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
                            }
                            break;
                        default:
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Sums tag plus string size for JoinKey and tag plus nested message size for each
            /// non-null Endpoint. Each nested Endpoint caches its own size under the same id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // A repeated call with the same id object returns the stored size without walking
                // Endpoints again.
                if ((this.cachedSizeId == sizeCacheId))
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (JoinKey != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(JoinKey));
                }
                // Mirrors the loop in Serialize: only non-null entries are counted. An empty list
                // adds nothing, the same as null.
                if (Endpoints != null&&Endpoints.Count > 0) {foreach (PlayerIOChannel.Endpoint f in Endpoints)
                {
                    if (f != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(f, sizeCacheId));
                    }
                }}
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// A single address/port record, carried as a repeated tag in JoinData and EncodedResponse.
        /// </summary>
        public class Endpoint : IMessage 
        {
            #region "Fields and Properties"
            private string _Address;
            private int _Port;
            public string Address
            {
                get {
                    return this._Address;
                } set {
                    this._Address = value;
                }
            }
            public int Port
            {
                get {
                    return this._Port;
                } set {
                    this._Port = value;
                }
            }
            #endregion
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Writes Address under tag 1 when not null and Port under tag 2 as an Int32 varint
            /// when non-zero. An Endpoint with a null Address and Port 0 writes zero bytes.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Address != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Address);
                }
                // Port 0 is left out because Deserialize leaves Port at 0 when tag 2 is missing.
                // Example: Port 7777 is written under tag 2, while Port 0 produces no tag at all.
                if ((Port != 0))
                {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteInt32(Port);
                }
            }
            /// <summary>
            /// Tag 1 must be LengthDelimited and tag 2 must be Varint, otherwise an
            /// InvalidWireTypeException is thrown. Other tags are skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                while (reader.ReadHeader(out tag,out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                this.Address = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "Address");
                            }
                            break;
                        case 2:
                            if (type == WireType.Varint)
                            {
                                // Reads the varint as a 32-bit int. A repeated tag 2 overwrites,
                                // so the last value wins.
                                this.Port = reader.ReadInt32();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "Port");
                            }
                            break;
                        default:
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Counts Address and Port under the same null and non-zero conditions as Serialize, so
            /// an Endpoint with a null Address and Port 0 sizes to 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((this.cachedSizeId == sizeCacheId))
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (Address != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(Address));
                }
                if ((Port != 0))
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + global::PlayerIOClient.Internal.SizeCalculator.GetInt32Size(Port));
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Turns its public fields into a FairLoginPositionRpcRequest, sends it as RPC 24 and
        /// converts the JoinData reply to T through the subclass's Convert.
        /// </summary>
        public abstract class JoinRoomCaller<T>
        {
            /// <summary>
            /// Used by both Call and CallAsync, so it must be assigned before either is invoked.
            /// </summary>
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public string RoomId;
            /// <summary>
            /// Plain string map, converted by KeyValuePairConverter into the request's list of
            /// KeyValuePair records at call time. Changes made after the call starts are not sent.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> JoinData;
            public bool IsDevRoom;
            /// <summary>
            /// Set by CallAsync and not cleared anywhere in this class, so each instance accepts
            /// one CallAsync. A second call on the same instance throws.
            /// </summary>
            private bool inUse = false;
            /// <summary>
            /// Subclasses map the raw JoinData reply to T. Both Call and the async success path go
            /// through it.
            /// </summary>
            public abstract T Convert(PlayerIOChannel.JoinData output);
            /// <summary>
            /// Synchronous path: builds the request inline, sends it as RPC 24 and returns Convert
            /// of the reply. It does not read or set inUse, so it can be used on an instance that
            /// already made an async call.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<PlayerIOChannel.FairLoginPositionRpcRequest, PlayerIOChannel.JoinData, PlayerIOError>(24, new PlayerIOChannel.FairLoginPositionRpcRequest() { RoomId = RoomId, JoinData = KeyValuePairConverter.Convert(JoinData), IsDevRoom = IsDevRoom }));
            }
            /// <summary>
            /// Asynchronous path: throws if this instance already started a CallAsync. Otherwise it
            /// stores onSuccess, builds the request and registers success as the reply handler
            /// while onError goes straight to the channel.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse)
                {
                    throw new System.Exception("Caller already in use");
                }
                inUse = true;
                // Stored on the instance because the private success handler needs it when the
                // reply arrives.
                this.onSuccess = onSuccess;
                PlayerIOChannel.FairLoginPositionRpcRequest args = new PlayerIOChannel.FairLoginPositionRpcRequest();
                args.RoomId = RoomId;
                args.JoinData = KeyValuePairConverter.Convert(JoinData);
                args.IsDevRoom = IsDevRoom;
                // The channel gets the private success method, not onSuccess itself, so Convert
                // runs before the caller's callback sees the result.
                Channel.Call<PlayerIOChannel.FairLoginPositionRpcRequest, PlayerIOChannel.JoinData, PlayerIOError>(24, args, new Callback<PlayerIOChannel.JoinData>(success), onError);
            }
            /// <summary>
            /// Converts the reply first, then hands the result to onSuccess when one was given.
            /// </summary>
            private void success(PlayerIOChannel.JoinData output)
            {
                T result = Convert(output);
                // A null onSuccess is allowed. Convert still runs, and its result is then dropped.
                if (onSuccess != null)
                {
                    onSuccess.Invoke(result);
                }
            }
        }
        /// <summary>
        /// Request 27 sent by CreateJoinRoomCaller. Tags 1 to 6 follow field order, and RoomData
        /// and JoinData are repeated KeyValuePair records under tags 4 and 5.
        /// </summary>
        public class JoinRoomRpcRequest : IMessage 
        {
            #region "Fields and Properties"
            private string _RoomId;
            private string _RoomType;
            private bool _Visible;
            private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> _RoomData;
            private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> _JoinData;
            private bool _IsDevRoom;
            public string RoomId
            {
                get {
                    return this._RoomId;
                } set {
                    this._RoomId = value;
                }
            }
            public string RoomType
            {
                get {
                    return this._RoomType;
                } set {
                    this._RoomType = value;
                }
            }
            public bool Visible
            {
                get {
                    return this._Visible;
                } set {
                    this._Visible = value;
                }
            }
            public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> RoomData
            {
                get {
                    return this._RoomData;
                } set {
                    this._RoomData = value;
                }
            }
            public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> JoinData
            {
                get {
                    return this._JoinData;
                } set {
                    this._JoinData = value;
                }
            }
            public bool IsDevRoom
            {
                get {
                    return this._IsDevRoom;
                } set {
                    this._IsDevRoom = value;
                }
            }
            #endregion
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Omits null strings, false bools and null or empty lists. A request with only
            /// RoomType set writes just the tag-2 string.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }
                if (RoomType != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(RoomType);
                }
                // Visible false is the value a reader gets when tag 3 is absent, so only true is
                // written.
                if (Visible)
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(Visible);
                }
                // Each non-null RoomData entry becomes its own tag-4 record. Example: two pairs
                // give two tag-4 records in list order.
                if (RoomData != null&&RoomData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair c in RoomData)
                {
                    if (c != null)
                    {
                        writer.WriteTag(4, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
                // JoinData entries follow all RoomData entries under tag 5, and nulls are skipped
                // the same way CalculateSize skips them.
                if (JoinData != null&&JoinData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair c in JoinData)
                {
                    if (c != null)
                    {
                        writer.WriteTag(5, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
                if (IsDevRoom)
                {
                    writer.WriteTag(6, WireType.Varint);
                    writer.WriteBool(IsDevRoom);
                }
            }
            /// <summary>
            /// Reads headers until none remain and checks each of tags 1 to 6 against its wire
            /// type. An unexpected wire type throws, and any other tag is skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                while (reader.ReadHeader(out tag,out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                this.RoomId = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "RoomId");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited)
                            {
                                this.RoomType = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "RoomType");
                            }
                            break;
                        case 3:
                            if (type == WireType.Varint)
                            {
                                this.Visible = reader.ReadBool();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(3, "Visible");
                            }
                            break;
                        case 4:
                            if (type == WireType.LengthDelimited)
                            {
                                // RoomData and JoinData are created on their first record, so a
                                // message without tag 4 or 5 leaves that property null.
                                if (this.RoomData == null)
                                {
                                    this.RoomData = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                this.RoomData.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>(new global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(4, "RoomData");
                            }
                            break;
                        case 5:
                            if (type == WireType.LengthDelimited)
                            {
                                if (this.JoinData == null)
                                {
                                    this.JoinData = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                this.JoinData.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>(new global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(5, "JoinData");
                            }
                            break;
                        case 6:
                            if (type == WireType.Varint)
                            {
                                this.IsDevRoom = reader.ReadBool();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(6, "IsDevRoom");
                            }
                            break;
                        default:
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Adds each present field's tag size and value size in the same order and under the
            /// same conditions as Serialize. It uses the cached total when the same id object is
            /// passed again.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((this.cachedSizeId == sizeCacheId))
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (RoomId != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(RoomId));
                }
                if (RoomType != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(RoomType));
                }
                if (Visible)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(3) + global::PlayerIOClient.Internal.SizeCalculator.GetBoolSize(Visible));
                }
                // Each nested KeyValuePair computes and caches its own size under the id passed
                // here.
                if (RoomData != null&&RoomData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair k in RoomData)
                {
                    if (k != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(4) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(k,sizeCacheId));
                    }
                }}
                if (JoinData != null&&JoinData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair item in JoinData)
                {
                    if (item != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(5) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item,sizeCacheId));
                    }
                }}
                if (IsDevRoom)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(6) + global::PlayerIOClient.Internal.SizeCalculator.GetBoolSize(IsDevRoom));
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Reply type for RPC 27, read by CreateJoinRoomCaller.Convert. It carries a RoomId in
        /// addition to the join key and endpoint list that JoinData carries.
        /// </summary>
        public class EncodedResponse : IMessage 
        {
            #region "Fields and Properties"
            private string _RoomId;
            private string _JoinKey;
            private System.Collections.Generic.List<PlayerIOChannel.Endpoint> _Endpoints;
            public string RoomId
            {
                get {
                    return this._RoomId;
                } set {
                    this._RoomId = value;
                }
            }
            public string JoinKey
            {
                get {
                    return this._JoinKey;
                } set {
                    this._JoinKey = value;
                }
            }
            public System.Collections.Generic.List<PlayerIOChannel.Endpoint> Endpoints
            {
                get {
                    return this._Endpoints;
                } set {
                    this._Endpoints = value;
                }
            }
            #endregion
            /// <summary>
            /// Cache keyed by the reference of the sizeCacheId, as in the other messages.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Writes RoomId, then JoinKey, then one tag-3 record per non-null Endpoint, skipping
            /// nulls at every step.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }
                if (JoinKey != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(JoinKey);
                }
                // Endpoints sit under tag 3 here but under tag 2 in JoinData, so code that reuses
                // one of the two loops for the other must keep its own tag number.
                if (Endpoints != null&&Endpoints.Count > 0) {foreach (PlayerIOChannel.Endpoint c in Endpoints)
                {
                    if (c != null)
                    {
                        writer.WriteTag(3, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
            }
            /// <summary>
            /// Tags 1 and 2 are strings, tag 3 is a repeated Endpoint, all LengthDelimited. A
            /// mismatched wire type throws, and other tags are skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                while (reader.ReadHeader(out tag,out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                this.RoomId = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "RoomId");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited)
                            {
                                this.JoinKey = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "JoinKey");
                            }
                            break;
                        case 3:
                            if (type == WireType.LengthDelimited)
                            {
                                // Lazily created, so a reply with no endpoints leaves Endpoints
                                // null.
                                if (this.Endpoints == null)
                                {
                                    this.Endpoints = new System.Collections.Generic.List<PlayerIOChannel.Endpoint>();
                                }
                                this.Endpoints.Add(reader.ReadMessage<PlayerIOChannel.Endpoint>(new PlayerIOChannel.Endpoint()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(3, "Endpoints");
                            }
                            break;
                        default:
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Counts RoomId and JoinKey when not null plus every non-null Endpoint under tag 3,
            /// then stores the total under the given id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((this.cachedSizeId == sizeCacheId))
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (RoomId != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(RoomId));
                }
                if (JoinKey != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(JoinKey));
                }
                if (Endpoints != null&&Endpoints.Count > 0) {foreach (PlayerIOChannel.Endpoint c in Endpoints)
                {
                    if (c != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(3) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(c,sizeCacheId));
                    }
                }}
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Like JoinRoomCaller, but sends a JoinRoomRpcRequest as RPC 27 and converts an
        /// EncodedResponse. It also carries RoomType, Visible and RoomData.
        /// </summary>
        public abstract class CreateJoinRoomCaller<T>
        {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public string RoomId;
            public string RoomType;
            public bool Visible;
            /// <summary>
            /// Converted into tag-4 records of the request at call time. JoinData below becomes the
            /// tag-5 records.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> RoomData;
            public System.Collections.Generic.Dictionary<string, string> JoinData;
            public bool IsDevRoom;
            /// <summary>
            /// Set on the first CallAsync and not reset in this class, so one instance serves a
            /// single asynchronous call.
            /// </summary>
            private bool inUse = false;
            public abstract T Convert(PlayerIOChannel.EncodedResponse output);
            /// <summary>
            /// Builds the request inline, sends RPC 27 and returns Convert of the EncodedResponse.
            /// It does not consult inUse.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<PlayerIOChannel.JoinRoomRpcRequest, PlayerIOChannel.EncodedResponse, PlayerIOError>(27, new PlayerIOChannel.JoinRoomRpcRequest() { RoomId = RoomId, RoomType = RoomType, Visible = Visible, RoomData = KeyValuePairConverter.Convert(RoomData), JoinData = KeyValuePairConverter.Convert(JoinData), IsDevRoom = IsDevRoom }));
            }
            /// <summary>
            /// Rejects a second asynchronous use, stores onSuccess, copies every public field into
            /// a new request and registers success so that Convert runs before onSuccess.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse)
                {
                    throw new System.Exception("Caller already in use");
                }
                inUse = true;
                this.onSuccess = onSuccess;
                // The request is built field by field from the caller's current values. Changing
                // the caller's fields after this point does not alter what is sent.
                PlayerIOChannel.JoinRoomRpcRequest args = new PlayerIOChannel.JoinRoomRpcRequest();
                args.RoomId = RoomId;
                args.RoomType = RoomType;
                args.Visible = Visible;
                args.RoomData = KeyValuePairConverter.Convert(RoomData);
                args.JoinData = KeyValuePairConverter.Convert(JoinData);
                args.IsDevRoom = IsDevRoom;
                // onError is handed to the channel unchanged. Only the success path goes through
                // this class.
                Channel.Call<PlayerIOChannel.JoinRoomRpcRequest, PlayerIOChannel.EncodedResponse, PlayerIOError>(27, args, new Callback<PlayerIOChannel.EncodedResponse>(success), onError);
            }
            /// <summary>
            /// Applies Convert to the reply and forwards the result to onSuccess when it is not
            /// null.
            /// </summary>
            private void success(PlayerIOChannel.EncodedResponse output)
            {
                T result = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess.Invoke(result);
                }
            }
        }
        /// <summary>
        /// Search request with a room type, repeated criteria and paging values. Fields left at
        /// null, 0 or false are not written.
        /// </summary>
        public class RoomSearch : IMessage 
        {
            #region "Fields and Properties"
            private string _RoomType;
            private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> _SearchCriteria;
            /// <summary>
            /// Sent under tag 3 only when non-zero, so a limit of 0 and an absent limit look the
            /// same on the wire.
            /// </summary>
            private int _ResultLimit;
            private int _ResultOffset;
            private bool _OnlyDevRooms;
            public string RoomType
            {
                get {
                    return this._RoomType;
                } set {
                    this._RoomType = value;
                }
            }
            public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> SearchCriteria
            {
                get {
                    return this._SearchCriteria;
                } set {
                    this._SearchCriteria = value;
                }
            }
            public int ResultLimit
            {
                get {
                    return this._ResultLimit;
                } set {
                    this._ResultLimit = value;
                }
            }
            public int ResultOffset
            {
                get {
                    return this._ResultOffset;
                } set {
                    this._ResultOffset = value;
                }
            }
            public bool OnlyDevRooms
            {
                get {
                    return this._OnlyDevRooms;
                } set {
                    this._OnlyDevRooms = value;
                }
            }
            #endregion
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Writes fields in tag order 1 to 5, skipping null RoomType, null or empty
            /// SearchCriteria, zero ResultLimit and ResultOffset, and false OnlyDevRooms.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomType != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomType);
                }
                if (SearchCriteria != null&&SearchCriteria.Count > 0) {foreach (PlayerIOChannel.KeyValuePair c in SearchCriteria)
                {
                    if (c != null)
                    {
                        writer.WriteTag(2, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
                // Example: ResultLimit 20 with ResultOffset 0 writes tag 3 only. ResultOffset is
                // left out because 0 is also what a reader gets when tag 4 is missing.
                if ((ResultLimit != 0))
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteInt32(ResultLimit);
                }
                if ((ResultOffset != 0))
                {
                    writer.WriteTag(4, WireType.Varint);
                    writer.WriteInt32(ResultOffset);
                }
                // Only true is written, as a tag-5 varint bool.
                if (OnlyDevRooms)
                {
                    writer.WriteTag(5, WireType.Varint);
                    writer.WriteBool(OnlyDevRooms);
                }
            }
            /// <summary>
            /// Reads until ReadHeader returns false. Tags 1 and 2 must be LengthDelimited and tags
            /// 3 to 5 must be Varint, otherwise the read throws. Any other tag is skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                while (reader.ReadHeader(out tag, out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                this.RoomType = reader.ReadString();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "RoomType");
                            }
                            break;
                        case 2:
                            if (type == WireType.LengthDelimited)
                            {
                                // The criteria list appears on the first tag-2 record. Later
                                // records append in arrival order, so duplicate keys are kept.
                                if (this.SearchCriteria == null)
                                {
                                    this.SearchCriteria = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
                                }
                                this.SearchCriteria.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(2, "SearchCriteria");
                            }
                            break;
                        case 3:
                            if (type == WireType.Varint)
                            {
                                this.ResultLimit = reader.ReadInt32();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(3, "ResultLimit");
                            }
                            break;
                        case 4:
                            if (type == WireType.Varint)
                            {
                                this.ResultOffset = reader.ReadInt32();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(4, "ResultOffset");
                            }
                            break;
                        case 5:
                            if (type == WireType.Varint)
                            {
                                this.OnlyDevRooms = reader.ReadBool();
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(5, "OnlyDevRooms");
                            }
                            break;
                        default:
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Adds each field's tag and value size under the same skip conditions as Serialize.
            /// Example: RoomType set and all other fields default gives
            /// GetTagSize(1)+GetStringSize(RoomType).
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // Reference comparison of the id, so the cache holds only for the exact object
                // last passed in.
                if ((this.cachedSizeId == sizeCacheId))
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (RoomType != null)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(RoomType));
                }
                if (SearchCriteria != null&&SearchCriteria.Count > 0) {foreach (PlayerIOChannel.KeyValuePair criterion in SearchCriteria)
                {
                    if (criterion != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(criterion,sizeCacheId));
                    }
                }}
                if ((ResultLimit != 0))
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(3) + global::PlayerIOClient.Internal.SizeCalculator.GetInt32Size(ResultLimit));
                }
                if ((ResultOffset != 0))
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(4) + global::PlayerIOClient.Internal.SizeCalculator.GetInt32Size(ResultOffset));
                }
                if (OnlyDevRooms)
                {
                    size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(5) + global::PlayerIOClient.Internal.SizeCalculator.GetBoolSize(OnlyDevRooms));
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// A list of room entries, each written as a nested record under tag 1.
        /// </summary>
        public class EncodedRooms : IMessage 
        {
            #region "Fields and Properties"
            private System.Collections.Generic.List<PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem> _Rooms;
            public System.Collections.Generic.List<PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem> Rooms
            {
                get {
                    return this._Rooms;
                } set {
                    this._Rooms = value;
                }
            }
            #endregion
            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Writes one tag-1 record per non-null room, passing the same sizeCacheId down so each
            /// room is sized under that id.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Rooms != null&&Rooms.Count > 0) {foreach (PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem c in Rooms)
                {
                    if (c != null)
                    {
                        writer.WriteTag(1, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
            }
            /// <summary>
            /// Only tag 1 is known here. It must be LengthDelimited and each record becomes a new
            /// entry, while other tags are skipped.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int tag;
                WireType type;
                while (reader.ReadHeader(out tag,out type))
                {
                    switch (tag)
                    {
                        case 1:
                            if (type == WireType.LengthDelimited)
                            {
                                // Rooms stays null when the input has no tag-1 record, so an empty
                                // result reads back as null, not as an empty list.
                                if (Rooms == null)
                                {
                                    Rooms = new System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem>();
                                }
                                Rooms.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem>(new global::PlayerIOClient.Internal.PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem()));
                            } else {
                                throw new ProtocolException.InvalidWireTypeException(1, "Rooms");
                            }
                            break;
                        default:
                            reader.Skip(tag, type);
                            break;
                    }
                }
            }
            /// <summary>
            /// Sums tag 1 plus the nested size of each non-null room. The result is reused for as
            /// long as the same id object is passed.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if ((cachedSizeId == sizeCacheId))
                {
                    return cachedSize;
                }
                int size = 0;
                if (Rooms != null&&Rooms.Count > 0) {foreach (PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem f in Rooms)
                {
                    if (f != null)
                    {
                        size += (global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1) + global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(f,sizeCacheId));
                    }
                }}
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
        public partial class PlayerIOProtocol_EncodedResponseItem : IMessage 
        {
            #region "Fields and Properties"
            private string _RoomId;
            private string _RoomType;
            private int _OnlineUsers;
            private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> _RoomData;
            public string RoomId
            {
                get {
                    return this._RoomId;
                } set {
                    this._RoomId = value;
                }
            }
            public string RoomType
            {
                get {
                    return this._RoomType;
                } set {
                    this._RoomType = value;
                }
            }
            public int OnlineUsers
            {
                get {
                    return this._OnlineUsers;
                } set {
                    this._OnlineUsers = value;
                }
            }
            public System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> RoomData
            {
                get {
                    return this._RoomData;
                } set {
                    this._RoomData = value;
                }
            }
            #endregion
            /// <summary>
            /// Writes RoomId, RoomType, OnlineUsers and RoomData in tag order 1 to 4, omitting null
            /// strings, a zero count and null or empty data.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }
                if (RoomType != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(RoomType);
                }
                // An OnlineUsers of 0 is not written, so a room with nobody online carries no tag
                // 3.
                if ((OnlineUsers != 0))
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteInt32(OnlineUsers);
                }
                // Each non-null data pair is its own tag-4 record, using the same nested-record
                // form as RoomData in JoinRoomRpcRequest.
                if (RoomData != null&&RoomData.Count > 0) {foreach (PlayerIOChannel.KeyValuePair c in RoomData)
                {
                    if (c != null)
                    {
                        writer.WriteTag(4, WireType.LengthDelimited);
                        writer.WriteMessage(c, sizeCacheId);
                    }
                }}
            }
        }
    }
}
