// Stand-in for the game web service (not the real service): the object database, tables of
// objects keyed by (table, key), each with properties and a version that changes on every save.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Property = PlayerIOClient.Internal.PlayerIOChannel.identifier228;
using Value = PlayerIOClient.Internal.PlayerIOChannel.identifier231;

namespace WebService
{
    public class StoredObject
    {
        public string Table;
        public string Key;
        public int Version = 1;
        public List<Property> Properties = new List<Property>();

        public Value Get(string name)
        {
            return Properties.FirstOrDefault(p => p.identifier229 == name)?.identifier230;
        }

        public PlayerIOChannel.identifier249 ToMessage()
        {
            return new PlayerIOChannel.identifier249 { identifier250 = Key, identifier251 = Version.ToString(), identifier252 = new List<Property>(Properties) };
        }
    }

    public partial class GameWebService
    {
        /// <summary>The table that holds each user's player object, under the user id.</summary>
        public const string PlayerObjectsTable = "PlayerObjects";

        readonly Dictionary<(string, string), StoredObject> objects = new Dictionary<(string, string), StoredObject>();

        StoredObject FindObject(string table, string key)
        {
            return objects.TryGetValue((table, key), out StoredObject found) ? found : null;
        }

        StoredObject StoreObject(string table, string key, List<Property> properties)
        {
            var stored = new StoredObject { Table = Require(table, "table"), Key = Require(key, "key") };
            Change(stored, properties, true);
            objects[(table, key)] = stored;
            return stored;
        }

        /// <summary>Sets each changed property; a change without a value removes the property.</summary>
        static void Change(StoredObject stored, List<Property> changes, bool fullOverwrite)
        {
            if (fullOverwrite)
                stored.Properties.Clear();
            foreach (Property change in changes ?? new List<Property>()) {
                stored.Properties.RemoveAll(p => p.identifier229 == change.identifier229);
                if (change.identifier230 != null)
                    stored.Properties.Add(change);
            }
        }

        IEnumerable<StoredObject> Find(List<PlayerIOChannel.identifier258> ids)
        {
            foreach (var id in ids ?? new List<PlayerIOChannel.identifier258>())
                foreach (string key in id.identifier260 ?? new List<string>()) {
                    StoredObject found = FindObject(id.identifier259, key);
                    if (found != null)
                        yield return found;
                }
        }

        /// <summary>A value as something to compare: the string for string values, else the number.</summary>
        static IComparable Scalar(Value value)
        {
            if (value.identifier232 == PlayerIOChannel.identifier254.String)
                return value.identifier233 ?? "";
            return value.identifier234 + value.identifier235 + value.identifier236 + value.identifier238 + value.identifier239 + value.identifier241 + (value.identifier237 ? 1.0 : 0.0);
        }

        static int Compare(Value a, Value b)
        {
            IComparable x = Scalar(a), y = Scalar(b);
            return x.GetType() == y.GetType() ? x.CompareTo(y) : string.CompareOrdinal(x.GetType().Name, y.GetType().Name);
        }

        /// <summary>The table's objects whose property named by the index lies between start and stop (a missing bound is open), by that value.</summary>
        List<StoredObject> InRange(string table, string index, List<Value> start, List<Value> stop)
        {
            Value from = start?.FirstOrDefault(), to = stop?.FirstOrDefault();
            return objects.Values.Where(o => o.Table == table && o.Get(index) != null
                    && (from == null || Compare(o.Get(index), from) >= 0) && (to == null || Compare(o.Get(index), to) <= 0))
                .OrderBy(o => o.Get(index), Comparer<Value>.Create(Compare)).ToList();
        }

        static List<PlayerIOChannel.identifier249> Messages(IEnumerable<StoredObject> found, int limit)
        {
            return (limit > 0 ? found.Take(limit) : found).Select(o => o.ToMessage()).ToList();
        }

