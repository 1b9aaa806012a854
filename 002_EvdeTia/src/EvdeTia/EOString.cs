/*
 * Names of the XML elements that hold the bar's settings: a visibility flag for each of panes 1 to
 * 13, plus radio index, checkbox index, section and value entries for some of them. These are
 * const strings, so the compiler copies each value into the code that uses it. Changing a value
 * therefore changes the element name used everywhere, and a saved file that uses the old name will
 * no longer match.
 */
namespace EvdeTia
{
    /// <summary>
    /// Element names of Config.xml, which SettingInfo reads and writes. Each name is the
    /// constant's own name without the CONFIG_ prefix.
    /// </summary>
    public static class EOString
    {
        /// <summary>
        /// The root element; every other name here is an element beneath it.
        /// </summary>
        public const string CONFIG_PARENT_NODE = "CONFIG";
        public const string CONFIG_PANE1_VISIBLE = "PANE1_VISIBLE";
        public const string CONFIG_PANE2_VISIBLE = "PANE2_VISIBLE";
        public const string CONFIG_PANE3_VISIBLE = "PANE3_VISIBLE";
        public const string CONFIG_PANE4_VISIBLE = "PANE4_VISIBLE";
        public const string CONFIG_PANE5_VISIBLE = "PANE5_VISIBLE";
        /// <summary>
        /// Only panes 5, 6, 8, 9, 10 and 13 have a radio index entry.
        /// </summary>
        public const string CONFIG_PANE5_RADIO_INDEX = "PANE5_RADIO_INDEX";
        public const string CONFIG_PANE6_VISIBLE = "PANE6_VISIBLE";
        public const string CONFIG_PANE6_RADIO_INDEX = "PANE6_RADIO_INDEX";
        public const string CONFIG_PANE7_VISIBLE = "PANE7_VISIBLE";
        public const string CONFIG_PANE7_SECTION_1 = "PANE7_SECTION_1";
        public const string CONFIG_PANE7_VALUE = "PANE7_VALUE";
        public const string CONFIG_PANE8_VISIBLE = "PANE8_VISIBLE";
        public const string CONFIG_PANE8_RADIO_INDEX = "PANE8_RADIO_INDEX";
        public const string CONFIG_PANE8_SECTION_1 = "PANE8_SECTION_1";
        public const string CONFIG_PANE8_SECTION_2 = "PANE8_SECTION_2";
        public const string CONFIG_PANE8_SECTION_3 = "PANE8_SECTION_3";
        /// <summary>
        /// Pane 8 pairs sections 3 and 6 with an OTHER entry each; the other sections have none.
        /// </summary>
        public const string CONFIG_PANE8_SECTION_OTHER_3 = "PANE8_SECTION_OTHER_3";
        public const string CONFIG_PANE8_SECTION_4 = "PANE8_SECTION_4";
        public const string CONFIG_PANE8_SECTION_5 = "PANE8_SECTION_5";
        public const string CONFIG_PANE8_SECTION_6 = "PANE8_SECTION_6";
        public const string CONFIG_PANE8_SECTION_OTHER_6 = "PANE8_SECTION_OTHER_6";
        public const string CONFIG_PANE9_VISIBLE = "PANE9_VISIBLE";
        public const string CONFIG_PANE9_RADIO_INDEX = "PANE9_RADIO_INDEX";
        public const string CONFIG_PANE10_VISIBLE = "PANE10_VISIBLE";
        public const string CONFIG_PANE10_RADIO_INDEX = "PANE10_RADIO_INDEX";
        public const string CONFIG_PANE11_VISIBLE = "PANE11_VISIBLE";
        public const string CONFIG_PANE12_VISIBLE = "PANE12_VISIBLE";
        /// <summary>
        /// Pane 12 is the only pane that stores a checkbox index.
        /// </summary>
        public const string CONFIG_PANE12_CHK_INDEX = "PANE12_CHK_INDEX";
        public const string CONFIG_PANE13_VISIBLE = "PANE13_VISIBLE";
        public const string CONFIG_PANE13_SECTION_1 = "PANE13_SECTION_1";
        public const string CONFIG_PANE13_RADIO_INDEX = "PANE13_RADIO_INDEX";
        public const string CONFIG_PANE13_VALUE = "PANE13_VALUE";
    }
}
