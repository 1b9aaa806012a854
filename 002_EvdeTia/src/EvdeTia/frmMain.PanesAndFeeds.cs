/*
 * Drives the order form's control states, its auto-price context menu and the symbol and price
 * data feeds. ApplySettings copies saved settings into the radio buttons and into shared fields
 * such as _LimitMenuItem, _StopMenuItem and the increment values. The menu handlers later read and
 * write those same fields, and _LimitMenuType picks whether the limit side or the stop side is
 * changed. UpdateSybmolInfo stops both feeds, replaces _SymbolInfo and starts a symbol query;
 * OnSymbolData then starts the price query, and the first price batch after that runs InitValues
 * once through _IsInitialized. The UI methods rethrow exceptions to their callers, while the feed
 * callbacks log them.
 */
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
			// Keeps _chkOCOJoin, _chkOCOSplit and _chkOCOShave mutually exclusive. Checking one disables the other two. The
			// market-type radios are tested first and take priority. If no branch matches, nothing
			// changes.
			try
			{
				// 成行はオートプライスなし
				if (_rdoGTC.Checked == true
					|| _rdoIOC.Checked == true
					|| _rdoDay.Checked == true
					|| _rdoStop.Checked == true)
				{
					// GTC, IOC, Day and Stop clear all three checks instead of only disabling
					// them. Because of this, none of them is still checked when the _rdoLimit
					// branch later re-enables them and reads their Checked state.
					_chkOCOJoin.Checked = false;
					_chkOCOSplit.Checked = false;
					_chkOCOShave.Checked = false;

					_chkOCOJoin.Enabled = false;
					_chkOCOSplit.Enabled = false;
					_chkOCOShave.Enabled = false;

					return;
				}

				// 指値通常指定の場合、オートプライス指定OK
				if (_rdoLimit.Checked == true)
				{
					// All three are enabled first, and then a checked box disables the other two.
					// For example, with only Split checked, Join and Shave end up disabled and
					// Split stays enabled so it can be unchecked.
					_chkOCOJoin.Enabled = true;
					_chkOCOSplit.Enabled = true;
					_chkOCOShave.Enabled = true;

					if (_chkOCOJoin.Checked == true)
					{
						_chkOCOSplit.Enabled = false;
						_chkOCOShave.Enabled = false;
					}
					if (_chkOCOSplit.Checked == true)
					{
						_chkOCOJoin.Enabled = false;
						_chkOCOShave.Enabled = false;
					}
					if (_chkOCOShave.Checked == true)
					{
						_chkOCOJoin.Enabled = false;
						_chkOCOSplit.Enabled = false;
					}

					return;
				}

				// 指値板寄せの場合、Shove不可
				if (_rdoMarket.Checked == true)
				{
					// _chkOCOShave is unavailable here, so a checked _chkOCOShave is cleared rather than just
					// disabled.
					_chkOCOShave.Checked = false;

					// Only Join and Split remain available here, and whichever of them is checked
					// disables the other.
					_chkOCOShave.Enabled = false;
					_chkOCOJoin.Enabled = true;
					_chkOCOSplit.Enabled = true;

					if (_chkOCOJoin.Checked == true)
						_chkOCOSplit.Enabled = false;
					if (_chkOCOSplit.Checked == true)
						_chkOCOJoin.Enabled = false;

					return;
				}

				// 逆指値の場合、オートプライスなし
				if (_rdoStopLimit.Checked == true)
				{
					// _chkOCOJoin and _chkOCOSplit are cleared while _chkOCOShave stays available.
					_chkOCOJoin.Checked = false;
					_chkOCOSplit.Checked = false;

					_chkOCOJoin.Enabled = false;
					_chkOCOSplit.Enabled = false;
					// Shave keeps its Checked state, so a Shave check made earlier under _rdoLimit
					// carries over to this order type.
					_chkOCOShave.Enabled = true;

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
			// _chkOCOShow can only be used with _rdoStop, and its checked state in turn switches
			// _numOCORange, _cbTrigger and _rdoTriggerAsk on or off together.
			try
			{
				// 逆指値以外は指定不可
				if (_rdoStop.Checked == false)
				{
					// The box is cleared, not just disabled, so the block below always disables
					// the range controls whenever _rdoStop is off.
					_chkOCOShow.Checked = false;
					_chkOCOShow.Enabled = false;
				}
				else
				{
					_chkOCOShow.Enabled = true;
				}

				if (_chkOCOShow.Checked == true)
				{
					_numOCORange.Enabled = true;
					// Writing Text from Value makes the box show its number again after the
					// disabled branch below blanked it.
					_numOCORange.Text = _numOCORange.Value.ToString();

					_cbTrigger.Enabled = true;
					_rdoTriggerAsk.Enabled = true;
				}
				else
				{
					_numOCORange.Enabled = false;
					// Only the displayed text is blanked here; Value is not assigned.
					_numOCORange.Text = string.Empty;

					_cbTrigger.Enabled = false;
					_rdoTriggerAsk.Enabled = false;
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
				_numOCORange.Minimum = 0;
				// When _cbTrigger is checked, the range allows two decimals from 0 to 99 and
				// resets to 1. With resetValue false, lowering Maximum to 99 clamps a current
				// value of 150 down to 99.
				if (_cbTrigger.Checked == true)
				{
					_numOCORange.DecimalPlaces = 2;
					if (resetValue)
						_numOCORange.Value = 1;
					_numOCORange.Maximum = 99;
					_numOCORange.Increment = 1;
				}
				else if (string.IsNullOrWhiteSpace(_SymbolInfo.Symbol))
				{
					// With no symbol loaded, the range takes whole numbers from 0 to 9999999999
					// and resets to 5.
					_numOCORange.DecimalPlaces = 0;
					if (resetValue)
						_numOCORange.Value = 5;
					_numOCORange.Maximum = 9999999999;
					_numOCORange.Increment = 1;
				}
				else
				{
					// Tick size and decimals come from the current price, falling back to the
					// previous-day price before any trade. A tick above 5 is the least value.
					SetNumericInfo(_numOCORange, _SymbolInfo.StockType, _SymbolInfo.Price > 0 ? _SymbolInfo.Price : _SymbolInfo.PrePrice);
					// Math.Max keeps the default legal when the tick-size Minimum is larger. For
					// example, a tick of 10 gives a Value of 10, and a tick of 1 gives 5.
					if (resetValue)
						_numOCORange.Value = Math.Max(5, _numOCORange.Minimum);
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
			// Only the _rdoFACash case is handled; any other selection leaves the Enabled state of
			// the four exec radios as it is.
			try
			{
				// 単元数
				if (_rdoFACash.Checked == true)
				{
					_rdoExecNormal.Enabled = false;
					_rdoExecNegotiated.Enabled = false;
					_rdoExecPreMarket.Enabled = false;
					_rdoExecAfterHours.Enabled = false;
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
				// Visible panels in _RelativeFormsArray are stacked in list order, so list order
				// is screen order, and hidden panels take no space.
				int top = 0;
				Panel panel = null;

				for (var i = 0; i < _RelativeFormsArray.Count; ++i)
				{
					// Every entry is cast to Panel, so an entry of any other type throws
					// InvalidCastException here.
					panel = (Panel)_RelativeFormsArray[i];
					if (!panel.Visible)
						continue;

					panel.Top = top;
					// Each pane overlaps the previous one by one pixel so that adjacent borders
					// merge. For example, two visible 30-pixel panes give top = 58 and a container
					// height of 63.
					top += (panel.Height - 1);
				}
				// Five pixels of padding go below the last pane; with no visible panes, pnlMain is
				// 5 pixels high.
				pnlMain.Height = (top + 5);

				// frmMain_Layout runs only after pnlMain.Height holds its new value.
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
				// Without a loaded symbol, nothing is copied.
				if (string.IsNullOrWhiteSpace(_SymbolInfo.Symbol))
					return;

				Label _price_lbl = null;

				switch (priceType)
				{
					case PriceType.Last:	// 現値
						_price_lbl = _lblLastPrice;
						break;
					case PriceType.Bid:		// Bid
						_price_lbl = _lblBidPrice;
						break;
					case PriceType.Ask:		// Ask
						_price_lbl = _lblAskPrice;
						break;
					// Any other PriceType returns without changing anything.
					default:
						return;
				}

				decimal _price = 0;
				// If the label text is blank or not a number, both price boxes are left untouched.
				if (!decimal.TryParse(_price_lbl.Text, out _price))
					return;

				// 指値通常
				if (_rdoLimit.Checked == true)
				{
					// Setting the side's menu item to Off records that the box now holds a manual
					// price. The overload below then re-enables the box and hides the label, the
					// same state UpdateAutoPriceDisplay produces for Off.
					_LimitMenuItem = AutoPriceMenuItem.Off;
					SetPrice(_numericUpDownLimit, _lblLimitPriceCheck, _price);
				}
				// 逆指値
				else if (_rdoStop.Checked == true)
				{
					_StopMenuItem = AutoPriceMenuItem.Off;
					SetPrice(_numericUpDownStop, _lblStopPriceCheck, _price);
				}
				// 指値逆
				else if (_rdoStopLimit.Checked == true)
				{
					// With _rdoStopLimit checked, both the limit and stop boxes are filled from the same
					// board price.
					_LimitMenuItem = AutoPriceMenuItem.Off;
					SetPrice(_numericUpDownLimit, _lblLimitPriceCheck, _price);

					_StopMenuItem = AutoPriceMenuItem.Off;
					SetPrice(_numericUpDownStop, _lblStopPriceCheck, _price);
				}
				// それ以外は指値通常に切り替え
				else
				{
					// With no price radio checked, _rdoLimit is selected so the price has a place to go.
					_rdoLimit.Checked = true;

					// This else branch also covers _rdoMarket, so copying a price while _rdoMarket
					// is checked switches the order to _rdoLimit.
					_LimitMenuItem = AutoPriceMenuItem.Off;
					SetPrice(_numericUpDownLimit, _lblLimitPriceCheck, _price);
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
				// Assigning Value throws ArgumentOutOfRangeException when price lies outside the
				// box's Minimum to Maximum range, and the catch rethrows it.
				priceCtrl.Value = price;
				// Stepping up and then down returns Value to price, and the Value change rewrites
				// text that an earlier empty Text had cleared. Near Maximum the up step is
				// clamped: with Maximum 1000 and Increment 10, a price of 995 goes to 1000 and
				// then ends at 990.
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
			// Sets the menu's item visibility and checks for one side and records that side in
			// _LimitMenuType. The click handlers and UpdateAutoPriceDisplay read _LimitMenuType
			// later, and the method then shows _cmsAutoPrice just below owner. For the limit side,
			// when neither _rdoLimit nor _rdoStopLimit is checked, the items keep whatever
			// visibility they had before.
			try
			{
				// 指値の場合
				if (menuType == AutoPriceMenuType.Limit)
				{
					// 指値通常の時の表示変更
					if (_rdoLimit.Checked == true)
						SwitchMenuDisp(AutoPriceMenuDispType.Standard);

					// 指値板寄せの時の表示変更
					if (_rdoStopLimit.Checked == true)
						SwitchMenuDisp(AutoPriceMenuDispType.Special);

					// 設定状態を反映
					CheckAutoPriceMenu(_LimitMenuItem);
					CheckIncrementMenu(_LimitIncrementMenuItem);
				}
				// 逆指値の場合
				else
				{
					// 指値通常の時の表示変更
					SwitchMenuDisp(AutoPriceMenuDispType.Standard);

					// 設定状態を反映
					CheckAutoPriceMenu(_StopMenuItem);
					CheckIncrementMenu(_StopIncrementMenuItem);
				}

				// ペイン8メニュー用別変数に格納
				_LimitMenuType = menuType;

				// 数値の表示
				UpdateMenuIncrementText(menuType);

				// メニュー表示
				_cmsAutoPrice.Show(owner, 0, owner.Height);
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
				// The step items are labelled with the side's current increment, and the Other
				// item is labelled with the side's stored custom value.
				int _incr_sub = 0;
				int _incr_oth = 0;

				// オートプライス値取得
				if (menuType == AutoPriceMenuType.Limit)  // 指値
				{
					// 差損
					_incr_sub = _LimitPriceIncValue;
					// 差損（その他の値）
					_incr_oth = _LimitPriceCheckValue;
				}
				else    // 逆指値
				{
					// 差損
					_incr_sub = _StopPriceIncValue;
					// 差損（その他の値）
					_incr_oth = _StopPriceCheckValue;
				}

				// 数値を表示
				_mnuAutoPriceImprove.Text = string.Format(ed.eu.ag(), _incr_sub);
				_mnuAutoPriceShave.Text = string.Format(ed.eu.aH(), _incr_sub);
				_mnuAutoPriceHitTakePlus.Text = string.Format(ed.eu.ah(), _incr_sub);
				// Unlike the other items, _mnuAutoPriceTriggerPlus gets the increment already
				// turned into a string by int.ToString with a format, rather than as an int.
				_mnuAutoPriceTriggerPlus.Text = string.Format(ed.eu.aI(), _incr_sub.ToString(ed.eu.ai()));
				_mnuAutoPriceOtherPip.Text = string.Format(ed.eu.aJ(), _incr_oth);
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
			// Standard shows six items and hides _mnuAutoPriceTriggerPlus, and any other value
			// reverses that, so Special leaves only _mnuAutoPriceTriggerPlus visible among these
			// seven. _mnuAutoPriceOff and the increment items are not touched.
			try
			{
				// 通常時
				if (dispType == AutoPriceMenuDispType.Standard)
				{
					_mnuAutoPriceJoin.Visible = true;
					_mnuAutoPriceImprove.Visible = true;
					_mnuAutoPriceSplit.Visible = true;
					_mnuAutoPriceShave.Visible = true;
					_mnuAutoPriceHitTake.Visible = true;
					_mnuAutoPriceHitTakePlus.Visible = true;
					_mnuAutoPriceTriggerPlus.Visible = false;
				}
				// Shift時
				else
				{
					_mnuAutoPriceJoin.Visible = false;
					_mnuAutoPriceImprove.Visible = false;
					_mnuAutoPriceSplit.Visible = false;
					_mnuAutoPriceShave.Visible = false;
					_mnuAutoPriceHitTake.Visible = false;
					_mnuAutoPriceHitTakePlus.Visible = false;
					_mnuAutoPriceTriggerPlus.Visible = true;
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
			// All eight auto-price items are unchecked before one is checked, so exactly one
			// carries a check, even when that item is hidden.
			try
			{
				// 全てメニューのCheckedをOFF
				_mnuAutoPriceOff.Checked = false;
				_mnuAutoPriceJoin.Checked = false;
				_mnuAutoPriceImprove.Checked = false;
				_mnuAutoPriceSplit.Checked = false;
				_mnuAutoPriceShave.Checked = false;
				_mnuAutoPriceHitTake.Checked = false;
				_mnuAutoPriceHitTakePlus.Checked = false;
				_mnuAutoPriceTriggerPlus.Checked = false;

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
				// This mapping and the list of items cleared in CheckAutoPriceMenu cover the same
				// eight menu items, so adding an item means updating both.
				switch (item)
				{
					case AutoPriceMenuItem.Join:		// Join
						return _mnuAutoPriceJoin;
					case AutoPriceMenuItem.Improve:		// Improve
						return _mnuAutoPriceImprove;
					case AutoPriceMenuItem.Split:		// Split
						return _mnuAutoPriceSplit;
					case AutoPriceMenuItem.Shave:		// Shave
						return _mnuAutoPriceShave;
					case AutoPriceMenuItem.HitTake:		// Hit/Take
						return _mnuAutoPriceHitTake;
					case AutoPriceMenuItem.HitTakePlus:	// Hit/Take +
						return _mnuAutoPriceHitTakePlus;
					case AutoPriceMenuItem.TrrigerPlus:	// Trrigerr +
						return _mnuAutoPriceTriggerPlus;
					default:
						// Off and any unknown value map to _mnuAutoPriceOff.
						return _mnuAutoPriceOff;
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
			// All eleven increment items are unchecked first, so only the item returned by
			// GetIncrementMenu ends up checked.
			try
			{
				// 全てメニューのCheckedをOFF
				_mnuAutoPrice1Pip.Checked = false;
				_mnuAutoPrice2Pip.Checked = false;
				_mnuAutoPrice3Pip.Checked = false;
				_mnuAutoPrice4Pip.Checked = false;
				_mnuAutoPrice5Pip.Checked = false;
				_mnuAutoPrice10Pip.Checked = false;
				_mnuAutoPrice12Pip.Checked = false;
				_mnuAutoPrice25Pip.Checked = false;
				_mnuAutoPrice50Pip.Checked = false;
				_mnuAutoPrice100Pip.Checked = false;
				_mnuAutoPriceOtherPip.Checked = false;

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
						return _mnuAutoPrice1Pip;
					case AutoPriceIncrementMenuItem.I2:		// 2
						return _mnuAutoPrice2Pip;
					case AutoPriceIncrementMenuItem.I3:		// 3
						return _mnuAutoPrice3Pip;
					case AutoPriceIncrementMenuItem.I4:		// 4
						return _mnuAutoPrice4Pip;
					case AutoPriceIncrementMenuItem.I5:		// 5
						return _mnuAutoPrice5Pip;
					case AutoPriceIncrementMenuItem.I10:		// 10
						return _mnuAutoPrice10Pip;
					case AutoPriceIncrementMenuItem.I12:		// 12
						return _mnuAutoPrice12Pip;
					case AutoPriceIncrementMenuItem.I25:		// 25
						return _mnuAutoPrice25Pip;
					case AutoPriceIncrementMenuItem.I50:		// 50
						return _mnuAutoPrice50Pip;
					case AutoPriceIncrementMenuItem.I100:		// 100
						return _mnuAutoPrice100Pip;
					case AutoPriceIncrementMenuItem.IOther:	// Other
						return _mnuAutoPriceOtherPip;
					default:
						// An undefined value, such as an out-of-range saved index cast in
						// ApplySettings, shows as the 1 item.
						return _mnuAutoPrice1Pip;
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
			// Stores the clicked item on the side that _LimitMenuType names, then redraws that
			// side's box and label from the stored increment.
			try
			{
				// 指値？逆指値？
				if (_LimitMenuType == AutoPriceMenuType.Limit)  // 指値
				{
					// オートプライス反映
					_LimitMenuItem = item;
				}
				else    // 逆指値
				{
					// オートプライス反映
					_StopMenuItem = item;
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

				// The fixed step items set the increment directly, while the Other item goes
				// through a dialog that starts from the stored custom value for the side.
				int _incr_oth = 0;

				// 指値？逆指値？
				if (_LimitMenuType == AutoPriceMenuType.Limit)  // 指値
				{
					// 差損値反映
					_LimitIncrementMenuItem = item;

					// その他値取得
					_incr_oth = _LimitPriceCheckValue;
				}
				else    // 逆指値
				{
					// 差損値反映
					_StopIncrementMenuItem = item;

					// その他値取得
					_incr_oth = _StopPriceCheckValue;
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
					
					// On Cancel, _LimitIncrementMenuItem or _StopIncrementMenuItem still becomes IOther and the stored "other" value is
					// reused unchanged.
					if (_autoPriceIncrement.ShowDialog() == DialogResult.OK)
					{
						// 入力値を反映
						_incr_oth = _autoPriceIncrement.Increment;

						// その他値反映
						if (_LimitMenuType == AutoPriceMenuType.Limit)  // 指値
							_LimitPriceCheckValue = _incr_oth;
						else    // 逆指値
							_StopPriceCheckValue = _incr_oth;

						// 入力値を反映
						_incr = _incr_oth;
					}
					// The dialog is disposed whether the user pressed OK or Cancel.
					_autoPriceIncrement.Dispose();
				}
				// それ以外は、数値を反映
				else
				{
					// The enum's underlying integer is used directly as the step count, so each
					// member's value carries its number.
					_incr = (int)item;
				}

				// ペイン8反映
				if (_LimitMenuType == AutoPriceMenuType.Limit)  // 指値
				{
					// Only the side's increment changes here; its auto-price item stays the same,
					// and its label is reformatted with the new number. For example, Improve with
					// a new increment of 3 shows 3.
					_LimitPriceIncValue = _incr;

					// オートプライスの表示更新
					UpdateAutoPriceDisplay(_LimitMenuItem);
				}
				else    // 逆指値
				{
					_StopPriceIncValue = _incr;

					// オートプライスの表示更新
					UpdateAutoPriceDisplay(_StopMenuItem);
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

				// _LimitMenuType picks the box, the label and the increment together, so the
				// caller must set it to the side that should change.
				if (_LimitMenuType == AutoPriceMenuType.Limit)  // 指値
				{
					_type_ui_ctrl = _numericUpDownLimit;
					_type_ui_lbl = _lblLimitPriceCheck;

					_incr = _LimitPriceIncValue;
				}
				else    // 逆指値
				{
					_type_ui_ctrl = _numericUpDownStop;
					_type_ui_lbl = _lblStopPriceCheck;

					_incr = _StopPriceIncValue;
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
						// Join, Split and HitTake labels carry no number, while Improve, Shave,
						// HitTakePlus and TrrigerPlus embed _incr. An undefined item leaves the
						// label's previous text in place.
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
			// Only Visible is set here; positions are left to LayoutPanes, which skips panels that
			// are not visible.
			try
			{
				// ペイン
				// 1:銘柄入力
				pnlPriceHeader.Visible = _SettingInfo.Pane1Visible;
				// 2:値段
				pnlSymbol.Visible = _SettingInfo.Pane2Visible;
				// 3:注文種別
				pnlPrice.Visible = _SettingInfo.Pane3Visible;
				// 4:取引区分
				pnlSymbolHeader.Visible = _SettingInfo.Pane4Visible;
				// 5:数量単位
				pnlQty.Visible = _SettingInfo.Pane5Visible;
				// 6:国内決済区分
				pnlQtyHeader.Visible = _SettingInfo.Pane6Visible;
				// 7:ペイン指定数量
				pnlLimit.Visible = _SettingInfo.Pane7Visible;
				// 8:玉初期時オートプライス
				pnlLimitHeader.Visible = _SettingInfo.Pane8Visible;
				// 9:発注方法
				pnlStop.Visible = _SettingInfo.Pane9Visible;
				// 10:優先項目
				pnlStopHeader.Visible = _SettingInfo.Pane10Visible;
				// 11:発注ボタン
				pnlTrade.Visible = _SettingInfo.Pane11Visible;
				// 12:オートプライスチェック
				pnlTradeHeader.Visible = _SettingInfo.Pane12Visible;
				// 13:リミット系オートプライス
				pnlExecSetting.Visible = _SettingInfo.Pane13Visible;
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
				switch (_SettingInfo.Pane5RdbIndex)
				{
					// Saved indexes are one-based, and 0 or any unknown index falls back to the
					// first choice of each group.
					case 1:
						_rdoFACash.Checked = true;
						break;
					case 2:
						_rdoFABorrow.Checked = true;
						break;
					case 3:
						_rdoFALoan.Checked = true;
						break;
					default:
						_rdoFACash.Checked = true;
						break;
				}

				// ペイン6決済区分反映
				switch (_SettingInfo.Pane6RdbIndex)
				{
					case 1:
						_rdoTaxLifo.Checked = true;
						break;
					case 2:
						_rdoTaxFifo.Checked = true;
						break;
					default:
						_rdoTaxLifo.Checked = true;
						break;
				}

				// ペイン7指定数量反映
				_cbQtyFace.Checked = _SettingInfo.Pane7Checked;
				// The saved quantity is applied only when the option is on; otherwise _numQty keeps its
				// current value.
				if (_cbQtyFace.Checked == true)
					_numQty.Value = (decimal)_SettingInfo.Pane7Value;

				// ペイン8玉初期時オートプライス反映
				switch (_SettingInfo.Pane8RdbIndex)
				{
					case 1:
						_rdoLimit.Checked = true;
						break;
					case 2:
						_rdoMarket.Checked = true;
						break;
					case 3:
						_rdoStopLimit.Checked = true;
						break;
					case 4:
						_rdoStop.Checked = true;
						break;
					default:
						_rdoLimit.Checked = true;
						break;
				}

				// ペイン8指値差損値反映
				_LimitMenuType = AutoPriceMenuType.Limit;

				// An undefined saved index becomes an undefined enum value, which GetIncrementMenu
				// shows as the 1 item and UpdateAutoPriceDisplay shows as a disabled box whose
				// label text is left unchanged.
				_LimitIncrementMenuItem = (AutoPriceIncrementMenuItem)_SettingInfo.Pane8LimitAutoIncrementIndex;
				_LimitPriceIncValue = _SettingInfo.Pane8LimitAutoIncrement;
				_LimitPriceCheckValue = _SettingInfo.Pane8LimitAutoOtherIncrement;
				// _LimitPriceIncValue and _LimitPriceCheckValue are assigned first because the label text is formatted from them.
				HandleAutoPriceMenu((AutoPriceMenuItem)_SettingInfo.Pane8LimitAutoIndex);

				// ペイン8逆指値差損値反映
				_LimitMenuType = AutoPriceMenuType.Stop;

				// _LimitMenuType is switched to Stop before the stop fields are applied, so
				// HandleAutoPriceMenu writes _StopMenuItem and updates the stop box. It remains
				// Stop after this method returns.
				_StopIncrementMenuItem = (AutoPriceIncrementMenuItem)_SettingInfo.Pane8StopAutoIncrementIndex;
				_StopPriceIncValue = _SettingInfo.Pane8StopAutoIncrement;
				_StopPriceCheckValue = _SettingInfo.Pane8StopAutoOtherIncrement;

				HandleAutoPriceMenu((AutoPriceMenuItem)_SettingInfo.Pane8StopAutoIndex);

				// ペイン5、6切替
				HandleFundSourceControls();

				// ペイン9発注方法反映
				switch (_SettingInfo.Pane9RdbIndex)
				{
					case 1:
						_rdoFOK.Checked = true;
						break;
					case 2:
						_rdoGTC.Checked = true;
						break;
					case 3:
						_rdoIOC.Checked = true;
						break;
					case 4:
						_rdoTriggerBid.Checked = true;
						break;
					case 5:
						_rdoTriggerMid.Checked = true;
						break;
					case 6:
						_rdoDay.Checked = true;
						break;
					default:
						_rdoFOK.Checked = true;
						break;
				}

				// ペイン10優先項目反映
				switch (_SettingInfo.Pane10RdbIndex)
				{
					case 1:
						_rdoExecNormal.Checked = true;
						break;
					case 2:
						_rdoExecNegotiated.Checked = true;
						break;
					case 3:
						_rdoExecPreMarket.Checked = true;
						break;
					case 4:
						_rdoExecAfterHours.Checked = true;
						break;
					default:
						_rdoExecNormal.Checked = true;
						break;
				}

				// ペイン12オートプライス反映
				_chkOCOJoin.Checked = false;
				_chkOCOSplit.Checked = false;
				_chkOCOShave.Checked = false;
				switch (_SettingInfo.Pane12ChkIndex)
				{
					case 1:
						_chkOCOJoin.Checked = true;
						break;
					case 2:
						_chkOCOSplit.Checked = true;
						break;
					case 3:
						_chkOCOShave.Checked = true;
						break;
				}

				// _cbTrigger's state has to be settled before ApplyPane13PriceType reads it.
				_chkOCOShow.Checked = _SettingInfo.Pane13Checked;
				if (_SettingInfo.Pane13RdbIndex == 1)
				{
					_cbTrigger.Checked = true;
				}
				else
				{
					_rdoTriggerAsk.Checked = true;
				}

				// The type must be applied before the saved value. It sets Maximum and
				// DecimalPlaces, and a saved value above Maximum (99 when _cbTrigger is checked) would
				// throw.
				ApplyPane13PriceType(true);   // クリック相当処理

				// ペイン13指定数量反映
				_numOCORange.Value = _SettingInfo.Pane13Value;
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
				// InitPrices loads the reference price into both boxes. The pane 13 range is then
				// rebuilt for the new symbol with resetValue false, so the range's current value
				// is kept unless the new limits clamp it.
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
				// When Price is 0, PrePrice is used instead. Value must fall within the box's
				// Minimum to Maximum range, or the assignment throws.
				_numericUpDownLimit.Value = _SymbolInfo.Price > 0 ? _SymbolInfo.Price : _SymbolInfo.PrePrice;

				_numericUpDownStop.Value = _SymbolInfo.Price > 0 ? _SymbolInfo.Price : _SymbolInfo.PrePrice;

				// The text is blanked so both boxes look empty while their Value still holds the
				// reference price.
				_numericUpDownLimit.Text = string.Empty;
				_numericUpDownStop.Text = string.Empty;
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
				// The tick size becomes both the least value and the step size. For example, a
				// tick of 5 makes 5 the minimum and moves the value by 5 on each arrow press.
				decimal _tsize = _TickSizeInfo.GetTickSize(stockType, price);

				// 刻値設定
				numericCtrl.Minimum = _tsize;
				numericCtrl.Increment = _tsize;

				// 少数点以下桁数設定（少数点第一位）
				if (stockType == 3)
				{
					// Only stockType 3 shows one decimal place; every other type shows whole
					// numbers.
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
				// Only trimmed lengths 4, 5, 7 and 8 start a lookup, and other lengths, including
				// an empty box, do nothing. CheckPriceFormat can still reject text of an accepted
				// length.
				switch (_txtSymbol.Text.Trim().Length)
				{
					case 4:   // 国内銘柄
					case 5:   // カバードワラント（５桁銘柄）
					case 7:   // 国内オプション
					case 8:   // カバードワラント（８桁銘柄）
						if (!CheckPriceFormat(_txtSymbol.Text.Trim()))
							return;

						// Both feeds are stopped before _SymbolInfo is replaced, so updates for the old
						// symbol cannot write into the new one.
						_SymbolTransaction.Stop();
						_PriceTransaction.Stop();

						_SymbolInfo = new SymbolInfo();
						// SetEmptyInfo is called right after _SymbolInfo is reset and before the
						// new request.
						SetEmptyInfo();

						// _IsInitialized makes the first OnPriceData batch for this symbol call
						// InitValues, after which OnPriceData clears the flag.
						_IsInitialized = true;

						RequestSymbolInfo(_txtSymbol.Text.Trim());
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

		/// <summary>
		/// Builds an advise-type query for one symbol's descriptive fields and starts it on
		/// _SymbolTransaction. The query builder type is taken from _QueryBuilderType when it is
		/// set, and otherwise from a COM CLSID.
		/// </summary>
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
				// _PriceTransaction.
				_SymbolTransaction.Start(queryString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs when _SymbolTransaction delivers data, and ignores that data unless the connection
		/// state is simulator or live. Each non-null field of each row in the first table is passed
		/// to DispInfo. Prices and spread are requested, and controls enabled, only when
		/// _SymbolInfo.Symbol is non-empty after the scan. Errors are logged here rather than
		/// rethrown.
		/// </summary>
		private void OnSymbolData(tsdal.transaction transaction, tsdal.ITransactionData data)
		{
			try
			{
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
					// A row without fields ends the scan of all remaining rows, not only that row.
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

				// Checked after the loop, so a reply that leaves _SymbolInfo.Symbol empty starts
				// no price feed and enables no controls.
				if (string.IsNullOrEmpty(_SymbolInfo.Symbol))
					return;

				// 銘柄情報問い合わせ
				RequestPriceInfo(_SymbolInfo.Symbol);

				// スプレッド情報
				UpdateSymbolAndAdvise(_SymbolInfo.Symbol);

				// 値段初期化
				SetEnabledControls(true);
			} catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		/// <summary>
		/// Any symbol error stops both feeds; errorCode is not inspected and nothing is shown to
		/// the user.
		/// </summary>
		private void OnSymbolError(tsdal.transaction transaction, int errorCode)
		{
			try
			{
				_SymbolTransaction.Stop();
				_PriceTransaction.Stop();
			}
			catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		/// <summary>
		/// Uses the same builder steps as RequestSymbolInfo but asks for price fields, runs on
		/// _PriceTransaction, and its results arrive in OnPriceData.
		/// </summary>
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

				_PriceTransaction.Start(queryString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Uses the same connection check and field scan as OnSymbolData. InitValues runs only for
		/// the first batch after UpdateSybmolInfo set _IsInitialized, and later batches only reach
		/// DispInfo.
		/// </summary>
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

				if (_IsInitialized)
					InitValues();

				// The flag is cleared even when InitValues did not run, so price defaults are
				// applied at most once per symbol.
				_IsInitialized = false;
			} catch (Exception ex)
			{
				Log.OutputError(ex);
			}
		}

		/// <summary>
		/// Price errors are ignored here, and the price feed is not stopped.
		/// </summary>
		private void OnPriceError(tsdal.transaction transaction, int errorCode)
		{
		}

		#endregion TableDataSet
		#endregion メソッド
	}
}
