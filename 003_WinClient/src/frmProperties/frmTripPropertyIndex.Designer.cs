namespace WinClient.frmProperties
{
    partial class frmTripPropertyIndex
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
            this.dgProperties = new Common.Forms.XPGrid();
            this.tsTripPropertyIndex = new XPControls.xpToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgProperties
            // 
            this.dgProperties.ButtonDelete = null;
            this.dgProperties.ButtonEdit = null;
            this.dgProperties.ButtonEnter = null;
            this.dgProperties.ButtonFind = null;
            this.dgProperties.ButtonFindNext = null;
            this.dgProperties.ButtonInsert = null;
            this.dgProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProperties.Location = new System.Drawing.Point(0, 42);
            this.dgProperties.Name = "dgProperties";
            this.dgProperties.ReadOnly = true;
            this.dgProperties.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProperties.ShowIndexColumn = true;
            this.dgProperties.ShowStateColumn = true;
            this.dgProperties.Size = new System.Drawing.Size(795, 398);
            this.dgProperties.TabIndex = 6;
            this.dgProperties.DoubleClick += new System.EventHandler(this.dgProperties_DoubleClick);
            // 
            // tsTripPropertyIndex
            // 
            this.tsTripPropertyIndex.Location = new System.Drawing.Point(0, 0);
            this.tsTripPropertyIndex.Name = "tsTripPropertyIndex";
            this.tsTripPropertyIndex.Size = new System.Drawing.Size(791, 38);
            this.tsTripPropertyIndex.TabIndex = 5;
            this.tsTripPropertyIndex.Text = "xpToolStripIndex1";
            this.tsTripPropertyIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTripPropertyIndex_ItemClicked);
            // 
            // frmTripPropertyIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 440);
            this.Controls.Add(this.dgProperties);
            this.Controls.Add(this.tsTripPropertyIndex);
            this.Name = "frmTripPropertyIndex";
            this.Text = "frmTripPropertyIndex";
            this.Load += new System.EventHandler(this.frmTripPropertyIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Common.Forms.XPGrid dgProperties;
        private XPControls.xpToolStripIndex tsTripPropertyIndex;
    }
}
