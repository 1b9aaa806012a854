/*
 * Dockable list of symbols in a read-only grid where only one row can be selected. Selecting a row
 * sends the code from the hidden fourth column to an external application's window linking group
 * over COM, unless the Mode app setting is "TS" or "MS". A loading label floats over the grid and
 * stays just under the column headers as their height changes. Closing hides the panel rather than
 * disposing it, dock-state changes update the matching menu item and button on the main form, and
 * every handler logs exceptions rather than rethrowing.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TwitterReader
{
    /// <summary>
    /// ドッキングフォーム
    /// </summary>
    public partial class dfmSymbol : DockContent
    {
        public dfmSymbol()
        {
            InitializeComponent();
        }

        private void dfmSymbol_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid shares the main form's menu instance as its context menu.
                dgvSymbolList.ContextMenuStrip = Forms.MainForm.menuMain;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        private void dfmSymbol_DockStateChanged(object sender, EventArgs e)
        {
            try
            {
                // 表示メニュー切り替え
                Forms.ChangeViewMenu(this, Forms.MainForm.menuItemSymbol);
                Forms.ChangeViewButton(this, Forms.MainForm.chkSymbolBtn);
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        private void dfmSymbol_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 閉じずに非表示にする
                DockState = DockState.Hidden;
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        // マウスカーソル
        private void dgvSymbolList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // ヘッダーの時は変更なし
                if (e.RowIndex < 0) return;

                dgvSymbolList.Cursor = Cursors.Hand;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        private void dgvSymbolList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // ヘッダーの時は処理なし
                if (e.RowIndex < 0) return;

                // Leaving a data cell restores the default cursor; moving straight into another
                // data cell sets it back to Hand in that cell's enter event.
                dgvSymbolList.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        private void dgvSymbolList_ColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the label 8 pixels below the headers; with a 20-pixel header row it sits
                // at Top 28, its designer position.
                lblLoading.Top = dgvSymbolList.ColumnHeadersHeight + 8;
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// セル選択時、選択銘柄をリンク先へ送る
        /// </summary>
        private void dgvSymbolList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectionChanged also fires when the selection becomes empty, and then there is
                // no symbol to send.
                if (dgvSymbolList.SelectedRows == null || dgvSymbolList.SelectedRows.Count == 0) return;
                string _mode = ConfigurationManager.AppSettings.Get("Mode");
                // The setting is read on each selection; "TS" and "MS" turn linking off, while any
                // other value or a missing key lets it go ahead.
                if (_mode == "TS" || _mode == "MS") return;

                // Index 3 is the hidden code column, not the displayed symbol column; a null cell
                // value throws here and ends up in the log.
                string _symbol = dgvSymbolList.SelectedRows[0].Cells[3].Value.ToString();

                //選択銘柄のリンク
                ApplySymbolLinking(_symbol);
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// TradeStationに銘柄をポスト
        /// </summary>
        private void ApplySymbolLinking(string _symbol)
        {
            try
            {
                // TradeStationを識別し取得
                Guid _guid = new Guid("7CEEAD0C-D59E-11D3-8394-00C04F7BDF10");
                // Resolves the COM class from its CLSID and creates an instance; if either step
                // throws, the catch blocks below log it and nothing is sent.
                System.Type _tsPlatformType = Marshal.GetTypeFromCLSID(_guid);
                ORTrade.Platform _tsPlatform = (ORTrade.Platform)Activator.CreateInstance(_tsPlatformType);
                if (_tsPlatform == null) return;

                //アクティブなアプリケーションを取得
                ORTrade.Application _tsApp = _tsPlatform.ActiveApplication;
                if (_tsApp == null) return;

                //銘柄データのコンテナを取得
                ORTrade.ORWPMacroBarData _tsMacroBarData = _tsApp.MacroBarData;
                if (_tsMacroBarData == null) return;

                //銘柄をリンクグループへポスト
                _tsMacroBarData.ApplySymbolContextChangeToWindowLinkingGroup("グリーン ローカルシンボルリンク", ORTrade.ETSSymbolContextChange.tsSymbolContextChangePrimaryActive, _symbol);
            }
            catch (AccessViolationException aex)
            {
                // ログ出力
                Log.OutputError(aex);
            }
            catch (Exception ex)
            {
                // ログ出力
                Log.OutputError(ex);
            }
        }
    }
}
