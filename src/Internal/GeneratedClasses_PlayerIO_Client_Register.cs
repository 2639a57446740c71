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
public partial class identifier567 : IMessage
{
  /// <summary>
  /// Fields are written in field-number order and only when set. A false flag or a null string
  /// writes nothing, so the decoder leaves its default in place. The same presence tests must stay
  /// matched in CalculateSize, or the cached size will not equal the bytes written.
  /// </summary>
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(identifier568 != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(identifier568);
    }
    if(identifier569 != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(identifier569);
    }
    if(identifier570)
    {
      writer.WriteTag(3, WireType.Varint);
      writer.WriteBool(identifier570);
    }
    if(identifier571 != null)
    {
      writer.WriteTag(4, WireType.LengthDelimited);
      writer.WriteString(identifier571);
    }
    if(identifier572 != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteString(identifier572);
    }
    if(identifier573 != null)
    {
      writer.WriteTag(6, WireType.LengthDelimited);
      // The nested message gets the same sizeCacheId, so its size from the sizing pass can be
      // reused here and not worked out again.
      writer.WriteMessage(identifier573, sizeCacheId);
    }
  }
  public void Deserialize(ProtobufReader reader)
  {
    int fieldNumber;
    WireType wireType;
    // Reads until the reader reports no more headers. A field repeated in the input overwrites the
    // earlier value, so the last one wins.
    while(reader.ReadHeader(out fieldNumber, out wireType))
    {
      switch(fieldNumber)
      {
        case 1:
          if(wireType == WireType.LengthDelimited)
          {
            identifier568 = reader.ReadString();
          }
          else
          {
            // A known field number arriving with an unexpected wire type is rejected instead of
            // skipped. The error carries the field number and name.
            throw new ProtocolException.InvalidWireTypeException(1, "Token");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            identifier569 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UserId");
          }
          break;
        case 3:
          if(wireType == WireType.Varint)
          {
            identifier570 = reader.ReadBool();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            identifier571 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            identifier572 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "PartnerId");
          }
          break;
        case 6:
          if(wireType == WireType.LengthDelimited)
          {
            identifier573 = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(6, "PlayerInsightState");
          }
          break;
        // Unknown field numbers are skipped, not rejected, so inputs with extra fields still
        // decode.
        default:
          reader.Skip(fieldNumber, wireType);
          break;
      }
    }
  }
  /// <summary>
  /// The size is cached against the sizeCacheId object, compared by reference. Changing a field and
  /// then asking again with the same id returns the old size, so pass a fresh id after any change.
  /// Equal ids on nested messages let one sizing pass compute each message only once.
  /// </summary>
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(identifier568 != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier568);
    }
    if(identifier569 != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier569);
    }
    // Matches Serialize: the flag counts toward the size only when true, because false is never
    // written.
    if(identifier570)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(identifier570);
    }
    if(identifier571 != null)
    {
      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(identifier571);
    }
    if(identifier572 != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(identifier572);
    }
    if(identifier573 != null)
    {
      size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(identifier573, sizeCacheId);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  /// <summary>
  /// A null id never matches a non-null sizeCacheId, so the first call with a real id always
  /// computes. A call with a null id matches this initial state and returns 0.
  /// </summary>
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class identifier567

/// <summary>
/// Reply carrying an error code, a message and one error text per input that failed. Every field
/// may be absent; an absent error code reads back as 0.
/// </summary>
public class identifier574 : IMessage
{
  int errorCode;
  public int identifier575
  {
    get {return errorCode;}
    set {errorCode = value;}
  }
  string message;
  public string identifier576
  {
    get {return message;}
    set {message = value;}
  }
  string usernameError;
  public string identifier577
  {
    get {return usernameError;}
    set {usernameError = value;}
  }
  string passwordError;
  public string identifier578
  {
    get {return passwordError;}
    set {passwordError = value;}
  }
  string emailError;
  public string identifier579
  {
    get {return emailError;}
    set {emailError = value;}
  }
  string captchaError;
  public string identifier580
  {
    get {return captchaError;}
    set {captchaError = value;}
  }
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    // Zero is the unset value here, so an error code of 0 is not written and decodes back as 0.
    if(identifier575 != 0)
    {
      writer.WriteTag(1, WireType.Varint);
      writer.WriteInt32(identifier575);
    }
    if(identifier576 != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(identifier576);
    }
    if(identifier577 != null)
    {
      writer.WriteTag(3, WireType.LengthDelimited);
      writer.WriteString(identifier577);
    }
    if(identifier578 != null)
    {
      writer.WriteTag(4, WireType.LengthDelimited);
      writer.WriteString(identifier578);
    }
    if(identifier579 != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteString(identifier579);
    }
    if(identifier580 != null)
    {
      writer.WriteTag(6, WireType.LengthDelimited);
      writer.WriteString(identifier580);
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
          if(wireType == WireType.Varint)
          {
            identifier575 = reader.ReadInt32();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "ErrorCode");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            identifier576 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "Message");
          }
          break;
        case 3:
          if(wireType == WireType.LengthDelimited)
          {
            identifier577 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "UsernameError");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            identifier578 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "PasswordError");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            identifier579 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "EmailError");
          }
          break;
        case 6:
          if(wireType == WireType.LengthDelimited)
          {
            identifier580 = reader.ReadString();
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
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(identifier575 != 0)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetInt32Size(identifier575);
    }
    if(identifier576 != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier576);
    }
    if(identifier577 != null)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(identifier577);
    }
    if(identifier578 != null)
    {
      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(identifier578);
    }
    if(identifier579 != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(identifier579);
    }
    if(identifier580 != null)
    {
      size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetStringSize(identifier580);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class identifier574

/// <summary>
/// One-shot wrapper for call 403. The public fields are copied into a request when the call is
/// made, so set them before Call or CallAsync. The two dictionaries are passed through
/// KeyValuePairConverter.Convert before sending.
/// </summary>
public abstract class identifier581<T>
{
  public PlayerIOChannel Channel;
  Callback<T> onSuccess;
  public string GameId;
  public string Username;
  public string Password;
  public string Email;
  public string CaptchaKey;
  public string CaptchaValue;
  public System.Collections.Generic.Dictionary<string, string> ExtraData;
  public string PartnerId;
  public System.Collections.Generic.List<string> PlayerInsightSegments;
  public string ClientAPI;
  public System.Collections.Generic.Dictionary<string, string> ClientInfo;
  /// <summary>
  /// Maps the raw reply to the caller's result type. It runs on both the blocking and the async
  /// path.
  /// </summary>
  public abstract T Convert(PlayerIOChannel.identifier567 output);
  /// <summary>
  /// The blocking form returns the converted reply directly, with no callback. Errors of type
  /// PlayerIORegistrationError surface from Channel.Call instead of through a callback.
  /// </summary>
  public T Call()
  {
    return Convert(Channel.Call<PlayerIOChannel.identifier555, PlayerIOChannel.identifier567, PlayerIORegistrationError>(403, new PlayerIOChannel.identifier555() { identifier556 = GameId, identifier557 = Username, identifier558 = Password, identifier559 = Email, identifier560 = CaptchaKey, identifier561 = CaptchaValue, identifier562 = KeyValuePairConverter.Convert(ExtraData), identifier563 = PartnerId, identifier564 = PlayerInsightSegments, identifier565 = ClientAPI, identifier566 = KeyValuePairConverter.Convert(ClientInfo) }));
  }
  /// <summary>
  /// Guards a single instance against a second CallAsync. The second attempt throws before any
  /// request is sent.
  /// </summary>
  bool inUse = false;
  public void CallAsync(Callback<T> onSuccess, Callback<PlayerIORegistrationError> onError)
  {
    if(!inUse)
    {
      inUse = true;
      this.onSuccess = onSuccess;
      // The private success method is handed to the channel instead of onSuccess, so Convert runs
      // before the caller's callback. onError goes to the channel unchanged.
      Channel.Call<PlayerIOChannel.identifier555, PlayerIOChannel.identifier567, PlayerIORegistrationError>(403, new PlayerIOChannel.identifier555() { identifier556 = GameId, identifier557 = Username, identifier558 = Password, identifier559 = Email, identifier560 = CaptchaKey, identifier561 = CaptchaValue, identifier562 = KeyValuePairConverter.Convert(ExtraData), identifier563 = PartnerId, identifier564 = PlayerInsightSegments, identifier565 = ClientAPI, identifier566 = KeyValuePairConverter.Convert(ClientInfo) }, success, onError);    }
    else
    {
      throw new System.Exception("Caller already in use");
    }
  }
  void success(PlayerIOChannel.identifier567 output)
  {
    // Convert runs even when no success callback was given. Any exception it throws is raised here
    // and does not go to onError.
    var result = Convert(output);
    if(onSuccess != null)
    {
      onSuccess(result);
    }
  }
}

/// <summary>
/// Request for call 406 with the game id and a username or email. Each is written only when
/// non-null.
/// </summary>
public class identifier582 : IMessage
{
  string gameId;
  public string identifier583
  {
    get {return gameId;}
    set {gameId = value;}
  }
  string usernameOrEmail;
  public string identifier584
  {
    get {return usernameOrEmail;}
    set {usernameOrEmail = value;}
  }
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(identifier583 != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(identifier583);
    }
    if(identifier584 != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(identifier584);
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
            identifier583 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "GameId");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            identifier584 = reader.ReadString();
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
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(identifier583 != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier583);
    }
    if(identifier584 != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier584);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class identifier582

/// <summary>
/// Empty reply. Nothing is written and the size is always 0, but every incoming field is still read
/// and skipped so the reader is fully consumed.
/// </summary>
public class identifier585 : IMessage
{
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
  }
  public void Deserialize(ProtobufReader reader)
  {
    int fieldNumber;
    WireType wireType;
    // Every field is unknown to this message, so each one is skipped and none is rejected.
    while(reader.ReadHeader(out fieldNumber, out wireType))
      reader.Skip(fieldNumber, wireType);
  }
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
} // end class identifier585

