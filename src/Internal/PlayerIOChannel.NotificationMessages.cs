/*
 * Implements protobuf encoding for the notification endpoint messages and for connection settings,
 * using one scheme for every IMessage. Serialize writes the fields in field-number order. It
 * leaves out null strings, false bools and empty lists, and skips null list entries. Deserialize
 * reads headers until the input ends: it checks each known field's wire type, appends each
 * repeated entry to a list made on first use, and skips unknown fields. CalculateSize adds up the
 * same fields that Serialize writes and keeps the total per size-cache id. Serialize passes that
 * id on to each nested message, so sizes and written bytes come from a single pass.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	/// <summary>
	/// The parts of the channel's messages that no other file holds: the notification messages,
	/// the serialization of PaymentProviderEndpoint and ConnectionSettings, the properties of
	/// NotificationsDeleteEndpointsInput, and the backing fields that ConnectArgs reads.
	/// </summary>
	public abstract partial class PlayerIOChannel
	{
		/// <summary>
		/// String is the only member and its value is 0, so a ValueObjectType that was never set
		/// also reads as String.
		/// </summary>
		public enum ValueObjectType
		{
			String = 0
		}

		/// <summary>
		/// NoLocks is the only member, with value 0, which is also the enum's default.
		/// </summary>
		public enum LockType
		{
			NoLocks = 0
		}

		public partial class NotificationsRegisterEndpointsInput : IMessage
		{
			/// <summary>
			/// Null means field 1 is left out of the output.
			/// </summary>
			private string lastVersion;
			private List<PaymentProviderEndpoint> endpoints;

			public string LastVersion
			{
				get { return lastVersion; }
				set { lastVersion = value; }
			}
			public List<PaymentProviderEndpoint> Endpoints
			{
				get { return endpoints; }
				set { endpoints = value; }
			}

			/// <summary>
			/// Example: with LastVersion "v2" and one endpoint, the output starts with tag byte 10
			/// (field 1 &lt;&lt; 3 | length-delimited 2), then length 2 and the bytes of "v2". Next
			/// comes tag byte 18 (field 2) followed by the endpoint's own length and bytes.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (LastVersion != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(LastVersion);
				}
				// An empty list writes nothing, just as a null list does. Each non-null entry gets
				// its own field-2 record.
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			/// <summary>
			/// Fields can arrive in any order. A second field 1 overwrites the first, and each
			/// field 2 adds one more endpoint.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				// The loop stops when ReadHeader returns false, which ends this message.
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							// A known field number with the wrong wire type throws
							// InvalidWireTypeException with the field's number and name, instead
							// of reading bytes in the wrong layout.
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "LastVersion");
							LastVersion = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
							// The list is created only when the first entry arrives. A fresh
							// object that receives no field 2 keeps Endpoints null.
							if (Endpoints == null)
								Endpoints = new List<PaymentProviderEndpoint>();
							Endpoints.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
							break;
						// Unknown field numbers are skipped by wire type, so newer replies with
						// extra fields still decode.
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			/// <summary>
			/// Stores the last computed size together with the id it was computed for.
			/// </summary>
			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Adds tag size plus value size for each field that Serialize would write, under the
			/// same null, empty and null-entry rules. Nested messages receive the same sizeCacheId.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				// The ids are compared by reference through object ==. A repeated call with the
				// same id returns the stored size, so the fields must not change between sizing
				// and writing under one id.
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (LastVersion != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(LastVersion);
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				// Stores the id and total only after the whole sum is done.
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class NotificationsRegisterEndpointsOutput : IMessage
		{
			/// <summary>
			/// Mirrors the register input, except field 1 carries the server's Version. Field 2
			/// returns the endpoint list.
			/// </summary>
			private string version;
			private List<PaymentProviderEndpoint> endpoints;

			/// <summary>
			/// Null means the reply carried no field 1.
			/// </summary>
			public string Version
			{
				get { return version; }
				set { version = value; }
			}
			public List<PaymentProviderEndpoint> Endpoints
			{
				get { return endpoints; }
				set { endpoints = value; }
			}

			/// <summary>
			/// Writes Version as field 1, then each non-null endpoint as a separate field 2.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Version != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Version);
				}
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			/// <summary>
			/// A repeated field 1 keeps the last value read. Endpoints accumulate in order of
			/// arrival.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Version");
							Version = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
							if (Endpoints == null)
								Endpoints = new List<PaymentProviderEndpoint>();
							Endpoints.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Sums the same fields as Serialize and uses the same reference-keyed cache as the
			/// other messages.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Version != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Version);
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class NotificationsSendInput : IMessage
		{
			/// <summary>
			/// Holds the batch of notifications sent in one request, each one written as a repeated
			/// field 1.
			/// </summary>
			private List<NotificationsOutgoingNotification> notifications;

			public List<NotificationsOutgoingNotification> Notifications
			{
				get { return notifications; }
				set { notifications = value; }
			}

			/// <summary>
			/// An empty or null list writes no bytes at all, so the message is then zero bytes
			/// long.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Notifications != null && Notifications.Count > 0) {
					foreach (var value in Notifications) {
						if (value != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			/// <summary>
			/// Each field 1 decodes into a new NotificationsOutgoingNotification, appended after
			/// the ones before it.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Notifications");
							if (Notifications == null)
								Notifications = new List<NotificationsOutgoingNotification>();
							Notifications.Add(reader.ReadMessage(new NotificationsOutgoingNotification()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Example: two notifications of 20 bytes each cost 1 tag byte, 1 length byte and 20
			/// data bytes apiece under protobuf encoding, 44 in all.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Notifications != null && Notifications.Count > 0) {
					foreach (var value in Notifications) {
						if (value != null)
							size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class NotificationsOutgoingNotification : IMessage
		{
			/// <summary>
			/// Each string field is null when unset and is then left out of the output.
			/// </summary>
			private string recipient;
			private string endpointType;
			private string field3;
			/// <summary>
			/// Holds properties whose values are strings when built by
			/// KeyValuePairConverter.GetObjectProperties, written as repeated field 4.
			/// </summary>
			private List<ObjectProperty> data;

			public string Recipient
			{
				get { return recipient; }
				set { recipient = value; }
			}
			public string EndpointType
			{
				get { return endpointType; }
				set { endpointType = value; }
			}
			/// <summary>
			/// identifier415 reads and writes field3 and goes out as field 3.
			/// </summary>
			public string identifier415
			{
				get { return field3; }
				set { field3 = value; }
			}
			public List<ObjectProperty> Data
			{
				get { return data; }
				set { data = value; }
			}

			/// <summary>
			/// Writes fields 1 to 4 in order, with null strings and null entries left out. An empty
			/// Data list writes nothing.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Recipient != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Recipient);
				}
				if (EndpointType != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(EndpointType);
				}
				if (identifier415 != null) {
					writer.WriteTag(3, WireType.LengthDelimited);
					writer.WriteString(identifier415);
				}
				if (Data != null && Data.Count > 0) {
					foreach (var value in Data) {
						if (value != null) {
							writer.WriteTag(4, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			/// <summary>
			/// Field 4 is the only repeated field here. Fields 1 to 3 keep their last value if they
			/// arrive more than once.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Recipient");
							Recipient = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "EndpointType");
							EndpointType = reader.ReadString();
							break;
						case 3:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(3, "identifier415");
							identifier415 = reader.ReadString();
							break;
						case 4:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(4, "Data");
							// Data stays null when no field 4 arrives.
							if (Data == null)
								Data = new List<ObjectProperty>();
							Data.Add(reader.ReadMessage(new ObjectProperty()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Adds a tag and a string size for each non-null string, and a tag and a message size
			/// for each Data entry.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Recipient != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Recipient);
				if (EndpointType != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(EndpointType);
				if (identifier415 != null)
					size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetStringSize(identifier415);
				if (Data != null && Data.Count > 0) {
					foreach (var value in Data) {
						if (value != null)
							size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class NotificationsSendOutput : IMessage
		{


			/// <summary>
			/// The message has no fields, so nothing is written.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
			}

			/// <summary>
			/// Every field that arrives is unknown here and is skipped, so any reply body decodes
			/// without error.
			/// </summary>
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

			/// <summary>
			/// The size is always 0, so the cache only saves a trivial sum.
			/// </summary>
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

		public partial class NotificationsToggleEndpointsInput : IMessage
		{
			/// <summary>
			/// lastVersion and endpoints follow the register input. enabled is sent as field 3 and
			/// applies to every listed endpoint.
			/// </summary>
			private string lastVersion;
			private List<NotificationEndpointId> endpoints;
			private bool enabled;

			public string LastVersion
			{
				get { return lastVersion; }
				set { lastVersion = value; }
			}
			public List<NotificationEndpointId> Endpoints
			{
				get { return endpoints; }
				set { endpoints = value; }
			}
			public bool Enabled
			{
				get { return enabled; }
				set { enabled = value; }
			}

			/// <summary>
			/// Example: LastVersion "v2", one endpoint and Enabled true end with tag byte 24 (field
			/// 3 &lt;&lt; 3 | varint 0) followed by byte 1.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (LastVersion != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(LastVersion);
				}
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				// False is the protobuf default, so it is not written. A reader that gets no field
				// 3 reads false.
				if (Enabled) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteBool(Enabled);
				}
			}

			/// <summary>
			/// Field 3 must arrive as a varint. Any other wire type throws.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "LastVersion");
							LastVersion = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
							if (Endpoints == null)
								Endpoints = new List<NotificationEndpointId>();
							Endpoints.Add(reader.ReadMessage(new NotificationEndpointId()));
							break;
						case 3:
							if (wireType != WireType.Varint)
								throw new ProtocolException.InvalidWireTypeException(3, "Enabled");
							// A missing field 3 leaves Enabled at its current value, which is
							// false on a new object.
							Enabled = reader.ReadBool();
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Field 3 is counted only when Enabled is true, matching Serialize.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (LastVersion != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(LastVersion);
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null)
							size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				if (Enabled)
					size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetBoolSize(Enabled);
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class NotificationEndpointId : IMessage
		{
			/// <summary>
			/// Identifies one endpoint by its type and identifier, used to list endpoints for
			/// toggling or deleting.
			/// </summary>
			private string type;
			private string identifier;

			public string Type
			{
				get { return type; }
				set { type = value; }
			}
			public string Identifier
			{
				get { return identifier; }
				set { identifier = value; }
			}

			/// <summary>
			/// Writes Type as field 1 and Identifier as field 2. Null values are left out.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Type != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Type);
				}
				if (Identifier != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(Identifier);
				}
			}

			/// <summary>
			/// Both fields are single strings, and a repeat overwrites the earlier value.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Type");
							Type = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Identifier");
							Identifier = reader.ReadString();
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// At most two fields contribute to the size. With both null the size is 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Type != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Type);
				if (Identifier != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Identifier);
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class NotificationsToggleEndpointsOutput : IMessage
		{
			/// <summary>
			/// Has the same layout as the register output: the new Version, then the endpoint list
			/// after the toggle.
			/// </summary>
			private string version;
			private List<PaymentProviderEndpoint> endpoints;

			public string Version
			{
				get { return version; }
				set { version = value; }
			}
			public List<PaymentProviderEndpoint> Endpoints
			{
				get { return endpoints; }
				set { endpoints = value; }
			}

			/// <summary>
			/// Writes Version as field 1, then each non-null endpoint as field 2.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Version != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Version);
				}
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
						if (value != null) {
							writer.WriteTag(2, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
			}

			/// <summary>
			/// Endpoints are appended in the order received, starting from a list made on the first
			/// entry.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Version");
							Version = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Endpoints");
							if (Endpoints == null)
								Endpoints = new List<PaymentProviderEndpoint>();
							Endpoints.Add(reader.ReadMessage(new PaymentProviderEndpoint()));
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Uses the same sum and the same reference-keyed cache as the register output.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Version != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Version);
				if (Endpoints != null && Endpoints.Count > 0) {
					foreach (var value in Endpoints) {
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
			/// <summary>
			/// Writes Type and Identifier as fields 1 and 2, then each configuration pair as field
			/// 3. Enabled is written as field 4 only when true, with tag byte 32 (4 &lt;&lt; 3 |
			/// 0).
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId)
			{
				if (Type != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Type);
				}
				if (Identifier != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(Identifier);
				}
				// Each non-null pair becomes its own field-3 record. A null or empty Configuration
				// writes nothing.
				if (Configuration != null && Configuration.Count > 0) {
					foreach (var value in Configuration) {
						if (value != null) {
							writer.WriteTag(3, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				if (Enabled) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteBool(Enabled);
				}
			}

			/// <summary>
			/// Configuration pairs are appended in the order they arrive. Enabled keeps its current
			/// value if field 4 is absent.
			/// </summary>
			public void Deserialize(ProtobufReader reader)
			{
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						case 1:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(1, "Type");
							Type = reader.ReadString();
							break;
						case 2:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(2, "Identifier");
							Identifier = reader.ReadString();
							break;
						case 3:
							if (wireType != WireType.LengthDelimited)
								throw new ProtocolException.InvalidWireTypeException(3, "Configuration");
							if (Configuration == null)
								Configuration = new List<KeyValuePair>();
							Configuration.Add(reader.ReadMessage(new KeyValuePair()));
							break;
						case 4:
							if (wireType != WireType.Varint)
								throw new ProtocolException.InvalidWireTypeException(4, "Enabled");
							Enabled = reader.ReadBool();
							break;
						default:
							reader.Skip(fieldNumber, wireType);
							break;
					}
				}
			}

			private object cachedSizeId = null;
			private int cachedSize = 0;

			/// <summary>
			/// Counts field 4 only when Enabled is true, so the size matches what Serialize writes.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Type != null)
					size += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Type);
				if (Identifier != null)
					size += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(Identifier);
				if (Configuration != null && Configuration.Count > 0) {
					foreach (var value in Configuration) {
						if (value != null)
							size += SizeCalculator.GetTagSize(3) + SizeCalculator.GetMessageSize(value, sizeCacheId);
					}
				}
				if (Enabled)
					size += SizeCalculator.GetTagSize(4) + SizeCalculator.GetBoolSize(Enabled);
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}

		public partial class ConnectionSettings : IMessage
		{
			/// <summary>
			/// Reads the backing fields directly. Fields 1, 2 and 5 are single strings, 3 and 6 are
			/// lists of key-value messages, and 4 and 7 are lists of strings.
			/// </summary>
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
				// Each non-null host is written as its own field 4 string, in list order. Null
				// hosts are skipped.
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
				// Firewall ports are key-value messages, written as repeated field 6.
				if (firewallPorts != null && firewallPorts.Count > 0) {
					foreach (var value in firewallPorts) {
						if (value != null) {
							writer.WriteTag(6, WireType.LengthDelimited);
							writer.WriteMessage(value, sizeCacheId);
						}
					}
				}
				// Each non-null address becomes one field 7 string, in list order.
				if (matchmakeAddress != null && matchmakeAddress.Count > 0) {
					foreach (var value in matchmakeAddress) {
						if (value != null) {
							writer.WriteTag(7, WireType.LengthDelimited);
							writer.WriteString(value);
						}
					}
				}
			}

			/// <summary>
			/// Lists for fields 3, 4, 6 and 7 are created on the first entry and grow with each one
			/// after. Fields 1, 2 and 5 keep their last value.
			/// </summary>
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
							// Repeated strings arrive one per field-4 record and are appended in
							// order.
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

			/// <summary>
			/// Adds one tag and one string size for each non-null string entry, and one tag and one
			/// message size for each non-null pair, for all seven fields.
			/// </summary>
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


		public partial class NotificationsDeleteEndpointsInput
		{
			/// <summary>
			/// Only the backing fields and properties are declared in this part of the class.
			/// </summary>
			private string lastVersion;
			private List<NotificationEndpointId> endpoints;

			public string LastVersion
			{
				get { return lastVersion; }
				set { lastVersion = value; }
			}
			public List<NotificationEndpointId> Endpoints
			{
				get { return endpoints; }
				set { endpoints = value; }
			}
		}

		public partial class ConnectArgs
		{
			/// <summary>
			/// Backing fields with no accessors declared in this part of the class.
			/// </summary>
			private string gameId;
			private string connectionId;
			private List<KeyValuePair> authenticationArguments;
			private List<string> playerInsightSegments;
			private string clientAPI;
			private List<KeyValuePair> clientInfo;
			private List<string> playCodes;
		}
	}
}
