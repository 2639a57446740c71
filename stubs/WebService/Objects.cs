// Stand-in for the game web service (not the real service): the object database, tables of
// objects keyed by (table, key), each with properties and a version that changes on every save.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Property = PlayerIOClient.Internal.PlayerIOChannel.ObjectProperty;
using Value = PlayerIOClient.Internal.PlayerIOChannel.ValueObject;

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
            return Properties.FirstOrDefault(p => p.Name == name)?.Value;
        }

        public PlayerIOChannel.DatabaseObject ToMessage()
        {
            return new PlayerIOChannel.DatabaseObject { Key = Key, Version = Version.ToString(), Properties = new List<Property>(Properties) };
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
                stored.Properties.RemoveAll(p => p.Name == change.Name);
                if (change.Value != null)
                    stored.Properties.Add(change);
            }
        }

        IEnumerable<StoredObject> Find(List<PlayerIOChannel.ObjectIds> ids)
        {
            foreach (var id in ids ?? new List<PlayerIOChannel.ObjectIds>())
                foreach (string key in id.Keys ?? new List<string>()) {
                    StoredObject found = FindObject(id.Table, key);
                    if (found != null)
                        yield return found;
                }
        }

        /// <summary>A value as something to compare: the string for string values, else the number.</summary>
        static IComparable Scalar(Value value)
        {
            if (value.ValueType == PlayerIOChannel.ValueObjectType.String)
                return value.StringValue ?? "";
            return value.IntValue + value.UintValue + value.LongValue + value.FloatValue + value.DoubleValue + value.DateTimeValue + (value.BoolValue ? 1.0 : 0.0);
        }

        static int Compare(Value a, Value b)
        {
            IComparable x = Scalar(a), y = Scalar(b);
            return x.GetType() == y.GetType() ? x.CompareTo(y) : string.CompareOrdinal(x.GetType().Name, y.GetType().Name);
        }

        /// <summary>The table's objects whose property named by the index lies between start and stop (a missing bound is open), by that value.</summary>
        List<StoredObject> InRange(string table, string index, List<Value> start, List<Value> stop)
        {
            // Only the first value of each bound is used, and the index name is read as a property
            // name; the real BigDB matches against indexes defined on the table, which can span
            // several properties.
            Value from = start?.FirstOrDefault(), to = stop?.FirstOrDefault();
            return objects.Values.Where(o => o.Table == table && o.Get(index) != null
                    && (from == null || Compare(o.Get(index), from) >= 0) && (to == null || Compare(o.Get(index), to) <= 0))
                .OrderBy(o => o.Get(index), Comparer<Value>.Create(Compare)).ToList();
        }

        static List<PlayerIOChannel.DatabaseObject> Messages(IEnumerable<StoredObject> found, int limit)
        {
            return (limit > 0 ? found.Take(limit) : found).Select(o => o.ToMessage()).ToList();
        }

        void RegisterObjects()
        {
            On<PlayerIOChannel.CreateObjectsArgs, PlayerIOChannel.CreateObjectsOutput>(82, (request, input) => {
                var created = new List<PlayerIOChannel.DatabaseObject>();
                foreach (var wanted in input.Objects ?? new List<PlayerIOChannel.NewObject>()) {
                    StoredObject existing = FindObject(wanted.Table, wanted.Key);
                    if (existing != null && !input.LoadExisting)
                        throw new ServiceError(ErrorCode.GeneralError, "Object " + wanted.Table + "/" + wanted.Key + " already exists");
                    created.Add((existing ?? StoreObject(wanted.Table, wanted.Key, wanted.Properties)).ToMessage());
                }
                return new PlayerIOChannel.CreateObjectsOutput { Objects = created };
            });
            On<PlayerIOChannel.LoadObjectsArgs, PlayerIOChannel.LoadObjectsOutput>(85, (request, input) =>
                new PlayerIOChannel.LoadObjectsOutput { Objects = Messages(Find(input.ObjectIds), 0) });
            On<PlayerIOChannel.SaveChangesArgs, PlayerIOChannel.SaveChangesOutput>(88, (request, input) => {
                var changesets = input.Changesets ?? new List<PlayerIOChannel.Changeset>();
                foreach (var changeset in changesets) {
                    StoredObject stored = FindObject(changeset.Table, changeset.Key);
                    if (stored == null && !input.CreateIfMissing)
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
            On<PlayerIOChannel.DeleteIndexRangeArgs, PlayerIOChannel.DeleteIndexRangeOutput>(100, (request, input) => {
                foreach (StoredObject found in InRange(input.Table, input.Index, input.StartIndexValue, input.StopIndexValue))
                    objects.Remove((found.Table, found.Key));
                return new PlayerIOChannel.DeleteIndexRangeOutput();
            });
            On<PlayerIOChannel.LoadMyPlayerObjectArgs, PlayerIOChannel.LoadMyPlayerObjectOutput>(103, (request, input) => {
                User user = request.User;
                StoredObject mine = FindObject(PlayerObjectsTable, user.UserId) ?? StoreObject(PlayerObjectsTable, user.UserId, null);
                return new PlayerIOChannel.LoadMyPlayerObjectOutput { PlayerObject = mine.ToMessage() };
            });
        }
    }
}
