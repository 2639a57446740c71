/*
 * Keeps a client-side cache of the current user's notification endpoints and sends endpoint
 * changes and outgoing notifications through the channel. Refresh, RegisterEndpoint,
 * ToggleEndpoints and DeleteEndpoints each send the cached version string. On a reply, each hands
 * the returned version and endpoint list to refreshed, which rebuilds the cache only when the
 * version differs. MyEndpoints throws until a reply has filled the cache, so Refresh normally has
 * to run first. Calls that would send nothing skip the server and invoke the success callback
 * directly.
 */
namespace PlayerIOClient.Internal {
    using System;
    using System.Collections.Generic;
    internal class InternalNotifications : Notifications {
        private PlayerIOChannel channel;
        /// <summary>
        /// Version of the cached endpoint list, sent with each request; it is null until a reply
        /// sets it.
        /// </summary>
        private string version;
        /// <summary>
        /// Null means the list was never loaded. This differs from an empty array, which is what a
        /// reply without an endpoint list produces.
        /// </summary>
        private InternalNotificationEndpoint[] myEndpoints;
        public InternalNotifications(PlayerIOChannel channel) {
            this.channel = channel;
        }
        public override NotificationEndpoint[] MyEndpoints {
            get {
                if (this.myEndpoints == null) {
                    throw new PlayerIOError(ErrorCode.NotificationsNotLoaded, "Cannot access notification endpoints before refresh is called. Please call client.Notifications.Refresh() first");
                }
                return this.myEndpoints;
            }
        }
        public override void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback) {
            // The error callback goes straight to the channel, so a failed refresh leaves the
            // version and the cached endpoints as they were.
            this.channel.NotificationsRefresh(this.version, delegate(PlayerIOChannel.PaymentProvidersResponse output) {
                this.refreshed(output.Version, output.Endpoints);
                if (successCallback != null) {
                    successCallback();
                }

            }, errorCallback);
        }
        /// <summary>
        /// Every reply handler passes through here. When the returned version equals the cached
        /// one, the existing array is kept as is. Otherwise each endpoint is wrapped in an
        /// InternalNotificationEndpoint. A null list becomes an empty array, so MyEndpoints stops
        /// throwing.
        /// </summary>
        private void refreshed(string version, List<PlayerIOChannel.PaymentProviderEndpoint> endpoints) {
            if (this.version != version) {
                this.version = version;
                this.myEndpoints = (endpoints ?? new List<PlayerIOChannel.PaymentProviderEndpoint>()).ConvertAll<InternalNotificationEndpoint>(ep => new InternalNotificationEndpoint(ep)).ToArray();
            }
        }
        public override void RegisterEndpoint(string endpointType, string identifier, Dictionary<string, string> configuration, bool enabled, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            // Consults only the local cache; before the first refresh nothing is found and the
            // request is always sent.
            NotificationEndpoint element = this.get(endpointType, identifier);
            // The server is skipped only when a cached endpoint with this type and identifier
            // already has the same enabled flag and an equal configuration. For example, a cached
            // endpoint with enabled=true and {a:1}, called again with enabled=true and {a:1},
            // succeeds locally. A call with {a:2} sends the request.
            if (((element == null) || (element.Enabled != enabled)) || !this.areEqual(element.Configuration, configuration)) {
                this.channel.NotificationsRegisterEndpoints(this.version, new List<PlayerIOChannel.PaymentProviderEndpoint>(new PlayerIOChannel.PaymentProviderEndpoint[] { new PlayerIOChannel.PaymentProviderEndpoint { Type = endpointType, Identifier = identifier, Configuration = KeyValuePairConverter.Convert(configuration), Enabled = enabled } }), delegate(PlayerIOChannel.NotificationsRegisterEndpointsOutput output) {
                    this.refreshed(output.Version, output.Endpoints);
                    if (successCallback != null) {
                        successCallback();
                    }

                }, errorCallback);
                return;
            }
            if (successCallback != null) {
                successCallback();
            }

        }
        public override void Send(Notification[] notifications, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            List<PlayerIOChannel.NotificationsOutgoingNotification> outgoing = this.convert(notifications);
            // A null or empty notifications array converts to an empty list, and success is
            // reported without contacting the server. Send never touches the endpoint cache.
            if (outgoing.Count > 0) {
                this.channel.NotificationsSend(outgoing, successCallback, errorCallback);
                return;
            }
            if (successCallback != null) {
                successCallback();
            }

        }
        /// <summary>
        /// Each notification's Data object is flattened into key/value properties by
        /// KeyValuePairConverter.GetObjectProperties.
        /// </summary>
        private List<PlayerIOChannel.NotificationsOutgoingNotification> convert(Notification[] notifications) {
            List<PlayerIOChannel.NotificationsOutgoingNotification> list = new List<PlayerIOChannel.NotificationsOutgoingNotification>();
            if (notifications != null) {
                foreach (Notification notification in notifications) {
                    list.Add(new PlayerIOChannel.NotificationsOutgoingNotification { Recipient = notification.RecipientUserId, EndpointType = notification.EndpointType, Data = KeyValuePairConverter.GetObjectProperties(notification.Data) });
                }
            }
            return list;
        }
        public override void ToggleEndpoints(NotificationEndpoint[] endpoints, bool enable, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            // Only the type and identifier of each given endpoint are sent; the enabled flag and
            // configuration on those objects play no part.
            List<PlayerIOChannel.NotificationEndpointId> list = this.convert(endpoints);
            if (list.Count > 0) {
                this.channel.NotificationsToggleEndpoints(this.version, list, enable, delegate(PlayerIOChannel.NotificationsToggleEndpointsOutput output) {
                    this.refreshed(output.Version, output.Endpoints);
                    if (successCallback != null) {
                        successCallback();
                    }

                }, errorCallback);
                return;
            }
            if (successCallback != null) {
                successCallback();
            }

        }
        public override void DeleteEndpoints(NotificationEndpoint[] endpoints, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            List<PlayerIOChannel.NotificationEndpointId> list = this.convert(endpoints);
            if (list.Count > 0) {
                // This reply carries the same Version and Endpoints that the other handlers use to
                // rebuild the cache.
                this.channel.NotificationsDeleteEndpoints(this.version, list, delegate(PlayerIOChannel.GetSegmentsGrantInfo_internal output) {
                    this.refreshed(output.Version, output.Endpoints);
                    if (successCallback != null) {
                        successCallback();
                    }

                }, errorCallback);
                return;
            }
            if (successCallback != null) {
                successCallback();
            }

        }
        /// <summary>
        /// Matches on both type and identifier with ordinal string equality, returning the first
        /// match, or null when nothing matches or nothing is cached.
        /// </summary>
        private NotificationEndpoint get(string endpointType, string identifier) {
            if (this.myEndpoints != null) {
                return Array.Find<InternalNotificationEndpoint>(this.myEndpoints, e => ((e.Type == endpointType) && (e.Identifier == identifier)));
            }
            return null;
        }
        private List<PlayerIOChannel.NotificationEndpointId> convert(NotificationEndpoint[] endpoints) {
            List<PlayerIOChannel.NotificationEndpointId> list = new List<PlayerIOChannel.NotificationEndpointId>();
            if (endpoints != null) {
                foreach (NotificationEndpoint endpoint in endpoints) {
                    list.Add(new PlayerIOChannel.NotificationEndpointId { Type = endpoint.Type, Identifier = endpoint.Identifier });
                }
            }
            return list;
        }
        /// <summary>
        /// Null is treated as an empty dictionary, so null and {} compare equal. Equal counts plus
        /// every key of a being found in b with the same value means the two are equal. For
        /// example, {x:1} vs {x:2} fails on the value, and {x:1} vs {y:1} fails on the lookup.
        /// </summary>
        private bool areEqual(Dictionary<string, string> a, Dictionary<string, string> b) {
            if (a == null) {
                a = new Dictionary<string, string>();
            }

            if (b == null) {
                b = new Dictionary<string, string>();
            }

            if (a.Count != b.Count) {
                return false;
            }
            foreach (KeyValuePair<string, string> pair in a) {
                string otherValue;
                if (!b.TryGetValue(pair.Key, out otherValue) || (pair.Value != otherValue)) {
                    return false;
                }
            }
            return true;
        }
    }
}