/// <summary>
/// One-shot wrapper for call 406. It has no result to convert, so a successful reply only triggers
/// the parameterless callback.
/// </summary>
public class identifier586
{
  public PlayerIOChannel Channel;
  Callback onSuccess;
  public string GameId;
  public string UsernameOrEmail;
  public void Call()
  {
    // The reply is decoded and thrown away. A failure surfaces as a PlayerIOError from
    // Channel.Call.
    Channel.Call<PlayerIOChannel.identifier582, PlayerIOChannel.identifier585, PlayerIOError>(406, new PlayerIOChannel.identifier582() { identifier583 = GameId, identifier584 = UsernameOrEmail });
  }
  bool inUse = false;
  public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
  {
    if(!inUse)
    {
      inUse = true;
      this.onSuccess = onSuccess;
      // The channel calls success, which ignores the empty reply and calls onSuccess if one was
      // given.
      Channel.Call<PlayerIOChannel.identifier582, PlayerIOChannel.identifier585, PlayerIOError>(406, new PlayerIOChannel.identifier582() { identifier583 = GameId, identifier584 = UsernameOrEmail }, success, onError);    }
    else
    {
      throw new System.Exception("Caller already in use");
    }
  }
  void success(PlayerIOChannel.identifier585 output)
  {
    if(onSuccess != null)
    {
      onSuccess();
    }
  }
}

