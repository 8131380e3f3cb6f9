namespace WinClient.Trips
{
    partial class frmEmpParttIndex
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
            this.dgDepartement = new Common.Forms.XPGrid();
            this.tsInfo = new System.Windows.Forms.StatusStrip();
            this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgDepartement)).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Location = new System.Drawing.Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(565, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgDepartement
            // 
            this.dgDepartement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDepartement.ButtonDelete = null;
            this.dgDepartement.ButtonEdit = null;
            this.dgDepartement.ButtonEnter = null;
            this.dgDepartement.ButtonFind = null;
            this.dgDepartement.ButtonFindNext = null;
            this.dgDepartement.ButtonInsert = null;
            this.dgDepartement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDepartement.Location = new System.Drawing.Point(0, 41);
            this.dgDepartement.Name = "dgDepartement";
            this.dgDepartement.ReadOnly = true;
            this.dgDepartement.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgDepartement.ShowIndexColumn = true;
            this.dgDepartement.ShowStateColumn = false;
            this.dgDepartement.Size = new System.Drawing.Size(560, 377);
            this.dgDepartement.TabIndex = 5;
            this.dgDepartement.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProjects_CellDoubleClick);
            // 
            // tsInfo
            // 
            this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsItemTotal});
            this.tsInfo.Location = new System.Drawing.Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(565, 22);
            this.tsInfo.TabIndex = 6;
            this.tsInfo.Text = "statusStrip1";
            // 
            // tsItemTotal
            // 
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
            this.tsItemTotal.Text = "toolStripStatusLabel1";
            // 
            // frmEmpParttIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgDepartement);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmEmpParttIndex";
            this.Text = "Department index";
            this.Load += new System.EventHandler(this.frmProjectIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgDepartement)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.xpToolStripIndex tsProjects;
        private Common.Forms.XPGrid dgDepartement;
        private System.Windows.Forms.StatusStrip tsInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsItemTotal;
    }
}
