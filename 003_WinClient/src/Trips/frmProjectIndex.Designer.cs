namespace WinClient.Trips
{
    partial class frmProjectIndex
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsProjects = new XPControls.xpToolStripIndex(this.components);
            this.dgProjects = new Common.Forms.XPGrid();
            this.tsInfo = new System.Windows.Forms.StatusStrip();
            this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgProjects)).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Location = new System.Drawing.Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(640, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgProjects
            // 
            this.dgProjects.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dgProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProjects.Location = new System.Drawing.Point(0, 41);
            this.dgProjects.Name = "dgProjects";
            this.dgProjects.ReadOnly = true;
            this.dgProjects.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProjects.ShowIndexColumn = true;
            this.dgProjects.ShowStateColumn = false;
            this.dgProjects.Size = new System.Drawing.Size(635, 377);
            this.dgProjects.TabIndex = 5;
            this.dgProjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProjects_CellDoubleClick);
            // 
            // tsInfo
            // 
            this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsItemTotal});
            this.tsInfo.Location = new System.Drawing.Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(640, 22);
            this.tsInfo.TabIndex = 6;
            this.tsInfo.Text = "statusStrip1";
            // 
            // tsItemTotal
            // 
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
            this.tsItemTotal.Text = "Item Total = 0";
            // 
            // frmProjectIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgProjects);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmProjectIndex";
            this.Text = "Projects";
            this.Load += new System.EventHandler(this.frmProjectIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProjects)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.xpToolStripIndex tsProjects;
        private Common.Forms.XPGrid dgProjects;
        private System.Windows.Forms.StatusStrip tsInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsItemTotal;
    }
}
