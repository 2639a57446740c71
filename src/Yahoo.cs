/*
 * Groups the Yahoo profile, payment and relation sub-objects behind one object, with a Refresh
 * whose short overload passes a null error callback.
 */
namespace PlayerIOClient {
    public abstract class Yahoo {
        protected Yahoo() {
        }

        /// <summary>
        /// Forwards with a null error callback, so only success is reported back to the caller.
        /// </summary>
        public void Refresh(Callback successCallback) {
            this.Refresh(successCallback, null);
        }

        public abstract YahooProfiles Profiles { get; }
        public abstract YahooPayments Payments { get; }
        public abstract YahooRelations Relations { get; }
        public abstract void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback);
    }
}
