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
		public static List<PlayerIOChannel.ObjectProperty> GetObjectProperties(Dictionary<string, string> dictionary)
		{
			if (dictionary == null)
				return null;
			List<PlayerIOChannel.ObjectProperty> list = new List<PlayerIOChannel.ObjectProperty>();
			foreach (KeyValuePair<string, string> pair in dictionary)
				list.Add(new PlayerIOChannel.ObjectProperty { Name = pair.Key, Value = new PlayerIOChannel.ValueObject { ValueType = PlayerIOChannel.ValueObjectType.String, StringValue = pair.Value } });
			return list;
		}
	}
}
