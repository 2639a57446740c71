/*
 * Defines protobuf messages and caller wrappers for the register, password-recovery and connect
 * calls that go through PlayerIOChannel. Each message writes its set fields with Serialize, reads
 * them back with Deserialize, and reports its encoded length with CalculateSize. Fields left at
 * their default value are not written. Each caller copies its public fields into a fresh input
 * message and sends it with Channel.Call under a numeric call id. A successful reply is then
 * handed to success, which runs Convert (where the caller has one) and the user's callback.
 * CalculateSize remembers its last result against a sizeCacheId object, and nested messages
 * receive the same id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PlayerIOClient;
using JsonObject = System.Collections.Generic.Dictionary<string, object>;
using JsonArray = System.Collections.Generic.List<object>;

namespace PlayerIOClient.Internal
{

public abstract partial class PlayerIOChannel
{
public partial class SimpleRegisterOutput : IMessage
{
  /// <summary>
  /// Writes fields in ascending field-number order and skips any field at its default: a null
  /// string, a false ShowBranding or a null PlayerInsightState produce no bytes. On reading, those
  /// fields stay at their defaults. Each field number and wire type here must match the matching
  /// case in Deserialize and the matching term in CalculateSize. Changing one of the three alone
  /// breaks round trips or size prefixes.
  /// </summary>
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(Token != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(Token);
    }
    if(UserId != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(UserId);
    }
    // False is the varint default, so it is left off the wire and a reader that never sees field 3
    // still ends up with false.
    if(ShowBranding)
    {
      writer.WriteTag(3, WireType.Varint);
      writer.WriteBool(ShowBranding);
    }
    if(GameFSRedirectMap != null)
    {
      writer.WriteTag(4, WireType.LengthDelimited);
      writer.WriteString(GameFSRedirectMap);
    }
    if(PartnerId != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteString(PartnerId);
    }
    // The nested state is written as a length-delimited submessage, and it receives the same
    // sizeCacheId that GetMessageSize gets in CalculateSize.
    if(PlayerInsightState != null)
    {
      writer.WriteTag(6, WireType.LengthDelimited);
      writer.WriteMessage(PlayerInsightState, sizeCacheId);
    }
  }
  /// <summary>
  /// Reads headers until ReadHeader returns false and assigns each recognised field. A property
  /// absent from the input keeps whatever value the instance already held, so reading into a used
  /// instance can leave stale values. If a scalar field appears twice, the later value overwrites
  /// the earlier one.
  /// </summary>
  public void Deserialize(ProtobufReader reader)
  {
    int fieldNumber;
    WireType wireType;
    while(reader.ReadHeader(out fieldNumber, out wireType))
    {
      switch(fieldNumber)
      {
        // Each known field checks its wire type before reading. A mismatch throws
        // InvalidWireTypeException with the field number and property name, instead of reading the
        // bytes as the wrong type.
        case 1:
          if(wireType == WireType.LengthDelimited)
          {
            Token = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "Token");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            UserId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UserId");
          }
          break;
        case 3:
          if(wireType == WireType.Varint)
          {
            ShowBranding = reader.ReadBool();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            GameFSRedirectMap = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            PartnerId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "PartnerId");
          }
          break;
        case 6:
          if(wireType == WireType.LengthDelimited)
          {
            // A new PlayerInsightState is filled each time field 6 arrives, so a second occurrence
            // replaces the first rather than merging into it.
            PlayerInsightState = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(6, "PlayerInsightState");
          }
          break;
        // Unknown field numbers are consumed according to their wire type, so extra fields from
        // the other side do not stop decoding.
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
  /// <summary>
  /// Adds tag size plus value size for exactly the fields Serialize writes, under the same null and
  /// false checks. For example, with only Token = "abc" set under protobuf encoding: a one-byte tag
  /// for field 1, one length byte and three data bytes give 5.
  /// </summary>
  public int CalculateSize(object sizeCacheId)
  {
    // The ids are compared by reference. A repeat call with the same id returns the stored number
    // even if a property changed since, so edits after a size pass need a new id. A null id
    // matches the initial null cachedSizeId and returns 0 on the first call without summing
    // anything.
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(Token != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Token);
    }
    if(UserId != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UserId);
    }
    if(ShowBranding)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(ShowBranding);
    }
    if(GameFSRedirectMap != null)
    {
      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(GameFSRedirectMap);
    }
    if(PartnerId != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(PartnerId);
    }
    if(PlayerInsightState != null)
    {
      // The id is forwarded so the nested state's own cached size is keyed to the same pass as
      // this message.
      size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
    }
    // The id and the size are stored together only after a full sum, so a cached size always
    // belongs to the id recorded beside it.
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  /// <summary>
  /// Id of the last size pass and the size computed for it. cachedSize is only meaningful while a
  /// caller's id equals cachedSizeId.
  /// </summary>
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class SimpleRegisterOutput

/// <summary>
/// Holds an integer ErrorCode on field 1 and five optional strings on fields 2 to 6. It is encoded
/// the same way as the types around it: a zero code or a null string is left off the wire.
/// </summary>
public class SimpleRegisterError : IMessage
{
  int errorCode;
  public int ErrorCode
  {
    get {return errorCode;}
    set {errorCode = value;}
  }
  string message;
  public string Message
  {
    get {return message;}
    set {message = value;}
  }
  string usernameError;
  public string UsernameError
  {
    get {return usernameError;}
    set {usernameError = value;}
  }
  string passwordError;
  public string PasswordError
  {
    get {return passwordError;}
    set {passwordError = value;}
  }
  string emailError;
  public string EmailError
  {
    get {return emailError;}
    set {emailError = value;}
  }
  string captchaError;
  public string CaptchaError
  {
    get {return captchaError;}
    set {captchaError = value;}
  }
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    // Only a nonzero code is written, so a code of 0 and an absent code decode to the same value.
    if(ErrorCode != 0)
    {
      writer.WriteTag(1, WireType.Varint);
      writer.WriteInt32(ErrorCode);
    }
    if(Message != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(Message);
    }
    if(UsernameError != null)
    {
      writer.WriteTag(3, WireType.LengthDelimited);
      writer.WriteString(UsernameError);
    }
    if(PasswordError != null)
    {
      writer.WriteTag(4, WireType.LengthDelimited);
      writer.WriteString(PasswordError);
    }
    if(EmailError != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteString(EmailError);
    }
    if(CaptchaError != null)
    {
      writer.WriteTag(6, WireType.LengthDelimited);
      writer.WriteString(CaptchaError);
    }
  }
  public void Deserialize(ProtobufReader reader)
  {
    int fieldNumber;
    WireType wireType;
    // Same read loop as above: wrong wire types throw, unknown fields are skipped, and absent
    // fields keep their prior values.
    while(reader.ReadHeader(out fieldNumber, out wireType))
    {
      switch(fieldNumber)
      {
        case 1:
          if(wireType == WireType.Varint)
          {
            ErrorCode = reader.ReadInt32();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "ErrorCode");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            Message = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "Message");
          }
          break;
        case 3:
          if(wireType == WireType.LengthDelimited)
          {
            UsernameError = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "UsernameError");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            PasswordError = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "PasswordError");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            EmailError = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "EmailError");
          }
          break;
        case 6:
          if(wireType == WireType.LengthDelimited)
          {
            CaptchaError = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(6, "CaptchaError");
          }
          break;
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
  /// <summary>
  /// Same caching rule by sizeCacheId reference as SimpleRegisterOutput, including the null-id case
  /// returning 0 on first use.
  /// </summary>
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(ErrorCode != 0)
    {
      // Under protobuf int32 encoding, a negative ErrorCode is sign-extended and takes ten bytes,
      // while small positive codes take one.
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(ErrorCode);
    }
    if(Message != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Message);
    }
    if(UsernameError != null)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(UsernameError);
    }
    if(PasswordError != null)
    {
      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(PasswordError);
    }
    if(EmailError != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(EmailError);
    }
    if(CaptchaError != null)
    {
      size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetStringSize(CaptchaError);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class SimpleRegisterError

/// <summary>
/// One-shot wrapper for call 403. The public fields are copied into a request when the call is
/// made, so set them before Call or CallAsync. The two dictionaries are passed through
/// KeyValuePairConverter.Convert before sending.
/// </summary>
public abstract class SimpleRegisterCaller<T>
{
  /// <summary>
  /// Must be set before Call or CallAsync, because both dereference it to send the request.
  /// </summary>
  public PlayerIOChannel Channel;
  /// <summary>
  /// Stored by CallAsync and read later by success once the reply arrives.
  /// </summary>
  Callback<T> onSuccess;
  public string GameId;
  public string Username;
  public string Password;
  public string Email;
  public string CaptchaKey;
  public string CaptchaValue;
  public System.Collections.Generic.Dictionary<string, string> ExtraData;
  public string PartnerId;
  /// <summary>
  /// The list reference goes into the input as it is, without the conversion the two dictionaries
  /// get.
  /// </summary>
  public System.Collections.Generic.List<string> PlayerInsightSegments;
  public string ClientAPI;
  public System.Collections.Generic.Dictionary<string, string> ClientInfo;
  /// <summary>
  /// Subclasses turn the raw reply into T. It runs on both the synchronous path and the async
  /// success path.
  /// </summary>
  public abstract T Convert(PlayerIOChannel.SimpleRegisterOutput output);
  /// <summary>
  /// Builds the input from the current field values, sends call 403 and converts the reply. It
  /// neither checks nor sets inUse, so it can run repeatedly and even after CallAsync on the same
  /// instance.
  /// </summary>
  public T Call()
  {
    return Convert(Channel.Call<PlayerIOChannel.SimpleRegisterInput, PlayerIOChannel.SimpleRegisterOutput, PlayerIORegistrationError>(403, new PlayerIOChannel.SimpleRegisterInput() { GameId = GameId, Username = Username, Password = Password, Email = Email, CaptchaKey = CaptchaKey, CaptchaValue = CaptchaValue, ExtraData = KeyValuePairConverter.Convert(ExtraData), PartnerId = PartnerId, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }));
  }
  /// <summary>
  /// Set on the first CallAsync and never cleared in this class, so each instance accepts one async
  /// call. A second CallAsync throws even after the first has finished.
  /// </summary>
  bool inUse = false;
  public void CallAsync(Callback<T> onSuccess, Callback<PlayerIORegistrationError> onError)
  {
    if(!inUse)
    {
      inUse = true;
      this.onSuccess = onSuccess;
      // success is handed to the channel as the completion handler. onError is passed straight
      // through, so registration errors reach the caller as PlayerIORegistrationError without
      // passing through this class.
      Channel.Call<PlayerIOChannel.SimpleRegisterInput, PlayerIOChannel.SimpleRegisterOutput, PlayerIORegistrationError>(403, new PlayerIOChannel.SimpleRegisterInput() { GameId = GameId, Username = Username, Password = Password, Email = Email, CaptchaKey = CaptchaKey, CaptchaValue = CaptchaValue, ExtraData = KeyValuePairConverter.Convert(ExtraData), PartnerId = PartnerId, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }, success, onError);    }
    else
    {
      throw new System.Exception("Caller already in use");
    }
  }
  /// <summary>
  /// Convert runs before the null check, so its work and any exception it throws happen even when
  /// no success callback was given.
  /// </summary>
  void success(PlayerIOChannel.SimpleRegisterOutput output)
  {
    var result = Convert(output);
    if(onSuccess != null)
    {
      onSuccess(result);
    }
  }
}

/// <summary>
/// Request for call 406, which SimpleRecoverPasswordCaller sends. It has two optional strings on
/// fields 1 and 2.
/// </summary>
public class SimpleRecoverPasswordInput : IMessage
{
  string gameId;
  public string GameId
  {
    get {return gameId;}
    set {gameId = value;}
  }
  string usernameOrEmail;
  public string UsernameOrEmail
  {
    get {return usernameOrEmail;}
    set {usernameOrEmail = value;}
  }
  /// <summary>
  /// Only null is treated as absent: an empty GameId or UsernameOrEmail is still written as its tag
  /// followed by a zero length.
  /// </summary>
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(GameId != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(GameId);
    }
    if(UsernameOrEmail != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(UsernameOrEmail);
    }
  }
  /// <summary>
  /// A wrong wire type on field 1 or 2 throws. Other fields are skipped, and a repeated field keeps
  /// its last value.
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
          if(wireType == WireType.LengthDelimited)
          {
            GameId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "GameId");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            UsernameOrEmail = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UsernameOrEmail");
          }
          break;
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
  /// <summary>
  /// For example, under protobuf encoding GameId = "g1" alone costs 1 tag byte, 1 length byte and 2
  /// data bytes, which is 4. An empty string costs 2, since only null is omitted.
  /// </summary>
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(GameId != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
    }
    if(UsernameOrEmail != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UsernameOrEmail);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class SimpleRecoverPasswordInput

/// <summary>
/// Reply with no fields of its own. It writes nothing, discards whatever it reads and always sizes
/// to 0.
/// </summary>
public class SimpleRecoverPasswordOutput : IMessage
{
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
  }
  public void Deserialize(ProtobufReader reader)
  {
    int fieldNumber;
    WireType wireType;
    // Every field present is skipped, so the whole message is consumed even though nothing is
    // kept.
    while(reader.ReadHeader(out fieldNumber, out wireType))
      reader.Skip(fieldNumber, wireType);
  }
  /// <summary>
  /// The result is always 0, yet the id is still recorded, so this type follows the same cache
  /// contract as the others.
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
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class SimpleRecoverPasswordOutput

/// <summary>
/// Wrapper for call 406. The reply carries nothing, so there is no Convert or type parameter, and
/// failures are typed as PlayerIOError.
/// </summary>
public class SimpleRecoverPasswordCaller
{
  public PlayerIOChannel Channel;
  Callback onSuccess;
  public string GameId;
  public string UsernameOrEmail;
  /// <summary>
  /// Sends the request and discards the empty reply. It neither checks nor sets inUse.
  /// </summary>
  public void Call()
  {
    Channel.Call<PlayerIOChannel.SimpleRecoverPasswordInput, PlayerIOChannel.SimpleRecoverPasswordOutput, PlayerIOError>(406, new PlayerIOChannel.SimpleRecoverPasswordInput() { GameId = GameId, UsernameOrEmail = UsernameOrEmail });
  }
  /// <summary>
  /// Like the other callers, this flag is set once and not cleared here, so only one CallAsync per
  /// instance is accepted.
  /// </summary>
  bool inUse = false;
  public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
  {
    if(!inUse)
    {
      inUse = true;
      this.onSuccess = onSuccess;
      // The request is built from GameId and UsernameOrEmail as they stand at this moment. Later
      // changes to those fields do not affect this call.
      Channel.Call<PlayerIOChannel.SimpleRecoverPasswordInput, PlayerIOChannel.SimpleRecoverPasswordOutput, PlayerIOError>(406, new PlayerIOChannel.SimpleRecoverPasswordInput() { GameId = GameId, UsernameOrEmail = UsernameOrEmail }, success, onError);    }
    else
    {
      throw new System.Exception("Caller already in use");
    }
  }
  /// <summary>
  /// The output is ignored and the callback takes no arguments, so a successful reply only signals
  /// completion.
  /// </summary>
  void success(PlayerIOChannel.SimpleRecoverPasswordOutput output)
  {
    if(onSuccess != null)
    {
      onSuccess();
    }
  }
}

/// <summary>
/// Request for call 412. PlayerInsightSegments on field 4 and ClientInfo on field 6 are repeated
/// fields, and the rest are optional strings.
/// </summary>
public class KongregateConnectInput : IMessage
{
  string gameId;
  public string GameId
  {
    get {return gameId;}
    set {gameId = value;}
  }
  string userId;
  public string UserId
  {
    get {return userId;}
    set {userId = value;}
  }
  string gameAuthToken;
  public string GameAuthToken
  {
    get {return gameAuthToken;}
    set {gameAuthToken = value;}
  }
  System.Collections.Generic.List<string> playerInsightSegments;
  public System.Collections.Generic.List<string> PlayerInsightSegments
  {
    get {return playerInsightSegments;}
    set {playerInsightSegments = value;}
  }
  string clientApi;
  public string ClientAPI
  {
    get {return clientApi;}
    set {clientApi = value;}
  }
  System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> clientInfo;
  public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> ClientInfo
  {
    get {return clientInfo;}
    set {clientInfo = value;}
  }
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(GameId != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(GameId);
    }
    if(UserId != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(UserId);
    }
    if(GameAuthToken != null)
    {
      writer.WriteTag(3, WireType.LengthDelimited);
      writer.WriteString(GameAuthToken);
    }
    // Each non-null segment becomes its own tag-4 string, in list order, and null entries are
    // dropped. For example, ["a", null, "b"] writes two tag-4 entries, "a" then "b", and reads
    // back as a two-item list.
    if(PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
    {
      foreach (string segment in PlayerInsightSegments)
      {
        if(segment != null)
        {
          writer.WriteTag(4, WireType.LengthDelimited);
          writer.WriteString(segment);
        }
      }
    }
    if(ClientAPI != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteString(ClientAPI);
    }
    // Each non-null pair is written as a separate tag-6 submessage with the same sizeCacheId. A
    // null or empty list writes nothing.
    if(ClientInfo != null && ClientInfo.Count > 0)
    {
      foreach (PlayerIOChannel.KeyValuePair info in ClientInfo)
      {
        if(info != null)
        {
          writer.WriteTag(6, WireType.LengthDelimited);
          writer.WriteMessage(info, sizeCacheId);
        }
      }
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
          if(wireType == WireType.LengthDelimited)
          {
            GameId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "GameId");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            UserId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UserId");
          }
          break;
        case 3:
          if(wireType == WireType.LengthDelimited)
          {
            GameAuthToken = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "GameAuthToken");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            // The list is created only when the first segment arrives, so a message with no field
            // 4 leaves the property null rather than empty. If the instance already had a list,
            // new entries are added after the old ones.
            if(PlayerInsightSegments == null)
            {
              PlayerInsightSegments = new System.Collections.Generic.List<string>();
            }
            PlayerInsightSegments.Add(reader.ReadString());
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            ClientAPI = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "ClientAPI");
          }
          break;
        case 6:
          if(wireType == WireType.LengthDelimited)
          {
            if(ClientInfo == null)
            {
              ClientInfo = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
            }
            // Each tag-6 occurrence adds a new KeyValuePair to the list, so repeated entries
            // accumulate in wire order.
            ClientInfo.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(6, "ClientInfo");
          }
          break;
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(GameId != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(GameId);
    }
    if(UserId != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UserId);
    }
    if(GameAuthToken != null)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(GameAuthToken);
    }
    // Skips nulls exactly as Serialize does. Keeping the two filters identical keeps this sum
    // equal to the bytes actually written.
    if(PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
    {
      foreach (string segment in PlayerInsightSegments)
      {
        if(segment != null)
        {
          size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(segment);
        }
      }
    }
    if(ClientAPI != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(ClientAPI);
    }
    if(ClientInfo != null && ClientInfo.Count > 0)
    {
      foreach (PlayerIOChannel.KeyValuePair info in ClientInfo)
      {
        if(info != null)
        {
          // Every pair is sized with the same id, so each nested pair caches its size for this
          // pass.
          size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(info, sizeCacheId);
        }
      }
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class KongregateConnectInput

/// <summary>
/// Reply to call 412, with the same layout as SimpleRegisterOutput except that field 5 holds the nested
/// state and there is no field 6.
/// </summary>
public class KongregateConnectOutput : IMessage
{
  string token;
  public string Token
  {
    get {return token;}
    set {token = value;}
  }
  string userId;
  public string UserId
  {
    get {return userId;}
    set {userId = value;}
  }
  bool showBranding;
  public bool ShowBranding
  {
    get {return showBranding;}
    set {showBranding = value;}
  }
  string gameFSRedirectMap;
  public string GameFSRedirectMap
  {
    get {return gameFSRedirectMap;}
    set {gameFSRedirectMap = value;}
  }
  PlayerIOChannel.PlayerInsightState playerInsightState;
  public PlayerIOChannel.PlayerInsightState PlayerInsightState
  {
    get {return playerInsightState;}
    set {playerInsightState = value;}
  }
  /// <summary>
  /// Writes the same checks and order as SimpleRegisterOutput, stopping at field 5.
  /// </summary>
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(Token != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(Token);
    }
    if(UserId != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(UserId);
    }
    if(ShowBranding)
    {
      writer.WriteTag(3, WireType.Varint);
      writer.WriteBool(ShowBranding);
    }
    if(GameFSRedirectMap != null)
    {
      writer.WriteTag(4, WireType.LengthDelimited);
      writer.WriteString(GameFSRedirectMap);
    }
    if(PlayerInsightState != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteMessage(PlayerInsightState, sizeCacheId);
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
          if(wireType == WireType.LengthDelimited)
          {
            Token = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "Token");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            UserId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UserId");
          }
          break;
        case 3:
          if(wireType == WireType.Varint)
          {
            ShowBranding = reader.ReadBool();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            GameFSRedirectMap = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
          }
          break;
        // Here the nested state is on field 5. A reply carrying it on field 6 would go through the
        // default branch and leave PlayerInsightState null.
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            PlayerInsightState = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "PlayerInsightState");
          }
          break;
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
  /// <summary>
  /// Same cache rule as the other messages: same id by reference returns the stored size, and a
  /// null id first returns 0.
  /// </summary>
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(Token != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Token);
    }
    if(UserId != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(UserId);
    }
    if(ShowBranding)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(ShowBranding);
    }
    if(GameFSRedirectMap != null)
    {
      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(GameFSRedirectMap);
    }
    if(PlayerInsightState != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class KongregateConnectOutput

/// <summary>
/// One-shot wrapper for call 412. As with SimpleRegisterCaller, the public fields are read when the call
/// starts. PlayerInsightSegments is passed as the same list instance, while ClientInfo goes through
/// KeyValuePairConverter.Convert.
/// </summary>
public abstract class KongregateConnectCaller<T>
{
  /// <summary>
  /// Must be assigned before either call, because both send through it.
  /// </summary>
  public PlayerIOChannel Channel;
  Callback<T> onSuccess;
  public string GameId;
  public string UserId;
  public string GameAuthToken;
  public System.Collections.Generic.List<string> PlayerInsightSegments;
  public string ClientAPI;
  public System.Collections.Generic.Dictionary<string, string> ClientInfo;
  /// <summary>
  /// Maps the connect reply to T on both the synchronous and async paths.
  /// </summary>
  public abstract T Convert(PlayerIOChannel.KongregateConnectOutput output);
  /// <summary>
  /// Sends call 412 and converts the reply. Errors are typed as PlayerIOError here, unlike the
  /// registration caller. inUse is not consulted.
  /// </summary>
  public T Call()
  {
    return Convert(Channel.Call<PlayerIOChannel.KongregateConnectInput, PlayerIOChannel.KongregateConnectOutput, PlayerIOError>(412, new PlayerIOChannel.KongregateConnectInput() { GameId = GameId, UserId = UserId, GameAuthToken = GameAuthToken, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }));
  }
  /// <summary>
  /// Set by the first CallAsync and not reset in this class, so a second CallAsync on the same
  /// instance throws.
  /// </summary>
  bool inUse = false;
  public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
  {
    if(!inUse)
    {
      inUse = true;
      this.onSuccess = onSuccess;
      // The input is built from the fields at this moment. success receives the reply, and onError
      // goes to the channel unchanged.
      Channel.Call<PlayerIOChannel.KongregateConnectInput, PlayerIOChannel.KongregateConnectOutput, PlayerIOError>(412, new PlayerIOChannel.KongregateConnectInput() { GameId = GameId, UserId = UserId, GameAuthToken = GameAuthToken, PlayerInsightSegments = PlayerInsightSegments, ClientAPI = ClientAPI, ClientInfo = KeyValuePairConverter.Convert(ClientInfo) }, success, onError);    }
    else
    {
      throw new System.Exception("Caller already in use");
    }
  }
  /// <summary>
  /// Convert runs before the null check on onSuccess, so it always runs for a successful reply.
  /// </summary>
  void success(PlayerIOChannel.KongregateConnectOutput output)
  {
    var result = Convert(output);
    if(onSuccess != null)
    {
      onSuccess(result);
    }
  }
}

public partial class V_GetBackdrop : IMessage
{
  string gameId;
  public string GameId
  {
    get {return gameId;}
    set {gameId = value;}
  }
  int width;
  public int Width
  {
    get {return width;}
    set {width = value;}
  }
  int height;
  public int Height
  {
    get {return height;}
    set {height = value;}
  }
  /// <summary>
  /// Writes GameId and the two dimensions, omitting a zero Width or Height, so zero and absent
  /// decode alike. For example, Width = 800 takes a one-byte tag plus a two-byte varint, because
  /// 800 needs ten bits.
  /// </summary>
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(GameId != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(GameId);
    }
    if(Width != 0)
    {
      writer.WriteTag(2, WireType.Varint);
      // A negative value is sign-extended under protobuf int32 encoding and takes ten bytes.
      writer.WriteInt32(Width);
    }
    if(Height != 0)
    {
      writer.WriteTag(3, WireType.Varint);
      writer.WriteInt32(Height);
    }
  }
  /// <summary>
  /// Width and Height must arrive as varints or InvalidWireTypeException is thrown. Unknown fields
  /// are skipped, and absent ones keep their previous values.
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
          if(wireType == WireType.LengthDelimited)
          {
            GameId = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "GameId");
          }
          break;
        case 2:
          if(wireType == WireType.Varint)
          {
            Width = reader.ReadInt32();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "Width");
          }
          break;
        case 3:
          if(wireType == WireType.Varint)
          {
            Height = reader.ReadInt32();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "Height");
          }
          break;
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
} // end class V_GetBackdrop
} // end class PlayerIOChannel
} // end namespace PlayerIOClient.Internal
