#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;


namespace PlayerIOClient.Internal {

  #region Messages and Enums

  public abstract partial class PlayerIOChannel {

    #region Nested types

    public partial class PlayerIOProtocol_EncodedResponseItem : IMessage {

      /// <summary>
      /// Reads fields until ReadHeader reports no more. Fields may arrive in any order. A repeated
      /// scalar field keeps the last value read.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              // A known field number with the wrong wire type throws rather than being skipped.
              // Only unknown field numbers are tolerated.
              if (wire_type == WireType.LengthDelimited) {
                RoomId = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Id");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                RoomType = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(2, "RoomType");
              break;
            }
            case 3: {
              if (wire_type == WireType.Varint) {
                OnlineUsers = reader.ReadInt32();
              } else throw new ProtocolException.InvalidWireTypeException(3, "OnlineUsers");
              break;
            }
            case 4: {
              if (wire_type == WireType.LengthDelimited) {
                // The list is created only when the first element arrives. A message with no
                // field-4 entries leaves it null, not empty, so readers must handle null.
                if (RoomData == null) RoomData = new scg::List<PlayerIOChannel.KeyValuePair>();
                // Each field-4 entry appends one element, so repeated entries accumulate in
                // arrival order rather than replacing the list.
                RoomData.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
              } else throw new ProtocolException.InvalidWireTypeException(4, "RoomData");
              break;
            }
            default: {
              // Unknown fields are skipped, so newer senders that add fields can still be read
              // here.
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public PlayerIOProtocol_EncodedResponseItem() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Must count exactly the fields that Serialize writes, under the same skip rules. Null
      /// strings, a zero int and a null or empty list add nothing. Null list elements are skipped
      /// too. For example, a list holding [a, null, b] adds two field-4 entries, not three.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (RoomId != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(RoomId);
          }
          if (RoomType != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(RoomType);
          }
          if (OnlineUsers != 0) {
            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(OnlineUsers);
          }
          if (RoomData != null && RoomData.Count > 0) {
            foreach (PlayerIOChannel.KeyValuePair element in RoomData) {
              if (element != null) {
                size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(element, sizeCacheId);
              }
            }
          }
          // The id and the size are stored together so that the next call with this id returns the
          // stored total without walking the list again.
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    /// <summary>
    /// Base for a room-listing request. Subclasses decide how the reply is turned into T through
    /// Convert.
    /// </summary>
    public abstract class identifier200<T> {
      public PlayerIOChannel Channel;
      private Callback<T> onSuccess;
      public string RoomType;
      public scg::Dictionary<string, string> SearchCriteria;
      public int ResultLimit;
      public int ResultOffset;
      public bool OnlyDevRooms;
      public abstract T Convert(PlayerIOChannel.EncodedRooms output);

      public T Call() {
        // Blocking form. It sends request 30 and converts the reply. The async form builds the
        // same request, so the two must be kept in step.
        return Convert(Channel.Call<PlayerIOChannel.RoomSearch, PlayerIOChannel.EncodedRooms, PlayerIOError>(30, new PlayerIOChannel.RoomSearch{RoomType = RoomType, SearchCriteria = KeyValuePairConverter.Convert(SearchCriteria), ResultLimit = ResultLimit, ResultOffset = ResultOffset, OnlyDevRooms = OnlyDevRooms}));
      }

      private bool inUse = false;

      /// <summary>
      /// Each instance accepts one CallAsync. The flag is set here and never cleared in the shown
      /// code, so a second call on the same instance throws. Create a new instance for each
      /// asynchronous request.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          // The flag is set before the request goes out, so a reentrant call made during
          // Channel.Call is also rejected.
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.RoomSearch, PlayerIOChannel.EncodedRooms, PlayerIOError>(30, new PlayerIOChannel.RoomSearch{RoomType = RoomType, SearchCriteria = KeyValuePairConverter.Convert(SearchCriteria), ResultLimit = ResultLimit, ResultOffset = ResultOffset, OnlyDevRooms = OnlyDevRooms}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      private void success(PlayerIOChannel.EncodedRooms output) {
        // Convert runs even when no success callback was given. Any exception it throws is raised
        // regardless of whether a callback exists.
        T result = Convert(output);
        if (onSuccess != null) onSuccess(result);
      }
    }

    public class identifier201 : IMessage {
      private string extendedRoomId;
      private int newPlayerCount;
      private bool closed;

      public string identifier202{
        get { return extendedRoomId; }
        set { extendedRoomId = value; }
      }

      public int identifier203{
        get { return newPlayerCount; }
        set { newPlayerCount = value; }
      }

      public bool identifier204{
        get { return closed; }
        set { closed = value; }
      }

