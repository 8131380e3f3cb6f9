/*
 * Lists branches in a read-only grid and drives adding, editing, deleting and printing them.
 * refreshGrid is the one loader: it searches with the toolbar's tbSearch text, refills the grid
 * and the item count, and runs on load, on Refresh and after each add, edit or delete. Editing
 * passes the selected row's id to frmBranchItem through Helper.Id, which that form reads when it
 * loads.
 */
using System;
using System.Windows.Forms;
using Common.VO;
using Data.VO.Trip;
using FormData.Trip;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Reports;

namespace WinClient.Trips
{
    public partial class frmBranchtIndex : AppFormBase
    {
        Data.VO.Account.BranchVO _branch = new Data.VO.Account.BranchVO();
        FormData.Account.BranchFDM _fdm = new FormData.Account.BranchFDM();
        /// <summary>
        /// Holds the last loaded result; Print reports this list rather than querying again, so it
        /// matches what the grid shows.
        /// </summary>
        System.Collections.Generic.IList<Data.VO.Account.BranchVO> _list = new System.Collections.Generic.List<Data.VO.Account.BranchVO>();
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();

        public frmBranchtIndex()
        {
            InitializeComponent();
        }

        private void refreshGrid()
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid has two or fewer, so the first refresh creates
            // id, number and Name and later refreshes skip this block instead of adding
            // duplicates; the id column stays hidden but carries the key that edit and delete
            // read.
            if (dgProjects.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft == true)
                {
                    dgProjects.Columns.Add("id", "id");
                    dgProjects.Columns["id"].Visible = false;
                    dgProjects.Columns.Add("number", "رقم");
                    dgProjects.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgProjects.Columns.Add("id", "id");
                    dgProjects.Columns["id"].Visible = false;
                    dgProjects.Columns.Add("number", "number");
                    dgProjects.Columns.Add("Name", "Name");
                }
            }
            dgProjects.Rows.Clear();
            // x is the index of the row just added, so each value lands in the new row; with three
            // branches rows 0, 1 and 2 are filled and the status reads "Item Total = 3".
            var x = 0;
            foreach (var item in _list)
            {
                dgProjects.Rows.Add();
                dgProjects.Rows[x].Cells["id"].Value = item.Id;
                dgProjects.Rows[x].Cells["number"].Value = item.BNo;
                dgProjects.Rows[x].Cells["Name"].Value = item.Name;
                x++;
            }
            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string name = e.ClickedItem.Name;
            int id;
            if (name == "btnExit")
            {
                Close();
            }
            else if (name == "btnAdd")
            {
                ShowFormDialog<frmBranchItem>();
                refreshGrid();
            }
            else if (name == "btnEdit")
            {
                branchEdit();
            }
            else if (name == "btnDelete")
            {
                // Nothing is deleted without a selected row carrying an id; the branch is then
                // read again by that id, and the delete is skipped if it no longer exists.
                if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                    return;

                if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;
                id = System.Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
                _branch = _fdm.GetById(id);
                if (_branch == null)
                    return;
                // Deletion is a Persist of a branch marked Deleted, not a separate call.
                _branch.SetState(VOState.Deleted);
                _fdm.Persist(_branch);
                refreshGrid();
            }
            else if (name == "btnPrint")
            {
                ReportsData data = new ReportsData();
                ReporterBase.SetData(_list, data.ProjectVO);
                this.ShowPrintDialog<Reports.frmReportSelect>(data);
            }
            else if (name == "btnRefresh")
            {
                refreshGrid();
            }
        }

        private void branchEdit()
        {
            if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                return;
            AppCode.Helper.Id = System.Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
            ShowFormDialog<frmBranchItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            branchEdit();
        }
    }
}
