// Stand-in for the game web service (not the real service): users, their sessions and the
// sign-in methods.
using System;
using System.Collections.Generic;
using PlayerIOClient;
using PlayerIOClient.Internal;
using KeyValue = PlayerIOClient.Internal.PlayerIOChannel.KeyValuePair;

namespace WebService
{
    public partial class User
    {
        public string UserId;
        public string Username;
        public string Password;
        public string Email;
        public string PartnerId;
        public Dictionary<string, string> Segments = new Dictionary<string, string>();
    }

    public partial class GameWebService
    {
        readonly Dictionary<string, User> users = new Dictionary<string, User>();
        readonly Dictionary<string, User> sessions = new Dictionary<string, User>();
        readonly Dictionary<string, string> captchas = new Dictionary<string, string>();
        readonly byte[] secureLoginKey = Guid.NewGuid().ToByteArray();

        /// <summary>Who asked to recover a password, in order.</summary>
        public readonly List<string> PasswordRecoveries = new List<string>();

        internal User UserOfToken(string token)
        {
            User user;
            return token != null && sessions.TryGetValue(token, out user) ? user : null;
        }

        /// <summary>Stand-in only: the user with this id, or null.</summary>
        public User FindUser(string userId)
        {
            lock (gate) {
                User user;
                return users.TryGetValue(userId, out user) ? user : null;
            }
        }

        User GetOrCreate(string userId)
        {
            User user;
            if (!users.TryGetValue(userId, out user))
                users[userId] = user = new User { UserId = userId };
            return user;
        }

        /// <summary>Signs the user in: a fresh token goes back in the reply's token block.</summary>
        User SignIn(Request request, User user, string partnerId, List<string> segments)
        {
            if (!string.IsNullOrEmpty(partnerId))
                user.PartnerId = partnerId;
            SetSegments(user, segments);
            user.LastOnline = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            request.NewToken = Guid.NewGuid().ToString("N") + ":" + user.UserId;
            sessions[request.NewToken] = user;
            return user;
        }

        static void SetSegments(User user, List<string> segments)
        {
            if (segments == null)
                return;
            foreach (string segment in segments) {
                int colon = segment.IndexOf(':');
                if (colon < 0)
                    user.Segments[segment] = "";
                else
                    user.Segments[segment.Substring(0, colon)] = segment.Substring(colon + 1);
            }
        }

        internal PlayerIOChannel.PlayerInsightState InsightState(User user)
        {
            var online = new HashSet<string>();
            foreach (User signedIn in sessions.Values)
                online.Add(signedIn.UserId);
            var segments = new List<KeyValue>();
            foreach (var segment in user.Segments)
                segments.Add(new KeyValue { Key = segment.Key, Value = segment.Value });
            return new PlayerIOChannel.PlayerInsightState { PlayersOnline = online.Count, Segments = segments };
        }

        static string Require(string value, string what)
        {
            if (string.IsNullOrEmpty(value))
                throw new ServiceError(ErrorCode.GeneralError, "Missing " + what);
            return value;
        }

        User FindByNameOrEmail(string usernameOrEmail)
        {
            foreach (User user in users.Values)
                if (user.Username != null && (user.Username == usernameOrEmail || user.Email == usernameOrEmail))
                    return user;
            return null;
        }

