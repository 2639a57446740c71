using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PlayerIOClient.Internal
{
	internal class PlayCodeStorage
	{
		/// <summary>
		/// "__Internal" binds to native code linked into the iOS app.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "__PlayerIO_PlayCodeStorage_IOS_SetPlayCodes")]
		private static extern void __PlayerIO_PlayCodeStorage_IOS_SetPlayCodes(string playCode);

		[DllImport("__Internal", EntryPoint = "__PlayerIO_PlayCodeStorage_IOS_GetPlayCodes")]
		private static extern string __PlayerIO_PlayCodeStorage_IOS_GetPlayCodes();

		/// <summary>
		/// Retrieves the previously used PlayCodes
		/// </summary>
		/// <returns>The stored PlayCodes, or an empty list if none have been stored</returns>
		public static List<string> GetPlayCodes()
		{
			var result = __PlayerIO_PlayCodeStorage_IOS_GetPlayCodes();
			// Empty entries are dropped, so an empty stored string gives an empty list.
			return new List<string>(result.Split(new [] {'|'}, System.StringSplitOptions.RemoveEmptyEntries));
		}

		/// <summary>
		/// Stores the playcodes to be used next time the user plays the game.
		/// </summary>
		/// <param name="playCodes"></param>
		public static void SetPlayCodes(List<string> playCodes)
		{
		    // Stored as one '|'-separated string, e.g. ["a","b"] becomes "a|b"; GetPlayCodes
		    // splits it back.
		    __PlayerIO_PlayCodeStorage_IOS_SetPlayCodes(string.Join("|", playCodes.ToArray()));
		}
	}
}
