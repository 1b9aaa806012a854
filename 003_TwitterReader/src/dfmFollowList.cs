/*
 * Shows a dockable pane whose tree view has one bold sea-green root node labelled フォローリスト, under
 * which child nodes carry Tag strings that Forms.GetKeywordRowNum maps to rows of
 * Forms.TweetForm.dgvTweetList. On load the pane borrows its context menu and image list from
 * Forms.MainForm. Each docking change keeps the main window's user menu item and check button in
 * step. Closing only hides the pane. Selecting a mapped node scrolls to and selects its grid row,
 * and leaving the tree moves the selection up to that node's parent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TwitterReader
{
	/// <summary>
	/// フォローリストの表示フォーム
	/// </summary>
	public class dfmFollowList : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Nodes[0] is the root created in InitializeComponent; the Load and DockStateChanged
		/// handlers index it directly.
		/// </summary>
		public System.Windows.Forms.TreeView tvUser;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public dfmFollowList()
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
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("フォローリスト", 3, 3);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dfmFollowList));
			this.tvUser = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// tvUser
			// 
			this.tvUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tvUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvUser.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));
			this.tvUser.ItemHeight = 18;
			this.tvUser.Location = new System.Drawing.Point(0, 0);
			this.tvUser.Name = "tvUser";
			treeNode1.ForeColor = System.Drawing.Color.SeaGreen;
			treeNode1.ImageIndex = 3;
			treeNode1.Name = "nodeRoot";
			treeNode1.NodeFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			treeNode1.SelectedImageIndex = 3;
			treeNode1.Text = "フォローリスト";
			this.tvUser.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode1});
			this.tvUser.ShowLines = false;
			this.tvUser.ShowNodeToolTips = true;
			this.tvUser.Size = new System.Drawing.Size(562, 513);
			this.tvUser.TabIndex = 3;
			this.tvUser.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			this.tvUser.Leave += new System.EventHandler(this.treeView_Leave);
			// 
			// dfmFollowList
			// 
			this.ClientSize = new System.Drawing.Size(562, 513);
			this.Controls.Add(this.tvUser);
			this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
			| WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
			| WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
			| WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "dfmFollowList";
			this.Text = "フォローリスト";
			this.DockStateChanged += new System.EventHandler(this.dfmFollowList_DockStateChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dfmFollowList_FormClosing);
			this.Load += new System.EventHandler(this.dfmFollowList_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load時イベント処理
		/// </summary>
		private void dfmFollowList_Load(object sender, System.EventArgs e)
		{
			try
			{
				// ポップアップメニューの設定
				this.tvUser.ContextMenuStrip = Forms.MainForm.menuMain;

				// イメージリストの設定
				this.tvUser.ImageList = Forms.MainForm.imageList1;
				// Index 2 is the default image for nodes without their own; the root keeps index
				// 3, matching its constructor.
				this.tvUser.ImageIndex = 2;
				this.tvUser.Nodes[0].ImageIndex = 3;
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
		private void dfmFollowList_DockStateChanged(object sender, System.EventArgs e)
		{
			try
			{
				// メニュー状態の更新
				Forms.ChangeViewMenu( this, Forms.MainForm.menuItemUser );

				// チェックボタン状態の更新
				Forms.ChangeViewButton( this, Forms.MainForm.chkUserBtn );

				// ルートノードを展開
				this.tvUser.Nodes[0].Expand();
			}
			catch(Exception ex)
			{
				Log.OutputError( ex );
			}
		}

		/// <summary>
		/// フォームが閉じられたとき
		/// </summary>
		private void dfmFollowList_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
				// A negative row number means the tag matches no grid row, so the grid is left
				// untouched.
				if( rowNumber < 0 )	return;

				// スクロールバーによる下限を超えた調整
				if( ! Forms.TweetForm.dgvTweetList.Rows[rowNumber].Displayed )
				{
					// Scrolling runs before the selection here: an off-screen row, say row 120,
					// becomes the top visible row first.
					Forms.TweetForm.dgvTweetList.FirstDisplayedScrollingRowIndex = rowNumber;
				}

				Forms.TweetForm.dgvTweetList.Rows[rowNumber].Selected = true;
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
