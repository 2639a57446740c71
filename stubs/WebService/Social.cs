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
        public List<PlayerIOChannel.NotificationsOutgoingNotification> Notifications = new List<PlayerIOChannel.NotificationsOutgoingNotification>();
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
        public List<PlayerIOChannel.RunningRoom> RunningRooms = new List<PlayerIOChannel.RunningRoom>();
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

        static List<NotificationEndpoint> Matching(User user, List<PlayerIOChannel.NotificationEndpointId> ids)
        {
            return user.Endpoints.Where(e => ids != null && ids.Any(id => id.Type == e.Type && id.Identifier == e.Identifier)).ToList();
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
            On<PlayerIOChannel.NotificationsRegisterEndpointsInput, PlayerIOChannel.NotificationsRegisterEndpointsOutput>(216, (request, input) => {
                User user = request.User;
                foreach (NotificationEndpoint endpoint in input.Endpoints ?? new List<NotificationEndpoint>()) {
                    user.Endpoints.RemoveAll(e => e.Type == endpoint.Type && e.Identifier == endpoint.Identifier);
                    user.Endpoints.Add(endpoint);
                }
                return new PlayerIOChannel.NotificationsRegisterEndpointsOutput { Endpoints = EndpointsChanged(user), Version = user.EndpointsVersion.ToString() };
            });
            On<PlayerIOChannel.NotificationsSendInput, PlayerIOChannel.NotificationsSendOutput>(219, (request, input) => {
                User sender = request.User;
                foreach (var notification in input.Notifications ?? new List<PlayerIOChannel.NotificationsOutgoingNotification>())
                    GetOrCreate(Require(notification.Recipient, "recipient")).Notifications.Add(notification);
                return new PlayerIOChannel.NotificationsSendOutput();
            });
            On<PlayerIOChannel.NotificationsToggleEndpointsInput, PlayerIOChannel.NotificationsToggleEndpointsOutput>(222, (request, input) => {
                User user = request.User;
                foreach (NotificationEndpoint endpoint in Matching(user, input.Endpoints))
                    endpoint.Enabled = input.Enabled;
                return new PlayerIOChannel.NotificationsToggleEndpointsOutput { Endpoints = EndpointsChanged(user), Version = user.EndpointsVersion.ToString() };
            });
            On<PlayerIOChannel.NotificationsDeleteEndpointsInput, PlayerIOChannel.GetSegmentsGrantInfo_internal>(225, (request, input) => {
                User user = request.User;
                user.Endpoints.RemoveAll(Matching(user, input.Endpoints).Contains);
                return new PlayerIOChannel.GetSegmentsGrantInfo_internal { Endpoints = EndpointsChanged(user), Version = user.EndpointsVersion.ToString() };
            });

            On<PlayerIOChannel.PlayerInsightRefreshInput, PlayerIOChannel.PlayerInsightRefreshOutput>(301, (request, input) =>
                new PlayerIOChannel.PlayerInsightRefreshOutput { State = InsightState(request.User) });
            On<PlayerIOChannel.PlayerInsightSetSegmentsInput, PlayerIOChannel.PlayerInsightSetSegmentsOutput>(304, (request, input) => {
                User user = request.User;
                SetSegments(user, input.Segments);
                return new PlayerIOChannel.PlayerInsightSetSegmentsOutput { State = InsightState(user) };
            });
            On<PlayerIOChannel.PlayerInsightTrackInvitedByInput, PlayerIOChannel.PlayerInsightTrackInvitedByOutput>(307, (request, input) => {
                request.User.InvitedBy.Add((input.InvitingUserId, input.InvitationChannel));
                return new PlayerIOChannel.PlayerInsightTrackInvitedByOutput();
            });
            On<PlayerIOChannel.PlayerInsightTrackEventsInput, PlayerIOChannel.PlayerInsightTrackEventsOutput>(311, (request, input) => {
                User user = request.User;
                foreach (var e in input.Events ?? new List<PlayerIOChannel.PlayerInsightEvent>())
                    user.Events.Add((e.EventType, e.Value));
                return new PlayerIOChannel.PlayerInsightTrackEventsOutput();
            });
            On<PlayerIOChannel.PlayerInsightTrackExternalPaymentInput, PlayerIOChannel.PlayerInsightTrackExternalPaymentOutput>(314, (request, input) => {
                request.User.Payments.Add((Require(input.Currency, "currency"), input.Amount));
                return new PlayerIOChannel.PlayerInsightTrackExternalPaymentOutput();
            });
            On<PlayerIOChannel.PlayerInsightSessionKeepAliveInput, PlayerIOChannel.PlayerInsightSessionKeepAliveOutput>(317, (request, input) => {
                request.User.KeepAlives++;
                return new PlayerIOChannel.PlayerInsightSessionKeepAliveOutput();
            });

            On<PlayerIOChannel.GetMyProfileOperation, PlayerIOChannel.GetMyProfileOutput>(601, (request, input) => {
                User user = request.User;
                return new PlayerIOChannel.GetMyProfileOutput { MyProfile = Profile(user), Friends = user.Friends.Select(id => Profile(GetOrCreate(id))).ToList(), Blocked = user.Blocked };
            });
            On<PlayerIOChannel.GetPlayerProfilesOperation, PlayerIOChannel.GetPlayerProfilesOutput>(604, (request, input) =>
                new PlayerIOChannel.GetPlayerProfilesOutput { Profiles = (input.UserIds ?? new List<string>()).Where(users.ContainsKey).Select(id => Profile(users[id])).ToList() });

            On<PlayerIOChannel.JoinClusterInput, PlayerIOChannel.JoinClusterOutput>(504, (request, input) => {
                CheckClusterKey(input.ClusterAccessKey);
                var server = new ClusterServer { InstanceId = Guid.NewGuid().ToString("N"), MachineId = input.MachineId, MachineName = input.MachineName, Ports = input.Ports ?? new List<int>() };
                ClusterServers.RemoveAll(s => s.MachineId == server.MachineId);
                ClusterServers.Add(server);
                // The cluster name is a fixed text here, not the name of a configured cluster.
                return new PlayerIOChannel.JoinClusterOutput {
                    InstanceId = server.InstanceId, JoinedClusterName = "stand-in cluster",
                    ValidEndpoints = server.Ports.Select(port => new PlayerIOChannel.Endpoint { Address = "127.0.0.1", Port = port }).ToList(),
                    APIEndpoints = new List<string> { Endpoint } };
            });
            On<PlayerIOChannel.ServerHeartbeatInput, PlayerIOChannel.ServerHeartbeatOutput>(510, (request, input) => {
                ClusterServer server = Server(s => s.InstanceId == input.ServerId, input.ServerId);
                server.Heartbeats++;
                server.RunningRooms = input.RunningRooms ?? new List<PlayerIOChannel.RunningRoom>();
                foreach (var running in server.RunningRooms) {
                    Room room = FindRoom(running.ExtendedRoomId);
                    if (room != null)
                        room.OnlineUsers = running.OnlineCount;
                }
                return new PlayerIOChannel.ServerHeartbeatOutput { State = "heartbeat " + server.Heartbeats + ", " + server.RunningRooms.Count + " rooms", APIEndpoints = new List<string> { Endpoint } };
            });
            On<PlayerIOChannel.GetGameAssemblyUrlArgs, PlayerIOChannel.GetGameAssemblyUrlOutput>(513, (request, input) => {
                CheckClusterKey(input.ClusterAccessKey);
                Server(s => s.MachineId == input.MachineId, input.MachineId);
                return new PlayerIOChannel.GetGameAssemblyUrlOutput { FileUrls = new List<string> { "http://127.0.0.1:" + Port + "/gamecode/" + Require(input.GameCodeId, "game code id") + ".dll" } };
            });
            On<PlayerIOChannel.DevServerLoginArgs, PlayerIOChannel.DevServerLoginOutput>(524, (request, input) => {
                // The developer is looked up among users from simple registration here, not among
                // developer accounts as on the real service.
                User user = FindByNameOrEmail(input.Username ?? "");
                if (user == null || user.Password != input.Password)
                    throw new ServiceError(ErrorCode.AccessDenied, "Unknown developer or wrong password");
                return new PlayerIOChannel.DevServerLoginOutput { ClusterAccessKey = ClusterAccessKey, Username = user.Username };
            });
            On<PlayerIOChannel.WebserviceOnlineTestArgs, PlayerIOChannel.WebserviceOnlineTestOutput>(533, (request, input) =>
                new PlayerIOChannel.WebserviceOnlineTestOutput { Message = "online, " + ClusterServers.Count + " servers in the cluster" });
            On<PlayerIOChannel.GetMachineIdOperation, PlayerIOChannel.GetMachineIdOutput>(540, (request, input) =>
                new PlayerIOChannel.GetMachineIdOutput { ListenPorts = Server(s => s.MachineId == input.MachineId, input.MachineId).Ports });
        }
    }
}
