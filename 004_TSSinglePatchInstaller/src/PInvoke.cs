/*
 * Declares Win32 functions as static extern methods. Two advapi32 calls start or cancel a system
 * shutdown. The kernel32 INI reader is what Utility.GetCurrentConfiguration calls to read one key
 * from an INI file.
 */
using System.Runtime.InteropServices;  //for PInvoke
using System.Text;

namespace TSSinglePatchInstaller
{
    public static class PInvoke
    {
        #region p/invokes required required for shutingdown system after install
        //From: http://www.codeproject.com/KB/cs/Shutdown_and_Abort_System_Sh.aspx

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool AbortSystemShutdown(string lpMachineName);

        /// <summary>
        /// No CharSet is given, so the default ANSI marshaling applies, which matches the LPStr
        /// attributes on both strings. dwTimeout is the countdown before the shutdown begins.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern bool InitiateSystemShutdown([MarshalAs(UnmanagedType.LPStr)] string lpMachinename, [MarshalAs(UnmanagedType.LPStr)] string lpMessage, int dwTimeout, bool bForceAppsClosed, bool bRebootAfterShutdown);
        #endregion


        #region p/invoke calls required for TSConfig.ini and getting current configuration
        /// <summary>
        /// The return value is the number of characters copied, without the terminating null. nSize
        /// caps that number, so a longer value comes back cut short.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern uint GetPrivateProfileString(
        string lpAppName,
        string lpKeyName,
        string lpDefault,
        StringBuilder lpReturnedString,
        uint nSize,
        string lpFileName);
        #endregion  
    }
}
