/*
 * Declares the managed interop types for a COM data-access library: numeric codes for fields,
 * table kinds and transaction kinds, a COM interface for reading received data, and two delegate
 * signatures for transaction events. Data reaches a handler through the data-received delegate as
 * an ITransactionData. That object is read as a cursor: move to the first table, walk rows with
 * MoveFirstRow and MoveNextRow, walk each row's fields with MoveFirstField and MoveNextField, and
 * read FieldID and FieldValue at each position. The failure delegate gets its reason as an
 * HRESULT-style error code. Warning 1591 (missing XML comments on public members) is suppressed
 * here and restored at the end.
 */
#pragma warning disable 1591

namespace tsdal
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// EField enumeration
    /// </summary>
    public enum EField
    {

        /// <summary>
        /// Zero is default(EField), so an EField field or variable that was never assigned reads as
        /// tsFieldNone; every other member carries an explicit nonzero value.
        /// </summary>
        tsFieldNone = 0,

        /// <summary>
        /// 65535 equals 0xFFFF, the largest unsigned 16-bit number, and is the highest value in the
        /// enum, so Enum.GetValues lists it last wherever it is declared.
        /// </summary>
        tsFieldNull = 65535,

        tsFieldBaseCode = 5,

        tsFieldBid = 7,

        tsFieldBidSize = 8,

        tsFieldBidExchange = 9,

        tsFieldAsk = 10,

        tsFieldAskSize = 11,

        tsFieldAskExchange = 12,

        tsFieldTradeVolume = 14,

        tsFieldExchangeTraded = 16,

        tsFieldExchangeListed = 17,

        tsFieldNewsCount = 18,

        tsFieldNewsProviders = 19,

        tsFieldSymbolName = 31,

        tsFieldStrike = 32,

        tsFieldDescription = 62,

        /// <summary>
        /// Declaration order has no effect on the numbers; here 61 sits after 62. Casts,
        /// comparisons and lookups use only the assigned value, so members can be regrouped freely
        /// as long as each keeps its number.
        /// </summary>
        tsFieldDescriptionEx = 61,

        tsFieldDeliveryDate = 66,

        tsFieldSettlement = 74,

        tsFieldHeadline = 96,

        tsFieldExpirationDate = 102,

        tsFieldMarketMakerId = 108,

        tsFieldCategory = 190,

        tsFieldHeadlineCount = 195,

        tsFieldMinutesDelayed = 196,

        /// <summary>
        /// These three condition codes lack the tsField prefix of the other members. Their values,
        /// 545 to 547, are far above their neighbours, which matters only when members are listed
        /// or sorted, not when codes are matched.
        /// </summary>
        tsBidConditions = 545,

        tsAskConditions = 546,

        tsLastConditions = 547,

        tsFieldCUSIP = 199,

        tsFieldDataFeedId = 207,

        tsFieldDataFeedName = 208,

        tsFieldSymbolRoot = 209,

        tsFieldFieldId = 210,

        tsFieldFieldDescription = 211,

        tsFieldLastTradingDate = 212,

        tsFieldFirstNoticeDate = 213,

        tsFieldPointValue = 217,

        tsFieldMinMove = 218,

        tsFieldSessions = 216,

        tsFieldExpirationStyle = 221,

        tsFieldExpirationType = 223,

        tsFieldCFI = 222,

        tsFieldOptionType = 224,

        tsFieldMargin = 225,

        tsFieldFieldMask = 227,

        tsFieldLastDate = 228,

        tsFieldNumDaysBack = 229,

        tsFieldDailyLimit = 230,

        tsFieldBarOpen = 232,

        tsFieldBarHigh = 233,

        tsFieldBarLow = 234,

        tsFieldBarClose = 235,

        tsFieldBarUpVolume = 238,

        tsFieldBarDownVolume = 239,

        tsFieldNewsHeadlineFormat = 240,

        tsFieldNewsCategories = 241,

        tsFieldKeyword = 242,

        tsFieldNewsSource = 243,

        tsFieldHeadlineDays = 244,

        tsFieldSymbolList = 245,

        tsFieldCategoryList = 246,

        tsFieldUnderlyingName = 247,

        tsFieldBarUnchangedVolume = 248,

        tsFieldBarTotalVolume = 249,

        tsFieldBarOpenInterest = 253,

        tsFieldBarStatus = 256,

        tsFieldFieldType = 257,

        tsFieldExactMatch = 258,

        tsFieldMatchWholeWord = 259,

        tsFieldMatchCase = 260,

        tsFieldSearchHistory = 261,

        tsFieldStoryId = 262,

        tsFieldHasBody = 263,

        tsFieldNewsStoryFormat = 264,

        tsFieldNewsStoryFilename = 265,

        tsFieldNewsStorySymbolInfo = 266,

        tsFieldHistorySettings = 272,

        tsFieldBarExtendedStatus = 273,

        tsFieldNumTradingDaysBack = 274,

        tsFieldNumBarsBack = 275,

        tsFieldStartDate = 276,

        tsFieldDailyDate = 280,

        tsFieldDailyTime = 281,

        tsFieldDailyOpen = 282,

        tsFieldDailyHigh = 283,

        tsFieldDailyLow = 284,

        tsFieldDailyClose = 285,

        tsFieldDailyVolumeUp = 286,

        tsFieldDailyVolumeDown = 287,

        tsFieldDailyVolumeUnchanged = 288,

        tsFieldDailyVolumeTotal = 289,

        tsFieldDailyOpenInterest = 290,

        tsFieldExpired = 294,

        tsFieldExchangeTimeZone = 297,

        tsFieldTimeZone = 298,

        tsFieldDateOfSessions = 299,

        tsFieldMultipleNewsSymbosl = 300,

        tsFieldMultipleNewsKeyowrds = 301,

        tsFieldLastTime = 303,

        tsFieldBidDate = 307,

        tsFieldAskDate = 308,

        tsFieldBidTime = 309,

        tsFieldAskTime = 310,

        tsFieldDailyPreviousDate = 315,

        tsFieldDailyPreviousTime = 316,

        tsFieldDailyPreviousClose = 317,

        tsFieldDailyPreviousVolumeTotal = 318,

        tsFieldDailyPreviousOpenInterest = 319,

        tsFieldBarUpTicks = 321,

        tsFieldBarDownTicks = 322,

        tsFieldBarUnchangedTicks = 323,

        tsFieldBarTotalTicks = 324,

        tsFieldDailyTradesUp = 325,

        tsFieldDailyTradesDown = 326,

        tsFieldDailyTradesUnchanged = 327,

        tsFieldDailyTradesTotal = 328,

        tsFieldDataPointArrayPointer = 330,

        tsFieldElementSize = 331,

        tsFieldNumberOfElements = 332,

        tsFieldDataPointType = 333,

        tsFieldGMTOffset = 334,

        tsFieldFeedStatus = 335,

        tsFieldStory = 338,

        tsFieldDataFeedConnect = 340,

        tsFieldDataFeedDisconnect = 341,

        tsFieldCollectionID = 342,

        tsFieldMarketMakerName = 343,

        tsFieldMarketMakerSize = 344,

        tsFieldMarketMakerTime = 345,

        tsFieldMarketMakerPrice = 346,

        tsFieldMarketMakerHundredths = 347,

        tsFieldMarketMakerExchange = 348,

        tsFieldMarketMakerStatus = 349,

        tsFieldMarketMakerDate = 350,

        tsFieldMarketMakerType = 351,

        tsFieldRegularExpression = 356,

        tsFieldSymbolListSubcategoryId = 357,

        tsFieldRankedListSize = 358,

        tsFieldSymbolListTypeId = 359,

        tsFieldSymbolListTypeName = 364,

        tsFieldTransactionId = 365,

        tsFieldSymbolListType = 366,

        tsFieldTimeAndSalesPrice = 367,

        tsFieldTimeAndSalesVolume = 368,

        tsFieldTimeAndSalesTickType = 369,

        tsFieldTimeAndSalesMinutesBack = 370,

        tsFieldTimeAndSalesTicksBack = 371,

        tsFieldTimeAndSalesAllPrices = 372,

        tsFieldTimeAndSalesStartDate = 373,

        tsFieldTimeAndSalesEndDate = 374,

        tsFieldTimeAndSalesStartTime = 375,

        tsFieldTimeAndSalesEndTime = 376,

        tsFieldTimeAndSalesTickMask = 377,

        tsFieldOptionChainLeapYear = 378,

        tsFieldOptionChainExpirationDateLow = 379,

        tsFieldOptionChainExpirationDateHigh = 380,

        tsFieldOptionChainExpirations = 381,

        tsFieldOptionChainStrikes = 382,

        tsFieldOptionChainStrikeLow = 383,

        tsFieldOptionChainStrikeHigh = 384,

        tsFieldOptionChainType = 385,

        tsFieldOptionChainOpenInterest = 386,

        tsFieldUMDSBitFlags = 387,

        tsFieldUMDS8UpDownBitParis = 388,

        tsFieldUMDSContractSize = 398,

        tsFieldUMDSEntitleExchange = 399,

        tsFieldUMDSNumOptions = 400,

        tsFieldUMDS12MonthHighMonth = 401,

        tsFieldUMDS12MonthHighDay = 402,

        tsFieldUMDS12MonthLowMonth = 403,

        tsFieldUMDS12MonthLowDay = 404,

        tsFieldUMDSDisplayType = 408,

        tsFieldUMDSLastBidArrow = 409,

        tsFieldUMDS12MonthHigh = 410,

        tsFieldUMDS12MonthLow = 411,

        tsFieldEntitlementAppName = 412,

        tsFieldEntitlementAppId = 413,

        tsFieldEntitlementName = 414,

        tsFieldEntitlementId = 415,

        tsFieldEntitlementValue = 416,

        tsFieldEntitlementProgId = 417,

        tsFieldSymbolListCategoryName = 418,

        tsFieldSymbolListCategoryId = 419,

        tsFieldSymbolListSubcategoryName = 420,

        tsFieldBarDate = 421,

        tsFieldBarTime = 422,

        tsFieldRankedListUpdateDate = 423,

        tsFieldRankedLiastUpdateTime = 424,

        tsFieldReloadCache = 425,

        tsFieldSymbolListRootCategoryId = 426,

        tsFieldSymbolListRootCategoryName = 427,

        tsFieldSymbolListDisplay = 428,

        tsFieldNewsStatus = 429,

        tsFieldEntitlementValueType = 430,

        tsFieldDailyLast = 431,

        tsFieldTickTradeOptions = 432,

        tsFieldOptionChainFlag = 433,

        tsFieldBarMultiplier = 434,

        tsFieldSynchState = 435,

        tsFieldAfterMarketBarUpdate = 436,

        tsFieldNewsProviderId = 437,

        tsFieldTimeAndSalesMaxTicksBack = 438,

        /// <summary>
        /// 220 is declared among the 430s but fills an otherwise unused slot between 218 and 221,
        /// so no other member shares it.
        /// </summary>
        tsFieldFilterSessions = 220,

        tsFieldApplyCorporateActions = 439,

        tsFieldExchangeTimeZoneMinutesFromGMT = 440,

        tsFieldLocalTimeZoneMinutesFromGMT = 441,

        tsFieldTimeAndSalesExchange = 442,

        tsFieldVWAP = 443,

        tsFieldOptionableOnly = 444,

        tsFieldECNCode = 445,

        tsFieldECNReferenceNumber = 446,

        tsFieldECNSystemCode = 447,

        tsFieldECNAggregateDepth = 448,

        tsFieldECNLevelIIData = 449,

        tsFieldECNAggregate = 450,

        tsFieldECNOrderLevels = 451,

        tsFieldNewsSearchFieldId = 452,

        tsFieldNewsSerachFieldItemCode = 453,

        tsFieldNewsProviderName = 454,

        tsFieldNewsSearchFieldName = 455,

        tsFieldNewsSearchFieldItemName = 456,

        tsFieldNewsHasSubItem = 457,

        tsFieldSendEmptyBars = 458,

        tsFieldM4ExchangeId = 459,

        tsFieldArchiveStartDate = 460,

        tsFieldArchiveEndDate = 461,

        tsFieldArchiveDownloadStartDate = 462,

        tsFieldArchiveDownloadStartTime = 463,

        tsFieldArchiveDownloadEndDate = 464,

        tsFieldArhicveDownloadEndtime = 465,

        tsFieldArchiveFlags = 466,

        tsFieldNewsFlags = 467,

        tsFieldMessageId = 468,

        tsFieldMessageTittle = 469,

        tsFieldMessageWebAddress = 470,

        tsFieldMessagePriority = 471,

        tsFieldMessageVersion = 472,

        tsFieldHolidays = 473,

        tsFieldMessageCustomerId = 474,

        tsFieldFutureType = 475,

        tsFieldSymbolDataFlag = 476,

        tsFieldNewsProviderEnabled = 477,

        tsFieldStartTime = 478,

        tsFieldPutVolume = 479,

        tsFieldCallVolume = 480,

        tsFieldPutCallVolumeRatio = 481,

        tsFieldPutOpenInterest = 482,

        tsFieldCallOpenInterest = 483,

        tsFieldImpliedVolatility = 484,

        tsFieldSymbolListFlags = 486,

        tsFieldCCAChart = 487,

        tsFieldCCACorrections = 488,

        /// <summary>
        /// Shares 488 with tsFieldCCACorrections, so the two names compare equal and a FieldID of
        /// 488 cannot be told apart between them. A C# switch rejects two case labels with the same
        /// constant, so only one of these names can be a label, and ToString on 488 returns one of
        /// the two with no guaranteed choice.
        /// </summary>
        tsFieldCCARecords = 488,

        tsFieldBarPutVolume = 489,

        tsFieldBarCallVolume = 490,

        tsFieldBarPutOpenInterest = 491,

        tsFieldBarCallOpenInterest = 492,

        tsFieldBarImpliedVolatility = 493,

        tsFieldPrefixType = 494,

        tsFieldPrefixDirectory = 495,

        tsFieldPrefixName = 496,

        tsFieldNameExtenstion = 497,

        tsFieldPrefixFile = 498,

        tsFieldFileResolution = 499,

        tsFieldFileResolutionQty = 500,

        tsFieldFileLastAvailableDate = 501,

        tsFieldBarsRemaining = 502,

        tsFieldFutureValidMonths = 503,

        tsFieldARCHMSGRecord = 504,

        tsFieldARCHITMId = 505,

        tsFieldARCHITMRecord = 506,

        tsFieldARCHITMPriority = 507,

        tsFieldARCHITMDelete = 508,

        tsFieldFundamentalName = 509,

        /// <summary>
        /// 4096 lies far beyond the 0 to 613 span of every other member except tsFieldNull, so any
        /// range check or table keyed by field code must allow for it.
        /// </summary>
        tsFieldFundamentalRecord = 4096,

        tsFieldHistoricalFields = 510,

        tsFieldCountryCode = 551,

        tsFieldCountryName = 511,

        tsFieldLocaleId = 512,

        tsFieldDeliverable = 513,

        tsFieldCurrency = 514,

        tsFieldConversionFormulas = 515,

        tsFieldConversionBars = 516,

        tsFieldBarConversionWinning = 517,

        tsFieldBarConversionLoosing = 518,

        tsFieldBaseLocaleId = 519,

        tsFieldAccountLocaleId = 520,

        /// <summary>
        /// Shares 520 with tsFieldAccountLocaleId. As with 488 above, a FieldID of 520 matches both
        /// names, and Enum.GetName returns only one of them.
        /// </summary>
        tsFieldCounterLocaleId = 520,

        tsFieldLastAskArrow = 526,

        tsFieldCurrentTurnover = 540,

        /// <summary>
        /// 15 falls in the low block between tsFieldTradeVolume (14) and tsFieldExchangeTraded
        /// (16), far from where it is declared; no other member uses it.
        /// </summary>
        tsFieldTWAP = 15,

        tsFieldEntitlementProviders = 360,

        tsFieldJpMinprice = 537,

        tsFieldJpMaxprice = 538,

        tsFieldJpUnitOfTrade = 539,

        tsFieldJpExRight = 549,

        tsFieldJpTickSizeTable = 552,

        tsFieldServerAuthCount = 556,

        tsFieldOrderLogPartnerID = 610,

        tsFieldOrderLogUpdateTime = 611,

        tsFieldOrderLogInternalAccountID = 612,

        tsFieldOrderLogOrderDetails = 613,

        /// <summary>
        /// Every member sets its value explicitly. A member appended after this one without a value
        /// would take 531, one more than the member before it, so check each new code against the
        /// whole list, since the values are not in ascending order.
        /// </summary>
        tsFieldIndustryName = 530
    }
    
    /// <summary>
    /// ETableType enumeration
    /// </summary>
    public enum ETableType
    {
        
        /// <summary>
        /// Zero is the default for the type, so an ETableType left unassigned reads as invalid
        /// rather than as a real table kind.
        /// </summary>
        tsTableTypeInvalid = 0,
        
        tsTableTypeSymbolData = 1,
        
        tsTableTypeSymbolList = 2,
        
        tsTableTypeNews = 3,
        
        tsTableTypeServerInfo = 4,
        
        tsTableTypeEntitlements = 5,
        
        tsTableTypeNasdaqLevel2 = 6,
        
        tsTableTypeTimeAndSales = 7,
        
        tsTableTypeFundamental = 8,
        
        tsTableTypeECNInfo = 9,
        
        tsTableTypeFeedStatus = 10,
        
        tsTableTypeScanning = 11,
        
        tsTableTypeGlobalNews = 12,
        
        /// <summary>
        /// Values run 1 to 13 without gaps. A member appended without an explicit value would get
        /// 14, and the trailing comma lets it be added without editing this line.
        /// </summary>
        tsTableTypeOrderData = 13,
    }

    /// <summary>
    /// ETransactionType enumeration
    /// </summary>
    public enum ETransactionType
    {

        /// <remarks>
        /// Invalid transaction type
        /// </remarks>
        tsTransactionTypeInvalid = 0,

        /// <remarks>
        /// One-time request for data
        /// </remarks>
        tsTransactionTypeRequest = 1,

        /// <remarks>
        /// Subscribe to change notification for specified data
        /// </remarks>
        tsTransactionTypeAdvise = 2,

        /// <remarks>
        /// Modify current subscription for change notification
        /// </remarks>
        tsTransactionTypeModify = 3,

        /// <summary>
        /// Values 4 to 6 continue the documented types above without a gap, so ETransactionType
        /// runs 0 to 6, with 0 kept for the invalid default.
        /// </summary>
        tsTransactionTypeSynch = 4,

        tsTransactionTypeUpdate = 5,

        tsTransactionTypeStore = 6
    }
    #region tsdal.ITransactionData Interface
    
    /// <summary>
    /// ITransactionData interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7CEEB310-D59E-11D3-8394-00C04F7BDF10")]

    [ComImport()]
    public interface ITransactionData
    {
        /// <summary>
        /// Field ID of the current field in the current row
        /// </summary>
        [DispId(80)]
        EField FieldID
        {
            // ComImport without an InterfaceType attribute is treated as a dual interface, so
            // calls go through the vtable in declaration order, and members must keep this order;
            // the DispId values serve late-bound callers. Under the default HRESULT translation, a
            // failing COM result surfaces as an exception on this getter and on each Move method.
            // A code not declared in EField still arrives as an EField with that number, so use
            // Enum.IsDefined to tell known codes from unknown ones.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            get;
        }
        
        /// <summary>
        /// Field value for the current field in the current row
        /// </summary>
        [DispId(160)]
        object FieldValue
        {
            // UnmanagedType.Struct on an object return means the value arrives as a VARIANT and is
            // converted to a boxed managed value, with an empty VARIANT becoming null. Callers
            // must check for null and test the runtime type before casting, choosing the cast by
            // the FieldID read at the same position. Both properties describe the field the Move
            // methods last positioned the cursor on, so read them together before moving again.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(160)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Move to the first data table
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(170)]
        bool MoveFirstTable();
        
        /// <summary>
        /// Move to the first row of the current table
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(190)]
        bool MoveFirstRow();
        
        /// <summary>
        /// Move to the next row of the current table
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(200)]
        bool MoveNextRow();
        
        /// <summary>
        /// Move to the first field of the current record
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        bool MoveFirstField();
        
        /// <summary>
        /// Move to the next field of the current record
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        bool MoveNextField();
    }

    /// <summary>
    /// _ITransactionEvents_TransactionDataReceivedEventHandler delegate
    /// </summary>
    public delegate void _ITransactionEvents_TransactionDataReceivedEventHandler([MarshalAs(UnmanagedType.Interface)] transaction transaction, [MarshalAs(UnmanagedType.Interface)] ITransactionData data);

    /// <summary>
    /// _ITransactionEvents_TransactionFailedEventHandler delegate
    /// </summary>
    public delegate void _ITransactionEvents_TransactionFailedEventHandler([MarshalAs(UnmanagedType.Interface)] transaction transaction, [MarshalAs(UnmanagedType.Error)] int reason);
    #endregion
}

#pragma warning restore 1591
