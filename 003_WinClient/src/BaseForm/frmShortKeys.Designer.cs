namespace WinClient.BaseForm
{
    partial class frmShortKeys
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
            this.dgKeys = new System.Windows.Forms.DataGridView();
            this.Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgKeys)).BeginInit();
            this.SuspendLayout();
            //
            // dgKeys
            //
            this.dgKeys.AllowUserToAddRows = false;
            this.dgKeys.AllowUserToDeleteRows = false;
            this.dgKeys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Key,
            this.KeyAction});
            this.dgKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKeys.Name = "dgKeys";
            this.dgKeys.ReadOnly = true;
            this.dgKeys.RowHeadersVisible = false;
            this.dgKeys.TabIndex = 0;
            //
            // Key
            //
            this.Key.HeaderText = "Key";
            this.Key.Name = "Key";
            this.Key.Width = 90;
            //
            // KeyAction
            //
            this.KeyAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KeyAction.HeaderText = "Action";
            this.KeyAction.Name = "KeyAction";
            //
            // frmShortKeys
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 250);
            this.Controls.Add(this.dgKeys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmShortKeys";
            this.ShowInTaskbar = false;
            this.Text = "Shortcut keys";
            ((System.ComponentModel.ISupportInitialize)(this.dgKeys)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgKeys;
        private System.Windows.Forms.DataGridViewTextBoxColumn Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyAction;
    }
}
