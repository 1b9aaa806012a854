/*
 * Gathers the facts an installer needs about the target machine. These are per-user registry
 * settings for an installed version, one value from an INI file under Common Program Files, a
 * pending-reboot check made by running a helper executable and reading its exit code, and which
 * processes run from a given application's folder. It also reads data from the Patch.msp file
 * beside the executable and from Windows Installer. GetDefaultLanguageLCID and GetUpgradeVersion
 * both read through GetSettingsKeyValue, and GetPatchInfo combines their results with the patch's
 * custom table into display text. No method keeps state; each call reopens the registry key, file
 * or package it reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32;
using Microsoft.Deployment.WindowsInstaller.Package;
using System.IO;
using System.Reflection;
using System.Globalization;
using Microsoft.Deployment.WindowsInstaller;  //use the InstallPackage Class
using System.Linq;


namespace TSSinglePatchInstaller
{
    static class Utility
    {
        /// <summary>
        /// Based on the active platform version, return the English locale (1033) if patching 9.01 or 1041 (Japan's locale) if patching 9.04,
        /// or if an upgrade from 9.04 "Language" key registry value otherwise.
        /// </summary>
        /// <param name="_activeVersion"></param>
        /// <returns></returns>
        public static int GetDefaultLanguageLCID(string _activeVersion)
        {
            // This value is returned for versions below 9.05 other than 9.01 and 9.04, for example
            // any 9.00.x build.
            int _defaultLCID = 1033;
            
            //this parses out only the first 2 digits of the version
            int endIndex = _activeVersion.LastIndexOf('.');
            // The string needs at least one dot; otherwise LastIndexOf returns -1 and Substring
            // throws ArgumentOutOfRangeException. For example, "9.04.1048" has its last dot at
            // index 4, so the stem is "9.04".
            string _stemActiveVersion = _activeVersion.Substring(0, endIndex);

            // Version parses each part as an integer, so "9.04.00" becomes 9.4.0, and a stem of
            // "9.4" would match 9.04 as well. A non-numeric stem makes the constructor throw
            // FormatException.
            Version v_ActiveVersion = new Version(_stemActiveVersion + ".00");
            Version v_904 = new Version("9.04.00");
            Version v_901 = new Version("9.01.00");
            Version v_905 = new Version("9.05.00");

            // The order matters: 9.04 and 9.01 are settled before the >= test. For example,
            // "10.0.5" gives stem "10.0" and Version 10.0.0, which is at least 9.5.0, so it goes
            // to the registry.
            if (v_ActiveVersion.Equals(v_904)) //9.04
                return 1041;
            else if (v_ActiveVersion.Equals(v_901)) //9.01
                return 1033;
            else if (v_ActiveVersion >= v_905) //900, 904 (upgrading from 9.04)
            {
                // The registry key is named with the full version string.
                object languageValue = GetSettingsKeyValue("Language", _activeVersion);
                // -1 marks a missing Language value. GetPatchInfo prints a text in place of the
                // number when it receives -1.
                if (languageValue == null)
                {
                    //865 will get passed into this because it has none of the values in VersionManager
                    return -1;
                }
                else
                {
                    // A DWORD value comes back boxed as an int and converts directly. A string
                    // value is parsed, and non-numeric text throws FormatException.
                    return Convert.ToInt32(languageValue);
                }
            }
            else
                return _defaultLCID;
        }
        /// <summary>
        /// Generic method to retrieve a registry key value based on the versionFilter parameter given.
        /// </summary>
        /// <param name="subValue"></param>
        /// <param name="versionFilter"></param>
        /// <returns></returns>
        public static object GetSettingsKeyValue(string subValue, string versionFilter)
        {
            //Computer\HKEY_CURRENT_USER\Software\QuadaRo Technologies\QuadaRo\Versions\9.04.1048\Platform\Settings - "Language" (DWORD), Value of 1041 (0409 in Hex)
            string keyValuePath = string.Format(@"Software\QuadaRo Technologies\QuadaRo\Versions\{0}\Platform\Settings", versionFilter);
            // The key is opened read-only under HKEY_CURRENT_USER, so the result depends on which
            // user runs the installer. OpenSubKey returns null when any part of the path is
            // absent.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(keyValuePath, false);
            // The else pairs with this if, not with the using. The using disposes the key after
            // GetValue, which returns null when the named value does not exist.
            if (regKey != null)
                using (regKey)
                    return regKey.GetValue(subValue);
            else
                return null;
        }

        /// <summary>
        /// Returns the UpgradeFrom value for the active version, or an empty string when there is
        /// none. GetPatchInfo shows empty as "This version was not upgraded."
        /// </summary>
        public static string GetUpgradeVersion(string _activeVersion)
        {
            object upgradeFromValue = GetSettingsKeyValue("UpgradeFrom", _activeVersion);
            if (upgradeFromValue == null)
            {
                return string.Empty;
            }
            else
            {
                // Convert.ToString turns a DWORD into its decimal digits, so a numeric registry
                // value still yields text.
                return Convert.ToString(upgradeFromValue);
            }
        }

        /// <summary>
        /// From TSConfig.ini section [Settings], key = CurrentConfiguration
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentConfiguration()
        {
            // This stays null when the file, section or key is missing or the value is empty, and
            // callers receive null in those cases.
            string currentConfig = null;
            string tsConfigFilePathStr;
            const uint MAX_LENGTH = 1024;
            // The builder's capacity is passed as nSize, so values longer than 1023 characters
            // come back truncated.
            StringBuilder sb = new StringBuilder((int)MAX_LENGTH); 
          
            tsConfigFilePathStr = (Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)) + "\\QuadaRo Technologies\\QuadaRo\\tsconfig.ini";			
            // With a null default, a missing entry copies nothing and returns 0, so only a
            // non-empty value replaces null.
            if (PInvoke.GetPrivateProfileString("Settings", "CurrentConfiguration", null, sb, (uint)sb.Capacity, tsConfigFilePathStr) > 0)
            {
                currentConfig = sb.ToString();
            }			
            return currentConfig;
        }

        public static bool RebootRequired()
        {
            Process checkRebootReqdProcess = new Process();
            ProcessStartInfo checkRebootReqdProcess_Info = new ProcessStartInfo();
            // This is a bare file name, so Windows finds it through its normal executable search,
            // which starts with the running program's directory. Start throws Win32Exception when
            // the file can't be found.
            checkRebootReqdProcess_Info.FileName = "TSPreRequisiteInstaller.exe";
            checkRebootReqdProcess_Info.UseShellExecute = false;
            checkRebootReqdProcess_Info.CreateNoWindow = true;
            checkRebootReqdProcess_Info.RedirectStandardOutput = true;
            checkRebootReqdProcess_Info.RedirectStandardError = true;
            checkRebootReqdProcess_Info.Arguments = "/checkforreboot:\"true\"";
            checkRebootReqdProcess.StartInfo = checkRebootReqdProcess_Info;
            checkRebootReqdProcess.Start();
            // Blocks the calling thread until the helper exits, with no timeout.
            checkRebootReqdProcess.WaitForExit();
            int exitCode = checkRebootReqdProcess.ExitCode;
            checkRebootReqdProcess.Dispose();
            // Only the exit code is read. Any nonzero code, whatever its cause, is taken to mean a
            // reboot is required.
            if (exitCode != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
	        
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="appname"></param>
        /// <see cref="http://www.codeproject.com/KB/vb/closemilet.aspx"/>
        /// <see cref="http://stackoverflow.com/questions/1926264/get-the-full-path-of-a-process"/>
        /// <returns></returns>
        public static bool IsAppRunning(string appname)
        {
            bool appRunning = false;

            try
            {
                // Process names are given without ".exe". If no process has this name,
                // ElementAt(0) throws and the outer catch returns false. The same happens when
                // MainModule can't be read, for example when access is denied.
                string dirPath = Path.GetDirectoryName(Process.GetProcessesByName(appname).ElementAt(0).MainModule.FileName).ToLower();
                if (dirPath != null)
                {
                    foreach (Process proc in Process.GetProcesses())
                    {
                        try
                        {
                            // A process counts when its folder text begins with dirPath, which
                            // includes subfolders and the named process itself. Processes whose
                            // module can't be read are skipped by the empty catch.
                            if (Path.GetDirectoryName(proc.MainModule.FileName).ToLower().StartsWith(dirPath))
                            {
                                appRunning = true;
                                break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                return appRunning;
            }
            catch (Exception)
            {
                return false;

            }
        }

        public static void KillApp(string appname)
        {
            // There is no outer try here. If no process has this name, ElementAt(0) throws
            // ArgumentOutOfRangeException to the caller.
            string dirPath = Path.GetDirectoryName(Process.GetProcessesByName(appname).ElementAt(0).MainModule.FileName).ToLower();
            if (!String.IsNullOrEmpty(dirPath))
            {
                dirPath = dirPath.ToLower();

                foreach (Process proc in Process.GetProcesses())
                {
                    try
                    {
                        //check to see if the currentprocess' path = the filepath from what we are trying to kill, then kill theat one
                        if (Path.GetDirectoryName(proc.MainModule.FileName).ToLower().StartsWith(dirPath))
                        {
                            // Every process under that folder is killed, not only those named
                            // appname. Kill requests termination and returns without waiting for
                            // the process to exit.
                            proc.Kill();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public static object GetPatchTableValue(string key)
        {
            object value = null;
            // Patch.msp must sit in the same folder as this assembly. The using closes the package
            // even when a query throws.
            using (PatchPackage patch = new PatchPackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Patch.msp")))
            {
                // Keys and values come from two separate queries and are paired by position, which
                // assumes both return rows in the same order.
                IList<string> qKey = patch.ExecuteStringQuery("SELECT `Key` FROM `_QuadaRo`");
                IList<string> qValue = patch.ExecuteStringQuery("SELECT `Value` FROM `_QuadaRo`");
                // The argument is upper-cased before the exact, case-sensitive lookup, so stored
                // keys are expected in upper case; "BranchName" is searched as "BRANCHNAME". An
                // absent key leaves value null.
                if (qKey.Contains(key.ToUpper()))
                {
                    value = qValue[qKey.IndexOf(key.ToUpper())];
                }
                return value;
            }
        }

        public static ProductInstallation GetProductInstallation(string productCode)
        {
           // For example, "X" becomes "{X}", while a code that already starts with a brace is
           // passed unchanged. UserContexts.All covers both per-user and per-machine installs.
           IEnumerable<ProductInstallation> products = ProductInstallation.GetProducts((productCode.StartsWith("{")) ? productCode : "{" + productCode + "}", null, UserContexts.All);

           // Count() walks the whole sequence. The first match is returned, or null when nothing
           // matches.
           if (products != null && products.Count() > 0)
               return products.First();
           else
               return null;
        }


        public static object GetMSIProperty(string localMsiPath, string propertyName)
        {
            // The database is opened read-only, so the package file is not changed. Disposing it
            // closes the database handle.
            using (Database db = new Database(localMsiPath, DatabaseOpenMode.ReadOnly))
            {
                return db.ExecutePropertyQuery(propertyName);
            }
        }

        public static bool IsProductInstalled(ProductInstallation pi)
        {
            // pi must be non-null. A null from GetProductInstallation throws
            // NullReferenceException here.
            return pi.IsInstalled;
        }

        /// <summary>
        /// Puts together strings to be used in RTF display box
        /// </summary>
        /// <param name="_defaultLCID"></param>
        /// <returns></returns>
        public static string GetPatchInfo(int _defaultLCID, string _upgradedFrom)
        {
            // This text is kept only when the patch table has no BRANCHNAME key; otherwise the
            // table listing replaces it.
            string strToReturn = "Branch information is not present in this update\n";
            string separator = "   ";   //three spaces, this goes here and at the bottom

            using (PatchPackage patch = new PatchPackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Patch.msp")))
            {
                IList<string> qKey = patch.ExecuteStringQuery("SELECT `Key` FROM `_QuadaRo`");
                IList<string> qValue = patch.ExecuteStringQuery("SELECT `Value` FROM `_QuadaRo`");

                if (qKey.Contains("BRANCHNAME"))
                {
                    int i = 0;
                    strToReturn = string.Empty;
                    foreach (string key in qKey)
                    {
                        // Each line is KEY, three spaces, then VALUE, with values matched to keys
                        // by index as in GetPatchTableValue.
                        strToReturn += qKey[i] + separator + qValue[i];
                        strToReturn += "\n";
                        i++;
                    }
                }

                // -1 is what GetDefaultLanguageLCID returns when the registry has no Language
                // value.
                if (_defaultLCID != -1)
                {
                    strToReturn = strToReturn + "REGLCID" + separator + Convert.ToString(_defaultLCID);
                }
                else
                {
                    strToReturn = strToReturn + "REGLCID" + separator + "LCID was not set or removed.";
                }
                // The UPGRADEDFROM line gets no trailing newline, so it ends the text. A table
                // holding only BRANCHNAME=Main, LCID 1041 and no upgrade gives "BRANCHNAME
                // Main\nREGLCID   1041\nUPGRADEDFROM   This version was not upgraded.".
                strToReturn += "\n";

                if (!string.IsNullOrEmpty(_upgradedFrom))
                {
                    strToReturn = strToReturn + "UPGRADEDFROM" + separator + _upgradedFrom;
                }
                else
                {
                    strToReturn = strToReturn + "UPGRADEDFROM" + separator + "This version was not upgraded.";
                }
            }


            return strToReturn;
        }
        /// <summary>
        /// Converts a language culture to an LCID (eg. language="ja-jp" returns LCID=1041)
        /// </summary>
        /// <param name="lang"></param>
        /// <returns></returns>
        public static int ConvertCultureToLCID(string lang)
        {
            // Passing false for useUserOverride ignores the user's regional customizations. An
            // unknown culture name throws CultureNotFoundException, which is an ArgumentException.
            return new CultureInfo(lang, false).LCID;
        }
    }
}
