// Stand-in for the CoreTweet library's Tokens and its API groups (CoreTweet.Rest). Each call does
// its work on the service stand-in's data file (see Service.cs). Only the calls TwitterReader makes
// are declared.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using CoreTweet.Core;
using CoreTweet.Rest;

namespace CoreTweet
{
    public class Tokens
    {
        public Tokens()
        {
            ConnectionOptions = new ConnectionOptions();
            Account = new Account(this);
            Friends = new Friends(this);
            Users = new Users(this);
            Lists = new Lists(this);
            Search = new Search(this);
            Statuses = new Statuses(this);
        }

        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }
        public string AccessToken { get; set; }
        public string AccessTokenSecret { get; set; }
        public ConnectionOptions ConnectionOptions { get; set; }

        public Account Account { get; private set; }
        public Friends Friends { get; private set; }
        public Users Users { get; private set; }
        public Lists Lists { get; private set; }
        public Search Search { get; private set; }
        public Statuses Statuses { get; private set; }

        /// <summary>
        /// Makes tokens from known keys; the service checks them on the first call.
        /// </summary>
        public static Tokens Create(string consumerKey, string consumerSecret, string accessToken, string accessSecret)
        {
            return new Tokens { ConsumerKey = consumerKey, ConsumerSecret = consumerSecret, AccessToken = accessToken, AccessTokenSecret = accessSecret };
        }
    }
}

namespace CoreTweet.Rest
{
    public class Account
    {
        private readonly Tokens tokens;
        internal Account(Tokens tokens) { this.tokens = tokens; }

        /// <summary>
        /// All four arguments are ignored here, where CoreTweet sends them on to the service.
        /// </summary>
        public UserResponse VerifyCredentials(bool? include_entities = null, bool? skip_status = null, bool? include_email = null, bool? include_ext_alt_text = null)
        {
            return Service.Call(tokens, "account/verify_credentials", false, (root, me, limit) => Service.ToUser(me));
        }
    }

    public class Friends
    {
        private readonly Tokens tokens;
        internal Friends(Tokens tokens) { this.tokens = tokens; }

        /// <summary>
        /// Ids of the accounts a user follows (the signed-in account when screen_name is empty), in
        /// pages of at most 5000.
        /// </summary>
        public Cursored<long> Ids(string screen_name, long? cursor = null, int? count = null)
        {
            return Service.Call(tokens, "friends/ids", false, (root, me, limit) =>
            {
                XElement user = string.IsNullOrEmpty(screen_name) ? me : Service.FindUser(root, screen_name, limit);
                return Service.Page(Service.Ids(user, "friends"), id => id, cursor, Math.Min(count ?? 5000, 5000), limit);
            });
        }

        public Task<Cursored<long>> IdsAsync(string screen_name, long? cursor = null, int? count = null)
        {
            // Runs the synchronous call on a thread-pool thread, unlike the library, which sends
            // its request asynchronously; each Async method below does the same.
            return Task.Run(() => Ids(screen_name, cursor, count));
        }
    }

    public class Users
    {
        private readonly Tokens tokens;
        internal Users(Tokens tokens) { this.tokens = tokens; }

        /// <summary>
        /// The users with the given ids that exist, in the order asked; none at all is an error.
        /// </summary>
        public ListedResponse<User> Lookup(IEnumerable<long> user_id, bool? include_entities = null, bool? include_ext_alt_text = null, TweetMode? tweet_mode = null)
        {
            // include_entities, include_ext_alt_text and tweet_mode are ignored here, as in the
            // other calls below that take them; CoreTweet passes them on to the service as request
            // parameters.
            return Service.Call(tokens, "users/lookup", false, (root, me, limit) =>
            {
                List<User> users = new List<User>();
                foreach (long id in user_id.Distinct())
                {
                    XElement user = root.Elements("user").FirstOrDefault(u => (long)u.Attribute("id") == id);
                    if (user != null)
                        users.Add(Service.ToUser(user));
                }
                if (users.Count == 0)
                    throw new TwitterException("No user matches for specified terms.", limit);
                return new ListedResponse<User>(users, limit);
            });
        }

        public Task<ListedResponse<User>> LookupAsync(IEnumerable<long> user_id, bool? include_entities = null, bool? include_ext_alt_text = null, TweetMode? tweet_mode = null)
        {
            return Task.Run(() => Lookup(user_id, include_entities, include_ext_alt_text, tweet_mode));
        }

        /// <summary>
        /// Users whose screen name, name or description holds q, page by page (pages start at 1).
        /// </summary>
        public ListedResponse<User> Search(string q, int? page = null, int? count = null, bool? include_entities = null, bool? include_ext_alt_text = null, TweetMode? tweet_mode = null)
        {
            return Service.Call(tokens, "users/search", false, (root, me, limit) =>
            {
                int size = Math.Min(count ?? 20, 20);
                var users = root.Elements("user")
                    .Where(u => Service.Contains((string)u.Attribute("screenName"), q) || Service.Contains((string)u.Attribute("name"), q) || Service.Contains((string)u.Attribute("description"), q))
                    .Skip((Math.Max(page ?? 1, 1) - 1) * size).Take(size)
                    .Select(u => (User)Service.ToUser(u));
                return new ListedResponse<User>(users, limit);
            });
        }