/// <summary>
/// Request for call 412. Fields 4 and 6 are repeated: each list element gets its own tag, not one
/// packed block.
/// </summary>
public class identifier587 : IMessage
{
  string gameId;
  public string identifier588
  {
    get {return gameId;}
    set {gameId = value;}
  }
  string userId;
  public string identifier589
  {
    get {return userId;}
    set {userId = value;}
  }
  string gameAuthToken;
  public string identifier590
  {
    get {return gameAuthToken;}
    set {gameAuthToken = value;}
  }
  System.Collections.Generic.List<string> playerInsightSegments;
  public System.Collections.Generic.List<string> identifier591
  {
    get {return playerInsightSegments;}
    set {playerInsightSegments = value;}
  }
  string clientApi;
  public string identifier592
  {
    get {return clientApi;}
    set {clientApi = value;}
  }
  System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> clientInfo;
  public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier593
  {
    get {return clientInfo;}
    set {clientInfo = value;}
  }
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(identifier588 != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(identifier588);
    }
    if(identifier589 != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(identifier589);
    }
    if(identifier590 != null)
    {
      writer.WriteTag(3, WireType.LengthDelimited);
      writer.WriteString(identifier590);
    }
    // A null or empty list writes nothing. Null elements are skipped silently, so the decoded list
    // can be shorter than the sent one.
    if(identifier591 != null && identifier591.Count > 0)
    {
      foreach (string segment in identifier591)
      {
        if(segment != null)
        {
          writer.WriteTag(4, WireType.LengthDelimited);
          writer.WriteString(segment);
        }
      }
    }
    if(identifier592 != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteString(identifier592);
    }
    if(identifier593 != null && identifier593.Count > 0)
    {
      foreach (PlayerIOChannel.KeyValuePair info in identifier593)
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
            identifier588 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "GameId");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            identifier589 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UserId");
          }
          break;
        case 3:
          if(wireType == WireType.LengthDelimited)
          {
            identifier590 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "GameAuthToken");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            // The list is created only when the first element arrives. With no occurrences it
            // stays null, not empty. Decoding into an object that already has a list appends to
            // it.
            if(identifier591 == null)
            {
              identifier591 = new System.Collections.Generic.List<string>();
            }
            identifier591.Add(reader.ReadString());
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            identifier592 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(5, "ClientAPI");
          }
          break;
        case 6:
          if(wireType == WireType.LengthDelimited)
          {
            // Same lazy creation as field 4. Each occurrence is a whole nested message appended in
            // arrival order.
            if(identifier593 == null)
            {
              identifier593 = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
            }
            identifier593.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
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
    if(identifier588 != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier588);
    }
    if(identifier589 != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier589);
    }
    if(identifier590 != null)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(identifier590);
    }
    // Must skip null elements exactly as Serialize does so the size matches the written bytes.
    // Example: two non-null segments and one null segment add two tag-plus-string sizes.
    if(identifier591 != null && identifier591.Count > 0)
    {
      foreach (string segment in identifier591)
      {
        if(segment != null)
        {
          size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(segment);
        }
      }
    }
    if(identifier592 != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(identifier592);
    }
    if(identifier593 != null && identifier593.Count > 0)
    {
      foreach (PlayerIOChannel.KeyValuePair info in identifier593)
      {
        if(info != null)
        {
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
} // end class identifier587

/// <summary>
/// Reply to call 412, with the same layout as identifier567 except that field 5 holds the nested
/// state and there is no field 6.
/// </summary>
public class identifier594 : IMessage
{
  string token;
  public string identifier595
  {
    get {return token;}
    set {token = value;}
  }
  string userId;
  public string identifier596
  {
    get {return userId;}
    set {userId = value;}
  }
  bool showBranding;
  public bool identifier597
  {
    get {return showBranding;}
    set {showBranding = value;}
  }
  string gameFSRedirectMap;
  public string identifier598
  {
    get {return gameFSRedirectMap;}
    set {gameFSRedirectMap = value;}
  }
  PlayerIOChannel.PlayerInsightState playerInsightState;
  public PlayerIOChannel.PlayerInsightState identifier599
  {
    get {return playerInsightState;}
    set {playerInsightState = value;}
  }
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(identifier595 != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(identifier595);
    }
    if(identifier596 != null)
    {
      writer.WriteTag(2, WireType.LengthDelimited);
      writer.WriteString(identifier596);
    }
    // Only a true flag is sent. A reader cannot tell an absent flag from false.
    if(identifier597)
    {
      writer.WriteTag(3, WireType.Varint);
      writer.WriteBool(identifier597);
    }
    if(identifier598 != null)
    {
      writer.WriteTag(4, WireType.LengthDelimited);
      writer.WriteString(identifier598);
    }
    if(identifier599 != null)
    {
      writer.WriteTag(5, WireType.LengthDelimited);
      writer.WriteMessage(identifier599, sizeCacheId);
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
            identifier595 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "Token");
          }
          break;
        case 2:
          if(wireType == WireType.LengthDelimited)
          {
            identifier596 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "UserId");
          }
          break;
        case 3:
          if(wireType == WireType.Varint)
          {
            identifier597 = reader.ReadBool();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
          }
          break;
        case 4:
          if(wireType == WireType.LengthDelimited)
          {
            identifier598 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
          }
          break;
        case 5:
          if(wireType == WireType.LengthDelimited)
          {
            // A fresh nested instance is decoded each time, so a repeated field 5 replaces the
            // earlier state instead of merging with it.
            identifier599 = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState());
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
  public int CalculateSize(object sizeCacheId)
  {
    if (cachedSizeId == sizeCacheId)
    {
        return cachedSize;
    }
    int size = 0;
    if(identifier595 != null)
    {
      size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier595);
    }
    if(identifier596 != null)
    {
      size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier596);
    }
    if(identifier597)
    {
      size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(identifier597);
    }
    if(identifier598 != null)
    {
      size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(identifier598);
    }
    if(identifier599 != null)
    {
      size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetMessageSize(identifier599, sizeCacheId);
    }
    cachedSizeId = sizeCacheId;
    cachedSize = size;
    return size;
  }
  private object cachedSizeId = null;
  private int cachedSize = 0;
} // end class identifier594

