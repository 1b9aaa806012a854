// TwitterReader links 002's Log, Setting and ORTrade files, so its assembly is referenced under an alias.
extern alias Twitter;

namespace Tests.TwitterReader
{
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Xml.Linq;
    using Twitter::TwitterReader;

    [Xunit.CollectionDefinition("TwitterReader", DisableParallelization = true)]
    public class TwitterReaderCollection
    {
    }

    /// <summary>
    /// A service stand-in data file and a file-server folder made in a temp folder for one test, with
    /// the App.config settings and GlobalInfo's state pointed at them. User 100 is the account the
    /// test signs in as; SignIn gives it tokens and runs InitTwitterApi as the program does.
    /// </summary>
    internal sealed class Site : IDisposable
    {
        public const string Key = "test-consumer-key", Secret = "test-consumer-secret";

        public readonly string Dir = Path.Combine(Path.GetTempPath(), "twitterreader-" + Guid.NewGuid().ToString("N"));
        public readonly XElement Root;
        public readonly string Image;

        public Site()
        {
            Directory.CreateDirectory(Dir);
            Image = new Uri(Path.Combine(Dir, "u.png")).AbsoluteUri;
            using (Bitmap bitmap = new Bitmap(4, 4))
                bitmap.Save(Path.Combine(Dir, "u.png"), ImageFormat.Png);
            Root = new XElement("service", new XAttribute("signedIn", 100), new XAttribute("widgets", File("widgets.js", "var widgets = 1;")),
                new XElement("app", new XAttribute("key", Key), new XAttribute("secret", Secret)));
            User(100, "me");
            string[] settings = { "APIKey", Key, "APISecret", Secret, "TwitterServiceData", Path.Combine(Dir, "service.xml"), "ImageCacheDir", "cache",
                                  "StockListFile", "stock.csv", "StockKeywordFile", "keyword.csv", "HotWordListFile", "hotword.txt" };
            for (int i = 0; i < settings.Length; i += 2)
                Set(settings[i], settings[i + 1]);
            typeof(GlobalInfo).GetField("FILE_SERVER_URL", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Uri(Dir + "/").AbsoluteUri);
            // The program's log (002's Log, linked into TwitterReader) goes to this folder too.
            typeof(GlobalInfo).Assembly.GetType("EvdeTia.Log").GetField("LOG_FILE").SetValue(null, Path.Combine(Dir, "Log.txt"));
            GlobalInfo.AppPath = Dir;
            GlobalInfo.SettingInfo = new SettingInfo { SETTING_FILE = Path.Combine(Dir, "Setting.xml") };
            GlobalInfo.SettingInfo.LoadValue();
            GlobalInfo.AsyncStatus = new AsyncStatus();
            GlobalInfo.TwitterAPI = null;
            GlobalInfo.JS_Widgets = null;
        }

        /// <summary>
        /// Sets (or with null removes) an App.config setting for this process. Mono builds
        /// ConfigurationManager.AppSettings anew from the loaded configuration at each call, so the
        /// setting is changed there; the .NET Framework keeps one collection, made writable here.
        /// </summary>
        public static void Set(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            PropertyInfo loaded = system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance);
            if (loaded != null)
            {
                KeyValueConfigurationCollection settings = ((Configuration)loaded.GetValue(system)).AppSettings.Settings;
                settings.Remove(key);
                if (value != null)
                    settings.Add(key, value);
                return;
            }
            NameValueCollection collection = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(collection, false);
            collection.Remove(key);
            if (value != null)
                collection.Set(key, value);
        }

        /// <summary>
        /// Writes a file of the file server (shift_jis) and gives its URL.
        /// </summary>
        public string File(string name, string text)
        {
            System.IO.File.WriteAllText(Path.Combine(Dir, name), text, Encoding.GetEncoding("shift_jis"));
            return new Uri(Path.Combine(Dir, name)).AbsoluteUri;
        }

        public XElement User(long id, string screenName, string description = "", params long[] friends)
        {
            XElement user = new XElement("user", new XAttribute("id", id), new XAttribute("screenName", screenName), new XAttribute("name", "Name " + screenName),
                new XAttribute("image", Image), new XAttribute("description", description), new XAttribute("friends", string.Join(" ", friends)));
            Root.Add(user);
            return user;
        }

        public XElement List(long id, long owner, string name, params long[] members)
        {
            XElement list = new XElement("list", new XAttribute("id", id), new XAttribute("owner", owner), new XAttribute("name", name),
                new XAttribute("slug", "list" + id), new XAttribute("mode", "private"), new XAttribute("members", string.Join(" ", members)));
            Root.Add(list);
            return list;
        }

        public void Status(long id, long user, string text, string photo = null, string url = null)
        {
            Root.Add(new XElement("status", new XAttribute("id", id), new XAttribute("user", user), new XAttribute("created", "2026-12-14T09:00:00+09:00"), new XAttribute("text", text),
                photo == null ? null : new XElement("media", new XAttribute("type", "photo"), new XAttribute("url", photo)),
                url == null ? null : new XElement("url", new XAttribute("url", url))));
        }

        public string Token(long user)
        {
            string token = user + "-token-" + Guid.NewGuid().ToString("N");
            Root.Add(new XElement("token", new XAttribute("consumerKey", Key), new XAttribute("key", token), new XAttribute("secret", "s" + token), new XAttribute("user", user)));
            return token;
        }

        /// <summary>
        /// Adds the summary account (900) and points the Sum* settings at its tokens.
        /// </summary>
        public void Summary()
        {
            User(900, "summary");
            string token = Token(900);
            Set("SumApiKey", Key);
            Set("SumApiSecret", Secret);
            Set("SumAccessToken", token);
            Set("SumAccessTokenSecret", "s" + token);
        }

        public void Save()
        {
            Root.Save(Path.Combine(Dir, "service.xml"));
        }

        public XElement Saved()
        {
            return XElement.Load(Path.Combine(Dir, "service.xml"));
        }

        /// <summary>
        /// Saves the data, stores tokens of user 100 as the setting form does, and connects.
        /// </summary>
        public void SignIn()
        {
            string token = Token(100);
            Save();
            GlobalInfo.SettingInfo.AppInfo.AccessToken = token;
            GlobalInfo.SettingInfo.AppInfo.AccessTokenSecret = "s" + token;
            GlobalInfo.InitTwitterApi();
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Dir, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
