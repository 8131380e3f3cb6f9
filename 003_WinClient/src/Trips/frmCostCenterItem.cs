/*
 * Edits one cost centre record in a modal dialog, or creates one when none is found. On load it
 * fetches the record by AppCode.Helper.Id and, if nothing comes back, falls back to a new record
 * of the constructor's kind with the constructor's parent. It then copies the record's fields into
 * the text boxes. Save copies the boxes back and persists the record, and the parent picker
 * replaces the parent through AppCode.Helper.
 */
using System;

using System.Windows.Forms;
using Common.VO;
using Data.VO.Trip;
using FormData.Trip;
using WinClient.AppCode;
using WinClient.Reports;
using XPControls;
using System.ComponentModel;
using Data.VO;
using System.Drawing;

namespace WinClient.Trips
{
    public class frmCostCenterItem : WinClient.BaseForm.AppFormBase
    {
        #region fields
        tblCostsFDM _fdm = new tblCostsFDM();
        /// <summary>
        /// Record being edited; Load replaces it with the fetched record or a new one.
        /// </summary>
        Data.VO.Trip.tblCostsVO _cost = new Data.VO.Trip.tblCostsVO();
        tblCostsVO.Kinds _kind;
        tblCostsVO _parent;
        private ToolStripItm tbProjectItem;
        private XPGrouper xpGrouper1;
        private XpTextBox tbNumber;
        private XpTextBox tbEnglishName;
        private XpTextBox tbLocalName;
        private XpTextBox tbBudget;
        private XPSelectionTextbox stbParent;
        private IContainer components = null;
        #endregion fields

        #region constructor
        /// <summary>
        /// kind and parent are stored for Load and only matter when no record exists for
        /// AppCode.Helper.Id.
        /// </summary>
        public frmCostCenterItem(tblCostsVO.Kinds kind, tblCostsVO parent)
        {
            InitializeComponent();
            _kind = kind;
            _parent = parent;
        }
        #endregion

        #region  private event
        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _cost = _fdm.GetById(AppCode.Helper.Id);
            if (_cost == null)
            {
                // A new record takes its kind from the caller and its parent from the constructor
                // argument, which is null for a main item.
                _cost = _fdm.GetNew(_kind);
                _cost.COPID = _parent;
            }
            BeginEdit();



        }


        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                // EndEdit runs first so the persisted object carries the form values; a budget
                // that is not a number is refused before anything is saved.
                case "btnSave":
                    try { EndEdit(); }
                    catch (FormatException) { MessageBox.Show("Please input a number for the budget"); return; }
                    _fdm.Persist(_cost);
                    this.Close();

                    break;
                case "btnPrint":
                    // Prints _cost as it is held, so edits not yet saved are not in the report.
                    ReportsData rpt = new AppCode.ReportsData();
                    ReporterBase.SetData(_cost, rpt.ProjectVO);
                    ShowPrintDialog<frmReportSelect>(rpt);
                    break;
                default:
                    break;
            }
        }
        #endregion private event

        #region helper
        /// <summary>
        /// Fills the boxes from _cost; a record with no parent shows an empty parent box.
        /// </summary>
        void BeginEdit()
        {
            tbNumber.Text = _cost.CONo;
            tbLocalName.Text = _cost.ANa;
            tbEnglishName.Text = _cost.ENa;
            stbParent.Text = _cost.COPID != null ? _cost.COPID.Name : "";
            // Cost is formatted with the current culture, the same culture Convert.ToDecimal uses
            // in EndEdit, so an unchanged value such as 1500.5 reads back as the same number.
            tbBudget.Text = _cost.Cost.ToString();


        }

        void EndEdit()
        {

                // The text fields are copied before the budget is parsed, so a failed parse leaves
                // them already on _cost, though nothing is persisted.
                _cost.ANa = tbLocalName.Text;
                _cost.ENa = tbEnglishName.Text;
                _cost.CONo = tbNumber.Text;
                // Convert.ToDecimal treats an empty string as a format error, so the budget field
                // must hold a number such as 1500.50; Save shows a message otherwise.
                _cost.Cost = Convert.ToDecimal(tbBudget.Text);
            
        }

        /// <summary>
        /// The picker reads the current text from AppCode.Helper.Code and returns its choice in
        /// AppCode.Helper.Obj; cancelling keeps the parent.
        /// </summary>
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            AppCode.Helper.Code = stbParent.Text;
            WinClient.frmSelect select = new WinClient.frmSelect(WinClient.frmSelect.Kinds.CostParent);
            select.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _cost.COPID = AppCode.Helper.Obj as tblCostsVO;
            if (_cost.COPID == null) return;
            stbParent.Text = _cost.COPID.Name;
        }
        #endregion helper


        #region windows
        /// <summary>
        /// Disposes the designer's components container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fields and wires Load, the toolbar clicks and the parent picker's
        /// SelectClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.stbParent = new XPControls.XPSelectionTextbox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbBudget = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbProjectItem
            // 
            this.tbProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tbProjectItem.Name = "tbProjectItem";
            this.tbProjectItem.Size = new System.Drawing.Size(593, 38);
            this.tbProjectItem.TabIndex = 7;
            this.tbProjectItem.Text = "toolStripItm1";
            this.tbProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbProjectItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.stbParent);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbBudget);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Project";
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
            // stbParent
            // 
            this.stbParent.DecimalRound = 2;
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(111, 82);
            this.stbParent.Name = "stbParent";
            this.stbParent.Size = new System.Drawing.Size(145, 20);
            this.stbParent.TabIndex = 7;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الانكليزي";
            this.tbEnglishName.Location = new System.Drawing.Point(111, 56);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(145, 20);
            this.tbEnglishName.TabIndex = 1;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم العربي";
            this.tbLocalName.Location = new System.Drawing.Point(111, 30);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(145, 20);
            this.tbLocalName.TabIndex = 0;
            // 
            // tbBudget
            // 
            this.tbBudget.DecimalRound = 2;
            this.tbBudget.Label = "Budget";
            this.tbBudget.LabelArabic = "الميزانية";
            this.tbBudget.Location = new System.Drawing.Point(371, 56);
            this.tbBudget.Name = "tbBudget";
            this.tbBudget.Size = new System.Drawing.Size(145, 20);
            this.tbBudget.TabIndex = 6;
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.SystemColors.Window;
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(371, 30);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(145, 20);
            this.tbNumber.TabIndex = 5;
            // 
            // frmCostCenterItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 170);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmCostCenterItem";
            this.Text = "Cost Item";
            this.Load += new System.EventHandler(this.frmProjectItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion windows

    }
}