        void RegisterObjects()
        {
            On<PlayerIOChannel.identifier221, PlayerIOChannel.identifier247>(82, (request, input) => {
                var created = new List<PlayerIOChannel.identifier249>();
                foreach (var wanted in input.identifier222 ?? new List<PlayerIOChannel.identifier224>()) {
                    StoredObject existing = FindObject(wanted.identifier225, wanted.identifier226);
                    if (existing != null && !input.identifier223)
                        throw new ServiceError(ErrorCode.GeneralError, "Object " + wanted.identifier225 + "/" + wanted.identifier226 + " already exists");
                    created.Add((existing ?? StoreObject(wanted.identifier225, wanted.identifier226, wanted.identifier227)).ToMessage());
                }
                return new PlayerIOChannel.identifier247 { identifier248 = created };
            });
            On<PlayerIOChannel.identifier256, PlayerIOChannel.identifier261>(85, (request, input) =>
                new PlayerIOChannel.identifier261 { identifier262 = Messages(Find(input.identifier257), 0) });
            On<PlayerIOChannel.identifier264, PlayerIOChannel.SaveChangesOutput>(88, (request, input) => {
                var changesets = input.identifier266 ?? new List<PlayerIOChannel.Changeset>();
                foreach (var changeset in changesets) {
                    StoredObject stored = FindObject(changeset.Table, changeset.Key);
                    if (stored == null && !input.identifier267)
                        throw new ServiceError(ErrorCode.GeneralError, "No object " + changeset.Table + "/" + changeset.Key);
                    if (stored != null && changeset.OnlyIfVersion != null && changeset.OnlyIfVersion != stored.Version.ToString())
                        throw new ServiceError(ErrorCode.GeneralError, "Object " + changeset.Table + "/" + changeset.Key + " is at version " + stored.Version + ", not " + changeset.OnlyIfVersion);
                }
                var versions = new List<string>();
                foreach (var changeset in changesets) {
                    StoredObject stored = FindObject(changeset.Table, changeset.Key);
                    if (stored == null) {
                        stored = StoreObject(changeset.Table, changeset.Key, changeset.Changes);
                    } else {
                        Change(stored, changeset.Changes, changeset.FullOverwrite);
                        stored.Version++;
                    }
                    versions.Add(stored.Version.ToString());
                }
                return new PlayerIOChannel.SaveChangesOutput { Versions = versions };
            });
            On<PlayerIOChannel.ObjectIdsArgs, PlayerIOChannel.EmptyOutput>(91, (request, input) => {
                foreach (StoredObject found in Find(input.ObjectIds).ToList())
                    objects.Remove((found.Table, found.Key));
                return new PlayerIOChannel.EmptyOutput();
            });
            On<PlayerIOChannel.LoadIndexArgs, PlayerIOChannel.LoadIndexOutput>(94, (request, input) =>
                new PlayerIOChannel.LoadIndexOutput { Objects = Messages(InRange(input.Table, input.Index, input.IndexValue, input.IndexValue), input.Limit) });
            On<PlayerIOChannel.LoadIndexRangeArgs, PlayerIOChannel.LoadIndexRangeOutput>(97, (request, input) =>
                new PlayerIOChannel.LoadIndexRangeOutput { Objects = Messages(InRange(input.Table, input.Index, input.StartIndexValue, input.StopIndexValue), input.Limit) });
            On<PlayerIOChannel.identifier299, PlayerIOChannel.identifier304>(100, (request, input) => {
                foreach (StoredObject found in InRange(input.identifier300, input.identifier301, input.identifier302, input.identifier303))
                    objects.Remove((found.Table, found.Key));
                return new PlayerIOChannel.identifier304();
            });
            On<PlayerIOChannel.identifier306, PlayerIOChannel.identifier307>(103, (request, input) => {
                User user = request.User;
                StoredObject mine = FindObject(PlayerObjectsTable, user.UserId) ?? StoreObject(PlayerObjectsTable, user.UserId, null);
                return new PlayerIOChannel.identifier307 { identifier308 = mine.ToMessage() };
            });
        }
    }
}
