/*
 * Defines the request and reply messages for four remote calls, plus caller classes that send them
 * over a PlayerIOChannel. Each message class writes its fields as protobuf tags, reads them back
 * field by field, and computes its encoded size. These three methods must agree on which fields
 * are left out, which are null values, null list entries and default numbers. Each caller class
 * copies its public fields into a fresh input message and passes it with a fixed method number to
 * Channel.Call. Its abstract or built-in success handler then turns the reply into the caller's
 * result. CallAsync can run only once per caller instance, because its in-use flag is never
 * cleared.
 */
using System;
using System.Collections.Generic;
namespace PlayerIOClient.Internal {
public abstract partial class PlayerIOChannel {
    public partial class NotificationsDeleteEndpointsInput : IMessage
    {
        /// <summary>
        /// Writes field 1 only when LastVersion is set. It then writes one field-2 entry per
        /// non-null endpoint, so an empty or null Endpoints list adds no bytes at all.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (LastVersion != null)
            {
                // Strings and nested messages both use the length-delimited wire type, which is
                // the type Deserialize insists on for fields 1 and 2.
                writer.WriteTag(1, WireType.LengthDelimited);
                writer.WriteString(LastVersion);
            }
            if (Endpoints != null && Endpoints.Count > 0)
            {
                foreach (NotificationEndpointId elem in Endpoints)
                {
                    // Null entries are dropped silently. A list of three with one null arrives on
                    // the other side as a list of two.
                    if (elem != null)
                    {
                        writer.WriteTag(2, WireType.LengthDelimited);
                        // The same size token is passed down, so a nested endpoint's size is
                        // cached under the token this message's CalculateSize used.
                        writer.WriteMessage(elem, sizeCacheId);
                    }
                }
            }
        }

