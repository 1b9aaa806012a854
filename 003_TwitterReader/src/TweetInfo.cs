using System;
using System.Drawing;

namespace TwitterReader
{
	/// <summary>
	/// One post as GlobalInfo.SetTweetInfo fills it.
	/// </summary>
	public class TweetInfo
	{
		public long		Id { get; set; }

		public long?	UserId { get; set; }

		public string	Text { get; set; }

		public DateTime	CreatedDateTime { get; set; }

		public bool		IsShown { get; set; }

		public string	PreviewUrl { get; set; }

		public Image	Photo { get; set; }

		public string	RelateUrl { get; set; }
	}
}
