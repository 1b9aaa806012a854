/*
 * Checks the rules behind SettingInfo, TickSizeInfo and two private helpers of frmMain. Each
 * settings or tick-size test works in a fresh AppFiles folder that holds copies of the shipped
 * Config.xml and TickSize.xml. It points CONFIG_FILE at that folder, writes with SaveValue or by
 * editing the XML, and reads back through LoadValue on a second instance. The frmMain tests call
 * private methods by name through Ui.Call, inside Ui.Run's STA thread. AppFiles also swaps the
 * static Log.LOG_FILE, which is shared state across everything in the "EvdeTia" collection.
 */
namespace Tests.EvdeTia
{
    using System;
    using System.IO;
    using global::EvdeTia;
    using Xunit;

    /// <summary>
    /// The rules the jobs rest on: the saved settings, the tick-size table and the price format
    /// check.
    /// </summary>
    [Collection("EvdeTia")]
    public class RuleTests
    {
        [Fact]
        public void SettingsSavedAndLoadedBackCompareEqual()
        {
            using (var files = new AppFiles())
            {
                // CONFIG_FILE is set before SaveValue so the write lands on the temp copy and not
                // on the shipped file.
                var settings = new SettingInfo { CONFIG_FILE = files.Config };
                settings.Pane2Visible = false;
                settings.Pane7Checked = true;
                settings.Pane7Value = 300;
                settings.Pane8StopAutoIndex = 5;
                settings.Pane8StopAutoOtherIncrement = 42;
                settings.Pane13RdbIndex = 1;
                settings.Pane13Value = 7;
                Assert.True(settings.SaveValue());

                // A second instance starts from defaults, so Compare can only pass if every value
                // really came back from the file.
                var loaded = new SettingInfo { CONFIG_FILE = files.Config };
                Assert.True(loaded.LoadValue());
                Assert.True(loaded.Compare(settings));
                // A default SettingInfo differs in the values set above, so this proves Compare is
                // not always true.
                Assert.False(loaded.Compare(new SettingInfo()));
            }
        }

        /// <summary>
        /// Each row writes unparseable text over a saved value and expects the property's default
        /// back; for example, PANE13_VALUE is saved as 8, overwritten with "five" and read as 5.
        /// LoadValue still returns true, so a bad value is not a load failure, unlike the missing
        /// element below.
        /// </summary>
        [Theory]
        [InlineData("PANE1_VISIBLE", "yes", "Pane1Visible", true)]
        [InlineData("PANE7_SECTION_1", "maybe", "Pane7Checked", false)]
        [InlineData("PANE8_SECTION_3", "x", "Pane8LimitAutoIncrement", 1)]
        [InlineData("PANE13_RADIO_INDEX", "x", "Pane13RdbIndex", 1)]
        [InlineData("PANE13_VALUE", "five", "Pane13Value", 5)]
        public void SettingThatDoesNotParseFallsBackToItsDefault(string element, string text, string property, object expected)
        {
            using (var files = new AppFiles())
            {
                var settings = new SettingInfo { CONFIG_FILE = files.Config };
                settings.Pane1Visible = false;
                settings.Pane7Checked = true;
                settings.Pane8LimitAutoIncrement = 9;
                settings.Pane13RdbIndex = 2;
                settings.Pane13Value = 8;
                settings.SaveValue();
                // SetConfig replaces the text of the first element with that tag name.
                files.SetConfig(element, text);

                var loaded = new SettingInfo { CONFIG_FILE = files.Config };
                Assert.True(loaded.LoadValue());
                object value = typeof(SettingInfo).GetProperty(property).GetValue(loaded);
                // InlineData gives plain ints, so the expected value is converted to the
                // property's own type; a boxed int never equals a boxed value of another numeric
                // type.
                Assert.Equal(Convert.ChangeType(expected, value.GetType()), value);
            }
        }

