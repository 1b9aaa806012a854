/*
 * Stores a single process-wide connection state in a static field that any code can read or
 * overwrite, with no locking.
 */
namespace EvdeTia
{
    public static class GlobalInfo
    {
        private static ACCTMGRENGLib.EORConnectionState _connectionstate;

        public static ACCTMGRENGLib.EORConnectionState ConnectionState
        {
            get { return _connectionstate; }
            set { _connectionstate = value; }
        }
    }
}
