/*
 * Drives the main window and its settings and increment dialogs with no platform present, so every
 * test runs disconnected. Each test copies the data files into an AppFiles instance and runs its
 * body through Ui.Run. The body either shows the main window through AppFiles or builds a
 * frmSetting by hand. Controls and private fields are reached by name through Ui.Get, and handlers
 * are fired by name through Ui.Raise. A dialog that a handler opens is answered by a callback
 * handed to Ui.WhenShown before that handler is raised. Results are checked on the window's
 * controls and by reloading the saved config into a fresh SettingInfo.
 */
namespace Tests.EvdeTia
{
    using System.IO;
    using System.Windows.Forms;
    using global::EvdeTia;
    using Xunit;

    /// <summary>
    /// The jobs of the main window and its dialogs, driven by their own handlers. There is no
    /// platform here, so the window runs disconnected.
    /// </summary>
    [Collection("EvdeTia")]
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensDisconnectedWithThePanesOfConfigXmlAndLogsWhatFailed()
        {
            using (var files = new AppFiles())
            {
                // Pane 3 is hidden in the copied config before the window is shown, which is what
                // the layout check below relies on.
                files.SetConfig("PANE3_VISIBLE", "False");
                Ui.Run(() =>
                {
                    var form = files.ShowMain();
                    try
                    {
                        var pane2 = Ui.Get<Panel>(form, "pnlSymbol");
                        var pane3 = Ui.Get<Panel>(form, "pnlPrice");
                        var pane4 = Ui.Get<Panel>(form, "pnlSymbolHeader");
                        Assert.False(pane3.Visible);
                        Assert.True(pane4.Visible);
                        // The hidden pane takes no room: pane 4 follows pane 2.
                        Assert.Equal(pane2.Top + pane2.Height - 1, pane4.Top);

                        // ConnectionState is a static property of GlobalInfo, read here by
                        // reflection and compared by its enum name; with no platform the start
                        // must leave it at STATE_DISCONNECTED.
                        Assert.Equal("STATE_DISCONNECTED", typeof(GlobalInfo).GetProperty("ConnectionState").GetValue(null).ToString());
                        // While disconnected the deal label is shown and the order panes under
                        // pnlMain stay disabled.
                        Assert.True(Ui.Get<Label>(form, "_lblDeal").Visible);
                        Assert.False(Ui.Get<Panel>(form, "pnlMain").Enabled);
                    }
                    finally
                    {
                        form.Close();
                    }
                });
                // The log is read only after Ui.Run has returned and the window has closed; the
                // failed platform setup must have written the name
                // InitializePlatformActiveManagerInfo into it.
                Assert.Contains("InitializePlatformActiveManagerInfo", File.ReadAllText(files.LogFile));
            }
        }

        [Fact]
        public void SettingsDialogShowsTheSavedPanesAndItsSavedChangesReachConfigXmlAndTheWindow()
        {
            RunMain((files, form) =>
            {
            int shownIndex = -1;
            // The callback is registered before the settings button is raised, because the dialog
            // opens inside that handler. It points the dialog at the temp config, so that Save
            // writes there and not to the default file.
            Ui.WhenShown<frmSetting>(dialog =>
            {
                dialog.SettingInfo.CONFIG_FILE = files.Config;
                var pane3 = Ui.Get<ComboBox>(dialog, "cmbPane3");
                // Index 0 is what the saved config shows for pane 3 before any change; index 1 is
                // the choice that then saves Pane3Visible as false.
                shownIndex = pane3.SelectedIndex;
                pane3.SelectedIndex = 1;
                Ui.Get<RadioButton>(dialog, "rdoPane8Index2").Checked = true;
                Ui.Raise(dialog, "btnSave_Click", "btnSave");
            });
            Ui.Raise(form, "_btnSetting_Click", "_btnSetting");

            Assert.Equal(0, shownIndex);
            // After Save the main window follows at once: pane 3 hides and the pane 8 choice of
            // index 2 checks _rdoMarket, and the reloaded config must hold the same two values.
            Assert.False(Ui.Get<Panel>(form, "pnlPrice").Visible);
            Assert.True(Ui.Get<RadioButton>(form, "_rdoMarket").Checked);
            var saved = new SettingInfo { CONFIG_FILE = files.Config };
            Assert.True(saved.LoadValue());
            Assert.False(saved.Pane3Visible);
            Assert.Equal(2, saved.Pane8RdbIndex);
            });
        }

