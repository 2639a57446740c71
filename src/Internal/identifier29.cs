using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	/// <summary>
	/// Converts between plain string dictionaries and the lists the protocol sends.
	/// </summary>
	public static class identifier29
	{
		/// <summary>
		/// A null dictionary gives a null list, which the writers leave out.
		/// </summary>
		public static List<identifier105.KeyValuePair> Convert(Dictionary<string, string> dictionary)
		{
			if (dictionary == null)
				return null;
			List<identifier105.KeyValuePair> list = new List<identifier105.KeyValuePair>();
			foreach (KeyValuePair<string, string> pair in dictionary)
				list.Add(new identifier105.KeyValuePair { Key = pair.Key, Value = pair.Value });
			return list;
		}

		public static Dictionary<string, string> Convert(List<identifier105.KeyValuePair> list)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			if (list != null) {
				foreach (identifier105.KeyValuePair pair in list)
					dictionary[pair.Key] = pair.Value;
			}
			return dictionary;
		}

		public static RoomInfo[] Convert(List<identifier105.PlayerIOProtocol_EncodedResponseItem> rooms)
		{
			if (rooms == null)
				return new RoomInfo[0];
			return rooms.ConvertAll(room => new RoomInfo(room.RoomId, room.RoomType, room.OnlineUsers, Convert(room.RoomData))).ToArray();
		}

		/// <summary>
		/// Each entry becomes a property holding a string value.
		/// </summary>
		public static List<identifier105.identifier228> GetObjectProperties(Dictionary<string, string> dictionary)
		{
			if (dictionary == null)
				return null;
			List<identifier105.identifier228> list = new List<identifier105.identifier228>();
			foreach (KeyValuePair<string, string> pair in dictionary)
				list.Add(new identifier105.identifier228 { identifier229 = pair.Key, identifier230 = new identifier105.identifier231 { identifier232 = identifier105.identifier254.String, identifier233 = pair.Value } });
			return list;
		}
	}
}
