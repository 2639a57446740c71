/*
 * Declares the read-only view of a notification endpoint: its type, identifier, configuration
 * dictionary and enabled flag, all supplied by subclasses.
 */
namespace PlayerIOClient {
    using System;
    using System.Collections.Generic;
    public abstract class NotificationEndpoint {
        protected NotificationEndpoint() {
        }

        public abstract string Type { get; }
        public abstract string Identifier { get; }
        public abstract Dictionary<string, string> Configuration { get; }
        public abstract bool Enabled { get; }
    }
}