/// <summary>
/// One-shot wrapper for call 412. As with identifier581, the public fields are read when the call
/// starts. PlayerInsightSegments is passed as the same list instance, while ClientInfo goes through
/// KeyValuePairConverter.Convert.
/// </summary>
public abstract class identifier600<T>
{
  public PlayerIOChannel Channel;
  Callback<T> onSuccess;
  public string GameId;
  public string UserId;
  public string GameAuthToken;
  public System.Collections.Generic.List<string> PlayerInsightSegments;
  public string ClientAPI;
  public System.Collections.Generic.Dictionary<string, string> ClientInfo;
  public abstract T Convert(PlayerIOChannel.identifier594 output);
  public T Call()
  {
    return Convert(Channel.Call<PlayerIOChannel.identifier587, PlayerIOChannel.identifier594, PlayerIOError>(412, new PlayerIOChannel.identifier587() { identifier588 = GameId, identifier589 = UserId, identifier590 = GameAuthToken, identifier591 = PlayerInsightSegments, identifier592 = ClientAPI, identifier593 = KeyValuePairConverter.Convert(ClientInfo) }));
  }
  bool inUse = false;
  public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
  {
    if(!inUse)
    {
      inUse = true;
      this.onSuccess = onSuccess;
      // The reply is routed through success so that Convert runs before onSuccess. Errors go
      // straight to onError.
      Channel.Call<PlayerIOChannel.identifier587, PlayerIOChannel.identifier594, PlayerIOError>(412, new PlayerIOChannel.identifier587() { identifier588 = GameId, identifier589 = UserId, identifier590 = GameAuthToken, identifier591 = PlayerInsightSegments, identifier592 = ClientAPI, identifier593 = KeyValuePairConverter.Convert(ClientInfo) }, success, onError);    }
    else
    {
      throw new System.Exception("Caller already in use");
    }
  }
  void success(PlayerIOChannel.identifier594 output)
  {
    // Convert runs even without a callback. An exception from Convert is raised here and does not
    // go to onError.
    var result = Convert(output);
    if(onSuccess != null)
    {
      onSuccess(result);
    }
  }
}