        void RegisterSignIn()
        {
            On<PlayerIOChannel.AuthenticateArgs, PlayerIOChannel.AuthenticateOutput>(10, (request, input) => {
                // Any non-empty user id signs in here without any check of authentication
                // arguments, unlike the real service, where a connection can require them.
                User user = SignIn(request, GetOrCreate(Require(input.UserId, "user id")), input.PartnerId, input.PlayerInsightSegments);
                return new PlayerIOChannel.AuthenticateOutput { Token = request.NewToken, UserId = user.UserId, PartnerId = user.PartnerId, PlayerInsightState = InsightState(user) };
            });
            On<PlayerIOChannel.ConnectArgs, PlayerIOChannel.ConnectOutput>(13, (request, input) => {
                string userId;
                KeyValuePairConverter.Convert(input.AuthenticationArguments).TryGetValue("userId", out userId);
                User user = SignIn(request, GetOrCreate(Require(userId, "authentication argument userId")), null, input.PlayerInsightSegments);
                return new PlayerIOChannel.ConnectOutput { Token = request.NewToken, UserId = user.UserId, PlayerInsightState = InsightState(user), NewPlayCodes = input.PlayCodes };
            });
            On<PlayerIOChannel.SimpleRegisterInput, PlayerIOChannel.SimpleRegisterOutput>(403, (request, input) => {
                var refused = new PlayerIOChannel.SimpleRegisterError { ErrorCode = (int)ErrorCode.GeneralError, Message = "Registration refused" };
                if (string.IsNullOrEmpty(input.Username))
                    refused.UsernameError = "Username is empty";
                else if (FindByNameOrEmail(input.Username) != null)
                    refused.UsernameError = "Username is taken";
                if (string.IsNullOrEmpty(input.Password))
                    refused.PasswordError = "Password is empty";
                if (string.IsNullOrEmpty(input.Email))
                    refused.EmailError = "Email is empty";
                // Only the captcha key is checked, so any answer passes once the key was handed
                // out; the real service checks the answer to the captcha.
                if (!string.IsNullOrEmpty(input.CaptchaKey) && !captchas.ContainsKey(input.CaptchaKey))
                    refused.CaptchaError = "Unknown captcha";
                if (refused.UsernameError != null || refused.PasswordError != null || refused.EmailError != null || refused.CaptchaError != null)
                    throw new ServiceError(refused);
                User user = GetOrCreate("simple" + input.Username);
                user.Username = input.Username;
                user.Password = input.Password;
                user.Email = input.Email;
                SignIn(request, user, input.PartnerId, input.PlayerInsightSegments);
                return new PlayerIOChannel.SimpleRegisterOutput { Token = request.NewToken, UserId = user.UserId, PartnerId = user.PartnerId, PlayerInsightState = InsightState(user) };
            });
            On<PlayerIOChannel.SimpleConnectInput, PlayerIOChannel.SimpleConnectOutput>(400, (request, input) => {
                User user = FindByNameOrEmail(input.UsernameOrEmail ?? "");
                if (user == null || user.Password != input.Password)
                    throw new ServiceError(ErrorCode.AccessDenied, "Unknown username or email, or wrong password");
                SignIn(request, user, null, input.PlayerInsightSegments);
                return new PlayerIOChannel.SimpleConnectOutput { Token = request.NewToken, UserId = user.UserId, PartnerId = user.PartnerId, PlayerInsightState = InsightState(user) };
            });
            On<PlayerIOChannel.SimpleRecoverPasswordInput, PlayerIOChannel.SimpleRecoverPasswordOutput>(406, (request, input) => {
                User user = FindByNameOrEmail(input.UsernameOrEmail ?? "");
                if (user == null)
                    throw new ServiceError(ErrorCode.GeneralError, "No user with username or email " + input.UsernameOrEmail);
                PasswordRecoveries.Add(user.UserId);
                return new PlayerIOChannel.SimpleRecoverPasswordOutput();
            });
            On<PlayerIOChannel.V_GetBackdrop, PlayerIOChannel.V_GetBackdropResponse>(415, (request, input) => {
                string key = Guid.NewGuid().ToString("N");
                captchas[key] = input.Width + "x" + input.Height;
                return new PlayerIOChannel.V_GetBackdropResponse { CaptchaKey = key, CaptchaImageUrl = "http://127.0.0.1:" + Port + "/captcha/" + key + "?width=" + input.Width + "&height=" + input.Height };
            });
            On<PlayerIOChannel.KongregateConnectInput, PlayerIOChannel.KongregateConnectOutput>(412, (request, input) => {
                // The game auth token only has to be non-empty here; the real service verifies it
                // with Kongregate.
                Require(input.GameAuthToken, "game auth token");
                User user = SignIn(request, GetOrCreate("kong" + Require(input.UserId, "user id")), null, input.PlayerInsightSegments);
                return new PlayerIOChannel.KongregateConnectOutput { Token = request.NewToken, UserId = user.UserId, PlayerInsightState = InsightState(user) };
            });
            On<PlayerIOChannel.V_InitPlayerInsight, PlayerIOChannel.V_InitPlayerInsightResponse>(418, (request, input) => {
                // The access token itself is taken as the Facebook user id here; the real service
                // asks Facebook which user the token belongs to.
                string facebookUserId = Require(input.AccessToken, "access token");
                User user = SignIn(request, GetOrCreate("fb" + facebookUserId), input.PartnerId, input.PlayerInsightSegments);
                return new PlayerIOChannel.V_InitPlayerInsightResponse { Token = request.NewToken, UserId = user.UserId, FacebookUserId = facebookUserId, PartnerId = user.PartnerId, PlayerInsightState = InsightState(user) };
            });
            On<PlayerIOChannel.V_SteamConnect, PlayerIOChannel.V_SteamConnectResponse>(421, (request, input) => {
                // The session ticket text itself becomes the user id here; the real service
                // validates the ticket with Steam and signs in the Steam user it names.
                User user = SignIn(request, GetOrCreate("steam" + Require(input.SteamSessionTicket, "session ticket")), null, input.PlayerInsightSegments);
                return new PlayerIOChannel.V_SteamConnectResponse { Token = request.NewToken, UserId = user.UserId, PartnerId = user.PartnerId, PlayerInsightState = InsightState(user) };
            });
            On<PlayerIOChannel.SimpleUserGetSecureLoginInfoInput, PlayerIOChannel.SimpleUserGetSecureLoginInfoOutput>(424, (request, input) =>
                new PlayerIOChannel.SimpleUserGetSecureLoginInfoOutput { PublicKey = secureLoginKey, Nonce = Guid.NewGuid().ToString("N") });
        }
    }
}
