/*
 * Runs the patch installer's form and its Utility helpers against a scratch machine built anew for
 * each test. The constructor points WINDOWS_ROOT and XDG_DESKTOP_DIR at a temporary folder.
 * Prepare then writes the ini, the installed package with its current-user registry entry, and
 * Patch.msp. RunForm shows Form1 while a timer records and closes every other open form. Dispose
 * kills any started platform process, removes the product key, the patch file and the folder, and
 * restores both variables.
 */
namespace Tests.TSSinglePatchInstaller
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using global::TSSinglePatchInstaller;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>
    /// Each test prepares its own machine: tsconfig.ini under a temporary WINDOWS_ROOT, a desktop
    /// folder, an installed product in the Windows Installer stand-in's registry key and Patch.msp
    /// beside the installer; all of it is removed afterwards.
    /// </summary>
    public class InstallerTests : IDisposable
    {
        /// <summary>
        /// Relative to HKEY_CURRENT_USER; the product code is appended, so each test's product key
        /// is its own and Dispose can drop it whole.
        /// </summary>
        private const string ProductsKey = @"Software\Windows Installer Stand-in\Products\";
        /// <summary>
        /// The active version string and \Platform\Settings are appended to reach the per-version
        /// Language and UpgradeFrom values.
        /// </summary>
        private const string VersionsKey = @"Software\QuadaRo Technologies\QuadaRo\Versions\";
        /// <summary>
        /// Used both as the ini's active version and as the installed product's version, so in the
        /// passing cases the two match.
        /// </summary>
        private const string Version = "9.07.2001";

        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a folder of its own.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "tspi-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Braced upper-case GUIDs serve both as the registry key name and as patch summary values;
        /// the not installed case expects this exact text in its message.
        /// </summary>
        private readonly string productCode = Guid.NewGuid().ToString("B").ToUpperInvariant();
        private readonly string patchCode = Guid.NewGuid().ToString("B").ToUpperInvariant();
        /// <summary>
        /// Beside Form1's assembly, where the tests place the patch the installer reads; Dispose
        /// deletes it, and File.Delete does not throw when it is already gone.
        /// </summary>
        private readonly string patchPath = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "Patch.msp");
        /// <summary>
        /// Saved so Dispose can put back the process's earlier values; setting null there removes a
        /// variable that was unset before.
        /// </summary>
        private readonly string rootBefore = Environment.GetEnvironmentVariable("WINDOWS_ROOT");
        private readonly string desktopBefore = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
        /// <summary>
        /// Set only by the test that starts a sleeping executable under the platform's name.
        /// </summary>
        private Process platform;

        public InstallerTests()
        {
            // CreateDirectory also makes root itself, so the desktop folder exists before the
            // installer writes its log there.
            Directory.CreateDirectory(Path.Combine(root, "Desktop"));
            Environment.SetEnvironmentVariable("WINDOWS_ROOT", root);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(root, "Desktop"));
        }

        public void Dispose()
        {
            // Kill and then WaitForExit, so the copied executable has ended before its folder is
            // deleted below.
            if (platform != null)
            {
                platform.Kill();
                platform.WaitForExit();
            }
            // false: no exception in the not installed case, where the key was never created.
            Registry.CurrentUser.DeleteSubKeyTree(ProductsKey + productCode, false);
            File.Delete(patchPath);
            // Recursive, taking the ini, the package, the desktop log and any program folder with
            // it.
            Directory.Delete(root, true);
            Environment.SetEnvironmentVariable("WINDOWS_ROOT", rootBefore);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktopBefore);
        }

        [Fact]
        public void ApplyUpdateRecordsPatchWritesLogAndShowsSuccess()
        {
            // The ini, the installed product and the patch all agree on the version, and the patch
            // carries build number 2002.
            Prepare(Version, Version, "BUILDNUM\t2002");
            string message = null, closeCaption = null;
            // The action runs after Show on the live form, before RunForm closes it, so the
            // captions are read after the click.
            RunForm(new string[0], f =>
            {
                Find<Button>(f, "btnApplyUpdate").PerformClick();
                message = Find<Label>(f, "lblMessage").Text;
                closeCaption = Find<Button>(f, "btnClose").Text;
            });

            // The log name is formatted from the version and the patch's BUILDNUM, 9.07.2001 and
            // 2002 here.
            string logFile = string.Format(Strings.LogFileName, Version, "2002");
            // The patch code must now appear in the product's multi-string Patches value.
            Assert.Contains(patchCode, (string[])Registry.CurrentUser.OpenSubKey(ProductsKey + productCode).GetValue("Patches"));
            Assert.Contains("Installation success or error status: 0.", File.ReadAllText(Path.Combine(root, "Desktop", logFile)));
            Assert.Equal(string.Format(Strings.Successfull, Version, logFile), message);
            Assert.Equal(Strings.Finish, closeCaption);
        }

        /// <summary>
        /// Each case breaks one input: no ini file, a branch row in place of BUILDNUM, 9.07.1999
        /// installed against the active 9.07.2001, or no product key.
        /// </summary>
        [Theory]
        [InlineData("no ini")]
        [InlineData("no BuildNum")]
        [InlineData("other version")]
        [InlineData("not installed")]
        public void StartupEndsTheInstallerWhenTheMachineIsNotReady(string fault)
        {
            Prepare(fault == "no ini" ? null : Version, fault == "not installed" ? null : fault == "other version" ? "9.07.1999" : Version,
                fault == "no BuildNum" ? "BRANCHNAME\tmain" : "BUILDNUM\t2002");
            Form1 form = null;
            List<string> shown = RunForm(new string[0], f => form = f);

            // The not installed case expects the product code in both slots of ActiveVersion; the
            // version mismatch case expects 9.07.1999 in both.
            string expected = fault == "no ini" ? string.Format(Strings.MissingINIFile, "tsconfig.ini")
                : fault == "no BuildNum" ? string.Format(Strings.MissingBuildNumInFile, "Patch.msp")
                : fault == "other version" ? string.Format(Strings.ActiveVersion, "9.07.1999", "9.07.1999")
                : string.Format(Strings.ActiveVersion, productCode, productCode);
            // Startup shows exactly this one box and then ends the form without any action.
            Assert.Equal(new[] { expected }, shown);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ApplyUpdateRefusesWhileThePlatformRuns()
        {
            Prepare(Version, Version, "BUILDNUM\t2002");
            // A copy of /bin/sleep, given the platform's name in its program folder below root,
            // runs for 60 seconds as the running platform.
            string folder = Path.Combine(root, "Program Files", "QuadaRo");
            Directory.CreateDirectory(folder);
            File.Copy("/bin/sleep", Path.Combine(folder, "QuadaRo"));
            platform = Process.Start(Path.Combine(folder, "QuadaRo"), "60");

            List<string> shown = RunForm(new string[0], f => Find<Button>(f, "btnApplyUpdate").PerformClick());

            Assert.Equal(new[] { Strings.PlatformRunning }, shown);
            // The key exists because Prepare made it, but no Patches value was ever written, so
            // GetValue returns null.
            Assert.Null(Registry.CurrentUser.OpenSubKey(ProductsKey + productCode).GetValue("Patches"));
        }

        [Fact]
        public void CultureNameOnTheCommandLineChoosesTheLanguage()
        {
            Prepare(Version, Version, "BUILDNUM\t2002");
            // The first argument is taken as a culture name, so the button shows its Japanese
            // caption.
            RunForm(new[] { "ja-jp" }, f => Assert.Equal("アップデートする", Find<Button>(f, "btnApplyUpdate").Text));
        }

        [Theory]
        [InlineData("9.01.1001", null, 1033)]
        [InlineData("9.04.1048", null, 1041)]
        [InlineData("9.05.1101", 1042, 1042)]
        [InlineData("9.05.1101", null, -1)]
        public void DefaultLanguageFollowsTheVersionAndTheRegistry(string activeVersion, int? language, int expected)
        {
            string key = VersionsKey + activeVersion + @"\Platform\Settings";
            // Recorded so that afterwards the version key is removed only if this test created it.
            bool existed = Registry.CurrentUser.OpenSubKey(key) != null;
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key))
            {
                // The value is kept and then cleared, so only the case's language, or none, is
                // present during the call.
                object before = settings.GetValue("Language");
                settings.DeleteValue("Language", false);
                if (language != null)
                    settings.SetValue("Language", language.Value, RegistryValueKind.DWord);
                try
                {
                    // For 9.01 with nothing stored the result is 1033, and for 9.04 it is 1041.
                    // For 9.05 a stored 1042 is returned as it is, and without one the result is
                    // -1.
                    Assert.Equal(expected, Utility.GetDefaultLanguageLCID(activeVersion));
                }
                finally
                {
                    // Restored even if the assertion fails; SetValue without a kind stores a boxed
                    // int as DWord again.
                    settings.DeleteValue("Language", false);
                    if (before != null)
                        settings.SetValue("Language", before);
                }
            }
            if (!existed)
                Registry.CurrentUser.DeleteSubKeyTree(VersionsKey + activeVersion, false);
        }

        [Fact]
        public void PatchInfoShowsTheLanguageAndTheUpgradeStoredForTheActiveVersion()
        {
            Prepare(Version, Version, "BUILDNUM\t2002");
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(VersionsKey + Version + @"\Platform\Settings"))
            {
                settings.SetValue("Language", 1041, RegistryValueKind.DWord);
                // UpgradeFrom is a string value, shown after REGLCID in the patch info.
                settings.SetValue("UpgradeFrom", "9.04.1048");
            }
            try
            {
                // Each row is a name, three spaces and a value, and rows are joined with \n.
                RunForm(new string[0], f => Assert.EndsWith("REGLCID   1041\nUPGRADEDFROM   9.04.1048", Find<RichTextBox>(f, "rtbPatchInfo").Text));
            }
            finally
            {
                // The whole version key is removed, whether or not it existed before.
                Registry.CurrentUser.DeleteSubKeyTree(VersionsKey + Version, false);
            }
        }

        [Fact]
        public void DefaultLanguageOfAVersionWithoutADotThrows()
        {
            // A version with no dot makes the lookup throw, so it does not fall back to a default.
            Assert.Throws<ArgumentOutOfRangeException>(() => Utility.GetDefaultLanguageLCID("904"));
        }

        [Theory]
        [InlineData("BRANCHNAME\tmain", 1041, "9.04.1048", "BRANCHNAME   main\nBUILDNUM   2002\nREGLCID   1041\nUPGRADEDFROM   9.04.1048")]
        [InlineData(null, -1, "", "Branch information is not present in this update\nREGLCID   LCID was not set or removed.\nUPGRADEDFROM   This version was not upgraded.")]
        public void PatchInfoListsTheTableOrSaysThereIsNoBranch(string branchRow, int lcid, string upgradedFrom, string expected)
        {
            // With null ini and product only the patch is written; Prepare drops the null branch
            // row.
            Prepare(null, null, branchRow, "BUILDNUM\t2002");
            // With a branch row every table row is listed. Without one a notice line comes first
            // and BUILDNUM is not listed. The values -1 and "" print fixed texts.
            Assert.Equal(expected, Utility.GetPatchInfo(lcid, upgradedFrom));
        }

        /// <summary>
        /// Writes tsconfig.ini with the active version, installs the product at its version and
        /// writes Patch.msp targeting it with the given `_QuadaRo` rows (null parts are left out).
        /// </summary>
        private void Prepare(string activeVersion, string productVersion, params string[] patchRows)
        {
            if (activeVersion != null)
            {
                string ini = Path.Combine(root, "QuadaRo Technologies", "QuadaRo", "tsconfig.ini");
                Directory.CreateDirectory(Path.GetDirectoryName(ini));
                // One Settings section whose CurrentConfiguration is the active version.
                File.WriteAllText(ini, "[Settings]\r\nCurrentConfiguration=" + activeVersion + "\r\n");
            }
            if (productVersion != null)
            {
                string msi = Path.Combine(root, "QuadaRo.msi");
                // A tab-separated table: the column names, the column types, the table name with
                // its key column, and then the ProductCode and ProductVersion rows.
                File.WriteAllText(msi, "Property\tValue\ns72\tl0\nProperty\tProperty\nProductCode\t" + productCode + "\nProductVersion\t" + productVersion + "\n");
                // LocalPackage points the product's registry entry at that package file.
                Registry.CurrentUser.CreateSubKey(ProductsKey + productCode).SetValue("LocalPackage", msi);
            }
            // Summary row 7 holds the product code and row 9 the patch code; after a blank line
            // come the custom table's header rows and then the given rows.
            File.WriteAllLines(patchPath, new[]
            {
                "PropertyId\tValue", "i2\tl255", "_SummaryInformation\tPropertyId", "7\t" + productCode, "9\t" + patchCode, "",
                "Key\tValue", "s72\tl0", "_QuadaRo\tKey"
            }.Concat(patchRows.Where(r => r != null)));
        }

        /// <summary>
        /// Shows Form1 with the args, runs the action on it, and closes every message box it shows
        /// (Cancel where there is one), returning their texts.
        /// </summary>
        private static List<string> RunForm(string[] args, Action<Form1> action)
        {
            var shown = new List<string>();
            var form = new Form1(args);
            // A Windows Forms timer ticks through the UI message loop, which keeps running under a
            // modal box, so it can close boxes opened during Show or the action.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                    {
                        // A box with a private msgbox_text field has that text recorded; any other
                        // form has its caption recorded.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        shown.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                form.Show();
                action(form);
                form.Close();
            }
            return shown;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too, and Single throws unless exactly one control has
            // the name.
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
