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
		/// おすすめユーザーの分類と、そのリストIDを持つ設定キー
		/// </summary>
		private static readonly string[,] RECOMMEND_LIST = { { "株式", "RecommendListStock" }, { "ニュース", "RecommendListNews" } };

		private ComboBox cmbList;

		public frmRecommend()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.cmbList = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// cmbList
			// 
			this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbList.Location = new System.Drawing.Point(12, 12);
			this.cmbList.Name = "cmbList";
			this.cmbList.Size = new System.Drawing.Size(200, 20);
			this.cmbList.TabIndex = 0;
			this.cmbList.SelectedIndexChanged += new System.EventHandler(this.cmbList_SelectedIndexChanged);
			// 
			// frmRecommend
			// 
			this.Controls.Add(this.cmbList);
			this.Name = "frmRecommend";
			this.Text = "おすすめユーザー";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRecommend_FormClosing);
			this.Load += new System.EventHandler(this.frmRecommend_Load);
			this.ResumeLayout(false);
		}

		private void frmRecommend_Load(object sender, EventArgs e)
		{
			Size = Settings.Default.RecommandFormSize;

			for (int i = 0; i < RECOMMEND_LIST.GetLength(0); i++)
				cmbList.Items.Add(RECOMMEND_LIST[i, 0]);

			cmbList.SelectedIndex = 0;
		}

		/// <summary>
		/// 選んだ分類のおすすめユーザーを表示
		/// </summary>
		private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				Forms.ShowUserList(lvUser, GlobalInfo.RecommendUsers(RECOMMEND_LIST[cmbList.SelectedIndex, 1]).Values);
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		private void frmRecommend_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (WindowState == FormWindowState.Normal)
				Settings.Default.RecommandFormSize = Size;
		}
	}
}
