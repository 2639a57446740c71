using System;
using System.IO;
using System.Text;

namespace PlayerIOClient.Internal
{
	/// <summary>
	/// A protobuf message: it writes its fields, reads them back, and reports its encoded size.
	/// </summary>
	public interface IMessage
	{
		void Serialize(ProtobufWriter writer, object sizeCacheId);
		void Deserialize(ProtobufReader reader);
		int CalculateSize(object sizeCacheId);
	}

	/// <summary>
	/// The protobuf wire types the messages use.
	/// </summary>
	public enum WireType
	{
		Varint = 0,
		Fixed64 = 1,
		LengthDelimited = 2,
		Fixed32 = 5
	}

	public class ProtocolException : IOException
	{
		protected ProtocolException(string message) : base(message) { }

		/// <summary>
		/// A known field arrived with a wire type other than the one it is declared with.
		/// </summary>
		public class InvalidWireTypeException : ProtocolException
		{
			public InvalidWireTypeException(int field, string name)
				: base("Field " + field + " (" + name + ") arrived with the wrong wire type") { }
		}
	}

	/// <summary>
	/// Reads protobuf fields from a stream, up to the end of the current message.
	/// </summary>
	public class ProtobufReader
	{
		private readonly Stream stream;
		private long position;
		private long limit = long.MaxValue;

		public ProtobufReader(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		/// Reads the next field header; false at the end of the message. A zero tag also ends it:
		/// MessageSocket sends a single zero byte for a message with no fields.
		/// </summary>
		public bool ReadHeader(out int fieldNumber, out WireType wireType)
		{
			fieldNumber = 0;
			wireType = WireType.Varint;
			if (position >= limit)
				return false;
			int first = stream.ReadByte();
			if (first < 0) {
				if (limit != long.MaxValue)
					throw new EndOfStreamException();
				return false;
			}
			position++;
			ulong tag = (ulong)first & 0x7f;
			if ((first & 0x80) != 0)
				tag |= ReadVarint(7);
			fieldNumber = (int)(tag >> 3);
			wireType = (WireType)(int)(tag & 7);
			return tag != 0;
		}

		public void Skip(int fieldNumber, WireType wireType)
		{
			switch (wireType) {
				case WireType.Varint: ReadVarint(0); break;
				case WireType.Fixed64: ReadRaw(8); break;
				case WireType.Fixed32: ReadRaw(4); break;
				case WireType.LengthDelimited: ReadRaw(ReadLength()); break;
				default: throw new InvalidDataException("Field " + fieldNumber + " has unknown wire type " + (int)wireType);
			}
		}

		public string ReadString()
		{
			byte[] data = ReadBytes();
			return Encoding.UTF8.GetString(data, 0, data.Length);
		}

		public byte[] ReadBytes()
		{
			return ReadRaw(ReadLength());
		}

		public int ReadInt32() { return (int)ReadVarint(0); }
		public uint ReadUInt32() { return (uint)ReadVarint(0); }
		public long ReadInt64() { return (long)ReadVarint(0); }
		public bool ReadBool() { return ReadVarint(0) != 0; }
		public float ReadFloat() { return BitConverter.ToSingle(LittleEndian(ReadRaw(4)), 0); }
		public double ReadDouble() { return BitConverter.ToDouble(LittleEndian(ReadRaw(8)), 0); }

		/// <summary>
		/// Reads a length-prefixed message into the given instance and returns it.
		/// </summary>
		public T ReadMessage<T>(T message) where T : IMessage
		{
			int length = ReadLength();
			long outer = limit;
			limit = position + length;
			if (limit > outer)
				throw new EndOfStreamException();
			message.Deserialize(this);
			ReadRaw((int)(limit - position));
			limit = outer;
			return message;
		}

		private int ReadLength()
		{
			long length = (long)ReadVarint(0);
			if (length < 0 || position + length > limit)
				throw new InvalidDataException("Length " + length + " runs past the end of the message");
			return (int)length;
		}

		private ulong ReadVarint(int shift)
		{
			ulong result = 0;
			for (; shift < 70; shift += 7) {
				int b = ReadByte();
				result |= (ulong)(b & 0x7f) << shift;
				if ((b & 0x80) == 0)
					return result;
			}
			throw new InvalidDataException("Malformed varint");
		}

		private int ReadByte()
		{
			if (position >= limit)
				throw new EndOfStreamException();
			int b = stream.ReadByte();
			if (b < 0)
				throw new EndOfStreamException();
			position++;
			return b;
		}

		private byte[] ReadRaw(int count)
		{
			if (position + count > limit)
				throw new EndOfStreamException();
			byte[] data = new byte[count];
			int read = 0;
			while (read < count) {
				int n = stream.Read(data, read, count - read);
				if (n <= 0)
					throw new EndOfStreamException();
				read += n;
			}
			position += count;
			return data;
		}

		internal static byte[] LittleEndian(byte[] data)
		{
			if (!BitConverter.IsLittleEndian)
				Array.Reverse(data);
			return data;
		}
	}

