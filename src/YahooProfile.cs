namespace PlayerIOClient {
    using PlayerIOClient.Internal;
    /// <summary>
    /// One user's social profile, read-only.
    /// </summary>
    public class YahooProfile {
        private readonly PlayerIOChannel.PlayerProfile profile;

        internal YahooProfile(PlayerIOChannel.PlayerProfile profile) {
            this.profile = profile;
        }

        public string UserId { get { return profile.UserId; } }
        public string DisplayName { get { return profile.DisplayName; } }
        public string AvatarUrl { get { return profile.AvatarUrl; } }
        public long LastOnline { get { return profile.LastOnline; } }
        public string CountryCode { get { return profile.CountryCode; } }
    }

    /// <summary>
    /// The signed-in user's own profile, as the last refresh returned it.
    /// </summary>
    public class YahooProfiles {
        private readonly YahooProfile myProfile;

        internal YahooProfiles(YahooProfile myProfile) {
            this.myProfile = myProfile;
        }

        public YahooProfile MyProfile { get { return myProfile; } }
    }
}
