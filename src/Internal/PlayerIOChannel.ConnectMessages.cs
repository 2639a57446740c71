/*
 * Defines the message classes exchanged for the connect and create-room calls, plus generic caller
 * classes that send them over a PlayerIOChannel. Each message class has three methods that must
 * agree field for field. CalculateSize totals the encoded length and caches it per sizeCacheId.
 * Serialize writes tags and values in ascending field-number order. Deserialize loops over
 * incoming headers and fills properties, appending to repeated lists. A caller copies its public
 * fields into a fresh args message, passes it to Channel.Call with a numeric method id, and runs
 * the reply through the abstract Convert, either returning the result or handing it to a stored
 * success callback.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        public partial class ConnectArgs : IMessage
        {
            /// <summary>
            /// Plain pass-through to its backing field with no validation. Setting null is the only
            /// way to keep field 1 off the wire; an empty string is still written.
            /// </summary>
            public string GameId
            {
                get { return gameId; }
                set { gameId = value; }
            }

            /// <summary>
            /// Field 2 on the wire. Like GameId, only null omits it.
            /// </summary>
            public string ConnectionId
            {
                get { return connectionId; }
                set { connectionId = value; }
            }

            /// <summary>
            /// Field 3, written as one nested key-value message per entry. The setter stores the
            /// list object itself, so later changes to that list show up in the next Serialize or
            /// CalculateSize under a new id.
            /// </summary>
            public List<KeyValuePair> AuthenticationArguments
            {
                get { return authenticationArguments; }
                set { authenticationArguments = value; }
            }

            /// <summary>
            /// Field 4, written as one length-delimited string per non-null entry.
            /// </summary>
            public List<string> PlayerInsightSegments
            {
                get { return playerInsightSegments; }
                set { playerInsightSegments = value; }
            }

            /// <summary>
            /// Field 5, a single optional string.
            /// </summary>
            public string ClientAPI
            {
                get { return clientAPI; }
                set { clientAPI = value; }
            }

            /// <summary>
            /// Field 6, the same repeated key-value encoding as AuthenticationArguments but under a
            /// different field number.
            /// </summary>
            public List<KeyValuePair> ClientInfo
            {
                get { return clientInfo; }
                set { clientInfo = value; }
            }

            /// <summary>
            /// Field 7, a repeated string list encoded like PlayerInsightSegments.
            /// </summary>
            public List<string> PlayCodes
            {
                get { return playCodes; }
                set { playCodes = value; }
            }

            /// <summary>
            /// Writes fields in ascending field-number order. A null string or null list writes
            /// nothing, so a null field and an unset field look the same on the wire. Null entries
            /// inside a list are silently dropped rather than written as empty.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                // Field 1 with wire type 2 gives a tag byte of (1 << 3) | 2 = 10, followed by
                // whatever WriteString emits for the text.
                if (GameId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(GameId);
                }
                // Field 2 gives tag byte (2 << 3) | 2 = 18.
                if (ConnectionId != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(ConnectionId);
                }
                // The Count check only avoids entering an empty loop; an empty list and a null
                // list both produce no bytes, so the reader will see null afterwards, not an empty
                // list.
                if (AuthenticationArguments != null && AuthenticationArguments.Count > 0)
                {
                    foreach (KeyValuePair element in AuthenticationArguments)
                    {
                        if (element != null)
                        {
                            // Each entry gets its own tag, so a list of three pairs emits field 3
                            // three times. That is the unpacked repeated form that case 3 in
                            // Deserialize reads back, adding one entry per tag.
                            writer.WriteTag(3, WireType.LengthDelimited);
                            // Nested messages are written with sizeCacheId so their length prefix
                            // comes from the same cache pass CalculateSize used; sizing and
                            // writing must share one id.
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                // Same per-entry tagging as field 3, but as plain strings. The reader rebuilds the
                // list in the order the tags arrive, so entry order survives a round trip once
                // null entries are dropped.
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
                {
                    foreach (string element in PlayerInsightSegments)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    } // foreach
                } // if
                // ClientAPI sits between the two repeated groups in field order. Moving it would
                // not break a reader that accepts any order, but it would change the bytes
                // produced.
                if (ClientAPI != null)
                {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }
                // ClientInfo entries are sized and written with the same sizeCacheId as the
                // parent, so each KeyValuePair's own cache is keyed to this pass too.
                if (ClientInfo != null && ClientInfo.Count > 0)
                {
                    foreach (KeyValuePair element in ClientInfo)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(6, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                // PlayCodes is the last field, so an args message with only PlayCodes set begins
                // directly with tag byte (7 << 3) | 2 = 58.
                if (PlayCodes != null && PlayCodes.Count > 0)
                {
                    foreach (string element in PlayCodes)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(7, WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    } // foreach
                } // if
            } // Serialize

            /// <summary>
            /// Reads fields until the header read reports no more input. Fields may arrive in any
            /// order. A known field number with the wrong wire type throws rather than being
            /// skipped, while unknown numbers are skipped, so newer senders can add fields without
            /// breaking this reader.
            /// </summary>
            public void Deserialize(ProtobufReader reader)
            {
                int readFieldNumber;
                WireType readWireType;
                // ReadHeader supplies the field number and wire type of the next field. Each case
                // checks the wire type before reading, so a value is never read in a format other
                // than the one its field expects.
                while (reader.ReadHeader(out readFieldNumber, out readWireType))
                    switch (readFieldNumber)
                    {
                        case 1:
                            // Every field of this message is length-delimited, so each case
                            // accepts only that wire type.
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // A scalar field seen more than once keeps the last value read.
                                this.GameId = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "GameId");
                            break;
                        case 2:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // As with GameId, a repeated field 2 overwrites the earlier value.
                                this.ConnectionId = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "ConnectionId");
                            break;
                        case 3:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // Repeated fields append to whatever list is already set, so
                                // deserializing into an object that already holds values extends
                                // them rather than replacing them. The list is created lazily, so
                                // it stays null when the field is absent.
                                if (this.AuthenticationArguments == null) this.AuthenticationArguments = new List<KeyValuePair>();
                                // A new KeyValuePair is handed to ReadMessage for every
                                // occurrence, so each list entry is a distinct object even when
                                // two entries carry the same content.
                                this.AuthenticationArguments.Add(reader.ReadMessage(new KeyValuePair()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(3, "AuthenticationArguments");
                            break;
                        case 4:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // Strings are appended in arrival order. Duplicate values are
                                // kept, not merged.
                                if (this.PlayerInsightSegments == null) this.PlayerInsightSegments = new List<string>();
                                this.PlayerInsightSegments.Add(reader.ReadString());
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(4, "PlayerInsightSegments");
                            break;
                        case 5:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // The last field 5 seen wins.
                                this.ClientAPI = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(5, "ClientAPI");
                            break;
                        case 6:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // Same lazy creation as AuthenticationArguments. Without it, an
                                // absent field and an empty field could not be told apart after
                                // reading.
                                if (this.ClientInfo == null) this.ClientInfo = new List<KeyValuePair>();
                                this.ClientInfo.Add(reader.ReadMessage(new KeyValuePair()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(6, "ClientInfo");
                            break;
                        case 7:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // An incoming message with seven PlayCodes tags yields a list of
                                // seven entries, or more if the list already held some.
                                if (this.PlayCodes == null) this.PlayCodes = new List<string>();
                                this.PlayCodes.Add(reader.ReadString());
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(7, "PlayCodes");
                            break;
                        default:
                            // Unknown fields are discarded and not kept for re-serialization, so a
                            // read-then-write round trip loses them.
                            reader.Skip(readFieldNumber, readWireType);
                            break;
                    }
            } // Deserialize

            /// <summary>
            /// Reference of the id used in the last full computation. It starts null, so a
            /// CalculateSize call with a null id before any other call matches it and returns the
            /// initial 0 without computing.
            /// </summary>
            private object cachedSizeId = null;
            /// <summary>
            /// Size stored alongside cachedSizeId. Only meaningful while cachedSizeId still refers
            /// to the same id object.
            /// </summary>
            private int cachedSize = 0;
            /// <summary>
            /// Returns the encoded byte count for this message, matching Serialize field for field.
            /// Every field here counts exactly one tag byte, which holds only because all field
            /// numbers are below 16; a field number of 16 or more would need a two-byte tag and
            /// this count would fall short.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // The size cache is keyed by reference identity of sizeCacheId, not by content: a
                // property changed after sizing under the same id still returns the old cached
                // size. Callers must pass a fresh id object after any mutation, or Serialize and
                // the length prefix written by the parent will disagree.
                if (cachedSizeId == sizeCacheId) return cachedSize;
                // Each present field adds one tag byte plus the size its helper reports. For
                // example, GameId set, ConnectionId null and one non-null AuthenticationArguments
                // entry gives 1 + GetStringSize(GameId) + 1 + GetMessageSize(entry).
                int size = 0;
                if (GameId != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(GameId);
                }
                if (ConnectionId != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(ConnectionId);
                }
                // Null entries are skipped here exactly as in Serialize; counting them would make
                // the length prefix longer than the bytes actually written.
                if (AuthenticationArguments != null && AuthenticationArguments.Count > 0)
                {
                    foreach (KeyValuePair element in AuthenticationArguments)
                    {
                        if (element != null)
                        {
                            // The nested call gets the same sizeCacheId, so the entry's size is
                            // computed once per pass and reused when Serialize writes its length
                            // prefix.
                            size += 1 + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0)
                {
                    foreach (string element in PlayerInsightSegments)
                    {
                        if (element != null)
                        {
                            // Each non-null string counts its own tag byte, so n strings cost n
                            // tag bytes plus their string sizes.
                            size += 1 + SizeCalculator.GetStringSize(element);
                        }
                    } // foreach
                } // if
                if (ClientAPI != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(ClientAPI);
                }
                if (ClientInfo != null && ClientInfo.Count > 0)
                {
                    foreach (KeyValuePair element in ClientInfo)
                    {
                        if (element != null)
                        {
                            // Mirrors field 3's accounting for field 6 entries.
                            size += 1 + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                if (PlayCodes != null && PlayCodes.Count > 0)
                {
                    foreach (string element in PlayCodes)
                    {
                        if (element != null)
                        {
                            // Field 7 is the last term, matching the last write in Serialize.
                            size += 1 + SizeCalculator.GetStringSize(element);
                        }
                    } // foreach
                } // if
                // The cache is stored only after a full computation, so a zero-size message is
                // still cached correctly under its id.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                // The returned value is also what later calls with this same id will get, until a
                // different id is passed.
                return size;
            } // CalculateSize
        } // class

        public partial class ConnectOutput : IMessage
        {
            /// <summary>
            /// Backing field for Token. It stays null unless field 1 arrives.
            /// </summary>
            private string _Token;
            public string Token
            {
                get { return _Token; }
                set { _Token = value; }
            }

            /// <summary>
            /// Backing field for UserId, field 2 on the wire.
            /// </summary>
            private string _UserId;
            public string UserId
            {
                get { return _UserId; }
                set { _UserId = value; }
            }

            /// <summary>
            /// Defaults to false, which is also what an absent field 3 decodes to.
            /// </summary>
            private bool _ShowBranding;
            public bool ShowBranding
            {
                get { return _ShowBranding; }
                set { _ShowBranding = value; }
            }

            /// <summary>
            /// Field 4, a single optional string.
            /// </summary>
            private string _GameFSRedirectMap;
            public string GameFSRedirectMap
            {
                get { return _GameFSRedirectMap; }
                set { _GameFSRedirectMap = value; }
            }

            /// <summary>
            /// Field 5, one nested message. A new instance replaces any earlier one whenever the
            /// field is read.
            /// </summary>
            private PlayerInsightState _PlayerInsightState;
            public PlayerInsightState PlayerInsightState
            {
                get { return _PlayerInsightState; }
                set { _PlayerInsightState = value; }
            }

            /// <summary>
            /// Field 6, repeated nested Dialog messages, created on first read.
            /// </summary>
            private List<Dialog> _StartDialogs;
            public List<Dialog> StartDialogs
            {
                get { return _StartDialogs; }
                set { _StartDialogs = value; }
            }

            /// <summary>
            /// Field 7, a bool that is omitted from the output when false.
            /// </summary>
            private bool _IsSocialNetworkUser;
            public bool IsSocialNetworkUser
            {
                get { return _IsSocialNetworkUser; }
                set { _IsSocialNetworkUser = value; }
            }

            /// <summary>
            /// Field 8, repeated strings appended in arrival order.
            /// </summary>
            private List<string> _NewPlayCodes;
            public List<string> NewPlayCodes
            {
                get { return _NewPlayCodes; }
                set { _NewPlayCodes = value; }
            }

            /// <summary>
            /// Field 9, the highest field number here and still below 16, so its tag fits in one
            /// byte.
            /// </summary>
            private string _NotificationClickPayload;
            public string NotificationClickPayload
            {
                get { return _NotificationClickPayload; }
                set { _NotificationClickPayload = value; }
            }

            /// <summary>
            /// Emits up to nine fields in order 1 to 9. Strings and nested messages use wire type
            /// 2, and the two bools use varints.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Token != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Token);
                }
                if (UserId != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }
                // A false bool is the implicit default and is not written at all; the reader
                // leaves the property false when the tag is absent, so both sides agree on false
                // without spending bytes.
                if (ShowBranding) // Implicit default
                {
                    // Field 3 with wire type 0 gives tag byte (3 << 3) | 0 = 24. Since this branch
                    // runs only when the value is true, the value written is always true.
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(ShowBranding);
                } // if
                if (GameFSRedirectMap != null)
                {
                    writer.WriteTag(4, WireType.LengthDelimited);
                    writer.WriteString(GameFSRedirectMap);
                }
                // The nested state is written only when set; on read it stays null if absent, so
                // callers must check for null rather than expect an empty object.
                if (PlayerInsightState != null)
                {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    // The nested state uses the parent's sizeCacheId, so its length prefix comes
                    // from the same pass as this message's size.
                    writer.WriteMessage(PlayerInsightState, sizeCacheId);
                }
                if (StartDialogs != null && StartDialogs.Count > 0)
                {
                    foreach (Dialog element in StartDialogs)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(6, WireType.LengthDelimited);
                            // Each Dialog is written as its own length-delimited field 6.
                            // Dialog.Serialize writes its Name and Arguments inside that span.
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                if (IsSocialNetworkUser) // Implicit default
                {
                    // Field 7 varint gives tag byte 56, followed by the encoded true value.
                    writer.WriteTag(7, WireType.Varint);
                    writer.WriteBool(IsSocialNetworkUser);
                } // if
                if (NewPlayCodes != null && NewPlayCodes.Count > 0)
                {
                    foreach (string element in NewPlayCodes)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(8, WireType.LengthDelimited);
                            // Field 8 entries are tagged one by one, like PlayCodes in
                            // ConnectArgs.
                            writer.WriteString(element);
                        }
                    } // foreach
                } // if
                if (NotificationClickPayload != null)
                {
                    writer.WriteTag(9, WireType.LengthDelimited);
                    // Field 9 tag byte is (9 << 3) | 2 = 74.
                    writer.WriteString(NotificationClickPayload);
                }
            } // Serialize

            public void Deserialize(ProtobufReader reader)
            {
                int readFieldNumber;
                WireType readWireType;
                // Same read loop as ConnectArgs. Fields may arrive in any order, and each case
                // checks the wire type before reading.
                while (reader.ReadHeader(out readFieldNumber, out readWireType))
                    switch (readFieldNumber)
                    {
                        case 1:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.Token = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Token");
                            break;
                        case 2:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.UserId = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "UserId");
                            break;
                        case 3:
                            // Bool fields accept only the varint wire type. A length-delimited
                            // field 3 throws instead of being skipped.
                            if (readWireType == WireType.Varint)
                            {
                                // An explicit false on the wire is also accepted and simply sets
                                // false, the same result as an absent field.
                                this.ShowBranding = reader.ReadBool();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(3, "ShowBranding");
                            break;
                        case 4:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.GameFSRedirectMap = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(4, "GameFSRedirectMap");
                            break;
                        case 5:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // A second field 5 replaces the first object instead of merging
                                // into it, because a fresh PlayerInsightState is filled each time.
                                this.PlayerInsightState = reader.ReadMessage(new PlayerInsightState());
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(5, "PlayerInsightState");
                            break;
                        case 6:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                if (this.StartDialogs == null) this.StartDialogs = new List<Dialog>();
                                // Dialogs are appended in arrival order, and each one is read into
                                // its own new instance.
                                this.StartDialogs.Add(reader.ReadMessage(new Dialog()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(6, "StartDialogs");
                            break;
                        case 7:
                            if (readWireType == WireType.Varint)
                            {
                                // The last field 7 value seen wins if the field repeats.
                                this.IsSocialNetworkUser = reader.ReadBool();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(7, "IsSocialNetworkUser");
                            break;
                        case 8:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                if (this.NewPlayCodes == null) this.NewPlayCodes = new List<string>();
                                // Lazily created, so NewPlayCodes stays null when the reply
                                // carries no field 8.
                                this.NewPlayCodes.Add(reader.ReadString());
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(8, "NewPlayCodes");
                            break;
                        case 9:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.NotificationClickPayload = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(9, "NotificationClickPayload");
                            break;
                        default:
                            // Fields above 9 are passed over, so the reply can carry more fields
                            // than this class knows without failing.
                            reader.Skip(readFieldNumber, readWireType);
                            break;
                    }
            } // Deserialize

            /// <summary>
            /// Identity of the last sizing pass for this reply object, compared by reference.
            /// </summary>
            private object cachedSizeId = null;
            /// <summary>
            /// Size stored alongside cachedSizeId.
            /// </summary>
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                // Same identity-keyed size cache as in Connect; mutate only before sizing with a
                // new id.
                if (cachedSizeId == sizeCacheId) return cachedSize;
                // Token and UserId each add one tag byte plus their string size when non-null.
                int size = 0;
                if (Token != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(Token);
                }
                if (UserId != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(UserId);
                }
                // Must mirror the Serialize condition exactly: a true bool costs one tag byte plus
                // its varint, for example 1 + 1 = 2 bytes; a false one costs nothing.
                if (ShowBranding) // Implicit default
                {
                    size += 1 + SizeCalculator.GetBoolSize(ShowBranding);
                } // if
                if (GameFSRedirectMap != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(GameFSRedirectMap);
                }
                if (PlayerInsightState != null)
                {
                    // The nested size is computed under the same id, so PlayerInsightState's own
                    // cache is filled for the Serialize that follows.
                    size += 1 + SizeCalculator.GetMessageSize(PlayerInsightState, sizeCacheId);
                }
                if (StartDialogs != null && StartDialogs.Count > 0)
                {
                    foreach (Dialog element in StartDialogs)
                    {
                        if (element != null)
                        {
                            // One tag byte per non-null Dialog plus that Dialog's own message
                            // size.
                            size += 1 + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                if (IsSocialNetworkUser) // Implicit default
                {
                    // Same rule as ShowBranding: a true value adds 1 + GetBoolSize(true), and
                    // false adds nothing.
                    size += 1 + SizeCalculator.GetBoolSize(IsSocialNetworkUser);
                } // if
                if (NewPlayCodes != null && NewPlayCodes.Count > 0)
                {
                    foreach (string element in NewPlayCodes)
                    {
                        if (element != null)
                        {
                            // Each non-null play code counts its tag byte and string size,
                            // matching the field 8 writes.
                            size += 1 + SizeCalculator.GetStringSize(element);
                        }
                    } // foreach
                } // if
                if (NotificationClickPayload != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(NotificationClickPayload);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                // Total for every field Serialize would emit under this id.
                return size;
            } // CalculateSize
        } // class

        public partial class Dialog : IMessage
        {
            /// <summary>
            /// Field 1 of a Dialog, stored as given.
            /// </summary>
            private string _Name;
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            /// <summary>
            /// Field 2, a repeated list of key-value pairs. It stays null after reading if none
            /// arrive.
            /// </summary>
            private List<KeyValuePair> _Arguments;
            public List<KeyValuePair> Arguments
            {
                get { return _Arguments; }
                set { _Arguments = value; }
            }

            /// <summary>
            /// Serialize, Deserialize and CalculateSize follow the same rules as Connect: nulls are
            /// omitted, repeated entries append on read, and unknown fields are skipped.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (Name != null)
                {
                    // Tag byte (1 << 3) | 2 = 10, then the name string.
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(Name);
                }
                if (Arguments != null && Arguments.Count > 0)
                {
                    foreach (KeyValuePair element in Arguments)
                    {
                        if (element != null)
                        {
                            // Field 2 tag byte is (2 << 3) | 2 = 18, repeated once per non-null
                            // argument.
                            writer.WriteTag(2, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    } // foreach
                } // if
            } // Serialize

            public void Deserialize(ProtobufReader reader)
            {
                int readFieldNumber;
                WireType readWireType;
                // Reads until ReadHeader reports no more fields; within a nested Dialog that is
                // the end of the Dialog's own span.
                while (reader.ReadHeader(out readFieldNumber, out readWireType))
                    switch (readFieldNumber)
                    {
                        case 1:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.Name = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "Name");
                            break;
                        case 2:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // Appends to any existing Arguments list, creating it on the first
                                // field 2.
                                if (this.Arguments == null) this.Arguments = new List<KeyValuePair>();
                                this.Arguments.Add(reader.ReadMessage(new KeyValuePair()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "Arguments");
                            break;
                        default:
                            reader.Skip(readFieldNumber, readWireType);
                            break;
                    }
            } // Deserialize

            /// <summary>
            /// Per-instance cache. Each Dialog in a StartDialogs list keeps its own entry.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                // A Dialog with only a Name costs 1 + GetStringSize(Name). Adding two arguments
                // adds two tag bytes plus each argument's message size.
                int size = 0;
                if (Name != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(Name);
                }
                if (Arguments != null && Arguments.Count > 0)
                {
                    foreach (KeyValuePair element in Arguments)
                    {
                        if (element != null)
                        {
                            size += 1 + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                // Cached under this id, so the parent's Serialize gets the same figure without
                // recomputing.
                return size;
            } // CalculateSize
        } // class

        /// <summary>
        /// Builds a Connect request from plain fields and sends it over Channel as method 13,
        /// turning the reply into T via Convert. The dictionaries are converted to key-value pair
        /// lists at send time, so later changes to them do not affect a call already sent.
        /// </summary>
        public abstract class TConnect<T>
        {
            /// <summary>
            /// Must be set before Call or CallAsync, since both go through it without a null check.
            /// </summary>
            public PlayerIOChannel Channel;
            /// <summary>
            /// Set only by CallAsync and read by success when the channel reports a reply.
            /// </summary>
            private Callback<T> onSuccess;

            /// <summary>
            /// Public request fields copied into a new ConnectArgs on every call.
            /// </summary>
            public string GameId;
            public string ConnectionId;
            /// <summary>
            /// Turned into a key-value list by KeyValuePairConverter when a call is made.
            /// </summary>
            public Dictionary<string, string> AuthenticationArguments;
            /// <summary>
            /// Assigned to the args as the same list object, not converted.
            /// </summary>
            public List<string> PlayerInsightSegments;
            public string ClientAPI;
            public Dictionary<string, string> ClientInfo;
            public List<string> PlayCodes;

            /// <summary>
            /// Supplied by subclasses to turn the raw reply into the type callers receive. Both the
            /// synchronous and asynchronous paths use it.
            /// </summary>
            public abstract T Convert(ConnectOutput output);

            /// <summary>
            /// Synchronous form; it does not touch inUse, so it can be called repeatedly on the
            /// same instance.
            /// </summary>
            public T Call()
            {
                // Builds a new ConnectArgs for this one call and passes Channel.Call's result
                // straight to Convert. PlayerInsightSegments and PlayCodes are handed over as the
                // same list objects the caller holds.
                return this.Convert(Channel.Call<ConnectArgs, ConnectOutput, PlayerIOError>(13, new ConnectArgs()
                {
                    GameId = this.GameId,
                    ConnectionId = this.ConnectionId,
                    AuthenticationArguments = KeyValuePairConverter.Convert(this.AuthenticationArguments),
                    PlayerInsightSegments = this.PlayerInsightSegments,
                    ClientAPI = this.ClientAPI,
                    ClientInfo = KeyValuePairConverter.Convert(this.ClientInfo),
                    PlayCodes = this.PlayCodes
                }));
            } // Call

            /// <summary>
            /// Asynchronous form. Each instance allows only one asynchronous call: inUse is set and
            /// never cleared, so a second CallAsync on the same object throws even after the first
            /// has finished. Create a new caller per request.
            /// </summary>
            public void CallAsync(
                Callback<T> onSuccess,
                Callback<PlayerIOError> onError)
            {
                // The check runs before any state is changed, so a rejected second call leaves the
                // stored onSuccess of the first call intact.
                if (inUse) throw new System.Exception("Caller already in use");
                // Set before the request goes out, so a second CallAsync made from inside a
                // callback is also rejected.
                inUse = true;
                // Stored before Channel.Call, so it is already in place if the channel runs
                // success during that call.
                this.onSuccess = onSuccess;
                // success is passed as the reply handler, so Convert runs before onSuccess.
                // onError is passed straight through and never goes through Convert.
                Channel.Call<ConnectArgs, ConnectOutput, PlayerIOError>(13, new ConnectArgs()
                {
                    GameId = this.GameId,
                    ConnectionId = this.ConnectionId,
                    AuthenticationArguments = KeyValuePairConverter.Convert(this.AuthenticationArguments),
                    PlayerInsightSegments = this.PlayerInsightSegments,
                    ClientAPI = this.ClientAPI,
                    ClientInfo = KeyValuePairConverter.Convert(this.ClientInfo),
                    PlayCodes = this.PlayCodes
                }, success, onError);
            } // CallAsync

            /// <summary>
            /// Convert runs even when no success callback was given, so any side effects of Convert
            /// still happen.
            /// </summary>
            private void success(ConnectOutput output)
            {
                // Convert runs on the channel's callback path, so any exception it throws comes
                // out there and never reaches onError.
                T convertedOutput = this.Convert(output);
                if (this.onSuccess != null)
                    this.onSuccess(convertedOutput);
            }

            /// <summary>
            /// Guard read and set only by CallAsync. The synchronous Call ignores it.
            /// </summary>
            private bool inUse = false;
        } // class

        public partial class CreateRoomArgs : IMessage
        {
            /// <summary>
            /// Field 1 of the create-room request. It is written only when non-null.
            /// </summary>
            private string _RoomId;
            public string RoomId
            {
                get { return _RoomId; }
                set { _RoomId = value; }
            }

            /// <summary>
            /// Field 2, the room type string.
            /// </summary>
            private string _RoomType;
            public string RoomType
            {
                get { return _RoomType; }
                set { _RoomType = value; }
            }

            /// <summary>
            /// Field 3, a bool sent only when true.
            /// </summary>
            private bool _Visible;
            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; }
            }

            /// <summary>
            /// Field 4, repeated key-value pairs built from the caller's dictionary.
            /// </summary>
            private List<KeyValuePair> _RoomData;
            public List<KeyValuePair> RoomData
            {
                get { return _RoomData; }
                set { _RoomData = value; }
            }

            /// <summary>
            /// Field 5, a bool sent only when true.
            /// </summary>
            private bool _IsDevRoom;
            public bool IsDevRoom
            {
                get { return _IsDevRoom; }
                set { _IsDevRoom = value; }
            }

            /// <summary>
            /// Writes fields 1 to 5 in order, skipping nulls, empty lists and false bools.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomId != null)
                {
                    // Tag byte 10 for field 1, wire type 2.
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }
                if (RoomType != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(RoomType);
                }
                // Visible is only written when true; a room requested as not visible is sent with
                // no field 3 at all.
                if (Visible) // Implicit default
                {
                    // Field 3 varint gives tag byte 24.
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(Visible);
                } // if
                if (RoomData != null && RoomData.Count > 0)
                {
                    foreach (KeyValuePair element in RoomData)
                    {
                        if (element != null)
                        {
                            // One field 4 tag per non-null pair, each followed by the pair's own
                            // length-delimited message.
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                // IsDevRoom follows the same omit-when-false rule as Visible.
                if (IsDevRoom) // Implicit default
                {
                    writer.WriteTag(5, WireType.Varint);
                    // Field 5 varint gives tag byte 40.
                    writer.WriteBool(IsDevRoom);
                } // if
            } // Serialize

            public void Deserialize(ProtobufReader reader)
            {
                int readFieldNumber;
                WireType readWireType;
                // Same read loop and wire-type checks as the other messages.
                while (reader.ReadHeader(out readFieldNumber, out readWireType))
                    switch (readFieldNumber)
                    {
                        case 1:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.RoomId = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "RoomId");
                            break;
                        case 2:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                this.RoomType = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(2, "RoomType");
                            break;
                        case 3:
                            if (readWireType == WireType.Varint)
                            {
                                // Field 3 must arrive as a varint. Any other wire type throws.
                                this.Visible = reader.ReadBool();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(3, "Visible");
                            break;
                        case 4:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                if (this.RoomData == null) this.RoomData = new List<KeyValuePair>();
                                // Pairs are appended to any existing RoomData, creating the list
                                // on the first field 4.
                                this.RoomData.Add(reader.ReadMessage(new KeyValuePair()));
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(4, "RoomData");
                            break;
                        case 5:
                            if (readWireType == WireType.Varint)
                            {
                                // The last field 5 seen wins.
                                this.IsDevRoom = reader.ReadBool();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(5, "IsDevRoom");
                            break;
                        default:
                            // Unknown fields are skipped by wire type.
                            reader.Skip(readFieldNumber, readWireType);
                            break;
                    }
            } // Deserialize

            /// <summary>
            /// Reference of the last id this request was sized under.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) return cachedSize;
                // RoomId and RoomType set, Visible true and IsDevRoom false gives 1 +
                // GetStringSize(RoomId) + 1 + GetStringSize(RoomType) + 2, matching the three
                // fields Serialize writes.
                int size = 0;
                if (RoomId != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(RoomId);
                }
                if (RoomType != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(RoomType);
                }
                if (Visible) // Implicit default
                {
                    size += 1 + SizeCalculator.GetBoolSize(Visible);
                } // if
                if (RoomData != null && RoomData.Count > 0)
                {
                    foreach (KeyValuePair element in RoomData)
                    {
                        if (element != null)
                        {
                            // Nested pair sizes are computed under the same id, so the field 4
                            // length prefixes match what WriteMessage writes.
                            size += 1 + SizeCalculator.GetMessageSize(element, sizeCacheId);
                        }
                    } // foreach
                } // if
                if (IsDevRoom) // Implicit default
                {
                    size += 1 + SizeCalculator.GetBoolSize(IsDevRoom);
                } // if
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                // Cached together with the id for later calls with that id.
                return size;
            } // CalculateSize
        } // class

        public partial class CreateRoomOutput : IMessage
        {
            /// <summary>
            /// The only field of the reply: the room id, or null if field 1 is absent.
            /// </summary>
            private string _RoomId;
            public string RoomId
            {
                get { return _RoomId; }
                set { _RoomId = value; }
            }

            /// <summary>
            /// A single optional string; a null RoomId produces an empty message of zero bytes.
            /// </summary>
            public void Serialize(ProtobufWriter writer, object sizeCacheId)
            {
                if (RoomId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }
            } // Serialize

            public void Deserialize(ProtobufReader reader)
            {
                int readFieldNumber;
                WireType readWireType;
                // Reads field 1 and skips anything else. A message with no fields leaves RoomId
                // null.
                while (reader.ReadHeader(out readFieldNumber, out readWireType))
                    switch (readFieldNumber)
                    {
                        case 1:
                            if (readWireType == WireType.LengthDelimited)
                            {
                                // If field 1 appears twice, the later value replaces the earlier
                                // one.
                                this.RoomId = reader.ReadString();
                            }
                            else
                                throw new ProtocolException.InvalidWireTypeException(1, "RoomId");
                            break;
                        default:
                            reader.Skip(readFieldNumber, readWireType);
                            break;
                    }
            } // Deserialize

            /// <summary>
            /// Per-instance cache, keyed by id reference as in the other messages.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize(object sizeCacheId)
            {
                // With only one field, the cached size is either 0 or 1 plus the string size, for
                // example 1 + (1 + 5) = 7 bytes for a five-byte ASCII id.
                if (cachedSizeId == sizeCacheId) return cachedSize;
                int size = 0;
                if (RoomId != null)
                {
                    size += 1 + SizeCalculator.GetStringSize(RoomId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                // Either 0 or 1 plus the string size of RoomId.
                return size;
            } // CalculateSize
        } // class

        /// <summary>
        /// Same pattern as the connect caller, sending method 21. Visible and IsDevRoom are always
        /// copied, but a false value is omitted on the wire and reads back as false.
        /// </summary>
        public abstract class TCreateRoom<T>
        {
            /// <summary>
            /// Must be set before either call form is used.
            /// </summary>
            public PlayerIOChannel Channel;
            /// <summary>
            /// Filled by CallAsync and read by success.
            /// </summary>
            private Callback<T> onSuccess;

            /// <summary>
            /// Copied into CreateRoomArgs on each call.
            /// </summary>
            public string RoomId;
            public string RoomType;
            public bool Visible;
            /// <summary>
            /// Converted to a key-value list when the request is built.
            /// </summary>
            public Dictionary<string, string> RoomData;
            public bool IsDevRoom;

            /// <summary>
            /// Maps the reply, which carries at most a room id, to the caller's result type.
            /// </summary>
            public abstract T Convert(CreateRoomOutput output);

            /// <summary>
            /// Builds a new CreateRoomArgs from the current field values and passes the channel's
            /// result to Convert. inUse is not checked, so this can be repeated.
            /// </summary>
            public T Call()
            {
                return this.Convert(Channel.Call<CreateRoomArgs, CreateRoomOutput, PlayerIOError>(21, new CreateRoomArgs()
                {
                    RoomId = this.RoomId,
                    RoomType = this.RoomType,
                    Visible = this.Visible,
                    RoomData = KeyValuePairConverter.Convert(this.RoomData),
                    IsDevRoom = this.IsDevRoom
                }));
            } // Call

            /// <summary>
            /// Single-use like the connect caller: inUse is never reset, so reuse throws.
            /// </summary>
            public void CallAsync(
                Callback<T> onSuccess,
                Callback<PlayerIOError> onError)
            {
                // Rejects a second asynchronous use before any state changes.
                if (inUse) throw new System.Exception("Caller already in use");
                inUse = true;
                // Stored before the request is sent, in case the channel calls success during
                // Channel.Call.
                this.onSuccess = onSuccess;
                // Sent as method 21, with success as the reply handler and onError passed through
                // unchanged.
                Channel.Call<CreateRoomArgs, CreateRoomOutput, PlayerIOError>(21, new CreateRoomArgs()
                {
                    RoomId = this.RoomId,
                    RoomType = this.RoomType,
                    Visible = this.Visible,
                    RoomData = KeyValuePairConverter.Convert(this.RoomData),
                    IsDevRoom = this.IsDevRoom
                }, success, onError);
            } // CallAsync

            private void success(CreateRoomOutput output)
            {
                // Convert runs even when onSuccess is null.
                T convertedOutput = this.Convert(output);
                if (this.onSuccess != null)
                    this.onSuccess(convertedOutput);
            }

            /// <summary>
            /// Set once by CallAsync and never cleared.
            /// </summary>
            private bool inUse = false;
        } // class

        public partial class FairLoginPositionRpcRequest : IMessage
        {
            /// <summary>
            /// Room id carried by this request, stored as given.
            /// </summary>
            private string _RoomId;
            public string RoomId
            {
                get { return _RoomId; }
                set { _RoomId = value; }
            }

            /// <summary>
            /// List of key-value pairs, held as the list object that is assigned.
            /// </summary>
            private List<KeyValuePair> _JoinData;
            public List<KeyValuePair> JoinData
            {
                get { return _JoinData; }
                set { _JoinData = value; }
            }

            /// <summary>
            /// Plain flag, false unless set.
            /// </summary>
            private bool _IsDevRoom;
            public bool IsDevRoom
            {
                get { return _IsDevRoom; }
                set { _IsDevRoom = value; }
            }
        } // class
    } // class
} // namespace
