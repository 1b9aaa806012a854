/*
 * Shared user-picking dialog: subclasses fill the protected lvUser, and the Add button copies the
 * selected rows into SelectedUsers and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TwitterReader
{
	/// <summary>
	/// ユーザーを選んでフォローリストに追加する画面（検索・おすすめ画面の共通部分）
	/// </summary>
	public class frmUserSelect : Form
	{
		protected ListView lvUser;
		private ColumnHeader colName;
		private ColumnHeader colScreenName;
		private ColumnHeader colDescription;
		private Button btnAdd;
		private Button btnCancel;

		/// <summary>
		/// 「リストに追加」で選ばれたユーザー
		/// </summary>
		public Dictionary<long, UserInfo> SelectedUsers { get; private set; }

		public frmUserSelect()
		{
			InitializeComponent();

			SelectedUsers = new Dictionary<long, UserInfo>();
		}

		private void InitializeComponent()
		{
			this.lvUser = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colScreenName = new System.Windows.Forms.ColumnHeader();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvUser
			// 
			this.lvUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lvUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colName,
			this.colScreenName,
			this.colDescription});
			this.lvUser.FullRowSelect = true;
			this.lvUser.HideSelection = false;
			this.lvUser.Location = new System.Drawing.Point(12, 40);
			this.lvUser.Name = "lvUser";
			this.lvUser.Size = new System.Drawing.Size(560, 180);
			this.lvUser.TabIndex = 2;
			this.lvUser.View = System.Windows.Forms.View.Details;
			this.colName.Text = "名前";
			this.colName.Width = 130;
			this.colScreenName.Text = "ユーザー名";
			this.colScreenName.Width = 120;
			this.colDescription.Text = "自己紹介";
			this.colDescription.Width = 290;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdd.Location = new System.Drawing.Point(386, 228);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(105, 23);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "リストに追加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(497, 228);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "閉じる";
			// 
			// frmUserSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(584, 262);
			this.Controls.Add(this.lvUser);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// An empty selection leaves the dialog open. SelectedUsers starts empty, so callers
			// can read Count even after Cancel.
			SelectedUsers = Forms.GetSelectedUsers(lvUser);

			if (SelectedUsers.Count == 0)
				return;

			DialogResult = DialogResult.OK;
		}
	}
}
