using System;
using System.IO;
using System.Drawing;
using System.Xml.Linq;
using System.Configuration;
using System.Collections.Generic;

namespace TwitterReader
{
	/// <summary>
	/// The signed-in account's tokens and the colour chosen for each followed user, kept in
	/// Setting.xml beside the program. The consumer key and secret come from App.config, the same
	/// keys GlobalInfo.GetSession signs in with.
	/// </summary>
	public class SettingInfo
	{
		public String	SETTING_FILE = System.Windows.Forms.Application.StartupPath + "\\Setting.xml";

		public AppInfo	AppInfo { get; set; }

		public Dictionary<long, Color>	FollowsId { get; set; }

		/// <summary>
		/// 0 once both access tokens are there, -1 before the account has signed in.
		/// </summary>
		public int Status
		{
			get
			{
				if (string.IsNullOrEmpty(AppInfo.AccessToken) || string.IsNullOrEmpty(AppInfo.AccessTokenSecret))
					return -1;

				return 0;
			}
		}

		public SettingInfo()
		{
			AppInfo = new AppInfo();

			FollowsId = new Dictionary<long, Color>();
		}

		/// <summary>
		/// Reads the file; a missing file returns false and leaves the account signed out.
		/// </summary>
		public bool LoadValue()
		{
			try
			{
				AppInfo.APIKey		= ConfigurationManager.AppSettings.Get("APIKey");

				AppInfo.APISecret	= ConfigurationManager.AppSettings.Get("APISecret");

				if (!File.Exists(SETTING_FILE))
					return false;

				XElement oRoot = XDocument.Load(SETTING_FILE).Root;

				AppInfo.AccessToken			= (string)oRoot.Element("AccessToken");

				AppInfo.AccessTokenSecret	= (string)oRoot.Element("AccessTokenSecret");

				FollowsId = new Dictionary<long, Color>();

				foreach (XElement oFollow in oRoot.Elements("Follow"))
				{
					FollowsId[(long)oFollow.Attribute("Id")] = ColorTranslator.FromHtml((string)oFollow.Attribute("Color"));
				}

				return true;
			}
			catch (Exception e)
			{
				Log.OutputError(e);

				return false;
			}
		}

		public bool SaveValue()
		{
			try
			{
				XElement oRoot = new XElement("Setting",
										new XElement("AccessToken", AppInfo.AccessToken ?? ""),
										new XElement("AccessTokenSecret", AppInfo.AccessTokenSecret ?? ""));

				foreach (KeyValuePair<long, Color> oFollow in FollowsId)
				{
					oRoot.Add(new XElement("Follow", new XAttribute("Id", oFollow.Key), new XAttribute("Color", ColorTranslator.ToHtml(oFollow.Value))));
				}

				oRoot.Save(SETTING_FILE);

				return true;
			}
			catch (Exception e)
			{
				Log.OutputError(e);

				return false;
			}
		}
	}
}
