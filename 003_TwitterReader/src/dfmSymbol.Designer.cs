namespace TwitterReader
{
    partial class dfmSymbol
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dfmSymbol));
            this.dgvSymbolList = new System.Windows.Forms.DataGridView();
            this.lblLoading = new System.Windows.Forms.Label();
            this.colSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSymbolCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSymbolList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSymbolList
            // 
            this.dgvSymbolList.AllowUserToAddRows = false;
            this.dgvSymbolList.AllowUserToDeleteRows = false;
            this.dgvSymbolList.AllowUserToResizeRows = false;
            this.dgvSymbolList.BackgroundColor = System.Drawing.Color.Black;
            this.dgvSymbolList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSymbolList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSymbolList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSymbol,
            this.colMarket,
            this.colDescription,
            this.colSymbolCode});
            this.dgvSymbolList.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSymbolList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSymbolList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSymbolList.GridColor = System.Drawing.Color.Gray;
            this.dgvSymbolList.Location = new System.Drawing.Point(0, 0);
            this.dgvSymbolList.MultiSelect = false;
            this.dgvSymbolList.Name = "dgvSymbolList";
            this.dgvSymbolList.ReadOnly = true;
            this.dgvSymbolList.RowHeadersVisible = false;
            this.dgvSymbolList.RowTemplate.Height = 21;
            this.dgvSymbolList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSymbolList.Size = new System.Drawing.Size(489, 560);
            this.dgvSymbolList.TabIndex = 4;
            this.dgvSymbolList.ColumnHeadersHeightChanged += new System.EventHandler(this.dgvSymbolList_ColumnHeadersHeightChanged);
            this.dgvSymbolList.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSymbolList_CellMouseEnter);
            this.dgvSymbolList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSymbolList_CellMouseLeave);
            this.dgvSymbolList.SelectionChanged += new System.EventHandler(this.dgvSymbolList_SelectionChanged);
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblLoading.Location = new System.Drawing.Point(6, 28);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(47, 12);
            this.lblLoading.TabIndex = 5;
            this.lblLoading.Text = "読込中...";
            this.lblLoading.Visible = false;
            // 
            // colSymbol
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.colSymbol.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSymbol.HeaderText = "銘柄ｺｰﾄﾞ";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.ReadOnly = true;
            this.colSymbol.Width = 80;
            // 
            // colMarket
            // 
            this.colMarket.HeaderText = "市場";
            this.colMarket.Name = "colMarket";
            this.colMarket.ReadOnly = true;
            this.colMarket.Width = 60;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            this.colDescription.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDescription.HeaderText = "銘柄名称";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colSymbolCode
            // 
            this.colSymbolCode.HeaderText = "銘柄コード2";
            this.colSymbolCode.Name = "colSymbolCode";
            this.colSymbolCode.ReadOnly = true;
            this.colSymbolCode.Visible = false;
            // 
            // dfmSymbol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(489, 560);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvSymbolList);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dfmSymbol";
            this.Text = "関連銘柄";
            this.DockStateChanged += new System.EventHandler(this.dfmSymbol_DockStateChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dfmSymbol_FormClosing);
            this.Load += new System.EventHandler(this.dfmSymbol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSymbolList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dgvSymbolList;
        public System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSymbolCode;
    }
}
