/*
 * Shows a dockable pane whose tree view has one bold red root node labelled アラート, under which
 * child nodes carry Tag strings that Forms.GetKeywordRowNum maps to rows of
 * Forms.TweetForm.dgvTweetList. On load the pane borrows its context menu and image list from
 * Forms.MainForm. Each docking change keeps the main window's alert menu item and check button in
 * step. Closing only hides the pane. Selecting a mapped node selects its grid row and scrolls to
 * it, and leaving the tree moves the selection up to that node's parent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TwitterReader
{
	/// <summary>
	/// アラートリストの表示フォーム
	/// </summary>
	public class dfmAlertList : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Nodes[0] is the root created in InitializeComponent; the Load and DockStateChanged
		/// handlers index it directly.
		/// </summary>
		public System.Windows.Forms.TreeView tvAlert;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public dfmAlertList()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("アラート", 0, 0);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dfmAlertList));
			this.tvAlert = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// tvAlert
			// 
			this.tvAlert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tvAlert.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvAlert.ItemHeight = 18;
			this.tvAlert.Location = new System.Drawing.Point(0, 0);
			this.tvAlert.Name = "tvAlert";
			treeNode1.ForeColor = System.Drawing.Color.Red;
			treeNode1.ImageIndex = 0;
			treeNode1.Name = "nodeRoot";
			treeNode1.NodeFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			treeNode1.SelectedImageIndex = 0;
			treeNode1.Text = "アラート";
			this.tvAlert.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode1});
			this.tvAlert.ShowLines = false;
			this.tvAlert.ShowNodeToolTips = true;
			this.tvAlert.Size = new System.Drawing.Size(542, 446);
			this.tvAlert.TabIndex = 5;
			this.tvAlert.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			this.tvAlert.Leave += new System.EventHandler(this.treeView_Leave);
			// 
			// dfmAlertList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(542, 446);
			this.Controls.Add(this.tvAlert);
			this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
			| WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
			| WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
			| WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "dfmAlertList";
			this.Text = "アラート";
			this.DockStateChanged += new System.EventHandler(this.dfmAlertList_DockStateChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dfmAlertList_FormClosing);
			this.Load += new System.EventHandler(this.dfmAlertList_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load時イベント処理
		/// </summary>
		private void dfmAlertList_Load(object sender, System.EventArgs e)
		{
			try
			{
				// ポップアップメニューの設定
				this.tvAlert.ContextMenuStrip = Forms.MainForm.menuMain;

				// イメージリストの設定
				this.tvAlert.ImageList = Forms.MainForm.imageList1;
				// Index 2 is the default image for nodes without their own; the root keeps index
				// 0, the same one its constructor set.
				this.tvAlert.ImageIndex = 2;
				this.tvAlert.Nodes[0].ImageIndex = 0;
			}
			catch(Exception ex)
			{
				// Errors are logged and swallowed, so the pane still opens, only without the menu
				// or images.
				Log.OutputError( ex );
			}
		}

		/// <summary>
		/// フォームの状態が変更された場合のイベント
		/// </summary>
		private void dfmAlertList_DockStateChanged(object sender, System.EventArgs e)
		{
			try
			{
				// メニュー状態の更新
				Forms.ChangeViewMenu( this, Forms.MainForm.menuItemAlert );

				// チェックボタン状態の更新
				Forms.ChangeViewButton( this, Forms.MainForm.chkAlertBtn );

				// ルートノードを展開
				this.tvAlert.Nodes[0].Expand();
			}
			catch(Exception ex)
			{
				Log.OutputError( ex );
			}
		}

		/// <summary>
		/// フォームが閉じられたとき
		/// </summary>
		private void dfmAlertList_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// このフォームのみ閉じる
				this.DockState = WeifenLuo.WinFormsUI.Docking.DockState.Hidden;
				// Cancelling keeps the instance alive so it can be shown again later; if hiding
				// throws, Cancel is never set and the close proceeds.
				e.Cancel = true;
			}
			catch(Exception ex)
			{
				Log.OutputError( ex );
			}
		}

		/// <summary>
		/// TreeView選択アイテム変更時イベント処理
		/// リストの表示
		/// </summary>
		private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				if( e.Node.Tag == null )	return;

				int rowNumber = Forms.GetKeywordRowNum( e.Node.Tag.ToString() );
				// A negative row number means the tag matches no grid row, so nothing is selected
				// or scrolled.
				if( rowNumber < 0 )	return;

				Forms.TweetForm.dgvTweetList.Rows[rowNumber].Selected = true;

				// スクロールバーによる下限を超えた調整
				if( ! Forms.TweetForm.dgvTweetList.Rows[rowNumber].Displayed )
				{
					// An off-screen row, say row 120, becomes the top visible row of the grid.
					Forms.TweetForm.dgvTweetList.FirstDisplayedScrollingRowIndex = rowNumber;
				}
			}
			catch(Exception ex)
			{
				Log.OutputError( ex );
			}
		}

		/// <summary>
		/// TreeView離脱時イベント処理
		/// 不要ノードの選択解除
		/// </summary>
		private void treeView_Leave(object sender, System.EventArgs e)
		{
			try
			{
				TreeView tv = ( TreeView ) sender;
				if( tv.SelectedNode.Tag == null )	return;

				if( Forms.GetKeywordRowNum( tv.SelectedNode.Tag.ToString() ) < 0 )	return;
				// With the selection moved to the parent, picking the same mapped node again is a
				// real selection change and raises AfterSelect again; nodes with a null tag or no
				// matching row stay selected.
				tv.SelectedNode = tv.SelectedNode.Parent;
			}
			catch(Exception ex)
			{
				Log.OutputError( ex );
			}
		}
	}
}