public partial class identifier601 : IMessage
{
  string gameId;
  public string identifier602
  {
    get {return gameId;}
    set {gameId = value;}
  }
  int width;
  public int identifier603
  {
    get {return width;}
    set {width = value;}
  }
  int height;
  public int identifier604
  {
    get {return height;}
    set {height = value;}
  }
  /// <summary>
  /// Width and height of 0 are not written. Sending an explicit zero is therefore the same as not
  /// sending it.
  /// </summary>
  public void Serialize(ProtobufWriter writer, object sizeCacheId)
  {
    if(identifier602 != null)
    {
      writer.WriteTag(1, WireType.LengthDelimited);
      writer.WriteString(identifier602);
    }
    if(identifier603 != 0)
    {
      writer.WriteTag(2, WireType.Varint);
      writer.WriteInt32(identifier603);
    }
    if(identifier604 != 0)
    {
      writer.WriteTag(3, WireType.Varint);
      writer.WriteInt32(identifier604);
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
            identifier602 = reader.ReadString();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(1, "GameId");
          }
          break;
        case 2:
          if(wireType == WireType.Varint)
          {
            // The values are read as Int32 varints, matching WriteInt32 in Serialize. No range
            // check is made on width or height here.
            identifier603 = reader.ReadInt32();
          }
          else
          {
            throw new ProtocolException.InvalidWireTypeException(2, "Width");
          }
          break;
        case 3:
          if(wireType == WireType.Varint)
          {
            identifier604 = reader.ReadInt32();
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
} // end class identifier601
} // end class PlayerIOChannel
} // end namespace PlayerIOClient.Internal
