namespace EvdeTia
{
    /// <summary>
    /// File names and XML names that Log and TickSizeInfo read. The paths are suffixes of
    /// Application.StartupPath.
    /// </summary>
    public static class Setting
    {
        public const string LOG = "\\Log.txt";
        public const string LOG_DATE_FORMAT = "yyyy/MM/dd HH:mm:ss.fff ";
        public const string LOG_ERROR_MSG = "{0}\r\n{1}";

        public const string TICKSIZE_FILE = "\\TickSize.xml";
        public const string SIZE_LIST = "SizeList";
        public const string UNIT = "Unit";
        public const string TICK_SIZE = "TickSize";
        public const string MAX_VALUE = "MaxValue";
    }
}
