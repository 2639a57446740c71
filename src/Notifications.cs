/*
 * Declares every notification operation as abstract, so a subclass supplies each one; all five
 * methods report their outcome through a success callback or a PlayerIOError callback rather than
 * a return value, while MyEndpoints is a plain getter.
 */
namespace PlayerIOClient {
    using System.Collections.Generic;
    /// <summary>
    /// The signed-in user's notification endpoints and the sending of notifications.
    /// </summary>
    public abstract class Notifications {
        /// <summary>
        /// Protected, so only a subclass can create an instance.
        /// </summary>
        protected Notifications() {
        }

        public abstract NotificationEndpoint[] MyEndpoints { get; }
        public abstract void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void RegisterEndpoint(string endpointType, string identifier, Dictionary<string, string> configuration, bool enabled, Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void Send(Notification[] notifications, Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void ToggleEndpoints(NotificationEndpoint[] endpoints, bool enable, Callback successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void DeleteEndpoints(NotificationEndpoint[] endpoints, Callback successCallback, Callback<PlayerIOError> errorCallback);
    }
}
