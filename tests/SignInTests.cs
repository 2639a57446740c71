/*
 * Exercises the channel's sign-in calls and the password, captcha and secure-login helpers,
 * checking both replies and the state that the local service and the channel keep between calls. A
 * successful sign-in sets the channel's Token, which goes out on the next request. The service's
 * LastUserId therefore shows whose token the latest request carried, not who that request signed
 * in. Failure cases check that errors reach the error callback with the expected code and
 * per-field messages, and the last test checks that a caller object runs only once.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;
using Xunit;
using static PlayerIOClient.Tests.Service;

namespace PlayerIOClient.Tests
{
    public class SignInTests
    {
        /// <summary>
        /// Minimal AuthenticateCall whose Convert joins user id and partner id, so the test can see
        /// that the result passed through Convert; for example, dora and p give "dora@p".
        /// </summary>
        class ConnectCall : PlayerIOChannel.AuthenticateCall<string>
        {
            public override string Convert(PlayerIOChannel.AuthenticateOutput output) { return output.UserId + "@" + output.PartnerId; }
        }

        [Fact]
        public void EverySignInReachesItsCallbackAndTheTokenGoesOnTheNextCall()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                // The partner id comes back unchanged, the tier:gold segment comes back as
                // tier=gold, and the returned token becomes the channel's Token.
                var registered = Await<PlayerIOChannel.SimpleRegisterOutput>((ok, error) => channel.SimpleRegister("game", "ann", "pw", "ann@example.org", null, null, null, "partner1", new List<string> { "tier:gold" }, "unity", null, ok, e => error(e)));
                Assert.Equal("simpleann", registered.UserId);
                Assert.Equal("partner1", registered.PartnerId);
                Assert.Equal("gold", KeyValuePairConverter.Convert(registered.PlayerInsightState.Segments)["tier"]);
                Assert.Equal(registered.Token, channel.Token);

                var connected = Await<PlayerIOChannel.SimpleConnectOutput>((ok, error) => channel.SimpleConnect("game", "ann@example.org", "pw", null, "unity", null, ok, error));
                Assert.Equal("simpleann", connected.UserId);
                // PlayersOnline reads 1 here with only ann signed in, and 2 after bob connects.
                Assert.Equal(1, connected.PlayerInsightState.PlayersOnline);

                // Recovery by username is recorded under ann's user id, which is also the last
                // user id the service saw.
                Await((ok, error) => channel.SimpleRecoverPassword("game", "ann", ok, error));
                Assert.Equal(new[] { "simpleann" }, service.Web.PasswordRecoveries);
                Assert.Equal("simpleann", service.Web.LastUserId);

                // The requested width and height appear in the image URL, along with the captcha
                // key.
                var captcha = Await<PlayerIOChannel.V_GetBackdropResponse>((ok, error) => channel.SimpleGetCaptcha("game", 120, 40, ok, error));
                Assert.Contains("width=120&height=40", captcha.CaptchaImageUrl);
                Assert.Contains(captcha.CaptchaKey, captcha.CaptchaImageUrl);

                var login1 = Await<PlayerIOChannel.SimpleUserGetSecureLoginInfoOutput>((ok, error) => channel.SimpleUserGetSecureLoginInfo(ok, error));
                var login2 = Await<PlayerIOChannel.SimpleUserGetSecureLoginInfoOutput>((ok, error) => channel.SimpleUserGetSecureLoginInfo(ok, error));
                // Two secure-login lookups share one public key, but each gets a new nonce.
                Assert.Equal(login1.PublicKey, login2.PublicKey);
                Assert.NotEqual(login1.Nonce, login2.Nonce);

                var connect = Await<PlayerIOChannel.AuthenticateOutput>((ok, error) => channel.Connect("game", null, "bob", "auth", "p2", null, "unity", new Dictionary<string, string> { { "os", "linux" } }, ok, error));
                Assert.Equal("bob", connect.UserId);
                Assert.Equal("p2", connect.PartnerId);
                Assert.Equal(2, connect.PlayerInsightState.PlayersOnline);

                // Authenticate signs in carl, yet LastUserId still names bob, because this request
                // carried the token that bob's Connect left on the channel.
                var authenticated = Await<PlayerIOChannel.ConnectOutput>((ok, error) => channel.Authenticate("game", null, new Dictionary<string, string> { { "userId", "carl" } }, null, "unity", null, new List<string> { "code1" }, ok, error));
                Assert.Equal("carl", authenticated.UserId);
                Assert.Equal(new[] { "code1" }, authenticated.NewPlayCodes);
                Assert.Equal("bob", service.Web.LastUserId);

                // The Kongregate call likewise carries carl's token. Its user id is the given id
                // prefixed with kong, so 42 gives kong42.
                var kong = Await<PlayerIOChannel.KongregateConnectOutput>((ok, error) => channel.KongregateConnect("game", "42", "kongtoken", null, "unity", null, ok, error));
                Assert.Equal("kong42", kong.UserId);
                Assert.Equal("carl", service.Web.LastUserId);

                var facebook = Await<PlayerIOChannel.V_InitPlayerInsightResponse>((ok, error) => channel.FacebookOAuthConnect("game", "fbuser", null, null, "unity", null, ok, error));
                Assert.Equal("fbfbuser", facebook.UserId);
                Assert.Equal("fbuser", facebook.FacebookUserId);

                // Steam's user id is the ticket prefixed with steam, and its token replaces the
                // channel's Token.
                var steam = Await<PlayerIOChannel.V_SteamConnectResponse>((ok, error) => channel.SteamConnect("game", "app", "ticket7", null, "unity", null, ok, error));
                Assert.Equal("steamticket7", steam.UserId);
                Assert.Equal(steam.Token, channel.Token);
            }
        }

        [Fact]
        public void ErrorsReachTheErrorCallback()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                // An unknown user is refused with AccessDenied and a wrong-password message.
                var wrong = Fails<PlayerIOChannel.SimpleConnectOutput>((ok, error) => channel.SimpleConnect("game", "nobody", "pw", null, "unity", null, ok, error));
                Assert.Equal(ErrorCode.AccessDenied, wrong.ErrorCode);
                Assert.Contains("wrong password", wrong.Message);

                // Registering ann first makes the second attempt collide on the username. The
                // second attempt also has an empty password, so the registration error carries one
                // message for each bad field and leaves EmailError null.
                Await<PlayerIOChannel.SimpleRegisterOutput>((ok, error) => channel.SimpleRegister("game", "ann", "pw", "a@b", null, null, null, null, null, "unity", null, ok, e => error(e)));
                var taken = (PlayerIORegistrationError)Fails<PlayerIOChannel.SimpleRegisterOutput>((ok, error) => channel.SimpleRegister("game", "ann", "", "a@b", null, null, null, null, null, "unity", null, ok, e => error(e)));
                Assert.Equal("Username is taken", taken.UsernameError);
                Assert.Equal("Password is empty", taken.PasswordError);
                Assert.Null(taken.EmailError);

                // The success callback takes no value, so it is adapted to ok(null). An unknown
                // username must reach the error callback instead.
                Assert.NotNull(Fails<PlayerIOChannel.SimpleRecoverPasswordOutput>((ok, error) => channel.SimpleRecoverPassword("game", "nobody", () => ok(null), error)));

                // A second socket whose endpoint cannot complete the call reports GeneralError
                // through the same error callback.
                var refused = new PlayerIOChannel.MessageSocket("http://127.0.0.1:1/api");
                Assert.Equal(ErrorCode.GeneralError, Fails<PlayerIOChannel.SimpleUserGetSecureLoginInfoOutput>((ok, error) => refused.SimpleUserGetSecureLoginInfo(ok, error)).ErrorCode);

                // The overload without callbacks must throw a PlayerIOError.
                Assert.Throws<PlayerIOError>(() => channel.SimpleUserGetSecureLoginInfo());
            }
        }

        [Fact]
        public void ACallerCompletesThroughConvertOnce()
        {
            using (var service = new Service()) {
                // Fields are set on the caller before CallAsync. After one completed call, a
                // second CallAsync throws "Caller already in use", even with null callbacks.
                var call = new ConnectCall { Channel = service.Channel, GameId = "game", UserId = "dora", PartnerId = "p" };
                Assert.Equal("dora@p", Await<string>((ok, error) => call.CallAsync(ok, error)));
                var again = Assert.Throws<Exception>(() => call.CallAsync(null, null));
                Assert.Equal("Caller already in use", again.Message);
            }
        }
    }
}
