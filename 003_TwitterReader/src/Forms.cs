/*
 * Holds the main form and each docking form, plus the routines that turn GlobalInfo's tweets and
 * users into their grids, trees and lists. ShowTweetViews rebuilds the tweet grid, the alert tree
 * and the hot-word tree from the same TweetIds order. ShowOldTweet and ShowNewTweet first fetch
 * more tweets through GlobalInfo.GetTweetList and then call it. In the tweet grid, cell 6 holds
 * the tweet ID and cell 7 the screen name. The last row has a null cell 2 and is the load-more
 * row, which the lookups skip. The form properties are used without null checks, so they must be
 * set before any Show method runs.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TwitterReader
{
	/// <summary>
	/// メインフォームとドッキングフォームの参照、画面表示の共通処理
	/// </summary>
	public static class Forms
	{
		/// <summary>
		/// 一度に読み込むツイート数
		/// </summary>
		public const int TWEET_COUNT = 20;

		public static frmMain			MainForm { get; set; }

		public static dfmTweetList		TweetForm { get; set; }

		public static dfmFollowList		FollowForm { get; set; }

		public static dfmAlertList		AlertForm { get; set; }

		public static dfmHotWordList	HotWordForm { get; set; }

		public static dfmPreview		PreviewForm { get; set; }

		public static dfmRelateView		RelateForm { get; set; }

		public static dfmSymbol			SymbolForm { get; set; }

		public static bool	LoadingOldTweet { get; set; }

		/// <summary>
		/// True only while ShowTweetList clears and refills the grid; the finally block resets it,
		/// even when that method returns early.
		/// </summary>
		public static bool	TweetListClearing { get; set; }

		public static bool	IsLoaded { get; set; }

		/// <summary>
		/// 画像の無いセルに表示する空白画像
		/// </summary>
		private static Image BlankImage = new Bitmap(1, 1);



		/// <summary>
		/// 表示メニューのチェックをフォームの表示状態に合わせる
		/// </summary>
		public static void ChangeViewMenu(DockContent _form, ToolStripMenuItem _menu)
		{
			_menu.Checked = IsShown(_form);
		}



		/// <summary>
		/// ツールバーのボタンをフォームの表示状態に合わせる
		/// </summary>
		public static void ChangeViewButton(DockContent _form, CheckBox _button)
		{
			_button.Checked = IsShown(_form);
		}



		public static bool IsShown(DockContent _form)
		{
			// Hidden and Unknown count as not shown; every other dock state, including floating
			// and auto-hide, counts as shown.
			return _form.DockState != DockState.Hidden && _form.DockState != DockState.Unknown;
		}



		/// <summary>
		/// ツリーのタグ（ツイートID または @ユーザー名）からツイート一覧の行番号を取得
		/// 見つからないときは -1
		/// </summary>
		public static int GetKeywordRowNum(string _tag)
		{
			DataGridView dgv = TweetForm.dgvTweetList;

			foreach (DataGridViewRow row in dgv.Rows)
			{
				// 「さらに読み込む」行は対象外
				if (row.Cells[2].Value == null)
					continue;

				// The first match wins. Because rows follow TweetIds order, a screen-name tag
				// finds that user's topmost row.
				if (_tag == Convert.ToString(row.Cells[6].Value) || _tag == Convert.ToString(row.Cells[7].Value))
					return row.Index;
			}

			return -1;
		}



		/// <summary>
		/// ツイートの投稿者を取得
		/// </summary>
		public static UserInfo GetUser(long? _user_id)
		{
			if (_user_id == null)
				return null;

			// The lists are searched in order: follow list, friend list, then search results. The
			// first list that contains the ID supplies the user, and a null list is skipped.
			foreach (Dictionary<long, UserInfo> list in new Dictionary<long, UserInfo>[] { GlobalInfo.FollowList, GlobalInfo.FriendList, GlobalInfo.SearchUserList })
			{
				if (list != null && list.ContainsKey(_user_id.Value))
					return list[_user_id.Value];
			}

			return null;
		}



		/// <summary>
		/// ツイート本文に含まれる銘柄（銘柄コードまたはキーワード）
		/// </summary>
		public static List<SymbolInfo> GetSymbols(string _text)
		{
			List<SymbolInfo> result = new List<SymbolInfo>();

			// Empty text or missing symbol data gives an empty list, never null.
			if (string.IsNullOrEmpty(_text) || GlobalInfo.SymbolKeyword == null || GlobalInfo.SymbolList == null)
				return result;

			// A keyword entry counts only if its key is also in SymbolList. The key itself is
			// tried first, then each extra word until one matches. Contains is a case-sensitive
			// substring test, so "AB" also matches inside "CAB".
			foreach (KeyValuePair<string, List<string>> keyword in GlobalInfo.SymbolKeyword)
			{
				if (!GlobalInfo.SymbolList.ContainsKey(keyword.Key))
					continue;

				bool bFound = _text.Contains(keyword.Key);

				foreach (string word in keyword.Value)
				{
					if (bFound)
						break;

					bFound = _text.Contains(word);
				}

				// Every value of the key's inner dictionary is added, so one match can add several
				// entries, and two keys can add the same symbol twice.
				if (bFound)
					result.AddRange(GlobalInfo.SymbolList[keyword.Key].Values);
			}

			return result;
		}



		/// <summary>
		/// ツイート一覧の表示（最後の行は「さらに読み込む」）
		/// </summary>
		public static void ShowTweetList()
		{
			DataGridView dgv = TweetForm.dgvTweetList;

			// The selected tweet's ID is saved before the rows are cleared, so the selection can
			// be restored afterwards.
			string strSelectedId = null;

			if (dgv.SelectedRows.Count > 0)
				strSelectedId = Convert.ToString(dgv.SelectedRows[0].Cells[6].Value);

			try
			{
				TweetListClearing = true;

				dgv.Rows.Clear();

				// Returning here still runs the finally block but skips the reselection below,
				// leaving the grid empty.
				if (GlobalInfo.TweetIds == null)
					return;

				foreach (long id in GlobalInfo.TweetIds)
				{
					// Every ID in TweetIds must have an entry in Tweets; a missing one throws
					// KeyNotFoundException.
					TweetInfo oTweet = GlobalInfo.Tweets[id];

					UserInfo oUser = GetUser(oTweet.UserId);

					// Image 1 of the main form's image list marks tweets that mention a symbol;
					// the others get the 1x1 blank bitmap, so no image cell is null.
					Image alert = GetSymbols(oTweet.Text).Count > 0 ? MainForm.imageList1.Images[1] : BlankImage;

					// The cell order is fixed: GetKeywordRowNum and GetSelectedTweet read the ID
					// from cell 6 and the screen name from cell 7. Cell 2 is non-null for every
					// tweet row, even one without a known user.
					int index = dgv.Rows.Add(alert,
											 oUser != null && oUser.ProfileImage != null ? oUser.ProfileImage : BlankImage,
											 oUser != null ? oUser.Name : string.Empty,
											 oTweet.Text,
											 oTweet.Photo != null ? oTweet.Photo : BlankImage,
											 oTweet.CreatedDateTime.ToString("MM/dd HH:mm"),
											 oTweet.Id.ToString(),
											 oUser != null ? oUser.ScreenName : string.Empty,
											 oTweet.UserId.ToString());

					if (oUser != null)
						dgv.Rows[index].DefaultCellStyle.BackColor = oUser.BackColor;
				}

				// The load-more row is added only when there is at least one tweet, so an empty
				// list shows no rows at all.
				if (GlobalInfo.TweetIds.Count > 0)
					dgv.Rows.Add(BlankImage, BlankImage, null, "さらに読み込む", BlankImage, null, null, null, null);

				// 行の高さを内容に合わせる（Mono は追加した行を自動調整せず、余白を含めた文字の高さも確保しない）
				dgv.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);

				// Each row is made at least as tall as the name column's font height plus 16
				// pixels, whatever AutoResizeRows chose.
				foreach (DataGridViewRow row in dgv.Rows)
					row.MinimumHeight = dgv.Columns[2].DefaultCellStyle.Font.Height + 16;
			}
			finally
			{
				TweetListClearing = false;
			}

			// 選択していたツイートを再選択
			int nRow = strSelectedId != null ? GetKeywordRowNum(strSelectedId) : -1;

			// If the old tweet is gone, the first row is selected. With tweets present there are
			// always at least two rows, so row 0 is a tweet.
			if (nRow < 0 && dgv.Rows.Count > 1)
				nRow = 0;

			if (nRow >= 0)
			{
				dgv.ClearSelection();
				dgv.Rows[nRow].Selected = true;
			}
		}



		/// <summary>
		/// フォローリストの表示
		/// </summary>
		public static void ShowFollowList()
		{
			TreeNode root = FollowForm.tvUser.Nodes[0];

			root.Nodes.Clear();

			if (GlobalInfo.FollowList != null)
			{
				foreach (UserInfo oUser in GlobalInfo.FollowList.Values)
				{
					// The tag holds the screen name; the name and screen name together form the
					// node text.
					TreeNode node = new TreeNode(oUser.Name + " " + oUser.ScreenName);
					node.Tag = oUser.ScreenName;
					node.ToolTipText = oUser.Description;
					node.BackColor = oUser.BackColor;
					root.Nodes.Add(node);
				}
			}

			root.Expand();
		}



		/// <summary>
		/// アラート（銘柄を含むツイート）の表示
		/// </summary>
		public static void ShowAlertList()
		{
			TreeNode root = AlertForm.tvAlert.Nodes[0];

			root.Nodes.Clear();

			if (GlobalInfo.TweetIds != null)
			{
				foreach (long id in GlobalInfo.TweetIds)
				{
					TweetInfo oTweet = GlobalInfo.Tweets[id];

					List<SymbolInfo> lstSymbol = GetSymbols(oTweet.Text);

					// Only tweets that mention a symbol get a node, labelled with the first symbol
					// found; the tag is the tweet ID text, as in cell 6.
					if (lstSymbol.Count == 0)
						continue;

					TreeNode node = new TreeNode(lstSymbol[0].Symbol + " " + lstSymbol[0].Name);
					node.Tag = oTweet.Id.ToString();
					node.ToolTipText = oTweet.Text;
					root.Nodes.Add(node);
				}
			}

			root.Expand();
		}



		/// <summary>
		/// ホットワードを含むツイートの表示（ワードごとに分類）
		/// </summary>
		public static void ShowHotWordList()
		{
			TreeNode root = HotWordForm.tvHotWord.Nodes[0];

			root.Nodes.Clear();

			if (GlobalInfo.HotWordList != null && GlobalInfo.TweetIds != null)
			{
				foreach (string word in GlobalInfo.HotWordList)
				{
					// A word's node is created on its first matching tweet, so words with no
					// matches leave no empty node. A tweet containing several words appears under
					// each of them.
					TreeNode wordNode = null;

					foreach (long id in GlobalInfo.TweetIds)
					{
						TweetInfo oTweet = GlobalInfo.Tweets[id];

						if (oTweet.Text == null || !oTweet.Text.Contains(word))
							continue;

						if (wordNode == null)
							wordNode = root.Nodes.Add(word);

						// Line breaks become spaces so the node fits on one line; the full text
						// stays in the tool tip.
						TreeNode node = new TreeNode(oTweet.Text.Replace("\n", " "));
						node.Tag = oTweet.Id.ToString();
						node.ToolTipText = oTweet.Text;
						wordNode.Nodes.Add(node);
					}
				}
			}

			root.Expand();
		}



		/// <summary>
		/// ツイートから作る一覧（ツイート一覧・アラート・ホットワード）を表示
		/// </summary>
		public static void ShowTweetViews()
		{
			ShowTweetList();
			ShowAlertList();
			ShowHotWordList();
		}



		/// <summary>
		/// 全ての一覧を表示
		/// </summary>
		public static void ShowAll()
		{
			ShowFollowList();
			ShowTweetViews();
		}



		/// <summary>
		/// 選択中のツイート（無ければ null）
		/// </summary>
		public static TweetInfo GetSelectedTweet()
		{
			DataGridView dgv = TweetForm.dgvTweetList;

			// No selection, or the load-more row (null cell 2), gives null.
			if (dgv.SelectedRows.Count == 0 || dgv.SelectedRows[0].Cells[2].Value == null)
				return null;

			// Cell 6 holds the ID text written by ShowTweetList, and that ID must still be in
			// Tweets.
			long id = long.Parse(dgv.SelectedRows[0].Cells[6].Value.ToString());

			return GlobalInfo.Tweets[id];
		}



		/// <summary>
		/// 最後のツイートより古いツイートを読み込む
		/// </summary>
		public static void ShowOldTweet()
		{
			if (GlobalInfo.TweetIds == null || GlobalInfo.TweetIds.Count == 0)
				return;

			int nOld = GlobalInfo.TweetIds.Count;

			// The list is treated as newest first, with the last entry the oldest. One less than
			// the last ID asks for older tweets only: a last ID of 1000 gives 999.
			long lMaxId = GlobalInfo.TweetIds[nOld - 1] - 1;

			GlobalInfo.GetTweetList(TWEET_COUNT, null, lMaxId);

			ShowTweetViews();
		}



		/// <summary>
		/// 新しいツイートを読み込む（タイマー）
		/// </summary>
		public static void ShowNewTweet()
		{
			long? lSinceId = null;

			if (GlobalInfo.TweetIds != null && GlobalInfo.TweetIds.Count > 0)
				lSinceId = GlobalInfo.TweetIds[0];

			// With no tweets yet, lSinceId stays null and the latest TWEET_COUNT tweets are
			// requested.
			GlobalInfo.GetTweetList(TWEET_COUNT, lSinceId);

			ShowTweetViews();
		}



		/// <summary>
		/// 選択中のツイートに含まれる銘柄を表示
		/// </summary>
		public static void ShowSymbolView()
		{
			DataGridView dgv = SymbolForm.dgvSymbolList;

			dgv.Rows.Clear();

			TweetInfo oTweet = GetSelectedTweet();

			if (oTweet == null)
				return;

			foreach (SymbolInfo oSymbol in GetSymbols(oTweet.Text))
			{
				// The code column shows the part before the first '-', so "ABC-T" shows "ABC"; the
				// full symbol goes in the fourth column.
				string strCode = oSymbol.Symbol.Split('-')[0];

				dgv.Rows.Add(strCode, oSymbol.Market, oSymbol.Name, oSymbol.Symbol);
			}

			// 銘柄コードの大きい文字が収まる高さ（Mono は行の高さを文字に合わせない）
			foreach (DataGridViewRow row in dgv.Rows)
				row.MinimumHeight = dgv.Columns[0].DefaultCellStyle.Font.Height + 8;

			dgv.ClearSelection();
		}



		/// <summary>
		/// 選択中のツイートをプレビュー、関連サイトを表示
		/// </summary>
		public static void ShowWebPege()
		{
			TweetInfo oTweet = GetSelectedTweet();

			if (oTweet == null)
				return;

			// The embed is requested at width 500. A null result skips the preview, but the
			// related page below is still handled.
			CoreTweet.Embed oEmbed = GlobalInfo.TwitterAPI.GetTweetEmbedt(oTweet.Id, 500);

			if (oEmbed != null)
			{
				// ページ読込完了までローディングを表示
				PreviewForm.wbTweetDetail.Visible = false;
				PreviewForm.pbLoading.Visible = true;
				// 埋め込みが指すウィジェットのスクリプトは一度だけ取得し、ページに直接書き込む
				string strHtml = oEmbed.Html;
				// Finds the first script tag with a src. Its URL is fetched into JS_Widgets only
				// while that is null, so later tweets reuse the first download.
				Match oScript = Regex.Match(strHtml, "<script[^>]*src=\"([^\"]+)\"[^>]*></script>");
				if (oScript.Success)
				{
					if (GlobalInfo.JS_Widgets == null)
						GlobalInfo.GetJavaScript(oScript.Groups[1].Value);

					// The external tag is replaced by an inline one holding the script text, so
					// the page no longer loads it by URL.
					strHtml = strHtml.Replace(oScript.Value, "<script>" + GlobalInfo.JS_Widgets + "</script>");
				}

				// The charset meta tag makes the browser control read the text as UTF-8.
				PreviewForm.wbTweetDetail.DocumentText = "<html><head><meta charset=\"utf-8\"></head><body>" + strHtml + "</body></html>";
			}

			// 関連URLが無いときはブラウザを隠す
			bool bRelate = !string.IsNullOrWhiteSpace(oTweet.RelateUrl);

			RelateForm.wbTweetRelate.Visible = bRelate;

			if (bRelate)
				RelateForm.wbTweetRelate.Navigate(oTweet.RelateUrl);
		}


		/// <summary>
		/// ユーザー一覧の表示（設定・検索・おすすめ画面）
		/// </summary>
		public static void ShowUserList(ListView _list, IEnumerable<UserInfo> _users)
		{
			// Drawing is suspended so the list repaints once; a null user sequence just leaves the
			// list empty.
			_list.BeginUpdate();
			_list.Items.Clear();

			if (_users != null)
			{
				foreach (UserInfo oUser in _users)
				{
					ListViewItem item = new ListViewItem(new string[] { oUser.Name, oUser.ScreenName, oUser.Description });
					item.Tag = oUser;
					item.BackColor = oUser.BackColor;
					_list.Items.Add(item);
				}
			}

			_list.EndUpdate();
		}



		/// <summary>
		/// 選択中のユーザー
		/// </summary>
		public static Dictionary<long, UserInfo> GetSelectedUsers(ListView _list)
		{
			Dictionary<long, UserInfo> result = new Dictionary<long, UserInfo>();

			foreach (ListViewItem item in _list.SelectedItems)
			{
				// The tag holds the UserInfo that ShowUserList stored. Id must have a value, and
				// two items with the same ID keep the last one.
				UserInfo oUser = (UserInfo)item.Tag;
				result[oUser.Id.Value] = oUser;
			}

			return result;
		}
	}
}
