using ACCTMGRENGLib;
using System.Collections;
using System.Windows.Forms;
using tsdal;

namespace EvdeTia
{
    /// <summary>
    /// frmMain's files name the same controls and state in four ways. frmMain.cs declares them
    /// under the readable names; the other names are declared here once, each as an alias of
    /// the member it stands for.
    /// </summary>
    public partial class frmMain
    {
        #region frmMain.6 (InitializeComponent): controls, matched kind for kind

        Panel LabelBackground { get => this.pnlAll; set => this.pnlAll = value; }
        Panel OrderPanel { get => this.pnlMain; set => this.pnlMain = value; }
        Panel Panel6 { get => this.pnlPriceHeader; set => this.pnlPriceHeader = value; }
        Panel Panel3 { get => this.pnlSymbol; set => this.pnlSymbol = value; }
        Panel Panel1 { get => this.pnlPrice; set => this.pnlPrice = value; }
        Panel Panel10 { get => this.pnlSymbolHeader; set => this.pnlSymbolHeader = value; }
        Panel Panel13 { get => this.pnlQty; set => this.pnlQty = value; }
        Panel Panel4 { get => this.pnlQtyHeader; set => this.pnlQtyHeader = value; }
        Panel Panel14 { get => this.pnlLimit; set => this.pnlLimit = value; }
        Panel Panel1000 { get => this.pnlLimitHeader; set => this.pnlLimitHeader = value; }
        Panel Panel15 { get => this.pnlStop; set => this.pnlStop = value; }
        Panel Panel16 { get => this.pnlStopHeader; set => this.pnlStopHeader = value; }
        Panel Panel2 { get => this.pnlTrade; set => this.pnlTrade = value; }
        Panel Panel7 { get => this.pnlTradeHeader; set => this.pnlTradeHeader = value; }
        Panel Panel5 { get => this.pnlExecSetting; set => this.pnlExecSetting = value; }
        Panel Panel11 { get => this._pnlFA_Cash; set => this._pnlFA_Cash = value; }
        Panel Panel12 { get => this._pnlFA_BorrowLoan; set => this._pnlFA_BorrowLoan = value; }
        Panel Panel8 { get => this._pnlOpenClose_Cash; set => this._pnlOpenClose_Cash = value; }
        Panel Panel9 { get => this._pnlOpenClose_BorrowLoan; set => this._pnlOpenClose_BorrowLoan = value; }
        Label Label3 { get => this._lblLimitHeader; set => this._lblLimitHeader = value; }
        Label Label1 { get => this._lblLimitPip; set => this._lblLimitPip = value; }
        Label Label2 { get => this._lblSymbol; set => this._lblSymbol = value; }
        Label Label6 { get => this._lblSymbolCaption; set => this._lblSymbolCaption = value; }
        Label Label4 { get => this._lblQtyCaption; set => this._lblQtyCaption = value; }
        Label lblOrderAmtCover1 { get => this._lblLimitPriceCheck; set => this._lblLimitPriceCheck = value; }
        Label lblOrderAmtCover2 { get => this._lblStopPriceCheck; set => this._lblStopPriceCheck = value; }
        Label Label5 { get => this._lblTitle; set => this._lblTitle = value; }
        Label lblIndicated { get => this._lblDeal; set => this._lblDeal = value; }
        Label Label33 { get => this._lblBuyCostCaption; set => this._lblBuyCostCaption = value; }
        Label Label35 { get => this._lblBuyCost; set => this._lblBuyCost = value; }
        Label Label32 { get => this._lblSellProceedCaption; set => this._lblSellProceedCaption = value; }
        Label Label34 { get => this._lblSellProceed; set => this._lblSellProceed = value; }
        Label Label31 { get => this._lblOCORangeCaption; set => this._lblOCORangeCaption = value; }
        Label Label37 { get => this._lblRequiredMarginCaption; set => this._lblRequiredMarginCaption = value; }
        Label Label39 { get => this._lblRequiredMargin; set => this._lblRequiredMargin = value; }
        Label Label36 { get => this._lblAvailableContractCaption; set => this._lblAvailableContractCaption = value; }
        Label Label38 { get => this._lblAvailableContract; set => this._lblAvailableContract = value; }
        Label Label18 { get => this._lblLastCaption; set => this._lblLastCaption = value; }
        Label Label14 { get => this._lblLastPrice; set => this._lblLastPrice = value; }
        Label Label20 { get => this._lblAskCaption; set => this._lblAskCaption = value; }
        Label Label11 { get => this._lblAskPrice; set => this._lblAskPrice = value; }
        Label Label23 { get => this._lblBidCaption; set => this._lblBidCaption = value; }
        Label Label12 { get => this._lblBidPrice; set => this._lblBidPrice = value; }
        Label Label9 { get => this._lblLastNet; set => this._lblLastNet = value; }
        Label Label13 { get => this._lblAskNet; set => this._lblAskNet = value; }
        Label Label30 { get => this._lblBidNet; set => this._lblBidNet = value; }
        Label Label29 { get => this._lblPrice; set => this._lblPrice = value; }
        Label Label15 { get => this._lblPeso; set => this._lblPeso = value; }
        Label Label16 { get => this._lblStopHeader; set => this._lblStopHeader = value; }
        Label Label7 { get => this._lblStopPip; set => this._lblStopPip = value; }
        Label Label24 { get => this._lblStopPeso; set => this._lblStopPeso = value; }
        Label Label10 { get => this._lblLimitPeso; set => this._lblLimitPeso = value; }
        Label Label8 { get => this._lblPosition; set => this._lblPosition = value; }
        Label Label19 { get => this._lblPositionCaption; set => this._lblPositionCaption = value; }
        Label Label28 { get => this._lblLimitValueDate; set => this._lblLimitValueDate = value; }
        Label Label26 { get => this._lblStopValueDate; set => this._lblStopValueDate = value; }
        Label Label27 { get => this._lblFundSourceCaption; set => this._lblFundSourceCaption = value; }
        Label Label25 { get => this._lblTaxCaption; set => this._lblTaxCaption = value; }
        Label Label17 { get => this._lblTriggerCaption; set => this._lblTriggerCaption = value; }
        Label Label22 { get => this._lblTIFCaption; set => this._lblTIFCaption = value; }
        Label Label21 { get => this._lblExecSettingCaption; set => this._lblExecSettingCaption = value; }
        Button Button5 { get => this._btnBuy; set => this._btnBuy = value; }
        Button Button6 { get => this._btnSell; set => this._btnSell = value; }
        Button bttnBUY { get => this._btnBuyToOpen; set => this._btnBuyToOpen = value; }
        Button bttnSELL { get => this._btnSellToClose; set => this._btnSellToClose = value; }
        Button bttnBUY2OR { get => this._btnBuyToCover; set => this._btnBuyToCover = value; }
        Button bttnSELL2OR { get => this._btnSellShort; set => this._btnSellShort = value; }
        Button bttnUpDown1 { get => this._mnuLimitAutoPrice; set => this._mnuLimitAutoPrice = value; }
        Button bttnUpDown2 { get => this._mnuStopAutoPrice; set => this._mnuStopAutoPrice = value; }
        Button btnClear { get => this._btnSetting; set => this._btnSetting = value; }
        Button bttnPriceClr { get => this._btnSymbolLookup; set => this._btnSymbolLookup = value; }
        Button bttnAmtStep1 { get => this._btnSymbol; set => this._btnSymbol = value; }
        Button bttnAmtStep2 { get => this._btnExtra1; set => this._btnExtra1 = value; }
        Button bttnAmtStep3 { get => this._btnExtra2; set => this._btnExtra2 = value; }
        CheckBox OrderAskFlg { get => this._chkOCOJoin; set => this._chkOCOJoin = value; }
        CheckBox UseGTC { get => this._chkOCOSplit; set => this._chkOCOSplit = value; }
        CheckBox UseAutoCancel { get => this._chkOCOShave; set => this._chkOCOShave = value; }
        CheckBox OrderRepeat { get => this._chkOCOShow; set => this._chkOCOShow = value; }
        CheckBox chkOrderKubun { get => this._cbQtyFace; set => this._cbQtyFace = value; }
        CheckBox btnPin { get => this._chkTopMost; set => this._chkTopMost = value; }
        RadioButton rdbtnOrderKubun2_3 { get => this._rdoFACash; set => this._rdoFACash = value; }
        RadioButton rdbtnOrderKubun2_4 { get => this._rdoFABorrow; set => this._rdoFABorrow = value; }
        RadioButton rdbtnOrderKubun2_5 { get => this._rdoFALoan; set => this._rdoFALoan = value; }
        RadioButton rdbtnEasyOrder { get => this._rdoTaxLifo; set => this._rdoTaxLifo = value; }
        RadioButton rdbtnBothSided { get => this._rdoTaxFifo; set => this._rdoTaxFifo = value; }
        RadioButton rdbtnOrderAmt1 { get => this._rdoLimit; set => this._rdoLimit = value; }
        RadioButton rdbtnOrderAmt2 { get => this._rdoMarket; set => this._rdoMarket = value; }
        RadioButton rdbtnOrderAmt3 { get => this._rdoStopLimit; set => this._rdoStopLimit = value; }
        RadioButton rdbtnOrderAmt4 { get => this._rdoStop; set => this._rdoStop = value; }
        RadioButton rdbtnOrderKubun1_1 { get => this._rdoFOK; set => this._rdoFOK = value; }
        RadioButton rdbtnOrderKubun1_2 { get => this._rdoGTC; set => this._rdoGTC = value; }
        RadioButton rdbtnOrderKubun1_3 { get => this._rdoIOC; set => this._rdoIOC = value; }
        RadioButton rdbtnOrderKubun1_4 { get => this._rdoTriggerBid; set => this._rdoTriggerBid = value; }
        RadioButton rdbtnOrderKubun1_5 { get => this._rdoTriggerMid; set => this._rdoTriggerMid = value; }
        RadioButton rdbtnOrderKubun1_6 { get => this._rdoDay; set => this._rdoDay = value; }
        RadioButton optOrder_x1 { get => this._rdoExecNormal; set => this._rdoExecNormal = value; }
        RadioButton optOrder_x100 { get => this._rdoExecNegotiated; set => this._rdoExecNegotiated = value; }
        RadioButton optOrder_x10 { get => this._rdoExecPreMarket; set => this._rdoExecPreMarket = value; }
        RadioButton optOrder_x1000 { get => this._rdoExecAfterHours; set => this._rdoExecAfterHours = value; }
        RadioButton optAbSt { get => this._rdoTriggerAsk; set => this._rdoTriggerAsk = value; }
        RadioButton optObSt { get => this._cbTrigger; set => this._cbTrigger = value; }
        NumericUpDown OrderAmt1 { get => this._numericUpDownLimit; set => this._numericUpDownLimit = value; }
        NumericUpDown OrderAmt2 { get => this._numericUpDownStop; set => this._numericUpDownStop = value; }
        NumericUpDown OrderKubun2Amt { get => this._numQty; set => this._numQty = value; }
        NumericUpDown RepeatCount { get => this._numOCORange; set => this._numOCORange = value; }
        TextBox txtOrderPrice { get => this._txtSymbol; set => this._txtSymbol = value; }
        LinkLabel llblTSTrader { get => this._linklblMoneyEasyLink; set => this._linklblMoneyEasyLink = value; }
        GroupBox GroupBox1 { get => this._grpFundSource; set => this._grpFundSource = value; }
        GroupBox GroupBox2 { get => this._grpOCO; set => this._grpOCO = value; }
        GroupBox GroupBox3 { get => this._grpTrigger; set => this._grpTrigger = value; }
        GroupBox GroupBox4 { get => this._grpTax; set => this._grpTax = value; }
        GroupBox GroupBox5 { get => this._grpOrderType; set => this._grpOrderType = value; }
        GroupBox GroupBox6 { get => this._grpQty; set => this._grpQty = value; }
        GroupBox GroupBox7 { get => this._grpTIF; set => this._grpTIF = value; }
        GroupBox GroupBox8 { get => this._grpExecSetting; set => this._grpExecSetting = value; }
        ContextMenuStrip CallMenu { get => this._cmsAutoPrice; set => this._cmsAutoPrice = value; }
        ToolStripMenuItem mnuWindow { get => this._mnuAutoPriceOff; set => this._mnuAutoPriceOff = value; }
        ToolStripMenuItem mnuLowRate { get => this._mnuAutoPriceJoin; set => this._mnuAutoPriceJoin = value; }
        ToolStripMenuItem mnuLowRateP { get => this._mnuAutoPriceImprove; set => this._mnuAutoPriceImprove = value; }
        ToolStripMenuItem mnuLowRate_8 { get => this._mnuAutoPriceSplit; set => this._mnuAutoPriceSplit = value; }
        ToolStripMenuItem mnuLowRateP_8 { get => this._mnuAutoPriceShave; set => this._mnuAutoPriceShave = value; }
        ToolStripMenuItem mnuLowRate_5 { get => this._mnuAutoPriceHitTake; set => this._mnuAutoPriceHitTake = value; }
        ToolStripMenuItem mnuLowRateP_5 { get => this._mnuAutoPriceHitTakePlus; set => this._mnuAutoPriceHitTakePlus = value; }
        ToolStripMenuItem mnuLowRate_3 { get => this._mnuAutoPriceTriggerPlus; set => this._mnuAutoPriceTriggerPlus = value; }
        ToolStripMenuItem mnuRate { get => this._mnuPinAlwaysOnTop; set => this._mnuPinAlwaysOnTop = value; }
        ToolStripMenuItem mnuFaYMrate { get => this._mnuAutoPrice1Pip; set => this._mnuAutoPrice1Pip = value; }
        ToolStripMenuItem mnuFaYMrateP { get => this._mnuAutoPrice2Pip; set => this._mnuAutoPrice2Pip = value; }
        ToolStripMenuItem mnuFaMDrate { get => this._mnuAutoPrice3Pip; set => this._mnuAutoPrice3Pip = value; }
        ToolStripMenuItem mnuFaMDrateP { get => this._mnuAutoPrice4Pip; set => this._mnuAutoPrice4Pip = value; }
        ToolStripMenuItem mnuJBO { get => this._mnuAutoPrice5Pip; set => this._mnuAutoPrice5Pip = value; }
        ToolStripMenuItem mnu3SJT { get => this._mnuAutoPrice10Pip; set => this._mnuAutoPrice10Pip = value; }
        ToolStripMenuItem mnu12SJT { get => this._mnuAutoPrice12Pip; set => this._mnuAutoPrice12Pip = value; }
        ToolStripMenuItem mnu13SJT { get => this._mnuAutoPrice25Pip; set => this._mnuAutoPrice25Pip = value; }
        ToolStripMenuItem mnuRtv1SJ { get => this._mnuAutoPrice50Pip; set => this._mnuAutoPrice50Pip = value; }
        ToolStripMenuItem mnuRtv2SJ { get => this._mnuAutoPrice100Pip; set => this._mnuAutoPrice100Pip = value; }
        ToolStripMenuItem mnuRtv3SJ { get => this._mnuAutoPriceOtherPip; set => this._mnuAutoPriceOtherPip = value; }
        ToolStripSeparator ToolStripSeparator1 { get => this._mnuSeparator1; set => this._mnuSeparator1 = value; }
        ToolStripSeparator ToolStripSeparator2 { get => this._mnuSeparator2; set => this._mnuSeparator2 = value; }
        ToolTip NotificationToolTip { get => this._toolTip; set => this._toolTip = value; }
        System.Windows.Forms.Timer lblTimer { get => this._tmrConnection; set => this._tmrConnection = value; }

