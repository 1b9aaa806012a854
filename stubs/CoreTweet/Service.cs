// Stand-in for the Twitter service that CoreTweet talks to. The service's whole state is one XML
// file on this machine, named by the program's App.config setting "TwitterServiceData" (a path
// relative to the program's folder, or absolute):
//   <service signedIn="user id of the account signed in on this machine's browser" widgets="script URL">
//     <app key="" secret=""/>                                 consumer keys the service knows
//     <user id="" screenName="" name="" image="" description="" friends="id id ..."/>
//     <token consumerKey="" key="" secret="" user=""/>          access tokens given out
//     <request consumerKey="" token="" secret="" pin=""/>       sign-ins waiting for their PIN
//     <list id="" owner="" name="" slug="" mode="private|public" members="id id ..."/>
//     <status id="" user="" created="ISO 8601" text=""><media type="" url=""/><url url=""/></status>
//   </service>
// Every call checks its tokens, counts against its endpoint's rate limit and reads the file; calls
// that change the state write it back.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CoreTweet.Core
{
    internal static class Service
    {
        private static readonly object Sync = new object();

        private static readonly Dictionary<string, RateLimit> Limits = new Dictionary<string, RateLimit>();

        // Requests a 15-minute window allows, by endpoint; others allow 900.
        private static readonly Dictionary<string, int> LimitOf = new Dictionary<string, int>
        {
            { "friends/ids", 15 }, { "lists/list", 15 }, { "lists/members/show", 15 },
            { "account/verify_credentials", 75 }, { "search/tweets", 180 }, { "statuses/oembed", 180 }
        };

        public static string DataPath
        {
            get
            {
                string path = ConfigurationManager.AppSettings.Get("TwitterServiceData");
                if (string.IsNullOrEmpty(path))
                    throw new InvalidOperationException("The setting TwitterServiceData is missing.");
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        /// <summary>
        /// Runs one request for the account the tokens belong to. The state is saved afterwards when
        /// <paramref name="write"/> is set.
        /// </summary>
        public static T Call<T>(Tokens tokens, string endpoint, bool write, Func<XElement, XElement, RateLimit, T> request)
        {
            lock (Sync)
            {
                XDocument doc = XDocument.Load(DataPath);
                XElement root = doc.Root;
                XElement token = root.Elements("token").FirstOrDefault(t =>
                    (string)t.Attribute("key") == tokens.AccessToken && (string)t.Attribute("secret") == tokens.AccessTokenSecret &&
                    (string)t.Attribute("consumerKey") == tokens.ConsumerKey &&
                    root.Elements("app").Any(a => (string)a.Attribute("key") == tokens.ConsumerKey && (string)a.Attribute("secret") == tokens.ConsumerSecret));
                if (token == null)
                    throw new TwitterException("Invalid or expired token.", null);

                RateLimit limit = Count(tokens.AccessToken + " " + endpoint, endpoint);
                XElement me = FindUser(root, (long)token.Attribute("user"), limit);
                T result = request(root, me, limit);
                if (write)
                    doc.Save(DataPath);
                return result;
            }
        }

        /// <summary>
        /// Runs one request that needs no access token (the sign-in steps).
        /// </summary>
        public static T Call<T>(Func<XElement, T> request)
        {
            lock (Sync)
            {
                XDocument doc = XDocument.Load(DataPath);
                T result = request(doc.Root);
                doc.Save(DataPath);
                return result;
            }
        }

        private static RateLimit Count(string key, string endpoint)
        {
            RateLimit limit;
            if (!Limits.TryGetValue(key, out limit) || limit.Reset <= DateTimeOffset.Now)
            {
                int max;
                if (!LimitOf.TryGetValue(endpoint, out max))
                    max = 900;
                limit = new RateLimit { Limit = max, Remaining = max, Reset = DateTimeOffset.Now.AddMinutes(15) };
                Limits[key] = limit;
            }
            if (limit.Remaining == 0)
                throw new TwitterException("Rate limit exceeded", Copy(limit));
            limit.Remaining--;
            return Copy(limit);
        }

        private static RateLimit Copy(RateLimit limit)
        {
            return new RateLimit { Limit = limit.Limit, Remaining = limit.Remaining, Reset = limit.Reset };
        }

        public static XElement FindUser(XElement root, long id, RateLimit limit)
        {
            XElement user = root.Elements("user").FirstOrDefault(u => (long)u.Attribute("id") == id);
            if (user == null)
                throw new TwitterException("User not found.", limit);
            return user;
        }

        public static XElement FindUser(XElement root, string screenName, RateLimit limit)
        {
            XElement user = root.Elements("user").FirstOrDefault(u => string.Equals((string)u.Attribute("screenName"), screenName, StringComparison.OrdinalIgnoreCase));
            if (user == null)
                throw new TwitterException("User not found.", limit);
            return user;
        }

        /// <summary>
        /// A list the account may read: its own, or another account's public one.
        /// </summary>
        public static XElement FindList(XElement root, XElement me, long id, bool own, RateLimit limit)
        {
            XElement list = root.Elements("list").FirstOrDefault(l => (long)l.Attribute("id") == id &&
                ((string)l.Attribute("owner") == (string)me.Attribute("id") || (!own && (string)l.Attribute("mode") != "private")));
            if (list == null)
                throw new TwitterException("Sorry, that page does not exist.", limit);
            return list;
        }

        public static List<long> Ids(XElement element, string name)
        {
            return ((string)element.Attribute(name) ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
        }

        public static void SetIds(XElement element, string name, IEnumerable<long> ids)
        {
            element.SetAttributeValue(name, string.Join(" ", ids));
        }

        public static long NewId(XElement root, string element)
        {
            return root.Elements(element).Select(e => (long)e.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Cuts one page out of <paramref name="all"/>, whose items are keyed by user id: cursor -1
        /// is the first page, and each page's NextCursor is the id the next page starts at (0 after
        /// the last), so removing items already read does not move the later pages.
        /// </summary>
        public static Cursored<T> Page<T>(IList<T> all, Func<T, long> id, long? cursor, int size, RateLimit limit)
        {
            int start = cursor.HasValue && cursor.Value > 0 ? all.Select(id).ToList().IndexOf(cursor.Value) : 0;
            if (start < 0)
                start = all.Count;
            int end = Math.Min(start + size, all.Count);
            return new Cursored<T>(all.Skip(start).Take(end - start), end < all.Count ? id(all[end]) : 0, limit);
        }

        public static UserResponse ToUser(XElement user)
        {
            return new UserResponse
            {
                Id = (long)user.Attribute("id"),
                ScreenName = (string)user.Attribute("screenName"),
                Name = (string)user.Attribute("name"),
                ProfileImageUrl = (string)user.Attribute("image"),
                Description = (string)user.Attribute("description")
            };
        }

        public static ListResponse ToList(XElement list)
        {
            return new ListResponse
            {
                Id = (long)list.Attribute("id"),
                Name = (string)list.Attribute("name"),
                Slug = (string)list.Attribute("slug")
            };
        }

        public static Status ToStatus(XElement root, XElement status)
        {
            return new Status
            {
                Id = (long)status.Attribute("id"),
                User = ToUser(FindUser(root, (long)status.Attribute("user"), null)),
                Text = (string)status.Attribute("text"),
                CreatedAt = DateTimeOffset.Parse((string)status.Attribute("created"), CultureInfo.InvariantCulture),
                Entities = new Entities
                {
                    Media = status.Elements("media").Select(m => new MediaEntity { Type = (string)m.Attribute("type"), MediaUrl = (string)m.Attribute("url") }).ToArray(),
                    Urls = status.Elements("url").Select(u => new UrlEntity { Url = (string)u.Attribute("url") }).ToArray()
                }
            };
        }

        /// <summary>
        /// Posts newest first, newer than since_id and no newer than max_id, at most count of them.
        /// </summary>
        public static List<Status> Timeline(XElement root, IEnumerable<XElement> statuses, long? since_id, long? max_id, int? count, int defaultCount, int maxCount)
        {
            return statuses.Where(s => (long)s.Attribute("id") > (since_id ?? 0) && (long)s.Attribute("id") <= (max_id ?? long.MaxValue))
                .OrderByDescending(s => (long)s.Attribute("id"))
                .Take(Math.Min(count ?? defaultCount, maxCount))
                .Select(s => ToStatus(root, s)).ToList();
        }

        public static bool Contains(string text, string q)
        {
            return text != null && text.IndexOf(q, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
