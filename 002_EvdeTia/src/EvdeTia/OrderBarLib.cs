/*
 * Names the integer codes the order bar uses for order actions, security and price types, exchange
 * options, and auto-price menu items, types and increments.
 */
namespace EvdeTia
{
    public enum OrderAction
    {
        Buy = 66,
        BuyToCover = 67,
        Sell = 83,
        SellShort = 84
    }

    public enum SecurityType
    {
        /// <summary>
        /// Stock is the only named value, so casting any other code yields an unnamed enum value.
        /// </summary>
        Stock = 2
    }

    public enum PriceType
    {
        Last = 1,
        Bid = 2,
        Ask = 3
    }

    public enum ExchangeType
    {
        UPTICK = 64,                // 0x0000000000000040
        PREFERRED_EXCHANGE = 512    // 0x0000000000000200
    }

    public enum AutoPriceMenuItem
    {
        Off = 0,
        Join = 1,
        Improve = 2,
        Split = 3,
        Shave = 4,
        HitTake = 5,
        HitTakePlus = 6,
        TrrigerPlus = 7
    }

    public enum AutoPriceMenuType
    {
        Limit = 1,
        Stop = 2
    }

    public enum AutoPriceMenuDispType
    {
        Standard = 1,
        Special = 2
    }

    public enum AutoPriceIncrementMenuItem
    {
        I1 = 1,
        I2 = 2,
        I3 = 3,
        I4 = 4,
        I5 = 5,
        I10 = 10,
        I12 = 12,
        I25 = 25,
        I50 = 50,
        I100 = 100,
        /// <summary>
        /// Each preset's number equals its increment; IOther, at 999, lies outside those presets.
        /// </summary>
        IOther = 999
    }
}
