/*
 * Dockable related-site panel holding one browser; closing only hides it, and dock-state changes
 * update its main-form menu item.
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
    public partial class dfmRelateView : DockContent
    {
        public dfmRelateView()
        {
            InitializeComponent();
        }

        private void dfmRelateView_DockStateChanged(object sender, EventArgs e)
        {
            // 表示メニュー切り替え
            Forms.ChangeViewMenu(this, Forms.MainForm.menuItemRelateView);
        }

        private void dfmRelateView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 閉じずに非表示にする
            DockState = DockState.Hidden;
            // Cancelling keeps the form alive so it can be redisplayed later.
            e.Cancel = true;
        }

    }
}
