/*
 * Builds the main window out of docking panes and drives the Twitter session behind them. The
 * constructor creates every docking form once and keeps it in Forms, and Load lays them out,
 * restores the saved window, pane and column settings, sets Forms.IsLoaded, and then calls
 * StartTwitter. StartTwitter connects and loads the lists before starting timerTweet, whose ticks
 * load new tweets; without a signed-in account it shows a link to the settings dialog instead, and
 * a successful settings dialog calls it again. FormClosing stops the timer and saves what Load
 * restores.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TwitterReader.Properties;

namespace TwitterReader
{
	/// <summary>
	/// メインフォーム（ドッキングパネルに各フォームを配置）
	/// </summary>
	public partial class frmMain : Form
	{
		public frmMain()
		{
			InitializeComponent();

			// 0:アラート 1:アラートマーク 2:項目 3:フォローリスト 4:ホットワード
			for (int i = 0; i < 5; i++)
				imageList1.Images.Add(new Bitmap(16, 16));

			// パネルを表示する前にテーマを設定
			dockPanel.Theme = new PlainTheme();

			// Load and every other handler here reach the docking forms only through Forms, so all
			// of them must exist before Load runs.
			Forms.MainForm		= this;
			Forms.TweetForm		= new dfmTweetList();
			Forms.FollowForm	= new dfmFollowList();
			Forms.AlertForm		= new dfmAlertList();
			Forms.HotWordForm	= new dfmHotWordList();
			Forms.SymbolForm	= new dfmSymbol();
			Forms.PreviewForm	= new dfmPreview();
			Forms.RelateForm	= new dfmRelateView();
		}



		/// <summary>
		/// Load時イベント処理
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			try
			{
				// 前回のサイズ・位置・状態
				Size = Settings.Default.MainFormSize;
				// An empty point means no location was saved, so the default placement is kept; a
				// saved Minimized state is skipped so the window never opens minimized.
				if (Settings.Default.MainFormLocation != Point.Empty)
					Location = Settings.Default.MainFormLocation;
				if (Settings.Default.MainFormWindowState != FormWindowState.Minimized)
					WindowState = Settings.Default.MainFormWindowState;

				// These column indexes must match the ones FormClosing saves the widths from.
				Forms.TweetForm.dgvTweetList.Columns[2].Width = Settings.Default.MainFormTweetViewCol1Width;
				Forms.TweetForm.dgvTweetList.Columns[3].Width = Settings.Default.MainFormTweetViewCol2Width;
				Forms.SymbolForm.dgvSymbolList.Columns[0].Width = Settings.Default.MainFormSymbolViewCol1Width;
				Forms.SymbolForm.dgvSymbolList.Columns[1].Width = Settings.Default.MainFormSymbolViewCol2Width;

				// ドッキングフォームの配置
				Forms.TweetForm.Show(dockPanel, DockState.Document);
				Forms.FollowForm.Show(dockPanel, DockState.DockLeft);
				// Each form docks into the pane of one shown before it, so this order is needed:
				// that pane exists only after its form is shown.
				Forms.AlertForm.Show(Forms.FollowForm.Pane, DockAlignment.Bottom, 0.6);
				Forms.HotWordForm.Show(Forms.AlertForm.Pane, DockAlignment.Bottom, 0.5);
				Forms.SymbolForm.Show(dockPanel, DockState.DockRight);
				Forms.PreviewForm.Show(Forms.SymbolForm.Pane, DockAlignment.Bottom, 0.7);
				// RelateForm joins PreviewForm's pane instead of opening a split of its own.
				Forms.RelateForm.Show(Forms.PreviewForm.Pane, null);

				// 前回非表示にしたフォーム
				if (!Settings.Default.MainFormMenuDispUser)		Forms.FollowForm.Hide();
				if (!Settings.Default.MainFormMenuDispAlert)	Forms.AlertForm.Hide();
				if (!Settings.Default.MainFormMenuDispHotWord)	Forms.HotWordForm.Hide();
				if (!Settings.Default.MainFormMenuDispSymbol)	Forms.SymbolForm.Hide();
				if (!Settings.Default.MainFormMenuDispPreview)	Forms.PreviewForm.Hide();
				// Brings PreviewForm forward in the pane it shares with RelateForm, which was
				// added after it.
				Forms.PreviewForm.Activate();

				// Set only after the layout is done; FormClosing clears it again.
				Forms.IsLoaded = true;

				StartTwitter();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// Twitterへ接続し、一覧を読み込んでタイマーを開始
		/// 認証情報が無いときは設定画面へのリンクを表示
		/// </summary>
		public void StartTwitter()
		{
			// The timer stays stopped until a full connect succeeds, so no tick runs while
			// reconnecting, and none runs at all while the account is signed out.
			timerTweet.Stop();

			try
			{
				GlobalInfo.InitTwitterApi();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}

			// An exception from InitTwitterApi has only been logged, so this check decides: no
			// settings tokens, no API object, or an API status other than 0 all lead to the
			// settings link.
			if (GlobalInfo.SettingInfo.Status != 0 || GlobalInfo.TwitterAPI == null || GlobalInfo.TwitterAPI.Status != 0)
			{
				ShowSettingLink();
				Forms.ShowAll();
				return;
			}

			Forms.TweetForm.llblMessage.Visible = false;

			try
			{
				// One try covers all four loads, so a failure skips the loads after it, yet the
				// panes are still shown and the timer still starts.
				GlobalInfo.GetFriends();
				GlobalInfo.GetFollows();
				GlobalInfo.GetTweetList(Forms.TWEET_COUNT);
				GlobalInfo.TwitterAPI.SummaryAcountNumber();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}

			Forms.ShowAll();

			GlobalInfo.CacheImageAsync();

			timerTweet.Start();
		}



		/// <summary>
		/// 設定画面を開くリンクの表示
		/// </summary>
		private void ShowSettingLink()
		{
			const string LINK = "設定画面";

			LinkLabel link = Forms.TweetForm.llblMessage;
			link.Text = "Twitterアカウントの認証が必要です。" + LINK + "から認証してください。";
			link.Links.Clear();
			// The link covers only the characters of LINK, found by searching the finished text.
			link.Links.Add(link.Text.IndexOf(LINK), LINK.Length, "Setting");
			// Mono draws padded or centred link text out of place, so the text is put at the top left.
			link.Dock = DockStyle.Fill;
			link.Padding = new Padding(0);
			link.TextAlign = ContentAlignment.TopLeft;
			link.Visible = true;
			link.BringToFront();
		}



		/// <summary>
		/// 設定画面を開く（閉じた後に再接続）
		/// </summary>
		public void OpenSettingForm()
		{
			using (frmSetting form = new frmSetting())
			{
				// Only OK reconnects; a cancelled dialog leaves the current session and timer as
				// they were.
				if (form.ShowDialog(this) == DialogResult.OK)
					StartTwitter();
			}
		}



		private void menuItemSetting_Click(object sender, EventArgs e)
		{
			try
			{
				OpenSettingForm();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		private void menuItemExit_Click(object sender, EventArgs e)
		{
			Close();
		}



		/// <summary>
		/// メニュー・ボタンに対応するドッキングフォーム
		/// </summary>
		private DockContent GetViewForm(object sender)
		{
			// Each menu item and its toolbar button map to the same form, RelateForm has a menu
			// item only, and any other sender gets null.
			if (sender == menuItemUser || sender == chkUserBtn)			return Forms.FollowForm;
			if (sender == menuItemAlert || sender == chkAlertBtn)		return Forms.AlertForm;
			if (sender == menuItemHotWord || sender == chkHotWordBtn)	return Forms.HotWordForm;
			if (sender == menuItemSymbol || sender == chkSymbolBtn)		return Forms.SymbolForm;
			if (sender == menuItemPreview || sender == chkPreviewBtn)	return Forms.PreviewForm;
			if (sender == menuItemRelateView)							return Forms.RelateForm;
			return null;
		}



		/// <summary>
		/// 表示メニュー・ツールバー：フォームの表示/非表示の切り替え
		/// </summary>
		private void ToggleView_Click(object sender, EventArgs e)
		{
			try
			{
				ToggleView(GetViewForm(sender));
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		private void ToggleView(DockContent _form)
		{
			if (Forms.IsShown(_form))
				_form.Hide();
			else
			{
				_form.Show(dockPanel);

				// Mono は配置し直したパネルを描画しないため、配置の後で表示し直す
				BeginInvoke((MethodInvoker)delegate { _form.Pane.Visible = false; _form.Pane.Visible = true; });
			}
		}



		/// <summary>
		/// 新しいツイートの読込
		/// </summary>
		private void timerTweet_Tick(object sender, EventArgs e)
		{
			try
			{
				// A tick is skipped while older tweets are loading, so the two loads never run
				// together.
				if (Forms.LoadingOldTweet)
					return;

				Forms.ShowNewTweet();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		private void menuItemRefresh_Click(object sender, EventArgs e)
		{
			// Refresh goes through the tick handler so it keeps the same guard.
			timerTweet_Tick(sender, e);
		}



		/// <summary>
		/// ポップアップメニューを閉じたらツイート用の項目を隠す
		/// </summary>
		private void menuMain_Closed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			// These tweet items are hidden again each time the menu closes.
			menuItemSpliter1.Visible = false;
			menuItemOpenByBrowser.Visible = false;
			menuItemOpenRelateSite.Visible = false;
		}



		/// <summary>
		/// ツイートをブラウザで開く
		/// </summary>
		private void menuItemOpenByBrowser_Click(object sender, EventArgs e)
		{
			try
			{
				TweetInfo oTweet = Forms.GetSelectedTweet();

				if (oTweet != null)
					Process.Start(oTweet.PreviewUrl);
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// 関連サイトをブラウザで開く
		/// </summary>
		private void menuItemOpenRelateSite_Click(object sender, EventArgs e)
		{
			try
			{
				TweetInfo oTweet = Forms.GetSelectedTweet();

				// Whitespace counts as no related site, so nothing is opened.
				if (oTweet != null && !string.IsNullOrWhiteSpace(oTweet.RelateUrl))
					Process.Start(oTweet.RelateUrl);
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}



		/// <summary>
		/// 終了時：サイズ・位置・表示状態を保存
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				timerTweet.Stop();

				Settings.Default.MainFormWindowState = WindowState;
				// WindowState is always saved, but size and location only in Normal state, so a
				// maximized or minimized window keeps the last restored bounds.
				if (WindowState == FormWindowState.Normal)
				{
					Settings.Default.MainFormSize = Size;
					Settings.Default.MainFormLocation = Location;
				}

				// The pane choices come from the menu check marks; RelateForm's visibility is not
				// saved.
				Settings.Default.MainFormMenuDispUser		= menuItemUser.Checked;
				Settings.Default.MainFormMenuDispAlert		= menuItemAlert.Checked;
				Settings.Default.MainFormMenuDispHotWord	= menuItemHotWord.Checked;
				Settings.Default.MainFormMenuDispSymbol		= menuItemSymbol.Checked;
				Settings.Default.MainFormMenuDispPreview	= menuItemPreview.Checked;

				Settings.Default.MainFormTweetViewCol1Width		= Forms.TweetForm.dgvTweetList.Columns[2].Width;
				Settings.Default.MainFormTweetViewCol2Width		= Forms.TweetForm.dgvTweetList.Columns[3].Width;
				Settings.Default.MainFormSymbolViewCol1Width	= Forms.SymbolForm.dgvSymbolList.Columns[0].Width;
				Settings.Default.MainFormSymbolViewCol2Width	= Forms.SymbolForm.dgvSymbolList.Columns[1].Width;

				Settings.Default.Save();

				Forms.IsLoaded = false;
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}
	}
}
