namespace TwitterReader
{
	/// <summary>
	/// Flags the async loads in GlobalInfo raise while they run and clear when they end.
	/// </summary>
	public class AsyncStatus
	{
		public bool	FriendLoading { get; set; }

		public bool	FollowLoading { get; set; }

		public bool	UserSearching { get; set; }

		public bool	TweetLoading { get; set; }

		public bool	ImageDownloading { get; set; }
	}
}
