/*
 * Defines the request and reply messages for several remote operations of the channel, plus caller
 * objects that build a request from their public fields and pass it to Channel.Call with a numeric
 * method id. Each message's Serialize writes its set fields as tagged entries. Deserialize reads
 * entries until ReadHeader reports no more, switching on the tag and skipping tags it does not
 * know. CalculateSize adds up the encoded length and keeps it per size-cache token. Each caller
 * offers Call, which passes no callbacks, and CallAsync, which stores the success callback and
 * marks the instance as used. SimpleConnectCaller also maps the reply to a caller-defined T
 * through its abstract Convert.
 */
namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
        /// <summary>
        /// Empty reply message. It declares no fields, so Serialize writes nothing, Deserialize
        /// drops whatever arrives, and the encoded size is zero.
        /// </summary>
        public class PlayerInsightTrackExternalPaymentOutput : PlayerIOClient.Internal.IMessage {
            /// <summary>
            /// Nothing is written because the message has no fields, so an instance encodes to zero
            /// bytes.
            /// </summary>
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
            }
            /// <summary>
            /// Every entry is skipped by its wire type, so any fields the server sends are consumed
            /// and discarded, and the loop ends when ReadHeader returns false.
            /// </summary>
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) reader.Skip(tag, wireType);
            }
            /// <summary>
            /// The token check uses reference equality on object, so only the exact same token
            /// object hits the cache. The computed size is always 0 here, but the token is still
            /// stored so that a repeat call returns early.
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
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        ///<summary>Client API synchronous/asynchronous caller</summary>
        public class PlayerInsightTrackExternalPaymentCaller {
            /// <summary>
            /// Read at each call rather than captured, so it must be assigned before Call or
            /// CallAsync. A null Channel makes the call throw NullReferenceException.
            /// </summary>
            public PlayerIOClient.Internal.PlayerIOChannel Channel;
            /// <summary>
            /// Currency and Amount are copied into a new input message on each call, so a change
            /// made after a call affects only later calls.
            /// </summary>
            public string Currency;
            public int Amount;
            /// <summary>
            /// Sends method 314 with the current Currency and Amount and ignores the returned
            /// reply, which carries no fields. It does not check or set inUse, so it can run any
            /// number of times, even after CallAsync.
            /// </summary>
            public void Call() {
                Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightTrackExternalPaymentInput, PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightTrackExternalPaymentOutput, PlayerIOClient.PlayerIOError>(314, new PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightTrackExternalPaymentInput {
                    Currency = Currency,
                    Amount = Amount
                });
            }
            /// <summary>
            /// One-shot asynchronous form. The channel gets success as the reply handler and
            /// onError unchanged, so errors go straight to the caller's callback without passing
            /// through this class.
            /// </summary>
            public void CallAsync(PlayerIOClient.Callback onSuccess, PlayerIOClient.Callback<PlayerIOClient.PlayerIOError> onError) {
                if (!inUse) {
                    // The flag is set before the request is sent. No member of this class clears
                    // it, so a second CallAsync on the same instance throws, even after the first
                    // call has completed.
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Method id 314 selects the remote operation. The request carries Currency and
                    // Amount, and the reply type PlayerInsightTrackExternalPaymentOutput has no fields.
                    Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightTrackExternalPaymentInput, PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightTrackExternalPaymentOutput, PlayerIOClient.PlayerIOError>(314, new PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightTrackExternalPaymentInput {
                        Currency = Currency,
                        Amount = Amount
                    }, success, onError);
                } else throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// The empty reply is ignored, and the stored callback is invoked with no arguments.
            /// The null check lets a caller pass null for onSuccess and still send the request.
            /// </summary>
            private void success(PlayerInsightTrackExternalPaymentOutput output) {
                if (onSuccess != null) onSuccess();
            }
            /// <summary>
            /// Guards CallAsync only. Once true it stays true for the life of this instance.
            /// </summary>
            private bool inUse = false;
            private PlayerIOClient.Callback onSuccess;
        }
        /// <summary>
        /// Empty request message for method 317. Like the other empty messages here, it writes
        /// nothing and skips every field it reads.
        /// </summary>
        public class PlayerInsightSessionKeepAliveInput : PlayerIOClient.Internal.IMessage {
            /// <summary>
            /// There are no fields, so nothing is written.
            /// </summary>
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
            }
            /// <summary>
            /// Each incoming entry is skipped, so unexpected data is tolerated rather than
            /// rejected.
            /// </summary>
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) reader.Skip(tag, wireType);
            }
            /// <summary>
            /// The size is always 0. The token is remembered so a second call with the same token
            /// object returns the cached value.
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
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// Empty reply for method 317. Its methods match those of the request type, with no fields
        /// to write or read.
        /// </summary>
        public class PlayerInsightSessionKeepAliveOutput : PlayerIOClient.Internal.IMessage {
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
            }
            /// <summary>
            /// All fields are skipped until ReadHeader returns false.
            /// </summary>
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;
                while (reader.ReadHeader(out tag, out wireType)) reader.Skip(tag, wireType);
            }
            /// <summary>
            /// Always reports 0 bytes and caches that value under the given token.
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
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        ///<summary>Client API synchronous/asynchronous caller</summary>
        public class PlayerInsightSessionKeepAliveCaller {
            /// <summary>
            /// Must be set before either call method runs. It is read fresh on each call.
            /// </summary>
            public PlayerIOClient.Internal.PlayerIOChannel Channel;
            /// <summary>
            /// Sends an empty input under method id 317 and ignores the returned reply. inUse is
            /// not touched, so repeated calls are allowed.
            /// </summary>
            public void Call() {
                Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightSessionKeepAliveInput, PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightSessionKeepAliveOutput, PlayerIOClient.PlayerIOError>(317, new PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightSessionKeepAliveInput { });
            }

            /// <summary>
            /// Works like the 314 caller's CallAsync: stores onSuccess, hands onError straight to
            /// the channel, and allows only one asynchronous call per instance.
            /// </summary>
            public void CallAsync(PlayerIOClient.Callback onSuccess, PlayerIOClient.Callback<PlayerIOClient.PlayerIOError> onError) {
                if (!inUse) {
                    // Set before the request goes out and never cleared by this class, so a reused
                    // instance throws "Caller already in use".
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightSessionKeepAliveInput, PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightSessionKeepAliveOutput, PlayerIOClient.PlayerIOError>(317, new PlayerIOClient.Internal.PlayerIOChannel.PlayerInsightSessionKeepAliveInput { }, success, onError);
                } else throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// The reply has no content to forward, so the stored callback is invoked without
            /// arguments when it is not null.
            /// </summary>
            private void success(PlayerInsightSessionKeepAliveOutput output) {
                if (onSuccess != null) onSuccess();
            }
            private bool inUse = false;
            private PlayerIOClient.Callback onSuccess;
        }
        /// <summary>
        /// Request message for method 400. Fields 1, 2, 3 and 5 are single strings, field 4 is
        /// repeated strings, and field 6 is repeated nested KeyValuePair messages.
        /// </summary>
        public class SimpleConnectInput : PlayerIOClient.Internal.IMessage {
            public string GameId { get; set; }

            public string UsernameOrEmail { get; set; }

            public string Password { get; set; }

            /// <summary>
            /// Repeated field 4. Each element becomes its own tagged entry on the wire, and
            /// decoding appends entries in arrival order.
            /// </summary>
            public System.Collections.Generic.List<string> PlayerInsightSegments { get; set; }

            public string ClientAPI { get; set; }

            /// <summary>
            /// Repeated field 6. Each entry is encoded as a nested KeyValuePair message.
            /// </summary>
            public System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> ClientInfo { get; set; }

            /// <summary>
            /// Null properties are omitted entirely, while an empty string is still written with
            /// its tag and a zero length, so the receiver can tell null from empty. Fields are
            /// written in tag order 1 through 6.
            /// </summary>
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
                if (GameId != null) {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(GameId);
                }
                if (UsernameOrEmail != null) {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(UsernameOrEmail);
                }
                if (Password != null) {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Password);
                }
                // Each non-null element gets its own tag 4, and null elements are skipped without
                // error. For example, ["a", null, "b"] writes two entries, "a" then "b".
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
                    foreach (string item in PlayerInsightSegments) {
                        if (item != null) {
                            writer.WriteTag(4, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                if (ClientAPI != null) {
                    writer.WriteTag(5, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }
                // Each non-null pair is written as a nested message. The same sizeCacheId is
                // passed on, so nested sizes are computed and cached under the same token as this
                // message.
                if (ClientInfo != null && ClientInfo.Count > 0)
                    foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in ClientInfo) {
                        if (item != null) {
                            writer.WriteTag(6, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
            }
            /// <summary>
            /// Reading is keyed by tag, not by position, so fields may arrive in any order. A
            /// string field that appears twice keeps the last value read.
            /// </summary>
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                // The loop runs until ReadHeader returns false. Each case checks the wire type
                // before reading, so a known tag with the wrong encoding throws
                // InvalidWireTypeException, naming the tag and the field, instead of misreading
                // bytes.
                while (reader.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // Strings must arrive length-delimited. Any other wire type for tag 1
                            // stops decoding with an exception.
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                GameId = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "GameId");
                            break;
                        case 2:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                UsernameOrEmail = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "UsernameOrEmail");
                            break;
                        case 3:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                Password = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "Password");
                            break;
                        case 4:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // The list is created only when the first tag 4 arrives, so it
                                // stays null if the field is absent. Each later tag 4 adds another
                                // element.
                                if (PlayerInsightSegments == null) {
                                    PlayerInsightSegments = new System.Collections.Generic.List<string>();
                                }
                                PlayerInsightSegments.Add(reader.ReadString());
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
                            break;
                        case 5:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                ClientAPI = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "ClientAPI");
                            break;
                        case 6:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // Each field-6 entry is read into a new KeyValuePair and
                                // appended. On a reused instance, the entries from an earlier read
                                // stay in front.
                                if (ClientInfo == null) {
                                    ClientInfo = new System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                ClientInfo.Add(reader.ReadMessage<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>
                                    (new PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair { }));
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "ClientInfo");
                            break;
                        // A tag with no case is skipped according to its wire type, which moves
                        // the reader past its payload so the following fields still decode.
                        default:
                            reader.Skip(tag, wireType); /* skip unknown field */
                            break;
                    }
                }
            }
            /// <summary>
            /// Counts exactly the fields Serialize writes, under the same null and non-null
            /// conditions. If a field is added to one method but not the other, the computed size
            /// will not match the bytes written.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                } else {
                    int size = 0;
                    // In the standard protobuf encoding, a GameId of "abc" counts a one-byte tag,
                    // a one-byte length and three bytes, five in all. A null GameId adds nothing.
                    if (GameId != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(GameId);
                    }
                    if (UsernameOrEmail != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(UsernameOrEmail);
                    }
                    if (Password != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Password);
                    }
                    // Each non-null element adds its own tag and string size. For example, two
                    // segments "x" and "yz" add (1+1+1) + (1+1+2) = 7 bytes in the standard
                    // encoding.
                    if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
                        foreach (string item in PlayerInsightSegments) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4)
                                    + PlayerIOClient.Internal.SizeCalculator.GetStringSize(item);
                            }
                        }
                    if (ClientAPI != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(ClientAPI);
                    }
                    // Nested pair sizes are requested with the same token, so each pair's own
                    // cache is filled during this pass as well.
                    if (ClientInfo != null && ClientInfo.Count > 0)
                        foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in ClientInfo) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6)
                                    + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item, sizeCacheId);
                            }
                        }
                    // The result is stored only after the full walk. Later calls with the same
                    // token return it unchanged, even if properties have been edited since, until
                    // a different token object is passed.
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    return size;
                }
            }
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        /// <summary>
        /// This is the reply message for method 400. Fields 1 to 6 hold strings, a bool and a
        /// nested PlayerInsightState.
        /// </summary>
        public class SimpleConnectOutput : PlayerIOClient.Internal.IMessage {
            /// <summary>
            /// Tag 1. It is null when the reply omits it, because Serialize and Deserialize treat
            /// null as absent.
            /// </summary>
            private string token;
            public string Token {
                get { return token; }
                set { token = value; }
            }
            private string userId;
            public string UserId {
                get { return userId; }
                set { userId = value; }
            }
            /// <summary>
            /// Defaults to false. Serialize omits false, so a reply that sets false and one that
            /// leaves the field out decode the same.
            /// </summary>
            private bool showBranding = false;
            public bool ShowBranding {
                get { return showBranding; }
                set { showBranding = value; }
            }
            private string gameFSRedirectMap;
            public string GameFSRedirectMap {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }
            private string partnerId;
            public string PartnerId {
                get { return partnerId; }
                set { partnerId = value; }
            }
            /// <summary>
            /// Tag 6 nested message. It stays null unless the reply contains that field.
            /// </summary>
            private PlayerInsightState playerInsightState;
            public PlayerInsightState PlayerInsightState {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
            /// <summary>
            /// String fields are written only when non-null, and the bool only when true. The
            /// nested state is written as a length-delimited message with the shared size token.
            /// </summary>
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
                if (Token != null) {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Token);
                }
                if (UserId != null) {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }
                // Only true is sent. In the standard encoding that costs a one-byte tag plus a
                // one-byte varint value of 1, two bytes. False adds nothing.
                if (ShowBranding == true) {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteBool(ShowBranding);
                }
                if (GameFSRedirectMap != null) {
                    writer.WriteTag(4, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(GameFSRedirectMap);
                }
                if (PartnerId != null) {
                    writer.WriteTag(5, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(PartnerId);
                }
                // A null state writes no tag at all, so a receiver sees the field as missing.
                if (PlayerInsightState != null) {
                    writer.WriteTag(6, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteMessage(PlayerInsightState, sizeCacheId);
                }
            }
            /// <summary>
            /// Decoding sets properties through their setters as tags arrive. Fields that never
            /// appear keep their current values, such as the default false for ShowBranding.
            /// </summary>
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                Token = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "Token");
                            break;
                        case 2:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                UserId = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "UserId");
                            break;
                        case 3:
                            // Tag 3 must be a varint. A length-delimited entry under tag 3 throws
                            // instead of being read as a bool.
                            if (wireType == PlayerIOClient.Internal.WireType.Varint) {
                                ShowBranding = reader.ReadBool();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "ShowBranding");
                            break;
                        case 4:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                GameFSRedirectMap = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
                            break;
                        case 5:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                PartnerId = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "PartnerId");
                            break;
                        case 6:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // The nested message is read into a new PlayerInsightState, so a
                                // repeated field 6 replaces the earlier value instead of merging
                                // with it.
                                PlayerInsightState = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState { });
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "PlayerInsightState");
                            break;
                        // Unknown tags are stepped over, so a reply with extra fields still
                        // decodes its known ones.
                        default:
                            reader.Skip(tag, wireType); /* skip unknown field */
                            break;
                    }
                }
            }
            /// <summary>
            /// Mirrors Serialize field by field, including skipping ShowBranding when it is false,
            /// and caches the sum per token object.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                } else {
                    int size = 0;
                    if (Token != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Token);
                    }
                    if (UserId != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(UserId);
                    }
                    // Counted only when true, matching Serialize. With the standard encoding this
                    // adds 2 bytes.
                    if (ShowBranding == true) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3)
                            + PlayerIOClient.Internal.SizeCalculator.GetBoolSize(ShowBranding);
                    }
                    if (GameFSRedirectMap != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(GameFSRedirectMap);
                    }
                    if (PartnerId != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(PartnerId);
                    }
                    // The nested message's size is computed with the same token, so its own cache
                    // is filled alongside this one.
                    if (PlayerInsightState != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6)
                            + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
                    }
                    // The token and size are saved together. A repeat call with the same token
                    // returns this value without walking the fields again.
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    return size;
                }
            }
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        ///<summary>Client API synchronous/asynchronous caller</summary>
        public abstract class SimpleConnectCaller<T> {
            /// <summary>
            /// Used by both Call and CallAsync and read at call time, so it must be assigned before
            /// either runs.
            /// </summary>
            public PlayerIOClient.Internal.PlayerIOChannel Channel;
            public string GameId;
            public string UsernameOrEmail;
            public string Password;
            /// <summary>
            /// Assigned by reference into each request, not copied, so the request and this caller
            /// share the same list object.
            /// </summary>
            public System.Collections.Generic.List<string> PlayerInsightSegments;
            public string ClientAPI;
            /// <summary>
            /// Converted into a new list of KeyValuePair messages by KeyValuePairConverter.Convert
            /// on each call, since the request field is a list rather than a dictionary.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> ClientInfo;
            /// <summary>
            /// Subclasses define how the raw reply becomes T. Both Call and the async success path
            /// go through it, so the two forms produce the same T for the same reply.
            /// </summary>
            public abstract T Convert(PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectOutput output);
            public T Call() {
                // Method id 400 is a blocking call. The reply is passed through the subclass's
                // Convert before it is returned, so T is whatever Convert builds from
                // SimpleConnectOutput.
                return Convert(Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectInput, PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectOutput, PlayerIOClient.PlayerIOError>
                    (400, new PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectInput {
                        GameId = GameId,
                        UsernameOrEmail = UsernameOrEmail,
                        Password = Password,
                        PlayerInsightSegments = PlayerInsightSegments,
                        ClientAPI = ClientAPI,
                        ClientInfo = PlayerIOClient.Internal.KeyValuePairConverter.Convert(ClientInfo)
                    }));
            }

            /// <summary>
            /// Builds the same request as Call and sends it with success and onError. Conversion to
            /// T happens later, inside success, when the reply arrives.
            /// </summary>
            public void CallAsync(PlayerIOClient.Callback<T> onSuccess, PlayerIOClient.Callback<PlayerIOClient.PlayerIOError> onError) {
                if (!inUse) {
                    // The one-shot flag is set before sending and is never cleared in this class,
                    // so the instance cannot start a second asynchronous connect.
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectInput, PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectOutput, PlayerIOClient.PlayerIOError>
                        (400, new PlayerIOClient.Internal.PlayerIOChannel.SimpleConnectInput {
                            GameId = GameId,
                            UsernameOrEmail = UsernameOrEmail,
                            Password = Password,
                            PlayerInsightSegments = PlayerInsightSegments,
                            ClientAPI = ClientAPI,
                            ClientInfo = PlayerIOClient.Internal.KeyValuePairConverter.Convert(ClientInfo)
                        }, success, onError);
                } else throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Convert runs first, and its result is handed to the stored callback. Convert runs
            /// even when no callback was given, so any side effects it has still happen.
            /// </summary>
            private void success(SimpleConnectOutput output) {
                T output_ = Convert(output);
                if (onSuccess != null) onSuccess(output_);
            }
            /// <summary>
            /// Guards CallAsync only. Call ignores it.
            /// </summary>
            private bool inUse = false;
            private PlayerIOClient.Callback<T> onSuccess;
        }
        /// <summary>
        /// This is a request message with tags 1 to 11. Fields 5, 9 and 11 are repeated, and fields
        /// 5 and 11 hold KeyValuePair messages.
        /// </summary>
        public class SimpleRegisterInput : PlayerIOClient.Internal.IMessage {
            /// <summary>
            /// Tag 1. Like every string here, null means the field is left out of the encoding.
            /// </summary>
            public string GameId { get; set; }

            public string Username { get; set; }

            public string Password { get; set; }

            /// <summary>
            /// Tag 4. Note that tags 6 and 7 go to the captcha fields, while tag 5 belongs to
            /// ExtraData.
            /// </summary>
            public string Email { get; set; }
            /// <summary>
            /// CaptchaKey uses tag 6 and CaptchaValue uses tag 7, which Serialize writes before
            /// ExtraData's tag 5.
            /// </summary>
            public string CaptchaKey { get; set; }
            public string CaptchaValue { get; set; }

            /// <summary>
            /// Repeated tag 5 of nested KeyValuePair messages. Null elements are skipped when
            /// writing, and the list is created lazily when reading.
            /// </summary>
            public System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> ExtraData { get; set; }
            /// <summary>
            /// Tag 8, written after ExtraData.
            /// </summary>
            public string PartnerId { get; set; }

            public System.Collections.Generic.List<string> PlayerInsightSegments { get; set; }

            public string ClientAPI { get; set; }

            public System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> ClientInfo { get; set; }

            /// <summary>
            /// Writes tags in the order 1, 2, 3, 4, 6, 7, 5, 8, 9, 10, 11. The wire order does not
            /// affect decoding, because Deserialize dispatches on each tag. Under the standard
            /// encoding every tag here, up to 11, still fits in one byte.
            /// </summary>
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
                if (GameId != null) {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(GameId);
                }
                if (Username != null) {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Username);
                }
                if (Password != null) {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Password);
                }
                if (Email != null) {
                    writer.WriteTag(4, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(Email);
                }
                if (CaptchaKey != null) {
                    writer.WriteTag(6, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(CaptchaKey);
                }
                if (CaptchaValue != null) {
                    writer.WriteTag(7, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(CaptchaValue);
                }
                // Each non-null pair becomes a tag 5 entry holding a nested message sized under
                // the shared token. An empty or null list writes nothing.
                if (ExtraData != null && ExtraData.Count > 0)
                    foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in ExtraData) {
                        if (item != null) {
                            writer.WriteTag(5, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                if (PartnerId != null) {
                    writer.WriteTag(8, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(PartnerId);
                }
                // Tag 9 entries, one per non-null segment, in list order.
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
                    foreach (string item in PlayerInsightSegments) {
                        if (item != null) {
                            writer.WriteTag(9, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                if (ClientAPI != null) {
                    writer.WriteTag(10, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }
                // Tag 11 nested pairs follow the same rules as ExtraData: null items are skipped,
                // and the size token is passed on.
                if (ClientInfo != null && ClientInfo.Count > 0)
                    foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in ClientInfo) {
                        if (item != null) {
                            writer.WriteTag(11, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
            }
            /// <summary>
            /// Decodes by tag, so the out-of-order writing of tags 6 and 7 before tag 5 reads back
            /// correctly. Wrong wire types on known tags throw.
            /// </summary>
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                GameId = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "GameId");
                            break;
                        case 2:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                Username = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "Username");
                            break;
                        case 3:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                Password = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "Password");
                            break;
                        case 4:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                Email = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "Email");
                            break;
                        // The case order follows Serialize, not tag order. That is harmless, since
                        // a switch matches by value.
                        case 6:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                CaptchaKey = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "CaptchaKey");
                            break;
                        case 7:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                CaptchaValue = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(7, "CaptchaValue");
                            break;
                        // Each tag 5 entry is read into a new KeyValuePair and appended, so the
                        // order of pairs on the wire is kept.
                        case 5:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                if (ExtraData == null) {
                                    ExtraData = new System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                ExtraData.Add(reader.ReadMessage<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>
                                    (new PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair { }));
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "ExtraData");
                            break;
                        case 8:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                PartnerId = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(8, "PartnerId");
                            break;
                        case 9:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // Created on the first tag 9. Later entries append, so an instance
                                // decoded twice accumulates segments from both reads.
                                if (PlayerInsightSegments == null) {
                                    PlayerInsightSegments = new System.Collections.Generic.List<string>();
                                }
                                PlayerInsightSegments.Add(reader.ReadString());
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(9, "PlayerInsightSegments");
                            break;
                        case 10:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                ClientAPI = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(10, "ClientAPI");
                            break;
                        case 11:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // Same lazy creation and appending as ExtraData, for tag 11.
                                if (ClientInfo == null) {
                                    ClientInfo = new System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                ClientInfo.Add(reader.ReadMessage<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>
                                    (new PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair { }));
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(11, "ClientInfo");
                            break;
                        // Unknown tags are skipped by wire type so that decoding can continue past
                        // them.
                        default:
                            reader.Skip(tag, wireType); /* skip unknown field */
                            break;
                    }
                }
            }
            /// <summary>
            /// Walks the same fields in the same order and under the same conditions as Serialize,
            /// then caches the total against the token object.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                } else {
                    int size = 0;
                    if (GameId != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(GameId);
                    }
                    if (Username != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Username);
                    }
                    if (Password != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Password);
                    }
                    if (Email != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(Email);
                    }
                    // Tag numbers here must match Serialize: 6 for CaptchaKey and 7 for
                    // CaptchaValue. A mismatch would change nothing in the size, but it would
                    // break the decoding done by Deserialize.
                    if (CaptchaKey != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(CaptchaKey);
                    }
                    if (CaptchaValue != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(7)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(CaptchaValue);
                    }
                    if (ExtraData != null && ExtraData.Count > 0)
                        foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in ExtraData) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5)
                                    + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item, sizeCacheId);
                            }
                        }
                    if (PartnerId != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(8)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(PartnerId);
                    }
                    if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
                        foreach (string item in PlayerInsightSegments) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(9)
                                    + PlayerIOClient.Internal.SizeCalculator.GetStringSize(item);
                            }
                        }
                    if (ClientAPI != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(10)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(ClientAPI);
                    }
                    if (ClientInfo != null && ClientInfo.Count > 0)
                        foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in ClientInfo) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(11)
                                    + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item, sizeCacheId);
                            }
                        }
                    // Stored after the full sum. Later calls with this token skip recomputation,
                    // even if properties have changed since.
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    return size;
                }
            }
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        public partial class SimpleRegisterOutput : PlayerIOClient.Internal.IMessage {
            /// <summary>
            /// Holds the same six properties, with the same names and types, as
            /// SimpleConnectOutput: strings for token, user id, redirect map and partner id, a
            /// bool, and a nested PlayerInsightState.
            /// </summary>
            private string token;
            public string Token {
                get { return token; }
                set { token = value; }
            }
            private string userId;
            public string UserId {
                get { return userId; }
                set { userId = value; }
            }
            /// <summary>
            /// Defaults to false, so an instance that never has this set reports false.
            /// </summary>
            private bool showBranding = false;
            public bool ShowBranding {
                get { return showBranding; }
                set { showBranding = value; }
            }
            private string gameFSRedirectMap;
            public string GameFSRedirectMap {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }
            private string partnerId;
            public string PartnerId {
                get { return partnerId; }
                set { partnerId = value; }
            }
            /// <summary>
            /// Null until assigned.
            /// </summary>
            private PlayerInsightState playerInsightState;
            public PlayerInsightState PlayerInsightState {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
        }
    }
}
