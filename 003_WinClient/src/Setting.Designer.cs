namespace WinClient
{
    partial class Setting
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
            this.tbSetting = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.tbEmployeeSectionCode = new XPControls.XpTextBox();
            this.tbCostParentCode = new XPControls.XpTextBox();
            this.tbMatCategoryCode = new XPControls.XpTextBox();
            this.tbAccountCode = new XPControls.XpTextBox();
            this.tbFraction = new XPControls.XpTextBox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSetting
            // 
            this.tbSetting.Location = new System.Drawing.Point(0, 0);
            this.tbSetting.Name = "tbSetting";
            this.tbSetting.Size = new System.Drawing.Size(593, 38);
            this.tbSetting.TabIndex = 7;
            this.tbSetting.Text = "toolStripItm1";
            this.tbSetting.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbSetting_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.tbEmployeeSectionCode);
            this.xpGrouper1.Controls.Add(this.tbCostParentCode);
            this.xpGrouper1.Controls.Add(this.tbMatCategoryCode);
            this.xpGrouper1.Controls.Add(this.tbAccountCode);
            this.xpGrouper1.Controls.Add(this.tbFraction);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Setting";
            this.xpGrouper1.Location = new System.Drawing.Point(12, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(576, 121);
            this.xpGrouper1.TabIndex = 0;
            // 
            // tbEmployeeSectionCode
            // 
            this.tbEmployeeSectionCode.DecimalRound = 2;
            this.tbEmployeeSectionCode.Label = "Drivers Department";
            this.tbEmployeeSectionCode.LabelArabic = "قسم السائقين";
            this.tbEmployeeSectionCode.Location = new System.Drawing.Point(131, 30);
            this.tbEmployeeSectionCode.Name = "tbEmployeeSectionCode";
            this.tbEmployeeSectionCode.Size = new System.Drawing.Size(145, 20);
            this.tbEmployeeSectionCode.TabIndex = 0;
            // 
            // tbCostParentCode
            // 
            this.tbCostParentCode.DecimalRound = 2;
            this.tbCostParentCode.Label = "Cars Cost Centres";
            this.tbCostParentCode.LabelArabic = "مراكز كلفة الشاحنات";
            this.tbCostParentCode.Location = new System.Drawing.Point(131, 56);
            this.tbCostParentCode.Name = "tbCostParentCode";
            this.tbCostParentCode.Size = new System.Drawing.Size(145, 20);
            this.tbCostParentCode.TabIndex = 1;
            // 
            // tbMatCategoryCode
            // 
            this.tbMatCategoryCode.DecimalRound = 2;
            this.tbMatCategoryCode.Label = "Trips Item Group";
            this.tbMatCategoryCode.LabelArabic = "مجموعة مواد الرحلات";
            this.tbMatCategoryCode.Location = new System.Drawing.Point(131, 82);
            this.tbMatCategoryCode.Name = "tbMatCategoryCode";
            this.tbMatCategoryCode.Size = new System.Drawing.Size(145, 20);
            this.tbMatCategoryCode.TabIndex = 2;
            // 
            // tbAccountCode
            // 
            this.tbAccountCode.DecimalRound = 2;
            this.tbAccountCode.Label = "Debit Account";
            this.tbAccountCode.LabelArabic = "الحساب المدين";
            this.tbAccountCode.Location = new System.Drawing.Point(411, 30);
            this.tbAccountCode.Name = "tbAccountCode";
            this.tbAccountCode.Size = new System.Drawing.Size(145, 20);
            this.tbAccountCode.TabIndex = 3;
            // 
            // tbFraction
            // 
            this.tbFraction.DecimalRound = 2;
            this.tbFraction.Label = "Decimals";
            this.tbFraction.LabelArabic = "الكسور العشرية";
            this.tbFraction.Location = new System.Drawing.Point(411, 56);
            this.tbFraction.Name = "tbFraction";
            this.tbFraction.Size = new System.Drawing.Size(145, 20);
            this.tbFraction.TabIndex = 4;
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 173);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbSetting);
            this.MaximizeBox = false;
            this.Name = "Setting";
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.ToolStripItm tbSetting;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbEmployeeSectionCode;
        private XPControls.XpTextBox tbCostParentCode;
        private XPControls.XpTextBox tbMatCategoryCode;
        private XPControls.XpTextBox tbAccountCode;
        private XPControls.XpTextBox tbFraction;
    }
}
