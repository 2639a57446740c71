/*
 * Wraps one endpoint record from the channel as a read-only NotificationEndpoint. The constructor
 * captures the record's type, identifier, enabled flag and configuration into fields, and the
 * getters only return those fields.
 */
namespace PlayerIOClient.Internal {
    using System;
    using System.Collections.Generic;
    internal class InternalNotificationEndpoint : NotificationEndpoint {
        private readonly string type;
        private readonly string identifier;
        private readonly Dictionary<string, string> configuration;
        private readonly bool enabled;
        public InternalNotificationEndpoint(PlayerIOChannel.PaymentProviderEndpoint endpoint) {
            this.type = endpoint.Type;
            this.identifier = endpoint.Identifier;
            // Configuration arrives in the channel's key/value form and is converted to a
            // dictionary once, here. The Configuration getter then returns this same dictionary
            // instance on every call, so a caller who edits it also changes what this endpoint
            // reports.
            this.configuration = KeyValuePairConverter.Convert(endpoint.Configuration);
            this.enabled = endpoint.Enabled;
        }
        public override string Type {
            get {
                return this.type;
            }
        }
        public override string Identifier {
            get {
                return this.identifier;
            }
        }
        public override Dictionary<string, string> Configuration {
            get {
                return this.configuration;
            }
        }
        public override bool Enabled {
            get {
                return this.enabled;
            }
        }
    }
}