      /// <summary>
      /// Defaults are not written. A null id, a count of 0 and closed == false all produce no
      /// bytes. A reader therefore sees those defaults whether the sender set them or left them
      /// unset. For example, NewPlayerCount = 0 and Closed = false give an output containing only
      /// field 1.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier202 != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(identifier202);
        }
        // Because zero is omitted, an explicit count of zero cannot be told apart from "not sent"
        // on the receiving side.
        if (identifier203 != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteInt32(identifier203);
        }
        // Only true is written. False is the value a reader gets when field 3 is absent.
        if (identifier204 != false) {
          writer.WriteTag(3, WireType.Varint);
          writer.WriteBool(identifier204);
        }
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                identifier202 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "ExtendedRoomId");
              break;
            }
            case 2: {
              if (wire_type == WireType.Varint) {
                identifier203 = reader.ReadInt32();
              } else throw new ProtocolException.InvalidWireTypeException(2, "NewPlayerCount");
              break;
            }
            case 3: {
              if (wire_type == WireType.Varint) {
                identifier204 = reader.ReadBool();
              } else throw new ProtocolException.InvalidWireTypeException(3, "Closed");
              break;
            }
            default: {
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier201() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (identifier202 != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier202);
          }
          if (identifier203 != 0) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(identifier203);
          }
          if (identifier204 != false) {
            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(identifier204);
          }
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    public class identifier205 : IMessage {

      /// <summary>
      /// Order rule for every CalculateSize here: the cached total is reused whenever the same
      /// sizeCacheId object comes back. The ids are compared by reference, not by value. So fields
      /// must not change between a size pass and the write that uses the same id. Otherwise the
      /// cached length and the bytes actually written will disagree.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
      }

