// Stand-in for the static Microsoft.Deployment.WindowsInstaller.Installer class of Windows
// Installer DTF (logging and patch application) and its exceptions. Applying a patch records its
// code on each installed product it targets (see ProductInstallation) and writes each step to the
// log file, when one is enabled; it fails like Windows Installer when the
// patch can't be opened or none of its target products is installed.
using System;
using System.IO;
using System.Linq;
using Microsoft.Deployment.WindowsInstaller.Package;

namespace Microsoft.Deployment.WindowsInstaller
{
    public enum InstallLogModes
    {
        None = 0,
        Verbose = 0x1000
    }

    public class InstallerException : SystemException
    {
        public InstallerException(string message)
            : base(message)
        {
        }

        public InstallerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class InstallCanceledException : InstallerException
    {
        public InstallCanceledException()
            : base("The installation was canceled by the user (error 1602).")
        {
        }
    }

    public static class Installer
    {
        private static string logFile;

        /// <summary>Starts a new log file for the installs of this process; None or a null file turns logging off.</summary>
        public static void EnableLog(InstallLogModes logModes, string logFile)
        {
            Installer.logFile = (logModes == InstallLogModes.None) ? null : logFile;
            if (Installer.logFile == null)
                return;
            try
            {
                File.WriteAllText(Installer.logFile, string.Empty);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                Installer.logFile = null;
                throw new InstallerException("The log file " + logFile + " could not be opened: " + ex.Message, ex);
            }
        }

        public static void ApplyPatch(string patchPackage, string commandLine)
        {
            Log("=== Logging started: " + DateTime.Now + " ===");
            Log("Applying patch " + patchPackage + ", command line: " + commandLine);
            try
            {
                using (PatchPackage patch = new PatchPackage(patchPackage))
                {
                    string patchCode = patch.PatchCode;
                    var products = patch.GetTargetProductCodes().SelectMany(code => ProductInstallation.GetProducts(code, null, UserContexts.All)).ToList();
                    if (products.Count == 0)
                        throw new InstallerException("Error 1642: no product that patch " + patchCode + " targets is installed.");
                    foreach (ProductInstallation product in products)
                    {
                        product.AddPatch(patchCode);
                        Log("Patch " + patchCode + " applied to product " + product.ProductCode + ".");
                    }
                }
                Log("Installation success or error status: 0.");
            }
            catch (InstallerException ex)
            {
                Log(ex.Message);
                Log("Installation success or error status: 1603.");
                throw;
            }
            finally
            {
                Log("=== Logging stopped: " + DateTime.Now + " ===");
            }
        }

        private static void Log(string line)
        {
            if (logFile != null)
                File.AppendAllText(logFile, line + Environment.NewLine);
        }
    }
}
