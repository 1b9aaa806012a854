/*
 * Holds the reader's shared state in static properties and fills it from the Twitter API, a
 * configured file server and the registry. InitApp loads settings and the symbol, keyword and
 * hot-word files, then sets up browser emulation. InitTwitterApi resets the user and tweet
 * collections, builds the API wrapper and finds or creates the app's list. The Get and Search
 * methods turn CoreTweet users and statuses into UserInfo and TweetInfo entries, taking profile
 * images from a disk cache or the web. The async void methods cannot be awaited, so callers learn
 * of completion only through the AsyncStatus flags each one sets and clears; they log errors
 * instead of throwing.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Drawing;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.Windows.Forms;
using CoreTweet;
using CoreTweet.Core;
using System.Configuration;
using System.Collections.Generic;

using ORTrade;


namespace TwitterReader
{
	public static class GlobalInfo
	{
		/// <summary>
		/// Request session kept between GetSession and GetToken; the PIN step depends on it, so
		/// GetToken must come after a successful GetSession.
		/// </summary>
		static CoreTweet.OAuth.OAuthSession Session;

		public static string		AppPath { get; set; }

		public static TwitterAPI	TwitterAPI { get; set; }

		public static SettingInfo	SettingInfo { get; set; }

		/// <summary>
		/// Friends keyed by user id; GetFriends and GetFriendsAsync replace it whole only after
		/// every page has loaded.
		/// </summary>
		public static Dictionary<long, UserInfo>	FriendList { get; set; }

		public static Dictionary<long, UserInfo>	FollowList { get; set; }

		/// <summary>
		/// Authors of tweets that SearchTweets newly added; it is rebuilt empty on each search.
		/// </summary>
		public static Dictionary<long, UserInfo>	SearchUserList { get; set; }

		/// <summary>
		/// Tweets keyed by id, so a tweet fetched twice is stored once; TweetIds holds the same ids
		/// for ordering.
		/// </summary>
		public static Dictionary<long, TweetInfo>	Tweets { get; set; }

		/// <summary>
		/// Kept in descending order by each loader after it adds ids, so index 0 is the largest id.
		/// </summary>
		public static List<long>					TweetIds { get; set; }

		/// <summary>
		/// Outer key is the numeric part of a code before the dash; the inner dictionary maps each
		/// full code to its entry.
		/// </summary>
		public static Dictionary<string, Dictionary<string, SymbolInfo>>	SymbolList { get; set; }

		public static Dictionary<string, List<string>>	SymbolKeyword { get; set; }

		public static List<string>	HotWordList { get; set; }

		/// <summary>
		/// Prefix for the data-file URLs; each loader appends a file name read from app settings.
		/// </summary>
		private static string		FILE_SERVER_URL = ConfigurationManager.AppSettings.Get("FileServerUrl");

		private static string		FILE_ENCODING = "shift_jis";

		/// <summary>
		/// Name matched exactly against the account's lists by GetListId.
		/// </summary>
		private static string		LIST_NAME = "トレステSNSビューアー";

		public static string		JS_Widgets { get; set; }

		/// <summary>
		/// Major IE version from the registry; it stays 0 when no version is found, and RegistryApp
		/// then skips its registry write.
		/// </summary>
		public static int			IE_Version { get; set; }

		/// <summary>
		/// Loading flags that the async void methods set on entry and clear in finally;
		/// CacheImageAsync polls FriendLoading.
		/// </summary>
		public static AsyncStatus	AsyncStatus { get; set; }



		/// <summary>
		/// The order matters: settings load first, and GetIEVersion must run before RegistryApp,
		/// which reads IE_Version. Any exception is logged and the remaining steps are skipped.
		/// </summary>
		public static void InitApp()
		{
			try
			{
				SettingInfo = new SettingInfo();

				AsyncStatus = new AsyncStatus();

				AppPath = System.Windows.Forms.Application.StartupPath;

				SettingInfo.LoadValue();

				LoadSymbolList();

				LoadSymbolKeyword();

				LoadHotWordList();

				GetIEVersion();

				RegistryApp();
			}
			catch (Exception e)
			{
				Log.OutputError(e);
			}
		}



		public static Uri GetSession()
		{
			try
			{
				ConnectionOptions oOptions = new ConnectionOptions();
				// Proxy use is switched off for the OAuth request, as the WebClient calls below
				// also do by setting Proxy to null.
				oOptions.UseProxy = false;

				// The "oob" callback asks for the PIN flow: the user opens AuthorizeUri and types
				// the PIN shown there into GetToken.
				Session = OAuth.Authorize(ConfigurationManager.AppSettings.Get("APIKey"), ConfigurationManager.AppSettings.Get("APISecret"), "oob", oOptions);

				return Session.AuthorizeUri;
			}
			catch (Exception)
			{
				// Any failure reaches the caller only as a null Uri.
				return null;
			}
		}



		public static Tokens GetToken(string _pin)
		{
			try
			{
				// Any exception, including one caused by calling this before GetSession, comes
				// back as null.
				return OAuth.GetTokens(Session, _pin);
			}
			catch (Exception)
			{
				return null;
			}
		}



		public static void InitTwitterApi()
		{
			try
			{
				// The collections are recreated before the status checks, so they exist empty even
				// when setup stops early.
				FriendList	= new Dictionary<long, UserInfo>();
				FollowList	= new Dictionary<long, UserInfo>();
				Tweets		= new Dictionary<long, TweetInfo>();
				TweetIds	= new List<long>();

				if (SettingInfo.Status != 0)
					return;

				TwitterAPI = new TwitterAPI(SettingInfo.AppInfo);

				// The wrapper's Status is checked right after this; a nonzero value means the list
				// lookup is skipped.
				TwitterAPI.CreateTokens();

				if (TwitterAPI.Status != 0)
					return;

				GetListId();
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Scans the account's lists for one named exactly LIST_NAME and copies its Id and Slug
		/// into the wrapper; when none matches, or GetLists returns null, it asks the wrapper to
		/// create it.
		/// </summary>
		public static void GetListId()
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				ListedResponse<CoreTweet.List> result = TwitterAPI.GetLists();

				if (result != null)
				{
					foreach (CoreTweet.List list in result)
					{
						if (list.Name == LIST_NAME)
						{
							TwitterAPI.ListId	= list.Id;

							TwitterAPI.ListName	= list.Slug;

							return;
						}
					}
				}

				TwitterAPI.CreateList(LIST_NAME);
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Pages through the friend ids with cursors, looks up each page's users and swaps
		/// FriendList in only when all pages succeed. It returns the rate limit of the last
		/// response, including one carried by a TwitterException.
		/// </summary>
		public static RateLimit GetFriends()
		{
			try
			{
				if (TwitterAPI == null)
					return null;

				if (FriendList == null)
					return null;

				if (TwitterAPI.Status != 0)
					return null;

				Dictionary<long, UserInfo> oFriendList = new Dictionary<long, UserInfo>();
			
				Cursored<long> oCursor = null;

				// A cursor of -1 asks for the first page; the loop ends when a page reports a next
				// cursor of 0. For example, -1 leads to a page with a positive cursor, and that
				// cursor leads to a page with 0.
				long lNextCursor = -1;

				do
				{
					oCursor = TwitterAPI.GetFriendList(lNextCursor);

					// A null page aborts the call and leaves the old FriendList in place.
					if (oCursor == null)
						return null;

					lNextCursor = oCursor.NextCursor;

					foreach (CoreTweet.User user in TwitterAPI.LookupUsers(oCursor))
					{
						UserInfo oUserInfo = new UserInfo();

						SetUserInfo(user, Color.White, oUserInfo);

						// Add throws on a repeated id, and the exception is rethrown from the
						// outer catch.
						oFriendList.Add(oUserInfo.Id.Value, oUserInfo);
					}

				} while (lNextCursor > 0);

				FriendList = oFriendList;

				return oCursor.RateLimit;
			}
			catch (TwitterException e)
			{
				return e.RateLimit;
			}
			catch (Exception e)
			{
				throw e;
			}	
		}



		/// <summary>
		/// Same cursor walk as GetFriends, but awaited. The finally clears FriendLoading even on
		/// the guard returns, and any error is logged, leaving FriendList unchanged.
		/// </summary>
		public static async void GetFriendsAsync()
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (FriendList == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				AsyncStatus.FriendLoading = true;

				Dictionary<long, UserInfo> oFriendList = new Dictionary<long, UserInfo>();
			
				Cursored<long> oCursor = null;

				long lNextCursor = -1;

				do
				{
					oCursor = await TwitterAPI.GetFriendListAsync(lNextCursor);

					if (oCursor == null)
						return;

					lNextCursor = oCursor.NextCursor;

					List<CoreTweet.User> lstUser = await TwitterAPI.LookupUsersAsync(oCursor);

					foreach (CoreTweet.User user in lstUser)
					{
						UserInfo oUserInfo = new UserInfo();

						await SetUserInfoAsync(user, Color.White, oUserInfo);

						oFriendList.Add(oUserInfo.Id.Value, oUserInfo);
					}

				} while (lNextCursor > 0);

				FriendList = oFriendList;

				return;
			}
			catch (Exception e)
			{
				Log.OutputError(e);

				return;
			}
			finally
			{
				AsyncStatus.FriendLoading = false;
			}
		}



		/// <summary>
		/// Builds FollowList from one call to GetFollowList, coloring each user with the color
		/// stored for their id in SettingInfo.FollowsId, or white when there is none.
		/// </summary>
		public static void GetFollows()
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (FollowList == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				List<CoreTweet.User> lstUser = TwitterAPI.GetFollowList();

				Dictionary<long, UserInfo> oFollowList = new Dictionary<long, UserInfo>();

				// A null list returns before the swap, so the previous FollowList stays.
				if (lstUser == null)
					return;

				foreach (CoreTweet.User user in lstUser)
				{
					UserInfo oUserInfo = new UserInfo();

					Color oColor = Color.White;

					if (SettingInfo.FollowsId.ContainsKey(user.Id.Value))
						oColor = SettingInfo.FollowsId[user.Id.Value];

					SetUserInfo(user, oColor, oUserInfo);

					oFollowList.Add(oUserInfo.Id.Value, oUserInfo);
				}

				FollowList = oFollowList;
			}
			catch (Exception e)
			{
				throw e;
			}		
		}



		/// <summary>
		/// Async form of GetFollows: FollowLoading is held for the whole run, and errors are logged
		/// rather than thrown.
		/// </summary>
		public static async void GetFollowsAsync()
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (FollowList == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				AsyncStatus.FollowLoading = true;

				Dictionary<long, UserInfo> oFollowList = new Dictionary<long, UserInfo>();

				List<CoreTweet.User> lstUser = await TwitterAPI.GetFollowListAsync();

				if (lstUser == null)
					return;

				foreach (CoreTweet.User user in lstUser)
				{
					UserInfo oUserInfo = new UserInfo();

					Color oColor = Color.White;

					if (SettingInfo.FollowsId.ContainsKey(user.Id.Value))
						oColor = SettingInfo.FollowsId[user.Id.Value];

					await SetUserInfoAsync(user, oColor, oUserInfo);
					
					oFollowList.Add(oUserInfo.Id.Value, oUserInfo);
				}

				FollowList = oFollowList;

				return;
			}
			catch (Exception e)
			{
				Log.OutputError(e);

				return;
			}
			finally
			{
				AsyncStatus.FollowLoading = false;
			}
		}



		/// <summary>
		/// Returns an empty dictionary when the API is not ready; otherwise one entry per user on
		/// the requested page.
		/// </summary>
		public static Dictionary<long, UserInfo> SearchUsers(string _search, int _page = 1, int _count = 20)
		{
			Dictionary<long, UserInfo> result = new Dictionary<long, UserInfo>();

			try
			{
				if (TwitterAPI == null)
					return result;

				if (TwitterAPI.Status != 0)
					return result;

				foreach (var user in TwitterAPI.SearchUsers(_search, _page, _count))
				{
					UserInfo oUserInfo = new UserInfo();
					SetUserInfo(user, Color.White, oUserInfo);
					result.Add(oUserInfo.Id.Value, oUserInfo);
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return result;
		}



		/// <summary>
		/// Fills the caller's dictionary in place. If a user id is already present, Add throws, the
		/// error is logged and the remaining users are skipped, leaving the entries added so far.
		/// </summary>
		public static async void SearchUsersAsync(string _search, Dictionary<long, UserInfo> _result, int _page = 1, int _count = 20)
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				AsyncStatus.UserSearching = true;

				ListedResponse<CoreTweet.User> lstUser = await TwitterAPI.SearchUsersAsync(_search, _page, _count);

				foreach (CoreTweet.User user in lstUser)
				{
					UserInfo oUserInfo = new UserInfo();
					await SetUserInfoAsync(user, Color.White, oUserInfo);
					_result.Add(oUserInfo.Id.Value, oUserInfo);
				}

				return;
			}
			catch (Exception e)
			{
				Log.OutputError(e);

				return;
			}
			finally
			{
				AsyncStatus.UserSearching = false;
			}
		}



		/// <summary>
		/// Converts the users the wrapper returns for the given key into white-backed UserInfo
		/// entries keyed by id.
		/// </summary>
		public static Dictionary<long, UserInfo> RecommendUsers(string _list_key)
		{
			Dictionary<long, UserInfo> oUserList = new Dictionary<long, UserInfo>();

			try
			{
				if (TwitterAPI == null)
					return oUserList;

				if (TwitterAPI.Status != 0)
					return oUserList;

				foreach (CoreTweet.User user in TwitterAPI.GetRecommendUser(_list_key))
				{
					UserInfo oUserInfo = new UserInfo();

					SetUserInfo(user, Color.White, oUserInfo);

					oUserList.Add(oUserInfo.Id.Value, oUserInfo);
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return oUserList;
		}



		/// <summary>
		/// Copies display fields from a CoreTweet user into an existing UserInfo, prefixing "@" to
		/// the screen name. It passes the user id to GetUrlImage so the disk cache is checked
		/// before any download.
		/// </summary>
		public static void SetUserInfo(CoreTweet.User _user, Color _color, UserInfo _usert_info)
		{
			try
			{
				if (_usert_info == null)
					return;

				if (_user == null)
					return;

				_usert_info.Id				= _user.Id;

				_usert_info.ScreenName		= "@" + _user.ScreenName;

				_usert_info.Name			= _user.Name;

				_usert_info.ProfileImageUrl	= _user.ProfileImageUrl;

				_usert_info.ProfileImage	= GetUrlImage(_user.ProfileImageUrl, _user.Id.Value);

				_usert_info.Description		= _user.Description;

				_usert_info.BackColor		= _color;
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Unlike SetUserInfo, an exception here is logged and the UserInfo may be left partly
		/// filled; its Id can still be set, so the callers' Add calls can still use it.
		/// </summary>
		public static async Task SetUserInfoAsync(CoreTweet.User _user, Color _color, UserInfo _usert_info)
		{
			try
			{
				if (_usert_info == null)
					return;

				if (_user == null)
					return;

				_usert_info.Id				= _user.Id;

				_usert_info.ScreenName		= "@" + _user.ScreenName;

				_usert_info.Name			= _user.Name;

				_usert_info.ProfileImageUrl	= _user.ProfileImageUrl;

				_usert_info.ProfileImage	= await GetUrlImageAsync(_user.ProfileImageUrl, _user.Id.Value);

				_usert_info.Description		= _user.Description;

				_usert_info.BackColor		= _color;
			}
			catch (Exception e)
			{
				Log.OutputError(e);
			}
		}



		/// <summary>
		/// Merges a page of timeline statuses into Tweets and TweetIds without duplicates, then
		/// re-sorts the ids.
		/// </summary>
		public static void GetTweetList(int? _count = null, long? _since_id = null, long? _max_id = null, bool? _include_rts = null)
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (FollowList == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				foreach (CoreTweet.Status status in TwitterAPI.GetTweetList(_count, _since_id, _max_id, _include_rts))
				{
					if (!Tweets.ContainsKey(status.Id))
					{
						TweetInfo oTweetInfo = new TweetInfo();

						SetTweetInfo(status, oTweetInfo);

						Tweets.Add(status.Id, oTweetInfo);

						TweetIds.Add(status.Id);
					}
				}

				// Sort then Reverse yields descending ids; for example [5, 9, 7] becomes [5, 7, 9]
				// and then [9, 7, 5].
				TweetIds.Sort();

				TweetIds.Reverse();
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Async form of GetTweetList with TweetLoading set; errors are logged rather than thrown.
		/// </summary>
		public static async void GetTweetListAsync(int? _count = null, long? _since_id = null, long? _max_id = null, bool? _include_rts = null)
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (FollowList == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				AsyncStatus.TweetLoading = true;

				ListedResponse<CoreTweet.Status> response = await TwitterAPI.GetTweetListAsync(_count, _since_id, _max_id, _include_rts);

				foreach (CoreTweet.Status status in response)
				{
					if (!Tweets.ContainsKey(status.Id))
					{
						TweetInfo oTweetInfo = new TweetInfo();

						SetTweetInfo(status, oTweetInfo);

						Tweets.Add(status.Id, oTweetInfo);

						TweetIds.Add(status.Id);
					}
				}

				TweetIds.Sort();

				TweetIds.Reverse();

				return;
			}
			catch (Exception e)
			{
				Log.OutputError(e);

				return;
			}
			finally
			{
				AsyncStatus.TweetLoading = false;
			}
		}



		/// <summary>
		/// Merges search results into the shared tweet store. A tweet already in Tweets is skipped
		/// entirely, so its author is not added to SearchUserList.
		/// </summary>
		public static void SearchTweets(string _serach, int? _count = null)
		{
			try
			{
				if (TwitterAPI == null)
					return;

				if (FollowList == null)
					return;

				if (TwitterAPI.Status != 0)
					return;

				SearchUserList = new Dictionary<long, UserInfo>();

				foreach (CoreTweet.Status status in TwitterAPI.SearchTweets(_serach, _count))
				{
					if (!Tweets.ContainsKey(status.Id))
					{
						TweetInfo oTweetInfo = new TweetInfo();

						SetTweetInfo(status, oTweetInfo);

						Tweets.Add(status.Id, oTweetInfo);

						TweetIds.Add(status.Id);

						if (!SearchUserList.ContainsKey(status.User.Id.Value))
						{
							UserInfo oUserInfo = new UserInfo();

							SetUserInfo(status.User, Color.White, oUserInfo);

							SearchUserList.Add(status.User.Id.Value, oUserInfo);
						}
					}
				}

				TweetIds.Sort();

				TweetIds.Reverse();
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Fills a TweetInfo from a status, marking it not shown. When Entities is null, Photo and
		/// RelateUrl keep whatever values they had.
		/// </summary>
		public static void SetTweetInfo(CoreTweet.Status _tweet, TweetInfo _tweet_info)
		{
			try
			{
				if (_tweet_info == null)
					return;

				if (_tweet == null)
					return;

				_tweet_info.Id					= _tweet.Id;

				_tweet_info.UserId				= _tweet.User.Id;

				_tweet_info.Text				= _tweet.Text;

				_tweet_info.CreatedDateTime		= _tweet.CreatedAt.LocalDateTime;

				_tweet_info.IsShown				= false;

				_tweet_info.PreviewUrl			= string.Format("https://twitter.com/{0}/status/{1}", _tweet.User.ScreenName, _tweet.Id);

				if (_tweet.Entities == null)
					return;

				// Only the first media entity is used, and only when its type is photo. No user id
				// is passed, so the cache is never consulted.
				if (_tweet.Entities.Media != null && _tweet.Entities.Media.Length > 0 && _tweet.Entities.Media[0].Type.ToLower() == "photo")
					_tweet_info.Photo			= GetUrlImage(_tweet.Entities.Media[0].MediaUrl);

				// Only the first URL entity is kept.
				if (_tweet.Entities.Urls != null && _tweet.Entities.Urls.Length > 0)
					_tweet_info.RelateUrl		= _tweet.Entities.Urls[0].Url;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	
			

		/// <summary>
		/// A nonzero user id lets a cached copy on disk win; with id 0, or when the cache has
		/// nothing, the image is downloaded.
		/// </summary>
		public static Image GetUrlImage(string _url, long _user_id = 0)
		{
			try
			{
				Image retVal = null;

				if (_user_id != 0)
				{
					retVal = GetImageFromCache(_url, _user_id);

					if (retVal != null)
						return retVal;
				}

				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					using (Stream sr = oWc.OpenRead(_url))
					{
						if (sr == null)
							return null;

						// GDI+ reads from the image's stream while the image lives, so the image
						// gets a copy that stays open.
						MemoryStream ms = new MemoryStream();
						sr.CopyTo(ms);
						return Image.FromStream(ms);
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	
			

		/// <summary>
		/// Same as GetUrlImage but with the download and copy awaited; the cache read stays
		/// synchronous.
		/// </summary>
		public static async Task<Image> GetUrlImageAsync(string _url, long _user_id = 0)
		{
			try
			{
				Image retVal = null;

				if (_user_id != 0)
				{
					retVal = GetImageFromCache(_url, _user_id);

					if (retVal != null)
						return retVal;
				}

				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					using (Stream sr = await oWc.OpenReadTaskAsync(_url))
					{
						if (sr == null)
							return null;

						MemoryStream ms = new MemoryStream();
						await sr.CopyToAsync(ms);
						return Image.FromStream(ms);
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// The cache file name is the user id plus the URL's extension; for example, a URL ending
		/// in "name_normal.png" for user 42 maps to 42.png in the ImageCacheDir folder. Any error,
		/// including a URL with no dot (where Substring throws), yields null.
		/// </summary>
		public static Image GetImageFromCache(string _url, long _user_id = 0)
		{
			try
			{
				String strExt = _url.Substring(_url.LastIndexOf("."), _url.Length - _url.LastIndexOf(".") );

				String strPath = AppPath + "\\" + ConfigurationManager.AppSettings.Get("ImageCacheDir") + "\\" + _user_id.ToString() + strExt;

				if (File.Exists(strPath))
				{
					using (Stream sr = File.OpenRead(strPath))
					{
						if (sr == null)
							return null;

						// Copied to memory so the file handle can close while the Image keeps its
						// own stream.
						MemoryStream ms = new MemoryStream();
						sr.CopyTo(ms);
						return Image.FromStream(ms);
					}
				}

				return null;
			}
			catch
			{
				return null;
			}
		}



		/// <summary>
		/// Waits for a running friend load, then downloads profile images into the cache. Follows
		/// are downloaded first, and friends that are also in FollowList are skipped, so each user
		/// is fetched once.
		/// </summary>
		public static async void CacheImageAsync()
		{
			try
			{
				AsyncStatus.ImageDownloading = true;

				// Polls every 100 ms until FriendLoading is cleared, so FriendList holds the
				// finished set before it is read.
				while (AsyncStatus.FriendLoading)
				{
					await Task.Delay(100);
				}

				foreach (UserInfo oUserInfo in FollowList.Values)
				{
					await ImageDownloadAsync(oUserInfo.ProfileImageUrl, oUserInfo.Id.Value);
				}

				foreach (UserInfo oUserInfo in FriendList.Values)
				{
					if (!FollowList.ContainsKey(oUserInfo.Id.Value))
					{
						await ImageDownloadAsync(oUserInfo.ProfileImageUrl, oUserInfo.Id.Value);
					}
				}
			}
			catch (Exception e)
			{
				Log.OutputError(e);
				
				return;
			}
			finally
			{
				AsyncStatus.ImageDownloading = false;
			}
		}



		/// <summary>
		/// Writes the image to the cache path that GetImageFromCache reads, creating the folder
		/// when needed. Any failure is swallowed, so one bad URL does not stop CacheImageAsync's
		/// loop.
		/// </summary>
		public static async Task ImageDownloadAsync(string _url, long _user_id)
		{
			try
			{
				String strExt = _url.Substring(_url.LastIndexOf("."), _url.Length - _url.LastIndexOf(".") );

				String strDirPath = AppPath + "\\" + ConfigurationManager.AppSettings.Get("ImageCacheDir");
			
				String strPath = strDirPath + "\\" + _user_id.ToString() + strExt;

				if (!Directory.Exists(strDirPath))
				{
					Directory.CreateDirectory(strDirPath);
				}

				// The old file is removed first, so a refreshed image replaces it.
				if (File.Exists(strPath))
				{
					File.Delete(strPath);
				}

				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					await oWc.DownloadFileTaskAsync(new Uri(_url), strPath);
				}
			}
			catch
			{
			}
		}



		/// <summary>
		/// Downloads the script text at the URL into JS_Widgets as a string.
		/// </summary>
		public static void GetJavaScript(string _url)
		{
			try
			{
				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					JS_Widgets = oWc.DownloadString(_url);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Reads svcVersion, falling back to Version, and keeps the part before the first dot; for
		/// example "11.0.9600" gives 11. A missing value or a value with no dot leaves IE_Version
		/// unchanged.
		/// </summary>
		public static void GetIEVersion()
		{
			try
			{
				string strKeyPath = Environment.Is64BitOperatingSystem ? "SOFTWARE\\\\Wow6432Node\\\\Microsoft\\\\Internet Explorer" : "SOFTWARE\\\\Microsoft\\\\Internet Explorer";

				RegistryKey oRegistryKeyIE = Registry.LocalMachine.OpenSubKey(strKeyPath);

				string strValue = Convert.ToString(oRegistryKeyIE.GetValue("svcVersion"));

				if (string.IsNullOrEmpty(strValue))
				{
					strValue = Convert.ToString(oRegistryKeyIE.GetValue("Version"));
				}
				oRegistryKeyIE.Close();

				if (string.IsNullOrEmpty(strValue))
					return;

				int nIndex = strValue.IndexOf(".");

				if (nIndex < 0)
					return;

				IE_Version = int.Parse(strValue.Substring(0, nIndex));
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Returns 0 only when the COM object is created and has both an active application and
		/// macro bar data; every other outcome, including any exception, returns -1.
		/// </summary>
		public static int GetPlatformStatus()
		{
			try
			{
			    object platformInstance = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("7CEEAD0C-D59E-11D3-8394-00C04F7BDF10")));

			    if (platformInstance == null)
			        return -1;

				var platform = (Platform)platformInstance;

			    var application = platform.ActiveApplication;

			    if (application == null)
			        return -1;

				if (application.MacroBarData == null)
					return -1;

				return 0;
			}
			catch
			{
				return -1;
			}
		}



		/// <summary>
		/// Writes IE_Version × 1000 under the process's exe name in the FEATURE_BROWSER_EMULATION
		/// key, which makes hosted WebBrowser controls emulate that IE version; for example, 11
		/// becomes the DWORD 11000.
		/// </summary>
		public static void RegistryApp()
		{
			try
			{
				string strProcName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";

				if (IE_Version < 9)
					return;

				string strKeyPath = Environment.Is64BitOperatingSystem ?
									"SOFTWARE\\\\Wow6432Node\\\\Microsoft\\\\Internet Explorer\\\\MAIN\\\\FeatureControl\\\\FEATURE_BROWSER_EMULATION" :
									"SOFTWARE\\\\Microsoft\\\\Internet Explorer\\\\Main\\\\FeatureControl\\\\FEATURE_BROWSER_EMULATION";

				// Opened for writing; a missing key means nothing is written.
				RegistryKey oRegistryKeyApp = Registry.LocalMachine.OpenSubKey(strKeyPath, true);

				if (oRegistryKeyApp == null)
					return;

				oRegistryKeyApp.SetValue(strProcName, IE_Version * 1000, RegistryValueKind.DWord);
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Parses a comma-separated file into SymbolList. A line needs at least three fields and a
		/// dash in the first, and the text before the dash must parse as an int; for example
		/// "1234-A,Name,Market" is stored under "1234" and then "1234-A".
		/// </summary>
		public static void LoadSymbolList()
		{
			try
			{
				SymbolList = new Dictionary<string, Dictionary<string, SymbolInfo>>();

				string strUrl = FILE_SERVER_URL + ConfigurationManager.AppSettings.Get("StockListFile");

				// If both the server URL and the file setting are null, the concatenation is empty
				// and loading stops with the list empty.
				if (string.IsNullOrWhiteSpace(strUrl))
					return;

				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					using (Stream sr = oWc.OpenRead(strUrl))
					{
						if (sr == null)
							return;

						Encoding code = Encoding.GetEncoding(FILE_ENCODING);

						using (StreamReader oReader = new StreamReader(sr, code))
						{
							while (!oReader.EndOfStream)
							{
								String[] arStock = oReader.ReadLine().Split(',');

								if (arStock != null && arStock.Length >=3)
								{
									int nIndex = arStock[0].IndexOf("-");

									if (nIndex >= 0)
									{
										string strSymbol = arStock[0].Substring(0, nIndex);

										int nSymbol;

										if (int.TryParse(strSymbol, out nSymbol))
										{
											Dictionary<string, SymbolInfo> dicSymbolInfo;

											if (SymbolList.ContainsKey(strSymbol))
											{
												dicSymbolInfo = SymbolList[strSymbol];
											}
											else
											{
												dicSymbolInfo = new Dictionary<string, SymbolInfo>();
											}

											// A repeated full code keeps its first entry.
											if (!dicSymbolInfo.ContainsKey(arStock[0]))
											{
												SymbolInfo oSymbolInfo = new SymbolInfo();

												oSymbolInfo.Symbol = arStock[0];

												oSymbolInfo.Name = arStock[1];

												oSymbolInfo.Market = arStock[2];

												dicSymbolInfo.Add(oSymbolInfo.Symbol, oSymbolInfo);

												// The dictionary is registered only when new, since
												// an existing one was already updated in place.
												if (!SymbolList.ContainsKey(strSymbol))
												{
													SymbolList.Add(strSymbol, dicSymbolInfo);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Parses lines of the form code, keyword, keyword into SymbolKeyword. The code must parse
		/// as an int, blank fields are dropped, and repeated codes append to the same list; for
		/// example "1234, foo , ,bar" adds "foo" and "bar" under "1234".
		/// </summary>
		public static void LoadSymbolKeyword()
		{
			try
			{
				SymbolKeyword = new Dictionary<string, List<string>>();

				string strUrl = FILE_SERVER_URL + ConfigurationManager.AppSettings.Get("StockKeywordFile");

				if (string.IsNullOrWhiteSpace(strUrl))
					return;

				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					using (Stream sr = oWc.OpenRead(strUrl))
					{
						if (sr == null)
							return;

						Encoding code = Encoding.GetEncoding(FILE_ENCODING);

						using (StreamReader oReader = new StreamReader(sr, code))
						{
							while (!oReader.EndOfStream)
							{
								String[] arRecord = oReader.ReadLine().Split(',');

								if (arRecord != null && arRecord.Length >= 2 && !string.IsNullOrWhiteSpace( arRecord[0]))
								{
									string strSymbol = arRecord[0].Trim();

									int nSymbol;

									if (int.TryParse(strSymbol, out nSymbol))
									{
										List<string> lstKeyword;

										if (SymbolKeyword.ContainsKey(strSymbol))
										{
											lstKeyword = SymbolKeyword[strSymbol];
										}
										else
										{
											lstKeyword = new List<string>();
										}

										for (int i = 1; i < arRecord.Length; i++)
										{
											if (!string.IsNullOrWhiteSpace(arRecord[i]))
												lstKeyword.Add(arRecord[i].Trim());
										}

										// A new code with no usable keywords is not stored.
										if (!SymbolKeyword.ContainsKey(strSymbol) && lstKeyword.Count > 0)
											SymbolKeyword.Add(strSymbol, lstKeyword);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}



		/// <summary>
		/// Loads one word per line from the file server, skipping blank lines and keeping each word
		/// untrimmed.
		/// </summary>
		public static void LoadHotWordList()
		{
			try
			{
				HotWordList = new List<string>();

				string strUrl = FILE_SERVER_URL + ConfigurationManager.AppSettings.Get("HotWordListFile");

				if (string.IsNullOrWhiteSpace(strUrl))
					return;

				using (WebClient oWc = new WebClient())
				{
					oWc.Proxy = null;

					using (Stream sr = oWc.OpenRead(strUrl))
					{
						if (sr == null)
							return;

						Encoding code = Encoding.GetEncoding(FILE_ENCODING);

						using (StreamReader oReader = new StreamReader(sr, code))
						{
							while (!oReader.EndOfStream)
							{
								String strWord = oReader.ReadLine();

								if (!string.IsNullOrWhiteSpace(strWord))
								{
									HotWordList.Add(strWord);
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