      /// <summary>
      /// Every field is skipped, but the loop still has to consume the whole message body.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          reader.Skip(field_number, wire_type);
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier205() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          // The reply has no fields, so its size is always 0.
          int size = 0;
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    public class identifier206 {
      public PlayerIOChannel Channel;
      private Callback onSuccess;
      public string ExtendedRoomId;
      public int NewPlayerCount;
      public bool Closed;

      /// <summary>
      /// Request 40. The reply has no content, so nothing is returned. Failures surface only
      /// through the channel.
      /// </summary>
      public void Call() {
        Channel.Call<PlayerIOChannel.identifier201, PlayerIOChannel.identifier205, PlayerIOError>(40, new PlayerIOChannel.identifier201{identifier202 = ExtendedRoomId, identifier203 = NewPlayerCount, identifier204 = Closed});
      }

      private bool inUse = false;

      /// <summary>
      /// Same single-use rule as the listing request: a second CallAsync on this instance throws.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.identifier201, PlayerIOChannel.identifier205, PlayerIOError>(40, new PlayerIOChannel.identifier201{identifier202 = ExtendedRoomId, identifier203 = NewPlayerCount, identifier204 = Closed}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      private void success(PlayerIOChannel.identifier205 output) {
        // A null success callback is allowed, and the reply is then dropped.
        if (onSuccess != null) onSuccess();
      }
    }

    public class identifier207 : IMessage {
      private string source;
      private string error;
      private string details;
      private string stacktrace;
      private scg::List<PlayerIOChannel.KeyValuePair> extraData;

      public string identifier208{
        get { return source; }
        set { source = value; }
      }

      public string identifier209{
        get { return error; }
        set { error = value; }
      }

      public string identifier210{
        get { return details; }
        set { details = value; }
      }

      public string identifier211{
        get { return stacktrace; }
        set { stacktrace = value; }
      }

      public scg::List<PlayerIOChannel.KeyValuePair> identifier212 {
        get { return extraData; }
        set { extraData = value; }
      }

      /// <summary>
      /// Field order on the wire is 1 to 5. Within field 5, list order is kept. Null strings are
      /// omitted, so an empty string is sent but null is not.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier208 != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(identifier208);
        }
        if (identifier209 != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteString(identifier209);
        }
        if (identifier210 != null) {
          writer.WriteTag(3, WireType.LengthDelimited);
          writer.WriteString(identifier210);
        }
        if (identifier211 != null) {
          writer.WriteTag(4, WireType.LengthDelimited);
          writer.WriteString(identifier211);
        }
        // Null entries in the extra-data list are skipped here and in CalculateSize alike, which
        // keeps the written length and the computed size equal.
        if (identifier212 != null && identifier212.Count > 0) {
          foreach (PlayerIOChannel.KeyValuePair element in identifier212) {
            if (element != null) {
              writer.WriteTag(5, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                identifier208 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Source");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                identifier209 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(2, "Error");
              break;
            }
            case 3: {
              if (wire_type == WireType.LengthDelimited) {
                identifier210 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(3, "Details");
              break;
            }
            case 4: {
              if (wire_type == WireType.LengthDelimited) {
                identifier211 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(4, "Stacktrace");
              break;
            }
            case 5: {
              if (wire_type == WireType.LengthDelimited) {
                // The extra-data list stays null when no field-5 entries arrive.
                if (identifier212 == null) identifier212 = new scg::List<PlayerIOChannel.KeyValuePair>();
                identifier212.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
              } else throw new ProtocolException.InvalidWireTypeException(5, "ExtraData");
              break;
            }
            default: {
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier207() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (identifier208 != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier208);
          }
          if (identifier209 != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier209);
          }
          if (identifier210 != null) {
            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(identifier210);
          }
          if (identifier211 != null) {
            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(identifier211);
          }
          if (identifier212 != null && identifier212.Count > 0) {
            foreach (PlayerIOChannel.KeyValuePair element in identifier212) {
              if (element != null) {
                size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetMessageSize(element, sizeCacheId);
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

    public class identifier213 : IMessage {

      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          reader.Skip(field_number, wire_type);
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier213() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    public class identifier214 {
      public PlayerIOChannel Channel;
      private Callback onSuccess;
      public string Source;
      public string Error;
      public string Details;
      public string Stacktrace;
      public scg::Dictionary<string, string> ExtraData;

      public void Call() {
        // Request 50. ExtraData is converted from the dictionary into the list form before
        // sending. The async path repeats the same construction.
        Channel.Call<PlayerIOChannel.identifier207, PlayerIOChannel.identifier213, PlayerIOError>(50, new PlayerIOChannel.identifier207{identifier208 = Source, identifier209 = Error, identifier210 = Details, identifier211 = Stacktrace, identifier212 = KeyValuePairConverter.Convert(ExtraData)});
      }

      private bool inUse = false;

      /// <summary>
      /// Single use, as above. The flag is never reset on this instance.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.identifier207, PlayerIOChannel.identifier213, PlayerIOError>(50, new PlayerIOChannel.identifier207{identifier208 = Source, identifier209 = Error, identifier210 = Details, identifier211 = Stacktrace, identifier212 = KeyValuePairConverter.Convert(ExtraData)}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      private void success(PlayerIOChannel.identifier213 output) {
        if (onSuccess != null) onSuccess();
      }
    }

    public class identifier215 : IMessage {
      private string extendedRoomId;
      private int visible;
      private scg::List<PlayerIOChannel.KeyValuePair> roomData;

      public string identifier216{
        get { return extendedRoomId; }
        set { extendedRoomId = value; }
      }

      public int identifier217{
        get { return visible; }
        set { visible = value; }
      }

      public scg::List<PlayerIOChannel.KeyValuePair> identifier218 {
        get { return roomData; }
        set { roomData = value; }
      }

      /// <summary>
      /// Visible is an int, not a bool. Only non-zero values are written, so 0 and "absent" read
      /// back the same.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier216 != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(identifier216);
        }
        if (identifier217 != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteInt32(identifier217);
        }
        // Each non-null room-data entry becomes its own field-3 record.
        if (identifier218 != null && identifier218.Count > 0) {
          foreach (PlayerIOChannel.KeyValuePair element in identifier218) {
            if (element != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                identifier216 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "ExtendedRoomId");
              break;
            }
            case 2: {
              if (wire_type == WireType.Varint) {
                identifier217 = reader.ReadInt32();
              } else throw new ProtocolException.InvalidWireTypeException(2, "Visible");
              break;
            }
            case 3: {
              if (wire_type == WireType.LengthDelimited) {
                // The room-data list is created lazily and stays null if the message has no
                // field-3 records.
                if (identifier218 == null) identifier218 = new scg::List<PlayerIOChannel.KeyValuePair>();
                identifier218.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
              } else throw new ProtocolException.InvalidWireTypeException(3, "RoomData");
              break;
            }
            default: {
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier215() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (identifier216 != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier216);
          }
          if (identifier217 != 0) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(identifier217);
          }
          if (identifier218 != null && identifier218.Count > 0) {
            foreach (PlayerIOChannel.KeyValuePair element in identifier218) {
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

      #endregion
    }

    public class identifier219 : IMessage {

      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          reader.Skip(field_number, wire_type);
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier219() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    public class identifier220 {
      public PlayerIOChannel Channel;
      private Callback onSuccess;
      public string ExtendedRoomId;
      public int Visible;
      public scg::Dictionary<string, string> RoomData;

      public void Call() {
        // Request 53. RoomData is converted from the dictionary before sending, matching the async
        // call below.
        Channel.Call<PlayerIOChannel.identifier215, PlayerIOChannel.identifier219, PlayerIOError>(53, new PlayerIOChannel.identifier215{identifier216 = ExtendedRoomId, identifier217 = Visible, identifier218 = KeyValuePairConverter.Convert(RoomData)});
      }

      private bool inUse = false;

      /// <summary>
      /// Single use, as above.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.identifier215, PlayerIOChannel.identifier219, PlayerIOError>(53, new PlayerIOChannel.identifier215{identifier216 = ExtendedRoomId, identifier217 = Visible, identifier218 = KeyValuePairConverter.Convert(RoomData)}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      private void success(PlayerIOChannel.identifier219 output) {
        if (onSuccess != null) onSuccess();
      }
    }

    public class identifier221 : IMessage {
      private scg::List<PlayerIOChannel.identifier224> objects;
      private bool loadExisting;

      public scg::List<PlayerIOChannel.identifier224> identifier222 {
        get { return objects; }
        set { objects = value; }
      }

      public bool identifier223{
        get { return loadExisting; }
        set { loadExisting = value; }
      }

      /// <summary>
      /// Objects are written first as repeated field 1. The flag is written after them as field 2,
      /// and only when true.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier222 != null && identifier222.Count > 0) {
          foreach (PlayerIOChannel.identifier224 element in identifier222) {
            if (element != null) {
              writer.WriteTag(1, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (identifier223 != false) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteBool(identifier223);
        }
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                // Objects accumulate in arrival order. The list stays null when none are present.
                if (identifier222 == null) identifier222 = new scg::List<PlayerIOChannel.identifier224>();
                identifier222.Add(reader.ReadMessage<PlayerIOChannel.identifier224>(new PlayerIOChannel.identifier224()));
              } else throw new ProtocolException.InvalidWireTypeException(1, "Objects");
              break;
            }
            case 2: {
              if (wire_type == WireType.Varint) {
                identifier223 = reader.ReadBool();
              } else throw new ProtocolException.InvalidWireTypeException(2, "LoadExisting");
              break;
            }
            default: {
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier221() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (identifier222 != null && identifier222.Count > 0) {
            foreach (PlayerIOChannel.identifier224 element in identifier222) {
              if (element != null) {
                size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
              }
            }
          }
          if (identifier223 != false) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(identifier223);
          }
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    public class identifier224 : IMessage {
      private string table;
      private string key;
      private scg::List<PlayerIOChannel.identifier228> properties;

      public string identifier225{
        get { return table; }
        set { table = value; }
      }

      public string identifier226{
        get { return key; }
        set { key = value; }
      }

      public scg::List<PlayerIOChannel.identifier228> identifier227 {
        get { return properties; }
        set { properties = value; }
      }

      /// <summary>
      /// Table and key are each omitted when null. Properties are written as repeated field 3,
      /// skipping null entries.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier225 != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(identifier225);
        }
        if (identifier226 != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteString(identifier226);
        }
        if (identifier227 != null && identifier227.Count > 0) {
          foreach (PlayerIOChannel.identifier228 element in identifier227) {
            if (element != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                identifier225 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Table");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                identifier226 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(2, "Key");
              break;
            }
            case 3: {
              if (wire_type == WireType.LengthDelimited) {
                // The property list is created lazily and stays null when the message has no
                // field-3 records.
                if (identifier227 == null) identifier227 = new scg::List<PlayerIOChannel.identifier228>();
                identifier227.Add(reader.ReadMessage<PlayerIOChannel.identifier228>(new PlayerIOChannel.identifier228()));
              } else throw new ProtocolException.InvalidWireTypeException(3, "Properties");
              break;
            }
            default: {
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier224() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (identifier225 != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier225);
          }
          if (identifier226 != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier226);
          }
          if (identifier227 != null && identifier227.Count > 0) {
            foreach (PlayerIOChannel.identifier228 element in identifier227) {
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

      #endregion
    }

    public class identifier228 : IMessage {
      private string name;
      private PlayerIOChannel.identifier231 propertyValue;

      public string identifier229{
        get { return name; }
        set { name = value; }
      }

      public PlayerIOChannel.identifier231 identifier230 {
        get { return propertyValue; }
        set { propertyValue = value; }
      }

      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (identifier229 != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(identifier229);
        }
        // The value is a nested message written only when it is set. A null value sends the name
        // alone.
        if (identifier230 != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteMessage(identifier230, sizeCacheId);
        }
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                identifier229 = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Name");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                // A new instance is read for each field-2 record, so a repeated field 2 replaces
                // the earlier value rather than merging with it.
                identifier230 = reader.ReadMessage<PlayerIOChannel.identifier231>(new PlayerIOChannel.identifier231());
              } else throw new ProtocolException.InvalidWireTypeException(2, "Value");
              break;
            }
            default: {
              reader.Skip(field_number, wire_type);
              break;
            }
          }
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public identifier228() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (identifier229 != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier229);
          }
          if (identifier230 != null) {
            // The nested value's size is computed with the same cache id, so its own cache is
            // filled under this pass as well.
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(identifier230, sizeCacheId);
          }
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    #endregion
  }

  #endregion
}

#endregion Designer generated code
