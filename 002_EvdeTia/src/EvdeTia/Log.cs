/*
 * Appends timestamped lines to a log file in the application's startup folder. Each call opens the
 * file in append mode, writes one line and closes it again, and any failure while opening or
 * writing is caught and dropped so the caller carries on.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EvdeTia
{
    public class Log
    {
        #region properties

        public static string LOG_FILE = Application.StartupPath + Setting.LOG;
        #endregion

        #region public methods

        public static void Output(string _text)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(LOG_FILE, true))
                {
                    sw.WriteLine(DateTime.Now.ToString(Setting.LOG_DATE_FORMAT) + _text);
                }
            }
            catch
            {
            }
        }

        public static void OutputError(Exception e)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(LOG_FILE, true))
                {
                    // The error line holds the exception message and stack trace, arranged by the
                    // Setting.LOG_ERROR_MSG format.
                    sw.WriteLine(DateTime.Now.ToString(Setting.LOG_DATE_FORMAT) + string.Format(Setting.LOG_ERROR_MSG, e.Message, e.StackTrace));
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
