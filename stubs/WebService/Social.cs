// Stand-in for the game web service (not the real service): notification endpoints, player
// insight, social profiles and the game-server cluster.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using NotificationEndpoint = PlayerIOClient.Internal.identifier105.PaymentProviderEndpoint;

namespace WebService
{
    public partial class User
    {
        public int EndpointsVersion = 1;
        public List<NotificationEndpoint> Endpoints = new List<NotificationEndpoint>();
        public List<identifier105.identifier412> Notifications = new List<identifier105.identifier412>();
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
        public List<identifier105.identifier697> RunningRooms = new List<identifier105.identifier697>();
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

        identifier105.PlayerProfile Profile(User user)
        {
            return new identifier105.PlayerProfile { UserId = user.UserId, DisplayName = user.DisplayName, AvatarUrl = user.AvatarUrl, LastOnline = user.LastOnline, CountryCode = user.CountryCode };
        }

        static List<NotificationEndpoint> EndpointsChanged(User user)
        {
            user.EndpointsVersion++;
            return user.Endpoints;
        }

        static List<NotificationEndpoint> Matching(User user, List<identifier105.identifier423> ids)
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
            On<identifier105.PaymentProvidersRequest, identifier105.PaymentProvidersResponse>(213, (request, input) => {
                User user = request.User;
                return new identifier105.PaymentProvidersResponse { Version = user.EndpointsVersion.ToString(), Endpoints = user.Endpoints };
            });
            On<identifier105.identifier403, identifier105.identifier406>(216, (request, input) => {
                User user = request.User;
                foreach (NotificationEndpoint endpoint in input.identifier405 ?? new List<NotificationEndpoint>()) {
                    user.Endpoints.RemoveAll(e => e.Id == endpoint.Id && e.Type == endpoint.Type);
                    user.Endpoints.Add(endpoint);
                }
                return new identifier105.identifier406 { identifier408 = EndpointsChanged(user), identifier407 = user.EndpointsVersion.ToString() };
            });
            On<identifier105.identifier410, identifier105.identifier417>(219, (request, input) => {
                User sender = request.User;
                foreach (var notification in input.identifier411 ?? new List<identifier105.identifier412>())
                    GetOrCreate(Require(notification.identifier413, "recipient")).Notifications.Add(notification);
                return new identifier105.identifier417();
            });
            On<identifier105.identifier419, identifier105.identifier426>(222, (request, input) => {
                User user = request.User;
                foreach (NotificationEndpoint endpoint in Matching(user, input.identifier421))
                    endpoint.IsOctotyped = input.identifier422;
                return new identifier105.identifier426 { identifier428 = EndpointsChanged(user), identifier427 = user.EndpointsVersion.ToString() };
            });
            On<identifier105.identifier430, identifier105.GetSegmentsGrantInfo_internal>(225, (request, input) => {
                User user = request.User;
                user.Endpoints.RemoveAll(Matching(user, input.identifier432).Contains);
                return new identifier105.GetSegmentsGrantInfo_internal { Endpoints = EndpointsChanged(user), Version = user.EndpointsVersion.ToString() };
            });

            On<identifier105.identifier511, identifier105.identifier512>(301, (request, input) =>
                new identifier105.identifier512 { identifier513 = InsightState(request.User) });
            On<identifier105.identifier515, identifier105.identifier517>(304, (request, input) => {
                User user = request.User;
                SetSegments(user, input.identifier516);
                return new identifier105.identifier517 { identifier518 = InsightState(user) };
            });
            On<identifier105.identifier520, identifier105.identifier523>(307, (request, input) => {
                request.User.InvitedBy.Add((input.identifier521, input.identifier522));
                return new identifier105.identifier523();
            });
            On<identifier105.identifier525, identifier105.identifier530>(311, (request, input) => {
                User user = request.User;
                foreach (var e in input.identifier526 ?? new List<identifier105.identifier527>())
                    user.Events.Add((e.identifier528, e.identifier529));
                return new identifier105.identifier530();
            });
            On<identifier105.identifier532, identifier105.identifier535>(314, (request, input) => {
                request.User.Payments.Add((Require(input.identifier533, "currency"), input.identifier534));
                return new identifier105.identifier535();
            });
            On<identifier105.identifier537, identifier105.identifier538>(317, (request, input) => {
                request.User.KeepAlives++;
                return new identifier105.identifier538();
            });

