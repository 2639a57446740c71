/*
 * Defines partner-pay operations: triggering a keyed event some number of times and tagging the
 * user with a partner, with the current partner exposed as a property. The short overloads forward
 * to the two abstract methods, using a count of 1 and null for any omitted callback.
 */
namespace PlayerIOClient {
	public abstract class PartnerPay {
		protected PartnerPay() {
		}
		
		public void Trigger(string key) {
			this.Trigger(key, 1, null, null);
		}
		
		public void Trigger(string key, Callback successCallback) {
			this.Trigger(key, 1, successCallback, null);
		}
		
		public void Trigger(string key, Callback successCallback, Callback<PlayerIOError> errorCallback) {
			this.Trigger(key, 1, successCallback, errorCallback);
		}
		
		public void Trigger(string key, uint count, Callback successCallback) {
			this.Trigger(key, count, successCallback, null);
		}
		
		public void SetTag(string partnerId) {
			this.SetTag(partnerId, null, null);
		}
		
		public void SetTag(string partnerId, Callback successCallback) {
			this.SetTag(partnerId, successCallback, null);
		}
		
		public abstract string CurrentPartner { get; }
		/// <summary>
		/// Every Trigger overload ends here, so a subclass implements only this method and SetTag.
		/// </summary>
		public abstract void Trigger(string key, uint count, Callback successCallback, Callback<PlayerIOError> errorCallback);
		public abstract void SetTag(string partnerId, Callback successCallback, Callback<PlayerIOError> errorCallback);
	}
}
