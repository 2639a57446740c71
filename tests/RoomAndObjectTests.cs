/*
 * Drives room and database-object calls end to end through a MessageSocket talking to a local
 * GameWebService, asserting both on replies and on what the service recorded. Each test opens its
 * own Service and disposes it, so each starts from a new GameWebService. Every call goes through
 * Await, which runs frames until a callback fires and rethrows an error callback as PlayerIOError,
 * while Fails catches that error for expected failures. Later steps depend on earlier ones within
 * a test, so their order matters.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using Xunit;
using static PlayerIOClient.Tests.Service;

namespace PlayerIOClient.Tests
{
    public class RoomAndObjectTests
    {
        /// <summary>
        /// Builds a dictionary from alternating key and value arguments; for example, Data("map",
        /// "forest") gives map=forest. Arguments must come in pairs, and a repeated key keeps its
        /// last value.
        /// </summary>
        static Dictionary<string, string> Data(params string[] pairs)
        {
            var data = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                data[pairs[i]] = pairs[i + 1];
            return data;
        }

        [Fact]
        public void RoomsAreCreatedListedJoinedUpdatedAndLeft()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                // Lists arena rooms filtered on map=forest, always with the same other arguments,
                // so successive calls can be compared as the rooms change.
                RoomInfo[] List() => Await<RoomInfo[]>((ok, error) => channel.ListRooms("arena", Data("map", "forest"), 0, 0, false, ok, error));

                Assert.Equal("r1", Await<string>((ok, error) => channel.CreateRoom("r1", "arena", true, Data("map", "forest"), false, ok, error)));
                Await<string>((ok, error) => channel.CreateRoom("r2", "arena", true, Data("map", "desert"), false, ok, error));
                Await<string>((ok, error) => channel.CreateRoom("r3", "lobby", true, Data("map", "forest"), false, ok, error));
                // A null room id lets the service choose one. The reply's join key must be the
                // only key the service holds for that room.
                var fresh = Await<PlayerIOChannel.EncodedResponse>((ok, error) => channel.CreateJoinRoom(null, "arena", true, Data("map", "forest"), null, false, ok, error));
                Assert.Equal(service.Web.JoinKeys[fresh.RoomId].Single(), fresh.JoinKey);

                var listed = List();
                // r2 is excluded by its desert map and r3 by its lobby type, leaving r1 and the
                // fresh room in creation order.
                Assert.Equal(new[] { "r1", fresh.RoomId }, listed.Select(r => r.Id));
                Assert.Equal("forest", listed[0].RoomData["map"]);
                // With no filter the arena rooms are r1, r2 and the fresh room; passing 1 and 1
                // yields just r2, the second of them.
                Assert.Equal(new[] { "r2" }, Await<RoomInfo[]>((ok, error) => channel.ListRooms("arena", null, 1, 1, false, ok, error)).Select(r => r.Id));

                // Joining adds a key to the service's set for r1, so the check is Contains. The
                // single endpoint is the loopback address.
                var joined = Await<PlayerIOChannel.JoinData>((ok, error) => channel.JoinRoom("r1", Data("team", "red"), false, ok, error));
                Assert.Contains(joined.JoinKey, service.Web.JoinKeys["r1"]);
                Assert.Equal("127.0.0.1", joined.Endpoints.Single().Address);

                // r1 is still found by the map=forest filter afterwards, so UpdateRoom adds the
                // players entry without dropping map. OnlineUsers then reads 2, the count given to
                // the later UserLeftRoom call.
                Await((ok, error) => channel.UpdateRoom("r1", 1, Data("players", "3"), ok, error));
                Await((ok, error) => channel.UserLeftRoom("r1", 2, false, ok, error));
                var r1 = List().Single(r => r.Id == "r1");
                Assert.Equal("3", r1.RoomData["players"]);
                Assert.Equal(2, r1.OnlineUsers);

                // Updating the fresh room with 0 and no data, then reporting r1 with 0 and true,
                // removes both remaining forest arena rooms from the listing.
                Await((ok, error) => channel.UpdateRoom(fresh.RoomId, 0, null, ok, error));
                Await((ok, error) => channel.UserLeftRoom("r1", 0, true, ok, error));
                Assert.Empty(List());

                // WriteError is checked through the service's recorded errors, since the call
                // itself returns nothing.
                Await((ok, error) => channel.WriteError("game", "boom", "details", "stack", Data("k", "v"), ok, error));
                Assert.Equal("boom", service.Web.WrittenErrors.Single().Error);

                // Joining an unknown room reaches the error callback, and Fails returns that
                // PlayerIOError so its message can be checked.
                Assert.Contains("No room", Fails<PlayerIOChannel.JoinData>((ok, error) => channel.JoinRoom("nowhere", null, false, ok, error)).Message);
            }
        }

        /// <summary>
        /// Converts one name/text pair into exactly one ObjectProperty through
        /// KeyValuePairConverter; Single throws if the result has any other count.
        /// </summary>
        static PlayerIOChannel.ObjectProperty Prop(string name, string text)
        {
            return KeyValuePairConverter.GetObjectProperties(Data(name, text)).Single();
        }

        static PlayerIOChannel.ValueObject Number(int n)
        {
            return new PlayerIOChannel.ValueObject { ValueType = (PlayerIOChannel.ValueObjectType)1, IntValue = n };
        }

        static PlayerIOChannel.ObjectIds Ids(string table, params string[] keys)
        {
            return new PlayerIOChannel.ObjectIds { Table = table, Keys = keys.ToList() };
        }

        static string Text(PlayerIOChannel.DatabaseObject o, string name)
        {
            // Reads a property's string value by name; Single throws if the name is missing or
            // repeated.
            return o.Properties.Single(p => p.Name == name).Value.StringValue;
        }

        [Fact]
        public void ObjectsAreCreatedLoadedChangedFoundAndDeleted()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                var scored = new List<PlayerIOChannel.NewObject>();
                // Three objects with distinct scores of 5, 9 and 7 let the later exact-match,
                // range and delete steps be told apart by key.
                foreach (var (key, score) in new[] { ("ann", 5), ("bob", 9), ("cat", 7) })
                    scored.Add(new PlayerIOChannel.NewObject { Table = "Scores", Key = key, Properties = new List<PlayerIOChannel.ObjectProperty> {
                        Prop("name", key.ToUpper()), new PlayerIOChannel.ObjectProperty { Name = "score", Value = Number(score) } } });
                var created = Await<List<PlayerIOChannel.DatabaseObject>>((ok, error) => channel.CreateObjects(scored, false, ok, error));
                // Each new object starts at version "1".
                Assert.Equal(new[] { "1", "1", "1" }, created.Select(o => o.Version));

                // The missing key "nobody" is left out of the reply instead of failing the call,
                // so exactly one object comes back.
                var loaded = Await<List<PlayerIOChannel.DatabaseObject>>((ok, error) => channel.LoadObjects(new List<PlayerIOChannel.ObjectIds> { Ids("Scores", "bob", "nobody") }, ok, error));
                Assert.Equal("BOB", Text(loaded.Single(), "name"));

                // The changeset applies only while the stored version is "1". The first save
                // succeeds and returns version "2". Replaying the same changeset then fails, and
                // the message names version 2.
                var change = new PlayerIOChannel.Changeset { Table = "Scores", Key = "bob", OnlyIfVersion = "1", Changes = new List<PlayerIOChannel.ObjectProperty> { Prop("name", "Robert") } };
                Assert.Equal(new[] { "2" }, Await<List<string>>((ok, error) => channel.SaveObjectChanges(PlayerIOChannel.LockType.NoLocks, new List<PlayerIOChannel.Changeset> { change }, false, ok, error)));
                Assert.Contains("version 2", Fails<List<string>>((ok, error) => channel.SaveObjectChanges(PlayerIOChannel.LockType.NoLocks, new List<PlayerIOChannel.Changeset> { change }, false, ok, error)).Message);

                // An exact match on score 9 finds bob, whose name is now Robert.
                var matching = Await<List<PlayerIOChannel.DatabaseObject>>((ok, error) => channel.LoadMatchingObjects("Scores", "score", new List<PlayerIOChannel.ValueObject> { Number(9) }, 0, ok, error));
                Assert.Equal("Robert", Text(matching.Single(), "name"));
                // With only a lower bound of 6, cat (7) and bob (9) qualify and ann (5) does not.
                // The results are ordered by ascending score.
                var range = Await<List<PlayerIOChannel.DatabaseObject>>((ok, error) => channel.LoadIndexRange("Scores", "score", new List<PlayerIOChannel.ValueObject> { Number(6) }, null, 0, ok, error));
                Assert.Equal(new[] { "cat", "bob" }, range.Select(o => o.Key));

                Await((ok, error) => channel.DeleteObjects(new List<PlayerIOChannel.ObjectIds> { Ids("Scores", "cat") }, ok, error));
                // cat is already deleted, and a range with upper bound 5 removes ann (score 5), so
                // the bound is inclusive. An unbounded range then finds only bob.
                Await((ok, error) => channel.DeleteIndexRange("Scores", "score", null, new List<PlayerIOChannel.ValueObject> { Number(5) }, ok, error));
                var left = Await<List<PlayerIOChannel.DatabaseObject>>((ok, error) => channel.LoadIndexRange("Scores", "score", null, null, 0, ok, error));
                Assert.Equal(new[] { "bob" }, left.Select(o => o.Key));

                // Signing in as eve puts her token on the channel, and the player object comes
                // back keyed by her user id.
                service.SignIn("eve");
                Assert.Equal("eve", Await<PlayerIOChannel.DatabaseObject>((ok, error) => channel.LoadMyPlayerObject(ok, error)).Key);
            }
        }
    }
}
