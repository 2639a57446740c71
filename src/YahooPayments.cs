/*
 * Declares the Yahoo purchase dialogs for buying coins or items. Each short overload forwards to
 * its full counterpart with a null error callback.
 */
namespace PlayerIOClient {
    using System.Collections.Generic;
    public abstract class YahooPayments {
        protected YahooPayments() {
        }

        public void ShowBuyCoinsDialog(int coinamount, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback) {
            this.ShowBuyCoinsDialog(coinamount, purchaseArguments, successCallback, null);
        }

        public void ShowBuyItemsDialog(BuyItemInfo[] items, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback) {
            this.ShowBuyItemsDialog(items, purchaseArguments, successCallback, null);
        }

        /// <summary>
        /// The success callback receives the dialog's outcome as a string dictionary, and
        /// purchaseArguments carries extra key/value pairs for the purchase.
        /// </summary>
        public abstract void ShowBuyCoinsDialog(int coinamount, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback);
        public abstract void ShowBuyItemsDialog(BuyItemInfo[] items, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback);
    }

}
