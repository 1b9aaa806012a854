/*
 * Applies the Windows Installer patch kept beside the executable. On load it reads the active
 * version, picks the UI language, reads the patch's build number and checks that a product the
 * patch targets is installed at that version; any failed check shows an error and closes the
 * window. Apply Update refuses to run while the platform process is running. Otherwise it applies
 * the patch, optionally with verbose logging to the desktop, reports success, cancellation or
 * failure, and offers a restart when one is required.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Deployment.WindowsInstaller.Package;

namespace TSSinglePatchInstaller
{
    /// <summary>
    /// The installer's window: checks the machine, shows what Patch.msp holds, applies it through
    /// Windows Installer and reports the outcome.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>The platform's process name, as IsAppRunning takes it (without ".exe").</summary>
        private const string PlatformProcessName = "QuadaRo";
        private const string PatchFileName = "Patch.msp";
        /// <summary>Seconds Windows waits before the restart that RebootNeeded announces.</summary>
        private const int RebootTimeout = 60;

        private readonly string[] _args;
        /// <summary>
        /// Resolved against the executing assembly's folder, not the working directory.
        /// </summary>
        private readonly string _patchPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), PatchFileName);
        private string _activeVersion;
        private string _logFileName;
        /// <summary>
        /// Starts on; Ctrl+L flips it, which reaches the form because KeyPreview is set.
        /// </summary>
        private bool _logging = true;

        /// <param name="args">A culture name such as "ja-jp" as the first argument chooses the language.</param>
        public Form1(string[] args)
        {
            InitializeComponent();
            _args = args;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            _activeVersion = Utility.GetCurrentConfiguration();
            // A null version means the configuration could not be read; EndInstaller closes the
            // form and the return skips the rest of Load.
            if (_activeVersion == null)
            {
                EndInstaller(string.Format(Strings.MissingINIFile, "tsconfig.ini"));
                return;
            }

            int defaultLCID = Utility.GetDefaultLanguageLCID(_activeVersion);
            // The first command-line argument, when given, overrides the active version's default
            // language; defaultLCID still selects the patch notes below.
            Strings.LoadStrings(_args.Length > 0 ? Utility.ConvertCultureToLCID(_args[0]) : defaultLCID);

            object buildNum = Utility.GetPatchTableValue("BuildNum");
            if (buildNum == null)
            {
                EndInstaller(string.Format(Strings.MissingBuildNumInFile, PatchFileName));
                return;
            }

            // The product the patch targets must be installed, at the active version.
            string[] targetProductCodes;
            using (PatchPackage patch = new PatchPackage(_patchPath))
                targetProductCodes = patch.GetTargetProductCodes();
            // Checks the target product codes in order and stops at the first one that is
            // installed; FirstOrDefault gives null when none is.
            ProductInstallation product = targetProductCodes.Select(Utility.GetProductInstallation).FirstOrDefault(pi => pi != null && Utility.IsProductInstalled(pi));
            // With no installed target, the codes joined by semicolons, such as "A;B" for two
            // codes, stand in for the version in the comparison below.
            string targetVersion = (product != null) ? (string)Utility.GetMSIProperty(product.LocalPackage, "ProductVersion") : string.Join(";", targetProductCodes);
            if (targetVersion != _activeVersion)
            {
                EndInstaller(string.Format(Strings.ActiveVersion, targetVersion, targetVersion));
                return;
            }

            // The log name combines the version and the build number, and it appears in the start,
            // wait, success and error messages.
            _logFileName = string.Format(Strings.LogFileName, _activeVersion, buildNum);
            Text = string.Format(Strings.UpdateReleaseCandidate, _activeVersion, buildNum).Trim();
            lblMessage.Text = string.Format(Strings.StartMessage, _activeVersion, _logFileName);
            rtbPatchInfo.Text = string.Format(Strings.UpdateReleaseCandidate, _activeVersion, buildNum)
                + Utility.GetPatchInfo(defaultLCID, Utility.GetUpgradeVersion(_activeVersion));
            btnApplyUpdate.Text = Strings.ApplyUpdate;
            btnClose.Text = Strings.Close;
        }

        /// <summary>Tells why the installer can't go on, then closes it.</summary>
        private void EndInstaller(string message)
        {
            MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }

        /// <summary>Ctrl+L switches update logging off and on again.</summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.L)
            {
                _logging = !_logging;
                lblLogging.Text = _logging ? Strings.LoggingIsOn : Strings.LoggingIsOff;
            }
        }

        private void btnApplyUpdate_Click(object sender, EventArgs e)
        {
            if (Utility.IsAppRunning(PlatformProcessName))
            {
                MessageBox.Show(Strings.PlatformRunning, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            lblMessage.Text = string.Format(Strings.WaitMsg, _activeVersion, _logFileName);
            btnApplyUpdate.Enabled = false;
            btnClose.Enabled = false;
            // Repaints now so the wait message and the disabled buttons show before ApplyPatch
            // blocks the UI thread.
            Refresh();
            bool applied = false;
            try
            {
                string logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), _logFileName);
                // With logging off, the mode is None and no path is given; with it on, a verbose
                // log goes to the desktop file named in Load.
                Installer.EnableLog(_logging ? InstallLogModes.Verbose : InstallLogModes.None, _logging ? logFile : null);
                Installer.ApplyPatch(_patchPath, null);
                lblMessage.Text = string.Format(Strings.Successfull, _activeVersion, _logFileName);
                btnClose.Text = Strings.Finish;
                applied = true;
            }
            catch (InstallCanceledException)
            {
                lblMessage.Text = Strings.UpdateCanceled;
            }
            catch (InstallerException)
            {
                lblMessage.Text = string.Format(Strings.ErrorApplyingUpdate, _activeVersion, _logFileName);
            }
            // Close is enabled again after a success, a cancellation or an installer error, while
            // Apply Update stays disabled.
            btnClose.Enabled = true;

            // A restart is offered only after a successful apply that left one pending.
            if (applied && Utility.RebootRequired())
            {
                // Windows counts down to the restart; Cancel calls it off.
                PInvoke.InitiateSystemShutdown(null, Strings.RebootNeeded, RebootTimeout, false, true);
                if (MessageBox.Show(Strings.RebootNeeded, Strings.RebootNeededTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                    PInvoke.AbortSystemShutdown(null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