        public Task<ListedResponse<User>> SearchAsync(string q, int? page = null, int? count = null, bool? include_entities = null, bool? include_ext_alt_text = null, TweetMode? tweet_mode = null)
        {
            return Task.Run(() => Search(q, page, count, include_entities, include_ext_alt_text, tweet_mode));
        }
    }

    public class Lists
    {
        private readonly Tokens tokens;
        internal Lists(Tokens tokens) { this.tokens = tokens; Members = new ListMembers(tokens); }

        public ListMembers Members { get; private set; }

        /// <summary>
        /// The signed-in account's lists.
        /// </summary>
        public ListedResponse<List> List()
        {
            // Only lists the account owns are returned, while the service's lists/list also
            // returns lists the account subscribes to.
            return Service.Call(tokens, "lists/list", false, (root, me, limit) =>
                new ListedResponse<List>(root.Elements("list").Where(l => (string)l.Attribute("owner") == (string)me.Attribute("id")).Select(l => (List)Service.ToList(l)), limit));
        }

        /// <summary>
        /// Makes a list for the signed-in account; its slug is the name in lower case with each run
        /// of other characters than letters and digits made one '-'.
        /// </summary>
        public ListResponse Create(string name, string mode = null, string description = null)
        {
            return Service.Call(tokens, "lists/create", true, (root, me, limit) =>
            {
                XElement list = new XElement("list",
                    new XAttribute("id", Service.NewId(root, "list")),
                    new XAttribute("owner", (string)me.Attribute("id")),
                    new XAttribute("name", name),
                    new XAttribute("slug", Regex.Replace(name.ToLowerInvariant(), @"[^\p{L}\p{Nd}]+", "-").Trim('-')),
                    new XAttribute("mode", mode ?? "public"),
                    new XAttribute("description", description ?? ""),
                    new XAttribute("members", ""));
                root.Add(list);
                return Service.ToList(list);
            });
        }

        /// <summary>
        /// Posts of the list's members, newest first (20 unless count says otherwise, at most 200).
        /// include_rts, include_entities and include_cards change nothing: the stored posts have no
        /// retweets and always carry their entities.
        /// </summary>
        public ListedResponse<Status> Statuses(long list_id, long? since_id = null, long? max_id = null, int? count = null, bool? include_entities = null, bool? include_rts = null, bool? include_cards = null, TweetMode? tweet_mode = null)
        {
            return Service.Call(tokens, "lists/statuses", false, (root, me, limit) =>
            {
                List<long> members = Service.Ids(Service.FindList(root, me, list_id, false, limit), "members");
                return new ListedResponse<Status>(Service.Timeline(root, root.Elements("status").Where(s => members.Contains((long)s.Attribute("user"))), since_id, max_id, count, 20, 200), limit);
            });
        }

        public Task<ListedResponse<Status>> StatusesAsync(long list_id, long? since_id = null, long? max_id = null, int? count = null, bool? include_entities = null, bool? include_rts = null, bool? include_cards = null, TweetMode? tweet_mode = null)
        {
            return Task.Run(() => Statuses(list_id, since_id, max_id, count, include_entities, include_rts, include_cards, tweet_mode));
        }
    }

    public class ListMembers
    {
        private readonly Tokens tokens;
        internal ListMembers(Tokens tokens) { this.tokens = tokens; }

        /// <summary>
        /// The list's members in pages of 20.
        /// </summary>
        public Cursored<User> List(long list_id, long? cursor = null)
        {
            return Service.Call(tokens, "lists/members", false, (root, me, limit) =>
            {
                XElement list = Service.FindList(root, me, list_id, false, limit);
                List<User> users = Service.Ids(list, "members").Select(id => (User)Service.ToUser(Service.FindUser(root, id, limit))).ToList();
                return Service.Page(users, user => user.Id.Value, cursor, 20, limit);
            });
        }

        public Task<Cursored<User>> ListAsync(long list_id, long? cursor = null)
        {
            return Task.Run(() => List(list_id, cursor));
        }

        public UserResponse Show(long list_id, long user_id, bool? include_entities = null, bool? skip_status = null, bool? include_email = null, TweetMode? tweet_mode = null)
        {
            return Service.Call(tokens, "lists/members/show", false, (root, me, limit) =>
            {
                XElement list = Service.FindList(root, me, list_id, false, limit);
                XElement user = Service.FindUser(root, user_id, limit);
                if (!Service.Ids(list, "members").Contains(user_id))
                    throw new TwitterException("The specified user is not a member of this list.", limit);
                return Service.ToUser(user);
            });
        }

        public ListResponse Create(long list_id, long user_id)
        {
            return CreateAll(list_id, new[] { user_id });
        }

