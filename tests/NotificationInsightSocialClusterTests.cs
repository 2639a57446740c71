using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using Xunit;
using static PlayerIOClient.Tests.Service;
using Endpoint = PlayerIOClient.Internal.PlayerIOChannel.PaymentProviderEndpoint;
using EndpointId = PlayerIOClient.Internal.PlayerIOChannel.NotificationEndpointId;

namespace PlayerIOClient.Tests
{
    public class NotificationInsightSocialClusterTests
    {
        [Fact]
        public void EndpointsChangeUnderANewVersionEachTime()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                // A null version asks for the full state. A user with no endpoints gets null
                // Endpoints, not an empty list.
                var start = Await<PlayerIOChannel.PaymentProvidersResponse>((ok, error) => channel.NotificationsRefresh(null, ok, error));
                Assert.Null(start.Endpoints);
                var mail = new Endpoint { Type = "mail", Identifier = "ann@example.org", Configuration = KeyValuePairConverter.Convert(new Dictionary<string, string> { { "lang", "en" } }), Enabled = true };
                // Each change is sent with the version the caller holds and answers with a new
                // one.
                var registered = Await<PlayerIOChannel.NotificationsRegisterEndpointsOutput>((ok, error) => channel.NotificationsRegisterEndpoints(start.Version, new List<Endpoint> { mail }, ok, error));
                Assert.NotEqual(start.Version, registered.Version);
                var id = new List<EndpointId> { new EndpointId { Type = "mail", Identifier = "ann@example.org" } };
                var toggled = Await<PlayerIOChannel.NotificationsToggleEndpointsOutput>((ok, error) => channel.NotificationsToggleEndpoints(registered.Version, id, false, ok, error));
                // Refreshing with the version already held keeps that version and still returns
                // the endpoint list, which the next lines read.
                var refreshed = Await<PlayerIOChannel.PaymentProvidersResponse>((ok, error) => channel.NotificationsRefresh(toggled.Version, ok, error));
                Assert.Equal(toggled.Version, refreshed.Version);
                Assert.False(refreshed.Endpoints.Single().Enabled);
                // The configuration survives the round trip as key-value pairs and converts back
                // to a dictionary.
                Assert.Equal("en", KeyValuePairConverter.Convert(refreshed.Endpoints.Single().Configuration)["lang"]);
                var deleted = Await<PlayerIOChannel.GetSegmentsGrantInfo_internal>((ok, error) => channel.NotificationsDeleteEndpoints(refreshed.Version, id, ok, error));
                Assert.NotEqual(refreshed.Version, deleted.Version);
                // Once the last endpoint is deleted, refresh gives null Endpoints again, as at the
                // start.
                Assert.Null(Await<PlayerIOChannel.PaymentProvidersResponse>((ok, error) => channel.NotificationsRefresh(deleted.Version, ok, error)).Endpoints);

