namespace PlayerIOClient.Internal {
    /// <summary>
    /// Partner pay for the signed-in user. CurrentPartner starts as the partner the sign-in reply
    /// named and changes only when a SetTag succeeds.
    /// </summary>
    internal class InternalPartnerPay : PartnerPay {
        private PlayerIOChannel channel;
        private string currentPartner;
        public InternalPartnerPay(PlayerIOChannel channel, string currentPartner) {
            this.channel = channel;
            this.currentPartner = currentPartner;
        }
        public override string CurrentPartner {
            get {
                return this.currentPartner;
            }
        }
        public override void Trigger(string key, uint count, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.channel.PartnerPayTrigger(key, count, successCallback, errorCallback);
        }
        public override void SetTag(string partnerId, Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.channel.PartnerPaySetTag(partnerId, delegate {
                this.currentPartner = partnerId;
                if (successCallback != null) {
                    successCallback();
                }
            }, errorCallback);
        }
    }
}
