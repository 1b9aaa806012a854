namespace TwitterReader
{
	/// <summary>
	/// The consumer key and secret of this program and the access token pair of the signed-in
	/// account, as TwitterAPI builds its Tokens from them.
	/// </summary>
	public class AppInfo
	{
		public string	APIKey { get; set; }

		public string	APISecret { get; set; }

		public string	AccessToken { get; set; }

		public string	AccessTokenSecret { get; set; }
	}
}
