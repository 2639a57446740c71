/*
 * Reads friends and blocked users from the social reply that the owning InternalYahoo stored on
 * its last successful Refresh. Before any refresh, every query answers empty or false. The four
 * Show methods share one helper that builds a string dictionary and opens the dialog in the page;
 * the page's answer is thrown away, and only the fact that the dialog closed is passed on.
 */
namespace PlayerIOClient.Internal {
    using System.Collections.Generic;
    /// <summary>
    /// Friends and blocked users from the last Yahoo refresh; the Show methods open their dialog in
    /// the page and report when it closes.
    /// </summary>
    internal class InternalYahooRelations : YahooRelations {
        private PlayerIOChannel channel;
        private InternalYahoo yahoo;
        public InternalYahooRelations(PlayerIOChannel channel, InternalYahoo yahoo) {
            this.channel = channel;
            this.yahoo = yahoo;
        }
        public override YahooProfile[] Friends {
            get {
                // A missing reply or a null Friends list both turn into an empty list, so this
                // never returns null.
                List<PlayerIOChannel.PlayerProfile> friends = this.yahoo.social != null ? this.yahoo.social.Friends : null;
                // A new array of new YahooProfile wrappers is built on each read. Changing that
                // array has no effect on the stored reply.
                return (friends ?? new List<PlayerIOChannel.PlayerProfile>()).ConvertAll<YahooProfile>(p => new YahooProfile(p)).ToArray();
            }
        }
        public override bool IsFriend(string userId) {
            // Builds the whole Friends array on every call and compares UserId with string ==,
            // which is ordinal and case-sensitive.
            return System.Array.Exists(this.Friends, p => p.UserId == userId);
        }
        public override bool IsBlocked(string userId) {
            // Returns false before a refresh, or when the reply carries no Blocked list.
            return this.yahoo.social != null && this.yahoo.social.Blocked != null && this.yahoo.social.Blocked.Contains(userId);
        }
        public override void ShowRequestFriendshipDialog(string userId, Callback closedCallback) {
            this.show("requestfriendship", userId, closedCallback);
        }
        public override void ShowRequestBlockUserDialog(string userId, Callback closedCallback) {
            this.show("requestblockuser", userId, closedCallback);
        }
        public override void ShowFriendsManager(Callback closedCallback) {
            this.show("friendsmanager", null, closedCallback);
        }
        public override void ShowBlockedUsersManager(Callback closedCallback) {
            this.show("blockedusersmanager", null, closedCallback);
        }
        /// <summary>
        /// The userId key is added only for the two request dialogs. The manager dialogs pass null
        /// and send an empty dictionary.
        /// </summary>
        private void show(string dialog, string userId, Callback closedCallback) {
            Dictionary<string, string> arguments = new Dictionary<string, string>();
            if (userId != null) {
                arguments["userId"] = userId;
            }
            // The result dictionary is ignored, and a null closedCallback is allowed.
            InternalYahoo.ShowDialog(dialog, arguments, this.channel, delegate(Dictionary<string, string> result) {
                if (closedCallback != null) {
                    closedCallback();
                }
            });
        }
    }
}
