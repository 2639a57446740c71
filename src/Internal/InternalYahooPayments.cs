/*
 * Opens Yahoo purchase dialogs in two steps. It first asks the channel for payment info under the
 * provider name "yahoo", then passes that info to InternalYahoo.ShowDialog with the "buy" action.
 * The dialog's result dictionary is then routed to the success or error callback. Both dialog
 * methods share this flow and differ only in what they send for the payment info.
 */
namespace PlayerIOClient.Internal {
    using System.Collections.Generic;
    internal class InternalYahooPayments : YahooPayments {
        internal PlayerIOChannel Channel;
        private InternalYahoo yahoo;
        public InternalYahooPayments(PlayerIOChannel channel, InternalYahoo yahoo) {
            this.Channel = channel;
            this.yahoo = yahoo;
        }
        public override void ShowBuyCoinsDialog(int coinamount, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback) {
            // A null argument dictionary is replaced so the coin amount can be added. A caller's
            // non-null dictionary is modified in place and still holds the coinamount entry
            // afterwards.
            if (purchaseArguments == null) {
                purchaseArguments = new Dictionary<string, string>();
            }
            // Overwrites any coinamount entry already present; for example, 500 is sent as the
            // string "500".
            purchaseArguments["coinamount"] = coinamount.ToString();
            this.Channel.PayVaultPaymentInfo("yahoo", purchaseArguments, null, delegate(Dictionary<string, string> info) {
                InternalYahoo.ShowDialog("buy", info, this.Channel, delegate(Dictionary<string, string> result) {
                    // A result containing an error key becomes a GeneralError carrying that text.
                    // When no error callback was given, the result falls through to the success
                    // callback instead, error key included.
                    if (result.ContainsKey("error") && (errorCallback != null)) {
                        errorCallback(new PlayerIOError(ErrorCode.GeneralError, result["error"]));
                        return;
                    }
                    if (successCallback != null) {
                        successCallback(result);
                    }

                });
            }, errorCallback);
        }
        public override void ShowBuyItemsDialog(BuyItemInfo[] items, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback) {
            // Unlike the coin dialog, purchaseArguments is passed as given, null included, and the
            // converted items go as the third argument.
            this.Channel.PayVaultPaymentInfo("yahoo", purchaseArguments, this.convert(items), delegate(Dictionary<string, string> info) {
                InternalYahoo.ShowDialog("buy", info, this.Channel, delegate(Dictionary<string, string> result) {
                    if (result.ContainsKey("error") && (errorCallback != null)) {
                        errorCallback(new PlayerIOError(ErrorCode.GeneralError, result["error"]));
                        return;
                    }
                    if (successCallback != null) {
                        successCallback(result);
                    }

                });
            }, errorCallback);
        }
        /// <summary>
        /// Each item becomes an unlock item holding its ItemKey and a payload built by
        /// BuyItemInfoConverter.GetProperties.
        /// </summary>
        private List<PlayerIOChannel.cloudVaultUnlockItem> convert(BuyItemInfo[] items) {
            return ArrayConverter.ConvertAll<BuyItemInfo, PlayerIOChannel.cloudVaultUnlockItem>(items, delegate(BuyItemInfo i) {
                return new PlayerIOChannel.cloudVaultUnlockItem { ItemKey = i.ItemKey, Payload = BuyItemInfoConverter.GetProperties(i) };
            });
        }
    }
}
