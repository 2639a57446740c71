/*
 * Defines the request and response messages behind several channel calls, each encoded as numbered
 * fields with protobuf-style wire types, plus one caller class per operation. Every IMessage type
 * mirrors the same rules in Serialize and CalculateSize, so the computed size matches the bytes
 * written. Deserialize loops over field headers, matches each known field number and checks its
 * wire type. Each caller copies its public fields into an args message, converts string
 * dictionaries to KeyValuePair lists, and sends them through Channel.Call with a fixed method id
 * (30, 40, 50 or 53). The response is either returned at once or delivered through callbacks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;


namespace PlayerIOClient.Internal {

  #region Messages and Enums

  public abstract partial class PlayerIOChannel {

    #region Nested types

    public partial class PlayerIOProtocol_EncodedResponseItem : IMessage {

      /// <summary>
      /// Fills RoomId, RoomType, OnlineUsers and RoomData from fields 1 to 4. A field that is
      /// absent keeps its current value, so a fresh instance leaves it at its default (null, 0 or
      /// null list).
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        // The loop runs until ReadHeader reports no more headers. Each case must consume exactly
        // its own value, so the next header is read at the right position.
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              // A known field number with an unexpected wire type throws instead of being skipped,
              // which stops the whole decode.
              if (wire_type == WireType.LengthDelimited) {
                RoomId = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Id");
              // The break leaves the switch only; the while loop goes on to the next header.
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
                // OnlineUsers arrives as a varint. If the field is missing it stays 0, which
                // matches CalculateSize leaving out a zero count.
                OnlineUsers = reader.ReadInt32();
              } else throw new ProtocolException.InvalidWireTypeException(3, "OnlineUsers");
              break;
            }
            case 4: {
              if (wire_type == WireType.LengthDelimited) {
                // The list is created only when the first element arrives, so a response with no
                // field 4 leaves RoomData null rather than empty. Decoding into an instance that
                // already holds a list appends to that list.
                if (RoomData == null) RoomData = new scg::List<PlayerIOChannel.KeyValuePair>();
                // Field 4 repeats: each occurrence is one nested KeyValuePair, decoded into a new
                // instance and added in arrival order. For example, three field-4 entries give a
                // three-element list.
                RoomData.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
              } else throw new ProtocolException.InvalidWireTypeException(4, "RoomData");
              break;
            }
            default: {
              // Unknown field numbers are skipped using their wire type, so fields added later on
              // the other side do not break this reader.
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

      /// <summary>
      /// A one-entry size cache. cachedSizeId holds the last id object passed to CalculateSize, and
      /// cachedSize holds the size computed for it.
      /// </summary>
      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// When sizeCacheId is the same object reference as the stored one, the stored size is
      /// returned without recomputing. For example, CalculateSize(a) computes and stores the size;
      /// a second CalculateSize(a) returns it; CalculateSize(b) recomputes. After changing a
      /// property, pass a new id object so the change is counted.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          // Each field is counted only when it is not at its default, matching the null, zero and
          // empty checks that decide whether a field is written at all.
          if (RoomId != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(RoomId);
          }
          if (RoomType != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(RoomType);
          }
          if (OnlineUsers != 0) {
            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetInt32Size(OnlineUsers);
          }
          // Null elements are skipped here as well, so they add neither tag nor body to the size.
          if (RoomData != null && RoomData.Count > 0) {
            foreach (PlayerIOChannel.KeyValuePair element in RoomData) {
              if (element != null) {
                // Each element counts one tag plus its nested message size. The same sizeCacheId
                // is passed down, so children cache their sizes against the same pass.
                size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(element, sizeCacheId);
              }
            }
          }
          // The id and size are stored only after the full sum is done, so an exception part way
          // through leaves the previous cache entry intact.
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    /// <summary>
    /// Base for the room search call (method id 30). A subclass implements Convert to turn the
    /// EncodedRooms response into the result type T. Callers set the public fields before calling
    /// Call or CallAsync.
    /// </summary>
    public abstract class ListRoomsCaller<T> {
      public PlayerIOChannel Channel;
      private Callback<T> onSuccess;
      public string RoomType;
      /// <summary>
      /// Sent as a list of key/value pairs. KeyValuePairConverter decides what a null or empty
      /// dictionary becomes.
      /// </summary>
      public scg::Dictionary<string, string> SearchCriteria;
      public int ResultLimit;
      public int ResultOffset;
      public bool OnlyDevRooms;
      /// <summary>
      /// Runs on both the synchronous path and the asynchronous success path, so it must accept
      /// whatever EncodedRooms the channel hands back.
      /// </summary>
      public abstract T Convert(PlayerIOChannel.EncodedRooms output);

      /// <summary>
      /// Synchronous path: builds a RoomSearch from the current field values, lets Channel.Call
      /// return the EncodedRooms, and passes that straight to Convert. This path does not check or
      /// set inUse.
      /// </summary>
      public T Call() {
        return Convert(Channel.Call<PlayerIOChannel.RoomSearch, PlayerIOChannel.EncodedRooms, PlayerIOError>(30, new PlayerIOChannel.RoomSearch{RoomType = RoomType, SearchCriteria = KeyValuePairConverter.Convert(SearchCriteria), ResultLimit = ResultLimit, ResultOffset = ResultOffset, OnlyDevRooms = OnlyDevRooms}));
      }

      /// <summary>
      /// Guards CallAsync. Nothing in this class sets it back to false, so each instance can start
      /// CallAsync only once; later attempts throw.
      /// </summary>
      private bool inUse = false;

      /// <summary>
      /// onSuccess is stored before the request is sent, because the private success handler reads
      /// it when the response arrives.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          // The channel reports results through the private success method, while onError goes to
          // the channel unchanged. Field values are read at this moment, so later changes do not
          // affect this request.
          Channel.Call<PlayerIOChannel.RoomSearch, PlayerIOChannel.EncodedRooms, PlayerIOError>(30, new PlayerIOChannel.RoomSearch{RoomType = RoomType, SearchCriteria = KeyValuePairConverter.Convert(SearchCriteria), ResultLimit = ResultLimit, ResultOffset = ResultOffset, OnlyDevRooms = OnlyDevRooms}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      /// <summary>
      /// Convert runs even when onSuccess is null, so any work or exception in Convert still
      /// happens. The converted result is then handed to the callback.
      /// </summary>
      private void success(PlayerIOChannel.EncodedRooms output) {
        T result = Convert(output);
        if (onSuccess != null) onSuccess(result);
      }
    }

    /// <summary>
    /// Request for method id 40. Field 1 is the extended room id (string), field 2 the new player
    /// count (varint), field 3 the closed flag (varint bool).
    /// </summary>
    public class UserLeftRoomArgs : IMessage {
      private string extendedRoomId;
      private int newPlayerCount;
      private bool closed;

      public string ExtendedRoomId{
        get { return extendedRoomId; }
        set { extendedRoomId = value; }
      }

      public int NewPlayerCount{
        get { return newPlayerCount; }
        set { newPlayerCount = value; }
      }

      public bool Closed{
        get { return closed; }
        set { closed = value; }
      }

      /// <summary>
      /// Writes fields in ascending number order and leaves out defaults. For example,
      /// ExtendedRoomId "r", NewPlayerCount 0 and Closed true write fields 1 and 3 only; a reader
      /// still ends up with count 0, because that is the default.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (ExtendedRoomId != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(ExtendedRoomId);
        }
        // Only zero is left out. Negative counts are nonzero and are written as a varint.
        if (NewPlayerCount != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteInt32(NewPlayerCount);
        }
        if (Closed != false) {
          writer.WriteTag(3, WireType.Varint);
          writer.WriteBool(Closed);
        }
      }

      /// <summary>
      /// Same header loop as the other messages. A wrong wire type on fields 1 to 3 throws, and
      /// unknown fields are skipped.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                ExtendedRoomId = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "ExtendedRoomId");
              break;
            }
            case 2: {
              if (wire_type == WireType.Varint) {
                NewPlayerCount = reader.ReadInt32();
              } else throw new ProtocolException.InvalidWireTypeException(2, "NewPlayerCount");
              break;
            }
            case 3: {
              if (wire_type == WireType.Varint) {
                Closed = reader.ReadBool();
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
      public UserLeftRoomArgs() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Each condition here must match Serialize, so that the size counted equals the bytes
      /// written.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (ExtendedRoomId != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(ExtendedRoomId);
          }
          if (NewPlayerCount != 0) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(NewPlayerCount);
          }
          if (Closed != false) {
            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(Closed);
          }
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    /// <summary>
    /// Empty response for method id 40. Serialize writes nothing, Deserialize reads and discards
    /// every field it finds, and the size is always 0.
    /// </summary>
    public class UserLeftRoomOutput : IMessage {

      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
      }

      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          // Any fields the other side sends are consumed and dropped, so the reader's position
          // stays correct.
          reader.Skip(field_number, wire_type);
        }
      }

      #region MessageDecoder

      // cached size when serialized
      public UserLeftRoomOutput() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Always yields 0, but it still records the id, like the other messages.
      /// </summary>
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

    /// <summary>
    /// Sends the user-left notification (method id 40). The response carries no data, so both the
    /// synchronous and the callback paths report nothing except completion.
    /// </summary>
    public class UserLeftRoomCaller {
      public PlayerIOChannel Channel;
      private Callback onSuccess;
      public string ExtendedRoomId;
      public int NewPlayerCount;
      public bool Closed;

      /// <summary>
      /// The output Channel.Call returns is discarded; completing without an exception is the only
      /// result.
      /// </summary>
      public void Call() {
        Channel.Call<PlayerIOChannel.UserLeftRoomArgs, PlayerIOChannel.UserLeftRoomOutput, PlayerIOError>(40, new PlayerIOChannel.UserLeftRoomArgs{ExtendedRoomId = ExtendedRoomId, NewPlayerCount = NewPlayerCount, Closed = Closed});
      }

      /// <summary>
      /// One-shot guard, like ListRoomsCaller: after the first CallAsync, any further call on this
      /// instance throws.
      /// </summary>
      private bool inUse = false;

      /// <summary>
      /// onSuccess takes no arguments, because the output message is empty.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.UserLeftRoomArgs, PlayerIOChannel.UserLeftRoomOutput, PlayerIOError>(40, new PlayerIOChannel.UserLeftRoomArgs{ExtendedRoomId = ExtendedRoomId, NewPlayerCount = NewPlayerCount, Closed = Closed}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      /// <summary>
      /// The empty output is ignored, and a null onSuccess is allowed.
      /// </summary>
      private void success(PlayerIOChannel.UserLeftRoomOutput output) {
        if (onSuccess != null) onSuccess();
      }
    }

    /// <summary>
    /// Request for method id 50. Fields 1 to 4 are strings (source, error, details, stack trace),
    /// and field 5 repeats, with one KeyValuePair per extra data entry.
    /// </summary>
    public class WriteErrorArgs : IMessage {
      private string source;
      private string error;
      private string details;
      private string stacktrace;
      private scg::List<PlayerIOChannel.KeyValuePair> extraData;

      public string Source{
        get { return source; }
        set { source = value; }
      }

      public string Error{
        get { return error; }
        set { error = value; }
      }

      public string Details{
        get { return details; }
        set { details = value; }
      }

      public string Stacktrace{
        get { return stacktrace; }
        set { stacktrace = value; }
      }

      public scg::List<PlayerIOChannel.KeyValuePair> ExtraData {
        get { return extraData; }
        set { extraData = value; }
      }

      /// <summary>
      /// Null strings are left out, so a reader sees them as null rather than as empty strings.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (Source != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(Source);
        }
        if (Error != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteString(Error);
        }
        if (Details != null) {
          writer.WriteTag(3, WireType.LengthDelimited);
          writer.WriteString(Details);
        }
        if (Stacktrace != null) {
          writer.WriteTag(4, WireType.LengthDelimited);
          writer.WriteString(Stacktrace);
        }
        // Each non-null pair is written as its own field 5 with a nested message body, so an empty
        // or null list writes nothing.
        if (ExtraData != null && ExtraData.Count > 0) {
          foreach (PlayerIOChannel.KeyValuePair element in ExtraData) {
            if (element != null) {
              writer.WriteTag(5, WireType.LengthDelimited);
              // The same sizeCacheId is passed to the nested write, so it can reuse the sizes
              // cached by CalculateSize for this pass.
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Decodes fields 1 to 5. ExtraData is created when its first element arrives and stays null
      /// if none do.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                Source = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Source");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                Error = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(2, "Error");
              break;
            }
            case 3: {
              if (wire_type == WireType.LengthDelimited) {
                Details = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(3, "Details");
              break;
            }
            case 4: {
              if (wire_type == WireType.LengthDelimited) {
                Stacktrace = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(4, "Stacktrace");
              break;
            }
            case 5: {
              if (wire_type == WireType.LengthDelimited) {
                if (ExtraData == null) ExtraData = new scg::List<PlayerIOChannel.KeyValuePair>();
                ExtraData.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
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
      public WriteErrorArgs() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Sums the four optional strings and each non-null ExtraData element, matching the
      /// conditions in Serialize.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (Source != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Source);
          }
          if (Error != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Error);
          }
          if (Details != null) {
            size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(Details);
          }
          if (Stacktrace != null) {
            size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(Stacktrace);
          }
          if (ExtraData != null && ExtraData.Count > 0) {
            foreach (PlayerIOChannel.KeyValuePair element in ExtraData) {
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

    /// <summary>
    /// Empty response for method id 50. It writes nothing, skips every field when reading, and has
    /// size 0.
    /// </summary>
    public class WriteErrorOutput : IMessage {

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
      public WriteErrorOutput() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Size is always 0; only the cache id is updated.
      /// </summary>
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

    /// <summary>
    /// Sends an error report (method id 50). ExtraData is converted from a dictionary to a
    /// KeyValuePair list when the request is built.
    /// </summary>
    public class WriteErrorCaller {
      public PlayerIOChannel Channel;
      private Callback onSuccess;
      public string Source;
      public string Error;
      public string Details;
      public string Stacktrace;
      public scg::Dictionary<string, string> ExtraData;

      /// <summary>
      /// Synchronous: blocks on Channel.Call and ignores the empty output. inUse is not checked
      /// here.
      /// </summary>
      public void Call() {
        Channel.Call<PlayerIOChannel.WriteErrorArgs, PlayerIOChannel.WriteErrorOutput, PlayerIOError>(50, new PlayerIOChannel.WriteErrorArgs{Source = Source, Error = Error, Details = Details, Stacktrace = Stacktrace, ExtraData = KeyValuePairConverter.Convert(ExtraData)});
      }

      private bool inUse = false;

      /// <summary>
      /// Fields are read at call time. onError receives the channel's PlayerIOError.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.WriteErrorArgs, PlayerIOChannel.WriteErrorOutput, PlayerIOError>(50, new PlayerIOChannel.WriteErrorArgs{Source = Source, Error = Error, Details = Details, Stacktrace = Stacktrace, ExtraData = KeyValuePairConverter.Convert(ExtraData)}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      /// <summary>
      /// Signals completion only; the output has no content.
      /// </summary>
      private void success(PlayerIOChannel.WriteErrorOutput output) {
        if (onSuccess != null) onSuccess();
      }
    }

    /// <summary>
    /// Request for method id 53. Field 1 is the room id, field 2 is Visible as a varint int, and
    /// field 3 repeats, with one KeyValuePair per room data entry.
    /// </summary>
    public class UpdateRoomArgs : IMessage {
      private string extendedRoomId;
      private int visible;
      private scg::List<PlayerIOChannel.KeyValuePair> roomData;

      public string ExtendedRoomId{
        get { return extendedRoomId; }
        set { extendedRoomId = value; }
      }

      public int Visible{
        get { return visible; }
        set { visible = value; }
      }

      public scg::List<PlayerIOChannel.KeyValuePair> RoomData {
        get { return roomData; }
        set { roomData = value; }
      }

      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (ExtendedRoomId != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(ExtendedRoomId);
        }
        // Visible is an int. A value of 0 is left off the wire, so the receiver sees 0 whether it
        // was sent or not.
        if (Visible != 0) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteInt32(Visible);
        }
        // A null RoomData and an empty list both write nothing for field 3, so the receiver cannot
        // tell them apart.
        if (RoomData != null && RoomData.Count > 0) {
          foreach (PlayerIOChannel.KeyValuePair element in RoomData) {
            if (element != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Decodes fields 1 to 3. RoomData starts as a new list on its first element and otherwise
      /// stays null.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                ExtendedRoomId = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "ExtendedRoomId");
              break;
            }
            case 2: {
              if (wire_type == WireType.Varint) {
                Visible = reader.ReadInt32();
              } else throw new ProtocolException.InvalidWireTypeException(2, "Visible");
              break;
            }
            case 3: {
              if (wire_type == WireType.LengthDelimited) {
                if (RoomData == null) RoomData = new scg::List<PlayerIOChannel.KeyValuePair>();
                RoomData.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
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
      public UpdateRoomArgs() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Mirrors Serialize: it counts the id when non-null, Visible when nonzero, and each non-null
      /// RoomData element.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (ExtendedRoomId != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(ExtendedRoomId);
          }
          if (Visible != 0) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(Visible);
          }
          if (RoomData != null && RoomData.Count > 0) {
            foreach (PlayerIOChannel.KeyValuePair element in RoomData) {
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

    /// <summary>
    /// Empty response for method id 53. It writes nothing, skips all fields on read, and has size
    /// 0.
    /// </summary>
    public class UpdateRoomOutput : IMessage {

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
      public UpdateRoomOutput() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Size is always 0; only the cache id is updated.
      /// </summary>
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

    /// <summary>
    /// Sends a room update (method id 53) built from ExtendedRoomId, Visible and the RoomData
    /// dictionary.
    /// </summary>
    public class UpdateRoomCaller {
      public PlayerIOChannel Channel;
      private Callback onSuccess;
      public string ExtendedRoomId;
      public int Visible;
      public scg::Dictionary<string, string> RoomData;

      /// <summary>
      /// Synchronous: the empty output is discarded.
      /// </summary>
      public void Call() {
        Channel.Call<PlayerIOChannel.UpdateRoomArgs, PlayerIOChannel.UpdateRoomOutput, PlayerIOError>(53, new PlayerIOChannel.UpdateRoomArgs{ExtendedRoomId = ExtendedRoomId, Visible = Visible, RoomData = KeyValuePairConverter.Convert(RoomData)});
      }

      /// <summary>
      /// One-shot guard: nothing in this class clears it once CallAsync has run.
      /// </summary>
      private bool inUse = false;

      /// <summary>
      /// onSuccess is saved before the send so that success can invoke it.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if (!this.inUse) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<PlayerIOChannel.UpdateRoomArgs, PlayerIOChannel.UpdateRoomOutput, PlayerIOError>(53, new PlayerIOChannel.UpdateRoomArgs{ExtendedRoomId = ExtendedRoomId, Visible = Visible, RoomData = KeyValuePairConverter.Convert(RoomData)}, success, onError);
        } else throw new System.Exception("Caller already in use");
      }

      /// <summary>
      /// Completion only; a null callback is allowed.
      /// </summary>
      private void success(PlayerIOChannel.UpdateRoomOutput output) {
        if (onSuccess != null) onSuccess();
      }
    }

    /// <summary>
    /// Carries a list of NewObject entries in field 1 and a LoadExisting flag in field 2. The flag
    /// is written only when true.
    /// </summary>
    public class CreateObjectsArgs : IMessage {
      private scg::List<PlayerIOChannel.NewObject> objects;
      private bool loadExisting;

      public scg::List<PlayerIOChannel.NewObject> Objects {
        get { return objects; }
        set { objects = value; }
      }

      public bool LoadExisting{
        get { return loadExisting; }
        set { loadExisting = value; }
      }

      /// <summary>
      /// Objects are written first, one field-1 entry per non-null element, then field 2 if set.
      /// The order matches ascending field numbers.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (Objects != null && Objects.Count > 0) {
          foreach (PlayerIOChannel.NewObject element in Objects) {
            if (element != null) {
              writer.WriteTag(1, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
        if (LoadExisting != false) {
          writer.WriteTag(2, WireType.Varint);
          writer.WriteBool(LoadExisting);
        }
      }

      /// <summary>
      /// Field 1 repeats and appends to Objects, creating the list on first use. Field 2 overwrites
      /// LoadExisting each time it appears.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                if (Objects == null) Objects = new scg::List<PlayerIOChannel.NewObject>();
                Objects.Add(reader.ReadMessage<PlayerIOChannel.NewObject>(new PlayerIOChannel.NewObject()));
              } else throw new ProtocolException.InvalidWireTypeException(1, "Objects");
              break;
            }
            case 2: {
              if (wire_type == WireType.Varint) {
                LoadExisting = reader.ReadBool();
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
      public CreateObjectsArgs() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Counts one tag plus the nested size for each non-null NewObject, plus the flag only when
      /// true.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (Objects != null && Objects.Count > 0) {
            foreach (PlayerIOChannel.NewObject element in Objects) {
              if (element != null) {
                size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(element, sizeCacheId);
              }
            }
          }
          if (LoadExisting != false) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(LoadExisting);
          }
          cachedSizeId = sizeCacheId;
          cachedSize = size;
          return size;
        }
      }

      #endregion
    }

    /// <summary>
    /// One object to create. Field 1 is the table name, field 2 the key, and field 3 repeats, with
    /// one ObjectProperty per property.
    /// </summary>
    public class NewObject : IMessage {
      private string table;
      private string key;
      private scg::List<PlayerIOChannel.ObjectProperty> properties;

      public string Table{
        get { return table; }
        set { table = value; }
      }

      public string Key{
        get { return key; }
        set { key = value; }
      }

      public scg::List<PlayerIOChannel.ObjectProperty> Properties {
        get { return properties; }
        set { properties = value; }
      }

      /// <summary>
      /// Null Table or Key is left out, and null entries in Properties are skipped.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (Table != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(Table);
        }
        if (Key != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteString(Key);
        }
        if (Properties != null && Properties.Count > 0) {
          foreach (PlayerIOChannel.ObjectProperty element in Properties) {
            if (element != null) {
              writer.WriteTag(3, WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }

      /// <summary>
      /// Decodes the three fields. Properties is created when its first element arrives and keeps
      /// arrival order.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                Table = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Table");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                Key = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(2, "Key");
              break;
            }
            case 3: {
              if (wire_type == WireType.LengthDelimited) {
                if (Properties == null) Properties = new scg::List<PlayerIOChannel.ObjectProperty>();
                Properties.Add(reader.ReadMessage<PlayerIOChannel.ObjectProperty>(new PlayerIOChannel.ObjectProperty()));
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
      public NewObject() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Nested property sizes are computed with the same sizeCacheId, so a NewObject inside
      /// CreateObjectsArgs caches against the same pass.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (Table != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Table);
          }
          if (Key != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Key);
          }
          if (Properties != null && Properties.Count > 0) {
            foreach (PlayerIOChannel.ObjectProperty element in Properties) {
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

    /// <summary>
    /// One named property. Field 1 is the name, and field 2 is a single nested ValueObject message.
    /// </summary>
    public class ObjectProperty : IMessage {
      private string name;
      private PlayerIOChannel.ValueObject propertyValue;

      public string Name{
        get { return name; }
        set { name = value; }
      }

      public PlayerIOChannel.ValueObject Value {
        get { return propertyValue; }
        set { propertyValue = value; }
      }

      /// <summary>
      /// Value is written as one length-delimited nested message and is left out when null.
      /// </summary>
      public void Serialize(ProtobufWriter writer, object sizeCacheId) {
        if (Name != null) {
          writer.WriteTag(1, WireType.LengthDelimited);
          writer.WriteString(Name);
        }
        if (Value != null) {
          writer.WriteTag(2, WireType.LengthDelimited);
          writer.WriteMessage(Value, sizeCacheId);
        }
      }

      /// <summary>
      /// Field 2 is not repeated. Each occurrence decodes into a new ValueObject and replaces the
      /// previous Value, so if it appears twice only the last one is kept.
      /// </summary>
      public void Deserialize(ProtobufReader reader) {
        int field_number;
        WireType wire_type;
        while (reader.ReadHeader(out field_number, out wire_type)) {
          switch (field_number) {
            case 1: {
              if (wire_type == WireType.LengthDelimited) {
                Name = reader.ReadString();
              } else throw new ProtocolException.InvalidWireTypeException(1, "Name");
              break;
            }
            case 2: {
              if (wire_type == WireType.LengthDelimited) {
                Value = reader.ReadMessage<PlayerIOChannel.ValueObject>(new PlayerIOChannel.ValueObject());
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
      public ObjectProperty() {
      }

      private object cachedSizeId = null;
      private int cachedSize = 0;

      /// <summary>
      /// Counts the name and the nested value size. The value's own cache is keyed by the same
      /// sizeCacheId.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        } else {
          int size = 0;
          if (Name != null) {
            size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Name);
          }
          if (Value != null) {
            size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(Value, sizeCacheId);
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
