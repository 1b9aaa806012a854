/*
 * Runs GlobalInfo's and the API object's jobs the way the program calls them, against a Site made
 * for each test. Each test builds users, lists and posts on the Site and calls SignIn, which saves
 * the data and connects as user 100. It then calls the job and reads GlobalInfo's static
 * collections or the service file reloaded through Saved. Asynchronous jobs are started and then
 * polled with Wait until their AsyncStatus flag clears. The collection keeps these tests in
 * sequence because they share GlobalInfo's static state and the process's settings.
 */
extern alias Twitter;

namespace Tests.TwitterReader
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml.Linq;
    using Twitter::TwitterReader;
    using Xunit;

    /// <summary>
    /// GlobalInfo's and TwitterAPI's jobs, called as the program calls them, against the service
    /// stand-in's data made by each test.
    /// </summary>
    [Collection("TwitterReader")]
    public class ServiceTests
    {
        private static void Wait(Func<bool> running)
        {
            // Polls every 100 ms for at most 300 rounds, about 30 seconds, and fails if the job is
            // still running after that.
            for (int i = 0; i < 300 && running(); i++)
                Thread.Sleep(100);
            Assert.False(running());
        }

        [Fact]
        public void InitAppLoadsStockListKeywordsAndHotWords()
        {
            using (Site site = new Site())
            {
                // Both markets of 7203 stay, while the repeated 7203-T, the non-numeric ABCD-T,
                // the dashless 6758 and the two-field 6758-T are dropped, leaving 7203 and 9984.
                site.File("stock.csv", "コード,銘柄名,市場\r\n7203-T,トヨタ自動車,東証\r\n7203-N,トヨタ自動車,名証\r\n7203-T,重複,東証\r\nABCD-T,英字,東証\r\n6758,ダッシュなし,東証\r\n6758-T,ソニー\r\n9984-T,ソフトバンク,東証\r\n");
                // Fields are trimmed and blank ones dropped: XYZ is not kept, 9984 has only
                // blanks, and the second 7203 row adds its word to the first row's words.
                site.File("keyword.csv", "7203, トヨタ ,TOYOTA\r\nXYZ,無効\r\n9984, , \r\n7203,プリウス\r\n");
                // Blank lines are skipped, but lines are not trimmed, so the third keeps its
                // leading space.
                site.File("hotword.txt", "決算\r\n\r\n 上方修正\r\n");

                GlobalInfo.InitApp();

                // Only numeric codes with a dash and three fields, grouped by the part before the
                // dash; a repeated code keeps its first row.
                Assert.Equal(new[] { "7203", "9984" }, GlobalInfo.SymbolList.Keys.ToArray());
                // Keys keep the order of the file's rows.
                Assert.Equal(new[] { "7203-T", "7203-N" }, GlobalInfo.SymbolList["7203"].Keys.ToArray());
                Assert.Equal("トヨタ自動車", GlobalInfo.SymbolList["7203"]["7203-T"].Name);
                Assert.Equal("名証", GlobalInfo.SymbolList["7203"]["7203-N"].Market);
                Assert.Equal(new[] { "トヨタ", "TOYOTA", "プリウス" }, GlobalInfo.SymbolKeyword["7203"]);
                Assert.Equal(new[] { "7203" }, GlobalInfo.SymbolKeyword.Keys.ToArray());
                Assert.Equal(new[] { "決算", " 上方修正" }, GlobalInfo.HotWordList);
                // No setting file beside the program: not signed in; no Internet Explorer key: logged.
                Assert.Equal(-1, GlobalInfo.SettingInfo.Status);
                Assert.Contains("GetIEVersion", File.ReadAllText(Path.Combine(site.Dir, "Log.txt")));
            }
        }

        /// <summary>
        /// Starts a sign-in and reads the PIN off the authorize page, as the user does.
        /// </summary>
        private static string Pin()
        {
            Uri page = GlobalInfo.GetSession();
            // GetSession gives the local file URL of the authorize page, and the PIN is the digits
            // in its h1 with id pin.
            return Regex.Match(File.ReadAllText(page.LocalPath), @"<h1 id=""pin"">(\d+)</h1>").Groups[1].Value;
        }

        [Fact]
        public void PinSignInGivesTokensThatConnect()
        {
            using (Site site = new Site())
            {
                // Only the data is saved, without tokens, so GetToken must get them through the
                // PIN.
                site.Save();
                CoreTweet.Tokens tokens = GlobalInfo.GetToken(Pin());
                GlobalInfo.SettingInfo.AppInfo.AccessToken = tokens.AccessToken;
                GlobalInfo.SettingInfo.AppInfo.AccessTokenSecret = tokens.AccessTokenSecret;
                // A colour for followed id 5 has to survive saving and loading.
                GlobalInfo.SettingInfo.FollowsId[5] = Color.Red;
                GlobalInfo.SettingInfo.SaveValue();
                // A new object reading the same file shows what SaveValue wrote rather than what
                // stayed in memory.
                SettingInfo loaded = new SettingInfo { SETTING_FILE = GlobalInfo.SettingInfo.SETTING_FILE };
                loaded.LoadValue();
                GlobalInfo.SettingInfo = loaded;
                GlobalInfo.InitTwitterApi();

                Assert.Equal(0, loaded.Status);
                // Compared as ARGB, because a loaded colour need not equal the named Color.Red.
                Assert.Equal(Color.Red.ToArgb(), loaded.FollowsId[5].ToArgb());
                Assert.Equal(0, GlobalInfo.TwitterAPI.Status);
                Assert.Equal(100, GlobalInfo.TwitterAPI.UserProfile.Id);
            }
        }

        [Fact]
        public void ListIsCreatedOnceAndFoundNextTime()
        {
            using (Site site = new Site())
            {
                // A list owned by user 100 under another name, id 7, must not be taken as the
                // program's list.
                site.List(7, 100, "other");
                site.SignIn();
                long id = GlobalInfo.TwitterAPI.ListId;

                // A second connection finds the list it created by name and does not create one
                // more.
                GlobalInfo.InitTwitterApi();

                Assert.NotEqual(0, id);
                Assert.NotEqual(7, id);
                Assert.Equal(id, GlobalInfo.TwitterAPI.ListId);
                // Single proves exactly one list has the program's name.
                XElement list = site.Saved().Elements("list").Single(l => (string)l.Attribute("name") == "トレステSNSビューアー");
                Assert.Equal("private", (string)list.Attribute("mode"));
                Assert.Equal((string)list.Attribute("slug"), GlobalInfo.TwitterAPI.ListName);
            }
        }

        [Fact]
        public void FriendsComeAcrossTwoCursorPages()
        {
            using (Site site = new Site())
            {
                // Ids 1000 to 6002, 5003 in all, which is enough to need a second cursor page.
                long[] ids = Enumerable.Range(1000, 5003).Select(i => (long)i).ToArray();
                site.Root.Elements("user").Single().SetAttributeValue("friends", string.Join(" ", ids));
                foreach (long id in ids)
                    site.User(id, "u" + id);
                site.SignIn();

                CoreTweet.RateLimit limit = GlobalInfo.GetFriends();

                Assert.Equal(ids, GlobalInfo.FriendList.Keys.OrderBy(i => i));
                Assert.Equal("@u6002", GlobalInfo.FriendList[6002].ScreenName);
                Assert.NotNull(GlobalInfo.FriendList[6002].ProfileImage);
                // The two page requests use two of the 15 calls, leaving 13.
                Assert.Equal(13, limit.Remaining);
            }
        }

        [Fact]
        public void FriendsAsyncFillsFriendList()
        {
            using (Site site = new Site())
            {
                site.Root.Elements("user").Single().SetAttributeValue("friends", "1 2");
                site.User(1, "one");
                site.User(2, "two");
                site.SignIn();

                GlobalInfo.GetFriendsAsync();
                Wait(() => GlobalInfo.AsyncStatus.FriendLoading);

                Assert.Equal(new long[] { 1, 2 }, GlobalInfo.FriendList.Keys.OrderBy(i => i));
            }
        }

        [Fact]
        public void RateLimitOfTheFailingCallComesBackFromGetFriends()
        {
            using (Site site = new Site())
            {
                site.SignIn();
                // Each one-page call uses one request, so the i-th call leaves 14 - i.
                for (int i = 0; i < 15; i++)
                    Assert.Equal(14 - i, GlobalInfo.GetFriends().Remaining);
                Dictionary<long, UserInfo> before = GlobalInfo.FriendList;

                // The sixteenth call fails: it returns a limit with 0 remaining, and FriendList
                // stays the same object.
                CoreTweet.RateLimit limit = GlobalInfo.GetFriends();

                Assert.Equal(0, limit.Remaining);
                Assert.Same(before, GlobalInfo.FriendList);
            }
        }

        [Fact]
        public void FollowsReadEveryPageOfTheListWithStoredColours()
        {
            using (Site site = new Site())
            {
                long[] ids = Enumerable.Range(1, 25).Select(i => (long)i).ToArray();
                foreach (long id in ids)
                    site.User(id, "u" + id);
                site.List(1, 100, "トレステSNSビューアー", ids);
                // Set before connecting; follows with no stored colour get white.
                GlobalInfo.SettingInfo.FollowsId[3] = Color.Yellow;
                site.SignIn();

                GlobalInfo.GetFollows();

                Assert.Equal(ids, GlobalInfo.FollowList.Keys.OrderBy(i => i));
                Assert.Equal(Color.Yellow, GlobalInfo.FollowList[3].BackColor);
                Assert.Equal(Color.White, GlobalInfo.FollowList[4].BackColor);

                // Emptied so the asynchronous pass is seen to fill it again.
                GlobalInfo.FollowList = new Dictionary<long, UserInfo>();
                GlobalInfo.GetFollowsAsync();
                Wait(() => GlobalInfo.AsyncStatus.FollowLoading);
                Assert.Equal(25, GlobalInfo.FollowList.Count);
            }
        }

        private static List<long> Members(Site site)
        {
            // The program's list is found by ListId in the file as saved, and its ids are returned
            // in order.
            XElement list = site.Saved().Elements("list").Single(l => (long)l.Attribute("id") == GlobalInfo.TwitterAPI.ListId);
            return ((string)list.Attribute("members")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).OrderBy(i => i).ToList();
        }

        [Fact]
        public void MemberJobsChangeTheList()
        {
            using (Site site = new Site())
            {
                for (long id = 1; id <= 250; id++)
                    site.User(id, "u" + id);
                site.List(1, 100, "トレステSNSビューアー", Enumerable.Range(1, 30).Select(i => (long)i).ToArray());
                site.SignIn();

                // The list ends up holding exactly the given ids, also past its first page.
                GlobalInfo.TwitterAPI.UpdateMemberList(new long[] { 2, 25, 28, 40 });
                // 2 and 25 stay and 40 is added, so one request crosses the first page of the 30
                // members.
                Assert.Equal(new long[] { 2, 25, 28, 40 }, Members(site));

                // 230 ids go in three batches.
                GlobalInfo.TwitterAPI.CreateAllMember(Enumerable.Range(11, 230).Select(i => (long)i));
                // Only 2 is kept from before; 25, 28 and 40 fall inside 11 to 240 and appear once.
                Assert.Equal(new long[] { 2 }.Concat(Enumerable.Range(11, 230).Select(i => (long)i)), Members(site));
            }
        }

        [Fact]
        public void AsyncUserSearchAddsOnlyMatchingUsers()
        {
            using (Site site = new Site())
            {
                site.User(1, "chart_taro");
                site.User(2, "news", "Chart reader");
                site.User(3, "other");
                site.SignIn();

                Dictionary<long, UserInfo> found = new Dictionary<long, UserInfo>();
                // User 2's description holds "Chart" but not "other", so only user 3 matches.
                GlobalInfo.SearchUsersAsync("other", found);
                Wait(() => GlobalInfo.AsyncStatus.UserSearching);
                Assert.Equal(new long[] { 3 }, found.Keys);
            }
        }

        [Fact]
        public void SummaryListGetsTheUserOnce()
        {
            using (Site site = new Site())
            {
                site.Summary();
                site.List(60, 900, "users", 5);
                site.User(5, "five");
                // Points the summary job at list 60, which user 900 owns and which holds user 5.
                Site.Set("SumListId", "60");
                site.SignIn();

                GlobalInfo.TwitterAPI.SummaryAcountNumber();
                GlobalInfo.TwitterAPI.SummaryAcountNumber();

                // After two calls user 100 is a member once, beside 5.
                Assert.Equal("5 100", (string)site.Saved().Elements("list").Single(l => (long)l.Attribute("id") == 60).Attribute("members"));
            }
        }

        private static Site Timeline()
        {
            Site site = new Site();
            site.User(1, "one");
            site.User(2, "two");
            site.User(3, "outside");
            site.List(1, 100, "トレステSNSビューアー", 1, 2);
            string photo = new Uri(Path.Combine(site.Dir, "u.png")).AbsoluteUri;
            // id % 2 + 1 gives even ids to user 1 and odd ids to user 2; only post 12 has a photo
            // and a link.
            for (long id = 10; id <= 15; id++)
                site.Status(id, id % 2 + 1, "post " + id, id == 12 ? photo : null, id == 12 ? "http://127.0.0.1/x" : null);
            // By user 3, who is not in the list, so it never reaches the timeline.
            site.Status(16, 3, "post 16 outside the list");
            return site;
        }

        [Fact]
        public void SecondTimelineLoadAddsOnlyNewIdsNewestFirst()
        {
            using (Site site = Timeline())
            {
                site.SignIn();

                GlobalInfo.GetTweetList(3);
                // Three posts, newest first: 15, 14, 13.
                Assert.Equal(new long[] { 15, 14, 13 }, GlobalInfo.TweetIds);

                // Older posts, below the oldest one held.
                GlobalInfo.GetTweetList(2, null, 12);
                Assert.Equal(new long[] { 15, 14, 13, 12, 11 }, GlobalInfo.TweetIds);
                Assert.NotNull(GlobalInfo.Tweets[12].Photo);
                Assert.Equal("http://127.0.0.1/x", GlobalInfo.Tweets[12].RelateUrl);
                // Built from the author's screen name, one, and the post id.
                Assert.Equal("https://twitter.com/one/status/12", GlobalInfo.Tweets[12].PreviewUrl);

                site.Status(20, 1, "post 20");
                site.Save();
                // 15 is the newest id held, so only the new post 20 comes back, placed at the
                // front.
                GlobalInfo.GetTweetListAsync(null, 15);
                Wait(() => GlobalInfo.AsyncStatus.TweetLoading);
                Assert.Equal(new long[] { 20, 15, 14, 13, 12, 11 }, GlobalInfo.TweetIds);
            }
        }

        [Fact]
        public void UserTimeLineGivesThatUsersPosts()
        {
            using (Site site = Timeline())
            {
                site.SignIn();

                // User 2 wrote 11, 13 and 15; with 11 as the lower bound only the two newer posts
                // are returned, newest first.
                Assert.Equal(new long[] { 15, 13 }, GlobalInfo.TwitterAPI.GetUserTimeLine(2, 5, 11).Select(s => s.Id));
            }
        }

        [Fact]
        public void EmbedShowsThePostAndLoadsTheWidgetsScript()
        {
            using (Site site = Timeline())
            {
                site.SignIn();

                string html = GlobalInfo.TwitterAPI.GetTweetEmbedt(12, 500).Html;
                // The src of the embed's script tag is the widgets file URL, and its text is
                // loaded into JS_Widgets.
                GlobalInfo.GetJavaScript(Regex.Match(html, "<script async src=\"([^\"]+)\"").Groups[1].Value);

                Assert.Contains("<p lang=\"ja\">post 12</p>", html);
                Assert.Equal("var widgets = 1;", GlobalInfo.JS_Widgets);
            }
        }

        [Fact]
        public void ProfileImagesAreCachedAndReadBack()
        {
            using (Site site = new Site())
            {
                site.User(1, "one");
                site.User(2, "two");
                // First() is user 100, added by the Site's constructor, so users 1 and 2 become
                // its friends.
                site.Root.Elements("user").First().SetAttributeValue("friends", "1 2");
                site.List(1, 100, "トレステSNSビューアー", 2);
                site.SignIn();
                GlobalInfo.GetFriends();
                GlobalInfo.GetFollows();

                GlobalInfo.CacheImageAsync();
                Wait(() => GlobalInfo.AsyncStatus.ImageDownloading);
                // With the source image deleted, the reads below can only come from the cache
                // folder.
                File.Delete(Path.Combine(site.Dir, "u.png"));

                Assert.True(File.Exists(Path.Combine(site.Dir, "cache", "1.png")));
                Assert.True(File.Exists(Path.Combine(site.Dir, "cache", "2.png")));
                Assert.NotNull(GlobalInfo.GetImageFromCache(site.Image, 2));
                Assert.NotNull(GlobalInfo.GetUrlImage(site.Image, 1));
                // Id 3 was never cached, so the cache read gives null.
                Assert.Null(GlobalInfo.GetImageFromCache(site.Image, 3));
            }
        }

        [Fact]
        public void PlatformStatusIsMinusOneWithoutThePlatform()
        {
            // Without the ole32 stand-in on LD_LIBRARY_PATH Mono would abort the whole test run.
            string path = Environment.GetEnvironmentVariable("LD_LIBRARY_PATH") ?? "";
            Assert.True(path.Split(':').Any(d => d.Length > 0 && File.Exists(Path.Combine(d, "libole32.so"))), "LD_LIBRARY_PATH must name stubs/ole32 (see README)");

            // Without the platform the status is -1.
            Assert.Equal(-1, GlobalInfo.GetPlatformStatus());
        }
    }
}
