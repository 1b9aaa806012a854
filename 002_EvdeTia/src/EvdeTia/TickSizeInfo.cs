/*
 * Loads a price-band table of tick sizes from an XML file in the startup folder and answers
 * lookups from it. LoadValue turns each list element into a TickSizeTable row holding an upper
 * price bound and three sizes, one per stock type, then sorts the rows by bound. GetTickSize walks
 * the sorted rows and takes the first whose bound is at least the price. LoadValue has to succeed
 * first: until then Tables is null, the lookup throws inside its own try, logs the error and
 * returns 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace EvdeTia
{
    public class TickSizeInfo
    {
        #region properties

        public string CONFIG_FILE = Application.StartupPath + Setting.TICKSIZE_FILE;
        List<TickSizeTable> tables;
        public List<TickSizeTable> Tables
        {
            get { return tables; }
            set { tables = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// 呼値の単位を読み込む
        /// </summary>
        /// <returns></returns>
        public bool LoadValue()
        {
            try
            {
                // ファイルが存在しないなら
                if (!System.IO.File.Exists(CONFIG_FILE))
                {
                    return false;
                }

                // XMLドキュメントを読み込む
                XmlDocument doc = new XmlDocument();
                doc.Load(CONFIG_FILE);

                // The list is replaced only after the file has loaded, so a missing or unreadable
                // file keeps any earlier tables.
                Tables = new List<TickSizeTable>();

                // ルートを取得
                XmlElement root = doc.DocumentElement;

                // 価格帯による呼値変換表を取得
                foreach (XmlElement element in root.GetElementsByTagName(Setting.SIZE_LIST))
                {
                    string Unit = element.GetAttribute(Setting.UNIT);
                    // Elements whose unit attribute equals Setting.TICK_SIZE are skipped before
                    // any parsing.
                    if (Unit == Setting.TICK_SIZE) continue;

                    // 上位銘柄種別ごとにカンマ区切りで列挙されているので破いて格納する
                    string[] splitedStr = element.InnerText.Split(',');

                    // Only elements with exactly three comma-separated values become rows, and a
                    // row is dropped without logging if any value fails to parse as a decimal;
                    // "1,5,10" gives Field1=1, Field2=5, Field3=10.
                    if (splitedStr.Length == 3)
                    {
                        int val = 0;
                        // The unit attribute is the row's upper price bound. The Setting.MAX_VALUE
                        // marker maps to Int32.MaxValue so that band catches every higher price,
                        // and any other non-numeric unit drops the row.
                        if (Unit == Setting.MAX_VALUE)
                        {
                            val = Int32.MaxValue;
                        }
                        else
                        {
                            if (!Int32.TryParse(Unit, out val))
                            {
                                continue;
                            }
                        }

                        decimal value1 = 0;
                        if (Decimal.TryParse(splitedStr[0], out value1))
                        {
                            decimal value2 = 0;
                            if (Decimal.TryParse(splitedStr[1], out value2))
                            {
                                decimal value3 = 0;
                                if (Decimal.TryParse(splitedStr[2], out value3))
                                {
                                    TickSizeTable calTbl = new TickSizeTable();
                                    calTbl.Value = val;
                                    calTbl.Field1 = value1;
                                    calTbl.Field2 = value2;
                                    calTbl.Field3 = value3;
                                    Tables.Add(calTbl);
                                }
                            }
                        }
                    }
                }

                // Ascending order is what lets GetTickSize stop at the first match: with bounds
                // 3000, 5000 and MaxValue, a price of 4000 lands in the 5000 row.
                Tables.Sort((a, b) => a.Value - b.Value);
                return true;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
                return false;
            }
        }

        /// <summary>
        /// A _stock_type of 1, 2 or 3 picks Field1, Field2 or Field3 of the matching row. The price
        /// is compared to the int bound as a decimal, so with bounds 3000 and 5000 a price of
        /// 3000.5 with type 2 returns the 5000 row's Field2. A price above every bound returns 1.
        /// </summary>
        public decimal GetTickSize(int _stock_type, decimal _price)
        {
            decimal value = 1;
            try
            {
                for (int i = 0; i < Tables.Count; i++)
                {
                    if (_price <= Tables[i].Value)
                    {
                        switch (_stock_type)
                        {
                            case 1:
                                value = Tables[i].Field1;
                                break;

                            case 2:
                                value = Tables[i].Field2;
                                break;

                            case 3:
                                value = Tables[i].Field3;
                                break;
                        }
                        // The loop ends at the first matching row even when the stock type matched
                        // no case, so such a type gets 1.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
            return value;
        }

        #endregion
    }
}
