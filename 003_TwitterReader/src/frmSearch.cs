using System;
using System.Windows.Forms;
using TwitterReader.Properties;

namespace TwitterReader
{
	/// <summary>
	/// ユーザー検索画面
	/// </summary>
	public class frmSearch : frmUserSelect
	{
		private TextBox txtSearch;
		private Button btnSearch;
		private Button btnSearchTweet;

		public frmSearch()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnSearchTweet = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtSearch
			// 
			this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtSearch.Location = new System.Drawing.Point(12, 12);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(388, 19);
			this.txtSearch.TabIndex = 0;
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSearch.Location = new System.Drawing.Point(497, 10);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.Text = "検索";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnSearchTweet
			// 
			this.btnSearchTweet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSearchTweet.Location = new System.Drawing.Point(406, 10);
			this.btnSearchTweet.Name = "btnSearchTweet";
			this.btnSearchTweet.Size = new System.Drawing.Size(85, 23);
			this.btnSearchTweet.TabIndex = 1;
			this.btnSearchTweet.Text = "ツイート検索";
			this.btnSearchTweet.Click += new System.EventHandler(this.btnSearchTweet_Click);
			// 
			// frmSearch
			// 
			this.AcceptButton = this.btnSearch;
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.btnSearchTweet);
			this.Controls.Add(this.btnSearch);
			this.Name = "frmSearch";
			this.Text = "ユーザー検索";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearch_FormClosing);
			this.Load += new System.EventHandler(this.frmSearch_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The size saved on closing is restored here.
		/// </summary>
		private void frmSearch_Load(object sender, EventArgs e)
		{
			Size = Settings.Default.SearchFormSize;
		}

		/// <summary>
		/// 検索語でユーザーを検索
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Blank or whitespace-only input does nothing, and the term is trimmed before the
				// search.
				if (string.IsNullOrWhiteSpace(txtSearch.Text))
					return;

				Forms.ShowUserList(lvUser, GlobalInfo.SearchUsers(txtSearch.Text.Trim()).Values);
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		/// <summary>
		/// 検索語でツイートを検索し、ツイート一覧に加える
		/// </summary>
		private void btnSearchTweet_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(txtSearch.Text))
					return;

				GlobalInfo.SearchTweets(txtSearch.Text.Trim(), Forms.TWEET_COUNT);

				Forms.ShowTweetViews();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		private void frmSearch_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saved only in normal state, so a maximized or minimized size is not restored next
			// time.
			if (WindowState == FormWindowState.Normal)
				Settings.Default.SearchFormSize = Size;
		}
	}
}