        [Theory]
        [InlineData(DialogResult.No, true)]
        [InlineData(DialogResult.Yes, false)]
        public void ClosingSettingsWithChangesAsksFirstAndNoKeepsItOpen(DialogResult answer, bool staysOpen)
        {
            Ui.Run(() =>
            {
                // A SettingInfo with no config path is enough here because nothing is saved;
                // changing cmbPane3 gives the dialog a change, so Cancel has to ask first.
                var dialog = new frmSetting { SettingInfo = new SettingInfo(), AccountInfo = new AccountInfo() };
                dialog.Show();
                Ui.Get<ComboBox>(dialog, "cmbPane3").SelectedIndex = 1;
                string caption = null;
                // The answer is set up before Cancel raises the question, and the callback keeps
                // the message text so that it can be compared with ed.eu.DT().
                Ui.AnswerMessageBox(answer, text => caption = text);

                Ui.Raise(dialog, "btnCancel_Click", "btnCancel");

                Assert.Equal(ed.eu.DT(), caption);
                // No keeps the dialog shown; Yes closes it, so it ends up either disposed or
                // hidden.
                Assert.Equal(staysOpen, !dialog.IsDisposed && dialog.Visible);
                dialog.Dispose();
            });
        }

        [Fact]
        public void PriorityPaneInSettingsIsOffForCashAndOnForABorrowedFundSource()
        {
            Ui.Run(() =>
            {
                // The account supports borrowing, yet rdoPane10Index2 stays disabled until
                // rdoPane5Index2 is checked.
                var dialog = new frmSetting { SettingInfo = new SettingInfo(), AccountInfo = new AccountInfo { SupportFundSources = (uint)FASupportType.Borrow } };
                dialog.Show();
                var priority = Ui.Get<RadioButton>(dialog, "rdoPane10Index2");
                Assert.False(priority.Enabled);

                Ui.Get<RadioButton>(dialog, "rdoPane5Index2").Checked = true;

                Assert.True(priority.Enabled);
                dialog.Dispose();
            });
        }

