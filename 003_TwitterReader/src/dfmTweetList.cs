/*
 * Shows tweets in a dockable document pane whose grid is filled elsewhere. The grid's last row
 * acts as a "load older tweets" trigger: clicking it calls Forms.ShowOldTweet, and when its name
 * cell (column 2) is null it is painted as a placeholder row. Selecting a tweet row records
 * SelectedRow and asks Forms to refresh the symbol and web views. Right-clicking a row makes items
 * visible on the main form's context menu, which this grid shares. Hidden columns 6 to 8 carry the
 * tweet id, screen name and user id used for these lookups.
 */
namespace TwitterReader
{
    using CoreTweet;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Security.Principal;
    using System.Windows.Forms;

    public class dfmTweetList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private IContainer components;
        public DataGridView dgvTweetList;
        public Label lblMessage;
        public LinkLabel llblMessage;
        private DataGridViewImageColumn colAlertMark;
        private DataGridViewImageColumn colIamge;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colTweet;
        private DataGridViewImageColumn colPhoto;
        private DataGridViewTextBoxColumn colUpdateTime;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colScreenName;
        private DataGridViewTextBoxColumn colUserID;

        public dfmTweetList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every close request is cancelled, so the pane and its grid stay in place for the life of
        /// the main form.
        /// </summary>
        private void dfmTweetList_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void dfmTweetList_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid uses the main form's own menu, which is why the right-click handler
                // below can change item visibility there. SelectedRow starts at -1, meaning no
                // tweet has been picked yet.
                this.dgvTweetList.ContextMenuStrip = Forms.MainForm.menuMain;
                this.SelectedRow = -1;
            }
            catch (Exception exception)
            {
                Log.OutputError(exception);
            }
        }

        /// <summary>
        /// Only the last row is touched, and only when its name cell is null, which marks it as the
        /// placeholder row. A 2-pixel rectangle in the background colour hides that row's grid
        /// lines. For example, row bounds (0, 100, 725, 21) give the rectangle (0, 102, 725, 19).
        /// </summary>
        private void DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            if (e.RowIndex != (view.Rows.Count - 1))
            {
                return;
            }
            if (view.Rows[e.RowIndex].Cells[2].Value != null)
            {
                return;
            }
            try
            {
                using (Pen pen = new Pen(view.BackgroundColor, 2f))
                {
                    pen.DashStyle = DashStyle.Solid;
                    Rectangle rectangle = new Rectangle(e.RowBounds.X, e.RowBounds.Y + 2, e.RowBounds.Width, e.RowBounds.Height - 2);
                    e.Graphics.DrawRectangle(pen, rectangle);
                }
            }
            catch (Exception exception)
            {
                Log.OutputError(exception);
            }
        }

        /// <summary>
        /// A click on any cell in the last row loads older tweets. The LoadingOldTweet flag blocks
        /// a second load while one is running. The tweet timer is stopped so that periodic
        /// refreshes do not run during the load. The finally block clears the flag on every exit
        /// path, including the early return.
        /// </summary>
        private void dgvTweetList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView) sender;
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex == (dgv.Rows.Count - 1))
                    {
                        if (!Forms.LoadingOldTweet)
                        {
                            Forms.LoadingOldTweet = true;
                            Forms.MainForm.timerTweet.Stop();
                            Forms.ShowOldTweet();
                            Forms.MainForm.timerTweet.Start();
                        }
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                Log.OutputError(exception);
                return;
            }
            finally
            {
                Forms.LoadingOldTweet = false;
            }
        }

        /// <summary>
        /// Right-clicking a tweet row selects it and shows the browser menu items. Column 6 (colId)
        /// is parsed as a long and used as the key into GlobalInfo.Tweets. The related-site item is
        /// shown only when that tweet's RelateUrl is not blank. This handler only sets items
        /// visible and never hides them.
        /// </summary>
        private void dgvTweetList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (e.RowIndex >= 0)
                    {
                        if (e.RowIndex != (this.dgvTweetList.Rows.Count - 1))
                        {
                            this.dgvTweetList.Rows[e.RowIndex].Selected = true;
                            Forms.MainForm.menuItemSpliter1.Visible = true;
                            Forms.MainForm.menuItemOpenByBrowser.Visible = true;
                            long key = long.Parse(this.dgvTweetList.Rows[e.RowIndex].Cells[6].Value.ToString());
                            if (!string.IsNullOrWhiteSpace(GlobalInfo.Tweets[key].RelateUrl))
                            {
                                Forms.MainForm.menuItemOpenRelateSite.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Log.OutputError(exception);
            }
        }

        /// <summary>
        /// A selected row whose name cell is null is treated as the placeholder row and ignored, so
        /// SelectedRow keeps the last real tweet. The views are refreshed only when the list is not
        /// being cleared and the forms are loaded.
        /// </summary>
        private void dgvTweetList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTweetList.SelectedRows.Count >= 1)
                {
                    if (this.dgvTweetList.SelectedRows[0].Cells[2].Value != null)
                    {
                        this.SelectedRow = this.dgvTweetList.SelectedRows[0].Index;
                        if (!Forms.TweetListClearing)
                        {
                            if (Forms.IsLoaded)
                            {
                                Forms.ShowSymbolView();
                                Forms.ShowWebPege();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Log.OutputError(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dfmTweetList));
            this.dgvTweetList = new DataGridView();
            this.colAlertMark = new DataGridViewImageColumn();
            this.colIamge = new DataGridViewImageColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colTweet = new DataGridViewTextBoxColumn();
            this.colPhoto = new DataGridViewImageColumn();
            this.colUpdateTime = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.colScreenName = new DataGridViewTextBoxColumn();
            this.colUserID = new DataGridViewTextBoxColumn();
            this.lblMessage = new Label();
            this.llblMessage = new LinkLabel();
            ((ISupportInitialize) this.dgvTweetList).BeginInit();
            base.SuspendLayout();
            this.dgvTweetList.AllowUserToAddRows = false;
            this.dgvTweetList.AllowUserToDeleteRows = false;
            this.dgvTweetList.AllowUserToResizeRows = false;
            this.dgvTweetList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTweetList.BackgroundColor = Color.White;
            this.dgvTweetList.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvTweetList.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgvTweetList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTweetList.ColumnHeadersVisible = false;
            this.dgvTweetList.Columns.AddRange(new DataGridViewColumn[] { this.colAlertMark, this.colIamge, this.colName, this.colTweet, this.colPhoto, this.colUpdateTime, this.colId, this.colScreenName, this.colUserID });
            this.dgvTweetList.Dock = DockStyle.Fill;
            this.dgvTweetList.GridColor = Color.LightSteelBlue;
            this.dgvTweetList.Location = new Point(0, 0);
            this.dgvTweetList.MultiSelect = false;
            this.dgvTweetList.Name = "dgvTweetList";
            this.dgvTweetList.ReadOnly = true;
            this.dgvTweetList.RowHeadersVisible = false;
            this.dgvTweetList.RowTemplate.Height = 0x15;
            this.dgvTweetList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTweetList.Size = new Size(0x2d5, 0x225);
            this.dgvTweetList.TabIndex = 2;
            this.dgvTweetList.CellContentClick += new DataGridViewCellEventHandler(this.dgvTweetList_CellContentClick);
            this.dgvTweetList.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvTweetList_CellMouseDown);
            this.dgvTweetList.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DataGridView_RowPostPaint);
            this.dgvTweetList.SelectionChanged += new EventHandler(this.dgvTweetList_SelectionChanged);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.Padding = new Padding(0, 3, 0, 3);
            style.WrapMode = DataGridViewTriState.True;
            this.colAlertMark.DefaultCellStyle = style;
            this.colAlertMark.HeaderText = "アラート";
            this.colAlertMark.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.colAlertMark.Name = "colAlertMark";
            this.colAlertMark.ReadOnly = true;
            this.colAlertMark.Resizable = DataGridViewTriState.False;
            this.colAlertMark.Width = 15;
            style2.Alignment = DataGridViewContentAlignment.TopLeft;
            style2.Padding = new Padding(0, 3, 0, 3);
            style2.WrapMode = DataGridViewTriState.True;
            this.colIamge.DefaultCellStyle = style2;
            this.colIamge.HeaderText = "イメージ";
            this.colIamge.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.colIamge.Name = "colIamge";
            this.colIamge.ReadOnly = true;
            this.colIamge.Resizable = DataGridViewTriState.False;
            this.colIamge.Width = 30;
            style3.Alignment = DataGridViewContentAlignment.TopLeft;
            style3.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            style3.Padding = new Padding(2, 8, 0, 0);
            style3.WrapMode = DataGridViewTriState.True;
            this.colName.DefaultCellStyle = style3;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTweet.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style4.Alignment = DataGridViewContentAlignment.TopLeft;
            style4.Padding = new Padding(0, 3, 1, 3);
            style4.WrapMode = DataGridViewTriState.True;
            this.colTweet.DefaultCellStyle = style4;
            this.colTweet.HeaderText = "内容";
            this.colTweet.Name = "colTweet";
            this.colTweet.ReadOnly = true;
            this.colTweet.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPhoto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style5.Alignment = DataGridViewContentAlignment.TopLeft;
            this.colPhoto.DefaultCellStyle = style5;
            this.colPhoto.HeaderText = "テンプ画像";
            this.colPhoto.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.colPhoto.Name = "colPhoto";
            this.colPhoto.ReadOnly = true;
            this.colPhoto.Resizable = DataGridViewTriState.False;
            this.colPhoto.SortMode = DataGridViewColumnSortMode.Automatic;
            style6.Alignment = DataGridViewContentAlignment.TopLeft;
            style6.ForeColor = Color.Gray;
            style6.NullValue = null;
            style6.Padding = new Padding(1, 3, 0, 0);
            style6.WrapMode = DataGridViewTriState.True;
            this.colUpdateTime.DefaultCellStyle = style6;
            this.colUpdateTime.HeaderText = "更新時間";
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.ReadOnly = true;
            this.colUpdateTime.Resizable = DataGridViewTriState.False;
            this.colUpdateTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUpdateTime.Width = 0x4b;
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            this.colScreenName.HeaderText = "ユーザー名";
            this.colScreenName.Name = "colScreenName";
            this.colScreenName.ReadOnly = true;
            this.colScreenName.Visible = false;
            this.colUserID.HeaderText = "ユーザーID";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            this.colUserID.Visible = false;
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblMessage.Location = new Point(3, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new Padding(0, 10, 0, 0);
            this.lblMessage.Size = new Size(0x2d1, 0x222);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.TextAlign = ContentAlignment.TopCenter;
            this.lblMessage.Visible = false;
            this.llblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.llblMessage.Location = new Point(3, 3);
            this.llblMessage.Name = "llblMessage";
            this.llblMessage.Padding = new Padding(0, 10, 0, 0);
            this.llblMessage.Size = new Size(0x2d1, 0x221);
            this.llblMessage.TabIndex = 7;
            this.llblMessage.TextAlign = ContentAlignment.TopCenter;
            this.llblMessage.Visible = false;
            this.llblMessage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblMessage_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x2d5, 0x225);
            base.CloseButton = false;
            base.CloseButtonVisible = false;
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.llblMessage);
            base.Controls.Add(this.dgvTweetList);
            base.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "dfmTweetList";
            this.Text = "ツイト一覧";
            base.FormClosing += new FormClosingEventHandler(this.dfmTweetList_FormClosing);
            base.Load += new EventHandler(this.dfmTweetList_Load);
            ((ISupportInitialize) this.dgvTweetList).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The link data "Setting" opens the settings form. Any other value is passed as is to
        /// Process.Start.
        /// </summary>
        private void llblMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string target = e.Link.LinkData.ToString();
                if (target == "Setting")
                {
                    Forms.MainForm.OpenSettingForm();
                }
                else
                {
                    Process.Start(target);
                }
            }
            catch (Exception exception)
            {
                Log.OutputError(exception);
            }
        }

        /// <summary>
        /// This is the grid index of the last selected tweet row, or -1 after the pane loads.
        /// </summary>
        public int SelectedRow { get; set; }
    }
}
