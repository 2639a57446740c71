/*
 * Holds one object for each of a signed-in player's four parts, all built in the constructor on
 * the same channel, so they share its sign-in. Player insight starts from the state in the sign-in
 * reply, and partner pay starts from the partner id in that reply. Notifications and Yahoo need
 * only the channel. The properties return those same objects and never rebuild them.
 */
namespace PlayerIOClient {
    using PlayerIOClient.Internal;
    /// <summary>
    /// A signed-in player's parts: made from the signed-in channel and what the sign-in reply
    /// carried.
    /// </summary>
    public class Client {
        private readonly PlayerInsight playerInsight;
        private readonly Notifications notifications;
        private readonly PartnerPay partnerPay;
        private readonly Yahoo yahoo;

        public Client(PlayerIOChannel channel, PlayerIOChannel.PlayerInsightState playerInsightState, string partnerId) {
            this.playerInsight = new InternalPlayerInsight(channel, playerInsightState);
            this.notifications = new InternalNotifications(channel);
            this.partnerPay = new InternalPartnerPay(channel, partnerId);
            this.yahoo = new InternalYahoo(channel);
        }

        public PlayerInsight PlayerInsight {
            get { return playerInsight; }
        }

        public Notifications Notifications {
            get { return notifications; }
        }

        public PartnerPay PartnerPay {
            get { return partnerPay; }
        }

        public Yahoo Yahoo {
            get { return yahoo; }
        }
    }
}
