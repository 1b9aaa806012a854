/*
 * Dialog that edits an integer increment. The caller sets Increment before showing it, Load copies
 * that value into the numeric box, and OK copies the box back, sets DialogResult.OK and closes.
 * Escape closes the dialog and leaves Increment unchanged.
 */
using System;
using System.Windows.Forms;

namespace EvdeTia
{
    public partial class frmAutoPriceIncrement : Form
    {
        #region Properties

        private int increment = 0;
        public int Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        #endregion

        #region constructor&destructor

        public frmAutoPriceIncrement()
        {
            InitializeComponent();
        }

        #endregion

        #region eventhandler

        private void frmAutoPriceIncrement_Load(object sender, EventArgs e)
        {
            try
            {
                // The box accepts 0 to 99999. A value outside that range throws, which is logged,
                // and the box keeps its designer value of 99999.
                numIncrement.Value = Increment;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void frmAutoPriceIncrement_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form receives Escape before the focused control does.
                // This path never sets DialogResult.OK.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Increment = (int)numIncrement.Value;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        #endregion
    }
}
