using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using Xunit;
using static PlayerIOClient.Tests.Service;

namespace PlayerIOClient.Tests
{
    public class ClientTests
    {
        [Fact]
        public void PlayerInsightReadsAndReplacesTheSignInState()
        {
            using (var service = new Service()) {
                var insight = service.Client("ann").PlayerInsight;
                // Only ann is signed in at this point, so the sign-in state counts one player
                // online.
                Assert.Equal(1, insight.PlayersOnline);
                Assert.Equal("free", insight.GetSegment("tier"));
                // A segment the state lacks reads as null rather than throwing.
                Assert.Null(insight.GetSegment("country"));
                // The next assertion passes without a Refresh, so SetSegments updates the client's
                // segments from its own reply.
                Await((ok, error) => insight.SetSegments(new[] { "tier:gold" }, ok, error));
                Assert.Equal("gold", insight.GetSegment("tier"));
                // Signing bob in raises the service's count. Ann's insight still reports 1 until
                // Refresh replaces its state, which then gives 2.
                service.Client("bob");
                Await((ok, error) => insight.Refresh(ok, error));
                Assert.Equal(2, insight.PlayersOnline);

                Await((ok, error) => insight.TrackEvent("kills", 2, ok, error));
                Await((ok, error) => insight.TrackInvitedBy("ann", "mail", ok, error));
                Await((ok, error) => insight.TrackExternalPayment("USD", 100, ok, error));
                // The records are read from bob's user, not ann's. The test expects these calls to
                // go out as bob, who signed in last at 224 on the shared service channel.
                var bob = service.Web.FindUser("bob");
                Assert.Equal(("kills", 2), bob.Events.Single());
                Assert.Equal(("ann", "mail"), bob.InvitedBy.Single());
                Assert.Equal(("USD", 100), bob.Payments.Single());

                // A state built with PlayersOnline set to -1 makes reading PlayersOnline throw
                // AccessDenied instead of returning a count.
                var hidden = new Client(service.Channel, new PlayerIOChannel.PlayerInsightState { PlayersOnline = -1 }, null);
                Assert.Equal(ErrorCode.AccessDenied, Assert.Throws<PlayerIOError>(() => hidden.PlayerInsight.PlayersOnline).ErrorCode);
            }
        }

        [Fact]
        public void NotificationsFollowTheStandIn()
        {
            using (var service = new Service()) {
                var notifications = service.Client("ann").Notifications;
                // Before the first Refresh, MyEndpoints throws NotificationsNotLoaded rather than
                // returning an empty list.
                Assert.Equal(ErrorCode.NotificationsNotLoaded, Assert.Throws<PlayerIOError>(() => notifications.MyEndpoints).ErrorCode);
                Await((ok, error) => notifications.Refresh(ok, error));
                // The channel's first refresh for a user with no endpoints gives null Endpoints
                // (see the channel-level test). The client turns that into an empty collection.
                Assert.Empty(notifications.MyEndpoints);

                var config = new Dictionary<string, string> { { "lang", "en" } };
                Await((ok, error) => notifications.RegisterEndpoint("mail", "ann@example.org", config, true, ok, error));
                Await((ok, error) => notifications.RegisterEndpoint("push", "device1", null, true, ok, error));
                Assert.Equal("en", notifications.MyEndpoints.Single(e => e.Type == "mail").Configuration["lang"]);
                int version = service.Web.FindUser("ann").EndpointsVersion;
                // A new dictionary with the same content counts as unchanged, because
                // EndpointsVersion stays the same. Registration therefore compares configuration
                // by content, not by reference.
                Await((ok, error) => notifications.RegisterEndpoint("mail", "ann@example.org", new Dictionary<string, string> { { "lang", "en" } }, true, ok, error));
                Assert.Equal(version, service.Web.FindUser("ann").EndpointsVersion);

                // The array taken here is used for both the toggle and the delete.
                var mail = notifications.MyEndpoints.Where(e => e.Type == "mail").ToArray();
                Await((ok, error) => notifications.ToggleEndpoints(mail, false, ok, error));
                Assert.False(notifications.MyEndpoints.Single(e => e.Type == "mail").Enabled);
                Await((ok, error) => notifications.DeleteEndpoints(mail, ok, error));
                // Only the push endpoint registered at 252 is left.
                Assert.Equal(new[] { "device1" }, notifications.MyEndpoints.Select(e => e.Identifier));

                Await((ok, error) => notifications.Send(new[] { new Notification("bob", "push").Set("text", "hi").Set("sound", "ding"), new Notification("cat", "mail").Set("text", "yo") }, ok, error));
                var toBob = service.Web.FindUser("bob").Notifications.Single();
                Assert.Equal("push", toBob.EndpointType);
                // The data pairs come back in the order Set was called: text first, then sound.
                Assert.Equal(new[] { "text=hi", "sound=ding" }, toBob.Data.Select(p => p.Name + "=" + p.Value.StringValue));
                Assert.Equal("yo", service.Web.FindUser("cat").Notifications.Single().Data.Single().Value.StringValue);
                var sent = service.Web.RequestCount;
                // Sending an empty batch makes no web request at all, because RequestCount is
                // unchanged.
                Await((ok, error) => notifications.Send(new Notification[0], ok, error));
                Assert.Equal(sent, service.Web.RequestCount);
            }
        }

        [Fact]
        public void PartnerPayKeepsTheTagTheStandInAccepted()
        {
            using (var service = new Service()) {
                // The second argument to Client is the partner id, and CurrentPartner reports it
                // straight after sign-in.
                var partnerPay = service.Client("ann", "acme").PartnerPay;
                Assert.Equal("acme", partnerPay.CurrentPartner);
                Await((ok, error) => partnerPay.Trigger("level", 2, ok, error));
                // The trigger is recorded with the partner id from sign-in along with its key and
                // count.
                Assert.Equal(("acme", "level", 2u), (service.Web.PartnerTriggers.Single().PartnerId, service.Web.PartnerTriggers.Single().Key, service.Web.PartnerTriggers.Single().Count));
                Assert.NotNull(Assert.ThrowsAny<PlayerIOError>(() => Await((ok, error) => partnerPay.SetTag("", ok, error))));
                Assert.Equal("acme", partnerPay.CurrentPartner);
                Await((ok, error) => partnerPay.SetTag("globex", ok, error));
                Assert.Equal("globex", partnerPay.CurrentPartner);
                // A client signed in without a partner id reports null.
                Assert.Null(service.Client("bob").PartnerPay.CurrentPartner);
            }
        }
    }
}
