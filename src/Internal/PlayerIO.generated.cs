namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
        /// <summary>
        /// This is the empty reply message for method 314.
        /// </summary>
        public class identifier535 : PlayerIOClient.Internal.IMessage {
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
            }
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) reader.Skip(tag, wireType);
            }
            /// <summary>
            /// The message has no fields, so its size is always 0. The id is still stored so that
            /// repeated calls with the same id hit the cache.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // The cache hit is decided by reference equality on sizeCacheId. A new id object
                // forces a recount, while reusing the same id after changing a field returns the
                // old size.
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
        public class identifier536 {
            public PlayerIOClient.Internal.PlayerIOChannel Channel;
            public string Currency;
            public int Amount;
            public void Call() {
                // This is a blocking call with method id 314. The empty reply is thrown away, so
                // the call only shows success by returning without an exception.
                Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.identifier532, PlayerIOClient.Internal.PlayerIOChannel.identifier535, PlayerIOClient.PlayerIOError>(314, new PlayerIOClient.Internal.PlayerIOChannel.identifier532 {
                    identifier533 = Currency,
                    identifier534 = Amount
                });
            }
            public void CallAsync(PlayerIOClient.Callback onSuccess, PlayerIOClient.Callback<PlayerIOClient.PlayerIOError> onError) {
                // The inUse flag is only ever set to true here, so a second CallAsync on the same
                // instance throws. Use a new caller for each asynchronous request. Call does not
                // check this flag.
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Method id 314 selects the remote operation. The request carries Currency and
                    // Amount, and the reply type identifier535 has no fields.
                    Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.identifier532, PlayerIOClient.Internal.PlayerIOChannel.identifier535, PlayerIOClient.PlayerIOError>(314, new PlayerIOClient.Internal.PlayerIOChannel.identifier532 {
                        identifier533 = Currency,
                        identifier534 = Amount
                    }, success, onError);
                } else throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// The reply has no fields, so the callback gets no arguments. A null onSuccess is
            /// allowed and simply drops the completion.
            /// </summary>
            private void success(identifier535 output) {
                if (onSuccess != null) onSuccess();
            }
            private bool inUse = false;
            private PlayerIOClient.Callback onSuccess;
        }
        /// <summary>
        /// This is the empty request message for method 317.
        /// </summary>
        public class identifier537 : PlayerIOClient.Internal.IMessage {
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
            }
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) reader.Skip(tag, wireType);
            }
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
        /// This is the empty reply message for method 317.
        /// </summary>
        public class identifier538 : PlayerIOClient.Internal.IMessage {
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
            }
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;
                while (reader.ReadHeader(out tag, out wireType)) reader.Skip(tag, wireType);
            }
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
        public class identifier539 {
            public PlayerIOClient.Internal.PlayerIOChannel Channel;
            public void Call() {
                // This is a blocking call with method id 317. It sends an empty request and
                // ignores the empty reply.
                Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.identifier537, PlayerIOClient.Internal.PlayerIOChannel.identifier538, PlayerIOClient.PlayerIOError>(317, new PlayerIOClient.Internal.PlayerIOChannel.identifier537 { });
            }

            public void CallAsync(PlayerIOClient.Callback onSuccess, PlayerIOClient.Callback<PlayerIOClient.PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Method id 317 takes no input. As with the other callers, this instance
                    // accepts only one CallAsync.
                    Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.identifier537, PlayerIOClient.Internal.PlayerIOChannel.identifier538, PlayerIOClient.PlayerIOError>(317, new PlayerIOClient.Internal.PlayerIOChannel.identifier537 { }, success, onError);
                } else throw new System.Exception("Caller already in use");
            }
            private void success(identifier538 output) {
                if (onSuccess != null) onSuccess();
            }
            private bool inUse = false;
            private PlayerIOClient.Callback onSuccess;
        }
        /// <summary>
        /// This is the request message for method 400. Strings go in fields 1, 2, 3 and 5, repeated
        /// strings in field 4, and repeated nested messages in field 6.
        /// </summary>
        public class identifier540 : PlayerIOClient.Internal.IMessage {
            public string identifier541 { get; set; }

            public string identifier542 { get; set; }

            public string identifier543 { get; set; }

            public System.Collections.Generic.List<string> identifier544 { get; set; }

            public string identifier545 { get; set; }

            public System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> identifier546 { get; set; }

            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
                // A null string is left out entirely, while an empty string is still written as a
                // tag followed by a zero length.
                if (identifier541 != null) {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier541);
                }
                if (identifier542 != null) {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier542);
                }
                if (identifier543 != null) {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier543);
                }
                if (identifier544 != null && identifier544.Count > 0)
                    foreach (string item in identifier544) {
                        // A null entry is dropped without an error, so a list of three with one
                        // null sends two repeated field-4 entries.
                        if (item != null) {
                            writer.WriteTag(4, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                if (identifier545 != null) {
                    writer.WriteTag(5, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier545);
                }
                if (identifier546 != null && identifier546.Count > 0)
                    foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in identifier546) {
                        if (item != null) {
                            writer.WriteTag(6, PlayerIOClient.Internal.WireType.LengthDelimited);
                            // Passing the same sizeCacheId that was used for sizing lets the child
                            // reuse the length computed in CalculateSize.
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
            }
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // If a scalar field appears more than once, the last value read
                                // wins.
                                identifier541 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "GameId");
                            break;
                        case 2:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier542 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "UsernameOrEmail");
                            break;
                        case 3:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier543 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "Password");
                            break;
                        case 4:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // The list is created on the first field-4 entry and appended to
                                // after that. Each repeated entry adds one item, and an existing
                                // list on a reused instance keeps its old items.
                                if (identifier544 == null) {
                                    identifier544 = new System.Collections.Generic.List<string>();
                                }
                                identifier544.Add(reader.ReadString());
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
                            break;
                        case 5:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier545 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "ClientAPI");
                            break;
                        case 6:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // Each field-6 entry is read into a new KeyValuePair and
                                // appended. On a reused instance, the entries from an earlier read
                                // stay in front.
                                if (identifier546 == null) {
                                    identifier546 = new System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                identifier546.Add(reader.ReadMessage<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>
                                    (new PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair { }));
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "ClientInfo");
                            break;
                        default:
                            // Unknown tag numbers are skipped, so replies that carry extra fields
                            // still parse.
                            reader.Skip(tag, wireType); /* skip unknown field */
                            break;
                    }
                }
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                } else {
                    int size = 0;
                    // Every field set here must match the fields Serialize writes, with the same
                    // null and empty rules. This total is what the writer relies on for this
                    // message's length.
                    if (identifier541 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier541);
                    }
                    if (identifier542 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier542);
                    }
                    if (identifier543 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier543);
                    }
                    if (identifier544 != null && identifier544.Count > 0)
                        foreach (string item in identifier544) {
                            // Null items are skipped here just as Serialize skips them. If either
                            // side stops skipping, the size computed for this message no longer
                            // matches what is written.
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4)
                                    + PlayerIOClient.Internal.SizeCalculator.GetStringSize(item);
                            }
                        }
                    if (identifier545 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier545);
                    }
                    if (identifier546 != null && identifier546.Count > 0)
                        foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in identifier546) {
                            if (item != null) {
                                // Nested messages are sized with the same sizeCacheId. Each
                                // child's cached size is then reused when Serialize calls
                                // WriteMessage with that id.
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6)
                                    + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item, sizeCacheId);
                            }
                        }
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
        public class identifier547 : PlayerIOClient.Internal.IMessage {
            private string token;
            public string identifier548 {
                get { return token; }
                set { token = value; }
            }
            private string userId;
            public string identifier549 {
                get { return userId; }
                set { userId = value; }
            }
            /// <summary>
            /// The field starts as false, which matches the value a reader assumes when field 3 is
            /// absent.
            /// </summary>
            private bool showBranding = false;
            public bool identifier550 {
                get { return showBranding; }
                set { showBranding = value; }
            }
            private string gameFSRedirectMap;
            public string identifier551 {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }
            private string partnerId;
            public string identifier552 {
                get { return partnerId; }
                set { partnerId = value; }
            }
            private PlayerInsightState playerInsightState;
            public PlayerInsightState identifier553 {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
            /// <summary>
            /// Only non-null fields are written, plus the bool when it is true. An instance with
            /// nothing set writes nothing.
            /// </summary>
            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
                if (identifier548 != null) {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier548);
                }
                if (identifier549 != null) {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier549);
                }
                // A false value is never sent. The reader then keeps the field at its default of
                // false, so false and absent read back the same.
                if (identifier550 == true) {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.Varint);
                    writer.WriteBool(identifier550);
                }
                if (identifier551 != null) {
                    writer.WriteTag(4, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier551);
                }
                if (identifier552 != null) {
                    writer.WriteTag(5, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier552);
                }
                if (identifier553 != null) {
                    writer.WriteTag(6, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteMessage(identifier553, sizeCacheId);
                }
            }
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier548 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "Token");
                            break;
                        case 2:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier549 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "UserId");
                            break;
                        case 3:
                            if (wireType == PlayerIOClient.Internal.WireType.Varint) {
                                identifier550 = reader.ReadBool();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "ShowBranding");
                            break;
                        case 4:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier551 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
                            break;
                        case 5:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier552 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "PartnerId");
                            break;
                        case 6:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // The nested message is read into a new PlayerInsightState, so a
                                // repeated field 6 replaces the earlier value instead of merging
                                // with it.
                                identifier553 = reader.ReadMessage<PlayerInsightState>(new PlayerInsightState { });
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "PlayerInsightState");
                            break;
                        default:
                            reader.Skip(tag, wireType); /* skip unknown field */
                            break;
                    }
                }
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                } else {
                    int size = 0;
                    if (identifier548 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier548);
                    }
                    if (identifier549 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier549);
                    }
                    // This condition must match the one in Serialize. A false value adds no bytes,
                    // just as Serialize writes nothing for it. If the two disagree, the cached
                    // size no longer matches the bytes written.
                    if (identifier550 == true) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3)
                            + PlayerIOClient.Internal.SizeCalculator.GetBoolSize(identifier550);
                    }
                    if (identifier551 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier551);
                    }
                    if (identifier552 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier552);
                    }
                    // The nested message's size is taken with the same sizeCacheId, so Serialize
                    // can reuse it.
                    if (identifier553 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6)
                            + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(identifier553, sizeCacheId);
                    }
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
        public abstract class identifier554<T> {
            public PlayerIOClient.Internal.PlayerIOChannel Channel;
            public string GameId;
            public string UsernameOrEmail;
            public string Password;
            public System.Collections.Generic.List<string> PlayerInsightSegments;
            public string ClientAPI;
            public System.Collections.Generic.Dictionary<string, string> ClientInfo;
            public abstract T Convert(PlayerIOClient.Internal.PlayerIOChannel.identifier547 output);
            public T Call() {
                // Method id 400 is a blocking call. The reply is passed through the subclass's
                // Convert before it is returned, so T is whatever Convert builds from
                // identifier547.
                return Convert(Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.identifier540, PlayerIOClient.Internal.PlayerIOChannel.identifier547, PlayerIOClient.PlayerIOError>
                    (400, new PlayerIOClient.Internal.PlayerIOChannel.identifier540 {
                        identifier541 = GameId,
                        identifier542 = UsernameOrEmail,
                        identifier543 = Password,
                        identifier544 = PlayerInsightSegments,
                        identifier545 = ClientAPI,
                        identifier546 = PlayerIOClient.Internal.KeyValuePairConverter.Convert(ClientInfo)
                    }));
            }

            public void CallAsync(PlayerIOClient.Callback<T> onSuccess, PlayerIOClient.Callback<PlayerIOClient.PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // This is the same request as Call, built again from the field values at the
                    // time of the call. Changing the fields later does not affect a request that
                    // is already sent.
                    Channel.Call<PlayerIOClient.Internal.PlayerIOChannel.identifier540, PlayerIOClient.Internal.PlayerIOChannel.identifier547, PlayerIOClient.PlayerIOError>
                        (400, new PlayerIOClient.Internal.PlayerIOChannel.identifier540 {
                            identifier541 = GameId,
                            identifier542 = UsernameOrEmail,
                            identifier543 = Password,
                            identifier544 = PlayerInsightSegments,
                            identifier545 = ClientAPI,
                            identifier546 = PlayerIOClient.Internal.KeyValuePairConverter.Convert(ClientInfo)
                        }, success, onError);
                } else throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Convert always runs, even when onSuccess is null, so any side effects in a
            /// subclass's Convert happen either way.
            /// </summary>
            private void success(identifier547 output) {
                T output_ = Convert(output);
                if (onSuccess != null) onSuccess(output_);
            }
            private bool inUse = false;
            private PlayerIOClient.Callback<T> onSuccess;
        }
        /// <summary>
        /// This is a request message with tags 1 to 11. Fields 5, 9 and 11 are repeated, and fields
        /// 5 and 11 hold KeyValuePair messages.
        /// </summary>
        public class identifier555 : PlayerIOClient.Internal.IMessage {
            public string identifier556 { get; set; }

            public string identifier557 { get; set; }

            public string identifier558 { get; set; }

            public string identifier559 { get; set; }
            public string identifier560 { get; set; }
            public string identifier561 { get; set; }

            public System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> identifier562 { get; set; }
            public string identifier563 { get; set; }

            public System.Collections.Generic.List<string> identifier564 { get; set; }

            public string identifier565 { get; set; }

            public System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair> identifier566 { get; set; }

            public void Serialize(PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
                if (identifier556 != null) {
                    writer.WriteTag(1, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier556);
                }
                if (identifier557 != null) {
                    writer.WriteTag(2, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier557);
                }
                if (identifier558 != null) {
                    writer.WriteTag(3, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier558);
                }
                if (identifier559 != null) {
                    writer.WriteTag(4, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier559);
                }
                if (identifier560 != null) {
                    // Field 5 is written after fields 6 and 7, so the bytes are not in tag order.
                    // Deserialize matches by tag in a switch and accepts any order, and
                    // CalculateSize only sums sizes, so this order can change without breaking
                    // either side.
                    writer.WriteTag(6, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier560);
                }
                if (identifier561 != null) {
                    writer.WriteTag(7, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier561);
                }
                if (identifier562 != null && identifier562.Count > 0)
                    foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in identifier562) {
                        if (item != null) {
                            writer.WriteTag(5, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                if (identifier563 != null) {
                    writer.WriteTag(8, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier563);
                }
                // Null entries are skipped in this list as well. CalculateSize applies the same
                // rule to field 9.
                if (identifier564 != null && identifier564.Count > 0)
                    foreach (string item in identifier564) {
                        if (item != null) {
                            writer.WriteTag(9, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                if (identifier565 != null) {
                    writer.WriteTag(10, PlayerIOClient.Internal.WireType.LengthDelimited);
                    writer.WriteString(identifier565);
                }
                if (identifier566 != null && identifier566.Count > 0)
                    foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in identifier566) {
                        if (item != null) {
                            writer.WriteTag(11, PlayerIOClient.Internal.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
            }
            public void Deserialize(PlayerIOClient.Internal.ProtobufReader reader) {
                int tag;
                PlayerIOClient.Internal.WireType wireType;

                while (reader.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier556 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1, "GameId");
                            break;
                        case 2:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier557 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2, "Username");
                            break;
                        case 3:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier558 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3, "Password");
                            break;
                        case 4:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier559 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4, "Email");
                            break;
                        case 6:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier560 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6, "CaptchaKey");
                            break;
                        case 7:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier561 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(7, "CaptchaValue");
                            break;
                        // Case 5 is placed after cases 6 and 7 to mirror the write order. Switch
                        // case order has no effect on how fields are matched.
                        case 5:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                // Repeated entries for field 5 are appended in the order they
                                // arrive. The list is created only when the first entry is read.
                                if (identifier562 == null) {
                                    identifier562 = new System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                identifier562.Add(reader.ReadMessage<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>
                                    (new PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair { }));
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5, "ExtraData");
                            break;
                        case 8:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier563 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(8, "PartnerId");
                            break;
                        case 9:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                if (identifier564 == null) {
                                    identifier564 = new System.Collections.Generic.List<string>();
                                }
                                identifier564.Add(reader.ReadString());
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(9, "PlayerInsightSegments");
                            break;
                        case 10:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                identifier565 = reader.ReadString();
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(10, "ClientAPI");
                            break;
                        case 11:
                            if (wireType == PlayerIOClient.Internal.WireType.LengthDelimited) {
                                if (identifier566 == null) {
                                    identifier566 = new System.Collections.Generic.List<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>();
                                }
                                identifier566.Add(reader.ReadMessage<PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair>
                                    (new PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair { }));
                            } else throw new PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(11, "ClientInfo");
                            break;
                        default:
                            reader.Skip(tag, wireType); /* skip unknown field */
                            break;
                    }
                }
            }
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                } else {
                    int size = 0;
                    if (identifier556 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(1)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier556);
                    }
                    if (identifier557 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(2)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier557);
                    }
                    if (identifier558 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(3)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier558);
                    }
                    if (identifier559 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(4)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier559);
                    }
                    if (identifier560 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(6)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier560);
                    }
                    if (identifier561 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(7)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier561);
                    }
                    // The size of field 5 is counted here, in the same position as in Serialize.
                    // Only the set of counted fields has to match; the order does not.
                    if (identifier562 != null && identifier562.Count > 0)
                        foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in identifier562) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(5)
                                    + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item, sizeCacheId);
                            }
                        }
                    if (identifier563 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(8)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier563);
                    }
                    if (identifier564 != null && identifier564.Count > 0)
                        foreach (string item in identifier564) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(9)
                                    + PlayerIOClient.Internal.SizeCalculator.GetStringSize(item);
                            }
                        }
                    if (identifier565 != null) {
                        size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(10)
                            + PlayerIOClient.Internal.SizeCalculator.GetStringSize(identifier565);
                    }
                    if (identifier566 != null && identifier566.Count > 0)
                        foreach (PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair item in identifier566) {
                            if (item != null) {
                                size += PlayerIOClient.Internal.SizeCalculator.GetTagSize(11)
                                    + PlayerIOClient.Internal.SizeCalculator.GetMessageSize(item, sizeCacheId);
                            }
                        }
                    cachedSizeId = sizeCacheId;
                    cachedSize = size;
                    return size;
                }
            }
            /// <summary>internal members used to keep track of cached size</summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
        }
        public partial class identifier567 : PlayerIOClient.Internal.IMessage {
            private string token;
            public string identifier568 {
                get { return token; }
                set { token = value; }
            }
            private string userId;
            public string identifier569 {
                get { return userId; }
                set { userId = value; }
            }
            private bool showBranding = false;
            public bool identifier570 {
                get { return showBranding; }
                set { showBranding = value; }
            }
            private string gameFSRedirectMap;
            public string identifier571 {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }
            private string partnerId;
            public string identifier572 {
                get { return partnerId; }
                set { partnerId = value; }
            }
            private PlayerInsightState playerInsightState;
            public PlayerInsightState identifier573 {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
        }
    }
}
