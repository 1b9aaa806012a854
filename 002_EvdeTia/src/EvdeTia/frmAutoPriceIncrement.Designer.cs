namespace EvdeTia
{
    partial class frmAutoPriceIncrement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.numIncrement = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblIncrement = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrement)).BeginInit();
            this.SuspendLayout();
            // 
            // numIncrement
            // 
            this.numIncrement.BackColor = System.Drawing.Color.AliceBlue;
            this.numIncrement.Location = new System.Drawing.Point(12, 12);
            this.numIncrement.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numIncrement.Name = "numIncrement";
            this.numIncrement.Size = new System.Drawing.Size(55, 19);
            this.numIncrement.TabIndex = 0;
            this.numIncrement.Value = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(50, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblIncrement
            // 
            this.lblIncrement.AutoSize = true;
            this.lblIncrement.Location = new System.Drawing.Point(73, 16);
            this.lblIncrement.Name = "lblIncrement";
            this.lblIncrement.Size = new System.Drawing.Size(95, 12);
            this.lblIncrement.TabIndex = 2;
            this.lblIncrement.Text = "Increment";
            // 
            // frmAutoPriceIncrement
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(178, 85);
            this.Controls.Add(this.lblIncrement);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numIncrement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoPriceIncrement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto Price Increment";
            this.Load += new System.EventHandler(this.frmAutoPriceIncrement_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAutoPriceIncrement_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.numIncrement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.NumericUpDown numIncrement;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblIncrement;
    }
}