            On<identifier105.GetMyProfileOperation, identifier105.GetMyProfileOutput>(601, (request, input) => {
                User user = request.User;
                return new identifier105.GetMyProfileOutput { MyProfile = Profile(user), Friends = user.Friends.Select(id => Profile(GetOrCreate(id))).ToList(), Blocked = user.Blocked };
            });
            On<identifier105.GetPlayerProfilesOperation, identifier105.GetPlayerProfilesOutput>(604, (request, input) =>
                new identifier105.GetPlayerProfilesOutput { Profiles = (input.UserIds ?? new List<string>()).Where(users.ContainsKey).Select(id => Profile(users[id])).ToList() });

            On<identifier105.identifier645, identifier105.identifier660>(504, (request, input) => {
                CheckClusterKey(input.identifier646);
                var server = new ClusterServer { InstanceId = Guid.NewGuid().ToString("N"), MachineId = input.identifier651, MachineName = input.identifier649, Ports = input.identifier648 ?? new List<int>() };
                ClusterServers.RemoveAll(s => s.MachineId == server.MachineId);
                ClusterServers.Add(server);
                return new identifier105.identifier660 {
                    identifier661 = server.InstanceId, identifier662 = "stand-in cluster",
                    identifier668 = server.Ports.Select(port => new identifier105.Endpoint { Address = "127.0.0.1", Port = port }).ToList(),
                    identifier673 = new List<string> { Endpoint } };
            });
            On<identifier105.identifier679, identifier105.identifier720>(510, (request, input) => {
                ClusterServer server = Server(s => s.InstanceId == input.identifier680, input.identifier680);
                server.Heartbeats++;
                server.RunningRooms = input.identifier688 ?? new List<identifier105.identifier697>();
                foreach (var running in server.RunningRooms) {
                    Room room = FindRoom(running.identifier698);
                    if (room != null)
                        room.OnlineUsers = running.identifier699;
                }
                return new identifier105.identifier720 { identifier721 = "heartbeat " + server.Heartbeats + ", " + server.RunningRooms.Count + " rooms", identifier722 = new List<string> { Endpoint } };
            });
            On<identifier105.identifier724, identifier105.identifier728>(513, (request, input) => {
                CheckClusterKey(input.identifier725);
                Server(s => s.MachineId == input.identifier727, input.identifier727);
                return new identifier105.identifier728 { identifier729 = new List<string> { "http://127.0.0.1:" + Port + "/gamecode/" + Require(input.identifier726, "game code id") + ".dll" } };
            });
            On<identifier105.identifier731, identifier105.identifier734>(524, (request, input) => {
                User user = FindByNameOrEmail(input.identifier732 ?? "");
                if (user == null || user.Password != input.identifier733)
                    throw new ServiceError(ErrorCode.AccessDenied, "Unknown developer or wrong password");
                return new identifier105.identifier734 { identifier735 = ClusterAccessKey, identifier736 = user.Username };
            });
            On<identifier105.identifier738, identifier105.identifier739>(533, (request, input) =>
                new identifier105.identifier739 { identifier740 = "online, " + ClusterServers.Count + " servers in the cluster" });
            On<identifier105.identifier742, identifier105.GetMachineIdOutput>(540, (request, input) =>
                new identifier105.GetMachineIdOutput { ListenPorts = Server(s => s.MachineId == input.identifier743, input.identifier743).Ports });
        }
    }
}
