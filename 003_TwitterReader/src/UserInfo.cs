using System.Drawing;

namespace TwitterReader
{
	/// <summary>
	/// One account as GlobalInfo.SetUserInfo fills it; ScreenName carries a leading "@".
	/// </summary>
	public class UserInfo
	{
		public long?	Id { get; set; }

		public string	ScreenName { get; set; }

		public string	Name { get; set; }

		public string	ProfileImageUrl { get; set; }

		public Image	ProfileImage { get; set; }

		public string	Description { get; set; }

		public Color	BackColor { get; set; }
	}
}