        [Fact]
        public void ConfigWithoutAnElementOrNoConfigAtAllDoesNotLoad()
        {
            using (var files = new AppFiles())
            {
                // Removing a single element, PANE9_RADIO_INDEX, from the copied config is enough
                // to make LoadValue return false, the same as a file that does not exist.
                var doc = new System.Xml.XmlDocument();
                doc.Load(files.Config);
                var element = doc.DocumentElement.GetElementsByTagName("PANE9_RADIO_INDEX").Item(0);
                element.ParentNode.RemoveChild(element);
                doc.Save(files.Config);

                Assert.False(new SettingInfo { CONFIG_FILE = files.Config }.LoadValue());
                Assert.False(new SettingInfo { CONFIG_FILE = Path.Combine(files.Dir, "none.xml") }.LoadValue());
            }
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void FixedQuantityCountsAsAChangeOnlyWhileItIsOn(bool fixedQuantity, bool same)
        {
            // Only Pane7Value differs, 100 against 200: with Pane7Checked true the pair compares
            // unequal, and with it false the value is ignored and they compare equal.
            var a = new SettingInfo { Pane7Checked = fixedQuantity, Pane7Value = 100 };
            var b = new SettingInfo { Pane7Checked = fixedQuantity, Pane7Value = 200 };
            Assert.Equal(same, a.Compare(b));
        }

        /// <summary>
        /// Per the rows, type 1 gets 1 at 50 and at exactly 100, but 10 at 100.5, and type 4 gets
        /// 1.
        /// </summary>
        [Theory]
        [InlineData(1, 50, 1)]
        [InlineData(1, 100, 1)]
        [InlineData(1, 100.5, 10)]
        [InlineData(2, 100, 2)]
        [InlineData(3, 100, 0.1)]
        [InlineData(3, 1000000, 1)]
        [InlineData(4, 50, 1)]
        public void TickSizeIsTheFirstBandAtOrAboveThePriceForTheStockType(int stockType, double price, double tick)
        {
            using (var files = new AppFiles())
            {
                // Overwrites the copied TickSize.xml, so the results depend only on this small
                // table.
                File.WriteAllText(files.TickSize,
                    "<TickSize>" +
                    "<SizeList Unit=\"TickSize\">1,2,3</SizeList>" +
                    "<SizeList Unit=\"MaxValue\">10,20,1</SizeList>" +
                    "<SizeList Unit=\"100\">1,2,0.1</SizeList>" +
                    "<SizeList Unit=\"500\">5,5</SizeList>" +
                    "</TickSize>");
                var ticks = new TickSizeInfo { CONFIG_FILE = files.TickSize };
                Assert.True(ticks.LoadValue());
                Assert.Equal(2, ticks.Tables.Count);
                // Prices travel as double because attribute arguments cannot be decimal constants;
                // they are cast to decimal here.
                Assert.Equal((decimal)tick, ticks.GetTickSize(stockType, (decimal)price));
            }
        }

        [Fact]
        public void WithoutATickSizeFileEveryTickIsOne()
        {
            using (var files = new AppFiles())
            {
                // A path that does not exist makes LoadValue fail, and GetTickSize then answers 1
                // for any type and price.
                var ticks = new TickSizeInfo { CONFIG_FILE = Path.Combine(files.Dir, "none.xml") };
                Assert.False(ticks.LoadValue());
                Assert.Equal(1m, ticks.GetTickSize(1, 4000));
            }
        }

        [Theory]
        [InlineData(12.34, 2, "12.34")]
        [InlineData(0.05, 2, "0.05")]
        [InlineData(-3.5, 1, "-3.5")]
        public void PriceIsFormattedWithItsDigitsAfterThePoint(double price, int digit, string text)
        {
            Ui.Run(() =>
            {
                using (var form = new frmMain())
                {
                    // Ui.Call finds the method by the arguments' runtime types, here double and
                    // int.
                    Assert.Equal(text, Ui.Call(form, "FormatPrice2DecStr", price, digit));
                }
            });
        }

        /// <summary>
        /// The rows accept digits alone, up to eight digits, or digits followed by a "-" suffix,
        /// and reject letters, empty text, a leading minus and an eleven-digit number.
        /// </summary>
        [Theory]
        [InlineData("1301", true)]
        [InlineData("12345678", true)]
        [InlineData("1301-T", true)]
        [InlineData("130A", false)]
        [InlineData("", false)]
        [InlineData("-1301", false)]
        [InlineData("99999999999", false)]
        public void PriceFormatAcceptsAWholeNumberBeforeTheSeparator(string text, bool ok)
        {
            Ui.Run(() =>
            {
                using (var form = new frmMain())
                {
                    // Call returns object, so the result is unboxed to bool for the comparison.
                    Assert.Equal(ok, (bool)Ui.Call(form, "CheckPriceFormat", text));
                }
            });
        }
    }
}
