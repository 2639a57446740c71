/*
 * Declares the player-insight API: the online player count, segment reads and writes, refresh, and
 * event tracking. Each convenience overload forwards to its abstract counterpart with a null error
 * callback. Callers of these shorter overloads therefore supply no error handler of their own.
 */
namespace PlayerIOClient {
    public abstract class PlayerInsight {
        protected PlayerInsight() {
        }

        public void SetSegments(string[] segments, Callback successCallback) {
            this.SetSegments(segments, successCallback, null);
        }

        public void Refresh(Callback successCallback) {
            this.Refresh(successCallback, null);
        }

        public void TrackInvitedBy(string invitingUserId, string invitationChannel, Callback successCallback) {
            this.TrackInvitedBy(invitingUserId, invitationChannel, successCallback, null);
        }

        public void TrackEvent(string eventType, int value, Callback successCallback) {
            this.TrackEvent(eventType, value, successCallback, null);
        }

        public void TrackExternalPayment(string currency, int amount, Callback successCallback) {
            this.TrackExternalPayment(currency, amount, successCallback, null);
        }

        public abstract int PlayersOnline { get; }
        
        public abstract void SetSegments(string[] segments, Callback successCallback, Callback<PlayerIOError> errorCallback);
        /// <summary>
        /// This is synchronous, unlike the other operations, so it can only answer from state an
        /// implementation already holds.
        /// </summary>
        public abstract string GetSegment(string segmentGroup);
        public abstract void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void TrackInvitedBy(string invitingUserId, string invitationChannel, Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void TrackEvent(string eventType, int value, Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void TrackExternalPayment(string currency, int amount, Callback successCallback, Callback<PlayerIOError> errorCallback);
    }
}
