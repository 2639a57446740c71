// Stand-in for the game web service (not the real service): notification endpoints, player
// insight, social profiles and the game-server cluster.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using NotificationEndpoint = PlayerIOClient.Internal.PlayerIOChannel.PaymentProviderEndpoint;

namespace WebService
{
    public partial class User
    {
        public int EndpointsVersion = 1;
        public List<NotificationEndpoint> Endpoints = new List<NotificationEndpoint>();
        public List<PlayerIOChannel.identifier412> Notifications = new List<PlayerIOChannel.identifier412>();
        public List<(string Type, int Value)> Events = new List<(string, int)>();
        public List<(string InvitingUserId, string Channel)> InvitedBy = new List<(string, string)>();
        public List<(string Currency, int Amount)> Payments = new List<(string, int)>();
        public int KeepAlives;
        public long LastOnline;
        public string DisplayName;
        public string AvatarUrl;
        public string CountryCode;
        public List<string> Friends = new List<string>();
        public List<string> Blocked = new List<string>();
    }

    /// <summary>A game server machine that joined the cluster.</summary>
    public class ClusterServer
    {
        public string InstanceId;
        public string MachineId;
        public string MachineName;
        public List<int> Ports;
        public int Heartbeats;
        public List<PlayerIOChannel.identifier697> RunningRooms = new List<PlayerIOChannel.identifier697>();
    }

    public partial class GameWebService
    {
        /// <summary>The key game servers must give to join the cluster.</summary>
        public string ClusterAccessKey = Guid.NewGuid().ToString("N");

        public readonly List<ClusterServer> ClusterServers = new List<ClusterServer>();

        /// <summary>Stand-in only: the social profile of a user, with their friends and blocked users.</summary>
        public void SetProfile(string userId, string displayName, string avatarUrl, string countryCode, string[] friends, string[] blocked)
        {
            lock (gate) {
                User user = GetOrCreate(userId);
                user.DisplayName = displayName;
                user.AvatarUrl = avatarUrl;
                user.CountryCode = countryCode;
                user.Friends = friends.ToList();
                user.Blocked = blocked.ToList();
            }
        }

        PlayerIOChannel.PlayerProfile Profile(User user)
        {
            return new PlayerIOChannel.PlayerProfile { UserId = user.UserId, DisplayName = user.DisplayName, AvatarUrl = user.AvatarUrl, LastOnline = user.LastOnline, CountryCode = user.CountryCode };
        }

        static List<NotificationEndpoint> EndpointsChanged(User user)
        {
            user.EndpointsVersion++;
            return user.Endpoints;
        }

        static List<NotificationEndpoint> Matching(User user, List<PlayerIOChannel.identifier423> ids)
        {
            return user.Endpoints.Where(e => ids != null && ids.Any(id => id.identifier424 == e.Id && id.identifier425 == e.Type)).ToList();
        }

        void CheckClusterKey(string key)
        {
            if (key != ClusterAccessKey)
                throw new ServiceError(ErrorCode.AccessDenied, "Wrong cluster access key");
        }

        ClusterServer Server(Func<ClusterServer, bool> which, string what)
        {
            return ClusterServers.FirstOrDefault(which) ?? throw new ServiceError(ErrorCode.GeneralError, "No server " + what + " in the cluster");
        }