                var note = new PlayerIOChannel.NotificationsOutgoingNotification { Recipient = "bob", EndpointType = "mail", Data = KeyValuePairConverter.GetObjectProperties(new Dictionary<string, string> { { "text", "hi" } }) };
                Await((ok, error) => channel.NotificationsSend(new List<PlayerIOChannel.NotificationsOutgoingNotification> { note }, ok, error));
                Assert.Equal("hi", service.Web.FindUser("bob").Notifications.Single().Data.Single().Value.StringValue);
            }
        }

        [Fact]
        public void InsightKeepsSegmentsAndTracksWhatItIsSent()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                // The third SignIn argument gives the starting segments, written as key:value
                // strings.
                service.SignIn("ann", null, new List<string> { "tier:free" });
                var state = Await<PlayerIOChannel.PlayerInsightState>((ok, error) => channel.PlayerInsightSetSegments(new List<string> { "tier:gold", "country:dk" }, ok, error));
                Assert.Equal("gold", KeyValuePairConverter.Convert(state.Segments)["tier"]);
                var refreshed = Await<PlayerIOChannel.PlayerInsightState>((ok, error) => channel.PlayerInsightRefresh(ok, error));
                // The tier value was replaced rather than duplicated, and country was added beside
                // it.
                Assert.Equal(new Dictionary<string, string> { { "tier", "gold" }, { "country", "dk" } }, KeyValuePairConverter.Convert(refreshed.Segments));
                Assert.Equal(1, refreshed.PlayersOnline);

                Await((ok, error) => channel.PlayerInsightTrackEvents(new List<PlayerIOChannel.PlayerInsightEvent> { new PlayerIOChannel.PlayerInsightEvent { EventType = "kills", Value = 3 } }, ok, error));
                Await((ok, error) => channel.PlayerInsightTrackInvitedBy("bob", "mail", ok, error));
                Await((ok, error) => channel.PlayerInsightTrackExternalPayment("EUR", 499, ok, error));
                Await((ok, error) => channel.PlayerInsightSessionKeepAlive(ok, error));
                var ann = service.Web.FindUser("ann");
                Assert.Equal(("kills", 3), ann.Events.Single());
                Assert.Equal(("bob", "mail"), ann.InvitedBy.Single());
                Assert.Equal(("EUR", 499), ann.Payments.Single());
                Assert.Equal(1, ann.KeepAlives);
            }
        }

        [Fact]
        public void SocialCallsReturnTheProfilesSetUp()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                // The arguments are the display name, avatar URL, country, friends and blocked
                // users. Ann's friend is bob and eve is blocked, as the assertions below show.
                service.Web.SetProfile("ann", "Ann", "http://a/ann.png", "DK", new[] { "bob" }, new[] { "eve" });
                service.Web.SetProfile("bob", "Bob", "http://a/bob.png", "SE", new string[0], new string[0]);
                service.SignIn("ann");
                var mine = Await<PlayerIOChannel.GetMyProfileOutput>((ok, error) => channel.SocialRefresh(ok, error));
                Assert.Equal("Ann", mine.MyProfile.DisplayName);
                Assert.True(mine.MyProfile.LastOnline > 0);
                Assert.Equal("SE", mine.Friends.Single().CountryCode);
                Assert.Equal(new[] { "eve" }, mine.Blocked);
                // The unknown id nobody is dropped from the reply instead of failing the call,
                // which leaves only bob.
                var profiles = Await<List<PlayerIOChannel.PlayerProfile>>((ok, error) => channel.SocialLoadProfiles(new List<string> { "bob", "nobody" }, ok, error));
                Assert.Equal("http://a/bob.png", profiles.Single().AvatarUrl);
            }
        }

        [Fact]
        public void ClusterCallsNeedTheAccessKey()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                // The key must be set before JoinCluster, which checks it.
                service.Web.ClusterAccessKey = "key1";
                // Only the key varies between the two joins. The listed ports come back as the
                // valid endpoints.
                PlayerIOChannel.JoinClusterOutput Join(string key) => Await<PlayerIOChannel.JoinClusterOutput>((ok, error) => channel.JoinCluster(key, true, new List<int> { 9000, 9001 }, "box", "1.0", "m1", "linux", "cpu", 2, 4, 64, 3000, 16000, 2400, ok, error));
                Assert.Equal(ErrorCode.AccessDenied, Assert.Throws<PlayerIOError>(() => Join("wrong")).ErrorCode);
                var joined = Join("key1");
                Assert.Equal(new[] { 9000, 9001 }, joined.ValidEndpoints.Select(e => e.Port));

                // The room must exist so that the heartbeat below can report it and ListRooms can
                // find it.
                Await<string>((ok, error) => channel.CreateRoom("r1", "arena", true, null, false, ok, error));
                var rooms = new List<PlayerIOChannel.RunningRoom> { new PlayerIOChannel.RunningRoom { ExtendedRoomId = "r1", OnlineCount = 5 } };
                // Reports the one room with 5 users under the instance id from the join. The state
                // string names the heartbeat number and the room count.
                var beat = Await<PlayerIOChannel.ServerHeartbeatOutput>((ok, error) => channel.ServerHeartbeat(joined.InstanceId, 1, 1, 10, 5, 100, 900, 800, rooms, null, 1, 0, 0, 0, 0, 0, 1700000000, ok, error));
                Assert.Equal("heartbeat 1, 1 rooms", beat.State);
                // The room list takes its online count of 5 from the heartbeat.
                Assert.Equal(5, Await<RoomInfo[]>((ok, error) => channel.ListRooms("arena", null, 0, 0, false, ok, error)).Single().OnlineUsers);

                Assert.EndsWith("/gamecode/g7.dll", Await<List<string>>((ok, error) => channel.GetGameAssemblyUrl("key1", "g7", "m1", ok, error)).Single());
                // Server info for machine m1 gives back the ports it joined with.
                Assert.Equal(new[] { 9000, 9001 }, Await<List<int>>((ok, error) => channel.GetServerInfo("m1", ok, error)));
                Assert.Equal("online, 1 servers in the cluster", Await<string>((ok, error) => channel.WebserviceOnlineTest(ok, error)));
                // Registers the dev user that the DevServerLogin below signs in as.
                Await<PlayerIOChannel.SimpleRegisterOutput>((ok, error) => channel.SimpleRegister("game", "dev", "pw", "d@x", null, null, null, null, null, "unity", null, ok, e => error(e)));
                var login = Await<PlayerIOChannel.DevServerLoginOutput>((ok, error) => channel.DevServerLogin("dev", "pw", ok, error));
                // The login returns the cluster access key set at 474 along with the user name.
                Assert.Equal(("key1", "dev"), (login.ClusterAccessKey, login.Username));
            }
        }
    }
}