        #endregion

        #region frmMain.2/.4/.5: state and controls

        bool gh { get => this._IsInitialized; set => this._IsInitialized = value; }
        ArrayList gi { get => this._RelativeFormsArray; set => this._RelativeFormsArray = value; }
        transaction gj { get => this._RegPolicyTransaction; set => this._RegPolicyTransaction = value; }
        transaction gk { get => this._BondInfoTransaction; set => this._BondInfoTransaction = value; }
        Customer gl { get => this._Customer; set => this._Customer = value; }
        AccountInfo gn { get => this._AccountInfo; set => this._AccountInfo = value; }
        SymbolInfo go { get => this._SymbolInfo; set => this._SymbolInfo = value; }
        SettingInfo gp { get => this._SettingInfo; set => this._SettingInfo = value; }
        TickSizeInfo gq { get => this._TickSizeInfo; set => this._TickSizeInfo = value; }
        AutoPriceMenuType gr { get => this._LimitMenuType; set => this._LimitMenuType = value; }
        AutoPriceMenuItem gs { get => this._LimitMenuItem; set => this._LimitMenuItem = value; }
        AutoPriceMenuItem gt { get => this._StopMenuItem; set => this._StopMenuItem = value; }
        AutoPriceIncrementMenuItem gu { get => this._LimitIncrementMenuItem; set => this._LimitIncrementMenuItem = value; }
        AutoPriceIncrementMenuItem gv { get => this._StopIncrementMenuItem; set => this._StopIncrementMenuItem = value; }
        int gw { get => this._LimitPriceIncValue; set => this._LimitPriceIncValue = value; }
        int gx { get => this._StopPriceIncValue; set => this._StopPriceIncValue = value; }
        int gy { get => this._LimitPriceCheckValue; set => this._LimitPriceCheckValue = value; }
        int gz { get => this._StopPriceCheckValue; set => this._StopPriceCheckValue = value; }
        System.ComponentModel.IContainer ha { get => this.components; set => this.components = value; }
        Panel hb { get => this.pnlMain; set => this.pnlMain = value; }
        Panel hc { get => this.pnlPriceHeader; set => this.pnlPriceHeader = value; }
        Panel hd { get => this.pnlSymbol; set => this.pnlSymbol = value; }
        Panel he { get => this.pnlPrice; set => this.pnlPrice = value; }
        Panel hf { get => this.pnlSymbolHeader; set => this.pnlSymbolHeader = value; }
        Panel hg { get => this.pnlQty; set => this.pnlQty = value; }
        Panel hh { get => this.pnlQtyHeader; set => this.pnlQtyHeader = value; }
        Panel hi { get => this.pnlLimit; set => this.pnlLimit = value; }
        Panel hj { get => this.pnlLimitHeader; set => this.pnlLimitHeader = value; }
        Panel hk { get => this.pnlStop; set => this.pnlStop = value; }
        Panel hl { get => this.pnlStopHeader; set => this.pnlStopHeader = value; }
        Panel hm { get => this.pnlTrade; set => this.pnlTrade = value; }
        Panel hn { get => this.pnlTradeHeader; set => this.pnlTradeHeader = value; }
        Panel ho { get => this.pnlExecSetting; set => this.pnlExecSetting = value; }
        TextBox hp { get => this._txtSymbol; set => this._txtSymbol = value; }
        Label ht { get => this._lblLastPrice; set => this._lblLastPrice = value; }
        Label hy { get => this._lblBidPrice; set => this._lblBidPrice = value; }
        Label hz { get => this._lblAskPrice; set => this._lblAskPrice = value; }
        Label hw { get => this._lblLastNet; set => this._lblLastNet = value; }
        Label hx { get => this._lblLimitPeso; set => this._lblLimitPeso = value; }
        Button iz { get => this._btnSell; set => this._btnSell = value; }
        Button jb { get => this._btnSellToClose; set => this._btnSellToClose = value; }
        Button jc { get => this._btnBuyToOpen; set => this._btnBuyToOpen = value; }
        Button jd { get => this._btnSellShort; set => this._btnSellShort = value; }
        Button je { get => this._btnBuyToCover; set => this._btnBuyToCover = value; }
        NumericUpDown jf { get => this._numQty; set => this._numQty = value; }
        NumericUpDown jh { get => this._numOCORange; set => this._numOCORange = value; }
        CheckBox ji { get => this._chkOCOShow; set => this._chkOCOShow = value; }
        CheckBox jj { get => this._chkOCOShave; set => this._chkOCOShave = value; }
        CheckBox jk { get => this._chkOCOSplit; set => this._chkOCOSplit = value; }
        CheckBox jl { get => this._chkOCOJoin; set => this._chkOCOJoin = value; }
        RadioButton jm { get => this._rdoTaxLifo; set => this._rdoTaxLifo = value; }
        RadioButton jn { get => this._rdoTaxFifo; set => this._rdoTaxFifo = value; }
        RadioButton jo { get => this._rdoFALoan; set => this._rdoFALoan = value; }
        RadioButton jp { get => this._rdoFABorrow; set => this._rdoFABorrow = value; }
        RadioButton jq { get => this._rdoFACash; set => this._rdoFACash = value; }
        CheckBox jr { get => this._cbQtyFace; set => this._cbQtyFace = value; }
        RadioButton js { get => this._rdoDay; set => this._rdoDay = value; }
        RadioButton jt { get => this._rdoTriggerMid; set => this._rdoTriggerMid = value; }
        RadioButton ju { get => this._rdoTriggerBid; set => this._rdoTriggerBid = value; }
        RadioButton jv { get => this._rdoIOC; set => this._rdoIOC = value; }
        RadioButton jw { get => this._rdoGTC; set => this._rdoGTC = value; }
        RadioButton jx { get => this._rdoFOK; set => this._rdoFOK = value; }
        RadioButton jy { get => this._rdoTriggerAsk; set => this._rdoTriggerAsk = value; }
        RadioButton jz { get => this._cbTrigger; set => this._cbTrigger = value; }
        RadioButton ka { get => this._rdoExecAfterHours; set => this._rdoExecAfterHours = value; }
        RadioButton kb { get => this._rdoExecNormal; set => this._rdoExecNormal = value; }
        RadioButton kc { get => this._rdoExecPreMarket; set => this._rdoExecPreMarket = value; }
        RadioButton kd { get => this._rdoExecNegotiated; set => this._rdoExecNegotiated = value; }
        Label kk { get => this._lblSellProceed; set => this._lblSellProceed = value; }
        Label kl { get => this._lblLimitValueDate; set => this._lblLimitValueDate = value; }
        Label km { get => this._lblPosition; set => this._lblPosition = value; }
        Label kn { get => this._lblRequiredMargin; set => this._lblRequiredMargin = value; }
        Label ko { get => this._lblStopValueDate; set => this._lblStopValueDate = value; }
        ContextMenuStrip kq { get => this._cmsAutoPrice; set => this._cmsAutoPrice = value; }
        ToolStripMenuItem ks { get => this._mnuAutoPriceOff; set => this._mnuAutoPriceOff = value; }
        ToolStripMenuItem kt { get => this._mnuAutoPriceJoin; set => this._mnuAutoPriceJoin = value; }
        ToolStripMenuItem ku { get => this._mnuAutoPriceImprove; set => this._mnuAutoPriceImprove = value; }
        ToolStripMenuItem kv { get => this._mnuAutoPriceSplit; set => this._mnuAutoPriceSplit = value; }
        ToolStripMenuItem kw { get => this._mnuAutoPriceShave; set => this._mnuAutoPriceShave = value; }
        ToolStripMenuItem kx { get => this._mnuAutoPriceHitTake; set => this._mnuAutoPriceHitTake = value; }
        ToolStripMenuItem ky { get => this._mnuAutoPriceHitTakePlus; set => this._mnuAutoPriceHitTakePlus = value; }
        ToolStripMenuItem kz { get => this._mnuAutoPriceTriggerPlus; set => this._mnuAutoPriceTriggerPlus = value; }
        ToolStripMenuItem ly { get => this._mnuAutoPrice1Pip; set => this._mnuAutoPrice1Pip = value; }
        ToolStripMenuItem lz { get => this._mnuAutoPrice2Pip; set => this._mnuAutoPrice2Pip = value; }
        ToolStripMenuItem ma { get => this._mnuAutoPrice3Pip; set => this._mnuAutoPrice3Pip = value; }
        ToolStripMenuItem mb { get => this._mnuAutoPrice4Pip; set => this._mnuAutoPrice4Pip = value; }
        ToolStripMenuItem mc { get => this._mnuAutoPrice5Pip; set => this._mnuAutoPrice5Pip = value; }
        ToolStripMenuItem md { get => this._mnuAutoPrice10Pip; set => this._mnuAutoPrice10Pip = value; }
        ToolStripMenuItem me { get => this._mnuAutoPrice12Pip; set => this._mnuAutoPrice12Pip = value; }
        ToolStripMenuItem mf { get => this._mnuAutoPrice25Pip; set => this._mnuAutoPrice25Pip = value; }
        ToolStripMenuItem mg { get => this._mnuAutoPrice50Pip; set => this._mnuAutoPrice50Pip = value; }
        ToolStripMenuItem mh { get => this._mnuAutoPrice100Pip; set => this._mnuAutoPrice100Pip = value; }
        ToolStripMenuItem mi { get => this._mnuAutoPriceOtherPip; set => this._mnuAutoPriceOtherPip = value; }
        Label lm { get => this._lblLimitPriceCheck; set => this._lblLimitPriceCheck = value; }
        Label ll { get => this._lblStopPriceCheck; set => this._lblStopPriceCheck = value; }
        NumericUpDown ln { get => this._numericUpDownLimit; set => this._numericUpDownLimit = value; }
        NumericUpDown lo { get => this._numericUpDownStop; set => this._numericUpDownStop = value; }
        RadioButton lp { get => this._rdoLimit; set => this._rdoLimit = value; }
        RadioButton lq { get => this._rdoMarket; set => this._rdoMarket = value; }
        RadioButton lr { get => this._rdoStopLimit; set => this._rdoStopLimit = value; }
        RadioButton ls { get => this._rdoStop; set => this._rdoStop = value; }
        Label lv { get => this._lblDeal; set => this._lblDeal = value; }