        /// <summary>
        /// Adds the users to one of the signed-in account's lists; users already in it stay once.
        /// </summary>
        public ListResponse CreateAll(long list_id, IEnumerable<long> user_id)
        {
            return Service.Call(tokens, "lists/members/create", true, (root, me, limit) =>
            {
                XElement list = Service.FindList(root, me, list_id, true, limit);
                List<long> members = Service.Ids(list, "members");
                foreach (long id in user_id)
                {
                    Service.FindUser(root, id, limit);
                    if (!members.Contains(id))
                        members.Add(id);
                }
                Service.SetIds(list, "members", members);
                return Service.ToList(list);
            });
        }

        public ListResponse Destroy(long list_id, long user_id)
        {
            return Service.Call(tokens, "lists/members/destroy", true, (root, me, limit) =>
            {
                XElement list = Service.FindList(root, me, list_id, true, limit);
                Service.FindUser(root, user_id, limit);
                Service.SetIds(list, "members", Service.Ids(list, "members").Where(id => id != user_id));
                return Service.ToList(list);
            });
        }
    }

    public class Search
    {
        private readonly Tokens tokens;
        internal Search(Tokens tokens) { this.tokens = tokens; }

        /// <summary>
        /// Posts whose text holds q, newest first (15 unless count says otherwise, at most 100).
        /// </summary>
        public SearchResult Tweets(string q, int? count = null)
        {
            // q is matched as one case-insensitive substring of the post text rather than parsed
            // into words and operators as the service does, and the result carries no search
            // metadata, unlike CoreTweet's SearchResult.
            return Service.Call(tokens, "search/tweets", false, (root, me, limit) =>
                new SearchResult(Service.Timeline(root, root.Elements("status").Where(s => Service.Contains((string)s.Attribute("text"), q)), null, null, count, 15, 100), limit));
        }

        public Task<SearchResult> TweetsAsync(string q, int? count = null)
        {
            return Task.Run(() => Tweets(q, count));
        }
    }

    public class Statuses
    {
        private readonly Tokens tokens;
        internal Statuses(Tokens tokens) { this.tokens = tokens; }

        /// <summary>
        /// The HTML that shows one post: a blockquote with its text, author and date, followed by
        /// the widgets script unless omit_script is set.
        /// </summary>
        public Embed Oembed(long id, int? max_width = null, bool? hide_media = null, bool? hide_thread = null, bool? omit_script = null, string align = null, string related = null, string lang = null, string widget_type = null, bool? dnt = null)
        {
            // The HTML is built here from the stored post, where CoreTweet asks the service for
            // it. hide_thread, align, related, widget_type and dnt are ignored, and max_width only
            // becomes a data-width attribute.
            return Service.Call(tokens, "statuses/oembed", false, (root, me, limit) =>
            {
                XElement stored = root.Elements("status").FirstOrDefault(s => (long)s.Attribute("id") == id);
                if (stored == null)
                    throw new TwitterException("No status found with that ID.", limit);
                Status status = Service.ToStatus(root, stored);
                string url = string.Format("https://twitter.com/{0}/status/{1}", status.User.ScreenName, status.Id);
                XElement quote = new XElement("blockquote", new XAttribute("class", "twitter-tweet"),
                    new XElement("p", new XAttribute("lang", lang ?? "en"), status.Text),
                    "\u2014 " + status.User.Name + " (@" + status.User.ScreenName + ") ",
                    new XElement("a", new XAttribute("href", url), status.CreatedAt.ToString("MMMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture)));
                if (hide_media != true && status.Entities.Media.Length > 0)
                    quote.Add(new XElement("img", new XAttribute("src", status.Entities.Media[0].MediaUrl)));
                if (max_width.HasValue)
                    quote.SetAttributeValue("data-width", max_width.Value);
                string html = quote.ToString(SaveOptions.DisableFormatting);
                if (omit_script != true)
                    html += "\n<script async src=\"" + (string)root.Attribute("widgets") + "\" charset=\"utf-8\"></script>\n";
                return new Embed { Html = html };
            });
        }

        /// <summary>
        /// A user's posts, newest first (20 unless count says otherwise, at most 200).
        /// </summary>
        public ListedResponse<Status> UserTimeline(long user_id, int? count = null, long? since_id = null, long? max_id = null, bool? trim_user = null, bool? exclude_replies = null, bool? contributor_details = null, bool? include_rts = null, bool? include_ext_alt_text = null, TweetMode? tweet_mode = null)
        {
            // trim_user, exclude_replies, contributor_details and include_rts are ignored here,
            // where the library sends them to the service.
            return Service.Call(tokens, "statuses/user_timeline", false, (root, me, limit) =>
            {
                Service.FindUser(root, user_id, limit);
                return new ListedResponse<Status>(Service.Timeline(root, root.Elements("status").Where(s => (long)s.Attribute("user") == user_id), since_id, max_id, count, 20, 200), limit);
            });
        }

        public Task<ListedResponse<Status>> UserTimelineAsync(long user_id, int? count = null, long? since_id = null, long? max_id = null, bool? trim_user = null, bool? exclude_replies = null, bool? contributor_details = null, bool? include_rts = null, bool? include_ext_alt_text = null, TweetMode? tweet_mode = null)
        {
            return Task.Run(() => UserTimeline(user_id, count, since_id, max_id, trim_user, exclude_replies, contributor_details, include_rts, include_ext_alt_text, tweet_mode));
        }
    }
}
