namespace WinClient.BaseForm
{
    partial class frmTranslat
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
            this.tsTranslation = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgTranslation = new System.Windows.Forms.DataGridView();
            this.ControlID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsTranslation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTranslation)).BeginInit();
            this.SuspendLayout();
            //
            // tsTranslation
            //
            this.tsTranslation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnExit});
            this.tsTranslation.Name = "tsTranslation";
            this.tsTranslation.TabIndex = 0;
            //
            // btnSave
            //
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnExit
            //
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // dgTranslation
            //
            this.dgTranslation.AllowUserToAddRows = false;
            this.dgTranslation.AllowUserToDeleteRows = false;
            this.dgTranslation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ControlID,
            this.ANa,
            this.ENa});
            this.dgTranslation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTranslation.Name = "dgTranslation";
            this.dgTranslation.TabIndex = 1;
            //
            // ControlID
            //
            this.ControlID.HeaderText = "Control";
            this.ControlID.Name = "ControlID";
            this.ControlID.ReadOnly = true;
            this.ControlID.Width = 150;
            //
            // ANa
            //
            this.ANa.HeaderText = "Arabic";
            this.ANa.Name = "ANa";
            this.ANa.Width = 180;
            //
            // ENa
            //
            this.ENa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ENa.HeaderText = "English";
            this.ENa.Name = "ENa";
            //
            // frmTranslat
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dgTranslation);
            this.Controls.Add(this.tsTranslation);
            this.Name = "frmTranslat";
            this.ShowInTaskbar = false;
            this.Text = "Translation";
            this.Load += new System.EventHandler(this.frmTranslat_Load);
            this.tsTranslation.ResumeLayout(false);
            this.tsTranslation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTranslation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsTranslation;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgTranslation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ControlID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ENa;
    }
}