        #endregion

        #region frmMain.3 (DispInfo)

        SymbolInfo stckinfo { get => this._SymbolInfo; set => this._SymbolInfo = value; }
        TextBox hSzTrg { get => this._txtSymbol; set => this._txtSymbol = value; }
        Label Symbol { get => this._lblSymbol; set => this._lblSymbol = value; }
        Label ExchangeListed { get => this._lblLimitHeader; set => this._lblLimitHeader = value; }
        Label lblRecuration { get => this._lblLimitPip; set => this._lblLimitPip = value; }
        Label RacingName { get => this._lblTitle; set => this._lblTitle = value; }
        Label NowPrice { get => this._lblLastPrice; set => this._lblLastPrice = value; }
        Label BidPrice { get => this._lblBidPrice; set => this._lblBidPrice = value; }
        Label AskPrice { get => this._lblAskPrice; set => this._lblAskPrice = value; }
        Label YesterdayPrice { get => this._lblLimitPeso; set => this._lblLimitPeso = value; }
        Label OpenPrice { get => this._lblAskNet; set => this._lblAskNet = value; }
        Label HighPrice { get => this._lblBidNet; set => this._lblBidNet = value; }
        Label LowPrice { get => this._lblPeso; set => this._lblPeso = value; }
        Label Volume { get => this._lblPrice; set => this._lblPrice = value; }
        Label NumberOfIssues { get => this._lblStopHeader; set => this._lblStopHeader = value; }
        Label UpperLimit { get => this._lblStopPeso; set => this._lblStopPeso = value; }
        Label LowerLimit { get => this._lblStopPip; set => this._lblStopPip = value; }

        #endregion
    }
}
