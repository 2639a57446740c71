namespace PlayerIOClient.Internal {
    using System.Collections.Generic;
    using UnityEngine;
    /// <summary>
    /// The signed-in user's Yahoo parts. Refresh keeps the social reply that Profiles and
    /// Relations read; the dialogs open in the page that hosts the game.
    /// </summary>
    internal class InternalYahoo : Yahoo {
        private static int dialogCount;
        private PlayerIOChannel channel;
        private YahooPayments payments;
        private YahooRelations relations;
        private YahooProfiles profiles;
        internal PlayerIOChannel.GetMyProfileOutput social;
        public InternalYahoo(PlayerIOChannel channel) {
            this.channel = channel;
            this.payments = new InternalYahooPayments(channel, this);
            this.relations = new InternalYahooRelations(channel, this);
        }
        public override YahooProfiles Profiles {
            get {
                return this.profiles;
            }
        }
        public override YahooPayments Payments {
            get {
                return this.payments;
            }
        }
        public override YahooRelations Relations {
            get {
                return this.relations;
            }
        }
        public override void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback) {
            this.channel.SocialRefresh(delegate(PlayerIOChannel.GetMyProfileOutput output) {
                this.social = output;
                this.profiles = new YahooProfiles(new YahooProfile(output.MyProfile));
                if (successCallback != null) {
                    successCallback();
                }
            }, errorCallback);
        }
        /// <summary>
        /// Shows the named dialog in the page through ExternalCall("PlayerIO.showDialog", dialog,
        /// arguments, token, receiver). The page answers with a string dictionary, sent with
        /// SendMessage to the receiver GameObject's DialogClosed, which hands it to the callback.
        /// </summary>
        internal static void ShowDialog(string dialog, Dictionary<string, string> arguments, PlayerIOChannel channel, Callback<Dictionary<string, string>> callback) {
            DialogReceiver receiver = new GameObject("PlayerIO.Dialog." + (++dialogCount)).AddComponent<DialogReceiver>();
            receiver.Callback = callback;
            Application.ExternalCall("PlayerIO.showDialog", dialog, arguments, channel.Token, receiver.gameObject.name);
        }
        internal class DialogReceiver : MonoBehaviour {
            internal Callback<Dictionary<string, string>> Callback;
            public void DialogClosed(object answer) {
                this.Callback((Dictionary<string, string>)answer);
            }
        }
    }
}
