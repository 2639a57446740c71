/*
 * Holds the latest player-insight state returned by the channel and answers reads from it without
 * a server call. Refresh and SetSegments replace the whole state with the one the server sends
 * back. The Track methods only forward to the channel and leave the state unchanged.
 */
namespace PlayerIOClient.Internal {
    using System.Collections.Generic;
    internal class InternalPlayerInsight : PlayerInsight {
        internal PlayerIOChannel Channel;
        private PlayerIOChannel.PlayerInsightState state;
        public InternalPlayerInsight(PlayerIOChannel channel, PlayerIOChannel.PlayerInsightState state) {
            this.Channel = channel;
            this.state = state;
        }
        /// <summary>
        /// Copies the segment array into a list for the channel; a null array stays null rather
        /// than becoming an empty list.
        /// </summary>
        internal static List<string> GetSegments(string[] playerInsightSegments) {
            if (playerInsightSegments != null) {
                return new List<string>(playerInsightSegments);
            }
            return null;
        }

        public override int PlayersOnline {
            get {
                // The state uses -1 to mark that this connection lacks the right to read the
                // count, so that value becomes an access-denied error instead of being returned.
                if (this.state.PlayersOnline == -1) {
                    throw new PlayerIOError(ErrorCode.AccessDenied, "The current connection does not have the rights required to read the playersonline variable.");
                }
                return this.state.PlayersOnline;
            }
        }
        /// <summary>
        /// Linear search over the segment key/value pairs. It returns the value of the first pair
        /// whose key equals the group name, or null when there is no match or no segment list.
        /// </summary>
        public override string GetSegment(string segmentGroup) {
            if (this.state.Segments != null) {
                foreach (PlayerIOChannel.KeyValuePair identifier in this.state.Segments) {
                    if (identifier.Key == segmentGroup) {
                        return identifier.Value;
                    }
                }
            }
            return null;
        }
        public override void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.Channel.PlayerInsightRefresh(delegate(PlayerIOChannel.PlayerInsightState state) {
                // The state is replaced only on success; an error leaves the previous state
                // readable.
                this.state = state;
                if (successCallback != null) {
                    successCallback();
                }

            }, errorCallback);
        }
        public override void SetSegments(string[] playerInsightSegments, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.Channel.PlayerInsightSetSegments(GetSegments(playerInsightSegments), delegate(PlayerIOChannel.PlayerInsightState state) {
                this.state = state;
                if (successCallback != null) {
                    successCallback();
                }

            }, errorCallback);
        }
        public override void TrackInvitedBy(string invitingUserId, string invitationChannel, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.Channel.PlayerInsightTrackInvitedBy(invitingUserId, invitationChannel, successCallback, errorCallback);
        }
        public override void TrackEvent(string eventType, int value, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            // Wraps the single event in a one-element list, since the channel call takes a batch.
            this.Channel.PlayerInsightTrackEvents(new List<PlayerIOChannel.PlayerInsightEvent>(new PlayerIOChannel.PlayerInsightEvent[] { new PlayerIOChannel.PlayerInsightEvent { EventType = eventType, Value = value } }), successCallback, errorCallback);
        }
        public override void TrackExternalPayment(string currency, int amount, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.Channel.PlayerInsightTrackExternalPayment(currency, amount, successCallback, errorCallback);
        }
    }

}
