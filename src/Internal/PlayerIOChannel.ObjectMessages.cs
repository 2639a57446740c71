/*
 * Defines the wire messages the channel uses for object values, stored objects and object-id
 * lookups, plus caller helpers for requests 82 and 85. Message classes with Serialize, Deserialize
 * and CalculateSize write their non-default fields as numbered protobuf tags, rebuild themselves
 * one field at a time, and report their encoded length. Nested messages are measured through
 * SizeCalculator.GetMessageSize and written through WriteMessage with one shared sizeCacheId, so
 * each level's cached size is reused for its length prefix. The two generic callers put their
 * public fields into an args message and send it through Channel.Call, either blocking or with
 * callbacks. They pass the decoded output through an abstract Convert supplied by a subclass.
 * SaveChangesArgs here only carries its three fields.
 */
using System.Collections.Generic;
using PlayerIOClient.Internal;
using PlayerIOClient;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// A tagged value with one slot for each kind of scalar, raw bytes, a long time value and
        /// two nested lists. Serialize writes every slot that is not at its default whatever
        /// ValueType says, so nothing here forces only the slot matching ValueType to be set.
        /// </summary>
        public class ValueObject : IMessage
        {
            /// <summary>
            /// Starts at the enum's zero value; Serialize compares it with String, not with zero,
            /// to decide whether field 1 is written.
            /// </summary>
            private PlayerIOChannel.ValueObjectType valueType;
            /// <summary>
            /// Null means absent on the wire; an empty string is a present value.
            /// </summary>
            private string stringValue;
            private int intValue;
            private uint uintValue;
            private long longValue;
            private bool boolValue;
            private float floatValue;
            private double doubleValue;
            /// <summary>
            /// Held by reference, so a caller that changes the array after setting it changes what
            /// a later Serialize writes.
            /// </summary>
            private byte[] byteArrayValue;
            /// <summary>
            /// A plain long sent as an Int64 varint in field 10; no conversion to or from a date
            /// type happens in this class.
            /// </summary>
            private long dateTimeValue;
            /// <summary>
            /// Both lists stay null until they are set or the first matching entry is read, and
            /// Deserialize appends to whatever list is already here.
            /// </summary>
            private List<PlayerIOChannel.ArrayProperty> arrayProperties;
            private List<PlayerIOChannel.ObjectProperty> objectProperties;

            public PlayerIOChannel.ValueObjectType ValueType { get { return valueType; } set { valueType = value; } }
            public string StringValue { get { return stringValue; } set { stringValue = value; } }
            public int IntValue { get { return intValue; } set { intValue = value; } }
            public uint UintValue { get { return uintValue; } set { uintValue = value; } }
            public long LongValue { get { return longValue; } set { longValue = value; } }
            public bool BoolValue { get { return boolValue; } set { boolValue = value; } }
            public float FloatValue { get { return floatValue; } set { floatValue = value; } }
            public double DoubleValue { get { return doubleValue; } set { doubleValue = value; } }
            public byte[] ByteArrayValue { get { return byteArrayValue; } set { byteArrayValue = value; } }
            public long DateTimeValue { get { return dateTimeValue; } set { dateTimeValue = value; } }
            /// <summary>
            /// The setter stores the caller's list itself, so later edits to that list show up in
            /// this object's Serialize and CalculateSize.
            /// </summary>
            public List<PlayerIOChannel.ArrayProperty> ArrayProperties { get { return arrayProperties; } set { arrayProperties = value; } }
            public List<PlayerIOChannel.ObjectProperty> ObjectProperties { get { return objectProperties; } set { objectProperties = value; } }

            /// <summary>
            /// Writes fields in ascending number order, 1 to 12, each as a tag followed by its
            /// value. CalculateSize checks the same conditions in the same order, and the two must
            /// stay in step.
            /// </summary>
            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                // The value type is sent only when it differs from String, so String acts as the
                // default: a reader that sees no field 1 keeps whatever the type's default is, and
                // this writer relies on that matching String.
                if( ValueType != PlayerIOChannel.ValueObjectType.String )
                {
                    // Field 1 is a varint holding the enum's integer value.
                    writer.WriteTag( 1, WireType.Varint );
                    // The enum is cast to int, so any value in the enum's range, defined or not,
                    // goes out as a number.
                    writer.WriteInt32( (int)ValueType );
                }
                // Only null is skipped here. An empty string still gets a tag and a zero length
                // and reads back as an empty string, not null.
                if( StringValue != null )
                {
                    writer.WriteTag( 2, WireType.LengthDelimited );
                    writer.WriteString( StringValue );
                }
                // Zero values are never written, so after a round trip a zero int reads back as
                // the default rather than as an explicitly set value; the same holds for every
                // numeric and bool field below.
                if( IntValue != 0 )
                {
                    writer.WriteTag( 3, WireType.Varint );
                    writer.WriteInt32( IntValue );
                }
                // The unsigned value uses its own field and writer, separate from the signed
                // IntValue in field 3.
                if( UintValue != 0 )
                {
                    writer.WriteTag( 4, WireType.Varint );
                    writer.WriteUInt32( UintValue );
                }
                // Written as a 64-bit varint in field 5 only when non-zero, the same default rule
                // as the int field.
                if( LongValue != 0 )
                {
                    writer.WriteTag( 5, WireType.Varint );
                    writer.WriteInt64( LongValue );
                }
                // Only true is written, so false and never-set cannot be told apart on the
                // receiving side.
                if( BoolValue != false )
                {
                    writer.WriteTag( 6, WireType.Varint );
                    writer.WriteBool( BoolValue );
                }
                // Comparing with 0f means negative zero is also skipped, since -0f == 0f; it reads
                // back as positive zero. NaN is not equal to zero, so it is written.
                if( FloatValue != 0f )
                {
                    writer.WriteTag( 7, WireType.Fixed32 );
                    writer.WriteFloat( FloatValue );
                }
                // Fixed64 means eight bytes always follow the tag for the double, whatever its
                // magnitude. As with the float, both zeros are skipped and NaN is written.
                if( DoubleValue != 0D )
                {
                    writer.WriteTag( 8, WireType.Fixed64 );
                    writer.WriteDouble( DoubleValue );
                }
                // A null array is omitted, but an empty non-null array is written with zero length
                // and reads back as an empty array, not null.
                if( ByteArrayValue != null )
                {
                    writer.WriteTag( 9, WireType.LengthDelimited );
                    writer.WriteBytes( ByteArrayValue );
                }
                // Shares the Int64 encoding with LongValue but uses field 10, so the reader keeps
                // the two apart by field number alone.
                if( DateTimeValue != 0 )
                {
                    writer.WriteTag( 10, WireType.Varint );
                    writer.WriteInt64( DateTimeValue );
                }
                // Each non-null element becomes its own field 11 entry; null elements are dropped
                // silently, so a list of three with one null goes out as two entries and comes
                // back with two.
                if( ArrayProperties != null && ArrayProperties.Count > 0 )
                {
                    foreach( PlayerIOChannel.ArrayProperty arrayProperty in ArrayProperties )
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
                // Object entries are written after all array entries, though Deserialize accepts
                // fields 11 and 12 in any order.
                if( ObjectProperties != null && ObjectProperties.Count > 0 )
                {
                    foreach( PlayerIOChannel.ObjectProperty objectProperty in ObjectProperties )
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
                // Filled by ReadHeader on each pass, then dispatched below.
                int fieldNumber;
                WireType tag;
                // The instance is not cleared first, so fields absent from the input keep whatever
                // values the object already had.
                while( reader.ReadHeader( out fieldNumber, out tag ) )
                {
                    // Each case checks the wire type that Serialize uses for that field before
                    // reading. A mismatch throws an InvalidWireTypeException naming the field
                    // number and field.
                    switch( fieldNumber )
                    {
                        case 1:
                            if( tag == WireType.Varint )
                            {
                                // The integer is cast to the enum without range checking, so an
                                // unknown value from the wire is kept as an undefined enum value.
                                ValueType = (PlayerIOChannel.ValueObjectType)reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 1, "ValueType" );
                            }
                            break;
                        case 2:
                            if( tag == WireType.LengthDelimited )
                            {
                                // A repeated field 2 overwrites the earlier string, so the last
                                // occurrence wins. The same holds for every scalar case here.
                                StringValue = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "String" );
                            }
                            break;
                        case 3:
                            if( tag == WireType.Varint )
                            {
                                IntValue = reader.ReadInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 3, "Int" );
                            }
                            break;
                        case 4:
                            if( tag == WireType.Varint )
                            {
                                UintValue = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 4, "UInt" );
                            }
                            break;
                        case 5:
                            if( tag == WireType.Varint )
                            {
                                LongValue = reader.ReadInt64();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 5, "Long" );
                            }
                            break;
                        case 6:
                            if( tag == WireType.Varint )
                            {
                                // Field 6 is only written when true. A reader of this class's own
                                // output therefore normally sees true here, and false comes from
                                // the field being absent.
                                BoolValue = reader.ReadBool();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 6, "Bool" );
                            }
                            break;
                        case 7:
                            if( tag == WireType.Fixed32 )
                            {
                                // Fixed32 carries the float's four bytes as is, so NaN and
                                // infinities come through.
                                FloatValue = reader.ReadFloat();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 7, "Float" );
                            }
                            break;
                        case 8:
                            if( tag == WireType.Fixed64 )
                            {
                                DoubleValue = reader.ReadDouble();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 8, "Double" );
                            }
                            break;
                        case 9:
                            if( tag == WireType.LengthDelimited )
                            {
                                // A zero-length field gives a non-null empty array, which keeps it
                                // distinct from the null left when field 9 is absent.
                                ByteArrayValue = reader.ReadBytes();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 9, "ByteArray" );
                            }
                            break;
                        case 10:
                            if( tag == WireType.Varint )
                            {
                                DateTimeValue = reader.ReadInt64();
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
                                if( ArrayProperties == null ) ArrayProperties = new List<PlayerIOChannel.ArrayProperty>();
                                // A fresh ArrayProperty is handed to ReadMessage, and whatever it
                                // returns is appended.
                                ArrayProperties.Add( reader.ReadMessage( new PlayerIOChannel.ArrayProperty() ) );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 11, "ArrayProperties" );
                            }
                            break;
                        case 12:
                            if( tag == WireType.LengthDelimited )
                            {
                                if( ObjectProperties == null ) ObjectProperties = new List<PlayerIOChannel.ObjectProperty>();
                                // Object properties follow the same append rule as array entries,
                                // preserving arrival order.
                                ObjectProperties.Add( reader.ReadMessage( new PlayerIOChannel.ObjectProperty() ) );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 12, "ObjectProperties" );
                            }
                            break;
                        default:
                            // Unknown field numbers are passed to Skip along with their wire type,
                            // so the reader can step over the value.
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            /// <summary>
            /// The last id this instance measured, compared by reference in CalculateSize.
            /// </summary>
            private object cachedSizeId = null;
            /// <summary>
            /// The size computed for cachedSizeId, in the units SizeCalculator returns.
            /// </summary>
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
                // Example with protobuf sizes: ValueType left at String and IntValue 5 as the only
                // other set field gives a one-byte tag for field 3 plus a one-byte varint for 5,
                // so size is 2.
                int size = 0;
                if( ValueType != PlayerIOChannel.ValueObjectType.String )
                {
                    // Mirrors Serialize: field 1 only counts when ValueType differs from String.
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetInt32Size( (int)ValueType );
                }
                if( StringValue != null )
                {
                    // An empty non-null string still adds its tag and length, matching Serialize
                    // writing it.
                    size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetStringSize( StringValue );
                }
                if( IntValue != 0 )
                {
                    size += SizeCalculator.GetTagSize( 3 ) + SizeCalculator.GetInt32Size( IntValue );
                }
                if( UintValue != 0 )
                {
                    size += SizeCalculator.GetTagSize( 4 ) + SizeCalculator.GetUInt32Size( UintValue );
                }
                if( LongValue != 0 )
                {
                    size += SizeCalculator.GetTagSize( 5 ) + SizeCalculator.GetInt64Size( LongValue );
                }
                if( BoolValue != false )
                {
                    size += SizeCalculator.GetTagSize( 6 ) + SizeCalculator.GetBoolSize( BoolValue );
                }
                // The float check uses the same != 0f comparison as Serialize, so negative zero is
                // excluded from the size exactly as it is from the output.
                if( FloatValue != 0f )
                {
                    size += SizeCalculator.GetTagSize( 7 ) + SizeCalculator.GetFloatSize( FloatValue );
                }
                if( DoubleValue != 0D )
                {
                    size += SizeCalculator.GetTagSize( 8 ) + SizeCalculator.GetDoubleSize( DoubleValue );
                }
                if( ByteArrayValue != null )
                {
                    size += SizeCalculator.GetTagSize( 9 ) + SizeCalculator.GetBytesSize( ByteArrayValue );
                }
                if( DateTimeValue != 0 )
                {
                    size += SizeCalculator.GetTagSize( 10 ) + SizeCalculator.GetInt64Size( DateTimeValue );
                }
                if( ArrayProperties != null && ArrayProperties.Count > 0 )
                {
                    foreach( PlayerIOChannel.ArrayProperty arrayProperty in ArrayProperties )
                    {
                        if( arrayProperty != null )
                        {
                            // Each nested entry is measured under the same sizeCacheId.
                            // Serialize's WriteMessage call for the same entry can then rely on
                            // that entry's cached size.
                            size += SizeCalculator.GetTagSize( 11 ) + SizeCalculator.GetMessageSize( arrayProperty, sizeCacheId );
                        }
                    }
                }
                if( ObjectProperties != null && ObjectProperties.Count > 0 )
                {
                    foreach( PlayerIOChannel.ObjectProperty objectProperty in ObjectProperties )
                    {
                        if( objectProperty != null )
                        {
                            // Null elements are skipped here just as in Serialize, keeping the
                            // total equal to the bytes written.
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
        public class ArrayProperty : IMessage
        {
            /// <summary>
            /// Written only when non-zero, so a default entry sends just its value.
            /// </summary>
            private int index;
            /// <summary>
            /// Nested value, sent as a length-delimited message in field 2 and omitted when null.
            /// </summary>
            private PlayerIOChannel.ValueObject value;

            public int Index { get { return index; } set { index = value; } }
            /// <summary>
            /// The backing field is reached through this.value because value inside the setter is
            /// the assigned argument.
            /// </summary>
            public PlayerIOChannel.ValueObject Value { get { return this.value; } set { this.value = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                // An Index of 0 is omitted, so a negative index is still written.
                if( Index != 0 )
                {
                    writer.WriteTag( 1, WireType.Varint );
                    writer.WriteInt32( Index );
                }
                if( Value != null )
                {
                    writer.WriteTag( 2, WireType.LengthDelimited );
                    // The nested value is written with the caller's sizeCacheId, which must be the
                    // one CalculateSize was last run with for the sizes to match.
                    writer.WriteMessage( Value, sizeCacheId );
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
                                // A repeated field 1 replaces the index, so the last one read
                                // wins.
                                Index = reader.ReadInt32();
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
                                Value = reader.ReadMessage( new PlayerIOChannel.ValueObject() );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "Value" );
                            }
                            break;
                        default:
                            // Any other field number is stepped over.
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            /// <summary>
            /// Per-instance cache fields, working like the ones on the value message.
            /// </summary>
            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                // Same per-id cache as the value message; the nested value's size is cached under
                // the same id.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                // Same skip rule as Serialize, so a default entry with a null Value measures as 0.
                if( Index != 0 )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetInt32Size( Index );
                }
                if( Value != null )
                {
                    size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetMessageSize( Value, sizeCacheId );
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// List of stored objects, each written as a separate field 1 entry with nulls dropped.
        /// </summary>
        public class CreateObjectsOutput : IMessage
        {
            /// <summary>
            /// Stays null unless set or until a field 1 entry is read, so an empty list never comes
            /// back from the wire.
            /// </summary>
            private List<PlayerIOChannel.DatabaseObject> objects;

            public List<PlayerIOChannel.DatabaseObject> Objects { get { return objects; } set { objects = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                // A null list and an empty list both write nothing, and both read back as a null
                // Objects list.
                if( Objects != null && Objects.Count > 0 )
                {
                    foreach( PlayerIOChannel.DatabaseObject entry in Objects )
                    {
                        // Null entries are dropped here and in CalculateSize alike, so the list on
                        // the other side can be shorter than this one.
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
                    // Field 1 with the wrong wire type throws instead of being skipped.
                    if( field == 1 )
                    {
                        if( tag == WireType.LengthDelimited )
                        {
                            if( Objects == null ) Objects = new List<PlayerIOChannel.DatabaseObject>();
                            // Each entry is decoded into a new stored-object message and appended
                            // in arrival order.
                            Objects.Add( reader.ReadMessage( new PlayerIOChannel.DatabaseObject() ) );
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
                // Returns the stored size when the same id object was last used, without looking
                // at the list again.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( Objects != null && Objects.Count > 0 )
                {
                    foreach( PlayerIOChannel.DatabaseObject entry in Objects )
                    {
                        if( entry != null )
                        {
                            // Each entry costs its tag plus its nested message size, so the total
                            // grows with the number of non-null entries.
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
        public class DatabaseObject : IMessage
        {
            /// <summary>
            /// Key and Version are strings omitted when null; an empty string is still written.
            /// </summary>
            private string key;
            private string version;
            private List<PlayerIOChannel.ObjectProperty> properties;
            /// <summary>
            /// Unsigned, written as a UInt32 varint in field 4.
            /// </summary>
            private uint creator;

            public string Key { get { return key; } set { key = value; } }
            public string Version { get { return version; } set { version = value; } }
            public List<PlayerIOChannel.ObjectProperty> Properties { get { return properties; } set { properties = value; } }
            public uint Creator { get { return creator; } set { creator = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( Key != null )
                {
                    writer.WriteTag( 1, WireType.LengthDelimited );
                    // Field 1 is written before the others, but the reader takes fields in any
                    // order.
                    writer.WriteString( Key );
                }
                if( Version != null )
                {
                    writer.WriteTag( 2, WireType.LengthDelimited );
                    writer.WriteString( Version );
                }
                // Properties keep their list order on the wire, and Deserialize appends in arrival
                // order, so order survives a round trip.
                if( Properties != null && Properties.Count > 0 )
                {
                    foreach( PlayerIOChannel.ObjectProperty property in Properties )
                    {
                        if( property != null )
                        {
                            writer.WriteTag( 3, WireType.LengthDelimited );
                            writer.WriteMessage(property, sizeCacheId );
                        }
                    }
                }
                // Only non-zero creators are written, matching the check in CalculateSize.
                if( Creator != 0 )
                {
                    writer.WriteTag( 4, WireType.Varint );
                    writer.WriteUInt32( Creator );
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
                                // A repeated key replaces the earlier one rather than raising an
                                // error.
                                Key = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 1, "Key" );
                            }
                            break;
                        case 2:
                            if( tag == WireType.LengthDelimited )
                            {
                                Version = reader.ReadString();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "Version" );
                            }
                            break;
                        case 3:
                            if( tag == WireType.LengthDelimited )
                            {
                                if( Properties == null ) Properties = new List<PlayerIOChannel.ObjectProperty>();
                                // Each field 3 entry becomes one new property appended to the
                                // list, creating the list on the first one.
                                Properties.Add( reader.ReadMessage( new PlayerIOChannel.ObjectProperty() ) );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 3, "Properties" );
                            }
                            break;
                        case 4:
                            if( tag == WireType.Varint )
                            {
                                // Reads the varint back as unsigned, the same type the writer
                                // used.
                                Creator = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 4, "Creator" );
                            }
                            break;
                        default:
                            // Unknown fields are skipped, so extra data from a sender does not
                            // stop decoding.
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                // Reuses the stored size when sizeCacheId is the same object as last time.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( Key != null )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetStringSize( Key );
                }
                if( Version != null )
                {
                    size += SizeCalculator.GetTagSize( 2 ) + SizeCalculator.GetStringSize( Version );
                }
                if( Properties != null && Properties.Count > 0 )
                {
                    foreach( PlayerIOChannel.ObjectProperty property in Properties )
                    {
                        if( property != null )
                        {
                            // Property sizes are computed with the same id, so each property's own
                            // cache is filled for the coming Serialize.
                            size += SizeCalculator.GetTagSize( 3 ) + SizeCalculator.GetMessageSize( property, sizeCacheId );
                        }
                    }
                }
                if( Creator != 0 )
                {
                    size += SizeCalculator.GetTagSize( 4 ) + SizeCalculator.GetUInt32Size( Creator );
                }
                // The cache is updated only once the total has been summed.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Base for a caller of request 82. Subclasses supply Convert to turn the response into T;
        /// Channel must be set before either call.
        /// </summary>
        public abstract class CreateObjectsCaller<T>
        {
            /// <summary>
            /// Public and not checked: a null Channel makes Call and CallAsync throw a
            /// NullReferenceException when they reach it.
            /// </summary>
            public PlayerIOChannel Channel;
            /// <summary>
            /// Set by CallAsync and read later by success when the channel delivers the response.
            /// </summary>
            private Callback<T> onSuccess;
            /// <summary>
            /// The list reference, not a copy, goes into the args message, so changes made before
            /// the request is written change what is sent.
            /// </summary>
            public List<PlayerIOChannel.NewObject> Objects;
            /// <summary>
            /// Read at call time and copied into the args message.
            /// </summary>
            public bool LoadExisting;
            /// <summary>
            /// Supplied by subclasses to map the raw output to the result type. Both call paths run
            /// it, so it decides what T holds.
            /// </summary>
            public abstract T Convert( PlayerIOChannel.CreateObjectsOutput output );

            /// <summary>
            /// Blocking form: Convert runs on the response before returning; an error from the
            /// channel call propagates to the caller.
            /// </summary>
            public T Call()
            {
                // The blocking overload of Channel.Call returns the decoded output directly, and
                // Convert is applied to it before Call returns.
                return Convert(Channel.Call<PlayerIOChannel.CreateObjectsArgs, PlayerIOChannel.CreateObjectsOutput, PlayerIOError>( 82, new PlayerIOChannel.CreateObjectsArgs
                {
                    Objects = Objects,
                    LoadExisting = LoadExisting
                } ) );
            }

            /// <summary>
            /// One asynchronous call per instance: inUse is set before sending and is never
            /// cleared, so a second CallAsync on the same instance always throws, even after the
            /// first completes.
            /// </summary>
            public void CallAsync( Callback<T> onSuccess, Callback<PlayerIOError> onError )
            {
                // Checked before anything is sent, so a rejected second call has no side effects
                // on the channel.
                if( !inUse )
                {
                    inUse = true;
                    // The success callback is stored on the instance because the channel calls
                    // back into success, which needs it to deliver the converted result.
                    this.onSuccess = onSuccess;
                    // The private success method is the channel's success callback and onError is
                    // passed through untouched, so errors reach the caller without going through
                    // Convert.
                    Channel.Call<PlayerIOChannel.CreateObjectsArgs, PlayerIOChannel.CreateObjectsOutput, PlayerIOError>( 82, new PlayerIOChannel.CreateObjectsArgs
                    {
                        Objects = Objects,
                        LoadExisting = LoadExisting
                    }, success, onError );
                }
                else
                {
                    // Thrown synchronously from CallAsync, not delivered through onError.
                    throw new System.Exception( "Caller already in use" );
                }
            }

            /// <summary>
            /// Convert runs before onSuccess; if Convert throws, onSuccess is never called. A null
            /// onSuccess still runs Convert and discards the result.
            /// </summary>
            private void success( PlayerIOChannel.CreateObjectsOutput output )
            {
                // Runs on whatever thread the channel uses to invoke the success callback.
                var result = Convert( output );
                // onSuccess is read from the field at completion time, so it is the one stored by
                // the single CallAsync this instance allows.
                if( onSuccess != null ) onSuccess( result );
            }

            /// <summary>
            /// Set once by CallAsync and read only there; no shown code clears it.
            /// </summary>
            private bool inUse = false;
        }
        /// <summary>
        /// Request listing object ids to look up; each non-null id becomes a separate field 1
        /// entry.
        /// </summary>
        public class LoadObjectsArgs : IMessage
        {
            /// <summary>
            /// Null until set or until the first field 1 entry is read.
            /// </summary>
            private List<PlayerIOChannel.ObjectIds> objectIds;

            public List<PlayerIOChannel.ObjectIds> ObjectIds { get { return objectIds; } set { objectIds = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                // Null and empty lists both produce an empty message body.
                if( ObjectIds != null && ObjectIds.Count > 0 )
                {
                    foreach( PlayerIOChannel.ObjectIds objectId in ObjectIds )
                    {
                        // Null ids are skipped, so the server receives only the non-null ones, in
                        // list order.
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
                    // Only field 1 is known. Any other number is skipped whatever its wire type,
                    // and field 1 with another wire type throws.
                    if( field == 1 )
                    {
                        if( tag == WireType.LengthDelimited )
                        {
                            if( ObjectIds == null ) ObjectIds = new List<PlayerIOChannel.ObjectIds>();
                            // Each entry becomes a new ObjectIds appended in arrival order.
                            ObjectIds.Add( reader.ReadMessage( new PlayerIOChannel.ObjectIds() ) );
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
                // Cached per id object like the other messages, so edits to ObjectIds between
                // measuring and writing under one id give a wrong length.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( ObjectIds != null && ObjectIds.Count > 0 )
                {
                    foreach( PlayerIOChannel.ObjectIds objectId in ObjectIds )
                    {
                        if( objectId != null )
                        {
                            // Each non-null id adds one tag plus its nested size, matching the
                            // entries Serialize writes.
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
        public class ObjectIds : IMessage
        {
            /// <summary>
            /// Sent in field 1 when non-null; an empty string is still sent.
            /// </summary>
            private string table;
            /// <summary>
            /// Keys go out as repeated field 2 strings in list order.
            /// </summary>
            private List<string> keys;

            public string Table { get { return table; } set { table = value; } }
            public List<string> Keys { get { return keys; } set { keys = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                if( Table != null )
                {
                    writer.WriteTag( 1, WireType.LengthDelimited );
                    writer.WriteString( Table );
                }
                if( Keys != null && Keys.Count > 0 )
                {
                    // Only null keys are dropped. An empty string key is still written and reads
                    // back as an empty string.
                    foreach( string key in Keys )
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
                                // A second field 1 overwrites the table name; the last one wins.
                                Table = reader.ReadString();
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
                                if( Keys == null ) Keys = new List<string>();
                                Keys.Add( reader.ReadString() );
                            }
                            else
                            {
                                throw new ProtocolException.InvalidWireTypeException( 2, "Keys" );
                            }
                            break;
                        default:
                            // Unknown fields are skipped with their wire type, leaving Table and
                            // Keys as read so far.
                            reader.Skip( fieldNumber, tag );
                            break;
                    }
                }
            }

            private object cachedSizeId = null;
            private int cachedSize = 0;
            public int CalculateSize( object sizeCacheId )
            {
                // Uses the same reference comparison on the id as every other message in this
                // group.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( Table != null )
                {
                    size += SizeCalculator.GetTagSize( 1 ) + SizeCalculator.GetStringSize( Table );
                }
                if( Keys != null && Keys.Count > 0 )
                {
                    foreach( string key in Keys )
                    {
                        if( key != null )
                        {
                            // Each non-null key costs one tag plus its string size, so two keys
                            // "a" and "b" add two tag-and-string pairs.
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
        public class LoadObjectsOutput : IMessage
        {
            /// <summary>
            /// Same shape as the request 82 output, but this list carries the result of a lookup.
            /// </summary>
            private List<PlayerIOChannel.DatabaseObject> objects;

            public List<PlayerIOChannel.DatabaseObject> Objects { get { return objects; } set { objects = value; } }

            public void Serialize( ProtobufWriter writer, object sizeCacheId )
            {
                // Entries go out in list order with nulls left out, the same rule as in
                // CalculateSize.
                if( Objects != null && Objects.Count > 0 )
                {
                    foreach( PlayerIOChannel.DatabaseObject entry in Objects )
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
                            // The list is created on the first entry, so a response with no
                            // entries leaves Objects null rather than empty.
                            if( Objects == null ) Objects = new List<PlayerIOChannel.DatabaseObject>();
                            Objects.Add( reader.ReadMessage( new PlayerIOChannel.DatabaseObject() ) );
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
                // Returns the cached total when the id matches; otherwise the list is walked
                // again.
                if( cachedSizeId == sizeCacheId ) return cachedSize;
                int size = 0;
                if( Objects != null && Objects.Count > 0 )
                {
                    foreach( PlayerIOChannel.DatabaseObject entry in Objects )
                    {
                        if( entry != null )
                        {
                            // Each entry's nested size is taken under the same id, filling that
                            // entry's cache for the coming write.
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
        public abstract class LoadObjectsCaller<T>
        {
            /// <summary>
            /// Must be set before Call or CallAsync, like the request 82 caller's channel.
            /// </summary>
            public PlayerIOChannel Channel;
            private Callback<T> onSuccess;
            /// <summary>
            /// Handed to the args message by reference at call time; a null list sends an empty
            /// request body.
            /// </summary>
            public List<PlayerIOChannel.ObjectIds> ObjectIds;
            /// <summary>
            /// The subclass turns the decoded lookup output into T; both call paths use it.
            /// </summary>
            public abstract T Convert( PlayerIOChannel.LoadObjectsOutput output );

            public T Call()
            {
                // ObjectIds is passed by reference into the request, so changing the list before
                // the request is written changes what is sent.
                return Convert(Channel.Call<PlayerIOChannel.LoadObjectsArgs, PlayerIOChannel.LoadObjectsOutput, PlayerIOError>( 85, new PlayerIOChannel.LoadObjectsArgs
                {
                    ObjectIds = ObjectIds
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
                    // The instance's success method is the channel's success callback, so Convert
                    // runs before the caller's onSuccess.
                    Channel.Call<PlayerIOChannel.LoadObjectsArgs, PlayerIOChannel.LoadObjectsOutput, PlayerIOError>( 85, new PlayerIOChannel.LoadObjectsArgs
                    {
                        ObjectIds = ObjectIds
                    }, success, onError );
                }
                else
                {
                    // Thrown straight back to the code calling CallAsync on any second use of the
                    // instance.
                    throw new System.Exception( "Caller already in use" );
                }
            }

            /// <summary>
            /// Convert runs before the callback; a null onSuccess means the converted result is
            /// discarded.
            /// </summary>
            private void success( PlayerIOChannel.LoadObjectsOutput output )
            {
                // If Convert throws here, onSuccess is not called, and the exception goes to
                // whatever invoked this callback.
                var result = Convert( output );
                if( onSuccess != null ) onSuccess( result );
            }

            /// <summary>
            /// Guards CallAsync only; the blocking Call does not read or set it.
            /// </summary>
            private bool inUse = false;
        }
        public partial class SaveChangesArgs : IMessage
        {
            /// <summary>
            /// The lock choice for the save request, starting at the enum's zero value.
            /// </summary>
            private PlayerIOChannel.LockType lockType;
            /// <summary>
            /// The changesets to save, held as the caller's list reference.
            /// </summary>
            private List<PlayerIOChannel.Changeset> changesets;
            /// <summary>
            /// Defaults to false until set.
            /// </summary>
            private bool createIfMissing;

            public PlayerIOChannel.LockType LockType { get { return lockType; } set { lockType = value; } }
            public List<PlayerIOChannel.Changeset> Changesets { get { return changesets; } set { changesets = value; } }
            public bool CreateIfMissing { get { return createIfMissing; } set { createIfMissing = value; } }
        }
    }
}
