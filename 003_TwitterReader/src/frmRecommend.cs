using System;
using System.Windows.Forms;
using TwitterReader.Properties;

namespace TwitterReader
{
	/// <summary>
	/// おすすめユーザー画面
	/// </summary>
	public class frmRecommend : frmUserSelect
	{
		/// <summary>
		/// おすすめユーザーのリストIDを持つ設定キー
		/// </summary>
		public const string RECOMMEND_LIST_KEY = "RecommendListId";

		public frmRecommend()
		{
			this.Name = "frmRecommend";
			this.Text = "おすすめユーザー";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRecommend_FormClosing);
			this.Load += new System.EventHandler(this.frmRecommend_Load);
		}

		private void frmRecommend_Load(object sender, EventArgs e)
		{
			try
			{
				Size = Settings.Default.RecommandFormSize;

				// 検索欄が無いので一覧を上に広げる
				lvUser.Height += lvUser.Top - 12;
				// Grow the height while Top still holds its old value: from Top 40 the list gains
				// 28 pixels and keeps its bottom edge.
				lvUser.Top = 12;

				Forms.ShowUserList(lvUser, GlobalInfo.RecommendUsers(RECOMMEND_LIST_KEY).Values);
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		private void frmRecommend_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saved only in normal state, so a maximized or minimized size is never restored.
			if (WindowState == FormWindowState.Normal)
				Settings.Default.RecommandFormSize = Size;
		}
	}
}
