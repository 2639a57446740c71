/*
 * Defines the request and response messages, plus caller helpers, for achievement progress and
 * player-insight operations on a PlayerIOChannel. Each message class writes its set fields with
 * ProtobufWriter and rebuilds itself from ProtobufReader. Each also reports its encoded size,
 * remembering the result per sizeCacheId. Each caller class copies its public fields into a fresh
 * input message and hands it to Channel.Call with a fixed numeric id, either blocking through Call
 * or with callbacks through CallAsync. Generic callers turn the output message into a T through
 * the abstract Convert, while the two non-generic callers return nothing and only signal
 * completion. Channel must be set before either call path is used.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		/// <summary>
		/// Request message with a string id in field 1 and an int in field 2; a field left at its
		/// default (null or 0) is not written at all.
		/// </summary>
		public class AchievementsProgressMaxInput : IMessage {
			private string achievementId;
			private int progress;
			public string AchievementId {
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int Progress {
				get { return progress; }
				set { progress = value; }
			}

			/// <summary>
			/// Writes field 1 as a length-delimited string and field 2 as a varint, each only when
			/// it differs from its default. Example: AchievementId "a" with Progress 0 produces
			/// only the field-1 entry, so a reader cannot tell Progress 0 from an unset Progress.
			/// CalculateSize must count exactly the fields written here.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (AchievementId != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
				if (Progress != 0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(Progress);
				}
			}

			/// <summary>
			/// Reads headers until ReadHeader returns false, filling fields as they arrive; a later
			/// duplicate of a field overwrites the earlier value. Unknown field numbers are passed
			/// to Skip, so extra fields do not stop decoding. A known field with the wrong wire
			/// type throws InvalidWireTypeException. Fields never seen keep whatever value the
			/// object already had.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								AchievementId = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireType.Varint)
								Progress = reader.ReadInt32();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "Progress");
							break;
					}
				}
			}

			/// <summary>
			/// Returns the byte count Serialize would write, summing tag size plus value size for
			/// each field Serialize would emit. If sizeCacheId is the same object as on the
			/// previous call (reference comparison), the stored result is returned without
			/// recomputing. Fields must therefore not change between calls that share one
			/// sizeCacheId.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (AchievementId != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(AchievementId);
				}
				if (Progress != 0) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(Progress);
				}
				// Record which pass this size belongs to; the next call with the same id returns
				// cachedSize directly.
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			/// <summary>
			/// Identity of the last sizing pass and the size computed in it; together they form a
			/// one-entry cache read and written only by CalculateSize.
			/// </summary>
			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Response carrying a nested Achievement message in field 1 and a completion flag in field
		/// 2.
		/// </summary>
		public class AchievementsProgressMaxOutput : IMessage {
			private PlayerIOChannel.Achievement achievement;
			private bool completedNow;
			public PlayerIOChannel.Achievement Achievement {
				get { return achievement; }
				set { achievement = value; }
			}
			public bool CompletedNow {
				get { return completedNow; }
				set { completedNow = value; }
			}

			/// <summary>
			/// Passes sizeCacheId on to the nested Achievement, matching the id used in
			/// CalculateSize for the same pass. CompletedNow is written only when true; false is
			/// the default and is left off the wire.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (Achievement != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(CompletedNow);
				}
			}

			/// <summary>
			/// A nested Achievement is decoded into a new instance by ReadMessage each time field 1
			/// appears, replacing any earlier one.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								Achievement = reader.ReadMessage(new PlayerIOChannel.Achievement());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireType.Varint)
								CompletedNow = reader.ReadBool();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "CompletedNow");
							break;
					}
				}
			}

			/// <summary>
			/// The nested Achievement's size comes from GetMessageSize under the same sizeCacheId
			/// as this message.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (Achievement != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(CompletedNow);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Base for issuing the AchievementsProgressMax request: subclasses supply Convert, and
		/// callers set Channel, AchievementId and Progress before calling. A fresh input message is
		/// built from these fields on each call, so changing them between calls changes what is
		/// sent.
		/// </summary>
		public abstract class AchievementsProgressMaxCaller<T> {
			public PlayerIOChannel Channel;
			/// <summary>
			/// Success callback stored by CallAsync and read later by success; Call does not touch
			/// it.
			/// </summary>
			Callback<T> onSuccess;
			public string AchievementId;
			public int Progress;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.AchievementsProgressMaxOutput output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				// Builds the input from the current public fields and converts the blocking
				// result. The id 283 is the same value CallAsync passes, since both paths issue
				// the same request.
				return Convert(Channel.Call<
					PlayerIOChannel.AchievementsProgressMaxInput,
					PlayerIOChannel.AchievementsProgressMaxOutput,
					PlayerIOError
				  >(
					283,
					new PlayerIOChannel.AchievementsProgressMaxInput()
					{
						AchievementId = AchievementId,
						Progress = Progress
					}
				));
			}

			/// <summary>
			/// Guards CallAsync; it is set on the first async call and not cleared anywhere in this
			/// class, so one instance accepts one CallAsync and any later one throws. Call ignores
			/// this flag.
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

					// onSuccess is stored before Channel.Call starts because success reads it when
					// the output arrives; onError goes straight to the channel and is not kept
					// here.
					this.onSuccess = onSuccess;
					// Passes the private success method rather than onSuccess, so the output is
					// converted to T before the user callback sees it.
					Channel.Call<
						PlayerIOChannel.AchievementsProgressMaxInput,
						PlayerIOChannel.AchievementsProgressMaxOutput,
						PlayerIOError
					  >(
						283,
						new PlayerIOChannel.AchievementsProgressMaxInput()
						{
							AchievementId = AchievementId,
							Progress = Progress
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
			private void success(PlayerIOChannel.AchievementsProgressMaxOutput output) {
				// Convert runs even when no success callback was given; the result is then
				// dropped.
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Request with only the achievement id in field 1.
		/// </summary>
		public class AchievementsProgressCompleteInput : IMessage {
			private string achievementId;
			public string AchievementId {
				get { return achievementId; }
				set { achievementId = value; }
			}

			/// <summary>
			/// Nothing is written when AchievementId is null, so the encoded message can be zero
			/// bytes long.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (AchievementId != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
			}

			/// <summary>
			/// Same decode loop as the other messages, with field 1 as the only known field; every
			/// other field number is skipped.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								AchievementId = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "AchievementId");
							break;
					}
				}
			}

			/// <summary>
			/// A null AchievementId gives 0; otherwise the result is the tag for field 1 plus the
			/// encoded string.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (AchievementId != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(AchievementId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Same fields and numbers as AchievementsProgressMaxOutput: nested Achievement in field 1,
		/// completion flag in field 2.
		/// </summary>
		public class AchievementsProgressCompleteOutput : IMessage {
			private PlayerIOChannel.Achievement achievement;
			private bool completedNow;
			public PlayerIOChannel.Achievement Achievement {
				get { return achievement; }
				set { achievement = value; }
			}
			public bool CompletedNow {
				get { return completedNow; }
				set { completedNow = value; }
			}

			/// <summary>
			/// CompletedNow false is omitted, so a decoded output with no field 2 reads as false.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (Achievement != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(CompletedNow);
				}
			}

			/// <summary>
			/// Field 1 must arrive length-delimited and field 2 as a varint; any other wire type
			/// for them throws.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								Achievement = reader.ReadMessage(new PlayerIOChannel.Achievement());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireType.Varint)
								CompletedNow = reader.ReadBool();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "CompletedNow");
							break;
					}
				}
			}

			/// <summary>
			/// The sum mirrors Serialize field by field; the cached value is reused only for the
			/// identical sizeCacheId object.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (Achievement != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetBoolSize(CompletedNow);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Caller for the complete request. It follows the same Call and CallAsync flow as the max
		/// caller, but sends only AchievementId and passes id 286 to Channel.Call.
		/// </summary>
		public abstract class AchievementsProgressCompleteCaller<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;
			public string AchievementId;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.AchievementsProgressCompleteOutput output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				// Builds the input from AchievementId at call time and converts the blocking
				// result through Convert.
				return Convert(Channel.Call<
					PlayerIOChannel.AchievementsProgressCompleteInput,
					PlayerIOChannel.AchievementsProgressCompleteOutput,
					PlayerIOError
				  >(
					286,
					new PlayerIOChannel.AchievementsProgressCompleteInput()
					{
						AchievementId = AchievementId
					}
				));
			}

			/// <summary>
			/// Single-use async guard, as in the other callers: set in CallAsync, never reset in
			/// this class.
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

					// Keep the user callback for success; only one CallAsync is ever accepted per
					// instance, so it is set once.
					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.AchievementsProgressCompleteInput,
						PlayerIOChannel.AchievementsProgressCompleteOutput,
						PlayerIOError
					  >(
						286,
						new PlayerIOChannel.AchievementsProgressCompleteInput()
						{
							AchievementId = AchievementId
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
			private void success(PlayerIOChannel.AchievementsProgressCompleteOutput output) {
				// Convert receives the raw output, whose Achievement is null if the response left
				// field 1 out.
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Empty request: it has no fields, so Serialize writes nothing and CalculateSize is always
		/// 0.
		/// </summary>
		public class PlayerInsightRefreshInput : IMessage {

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}

			/// <summary>
			/// Every incoming field is unknown here and goes to Skip.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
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

			/// <summary>
			/// The cache bookkeeping is kept even though the result is always 0, matching the other
			/// messages.
			/// </summary>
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
		/// Response holding a nested PlayerInsightState in field 1.
		/// </summary>
		public class PlayerInsightRefreshOutput : IMessage {
			private PlayerIOChannel.PlayerInsightState state;
			public PlayerIOChannel.PlayerInsightState State {
				get { return state; }
				set { state = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (State != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(State, sizeCacheId);
				}
			}

			/// <summary>
			/// State is read into a new PlayerInsightState each time field 1 appears, so the last
			/// occurrence wins.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								State = reader.ReadMessage(new PlayerIOChannel.PlayerInsightState());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "State");
							break;
					}
				}
			}

			/// <summary>
			/// Size is 0 when State is null, otherwise the tag plus the nested message size
			/// computed under the same sizeCacheId.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (State != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(State, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Caller for the refresh request. There are no input fields, so only Channel needs
		/// setting, and both paths pass id 301.
		/// </summary>
		public abstract class PlayerInsightRefreshCaller<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.PlayerInsightRefreshOutput output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				// A new empty input is created per call; Convert receives the output, whose State
				// may be null.
				return Convert(Channel.Call<
					PlayerIOChannel.PlayerInsightRefreshInput,
					PlayerIOChannel.PlayerInsightRefreshOutput,
					PlayerIOError
				  >(
					301,
					new PlayerIOChannel.PlayerInsightRefreshInput()
				));
			}

			/// <summary>
			/// Set on the first CallAsync and not cleared in this class; later async calls on this
			/// instance throw.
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

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.PlayerInsightRefreshInput,
						PlayerIOChannel.PlayerInsightRefreshOutput,
						PlayerIOError
					  >(
						301,
						new PlayerIOChannel.PlayerInsightRefreshInput(),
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
			private void success(PlayerIOChannel.PlayerInsightRefreshOutput output) {
				// The result is computed before the null check, so Convert runs whether or not a
				// callback was passed.
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Request with a repeated string field: each segment becomes its own field-1 entry, in
		/// list order.
		/// </summary>
		public class PlayerInsightSetSegmentsInput : IMessage {
			private System.Collections.Generic.List<string> segments;
			public System.Collections.Generic.List<string> Segments {
				get { return segments; }
				set { segments = value; }
			}

			/// <summary>
			/// Null elements are skipped, so ["a", null, "b"] writes two entries and decodes back
			/// as ["a", "b"]. A null or empty list writes nothing, and decoding that into a new
			/// object leaves Segments null.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (Segments != null && Segments.Count > 0) {
					foreach (string elem in Segments) {
						if (elem != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteString(elem);
						}
					}
				}
			}

			/// <summary>
			/// Each field-1 entry appends one string. The list is created on the first entry, and
			/// if Segments was already set the new strings are added to the end of the existing
			/// list.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited) {
								if (Segments == null) {
									Segments = new System.Collections.Generic.List<string>();
								}
								Segments.Add(reader.ReadString());
							} else
								throw new ProtocolException.InvalidWireTypeException(1, "Segments");
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				// Counts a tag plus string size per non-null element, so two segments give two
				// tags plus the two string sizes. It skips the same null elements Serialize skips.
				if (Segments != null && Segments.Count > 0) {
					foreach (string elem in Segments) {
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
		/// Same layout as PlayerInsightRefreshOutput: an optional nested PlayerInsightState in
		/// field 1.
		/// </summary>
		public class PlayerInsightSetSegmentsOutput : IMessage {
			private PlayerIOChannel.PlayerInsightState state;
			public PlayerIOChannel.PlayerInsightState State {
				get { return state; }
				set { state = value; }
			}

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (State != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteMessage(State, sizeCacheId);
				}
			}

			/// <summary>
			/// Unknown fields are skipped; field 1 with a wire type other than length-delimited
			/// throws.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								State = reader.ReadMessage(new PlayerIOChannel.PlayerInsightState());
							else
								throw new ProtocolException.InvalidWireTypeException(1, "State");
							break;
					}
				}
			}

			/// <summary>
			/// Mirrors Serialize, counting nothing when State is null.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (State != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetMessageSize(State, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Caller for the set-segments request, using id 304. Segments is handed to the input
		/// message as the same list object, not a copy, so edits to that list show up in any input
		/// that still refers to it.
		/// </summary>
		public abstract class PlayerInsightSetSegmentsCaller<T> {
			public PlayerIOChannel Channel;
			Callback<T> onSuccess;
			public System.Collections.Generic.List<string> Segments;

			/// <summary>
			/// Converts the output-message into a value suitable to be returned by the call
			/// </summary>
			/// <param name="output">The output-message to convert</param>
			/// <returns>The value returned by the call</returns>
			public abstract T Convert(PlayerIOChannel.PlayerInsightSetSegmentsOutput output);

			/// <summary>
			/// Do a blocking call for the message.
			/// </summary>
			/// <returns>The output value for the call</returns>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public T Call() {
				// Segments may be null or empty, in which case the request carries no segments at
				// all.
				return Convert(Channel.Call<
					PlayerIOChannel.PlayerInsightSetSegmentsInput,
					PlayerIOChannel.PlayerInsightSetSegmentsOutput,
					PlayerIOError
				  >(
					304,
					new PlayerIOChannel.PlayerInsightSetSegmentsInput()
					{
						Segments = Segments
					}
				));
			}

			/// <summary>
			/// One-shot async guard, as in the other callers.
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

					this.onSuccess = onSuccess;
					Channel.Call<
						PlayerIOChannel.PlayerInsightSetSegmentsInput,
						PlayerIOChannel.PlayerInsightSetSegmentsOutput,
						PlayerIOError
					  >(
						304,
						new PlayerIOChannel.PlayerInsightSetSegmentsInput()
						{
							Segments = Segments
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
			private void success(PlayerIOChannel.PlayerInsightSetSegmentsOutput output) {
				// Converts first, then notifies only if a callback was supplied.
				T result = Convert(output);
				if (onSuccess != null) {
					onSuccess(result);
				}
			}
		}

		/// <summary>
		/// Request with two optional strings, user id in field 1 and channel in field 2, each
		/// omitted when null.
		/// </summary>
		public class PlayerInsightTrackInvitedByInput : IMessage {
			private string invitingUserId;
			private string invitationChannel;
			public string InvitingUserId {
				get { return invitingUserId; }
				set { invitingUserId = value; }
			}
			public string InvitationChannel {
				get { return invitationChannel; }
				set { invitationChannel = value; }
			}

			/// <summary>
			/// Either string can be absent on its own, so a request with only InvitationChannel set
			/// carries just field 2.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (InvitingUserId != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(InvitingUserId);
				}
				if (InvitationChannel != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(InvitationChannel);
				}
			}

			/// <summary>
			/// Both known fields must be length-delimited; other field numbers are skipped.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								InvitingUserId = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "InvitingUserId");
							break;
						case 2:
							if (wireType == WireType.LengthDelimited)
								InvitationChannel = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "InvitationChannel");
							break;
					}
				}
			}

			/// <summary>
			/// Sums tag plus string size for each non-null string, matching what Serialize emits.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (InvitingUserId != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(InvitingUserId);
				}
				if (InvitationChannel != null) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetStringSize(InvitationChannel);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Empty response: Serialize writes nothing and every incoming field is skipped.
		/// </summary>
		public class PlayerInsightTrackInvitedByOutput : IMessage {

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}

			public void Deserialize(ProtobufReader reader) {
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

			/// <summary>
			/// Always 0 since there are no fields.
			/// </summary>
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
		/// Non-generic caller: the response has no content, so there is no Convert and Call returns
		/// void. Callers set Channel and both string fields, and both paths use id 307.
		/// </summary>
		public class PlayerInsightTrackInvitedByCaller {
			public PlayerIOChannel Channel;
			/// <summary>
			/// Parameterless success callback, stored by CallAsync for success.
			/// </summary>
			Callback onSuccess;
			public string InvitingUserId;
			public string InvitationChannel;

			/// <summary>
			///  Do a blocking call for the message.
			/// </summary>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public void Call() {
				// The returned output is discarded; a call that does not throw counts as success.
				Channel.Call<
					PlayerIOChannel.PlayerInsightTrackInvitedByInput,
					PlayerIOChannel.PlayerInsightTrackInvitedByOutput,
					PlayerIOError
				  >(
					307,
					new PlayerIOChannel.PlayerInsightTrackInvitedByInput()
					{
						InvitingUserId = InvitingUserId,
						InvitationChannel = InvitationChannel
					}
				);
			}

			/// <summary>
			/// Set on the first CallAsync and not cleared in this class.
			/// </summary>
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
						PlayerIOChannel.PlayerInsightTrackInvitedByInput,
						PlayerIOChannel.PlayerInsightTrackInvitedByOutput,
						PlayerIOError
					  >(
						307,
						new PlayerIOChannel.PlayerInsightTrackInvitedByInput()
						{
							InvitingUserId = InvitingUserId,
							InvitationChannel = InvitationChannel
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
			private void success(PlayerIOChannel.PlayerInsightTrackInvitedByOutput output) {
				// The empty output is ignored; success only signals completion if a callback was
				// given.
				if (onSuccess != null) {
					onSuccess();
				}
			}
		}

		/// <summary>
		/// Request with a repeated nested message: each non-null PlayerInsightEvent becomes one
		/// field-1 entry.
		/// </summary>
		public class PlayerInsightTrackEventsInput : IMessage {
			private System.Collections.Generic.List<PlayerIOChannel.PlayerInsightEvent> events;
			public System.Collections.Generic.List<PlayerIOChannel.PlayerInsightEvent> Events {
				get { return events; }
				set { events = value; }
			}

			/// <summary>
			/// Null events are dropped, and each event is written with the shared sizeCacheId.
			/// Example: three events with the middle one null yields two entries.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (Events != null && Events.Count > 0) {
					foreach (PlayerIOChannel.PlayerInsightEvent elem in Events) {
						if (elem != null) {
							writer.WriteTag(1, WireType.LengthDelimited);
							writer.WriteMessage(elem, sizeCacheId);
						}
					}
				}
			}

			/// <summary>
			/// Each field-1 entry is decoded into a new PlayerInsightEvent and appended. The list
			/// is created on the first entry, and existing contents are kept.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited) {
								if (Events == null) {
									Events = new System.Collections.Generic.List<PlayerIOChannel.PlayerInsightEvent>();
								}
								Events.Add(reader.ReadMessage(new PlayerIOChannel.PlayerInsightEvent()));
							} else
								throw new ProtocolException.InvalidWireTypeException(1, "Events");
							break;
					}
				}
			}

			/// <summary>
			/// Skips the same null elements as Serialize; each nested size comes from
			/// GetMessageSize under the same sizeCacheId.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (Events != null && Events.Count > 0) {
					foreach (PlayerIOChannel.PlayerInsightEvent elem in Events) {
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
		/// One event: a string type in field 1 and an int in field 2, with the property named Value
		/// backed by the field eventValue.
		/// </summary>
		public class PlayerInsightEvent : IMessage {
			private string eventType;
			private int eventValue;
			public string EventType {
				get { return eventType; }
				set { eventType = value; }
			}
			public int Value {
				get { return eventValue; }
				set { eventValue = value; }
			}

			/// <summary>
			/// A Value of 0 is not written, so such an event decodes with Value 0 from the default
			/// rather than from the wire.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (EventType != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(EventType);
				}
				if (Value != 0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(Value);
				}
			}

			/// <summary>
			/// Field 1 must be length-delimited and field 2 a varint; a mismatch throws with the
			/// property name.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								EventType = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "EventType");
							break;
						case 2:
							if (wireType == WireType.Varint)
								Value = reader.ReadInt32();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "Value");
							break;
					}
				}
			}

			/// <summary>
			/// Example: EventType null and Value 0 give a size of 0, an empty nested message.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (EventType != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(EventType);
				}
				if (Value != 0) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(Value);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = totalSize;
				return totalSize;
			}

			object cachedSizeId = null;
			int cachedSize = 0;
		}

		/// <summary>
		/// Empty response for the track-events request; it carries no fields.
		/// </summary>
		public class PlayerInsightTrackEventsOutput : IMessage {

			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
			}

			public void Deserialize(ProtobufReader reader) {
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

			/// <summary>
			/// Always 0 since there are no fields.
			/// </summary>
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
		/// Non-generic caller for the track-events request, using id 311. Events is passed to the
		/// input as the same list object.
		/// </summary>
		public class PlayerInsightTrackEventsCaller {
			public PlayerIOChannel Channel;
			Callback onSuccess;
			public System.Collections.Generic.List<PlayerIOChannel.PlayerInsightEvent> Events;

			/// <summary>
			///  Do a blocking call for the message.
			/// </summary>
			/// <exception cref="PlayerIOError">PlayerIOError if an error occures during the call</exception>
			public void Call() {
				// The output is discarded; a null Events sends a request with no entries.
				Channel.Call<
					PlayerIOChannel.PlayerInsightTrackEventsInput,
					PlayerIOChannel.PlayerInsightTrackEventsOutput,
					PlayerIOError
				  >(
					311,
					new PlayerIOChannel.PlayerInsightTrackEventsInput()
					{
						Events = Events
					}
				);
			}

			/// <summary>
			/// One-shot async guard, not reset in this class.
			/// </summary>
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
						PlayerIOChannel.PlayerInsightTrackEventsInput,
						PlayerIOChannel.PlayerInsightTrackEventsOutput,
						PlayerIOError
					  >(
						311,
						new PlayerIOChannel.PlayerInsightTrackEventsInput()
						{
							Events = Events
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
			private void success(PlayerIOChannel.PlayerInsightTrackEventsOutput output) {
				// Signals completion only; the empty output carries nothing to convert.
				if (onSuccess != null) {
					onSuccess();
				}
			}
		}

		/// <summary>
		/// Request with a currency string in field 1 and an int amount in field 2.
		/// </summary>
		public class PlayerInsightTrackExternalPaymentInput : IMessage {
			private string currency;
			private int amount;
			public string Currency {
				get { return currency; }
				set { currency = value; }
			}
			public int Amount {
				get { return amount; }
				set { amount = value; }
			}

			/// <summary>
			/// Amount 0 is omitted like every other default value, so a zero amount and a missing
			/// amount decode the same.
			/// </summary>
			public void Serialize(ProtobufWriter writer, object sizeCacheId) {
				if (Currency != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(Currency);
				}
				if (Amount != 0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(Amount);
				}
			}

			/// <summary>
			/// Unknown fields are skipped; Currency must be length-delimited and Amount a varint,
			/// otherwise the read throws.
			/// </summary>
			public void Deserialize(ProtobufReader reader) {
				int fieldNumber;
				WireType wireType;

				while (reader.ReadHeader(out fieldNumber, out wireType)) {
					switch (fieldNumber) {
						default:
							reader.Skip(fieldNumber, wireType);
							break;
						case 1:
							if (wireType == WireType.LengthDelimited)
								Currency = reader.ReadString();
							else
								throw new ProtocolException.InvalidWireTypeException(1, "Currency");
							break;
						case 2:
							if (wireType == WireType.Varint)
								Amount = reader.ReadInt32();
							else
								throw new ProtocolException.InvalidWireTypeException(2, "Amount");
							break;
					}
				}
			}

			/// <summary>
			/// Counts field 1 only for a non-null Currency and field 2 only for a non-zero Amount,
			/// mirroring Serialize.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int totalSize = 0;
				if (Currency != null) {
					totalSize += SizeCalculator.GetTagSize(1) + SizeCalculator.GetStringSize(Currency);
				}
				if (Amount != 0) {
					totalSize += SizeCalculator.GetTagSize(2) + SizeCalculator.GetInt32Size(Amount);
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
