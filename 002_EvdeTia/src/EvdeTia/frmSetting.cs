/*
 * Edits a SettingInfo through thirteen panes, each with a two-item combo (index 0 means the pane
 * is shown) plus pane-specific radios, check boxes and numeric fields. On Load the incoming
 * settings are cloned as a baseline, the controls are reset, LoadPaneSetting copies stored values
 * onto them, and the SetPane…Control methods then enable, hide or clear controls according to the
 * account and to other selections; CheckedChanged handlers rerun the same rules while the user
 * edits. Pane 8 has a limit row and a stop row that share one context menu, with autoPriceMenuType
 * recording which row a menu click applies to. Saving writes the controls back, persists only when
 * the values differ from the baseline, and closes with OK; any other close writes back too and
 * asks a question, cancelling the close when the answer is No.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using ed;

namespace EvdeTia
{
	/// <summary>
	/// 子視窗:設定。
	/// </summary>
	public class frmSetting : System.Windows.Forms.Form
	{
		#region 常數

		/// <summary>
		/// Used by SetQuantityMode as both the starting value and the step of numPane7, so with the
		/// box ticked the arrows move in steps of 100000 (100000, 200000, 300000…).
		/// </summary>
		private const int QUANTE_VALUE = 100000; // 預設單位數量

		#endregion

		#region 變數

		/// <summary>
		/// Current follow-up choice of the limit row; written by SetLimitAutoOffMode when
		/// autoPriceMenuType is Limit, pruned by SetTriggerControl and saved as
		/// Pane8LimitAutoIndex.
		/// </summary>
		private AutoPriceMenuItem limitAutoMenu;
		/// <summary>
		/// Same as limitAutoMenu for the stop row; saved as Pane8StopAutoIndex.
		/// </summary>
		private AutoPriceMenuItem stopAutoMenu;
		/// <summary>
		/// Tells the shared menu handlers, SetLimitAutoIncrementMode and SetAutoPriceLabel which
		/// row to update; set by ShowMenu before the menu opens and by LoadPaneSetting, which
		/// leaves it at Stop.
		/// </summary>
		private AutoPriceMenuType autoPriceMenuType = AutoPriceMenuType.Limit;
		/// <summary>
		/// Step choice last picked for the limit row; only used to place the check mark in the step
		/// submenu and to be saved.
		/// </summary>
		private AutoPriceIncrementMenuItem limitAutoIncrementMenu = AutoPriceIncrementMenuItem.I1;
		private AutoPriceIncrementMenuItem stopAutoIncrementMenu = AutoPriceIncrementMenuItem.I1;
		/// <summary>
		/// Step in effect for the limit row: the integer value of the chosen step item, or
		/// limitOtherIncrement when the custom item is chosen; inserted into the menu and label
		/// texts.
		/// </summary>
		private int limitIncrement = 1;
		private int stopIncrement = 1;
		/// <summary>
		/// Custom step for the limit row, kept apart from limitIncrement so choosing a fixed step
		/// does not lose it; changed only when the custom-step dialog returns OK.
		/// </summary>
		private int limitOtherIncrement = 1;
		private int stopOtherIncrement = 1;
		/// <summary>
		/// Snapshot taken on Load; Save and close compare against it to decide whether anything
		/// changed.
		/// </summary>
		private SettingInfo m_OriginSettingInfo = null;
		/// <summary>
		/// The object the caller assigns through SettingInfo; SavePaneSetting writes screen values
		/// into it in place.
		/// </summary>
		private SettingInfo m_SettingInfo = null;
		/// <summary>
		/// Read by SetPane5Control and SetPane6Control, so it must be assigned before the form
		/// loads; if it is null the load path throws and the exception is logged.
		/// </summary>
		private AccountInfo m_AccountInfo = null;
		/// <summary>
		/// Owns components such as contextMenuStrip1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private Button btnCancel;
		private Button btnSave;

		/// <summary>
		/// Row containers for the thirteen panes; each is wired to the ucPane mouse handlers.
		/// </summary>
		private UCPanel ucPane1;
		private UCPanel ucPane2;
		private UCPanel ucPane3;
		private UCPanel ucPane4;
		private UCPanel ucPane5;
		private UCPanel ucPane6;
		private UCPanel ucPane7;
		private UCPanel ucPane8;
		private UCPanel ucPane9;
		private UCPanel ucPane10;
		private UCPanel ucPane11;
		private UCPanel ucPane12;
		private UCPanel ucPane13;

		/// <summary>
		/// Each combo holds two items; SelectedIndex 0 maps to PaneNVisible true and any other
		/// index, including -1, to false.
		/// </summary>
		private ComboBox cmbPane1;
		private ComboBox cmbPane2;
		private ComboBox cmbPane3;
		private ComboBox cmbPane4;
		private ComboBox cmbPane5;
		private ComboBox cmbPane6;
		private ComboBox cmbPane7;
		private ComboBox cmbPane8;
		private ComboBox cmbPane9;
		private ComboBox cmbPane10;
		private ComboBox cmbPane11;
		private ComboBox cmbPane12;
		private ComboBox cmbPane13;

		/// <summary>
		/// One-pixel-wide bordered labels that draw the divider between the combo and the rest of
		/// each row.
		/// </summary>
		private Label lblPane1Line;
		private Label lblPane2Line;
		private Label lblPane3Line;
		private Label lblPane4Line;
		private Label lblPane5Line;
		private Label lblPane6Line;
		private Label lblPane7Line;
		private Label lblPane8Line;
		private Label lblPane9Line;
		private Label lblPane10Line;
		private Label lblPane11Line;
		private Label lblPane12Line;
		private Label lblPane13Line;

		/// <summary>
		/// txtPane1 and btnPane1 are created disabled and are not changed by the code here.
		/// </summary>
		private TextBox txtPane1;
		private Label lblPane1;
		private Button btnPane1;

		private Label lblPane2Text;
		private Label lblPane2Value;

		/// <summary>
		/// Black panel of 28 labels with fixed texts; nothing here changes them at run time.
		/// </summary>
		private Panel pnlPane3;
		private Label lblPane3_01;
		private Label lblPane3_02;
		private Label lblPane3_03;
		private Label lblPane3_04;
		private Label lblPane3_05;
		private Label lblPane3_06;
		private Label lblPane3_07;
		private Label lblPane3_08;
		private Label lblPane3_09;
		private Label lblPane3_10;
		private Label lblPane3_11;
		private Label lblPane3_12;
		private Label lblPane3_13;
		private Label lblPane3_14;
		private Label lblPane3_15;
		private Label lblPane3_16;
		private Label lblPane3_17;
		private Label lblPane3_18;
		private Label lblPane3_19;
		private Label lblPane3_20;
		private Label lblPane3_21;
		private Label lblPane3_22;
		private Label lblPane3_23;
		private Label lblPane3_24;
		private Label lblPane3_25;
		private Label lblPane3_26;
		private Label lblPane3_27;
		private Label lblPane3_28;

		/// <summary>
		/// pnlPane4A is shown when the first pane 5 option is checked, pnlPane4B otherwise
		/// (SetPane4Control).
		/// </summary>
		private Panel pnlPane4A;
		private Label lblPane4A1;
		private Label lblPane4A2;
		private Label lblPane4A3;
		private Label lblPane4A4;
		private Panel pnlPane4B;
		private Label lblPane4B1;
		private Label lblPane4B2;
		private Label lblPane4B3;
		private Label lblPane4B4;
		private Label lblPane4B5;

		/// <summary>
		/// Pane 5 choice saved as Pane5RdbIndex 1 to 3; option 1 is always enabled and decides the
		/// layout of panes 4, 10 and 11.
		/// </summary>
		private RadioButton rdoPane5Index1;
		private RadioButton rdoPane5Index2;
		private RadioButton rdoPane5Index3;

		/// <summary>
		/// Enabled according to AccountInfo.TaxationMethod in SetPane6Control.
		/// </summary>
		private RadioButton rdoPane6Index1;
		private RadioButton rdoPane6Index2;

		/// <summary>
		/// chkPane7 gates numPane7; unticking clears its text and disables it.
		/// </summary>
		private CheckBox chkPane7;
		private NumericUpDown numPane7;
		private Label lblPane7;

		/// <summary>
		/// Pane 8 choice (1 to 4) decides which auto-price buttons are enabled, which follow-up
		/// choices survive, and which pane 12 and 13 options are allowed.
		/// </summary>
		private RadioButton rdoPane8Index1;
		private RadioButton rdoPane8Index2;
		private RadioButton rdoPane8Index3;
		private RadioButton rdoPane8Index4;
		/// <summary>
		/// Both numeric fields are created disabled; SetAutoPriceLabel clears their text when an
		/// auto-price label is shown over them.
		/// </summary>
		private NumericUpDown numPane8Limit;
		private NumericUpDown numPane8Stop;
		private Label lblPane8LimitAuto;
		private Label lblPane8StopAuto;
		private Button btnPane8LimitAuto;
		private Button btnPane8StopAuto;
		/// <summary>
		/// Created disabled and not touched by the code here.
		/// </summary>
		private Button btnPane8A;
		private Button btnPane8B;
		private Button btnPane8C;

		/// <summary>
		/// Options 2, 3 and 6 of pane 9 disable every pane 12 check box.
		/// </summary>
		private RadioButton rdoPane9Index1;
		private RadioButton rdoPane9Index2;
		private RadioButton rdoPane9Index3;
		private RadioButton rdoPane9Index4;
		private RadioButton rdoPane9Index5;
		private RadioButton rdoPane9Index6;

		/// <summary>
		/// Enabled only when pane 5 option 1 is not checked.
		/// </summary>
		private RadioButton rdoPane10Index1;
		private RadioButton rdoPane10Index2;
		private RadioButton rdoPane10Index3;
		private RadioButton rdoPane10Index4;

		/// <summary>
		/// Two alternative button rows switched by SetPane11Control; the pane and its combo are
		/// created disabled.
		/// </summary>
		private Panel pnlPane11A;
		private Button btnPane11A1;
		private Button btnPane11A2;
		private Panel pnlPane11B;
		private Button btnPane11B1;
		private Button btnPane11B2;
		private Button btnPane11B3;
		private Button btnPane11B4;

		/// <summary>
		/// Used as a one-of-three choice: SetPane12Control disables the others while one is ticked,
		/// and saving records the first ticked one as Pane12ChkIndex.
		/// </summary>
		private CheckBox chkPane12Index1;
		private CheckBox chkPane12Index2;
		private CheckBox chkPane12Index3;

		/// <summary>
		/// chkPane13 is only allowed when pane 8 option 4 is checked; the two radios switch
		/// numPane13 between a two-decimal and an integer format.
		/// </summary>
		private CheckBox chkPane13;
		private NumericUpDown numPane13;
		private RadioButton rdoPane13Index1;
		private RadioButton rdoPane13Index2;

		/// <summary>
		/// One menu serves both auto-price buttons; ShowMenu reconfigures visibility, texts and
		/// check marks before each display.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// Menu items Off through TrrigerPlus map to AutoPriceMenuItem values via their click
		/// handlers (A to H).
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Off;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem_Separator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Join;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Improve;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Split;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Shave;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_HitTake;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_HitTakePlus;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_TrrigerPlus;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem_Separator2;
		/// <summary>
		/// Submenu holding the step items; each maps to an AutoPriceIncrementMenuItem value via the
		/// 1X…XX handlers.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CustomizedTicks;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_1PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_2PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_3PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_4PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_5PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_10PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_12PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_25PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_50PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_100PriceUnit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OtherPriceUnit;

		#endregion

		#region 屬性

		/// <summary>
		/// 設定（M檔）。
		/// </summary>
		public SettingInfo SettingInfo
		{
			// Must be set before the form loads, since Load clones it.
			get { return this.m_SettingInfo; }
			set { this.m_SettingInfo = value; }
		}

		/// <summary>
		/// 帳號資訊。
		/// </summary>
		public AccountInfo AccountInfo
		{
			get { return this.m_AccountInfo; }
			set { this.m_AccountInfo = value; }
		}

		#endregion

		#region 建構/解構

		/// <summary>
		/// Designer setup failures are logged, not thrown, so the caller still receives a form
		/// object.
		/// </summary>
		public frmSetting()
		{
			try
			{
				// 初始化視窗物件。
				InitializeComponent();
			}
			catch (System.Exception Exception)
			{
				Log.OutputError(Exception);
			}
		}

		#endregion

		#region 事件處理

		/// <summary>
		/// Cloning must come before SetDefaultSetting and before any SavePaneSetting, so the
		/// baseline holds the stored values and not the screen values; errors are logged and the
		/// form still shows.
		/// </summary>
		private void frmSetting_Load(object sender, System.EventArgs e)
		{
			try
			{
				// 備份設定資訊。
				this.m_OriginSettingInfo = this.m_SettingInfo.Clone();
				// 初始化畫面設定。
				this.SetDefaultSetting();
			}
			catch (System.Exception Exception)
			{
				Log.OutputError(Exception);
				return;
			}
		}

		/// <summary>
		/// DialogResult OK is set only by btnSave after it has already saved, so that path returns
		/// at once. Any other result (Cancel button, close box) writes the screen into
		/// m_SettingInfo and, when Compare reports a difference from the baseline, asks the user;
		/// answering No sets e.Cancel and keeps the form open.
		/// </summary>
		private void frmSetting_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// 設定視窗關閉動作。
				switch (this.DialogResult)
				{
					// 完成。
					case DialogResult.OK:
						return;
					// 其他。
					default:
						// 將畫面設定寫入設定資訊。
						this.SavePaneSetting();
						// 判斷是否取消變更。
						if (!this.m_SettingInfo.Compare(this.m_OriginSettingInfo))
						{
							if (MsgBox.ShowQuestion(ed.eu.Dx(), ed.eu.DT(), this.TopMost) == DialogResult.No)
							{
								e.Cancel = true;
							}
						}
						break;
				}
			}
			catch (System.Exception Exception)
			{
				Log.OutputError(Exception);
				return;
			}
		}

		/// <summary>
		/// Runs for the radio that loses its check and for the one that gains it, so a switch runs
		/// the three methods twice; each depends only on rdoPane5Index1, so the second run gives
		/// the same result.
		/// </summary>
		private void rdoPane5_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				SetPane11Control();
				SetPane4Control();
				SetPane10Control();
			}
			catch (System.Exception Exception)
			{
				// Unlike the Load and button handlers, these change handlers pass the exception on
				// instead of logging it.
				throw Exception;
			}
		}

		/// <summary>
		/// Also fires when LoadPaneSetting sets chkPane7.Checked, which is why the stored
		/// Pane7Value is assigned after that.
		/// </summary>
		private void chkPane7_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// 設定最小單位成交股數模式。
				SetQuantityMode();
			}
			catch (System.Exception Exception)
			{
				Log.OutputError(Exception);
			}
		}

		/// <summary>
		/// SetTriggerControl runs first so the auto-price state is pruned for the new pane 8
		/// choice; panes 12 and 13 then recompute from the same radio.
		/// </summary>
		private void rdoPane8_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// 設定觸價委託欄位。
				SetTriggerControl();
				SetPane12Control();
				SetPane13Control();
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// The sender is the button itself, used to place the menu just below it.
		/// </summary>
		private void btnPane8LimitAuto_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 顯示限價自動調價選單。
				this.ShowMenu((Control)sender, AutoPriceMenuType.Limit);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void btnPane8StopAuto_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 顯示停損自動調價選單。
				this.ShowMenu((Control)sender, AutoPriceMenuType.Stop);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// Pane 9 choices 2, 3 and 6 lock pane 12, so the rules must rerun on every pane 9 change.
		/// </summary>
		private void rdoPane9_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				SetPane12Control();
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// Re-entrant: SetPane12Control may untick boxes, which raises this event again, but the
		/// nested call only sets values already in place, and an unchanged Checked raises no event,
		/// so it stops.
		/// </summary>
		private void chkPane12_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				SetPane12Control();
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void chkPane13_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				SetPane13Control();
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// Switches numPane13 between its two formats, which also resets its value.
		/// </summary>
		private void rdoPane13_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				SetPane13ValueMode();
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// Persists only when Compare reports a change; DialogResult is set to OK before Close so
		/// FormClosing skips its compare and question. On error the form stays open and the error
		/// is logged.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 將畫面設定寫入設定資訊。
				this.SavePaneSetting();
				// 判斷是否儲存設定。
				if (!this.m_SettingInfo.Compare(this.m_OriginSettingInfo))
				{
					this.m_SettingInfo.SaveValue();
				}
				// 設定視窗關閉動作。
				this.DialogResult = DialogResult.OK;
				// 關閉視窗。
				this.Close();
			}
			catch (System.Exception Exception)
			{
				Log.OutputError(Exception);
			}
		}

		/// <summary>
		/// The button also carries DialogResult.Cancel, so FormClosing takes its non-OK path.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (System.Exception Exception)
			{
				Log.OutputError(Exception);
			}
		}

		/// <summary>
		/// Handlers A to H store the chosen follow-up into whichever row autoPriceMenuType names,
		/// limit or stop, despite the method name.
		/// </summary>
		private void toolStripMenuItem_A_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.Off);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_B_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.Join);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_C_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.Improve);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_D_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.Split);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_E_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.Shave);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_F_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.HitTake);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_G_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.HitTakePlus);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_H_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託自動調價後續委託。
				this.SetLimitAutoOffMode(AutoPriceMenuItem.TrrigerPlus);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// Handlers 1X to XX store the chosen step into whichever row autoPriceMenuType names; XX
		/// opens the custom-step dialog.
		/// </summary>
		private void toolStripMenuItem_1X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I1);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_2X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I2);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_3X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I3);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_4X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I4);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_5X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I5);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_10X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I10);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_12X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I12);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_25X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I25);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_50X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I50);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_100X_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.I100);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		private void toolStripMenuItem_XX_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 調整觸價委託價格單位。
				this.SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem.IOther);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		#endregion

		#region 副程式

		/// <summary>
		/// 回復預設的設定後載入設定。
		/// </summary>
		private void SetDefaultSetting()
		{
			// Clears every control first, so fields the stored settings leave untouched (for
			// example, no pane 12 box when Pane12ChkIndex is 0) start empty, then loads and
			// applies the enable rules last, so loaded values that the current combination forbids
			// are cleared. SetPane5Control can move the pane 5 check to option 1, so the pane 11,
			// 4 and 10 layout is applied after it.
			try
			{
				this.rdoPane5Index1.Checked = true;
				this.numPane7.Text = string.Empty;
				this.rdoPane8Index1.Checked = true;
				this.rdoPane9Index1.Checked = true;
				this.numPane8Limit.Text = string.Empty;
				this.numPane8Stop.Text = string.Empty;
				this.chkPane12Index1.Checked = false;
				this.chkPane12Index2.Checked = false;
				this.chkPane12Index3.Checked = false;
				this.chkPane13.Checked = false;
				this.numPane13.Text = string.Empty;
				this.rdoPane10Index1.Checked = true;
				// 載入設定。
				LoadPaneSetting();
				SetPane5Control();
				SetPane6Control();
				SetPane11Control();
				SetPane4Control();
				SetTriggerControl();
				SetPane12Control();
				SetPane13Control();
				SetPane10Control();
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 依帳號支援的資金來源設定選項。
		/// </summary>
		private void SetPane5Control()
		{
			try
			{
				// SupportFundSources is a bit mask: bit value 2 allows option 2 and bit value 4
				// allows option 3. For example, 6 enables both; 2 disables option 3 and, if option
				// 3 was loaded, moves the check back to option 1.
				if ((this.m_AccountInfo.SupportFundSources & 2u) == 0u)
				{
					this.rdoPane5Index2.Enabled = false;
					if (this.rdoPane5Index2.Checked)
					{
						this.rdoPane5Index1.Checked = true;
					}
				}
				else
				{
					this.rdoPane5Index2.Enabled = true;
				}
				if ((this.m_AccountInfo.SupportFundSources & 4u) == 0u)
				{
					this.rdoPane5Index3.Enabled = false;
					if (this.rdoPane5Index3.Checked)
					{
						this.rdoPane5Index1.Checked = true;
					}
				}
				else
				{
					this.rdoPane5Index3.Enabled = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 依帳號的課稅方式設定選項。
		/// </summary>
		private void SetPane6Control()
		{
			try
			{
				// Both options start disabled: TaxationMethod 1 enables and checks only option 1,
				// 2 only option 2, and 3 enables both while keeping the loaded choice; any other
				// value leaves both disabled with the loaded choice unchanged.
				this.rdoPane6Index1.Enabled = false;
				this.rdoPane6Index2.Enabled = false;
				if (this.m_AccountInfo.TaxationMethod == 2)
				{
					this.rdoPane6Index2.Enabled = true;
					this.rdoPane6Index2.Checked = true;
				}
				if (this.m_AccountInfo.TaxationMethod == 1)
				{
					this.rdoPane6Index1.Enabled = true;
					this.rdoPane6Index1.Checked = true;
				}
				if (this.m_AccountInfo.TaxationMethod == 3)
				{
					this.rdoPane6Index1.Enabled = true;
					this.rdoPane6Index2.Enabled = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定第11欄位的按鈕列。
		/// </summary>
		private void SetPane11Control()
		{
			try
			{
				// Pane 5 option 1 shows the two-button row A; options 2 and 3 show the four-button
				// row B.
				if (this.rdoPane5Index1.Checked)
				{
					this.pnlPane11A.Visible = true;
					this.pnlPane11B.Visible = false;
				}
				else
				{
					this.pnlPane11A.Visible = false;
					this.pnlPane11B.Visible = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定第4欄位的顯示內容。
		/// </summary>
		private void SetPane4Control()
		{
			try
			{
				if (this.rdoPane5Index1.Checked)
				{
					this.pnlPane4A.Visible = true;
					this.pnlPane4B.Visible = false;
				}
				else
				{
					this.pnlPane4A.Visible = false;
					this.pnlPane4B.Visible = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定觸價委託-觸價單欄位。
		/// </summary>
		private void SetTriggerControl()
		{
			try
			{
				// Per pane 8 choice: 1 enables only the limit button, drops a TrrigerPlus limit
				// follow-up and resets stop; 2 disables both and resets both; 3 enables both and
				// keeps the limit follow-up only if it is TrrigerPlus; 4 enables only stop and
				// resets limit. Resets hide the label directly rather than through
				// SetAutoPriceLabel, so the numeric field stays cleared.
				if (this.rdoPane8Index1.Checked)
				{
					this.btnPane8LimitAuto.Enabled = true;
					this.btnPane8StopAuto.Enabled = false;
					// 關閉就市。
					if (this.limitAutoMenu == AutoPriceMenuItem.TrrigerPlus)
					{
						this.limitAutoMenu = AutoPriceMenuItem.Off;
						this.lblPane8LimitAuto.Text = string.Empty;
						this.lblPane8LimitAuto.Visible = false;
					}
					// 觸價委託-停損-自動調價重設。
					this.stopAutoMenu = AutoPriceMenuItem.Off;
					this.lblPane8StopAuto.Text = string.Empty;
					this.lblPane8StopAuto.Visible = false;
				}
				else if (this.rdoPane8Index2.Checked)
				{
					this.btnPane8LimitAuto.Enabled = false;
					this.btnPane8StopAuto.Enabled = false;
					// 觸價委託-限價-自動調價重設。
					this.limitAutoMenu = AutoPriceMenuItem.Off;
					this.lblPane8LimitAuto.Text = string.Empty;
					this.lblPane8LimitAuto.Visible = false;
					// 觸價委託-停損-自動調價重設。
					this.stopAutoMenu = AutoPriceMenuItem.Off;
					this.lblPane8StopAuto.Text = string.Empty;
					this.lblPane8StopAuto.Visible = false;
				}
				else if (this.rdoPane8Index3.Checked)
				{
					this.btnPane8LimitAuto.Enabled = true;
					this.btnPane8StopAuto.Enabled = true;
					// Only TrrigerPlus survives here because for this choice ShowMenu uses the
					// Special layout, whose only visible follow-ups are Off and TrrigerPlus.
					if (this.limitAutoMenu != AutoPriceMenuItem.TrrigerPlus)
					{
						this.limitAutoMenu = AutoPriceMenuItem.Off;
						this.lblPane8LimitAuto.Text = string.Empty;
						this.lblPane8LimitAuto.Visible = false;
					}
				}
				else
				{
					this.btnPane8LimitAuto.Enabled = false;
					this.btnPane8StopAuto.Enabled = true;
					// 觸價委託-限價-自動調價重設。
					this.limitAutoMenu = AutoPriceMenuItem.Off;
					this.lblPane8LimitAuto.Text = string.Empty;
					this.lblPane8LimitAuto.Visible = false;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定最小單位成交股數模式。
		/// </summary>
		private void SetQuantityMode()
		{
			try
			{
				// The up-then-down pair moves Value 100000→200000→100000, so the control rewrites
				// its text even when Value was already 100000 and its text had been cleared.
				if (this.chkPane7.Checked)
				{
					this.numPane7.Enabled = true;
					this.numPane7.Value = QUANTE_VALUE;
					this.numPane7.Minimum = decimal.One;
					this.numPane7.Increment = QUANTE_VALUE;
					this.numPane7.UpButton();
					this.numPane7.DownButton();
				}
				else
				{
					this.numPane7.Text = string.Empty;
					this.numPane7.Enabled = false;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定第12欄位的勾選項目。
		/// </summary>
		private void SetPane12Control()
		{
			try
			{
				// Pane 9 options 2, 3, 6 or pane 8 option 4 clear and disable all three boxes.
				// Otherwise pane 8 option 1 allows all three, option 2 allows boxes 1 and 2,
				// option 3 allows only box 3, and among allowed boxes a ticked one disables the
				// rest; e.g. pane 8 option 2 with box 1 ticked leaves all three disabled except
				// box 1.
				if (this.rdoPane9Index2.Checked || this.rdoPane9Index3.Checked || this.rdoPane9Index6.Checked || this.rdoPane8Index4.Checked)
				{
					this.chkPane12Index1.Checked = false;
					this.chkPane12Index2.Checked = false;
					this.chkPane12Index3.Checked = false;
					this.chkPane12Index1.Enabled = false;
					this.chkPane12Index2.Enabled = false;
					this.chkPane12Index3.Enabled = false;
					return;
				}
				if (this.rdoPane8Index1.Checked)
				{
					this.chkPane12Index1.Enabled = true;
					this.chkPane12Index2.Enabled = true;
					this.chkPane12Index3.Enabled = true;
					if (this.chkPane12Index1.Checked)
					{
						this.chkPane12Index2.Enabled = false;
						this.chkPane12Index3.Enabled = false;
					}
					if (this.chkPane12Index2.Checked)
					{
						this.chkPane12Index1.Enabled = false;
						this.chkPane12Index3.Enabled = false;
					}
					if (this.chkPane12Index3.Checked)
					{
						this.chkPane12Index1.Enabled = false;
						this.chkPane12Index2.Enabled = false;
					}
					return;
				}
				if (this.rdoPane8Index2.Checked)
				{
					this.chkPane12Index3.Checked = false;
					this.chkPane12Index3.Enabled = false;
					this.chkPane12Index1.Enabled = true;
					this.chkPane12Index2.Enabled = true;
					if (this.chkPane12Index1.Checked)
					{
						this.chkPane12Index2.Enabled = false;
					}
					if (this.chkPane12Index2.Checked)
					{
						this.chkPane12Index1.Enabled = false;
					}
					return;
				}
				if (this.rdoPane8Index3.Checked)
				{
					this.chkPane12Index1.Checked = false;
					this.chkPane12Index2.Checked = false;
					this.chkPane12Index1.Enabled = false;
					this.chkPane12Index2.Enabled = false;
					this.chkPane12Index3.Enabled = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定第13欄位的啟用狀況。
		/// </summary>
		private void SetPane13Control()
		{
			try
			{
				// Pane 13 is only usable with pane 8 option 4; elsewhere its box is unticked,
				// which disables the rest of the row below.
				if (!this.rdoPane8Index4.Checked)
				{
					this.chkPane13.Checked = false;
					this.chkPane13.Enabled = false;
				}
				else
				{
					this.chkPane13.Enabled = true;
				}
				if (this.chkPane13.Checked)
				{
					this.numPane13.Enabled = true;
					// The text was cleared when the row was disabled, so it is rewritten from the
					// retained Value when re-enabled.
					this.numPane13.Text = this.numPane13.Value.ToString();
					this.rdoPane13Index1.Enabled = true;
					this.rdoPane13Index2.Enabled = true;
				}
				else
				{
					this.numPane13.Enabled = false;
					this.numPane13.Text = string.Empty;
					this.rdoPane13Index1.Enabled = false;
					this.rdoPane13Index2.Enabled = false;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定第13欄位的數值格式。
		/// </summary>
		private void SetPane13ValueMode()
		{
			try
			{
				// Value is set before Maximum so Value stays inside the range at each step (the
				// setter throws outside Minimum..Maximum): option 1 sets 1 then lowers the ceiling
				// to 99; option 2 sets 5 then raises it to 9999999999.
				if (this.rdoPane13Index1.Checked)
				{
					this.numPane13.DecimalPlaces = 2;
					this.numPane13.Value = decimal.One;
					this.numPane13.Maximum = 99m;
				}
				else
				{
					this.numPane13.DecimalPlaces = 0;
					this.numPane13.Value = 5m;
					this.numPane13.Maximum = 9999999999m;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定第10欄位的啟用狀況。
		/// </summary>
		private void SetPane10Control()
		{
			try
			{
				// Pane 10 options are usable only when pane 5 is not on option 1; their checked
				// state is kept either way.
				if (this.rdoPane5Index1.Checked)
				{
					this.rdoPane10Index1.Enabled = false;
					this.rdoPane10Index2.Enabled = false;
					this.rdoPane10Index3.Enabled = false;
					this.rdoPane10Index4.Enabled = false;
				}
				else
				{
					this.rdoPane10Index1.Enabled = true;
					this.rdoPane10Index2.Enabled = true;
					this.rdoPane10Index3.Enabled = true;
					this.rdoPane10Index4.Enabled = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定觸價委託選單。
		/// </summary>
		/// <param name="sender">觸發事件的物件。</param>
		/// <param name="autoPriceMenuType">限價或停損。</param>
		private void ShowMenu(Control sender, AutoPriceMenuType autoPriceMenuType)
		{
			try
			{
				// For the limit row, pane 8 option 1 gives the Standard layout and option 3 the
				// Special one; with other choices the limit button is disabled, so the previous
				// layout is left as is. The stop row always uses Standard.
				if (autoPriceMenuType == AutoPriceMenuType.Limit)
				{
					if (this.rdoPane8Index1.Checked)
					{
						this.SetMenu(AutoPriceMenuDispType.Standard);
					}
					if (this.rdoPane8Index3.Checked)
					{
						this.SetMenu(AutoPriceMenuDispType.Special);
					}
					this.UCPBreakawayMenu(this.limitAutoMenu);
					this.UCPBreakawayMenu(this.limitAutoIncrementMenu);
				}
				else
				{
					this.SetMenu(AutoPriceMenuDispType.Standard);
					this.UCPBreakawayMenu(this.stopAutoMenu);
					this.UCPBreakawayMenu(this.stopAutoIncrementMenu);
				}
				// Stored before the menu opens so the later item click writes into the right row.
				this.autoPriceMenuType = autoPriceMenuType;
				this.SetCheckedMark(autoPriceMenuType);
				// Opens the menu at the sender's lower-left corner.
				this.contextMenuStrip1.Show(sender, 0, sender.Height);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定選單文字。
		/// </summary>
		/// <param name="autoPriceMenuType">限價或停損。</param>
		private void SetCheckedMark(AutoPriceMenuType autoPriceMenuType)
		{
			try
			{
				// Despite its name, rewrites the texts of the items that show a step: four items
				// are formatted with the row's current step and the custom-step item with its
				// custom step; for a limit step of 5, those four texts are formatted with 5.
				int intTmpIncrement = 0;
				int intTmpOtherIncrement = 0;
				if (autoPriceMenuType == AutoPriceMenuType.Limit)
				{
					intTmpIncrement = this.limitIncrement;
					intTmpOtherIncrement = this.limitOtherIncrement;
				}
				else
				{
					intTmpIncrement = this.stopIncrement;
					intTmpOtherIncrement = this.stopOtherIncrement;
				}
				this.toolStripMenuItem_Improve.Text = string.Format(ed.eu.ag(), intTmpIncrement);
				this.toolStripMenuItem_Shave.Text = string.Format(ed.eu.aH(), intTmpIncrement);
				this.toolStripMenuItem_HitTakePlus.Text = string.Format(ed.eu.ah(), intTmpIncrement);
				this.toolStripMenuItem_TrrigerPlus.Text = string.Format(ed.eu.aI(), intTmpIncrement.ToString(ed.eu.ai()));
				this.toolStripMenuItem_OtherPriceUnit.Text = string.Format(ed.eu.aJ(), intTmpOtherIncrement);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定選單。
		/// </summary>
		/// <param name="autoPriceMenuDispType">標準或特殊。</param>
		private void SetMenu(AutoPriceMenuDispType autoPriceMenuDispType)
		{
			try
			{
				// Standard shows the six follow-up items from Join to HitTakePlus and hides
				// TrrigerPlus; Special does the reverse. Off, the separators and the step submenu
				// are always shown.
				if (autoPriceMenuDispType == AutoPriceMenuDispType.Standard)
				{
					this.toolStripMenuItem_Join.Visible = true;
					this.toolStripMenuItem_Improve.Visible = true;
					this.toolStripMenuItem_Split.Visible = true;
					this.toolStripMenuItem_Shave.Visible = true;
					this.toolStripMenuItem_HitTake.Visible = true;
					this.toolStripMenuItem_HitTakePlus.Visible = true;
					this.toolStripMenuItem_TrrigerPlus.Visible = false;
				}
				else
				{
					this.toolStripMenuItem_Join.Visible = false;
					this.toolStripMenuItem_Improve.Visible = false;
					this.toolStripMenuItem_Split.Visible = false;
					this.toolStripMenuItem_Shave.Visible = false;
					this.toolStripMenuItem_HitTake.Visible = false;
					this.toolStripMenuItem_HitTakePlus.Visible = false;
					this.toolStripMenuItem_TrrigerPlus.Visible = true;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定後續委託選單為核取。
		/// </summary>
		/// <param name="autoPriceMenuItem">後續委託選單。</param>
		private void UCPBreakawayMenu(AutoPriceMenuItem autoPriceMenuItem)
		{
			try
			{
				// Clears all eight follow-up check marks before checking one, so exactly one is
				// marked.
				this.toolStripMenuItem_Off.Checked = false;
				this.toolStripMenuItem_Join.Checked = false;
				this.toolStripMenuItem_Improve.Checked = false;
				this.toolStripMenuItem_Split.Checked = false;
				this.toolStripMenuItem_Shave.Checked = false;
				this.toolStripMenuItem_HitTake.Checked = false;
				this.toolStripMenuItem_HitTakePlus.Checked = false;
				this.toolStripMenuItem_TrrigerPlus.Checked = false;
				this.UCPBreakawayMenuToolStripMenuItem(autoPriceMenuItem).Checked = true;
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 取得後續委託選單項目。
		/// </summary>
		/// <param name="autoPriceMenuItem">後續委託選單。</param>
		/// <returns>後續委託選單項目。</returns>
		private ToolStripMenuItem UCPBreakawayMenuToolStripMenuItem(AutoPriceMenuItem autoPriceMenuItem)
		{
			try
			{
				switch (autoPriceMenuItem)
				{
					case AutoPriceMenuItem.Join:
						return this.toolStripMenuItem_Join;
					case AutoPriceMenuItem.Improve:
						return this.toolStripMenuItem_Improve;
					case AutoPriceMenuItem.Split:
						return this.toolStripMenuItem_Split;
					case AutoPriceMenuItem.Shave:
						return this.toolStripMenuItem_Shave;
					case AutoPriceMenuItem.HitTake:
						return this.toolStripMenuItem_HitTake;
					case AutoPriceMenuItem.HitTakePlus:
						return this.toolStripMenuItem_HitTakePlus;
					case AutoPriceMenuItem.TrrigerPlus:
						return this.toolStripMenuItem_TrrigerPlus;
					// Any value not listed, including a stored index with no matching member, maps
					// to the Off item.
					default:
						return this.toolStripMenuItem_Off;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定跳動機制為核取。
		/// </summary>
		/// <param name="autoPriceIncrementMenuItem">跳動機制。</param>
		private void UCPBreakawayMenu(AutoPriceIncrementMenuItem autoPriceIncrementMenuItem)
		{
			try
			{
				// Clears the eleven step check marks before checking the one matching the row's
				// stored choice.
				this.toolStripMenuItem_1PriceUnit.Checked = false;
				this.toolStripMenuItem_2PriceUnit.Checked = false;
				this.toolStripMenuItem_3PriceUnit.Checked = false;
				this.toolStripMenuItem_4PriceUnit.Checked = false;
				this.toolStripMenuItem_5PriceUnit.Checked = false;
				this.toolStripMenuItem_10PriceUnit.Checked = false;
				this.toolStripMenuItem_12PriceUnit.Checked = false;
				this.toolStripMenuItem_25PriceUnit.Checked = false;
				this.toolStripMenuItem_50PriceUnit.Checked = false;
				this.toolStripMenuItem_100PriceUnit.Checked = false;
				this.toolStripMenuItem_OtherPriceUnit.Checked = false;
				this.UCPBreakawayMenuToolStripMenuItem(autoPriceIncrementMenuItem).Checked = true;
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 取得跳動機制項目。
		/// </summary>
		/// <param name="autoPriceIncrementMenuItem">跳動機制。</param>
		/// <returns>跳動機制項目。</returns>
		private ToolStripMenuItem UCPBreakawayMenuToolStripMenuItem(AutoPriceIncrementMenuItem autoPriceIncrementMenuItem)
		{
			try
			{
				switch (autoPriceIncrementMenuItem)
				{
					case AutoPriceIncrementMenuItem.I1:
						return this.toolStripMenuItem_1PriceUnit;
					case AutoPriceIncrementMenuItem.I2:
						return this.toolStripMenuItem_2PriceUnit;
					case AutoPriceIncrementMenuItem.I3:
						return this.toolStripMenuItem_3PriceUnit;
					case AutoPriceIncrementMenuItem.I4:
						return this.toolStripMenuItem_4PriceUnit;
					case AutoPriceIncrementMenuItem.I5:
						return this.toolStripMenuItem_5PriceUnit;
					case AutoPriceIncrementMenuItem.I10:
						return this.toolStripMenuItem_10PriceUnit;
					case AutoPriceIncrementMenuItem.I12:
						return this.toolStripMenuItem_12PriceUnit;
					case AutoPriceIncrementMenuItem.I25:
						return this.toolStripMenuItem_25PriceUnit;
					case AutoPriceIncrementMenuItem.I50:
						return this.toolStripMenuItem_50PriceUnit;
					case AutoPriceIncrementMenuItem.I100:
						return this.toolStripMenuItem_100PriceUnit;
					case AutoPriceIncrementMenuItem.IOther:
						return this.toolStripMenuItem_OtherPriceUnit;
					// Unlisted values fall back to the one-unit item.
					default:
						return this.toolStripMenuItem_1PriceUnit;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 調整觸價委託-自動調價後續委託。
		/// </summary>
		/// <param name="autoPriceMenuItem">選單項目。</param>
		private void SetLimitAutoOffMode(AutoPriceMenuItem autoPriceMenuItem)
		{
			try
			{
				// 設定限價或停損的清單選項值。
				if (this.autoPriceMenuType == AutoPriceMenuType.Limit)
				{
					this.limitAutoMenu = autoPriceMenuItem;
				}
				else
				{
					this.stopAutoMenu = autoPriceMenuItem;
				}
				// 設定自動調價說明文字。
				this.SetAutoPriceLabel(autoPriceMenuItem);
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 調整觸價委託追價間距。
		/// </summary>
		/// <param name="autoPriceIncrementMenuItem">選單項目。</param>
		private void SetLimitAutoIncrementMode(AutoPriceIncrementMenuItem autoPriceIncrementMenuItem)
		{
			try
			{
				int intTmpIncrement = 0;
				int intTmpOtherIncrement = 0;
				// 設定限價或停損的清單選項值。
				if (this.autoPriceMenuType == AutoPriceMenuType.Limit)
				{
					this.limitAutoIncrementMenu = autoPriceIncrementMenuItem;
					intTmpOtherIncrement = this.limitOtherIncrement;
				}
				else
				{
					this.stopAutoIncrementMenu = autoPriceIncrementMenuItem;
					intTmpOtherIncrement = this.stopOtherIncrement;
				}
				// 設定間距。
				if (autoPriceIncrementMenuItem == AutoPriceIncrementMenuItem.IOther)
				{
					intTmpIncrement = intTmpOtherIncrement;
					// 開啟自訂跳動機制視窗。
					frmAutoPriceIncrement frmAutoPriceIncrement = new frmAutoPriceIncrement();
					frmAutoPriceIncrement.Increment = intTmpOtherIncrement;
					if (frmAutoPriceIncrement.ShowDialog() == DialogResult.OK)
					{
						// OK才會寫入私人變數。
						intTmpOtherIncrement = frmAutoPriceIncrement.Increment;
						if (this.autoPriceMenuType == AutoPriceMenuType.Limit)
						{
							this.limitOtherIncrement = intTmpOtherIncrement;
						}
						else
						{
							this.stopOtherIncrement = intTmpOtherIncrement;
						}
						intTmpIncrement = intTmpOtherIncrement;
					}
					// The dialog is disposed explicitly because ShowDialog does not dispose a form
					// when it closes.
					frmAutoPriceIncrement.Dispose();
				}
				else
				{
					// The enum's integer value is used directly as the step, so each fixed
					// member's value must equal its step size.
					intTmpIncrement = (int)autoPriceIncrementMenuItem;
				}
				// 設定間距並更新說明文字。
				if (this.autoPriceMenuType == AutoPriceMenuType.Limit)
				{
					this.limitIncrement = intTmpIncrement;
					this.SetAutoPriceLabel(this.limitAutoMenu);
				}
				else
				{
					this.stopIncrement = intTmpIncrement;
					this.SetAutoPriceLabel(this.stopAutoMenu);
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 設定觸價委託-自動調價說明文字。
		/// </summary>
		/// <param name="autoPriceMenuItem">自動調價後續委託。</param>
		private void SetAutoPriceLabel(AutoPriceMenuItem autoPriceMenuItem)
		{
			try
			{
				NumericUpDown numericUpDown = null;
				Label label = null;
				int intTmpIncrement = 0;
				// 限價。
				if (this.autoPriceMenuType == AutoPriceMenuType.Limit)
				{
					numericUpDown = this.numPane8Limit;
					label = this.lblPane8LimitAuto;
					intTmpIncrement = this.limitIncrement;
				}
				// 停損。
				else
				{
					numericUpDown = this.numPane8Stop;
					label = this.lblPane8StopAuto;
					intTmpIncrement = this.stopIncrement;
				}
				// A follow-up whose integer value is 0 only hides the label, leaving the numeric
				// field and the label text untouched.
				if ((int)autoPriceMenuItem == 0)
				{
					label.Visible = false;
					return;
				}
				// 清空。
				numericUpDown.Text = string.Empty;
				label.Visible = true;
				switch (autoPriceMenuItem)
				{
					case AutoPriceMenuItem.Join:
						label.Text = ed.eu.aj();
						break;
					case AutoPriceMenuItem.Improve:
						label.Text = string.Format(ed.eu.aK(), intTmpIncrement);
						break;
					case AutoPriceMenuItem.Split:
						label.Text = ed.eu.ak();
						break;
					case AutoPriceMenuItem.Shave:
						label.Text = string.Format(ed.eu.aL(), intTmpIncrement);
						break;
					case AutoPriceMenuItem.HitTake:
						label.Text = ed.eu.al();
						break;
					case AutoPriceMenuItem.HitTakePlus:
						label.Text = string.Format(ed.eu.aM(), intTmpIncrement);
						break;
					case AutoPriceMenuItem.TrrigerPlus:
						label.Text = string.Format(ed.eu.am(), intTmpIncrement);
						break;
				}
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 將設定資訊載入畫面。
		/// </summary>
		private void LoadPaneSetting()
		{
			try
			{
				// Every combo gets index 0 for visible and 1 for hidden, the reverse of
				// SavePaneSetting.
				if (this.m_SettingInfo.Pane1Visible)
				{
					this.cmbPane1.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane1.SelectedIndex = 1;
				}
				if (this.m_SettingInfo.Pane2Visible)
				{
					this.cmbPane2.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane2.SelectedIndex = 1;
				}
				if (this.m_SettingInfo.Pane3Visible)
				{
					this.cmbPane3.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane3.SelectedIndex = 1;
				}
				if (this.m_SettingInfo.Pane4Visible)
				{
					this.cmbPane4.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane4.SelectedIndex = 1;
				}
				if (this.m_SettingInfo.Pane5Visible)
				{
					this.cmbPane5.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane5.SelectedIndex = 1;
				}
				// Unknown stored indexes fall back to the first option in every radio switch.
				switch (this.m_SettingInfo.Pane5RdbIndex)
				{
					case 1:
						this.rdoPane5Index1.Checked = true;
						break;
					case 2:
						this.rdoPane5Index2.Checked = true;
						break;
					case 3:
						this.rdoPane5Index3.Checked = true;
						break;
					default:
						this.rdoPane5Index1.Checked = true;
						break;
				}
				if (this.m_SettingInfo.Pane6Visible)
				{
					this.cmbPane6.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane6.SelectedIndex = 1;
				}
				switch (this.m_SettingInfo.Pane6RdbIndex)
				{
					case 1:
						this.rdoPane6Index1.Checked = true;
						break;
					case 2:
						this.rdoPane6Index2.Checked = true;
						break;
					default:
						this.rdoPane6Index1.Checked = true;
						break;
				}
				if (this.m_SettingInfo.Pane7Visible)
				{
					this.cmbPane7.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane7.SelectedIndex = 1;
				}
				// Ticking the box fires SetQuantityMode, which sets Value to 100000, so the stored
				// value is assigned afterwards; a stored value outside 1..999999999 makes the
				// setter throw and ends loading.
				this.chkPane7.Checked = this.m_SettingInfo.Pane7Checked;
				if (this.chkPane7.Checked)
				{
					this.numPane7.Value = this.m_SettingInfo.Pane7Value;
				}
				if (this.m_SettingInfo.Pane8Visible)
				{
					this.cmbPane8.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane8.SelectedIndex = 1;
				}
				// Checking a pane 8 radio fires SetTriggerControl before the auto-price values
				// below are loaded, so those values are pruned only by the SetTriggerControl call
				// that SetDefaultSetting makes after loading.
				switch (this.m_SettingInfo.Pane8RdbIndex)
				{
					case 1:
						this.rdoPane8Index1.Checked = true;
						break;
					case 2:
						this.rdoPane8Index2.Checked = true;
						break;
					case 3:
						this.rdoPane8Index3.Checked = true;
						break;
					case 4:
						this.rdoPane8Index4.Checked = true;
						break;
					default:
						this.rdoPane8Index1.Checked = true;
						break;
				}
				// 限價自動調價。
				this.autoPriceMenuType = AutoPriceMenuType.Limit;
				this.limitAutoIncrementMenu = (AutoPriceIncrementMenuItem)this.m_SettingInfo.Pane8LimitAutoIncrementIndex;
				this.limitIncrement = this.m_SettingInfo.Pane8LimitAutoIncrement;
				this.limitOtherIncrement = this.m_SettingInfo.Pane8LimitAutoOtherIncrement;
				this.SetLimitAutoOffMode((AutoPriceMenuItem)this.m_SettingInfo.Pane8LimitAutoIndex);
				// 停損自動調價。
				this.autoPriceMenuType = AutoPriceMenuType.Stop;
				this.stopAutoIncrementMenu = (AutoPriceIncrementMenuItem)this.m_SettingInfo.Pane8StopAutoIncrementIndex;
				this.stopIncrement = this.m_SettingInfo.Pane8StopAutoIncrement;
				this.stopOtherIncrement = this.m_SettingInfo.Pane8StopAutoOtherIncrement;
				this.SetLimitAutoOffMode((AutoPriceMenuItem)this.m_SettingInfo.Pane8StopAutoIndex);
				if (this.m_SettingInfo.Pane9Visible)
				{
					this.cmbPane9.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane9.SelectedIndex = 1;
				}
				// Pane 9 is loaded before pane 12 so the pane 12 rules fired by the checks below
				// see the right pane 9 choice.
				switch (this.m_SettingInfo.Pane9RdbIndex)
				{
					case 1:
						this.rdoPane9Index1.Checked = true;
						break;
					case 2:
						this.rdoPane9Index2.Checked = true;
						break;
					case 3:
						this.rdoPane9Index3.Checked = true;
						break;
					case 4:
						this.rdoPane9Index4.Checked = true;
						break;
					case 5:
						this.rdoPane9Index5.Checked = true;
						break;
					case 6:
						this.rdoPane9Index6.Checked = true;
						break;
					default:
						this.rdoPane9Index1.Checked = true;
						break;
				}
				if (this.m_SettingInfo.Pane10Visible)
				{
					this.cmbPane10.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane10.SelectedIndex = 1;
				}
				switch (this.m_SettingInfo.Pane10RdbIndex)
				{
					case 1:
						this.rdoPane10Index1.Checked = true;
						break;
					case 2:
						this.rdoPane10Index2.Checked = true;
						break;
					case 3:
						this.rdoPane10Index3.Checked = true;
						break;
					case 4:
						this.rdoPane10Index4.Checked = true;
						break;
					default:
						this.rdoPane10Index1.Checked = true;
						break;
				}
				if (this.m_SettingInfo.Pane11Visible)
				{
					this.cmbPane11.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane11.SelectedIndex = 1;
				}
				if (this.m_SettingInfo.Pane12Visible)
				{
					this.cmbPane12.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane12.SelectedIndex = 1;
				}
				// Index 0 or any unlisted value ticks no box; SetDefaultSetting already unticked
				// all three.
				switch (this.m_SettingInfo.Pane12ChkIndex)
				{
					case 1:
						this.chkPane12Index1.Checked = true;
						break;
					case 2:
						this.chkPane12Index2.Checked = true;
						break;
					case 3:
						this.chkPane12Index3.Checked = true;
						break;
				}
				if (this.m_SettingInfo.Pane13Visible)
				{
					this.cmbPane13.SelectedIndex = 0;
				}
				else
				{
					this.cmbPane13.SelectedIndex = 1;
				}
				this.chkPane13.Checked = this.m_SettingInfo.Pane13Checked;
				// Any stored index other than 1 selects option 2.
				if (this.m_SettingInfo.Pane13RdbIndex == 1)
				{
					this.rdoPane13Index1.Checked = true;
				}
				else
				{
					this.rdoPane13Index2.Checked = true;
				}
				// Applying the value mode resets numPane13 to its default (1 or 5), so the stored
				// value must be assigned after it; a stored value outside the new range makes the
				// setter throw.
				this.SetPane13ValueMode();
				this.numPane13.Value = this.m_SettingInfo.Pane13Value;
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		/// <summary>
		/// 將畫面設定寫入設定資訊。
		/// </summary>
		private void SavePaneSetting()
		{
			try
			{
				// Index 0 is stored as visible; any other index, including -1 with nothing
				// selected, as hidden.
				if (this.cmbPane1.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane1Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane1Visible = false;
				}
				if (this.cmbPane2.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane2Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane2Visible = false;
				}
				if (this.cmbPane3.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane3Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane3Visible = false;
				}
				if (this.cmbPane4.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane4Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane4Visible = false;
				}
				if (this.cmbPane5.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane5Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane5Visible = false;
				}
				if (this.rdoPane5Index1.Checked)
				{
					this.m_SettingInfo.Pane5RdbIndex = 1;
				}
				else if (this.rdoPane5Index2.Checked)
				{
					this.m_SettingInfo.Pane5RdbIndex = 2;
				}
				else
				{
					// When neither of the first two options is checked the choice is recorded as
					// 3; the other radio groups also record their last option by elimination.
					this.m_SettingInfo.Pane5RdbIndex = 3;
				}
				if (this.cmbPane6.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane6Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane6Visible = false;
				}
				if (this.rdoPane6Index1.Checked)
				{
					this.m_SettingInfo.Pane6RdbIndex = 1;
				}
				else
				{
					this.m_SettingInfo.Pane6RdbIndex = 2;
				}
				if (this.cmbPane7.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane7Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane7Visible = false;
				}
				this.m_SettingInfo.Pane7Checked = this.chkPane7.Checked;
				// The decimal is truncated to int and saved whether or not the box is ticked,
				// since clearing the text leaves the last Value in place.
				this.m_SettingInfo.Pane7Value = (int)this.numPane7.Value;
				if (this.cmbPane8.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane8Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane8Visible = false;
				}
				if (this.rdoPane8Index1.Checked)
				{
					this.m_SettingInfo.Pane8RdbIndex = 1;
				}
				else if (this.rdoPane8Index2.Checked)
				{
					this.m_SettingInfo.Pane8RdbIndex = 2;
				}
				else if (this.rdoPane8Index3.Checked)
				{
					this.m_SettingInfo.Pane8RdbIndex = 3;
				}
				else
				{
					this.m_SettingInfo.Pane8RdbIndex = 4;
				}
				// The auto-price fields come from the private state the menu handlers maintain,
				// not from controls.
				this.m_SettingInfo.Pane8LimitAutoIndex = (int)this.limitAutoMenu;
				this.m_SettingInfo.Pane8LimitAutoIncrementIndex = (int)this.limitAutoIncrementMenu;
				this.m_SettingInfo.Pane8LimitAutoIncrement = this.limitIncrement;
				this.m_SettingInfo.Pane8LimitAutoOtherIncrement = this.limitOtherIncrement;
				this.m_SettingInfo.Pane8StopAutoIndex = (int)this.stopAutoMenu;
				this.m_SettingInfo.Pane8StopAutoIncrementIndex = (int)this.stopAutoIncrementMenu;
				this.m_SettingInfo.Pane8StopAutoIncrement = this.stopIncrement;
				this.m_SettingInfo.Pane8StopAutoOtherIncrement = this.stopOtherIncrement;
				if (this.cmbPane9.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane9Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane9Visible = false;
				}
				if (this.rdoPane9Index1.Checked)
				{
					this.m_SettingInfo.Pane9RdbIndex = 1;
				}
				else if (this.rdoPane9Index2.Checked)
				{
					this.m_SettingInfo.Pane9RdbIndex = 2;
				}
				else if (this.rdoPane9Index3.Checked)
				{
					this.m_SettingInfo.Pane9RdbIndex = 3;
				}
				else if (this.rdoPane9Index4.Checked)
				{
					this.m_SettingInfo.Pane9RdbIndex = 4;
				}
				else if (this.rdoPane9Index5.Checked)
				{
					this.m_SettingInfo.Pane9RdbIndex = 5;
				}
				else
				{
					this.m_SettingInfo.Pane9RdbIndex = 6;
				}
				if (this.cmbPane10.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane10Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane10Visible = false;
				}
				if (this.rdoPane10Index1.Checked)
				{
					this.m_SettingInfo.Pane10RdbIndex = 1;
				}
				else if (this.rdoPane10Index2.Checked)
				{
					this.m_SettingInfo.Pane10RdbIndex = 2;
				}
				else if (this.rdoPane10Index3.Checked)
				{
					this.m_SettingInfo.Pane10RdbIndex = 3;
				}
				else
				{
					this.m_SettingInfo.Pane10RdbIndex = 4;
				}
				if (this.cmbPane11.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane11Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane11Visible = false;
				}
				if (this.cmbPane12.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane12Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane12Visible = false;
				}
				// The first ticked box wins, and 0 means none is ticked.
				if (this.chkPane12Index1.Checked)
				{
					this.m_SettingInfo.Pane12ChkIndex = 1;
				}
				else if (this.chkPane12Index2.Checked)
				{
					this.m_SettingInfo.Pane12ChkIndex = 2;
				}
				else if (this.chkPane12Index3.Checked)
				{
					this.m_SettingInfo.Pane12ChkIndex = 3;
				}
				else
				{
					this.m_SettingInfo.Pane12ChkIndex = 0;
				}
				if (this.cmbPane13.SelectedIndex == 0)
				{
					this.m_SettingInfo.Pane13Visible = true;
				}
				else
				{
					this.m_SettingInfo.Pane13Visible = false;
				}
				this.m_SettingInfo.Pane13Checked = this.chkPane13.Checked;
				if (this.rdoPane13Index1.Checked)
				{
					this.m_SettingInfo.Pane13RdbIndex = 1;
				}
				else
				{
					this.m_SettingInfo.Pane13RdbIndex = 2;
				}
				// Saved as the decimal Value even when the row is disabled and its text is blank.
				this.m_SettingInfo.Pane13Value = this.numPane13.Value;
			}
			catch (System.Exception Exception)
			{
				throw Exception;
			}
		}

		#endregion

		#region Interior Method

		/// <summary>
		/// These handlers are wired to every pane's mouse events but have empty bodies, so pane
		/// mouse events do nothing here.
		/// </summary>
		private void ucPane_MouseEnter(object sender, EventArgs e)
		{
		}

		private void ucPane_MouseLeave(object sender, EventArgs e)
		{
		}

		private void ucPane_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void ucPane_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void ucPane_MouseMove(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Has an empty body.
		/// </summary>
		private void ResetShown(Control sender)
		{
		}

		#endregion

		#region 元件程式碼

		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="blnDisposing">若應該處置受控資源為 true，否則為 false。</param>
		protected override void Dispose(bool blnDisposing)
		{
			// Only disposes the container of designer components when disposing managed resources;
			// child controls are disposed by the base Form.
			if (blnDisposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(blnDisposing);
		}

		/// <summary>
		/// 設計工具支援所必須的方法 - 不要使用程式碼編輯器
		/// 修改這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem_Off = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_Join = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Improve = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Split = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Shave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_HitTake = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_HitTakePlus = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_TrrigerPlus = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_CustomizedTicks = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_1PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_2PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_3PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_4PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_5PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_10PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_12PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_25PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_50PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_100PriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_OtherPriceUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.ucPane2 = new UCPanel();
			this.lblPane2Text = new System.Windows.Forms.Label();
			this.lblPane2Value = new System.Windows.Forms.Label();
			this.lblPane2Line = new System.Windows.Forms.Label();
			this.cmbPane2 = new System.Windows.Forms.ComboBox();
			this.ucPane6 = new UCPanel();
			this.rdoPane6Index1 = new System.Windows.Forms.RadioButton();
			this.rdoPane6Index2 = new System.Windows.Forms.RadioButton();
			this.lblPane6Line = new System.Windows.Forms.Label();
			this.cmbPane6 = new System.Windows.Forms.ComboBox();
			this.ucPane1 = new UCPanel();
			this.txtPane1 = new System.Windows.Forms.TextBox();
			this.lblPane1 = new System.Windows.Forms.Label();
			this.btnPane1 = new System.Windows.Forms.Button();
			this.lblPane1Line = new System.Windows.Forms.Label();
			this.cmbPane1 = new System.Windows.Forms.ComboBox();
			this.ucPane7 = new UCPanel();
			this.chkPane7 = new System.Windows.Forms.CheckBox();
			this.numPane7 = new System.Windows.Forms.NumericUpDown();
			this.lblPane7 = new System.Windows.Forms.Label();
			this.lblPane7Line = new System.Windows.Forms.Label();
			this.cmbPane7 = new System.Windows.Forms.ComboBox();
			this.ucPane5 = new UCPanel();
			this.rdoPane5Index3 = new System.Windows.Forms.RadioButton();
			this.rdoPane5Index2 = new System.Windows.Forms.RadioButton();
			this.rdoPane5Index1 = new System.Windows.Forms.RadioButton();
			this.lblPane5Line = new System.Windows.Forms.Label();
			this.cmbPane5 = new System.Windows.Forms.ComboBox();
			this.ucPane13 = new UCPanel();
			this.rdoPane13Index2 = new System.Windows.Forms.RadioButton();
			this.chkPane13 = new System.Windows.Forms.CheckBox();
			this.numPane13 = new System.Windows.Forms.NumericUpDown();
			this.rdoPane13Index1 = new System.Windows.Forms.RadioButton();
			this.lblPane13Line = new System.Windows.Forms.Label();
			this.cmbPane13 = new System.Windows.Forms.ComboBox();
			this.ucPane12 = new UCPanel();
			this.chkPane12Index1 = new System.Windows.Forms.CheckBox();
			this.chkPane12Index2 = new System.Windows.Forms.CheckBox();
			this.chkPane12Index3 = new System.Windows.Forms.CheckBox();
			this.lblPane12Line = new System.Windows.Forms.Label();
			this.cmbPane12 = new System.Windows.Forms.ComboBox();
			this.ucPane11 = new UCPanel();
			this.cmbPane11 = new System.Windows.Forms.ComboBox();
			this.lblPane11Line = new System.Windows.Forms.Label();
			this.pnlPane11A = new System.Windows.Forms.Panel();
			this.btnPane11A1 = new System.Windows.Forms.Button();
			this.btnPane11A2 = new System.Windows.Forms.Button();
			this.pnlPane11B = new System.Windows.Forms.Panel();
			this.btnPane11B1 = new System.Windows.Forms.Button();
			this.btnPane11B2 = new System.Windows.Forms.Button();
			this.btnPane11B3 = new System.Windows.Forms.Button();
			this.btnPane11B4 = new System.Windows.Forms.Button();
			this.ucPane9 = new UCPanel();
			this.rdoPane9Index6 = new System.Windows.Forms.RadioButton();
			this.rdoPane9Index5 = new System.Windows.Forms.RadioButton();
			this.rdoPane9Index4 = new System.Windows.Forms.RadioButton();
			this.rdoPane9Index3 = new System.Windows.Forms.RadioButton();
			this.rdoPane9Index2 = new System.Windows.Forms.RadioButton();
			this.rdoPane9Index1 = new System.Windows.Forms.RadioButton();
			this.lblPane9Line = new System.Windows.Forms.Label();
			this.cmbPane9 = new System.Windows.Forms.ComboBox();
			this.ucPane8 = new UCPanel();
			this.lblPane8StopAuto = new System.Windows.Forms.Label();
			this.lblPane8LimitAuto = new System.Windows.Forms.Label();
			this.btnPane8A = new System.Windows.Forms.Button();
			this.btnPane8B = new System.Windows.Forms.Button();
			this.btnPane8C = new System.Windows.Forms.Button();
			this.btnPane8StopAuto = new System.Windows.Forms.Button();
			this.btnPane8LimitAuto = new System.Windows.Forms.Button();
			this.rdoPane8Index4 = new System.Windows.Forms.RadioButton();
			this.rdoPane8Index3 = new System.Windows.Forms.RadioButton();
			this.rdoPane8Index2 = new System.Windows.Forms.RadioButton();
			this.rdoPane8Index1 = new System.Windows.Forms.RadioButton();
			this.numPane8Stop = new System.Windows.Forms.NumericUpDown();
			this.numPane8Limit = new System.Windows.Forms.NumericUpDown();
			this.lblPane8Line = new System.Windows.Forms.Label();
			this.cmbPane8 = new System.Windows.Forms.ComboBox();
			this.ucPane3 = new UCPanel();
			this.pnlPane3 = new System.Windows.Forms.Panel();
			this.lblPane3_01 = new System.Windows.Forms.Label();
			this.lblPane3_02 = new System.Windows.Forms.Label();
			this.lblPane3_03 = new System.Windows.Forms.Label();
			this.lblPane3_04 = new System.Windows.Forms.Label();
			this.lblPane3_05 = new System.Windows.Forms.Label();
			this.lblPane3_06 = new System.Windows.Forms.Label();
			this.lblPane3_07 = new System.Windows.Forms.Label();
			this.lblPane3_08 = new System.Windows.Forms.Label();
			this.lblPane3_09 = new System.Windows.Forms.Label();
			this.lblPane3_10 = new System.Windows.Forms.Label();
			this.lblPane3_11 = new System.Windows.Forms.Label();
			this.lblPane3_12 = new System.Windows.Forms.Label();
			this.lblPane3_13 = new System.Windows.Forms.Label();
			this.lblPane3_14 = new System.Windows.Forms.Label();
			this.lblPane3_15 = new System.Windows.Forms.Label();
			this.lblPane3_16 = new System.Windows.Forms.Label();
			this.lblPane3_17 = new System.Windows.Forms.Label();
			this.lblPane3_18 = new System.Windows.Forms.Label();
			this.lblPane3_19 = new System.Windows.Forms.Label();
			this.lblPane3_20 = new System.Windows.Forms.Label();
			this.lblPane3_21 = new System.Windows.Forms.Label();
			this.lblPane3_22 = new System.Windows.Forms.Label();
			this.lblPane3_23 = new System.Windows.Forms.Label();
			this.lblPane3_24 = new System.Windows.Forms.Label();
			this.lblPane3_25 = new System.Windows.Forms.Label();
			this.lblPane3_26 = new System.Windows.Forms.Label();
			this.lblPane3_27 = new System.Windows.Forms.Label();
			this.lblPane3_28 = new System.Windows.Forms.Label();
			this.lblPane3Line = new System.Windows.Forms.Label();
			this.cmbPane3 = new System.Windows.Forms.ComboBox();
			this.ucPane10 = new UCPanel();
			this.rdoPane10Index4 = new System.Windows.Forms.RadioButton();
			this.rdoPane10Index1 = new System.Windows.Forms.RadioButton();
			this.rdoPane10Index3 = new System.Windows.Forms.RadioButton();
			this.rdoPane10Index2 = new System.Windows.Forms.RadioButton();
			this.lblPane10Line = new System.Windows.Forms.Label();
			this.cmbPane10 = new System.Windows.Forms.ComboBox();
			this.ucPane4 = new UCPanel();
			this.pnlPane4B = new System.Windows.Forms.Panel();
			this.lblPane4B1 = new System.Windows.Forms.Label();
			this.lblPane4B2 = new System.Windows.Forms.Label();
			this.lblPane4B3 = new System.Windows.Forms.Label();
			this.lblPane4B4 = new System.Windows.Forms.Label();
			this.lblPane4B5 = new System.Windows.Forms.Label();
			this.lblPane4Line = new System.Windows.Forms.Label();
			this.cmbPane4 = new System.Windows.Forms.ComboBox();
			this.pnlPane4A = new System.Windows.Forms.Panel();
			this.lblPane4A1 = new System.Windows.Forms.Label();
			this.lblPane4A2 = new System.Windows.Forms.Label();
			this.lblPane4A3 = new System.Windows.Forms.Label();
			this.lblPane4A4 = new System.Windows.Forms.Label();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.ucPane2.SuspendLayout();
			this.ucPane6.SuspendLayout();
			this.ucPane1.SuspendLayout();
			this.ucPane7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPane7)).BeginInit();
			this.ucPane5.SuspendLayout();
			this.ucPane13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPane13)).BeginInit();
			this.ucPane12.SuspendLayout();
			this.ucPane11.SuspendLayout();
			this.pnlPane11A.SuspendLayout();
			this.pnlPane11B.SuspendLayout();
			this.ucPane9.SuspendLayout();
			this.ucPane8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPane8Stop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPane8Limit)).BeginInit();
			this.ucPane3.SuspendLayout();
			this.pnlPane3.SuspendLayout();
			this.ucPane10.SuspendLayout();
			this.ucPane4.SuspendLayout();
			this.pnlPane4B.SuspendLayout();
			this.pnlPane4A.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Font = new System.Drawing.Font(ed.eu.BP(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabControl.Location = new System.Drawing.Point(0, -1);
			this.tabControl.Name = ed.eu.DY();
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(472, 499);
			this.tabControl.TabIndex = 9;
			this.tabControl.TabStop = false;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.tabPage1.Controls.Add(this.ucPane2);
			this.tabPage1.Controls.Add(this.ucPane6);
			this.tabPage1.Controls.Add(this.ucPane1);
			this.tabPage1.Controls.Add(this.ucPane7);
			this.tabPage1.Controls.Add(this.ucPane5);
			this.tabPage1.Controls.Add(this.ucPane13);
			this.tabPage1.Controls.Add(this.ucPane12);
			this.tabPage1.Controls.Add(this.ucPane11);
			this.tabPage1.Controls.Add(this.ucPane9);
			this.tabPage1.Controls.Add(this.ucPane8);
			this.tabPage1.Controls.Add(this.ucPane3);
			this.tabPage1.Controls.Add(this.ucPane10);
			this.tabPage1.Controls.Add(this.ucPane4);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = ed.eu.Dy();
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(464, 473);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = ed.eu.DZ();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(397, 499);
			this.btnCancel.Name = ed.eu.Dz();
			this.btnCancel.Size = new System.Drawing.Size(75, 21);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = ed.eu.dA();
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnSave.Location = new System.Drawing.Point(318, 499);
			this.btnSave.Name = ed.eu.da();
			this.btnSave.Size = new System.Drawing.Size(75, 21);
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = ed.eu.dB();
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Off,
            this.toolStripMenuItem_Separator1,
            this.toolStripMenuItem_Join,
            this.toolStripMenuItem_Improve,
            this.toolStripMenuItem_Split,
            this.toolStripMenuItem_Shave,
            this.toolStripMenuItem_HitTake,
            this.toolStripMenuItem_HitTakePlus,
            this.toolStripMenuItem_TrrigerPlus,
            this.toolStripMenuItem_Separator2,
            this.toolStripMenuItem_CustomizedTicks});
			this.contextMenuStrip1.Name = ed.eu.cw();
			this.contextMenuStrip1.Size = new System.Drawing.Size(354, 214);
			// 
			// toolStripMenuItem_Off
			// 
			this.toolStripMenuItem_Off.Name = ed.eu.cX();
			this.toolStripMenuItem_Off.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_Off.Text = ed.eu.cx();
			this.toolStripMenuItem_Off.Click += new System.EventHandler(this.toolStripMenuItem_A_Click);
			// 
			// toolStripMenuItem_Separator1
			// 
			this.toolStripMenuItem_Separator1.Name = ed.eu.cY();
			this.toolStripMenuItem_Separator1.Size = new System.Drawing.Size(350, 6);
			// 
			// toolStripMenuItem_Join
			// 
			this.toolStripMenuItem_Join.Name = ed.eu.cy();
			this.toolStripMenuItem_Join.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_Join.Text = ed.eu.cZ();
			this.toolStripMenuItem_Join.Click += new System.EventHandler(this.toolStripMenuItem_B_Click);
			// 
			// toolStripMenuItem_Improve
			// 
			this.toolStripMenuItem_Improve.Name = ed.eu.cz();
			this.toolStripMenuItem_Improve.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_Improve.Text = ed.eu.DA();
			this.toolStripMenuItem_Improve.Click += new System.EventHandler(this.toolStripMenuItem_C_Click);
			// 
			// toolStripMenuItem_Split
			// 
			this.toolStripMenuItem_Split.Name = ed.eu.Da();
			this.toolStripMenuItem_Split.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_Split.Text = ed.eu.DB();
			this.toolStripMenuItem_Split.Click += new System.EventHandler(this.toolStripMenuItem_D_Click);
			// 
			// toolStripMenuItem_Shave
			// 
			this.toolStripMenuItem_Shave.Name = ed.eu.Db();
			this.toolStripMenuItem_Shave.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_Shave.Text = ed.eu.DC();
			this.toolStripMenuItem_Shave.Click += new System.EventHandler(this.toolStripMenuItem_E_Click);
			// 
			// toolStripMenuItem_HitTake
			// 
			this.toolStripMenuItem_HitTake.Name = ed.eu.Dc();
			this.toolStripMenuItem_HitTake.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_HitTake.Text = ed.eu.DD();
			this.toolStripMenuItem_HitTake.Click += new System.EventHandler(this.toolStripMenuItem_F_Click);
			// 
			// toolStripMenuItem_HitTakePlus
			// 
			this.toolStripMenuItem_HitTakePlus.Name = ed.eu.Dd();
			this.toolStripMenuItem_HitTakePlus.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_HitTakePlus.Text = ed.eu.DE();
			this.toolStripMenuItem_HitTakePlus.Click += new System.EventHandler(this.toolStripMenuItem_G_Click);
			// 
			// toolStripMenuItem_TrrigerPlus
			// 
			this.toolStripMenuItem_TrrigerPlus.Name = ed.eu.De();
			this.toolStripMenuItem_TrrigerPlus.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_TrrigerPlus.Text = ed.eu.DF();
			this.toolStripMenuItem_TrrigerPlus.Click += new System.EventHandler(this.toolStripMenuItem_H_Click);
			// 
			// toolStripMenuItem_Separator2
			// 
			this.toolStripMenuItem_Separator2.Name = ed.eu.Df();
			this.toolStripMenuItem_Separator2.Size = new System.Drawing.Size(350, 6);
			// 
			// toolStripMenuItem_CustomizedTicks
			// 
			this.toolStripMenuItem_CustomizedTicks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_1PriceUnit,
            this.toolStripMenuItem_2PriceUnit,
            this.toolStripMenuItem_3PriceUnit,
            this.toolStripMenuItem_4PriceUnit,
            this.toolStripMenuItem_5PriceUnit,
            this.toolStripMenuItem_10PriceUnit,
            this.toolStripMenuItem_12PriceUnit,
            this.toolStripMenuItem_25PriceUnit,
            this.toolStripMenuItem_50PriceUnit,
            this.toolStripMenuItem_100PriceUnit,
            this.toolStripMenuItem_OtherPriceUnit});
			this.toolStripMenuItem_CustomizedTicks.Name = ed.eu.DG();
			this.toolStripMenuItem_CustomizedTicks.Size = new System.Drawing.Size(353, 22);
			this.toolStripMenuItem_CustomizedTicks.Text = ed.eu.Dg();
			// 
			// toolStripMenuItem_1PriceUnit
			// 
			this.toolStripMenuItem_1PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_1PriceUnit.Name = ed.eu.DH();
			this.toolStripMenuItem_1PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_1PriceUnit.Text = ed.eu.Dh();
			this.toolStripMenuItem_1PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_1X_Click);
			// 
			// toolStripMenuItem_2PriceUnit
			// 
			this.toolStripMenuItem_2PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_2PriceUnit.Name = ed.eu.DI();
			this.toolStripMenuItem_2PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_2PriceUnit.Text = ed.eu.Di();
			this.toolStripMenuItem_2PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_2X_Click);
			// 
			// toolStripMenuItem_3PriceUnit
			// 
			this.toolStripMenuItem_3PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_3PriceUnit.Name = ed.eu.DJ();
			this.toolStripMenuItem_3PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_3PriceUnit.Text = ed.eu.Dj();
			this.toolStripMenuItem_3PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_3X_Click);
			// 
			// toolStripMenuItem_4PriceUnit
			// 
			this.toolStripMenuItem_4PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_4PriceUnit.Name = ed.eu.DK();
			this.toolStripMenuItem_4PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_4PriceUnit.Text = ed.eu.Dk();
			this.toolStripMenuItem_4PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_4X_Click);
			// 
			// toolStripMenuItem_5PriceUnit
			// 
			this.toolStripMenuItem_5PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_5PriceUnit.Name = ed.eu.DL();
			this.toolStripMenuItem_5PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_5PriceUnit.Text = ed.eu.Dl();
			this.toolStripMenuItem_5PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_5X_Click);
			// 
			// toolStripMenuItem_10PriceUnit
			// 
			this.toolStripMenuItem_10PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_10PriceUnit.Name = ed.eu.DM();
			this.toolStripMenuItem_10PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_10PriceUnit.Text = ed.eu.Dm();
			this.toolStripMenuItem_10PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_10X_Click);
			// 
			// toolStripMenuItem_12PriceUnit
			// 
			this.toolStripMenuItem_12PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_12PriceUnit.Name = ed.eu.DN();
			this.toolStripMenuItem_12PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_12PriceUnit.Text = ed.eu.Dn();
			this.toolStripMenuItem_12PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_12X_Click);
			// 
			// toolStripMenuItem_25PriceUnit
			// 
			this.toolStripMenuItem_25PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_25PriceUnit.Name = ed.eu.DO();
			this.toolStripMenuItem_25PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_25PriceUnit.Text = ed.eu.Do();
			this.toolStripMenuItem_25PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_25X_Click);
			// 
			// toolStripMenuItem_50PriceUnit
			// 
			this.toolStripMenuItem_50PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_50PriceUnit.Name = ed.eu.DP();
			this.toolStripMenuItem_50PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_50PriceUnit.Text = ed.eu.Dp();
			this.toolStripMenuItem_50PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_50X_Click);
			// 
			// toolStripMenuItem_100PriceUnit
			// 
			this.toolStripMenuItem_100PriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_100PriceUnit.Name = ed.eu.DQ();
			this.toolStripMenuItem_100PriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_100PriceUnit.Text = ed.eu.bi();
			this.toolStripMenuItem_100PriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_100X_Click);
			// 
			// toolStripMenuItem_OtherPriceUnit
			// 
			this.toolStripMenuItem_OtherPriceUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolStripMenuItem_OtherPriceUnit.Name = ed.eu.Dq();
			this.toolStripMenuItem_OtherPriceUnit.Size = new System.Drawing.Size(124, 22);
			this.toolStripMenuItem_OtherPriceUnit.Text = ed.eu.DR();
			this.toolStripMenuItem_OtherPriceUnit.Click += new System.EventHandler(this.toolStripMenuItem_XX_Click);
			// 
			// ucPane2
			// 
			this.ucPane2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane2.BackColor = System.Drawing.Color.Transparent;
			this.ucPane2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane2.Controls.Add(this.lblPane2Text);
			this.ucPane2.Controls.Add(this.lblPane2Value);
			this.ucPane2.Controls.Add(this.lblPane2Line);
			this.ucPane2.Controls.Add(this.cmbPane2);
			this.ucPane2.Location = new System.Drawing.Point(1, 27);
			this.ucPane2.Name = ed.eu.db();
			this.ucPane2.Size = new System.Drawing.Size(463, 26);
			this.ucPane2.TabIndex = 2;
			this.ucPane2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane2.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane2.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// lblPane2Text
			// 
			this.lblPane2Text.AutoSize = true;
			this.lblPane2Text.Font = new System.Drawing.Font(ed.eu.BP(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane2Text.Location = new System.Drawing.Point(80, 7);
			this.lblPane2Text.Name = ed.eu.bL();
			this.lblPane2Text.Size = new System.Drawing.Size(11, 12);
			this.lblPane2Text.TabIndex = 13;
			this.lblPane2Text.Text = ed.eu.A();
			this.lblPane2Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane2Value
			// 
			this.lblPane2Value.AutoSize = true;
			this.lblPane2Value.Font = new System.Drawing.Font(ed.eu.BP(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane2Value.Location = new System.Drawing.Point(126, 4);
			this.lblPane2Value.Name = ed.eu.dC();
			this.lblPane2Value.Size = new System.Drawing.Size(17, 16);
			this.lblPane2Value.TabIndex = 14;
			this.lblPane2Value.Text = ed.eu.A();
			this.lblPane2Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane2Line
			// 
			this.lblPane2Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane2Line.Location = new System.Drawing.Point(71, -1);
			this.lblPane2Line.Name = ed.eu.DV();
			this.lblPane2Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane2Line.TabIndex = 12;
			// 
			// cmbPane2
			// 
			this.cmbPane2.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane2.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane2.FormattingEnabled = true;
			this.cmbPane2.IntegralHeight = false;
			this.cmbPane2.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane2.Location = new System.Drawing.Point(5, 2);
			this.cmbPane2.Name = ed.eu.dd();
			this.cmbPane2.Size = new System.Drawing.Size(60, 19);
			this.cmbPane2.TabIndex = 0;
			// 
			// ucPane6
			// 
			this.ucPane6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane6.BackColor = System.Drawing.Color.Transparent;
			this.ucPane6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane6.Controls.Add(this.rdoPane6Index1);
			this.ucPane6.Controls.Add(this.rdoPane6Index2);
			this.ucPane6.Controls.Add(this.lblPane6Line);
			this.ucPane6.Controls.Add(this.cmbPane6);
			this.ucPane6.Location = new System.Drawing.Point(1, 198);
			this.ucPane6.Name = ed.eu.dE();
			this.ucPane6.Size = new System.Drawing.Size(463, 26);
			this.ucPane6.TabIndex = 6;
			this.ucPane6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane6.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane6.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// rdoPane6Index1
			// 
			this.rdoPane6Index1.AutoSize = true;
			this.rdoPane6Index1.Checked = true;
			this.rdoPane6Index1.FlatAppearance.BorderSize = 0;
			this.rdoPane6Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane6Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane6Index1.Location = new System.Drawing.Point(82, 4);
			this.rdoPane6Index1.Name = ed.eu.Cf();
			this.rdoPane6Index1.Size = new System.Drawing.Size(70, 16);
			this.rdoPane6Index1.TabIndex = 1;
			this.rdoPane6Index1.TabStop = true;
			this.rdoPane6Index1.Text = ed.eu.CG();
			this.rdoPane6Index1.UseVisualStyleBackColor = true;
			// 
			// rdoPane6Index2
			// 
			this.rdoPane6Index2.AutoSize = true;
			this.rdoPane6Index2.FlatAppearance.BorderSize = 0;
			this.rdoPane6Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane6Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane6Index2.Location = new System.Drawing.Point(203, 4);
			this.rdoPane6Index2.Name = ed.eu.Cg();
			this.rdoPane6Index2.Size = new System.Drawing.Size(70, 16);
			this.rdoPane6Index2.TabIndex = 2;
			this.rdoPane6Index2.Text = ed.eu.CH();
			this.rdoPane6Index2.UseVisualStyleBackColor = true;
			// 
			// lblPane6Line
			// 
			this.lblPane6Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane6Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane6Line.Name = ed.eu.de();
			this.lblPane6Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane6Line.TabIndex = 12;
			// 
			// cmbPane6
			// 
			this.cmbPane6.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane6.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane6.FormattingEnabled = true;
			this.cmbPane6.IntegralHeight = false;
			this.cmbPane6.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane6.Location = new System.Drawing.Point(5, 2);
			this.cmbPane6.Name = ed.eu.dF();
			this.cmbPane6.Size = new System.Drawing.Size(60, 19);
			this.cmbPane6.TabIndex = 0;
			// 
			// ucPane1
			// 
			this.ucPane1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane1.BackColor = System.Drawing.Color.Transparent;
			this.ucPane1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane1.Controls.Add(this.txtPane1);
			this.ucPane1.Controls.Add(this.lblPane1);
			this.ucPane1.Controls.Add(this.btnPane1);
			this.ucPane1.Controls.Add(this.lblPane1Line);
			this.ucPane1.Controls.Add(this.cmbPane1);
			this.ucPane1.Location = new System.Drawing.Point(1, 2);
			this.ucPane1.Name = ed.eu.df();
			this.ucPane1.Size = new System.Drawing.Size(463, 26);
			this.ucPane1.TabIndex = 1;
			this.ucPane1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane1.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane1.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// txtPane1
			// 
			this.txtPane1.BackColor = System.Drawing.Color.AliceBlue;
			this.txtPane1.Enabled = false;
			this.txtPane1.Font = new System.Drawing.Font(ed.eu.BP(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtPane1.Location = new System.Drawing.Point(119, 2);
			this.txtPane1.MaxLength = 8;
			this.txtPane1.Name = ed.eu.by();
			this.txtPane1.Size = new System.Drawing.Size(55, 19);
			this.txtPane1.TabIndex = 14;
			// 
			// lblPane1
			// 
			this.lblPane1.AutoSize = true;
			this.lblPane1.Location = new System.Drawing.Point(80, 5);
			this.lblPane1.Name = ed.eu.bZ();
			this.lblPane1.Size = new System.Drawing.Size(32, 12);
			this.lblPane1.TabIndex = 13;
			this.lblPane1.Text = ed.eu.bz();
			this.lblPane1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnPane1
			// 
			this.btnPane1.BackColor = System.Drawing.Color.White;
			this.btnPane1.BackgroundImage = (System.Drawing.Image)global::A.a.c();
			this.btnPane1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnPane1.Enabled = false;
			this.btnPane1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.btnPane1.FlatAppearance.BorderSize = 0;
			this.btnPane1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPane1.Location = new System.Drawing.Point(181, 2);
			this.btnPane1.Name = ed.eu.CA();
			this.btnPane1.Size = new System.Drawing.Size(17, 17);
			this.btnPane1.TabIndex = 15;
			this.btnPane1.UseVisualStyleBackColor = false;
			// 
			// lblPane1Line
			// 
			this.lblPane1Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane1Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane1Line.Name = ed.eu.dG();
			this.lblPane1Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane1Line.TabIndex = 12;
			// 
			// cmbPane1
			// 
			this.cmbPane1.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane1.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane1.FormattingEnabled = true;
			this.cmbPane1.IntegralHeight = false;
			this.cmbPane1.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane1.Location = new System.Drawing.Point(5, 2);
			this.cmbPane1.Name = ed.eu.dg();
			this.cmbPane1.Size = new System.Drawing.Size(60, 19);
			this.cmbPane1.TabIndex = 0;
			// 
			// ucPane7
			// 
			this.ucPane7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane7.BackColor = System.Drawing.Color.Transparent;
			this.ucPane7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane7.Controls.Add(this.chkPane7);
			this.ucPane7.Controls.Add(this.numPane7);
			this.ucPane7.Controls.Add(this.lblPane7);
			this.ucPane7.Controls.Add(this.lblPane7Line);
			this.ucPane7.Controls.Add(this.cmbPane7);
			this.ucPane7.Location = new System.Drawing.Point(1, 223);
			this.ucPane7.Name = ed.eu.dH();
			this.ucPane7.Size = new System.Drawing.Size(463, 26);
			this.ucPane7.TabIndex = 7;
			this.ucPane7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane7.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane7.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// chkPane7
			// 
			this.chkPane7.AutoSize = true;
			this.chkPane7.FlatAppearance.BorderSize = 0;
			this.chkPane7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.chkPane7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPane7.Location = new System.Drawing.Point(203, 5);
			this.chkPane7.Name = ed.eu.cH();
			this.chkPane7.Size = new System.Drawing.Size(69, 16);
			this.chkPane7.TabIndex = 2;
			this.chkPane7.Text = ed.eu.ch();
			this.chkPane7.UseVisualStyleBackColor = true;
			this.chkPane7.CheckedChanged += new System.EventHandler(this.chkPane7_CheckedChanged);
			// 
			// numPane7
			// 
			this.numPane7.BackColor = System.Drawing.Color.AliceBlue;
			this.numPane7.Enabled = false;
			this.numPane7.Location = new System.Drawing.Point(115, 4);
			this.numPane7.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.numPane7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numPane7.Name = ed.eu.cI();
			this.numPane7.Size = new System.Drawing.Size(82, 19);
			this.numPane7.TabIndex = 1;
			this.numPane7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numPane7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblPane7
			// 
			this.lblPane7.AutoSize = true;
			this.lblPane7.Location = new System.Drawing.Point(80, 7);
			this.lblPane7.Name = ed.eu.ci();
			this.lblPane7.Size = new System.Drawing.Size(29, 12);
			this.lblPane7.TabIndex = 14;
			this.lblPane7.Text = ed.eu.cJ();
			this.lblPane7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane7Line
			// 
			this.lblPane7Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane7Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane7Line.Name = ed.eu.dh();
			this.lblPane7Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane7Line.TabIndex = 13;
			// 
			// cmbPane7
			// 
			this.cmbPane7.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane7.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane7.FormattingEnabled = true;
			this.cmbPane7.IntegralHeight = false;
			this.cmbPane7.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane7.Location = new System.Drawing.Point(5, 2);
			this.cmbPane7.Name = ed.eu.dI();
			this.cmbPane7.Size = new System.Drawing.Size(60, 19);
			this.cmbPane7.TabIndex = 0;
			// 
			// ucPane5
			// 
			this.ucPane5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane5.BackColor = System.Drawing.Color.Transparent;
			this.ucPane5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane5.Controls.Add(this.rdoPane5Index3);
			this.ucPane5.Controls.Add(this.rdoPane5Index2);
			this.ucPane5.Controls.Add(this.rdoPane5Index1);
			this.ucPane5.Controls.Add(this.lblPane5Line);
			this.ucPane5.Controls.Add(this.cmbPane5);
			this.ucPane5.Location = new System.Drawing.Point(1, 173);
			this.ucPane5.Name = ed.eu.di();
			this.ucPane5.Size = new System.Drawing.Size(463, 26);
			this.ucPane5.TabIndex = 5;
			this.ucPane5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane5.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane5.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// rdoPane5Index3
			// 
			this.rdoPane5Index3.AutoSize = true;
			this.rdoPane5Index3.FlatAppearance.BorderSize = 0;
			this.rdoPane5Index3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane5Index3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane5Index3.Location = new System.Drawing.Point(330, 3);
			this.rdoPane5Index3.Name = ed.eu.Cs();
			this.rdoPane5Index3.Size = new System.Drawing.Size(70, 16);
			this.rdoPane5Index3.TabIndex = 3;
			this.rdoPane5Index3.Text = ed.eu.CT();
			this.rdoPane5Index3.UseVisualStyleBackColor = true;
			this.rdoPane5Index3.CheckedChanged += new System.EventHandler(this.rdoPane5_CheckedChanged);
			// 
			// rdoPane5Index2
			// 
			this.rdoPane5Index2.AutoSize = true;
			this.rdoPane5Index2.FlatAppearance.BorderSize = 0;
			this.rdoPane5Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane5Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane5Index2.Location = new System.Drawing.Point(202, 3);
			this.rdoPane5Index2.Name = ed.eu.Ct();
			this.rdoPane5Index2.Size = new System.Drawing.Size(70, 16);
			this.rdoPane5Index2.TabIndex = 2;
			this.rdoPane5Index2.Text = ed.eu.CU();
			this.rdoPane5Index2.UseVisualStyleBackColor = true;
			this.rdoPane5Index2.CheckedChanged += new System.EventHandler(this.rdoPane5_CheckedChanged);
			// 
			// rdoPane5Index1
			// 
			this.rdoPane5Index1.AutoSize = true;
			this.rdoPane5Index1.Checked = true;
			this.rdoPane5Index1.FlatAppearance.BorderSize = 0;
			this.rdoPane5Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane5Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane5Index1.Location = new System.Drawing.Point(81, 3);
			this.rdoPane5Index1.Name = ed.eu.Cu();
			this.rdoPane5Index1.Size = new System.Drawing.Size(46, 16);
			this.rdoPane5Index1.TabIndex = 1;
			this.rdoPane5Index1.TabStop = true;
			this.rdoPane5Index1.Text = ed.eu.CV();
			this.rdoPane5Index1.UseVisualStyleBackColor = true;
			this.rdoPane5Index1.CheckedChanged += new System.EventHandler(this.rdoPane5_CheckedChanged);
			// 
			// lblPane5Line
			// 
			this.lblPane5Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane5Line.Location = new System.Drawing.Point(71, -1);
			this.lblPane5Line.Name = ed.eu.dJ();
			this.lblPane5Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane5Line.TabIndex = 12;
			// 
			// cmbPane5
			// 
			this.cmbPane5.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane5.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane5.FormattingEnabled = true;
			this.cmbPane5.IntegralHeight = false;
			this.cmbPane5.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane5.Location = new System.Drawing.Point(5, 2);
			this.cmbPane5.Name = ed.eu.dj();
			this.cmbPane5.Size = new System.Drawing.Size(60, 19);
			this.cmbPane5.TabIndex = 0;
			// 
			// ucPane13
			// 
			this.ucPane13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane13.BackColor = System.Drawing.Color.Transparent;
			this.ucPane13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane13.Controls.Add(this.rdoPane13Index2);
			this.ucPane13.Controls.Add(this.chkPane13);
			this.ucPane13.Controls.Add(this.numPane13);
			this.ucPane13.Controls.Add(this.rdoPane13Index1);
			this.ucPane13.Controls.Add(this.lblPane13Line);
			this.ucPane13.Controls.Add(this.cmbPane13);
			this.ucPane13.Location = new System.Drawing.Point(1, 445);
			this.ucPane13.Name = ed.eu.dK();
			this.ucPane13.Size = new System.Drawing.Size(463, 26);
			this.ucPane13.TabIndex = 13;
			this.ucPane13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane13.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane13.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// rdoPane13Index2
			// 
			this.rdoPane13Index2.AutoSize = true;
			this.rdoPane13Index2.Checked = true;
			this.rdoPane13Index2.FlatAppearance.BorderSize = 0;
			this.rdoPane13Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane13Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane13Index2.Location = new System.Drawing.Point(335, 4);
			this.rdoPane13Index2.Name = ed.eu.CB();
			this.rdoPane13Index2.Size = new System.Drawing.Size(34, 16);
			this.rdoPane13Index2.TabIndex = 4;
			this.rdoPane13Index2.TabStop = true;
			this.rdoPane13Index2.Text = ed.eu.Cb();
			this.rdoPane13Index2.UseVisualStyleBackColor = true;
			this.rdoPane13Index2.CheckedChanged += new System.EventHandler(this.rdoPane13_CheckedChanged);
			// 
			// chkPane13
			// 
			this.chkPane13.AutoSize = true;
			this.chkPane13.FlatAppearance.BorderSize = 0;
			this.chkPane13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.chkPane13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPane13.Location = new System.Drawing.Point(82, 5);
			this.chkPane13.Name = ed.eu.CC();
			this.chkPane13.Size = new System.Drawing.Size(106, 16);
			this.chkPane13.TabIndex = 1;
			this.chkPane13.Text = ed.eu.Cc();
			this.chkPane13.UseVisualStyleBackColor = true;
			this.chkPane13.CheckedChanged += new System.EventHandler(this.chkPane13_CheckedChanged);
			// 
			// numPane13
			// 
			this.numPane13.BackColor = System.Drawing.Color.AliceBlue;
			this.numPane13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numPane13.Location = new System.Drawing.Point(221, 3);
			this.numPane13.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
			this.numPane13.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numPane13.Name = ed.eu.CD();
			this.numPane13.Size = new System.Drawing.Size(52, 19);
			this.numPane13.TabIndex = 2;
			this.numPane13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numPane13.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// rdoPane13Index1
			// 
			this.rdoPane13Index1.AutoSize = true;
			this.rdoPane13Index1.FlatAppearance.BorderSize = 0;
			this.rdoPane13Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane13Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane13Index1.Location = new System.Drawing.Point(291, 4);
			this.rdoPane13Index1.Name = ed.eu.Cd();
			this.rdoPane13Index1.Size = new System.Drawing.Size(34, 16);
			this.rdoPane13Index1.TabIndex = 3;
			this.rdoPane13Index1.Text = ed.eu.CE();
			this.rdoPane13Index1.UseVisualStyleBackColor = true;
			this.rdoPane13Index1.CheckedChanged += new System.EventHandler(this.rdoPane13_CheckedChanged);
			// 
			// lblPane13Line
			// 
			this.lblPane13Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane13Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane13Line.Name = ed.eu.dk();
			this.lblPane13Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane13Line.TabIndex = 13;
			// 
			// cmbPane13
			// 
			this.cmbPane13.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane13.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane13.FormattingEnabled = true;
			this.cmbPane13.IntegralHeight = false;
			this.cmbPane13.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane13.Location = new System.Drawing.Point(5, 2);
			this.cmbPane13.Name = ed.eu.dL();
			this.cmbPane13.Size = new System.Drawing.Size(60, 19);
			this.cmbPane13.TabIndex = 0;
			// 
			// ucPane12
			// 
			this.ucPane12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane12.BackColor = System.Drawing.Color.Transparent;
			this.ucPane12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane12.Controls.Add(this.chkPane12Index1);
			this.ucPane12.Controls.Add(this.chkPane12Index2);
			this.ucPane12.Controls.Add(this.chkPane12Index3);
			this.ucPane12.Controls.Add(this.lblPane12Line);
			this.ucPane12.Controls.Add(this.cmbPane12);
			this.ucPane12.Location = new System.Drawing.Point(1, 420);
			this.ucPane12.Name = ed.eu.dl();
			this.ucPane12.Size = new System.Drawing.Size(463, 26);
			this.ucPane12.TabIndex = 12;
			this.ucPane12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane12.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane12.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// chkPane12Index1
			// 
			this.chkPane12Index1.AutoSize = true;
			this.chkPane12Index1.FlatAppearance.BorderSize = 0;
			this.chkPane12Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.chkPane12Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPane12Index1.Location = new System.Drawing.Point(82, 5);
			this.chkPane12Index1.Name = ed.eu.bP();
			this.chkPane12Index1.Size = new System.Drawing.Size(45, 16);
			this.chkPane12Index1.TabIndex = 1;
			this.chkPane12Index1.Text = ed.eu.bp();
			this.chkPane12Index1.UseVisualStyleBackColor = true;
			this.chkPane12Index1.CheckedChanged += new System.EventHandler(this.chkPane12_CheckedChanged);
			// 
			// chkPane12Index2
			// 
			this.chkPane12Index2.AutoSize = true;
			this.chkPane12Index2.FlatAppearance.BorderSize = 0;
			this.chkPane12Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.chkPane12Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPane12Index2.Location = new System.Drawing.Point(205, 5);
			this.chkPane12Index2.Name = ed.eu.bQ();
			this.chkPane12Index2.Size = new System.Drawing.Size(43, 16);
			this.chkPane12Index2.TabIndex = 2;
			this.chkPane12Index2.Text = ed.eu.bq();
			this.chkPane12Index2.UseVisualStyleBackColor = true;
			this.chkPane12Index2.CheckedChanged += new System.EventHandler(this.chkPane12_CheckedChanged);
			// 
			// chkPane12Index3
			// 
			this.chkPane12Index3.AutoSize = true;
			this.chkPane12Index3.FlatAppearance.BorderSize = 0;
			this.chkPane12Index3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.chkPane12Index3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPane12Index3.Location = new System.Drawing.Point(335, 5);
			this.chkPane12Index3.Name = ed.eu.bR();
			this.chkPane12Index3.Size = new System.Drawing.Size(45, 16);
			this.chkPane12Index3.TabIndex = 3;
			this.chkPane12Index3.Text = ed.eu.br();
			this.chkPane12Index3.UseVisualStyleBackColor = true;
			this.chkPane12Index3.CheckedChanged += new System.EventHandler(this.chkPane12_CheckedChanged);
			// 
			// lblPane12Line
			// 
			this.lblPane12Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane12Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane12Line.Name = ed.eu.dM();
			this.lblPane12Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane12Line.TabIndex = 13;
			// 
			// cmbPane12
			// 
			this.cmbPane12.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane12.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane12.FormattingEnabled = true;
			this.cmbPane12.IntegralHeight = false;
			this.cmbPane12.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane12.Location = new System.Drawing.Point(5, 2);
			this.cmbPane12.Name = ed.eu.dm();
			this.cmbPane12.Size = new System.Drawing.Size(60, 19);
			this.cmbPane12.TabIndex = 0;
			// 
			// ucPane11
			// 
			this.ucPane11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane11.BackColor = System.Drawing.Color.Transparent;
			this.ucPane11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane11.Controls.Add(this.cmbPane11);
			this.ucPane11.Controls.Add(this.lblPane11Line);
			this.ucPane11.Controls.Add(this.pnlPane11A);
			this.ucPane11.Controls.Add(this.pnlPane11B);
			this.ucPane11.Enabled = false;
			this.ucPane11.Location = new System.Drawing.Point(1, 389);
			this.ucPane11.Name = ed.eu.dN();
			this.ucPane11.Size = new System.Drawing.Size(463, 32);
			this.ucPane11.TabIndex = 11;
			this.ucPane11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane11.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane11.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// cmbPane11
			// 
			this.cmbPane11.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane11.Enabled = false;
			this.cmbPane11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane11.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane11.FormattingEnabled = true;
			this.cmbPane11.IntegralHeight = false;
			this.cmbPane11.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane11.Location = new System.Drawing.Point(5, 3);
			this.cmbPane11.Name = ed.eu.dn();
			this.cmbPane11.Size = new System.Drawing.Size(60, 19);
			this.cmbPane11.TabIndex = 0;
			// 
			// lblPane11Line
			// 
			this.lblPane11Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane11Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane11Line.Name = ed.eu.dO();
			this.lblPane11Line.Size = new System.Drawing.Size(1, 32);
			this.lblPane11Line.TabIndex = 13;
			// 
			// pnlPane11A
			// 
			this.pnlPane11A.Controls.Add(this.btnPane11A1);
			this.pnlPane11A.Controls.Add(this.btnPane11A2);
			this.pnlPane11A.Location = new System.Drawing.Point(72, 0);
			this.pnlPane11A.Name = ed.eu.bM();
			this.pnlPane11A.Size = new System.Drawing.Size(389, 32);
			this.pnlPane11A.TabIndex = 1;
			// 
			// btnPane11A1
			// 
			this.btnPane11A1.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnPane11A1.ForeColor = System.Drawing.Color.White;
			this.btnPane11A1.Location = new System.Drawing.Point(212, 2);
			this.btnPane11A1.Name = ed.eu.bm();
			this.btnPane11A1.Size = new System.Drawing.Size(150, 28);
			this.btnPane11A1.TabIndex = 1;
			this.btnPane11A1.Text = ed.eu.bN();
			this.btnPane11A1.UseVisualStyleBackColor = false;
			// 
			// btnPane11A2
			// 
			this.btnPane11A2.BackColor = System.Drawing.Color.Crimson;
			this.btnPane11A2.FlatAppearance.BorderSize = 0;
			this.btnPane11A2.ForeColor = System.Drawing.Color.White;
			this.btnPane11A2.Location = new System.Drawing.Point(27, 2);
			this.btnPane11A2.Name = ed.eu.bn();
			this.btnPane11A2.Size = new System.Drawing.Size(150, 28);
			this.btnPane11A2.TabIndex = 0;
			this.btnPane11A2.Text = ed.eu.bO();
			this.btnPane11A2.UseVisualStyleBackColor = false;
			// 
			// pnlPane11B
			// 
			this.pnlPane11B.Controls.Add(this.btnPane11B1);
			this.pnlPane11B.Controls.Add(this.btnPane11B2);
			this.pnlPane11B.Controls.Add(this.btnPane11B3);
			this.pnlPane11B.Controls.Add(this.btnPane11B4);
			this.pnlPane11B.Location = new System.Drawing.Point(73, -2);
			this.pnlPane11B.Name = ed.eu.bt();
			this.pnlPane11B.Size = new System.Drawing.Size(389, 32);
			this.pnlPane11B.TabIndex = 15;
			// 
			// btnPane11B1
			// 
			this.btnPane11B1.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnPane11B1.ForeColor = System.Drawing.Color.White;
			this.btnPane11B1.Location = new System.Drawing.Point(198, 2);
			this.btnPane11B1.Name = ed.eu.bU();
			this.btnPane11B1.Size = new System.Drawing.Size(77, 28);
			this.btnPane11B1.TabIndex = 2;
			this.btnPane11B1.Text = ed.eu.bu();
			this.btnPane11B1.UseVisualStyleBackColor = false;
			// 
			// btnPane11B2
			// 
			this.btnPane11B2.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnPane11B2.ForeColor = System.Drawing.Color.White;
			this.btnPane11B2.Location = new System.Drawing.Point(111, 2);
			this.btnPane11B2.Name = ed.eu.bV();
			this.btnPane11B2.Size = new System.Drawing.Size(77, 28);
			this.btnPane11B2.TabIndex = 1;
			this.btnPane11B2.Text = ed.eu.bv();
			this.btnPane11B2.UseVisualStyleBackColor = false;
			// 
			// btnPane11B3
			// 
			this.btnPane11B3.BackColor = System.Drawing.Color.Crimson;
			this.btnPane11B3.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnPane11B3.FlatAppearance.BorderSize = 0;
			this.btnPane11B3.ForeColor = System.Drawing.Color.White;
			this.btnPane11B3.Location = new System.Drawing.Point(285, 2);
			this.btnPane11B3.Name = ed.eu.bW();
			this.btnPane11B3.Size = new System.Drawing.Size(77, 28);
			this.btnPane11B3.TabIndex = 3;
			this.btnPane11B3.Text = ed.eu.bw();
			this.btnPane11B3.UseVisualStyleBackColor = false;
			// 
			// btnPane11B4
			// 
			this.btnPane11B4.BackColor = System.Drawing.Color.Crimson;
			this.btnPane11B4.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnPane11B4.FlatAppearance.BorderSize = 0;
			this.btnPane11B4.ForeColor = System.Drawing.Color.White;
			this.btnPane11B4.Location = new System.Drawing.Point(24, 2);
			this.btnPane11B4.Name = ed.eu.bX();
			this.btnPane11B4.Size = new System.Drawing.Size(77, 28);
			this.btnPane11B4.TabIndex = 0;
			this.btnPane11B4.Text = ed.eu.bx();
			this.btnPane11B4.UseVisualStyleBackColor = false;
			// 
			// ucPane9
			// 
			this.ucPane9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane9.BackColor = System.Drawing.Color.Transparent;
			this.ucPane9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane9.Controls.Add(this.rdoPane9Index6);
			this.ucPane9.Controls.Add(this.rdoPane9Index5);
			this.ucPane9.Controls.Add(this.rdoPane9Index4);
			this.ucPane9.Controls.Add(this.rdoPane9Index3);
			this.ucPane9.Controls.Add(this.rdoPane9Index2);
			this.ucPane9.Controls.Add(this.rdoPane9Index1);
			this.ucPane9.Controls.Add(this.lblPane9Line);
			this.ucPane9.Controls.Add(this.cmbPane9);
			this.ucPane9.Location = new System.Drawing.Point(1, 316);
			this.ucPane9.Name = ed.eu.@do();
			this.ucPane9.Size = new System.Drawing.Size(463, 49);
			this.ucPane9.TabIndex = 9;
			this.ucPane9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane9.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane9.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// rdoPane9Index6
			// 
			this.rdoPane9Index6.AutoSize = true;
			this.rdoPane9Index6.FlatAppearance.BorderSize = 0;
			this.rdoPane9Index6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane9Index6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane9Index6.Location = new System.Drawing.Point(331, 27);
			this.rdoPane9Index6.Name = ed.eu.ck();
			this.rdoPane9Index6.Size = new System.Drawing.Size(70, 16);
			this.rdoPane9Index6.TabIndex = 6;
			this.rdoPane9Index6.Text = ed.eu.cL();
			this.rdoPane9Index6.UseVisualStyleBackColor = true;
			this.rdoPane9Index6.CheckedChanged += new System.EventHandler(this.rdoPane9_CheckedChanged);
			// 
			// rdoPane9Index5
			// 
			this.rdoPane9Index5.AutoSize = true;
			this.rdoPane9Index5.FlatAppearance.BorderSize = 0;
			this.rdoPane9Index5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane9Index5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane9Index5.Location = new System.Drawing.Point(203, 27);
			this.rdoPane9Index5.Name = ed.eu.cl();
			this.rdoPane9Index5.Size = new System.Drawing.Size(67, 16);
			this.rdoPane9Index5.TabIndex = 5;
			this.rdoPane9Index5.Text = ed.eu.cM();
			this.rdoPane9Index5.UseVisualStyleBackColor = true;
			this.rdoPane9Index5.CheckedChanged += new System.EventHandler(this.rdoPane9_CheckedChanged);
			// 
			// rdoPane9Index4
			// 
			this.rdoPane9Index4.AutoSize = true;
			this.rdoPane9Index4.FlatAppearance.BorderSize = 0;
			this.rdoPane9Index4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane9Index4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane9Index4.Location = new System.Drawing.Point(82, 27);
			this.rdoPane9Index4.Name = ed.eu.cm();
			this.rdoPane9Index4.Size = new System.Drawing.Size(67, 16);
			this.rdoPane9Index4.TabIndex = 4;
			this.rdoPane9Index4.Text = ed.eu.cN();
			this.rdoPane9Index4.UseVisualStyleBackColor = true;
			this.rdoPane9Index4.CheckedChanged += new System.EventHandler(this.rdoPane9_CheckedChanged);
			// 
			// rdoPane9Index3
			// 
			this.rdoPane9Index3.AutoSize = true;
			this.rdoPane9Index3.FlatAppearance.BorderSize = 0;
			this.rdoPane9Index3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane9Index3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane9Index3.Location = new System.Drawing.Point(331, 6);
			this.rdoPane9Index3.Name = ed.eu.cn();
			this.rdoPane9Index3.Size = new System.Drawing.Size(58, 16);
			this.rdoPane9Index3.TabIndex = 3;
			this.rdoPane9Index3.Text = ed.eu.cO();
			this.rdoPane9Index3.UseVisualStyleBackColor = true;
			this.rdoPane9Index3.CheckedChanged += new System.EventHandler(this.rdoPane9_CheckedChanged);
			// 
			// rdoPane9Index2
			// 
			this.rdoPane9Index2.AutoSize = true;
			this.rdoPane9Index2.FlatAppearance.BorderSize = 0;
			this.rdoPane9Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane9Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane9Index2.Location = new System.Drawing.Point(203, 6);
			this.rdoPane9Index2.Name = ed.eu.co();
			this.rdoPane9Index2.Size = new System.Drawing.Size(58, 16);
			this.rdoPane9Index2.TabIndex = 2;
			this.rdoPane9Index2.Text = ed.eu.cP();
			this.rdoPane9Index2.UseVisualStyleBackColor = true;
			this.rdoPane9Index2.CheckedChanged += new System.EventHandler(this.rdoPane9_CheckedChanged);
			// 
			// rdoPane9Index1
			// 
			this.rdoPane9Index1.AutoSize = true;
			this.rdoPane9Index1.Checked = true;
			this.rdoPane9Index1.FlatAppearance.BorderSize = 0;
			this.rdoPane9Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane9Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane9Index1.Location = new System.Drawing.Point(82, 6);
			this.rdoPane9Index1.Name = ed.eu.cp();
			this.rdoPane9Index1.Size = new System.Drawing.Size(58, 16);
			this.rdoPane9Index1.TabIndex = 1;
			this.rdoPane9Index1.TabStop = true;
			this.rdoPane9Index1.Text = ed.eu.cQ();
			this.rdoPane9Index1.UseVisualStyleBackColor = true;
			this.rdoPane9Index1.CheckedChanged += new System.EventHandler(this.rdoPane9_CheckedChanged);
			// 
			// lblPane9Line
			// 
			this.lblPane9Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane9Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane9Line.Name = ed.eu.dP();
			this.lblPane9Line.Size = new System.Drawing.Size(1, 49);
			this.lblPane9Line.TabIndex = 13;
			// 
			// cmbPane9
			// 
			this.cmbPane9.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane9.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane9.FormattingEnabled = true;
			this.cmbPane9.IntegralHeight = false;
			this.cmbPane9.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane9.Location = new System.Drawing.Point(5, 2);
			this.cmbPane9.Name = ed.eu.dp();
			this.cmbPane9.Size = new System.Drawing.Size(60, 19);
			this.cmbPane9.TabIndex = 0;
			// 
			// ucPane8
			// 
			this.ucPane8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane8.BackColor = System.Drawing.Color.Transparent;
			this.ucPane8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane8.Controls.Add(this.lblPane8StopAuto);
			this.ucPane8.Controls.Add(this.lblPane8LimitAuto);
			this.ucPane8.Controls.Add(this.btnPane8A);
			this.ucPane8.Controls.Add(this.btnPane8B);
			this.ucPane8.Controls.Add(this.btnPane8C);
			this.ucPane8.Controls.Add(this.btnPane8StopAuto);
			this.ucPane8.Controls.Add(this.btnPane8LimitAuto);
			this.ucPane8.Controls.Add(this.rdoPane8Index4);
			this.ucPane8.Controls.Add(this.rdoPane8Index3);
			this.ucPane8.Controls.Add(this.rdoPane8Index2);
			this.ucPane8.Controls.Add(this.rdoPane8Index1);
			this.ucPane8.Controls.Add(this.numPane8Stop);
			this.ucPane8.Controls.Add(this.numPane8Limit);
			this.ucPane8.Controls.Add(this.lblPane8Line);
			this.ucPane8.Controls.Add(this.cmbPane8);
			this.ucPane8.Location = new System.Drawing.Point(1, 248);
			this.ucPane8.Name = ed.eu.dQ();
			this.ucPane8.Size = new System.Drawing.Size(463, 69);
			this.ucPane8.TabIndex = 8;
			this.ucPane8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane8.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane8.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// lblPane8StopAuto
			// 
			this.lblPane8StopAuto.BackColor = System.Drawing.Color.AliceBlue;
			this.lblPane8StopAuto.Enabled = false;
			this.lblPane8StopAuto.Location = new System.Drawing.Point(181, 49);
			this.lblPane8StopAuto.Name = ed.eu.CY();
			this.lblPane8StopAuto.Size = new System.Drawing.Size(71, 13);
			this.lblPane8StopAuto.TabIndex = 4;
			this.lblPane8StopAuto.Text = ed.eu.aj();
			this.lblPane8StopAuto.Visible = false;
			// 
			// lblPane8LimitAuto
			// 
			this.lblPane8LimitAuto.BackColor = System.Drawing.Color.AliceBlue;
			this.lblPane8LimitAuto.Enabled = false;
			this.lblPane8LimitAuto.Location = new System.Drawing.Point(181, 24);
			this.lblPane8LimitAuto.Name = ed.eu.Cw();
			this.lblPane8LimitAuto.Size = new System.Drawing.Size(71, 13);
			this.lblPane8LimitAuto.TabIndex = 2;
			this.lblPane8LimitAuto.Text = ed.eu.aj();
			this.lblPane8LimitAuto.Visible = false;
			// 
			// btnPane8A
			// 
			this.btnPane8A.Enabled = false;
			this.btnPane8A.Location = new System.Drawing.Point(221, 2);
			this.btnPane8A.Name = ed.eu.Cz();
			this.btnPane8A.Size = new System.Drawing.Size(23, 19);
			this.btnPane8A.TabIndex = 8;
			this.btnPane8A.Text = ed.eu.az();
			this.btnPane8A.UseVisualStyleBackColor = true;
			// 
			// btnPane8B
			// 
			this.btnPane8B.Enabled = false;
			this.btnPane8B.Location = new System.Drawing.Point(199, 2);
			this.btnPane8B.Name = ed.eu.cB();
			this.btnPane8B.Size = new System.Drawing.Size(23, 19);
			this.btnPane8B.TabIndex = 7;
			this.btnPane8B.Text = ed.eu.aZ();
			this.btnPane8B.UseVisualStyleBackColor = true;
			// 
			// btnPane8C
			// 
			this.btnPane8C.Enabled = false;
			this.btnPane8C.Location = new System.Drawing.Point(177, 2);
			this.btnPane8C.Name = ed.eu.CX();
			this.btnPane8C.Size = new System.Drawing.Size(23, 19);
			this.btnPane8C.TabIndex = 6;
			this.btnPane8C.Text = ed.eu.Cx();
			this.btnPane8C.UseVisualStyleBackColor = true;
			// 
			// btnPane8StopAuto
			// 
			this.btnPane8StopAuto.Location = new System.Drawing.Point(271, 46);
			this.btnPane8StopAuto.Margin = new System.Windows.Forms.Padding(0);
			this.btnPane8StopAuto.Name = ed.eu.cd();
			this.btnPane8StopAuto.Size = new System.Drawing.Size(37, 19);
			this.btnPane8StopAuto.TabIndex = 8;
			this.btnPane8StopAuto.Text = ed.eu.cE();
			this.btnPane8StopAuto.UseVisualStyleBackColor = true;
			this.btnPane8StopAuto.Click += new System.EventHandler(this.btnPane8StopAuto_Click);
			// 
			// btnPane8LimitAuto
			// 
			this.btnPane8LimitAuto.Location = new System.Drawing.Point(271, 21);
			this.btnPane8LimitAuto.Margin = new System.Windows.Forms.Padding(0);
			this.btnPane8LimitAuto.Name = ed.eu.cf();
			this.btnPane8LimitAuto.Size = new System.Drawing.Size(37, 19);
			this.btnPane8LimitAuto.TabIndex = 6;
			this.btnPane8LimitAuto.Text = ed.eu.cE();
			this.btnPane8LimitAuto.UseVisualStyleBackColor = true;
			this.btnPane8LimitAuto.Click += new System.EventHandler(this.btnPane8LimitAuto_Click);
			// 
			// rdoPane8Index4
			// 
			this.rdoPane8Index4.AutoSize = true;
			this.rdoPane8Index4.FlatAppearance.BorderSize = 0;
			this.rdoPane8Index4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane8Index4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane8Index4.Location = new System.Drawing.Point(330, 47);
			this.rdoPane8Index4.Name = ed.eu.ce();
			this.rdoPane8Index4.Size = new System.Drawing.Size(82, 16);
			this.rdoPane8Index4.TabIndex = 4;
			this.rdoPane8Index4.Text = ed.eu.cF();
			this.rdoPane8Index4.UseVisualStyleBackColor = true;
			this.rdoPane8Index4.CheckedChanged += new System.EventHandler(this.rdoPane8_CheckedChanged);
			// 
			// rdoPane8Index3
			// 
			this.rdoPane8Index3.AutoSize = true;
			this.rdoPane8Index3.FlatAppearance.BorderSize = 0;
			this.rdoPane8Index3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane8Index3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane8Index3.Location = new System.Drawing.Point(81, 46);
			this.rdoPane8Index3.Name = ed.eu.cc();
			this.rdoPane8Index3.Size = new System.Drawing.Size(82, 16);
			this.rdoPane8Index3.TabIndex = 3;
			this.rdoPane8Index3.Text = ed.eu.cD();
			this.rdoPane8Index3.UseVisualStyleBackColor = true;
			this.rdoPane8Index3.CheckedChanged += new System.EventHandler(this.rdoPane8_CheckedChanged);
			// 
			// rdoPane8Index2
			// 
			this.rdoPane8Index2.AutoSize = true;
			this.rdoPane8Index2.FlatAppearance.BorderSize = 0;
			this.rdoPane8Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane8Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane8Index2.Location = new System.Drawing.Point(330, 22);
			this.rdoPane8Index2.Name = ed.eu.cb();
			this.rdoPane8Index2.Size = new System.Drawing.Size(46, 16);
			this.rdoPane8Index2.TabIndex = 2;
			this.rdoPane8Index2.Text = ed.eu.cC();
			this.rdoPane8Index2.UseVisualStyleBackColor = true;
			this.rdoPane8Index2.CheckedChanged += new System.EventHandler(this.rdoPane8_CheckedChanged);
			// 
			// rdoPane8Index1
			// 
			this.rdoPane8Index1.AutoSize = true;
			this.rdoPane8Index1.Checked = true;
			this.rdoPane8Index1.FlatAppearance.BorderSize = 0;
			this.rdoPane8Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane8Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane8Index1.Location = new System.Drawing.Point(81, 21);
			this.rdoPane8Index1.Name = ed.eu.cA();
			this.rdoPane8Index1.Size = new System.Drawing.Size(46, 16);
			this.rdoPane8Index1.TabIndex = 1;
			this.rdoPane8Index1.TabStop = true;
			this.rdoPane8Index1.Text = ed.eu.ca();
			this.rdoPane8Index1.UseVisualStyleBackColor = true;
			this.rdoPane8Index1.CheckedChanged += new System.EventHandler(this.rdoPane8_CheckedChanged);
			// 
			// numPane8Stop
			// 
			this.numPane8Stop.BackColor = System.Drawing.Color.AliceBlue;
			this.numPane8Stop.Enabled = false;
			this.numPane8Stop.Location = new System.Drawing.Point(178, 46);
			this.numPane8Stop.Name = ed.eu.CZ();
			this.numPane8Stop.Size = new System.Drawing.Size(90, 19);
			this.numPane8Stop.TabIndex = 7;
			// 
			// numPane8Limit
			// 
			this.numPane8Limit.BackColor = System.Drawing.Color.AliceBlue;
			this.numPane8Limit.Enabled = false;
			this.numPane8Limit.Location = new System.Drawing.Point(178, 21);
			this.numPane8Limit.Name = ed.eu.Cy();
			this.numPane8Limit.Size = new System.Drawing.Size(90, 19);
			this.numPane8Limit.TabIndex = 5;
			// 
			// lblPane8Line
			// 
			this.lblPane8Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane8Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane8Line.Name = ed.eu.dq();
			this.lblPane8Line.Size = new System.Drawing.Size(1, 69);
			this.lblPane8Line.TabIndex = 13;
			// 
			// cmbPane8
			// 
			this.cmbPane8.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane8.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane8.FormattingEnabled = true;
			this.cmbPane8.IntegralHeight = false;
			this.cmbPane8.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane8.Location = new System.Drawing.Point(5, 2);
			this.cmbPane8.Name = ed.eu.dR();
			this.cmbPane8.Size = new System.Drawing.Size(60, 19);
			this.cmbPane8.TabIndex = 0;
			// 
			// ucPane3
			// 
			this.ucPane3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane3.BackColor = System.Drawing.Color.Transparent;
			this.ucPane3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane3.Controls.Add(this.pnlPane3);
			this.ucPane3.Controls.Add(this.lblPane3Line);
			this.ucPane3.Controls.Add(this.cmbPane3);
			this.ucPane3.Location = new System.Drawing.Point(1, 52);
			this.ucPane3.Name = ed.eu.dr();
			this.ucPane3.Size = new System.Drawing.Size(463, 97);
			this.ucPane3.TabIndex = 3;
			this.ucPane3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane3.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane3.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// pnlPane3
			// 
			this.pnlPane3.BackColor = System.Drawing.Color.Black;
			this.pnlPane3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPane3.Controls.Add(this.lblPane3_01);
			this.pnlPane3.Controls.Add(this.lblPane3_02);
			this.pnlPane3.Controls.Add(this.lblPane3_03);
			this.pnlPane3.Controls.Add(this.lblPane3_04);
			this.pnlPane3.Controls.Add(this.lblPane3_05);
			this.pnlPane3.Controls.Add(this.lblPane3_06);
			this.pnlPane3.Controls.Add(this.lblPane3_07);
			this.pnlPane3.Controls.Add(this.lblPane3_08);
			this.pnlPane3.Controls.Add(this.lblPane3_09);
			this.pnlPane3.Controls.Add(this.lblPane3_10);
			this.pnlPane3.Controls.Add(this.lblPane3_11);
			this.pnlPane3.Controls.Add(this.lblPane3_12);
			this.pnlPane3.Controls.Add(this.lblPane3_13);
			this.pnlPane3.Controls.Add(this.lblPane3_14);
			this.pnlPane3.Controls.Add(this.lblPane3_15);
			this.pnlPane3.Controls.Add(this.lblPane3_16);
			this.pnlPane3.Controls.Add(this.lblPane3_17);
			this.pnlPane3.Controls.Add(this.lblPane3_18);
			this.pnlPane3.Controls.Add(this.lblPane3_19);
			this.pnlPane3.Controls.Add(this.lblPane3_20);
			this.pnlPane3.Controls.Add(this.lblPane3_21);
			this.pnlPane3.Controls.Add(this.lblPane3_22);
			this.pnlPane3.Controls.Add(this.lblPane3_23);
			this.pnlPane3.Controls.Add(this.lblPane3_24);
			this.pnlPane3.Controls.Add(this.lblPane3_25);
			this.pnlPane3.Controls.Add(this.lblPane3_26);
			this.pnlPane3.Controls.Add(this.lblPane3_27);
			this.pnlPane3.Controls.Add(this.lblPane3_28);
			this.pnlPane3.Location = new System.Drawing.Point(71, -1);
			this.pnlPane3.Name = ed.eu.Bn();
			this.pnlPane3.Size = new System.Drawing.Size(391, 97);
			this.pnlPane3.TabIndex = 13;
			// 
			// lblPane3_01
			// 
			this.lblPane3_01.AutoSize = true;
			this.lblPane3_01.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_01.Location = new System.Drawing.Point(199, 147);
			this.lblPane3_01.Name = ed.eu.dS();
			this.lblPane3_01.Size = new System.Drawing.Size(29, 12);
			this.lblPane3_01.TabIndex = 30;
			this.lblPane3_01.Text = ed.eu.ds();
			this.lblPane3_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_02
			// 
			this.lblPane3_02.AutoSize = true;
			this.lblPane3_02.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_02.Location = new System.Drawing.Point(8, 147);
			this.lblPane3_02.Name = ed.eu.dT();
			this.lblPane3_02.Size = new System.Drawing.Size(53, 12);
			this.lblPane3_02.TabIndex = 29;
			this.lblPane3_02.Text = ed.eu.dt();
			this.lblPane3_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_03
			// 
			this.lblPane3_03.AutoSize = true;
			this.lblPane3_03.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_03.Location = new System.Drawing.Point(7, 77);
			this.lblPane3_03.Name = ed.eu.BO();
			this.lblPane3_03.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_03.TabIndex = 28;
			this.lblPane3_03.Text = ed.eu.Bo();
			this.lblPane3_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_04
			// 
			this.lblPane3_04.AutoSize = true;
			this.lblPane3_04.Font = new System.Drawing.Font(ed.eu.BP(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_04.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_04.Location = new System.Drawing.Point(8, 10);
			this.lblPane3_04.Name = ed.eu.Bp();
			this.lblPane3_04.Size = new System.Drawing.Size(25, 12);
			this.lblPane3_04.TabIndex = 21;
			this.lblPane3_04.Text = ed.eu.BQ();
			this.lblPane3_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_05
			// 
			this.lblPane3_05.AutoSize = true;
			this.lblPane3_05.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_05.Location = new System.Drawing.Point(246, 77);
			this.lblPane3_05.Name = ed.eu.Bq();
			this.lblPane3_05.Size = new System.Drawing.Size(35, 12);
			this.lblPane3_05.TabIndex = 27;
			this.lblPane3_05.Text = ed.eu.BR();
			this.lblPane3_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_06
			// 
			this.lblPane3_06.AutoSize = true;
			this.lblPane3_06.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_06.Location = new System.Drawing.Point(246, 55);
			this.lblPane3_06.Name = ed.eu.Br();
			this.lblPane3_06.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_06.TabIndex = 27;
			this.lblPane3_06.Text = ed.eu.BS();
			this.lblPane3_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_07
			// 
			this.lblPane3_07.AutoSize = true;
			this.lblPane3_07.Font = new System.Drawing.Font(ed.eu.BP(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_07.ForeColor = System.Drawing.Color.Crimson;
			this.lblPane3_07.Location = new System.Drawing.Point(124, 10);
			this.lblPane3_07.Name = ed.eu.Bs();
			this.lblPane3_07.Size = new System.Drawing.Size(25, 12);
			this.lblPane3_07.TabIndex = 20;
			this.lblPane3_07.Text = ed.eu.BT();
			this.lblPane3_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_08
			// 
			this.lblPane3_08.AutoSize = true;
			this.lblPane3_08.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_08.Location = new System.Drawing.Point(124, 77);
			this.lblPane3_08.Name = ed.eu.Bt();
			this.lblPane3_08.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_08.TabIndex = 25;
			this.lblPane3_08.Text = ed.eu.BU();
			this.lblPane3_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_09
			// 
			this.lblPane3_09.AutoSize = true;
			this.lblPane3_09.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_09.Location = new System.Drawing.Point(124, 55);
			this.lblPane3_09.Name = ed.eu.Bu();
			this.lblPane3_09.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_09.TabIndex = 25;
			this.lblPane3_09.Text = ed.eu.BV();
			this.lblPane3_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_10
			// 
			this.lblPane3_10.AutoSize = true;
			this.lblPane3_10.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_10.ForeColor = System.Drawing.Color.White;
			this.lblPane3_10.Location = new System.Drawing.Point(40, 10);
			this.lblPane3_10.Name = ed.eu.BW();
			this.lblPane3_10.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_10.TabIndex = 19;
			this.lblPane3_10.Text = ed.eu.A();
			this.lblPane3_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_11
			// 
			this.lblPane3_11.AutoSize = true;
			this.lblPane3_11.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_11.Location = new System.Drawing.Point(246, 32);
			this.lblPane3_11.Name = ed.eu.BX();
			this.lblPane3_11.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_11.TabIndex = 26;
			this.lblPane3_11.Text = ed.eu.Bx();
			this.lblPane3_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_12
			// 
			this.lblPane3_12.AutoSize = true;
			this.lblPane3_12.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_12.ForeColor = System.Drawing.Color.White;
			this.lblPane3_12.Location = new System.Drawing.Point(40, 32);
			this.lblPane3_12.Name = ed.eu.BY();
			this.lblPane3_12.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_12.TabIndex = 9;
			this.lblPane3_12.Text = ed.eu.A();
			this.lblPane3_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_13
			// 
			this.lblPane3_13.AutoSize = true;
			this.lblPane3_13.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_13.Location = new System.Drawing.Point(8, 55);
			this.lblPane3_13.Name = ed.eu.BZ();
			this.lblPane3_13.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_13.TabIndex = 24;
			this.lblPane3_13.Text = ed.eu.Bz();
			this.lblPane3_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_14
			// 
			this.lblPane3_14.AutoSize = true;
			this.lblPane3_14.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_14.ForeColor = System.Drawing.Color.White;
			this.lblPane3_14.Location = new System.Drawing.Point(40, 55);
			this.lblPane3_14.Name = ed.eu.bA();
			this.lblPane3_14.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_14.TabIndex = 16;
			this.lblPane3_14.Text = ed.eu.A();
			this.lblPane3_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_15
			// 
			this.lblPane3_15.AutoSize = true;
			this.lblPane3_15.Font = new System.Drawing.Font(ed.eu.BP(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_15.ForeColor = System.Drawing.Color.DodgerBlue;
			this.lblPane3_15.Location = new System.Drawing.Point(246, 10);
			this.lblPane3_15.Name = ed.eu.bB();
			this.lblPane3_15.Size = new System.Drawing.Size(25, 12);
			this.lblPane3_15.TabIndex = 22;
			this.lblPane3_15.Text = ed.eu.bb();
			this.lblPane3_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_16
			// 
			this.lblPane3_16.AutoSize = true;
			this.lblPane3_16.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_16.ForeColor = System.Drawing.Color.White;
			this.lblPane3_16.Location = new System.Drawing.Point(158, 10);
			this.lblPane3_16.Name = ed.eu.bC();
			this.lblPane3_16.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_16.TabIndex = 15;
			this.lblPane3_16.Text = ed.eu.A();
			this.lblPane3_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_17
			// 
			this.lblPane3_17.AutoSize = true;
			this.lblPane3_17.ForeColor = System.Drawing.Color.PaleGreen;
			this.lblPane3_17.Location = new System.Drawing.Point(8, 32);
			this.lblPane3_17.Name = ed.eu.bc();
			this.lblPane3_17.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_17.TabIndex = 23;
			this.lblPane3_17.Text = ed.eu.bD();
			this.lblPane3_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_18
			// 
			this.lblPane3_18.AutoSize = true;
			this.lblPane3_18.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_18.ForeColor = System.Drawing.Color.White;
			this.lblPane3_18.Location = new System.Drawing.Point(283, 10);
			this.lblPane3_18.Name = ed.eu.bd();
			this.lblPane3_18.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_18.TabIndex = 14;
			this.lblPane3_18.Text = ed.eu.A();
			this.lblPane3_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_19
			// 
			this.lblPane3_19.AutoSize = true;
			this.lblPane3_19.ForeColor = System.Drawing.Color.White;
			this.lblPane3_19.Location = new System.Drawing.Point(78, 147);
			this.lblPane3_19.Name = ed.eu.dU();
			this.lblPane3_19.Size = new System.Drawing.Size(46, 12);
			this.lblPane3_19.TabIndex = 13;
			this.lblPane3_19.Text = ed.eu.du();
			this.lblPane3_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_20
			// 
			this.lblPane3_20.AutoSize = true;
			this.lblPane3_20.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_20.ForeColor = System.Drawing.Color.White;
			this.lblPane3_20.Location = new System.Drawing.Point(158, 77);
			this.lblPane3_20.Name = ed.eu.be();
			this.lblPane3_20.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_20.TabIndex = 12;
			this.lblPane3_20.Text = ed.eu.A();
			this.lblPane3_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_21
			// 
			this.lblPane3_21.AutoSize = true;
			this.lblPane3_21.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_21.ForeColor = System.Drawing.Color.White;
			this.lblPane3_21.Location = new System.Drawing.Point(158, 55);
			this.lblPane3_21.Name = ed.eu.bF();
			this.lblPane3_21.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_21.TabIndex = 12;
			this.lblPane3_21.Text = ed.eu.A();
			this.lblPane3_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_22
			// 
			this.lblPane3_22.AutoSize = true;
			this.lblPane3_22.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_22.ForeColor = System.Drawing.Color.White;
			this.lblPane3_22.Location = new System.Drawing.Point(283, 77);
			this.lblPane3_22.Name = ed.eu.bf();
			this.lblPane3_22.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_22.TabIndex = 11;
			this.lblPane3_22.Text = ed.eu.A();
			this.lblPane3_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_23
			// 
			this.lblPane3_23.AutoSize = true;
			this.lblPane3_23.ForeColor = System.Drawing.Color.White;
			this.lblPane3_23.Location = new System.Drawing.Point(300, 77);
			this.lblPane3_23.Name = ed.eu.bg();
			this.lblPane3_23.Size = new System.Drawing.Size(10, 12);
			this.lblPane3_23.TabIndex = 11;
			this.lblPane3_23.Text = ed.eu.bH();
			this.lblPane3_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_24
			// 
			this.lblPane3_24.AutoSize = true;
			this.lblPane3_24.ForeColor = System.Drawing.Color.White;
			this.lblPane3_24.Location = new System.Drawing.Point(316, 77);
			this.lblPane3_24.Name = ed.eu.bh();
			this.lblPane3_24.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_24.TabIndex = 11;
			this.lblPane3_24.Text = ed.eu.A();
			this.lblPane3_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_25
			// 
			this.lblPane3_25.AutoSize = true;
			this.lblPane3_25.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_25.ForeColor = System.Drawing.Color.White;
			this.lblPane3_25.Location = new System.Drawing.Point(283, 55);
			this.lblPane3_25.Name = ed.eu.bI();
			this.lblPane3_25.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_25.TabIndex = 11;
			this.lblPane3_25.Text = ed.eu.A();
			this.lblPane3_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_26
			// 
			this.lblPane3_26.AutoSize = true;
			this.lblPane3_26.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_26.ForeColor = System.Drawing.Color.White;
			this.lblPane3_26.Location = new System.Drawing.Point(40, 77);
			this.lblPane3_26.Name = ed.eu.bJ();
			this.lblPane3_26.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_26.TabIndex = 10;
			this.lblPane3_26.Text = ed.eu.A();
			this.lblPane3_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_27
			// 
			this.lblPane3_27.AutoSize = true;
			this.lblPane3_27.Font = new System.Drawing.Font(ed.eu.Bv(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPane3_27.ForeColor = System.Drawing.Color.White;
			this.lblPane3_27.Location = new System.Drawing.Point(283, 32);
			this.lblPane3_27.Name = ed.eu.bK();
			this.lblPane3_27.Size = new System.Drawing.Size(11, 12);
			this.lblPane3_27.TabIndex = 17;
			this.lblPane3_27.Text = ed.eu.A();
			this.lblPane3_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3_28
			// 
			this.lblPane3_28.AutoSize = true;
			this.lblPane3_28.ForeColor = System.Drawing.Color.White;
			this.lblPane3_28.Location = new System.Drawing.Point(246, 147);
			this.lblPane3_28.Name = ed.eu.dV();
			this.lblPane3_28.Size = new System.Drawing.Size(23, 12);
			this.lblPane3_28.TabIndex = 18;
			this.lblPane3_28.Text = ed.eu.dv();
			this.lblPane3_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane3Line
			// 
			this.lblPane3Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane3Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane3Line.Name = ed.eu.dW();
			this.lblPane3Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane3Line.TabIndex = 12;
			// 
			// cmbPane3
			// 
			this.cmbPane3.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane3.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane3.FormattingEnabled = true;
			this.cmbPane3.IntegralHeight = false;
			this.cmbPane3.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane3.Location = new System.Drawing.Point(5, 2);
			this.cmbPane3.Name = ed.eu.dw();
			this.cmbPane3.Size = new System.Drawing.Size(60, 19);
			this.cmbPane3.TabIndex = 0;
			// 
			// ucPane10
			// 
			this.ucPane10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane10.BackColor = System.Drawing.Color.Transparent;
			this.ucPane10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane10.Controls.Add(this.rdoPane10Index4);
			this.ucPane10.Controls.Add(this.rdoPane10Index1);
			this.ucPane10.Controls.Add(this.rdoPane10Index3);
			this.ucPane10.Controls.Add(this.rdoPane10Index2);
			this.ucPane10.Controls.Add(this.lblPane10Line);
			this.ucPane10.Controls.Add(this.cmbPane10);
			this.ucPane10.Location = new System.Drawing.Point(1, 364);
			this.ucPane10.Name = ed.eu.dX();
			this.ucPane10.Size = new System.Drawing.Size(463, 26);
			this.ucPane10.TabIndex = 10;
			this.ucPane10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane10.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane10.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// rdoPane10Index4
			// 
			this.rdoPane10Index4.AutoSize = true;
			this.rdoPane10Index4.FlatAppearance.BorderSize = 0;
			this.rdoPane10Index4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane10Index4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane10Index4.Location = new System.Drawing.Point(333, 4);
			this.rdoPane10Index4.Name = ed.eu.cr();
			this.rdoPane10Index4.Size = new System.Drawing.Size(84, 16);
			this.rdoPane10Index4.TabIndex = 4;
			this.rdoPane10Index4.Text = ed.eu.cS();
			this.rdoPane10Index4.UseVisualStyleBackColor = true;
			// 
			// rdoPane10Index1
			// 
			this.rdoPane10Index1.AutoSize = true;
			this.rdoPane10Index1.Checked = true;
			this.rdoPane10Index1.FlatAppearance.BorderSize = 0;
			this.rdoPane10Index1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane10Index1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane10Index1.Location = new System.Drawing.Point(81, 4);
			this.rdoPane10Index1.Name = ed.eu.cs();
			this.rdoPane10Index1.Size = new System.Drawing.Size(78, 16);
			this.rdoPane10Index1.TabIndex = 1;
			this.rdoPane10Index1.TabStop = true;
			this.rdoPane10Index1.Text = ed.eu.cT();
			this.rdoPane10Index1.UseVisualStyleBackColor = true;
			// 
			// rdoPane10Index3
			// 
			this.rdoPane10Index3.AutoSize = true;
			this.rdoPane10Index3.FlatAppearance.BorderSize = 0;
			this.rdoPane10Index3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane10Index3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane10Index3.Location = new System.Drawing.Point(245, 4);
			this.rdoPane10Index3.Name = ed.eu.ct();
			this.rdoPane10Index3.Size = new System.Drawing.Size(84, 16);
			this.rdoPane10Index3.TabIndex = 3;
			this.rdoPane10Index3.Text = ed.eu.cU();
			this.rdoPane10Index3.UseVisualStyleBackColor = true;
			// 
			// rdoPane10Index2
			// 
			this.rdoPane10Index2.AutoSize = true;
			this.rdoPane10Index2.FlatAppearance.BorderSize = 0;
			this.rdoPane10Index2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
			this.rdoPane10Index2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPane10Index2.Location = new System.Drawing.Point(163, 4);
			this.rdoPane10Index2.Name = ed.eu.cu();
			this.rdoPane10Index2.Size = new System.Drawing.Size(78, 16);
			this.rdoPane10Index2.TabIndex = 2;
			this.rdoPane10Index2.Text = ed.eu.cV();
			this.rdoPane10Index2.UseVisualStyleBackColor = true;
			// 
			// lblPane10Line
			// 
			this.lblPane10Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane10Line.Location = new System.Drawing.Point(71, 0);
			this.lblPane10Line.Name = ed.eu.dx();
			this.lblPane10Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane10Line.TabIndex = 13;
			// 
			// cmbPane10
			// 
			this.cmbPane10.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane10.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane10.FormattingEnabled = true;
			this.cmbPane10.IntegralHeight = false;
			this.cmbPane10.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane10.Location = new System.Drawing.Point(5, 2);
			this.cmbPane10.Name = ed.eu.dY();
			this.cmbPane10.Size = new System.Drawing.Size(60, 19);
			this.cmbPane10.TabIndex = 0;
			// 
			// ucPane4
			// 
			this.ucPane4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ucPane4.BackColor = System.Drawing.Color.Transparent;
			this.ucPane4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ucPane4.Controls.Add(this.pnlPane4B);
			this.ucPane4.Controls.Add(this.lblPane4Line);
			this.ucPane4.Controls.Add(this.cmbPane4);
			this.ucPane4.Controls.Add(this.pnlPane4A);
			this.ucPane4.Location = new System.Drawing.Point(1, 148);
			this.ucPane4.Name = ed.eu.dy();
			this.ucPane4.Size = new System.Drawing.Size(463, 26);
			this.ucPane4.TabIndex = 4;
			this.ucPane4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseDown);
			this.ucPane4.MouseEnter += new System.EventHandler(this.ucPane_MouseEnter);
			this.ucPane4.MouseLeave += new System.EventHandler(this.ucPane_MouseLeave);
			this.ucPane4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseMove);
			this.ucPane4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPane_MouseUp);
			// 
			// pnlPane4B
			// 
			this.pnlPane4B.Controls.Add(this.lblPane4B1);
			this.pnlPane4B.Controls.Add(this.lblPane4B2);
			this.pnlPane4B.Controls.Add(this.lblPane4B3);
			this.pnlPane4B.Controls.Add(this.lblPane4B4);
			this.pnlPane4B.Controls.Add(this.lblPane4B5);
			this.pnlPane4B.Location = new System.Drawing.Point(72, 1);
			this.pnlPane4B.Name = ed.eu.Cj();
			this.pnlPane4B.Size = new System.Drawing.Size(390, 23);
			this.pnlPane4B.TabIndex = 14;
			// 
			// lblPane4B1
			// 
			this.lblPane4B1.AutoSize = true;
			this.lblPane4B1.Location = new System.Drawing.Point(294, 7);
			this.lblPane4B1.Name = ed.eu.CK();
			this.lblPane4B1.Size = new System.Drawing.Size(11, 12);
			this.lblPane4B1.TabIndex = 9;
			this.lblPane4B1.Text = ed.eu.A();
			this.lblPane4B1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4B2
			// 
			this.lblPane4B2.AutoSize = true;
			this.lblPane4B2.Location = new System.Drawing.Point(205, 7);
			this.lblPane4B2.Name = ed.eu.Ck();
			this.lblPane4B2.Size = new System.Drawing.Size(83, 12);
			this.lblPane4B2.TabIndex = 5;
			this.lblPane4B2.Text = ed.eu.CL();
			this.lblPane4B2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4B3
			// 
			this.lblPane4B3.AutoSize = true;
			this.lblPane4B3.Location = new System.Drawing.Point(13, 7);
			this.lblPane4B3.Name = ed.eu.Cl();
			this.lblPane4B3.Size = new System.Drawing.Size(107, 12);
			this.lblPane4B3.TabIndex = 6;
			this.lblPane4B3.Text = ed.eu.CM();
			this.lblPane4B3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4B4
			// 
			this.lblPane4B4.AutoSize = true;
			this.lblPane4B4.Location = new System.Drawing.Point(316, 7);
			this.lblPane4B4.Name = ed.eu.Cm();
			this.lblPane4B4.Size = new System.Drawing.Size(11, 12);
			this.lblPane4B4.TabIndex = 7;
			this.lblPane4B4.Text = ed.eu.A();
			this.lblPane4B4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4B5
			// 
			this.lblPane4B5.AutoSize = true;
			this.lblPane4B5.Location = new System.Drawing.Point(121, 7);
			this.lblPane4B5.Name = ed.eu.Cn();
			this.lblPane4B5.Size = new System.Drawing.Size(11, 12);
			this.lblPane4B5.TabIndex = 8;
			this.lblPane4B5.Text = ed.eu.A();
			this.lblPane4B5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4Line
			// 
			this.lblPane4Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane4Line.Location = new System.Drawing.Point(71, -1);
			this.lblPane4Line.Name = ed.eu.dZ();
			this.lblPane4Line.Size = new System.Drawing.Size(1, 25);
			this.lblPane4Line.TabIndex = 12;
			// 
			// cmbPane4
			// 
			this.cmbPane4.BackColor = System.Drawing.Color.AliceBlue;
			this.cmbPane4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPane4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPane4.Font = new System.Drawing.Font(ed.eu.BP(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPane4.FormattingEnabled = true;
			this.cmbPane4.IntegralHeight = false;
			this.cmbPane4.Items.AddRange(new object[] {
            ed.eu.dc(),
            ed.eu.dD()});
			this.cmbPane4.Location = new System.Drawing.Point(5, 2);
			this.cmbPane4.Name = ed.eu.dz();
			this.cmbPane4.Size = new System.Drawing.Size(60, 19);
			this.cmbPane4.TabIndex = 0;
			// 
			// pnlPane4A
			// 
			this.pnlPane4A.Controls.Add(this.lblPane4A1);
			this.pnlPane4A.Controls.Add(this.lblPane4A2);
			this.pnlPane4A.Controls.Add(this.lblPane4A3);
			this.pnlPane4A.Controls.Add(this.lblPane4A4);
			this.pnlPane4A.Location = new System.Drawing.Point(72, 1);
			this.pnlPane4A.Name = ed.eu.Co();
			this.pnlPane4A.Size = new System.Drawing.Size(390, 23);
			this.pnlPane4A.TabIndex = 13;
			// 
			// lblPane4A1
			// 
			this.lblPane4A1.AutoSize = true;
			this.lblPane4A1.Location = new System.Drawing.Point(197, 7);
			this.lblPane4A1.Name = ed.eu.CP();
			this.lblPane4A1.Size = new System.Drawing.Size(83, 12);
			this.lblPane4A1.TabIndex = 5;
			this.lblPane4A1.Text = ed.eu.Cp();
			this.lblPane4A1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4A2
			// 
			this.lblPane4A2.AutoSize = true;
			this.lblPane4A2.Location = new System.Drawing.Point(15, 7);
			this.lblPane4A2.Name = ed.eu.CQ();
			this.lblPane4A2.Size = new System.Drawing.Size(71, 12);
			this.lblPane4A2.TabIndex = 6;
			this.lblPane4A2.Text = ed.eu.Cq();
			this.lblPane4A2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4A3
			// 
			this.lblPane4A3.AutoSize = true;
			this.lblPane4A3.Location = new System.Drawing.Point(284, 7);
			this.lblPane4A3.Name = ed.eu.CR();
			this.lblPane4A3.Size = new System.Drawing.Size(11, 12);
			this.lblPane4A3.TabIndex = 7;
			this.lblPane4A3.Text = ed.eu.A();
			this.lblPane4A3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane4A4
			// 
			this.lblPane4A4.AutoSize = true;
			this.lblPane4A4.Location = new System.Drawing.Point(84, 7);
			this.lblPane4A4.Name = ed.eu.Cr();
			this.lblPane4A4.Size = new System.Drawing.Size(11, 12);
			this.lblPane4A4.TabIndex = 8;
			this.lblPane4A4.Text = ed.eu.A();
			this.lblPane4A4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmSetting
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(472, 522);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ed.eu.DW())));
			this.MaximizeBox = false;
			this.Name = ed.eu.EA();
			this.ShowInTaskbar = false;
			this.Text = ed.eu.DT();
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetting_FormClosing);
			this.Load += new System.EventHandler(this.frmSetting_Load);
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ucPane2.ResumeLayout(false);
			this.ucPane2.PerformLayout();
			this.ucPane6.ResumeLayout(false);
			this.ucPane6.PerformLayout();
			this.ucPane1.ResumeLayout(false);
			this.ucPane1.PerformLayout();
			this.ucPane7.ResumeLayout(false);
			this.ucPane7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPane7)).EndInit();
			this.ucPane5.ResumeLayout(false);
			this.ucPane5.PerformLayout();
			this.ucPane13.ResumeLayout(false);
			this.ucPane13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPane13)).EndInit();
			this.ucPane12.ResumeLayout(false);
			this.ucPane12.PerformLayout();
			this.ucPane11.ResumeLayout(false);
			this.pnlPane11A.ResumeLayout(false);
			this.pnlPane11B.ResumeLayout(false);
			this.ucPane9.ResumeLayout(false);
			this.ucPane9.PerformLayout();
			this.ucPane8.ResumeLayout(false);
			this.ucPane8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPane8Stop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPane8Limit)).EndInit();
			this.ucPane3.ResumeLayout(false);
			this.pnlPane3.ResumeLayout(false);
			this.pnlPane3.PerformLayout();
			this.ucPane10.ResumeLayout(false);
			this.ucPane10.PerformLayout();
			this.ucPane4.ResumeLayout(false);
			this.pnlPane4B.ResumeLayout(false);
			this.pnlPane4B.PerformLayout();
			this.pnlPane4A.ResumeLayout(false);
			this.pnlPane4A.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