        void RegisterSocial()
        {
            On<PlayerIOChannel.PaymentProvidersRequest, PlayerIOChannel.PaymentProvidersResponse>(213, (request, input) => {
                User user = request.User;
                return new PlayerIOChannel.PaymentProvidersResponse { Version = user.EndpointsVersion.ToString(), Endpoints = user.Endpoints };
            });
            On<PlayerIOChannel.identifier403, PlayerIOChannel.identifier406>(216, (request, input) => {
                User user = request.User;
                foreach (NotificationEndpoint endpoint in input.identifier405 ?? new List<NotificationEndpoint>()) {
                    user.Endpoints.RemoveAll(e => e.Id == endpoint.Id && e.Type == endpoint.Type);
                    user.Endpoints.Add(endpoint);
                }
                return new PlayerIOChannel.identifier406 { identifier408 = EndpointsChanged(user), identifier407 = user.EndpointsVersion.ToString() };
            });
            On<PlayerIOChannel.identifier410, PlayerIOChannel.identifier417>(219, (request, input) => {
                User sender = request.User;
                foreach (var notification in input.identifier411 ?? new List<PlayerIOChannel.identifier412>())
                    GetOrCreate(Require(notification.identifier413, "recipient")).Notifications.Add(notification);
                return new PlayerIOChannel.identifier417();
            });
            On<PlayerIOChannel.identifier419, PlayerIOChannel.identifier426>(222, (request, input) => {
                User user = request.User;
                foreach (NotificationEndpoint endpoint in Matching(user, input.identifier421))
                    endpoint.IsOctotyped = input.identifier422;
                return new PlayerIOChannel.identifier426 { identifier428 = EndpointsChanged(user), identifier427 = user.EndpointsVersion.ToString() };
            });
            On<PlayerIOChannel.identifier430, PlayerIOChannel.GetSegmentsGrantInfo_internal>(225, (request, input) => {
                User user = request.User;
                user.Endpoints.RemoveAll(Matching(user, input.identifier432).Contains);
                return new PlayerIOChannel.GetSegmentsGrantInfo_internal { Endpoints = EndpointsChanged(user), Version = user.EndpointsVersion.ToString() };
            });

            On<PlayerIOChannel.identifier511, PlayerIOChannel.identifier512>(301, (request, input) =>
                new PlayerIOChannel.identifier512 { identifier513 = InsightState(request.User) });
            On<PlayerIOChannel.identifier515, PlayerIOChannel.identifier517>(304, (request, input) => {
                User user = request.User;
                SetSegments(user, input.identifier516);
                return new PlayerIOChannel.identifier517 { identifier518 = InsightState(user) };
            });
            On<PlayerIOChannel.identifier520, PlayerIOChannel.identifier523>(307, (request, input) => {
                request.User.InvitedBy.Add((input.identifier521, input.identifier522));
                return new PlayerIOChannel.identifier523();
            });
            On<PlayerIOChannel.identifier525, PlayerIOChannel.identifier530>(311, (request, input) => {
                User user = request.User;
                foreach (var e in input.identifier526 ?? new List<PlayerIOChannel.identifier527>())
                    user.Events.Add((e.identifier528, e.identifier529));
                return new PlayerIOChannel.identifier530();
            });
            On<PlayerIOChannel.identifier532, PlayerIOChannel.identifier535>(314, (request, input) => {
                request.User.Payments.Add((Require(input.identifier533, "currency"), input.identifier534));
                return new PlayerIOChannel.identifier535();
            });
            On<PlayerIOChannel.identifier537, PlayerIOChannel.identifier538>(317, (request, input) => {
                request.User.KeepAlives++;
                return new PlayerIOChannel.identifier538();
            });

            On<PlayerIOChannel.GetMyProfileOperation, PlayerIOChannel.GetMyProfileOutput>(601, (request, input) => {
                User user = request.User;
                return new PlayerIOChannel.GetMyProfileOutput { MyProfile = Profile(user), Friends = user.Friends.Select(id => Profile(GetOrCreate(id))).ToList(), Blocked = user.Blocked };
            });
            On<PlayerIOChannel.GetPlayerProfilesOperation, PlayerIOChannel.GetPlayerProfilesOutput>(604, (request, input) =>
                new PlayerIOChannel.GetPlayerProfilesOutput { Profiles = (input.UserIds ?? new List<string>()).Where(users.ContainsKey).Select(id => Profile(users[id])).ToList() });

            On<PlayerIOChannel.identifier645, PlayerIOChannel.identifier660>(504, (request, input) => {
                CheckClusterKey(input.identifier646);
                var server = new ClusterServer { InstanceId = Guid.NewGuid().ToString("N"), MachineId = input.identifier651, MachineName = input.identifier649, Ports = input.identifier648 ?? new List<int>() };
                ClusterServers.RemoveAll(s => s.MachineId == server.MachineId);
                ClusterServers.Add(server);
                return new PlayerIOChannel.identifier660 {
                    identifier661 = server.InstanceId, identifier662 = "stand-in cluster",
                    identifier668 = server.Ports.Select(port => new PlayerIOChannel.Endpoint { Address = "127.0.0.1", Port = port }).ToList(),
                    identifier673 = new List<string> { Endpoint } };
            });
            On<PlayerIOChannel.identifier679, PlayerIOChannel.identifier720>(510, (request, input) => {
                ClusterServer server = Server(s => s.InstanceId == input.identifier680, input.identifier680);
                server.Heartbeats++;
                server.RunningRooms = input.identifier688 ?? new List<PlayerIOChannel.identifier697>();
                foreach (var running in server.RunningRooms) {
                    Room room = FindRoom(running.identifier698);
                    if (room != null)
                        room.OnlineUsers = running.identifier699;
                }
                return new PlayerIOChannel.identifier720 { identifier721 = "heartbeat " + server.Heartbeats + ", " + server.RunningRooms.Count + " rooms", identifier722 = new List<string> { Endpoint } };
            });
            On<PlayerIOChannel.identifier724, PlayerIOChannel.identifier728>(513, (request, input) => {
                CheckClusterKey(input.identifier725);
                Server(s => s.MachineId == input.identifier727, input.identifier727);
                return new PlayerIOChannel.identifier728 { identifier729 = new List<string> { "http://127.0.0.1:" + Port + "/gamecode/" + Require(input.identifier726, "game code id") + ".dll" } };
            });
            On<PlayerIOChannel.identifier731, PlayerIOChannel.identifier734>(524, (request, input) => {
                User user = FindByNameOrEmail(input.identifier732 ?? "");
                if (user == null || user.Password != input.identifier733)
                    throw new ServiceError(ErrorCode.AccessDenied, "Unknown developer or wrong password");
                return new PlayerIOChannel.identifier734 { identifier735 = ClusterAccessKey, identifier736 = user.Username };
            });
            On<PlayerIOChannel.identifier738, PlayerIOChannel.identifier739>(533, (request, input) =>
                new PlayerIOChannel.identifier739 { identifier740 = "online, " + ClusterServers.Count + " servers in the cluster" });
            On<PlayerIOChannel.identifier742, PlayerIOChannel.GetMachineIdOutput>(540, (request, input) =>
                new PlayerIOChannel.GetMachineIdOutput { ListenPorts = Server(s => s.MachineId == input.identifier743, input.identifier743).Ports });
        }
    }
}