	/// <summary>
	/// Encoded sizes of tags and values, matching what ProtobufWriter writes.
	/// </summary>
	public static class SizeCalculator
	{
		public static int GetTagSize(int fieldNumber) { return GetVarintSize((ulong)fieldNumber << 3); }
		public static int GetInt32Size(int value) { return value < 0 ? 10 : GetVarintSize((ulong)value); }
		public static int GetUInt32Size(uint value) { return GetVarintSize(value); }
		public static int GetInt64Size(long value) { return GetVarintSize((ulong)value); }
		public static int GetBoolSize(bool value) { return 1; }
		public static int GetFloatSize(float value) { return 4; }
		public static int GetDoubleSize(double value) { return 8; }
		public static int GetStringSize(string value) { return GetLengthDelimitedSize(Encoding.UTF8.GetByteCount(value)); }
		public static int GetBytesSize(byte[] value) { return GetLengthDelimitedSize(value.Length); }

		public static int GetMessageSize(IMessage message, object sizeCacheId)
		{
			return GetLengthDelimitedSize(message.CalculateSize(sizeCacheId));
		}

		private static int GetLengthDelimitedSize(int length) { return GetVarintSize((ulong)length) + length; }

		internal static int GetVarintSize(ulong value)
		{
			int size = 1;
			while ((value >>= 7) != 0)
				size++;
			return size;
		}
	}

	/// <summary>
	/// Writes protobuf fields to a stream.
	/// </summary>
	public class ProtobufWriter
	{
		private readonly Stream stream;

		public ProtobufWriter(Stream stream)
		{
			this.stream = stream;
		}

		public void WriteTag(int fieldNumber, WireType wireType) { WriteVarint(((ulong)fieldNumber << 3) | (ulong)wireType); }
		public void WriteInt32(int value) { WriteVarint((ulong)(long)value); }
		public void WriteUInt32(uint value) { WriteVarint(value); }
		public void WriteInt64(long value) { WriteVarint((ulong)value); }
		public void WriteBool(bool value) { WriteVarint(value ? 1UL : 0UL); }
		public void WriteFloat(float value) { WriteRaw(ProtobufReader.LittleEndian(BitConverter.GetBytes(value))); }
		public void WriteDouble(double value) { WriteRaw(ProtobufReader.LittleEndian(BitConverter.GetBytes(value))); }
		public void WriteString(string value) { WriteBytes(Encoding.UTF8.GetBytes(value)); }

		public void WriteBytes(byte[] value)
		{
			WriteVarint((ulong)value.Length);
			WriteRaw(value);
		}

		/// <summary>
		/// Writes a message with its length first; the length comes from CalculateSize with the
		/// same sizeCacheId.
		/// </summary>
		public void WriteMessage(IMessage message, object sizeCacheId)
		{
			WriteVarint((ulong)message.CalculateSize(sizeCacheId));
			message.Serialize(this, sizeCacheId);
		}

		private void WriteVarint(ulong value)
		{
			while (value > 0x7f) {
				stream.WriteByte((byte)(value | 0x80));
				value >>= 7;
			}
			stream.WriteByte((byte)value);
		}

		private void WriteRaw(byte[] data)
		{
			stream.Write(data, 0, data.Length);
		}
	}

	/// <summary>
	/// Whole messages to and from bytes.
	/// </summary>
	public static class MessageSerializer
	{
		public static byte[] Serialize(IMessage message)
		{
			object sizeCacheId = new object();
			message.CalculateSize(sizeCacheId);
			using (MemoryStream stream = new MemoryStream()) {
				message.Serialize(new ProtobufWriter(stream), sizeCacheId);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Reads a message that runs to the end of the stream.
		/// </summary>
		public static T Deserialize<T>(Stream stream) where T : IMessage, new()
		{
			T message = new T();
			message.Deserialize(new ProtobufReader(stream));
			return message;
		}
	}
}
