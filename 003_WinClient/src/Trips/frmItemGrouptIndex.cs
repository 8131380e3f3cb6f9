/*
 * Lists material categories in a read-only grid and lets the user add, edit, delete, print and
 * search them from the toolbar. Adds, edits and successful deletes end with a call to refreshGrid.
 * That method re-queries through _fdm with the shared _search object and rebuilds every row, so
 * the grid and _list come from the same query. Edits come through groupEdit, from either the
 * toolbar or a double-click, and pass the chosen id to frmItemGroupItem through AppCode.Helper.Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data.VO.Trip;
using FormData.Trip;
using WinClient.AppCode;
using Common.VO;
using Common;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmItemGrouptIndex : AppFormBase
    {
        /// <summary>
        /// Category data access: GetBy fills the grid, while GetById and Persist carry out deletes.
        /// </summary>
        MatCategoryFDM _fdm = new MatCategoryFDM();
        /// <summary>
        /// Result of the last refreshGrid. btnPrint hands this list to the report, so a printout
        /// shows what was last loaded without querying again.
        /// </summary>
        IList<tblMatCategoryVO> _list = new List<tblMatCategoryVO>();
        tblMatCategoryVO _matCategory = new tblMatCategoryVO();
        /// <summary>
        /// Search filter whose Code is set only by btnRefresh. The first load and the refreshes
        /// after an add, edit or delete reuse whatever text was last applied.
        /// </summary>
        TripFDM.Search _search = new TripFDM.Search();

        public frmItemGrouptIndex()
        {
            InitializeComponent();
        }

        void refreshGrid()
        {
            _list = _fdm.GetBy(_search);

            // Columns are added only while the grid has at most two. The three added on the first
            // call raise the count to at least three, so later refreshes keep the same columns
            // instead of adding duplicates.
            if (dgProjects.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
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

            int cnt = 0;

            foreach (var item in _list)
            {
                // Rows.Clear left the grid empty, so cnt is the index of the row just added: the
                // third category lands in Rows[2].
                dgProjects.Rows.Add();
                dgProjects.Rows[cnt].Cells["id"].Value = item.Id;
                dgProjects.Rows[cnt].Cells["number"].Value = item.CATNum;
                dgProjects.Rows[cnt].Cells["Name"].Value = item.Name;
                cnt++;
            }

            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":

                    this.ShowFormDialog<frmItemGroupItem>();
                    refreshGrid();
                    break;

                case "btnEdit":

                    groupEdit();
                    break;

                case "btnDelete":
                    if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                        return;
                    // Answering No leaves the switch with nothing deleted.
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        break;
                    int id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
                    _matCategory = _fdm.GetById(id);
                    // If the record is no longer found, the grid is left as it is and is not
                    // refreshed.
                    if (_matCategory == null)
                        break;
                    // A delete is made by marking the loaded object's state and passing it to
                    // Persist.
                    _matCategory.SetState(VOState.Delete);
                    _fdm.Persist(_matCategory);
                    refreshGrid();
                    break;
                case "btnPrint":
                    WinClient.AppCode.ReportsData data = new AppCode.ReportsData();
                    ReporterBase.SetData(_list, data.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;

                case "btnRefresh":
                    // Only this button copies the toolbar's search text into _search before
                    // querying again.
                    _search.Code = tsProjects.Items["tbSearch"].Text;
                    refreshGrid();
                    break;
            }
        }

        void groupEdit()
        {
            if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                return;

            // The selected id is placed in the shared AppCode.Helper.Id before the dialog opens,
            // rather than being passed to the dialog directly.
            AppCode.Helper.Id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);

            this.ShowFormDialog<frmItemGroupItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            groupEdit();
        }
    }
}
