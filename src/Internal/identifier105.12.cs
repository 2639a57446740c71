using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	/// <summary>
	/// The parts of the channel's messages that no other file holds: the notification messages,
	/// the serialization of PaymentProviderEndpoint and ConnectionSettings, the properties of
	/// identifier430, and backing fields that identifier133 and identifier703 read.
	/// </summary>
	public abstract partial class PlayerIOChannel
	{
		public enum identifier254
		{
			String = 0
		}

		public enum identifier276
		{
			NoLocks = 0
		}

		public partial class identifier403 : IMessage
		{
			private string field1;
			private List<PaymentProviderEndpoint> field2;

			public string identifier404
			{
				get { return field1; }
				set { field1 = value; }
			}
			public List<PaymentProviderEndpoint> identifier405
			{
				get { return field2; }
				set { field2 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier404 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier404);
				}
				if (identifier405 != null && identifier405.Count > 0) {
					foreach (var value in identifier405) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier404");
							identifier404 = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "identifier405");
							if (identifier405 == null)
								identifier405 = new List<PaymentProviderEndpoint>();
							identifier405.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier404 != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier404);
				if (identifier405 != null && identifier405.Count > 0) {
					foreach (var value in identifier405) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier406 : IMessage
		{
			private string field1;
			private List<PaymentProviderEndpoint> field2;

			public string identifier407
			{
				get { return field1; }
				set { field1 = value; }
			}
			public List<PaymentProviderEndpoint> identifier408
			{
				get { return field2; }
				set { field2 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier407 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier407);
				}
				if (identifier408 != null && identifier408.Count > 0) {
					foreach (var value in identifier408) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier407");
							identifier407 = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "identifier408");
							if (identifier408 == null)
								identifier408 = new List<PaymentProviderEndpoint>();
							identifier408.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier407 != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier407);
				if (identifier408 != null && identifier408.Count > 0) {
					foreach (var value in identifier408) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier410 : IMessage
		{
			private List<identifier412> field1;

			public List<identifier412> identifier411
			{
				get { return field1; }
				set { field1 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier411 != null && identifier411.Count > 0) {
					foreach (var value in identifier411) {
						if (value != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier411");
							if (identifier411 == null)
								identifier411 = new List<identifier412>();
							identifier411.Add(reader.ReadMessage(new identifier412()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier411 != null && identifier411.Count > 0) {
					foreach (var value in identifier411) {
						if (value != null)
							size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier412 : IMessage
		{
			private string field1;
			private string field2;
			private string field3;
			private List<identifier228> field4;

			public string identifier413
			{
				get { return field1; }
				set { field1 = value; }
			}
			public string identifier414
			{
				get { return field2; }
				set { field2 = value; }
			}
			public string identifier415
			{
				get { return field3; }
				set { field3 = value; }
			}
			public List<identifier228> identifier416
			{
				get { return field4; }
				set { field4 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier413 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier413);
				}
				if (identifier414 != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(identifier414);
				}
				if (identifier415 != null) {
					writer.WriteTag(3, WireType.LengthDelimited);
					writer.WriteString(identifier415);
				}
				if (identifier416 != null && identifier416.Count > 0) {
					foreach (var value in identifier416) {
						if (value != null) {
							writer.WriteTag(4, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier413");
							identifier413 = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "identifier414");
							identifier414 = reader.ReadString();
							break;
						case 3:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(3, "identifier415");
							identifier415 = reader.ReadString();
							break;
						case 4:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(4, "identifier416");
							if (identifier416 == null)
								identifier416 = new List<identifier228>();
							identifier416.Add(reader.ReadMessage(new identifier228()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier413 != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier413);
				if (identifier414 != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier414);
				if (identifier415 != null)
					size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(identifier415);
				if (identifier416 != null && identifier416.Count > 0) {
					foreach (var value in identifier416) {
						if (value != null)
							size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier417 : IMessage
		{


			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier419 : IMessage
		{
			private string field1;
			private List<identifier423> field2;
			private bool field3;

			public string identifier420
			{
				get { return field1; }
				set { field1 = value; }
			}
			public List<identifier423> identifier421
			{
				get { return field2; }
				set { field2 = value; }
			}
			public bool identifier422
			{
				get { return field3; }
				set { field3 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier420 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier420);
				}
				if (identifier421 != null && identifier421.Count > 0) {
					foreach (var value in identifier421) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				if (identifier422) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteBool(identifier422);
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier420");
							identifier420 = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "identifier421");
							if (identifier421 == null)
								identifier421 = new List<identifier423>();
							identifier421.Add(reader.ReadMessage(new identifier423()));
							break;
						case 3:
							if (wireType != WireType.Varint)
								throw new ProtocolException.InvalidWireTypeException(3, "identifier422");
							identifier422 = reader.ReadBool();
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier420 != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier420);
				if (identifier421 != null && identifier421.Count > 0) {
					foreach (var value in identifier421) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				if (identifier422)
					size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(identifier422);
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier423 : IMessage
		{
			private string field1;
			private string field2;

			public string identifier424
			{
				get { return field1; }
				set { field1 = value; }
			}
			public string identifier425
			{
				get { return field2; }
				set { field2 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier424 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier424);
				}
				if (identifier425 != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(identifier425);
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier424");
							identifier424 = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "identifier425");
							identifier425 = reader.ReadString();
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier424 != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier424);
				if (identifier425 != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier425);
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class identifier426 : IMessage
		{
			private string field1;
			private List<PaymentProviderEndpoint> field2;

			public string identifier427
			{
				get { return field1; }
				set { field1 = value; }
			}
			public List<PaymentProviderEndpoint> identifier428
			{
				get { return field2; }
				set { field2 = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (identifier427 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier427);
				}
				if (identifier428 != null && identifier428.Count > 0) {
					foreach (var value in identifier428) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "identifier427");
							identifier427 = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "identifier428");
							if (identifier428 == null)
								identifier428 = new List<PaymentProviderEndpoint>();
							identifier428.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (identifier427 != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier427);
				if (identifier428 != null && identifier428.Count > 0) {
					foreach (var value in identifier428) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class PaymentProviderEndpoint : IMessage
		{
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Id != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Id);
				}
				if (Type != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(Type);
				}
				if (Arguments != null && Arguments.Count > 0) {
					foreach (var value in Arguments) {
						if (value != null) {
							writer.WriteTag(3, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				if (IsOctotyped) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteBool(IsOctotyped);
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Id");
							Id = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Type");
							Type = reader.ReadString();
							break;
						case 3:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(3, "Arguments");
							if (Arguments == null)
								Arguments = new List<KeyValuePair>();
							Arguments.Add(reader.ReadMessage(new KeyValuePair()));
							break;
						case 4:
							if (wireType != WireType.Varint)
								throw new ProtocolException.InvalidWireTypeException(4, "IsOctotyped");
							IsOctotyped = reader.ReadBool();
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Id != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Id);
				if (Type != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Type);
				if (Arguments != null && Arguments.Count > 0) {
					foreach (var value in Arguments) {
						if (value != null)
							size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				if (IsOctotyped)
					size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetBoolSize(IsOctotyped);
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class ConnectionSettings : IMessage
		{
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (version != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(version);
				}
				if (gameClientVersion != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(gameClientVersion);
				}
				if (clientInfo != null && clientInfo.Count > 0) {
					foreach (var value in clientInfo) {
						if (value != null) {
							writer.WriteTag(3, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				if (hosts != null && hosts.Count > 0) {
					foreach (var value in hosts) {
						if (value != null) {
							writer.WriteTag(4, WireType.LengthDelimited);
							writer.WriteString(value);
						}
					}
				}
				if (primaryServerUrl != null) {
					writer.WriteTag(5, WireType.LengthDelimited);
					writer.WriteString(primaryServerUrl);
				}
				if (firewallPorts != null && firewallPorts.Count > 0) {
					foreach (var value in firewallPorts) {
						if (value != null) {
							writer.WriteTag(6, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				if (matchmakeAddress != null && matchmakeAddress.Count > 0) {
					foreach (var value in matchmakeAddress) {
						if (value != null) {
							writer.WriteTag(7, WireType.LengthDelimited);
							writer.WriteString(value);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "version");
							version = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "gameClientVersion");
							gameClientVersion = reader.ReadString();
							break;
						case 3:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(3, "clientInfo");
							if (clientInfo == null)
								clientInfo = new List<KeyValuePair>();
							clientInfo.Add(reader.ReadMessage(new KeyValuePair()));
							break;
						case 4:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(4, "hosts");
							if (hosts == null)
								hosts = new List<string>();
							hosts.Add(reader.ReadString());
							break;
						case 5:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(5, "primaryServerUrl");
							primaryServerUrl = reader.ReadString();
							break;
						case 6:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(6, "firewallPorts");
							if (firewallPorts == null)
								firewallPorts = new List<KeyValuePair>();
							firewallPorts.Add(reader.ReadMessage(new KeyValuePair()));
							break;
						case 7:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(7, "matchmakeAddress");
							if (matchmakeAddress == null)
								matchmakeAddress = new List<string>();
							matchmakeAddress.Add(reader.ReadString());
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (version != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(version);
				if (gameClientVersion != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(gameClientVersion);
				if (clientInfo != null && clientInfo.Count > 0) {
					foreach (var value in clientInfo) {
						if (value != null)
							size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				if (hosts != null && hosts.Count > 0) {
					foreach (var value in hosts) {
						if (value != null)
							size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetStringSize(value);
					}
				}
				if (primaryServerUrl != null)
					size += SizeCalculator.GetTagSize(5) + SizeCalculator.GetStringSize(primaryServerUrl);
				if (firewallPorts != null && firewallPorts.Count > 0) {
					foreach (var value in firewallPorts) {
						if (value != null)
							size += SizeCalculator.GetTagSize(6) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				if (matchmakeAddress != null && matchmakeAddress.Count > 0) {
					foreach (var value in matchmakeAddress) {
						if (value != null)
							size += SizeCalculator.GetTagSize(7) + SizeCalculator.GetStringSize(value);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}


		public partial class identifier430
		{
			private string field1;
			private List<identifier423> field2;

			public string identifier431
			{
				get { return field1; }
				set { field1 = value; }
			}
			public List<identifier423> identifier432
			{
				get { return field2; }
				set { field2 = value; }
			}
		}

		public partial class identifier133
		{
			private string du;
			private string dv;
			private List<KeyValuePair> dw;
			private List<string> dx;
			private string dy;
			private List<KeyValuePair> dz;
			private List<string> ea;
		}

		public partial class identifier703
		{
			private uint td;
			private uint te;
			private uint tf;
		}
	}
}
