using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		/// <summary>
		/// Request that reports a progress value for one achievement. Fields left at their defaults
		/// (null id, zero progress) are not written at all.
		/// </summary>
		public class identifier498 : IMessage {
			private string achievementId;
			private int progress;
			public string identifier499 {
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int identifier500 {
				get { return progress; }
				set { progress = value; }
			}

			/// <summary>
			/// Field numbers and wire types written here must match the ones Deserialize accepts
			/// and the ones CalculateSize counts. Otherwise the length prefix written for this
			/// message disagrees with its bytes.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier499 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier499);
				}
				// Zero is the default and is left off the wire, so a reader sees progress 0
				// whether it was sent as 0 or not sent at all.
				if (identifier500 != 0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(identifier500);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				// Fields may arrive in any order. A later copy of the same field overwrites an
				// earlier one.
				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							// Unknown field numbers are skipped rather than rejected, so a peer
							// can add fields without breaking this reader.
							reader.Skip(num, wireType);
							break;
						case 1:
							// A known field number with the wrong wire type is treated as corrupt
							// input and throws, instead of being skipped.
							if (wireType == WireType.LengthDelimited)
								identifier499 = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireType.Varint)
								identifier500 = reader.ReadInt32();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "Progress");
							break;
					}
				}
			}

			/// <summary>
			/// The size is cached against the identity of sizeCacheId, compared by reference.
			/// Passing the same id twice returns the first result even if fields changed in
			/// between, so use a fresh id after mutating the message.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				// On the first call cachedSizeId is null, so passing a null id would return the
				// initial cached size of 0 without measuring.
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier499 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier499);
				}
				if (identifier500 != 0) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(identifier500);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Response to the progress request: the achievement as the server now holds it, and
		/// whether this call completed it.
		/// </summary>
		public class identifier501 : IMessage {
			private PlayerIOChannel.identifier467 achievement;
			private bool completedNow;
			public PlayerIOChannel.identifier467 identifier502 {
				get { return achievement; }
				set { achievement = value; }
			}
			public bool identifier503 {
				get { return completedNow; }
				set { completedNow = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier502 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					// The nested message is written with the same sizeCacheId, so its length
					// prefix comes from the size cached during CalculateSize for that id.
					writer.WriteMessage(identifier502, sizeCacheId);
				}
				if (identifier503 != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(identifier503);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier502 = reader.ReadMessage(new PlayerIOChannel.identifier467());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireType.Varint)
								identifier503 = reader.ReadBool();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "CompletedNow");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier502 != null) {
					// The nested size is computed under the same cache id that Serialize will
					// later pass to WriteMessage.
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(identifier502, sizeCacheId);
				}
				if (identifier503 != false) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(identifier503);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Wraps one request/response round trip for the progress call. Subclasses decide what
		/// value the caller gets back through Convert.
		/// </summary>
		public abstract class identifier504<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;
			public string AchievementId;
			public int Progress;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.identifier501 output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				// The blocking and async paths must use the same method number and message types,
				// or the two would reach different server calls.
				return Convert(Channel.Call<
					PlayerIOChannel.identifier498,
					PlayerIOChannel.identifier501,
					PlayerIOError
				  >(
					283,
					new PlayerIOChannel.identifier498()
					{
						identifier499 = AchievementId,
						identifier500 = Progress
					}
				));
			}

			/// <summary>
			/// This flag is set before the async call is issued. It lets an instance service only
			/// one CallAsync; a second call on the same instance throws.
			/// </summary>
			private bool inUse = false;

			/// <summary>
			/// Call the method with the message async.
			/// </summary>
			/// <param name="onSuccess">Callback function to be called when the call has completed successfully</param>
			/// <param name="onError">Callback function to be called if an error occures during the call</param>
			/// <exception cref="System.Exception">System.Exception if the caller already is servicing a call</exception>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;

					// The success callback is kept in a field because the channel calls back into
					// success below, not directly into the caller's delegate.
					this.onSuccess = onSuccess;
					// The request copies AchievementId and Progress at call time, so changing them
					// afterwards does not affect the call in flight.
					Channel.Call<
						PlayerIOChannel.identifier498,
						PlayerIOChannel.identifier501,
						PlayerIOError
					  >(
						283,
						new PlayerIOChannel.identifier498()
						{
							identifier499 = AchievementId,
							identifier500 = Progress
						},
						success,
						onError
					);
				} else {
					// Callers needing overlapping async calls must use separate instances.
					throw new System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Internal function handling output message and parsing it for async calls
			/// </summary>
			private void success(PlayerIOChannel.identifier501 output) {
				// Convert runs even when no success callback was given, so any work it does still
				// happens.
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Request naming one achievement to complete. A null id sends an empty message.
		/// </summary>
		public class identifier505 : IMessage {
			private string achievementId;
			public string identifier506 {
				get { return achievementId; }
				set { achievementId = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier506 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier506);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier506 = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "AchievementId");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier506 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier506);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Response to the complete call. It has the same shape and field numbers as the progress
		/// response, but a separate type so each call can have its own converter.
		/// </summary>
		public class identifier507 : IMessage {
			private PlayerIOChannel.identifier467 achievement;
			private bool completedNow;
			public PlayerIOChannel.identifier467 identifier508 {
				get { return achievement; }
				set { achievement = value; }
			}
			public bool identifier509 {
				get { return completedNow; }
				set { completedNow = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier508 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(identifier508, sizeCacheId);
				}
				if (identifier509 != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(identifier509);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier508 = reader.ReadMessage(new PlayerIOChannel.identifier467());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireType.Varint)
								identifier509 = reader.ReadBool();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "CompletedNow");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier508 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(identifier508, sizeCacheId);
				}
				if (identifier509 != false) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(identifier509);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Round-trip wrapper for the complete call. Only AchievementId is sent.
		/// </summary>
		public abstract class identifier510<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;
			public string AchievementId;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.identifier507 output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				// The method number here must match the one used in CallAsync below.
				return Convert(Channel.Call<
					PlayerIOChannel.identifier505,
					PlayerIOChannel.identifier507,
					PlayerIOError
				  >(
					286,
					new PlayerIOChannel.identifier505()
					{
						identifier506 = AchievementId
					}
				));
			}

			private bool inUse = false;

			/// <summary>
			/// Call the method with the message async.
			/// </summary>
			/// <param name="onSuccess">Callback function to be called when the call has completed successfully</param>
			/// <param name="onError">Callback function to be called if an error occures during the call</param>
			/// <exception cref="System.Exception">System.Exception if the caller already is servicing a call</exception>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.identifier505,
						PlayerIOChannel.identifier507,
						PlayerIOError
					  >(
						286,
						new PlayerIOChannel.identifier505()
						{
							identifier506 = AchievementId
						},
						success,
						onError
					);
				} else {
					throw new System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Internal function handling output message and parsing it for async calls
			/// </summary>
			private void success(PlayerIOChannel.identifier507 output) {
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Empty request. It writes no bytes and its size is always 0, but Deserialize still skips
		/// any fields a peer sends.
		/// </summary>
		public class identifier511 : IMessage {

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Response holding the state message. A null state is left off the wire and reads back as
		/// null.
		/// </summary>
		public class identifier512 : IMessage {
			private PlayerIOChannel.PlayerInsightState state;
			public PlayerIOChannel.PlayerInsightState identifier513 {
				get { return state; }
				set { state = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier513 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(identifier513, sizeCacheId);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier513 = reader.ReadMessage(new PlayerIOChannel.PlayerInsightState());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "State");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier513 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(identifier513, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Round-trip wrapper for the call that takes no arguments and returns the state message.
		/// </summary>
		public abstract class identifier514<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.identifier512 output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				return Convert(Channel.Call<
					PlayerIOChannel.identifier511,
					PlayerIOChannel.identifier512,
					PlayerIOError
				  >(
					301,
					new PlayerIOChannel.identifier511()
				));
			}

			private bool inUse = false;

			/// <summary>
			/// Call the method with the message async.
			/// </summary>
			/// <param name="onSuccess">Callback function to be called when the call has completed successfully</param>
			/// <param name="onError">Callback function to be called if an error occures during the call</param>
			/// <exception cref="System.Exception">System.Exception if the caller already is servicing a call</exception>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.identifier511,
						PlayerIOChannel.identifier512,
						PlayerIOError
					  >(
						301,
						new PlayerIOChannel.identifier511(),
						success,
						onError
					);
				} else {
					throw new System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Internal function handling output message and parsing it for async calls
			/// </summary>
			private void success(PlayerIOChannel.identifier512 output) {
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Request carrying a list of segment strings as a repeated field 1, one tag per element.
		/// </summary>
		public class identifier515 : IMessage {
			private System.Collections.Generic.List<string> segments;
			public System.Collections.Generic.List<string> identifier516 {
				get { return segments; }
				set { segments = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				// A null or empty list writes nothing, so the receiver cannot tell empty from
				// absent.
				if (identifier516 != null && identifier516.Count > 0) {
					foreach (string elem in identifier516) {
						// Null elements are dropped. CalculateSize skips them the same way; the
						// two loops must stay in step or the length prefix will be wrong.
						if (elem != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteString(elem);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited) {
								// The list is created lazily on the first element, so a message
								// with no segments leaves it null rather than empty.
								if (identifier516 == null) {
									identifier516 = new System.Collections.Generic.List<string>();
								}
								// Elements are appended to any list already present. Deserializing
								// into a reused instance keeps the old entries.
								identifier516.Add(reader.ReadString());
							} else
								throw new ProtocolException.InvalidWireTypeException(1, "Segments");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier516 != null && identifier516.Count > 0) {
					foreach (string elem in identifier516) {
						if (elem != null) {
							totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(elem);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Response to the segment update, carrying the resulting state.
		/// </summary>
		public class identifier517 : IMessage {
			private PlayerIOChannel.PlayerInsightState state;
			public PlayerIOChannel.PlayerInsightState identifier518 {
				get { return state; }
				set { state = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier518 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(identifier518, sizeCacheId);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier518 = reader.ReadMessage(new PlayerIOChannel.PlayerInsightState());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "State");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier518 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(identifier518, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Round-trip wrapper for the segment update. The Segments list is handed to the request by
		/// reference, not copied.
		/// </summary>
		public abstract class identifier519<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;
			public System.Collections.Generic.List<string> Segments;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.identifier517 output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				return Convert(Channel.Call<
					PlayerIOChannel.identifier515,
					PlayerIOChannel.identifier517,
					PlayerIOError
				  >(
					304,
					new PlayerIOChannel.identifier515()
					{
						identifier516 = Segments
					}
				));
			}

			private bool inUse = false;

			/// <summary>
			/// Call the method with the message async.
			/// </summary>
			/// <param name="onSuccess">Callback function to be called when the call has completed successfully</param>
			/// <param name="onError">Callback function to be called if an error occures during the call</param>
			/// <exception cref="System.Exception">System.Exception if the caller already is servicing a call</exception>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.identifier515,
						PlayerIOChannel.identifier517,
						PlayerIOError
					  >(
						304,
						new PlayerIOChannel.identifier515()
						{
							identifier516 = Segments
						},
						success,
						onError
					);
				} else {
					throw new System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Internal function handling output message and parsing it for async calls
			/// </summary>
			private void success(PlayerIOChannel.identifier517 output) {
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Request naming the inviting user and the invitation channel. Either string may be null,
		/// and a null one is left off the wire.
		/// </summary>
		public class identifier520 : IMessage {
			private string invitingUserId;
			private string invitationChannel;
			public string identifier521 {
				get { return invitingUserId; }
				set { invitingUserId = value; }
			}
			public string identifier522 {
				get { return invitationChannel; }
				set { invitationChannel = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier521 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier521);
				}
				if (identifier522 != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(identifier522);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier521 = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "InvitingUserId");
							break;
						case 2:
							if (wireType == WireType.LengthDelimited)
								identifier522 = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "InvitationChannel");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier521 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier521);
				}
				if (identifier522 != null) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(identifier522);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Empty response. Success carries no data, only that the call did not fail.
		/// </summary>
		public class identifier523 : IMessage {

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Round-trip wrapper for accepting an invitation. It returns no value, so there is no
		/// Convert step and it is not generic.
		/// </summary>
		public class identifier524 {
			public PlayerIOChannel Channel;
			Callback onSuccess;
			public string InvitingUserId;
			public string InvitationChannel;

			/// <summary>
			///  Do a blocking call for the message.
			/// </summary>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public void Call() {
				Channel.Call<
					PlayerIOChannel.identifier520,
					PlayerIOChannel.identifier523,
					PlayerIOError
				  >(
					307,
					new PlayerIOChannel.identifier520()
					{
						identifier521 = InvitingUserId,
						identifier522 = InvitationChannel
					}
				);
			}

			private bool inUse = false;

			/// <summary>
			/// Call the method with the message async.
			/// </summary>
			/// <param name="onSuccess">Callback function to be called when the call has completed successfully</param>
			/// <param name="onError">Callback function to be called if an error occures during the call</param>
			/// <exception cref="System.Exception">System.Exception if the caller already is servicing a call</exception>
			public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.identifier520,
						PlayerIOChannel.identifier523,
						PlayerIOError
					  >(
						307,
						new PlayerIOChannel.identifier520()
						{
							identifier521 = InvitingUserId,
							identifier522 = InvitationChannel
						},
						success,
						onError
					);
				} else {
					throw new System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Internal function handling output message and parsing it for async calls
			/// </summary>
			private void success(PlayerIOChannel.identifier523 output) {
				// The response message is ignored; a null callback makes success a no-op.
				if (onSuccess != null) {
					onSuccess();
				}
			}
		}

		/// <summary>
		/// Request carrying a batch of analytics events as a repeated message field 1.
		/// </summary>
		public class identifier525 : IMessage {
			private System.Collections.Generic.List<PlayerIOChannel.identifier527> events;
			public System.Collections.Generic.List<PlayerIOChannel.identifier527> identifier526 {
				get { return events; }
				set { events = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier526 != null && identifier526.Count > 0) {
					foreach (PlayerIOChannel.identifier527 elem in identifier526) {
						// Null events are skipped here and in CalculateSize alike, so the batch on
						// the wire may be shorter than the list.
						if (elem != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							// Each event's length prefix comes from the size cached under this
							// same id during CalculateSize.
							writer.WriteMessage(elem, sizeCacheId);
						}
					}
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited) {
								if (identifier526 == null) {
									identifier526 = new System.Collections.Generic.List<PlayerIOChannel.identifier527>();
								}
								// A new event instance is read for each occurrence and appended,
								// so the order on the wire is preserved in the list.
								identifier526.Add(reader.ReadMessage(new PlayerIOChannel.identifier527()));
							} else
								throw new ProtocolException.InvalidWireTypeException(1, "Events");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier526 != null && identifier526.Count > 0) {
					foreach (PlayerIOChannel.identifier527 elem in identifier526) {
						if (elem != null) {
							totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(elem, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// One analytics event: a type string and an integer value. A zero value is not written and
		/// reads back as 0.
		/// </summary>
		public class identifier527 : IMessage {
			private string eventType;
			private int eventValue;
			public string identifier528 {
				get { return eventType; }
				set { eventType = value; }
			}
			public int identifier529 {
				get { return eventValue; }
				set { eventValue = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier528 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier528);
				}
				if (identifier529 != 0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(identifier529);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier528 = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "EventType");
							break;
						case 2:
							if (wireType == WireType.Varint)
								identifier529 = reader.ReadInt32();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "Value");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier528 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier528);
				}
				if (identifier529 != 0) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(identifier529);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Empty response for the event batch.
		/// </summary>
		public class identifier530 : IMessage {

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Round-trip wrapper for sending events. The Events list is passed by reference, so
		/// changing it before serialization changes what is sent.
		/// </summary>
		public class identifier531 {
			public PlayerIOChannel Channel;
			Callback onSuccess;
			public System.Collections.Generic.List<PlayerIOChannel.identifier527> Events;

			/// <summary>
			///  Do a blocking call for the message.
			/// </summary>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public void Call() {
				Channel.Call<
					PlayerIOChannel.identifier525,
					PlayerIOChannel.identifier530,
					PlayerIOError
				  >(
					311,
					new PlayerIOChannel.identifier525()
					{
						identifier526 = Events
					}
				);
			}

			private bool inUse = false;

			/// <summary>
			/// Call the method with the message async.
			/// </summary>
			/// <param name="onSuccess">Callback function to be called when the call has completed successfully</param>
			/// <param name="onError">Callback function to be called if an error occures during the call</param>
			/// <exception cref="System.Exception">System.Exception if the caller already is servicing a call</exception>
			public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.identifier525,
						PlayerIOChannel.identifier530,
						PlayerIOError
					  >(
						311,
						new PlayerIOChannel.identifier525()
						{
							identifier526 = Events
						},
						success,
						onError
					);
				} else {
					throw new System.Exception("Caller already in use");
				}
			}

			/// <summary>
			/// Internal function handling output message and parsing it for async calls
			/// </summary>
			private void success(PlayerIOChannel.identifier530 output) {
				if (onSuccess != null) {
					onSuccess();
				}
			}
		}

		/// <summary>
		/// A currency name with an integer amount. A zero amount is omitted on the wire and reads
		/// back as 0.
		/// </summary>
		public class identifier532 : IMessage {
			private string currency;
			private int amount;
			public string identifier533 {
				get { return currency; }
				set { currency = value; }
			}
			public int identifier534 {
				get { return amount; }
				set { amount = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (identifier533 != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(identifier533);
				}
				// The amount is written as a varint, so a negative value always takes the full ten
				// bytes; for example -1 costs ten bytes, while 5 costs one.
				if (identifier534 != 0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(identifier534);
				}
			}

			public void Deserialize(ProtobufReader reader) {
				int num;
				WireType wireType;

				while (reader.ReadHeader(out num, out wireType)) {
					switch (num) {
						default:
							reader.Skip(num, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								identifier533 = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "Currency");
							break;
						case 2:
							if (wireType == WireType.Varint)
								identifier534 = reader.ReadInt32();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "Amount");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (identifier533 != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(identifier533);
				}
				if (identifier534 != 0) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(identifier534);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}
	}
}
