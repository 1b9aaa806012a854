namespace TwitterReader
{
    partial class dfmRelateView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dfmRelateView));
            this.wbTweetRelate = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbTweetRelate
            // 
            this.wbTweetRelate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbTweetRelate.Location = new System.Drawing.Point(0, 0);
            this.wbTweetRelate.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbTweetRelate.Name = "wbTweetRelate";
            this.wbTweetRelate.ScriptErrorsSuppressed = true;
            this.wbTweetRelate.Size = new System.Drawing.Size(495, 474);
            this.wbTweetRelate.TabIndex = 2;
            this.wbTweetRelate.Visible = false;
            this.wbTweetRelate.WebBrowserShortcutsEnabled = false;
            // 
            // dfmRelateView
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(495, 474);
            this.Controls.Add(this.wbTweetRelate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dfmRelateView";
            this.Text = "関連サイト";
            this.DockStateChanged += new System.EventHandler(this.dfmRelateView_DockStateChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dfmRelateView_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.WebBrowser wbTweetRelate;
    }
}
