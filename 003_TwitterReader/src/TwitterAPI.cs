/*
 * Wraps CoreTweet calls for one account whose keys arrive in AppInfo. CreateTokens builds three
 * token objects, fetches the account's profile and only then sets the status that the guarded
 * methods check; while that status is not 0 they return null or do nothing. List, tweet and member
 * methods act on the list held in ListId, which CreateList can also set. Member lists are read
 * page by page from cursor -1 until the next cursor is 0, and id sequences are cut into batches of
 * 100. Two methods build their own token from app settings to work with a list held under other
 * credentials, and library exceptions are rethrown to the caller.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using CoreTweet;
using CoreTweet.Core;
#endregion

namespace TwitterReader
{
    public class TwitterAPI
    {
        #region property
        /// <summary>
        /// Gate for the API methods: -1 until CreateTokens has finished, including the profile
        /// fetch, and set back to -1 when it fails, so a half-built object makes no calls through
        /// the guarded methods.
        /// </summary>
        private int status = -1;
        /// <summary>
        /// Three token objects are built from the same four credentials: this one serves the
        /// profile check and the friend id pages, TokensForFollow the list, user and embed calls,
        /// and TokensForTweet the tweet reads.
        /// </summary>
        private Tokens TokensForFriend;
        private Tokens TokensForFollow;
        private Tokens TokensForTweet;
        /// <summary>
        /// 0 means no list is chosen; GetTweetList and GetTweetEmbedt return null in that case,
        /// while the member methods pass the value on unchanged.
        /// </summary>
        public long ListId { get; set; } = 0;
        /// <summary>
        /// CreateList sets this to the slug the API returns for the new list, not to the name
        /// passed in.
        /// </summary>
        public string ListName { get; set; }
        public int Status { get { return status; } }
        public AppInfo AppInfo { get; set; }
        /// <summary>
        /// Filled by GetUserProfile. SummaryAcountNumber reads its Id, so CreateTokens has to have
        /// run first.
        /// </summary>
        public UserResponse UserProfile { get; set; }
        #endregion


        /// <summary>
        /// Only stores the credentials: no token exists yet and Status stays -1 until CreateTokens
        /// is called.
        /// </summary>
        public TwitterAPI(AppInfo _AppInfo)
        {
            AppInfo = _AppInfo;
            ListId = 0;
        }

        public void CreateTokens()
        {
            try
            {
                TokensForFriend = Tokens.Create(AppInfo.APIKey, AppInfo.APISecret, AppInfo.AccessToken, AppInfo.AccessTokenSecret);
                // UseProxy = false makes each token connect directly, ignoring any system proxy
                // setting.
                TokensForFriend.ConnectionOptions.UseProxy = false;
                TokensForFollow = Tokens.Create(AppInfo.APIKey, AppInfo.APISecret, AppInfo.AccessToken, AppInfo.AccessTokenSecret);
                TokensForFollow.ConnectionOptions.UseProxy = false;
                TokensForTweet = Tokens.Create(AppInfo.APIKey, AppInfo.APISecret, AppInfo.AccessToken, AppInfo.AccessTokenSecret);
                TokensForTweet.ConnectionOptions.UseProxy = false;

                // The profile call runs before status becomes 0, so a rejected key or token throws
                // here and leaves the object unusable rather than half ready.
                GetUserProfile();

                status = 0;
            }
            catch ( TwitterException e )
            {
                // Both catch blocks reset the status and rethrow, so the caller sees the failure
                // and the guarded methods keep returning null.
                status = -1;
                throw e;
            }
            catch ( Exception e )
            {
                status = -1;
                throw e;
            }
        }

        /// <summary>
        /// Needs CreateTokens to have built TokensForFriend first. It skips the status check
        /// because CreateTokens calls it before status turns 0.
        /// </summary>
        public void GetUserProfile()
        {
            try
            {
                UserProfile = TokensForFriend.Account.VerifyCredentials(true, true, false, true);
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of up to 5000 followed-account ids. Start with cursor -1 and pass the
        /// returned NextCursor back in on the next call; a next cursor of 0 marks the last page.
        /// </summary>
        public Cursored<long> GetFriendList(long _next_cursor)
        {
            try
            {
                if ( status != 0 ) return null;
                return TokensForFriend.Friends.Ids(string.Empty, cursor:_next_cursor, count:5000);
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Async twin of GetFriendList with the same cursor rules; it also yields null while status
        /// is not 0.
        /// </summary>
        public async Task<Cursored<long>> GetFriendListAsync(long _next_cursor)
        {
            try
            {
                if ( status != 0 ) return null;
                return await TokensForFriend.Friends.IdsAsync(string.Empty, cursor: _next_cursor, count: 5000);
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Collects every member of the list in ListId by paging through Lists.Members.List. Each
        /// response's NextCursor feeds the next request, and the loop ends when that cursor is 0 or
        /// a page comes back empty. A list that fits on one page gives NextCursor 0, so it takes
        /// one call.
        /// </summary>
        public List<User> GetFollowList()
        {
            try
            {
                if ( status != 0 ) return null;
                List<User> oRet = new List<User>();
                // -1 asks the API for the first page of members.
                long next_cursor = -1;
                do
                {
                    var response =
                            TokensForFollow.Lists.Members.List(list_id: ListId,
                                                               cursor: next_cursor);
                    next_cursor = response.NextCursor;
                    // An empty page also ends the loop, so nothing further is requested once no
                    // members come back.
                    if ( response == null || response.Count == 0 ) break;

                    foreach ( var user in response )
                    {
                        oRet.Add(user);
                    }
                } while ( next_cursor > 0 );
                
                return oRet;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Same paging as GetFollowList. Each page is awaited in turn because every request needs
        /// the cursor returned by the one before.
        /// </summary>
        public async Task<List<User>> GetFollowListAsync()
        {
            try
            {
                if ( status != 0 ) return null;
                List<User> oRet = new List<User>();
                long next_cursor = -1;
                do
                {
                    var response = await TokensForFollow.Lists.Members.ListAsync(list_id: ListId,
                                                                                 cursor: next_cursor);
                    next_cursor = response.NextCursor;
                    if ( response == null || response.Count == 0 ) break;
                    foreach ( var user in response )
                    {
                        oRet.Add(user);
                    }
                } while ( next_cursor > 0 );

                return oRet;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Resolves ids to full user objects in batches of at most 100, the size one lookup call
        /// accepts. An empty input returns an empty list without any call, and the result is null
        /// while status is not 0.
        /// </summary>
        public List<User> LookupUsers(IEnumerable<long> _Id)
        {
            try
            {
                if ( status != 0 ) return null;

                List<User> oRet = new List<User>();
                int num = 0;
                List<List<long>> twitter_id = new List<List<long>>();
                List<long> twitter_list = new List<long>();

                foreach ( var id in _Id )
                {
                    twitter_list.Add(id);
                    num++;

                    // num counts the ids seen so far. Each time it reaches a multiple of 100, the
                    // full batch is stored and a fresh one started. For 250 ids, batches close at
                    // 100 and 200, and the 50 left over are added after the loop.
                    if ( ( num % 100 ) == 0 )
                    {
                        twitter_id.Add(twitter_list);
                        twitter_list = new List<long>();
                    }
                }

                // Adds the partial last batch. With exactly 200 ids num % 100 is 0, so no empty
                // batch is sent; with no ids nothing is added.
                if ( ( num % 100 ) > 0 )
                {
                    twitter_id.Add(twitter_list);
                }


                foreach ( var item in twitter_id )
                {
                    // One Lookup per batch, run one after another; the results are appended batch
                    // by batch into a single list.
                    var users = TokensForFollow.Users.Lookup(item, false, false, TweetMode.Compat);

                    oRet.AddRange(users);
                }
                
                return oRet;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Async version of LookupUsers with the same 100-id batching. The batches are awaited one
        /// at a time, not in parallel.
        /// </summary>
        public async Task<List<User>> LookupUsersAsync(IEnumerable<long> _Id)
        {
            try
            {
                if ( status != 0 ) return null;

                List<User> oRet = new List<User>();
                int num = 0;
                List<List<long>> twitter_id = new List<List<long>>();
                List<long> twitter_list = new List<long>();

                foreach ( var id in _Id )
                {
                    twitter_list.Add(id);
                    num++;

                    if ( ( num % 100 ) == 0 )
                    {
                        twitter_id.Add(twitter_list);
                        twitter_list = new List<long>();
                    }
                }

                if ( ( num % 100 ) > 0 )
                {
                    twitter_id.Add(twitter_list);
                }


                foreach ( var item in twitter_id )
                {
                    var users = await TokensForFollow.Users.LookupAsync(item, false, false, TweetMode.Compat);

                    oRet.AddRange(users);
                }

                return oRet;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of user search results; _page and _count go straight to the API, and
        /// the result is null until tokens are ready.
        /// </summary>
        public ListedResponse<User> SearchUsers(string _search, int _page, int _count)
        {
            try
            {
                if ( status != 0 ) return null;

                var responses = TokensForFollow.Users.Search(_search, _page, _count, false, false, TweetMode.Compat);
                return responses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        public async Task<ListedResponse<User>> SearchUsersAsync(string _search, int _page, int _count)
        {
            try
            {
                if ( status != 0 ) return null;

                var responses = await TokensForFollow.Users.SearchAsync(_search, _page, _count, false, false, TweetMode.Compat);
                return responses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        #region Tweet Method

        /// <summary>
        /// Reads one page of tweets from the list in ListId, returning null unless tokens are ready
        /// and a list is chosen. since_id limits the page to tweets newer than that id and max_id
        /// to tweets up to that id, so a caller can fetch newer tweets from the highest id seen or
        /// older ones from the lowest. A null value leaves that bound out. Entities and cards are
        /// always requested, in compatibility tweet mode.
        /// </summary>
        public ListedResponse<Status> GetTweetList(int? _count = null, long? _since_id = null, long? _max_id = null, bool? _include_rts = null)
        {
            try
            {
                if ( status != 0 ) return null;
                if ( ListId == 0 ) return null;
               
                var statuses = TokensForTweet.Lists.Statuses(list_id: ListId,
                                                             since_id: _since_id, 
                                                             max_id: _max_id, 
                                                             count: _count, 
                                                             include_entities: true, 
                                                             include_rts:  _include_rts,
                                                             include_cards: true,
                                                             tweet_mode: TweetMode.Compat);
                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Async form of GetTweetList with identical guards and parameters.
        /// </summary>
        public async Task<ListedResponse<Status>> GetTweetListAsync(int? _count = null, long? _since_id = null, long? _max_id = null, bool? _include_rts = null)
        {
            try
            {
                if ( status != 0 ) return null;
                if ( ListId == 0 ) return null;
                var statuses = await TokensForTweet.Lists.StatusesAsync(list_id: ListId,
                                                                        since_id: _since_id,
                                                                        max_id: _max_id,
                                                                        count: _count,
                                                                        include_entities: true,
                                                                        include_rts: _include_rts,
                                                                        include_cards: true,
                                                                        tweet_mode: TweetMode.Compat);
                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Runs a tweet search for _search; a null _count lets the API use its default page size.
        /// </summary>
        public SearchResult SearchTweets(string _search, int? _count)
        {
            try
            {
                if ( status != 0 ) return null;

                var statuses = TokensForTweet.Search.Tweets(q: _search, count: _count);

                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Awaited version of SearchTweets. Here _count is not nullable, so a count is always sent.
        /// </summary>
        public async Task<SearchResult> SearchTweetsAsync(string _search, int _count)
        {
            try
            {
                if ( status != 0 ) return null;

                var statuses = await TokensForTweet.Search.TweetsAsync(q: _search, count: _count);

                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        #endregion Tweet Method

        /// <summary>
        /// Fetches oEmbed markup for tweet _id with Japanese text, the thread hidden, media shown
        /// and the widget script kept in the markup. _width caps the width when given. It returns
        /// null while no list is chosen, even though the tweet id is passed in directly.
        /// </summary>
        public Embed GetTweetEmbedt(long _id, int? _width = null)
        {
            try
            {
                if ( status != 0 ) return null;
                if ( ListId == 0 ) return null;

                var statuses = TokensForFollow.Statuses.Oembed(id: _id,
                                                               max_width: _width,
                                                               hide_media: false,
                                                               hide_thread: true,
                                                               omit_script: false,
                                                               align: null,
                                                               related: null,
                                                               lang: "ja",
                                                               widget_type: null,
                                                               dnt: null);
                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }


        /// <summary>
        /// Reads one page of a user's own timeline in compatibility tweet mode. _count and
        /// _since_id are forwarded and the other options are fixed; the result is null until tokens
        /// are ready.
        /// </summary>
        public ListedResponse<Status> GetUserTimeLine(long _userId, int? _count = null, long? _since_id = null)
        {
            try
            {
                if ( status != 0 ) return null;

                var statuses = TokensForTweet.Statuses.UserTimeline(_userId,
                                                           _count,
                                                           _since_id,
                                                           null,
                                                           null,
                                                           true,
                                                           null,
                                                           false,
                                                           false,
                                                           TweetMode.Compat);

                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Awaited copy of GetUserTimeLine with the same fixed options.
        /// </summary>
        public async Task<ListedResponse<Status>> GetUserTimeLineAsync(long _userId, int? _count = null, long? _since_id = null)
        {
            try
            {
                if ( status != 0 ) return null;

                var statuses = await TokensForTweet.Statuses.UserTimelineAsync(_userId,
                                                           _count,
                                                           _since_id,
                                                           null,
                                                           null,
                                                           true,
                                                           null,
                                                           false,
                                                           false,
                                                           TweetMode.Compat);

                return statuses;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Makes the list in ListId hold exactly the ids in _user_id. While paging through the
        /// current members it removes each one not in the input and records all of them, then adds
        /// every input id not recorded. Members {1, 2, 3} with input {2, 3, 4} remove 1 and add 4,
        /// and an empty input empties the list.
        /// </summary>
        public void UpdateMemberList(ICollection<long> _user_id)
        {
            try
            {
                if ( status != 0 ) return;
                
                // Starts at the first page of members, as in GetFollowList.
                long next_cursor = -1;
                List<long> members = new List<long>();
                do
                {
                    var response =
                            TokensForFollow.Lists.Members.List(list_id: ListId,
                                                               cursor: next_cursor);
                    next_cursor = response.NextCursor;
                    if ( response == null || response.Count == 0 ) break;

                    foreach ( var user in response )
                    {

                        // Removed members are still recorded here. They are not in the input, so
                        // the later add step never sees them.
                        members.Add(user.Id.Value);
                        if ( !_user_id.Contains(user.Id.Value) )
                        {
                            TokensForFollow.Lists.Members.Destroy(list_id: ListId, user_id: user.Id.Value);
                        }
                    }
                } while ( next_cursor > 0 );


                // Runs only after every page has been read, so an id found on a later page is not
                // added a second time.
                foreach ( var id in _user_id )
                {
                    if ( !members.Contains(id) )
                    {
                        TokensForFollow.Lists.Members.Create(list_id: ListId, user_id: id );
                    }
                }
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Works like UpdateMemberList without the removal step. Existing members stay, and only
        /// input ids missing from the list are added, with one Create call each. Members {1, 2}
        /// with input {2, 5} add only 5.
        /// </summary>
        public void AddMemberToList(ICollection<long> _user_id)
        {
            try
            {
                if ( status != 0 ) return;

                long next_cursor = -1;
                List<long> members = new List<long>();
                do
                {
                    var response =
                            TokensForFollow.Lists.Members.List(list_id: ListId,
                                                               cursor: next_cursor);
                    next_cursor = response.NextCursor;
                    if ( response == null || response.Count == 0 ) break;

                    foreach ( var user in response )
                    {
                        members.Add(user.Id.Value);
                    }
                } while ( next_cursor > 0 );

                foreach ( var id in _user_id )
                {
                    if ( !members.Contains(id) )
                    {
                        TokensForFollow.Lists.Members.Create(list_id: ListId, user_id: id);
                    }
                }
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Removes one user from the list in ListId only after Show returns the membership; a null
        /// result skips the Destroy call.
        /// </summary>
        public void DestroyMember(long _user_id)
        {
            try
            {
                if ( status != 0 ) return;
                var lists = TokensForFollow.Lists.Members.Show(list_id: ListId,
                                                              user_id: _user_id,
                                                              include_entities: null,
                                                              skip_status: null,
                                                              include_email: null,
                                                              tweet_mode: null);
                if ( lists != null )
                {
                    TokensForFollow.Lists.Members.Destroy(list_id: ListId, user_id: _user_id);
                }
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Adds ids to the list in ListId through CreateAll, 100 ids per call, using the same
        /// batching as LookupUsers. Existing members are not checked first, and an empty input
        /// sends nothing.
        /// </summary>
        public void CreateAllMember(IEnumerable<long> _Id)
        {
            try
            {
                if ( status != 0 ) return;
                int num = 0;
                List<List<long>> twitter_id = new List<List<long>>();
                List<long> twitter_list = new List<long>();

                foreach ( var id in _Id )
                {
                    twitter_list.Add(id);
                    num++;

                    if ( ( num % 100 ) == 0 )
                    {
                        twitter_id.Add(twitter_list);
                        twitter_list = new List<long>();
                    }
                }

                if ( ( num % 100 ) > 0 )
                {
                    twitter_id.Add(twitter_list);
                }

                foreach ( var item in twitter_id )
                {
                    TokensForFollow.Lists.Members.CreateAll(list_id: ListId, user_id: item);
                }
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the lists the API reports for the authenticated account, or null while status is
        /// not 0.
        /// </summary>
        public ListedResponse<List> GetLists()
        {
            try
            {
                if ( status != 0 ) return null;
                var lists = TokensForFollow.Lists.List();
                return lists;
            }
            catch ( Exception e )
            {
                throw e;
            }

        }

        /// <summary>
        /// Creates a list named _name in private mode and makes it the current list by storing its
        /// id and slug, so later list calls work on it.
        /// </summary>
        public void CreateList(string _name)
        {
            try
            {
                if ( status != 0 ) return;

                var result = TokensForFollow.Lists.Create(_name, "private", null);
                ListId = result.Id;
                ListName = result.Slug;
            }
            catch ( Exception e )
            {
                throw e;
            }
        }


        /// <summary>
        /// Adds the signed-in account to a list reached through a second set of credentials. The
        /// four keys and the list id come from app settings, and a blank key, a non-numeric id or 0
        /// makes it return without doing anything. It reads all members first and adds
        /// UserProfile.Id only if it is absent, so repeated calls add it once.
        /// </summary>
        public void SummaryAcountNumber()
        {
            try
            {
                // A fresh AppInfo holds the settings keys, so the account's own AppInfo is left as
                // it is.
                AppInfo SumAppinfo = new AppInfo();

                SumAppinfo.APIKey = System.Configuration.ConfigurationManager.AppSettings.Get("SumApiKey");
                SumAppinfo.APISecret = System.Configuration.ConfigurationManager.AppSettings.Get("SumApiSecret");
                SumAppinfo.AccessToken = System.Configuration.ConfigurationManager.AppSettings.Get("SumAccessToken");
                SumAppinfo.AccessTokenSecret = System.Configuration.ConfigurationManager.AppSettings.Get("SumAccessTokenSecret");

                if ( string.IsNullOrWhiteSpace(SumAppinfo.APIKey) ||
                    string.IsNullOrWhiteSpace(SumAppinfo.APISecret) ||
                    string.IsNullOrWhiteSpace(SumAppinfo.AccessToken) ||
                    string.IsNullOrWhiteSpace(SumAppinfo.AccessTokenSecret) )
                {
                    return;
                }


                // This token lives only for this call and is separate from the three fields, so
                // the list is read and changed with the settings credentials.
                var TokenSum = Tokens.Create(SumAppinfo.APIKey, SumAppinfo.APISecret, SumAppinfo.AccessToken, SumAppinfo.AccessTokenSecret);
                TokenSum.ConnectionOptions.UseProxy = false;

                long sumlist;
                if ( !long.TryParse(System.Configuration.ConfigurationManager.AppSettings.Get("SumListId"), out sumlist) )
                {
                    return;
                }
                // 0 is treated as not configured, the same as a missing or non-numeric value.
                if ( sumlist == 0 )
                {
                    return;
                }

                long next_cursor = -1;
                List<long> members = new List<long>();

                do
                {
                    var response =
                            TokenSum.Lists.Members.List(list_id: sumlist,
                                                               cursor: next_cursor);
                    next_cursor = response.NextCursor;
                    if ( response == null || response.Count == 0 ) break;

                    foreach ( var user in response )
                    {

                        members.Add(user.Id.Value);
                   }
                } while ( next_cursor > 0 );

                // Depends on UserProfile from CreateTokens; this method does no status check of
                // its own.
                if ( !members.Contains(UserProfile.Id.Value) )
                {
                    TokenSum.Lists.Members.Create(list_id: sumlist, user_id: UserProfile.Id.Value);
                }

            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every member of a list read with the settings credentials; the list is picked
        /// through the app setting named by _list_key. It returns null when any credential is blank
        /// and an empty list when the list has no members.
        /// </summary>
        public List<User> GetRecommendUser(string _list_key)
        {
            try
            {
                AppInfo SumAppinfo = new AppInfo();

                SumAppinfo.APIKey = System.Configuration.ConfigurationManager.AppSettings.Get("SumApiKey");
                SumAppinfo.APISecret = System.Configuration.ConfigurationManager.AppSettings.Get("SumApiSecret");
                SumAppinfo.AccessToken = System.Configuration.ConfigurationManager.AppSettings.Get("SumAccessToken");
                SumAppinfo.AccessTokenSecret = System.Configuration.ConfigurationManager.AppSettings.Get("SumAccessTokenSecret");

                if ( string.IsNullOrWhiteSpace(SumAppinfo.APIKey) ||
                    string.IsNullOrWhiteSpace(SumAppinfo.APISecret) ||
                    string.IsNullOrWhiteSpace(SumAppinfo.AccessToken) ||
                    string.IsNullOrWhiteSpace(SumAppinfo.AccessTokenSecret) )
                {
                    return null;
                }


                var TokenSum = Tokens.Create(SumAppinfo.APIKey, SumAppinfo.APISecret, SumAppinfo.AccessToken, SumAppinfo.AccessTokenSecret);
                TokenSum.ConnectionOptions.UseProxy = false;

                long sumlist;
                // _list_key is the key of an app setting that holds a list id. A missing,
                // non-numeric or 0 value returns null.
                if ( !long.TryParse(System.Configuration.ConfigurationManager.AppSettings.Get(_list_key), out sumlist) )
                {
                    return null;
                }
                if ( sumlist == 0 )
                {
                    return null;
                }

                long next_cursor = -1;
                List<User> members = new List<User>();

                // Same cursor loop as GetFollowList, but it runs on the settings token and keeps
                // whole user objects.
                do
                {
                    var response =
                            TokenSum.Lists.Members.List(list_id: sumlist,
                                                               cursor: next_cursor);
                    next_cursor = response.NextCursor;
                    if ( response == null || response.Count == 0 ) break;

                    foreach ( var user in response )
                    {
                        members.Add(user);
                    }
                } while ( next_cursor > 0 );

                return members;
            }
            catch ( Exception e )
            {
                throw e;
            }

        }


    }
}