        /// <summary>
        /// Reads headers until the reader reports no more. The last occurrence of field 1 wins, and
        /// every occurrence of field 2 is appended.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    // A known field number with the wrong wire type aborts the whole read with an
                    // exception rather than skipping the field.
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "LastVersion");
                    LastVersion = reader.ReadString();
                    break;
                case 2:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
                    // The list is created only on the first entry. Reading into an instance that
                    // already holds endpoints appends to them rather than replacing them.
                    if (Endpoints == null) Endpoints = new List<NotificationEndpointId>();
                    Endpoints.Add(reader.ReadMessage<NotificationEndpointId>(new NotificationEndpointId()));
                    break;
                default:
                    // Unknown field numbers are skipped, so newer senders with extra fields can
                    // still be read.
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        /// <summary>
        /// Size cache keyed by the identity of the token object; cachedSize is valid only while
        /// cachedSizeId matches.
        /// </summary>
        object cachedSizeId = null;
        int cachedSize = 0;
        public int CalculateSize(object sizeCacheId)
        {
            // A repeated call with the same token returns the stored size even if fields changed
            // in between, so a fresh token object is needed after any change. A fresh instance
            // stores a null token, so callers must pass non-null tokens; a null one would match
            // and return 0.
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (LastVersion != null)
            {
                // For LastVersion "abc" under standard protobuf encoding, this is a one-byte tag
                // plus a one-byte length plus three bytes, giving 5.
                size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(LastVersion);
            }
            if (Endpoints != null && Endpoints.Count > 0)
            {
                foreach (NotificationEndpointId elem in Endpoints)
                {
                    // Skipping null entries here mirrors Serialize. If the two disagreed, any
                    // length prefix built from this size would not match the bytes written.
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
                }
            }
            // The token and size are stored only after a full computation, so an exception part
            // way through leaves the previous cache entry intact.
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Reply message for method 225. Field 1 carries a version string and field 2 carries repeated
    /// PaymentProviderEndpoint entries. GetAllSegmentsGrant_internal hands it to Convert.
    /// </summary>
    public class GetSegmentsGrantInfo_internal : IMessage
    {
        string _version;
        List<PaymentProviderEndpoint> _endpoints;
        
        public string Version {
            get { return _version; }
            set { _version = value; }
        }
        
        public List<PaymentProviderEndpoint> Endpoints {
            get { return _endpoints; }
            set { _endpoints = value; }
        }
        
        /// <summary>
        /// Same layout rules as the input message: field 1 only when Version is non-null, and one
        /// field-2 tag per non-null endpoint.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (Version != null)
            {
                writer.WriteTag(1, WireType.LengthDelimited);
                writer.WriteString(Version);
            }
            if (Endpoints != null && Endpoints.Count > 0)
            {
                foreach (PaymentProviderEndpoint elem in Endpoints)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(2, WireType.LengthDelimited);
                        writer.WriteMessage(elem, sizeCacheId);
                    }
                }
            }
        }

        /// <summary>
        /// Called on a newly constructed instance by the channel or by a parent message. Field 2
        /// appends, so any endpoints already present are kept ahead of the decoded ones.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "Version");
                    Version = reader.ReadString();
                    break;
                case 2:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
                    if (Endpoints == null) Endpoints = new List<PaymentProviderEndpoint>();
                    // Each nested endpoint is read into a new PaymentProviderEndpoint, so entries
                    // never share one instance.
                    Endpoints.Add(reader.ReadMessage<PaymentProviderEndpoint>(new PaymentProviderEndpoint()));
                    break;
                default:
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Sums the same fields Serialize writes and caches the total against the token's identity,
        /// as in the input message above.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (Version != null)
            {
                size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Version);
            }
            if (Endpoints != null && Endpoints.Count > 0)
            {
                foreach (PaymentProviderEndpoint elem in Endpoints)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
                }
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Base for a caller of method 225. A subclass supplies Convert, which maps the decoded
    /// GetSegmentsGrantInfo_internal to the public result type T.
    /// </summary>
    public abstract class GetAllSegmentsGrant_internal<T>
    {
        /// <summary>
        /// Must be assigned before Call or CallAsync; both dereference it directly.
        /// </summary>
        public PlayerIOChannel Channel;
        /// <summary>
        /// Multicast delegate built up in CallAsync. It is only ever invoked from success.
        /// </summary>
        Callback<T> onSuccess;
        public string LastVersion;
        public List<NotificationEndpointId> Endpoints;
        /// <summary>
        /// Runs on the reply in both the synchronous and the asynchronous path, so its behaviour
        /// defines the result of both.
        /// </summary>
        public abstract T Convert(GetSegmentsGrantInfo_internal output);
        /// <summary>
        /// Blocking form. It builds the input from LastVersion and Endpoints at the time of the
        /// call and returns the converted reply. It neither checks nor sets inUse.
        /// </summary>
        public T Call()
        {
            // The method number and the three type arguments must stay identical to those in
            // CallAsync, or the two paths would call different remote methods.
            return Convert(Channel.Call<NotificationsDeleteEndpointsInput, GetSegmentsGrantInfo_internal, PlayerIOError>(225,
                new NotificationsDeleteEndpointsInput {
                    LastVersion = LastVersion,
                    Endpoints = Endpoints
                }));
        }
        /// <summary>
        /// Non-blocking form. The error callback goes straight to the channel, while the success
        /// path goes through the private success method so Convert can run first.
        /// </summary>
        public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
        {
            // inUse is set and never cleared in this class, so a second CallAsync on the same
            // instance throws even after the first has completed.
            if (inUse == false)
            {
                inUse = true;
                // Uses += instead of assignment, so the delegate is combined with whatever
                // onSuccess already held.
                this.onSuccess += onSuccess;
                // The Endpoints list is shared by reference with the new input message, so
                // changing it before the message is serialized would change what is sent.
                Channel.Call<NotificationsDeleteEndpointsInput, GetSegmentsGrantInfo_internal, PlayerIOError>(225,
                    new NotificationsDeleteEndpointsInput {
                        LastVersion = LastVersion,
                        Endpoints = Endpoints
                    }
                        , success, onError);
            }
            else throw new Exception("Caller already in use");
        }
        /// <summary>
        /// Converts before notifying. If Convert throws, onSuccess is not called.
        /// </summary>
        void success(GetSegmentsGrantInfo_internal output)
        {
            T actOutput = Convert(output);
            // A null success callback is allowed; the reply is then still converted but the result
            // is discarded.
            if (onSuccess != null) onSuccess(actOutput);
        }
        bool inUse = false;
    }
    /// <summary>
    /// Input message for method 241. Field 1 is a type string, field 2 holds repeated KeyValuePair
    /// messages and field 3 holds repeated recipient strings.
    /// </summary>
    public class GetSegmentsGrantInfo_other : IMessage
    {
        string requestType;
        List<KeyValuePair> requestData;
        List<string> requestRecipients;
        
        public string RequestType {
            get { return requestType; }
            set { requestType = value; }
        }
        
        public List<KeyValuePair> RequestData {
            get { return requestData; }
            set { requestData = value; }
        }
        
        public List<string> RequestRecipients {
            get { return requestRecipients; }
            set { requestRecipients = value; }
        }
        
        /// <summary>
        /// Writes the three fields in number order and leaves out null values and null list entries
        /// in every field.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (RequestType != null)
            {
                writer.WriteTag(1, WireType.LengthDelimited);
                writer.WriteString(RequestType);
            }
            if (RequestData != null && RequestData.Count > 0)
            {
                foreach (KeyValuePair elem in RequestData)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(2, WireType.LengthDelimited);
                        writer.WriteMessage(elem, sizeCacheId);
                    }
                }
            }
            // Each recipient becomes its own field-3 tag. For ["a", null, "b"], two tags are
            // written and the null is dropped.
            if (RequestRecipients != null && RequestRecipients.Count > 0)
            {
                foreach (string elem in RequestRecipients)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(3, WireType.LengthDelimited);
                        writer.WriteString(elem);
                    }
                }
            }
        }

        /// <summary>
        /// Field 1 overwrites on each occurrence, while fields 2 and 3 append to lists created on
        /// first use.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "RequestType");
                    RequestType = reader.ReadString();
                    break;
                case 2:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(2, "RequestData");
                    if (RequestData == null) RequestData = new List<KeyValuePair>();
                    RequestData.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                    break;
                case 3:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(3, "RequestRecipients");
                    // Creating the list lazily means an absent field 3 leaves RequestRecipients
                    // null, not an empty list.
                    if (RequestRecipients == null) RequestRecipients = new List<string>();
                    RequestRecipients.Add(reader.ReadString());
                    break;
                default:
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Adds a tag size plus a payload size for each value Serialize would write, then caches
        /// the total against the token.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (RequestType != null)
            {
                size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(RequestType);
            }
            if (RequestData != null && RequestData.Count > 0)
            {
                foreach (KeyValuePair elem in RequestData)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
                }
            }
            // Null recipients are left out here, just as in Serialize, to keep the computed size
            // equal to the bytes written.
            if (RequestRecipients != null && RequestRecipients.Count > 0)
            {
                foreach (string elem in RequestRecipients)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(elem);
                }
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Empty message used as the reply type for method 241. It has no fields to write, discards
    /// everything it reads, and reports a size of 0.
    /// </summary>
    public class ProtobufDummy : IMessage
    {
        
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
        }

        /// <summary>
        /// Skips every incoming field whatever its number, so any reply body is accepted and thrown
        /// away.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) reader.Skip(fieldId, wireType);
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Always computes 0, but still records the token, so a repeated token returns 0 from the
        /// cache.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Caller for method 241. Unlike the generic callers, its success callback takes no arguments,
    /// because the ProtobufDummy reply carries nothing.
    /// </summary>
    public class GetSegmentsGrant_other
    {
        public PlayerIOChannel Channel;
        Callback onSuccess;
        public string RequestType;
        /// <summary>
        /// Held as a dictionary and turned into KeyValuePair messages by KeyValuePairConverter when
        /// the input message is built.
        /// </summary>
        public Dictionary<string, string> RequestData;
        public List<string> RequestRecipients;
        /// <summary>
        /// Blocking form. The ProtobufDummy reply is discarded, and the inUse flag is not involved.
        /// </summary>
        public void Call()
        {
            // The conversion runs on every call, so changes to RequestData between calls are seen
            // by the next one.
            Channel.Call<GetSegmentsGrantInfo_other, ProtobufDummy, PlayerIOError>(241,
                new GetSegmentsGrantInfo_other {
                    RequestType = RequestType,
                    RequestData = KeyValuePairConverter.Convert(RequestData),
                    RequestRecipients = RequestRecipients
                });
        }
        /// <summary>
        /// Single-use asynchronous form. Like the generic callers, it marks itself in use for good
        /// and throws on a second call.
        /// </summary>
        public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
        {
            if (inUse == false)
            {
                inUse = true;
                // Combined with any earlier handler through +=. Only the handlers present when
                // success runs are called.
                this.onSuccess += onSuccess;
                Channel.Call<GetSegmentsGrantInfo_other, ProtobufDummy, PlayerIOError>(241,
                    new GetSegmentsGrantInfo_other {
                        RequestType = RequestType,
                        RequestData = KeyValuePairConverter.Convert(RequestData),
                        RequestRecipients = RequestRecipients
                    }
                        , success, onError);
            }
            else throw new Exception("Caller already in use");
        }
        /// <summary>
        /// The reply is ignored; reaching here only tells the caller that the channel reported
        /// success.
        /// </summary>
        void success(ProtobufDummy output)
        {
            if (onSuccess != null) onSuccess();
        }
        bool inUse = false;
    }
    /// <summary>
    /// Input message for method 244. It holds a single repeated string field, field 1, with one tag
    /// per non-null play code.
    /// </summary>
    public class DeleteRequestsInfo : IMessage
    {
        List<string> playCodes;
        
        public List<string> PlayCodes {
            get { return playCodes; }
            set { playCodes = value; }
        }
        
        /// <summary>
        /// An empty or null PlayCodes list serializes to zero bytes, which is a valid empty
        /// message.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (PlayCodes != null && PlayCodes.Count > 0)
            {
                foreach (string elem in PlayCodes)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(1, WireType.LengthDelimited);
                        writer.WriteString(elem);
                    }
                }
            }
        }

        /// <summary>
        /// Each field-1 occurrence appends one code, and any other field number is skipped.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "PlayCodes");
                    if (PlayCodes == null) PlayCodes = new List<string>();
                    PlayCodes.Add(reader.ReadString());
                    break;
                default:
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Example: codes ["x", "yy"] under standard protobuf encoding give (1+1+1) + (1+1+2) = 7.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (PlayCodes != null && PlayCodes.Count > 0)
            {
                foreach (string elem in PlayCodes)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(elem);
                }
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Reply for method 244. Field 1 holds repeated Request_internal messages, field 2 a bool flag
    /// and field 3 repeated new play-code strings.
    /// </summary>
    public class RequestMessages : IMessage
    {
        List<Request_internal> requests;
        bool moreRequestsWaiting;
        List<string> newPlayCodes;
        
        public List<Request_internal> Requests {
            get { return requests; }
            set { requests = value; }
        }
        
        public bool MoreRequestsWaiting {
            get { return moreRequestsWaiting; }
            set { moreRequestsWaiting = value; }
        }
        
        public List<string> NewPlayCodes {
            get { return newPlayCodes; }
            set { newPlayCodes = value; }
        }
        
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (Requests != null && Requests.Count > 0)
            {
                foreach (Request_internal elem in Requests)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(1, WireType.LengthDelimited);
                        writer.WriteMessage(elem, sizeCacheId);
                    }
                }
            }
            // The flag is written only when true. A false value produces no bytes, and a reader
            // that never sees field 2 keeps its default of false.
            if (MoreRequestsWaiting != default(bool))
            {
                // Varint wire type. Deserialize rejects field 2 arriving as any other type.
                writer.WriteTag(2, WireType.Varint);
                writer.WriteBool(MoreRequestsWaiting);
            }
            if (NewPlayCodes != null && NewPlayCodes.Count > 0)
            {
                foreach (string elem in NewPlayCodes)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(3, WireType.LengthDelimited);
                        writer.WriteString(elem);
                    }
                }
            }
        }

        /// <summary>
        /// Reads into this instance: lists grow with each occurrence and the flag takes the last
        /// value seen.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "Requests");
                    if (Requests == null) Requests = new List<Request_internal>();
                    // Each request is read into its own new Request_internal, which is then
                    // appended in arrival order.
                    Requests.Add(reader.ReadMessage<Request_internal>(new Request_internal()));
                    break;
                case 2:
                    if (wireType != WireType.Varint) throw new ProtocolException.InvalidWireTypeException(2, "MoreRequestsWaiting");
                    MoreRequestsWaiting = reader.ReadBool();
                    break;
                case 3:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(3, "NewPlayCodes");
                    if (NewPlayCodes == null) NewPlayCodes = new List<string>();
                    NewPlayCodes.Add(reader.ReadString());
                    break;
                default:
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Same caching scheme as the other messages. Nested request sizes are cached under the
        /// same token as the outer total.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (Requests != null && Requests.Count > 0)
            {
                foreach (Request_internal elem in Requests)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
                }
            }
            if (MoreRequestsWaiting != default(bool))
            {
                // When true, this adds a one-byte tag and a one-byte value under standard protobuf
                // encoding, so 2 bytes; when false it adds nothing.
                size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(MoreRequestsWaiting);
            }
            if (NewPlayCodes != null && NewPlayCodes.Count > 0)
            {
                foreach (string elem in NewPlayCodes)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(elem);
                }
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// One request record, used inside both RequestMessages and RequestMessages_fill. It has three
    /// optional strings, a 64-bit number and repeated KeyValuePair data.
    /// </summary>
    public class Request_internal : IMessage
    {
        string id;
        string type;
        string senderUserId;
        /// <summary>
        /// Zero doubles as "absent": Serialize leaves it out, and an instance that gets no field 4
        /// keeps 0.
        /// </summary>
        long created;
        List<KeyValuePair> data;
        
        public string Id {
            get { return id; }
            set { id = value; }
        }
        
        public string Type {
            get { return type; }
            set { type = value; }
        }
        
        public string SenderUserId {
            get { return senderUserId; }
            set { senderUserId = value; }
        }
        
        public long Created {
            get { return created; }
            set { created = value; }
        }
        
        public List<KeyValuePair> Data {
            get { return data; }
            set { data = value; }
        }
        
        /// <summary>
        /// Writes fields 1 to 5 in order and omits null strings, a zero Created value and null Data
        /// entries.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (Id != null)
            {
                writer.WriteTag(1, WireType.LengthDelimited);
                writer.WriteString(Id);
            }
            if (Type != null)
            {
                writer.WriteTag(2, WireType.LengthDelimited);
                writer.WriteString(Type);
            }
            if (SenderUserId != null)
            {
                writer.WriteTag(3, WireType.LengthDelimited);
                writer.WriteString(SenderUserId);
            }
            // Must match the test in CalculateSize. Writing a zero here while the size skips it
            // would make the enclosing length prefix wrong.
            if (Created != default(long))
            {
                writer.WriteTag(4, WireType.Varint);
                writer.WriteInt64(Created);
            }
            if (Data != null && Data.Count > 0)
            {
                foreach (KeyValuePair elem in Data)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(5, WireType.LengthDelimited);
                        writer.WriteMessage(elem, sizeCacheId);
                    }
                }
            }
        }

        /// <summary>
        /// Scalar fields 1 to 4 keep the last value read. Field 5 appends, so repeated Data entries
        /// accumulate in order.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "Id");
                    Id = reader.ReadString();
                    break;
                case 2:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(2, "Type");
                    Type = reader.ReadString();
                    break;
                case 3:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(3, "SenderUserId");
                    SenderUserId = reader.ReadString();
                    break;
                case 4:
                    if (wireType != WireType.Varint) throw new ProtocolException.InvalidWireTypeException(4, "Created");
                    // Accepted only as a varint; any other wire type for field 4 throws.
                    Created = reader.ReadInt64();
                    break;
                case 5:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(5, "Data");
                    if (Data == null) Data = new List<KeyValuePair>();
                    Data.Add(reader.ReadMessage<KeyValuePair>(new KeyValuePair()));
                    break;
                default:
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Totals the tag and payload sizes of present fields. The Data entries are nested messages
        /// sized with the same token.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (Id != null)
            {
                size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Id);
            }
            if (Type != null)
            {
                size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Type);
            }
            if (SenderUserId != null)
            {
                size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(SenderUserId);
            }
            if (Created != default(long))
            {
                // Counted only when non-zero, matching the Serialize condition for field 4.
                size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetInt64Size(Created);
            }
            if (Data != null && Data.Count > 0)
            {
                foreach (KeyValuePair elem in Data)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
                }
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Base caller for method 244. It sends PlayCodes and hands the RequestMessages reply to the
    /// subclass's Convert.
    /// </summary>
    public abstract class DeleteRequests_internal<T>
    {
        public PlayerIOChannel Channel;
        Callback<T> onSuccess;
        public List<string> PlayCodes;
        /// <summary>
        /// Shared by Call and the success handler, so both forms produce T the same way.
        /// </summary>
        public abstract T Convert(RequestMessages output);
        public T Call()
        {
            // The PlayCodes list is shared by reference with the input message, not copied here.
            return Convert(Channel.Call<DeleteRequestsInfo, RequestMessages, PlayerIOError>(244,
                new DeleteRequestsInfo {
                    PlayCodes = PlayCodes
                }));
        }
        /// <summary>
        /// Allowed once per instance. After that, inUse stays true and further calls throw "Caller
        /// already in use".
        /// </summary>
        public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
        {
            if (inUse == false)
            {
                inUse = true;
                this.onSuccess += onSuccess;
                Channel.Call<DeleteRequestsInfo, RequestMessages, PlayerIOError>(244,
                    new DeleteRequestsInfo {
                        PlayCodes = PlayCodes
                    }
                        , success, onError);
            }
            else throw new Exception("Caller already in use");
        }
        /// <summary>
        /// Runs Convert and then the combined success delegate, skipping the delegate if none was
        /// given.
        /// </summary>
        void success(RequestMessages output)
        {
            T actOutput = Convert(output);
            if (onSuccess != null) onSuccess(actOutput);
        }
        bool inUse = false;
    }
    /// <summary>
    /// Input message for method 247. It holds a single repeated string field of request ids, with
    /// nulls dropped on write.
    /// </summary>
    public class GetRequestsInfo : IMessage
    {
        List<string> requestIds;
        
        public List<string> RequestIds {
            get { return requestIds; }
            set { requestIds = value; }
        }
        
        /// <summary>
        /// Each non-null id is written as its own field-1 tag; an empty or null list writes
        /// nothing.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (RequestIds != null && RequestIds.Count > 0)
            {
                foreach (string elem in RequestIds)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(1, WireType.LengthDelimited);
                        writer.WriteString(elem);
                    }
                }
            }
        }

        /// <summary>
        /// Appends each field-1 string and skips anything else.
        /// </summary>
        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "RequestIds");
                    if (RequestIds == null) RequestIds = new List<string>();
                    RequestIds.Add(reader.ReadString());
                    break;
                default:
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Matches Serialize exactly: one tag plus string size per non-null id, cached by token
        /// identity.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (RequestIds != null && RequestIds.Count > 0)
            {
                foreach (string elem in RequestIds)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(elem);
                }
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Reply for method 247. It has the same fields 1 and 2 as RequestMessages, but no field 3.
    /// </summary>
    public class RequestMessages_fill : IMessage
    {
        List<Request_internal> requests;
        bool moreRequestsWaiting;
        
        public List<Request_internal> Requests {
            get { return requests; }
            set { requests = value; }
        }
        
        public bool MoreRequestsWaiting {
            get { return moreRequestsWaiting; }
            set { moreRequestsWaiting = value; }
        }
        
        /// <summary>
        /// Writes requests first, then the flag only if true, in the same way as RequestMessages.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            if (Requests != null && Requests.Count > 0)
            {
                foreach (Request_internal elem in Requests)
                {
                    if (elem != null)
                    {
                        writer.WriteTag(1, WireType.LengthDelimited);
                        writer.WriteMessage(elem, sizeCacheId);
                    }
                }
            }
            if (MoreRequestsWaiting != default(bool))
            {
                writer.WriteTag(2, WireType.Varint);
                writer.WriteBool(MoreRequestsWaiting);
            }
        }

        public void Deserialize(ProtobufReader reader)
        {
            int fieldId;
            WireType wireType;
            while (reader.ReadHeader(out fieldId, out wireType)) switch (fieldId)
            {
                case 1:
                    if (wireType != WireType.LengthDelimited) throw new ProtocolException.InvalidWireTypeException(1, "Requests");
                    if (Requests == null) Requests = new List<Request_internal>();
                    Requests.Add(reader.ReadMessage<Request_internal>(new Request_internal()));
                    break;
                case 2:
                    if (wireType != WireType.Varint) throw new ProtocolException.InvalidWireTypeException(2, "MoreRequestsWaiting");
                    MoreRequestsWaiting = reader.ReadBool();
                    break;
                default:
                    // A field 3 in the incoming data, as RequestMessages would carry, lands here
                    // and is skipped rather than rejected.
                    reader.Skip(fieldId, wireType);
                    break;
            }
        }



        object cachedSizeId = null;
        int cachedSize = 0;
        /// <summary>
        /// Same sum as RequestMessages without the field-3 strings; the true flag adds the tag plus
        /// bool size.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId) return cachedSize;
            int size = 0;
            if (Requests != null && Requests.Count > 0)
            {
                foreach (Request_internal elem in Requests)
                {
                    if (elem != null)
                        size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
                }
            }
            if (MoreRequestsWaiting != default(bool))
            {
                size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(MoreRequestsWaiting);
            }
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }


    }
    /// <summary>
    /// Base caller for method 247. It sends RequestIds and passes the RequestMessages_fill reply to
    /// Convert.
    /// </summary>
    public abstract class GetRequests_internal<T>
    {
        public PlayerIOChannel Channel;
        Callback<T> onSuccess;
        public List<string> RequestIds;
        public abstract T Convert(RequestMessages_fill output);
        public T Call()
        {
            // The method number and types must match those in CallAsync so that both forms reach
            // the same remote method.
            return Convert(Channel.Call<GetRequestsInfo, RequestMessages_fill, PlayerIOError>(247,
                new GetRequestsInfo {
                    RequestIds = RequestIds
                }));
        }
        /// <summary>
        /// Single-use asynchronous form. The error callback goes straight to the channel, and
        /// success runs Convert first.
        /// </summary>
        public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
        {
            if (inUse == false)
            {
                inUse = true;
                this.onSuccess += onSuccess;
                Channel.Call<GetRequestsInfo, RequestMessages_fill, PlayerIOError>(247,
                    new GetRequestsInfo {
                        RequestIds = RequestIds
                    }
                        , success, onError);
            }
            else throw new Exception("Caller already in use");
        }
        /// <summary>
        /// Any exception from Convert escapes before onSuccess is called.
        /// </summary>
        void success(RequestMessages_fill output)
        {
            T actOutput = Convert(output);
            if (onSuccess != null) onSuccess(actOutput);
        }
        bool inUse = false;
    }
    public partial class AchievementsRefreshInput : IMessage
    {
        /// <summary>
        /// Backing field for field 1. It stays null unless set.
        /// </summary>
        string lastVersion;
        
        public string LastVersion {
            get { return lastVersion; }
            set { lastVersion = value; }
        }
        
        /// <summary>
        /// Only a serializer is shown here; a null version writes an empty message.
        /// </summary>
        public void Serialize(ProtobufWriter writer, object sizeCacheId)
        {
            // String written with the length-delimited wire type under tag 1.
            if (LastVersion != null)
            {
                writer.WriteTag(1, WireType.LengthDelimited);
                writer.WriteString(LastVersion);
            }
        }

    }
}
}
