// Stand-in for the CoreTweet library's OAuth PIN sign-in and the service's sign-in page. Authorize
// keeps a request with a new PIN in the service stand-in's data file (see Service.cs) and writes the
// authorize page, which shows that PIN for the account signed in on this machine, beside the data
// file; GetTokens gives access tokens for that account only for that PIN.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using CoreTweet.Core;

namespace CoreTweet
{
    public static class OAuth
    {
        public class OAuthSession
        {
            public string ConsumerKey { get; set; }
            public string ConsumerSecret { get; set; }
            public string RequestToken { get; set; }
            public string RequestTokenSecret { get; set; }
            public Uri AuthorizeUri { get; set; }
        }

        /// <summary>
        /// oauthCallback and options are ignored here, and nothing is sent: the PIN is made at once
        /// for the signedIn account. CoreTweet sends the callback to the service's request-token
        /// step, and the service shows a PIN only after the user approves.
        /// </summary>
        public static OAuthSession Authorize(string consumerKey, string consumerSecret, string oauthCallback = "oob", ConnectionOptions options = null)
        {
            return Service.Call(root =>
            {
                if (!root.Elements("app").Any(a => (string)a.Attribute("key") == consumerKey && (string)a.Attribute("secret") == consumerSecret))
                    throw new TwitterException("Could not authenticate you.", null);
                XElement user = Service.FindUser(root, (long?)root.Attribute("signedIn") ?? 0, null);

                OAuthSession session = new OAuthSession { ConsumerKey = consumerKey, ConsumerSecret = consumerSecret, RequestToken = Random(16), RequestTokenSecret = Random(16) };
                string pin = (BitConverter.ToUInt32(Bytes(4), 0) % 10000000).ToString("D7");
                root.Add(new XElement("request", new XAttribute("consumerKey", consumerKey), new XAttribute("token", session.RequestToken),
                    new XAttribute("secret", session.RequestTokenSecret), new XAttribute("pin", pin)));

                string page = Path.Combine(Path.GetDirectoryName(Service.DataPath), "authorize", session.RequestToken + ".html");
                Directory.CreateDirectory(Path.GetDirectoryName(page));
                File.WriteAllText(page, new XElement("html", new XElement("body",
                    new XElement("p", "@" + (string)user.Attribute("screenName") + " authorized the application. Enter this PIN to complete the sign-in:"),
                    new XElement("h1", new XAttribute("id", "pin"), pin))).ToString());
                // This is a file URI to the page just written, unlike the library, whose
                // AuthorizeUri points to the service's authorize page.
                session.AuthorizeUri = new Uri(page);
                return session;
            });
        }

        public static Tokens GetTokens(OAuthSession session, string pin)
        {
            return Service.Call(root =>
            {
                XElement request = root.Elements("request").FirstOrDefault(r => (string)r.Attribute("token") == session.RequestToken &&
                    (string)r.Attribute("secret") == session.RequestTokenSecret && (string)r.Attribute("consumerKey") == session.ConsumerKey);
                if (request == null || (string)request.Attribute("pin") != pin)
                    throw new TwitterException("Invalid request token or PIN.", null);
                request.Remove();

                XElement user = Service.FindUser(root, (long)root.Attribute("signedIn"), null);
                Tokens tokens = Tokens.Create(session.ConsumerKey, session.ConsumerSecret, (string)user.Attribute("id") + "-" + Random(16), Random(20));
                root.Add(new XElement("token", new XAttribute("consumerKey", tokens.ConsumerKey), new XAttribute("key", tokens.AccessToken),
                    new XAttribute("secret", tokens.AccessTokenSecret), new XAttribute("user", (string)user.Attribute("id"))));
                return tokens;
            });
        }

        private static byte[] Bytes(int count)
        {
            byte[] bytes = new byte[count];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return bytes;
        }

        private static string Random(int count)
        {
            return string.Concat(Bytes(count).Select(b => b.ToString("x2")));
        }
    }
}
