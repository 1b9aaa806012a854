using ACCTMGRENGLib;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvdeTia
{
	public partial class frmMain : Form
	{
		#region メソッド

		#region Method

		/// <summary>
		/// オートプライスチェックの活性制御
		/// </summary>
		private void UpdateAutoPriceCheckState()
		{
			// Keeps jl, jk and jj mutually exclusive. Checking one disables the other two. The
			// market-type radios are tested first and take priority. If no branch matches, nothing
			// changes.
			try
			{
				// 成行はオートプライスなし
				if (jw.Checked == true
					|| jv.Checked == true
					|| js.Checked == true
					|| ls.Checked == true)
				{
					jl.Checked = false;
					jk.Checked = false;
					jj.Checked = false;

					jl.Enabled = false;
					jk.Enabled = false;
					jj.Enabled = false;

					return;
				}

				// 指値通常指定の場合、オートプライス指定OK
				if (lp.Checked == true)
				{
					jl.Enabled = true;
					jk.Enabled = true;
					jj.Enabled = true;

					if (jl.Checked == true)
					{
						jk.Enabled = false;
						jj.Enabled = false;
					}
					if (jk.Checked == true)
					{
						jl.Enabled = false;
						jj.Enabled = false;
					}
					if (jj.Checked == true)
					{
						jl.Enabled = false;
						jk.Enabled = false;
					}

					return;
				}

				// 指値板寄せの場合、Shove不可
				if (lq.Checked == true)
				{
					// jj is unavailable here, so a checked jj is cleared rather than just
					// disabled.
					jj.Checked = false;

					jj.Enabled = false;
					jl.Enabled = true;
					jk.Enabled = true;

					if (jl.Checked == true)
						jk.Enabled = false;
					if (jk.Checked == true)
						jl.Enabled = false;

					return;
				}

				// 逆指値の場合、オートプライスなし
				if (lr.Checked == true)
				{
					// jl and jk are cleared while jj stays available.
					jl.Checked = false;
					jk.Checked = false;

					jl.Enabled = false;
					jk.Enabled = false;
					jj.Enabled = true;

					return;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ペイン13：リミット系オートプライス
		/// </summary>
		private void UpdatePane13State()
		{
			try
			{
				// 逆指値以外は指定不可
				if (ls.Checked == false)
				{
					ji.Checked = false;
					ji.Enabled = false;
				}
				else
				{
					ji.Enabled = true;
				}

				if (ji.Checked == true)
				{
					jh.Enabled = true;
					// Rewriting Text from Value restores the display after it was blanked while
					// disabled.
					jh.Text = jh.Value.ToString();

					jz.Enabled = true;
					jy.Enabled = true;
				}
				else
				{
					jh.Enabled = false;
					jh.Text = string.Empty;

					jz.Enabled = false;
					jy.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ペイン13：指定価格 Click
		/// </summary>
		private void ApplyPane13PriceType(bool resetValue = true)
		{
			try
			{
				// An earlier symbol's tick size (SetNumericInfo) is no floor for a percent or a
				// symbol-less value.
				jh.Minimum = 0;
				if (jz.Checked == true)
				{
					jh.DecimalPlaces = 2;
					if (resetValue)
						jh.Value = 1;
					// Maximum is set after Value. When resetValue is false, a value above 99 is
					// clamped down to 99.
					jh.Maximum = 99;
					jh.Increment = 1;
				}
				else if (string.IsNullOrWhiteSpace(go.Symbol))
				{
					jh.DecimalPlaces = 0;
					if (resetValue)
						jh.Value = 5;
					jh.Maximum = 9999999999;
					jh.Increment = 1;
				}
				else
				{
					// Tick size and decimals come from the current price, falling back to the
					// previous-day price before any trade. A tick above 5 is the least value.
					SetNumericInfo(jh, go.StockType, go.Price > 0 ? go.Price : go.PrePrice);
					if (resetValue)
						jh.Value = Math.Max(5, jh.Minimum);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 数量ラジオボタン連動プロパティ制御
		/// </summary>
		private void HandleExecutionSettingControls()
		{
			try
			{
				// 単元数
				if (jq.Checked == true)
				{
					// Unit-count mode disables all four priority options; other modes leave them
					// as they are.
					kb.Enabled = false;
					kd.Enabled = false;
					kc.Enabled = false;
					ka.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ペインの配置
		/// </summary>
		private void LayoutPanes()
		{
			try
			{
				int _y = 0;
				Panel _p = null;

				for (var i = 0; i < gi.Count; ++i)
				{
					_p = (Panel)gi[i];
					// Hidden panes take no space.
					if (!_p.Visible)
						continue;

					_p.Top = _y;
					// Each pane overlaps the previous one by one pixel so that adjacent borders
					// merge. For example, two visible 30-pixel panes give _y = 58 and a container
					// height of 63.
					_y += (_p.Height - 1);
				}
				hb.Height = (_y + 5);

				frmMain_Layout(this, new EventArgs());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 値段ラベルの値を指値・逆指値に反映
		/// </summary>
		private void SetPrice(PriceType priceType)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(go.Symbol))
					return;

				Label _price_lbl = null;

				switch (priceType)
				{
					case PriceType.Last:	// 現値
						_price_lbl = ht;
						break;
					case PriceType.Bid:		// Bid
						_price_lbl = hy;
						break;
					case PriceType.Ask:		// Ask
						_price_lbl = hz;
						break;
					default:
						return;
				}

				decimal _price = 0;
				// A blank or non-numeric board label leaves the prices untouched.
				if (!decimal.TryParse(_price_lbl.Text, out _price))
					return;

				// 指値通常
				if (lp.Checked == true)
				{
					// A price taken from the board replaces auto-pricing on that side.
					gs = AutoPriceMenuItem.Off;
					SetPrice(ln, lm, _price);
				}
				// 逆指値
				else if (ls.Checked == true)
				{
					gt = AutoPriceMenuItem.Off;
					SetPrice(lo, ll, _price);
				}
				// 指値逆
				else if (lr.Checked == true)
				{
					// With lr checked, both the limit and stop boxes are filled from the same
					// board price.
					gs = AutoPriceMenuItem.Off;
					SetPrice(ln, lm, _price);

					gt = AutoPriceMenuItem.Off;
					SetPrice(lo, ll, _price);
				}
				// それ以外は指値通常に切り替え
				else
				{
					// With no price radio checked, lp is selected so the price has a place to go.
					lp.Checked = true;

					gs = AutoPriceMenuItem.Off;
					SetPrice(ln, lm, _price);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 数値ボックスに値段を設定
		/// </summary>
		private void SetPrice(NumericUpDown priceCtrl, Label autoPriceLabel, decimal price)
		{
			try
			{
				// ラベル非表示
				autoPriceLabel.Text = string.Empty;
				autoPriceLabel.Visible = false;

				// 数値ボックスのコントロールを有効化
				priceCtrl.Enabled = true;
				// Assigning a Value outside Minimum..Maximum throws, so the price must already fit
				// the range that SetNumericInfo set.
				priceCtrl.Value = price;
				// Stepping up and then down makes the control redraw its text, which may have been
				// blanked while Value was unchanged. At Maximum the up step is clamped, so the
				// down step leaves the value one increment lower.
				priceCtrl.UpButton();
				priceCtrl.DownButton();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// メニュー表示関連
		/// </summary>
		private void HandleAutoPriceMenu(Control owner, AutoPriceMenuType menuType)
		{
			try
			{
				// 指値の場合
				if (menuType == AutoPriceMenuType.Limit)
				{
					// 指値通常の時の表示変更
					if (lp.Checked == true)
						SwitchMenuDisp(AutoPriceMenuDispType.Standard);

					// 指値板寄せの時の表示変更
					if (lr.Checked == true)
						SwitchMenuDisp(AutoPriceMenuDispType.Special);

					// 設定状態を反映
					CheckAutoPriceMenu(gs);
					CheckIncrementMenu(gu);
				}
				// 逆指値の場合
				else
				{
					// 指値通常の時の表示変更
					SwitchMenuDisp(AutoPriceMenuDispType.Standard);

					// 設定状態を反映
					CheckAutoPriceMenu(gt);
					CheckIncrementMenu(gv);
				}

				// ペイン8メニュー用別変数に格納
				gr = menuType;

				// 数値の表示
				UpdateMenuIncrementText(menuType);

				// メニュー表示
				kq.Show(owner, 0, owner.Height);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 数値表示
		/// </summary>
		private void UpdateMenuIncrementText(AutoPriceMenuType menuType)
		{
			try
			{
				int _incr_sub = 0;
				int _incr_oth = 0;

				// オートプライス値取得
				if (menuType == AutoPriceMenuType.Limit)  // 指値
				{
					// 差損
					_incr_sub = gw;
					// 差損（その他の値）
					_incr_oth = gy;
				}
				else    // 逆指値
				{
					// 差損
					_incr_sub = gx;
					// 差損（その他の値）
					_incr_oth = gz;
				}

				// 数値を表示
				ku.Text = string.Format(ed.eu.ag(), _incr_sub);
				kw.Text = string.Format(ed.eu.aH(), _incr_sub);
				ky.Text = string.Format(ed.eu.ah(), _incr_sub);
				kz.Text = string.Format(ed.eu.aI(), _incr_sub.ToString(ed.eu.ai()));
				mi.Text = string.Format(ed.eu.aJ(), _incr_oth);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 通常メニューをプラスメニューに切り替え
		/// </summary>
		private void SwitchMenuDisp(AutoPriceMenuDispType dispType)
		{
			try
			{
				// 通常時
				if (dispType == AutoPriceMenuDispType.Standard)
				{
					kt.Visible = true;
					ku.Visible = true;
					kv.Visible = true;
					kw.Visible = true;
					kx.Visible = true;
					ky.Visible = true;
					kz.Visible = false;
				}
				// Shift時
				else
				{
					kt.Visible = false;
					ku.Visible = false;
					kv.Visible = false;
					kw.Visible = false;
					kx.Visible = false;
					ky.Visible = false;
					kz.Visible = true;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// オートプライスをメニューに反映
		/// </summary>
		private void CheckAutoPriceMenu(AutoPriceMenuItem item)
		{
			try
			{
				// 全てメニューのCheckedをOFF
				ks.Checked = false;
				kt.Checked = false;
				ku.Checked = false;
				kv.Checked = false;
				kw.Checked = false;
				kx.Checked = false;
				ky.Checked = false;
				kz.Checked = false;

				// 指定からToolStripMenuItemを取得、メニューのCheckedをON
				GetAutoPriceMenu(item).Checked = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// オートプライス列挙型からオートプライスメニュー取得
		/// </summary>
		private ToolStripMenuItem GetAutoPriceMenu(AutoPriceMenuItem item)
		{
			try
			{
				switch (item)
				{
					case AutoPriceMenuItem.Join:		// Join
						return kt;
					case AutoPriceMenuItem.Improve:		// Improve
						return ku;
					case AutoPriceMenuItem.Split:		// Split
						return kv;
					case AutoPriceMenuItem.Shave:		// Shave
						return kw;
					case AutoPriceMenuItem.HitTake:		// Hit/Take
						return kx;
					case AutoPriceMenuItem.HitTakePlus:	// Hit/Take +
						return ky;
					case AutoPriceMenuItem.TrrigerPlus:	// Trrigerr +
						return kz;
					default:
						// Off and any unknown value map to ks.
						return ks;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 設定値をメニューに反映
		/// </summary>
		private void CheckIncrementMenu(AutoPriceIncrementMenuItem item)
		{
			try
			{
				// 全てメニューのCheckedをOFF
				ly.Checked = false;
				lz.Checked = false;
				ma.Checked = false;
				mb.Checked = false;
				mc.Checked = false;
				md.Checked = false;
				me.Checked = false;
				mf.Checked = false;
				mg.Checked = false;
				mh.Checked = false;
				mi.Checked = false;

				// 指定からToolStripMenuItemを取得、メニューのCheckedをON
				GetIncrementMenu(item).Checked = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 差損値列挙型から差損値メニュー取得
		/// </summary>
		private ToolStripMenuItem GetIncrementMenu(AutoPriceIncrementMenuItem item)
		{
			try
			{
				switch (item)
				{
					case AutoPriceIncrementMenuItem.I1:		// 1
						return ly;
					case AutoPriceIncrementMenuItem.I2:		// 2
						return lz;
					case AutoPriceIncrementMenuItem.I3:		// 3
						return ma;
					case AutoPriceIncrementMenuItem.I4:		// 4
						return mb;
					case AutoPriceIncrementMenuItem.I5:		// 5
						return mc;
					case AutoPriceIncrementMenuItem.I10:		// 10
						return md;
					case AutoPriceIncrementMenuItem.I12:		// 12
						return me;
					case AutoPriceIncrementMenuItem.I25:		// 25
						return mf;
					case AutoPriceIncrementMenuItem.I50:		// 50
						return mg;
					case AutoPriceIncrementMenuItem.I100:		// 100
						return mh;
					case AutoPriceIncrementMenuItem.IOther:	// Other
						return mi;
					default:
						// Unknown values fall back to the first increment item.
						return ly;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// オートプライス反映処理（メニューのオートプライス選択時）
		/// </summary>
		private void HandleAutoPriceMenu(AutoPriceMenuItem item)
		{
			try
			{
				// 指値？逆指値？
				if (gr == AutoPriceMenuType.Limit)  // 指値
				{
					// オートプライス反映
					gs = item;
				}
				else    // 逆指値
				{
					// オートプライス反映
					gt = item;
				}

				// ペイン8オートプライス反映
				UpdateAutoPriceDisplay(item);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 差損値反映処理（メニューの差損値選択時）
		/// </summary>
		private void HandleAutoPriceMenu(AutoPriceIncrementMenuItem item)
		{
			try
			{
				// 選択された数値を反映
				int _incr = 0;

				int _incr_oth = 0;

				// 指値？逆指値？
				if (gr == AutoPriceMenuType.Limit)  // 指値
				{
					// 差損値反映
					gu = item;

					// その他値取得
					_incr_oth = gy;
				}
				else    // 逆指値
				{
					// 差損値反映
					gv = item;

					// その他値取得
					_incr_oth = gz;
				}

				// その他は、数値ダイアログを表示
				if (item == AutoPriceIncrementMenuItem.IOther)
				{
					// 表示値はその他値
					_incr = _incr_oth;

					// ダイアログ表示
					frmAutoPriceIncrement _autoPriceIncrement = new frmAutoPriceIncrement();
					// OKボタン押下時は、固定数値を置き換え
					_autoPriceIncrement.Increment = _incr_oth;
					
					// 先のTopMost値をフォームに反映（2009/09/16 追加）
					_autoPriceIncrement.TopMost = this.TopMost;
					
					// On Cancel, gu or gv still becomes IOther and the stored "other" value is
					// reused unchanged.
					if (_autoPriceIncrement.ShowDialog() == DialogResult.OK)
					{
						// 入力値を反映
						_incr_oth = _autoPriceIncrement.Increment;

						// その他値反映
						if (gr == AutoPriceMenuType.Limit)  // 指値
							gy = _incr_oth;
						else    // 逆指値
							gz = _incr_oth;

						// 入力値を反映
						_incr = _incr_oth;
					}
					_autoPriceIncrement.Dispose();
				}
				// それ以外は、数値を反映
				else
				{
					// This relies on each member's numeric value being the increment it names, so
					// I10 must equal 10.
					_incr = (int)item;
				}

				// ペイン8反映
				if (gr == AutoPriceMenuType.Limit)  // 指値
				{
					gw = _incr;

					// オートプライスの表示更新
					UpdateAutoPriceDisplay(gs);
				}
				else    // 逆指値
				{
					gx = _incr;

					// オートプライスの表示更新
					UpdateAutoPriceDisplay(gt);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// オートプライスの表示更新 
		/// </summary>
		private void UpdateAutoPriceDisplay(AutoPriceMenuItem item)
		{
			try
			{
				NumericUpDown _type_ui_ctrl = null;
				Label _type_ui_lbl = null;

				int _incr = 0;

				if (gr == AutoPriceMenuType.Limit)  // 指値
				{
					_type_ui_ctrl = ln;
					_type_ui_lbl = lm;

					_incr = gw;
				}
				else    // 逆指値
				{
					_type_ui_ctrl = lo;
					_type_ui_lbl = ll;

					_incr = gx;
				}

				// コントロール有効化
				if (item == AutoPriceMenuItem.Off)
				{
					// 数値ボックスのコントロールを有効化
					_type_ui_ctrl.Enabled = true;
					// ラベル非表示
					_type_ui_lbl.Visible = false;
				}
				// コントロール無効化
				else
				{
					// 対象の数値ボックスの表示値をクリア
					_type_ui_ctrl.Text = string.Empty;

					// 数値ボックスのコントロールを無効化
					_type_ui_ctrl.Enabled = false;
					// ラベル表示
					_type_ui_lbl.Visible = true;

					// オートプライス反映
					switch (item)
					{
						case AutoPriceMenuItem.Join:	// Join
							_type_ui_lbl.Text = ed.eu.aj();
							break;
						case AutoPriceMenuItem.Improve:	// Improve
							_type_ui_lbl.Text = string.Format(ed.eu.aK(), _incr);
							break;
						case AutoPriceMenuItem.Split:	// Split
							_type_ui_lbl.Text = ed.eu.ak();
							break;
						case AutoPriceMenuItem.Shave:	// Shave
							_type_ui_lbl.Text = string.Format(ed.eu.aL(), _incr);
							break;
						case AutoPriceMenuItem.HitTake:	// Hit/Take
							_type_ui_lbl.Text = ed.eu.al();
							break;
						case AutoPriceMenuItem.HitTakePlus:	// Hit/Take +
							_type_ui_lbl.Text = string.Format(ed.eu.aM(), _incr);
							break;
						case AutoPriceMenuItem.TrrigerPlus:	// Trrigerr +
							_type_ui_lbl.Text = string.Format(ed.eu.am(), _incr);
							break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ペイン表示制御
		/// </summary>
		private void ApplyPaneVisible()
		{
			try
			{
				// ペイン
				// 1:銘柄入力
				hc.Visible = gp.Pane1Visible;
				// 2:値段
				hd.Visible = gp.Pane2Visible;
				// 3:注文種別
				he.Visible = gp.Pane3Visible;
				// 4:取引区分
				hf.Visible = gp.Pane4Visible;
				// 5:数量単位
				hg.Visible = gp.Pane5Visible;
				// 6:国内決済区分
				hh.Visible = gp.Pane6Visible;
				// 7:ペイン指定数量
				hi.Visible = gp.Pane7Visible;
				// 8:玉初期時オートプライス
				hj.Visible = gp.Pane8Visible;
				// 9:発注方法
				hk.Visible = gp.Pane9Visible;
				// 10:優先項目
				hl.Visible = gp.Pane10Visible;
				// 11:発注ボタン
				hm.Visible = gp.Pane11Visible;
				// 12:オートプライスチェック
				hn.Visible = gp.Pane12Visible;
				// 13:リミット系オートプライス
				ho.Visible = gp.Pane13Visible;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ペインの状態を反映
		/// </summary>
		private void ApplySettings()
		{
			try
			{
				// ペイン5数量単位値反映
				switch (gp.Pane5RdbIndex)
				{
					// Unknown saved indexes fall back to the first option, as the other switches
					// here do.
					case 1:
						jq.Checked = true;
						break;
					case 2:
						jp.Checked = true;
						break;
					case 3:
						jo.Checked = true;
						break;
					default:
						jq.Checked = true;
						break;
				}

				// ペイン6決済区分反映
				switch (gp.Pane6RdbIndex)
				{
					case 1:
						jm.Checked = true;
						break;
					case 2:
						jn.Checked = true;
						break;
					default:
						jm.Checked = true;
						break;
				}

				// ペイン7指定数量反映
				jr.Checked = gp.Pane7Checked;
				// The saved quantity is applied only when the option is on; otherwise jf keeps its
				// current value.
				if (jr.Checked == true)
					jf.Value = (decimal)gp.Pane7Value;

				// ペイン8玉初期時オートプライス反映
				switch (gp.Pane8RdbIndex)
				{
					case 1:
						lp.Checked = true;
						break;
					case 2:
						lq.Checked = true;
						break;
					case 3:
						lr.Checked = true;
						break;
					case 4:
						ls.Checked = true;
						break;
					default:
						lp.Checked = true;
						break;
				}

				// ペイン8指値差損値反映
				gr = AutoPriceMenuType.Limit;

				gu = (AutoPriceIncrementMenuItem)gp.Pane8LimitAutoIncrementIndex;
				gw = gp.Pane8LimitAutoIncrement;
				gy = gp.Pane8LimitAutoOtherIncrement;
				// gw and gy are assigned first because the label text is formatted from them.
				HandleAutoPriceMenu((AutoPriceMenuItem)gp.Pane8LimitAutoIndex);

				// ペイン8逆指値差損値反映
				gr = AutoPriceMenuType.Stop;

				gv = (AutoPriceIncrementMenuItem)gp.Pane8StopAutoIncrementIndex;
				gx = gp.Pane8StopAutoIncrement;
				gz = gp.Pane8StopAutoOtherIncrement;

				HandleAutoPriceMenu((AutoPriceMenuItem)gp.Pane8StopAutoIndex);

				// ペイン5、6切替
				d();

				// ペイン9発注方法反映
				switch (gp.Pane9RdbIndex)
				{
					case 1:
						jx.Checked = true;
						break;
					case 2:
						jw.Checked = true;
						break;
					case 3:
						jv.Checked = true;
						break;
					case 4:
						ju.Checked = true;
						break;
					case 5:
						jt.Checked = true;
						break;
					case 6:
						js.Checked = true;
						break;
					default:
						jx.Checked = true;
						break;
				}

				// ペイン10優先項目反映
				switch (gp.Pane10RdbIndex)
				{
					case 1:
						kb.Checked = true;
						break;
					case 2:
						kd.Checked = true;
						break;
					case 3:
						kc.Checked = true;
						break;
					case 4:
						ka.Checked = true;
						break;
					default:
						kb.Checked = true;
						break;
				}

				// ペイン12オートプライス反映
				jl.Checked = false;
				jk.Checked = false;
				jj.Checked = false;
				switch (gp.Pane12ChkIndex)
				{
					case 1:
						jl.Checked = true;
						break;
					case 2:
						jk.Checked = true;
						break;
					case 3:
						jj.Checked = true;
						break;
				}

				ji.Checked = gp.Pane13Checked;
				if (gp.Pane13RdbIndex == 1)
				{
					jz.Checked = true;
				}
				else
				{
					jy.Checked = true;
				}

				// The type must be applied before the saved value. It sets Maximum and
				// DecimalPlaces, and a saved value above Maximum (99 when jz is checked) would
				// throw.
				ApplyPane13PriceType(true);   // クリック相当処理

				// ペイン13指定数量反映
				jh.Value = gp.Pane13Value;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 値を初期化
		/// </summary>
		private void InitValues()
		{
			try
			{
				InitPrices();

				ApplyPane13PriceType(false);   // クリック相当処理
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 指値・逆指値の初期化
		/// </summary>
		private void InitPrices()
		{
			try
			{
				// When there is no last price yet (Price is zero or less), the previous-day price
				// is used instead.
				ln.Value = go.Price > 0 ? go.Price : go.PrePrice;

				lo.Value = go.Price > 0 ? go.Price : go.PrePrice;

				// The boxes look empty but keep the reference price as Value, so the first spin
				// click steps from that price.
				ln.Text = string.Empty;
				lo.Text = string.Empty;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// NumericUpDown情報設定
		/// </summary>
		private void SetNumericInfo(NumericUpDown numericCtrl, int stockType, decimal price)
		{
			try
			{
				decimal _tsize = gq.GetTickSize(stockType, price);

				// 刻値設定
				numericCtrl.Minimum = _tsize;
				numericCtrl.Increment = _tsize;

				// 少数点以下桁数設定（少数点第一位）
				if (stockType == 3)
				{
					numericCtrl.DecimalPlaces = 1;
				}
				else
				{
					numericCtrl.DecimalPlaces = 0;
				}

				// 表示クリア
				if (numericCtrl.Enabled == false)
					numericCtrl.Text = string.Empty;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 銘柄入力
		/// </summary>
		private void UpdateSybmolInfo()
		{
			try
			{
				// Only codes of 4, 5, 7 or 8 characters are looked up. Any other length is ignored
				// with no message.
				switch (hp.Text.Trim().Length)
				{
					case 4:   // 国内銘柄
					case 5:   // カバードワラント（５桁銘柄）
					case 7:   // 国内オプション
					case 8:   // カバードワラント（８桁銘柄）
						if (!CheckPriceFormat(hp.Text.Trim()))
							return;

						// Both feeds are stopped before go is replaced, so updates for the old
						// symbol cannot write into the new one.
						gj.Stop();
						gk.Stop();

						go = new SymbolInfo();
						// The argument-less a() is called right after go is reset and before the
						// new request.
						SetEmptyInfo();

						// This makes the first price update after a new symbol call InitValues
						// once.
						gh = true;

						RequestSymbolInfo(hp.Text.Trim());
						break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion Method

		#region TableDataSet

		private void RequestSymbolInfo(string symbol)
		{
			try
			{
				// TABLEファクトリ作成
				tsdal.QueryBuilder qBuilder =
					(tsdal.QueryBuilder)Activator.CreateInstance(_QueryBuilderType ?? Marshal.GetTypeFromCLSID(new Guid(ed.eu.aN())));

				// 銘柄情報
				qBuilder.TableType = tsdal.ETableType.tsTableTypeSymbolData;
				qBuilder.TransactionType = tsdal.ETransactionType.tsTransactionTypeAdvise;

				// 銘柄コード
				qBuilder.AddField(tsdal.EField.tsFieldSymbolName);
				// 市場
				qBuilder.AddField(tsdal.EField.tsFieldExchangeListed);
				// 銘柄名
				qBuilder.AddField(tsdal.EField.tsFieldDescriptionEx);
				// 売買単位
				qBuilder.AddField(tsdal.EField.tsFieldJpUnitOfTrade);
				// 呼値テーブル
				qBuilder.AddField(tsdal.EField.tsFieldJpTickSizeTable);
				// 名称拡張
				qBuilder.AddField(tsdal.EField.tsFieldNameExtenstion);

				// 検索条件
				qBuilder.AddWhereString(tsdal.EField.tsFieldSymbolName, symbol);

				// クエリ文字列作成
				string queryString = qBuilder.BuildQueryString();

				// Symbol data comes back through OnSymbolData, which then requests prices through
				// gk.
				gj.Start(queryString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void OnSymbolData(tsdal.transaction transaction, tsdal.ITransactionData data)
		{
			try
			{
				// Data arriving while not connected to the simulator or live service is dropped.
				if ((GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_SIMULATOR) &&
					(GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_LIVE))
				{
					return;
				}

				if (data.MoveFirstTable() == false)
					return;

				if (data.MoveFirstRow() == false)
					return;

				do
				{
					if (data.MoveFirstField() == false)
						break;
					do
					{
						if (data.FieldValue != null)
						{
							DispInfo(data);
						}
					} while (data.MoveNextField());
				} while (data.MoveNextRow());

				// If no field set the symbol, the price request and price setup are skipped.
				if (string.IsNullOrEmpty(go.Symbol))
					return;

				// 銘柄情報問い合わせ
				RequestPriceInfo(go.Symbol);

				// スプレッド情報
				UpdateSymbolAndAdvise(go.Symbol);

				// 値段初期化
				SetEnabledControls(true);
			} catch (Exception ex)
			{
				// Errors are logged rather than rethrown, so the callback always returns normally.
				Log.OutputError(ex);
			}
		}

		private void OnSymbolError(tsdal.transaction transaction, int errorCode)
		{
			try
			{
				// A symbol error also stops the price feed, so no prices arrive for a half-loaded
				// symbol.
				gj.Stop();
				gk.Stop();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		private void RequestPriceInfo(string symbol)
		{
			try
			{
				// TABLEファクトリ作成
				tsdal.QueryBuilder qBuilder =
					(tsdal.QueryBuilder)Activator.CreateInstance(_QueryBuilderType ?? Marshal.GetTypeFromCLSID(new Guid(ed.eu.aN())));

				// 銘柄情報
				qBuilder.TableType = tsdal.ETableType.tsTableTypeSymbolData;
				qBuilder.TransactionType = tsdal.ETransactionType.tsTransactionTypeAdvise;

				// 上限値段
				qBuilder.AddField(tsdal.EField.tsFieldJpMaxprice);
				// 下限値段
				qBuilder.AddField(tsdal.EField.tsFieldJpMinprice);
				// 前日終値
				qBuilder.AddField(tsdal.EField.tsFieldDailyPreviousClose);
				// 現値
				qBuilder.AddField(tsdal.EField.tsFieldDailyLast);
				// 始値
				qBuilder.AddField(tsdal.EField.tsFieldDailyOpen);
				// 高値
				qBuilder.AddField(tsdal.EField.tsFieldDailyHigh);
				// 安値
				qBuilder.AddField(tsdal.EField.tsFieldDailyLow);
				// 売買高
				qBuilder.AddField(tsdal.EField.tsFieldDailyVolumeTotal);
				// Bid
				qBuilder.AddField(tsdal.EField.tsFieldBid);
				// Ask
				qBuilder.AddField(tsdal.EField.tsFieldAsk);

				// 検索条件
				qBuilder.AddWhereString(tsdal.EField.tsFieldSymbolName, symbol);

				// クエリ文字列作成
				string queryString = qBuilder.BuildQueryString();

				// Price data comes back through OnPriceData. Each call builds a fresh query from
				// the same CLSID.
				gk.Start(queryString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void OnPriceData(tsdal.transaction transaction, tsdal.ITransactionData data)
		{
			try
			{
				// 接続状態チェック
				if ((GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_SIMULATOR) &&
				    (GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_LIVE))
				{
					return;
				}

				if (data.MoveFirstTable() == false)
					return;

				if (data.MoveFirstRow() == false)
					return;

				do
				{
					if (data.MoveFirstField() == false)
						break;
					do
					{
						if (data.FieldValue != null)
						{
							DispInfo(data);
						}
					} while (data.MoveNextField());
				} while (data.MoveNextRow());

				if (gh)
					InitValues();

				// Cleared after one use, so later live updates do not overwrite prices the user
				// has edited.
				gh = false;
			} catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		private void OnPriceError(tsdal.transaction transaction, int errorCode)
		{
		}

		#endregion TableDataSet
		#endregion メソッド
	}
}
