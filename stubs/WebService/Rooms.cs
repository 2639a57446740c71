// Stand-in for the game web service (not the real service): rooms and the errors game servers
// write.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;

namespace WebService
{
    public class Room
    {
        public string RoomId;
        public string RoomType;
        public bool Visible;
        public bool IsDevRoom;
        public int OnlineUsers;
        public Dictionary<string, string> RoomData = new Dictionary<string, string>();
    }

    public partial class GameWebService
    {
        readonly List<Room> rooms = new List<Room>();

        /// <summary>The port that join answers name for the game server, on 127.0.0.1.</summary>
        public int GameServerPort = 8184;

        /// <summary>The join keys handed out, by room id.</summary>
        public readonly Dictionary<string, List<string>> JoinKeys = new Dictionary<string, List<string>>();

        /// <summary>The errors WriteError was sent, in order.</summary>
        public readonly List<PlayerIOChannel.WriteErrorArgs> WrittenErrors = new List<PlayerIOChannel.WriteErrorArgs>();

        Room FindRoom(string roomId)
        {
            return rooms.FirstOrDefault(room => room.RoomId == roomId);
        }

        Room CreateRoom(string roomId, string roomType, bool visible, List<PlayerIOChannel.KeyValuePair> roomData, bool isDevRoom)
        {
            var room = new Room {
                RoomId = string.IsNullOrEmpty(roomId) ? Guid.NewGuid().ToString("N") : roomId,
                RoomType = Require(roomType, "room type"), Visible = visible, IsDevRoom = isDevRoom,
                RoomData = KeyValuePairConverter.Convert(roomData) };
            if (FindRoom(room.RoomId) != null)
                throw new ServiceError(ErrorCode.GeneralError, "Room " + room.RoomId + " already exists");
            rooms.Add(room);
            return room;
        }

        PlayerIOChannel.JoinData Join(Room room, string roomId)
        {
            if (room == null)
                throw new ServiceError(ErrorCode.GeneralError, "No room with id " + roomId);
            string joinKey = Guid.NewGuid().ToString("N");
            if (!JoinKeys.ContainsKey(room.RoomId))
                JoinKeys[room.RoomId] = new List<string>();
            JoinKeys[room.RoomId].Add(joinKey);
            return new PlayerIOChannel.JoinData { JoinKey = joinKey, Endpoints = new List<PlayerIOChannel.Endpoint> { new PlayerIOChannel.Endpoint { Address = "127.0.0.1", Port = GameServerPort } } };
        }

        void RegisterRooms()
        {
            On<PlayerIOChannel.CreateRoomArgs, PlayerIOChannel.CreateRoomOutput>(21, (request, input) =>
                new PlayerIOChannel.CreateRoomOutput { RoomId = CreateRoom(input.RoomId, input.RoomType, input.Visible, input.RoomData, input.IsDevRoom).RoomId });
            On<PlayerIOChannel.FairLoginPositionRpcRequest, PlayerIOChannel.JoinData>(24, (request, input) =>
                Join(FindRoom(input.RoomId), input.RoomId));
            On<PlayerIOChannel.JoinRoomRpcRequest, PlayerIOChannel.EncodedResponse>(27, (request, input) => {
                Room room = (input.RoomId != null ? FindRoom(input.RoomId) : null) ?? CreateRoom(input.RoomId, input.RoomType, input.Visible, input.RoomData, input.IsDevRoom);
                PlayerIOChannel.JoinData join = Join(room, room.RoomId);
                return new PlayerIOChannel.EncodedResponse { RoomId = room.RoomId, JoinKey = join.JoinKey, Endpoints = join.Endpoints };
            });
            On<PlayerIOChannel.RoomSearch, PlayerIOChannel.EncodedRooms>(30, (request, input) => {
                var criteria = KeyValuePairConverter.Convert(input.SearchCriteria);
                // Any room data key can be searched here; the real service searches only the room
                // data properties set up as search columns for the room type.
                IEnumerable<Room> found = rooms.Where(room => room.Visible && room.RoomType == input.RoomType && room.IsDevRoom == input.OnlyDevRooms
                    && criteria.All(criterion => room.RoomData.TryGetValue(criterion.Key, out string value) && value == criterion.Value)).Skip(input.ResultOffset);
                if (input.ResultLimit > 0)
                    found = found.Take(input.ResultLimit);
                return new PlayerIOChannel.EncodedRooms { Rooms = found.Select(room => new PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem {
                    RoomId = room.RoomId, RoomType = room.RoomType, OnlineUsers = room.OnlineUsers, RoomData = KeyValuePairConverter.Convert(room.RoomData) }).ToList() };
            });
            On<PlayerIOChannel.UserLeftRoomArgs, PlayerIOChannel.UserLeftRoomOutput>(40, (request, input) => {
                Room room = FindRoom(input.ExtendedRoomId) ?? throw new ServiceError(ErrorCode.GeneralError, "No room with id " + input.ExtendedRoomId);
                room.OnlineUsers = input.NewPlayerCount;
                if (input.Closed)
                    rooms.Remove(room);
                return new PlayerIOChannel.UserLeftRoomOutput();
            });
            On<PlayerIOChannel.WriteErrorArgs, PlayerIOChannel.WriteErrorOutput>(50, (request, input) => {
                WrittenErrors.Add(input);
                return new PlayerIOChannel.WriteErrorOutput();
            });
            On<PlayerIOChannel.UpdateRoomArgs, PlayerIOChannel.UpdateRoomOutput>(53, (request, input) => {
                Room room = FindRoom(input.ExtendedRoomId) ?? throw new ServiceError(ErrorCode.GeneralError, "No room with id " + input.ExtendedRoomId);
                // visible: 0 hides the room, 1 shows it, anything else leaves it as it is
                if (input.Visible == 0 || input.Visible == 1)
                    room.Visible = input.Visible == 1;
                foreach (var pair in KeyValuePairConverter.Convert(input.RoomData))
                    room.RoomData[pair.Key] = pair.Value;
                return new PlayerIOChannel.UpdateRoomOutput();
            });
        }
    }
}
