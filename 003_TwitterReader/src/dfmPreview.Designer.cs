namespace TwitterReader
{
    partial class dfmPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dfmPreview));
            this.wbTweetDetail = new System.Windows.Forms.WebBrowser();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // wbTweetDetail
            // 
            this.wbTweetDetail.AllowWebBrowserDrop = false;
            this.wbTweetDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbTweetDetail.IsWebBrowserContextMenuEnabled = false;
            this.wbTweetDetail.Location = new System.Drawing.Point(0, 0);
            this.wbTweetDetail.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbTweetDetail.Name = "wbTweetDetail";
            this.wbTweetDetail.ScriptErrorsSuppressed = true;
            this.wbTweetDetail.Size = new System.Drawing.Size(495, 474);
            this.wbTweetDetail.TabIndex = 2;
            this.wbTweetDetail.Visible = false;
            this.wbTweetDetail.WebBrowserShortcutsEnabled = false;
            this.wbTweetDetail.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbTweetDetail_DocumentCompleted);
            // 
            // pbLoading
            // 
            this.pbLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLoading.Image = global::TwitterReader.Properties.Resources.loading;
            this.pbLoading.Location = new System.Drawing.Point(0, 0);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(495, 474);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLoading.TabIndex = 3;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // dfmPreview
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(495, 474);
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.wbTweetDetail);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dfmPreview";
            this.Text = "プレビュー";
            this.DockStateChanged += new System.EventHandler(this.dfmPreview_DockStateChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dfmPreview_FormClosing);
            this.Load += new System.EventHandler(this.dfmPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        
        public System.Windows.Forms.WebBrowser wbTweetDetail;
        public System.Windows.Forms.PictureBox pbLoading;
    }
}
