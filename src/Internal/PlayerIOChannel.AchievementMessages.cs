/*
 * Encodes and decodes the achievement request and reply messages in protobuf style, and wraps each
 * request in a generic caller. The message classes write only non-default fields as tagged entries
 * through ProtobufWriter, read them back in a header loop that checks each known field's wire type
 * and skips unknown field numbers, and report their encoded size through SizeCalculator. Size
 * results are kept in a one-entry cache keyed on a caller-supplied id object. Achievement is the
 * shared record nested in the refresh, load, progress-set and progress-add replies. Each abstract
 * caller copies its public fields into a new input message, passes it to Channel.Call with a fixed
 * number, and hands the reply to the subclass's Convert, either returning it directly from Call or
 * delivering it through callbacks from CallAsync.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;

namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		public partial class AchievementsRefreshInput: global::PlayerIOClient.Internal.IMessage {
			
			/// <summary>
			/// Reads headers until ReadHeader reports no more. Field 1 must arrive length-delimited
			/// and sets LastVersion, and a repeated field 1 overwrites the earlier value. Any other
			/// field number is skipped rather than rejected, so extra fields from a newer peer do
			/// not stop the read.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							// A field 1 with any other wire type throws InvalidWireTypeException
							// naming the field, ending the whole read; properties already set by
							// earlier fields keep their new values.
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.LastVersion = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* LastVersion */, "LastVersion");
							}
							// continue goes straight to the next header, which has the same effect
							// as the break used in other cases: break leaves the switch and the
							// while loop then continues.
							continue;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			/// <summary>
			/// One-entry size cache holding the id object of the last sizing pass and the size
			/// computed under it. The ids are typed as object, so they are compared by reference.
			/// </summary>
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// A repeated id returns the stored size without looking at the current properties, so
			/// code that changes LastVersion after sizing needs a new id to get a fresh size.
			/// Otherwise the tag and string size of LastVersion are added only when it is non-null;
			/// an empty string still takes this branch.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (LastVersion != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* LastVersion */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(LastVersion);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Refresh reply holding a version string and the full achievement list. On a new instance
		/// with no field 2 read, Achievements stays null rather than empty, so readers must check
		/// for null.
		/// </summary>
		public class AchievementsRefreshOutput: global::PlayerIOClient.Internal.IMessage {
			
			private string version;
			public string Version {
				get { return this.version; }
				set { this.version = value; }
			}
			
			private global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement> achievements;
			public global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement> Achievements {
				get { return this.achievements; }
				set { this.achievements = value; }
			}
			
			/// <summary>
			/// Writes Version as field 1, then a separately tagged field 2 for each non-null
			/// achievement, each as an embedded message. Null entries are dropped, so the list [a,
			/// null, b] goes out as two entries and reads back as a two-item list.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (Version != null) {
					writer.WriteTag(1 /* Version */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(Version);
				}
				if (Achievements != null && Achievements.Count > 0) {
					foreach (var achievement in Achievements) {
						if (achievement != null) {
							writer.WriteTag(2 /* Achievements */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
							// The same sizeCacheId is passed on, just as CalculateSize passes it
							// to GetMessageSize, so each nested Achievement is sized under the
							// same id in both walks.
							writer.WriteMessage(achievement, sizeCacheId);
						}
					}
				}
			}
			
			/// <summary>
			/// Each field 1 overwrites Version. Each field 2 is decoded into a new Achievement and
			/// appended, with the list created on the first one. Reading into an instance that
			/// already holds a list appends to that list instead of replacing it.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.Version = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* Version */, "Version");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								if (this.Achievements == null) this.Achievements = new global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement>();
								this.Achievements.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement>(new global::PlayerIOClient.Internal.PlayerIOChannel.Achievement()));
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* Achievements */, "Achievements");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Counts exactly the entries Serialize writes (non-null Version, non-null
			/// achievements), so the two stay in step. For Version "3" and achievements [a, null,
			/// b] the result is GetTagSize(1) + GetStringSize("3") + 2 × GetTagSize(2) +
			/// GetMessageSize(a) + GetMessageSize(b).
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Version != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* Version */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(Version);
				}
				if (Achievements != null && Achievements.Count > 0) {
					foreach (var achievement in Achievements) {
						if (achievement != null) {
							size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* Achievements */);
							size += global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(achievement, sizeCacheId);
						}
					}
				}
				// The cache is filled only after the sum is complete, so an exception thrown part
				// way leaves the previous id and size in place.
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Shared record for one achievement: four strings, an unsigned goal and progress, and a
		/// signed LastUpdated. Because only non-default values are written, after a round trip a
		/// null string, a zero number and an absent field all look the same.
		/// </summary>
		public class Achievement: global::PlayerIOClient.Internal.IMessage {
			
			private string identifier;
			public string Identifier {
				get { return this.identifier; }
				set { this.identifier = value; }
			}
			
			private string title;
			public string Title {
				get { return this.title; }
				set { this.title = value; }
			}
			
			private string description;
			public string Description {
				get { return this.description; }
				set { this.description = value; }
			}
			
			private string imageUrl;
			public string ImageUrl {
				get { return this.imageUrl; }
				set { this.imageUrl = value; }
			}
			
			private uint progressGoal;
			public uint ProgressGoal {
				get { return this.progressGoal; }
				set { this.progressGoal = value; }
			}
			
			private uint progress;
			public uint Progress {
				get { return this.progress; }
				set { this.progress = value; }
			}
			
			private long lastUpdated;
			public long LastUpdated {
				get { return this.lastUpdated; }
				set { this.lastUpdated = value; }
			}
			
			/// <summary>
			/// Writes fields 1 to 7 in order, the strings length-delimited and the three numbers as
			/// varints. A field at its default (null or 0) produces no bytes, so an Achievement
			/// with only Identifier set encodes as field 1 alone.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (Identifier != null) {
					writer.WriteTag(1 /* Identifier */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(Identifier);
				}
				if (Title != null) {
					writer.WriteTag(2 /* Title */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(Title);
				}
				if (Description != null) {
					writer.WriteTag(3 /* Description */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(Description);
				}
				if (ImageUrl != null) {
					writer.WriteTag(4 /* ImageUrl */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(ImageUrl);
				}
				if (ProgressGoal != 0) {
					writer.WriteTag(5 /* ProgressGoal */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteUInt32(ProgressGoal);
				}
				if (Progress != 0) {
					writer.WriteTag(6 /* Progress */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteUInt32(Progress);
				}
				// LastUpdated is signed; a negative value is still non-zero and is written through
				// WriteInt64.
				if (LastUpdated != 0) {
					writer.WriteTag(7 /* LastUpdated */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteInt64(LastUpdated);
				}
			}
			
			/// <summary>
			/// Each case accepts only the wire type Serialize uses for that field (length-delimited
			/// for 1 to 4, varint for 5 to 7) and throws on any other; unlisted field numbers are
			/// skipped. Fields that do not appear keep whatever the instance already held, which is
			/// null or 0 for a new instance.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.Identifier = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* Identifier */, "Identifier");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.Title = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* Title */, "Title");
							}
							break;
						case 3:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.Description = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(3 /* Description */, "Description");
							}
							break;
						case 4:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.ImageUrl = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(4 /* ImageUrl */, "ImageUrl");
							}
							break;
						case 5:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.ProgressGoal = reader.ReadUInt32();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(5 /* ProgressGoal */, "ProgressGoal");
							}
							break;
						case 6:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.Progress = reader.ReadUInt32();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(6 /* Progress */, "Progress");
							}
							break;
						case 7:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.LastUpdated = reader.ReadInt64();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(7 /* LastUpdated */, "LastUpdated");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Mirrors Serialize field by field with the same default checks; if a condition here
			/// ever differs from Serialize, the size reported for an embedded Achievement no longer
			/// matches what is written. With Identifier "a" and Progress 5 set and everything else
			/// default, the result is GetTagSize(1) + GetStringSize("a") + GetTagSize(6) +
			/// GetUInt32Size(5).
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Identifier != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* Identifier */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(Identifier);
				}
				if (Title != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* Title */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(Title);
				}
				if (Description != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(3 /* Description */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(Description);
				}
				if (ImageUrl != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(4 /* ImageUrl */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(ImageUrl);
				}
				if (ProgressGoal != 0) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(5 /* ProgressGoal */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(ProgressGoal);
				}
				if (Progress != 0) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(6 /* Progress */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetUInt32Size(Progress);
				}
				if (LastUpdated != 0) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(7 /* LastUpdated */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetInt64Size(LastUpdated);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Base for one refresh request: a subclass supplies Convert, and the user sets Channel and
		/// LastVersion, then calls Call or CallAsync. Channel is dereferenced without a check, so
		/// it must be set before either call.
		/// </summary>
		public abstract class AchievementsRefreshCaller<T> {
			
			public global::PlayerIOClient.Internal.PlayerIOChannel Channel;
			
			/// <summary>
			/// Success callback saved by CallAsync and invoked later by the private success method
			/// when the reply arrives.
			/// </summary>
			private Callback<T> onSuccess;
			
			/// <summary>
			/// Set by CallAsync and never cleared in this class, so an instance accepts a single
			/// CallAsync; Call does not look at this flag.
			/// </summary>
			private bool inUse = false;
			
			
			/// <summary>
			/// Copied into a new AchievementsRefreshInput each time Call or CallAsync runs, so
			/// changing it afterwards does not alter a request already built.
			/// </summary>
			public string LastVersion;
			
			/// <summary>
			/// Returns Convert of the output Channel.Call gives back for number 271. CallAsync uses
			/// the same number, so the two must be changed together.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshOutput, global::PlayerIOClient.PlayerIOError>(271, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshInput {
					
					LastVersion = LastVersion
					
				}));
			}
			
			/// <summary>
			/// Marks the caller used, saves onSuccess, and starts the call with the private success
			/// method as its reply handler; onError goes to the channel unwrapped. A second call on
			/// the same instance throws "Caller already in use" before any request is built.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<global::PlayerIOClient.PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshOutput, global::PlayerIOClient.PlayerIOError>(271, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshInput {
						
						LastVersion = LastVersion
						
					}, success, onError);
				} else {
					throw new global::System.Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Convert runs before onSuccess is checked, so the reply is converted even when a null
			/// onSuccess was given.
			/// </summary>
			private void success(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshOutput output) {
				T converted = Convert(output);
				if (onSuccess != null) {
					onSuccess(converted);
				}
			}
			
			/// <summary>
			/// Subclass hook that turns the raw reply into T; both Call and the async success path
			/// go through it.
			/// </summary>
			public abstract T Convert(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsRefreshOutput output);
		}
		
		/// <summary>
		/// Request carrying user ids as a repeated string field 1, with one tag per id.
		/// </summary>
		public class AchievementsLoadInput: global::PlayerIOClient.Internal.IMessage {
			
			private global::System.Collections.Generic.List<string> userIds;
			public global::System.Collections.Generic.List<string> UserIds {
				get { return this.userIds; }
				set { this.userIds = value; }
			}
			
			/// <summary>
			/// Null ids are dropped, so ["u1", null, "u2"] is sent as two entries. An empty list
			/// and a null list both write nothing, and a reader cannot tell them apart.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (UserIds != null && UserIds.Count > 0) {
					foreach (var userId in UserIds) {
						if (userId != null) {
							writer.WriteTag(1 /* UserIds */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
							writer.WriteString(userId);
						}
					}
				}
			}
			
			/// <summary>
			/// Each field 1 adds one id, with the list created on the first. If no field 1 arrives,
			/// UserIds keeps its previous value, which is null for a new instance.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								if (this.UserIds == null) this.UserIds = new global::System.Collections.Generic.List<string>();
								this.UserIds.Add(reader.ReadString());
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* UserIds */, "UserIds");
							}
							continue;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Applies the same skips as Serialize: for ["u1", null, "u2"] the size is 2 ×
			/// GetTagSize(1) + GetStringSize("u1") + GetStringSize("u2").
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (UserIds != null && UserIds.Count > 0) {
					foreach (var userId in UserIds) {
						if (userId != null) {
							size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* UserIds */);
							size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(userId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Load reply with one AchievementsProgress per user, carried as repeated field 1. The
		/// property is named Progresses, while its backing field and the error text use
		/// UserAchievements.
		/// </summary>
		public class AchievementsLoadOutput: global::PlayerIOClient.Internal.IMessage {
			
			private global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgress> userAchievements;
			public global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgress> Progresses {
				get { return this.userAchievements; }
				set { this.userAchievements = value; }
			}
			
			/// <summary>
			/// Each non-null entry becomes its own embedded message under field 1; an empty or null
			/// list writes no bytes.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (Progresses != null && Progresses.Count > 0) {
					foreach (var progress in Progresses) {
						if (progress != null) {
							writer.WriteTag(1 /* UserAchievements */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
							writer.WriteMessage(progress, sizeCacheId);
						}
					}
				}
			}
			
			/// <summary>
			/// A field 1 with any wire type other than length-delimited throws with the name
			/// "UserAchievements". Otherwise each entry is decoded into a new AchievementsProgress
			/// and appended.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								if (this.Progresses == null) this.Progresses = new global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgress>();
								this.Progresses.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgress>(new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgress()));
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* UserAchievements */, "UserAchievements");
							}
							continue;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Follows the same cache rule as the other messages: a repeated id returns the stored
			/// size even if entries were added to Progresses since it was computed.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Progresses != null && Progresses.Count > 0) {
					foreach (var progress in Progresses) {
						if (progress != null) {
							size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* UserAchievements */);
							size += global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(progress, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Per-user group inside AchievementsLoadOutput: a user id plus that user's achievements,
		/// so each Achievement here sits two levels deep rather than one as in
		/// AchievementsRefreshOutput.
		/// </summary>
		public class AchievementsProgress: global::PlayerIOClient.Internal.IMessage {
			
			private string userId;
			public string UserId {
				get { return this.userId; }
				set { this.userId = value; }
			}
			
			private global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement> achievements;
			public global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement> Achievements {
				get { return this.achievements; }
				set { this.achievements = value; }
			}
			
			/// <summary>
			/// Same layout as AchievementsRefreshOutput with UserId in place of Version: a field 1
			/// string, then a field 2 embedded Achievement for each non-null entry.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (UserId != null) {
					writer.WriteTag(1 /* UserId */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(UserId);
				}
				if (Achievements != null && Achievements.Count > 0) {
					foreach (var achievement in Achievements) {
						if (achievement != null) {
							writer.WriteTag(2 /* Achievements */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
							writer.WriteMessage(achievement, sizeCacheId);
						}
					}
				}
			}
			
			/// <summary>
			/// A repeated field 1 overwrites UserId, while each field 2 adds another achievement to
			/// the list.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.UserId = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* UserId */, "UserId");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								if (this.Achievements == null) this.Achievements = new global::System.Collections.Generic.List<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement>();
								this.Achievements.Add(reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement>(new global::PlayerIOClient.Internal.PlayerIOChannel.Achievement()));
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* Achievements */, "Achievements");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Nested sizes come from GetMessageSize with the same id, so sizing one
			/// AchievementsLoadOutput reaches every Achievement under that single id.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (UserId != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* UserId */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(UserId);
				}
				if (Achievements != null && Achievements.Count > 0) {
					foreach (var achievement in Achievements) {
						if (achievement != null) {
							size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* Achievements */);
							size += global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(achievement, sizeCacheId);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Same pattern as AchievementsRefreshCaller, using number 274 and a UserIds list in place
		/// of LastVersion.
		/// </summary>
		public abstract class AchievementsLoadCaller<T> {
			
			public global::PlayerIOClient.Internal.PlayerIOChannel Channel;
			
			private Callback<T> onSuccess;
			
			private bool inUse = false;
			
			
			/// <summary>
			/// The list reference is placed into the request as is, not copied, so the request
			/// object shares this list with the caller.
			/// </summary>
			public global::System.Collections.Generic.List<string> UserIds;
			
			public T Call() {
				// Returns the converted reply directly; unlike CallAsync, this path does not set
				// or check inUse.
				return Convert(Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadOutput, global::PlayerIOClient.PlayerIOError>(274, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadInput {
					
					UserIds = UserIds
					
				}));
			}
			
			/// <summary>
			/// Allows one CallAsync per instance, as in the refresh caller; onError is handed
			/// straight to the channel.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<global::PlayerIOClient.PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadOutput, global::PlayerIOClient.PlayerIOError>(274, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadInput {
						
						UserIds = UserIds
						
					}, success, onError);
				} else {
					throw new global::System.Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Converts the reply first and calls onSuccess only if one was given.
			/// </summary>
			private void success(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadOutput output) {
				T converted = Convert(output);
				if (onSuccess != null) {
					onSuccess(converted);
				}
			}
			
			public abstract T Convert(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsLoadOutput output);
		}
		
		/// <summary>
		/// Request to set progress on one achievement: the id as field 1 and a signed Progress as
		/// varint field 2.
		/// </summary>
		public class AchievementsProgressSetInput: global::PlayerIOClient.Internal.IMessage {
			
			private string achievementId;
			public string AchievementId {
				get { return this.achievementId; }
				set { this.achievementId = value; }
			}
			
			/// <summary>
			/// Signed here, unlike the unsigned Achievement.Progress, so a negative value can be
			/// placed in the request.
			/// </summary>
			private int progress;
			public int Progress {
				get { return this.progress; }
				set { this.progress = value; }
			}
			
			/// <summary>
			/// A Progress of 0 is not written, so setting progress to zero sends only the id, and
			/// the reader sees 0 as the default.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (AchievementId != null) {
					writer.WriteTag(1 /* AchievementId */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
				if (Progress != 0) {
					writer.WriteTag(2 /* Progress */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteInt32(Progress);
				}
			}
			
			/// <summary>
			/// Field 2 must be a varint and is read as a signed 32-bit value; unknown fields are
			/// skipped.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.AchievementId = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* AchievementId */, "AchievementId");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.Progress = reader.ReadInt32();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* Progress */, "Progress");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// For AchievementId "x" and Progress 0 the size is GetTagSize(1) + GetStringSize("x").
			/// A non-zero Progress, negative included, adds GetTagSize(2) + GetInt32Size(Progress).
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (AchievementId != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* AchievementId */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(AchievementId);
				}
				if (Progress != 0) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* Progress */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetInt32Size(Progress);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Reply with the updated Achievement and whether this request completed it. A false
		/// CompletedNow is never written, so it reads back false when absent.
		/// </summary>
		public class AchievementsProgressSetOutput: global::PlayerIOClient.Internal.IMessage {
			
			private global::PlayerIOClient.Internal.PlayerIOChannel.Achievement achievement;
			public global::PlayerIOClient.Internal.PlayerIOChannel.Achievement Achievement {
				get { return this.achievement; }
				set { this.achievement = value; }
			}
			
			private bool completedNow;
			public bool CompletedNow {
				get { return this.completedNow; }
				set { this.completedNow = value; }
			}
			
			/// <summary>
			/// Achievement is written as an embedded message under field 1, and CompletedNow as a
			/// varint bool under field 2 only when true.
			/// </summary>
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (Achievement != null) {
					writer.WriteTag(1 /* Achievement */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteMessage(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					writer.WriteTag(2 /* CompletedNow */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteBool(CompletedNow);
				}
			}
			
			/// <summary>
			/// Each field 1 replaces Achievement with a newly read instance instead of merging into
			/// the existing one, so when two field 1 entries arrive only the last is kept.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.Achievement = reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement>(new global::PlayerIOClient.Internal.PlayerIOChannel.Achievement());
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* Achievement */, "Achievement");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.CompletedNow = reader.ReadBool();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* CompletedNow */, "CompletedNow");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Counts the nested Achievement through GetMessageSize with the same id, plus the bool
			/// only when true, matching Serialize's conditions.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Achievement != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* Achievement */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* CompletedNow */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetBoolSize(CompletedNow);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Caller for number 277; AchievementId and Progress are copied into a new
		/// AchievementsProgressSetInput on each call.
		/// </summary>
		public abstract class AchievementsProgressSetCaller<T> {
			
			public global::PlayerIOClient.Internal.PlayerIOChannel Channel;
			
			private Callback<T> onSuccess;
			
			private bool inUse = false;
			
			
			public string AchievementId;
			public int Progress;
			
			/// <summary>
			/// Returns the converted reply directly, without checking inUse.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetOutput, global::PlayerIOClient.PlayerIOError>(277, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetInput {
					
					AchievementId = AchievementId,
					Progress = Progress
					
				}));
			}
			
			/// <summary>
			/// Like the other callers, it throws on a second use of the same instance; the request
			/// is built from the field values at the moment of the call.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<global::PlayerIOClient.PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetOutput, global::PlayerIOClient.PlayerIOError>(277, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetInput {
						
						AchievementId = AchievementId,
						Progress = Progress
						
					}, success, onError);
				} else {
					throw new global::System.Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Convert runs first, and onSuccess is skipped when null.
			/// </summary>
			private void success(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetOutput output) {
				T converted = Convert(output);
				if (onSuccess != null) {
					onSuccess(converted);
				}
			}
			
			public abstract T Convert(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressSetOutput output);
		}
		
		/// <summary>
		/// Request to change progress by a signed delta: the id as field 1 and ProgressDelta as
		/// varint field 2, with the same layout and rules as AchievementsProgressSetInput.
		/// </summary>
		public class AchievementsProgressAddInput: global::PlayerIOClient.Internal.IMessage {
			
			private string achievementId;
			public string AchievementId {
				get { return this.achievementId; }
				set { this.achievementId = value; }
			}
			
			private int progressDelta;
			public int ProgressDelta {
				get { return this.progressDelta; }
				set { this.progressDelta = value; }
			}
			
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (AchievementId != null) {
					writer.WriteTag(1 /* AchievementId */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
				// A zero delta is left out, so the reader sees ProgressDelta as 0 whether or not
				// it was sent.
				if (ProgressDelta != 0) {
					writer.WriteTag(2 /* ProgressDelta */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteInt32(ProgressDelta);
				}
			}
			
			/// <summary>
			/// Field 1 must be length-delimited and field 2 a varint read as signed 32-bit; any
			/// other wire type on those fields throws, and other fields are skipped.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.AchievementId = reader.ReadString();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* AchievementId */, "AchievementId");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.ProgressDelta = reader.ReadInt32();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* ProgressDelta */, "ProgressDelta");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// For AchievementId "x" and ProgressDelta -1 the size is GetTagSize(1) +
			/// GetStringSize("x") + GetTagSize(2) + GetInt32Size(-1); with a delta of 0 the last
			/// two terms drop out.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (AchievementId != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* AchievementId */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetStringSize(AchievementId);
				}
				if (ProgressDelta != 0) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* ProgressDelta */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetInt32Size(ProgressDelta);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Same shape and encoding as AchievementsProgressSetOutput: an embedded Achievement as
		/// field 1 and a true-only CompletedNow as field 2.
		/// </summary>
		public class AchievementsProgressAddOutput: global::PlayerIOClient.Internal.IMessage {
			
			private global::PlayerIOClient.Internal.PlayerIOChannel.Achievement achievement;
			public global::PlayerIOClient.Internal.PlayerIOChannel.Achievement Achievement {
				get { return this.achievement; }
				set { this.achievement = value; }
			}
			
			private bool completedNow;
			public bool CompletedNow {
				get { return this.completedNow; }
				set { this.completedNow = value; }
			}
			
			public void Serialize(global::PlayerIOClient.Internal.ProtobufWriter writer, object sizeCacheId) {
				if (Achievement != null) {
					writer.WriteTag(1 /* Achievement */, global::PlayerIOClient.Internal.WireType.LengthDelimited);
					writer.WriteMessage(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					writer.WriteTag(2 /* CompletedNow */, global::PlayerIOClient.Internal.WireType.Varint);
					writer.WriteBool(CompletedNow);
				}
			}
			
			/// <summary>
			/// Decodes field 1 into a new Achievement each time it appears, replacing any earlier
			/// one, and reads field 2 as a bool.
			/// </summary>
			public void Deserialize(global::PlayerIOClient.Internal.ProtobufReader reader) {
				int fieldNumber;
				global::PlayerIOClient.Internal.WireType fieldWireType;
				
				while (reader.ReadHeader(out fieldNumber, out fieldWireType)) {
					switch (fieldNumber) {
						case 1:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.LengthDelimited) {
								this.Achievement = reader.ReadMessage<global::PlayerIOClient.Internal.PlayerIOChannel.Achievement>(new global::PlayerIOClient.Internal.PlayerIOChannel.Achievement());
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(1 /* Achievement */, "Achievement");
							}
							break;
						case 2:
							if (fieldWireType == global::PlayerIOClient.Internal.WireType.Varint) {
								this.CompletedNow = reader.ReadBool();
							} else {
								throw new global::PlayerIOClient.Internal.ProtocolException.InvalidWireTypeException(2 /* CompletedNow */, "CompletedNow");
							}
							break;
						default:
							reader.Skip(fieldNumber, fieldWireType);
							break;
					}
				}
			}
			
			private object cachedSizeId = null;
			private int cachedSize = 0;
			
			/// <summary>
			/// Uses the same id-keyed cache; a nested Achievement sized earlier under the same id
			/// returns its own cached size.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId)
					return cachedSize;
				int size = 0;
				if (Achievement != null) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(1 /* Achievement */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetMessageSize(Achievement, sizeCacheId);
				}
				if (CompletedNow != false) {
					size += global::PlayerIOClient.Internal.SizeCalculator.GetTagSize(2 /* CompletedNow */);
					size += global::PlayerIOClient.Internal.SizeCalculator.GetBoolSize(CompletedNow);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Caller for number 280, which sends AchievementId and ProgressDelta.
		/// </summary>
		public abstract class AchievementsProgressAddCaller<T> {
			
			public global::PlayerIOClient.Internal.PlayerIOChannel Channel;
			
			private Callback<T> onSuccess;
			
			private bool inUse = false;
			
			
			public string AchievementId;
			public int ProgressDelta;
			
			public T Call() {
				// Returns the converted reply directly; Call can be used any number of times, even
				// after CallAsync.
				return Convert(Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddOutput, global::PlayerIOClient.PlayerIOError>(280, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddInput {
					
					AchievementId = AchievementId,
					ProgressDelta = ProgressDelta
					
				}));
			}
			
			/// <summary>
			/// Throws on a second use of the same instance, as the other callers do; the request
			/// takes AchievementId and ProgressDelta as they are at the moment of the call.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<global::PlayerIOClient.PlayerIOError> onError) {
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddInput, global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddOutput, global::PlayerIOClient.PlayerIOError>(280, new global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddInput {
						
						AchievementId = AchievementId,
						ProgressDelta = ProgressDelta
						
					}, success, onError);
				} else {
					throw new global::System.Exception("Caller already in use");
				}
			}
			
			/// <summary>
			/// Convert runs before the null check on onSuccess, so a reply is still converted when
			/// no success callback was given.
			/// </summary>
			private void success(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddOutput output) {
				T converted = Convert(output);
				if (onSuccess != null) {
					onSuccess(converted);
				}
			}
			
			/// <summary>
			/// Subclass hook turning the progress-add reply into T for both Call and CallAsync.
			/// </summary>
			public abstract T Convert(global::PlayerIOClient.Internal.PlayerIOChannel.AchievementsProgressAddOutput output);
		}
	}
}
