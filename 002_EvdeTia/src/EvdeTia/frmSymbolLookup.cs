/*
 * Builds a small fixed-size dialog entirely in code. Its combo box is filled from a symbol history
 * that every instance shares. On OK, a non-empty symbol is moved to the front of that history and
 * the dialog closes with DialogResult.OK. Cancel closes it through the button's own DialogResult.
 */
using System;
using System.Windows.Forms;

namespace EvdeTia
{
    /// <summary>
    /// Asks for a symbol: typed, or picked from the symbols chosen before in this session.
    /// </summary>
    public class frmSymbolLookup : Form
    {
        /// <summary>
        /// The list is static, so it lasts for the whole process and every new dialog offers the
        /// same symbols, most recent first; the list has no size limit.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> _History = new System.Collections.Generic.List<string>();
        private ComboBox cmbSymbol;
        private Button btnOK;
        private Button btnCancel;

        public string Symbol
        {
            // Each read trims the combo text again, so the three reads in btnOK_Click all see the
            // same value.
            get { return this.cmbSymbol.Text.Trim(); }
        }

        public frmSymbolLookup()
        {
            this.cmbSymbol = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.cmbSymbol.Location = new System.Drawing.Point(12, 12);
            this.cmbSymbol.Size = new System.Drawing.Size(176, 20);
            // Typed entries are capped at 8 characters, so every entry in the history is at most
            // that long.
            this.cmbSymbol.MaxLength = 8;
            // The items are copied once at construction, so changes to the history while this
            // dialog is open do not appear in it.
            this.cmbSymbol.Items.AddRange(_History.ToArray());
            this.btnOK.Location = new System.Drawing.Point(32, 44);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(113, 44);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // Pressing Enter runs btnOK_Click, so an empty box also keeps the dialog open on
            // Enter; Esc closes it with Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(200, 79);
            this.Controls.Add(this.cmbSymbol);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSymbolLookup";
            this.Text = "Symbol";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// An empty symbol keeps the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.Symbol.Length == 0)
                return;

            // Removing before inserting keeps duplicates out. Choosing "ABC" again moves it from
            // its old place to index 0 rather than adding a second copy. The match is exact and
            // case-sensitive.
            _History.Remove(this.Symbol);
            _History.Insert(0, this.Symbol);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