        [Fact]
        public void OtherInTheMainAutoPriceMenuOpensTheIncrementDialogAndItsNumberBecomesTheIncrement()
        {
            RunMain((files, form) =>
            {
            OpenMenu(form, "_mnuLimitAutoPrice");
            // The Other handler opens frmAutoPriceIncrement from inside itself, so the callback
            // that enters 7 and presses OK has to be registered first.
            Ui.WhenShown<frmAutoPriceIncrement>(dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "numIncrement").Value = 7;
                Ui.Raise(dialog, "btnOK_Click", "btnOK");
            });
            Ui.Raise(form, "_mnuAutoPriceOtherPip_Click", "_mnuAutoPriceOtherPip");

            // Choosing Other sets the menu choice to IOther and copies the entered number into
            // both the increment value and the check value.
            Assert.Equal(AutoPriceIncrementMenuItem.IOther, Ui.Get<AutoPriceIncrementMenuItem>(form, "_LimitIncrementMenuItem"));
            Assert.Equal(7, Ui.Get<int>(form, "_LimitPriceIncValue"));
            Assert.Equal(7, Ui.Get<int>(form, "_LimitPriceCheckValue"));
            });
        }

        [Fact]
        public void OtherInTheSettingsAutoPriceMenuSetsTheSavedIncrementAndEscCancels()
        {
            using (var files = new AppFiles())
            Ui.Run(() =>
            {
                // The dialog is built by hand with the temp config, so its Save lands in
                // files.Config.
                var dialog = new frmSetting { SettingInfo = new SettingInfo { CONFIG_FILE = files.Config }, AccountInfo = new AccountInfo() };
                dialog.Show();
                // The pane 8 stop auto-price menu is opened from its button and closed again
                // before its Other item is raised.
                Ui.Raise(dialog, "btnPane8StopAuto_Click", "btnPane8StopAuto");
                Ui.Get<ContextMenuStrip>(dialog, "contextMenuStrip1").Close();

                Ui.WhenShown<frmAutoPriceIncrement>(increment =>
                {
                    Ui.Get<NumericUpDown>(increment, "numIncrement").Value = 9;
                    Ui.Raise(increment, "btnOK_Click", "btnOK");
                });
                Ui.Raise(dialog, "toolStripMenuItem_XX_Click", "toolStripMenuItem_OtherPriceUnit");

                // The second Other entry types 30 and then presses Escape through the dialog's
                // private KeyPress handler, invoked by reflection with the Escape character (27);
                // the dialog must hide and the 30 must not be kept.
                bool escClosed = false;
                Ui.WhenShown<frmAutoPriceIncrement>(increment =>
                {
                    Ui.Get<NumericUpDown>(increment, "numIncrement").Value = 30;
                    increment.GetType().GetMethod("frmAutoPriceIncrement_KeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(increment, new object[] { increment, new KeyPressEventArgs((char)Keys.Escape) });
                    escClosed = !increment.Visible;
                });
                Ui.Raise(dialog, "toolStripMenuItem_XX_Click", "toolStripMenuItem_OtherPriceUnit");

                Ui.Raise(dialog, "btnSave_Click", "btnSave");
                Assert.True(escClosed);
                var saved = new SettingInfo { CONFIG_FILE = files.Config };
                Assert.True(saved.LoadValue());
                // Only the first entry, 9, reaches the saved increment, the saved Other increment
                // and the IOther index, which shows that Escape threw the 30 away.
                Assert.Equal(9, saved.Pane8StopAutoIncrement);
                Assert.Equal(9, saved.Pane8StopAutoOtherIncrement);
                Assert.Equal((int)AutoPriceIncrementMenuItem.IOther, saved.Pane8StopAutoIncrementIndex);
            });
        }

        [Fact]
        public void StopLimitOrderOffersOnlyTriggerPlusInTheLimitMenu()
        {
            RunMain((files, form) =>
            {
            Ui.Get<RadioButton>(form, "_rdoStopLimit").Checked = true;
            OpenMenu(form, "_mnuLimitAutoPrice");
            // Available is checked rather than Visible because the menu has been closed again, and
            // items of a closed ToolStrip report Visible as false whatever they are set to. A
            // stop-limit order offers TriggerPlus and hides Join; a limit order offers the
            // reverse.
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "_mnuAutoPriceTriggerPlus").Available);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "_mnuAutoPriceJoin").Available);

            Ui.Get<RadioButton>(form, "_rdoLimit").Checked = true;
            OpenMenu(form, "_mnuLimitAutoPrice");
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "_mnuAutoPriceTriggerPlus").Available);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "_mnuAutoPriceJoin").Available);
            });
        }

        [Theory]
        [InlineData("_mnuAutoPrice1Pip", AutoPriceIncrementMenuItem.I1)]
        [InlineData("_mnuAutoPrice12Pip", AutoPriceIncrementMenuItem.I12)]
        [InlineData("_mnuAutoPrice100Pip", AutoPriceIncrementMenuItem.I100)]
        public void IncrementChoiceBecomesTheIncrementAndIsCheckedWhenTheMenuOpensAgain(string item, AutoPriceIncrementMenuItem increment)
        {
            RunMain((files, form) =>
            {
            OpenMenu(form, "_mnuLimitAutoPrice");
            // Each menu item's handler is named after the item with _Click appended.
            Ui.Raise(form, item + "_Click", item);
            // The increment field takes the enum value's number.
            Assert.Equal((int)increment, Ui.Get<int>(form, "_LimitPriceIncValue"));

            OpenMenu(form, "_mnuLimitAutoPrice");
            // When the menu is opened again, the chosen item is checked and Other is not.
            Assert.True(Ui.Get<ToolStripMenuItem>(form, item).Checked);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "_mnuAutoPriceOtherPip").Checked);
            });
        }

        /// <summary>
        /// Runs the body on a shown main window that reads its own temp copy of the data files.
        /// </summary>
        private static void RunMain(System.Action<AppFiles, frmMain> body)
        {
            using (var files = new AppFiles())
            {
                Ui.Run(() =>
                {
                    var form = files.ShowMain();
                    try
                    {
                        body(files, form);
                    }
                    finally
                    {
                        // Closing in finally means a failing body still closes the window before
                        // the AppFiles copies are disposed.
                        form.Close();
                    }
                });
            }
        }

        /// <summary>
        /// Opens the auto-price menu from its button, then closes the menu again.
        /// </summary>
        internal static void OpenMenu(frmMain form, string button)
        {
            // Raising the button's click handler shows _cmsAutoPrice; closing it means the next
            // item click or OpenMenu call starts from a closed menu.
            Ui.Raise(form, button + "_Click", button);
            Ui.Get<ContextMenuStrip>(form, "_cmsAutoPrice").Close();
        }
    }
}
