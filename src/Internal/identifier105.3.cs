using System.Collections.Generic;
using PlayerIOClient.Internal;
using PlayerIOClient;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        public class identifier231 : IMessage
        {
            private PlayerIOChannel.identifier254 valueType;
            private string stringValue;
            private int intValue;
            private uint uintValue;
            private long longValue;
            private bool boolValue;
            private float floatValue;
            private double doubleValue;
            private byte[] byteArrayValue;
            private long dateTimeValue;
            private List<PlayerIOChannel.identifier244> arrayProperties;
            private List<PlayerIOChannel.identifier228> objectProperties;

            public PlayerIOChannel.identifier254 identifier232 { get { return valueType; } set { valueType = value; } }
            public string identifier233 { get { return stringValue; } set { stringValue = value; } }
            public int identifier234 { get { return intValue; } set { intValue = value; } }
            public uint identifier235 { get { return uintValue; } set { uintValue = value; } }
            public long identifier236 { get { return longValue; } set { longValue = value; } }
            public bool identifier237 { get { return boolValue; } set { boolValue = value; } }
            public float identifier238 { get { return floatValue; } set { floatValue = value; } }
            public double identifier239 { get { return doubleValue; } set { doubleValue = value; } }
            public byte[] identifier240 { get { return byteArrayValue; } set { byteArrayValue = value; } }
            public long identifier241 { get { return dateTimeValue; } set { dateTimeValue = value; } }
            public List<PlayerIOChannel.identifier244> identifier242 { get { return arrayProperties; } set { arrayProperties = value; } }
            public List<PlayerIOChannel.identifier228> identifier243 { get { return objectProperties; } set { objectProperties = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                // The value type is sent only when it differs from String, so String acts as the
                // default: a reader that sees no field 1 keeps whatever the type's default is, and
                // this writer relies on that matching String.
                if( identifier232 != PlayerIOChannel.identifier254.String )
                {
                    writer.WriteTag( 1, WireType.Varint );
                    writer.WriteInt32( (int)identifier232 );
                }
                if( identifier233 != null )
                {
                    writer.WriteTag( 2, WireType.LengthDelimited );
                    writer.WriteString( identifier233 );
                }
                // Zero values are never written, so after a round trip a zero int reads back as
                // the default rather than as an explicitly set value; the same holds for every
                // numeric and bool field below.
                if( identifier234 != 0 )
                {
                    writer.WriteTag( 3, WireType.Varint );
                    writer.WriteInt32( identifier234 );
                }
                if( identifier235 != 0 )
                {
                    writer.WriteTag( 4, WireType.Varint );
                    writer.WriteUInt32( identifier235 );
                }
                if( identifier236 != 0 )
                {
                    writer.WriteTag( 5, WireType.Varint );
                    writer.WriteInt64( identifier236 );
                }
                if( identifier237 != false )
                {
                    writer.WriteTag( 6, WireType.Varint );
                    writer.WriteBool( identifier237 );
                }
                // Comparing with 0f means negative zero is also skipped, since -0f == 0f; it reads
                // back as positive zero. NaN is not equal to zero, so it is written.
                if( identifier238 != 0f )
                {
                    writer.WriteTag( 7, WireType.Fixed32 );
                    writer.WriteFloat( identifier238 );
                }
                if( identifier239 != 0D )
                {
                    writer.WriteTag( 8, WireType.Fixed64 );
                    writer.WriteDouble( identifier239 );
                }
                // A null array is omitted, but an empty non-null array is written with zero length
                // and reads back as an empty array, not null.
                if( identifier240 != null )
                {
                    writer.WriteTag( 9, WireType.LengthDelimited );
                    writer.WriteBytes( identifier240 );
                }
                if( identifier241 != 0 )
                {
                    writer.WriteTag( 10, WireType.Varint );
                    writer.WriteInt64( identifier241 );
                }
                // Each non-null element becomes its own field 11 entry; null elements are dropped
                // silently, so a list of three with one null goes out as two entries and comes
                // back with two.
                if( identifier242 != null && identifier242.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier244 arrayProperty in identifier242 )
                    {
                        if( arrayProperty != null )
                        {
                            writer.WriteTag( 11, WireType.LengthDelimited );
                            // The same sizeCacheId is passed down so nested messages reuse the
                            // sizes measured by CalculateSize for this id; Serialize and
                            // CalculateSize must agree on which fields and elements are emitted or
                            // length prefixes will be wrong.
                            writer.WriteMessage(arrayProperty, sizeCacheId );
                        }
                    }
                }
                if( identifier243 != null && identifier243.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier228 objectProperty in identifier243 )
                    {
                        if( objectProperty != null )
                        {
                            writer.WriteTag( 12, WireType.LengthDelimited );
                            writer.WriteMessage( objectProperty, sizeCacheId );
                        }
                    }
                }
            }

            /// <summary>
            /// Reads fields until the reader reports no more headers. A known field number carrying
            /// the wrong wire type throws rather than being skipped, while unknown field numbers
            /// are skipped so newer senders stay readable.
            /// </summary>
            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    switch( fieldNumber )
                    {
                        case 1:
                            if( tag == WireType.Varint )
                            {
                                // The integer is cast to the enum without range checking, so an
                                // unknown value from the wire is kept as an undefined enum value.
                                identifier232 = (PlayerIOChannel.identifier254)reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 1, "ValueType" );
                            }
                            break;
                        case 2:
                            if( tag == WireType.LengthDelimited )
                            {
                                identifier233 = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "String" );
                            }
                            break;
                        case 3:
                            if( tag == WireType.Varint )
                            {
                                identifier234 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 3, "Int" );
                            }
                            break;
                        case 4:
                            if( tag == WireType.Varint )
                            {
                                identifier235 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 4, "UInt" );
                            }
                            break;
                        case 5:
                            if( tag == WireType.Varint )
                            {
                                identifier236 = reader.ReadInt64();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 5, "Long" );
                            }
                            break;
                        case 6:
                            if( tag == WireType.Varint )
                            {
                                identifier237 = reader.ReadBool();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 6, "Bool" );
                            }
                            break;
                        case 7:
                            if( tag == WireType.Fixed32 )
                            {
                                identifier238 = reader.ReadFloat();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 7, "Float" );
                            }
                            break;
                        case 8:
                            if( tag == WireType.Fixed64 )
                            {
                                identifier239 = reader.ReadDouble();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 8, "Double" );
                            }
                            break;
                        case 9:
                            if( tag == WireType.LengthDelimited )
                            {
                                identifier240 = reader.ReadBytes();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 9, "ByteArray" );
                            }
                            break;
                        case 10:
                            if( tag == WireType.Varint )
                            {
                                identifier241 = reader.ReadInt64();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 10, "DateTime" );
                            }
                            break;
                        case 11:
                            if( tag == WireType.LengthDelimited )
                            {
                                // Repeated fields append, so the list grows across entries; the
                                // list is created lazily and stays null when no entry arrives,
                                // which differs from an empty list.
                                if( identifier242 == null ) identifier242 = new List<PlayerIOChannel.identifier244>();
                                identifier242.Add( reader.ReadMessage( new PlayerIOChannel.identifier244() ) );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 11, "ArrayProperties" );
                            }
                            break;
                        case 12:
                            if( tag == WireType.LengthDelimited )
                            {
                                if( identifier243 == null ) identifier243 = new List<PlayerIOChannel.identifier228>();
                                identifier243.Add( reader.ReadMessage( new PlayerIOChannel.identifier228() ) );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 12, "ObjectProperties" );
                            }
                            break;
                        default:
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            /// <summary>
            /// Must count exactly the tags and values Serialize writes, with the same skip rules
            /// for defaults and nulls, because this size is used as the length prefix of the
            /// enclosing message.
            /// </summary>
            public int CalculateSize( object sizeCacheId )
            {
                // The size is cached per sizeCacheId object, compared by reference; a new id
                // forces recomputation, and changing any field while reusing the same id returns a
                // stale size that no longer matches what Serialize writes.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier232 != PlayerIOChannel.identifier254.String )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetInt32Size( (int)identifier232 );
                }
                if( identifier233 != null )
                {
                    size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetStringSize( identifier233 );
                }
                if( identifier234 != 0 )
                {
                    size += SizeCalculator.GetTagSize( 3 ) + SizeCalculator.GetInt32Size( identifier234 );
                }
                if( identifier235 != 0 )
                {
                    size += SizeCalculator.GetTagSize( 4 ) + SizeCalculator.GetUInt32Size( identifier235 );
                }
                if( identifier236 != 0 )
                {
                    size += SizeCalculator.GetTagSize( 5 ) + SizeCalculator.GetInt64Size( identifier236 );
                }
                if( identifier237 != false )
                {
                    size += SizeCalculator.GetTagSize( 6 ) + SizeCalculator.GetBoolSize( identifier237 );
                }
                if( identifier238 != 0f )
                {
                    size += SizeCalculator.GetTagSize( 7 ) + SizeCalculator.GetFloatSize( identifier238 );
                }
                if( identifier239 != 0D )
                {
                    size += SizeCalculator.GetTagSize( 8 ) + SizeCalculator.GetDoubleSize( identifier239 );
                }
                if( identifier240 != null )
                {
                    size += SizeCalculator.GetTagSize( 9 ) + SizeCalculator.GetBytesSize( identifier240 );
                }
                if( identifier241 != 0 )
                {
                    size += SizeCalculator.GetTagSize( 10 ) + SizeCalculator.GetInt64Size( identifier241 );
                }
                if( identifier242 != null && identifier242.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier244 arrayProperty in identifier242 )
                    {
                        if( arrayProperty != null )
                        {
                            size += SizeCalculator.GetTagSize( 11 ) + SizeCalculator.GetMessageSize( arrayProperty, sizeCacheId );
                        }
                    }
                }
                if( identifier243 != null && identifier243.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier228 objectProperty in identifier243 )
                    {
                        if( objectProperty != null )
                        {
                            size += SizeCalculator.GetTagSize( 12 ) + SizeCalculator.GetMessageSize( objectProperty, sizeCacheId );
                        }
                    }
                }
                // The id is stored only after the full sum is known, so an exception in a nested
                // size call leaves the previous cache untouched.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Array entry: an index paired with a nested value. Index 0 is not written and reads back
        /// as 0, so an entry at index 0 carries only its value on the wire.
        /// </summary>
        public class identifier244 : IMessage
        {
            private int index;
            private PlayerIOChannel.identifier231 value;

            public int identifier245 { get { return index; } set { index = value; } }
            public PlayerIOChannel.identifier231 identifier246 { get { return this.value; } set { this.value = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( identifier245 != 0 )
                {
                    writer.WriteTag( 1, WireType.Varint );
                    writer.WriteInt32( identifier245 );
                }
                if( identifier246 != null )
                {
                    writer.WriteTag( 2, WireType.LengthDelimited );
                    writer.WriteMessage( identifier246, sizeCacheId );
                }
            }

            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    switch( fieldNumber )
                    {
                        case 1:
                            if( tag == WireType.Varint )
                            {
                                identifier245 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 1, "Index" );
                            }
                            break;
                        case 2:
                            if( tag == WireType.LengthDelimited )
                            {
                                // A repeated field 2 replaces the earlier value rather than
                                // merging with it.
                                identifier246 = reader.ReadMessage( new PlayerIOChannel.identifier231() );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "Value" );
                            }
                            break;
                        default:
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                // Same per-id cache as the value message; the nested value's size is cached under
                // the same id.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier245 != 0 )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetInt32Size( identifier245 );
                }
                if( identifier246 != null )
                {
                    size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetMessageSize( identifier246, sizeCacheId );
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// List of stored objects, each written as a separate field 1 entry with nulls dropped.
        /// </summary>
        public class identifier247 : IMessage
        {
            private List<PlayerIOChannel.identifier249> objects;

            public List<PlayerIOChannel.identifier249> identifier248 { get { return objects; } set { objects = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( identifier248 != null && identifier248.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier249 entry in identifier248 )
                    {
                        if( entry != null )
                        {
                            writer.WriteTag( 1, WireType.LengthDelimited );
                            writer.WriteMessage( entry, sizeCacheId );
                        }
                    }
                }
            }

            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    // Only field 1 is known here; any other field number is skipped whatever its
                    // wire type.
                    var field = fieldNumber;
                    if( field == 1 )
                    {
                        if( tag == WireType.LengthDelimited )
                        {
                            if( identifier248 == null ) identifier248 = new List<PlayerIOChannel.identifier249>();
                            identifier248.Add( reader.ReadMessage( new PlayerIOChannel.identifier249() ) );
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException( 1, "Objects" );
                        }
                    }
                    else
                    {
                        reader.Skip( fieldNumber, tag );
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier248 != null && identifier248.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier249 entry in identifier248 )
                    {
                        if( entry != null )
                        {
                            size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetMessageSize( entry, sizeCacheId );
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Stored object with key, version, properties and creator. Creator 0 is not written, so a
        /// creator of 0 cannot be told apart from an absent one after a round trip.
        /// </summary>
        public class identifier249 : IMessage
        {
            private string key;
            private string version;
            private List<PlayerIOChannel.identifier228> properties;
            private uint creator;

            public string identifier250 { get { return key; } set { key = value; } }
            public string identifier251 { get { return version; } set { version = value; } }
            public List<PlayerIOChannel.identifier228> identifier252 { get { return properties; } set { properties = value; } }
            public uint identifier253 { get { return creator; } set { creator = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( identifier250 != null )
                {
                    writer.WriteTag( 1, WireType.LengthDelimited );
                    writer.WriteString( identifier250 );
                }
                if( identifier251 != null )
                {
                    writer.WriteTag( 2, WireType.LengthDelimited );
                    writer.WriteString( identifier251 );
                }
                // Properties keep their list order on the wire, and Deserialize appends in arrival
                // order, so order survives a round trip.
                if( identifier252 != null && identifier252.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier228 property in identifier252 )
                    {
                        if( property != null )
                        {
                            writer.WriteTag( 3, WireType.LengthDelimited );
                            writer.WriteMessage(property, sizeCacheId );
                        }
                    }
                }
                if( identifier253 != 0 )
                {
                    writer.WriteTag( 4, WireType.Varint );
                    writer.WriteUInt32( identifier253 );
                }
            }

            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    switch( fieldNumber )
                    {
                        case 1:
                            if( tag == WireType.LengthDelimited )
                            {
                                identifier250 = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 1, "Key" );
                            }
                            break;
                        case 2:
                            if( tag == WireType.LengthDelimited )
                            {
                                identifier251 = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "Version" );
                            }
                            break;
                        case 3:
                            if( tag == WireType.LengthDelimited )
                            {
                                if( identifier252 == null ) identifier252 = new List<PlayerIOChannel.identifier228>();
                                identifier252.Add( reader.ReadMessage( new PlayerIOChannel.identifier228() ) );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 3, "Properties" );
                            }
                            break;
                        case 4:
                            if( tag == WireType.Varint )
                            {
                                identifier253 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 4, "Creator" );
                            }
                            break;
                        default:
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier250 != null )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetStringSize( identifier250 );
                }
                if( identifier251 != null )
                {
                    size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetStringSize( identifier251 );
                }
                if( identifier252 != null && identifier252.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier228 property in identifier252 )
                    {
                        if( property != null )
                        {
                            size += SizeCalculator.GetTagSize( 3 ) + SizeCalculator.GetMessageSize( property, sizeCacheId );
                        }
                    }
                }
                if( identifier253 != 0 )
                {
                    size += SizeCalculator.GetTagSize( 4 ) + SizeCalculator.GetUInt32Size( identifier253 );
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Base for a caller of request 82. Subclasses supply Convert to turn the response into T;
        /// Channel must be set before either call.
        /// </summary>
        public abstract class identifier255<T>
        {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public List<PlayerIOChannel.identifier224> Objects;
            public bool LoadExisting;
            public abstract T Convert( PlayerIOChannel.identifier247 output );

            /// <summary>
            /// Blocking form: Convert runs on the response before returning; an error from the
            /// channel call propagates to the caller.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<PlayerIOChannel.identifier221, PlayerIOChannel.identifier247, PlayerIOError>( 82, new PlayerIOChannel.identifier221
                {
                    identifier222 = Objects,
                    identifier223 = LoadExisting
                } ) );
            }

            /// <summary>
            /// One asynchronous call per instance: inUse is set before sending and is never
            /// cleared, so a second CallAsync on the same instance always throws, even after the
            /// first completes.
            /// </summary>
            public void CallAsync( Callback<T> onSuccess, Callback<PlayerIOError> onError )
            {
                if( !inUse )
                {
                    inUse = true;
                    // The success callback is stored on the instance because the channel calls
                    // back into success, which needs it to deliver the converted result.
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOChannel.identifier221, PlayerIOChannel.identifier247, PlayerIOError>( 82, new PlayerIOChannel.identifier221
                    {
                        identifier222 = Objects,
                        identifier223 = LoadExisting
                    }, success, onError );
                }
                else
                {
                    throw new System.Exception( "Caller already in use" );
                }
            }

            /// <summary>
            /// Convert runs before onSuccess; if Convert throws, onSuccess is never called. A null
            /// onSuccess still runs Convert and discards the result.
            /// </summary>
            private void success( PlayerIOChannel.identifier247 output )
            {
                var result = Convert( output );
                if( onSuccess != null ) onSuccess( result );
            }

            private bool inUse = false;
        }
        /// <summary>
        /// Request listing object ids to look up; each non-null id becomes a separate field 1
        /// entry.
        /// </summary>
        public class identifier256 : IMessage
        {
            private List<PlayerIOChannel.identifier258> objectIds;

            public List<PlayerIOChannel.identifier258> identifier257 { get { return objectIds; } set { objectIds = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( identifier257 != null && identifier257.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier258 objectId in identifier257 )
                    {
                        if( objectId != null )
                        {
                            writer.WriteTag( 1, WireType.LengthDelimited );
                            writer.WriteMessage( objectId, sizeCacheId );
                        }
                    }
                }
            }

            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    var field = fieldNumber;
                    if( field == 1 )
                    {
                        if( tag == WireType.LengthDelimited )
                        {
                            if( identifier257 == null ) identifier257 = new List<PlayerIOChannel.identifier258>();
                            identifier257.Add( reader.ReadMessage( new PlayerIOChannel.identifier258() ) );
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException( 1, "ObjectIds" );
                        }
                    }
                    else
                    {
                        reader.Skip( fieldNumber, tag );
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier257 != null && identifier257.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier258 objectId in identifier257 )
                    {
                        if( objectId != null )
                        {
                            size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetMessageSize( objectId, sizeCacheId );
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Object id made of a table name and a list of keys. Null keys are dropped when writing,
        /// so the key count on the receiving side can be smaller than the local list.
        /// </summary>
        public class identifier258 : IMessage
        {
            private string table;
            private List<string> keys;

            public string identifier259 { get { return table; } set { table = value; } }
            public List<string> identifier260 { get { return keys; } set { keys = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( identifier259 != null )
                {
                    writer.WriteTag( 1, WireType.LengthDelimited );
                    writer.WriteString( identifier259 );
                }
                if( identifier260 != null && identifier260.Count > 0 )
                {
                    foreach( string key in identifier260 )
                    {
                        if( key != null )
                        {
                            writer.WriteTag( 2, WireType.LengthDelimited );
                            writer.WriteString( key );
                        }
                    }
                }
            }

            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    switch( fieldNumber )
                    {
                        case 1:
                            if( tag == WireType.LengthDelimited )
                            {
                                identifier259 = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 1, "Table" );
                            }
                            break;
                        case 2:
                            if( tag == WireType.LengthDelimited )
                            {
                                // Each field 2 entry adds one key in arrival order; the list stays
                                // null when none arrive.
                                if( identifier260 == null ) identifier260 = new List<string>();
                                identifier260.Add( reader.ReadString() );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "Keys" );
                            }
                            break;
                        default:
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier259 != null )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetStringSize( identifier259 );
                }
                if( identifier260 != null && identifier260.Count > 0 )
                {
                    foreach( string key in identifier260 )
                    {
                        if( key != null )
                        {
                            size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetStringSize( key );
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Response holding the looked-up stored objects as repeated field 1 entries.
        /// </summary>
        public class identifier261 : IMessage
        {
            private List<PlayerIOChannel.identifier249> objects;

            public List<PlayerIOChannel.identifier249> identifier262 { get { return objects; } set { objects = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( identifier262 != null && identifier262.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier249 entry in identifier262 )
                    {
                        if( entry != null )
                        {
                            writer.WriteTag( 1, WireType.LengthDelimited );
                            writer.WriteMessage( entry, sizeCacheId );
                        }
                    }
                }
            }

            public void Deserialize( ProtobufReader reader )
            {
                int fieldNumber;
                WireType tag;
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    var field = fieldNumber;
                    if( field == 1 )
                    {
                        if( tag == WireType.LengthDelimited )
                        {
                            if( identifier262 == null ) identifier262 = new List<PlayerIOChannel.identifier249>();
                            identifier262.Add( reader.ReadMessage( new PlayerIOChannel.identifier249() ) );
                        }
                        else
                        {
                            throw new ProtocolException.InvalidWireTypeException( 1, "Objects" );
                        }
                    }
                    else
                    {
                        reader.Skip( fieldNumber, tag );
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( identifier262 != null && identifier262.Count > 0 )
                {
                    foreach( PlayerIOChannel.identifier249 entry in identifier262 )
                    {
                        if( entry != null )
                        {
                            size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetMessageSize( entry, sizeCacheId );
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Base for a caller of request 85, built the same way as the request 82 caller: Convert
        /// maps the response to T and CallAsync may run only once per instance.
        /// </summary>
        public abstract class identifier263<T>
        {
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            public List<PlayerIOChannel.identifier258> ObjectIds;
            public abstract T Convert( PlayerIOChannel.identifier261 output );

            public T Call()
            {
                // ObjectIds is passed by reference into the request, so changing the list before
                // the request is written changes what is sent.
                return Convert(Channel.Call<PlayerIOChannel.identifier256, PlayerIOChannel.identifier261, PlayerIOError>( 85, new PlayerIOChannel.identifier256
                {
                    identifier257 = ObjectIds
                } ) );
            }

            public void CallAsync( Callback<T> onSuccess, Callback<PlayerIOError> onError )
            {
                if( !inUse )
                {
                    // inUse is set first and never reset, so the instance cannot be reused for
                    // another asynchronous call.
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<PlayerIOChannel.identifier256, PlayerIOChannel.identifier261, PlayerIOError>( 85, new PlayerIOChannel.identifier256
                    {
                        identifier257 = ObjectIds
                    }, success, onError );
                }
                else
                {
                    throw new System.Exception( "Caller already in use" );
                }
            }

            /// <summary>
            /// Convert runs before the callback; a null onSuccess means the converted result is
            /// discarded.
            /// </summary>
            private void success( PlayerIOChannel.identifier261 output )
            {
                var result = Convert( output );
                if( onSuccess != null ) onSuccess( result );
            }

            private bool inUse = false;
        }
        public partial class identifier264 : IMessage
        {
            private PlayerIOChannel.identifier276 item;
            private List<PlayerIOChannel.Changeset> entries;
            private bool flag;

            public PlayerIOChannel.identifier276 identifier265 { get { return item; } set { item = value; } }
            public List<PlayerIOChannel.Changeset> identifier266 { get { return entries; } set { entries = value; } }
            public bool identifier267 { get { return flag; } set { flag = value; } }
        }
    }
}
