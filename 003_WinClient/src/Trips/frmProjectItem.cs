/*
 * A project card that loads one project, shows its fields on the General Info tab and lists the
 * project's entries and its analysis units, cost centres and materials on the other tabs. The
 * shared _project is filled into the controls by BeginEdit and read back by EndEdit before it is
 * persisted, and BeginEdit also reloads the voucher grid and the analysis chain. The analysis tab
 * is a cascade: refreshAnalysis ends by calling refreshCosts, which reads the selected unit, and
 * refreshCosts ends by calling refreshMaterials, which reads the selected cost centre. Selection
 * dialogs take a search text in Helper.Code and hand their pick back in Helper.Obj. Every dialog
 * that can change data is followed by a refresh that reloads from the DAOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business.Projects;
using Business.Trip;
using Common.DAO;
using Data.DAO.Account;
using Data.DAO.Projects;
using Data.DAO.Trip;
using Data.VO.Account;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData.Projects;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Projects;
using XPControls;

namespace WinClient.Trips
{
    public partial class frmProjectItem : AppFormBase
    {
        ProjectVO _project = new ProjectVO();
        /// <summary>
        /// The three lists hold exactly what the matching grids show; currentAnalys, currentCost
        /// and the materials double-click look a hidden grid id up in them, so each list and its
        /// grid must come from the same refresh.
        /// </summary>
        IList<ProjectAnalysVO> _analysis = new List<ProjectAnalysVO>();
        IList<AnalysCostVO> _costs = new List<AnalysCostVO>();
        IList<ProjectCostMaterialVO> _materials = new List<ProjectCostMaterialVO>();
        /// <summary>
        /// Used only to persist analysis units marked for deletion.
        /// </summary>
        ProjectAnalysFDM _analysFdm = new ProjectAnalysFDM();

        public frmProjectItem()
        {
            InitializeComponent();
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            // Helper.Id is the project chosen in the index; when none is found a new one is edited.
            _project = SessionHolder.Create<ProjectDAO>().GetBy(Helper.Id) ?? new ProjectBE().GetNew();
            // Fills the controls and loads every grid for the loaded or new project.
            BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // A new project gets its number, and with WithAccounts its five child accounts
                    // under the picked parents. The card stays open for its vouchers and analysis.
                    EndEdit();
                    new ProjectBE().Persist(_project);
                    // Reloads the controls so values set during persistence, such as the read-only
                    // number, are shown.
                    BeginEdit();
                    break;
                case "btnPrint":
                    // Prints _project as it stands; EndEdit is not called here, so text typed
                    // since the last load or save is not copied in.
                    ReportsData r = new ReportsData();
                    ReporterBase.SetData(_project, r.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(r);
                    break;
            }
        }

        void BeginEdit()
        {
            tbCode.Text = _project.Code;
            tbNumber.Text = _project.Number.ToString();
            tbLocalName.Text = _project.ANa;
            tbEnglishName.Text = _project.ENa;
            // The null-conditional leaves the box empty when no customer is set; the five account
            // boxes below work the same way.
            stbCustomer.Text = _project.Customer?.Name;
            tbBudget.Text = _project.Budget.ToString();
            tbAdvancePercent.Text = _project.AdvancePercent.ToString();
            cbWithAccounts.Checked = _project.WithAccounts;
            stbExpenses.Text = _project.Expenses?.Name;
            stbRevenues.Text = _project.Revenues?.Name;
            stbRetention.Text = _project.Retention?.Name;
            stbPrepayments.Text = _project.Prepayments?.Name;
            stbCustomerAccount.Text = _project.CustomerAccount?.Name;
            Text = _project.Name;
            refreshVouchers();
            refreshAnalysis();
        }

        /// <summary>
        /// Copies back only the typed fields; Number is read-only, and the customer and accounts
        /// are written to _project directly when picked.
        /// </summary>
        void EndEdit()
        {
            _project.Code = tbCode.Text;
            _project.ANa = tbLocalName.Text;
            _project.ENa = tbEnglishName.Text;
            _project.Budget = Convert.ToDecimal(tbBudget.Text);
            _project.AdvancePercent = Convert.ToDecimal(tbAdvancePercent.Text);
            _project.WithAccounts = cbWithAccounts.Checked;
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The current text seeds the search in the selection dialog.
            Helper.Code = stbCustomer.Text;
            new frmSelect(frmSelect.Kinds.Customer).ShowDialog();
            // Anything other than a tblCustSuppVO in Helper.Obj, including null, leaves the
            // project and the box unchanged.
            tblCustSuppVO customer = Helper.Obj as tblCustSuppVO;
            if (customer == null) return;
            _project.Customer = customer;
            stbCustomer.Text = customer.Name;
        }

        /// <summary>
        /// Picks one of the five accounts; for a new project with accounts they are the parents of
        /// the accounts ProjectBE creates.
        /// </summary>
        private void stbAccount_SelectClick(object sender, EventArgs e)
        {
            // One handler serves all five account boxes, so the sender tells which project account
            // to set.
            XPSelectionTextbox box = (XPSelectionTextbox)sender;
            Helper.Code = box.Text;
            new frmSelect(frmSelect.Kinds.Accounts).ShowDialog();
            AccountVO account = Helper.Obj as AccountVO;
            if (account == null) return;
            box.Text = account.Name;
            // Any box that is not one of the first four is taken as the customer account; in the
            // designer only these five boxes raise this handler.
            if (box == stbExpenses) _project.Expenses = account;
            else if (box == stbRevenues) _project.Revenues = account;
            else if (box == stbRetention) _project.Retention = account;
            else if (box == stbPrepayments) _project.Prepayments = account;
            else _project.CustomerAccount = account;
        }

        #region Vouchers
        void refreshVouchers()
        {
            // Every entry of the project, advances and vouchers alike.
            IList<EntryVO> entries = SessionHolder.Create<EntryDAO>().GetByProject("", _project);
            // Columns are added on the first refresh only; later calls find more than two columns
            // and just reload the rows.
            if (dgVouchers.Columns.Count <= 2)
            {
                dgVouchers.Columns.Add("id", "id");
                dgVouchers.Columns["id"].Visible = false;
                dgVouchers.Columns.Add("Number", Helper.RightToLeft ? "رقم" : "Number");
                dgVouchers.Columns.Add("Date", Helper.RightToLeft ? "التاريخ" : "Date");
                dgVouchers.Columns.Add("Kind", Helper.RightToLeft ? "النوع" : "Kind");
                dgVouchers.Columns.Add("Total", Helper.RightToLeft ? "المبلغ" : "Total");
            }
            dgVouchers.Rows.Clear();
            // Rows are cleared first, so row i is always the one just added for the i-th entry.
            int i = 0;
            foreach (EntryVO entry in entries)
            {
                dgVouchers.Rows.Add();
                // The hidden id is what voucherEdit reads to open the entry.
                dgVouchers.Rows[i].Cells["id"].Value = entry.Id;
                dgVouchers.Rows[i].Cells["Number"].Value = entry.Enum;
                dgVouchers.Rows[i].Cells["Date"].Value = entry.Edate.ToShortDateString();
                dgVouchers.Rows[i].Cells["Kind"].Value = entry.Kind;
                // decimal.Round rounds halves to even: 12.345 shows as 12.34, 12.355 as 12.36.
                dgVouchers.Rows[i].Cells["Total"].Value = decimal.Round(entry.Total, 2);
                i++;
            }
        }

        /// <summary>
        /// Each action that may change entries is followed by refreshVouchers so the grid shows
        /// what the dialog saved.
        /// </summary>
        private void tsVouchers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    new frmEntryVoucher().ShowNew(_project);
                    refreshVouchers();
                    break;
                case "tsAdvance":
                    // frmEntryVoucher refuses a second advance for the project with a pop-up.
                    new frmEntryVoucher().ShowNewAdvance(_project);
                    refreshVouchers();
                    break;
                case "btnEdit":
                    voucherEdit();
                    break;
                case "btnRefresh":
                    refreshVouchers();
                    break;
            }
        }

        void voucherEdit()
        {
            // Nothing happens with no current row or an empty id cell.
            if (dgVouchers.CurrentRow == null || dgVouchers.CurrentRow.Cells["id"].Value == null) return;
            new frmEntryVoucher().ShowEditEntry(Convert.ToInt32(dgVouchers.CurrentRow.Cells["id"].Value));
            refreshVouchers();
        }

        private void dgVouchers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            voucherEdit();
        }
        #endregion

        #region Analysis
        void refreshAnalysis()
        {
            // Stored in _analysis so currentAnalys can map grid rows back to units.
            _analysis = SessionHolder.Create<ProjectAnalysDAO>().GetBy("", _project);
            if (dgAnalys.Columns.Count <= 2)
            {
                dgAnalys.Columns.Add("id", "id");
                dgAnalys.Columns["id"].Visible = false;
                dgAnalys.Columns.Add("number", Helper.RightToLeft ? "رقم" : "number");
                dgAnalys.Columns.Add("Name", Helper.RightToLeft ? "وحدة التحليل" : "Analysis Unit");
            }
            dgAnalys.Rows.Clear();
            int i = 0;
            foreach (ProjectAnalysVO analys in _analysis)
            {
                dgAnalys.Rows.Add();
                dgAnalys.Rows[i].Cells["id"].Value = analys.Id;
                dgAnalys.Rows[i].Cells["number"].Value = analys.Code;
                dgAnalys.Rows[i].Cells["Name"].Value = analys.Name;
                i++;
            }
            // Reloads cost centres for whichever unit row is current after the reload, which in
            // turn reloads materials.
            refreshCosts();
        }

        ProjectAnalysVO currentAnalys()
        {
            // Returns null with no current row, an empty id, or an id no longer in _analysis.
            if (dgAnalys.CurrentRow == null || dgAnalys.CurrentRow.Cells["id"].Value == null) return null;
            int id = Convert.ToInt32(dgAnalys.CurrentRow.Cells["id"].Value);
            return _analysis.FirstOrDefault(a => a.Id == id);
        }

        /// <summary>Lists the cost centres of the analysis unit selected in the upper grid.</summary>
        void refreshCosts()
        {
            ProjectAnalysVO analys = currentAnalys();
            // With no unit selected the list is empty, so the cost grid and then the materials
            // grid are cleared.
            _costs = analys == null ? new List<AnalysCostVO>() : SessionHolder.Create<AnalysCostDAO>().GetAnalysCostBy(analys);
            if (dgCosts.Columns.Count <= 2)
            {
                dgCosts.Columns.Add("id", "id");
                dgCosts.Columns["id"].Visible = false;
                dgCosts.Columns.Add("CostCenter", Helper.RightToLeft ? "مركز الكلفة" : "Cost Centre");
            }
            dgCosts.Rows.Clear();
            int i = 0;
            foreach (AnalysCostVO cost in _costs)
            {
                dgCosts.Rows.Add();
                dgCosts.Rows[i].Cells["id"].Value = cost.Id;
                dgCosts.Rows[i].Cells["CostCenter"].Value = cost.CostCenter.Name;
                i++;
            }
            refreshMaterials();
        }

        AnalysCostVO currentCost()
        {
            // Same lookup as currentAnalys, against _costs.
            if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null) return null;
            int id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);
            return _costs.FirstOrDefault(c => c.Id == id);
        }

        /// <summary>Lists the materials of the cost centre selected in the lower grid.</summary>
        void refreshMaterials()
        {
            AnalysCostVO analysCost = currentCost();
            // Materials are keyed by both the project and the cost centre.
            _materials = analysCost == null ? new List<ProjectCostMaterialVO>() : SessionHolder.Create<ProjectCostMaterialDAO>().GetProjectCostMaterialBy(_project, analysCost);
            if (dgMaterials.Columns.Count <= 2)
            {
                dgMaterials.Columns.Add("id", "id");
                dgMaterials.Columns["id"].Visible = false;
                dgMaterials.Columns.Add("Material", Helper.RightToLeft ? "المادة" : "Material");
                dgMaterials.Columns.Add("Quantity", Helper.RightToLeft ? "الكمية" : "Quantity");
                dgMaterials.Columns.Add("EstimatedCost", Helper.RightToLeft ? "الكلفة التقديرية" : "Estimated Cost");
                dgMaterials.Columns.Add("CompletionCost", Helper.RightToLeft ? "كلفة الانجاز" : "Completion Cost");
            }
            dgMaterials.Rows.Clear();
            int i = 0;
            foreach (ProjectCostMaterialVO material in _materials)
            {
                dgMaterials.Rows.Add();
                dgMaterials.Rows[i].Cells["id"].Value = material.Id;
                dgMaterials.Rows[i].Cells["Material"].Value = material.Material?.Name;
                // Quantity and both costs are rounded to two places for display, as the voucher
                // totals are.
                dgMaterials.Rows[i].Cells["Quantity"].Value = decimal.Round(material.Quantity, 2);
                dgMaterials.Rows[i].Cells["EstimatedCost"].Value = decimal.Round(material.EstimatedCost, 2);
                dgMaterials.Rows[i].Cells["CompletionCost"].Value = decimal.Round(material.CompletionCost, 2);
                i++;
            }
        }

        private void tsAnalys_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // The new unit is created for this project; refreshAnalysis then lists it.
                    new frmAnalyisUnitItem().ShowProjectDialog(_project);
                    refreshAnalysis();
                    break;
                case "btnEdit":
                    analysEdit();
                    break;
                case "btnDelete":
                    // As the analysis-unit list deletes one.
                    ProjectAnalysVO deleted = currentAnalys();
                    if (deleted == null) break;
                    // Answering No leaves the unit untouched.
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) break;
                    // Persist is handed the unit marked with VOState.Delete, then the grid is
                    // reloaded.
                    deleted.SetState(Common.VO.VOState.Delete);
                    _analysFdm.Persist(deleted);
                    refreshAnalysis();
                    break;
                case "btnRefresh":
                    refreshAnalysis();
                    break;
            }
        }

        /// <summary>Opens the selected unit as the analysis-unit list does.</summary>
        private void analysEdit()
        {
            ProjectAnalysVO analys = currentAnalys();
            if (analys == null) return;
            // Helper.Id passes the unit to frmAnalyisUnitItem; this form read Helper.Id only on
            // load, so overwriting it does not change _project.
            Helper.Id = analys.Id;
            ShowFormDialog<frmAnalyisUnitItem>();
            refreshAnalysis();
        }

        private void dgAnalys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on another unit reloads its cost centres and, through refreshCosts, clears
            // or reloads the materials.
            refreshCosts();
        }

        private void dgAnalys_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            analysEdit();
        }

        private void tsCosts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    ProjectAnalysVO analys = currentAnalys();
                    // A cost centre can be added only under a selected analysis unit.
                    if (analys == null) break;
                    // An empty search text is given, so the dialog starts unfiltered by the
                    // current grid.
                    Helper.Code = "";
                    new frmSelect(frmSelect.Kinds.CostParent).ShowDialog();
                    tblCostsVO cost = Helper.Obj as tblCostsVO;
                    if (cost == null) break;
                    // Links the picked cost to the selected unit, then the cost grid is reloaded.
                    new AnalysCostBE().Persist(analys, cost);
                    refreshCosts();
                    break;
                case "tsMaterials":
                    AnalysCostVO analysCost = currentCost();
                    // Materials can be added only for a selected cost centre; the project is
                    // passed too, matching the key refreshMaterials loads by.
                    if (analysCost == null) break;
                    new frmCostCenterMaterialItem().ShowDialogNew(analysCost, _project);
                    refreshMaterials();
                    break;
                case "btnRefresh":
                    refreshCosts();
                    break;
            }
        }

        private void dgCosts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on another cost centre reloads its materials.
            refreshMaterials();
        }

        private void dgMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMaterials.CurrentRow == null || dgMaterials.CurrentRow.Cells["id"].Value == null) return;
            // The id is resolved against _materials, loaded together with the grid rows by
            // refreshMaterials.
            int id = Convert.ToInt32(dgMaterials.CurrentRow.Cells["id"].Value);
            new frmCostCenterMaterialItem().ShowDialogEdit(_materials.First(m => m.Id == id));
            refreshMaterials();
        }
        #endregion
    }
}
