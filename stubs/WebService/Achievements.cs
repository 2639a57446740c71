// Stand-in for the game web service (not the real service): game requests between users, and
// achievements from the list the stand-in ships as data, with each user's progress.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Achievement = PlayerIOClient.Internal.PlayerIOChannel.identifier467;

namespace WebService
{
    public class AchievementDefinition
    {
        public string id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public uint goal { get; set; }
    }

    public partial class User
    {
        public List<PlayerIOChannel.Request_internal> Requests = new List<PlayerIOChannel.Request_internal>();
        public Dictionary<string, uint> Progress = new Dictionary<string, uint>();
        public Dictionary<string, long> ProgressUpdated = new Dictionary<string, long>();
        public int AchievementsVersion = 1;
    }

    public partial class GameWebService
    {
        public readonly List<AchievementDefinition> AchievementList = Data<List<AchievementDefinition>>("achievements.json");

        Achievement AchievementOf(User user, AchievementDefinition definition)
        {
            user.Progress.TryGetValue(definition.id, out uint progress);
            user.ProgressUpdated.TryGetValue(definition.id, out long updated);
            return new Achievement { identifier468 = definition.id, identifier469 = definition.title, identifier470 = definition.description, identifier472 = definition.goal, identifier473 = progress, identifier474 = updated };
        }

        /// <summary>Sets the progress toward an achievement (at most its goal) and tells whether that completed it now.</summary>
        Achievement Progress(User user, string id, Func<uint, long> next, out bool completedNow)
        {
            AchievementDefinition definition = AchievementList.FirstOrDefault(a => a.id == id) ?? throw new ServiceError(ErrorCode.GeneralError, "No achievement " + id);
            user.Progress.TryGetValue(id, out uint before);
            uint after = (uint)Math.Max(0, Math.Min(definition.goal, next(before)));
            user.Progress[id] = after;
            user.ProgressUpdated[id] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            user.AchievementsVersion++;
            completedNow = before < definition.goal && after >= definition.goal;
            return AchievementOf(user, definition);
        }

        void RegisterAchievements()
        {
            On<PlayerIOChannel.GetSegmentsGrantInfo_other, PlayerIOChannel.ProtobufDummy>(241, (request, input) => {
                User sender = request.User;
                foreach (string recipient in input.RequestRecipients ?? new List<string>())
                    GetOrCreate(recipient).Requests.Add(new PlayerIOChannel.Request_internal {
                        Id = Guid.NewGuid().ToString("N"), Type = input.RequestType, SenderUserId = sender.UserId,
                        Created = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), Data = input.RequestData });
                return new PlayerIOChannel.ProtobufDummy();
            });
            On<PlayerIOChannel.DeleteRequestsInfo, PlayerIOChannel.RequestMessages>(244, (request, input) =>
                new PlayerIOChannel.RequestMessages { Requests = new List<PlayerIOChannel.Request_internal>(request.User.Requests), NewPlayCodes = input.PlayCodes });
            On<PlayerIOChannel.GetRequestsInfo, PlayerIOChannel.RequestMessages_fill>(247, (request, input) => {
                User user = request.User;
                user.Requests.RemoveAll(r => input.RequestIds != null && input.RequestIds.Contains(r.Id));
                return new PlayerIOChannel.RequestMessages_fill { Requests = new List<PlayerIOChannel.Request_internal>(user.Requests) };
            });
            On<PlayerIOChannel.identifier462, PlayerIOChannel.identifier464>(271, (request, input) => {
                User user = request.User;
                return new PlayerIOChannel.identifier464 { identifier465 = user.AchievementsVersion.ToString(), identifier466 = AchievementList.Select(a => AchievementOf(user, a)).ToList() };
            });
            On<PlayerIOChannel.identifier476, PlayerIOChannel.identifier478>(274, (request, input) =>
                new PlayerIOChannel.identifier478 { identifier479 = (input.identifier477 ?? new List<string>()).Select(userId => new PlayerIOChannel.identifier480 {
                    identifier481 = userId, identifier482 = AchievementList.Select(a => AchievementOf(GetOrCreate(userId), a)).ToList() }).ToList() });
            On<PlayerIOChannel.identifier484, PlayerIOChannel.identifier487>(277, (request, input) => {
                var achievement = Progress(request.User, input.identifier485, before => input.identifier486, out bool completedNow);
                return new PlayerIOChannel.identifier487 { identifier488 = achievement, identifier489 = completedNow };
            });
            On<PlayerIOChannel.identifier491, PlayerIOChannel.identifier494>(280, (request, input) => {
                var achievement = Progress(request.User, input.identifier492, before => before + (long)input.identifier493, out bool completedNow);
                return new PlayerIOChannel.identifier494 { identifier495 = achievement, identifier496 = completedNow };
            });
            On<PlayerIOChannel.identifier498, PlayerIOChannel.identifier501>(283, (request, input) => {
                var achievement = Progress(request.User, input.identifier499, before => Math.Max(before, input.identifier500), out bool completedNow);
                return new PlayerIOChannel.identifier501 { identifier502 = achievement, identifier503 = completedNow };
            });
            On<PlayerIOChannel.identifier505, PlayerIOChannel.identifier507>(286, (request, input) => {
                var achievement = Progress(request.User, input.identifier506, before => uint.MaxValue, out bool completedNow);
                return new PlayerIOChannel.identifier507 { identifier508 = achievement, identifier509 = completedNow };
            });
        }
    }
}
