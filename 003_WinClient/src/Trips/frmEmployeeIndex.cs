/*
 * Shows a two-level master–detail index: the left grid lists employee parts, and selecting one by
 * click or with the Up/Down keys loads that part's employees into the right grid. Each grid has
 * its own toolbar, whose search box filters that grid's list and whose buttons add, edit, delete,
 * print and refresh its rows. Both loads write into the one shared _search object, each setting
 * Code from its own toolbar just before querying, so neither carries the other's filter. Edits go
 * through modal item forms that read the record key from Helper.Id, and the grid is reloaded after
 * the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XPControls;
using FormData.Employee;
using FormData.Trip;
using Data.VO.Employee;
using Data.VO.Trip;
using WinClient.AppCode;
using WinClient.Reports;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmEmployeeIndex : AppFormBase
    {
        /// <summary>
        /// Data access for both employees and parts; every load, lookup and persist in this form
        /// goes through this one instance.
        /// </summary>
        tblEmployeeFDM _fdm = new tblEmployeeFDM();
        /// <summary>
        /// Employees of the selected part as last loaded by refreshGrid; the employee Print button
        /// reports this list.
        /// </summary>
        IList<tblEmployeeVO> _list = new List<tblEmployeeVO>();
        /// <summary>
        /// Parts as last loaded by refreshParentGrid; the part Print button reports this list.
        /// </summary>
        IList<tblEmpPartsVO> _listParent = new List<tblEmpPartsVO>();
        tblEmployeeVO _employee = new tblEmployeeVO();
        /// <summary>
        /// Part last looked up by the employee Add button and handed to frmEmployeeItem by both Add
        /// and Edit; null until Add has looked one up.
        /// </summary>
        tblEmpPartsVO _part;
        tblEmpPartsVO _employeePart = new tblEmpPartsVO();
        /// <summary>
        /// Shared filter for both grids; only Code is set in this form.
        /// </summary>
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();
        public frmEmployeeIndex()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads the right grid with the employees of part parentID that match the employee
        /// toolbar's search text, then updates the sub count label.
        /// </summary>
        void refreshGrid(int parentID)
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search, parentID);
            // Columns are added only while the grid has at most two, so the first call adds id,
            // number and Name, and later calls find at least three and reuse them.
            if (dgChilds.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgChilds.Columns.Add("id", "id");
                    // The hidden id column holds the record key that the edit, delete and
                    // selection handlers read back.
                    dgChilds.Columns["id"].Visible = false;
                    dgChilds.Columns.Add("number", "رقم");
                    dgChilds.Columns.Add("Name", "الاسم");
                }
                else 
                {
                    dgChilds.Columns.Add("id", "id");
                    dgChilds.Columns["id"].Visible = false;
                    dgChilds.Columns.Add("number", "number");
                    dgChilds.Columns.Add("Name", "Name");
                }
               
            }
            // Rows are cleared first, so row i is always the row just added for the i-th item.
            dgChilds.Rows.Clear();
            int i = 0;
            foreach (tblEmployeeVO item in _list)
            {
                dgChilds.Rows.Add();
                dgChilds.Rows[i].Cells["id"].Value = item.Id;
                dgChilds.Rows[i].Cells["number"].Value = item.Num;
                dgChilds.Rows[i].Cells["Name"].Value = item.Name;
                i++;
            }
            tsSubCount.Text = "Sub Count : " + _list.Count.ToString();
        }

        /// <summary>
        /// Handles the employee toolbar above the right grid.
        /// </summary>
        private void tsCosts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // _part keeps the last department looked up; if no current row has an id, the
                    // previous one is reused, and it is null if none was ever looked up.
                    if (dgParent.CurrentRow != null && dgParent.CurrentRow.Cells["id"].Value != null)
                    {
                        int partId = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                        _part = _fdm.GetEmployeePartById(partId);
                    }
                    frmEmployeeItem frm = new frmEmployeeItem(_part);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                    // Without a department there is no employee list to reload.
                    if (_part != null) refreshGrid(_part.Id);
                    break;
                case "btnEdit":
                    employeeEdit();
                    break;
                case "btnDelete":
                    if (dgChilds.CurrentRow == null || dgChilds.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;
                    // The employee is read again by id; if the lookup returns null, nothing is
                    // deleted.
                    int id = Convert.ToInt32(dgChilds.CurrentRow.Cells["id"].Value);
                    _employee = _fdm.GetById(id);
                    if (_employee == null)
                        return;
                    // Removal is requested by marking the object Deleted and persisting it; there
                    // is no separate delete call.
                    _employee.SetState(Common.VO.VOState.Deleted);
                    _fdm.Persist(_employee);
                    // The employee grid is reloaded from the selected department, if one is.
                    if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
                   
                    break;
                case "btnPrint":
                    ReportsData rData = new ReportsData();
                    // Reports _list, the employees currently loaded into the right grid.
                    ReporterBase.SetData(_list, rData.ProjectVO);
                    ShowPrintDialog<frmReportSelect>(rData);
                    break;
                case "btnRefresh":
                    if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
                    break;
            }
        }
        /// <summary>
        /// Opens the employee form for the current employee row; its id goes to Helper.Id, which
        /// the form reads on load. _part is passed too, but it is used only when that lookup finds
        /// no employee.
        /// </summary>
        void employeeEdit()
        {
            if (dgChilds.CurrentRow == null || dgChilds.CurrentRow.Cells["id"].Value == null)
                return;
            Helper.Id = Convert.ToInt32(dgChilds.CurrentRow.Cells["id"].Value);
            frmEmployeeItem frm = new frmEmployeeItem(_part);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
        }

        /// <summary>
        /// Only the parts grid is filled on load; the employee grid stays empty until a part is
        /// selected.
        /// </summary>
        private void frmCostIndex_Load(object sender, EventArgs e)
        {
            refreshParentGrid();
        }
        /// <summary>
        /// Fills the left grid with parts and updates the main count label, following the same
        /// add-columns-once, clear-and-fill steps as refreshGrid.
        /// </summary>
        void refreshParentGrid()
        {
            // Departments are filtered by the left toolbar's search text.
            _search.Code = tsMain.Items["tbSearch"].Text;
            _listParent = _fdm.GetBy(_search);
            if (dgParent.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgParent.Columns.Add("id", "id");
                    dgParent.Columns["id"].Visible = false;
                    dgParent.Columns.Add("number", "رقم");
                    dgParent.Columns.Add("Name", "الاسم");
                }
                else 
                {
                    dgParent.Columns.Add("id", "id");
                    dgParent.Columns["id"].Visible = false;
                    dgParent.Columns.Add("number", "number");
                    dgParent.Columns.Add("Name", "Name");
                }
                
            }
            dgParent.Rows.Clear();
            int i = 0;
            foreach (tblEmpPartsVO item in _listParent)
            {
                dgParent.Rows.Add();
                dgParent.Rows[i].Cells["id"].Value = item.Id;
                dgParent.Rows[i].Cells["number"].Value = item.Num;
                dgParent.Rows[i].Cells["Name"].Value = item.Name;
                i++;
            }
            tsMainCount.Text = "Main Count : " + _listParent.Count.ToString();
        }

        private void dgCost_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            employeeEdit();
        }

        private void dgParent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;
            refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
        }
        
        /// <summary>
        /// Handles the part toolbar above the left grid; each action that can change parts reloads
        /// only the left grid.
        /// </summary>
        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int id;
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    ShowFormDialog<frmEmployeePartItem>();
                    refreshParentGrid();
                    break;
                case "btnEdit":
                    groupEdit();
                    break;
                case "btnDelete":
                    if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;
                    // The part is read again by id; a null result means nothing is deleted.
                    id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                    _employeePart = _fdm.GetEmployeePartById(id);
                    if (_employeePart == null)
                        return;
                    _employeePart.SetState(Common.VO.VOState.Deleted);
                    _fdm.Persist(_employeePart);

                    // The employee grid is not reloaded here, so it keeps showing the deleted
                    // part's employees until another part is selected.
                    refreshParentGrid();
                   
                    break;
                case "btnPrint":
                    ReportsData rData = new ReportsData();
                    ReporterBase.SetData(_listParent, rData.ProjectVO);
                    ShowPrintDialog<frmReportSelect>(rData);
                    break;
                case "btnRefresh":
                    refreshParentGrid();
                    break;
            }
        }
        /// <summary>
        /// Opens the part form for the current part row, passing its id through Helper.Id, then
        /// reloads the part grid.
        /// </summary>
        void groupEdit()
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;
            Helper.Id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
            ShowFormDialog<frmEmployeePartItem>();
            refreshParentGrid();
        }

        private void dgParent_KeyUp(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp: the row has changed by then, so CurrentRow is the row entered.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                    return;
                refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
            }
        }
    }
}
