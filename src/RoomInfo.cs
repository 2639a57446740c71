/*
 * Holds one room's id, type, online user count and data, fixed at construction; RoomData returns a
 * fresh copy on each read, so edits to it never reach the stored dictionary.
 */
namespace PlayerIOClient {
    using System.Collections.Generic;

    /// <summary>
    /// One room of a ListRooms result, read-only.
    /// </summary>
    public class RoomInfo {
        private readonly string id;
        private readonly string roomType;
        private readonly int onlineUsers;
        private readonly Dictionary<string, string> roomData;

        public RoomInfo(string id, string roomType, int onlineUsers, Dictionary<string, string> roomData) {
            this.id = id;
            this.roomType = roomType;
            this.onlineUsers = onlineUsers;
            this.roomData = roomData;
        }

        public string Id { get { return id; } }
        public string RoomType { get { return roomType; } }
        public int OnlineUsers { get { return onlineUsers; } }
        /// <summary>
        /// The dictionary copy constructor throws on null, so the constructor must be given a
        /// non-null roomData.
        /// </summary>
        public Dictionary<string, string> RoomData { get { return new Dictionary<string, string>(roomData); } }
    }
}
