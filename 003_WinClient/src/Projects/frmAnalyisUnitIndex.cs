/*
 * Lists analysis units in a read-only grid and lets the user search, add, edit, delete, print and
 * refresh them from the toolbar. refreshGrid is the only path that loads data. It reads the search
 * text into _search, fetches _list through _fdm and rebuilds the rows, and each action that
 * changes data calls it afterwards. Editing passes the selected row's hidden id to
 * frmAnalyisUnitItem through Helper.Id, which that form reads on Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data.VO.Projects;
using WinClient.AppCode;
using FormData.Projects;

namespace WinClient.Projects
{
    public partial class frmAnalyisUnitIndex : WinClient.BaseForm.AppFormBase
    {
        private ProjectAnalysFDM _fdm = new ProjectAnalysFDM();
        /// <summary>
        /// Holds the units from the latest refresh, and btnPrint hands this list to the report, so
        /// printing shows the rows last fetched.
        /// </summary>
        private IList<ProjectAnalysVO> _list = new List<ProjectAnalysVO>();
        private ProjectAnalysVO _analys = new ProjectAnalysVO();
        private FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();
        public frmAnalyisUnitIndex()
        {
            InitializeComponent();
        }
        private void refreshGrid()
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid holds at most two columns, so later refreshes
            // reuse the three added the first time instead of adding duplicates.
            if (dgAnalys.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    // The hidden id column carries each unit's Id so edit and delete can look it
                    // up from the current row; only the header captions depend on
                    // Helper.RightToLeft.
                    dgAnalys.Columns.Add("id", "id");
                    dgAnalys.Columns["id"].Visible = false;
                    dgAnalys.Columns.Add("number", "رقم");
                    dgAnalys.Columns.Add("Name", "الاسم");

                }
                else
                {
                    dgAnalys.Columns.Add("id", "id");
                    dgAnalys.Columns["id"].Visible = false;
                    dgAnalys.Columns.Add("number", "number");
                    dgAnalys.Columns.Add("Name", "Name");
                }
            }
            // Rows are cleared and rebuilt on every refresh, so the cell writes below index rows
            // from zero in step with rowNum.
            dgAnalys.Rows.Clear();
            int rowNum = 0;
            foreach (ProjectAnalysVO unit in _list)
            {
                dgAnalys.Rows.Add();
                dgAnalys.Rows[rowNum].Cells["id"].Value = unit.Id;
                dgAnalys.Rows[rowNum].Cells["number"].Value = unit.Code;
                dgAnalys.Rows[rowNum].Cells["Name"].Value = unit.Name;
                rowNum++;
            }
            // For example, three fetched units show "Item Total = 3".
            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmAnalyisUnitItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    unitEdit();
                    break;
                case "btnDelete":
                    // Nothing happens without a selected row holding an id. The unit is then
                    // re-read by id and marked for deletion before Persist, and nothing is
                    // persisted if GetById finds none.
                    if (dgAnalys.CurrentRow == null || dgAnalys.CurrentRow.Cells["id"].Value == null) break;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) break;
                    int id = Convert.ToInt32(dgAnalys.CurrentRow.Cells["id"].Value);
                    _analys = _fdm.GetById(id);
                    if (_analys == null)break;
                    _analys.SetState(Common.VO.VOState.Delete);
                    _fdm.Persist(_analys);
                    refreshGrid();
                    break;
                case "btnPrint":
                    AppCode.ReportsData reportsData = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_list, reportsData.ProjectVO);
                    this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(reportsData);
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
            }

        }

        private void unitEdit()
        {
            // Helper.Id must be set before the dialog opens, since frmAnalyisUnitItem reads it in
            // its Load handler; the grid is refreshed after the dialog closes so saved changes
            // appear.
            if (dgAnalys.CurrentRow == null || dgAnalys.CurrentRow.Cells["id"].Value == null) return;
            Helper.Id = Convert.ToInt32(dgAnalys.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmAnalyisUnitItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            unitEdit();
        }

    }
}
