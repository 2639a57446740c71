using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	/// <summary>
	/// Converts between plain string dictionaries and the lists the protocol sends.
	/// </summary>
	public static class KeyValuePairConverter
	{
		/// <summary>
		/// A null dictionary gives a null list, which the writers leave out.
		/// </summary>
		public static List<PlayerIOChannel.KeyValuePair> Convert(Dictionary<string, string> dictionary)
		{
			if (dictionary == null)
				return null;
			List<PlayerIOChannel.KeyValuePair> list = new List<PlayerIOChannel.KeyValuePair>();
			foreach (KeyValuePair<string, string> pair in dictionary)
				list.Add(new PlayerIOChannel.KeyValuePair { Key = pair.Key, Value = pair.Value });
			return list;
		}

		public static Dictionary<string, string> Convert(List<PlayerIOChannel.KeyValuePair> list)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			if (list != null) {
				foreach (PlayerIOChannel.KeyValuePair pair in list)
					dictionary[pair.Key] = pair.Value;
			}
			return dictionary;
		}

		public static RoomInfo[] Convert(List<PlayerIOChannel.PlayerIOProtocol_EncodedResponseItem> rooms)
		{
			if (rooms == null)
				return new RoomInfo[0];
			return rooms.ConvertAll(room => new RoomInfo(room.RoomId, room.RoomType, room.OnlineUsers, Convert(room.RoomData))).ToArray();
		}

		/// <summary>
		/// Each entry becomes a property holding a string value.
		/// </summary>
		public static List<PlayerIOChannel.identifier228> GetObjectProperties(Dictionary<string, string> dictionary)
		{
			if (dictionary == null)
				return null;
			List<PlayerIOChannel.identifier228> list = new List<PlayerIOChannel.identifier228>();
			foreach (KeyValuePair<string, string> pair in dictionary)
				list.Add(new PlayerIOChannel.identifier228 { identifier229 = pair.Key, identifier230 = new PlayerIOChannel.identifier231 { identifier232 = PlayerIOChannel.identifier254.String, identifier233 = pair.Value } });
			return list;
		}
	}
}
