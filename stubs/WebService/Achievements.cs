// Stand-in for the game web service (not the real service): game requests between users, and
// achievements from the list the stand-in ships as data, with each user's progress.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Achievement = PlayerIOClient.Internal.PlayerIOChannel.Achievement;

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
            return new Achievement { Identifier = definition.id, Title = definition.title, Description = definition.description, ProgressGoal = definition.goal, Progress = progress, LastUpdated = updated };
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
            On<PlayerIOChannel.AchievementsRefreshInput, PlayerIOChannel.AchievementsRefreshOutput>(271, (request, input) => {
                User user = request.User;
                return new PlayerIOChannel.AchievementsRefreshOutput { Version = user.AchievementsVersion.ToString(), Achievements = AchievementList.Select(a => AchievementOf(user, a)).ToList() };
            });
            On<PlayerIOChannel.AchievementsLoadInput, PlayerIOChannel.AchievementsLoadOutput>(274, (request, input) =>
                new PlayerIOChannel.AchievementsLoadOutput { Progresses = (input.UserIds ?? new List<string>()).Select(userId => new PlayerIOChannel.AchievementsProgress {
                    UserId = userId, Achievements = AchievementList.Select(a => AchievementOf(GetOrCreate(userId), a)).ToList() }).ToList() });
            On<PlayerIOChannel.AchievementsProgressSetInput, PlayerIOChannel.AchievementsProgressSetOutput>(277, (request, input) => {
                var achievement = Progress(request.User, input.AchievementId, before => input.Progress, out bool completedNow);
                return new PlayerIOChannel.AchievementsProgressSetOutput { Achievement = achievement, CompletedNow = completedNow };
            });
            On<PlayerIOChannel.AchievementsProgressAddInput, PlayerIOChannel.AchievementsProgressAddOutput>(280, (request, input) => {
                var achievement = Progress(request.User, input.AchievementId, before => before + (long)input.ProgressDelta, out bool completedNow);
                return new PlayerIOChannel.AchievementsProgressAddOutput { Achievement = achievement, CompletedNow = completedNow };
            });
            On<PlayerIOChannel.AchievementsProgressMaxInput, PlayerIOChannel.AchievementsProgressMaxOutput>(283, (request, input) => {
                var achievement = Progress(request.User, input.AchievementId, before => Math.Max(before, input.Progress), out bool completedNow);
                return new PlayerIOChannel.AchievementsProgressMaxOutput { Achievement = achievement, CompletedNow = completedNow };
            });
            On<PlayerIOChannel.AchievementsProgressCompleteInput, PlayerIOChannel.AchievementsProgressCompleteOutput>(286, (request, input) => {
                var achievement = Progress(request.User, input.AchievementId, before => uint.MaxValue, out bool completedNow);
                return new PlayerIOChannel.AchievementsProgressCompleteOutput { Achievement = achievement, CompletedNow = completedNow };
            });
        }
    }
}
