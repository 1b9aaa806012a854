/*
 * Lets the user authorise an account by PIN and edit the follow list, all through the shared
 * GlobalInfo state. Load restores the saved window size, shows the auth status and fills two
 * views: friends not yet in the follow list on the left, and follow-list members on the right.
 * Each add, add-all, delete or search action changes the list through GlobalInfo.TwitterAPI.
 * ReloadFollows then fetches the follow list again and redraws both views. Every handler catches
 * and logs its exceptions, so a failed call leaves the form open.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using TwitterReader.Properties;

namespace TwitterReader
{
	/// <summary>
	/// 設定画面（アカウント認証・フォローリストの編集）
	/// </summary>
	public partial class frmSetting : Form
	{
		public frmSetting()
		{
			InitializeComponent();
		}



		private void frmSetting_Load(object sender, EventArgs e)
		{
			try
			{
				Size = Settings.Default.SettingFormSize;

				ShowAuthStatus();

				ShowUsers();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		private void ShowAuthStatus()
		{
			// A TwitterAPI whose Status is zero counts as ready. Until then the follow group and
			// the search and recommend buttons stay disabled, so their handlers are not reachable.
			bool bReady = GlobalInfo.TwitterAPI != null && GlobalInfo.TwitterAPI.Status == 0;

			lblAuthStatus.Text = bReady ? "認証済み：@" + GlobalInfo.TwitterAPI.UserProfile.ScreenName : "未認証";

			grpFollow.Enabled = btnSearch.Enabled = btnRecommend.Enabled = bReady;
		}



		/// <summary>
		/// フォロー中のユーザー（リスト外）とフォローリストの表示
		/// </summary>
		private void ShowUsers()
		{
			if (GlobalInfo.FriendList == null || GlobalInfo.FollowList == null)
				return;

			// Friends already in the follow list are filtered out by Id. With friends 1, 2 and 3
			// and a follow list holding 2, the left view shows 1 and 3 and the right view shows 2.
			Forms.ShowUserList(lvFriend, GlobalInfo.FriendList.Values.Where(u => !GlobalInfo.FollowList.ContainsKey(u.Id.Value)));

			Forms.ShowUserList(lvFollow, GlobalInfo.FollowList.Values);
		}



		/// <summary>
		/// 認証ページを開く
		/// </summary>
		private void btnAuth_Click(object sender, EventArgs e)
		{
			try
			{
				Uri uri = GlobalInfo.GetSession();

				// A null Uri means no session was obtained; the status label says so and nothing
				// is started.
				if (uri == null)
				{
					lblAuthStatus.Text = "認証ページを取得できませんでした";
					return;
				}

				txtUrl.Text = uri.ToString();

				Process.Start(uri.ToString());
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// PINで認証し、トークンを保存
		/// </summary>
		private void btnPin_Click(object sender, EventArgs e)
		{
			try
			{
				CoreTweet.Tokens oTokens = GlobalInfo.GetToken(txtPin.Text.Trim());

				if (oTokens == null)
				{
					lblAuthStatus.Text = "認証に失敗しました";
					return;
				}

				// The new tokens are saved and loaded back before InitTwitterApi runs, and both
				// lists are fetched only after it, so the status and views drawn below reflect the
				// newly authorised account.
				GlobalInfo.SettingInfo.AppInfo.AccessToken = oTokens.AccessToken;
				GlobalInfo.SettingInfo.AppInfo.AccessTokenSecret = oTokens.AccessTokenSecret;
				GlobalInfo.SettingInfo.SaveValue();
				GlobalInfo.SettingInfo.LoadValue();

				GlobalInfo.InitTwitterApi();
				GlobalInfo.GetFriends();
				GlobalInfo.GetFollows();

				txtPin.Text = string.Empty;

				ShowAuthStatus();

				ShowUsers();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);

				lblAuthStatus.Text = "認証に失敗しました";
			}
		}



		/// <summary>
		/// リストの更新後、フォローリストを読み直して表示
		/// </summary>
		private void ReloadFollows()
		{
			GlobalInfo.GetFollows();

			ShowUsers();
		}



		/// <summary>
		/// 選択ユーザーをリストに追加
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				Dictionary<long, UserInfo> users = Forms.GetSelectedUsers(lvFriend);

				if (users.Count == 0)
					return;

				GlobalInfo.TwitterAPI.AddMemberToList(users.Keys);

				ReloadFollows();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// フォロー中のユーザーを全てリストに追加
		/// </summary>
		private void btnAddAll_Click(object sender, EventArgs e)
		{
			try
			{
				// Takes every row of the left view, that is, each friend not yet in the follow
				// list. It relies on each row's Tag being a UserInfo with an Id; otherwise the
				// cast throws and the exception is logged.
				List<long> ids = lvFriend.Items.Cast<ListViewItem>().Select(i => ((UserInfo)i.Tag).Id.Value).ToList();

				if (ids.Count == 0)
					return;

				GlobalInfo.TwitterAPI.CreateAllMember(ids);

				ReloadFollows();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// 選択ユーザーをリストから削除
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Each selected member is removed remotely and from FollowsId one at a time, and
				// settings are saved once after the loop. If a call throws partway, SaveValue is
				// skipped and the exception is logged.
				foreach (long id in Forms.GetSelectedUsers(lvFollow).Keys)
				{
					GlobalInfo.TwitterAPI.DestroyMember(id);

					GlobalInfo.SettingInfo.FollowsId.Remove(id);
				}

				GlobalInfo.SettingInfo.SaveValue();

				ReloadFollows();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// 選択ユーザーの背景色
		/// </summary>
		private void btnColor_Click(object sender, EventArgs e)
		{
			try
			{
				Dictionary<long, UserInfo> users = Forms.GetSelectedUsers(lvFollow);

				if (users.Count == 0)
					return;

				// The dialog opens on the first selected user's colour, and the chosen colour is
				// then applied to every selected user.
				colorDialog1.Color = users.Values.First().BackColor;

				if (colorDialog1.ShowDialog(this) != DialogResult.OK)
					return;

				foreach (UserInfo oUser in users.Values)
				{
					oUser.BackColor = colorDialog1.Color;

					GlobalInfo.SettingInfo.FollowsId[oUser.Id.Value] = colorDialog1.Color;
				}

				GlobalInfo.SettingInfo.SaveValue();

				ShowUsers();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// ユーザー検索・おすすめユーザーから選んだユーザーをリストに追加
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				using (frmSearch form = new frmSearch())
				{
					AddSelectedUsers(form);
				}
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		private void btnRecommend_Click(object sender, EventArgs e)
		{
			try
			{
				using (frmRecommend form = new frmRecommend())
				{
					AddSelectedUsers(form);
				}
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		private void AddSelectedUsers(frmUserSelect _form)
		{
			// Nothing is added when the dialog is cancelled or its selection is empty.
			if (_form.ShowDialog(this) != DialogResult.OK || _form.SelectedUsers.Count == 0)
				return;

			GlobalInfo.TwitterAPI.AddMemberToList(_form.SelectedUsers.Keys);

			ReloadFollows();
		}



		private void frmSetting_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Only a normal-state size is stored, so a maximised or minimised window does not
				// overwrite the last restored size.
				if (WindowState == FormWindowState.Normal)
					Settings.Default.SettingFormSize = Size;
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}
	}
}
