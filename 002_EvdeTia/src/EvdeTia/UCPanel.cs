/*
 * Draws a dashed hover border on a panel and removes it again, and defines a small
 * index/location/visibility record. OverMouse paints the border straight onto the control's
 * surface and shows the move cursor. NoOverMouse undoes both.
 */
namespace EvdeTia
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public struct PanelCollect
    {
        public int index;
        public int location;
        public bool visible;
        public PanelCollect(int index, int location, bool visible)
        {
            this.index = index;
            this.location = location;
            this.visible = visible;
        }
    }

    public class UCPanel : Panel
    {
        private IContainer components;

        public UCPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new Size(0xb5, 0x3f);
            this.ResumeLayout(false);
        }

        public void NoOverMouse()
        {
            // The border is not drawn in the paint handler, so a repaint erases it.
            base.Refresh();
            base.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public void OverMouse()
        {
            Graphics graphics = base.CreateGraphics();
            Pen pen;
            // These are the last pixel inside the client area; at the default 181x63 size they are
            // 180 and 62.
            int num = base.ClientRectangle.Right - 1;
            int num2 = base.ClientRectangle.Bottom - 1;
            pen = new Pen(Color.DeepSkyBlue, 3f);
            pen.DashStyle = DashStyle.Dash;
            // The 3-pixel pen is centred on its line, so at offset 1 it covers pixels 0 to 2 and
            // stays inside the panel.
            graphics.DrawLine(pen, 0, 1, num, 1);
            graphics.DrawLine(pen, 1, 0, 1, num2);
            graphics.DrawLine(pen, num, 0, num, num2);
            graphics.DrawLine(pen, 0, num2, num, num2);
            pen.Dispose();
            graphics.Dispose();
            base.Cursor = System.Windows.Forms.Cursors.SizeAll;
        }
    }
}
