namespace WinClient
{
    partial class frmSelect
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
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgSelect = new System.Windows.Forms.DataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelect)).BeginInit();
            this.SuspendLayout();
            //
            // tbSearch
            //
            this.tbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.TabIndex = 0;
            //
            // dgSelect
            //
            this.dgSelect.AllowUserToAddRows = false;
            this.dgSelect.AllowUserToDeleteRows = false;
            this.dgSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.SelectName});
            this.dgSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSelect.MultiSelect = false;
            this.dgSelect.Name = "dgSelect";
            this.dgSelect.ReadOnly = true;
            this.dgSelect.RowHeadersVisible = false;
            this.dgSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSelect.TabIndex = 1;
            this.dgSelect.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSelect_CellDoubleClick);
            //
            // Number
            //
            this.Number.HeaderText = "Number";
            this.Number.Name = "Number";
            this.Number.Width = 120;
            //
            // SelectName
            //
            this.SelectName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SelectName.HeaderText = "Name";
            this.SelectName.Name = "SelectName";
            //
            // frmSelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 380);
            this.Controls.Add(this.dgSelect);
            this.Controls.Add(this.tbSearch);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select";
            this.Load += new System.EventHandler(this.frmSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.DataGridView dgSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectName;
    }
}
