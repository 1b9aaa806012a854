/*
 * Dockable preview panel with an embedded browser and a loading image that fill the same area and
 * both start hidden. A finished page load shows the browser and hides the image. Dock-state
 * changes keep the main form's preview menu item and button in step, closing only hides the panel,
 * and each handler logs exceptions instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using WeifenLuo.WinFormsUI.Docking;

namespace TwitterReader
{
    /// <summary>
    /// クラス定義
    /// </summary>
    public partial class dfmPreview : DockContent
    {
        public dfmPreview()
        {
            InitializeComponent();
        }

        #region イベント 

        /// <summary>
        /// フォーム起動時（メニューの更新）
        /// </summary>
        private void dfmPreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Reuses the main form's menu as the browser's context menu, since the browser's
                // own context menu is switched off in the designer.
                wbTweetDetail.ContextMenuStrip = Forms.MainForm.menuMain;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// ドッキング切り替え
        /// </summary>
        private void dfmPreview_DockStateChanged(object sender, EventArgs e)
        {
            try 
            { 
                // 表示メニュー切り替え
                Forms.ChangeViewMenu(this, Forms.MainForm.menuItemPreview);
                Forms.ChangeViewButton(this, Forms.MainForm.chkPreviewBtn);
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// フォーム終了イベント（閉じるボタン）
        /// </summary>
        private void dfmPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 閉じずに非表示にする
                DockState = DockState.Hidden;
                // Cancelling the close keeps the form from being disposed, so the same instance
                // can be shown again by changing its dock state.
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// ページ読込完了/ローディング非表示
        /// </summary>
        private void wbTweetDetail_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // The browser can raise this more than once for one page, for example once per
                // frame; setting both flags again each time changes nothing.
                wbTweetDetail.Visible = true;
                pbLoading.Visible = false;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        #endregion

    }
}
