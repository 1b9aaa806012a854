namespace TwitterReader
{
    partial class frmSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpAuth = new System.Windows.Forms.GroupBox();
            this.btnAuth = new System.Windows.Forms.Button();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblPin = new System.Windows.Forms.Label();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.btnPin = new System.Windows.Forms.Button();
            this.lblAuthStatus = new System.Windows.Forms.Label();
            this.grpFollow = new System.Windows.Forms.GroupBox();
            this.lblFriend = new System.Windows.Forms.Label();
            this.lvFriend = new System.Windows.Forms.ListView();
            this.colFriendName = new System.Windows.Forms.ColumnHeader();
            this.colFriendScreenName = new System.Windows.Forms.ColumnHeader();
            this.lblFollow = new System.Windows.Forms.Label();
            this.lvFollow = new System.Windows.Forms.ListView();
            this.colFollowName = new System.Windows.Forms.ColumnHeader();
            this.colFollowScreenName = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnRecommend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.grpAuth.SuspendLayout();
            this.grpFollow.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAuth
            // 
            this.grpAuth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpAuth.Controls.Add(this.btnAuth);
            this.grpAuth.Controls.Add(this.txtUrl);
            this.grpAuth.Controls.Add(this.lblPin);
            this.grpAuth.Controls.Add(this.txtPin);
            this.grpAuth.Controls.Add(this.btnPin);
            this.grpAuth.Controls.Add(this.lblAuthStatus);
            this.grpAuth.Location = new System.Drawing.Point(12, 8);
            this.grpAuth.Name = "grpAuth";
            this.grpAuth.Size = new System.Drawing.Size(681, 78);
            this.grpAuth.TabIndex = 0;
            this.grpAuth.TabStop = false;
            this.grpAuth.Text = "アカウント認証";
            // 
            // btnAuth
            // 
            this.btnAuth.Location = new System.Drawing.Point(10, 18);
            this.btnAuth.Name = "btnAuth";
            this.btnAuth.Size = new System.Drawing.Size(120, 23);
            this.btnAuth.TabIndex = 0;
            this.btnAuth.Text = "認証ページを開く";
            this.btnAuth.Click += new System.EventHandler(this.btnAuth_Click);
            // 
            // txtUrl
            // 
            this.txtUrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtUrl.Location = new System.Drawing.Point(136, 20);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.ReadOnly = true;
            this.txtUrl.Size = new System.Drawing.Size(535, 19);
            this.txtUrl.TabIndex = 1;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.Location = new System.Drawing.Point(10, 52);
            this.lblPin.Name = "lblPin";
            this.lblPin.Text = "PIN";
            // 
            // txtPin
            // 
            this.txtPin.Location = new System.Drawing.Point(40, 49);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(90, 19);
            this.txtPin.TabIndex = 2;
            // 
            // btnPin
            // 
            this.btnPin.Location = new System.Drawing.Point(136, 47);
            this.btnPin.Name = "btnPin";
            this.btnPin.Size = new System.Drawing.Size(75, 23);
            this.btnPin.TabIndex = 3;
            this.btnPin.Text = "認証";
            this.btnPin.Click += new System.EventHandler(this.btnPin_Click);
            // 
            // lblAuthStatus
            // 
            this.lblAuthStatus.AutoSize = true;
            this.lblAuthStatus.Location = new System.Drawing.Point(220, 52);
            this.lblAuthStatus.Name = "lblAuthStatus";
            // 
            // grpFollow
            // 
            this.grpFollow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpFollow.Controls.Add(this.lblFriend);
            this.grpFollow.Controls.Add(this.lvFriend);
            this.grpFollow.Controls.Add(this.lblFollow);
            this.grpFollow.Controls.Add(this.lvFollow);
            this.grpFollow.Controls.Add(this.btnAdd);
            this.grpFollow.Controls.Add(this.btnAddAll);
            this.grpFollow.Controls.Add(this.btnDelete);
            this.grpFollow.Controls.Add(this.btnColor);
            this.grpFollow.Location = new System.Drawing.Point(12, 92);
            this.grpFollow.Name = "grpFollow";
            this.grpFollow.Size = new System.Drawing.Size(681, 190);
            this.grpFollow.TabIndex = 1;
            this.grpFollow.TabStop = false;
            this.grpFollow.Text = "フォローリスト";
            // 
            // lblFriend
            // 
            this.lblFriend.AutoSize = true;
            this.lblFriend.Location = new System.Drawing.Point(10, 16);
            this.lblFriend.Name = "lblFriend";
            this.lblFriend.Text = "フォロー中のユーザー";
            // 
            // lvFriend
            // 
            this.lvFriend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lvFriend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFriendName,
            this.colFriendScreenName});
            this.lvFriend.FullRowSelect = true;
            this.lvFriend.HideSelection = false;
            this.lvFriend.Location = new System.Drawing.Point(10, 32);
            this.lvFriend.Name = "lvFriend";
            this.lvFriend.Size = new System.Drawing.Size(270, 148);
            this.lvFriend.TabIndex = 0;
            this.lvFriend.View = System.Windows.Forms.View.Details;
            this.colFriendName.Text = "名前";
            this.colFriendName.Width = 120;
            this.colFriendScreenName.Text = "ユーザー名";
            this.colFriendScreenName.Width = 120;
            // 
            // lblFollow
            // 
            this.lblFollow.AutoSize = true;
            this.lblFollow.Location = new System.Drawing.Point(400, 16);
            this.lblFollow.Name = "lblFollow";
            this.lblFollow.Text = "フォローリスト";
            // 
            // lvFollow
            // 
            this.lvFollow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvFollow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFollowName,
            this.colFollowScreenName});
            this.lvFollow.FullRowSelect = true;
            this.lvFollow.HideSelection = false;
            this.lvFollow.Location = new System.Drawing.Point(400, 32);
            this.lvFollow.Name = "lvFollow";
            this.lvFollow.Size = new System.Drawing.Size(271, 148);
            this.lvFollow.TabIndex = 7;
            this.lvFollow.View = System.Windows.Forms.View.Details;
            this.colFollowName.Text = "名前";
            this.colFollowName.Width = 120;
            this.colFollowScreenName.Text = "ユーザー名";
            this.colFollowScreenName.Width = 120;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(290, 32);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "追加 ＞";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(290, 57);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(100, 23);
            this.btnAddAll.TabIndex = 2;
            this.btnAddAll.Text = "すべて追加 ≫";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(290, 82);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "＜ 削除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(290, 107);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(100, 23);
            this.btnColor.TabIndex = 4;
            this.btnColor.Text = "色...";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSearch.Location = new System.Drawing.Point(12, 290);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "ユーザー検索...";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnRecommend
            // 
            this.btnRecommend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRecommend.Location = new System.Drawing.Point(128, 290);
            this.btnRecommend.Name = "btnRecommend";
            this.btnRecommend.Size = new System.Drawing.Size(110, 23);
            this.btnRecommend.TabIndex = 3;
            this.btnRecommend.Text = "おすすめ...";
            this.btnRecommend.Click += new System.EventHandler(this.btnRecommend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(618, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            // 
            // frmSetting
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(705, 324);
            this.Controls.Add(this.grpAuth);
            this.Controls.Add(this.grpFollow);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnRecommend);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetting_FormClosing);
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.grpAuth.ResumeLayout(false);
            this.grpAuth.PerformLayout();
            this.grpFollow.ResumeLayout(false);
            this.grpFollow.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpAuth;
        private System.Windows.Forms.Button btnAuth;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblPin;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.Button btnPin;
        private System.Windows.Forms.Label lblAuthStatus;
        private System.Windows.Forms.GroupBox grpFollow;
        private System.Windows.Forms.Label lblFriend;
        private System.Windows.Forms.ListView lvFriend;
        private System.Windows.Forms.ColumnHeader colFriendName;
        private System.Windows.Forms.ColumnHeader colFriendScreenName;
        private System.Windows.Forms.Label lblFollow;
        private System.Windows.Forms.ListView lvFollow;
        private System.Windows.Forms.ColumnHeader colFollowName;
        private System.Windows.Forms.ColumnHeader colFollowScreenName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnRecommend;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
