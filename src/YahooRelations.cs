/*
 * Declares Yahoo friend and block relations: a friends list, friend and blocked checks by user id,
 * and dialogs that each invoke a callback when closed.
 */
namespace PlayerIOClient {
	public abstract class YahooRelations {
		
		protected YahooRelations() {
		}
		
		public abstract YahooProfile[] Friends { get; }
		
		public abstract bool IsFriend(string userId);
		
		public abstract bool IsBlocked(string userId);
		
		public abstract void ShowRequestFriendshipDialog(string userId, Callback closedCallback);
		
		public abstract void ShowRequestBlockUserDialog(string userId, Callback closedCallback);
		
		public abstract void ShowFriendsManager(Callback closedCallback);
		
		public abstract void ShowBlockedUsersManager(Callback closedCallback);
	}
}
