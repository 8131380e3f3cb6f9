namespace WinClient
{
    partial class frmTripInvoiceIndex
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
            this.tsInvoices = new XPControls.xpToolStripIndex(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.lFrom = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.lTo = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.clbTypes = new System.Windows.Forms.CheckedListBox();
            this.dgInvoices = new Common.Forms.XPGrid();
            this.tsInfo = new System.Windows.Forms.StatusStrip();
            this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.xpGrouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoices)).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsInvoices
            // 
            this.tsInvoices.Location = new System.Drawing.Point(0, 0);
            this.tsInvoices.Name = "tsInvoices";
            this.tsInvoices.Size = new System.Drawing.Size(760, 38);
            this.tsInvoices.TabIndex = 1;
            this.tsInvoices.Text = "xpToolStripIndex1";
            this.tsInvoices.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInvoices_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.lFrom);
            this.xpGrouper1.Controls.Add(this.dtFrom);
            this.xpGrouper1.Controls.Add(this.lTo);
            this.xpGrouper1.Controls.Add(this.dtTo);
            this.xpGrouper1.Controls.Add(this.clbTypes);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Search";
            this.xpGrouper1.Location = new System.Drawing.Point(3, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(200, 377);
            this.xpGrouper1.TabIndex = 2;
            // 
            // lFrom
            // 
            this.lFrom.AutoSize = true;
            this.lFrom.Location = new System.Drawing.Point(10, 28);
            this.lFrom.Name = "lFrom";
            this.lFrom.Text = "From";
            // 
            // dtFrom
            // 
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFrom.Location = new System.Drawing.Point(60, 25);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(130, 20);
            this.dtFrom.TabIndex = 0;
            // 
            // lTo
            // 
            this.lTo.AutoSize = true;
            this.lTo.Location = new System.Drawing.Point(10, 54);
            this.lTo.Name = "lTo";
            this.lTo.Text = "To";
            // 
            // dtTo
            // 
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTo.Location = new System.Drawing.Point(60, 51);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(130, 20);
            this.dtTo.TabIndex = 1;
            // 
            // clbTypes
            // 
            this.clbTypes.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.clbTypes.CheckOnClick = true;
            this.clbTypes.Location = new System.Drawing.Point(10, 80);
            this.clbTypes.Name = "clbTypes";
            this.clbTypes.Size = new System.Drawing.Size(180, 285);
            this.clbTypes.TabIndex = 2;
            // 
            // dgInvoices
            // 
            this.dgInvoices.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dgInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInvoices.Location = new System.Drawing.Point(206, 41);
            this.dgInvoices.Name = "dgInvoices";
            this.dgInvoices.ReadOnly = true;
            this.dgInvoices.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgInvoices.ShowIndexColumn = true;
            this.dgInvoices.ShowStateColumn = false;
            this.dgInvoices.Size = new System.Drawing.Size(551, 377);
            this.dgInvoices.TabIndex = 5;
            this.dgInvoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInvoices_CellDoubleClick);
            // 
            // tsInfo
            // 
            this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsItemTotal});
            this.tsInfo.Location = new System.Drawing.Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(760, 22);
            this.tsInfo.TabIndex = 6;
            this.tsInfo.Text = "statusStrip1";
            // 
            // tsItemTotal
            // 
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
            this.tsItemTotal.Text = "Item Total = 0";
            // 
            // frmTripInvoiceIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgInvoices);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tsInvoices);
            this.Name = "frmTripInvoiceIndex";
            this.Text = "Trip Invoices";
            this.Load += new System.EventHandler(this.frmTripInvoiceIndex_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoices)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.xpToolStripIndex tsInvoices;
        private XPControls.XPGrouper xpGrouper1;
        private System.Windows.Forms.Label lFrom;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Label lTo;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.CheckedListBox clbTypes;
        private Common.Forms.XPGrid dgInvoices;
        private System.Windows.Forms.StatusStrip tsInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsItemTotal;
    }
}
