namespace WinClient.Trips
{
    partial class frmProjectItem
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
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpTabStrip1 = new XPControls.XpTabStrip();
            this.tabInfo = new XPControls.FATabStripItem();
            this.tabVouchers = new XPControls.FATabStripItem();
            this.tabAnalysis = new XPControls.FATabStripItem();
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.tbCode = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.stbCustomer = new XPControls.XPSelectionTextbox();
            this.tbBudget = new XPControls.XpTextBox();
            this.tbAdvancePercent = new XPControls.XpTextBox();
            this.stbExpenses = new XPControls.XPSelectionTextbox();
            this.stbRevenues = new XPControls.XPSelectionTextbox();
            this.stbRetention = new XPControls.XPSelectionTextbox();
            this.stbPrepayments = new XPControls.XPSelectionTextbox();
            this.stbCustomerAccount = new XPControls.XPSelectionTextbox();
            this.tbNumber = new XPControls.XpTextBox();
            this.cbWithAccounts = new XPControls.XpCheckBox();
            this.tsVouchers = new XPControls.xpToolStripIndex(this.components);
            this.tsAnalys = new XPControls.xpToolStripIndex(this.components);
            this.tsCosts = new XPControls.xpToolStripIndex(this.components);
            this.tsAdvance = new System.Windows.Forms.ToolStripButton();
            this.tsMaterials = new System.Windows.Forms.ToolStripButton();
            this.dgVouchers = new Common.Forms.XPGrid();
            this.dgAnalys = new Common.Forms.XPGrid();
            this.dgCosts = new Common.Forms.XPGrid();
            this.dgMaterials = new Common.Forms.XPGrid();
            ((System.ComponentModel.ISupportInitialize)(this.xpTabStrip1)).BeginInit();
            this.xpTabStrip1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabVouchers.SuspendLayout();
            this.tabAnalysis.SuspendLayout();
            this.xpGrouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAnalys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // tbProjectItem
            // 
            this.tbProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tbProjectItem.Name = "tbProjectItem";
            this.tbProjectItem.Size = new System.Drawing.Size(660, 38);
            this.tbProjectItem.TabIndex = 7;
            this.tbProjectItem.Text = "toolStripItm1";
            this.tbProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbProjectItem_ItemClicked);
            // 
            // xpTabStrip1
            // 
            this.xpTabStrip1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.xpTabStrip1.AlwaysShowClose = false;
            this.xpTabStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xpTabStrip1.Items.AddRange(new XPControls.FATabStripItem[] {
            this.tabInfo,
            this.tabVouchers,
            this.tabAnalysis});
            this.xpTabStrip1.Location = new System.Drawing.Point(0, 41);
            this.xpTabStrip1.Name = "xpTabStrip1";
            this.xpTabStrip1.SelectedItem = this.tabInfo;
            this.xpTabStrip1.Size = new System.Drawing.Size(660, 300);
            this.xpTabStrip1.TabIndex = 9;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.xpGrouper1);
            this.tabInfo.IsDrawn = true;
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Title = "General Info";
            // 
            // tabVouchers
            // 
            this.tabVouchers.Controls.Add(this.dgVouchers);
            this.tabVouchers.Controls.Add(this.tsVouchers);
            this.tabVouchers.IsDrawn = true;
            this.tabVouchers.Name = "tabVouchers";
            this.tabVouchers.Title = "Vouchers";
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.Controls.Add(this.dgCosts);
            this.tabAnalysis.Controls.Add(this.dgMaterials);
            this.tabAnalysis.Controls.Add(this.tsCosts);
            this.tabAnalysis.Controls.Add(this.dgAnalys);
            this.tabAnalysis.Controls.Add(this.tsAnalys);
            this.tabAnalysis.IsDrawn = true;
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.Title = "Analysis";
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.tbCode);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.stbCustomer);
            this.xpGrouper1.Controls.Add(this.tbBudget);
            this.xpGrouper1.Controls.Add(this.tbAdvancePercent);
            this.xpGrouper1.Controls.Add(this.stbExpenses);
            this.xpGrouper1.Controls.Add(this.stbRevenues);
            this.xpGrouper1.Controls.Add(this.stbRetention);
            this.xpGrouper1.Controls.Add(this.stbPrepayments);
            this.xpGrouper1.Controls.Add(this.stbCustomerAccount);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.Controls.Add(this.cbWithAccounts);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Project";
            this.xpGrouper1.Location = new System.Drawing.Point(6, 6);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(640, 220);
            this.xpGrouper1.TabIndex = 0;
            // 
            // tbCode
            // 
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(111, 30);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(145, 21);
            this.tbCode.TabIndex = 0;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم العربي";
            this.tbLocalName.Location = new System.Drawing.Point(111, 56);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(145, 21);
            this.tbLocalName.TabIndex = 1;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الانكليزي";
            this.tbEnglishName.Location = new System.Drawing.Point(111, 82);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(145, 21);
            this.tbEnglishName.TabIndex = 2;
            // 
            // stbCustomer
            // 
            this.stbCustomer.DecimalRound = 2;
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(111, 108);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Size = new System.Drawing.Size(145, 21);
            this.stbCustomer.TabIndex = 3;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // tbBudget
            // 
            this.tbBudget.DecimalRound = 2;
            this.tbBudget.Label = "Budget";
            this.tbBudget.LabelArabic = "الموازنة";
            this.tbBudget.Location = new System.Drawing.Point(111, 134);
            this.tbBudget.Name = "tbBudget";
            this.tbBudget.Size = new System.Drawing.Size(145, 21);
            this.tbBudget.TabIndex = 4;
            // 
            // tbAdvancePercent
            // 
            this.tbAdvancePercent.DecimalRound = 2;
            this.tbAdvancePercent.Label = "Advance Rate";
            this.tbAdvancePercent.LabelArabic = "نسبة السلفة";
            this.tbAdvancePercent.Location = new System.Drawing.Point(111, 160);
            this.tbAdvancePercent.Name = "tbAdvancePercent";
            this.tbAdvancePercent.Size = new System.Drawing.Size(145, 21);
            this.tbAdvancePercent.TabIndex = 5;
            // 
            // stbExpenses
            // 
            this.stbExpenses.DecimalRound = 2;
            this.stbExpenses.Label = "Expenses";
            this.stbExpenses.LabelArabic = "المصاريف";
            this.stbExpenses.Location = new System.Drawing.Point(420, 30);
            this.stbExpenses.Name = "stbExpenses";
            this.stbExpenses.Size = new System.Drawing.Size(145, 21);
            this.stbExpenses.TabIndex = 6;
            this.stbExpenses.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbRevenues
            // 
            this.stbRevenues.DecimalRound = 2;
            this.stbRevenues.Label = "Revenues";
            this.stbRevenues.LabelArabic = "الايرادات";
            this.stbRevenues.Location = new System.Drawing.Point(420, 56);
            this.stbRevenues.Name = "stbRevenues";
            this.stbRevenues.Size = new System.Drawing.Size(145, 21);
            this.stbRevenues.TabIndex = 7;
            this.stbRevenues.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbRetention
            // 
            this.stbRetention.DecimalRound = 2;
            this.stbRetention.Label = "Retention";
            this.stbRetention.LabelArabic = "المحجوزات";
            this.stbRetention.Location = new System.Drawing.Point(420, 82);
            this.stbRetention.Name = "stbRetention";
            this.stbRetention.Size = new System.Drawing.Size(145, 21);
            this.stbRetention.TabIndex = 8;
            this.stbRetention.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbPrepayments
            // 
            this.stbPrepayments.DecimalRound = 2;
            this.stbPrepayments.Label = "Prepayments";
            this.stbPrepayments.LabelArabic = "المدفوعات";
            this.stbPrepayments.Location = new System.Drawing.Point(420, 108);
            this.stbPrepayments.Name = "stbPrepayments";
            this.stbPrepayments.Size = new System.Drawing.Size(145, 21);
            this.stbPrepayments.TabIndex = 9;
            this.stbPrepayments.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbCustomerAccount
            // 
            this.stbCustomerAccount.DecimalRound = 2;
            this.stbCustomerAccount.Label = "Customer Account";
            this.stbCustomerAccount.LabelArabic = "حساب العميل";
            this.stbCustomerAccount.Location = new System.Drawing.Point(420, 134);
            this.stbCustomerAccount.Name = "stbCustomerAccount";
            this.stbCustomerAccount.Size = new System.Drawing.Size(145, 21);
            this.stbCustomerAccount.TabIndex = 10;
            this.stbCustomerAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbNumber.ReadOnly = true;
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(420, 186);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(145, 21);
            this.tbNumber.TabIndex = 12;
            // 
            // cbWithAccounts
            // 
            this.cbWithAccounts.AutoSize = true;
            this.cbWithAccounts.Location = new System.Drawing.Point(420, 162);
            this.cbWithAccounts.Name = "cbWithAccounts";
            this.cbWithAccounts.TabIndex = 11;
            this.cbWithAccounts.Text = "With Accounts";
            this.cbWithAccounts.UseVisualStyleBackColor = true;
            // 
            // tsVouchers
            // 
            this.tsVouchers.Name = "tsVouchers";
            this.tsVouchers.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsVouchers.Text = "xpToolStripIndex1";
            this.tsVouchers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVouchers_ItemClicked);
            this.tsVouchers.Items.Add(this.tsAdvance);
            // 
            // tsAdvance
            // 
            this.tsAdvance.Name = "tsAdvance";
            this.tsAdvance.Text = "Advance";
            // 
            // dgVouchers
            // 
            this.dgVouchers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgVouchers.Name = "dgVouchers";
            this.dgVouchers.ReadOnly = true;
            this.dgVouchers.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgVouchers.ShowIndexColumn = true;
            this.dgVouchers.ShowStateColumn = false;
            this.dgVouchers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVouchers_CellDoubleClick);
            // 
            // tsAnalys
            // 
            this.tsAnalys.Name = "tsAnalys";
            this.tsAnalys.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsAnalys.Text = "xpToolStripIndex1";
            this.tsAnalys.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAnalys_ItemClicked);
            // 
            // dgAnalys
            // 
            this.dgAnalys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAnalys.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgAnalys.Name = "dgAnalys";
            this.dgAnalys.ReadOnly = true;
            this.dgAnalys.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgAnalys.ShowIndexColumn = true;
            this.dgAnalys.ShowStateColumn = false;
            this.dgAnalys.Size = new System.Drawing.Size(656, 110);
            this.dgAnalys.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAnalys_CellClick);
            this.dgAnalys.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAnalys_CellDoubleClick);
            // 
            // tsCosts
            // 
            this.tsCosts.Name = "tsCosts";
            this.tsCosts.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsCosts.Text = "xpToolStripIndex1";
            this.tsCosts.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCosts_ItemClicked);
            this.tsCosts.Items.Add(this.tsMaterials);
            // 
            // tsMaterials
            // 
            this.tsMaterials.Name = "tsMaterials";
            this.tsMaterials.Text = "Materials";
            // 
            // dgCosts
            // 
            this.dgCosts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCosts.Name = "dgCosts";
            this.dgCosts.ReadOnly = true;
            this.dgCosts.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgCosts.ShowIndexColumn = true;
            this.dgCosts.ShowStateColumn = false;
            this.dgCosts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCosts_CellClick);
            // 
            // dgMaterials
            // 
            this.dgMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMaterials.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgMaterials.Name = "dgMaterials";
            this.dgMaterials.ReadOnly = true;
            this.dgMaterials.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgMaterials.ShowIndexColumn = true;
            this.dgMaterials.ShowStateColumn = false;
            this.dgMaterials.Size = new System.Drawing.Size(420, 110);
            this.dgMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMaterials_CellDoubleClick);
            // 
            // frmProjectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 345);
            this.Controls.Add(this.xpTabStrip1);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmProjectItem";
            this.Text = "Project";
            this.Load += new System.EventHandler(this.frmProjectItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAnalys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMaterials)).EndInit();
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            this.tabVouchers.ResumeLayout(false);
            this.tabVouchers.PerformLayout();
            this.tabAnalysis.ResumeLayout(false);
            this.tabAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpTabStrip1)).EndInit();
            this.xpTabStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.ToolStripItm tbProjectItem;
        private XPControls.XpTabStrip xpTabStrip1;
        private XPControls.FATabStripItem tabInfo;
        private XPControls.FATabStripItem tabVouchers;
        private XPControls.FATabStripItem tabAnalysis;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbCode;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbEnglishName;
        private XPControls.XPSelectionTextbox stbCustomer;
        private XPControls.XpTextBox tbBudget;
        private XPControls.XpTextBox tbAdvancePercent;
        private XPControls.XPSelectionTextbox stbExpenses;
        private XPControls.XPSelectionTextbox stbRevenues;
        private XPControls.XPSelectionTextbox stbRetention;
        private XPControls.XPSelectionTextbox stbPrepayments;
        private XPControls.XPSelectionTextbox stbCustomerAccount;
        private XPControls.XpTextBox tbNumber;
        private XPControls.XpCheckBox cbWithAccounts;
        private XPControls.xpToolStripIndex tsVouchers;
        private XPControls.xpToolStripIndex tsAnalys;
        private XPControls.xpToolStripIndex tsCosts;
        private System.Windows.Forms.ToolStripButton tsAdvance;
        private System.Windows.Forms.ToolStripButton tsMaterials;
        private Common.Forms.XPGrid dgVouchers;
        private Common.Forms.XPGrid dgAnalys;
        private Common.Forms.XPGrid dgCosts;
        private Common.Forms.XPGrid dgMaterials;
    }
}
