// Stand-in for the CoreTweet library's objects: the users, posts, lists, responses and errors that
// TwitterReader reads. Only the members its calls use are declared.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CoreTweet
{
    public enum TweetMode
    {
        Compat,
        Extended
    }

    public class ConnectionOptions
    {
        public bool UseProxy { get; set; } = true;
    }

    /// <summary>
    /// The request budget of one endpoint for one token: Remaining falls by one a call until Reset.
    /// </summary>
    public class RateLimit
    {
        public int Limit { get; set; }
        public int Remaining { get; set; }
        public DateTimeOffset Reset { get; set; }
    }

    public class TwitterException : Exception
    {
        public TwitterException(string message, RateLimit rateLimit) : base(message)
        {
            RateLimit = rateLimit;
        }

        public RateLimit RateLimit { get; private set; }
    }

    public class User
    {
        public long? Id { get; set; }
        public string ScreenName { get; set; }
        public string Name { get; set; }
        public string ProfileImageUrl { get; set; }
        public string Description { get; set; }
    }

    public class UserResponse : User
    {
    }

    public class MediaEntity
    {
        public string Type { get; set; }
        public string MediaUrl { get; set; }
    }

    public class UrlEntity
    {
        public string Url { get; set; }
    }

    public class Entities
    {
        public MediaEntity[] Media { get; set; }
        public UrlEntity[] Urls { get; set; }
    }

    public class Status
    {
        public long Id { get; set; }
        public User User { get; set; }
        public string Text { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public Entities Entities { get; set; }
    }

    public class List
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Slug { get; set; }
    }

    public class ListResponse : List
    {
    }

    public class Embed
    {
        public string Html { get; set; }
    }

    public class ListedResponse<T> : IEnumerable<T>
    {
        private readonly List<T> items;

        public ListedResponse(IEnumerable<T> items, RateLimit rateLimit)
        {
            this.items = new List<T>(items);
            RateLimit = rateLimit;
        }

        public RateLimit RateLimit { get; private set; }
        public int Count { get { return items.Count; } }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// One page of a cursored result. NextCursor is 0 on the last page.
    /// </summary>
    public class Cursored<T> : ListedResponse<T>
    {
        public Cursored(IEnumerable<T> items, long nextCursor, RateLimit rateLimit) : base(items, rateLimit)
        {
            NextCursor = nextCursor;
        }

        public long NextCursor { get; private set; }
    }

    public class SearchResult : ListedResponse<Status>
    {
        public SearchResult(IEnumerable<Status> items, RateLimit rateLimit) : base(items, rateLimit) { }
    }
}
