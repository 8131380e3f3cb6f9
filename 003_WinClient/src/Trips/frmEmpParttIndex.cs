/*
 * Lists employee parts in a read-only grid, filtered by the tool strip's search text, and routes
 * the tool strip buttons to add, edit, delete, print, refresh and close. refreshGrid is the one
 * path that reloads _list from EmployeePartFDM and rebuilds the rows. It runs on load and again
 * after every dialog or delete. Editing hands the selected row's id to frmEmployeePartItem through
 * AppCode.Helper.Id, which that form reads on load, so the id must be set before the dialog is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using XPControls;

namespace WinClient.Trips
{
    public partial class frmEmpParttIndex : BaseForm.AppFormBase
    {
        FormData.Employee.EmployeePartFDM _fdm = new FormData.Employee.EmployeePartFDM();
        /// <summary>
        /// Holds the records from the last refresh; btnPrint sends this list to the report as it
        /// stands, without reloading it.
        /// </summary>
        IList<Data.VO.Employee.tblEmpPartsVO> _list = new List<Data.VO.Employee.tblEmpPartsVO>();
        Data.VO.Employee.tblEmpPartsVO _part = new Data.VO.Employee.tblEmpPartsVO();

        FormData.Trip.TripFDM.Search _search = new  FormData.Trip.TripFDM.Search();

        public frmEmpParttIndex()
        {
            InitializeComponent();
        }
        private void refreshGrid()
        {
            // The filter comes from the tool strip item named tbSearch and is applied on every
            // refresh, including the one after a dialog closes.
            _search.Code = tsProjects.Items["tbSearch"].Text ;
            _list = _fdm.GetBy(_search);

            // Columns are added only while the grid has at most two, so later refreshes reuse the
            // id, number and Name columns instead of adding them again; the header language is
            // fixed by the right-to-left setting at that first load.
            if (dgDepartement.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
                {
                    // The hidden id column is what edit and delete read to identify the selected
                    // record.
                    dgDepartement.Columns.Add("id", "id");
                    dgDepartement.Columns["id"].Visible = false;
                    dgDepartement.Columns.Add("number", "رقم");
                    dgDepartement.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgDepartement.Columns.Add("id", "id");
                    dgDepartement.Columns["id"].Visible = false;
                    dgDepartement.Columns.Add("number", "number");
                    dgDepartement.Columns.Add("Name", "Name");
                }
            }
            // Rows are cleared first so that index i always points at the row just appended by
            // Rows.Add; with three records, rows 0, 1 and 2 are filled in order.
            dgDepartement.Rows.Clear();
            int i = 0;
            foreach (Data.VO.Employee.tblEmpPartsVO m in _list)
            {
                dgDepartement.Rows.Add();
                dgDepartement.Rows[i].Cells["id"].Value = m.Id;
                dgDepartement.Rows[i].Cells["number"].Value = m.Num ;
                dgDepartement.Rows[i].Cells["Name"].Value = m.Name ;
                i++;
            }
            // An empty result still updates the label, to "Item Total = 0".
            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();

        }

        #region ContactEvent
        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmEmployeePartItem>();
                    this.refreshGrid();
                    break;
                case "btnEdit":
                    partEdit();
                    break;
                case "btnDelete":
                    // Needs a current row that carries an id; otherwise the click does nothing.
                    if (dgDepartement.CurrentRow != null && dgDepartement.CurrentRow.Cells["id"].Value != null)
                    {
                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
                        int id = Convert.ToInt32(dgDepartement.CurrentRow.Cells["id"].Value);
                        // The record is fetched again by id and marked Deleted, and Persist
                        // applies that state; if the lookup returns null the method returns before
                        // the grid is refreshed.
                        _part = _fdm.GetById(id);
                        if (_part == null) return;
                        _part.SetState(Common.VO.VOState.Deleted);
                        _fdm.Persist(_part);
                        this.refreshGrid();
                    }
                    break;
                case "btnPrint":
                    AppCode.ReportsData rData = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_list , rData.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(rData);
                    break;
                case "btnRefresh":
                    this.refreshGrid();
                    break;
            }
        }
        private void partEdit()
        {
            if (dgDepartement.CurrentRow == null || dgDepartement.CurrentRow.Cells["id"].Value == null) return;
            // frmEmployeePartItem looks the record up by this id in its Load handler, so the id
            // has to be set before the dialog opens.
            AppCode.Helper.Id = Convert.ToInt32(dgDepartement.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmEmployeePartItem>();
            this.refreshGrid();

        }
        #endregion

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            partEdit();   
        }
    }
}
