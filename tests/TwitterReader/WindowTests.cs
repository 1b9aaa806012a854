/*
 * Checks the main window, its panes and the setting, search and recommend forms against service
 * data that each test builds and saves through Site. Data writes the users, posts and the stock,
 * keyword and hot-word files, then loads those files into GlobalInfo; Main opens frmMain on the
 * saved data and hands it to the test. The tests reach private handlers through Call and private
 * controls through Field, then read grid rows, tree nodes, the saved service data and the settings
 * file. GlobalInfo and Forms are static and shared across tests, so Data resets the cached friend
 * and follow lists each time, and the Collection attribute keeps these tests from running in
 * parallel with each other.
 */
extern alias Twitter;

namespace Tests.TwitterReader
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Twitter::TwitterReader;
    using WeifenLuo.WinFormsUI.Docking;
    using Xunit;

    /// <summary>
    /// The window side: the main form, its panes and the setting form, created under Xvfb and driven
    /// through their own handlers, against the service stand-in's data made by each test.
    /// </summary>
    [Collection("TwitterReader")]
    public class WindowTests
    {
        /// <summary>
        /// Users 1 and 2 on the program's list, user 3 only followed; posts 10 and up alternate
        /// between users 2 and 1; post 10 names Toyota, post 11 a hot word and links a page.
        /// </summary>
        private static Site Data(int posts)
        {
            Site site = new Site();
            site.Root.Element("user").SetAttributeValue("friends", "1 2 3");
            site.User(1, "one");
            site.User(2, "two");
            site.User(3, "three");
            // List 1 has users 1 and 2 as members, which is what Members reads back; 100 is the
            // user that Tokens issues a token for.
            site.List(1, 100, "トレステSNSビューアー", 1, 2);
            site.Status(10, 1, "トヨタが上昇");
            site.Status(11, 2, "決算を発表", null, "http://127.0.0.1/news");
            // Post ids run from 10 to 9 + posts, so Data(4) adds posts 12 (user 12 % 2 + 1 = 1)
            // and 13 (user 2).
            for (long id = 12; id < 10 + posts; id++)
                site.Status(id, id % 2 + 1, "post " + id);
            // Code 7203 has two listings, so a post naming it should give two symbol rows; 6758 is
            // named by no post.
            site.File("stock.csv", "7203-T,トヨタ自動車,東証\r\n7203-N,トヨタ自動車,名証\r\n6758-T,ソニー,東証\r\n");
            site.File("keyword.csv", "7203,トヨタ\r\n6758,ソニー\r\n");
            site.File("hotword.txt", "決算\r\n");
            // These loads read the files written just above, so they must come after them.
            GlobalInfo.LoadSymbolList();
            GlobalInfo.LoadSymbolKeyword();
            GlobalInfo.LoadHotWordList();
            // GlobalInfo is static, so without this the lists fetched by an earlier test would
            // carry over.
            GlobalInfo.FriendList = GlobalInfo.FollowList = null;
            return site;
        }

        /// <summary>
        /// Gives user 100 tokens, kept in SettingInfo as after a sign-in.
        /// </summary>
        private static void Tokens(Site site)
        {
            string token = site.Token(100);
            // Saved after the token is issued, so the data the program reads includes it.
            site.Save();
            GlobalInfo.SettingInfo.AppInfo.AccessToken = token;
            GlobalInfo.SettingInfo.AppInfo.AccessTokenSecret = "s" + token;
        }

        /// <summary>
        /// Opens the main window on the data of <see cref="Data"/>, signed in or not, and runs the test on it.
        /// </summary>
        private static void Main(int posts, bool signedIn, Action<frmMain> test)
        {
            Main(posts, signedIn, (form, site) => test(form));
        }

        /// <summary>
        /// This overload also passes the Site, so a test can change the service data after
        /// start-up; the form is disposed before the site.
        /// </summary>
        private static void Main(int posts, bool signedIn, Action<frmMain, Site> test)
        {
            using (Site site = Data(posts))
            {
                if (signedIn)
                    Tokens(site);
                else
                    site.Save();
                using (frmMain form = new frmMain())
                {
                    form.Show();
                    // Processes pending window messages, so start-up work triggered by Show is
                    // done before the test asserts.
                    Application.DoEvents();
                    test(form, site);
                }
            }
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Finds only non-public instance methods; a missing name makes GetMethod return null
            // and the call fail, and exceptions thrown by the handler arrive wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            // Walks up the base types, because GetField does not return private fields declared on
            // a base class.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        private static long[] Ids(DataGridView grid)
        {
            // Rows with no value in column 2 are skipped, which drops the load-older row; column 6
            // holds the post id as a string.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[2].Value != null).Select(r => long.Parse((string)r.Cells[6].Value)).ToArray();
        }

        private static long[] Members(Site site)
        {
            XElement list = site.Saved().Elements("list").Single(l => (long)l.Attribute("id") == 1);
            // Splitting drops empty entries and the ids are sorted, so spacing and member order in
            // the saved attribute don't affect comparisons.
            return ((string)list.Attribute("members")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void StartUpFillsThePanesFromTheListsPosts()
        {
            Main(4, true, form =>
            {
                DataGridView grid = Forms.TweetForm.dgvTweetList;
                // Four posts, newest first; row 2 is post 11 by user 2.
                Assert.Equal(new long[] { 13, 12, 11, 10 }, Ids(grid));
                Assert.Equal("Name two", grid.Rows[2].Cells[2].Value);
                Assert.Equal("決算を発表", grid.Rows[2].Cells[3].Value);
                // The last row is the load-older row.
                Assert.Equal(5, grid.Rows.Count);
                Assert.Null(grid.Rows[4].Cells[2].Value);

                // Only the list's members 1 and 2 appear; user 3 is followed but not on the list.
                // Sorted because node order isn't asserted.
                Assert.Equal(new[] { "@one", "@two" }, Forms.FollowForm.tvUser.Nodes[0].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag).OrderBy(t => t));
                // Post 10 is the only post containing a keyword (トヨタ).
                Assert.Equal(new[] { "10" }, Forms.AlertForm.tvAlert.Nodes[0].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
                // Single fails if more than one hot word got a node.
                TreeNode word = Forms.HotWordForm.tvHotWord.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("決算", word.Text);
                Assert.Equal(new[] { "11" }, word.Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
                Assert.False(Forms.TweetForm.llblMessage.Visible);
                Assert.True(form.timerTweet.Enabled);
            });
        }

        [Fact]
        public void WithoutTokensTheTweetPaneLinksToTheSettingForm()
        {
            // Signed out: no token is saved, so nothing is fetched.
            Main(2, false, form =>
            {
                LinkLabel link = Forms.TweetForm.llblMessage;
                Assert.True(link.Visible);
                Assert.Equal("Setting", link.Links.Cast<LinkLabel.Link>().Single().LinkData);
                Assert.Equal(0, Forms.TweetForm.dgvTweetList.Rows.Count);
                Assert.False(form.timerTweet.Enabled);
            });
        }

        [Fact]
        public void SelectingAPostFillsTheSymbolPaneAndThePreview()
        {
            Main(4, true, form =>
            {
                DataGridView grid = Forms.TweetForm.dgvTweetList;
                // Row 3 is post 10, the one naming トヨタ.
                grid.CurrentCell = grid[3, 3];

                Assert.Equal(3, Forms.TweetForm.SelectedRow);
                DataGridView symbols = Forms.SymbolForm.dgvSymbolList;
                // Both listings of 7203, in stock.csv order.
                Assert.Equal(new[] { "7203-T", "7203-N" }, symbols.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value));
                Assert.Equal("7203", symbols.Rows[0].Cells[0].Value);
                Assert.Equal("名証", symbols.Rows[1].Cells[1].Value);
                // The preview waits for its page: the embed was given to the browser, with the
                // widgets script it names downloaded.
                Assert.True(Forms.PreviewForm.pbLoading.Visible);
                Assert.Equal("var widgets = 1;", GlobalInfo.JS_Widgets);
                Assert.False(Forms.PreviewForm.wbTweetDetail.Visible);

                // A post naming no symbol empties the pane; its link goes to the related-site pane.
                Forms.RelateForm.Show();
                // Row 2 is post 11, which names no symbol but links a page; RelateForm was shown
                // first so its browser can become visible.
                grid.CurrentCell = grid[3, 2];
                Assert.Equal(0, symbols.Rows.Count);
                Assert.True(Forms.RelateForm.wbTweetRelate.Visible);
                grid.CurrentCell = grid[3, 3];
                Assert.False(Forms.RelateForm.wbTweetRelate.Visible);
            });
        }

        [Fact]
        public void ClickingTheLastRowLoadsOlderPosts()
        {
            // Posts 10 to TWEET_COUNT + 11 exist; the first page shows the newest TWEET_COUNT of
            // them, down to 12, leaving 11 and 10 for the older load.
            Main(Forms.TWEET_COUNT + 2, true, form =>
            {
                DataGridView grid = Forms.TweetForm.dgvTweetList;
                Assert.Equal(Forms.TWEET_COUNT, Ids(grid).Length);
                Assert.Equal(12, Ids(grid).Last());

                // Column 3 of the last row, the load-older row.
                Call(Forms.TweetForm, "dgvTweetList_CellContentClick", grid, new DataGridViewCellEventArgs(3, grid.Rows.Count - 1));

                // The last three ids are the old last row (12) followed by the two loaded posts.
                Assert.Equal(new long[] { 12, 11, 10 }, Ids(grid).Skip(Forms.TWEET_COUNT - 1));
                Assert.Null(grid.Rows[grid.Rows.Count - 1].Cells[2].Value);
                Assert.True(form.timerTweet.Enabled);
                // The loading flag is cleared and the timer is running again after the load.
                Assert.False(Forms.LoadingOldTweet);
            });
        }

        [Theory]
        [InlineData(2, true)]
        [InlineData(3, false)]
        public void RightClickingAPostOffersToOpenItAndItsLink(int row, bool link)
        {
            // Row 2 is post 11, which has a link; row 3 is post 10, which has none.
            Main(4, true, form =>
            {
                DataGridView grid = Forms.TweetForm.dgvTweetList;

                Call(Forms.TweetForm, "dgvTweetList_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(3, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));

                Assert.True(grid.Rows[row].Selected);
                Assert.True(form.menuItemOpenByBrowser.Available);
                Assert.Equal(link, form.menuItemOpenRelateSite.Available);
            });
        }

        [Fact]
        public void TheTimerLoadsNewPosts()
        {
            Main(2, true, (form, site) =>
            {
                // New post 20 is written straight into service.xml, so the next fetch finds it
                // without going through Site.
                XElement data = site.Saved();
                data.Add(new XElement("status", new XAttribute("id", 20), new XAttribute("user", 2), new XAttribute("created", "2026-12-14T10:00:00+09:00"), new XAttribute("text", "新しい投稿")));
                data.Save(Path.Combine(site.Dir, "service.xml"));

                // The tick handler is called directly instead of waiting for the timer.
                Call(form, "timerTweet_Tick", form.timerTweet, EventArgs.Empty);

                // Data(2) gives posts 10 and 11; post 20 goes on top.
                Assert.Equal(new long[] { 20, 11, 10 }, Ids(Forms.TweetForm.dgvTweetList));
                Assert.Equal("新しい投稿", Forms.TweetForm.dgvTweetList.Rows[0].Cells[3].Value);
            });
        }

        [Theory]
        [InlineData("alert", 3)]
        [InlineData("hotword", 2)]
        [InlineData("follow", 0)]
        public void ATreeNodeSelectsItsPostsRow(string pane, int row)
        {
            // Alert node is post 10 (row 3), hot-word node is post 11 (row 2), and the @two user
            // node goes to row 0, post 13, user 2's newest.
            Main(4, true, form =>
            {
                TreeNode root = pane == "alert" ? Forms.AlertForm.tvAlert.Nodes[0] : pane == "hotword" ? Forms.HotWordForm.tvHotWord.Nodes[0] : Forms.FollowForm.tvUser.Nodes[0];
                TreeNode node = pane == "hotword" ? root.Nodes[0].Nodes[0] : pane == "alert" ? root.Nodes[0] : root.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "@two");
                // Starts on row 1, which no case expects, so the assertions can see the selection
                // move.
                Forms.TweetForm.dgvTweetList.CurrentCell = Forms.TweetForm.dgvTweetList[3, 1];

                ((DockContent)root.TreeView.FindForm()).Show();
                root.TreeView.SelectedNode = node;

                Assert.True(Forms.TweetForm.dgvTweetList.Rows[row].Selected);
                Assert.Equal(row, Forms.TweetForm.SelectedRow);
            });
        }

        [Theory]
        [InlineData("menuItemUser", "FollowForm", false)]
        [InlineData("chkSymbolBtn", "SymbolForm", true)]
        public void TheViewMenuAndToolbarHideAndShowAPane(string item, string pane, bool shown)
        {
            Main(2, false, form =>
            {
                // Each pane is a static property of Forms, found by name.
                DockContent content = (DockContent)typeof(Forms).GetProperty(pane).GetValue(null);
                object control = Field<object>(form, item);
                Func<bool> check = () => control is CheckBox ? ((CheckBox)control).Checked : ((ToolStripMenuItem)control).Checked;
                Assert.Equal(shown, check());

                // Two toggles, so each case ends in its starting state.
                for (int i = 0; i < 2; i++)
                {
                    if (control is CheckBox)
                        Call(control, "OnClick", EventArgs.Empty);
                    else
                        ((ToolStripMenuItem)control).PerformClick();
                    Application.DoEvents();
                    shown = !shown;

                    Assert.Equal(shown, Forms.IsShown(content));
                    Assert.Equal(shown, check());
                }
            });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SignInWithThePinSavesTheTokensOnlyWhenItIsRight(bool right)
        {
            using (Site site = Data(2))
            {
                site.Save();
                using (frmSetting form = new frmSetting())
                {
                    form.Show();
                    // The auth handler puts the sign-in page address in txtUrl; the page is a
                    // local file, and the PIN is read from its h1.
                    Call(form, "btnAuth_Click", null, EventArgs.Empty);
                    string page = Field<TextBox>(form, "txtUrl").Text;
                    string pin = Regex.Match(File.ReadAllText(new Uri(page).LocalPath), @"<h1 id=""pin"">(\d+)</h1>").Groups[1].Value;
                    // The wrong PIN is picked so that it always differs from the right one.
                    Field<TextBox>(form, "txtPin").Text = right ? pin : (pin == "0000000" ? "0000001" : "0000000");

                    Call(form, "btnPin_Click", null, EventArgs.Empty);

                    // The settings file is written only when sign-in succeeds; Status is 0 on
                    // success and -1 on failure.
                    Assert.Equal(right, File.Exists(GlobalInfo.SettingInfo.SETTING_FILE));
                    Assert.Equal(right ? 0 : -1, GlobalInfo.SettingInfo.Status);
                    Assert.Equal(right, Field<GroupBox>(form, "grpFollow").Enabled);
                    Assert.Equal(right ? "認証済み：@me" : "認証に失敗しました", Field<Label>(form, "lblAuthStatus").Text);
                    // Followed users not yet on the list, and the list's members.
                    Assert.Equal(right ? 1 : 0, Field<ListView>(form, "lvFriend").Items.Count);
                    Assert.Equal(right ? 2 : 0, Field<ListView>(form, "lvFollow").Items.Count);
                }
            }
        }

        [Fact]
        public void TheSearchFormListsTheUsersMatchingItsQuery()
        {
            // No Data here: only users, with no list and no symbol files.
            using (Site site = new Site())
            {
                site.User(1, "chart_taro");
                site.User(2, "news", "Chart reader");
                site.User(3, "other");
                site.SignIn();
                using (frmSearch form = new frmSearch())
                {
                    form.Show();
                    // The padded query should still match user 1 by screen name and user 2 by
                    // display name, but not user 3.
                    Field<TextBox>(form, "txtSearch").Text = " chart ";
                    Call(form, "btnSearch_Click", null, EventArgs.Empty);

                    Assert.Equal(new long[] { 1, 2 }, Field<ListView>(form, "lvUser").Items.Cast<ListViewItem>().Select(i => ((UserInfo)i.Tag).Id.Value).OrderBy(i => i));
                }
            }
        }

        [Fact]
        public void TheSearchFormsPostButtonAddsTheMatchingPostsToThePanesWithTheirAuthors()
        {
            Main(4, true, (form, site) =>
            {
                // User 4 and post 30 are added after start-up; the account does not follow user 4.
                site.User(4, "four");
                site.Status(30, 4, "トヨタの決算");
                site.Save();
                DataGridView grid = Forms.TweetForm.dgvTweetList;
                using (frmSearch search = new frmSearch())
                {
                    search.Show();
                    // A blank query must leave the grid unchanged.
                    Field<TextBox>(search, "txtSearch").Text = " ";
                    Call(search, "btnSearchTweet_Click", null, EventArgs.Empty);
                    Assert.Equal(new long[] { 13, 12, 11, 10 }, Ids(grid));

                    Field<TextBox>(search, "txtSearch").Text = "トヨタ";
                    Call(search, "btnSearchTweet_Click", null, EventArgs.Empty);
                }

                // Post 30 names both トヨタ and 決算, so it is added on top and also appears in the
                // alert and hot-word trees, ahead of the older posts.
                Assert.Equal(new long[] { 30, 13, 12, 11, 10 }, Ids(grid));
                // The author, whom the account does not follow, is drawn with the name.
                Assert.Equal("Name four", grid.Rows[0].Cells[2].Value);
                Assert.Equal(new[] { "30", "10" }, Forms.AlertForm.tvAlert.Nodes[0].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
                Assert.Equal(new[] { "30", "11" }, Forms.HotWordForm.tvHotWord.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
            });
        }

        [Fact]
        public void TheRecommendFormListsTheUsersOfTheListItsSettingNames()
        {
            using (Site site = new Site())
            {
                site.Summary();
                site.User(1, "one");
                site.User(2, "two");
                // List 50 belongs to user 900 and has members in the order 2, 1; the setting
                // points the form at it.
                site.List(50, 900, "recommend", 2, 1).SetAttributeValue("mode", "public");
                Site.Set("RecommendListId", "50");
                site.SignIn();
                using (frmRecommend form = new frmRecommend())
                {
                    form.Show();

                    // Not sorted: the form keeps the list's own member order.
                    Assert.Equal(new long[] { 2, 1 }, Field<ListView>(form, "lvUser").Items.Cast<ListViewItem>().Select(i => ((UserInfo)i.Tag).Id.Value));
                }
            }
        }

        [Fact]
        public void AddingAndRemovingAMemberChangesTheList()
        {
            using (Site site = Data(2))
            {
                site.SignIn();
                // Fill GlobalInfo's friend and follow lists, which the setting form reads when it
                // is shown.
                GlobalInfo.GetFriends();
                GlobalInfo.GetFollows();
                using (frmSetting form = new frmSetting())
                {
                    form.Show();
                    ListView friends = Field<ListView>(form, "lvFriend");
                    ListView follows = Field<ListView>(form, "lvFollow");

                    // The only friend item is user 3, who is followed but not on the list.
                    friends.Items[0].Selected = true;
                    Call(form, "btnAdd_Click", null, EventArgs.Empty);
                    Assert.Equal(new long[] { 1, 2, 3 }, Members(site));
                    Assert.Equal(0, friends.Items.Count);

                    // User 1 is given a colour and it is saved, so the check below shows that the
                    // removal also drops it from the file.
                    GlobalInfo.SettingInfo.FollowsId[1] = System.Drawing.Color.Red;
                    GlobalInfo.SettingInfo.SaveValue();
                    follows.Items.Cast<ListViewItem>().First(i => ((UserInfo)i.Tag).Id == 1).Selected = true;
                    Call(form, "btnDelete_Click", null, EventArgs.Empty);
                    Assert.Equal(new long[] { 2, 3 }, Members(site));
                    // The removed user's colour is gone from the saved settings too.
                    Assert.DoesNotContain("Id=\"1\"", File.ReadAllText(GlobalInfo.SettingInfo.SETTING_FILE));
                    // After removal, user 1 is followed but not on the list, so it moves back to
                    // the friends view.
                    Assert.Equal("@one", ((UserInfo)friends.Items.Cast<ListViewItem>().Single().Tag).ScreenName);
                }
            }
        }
    }
}
