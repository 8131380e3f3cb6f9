/*
 * Lists users in a read-only grid and runs add, edit, delete, print and refresh from the
 * toolstrip. Each refreshGrid call re-queries with the toolbar search text, keeps the result in
 * _list and rebuilds the rows. Add and edit open frmUserItem modally, and edit first passes the
 * selected row's id through Helper.Id. Each change ends with a refresh so the grid matches the
 * store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.VO;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Reports;

namespace WinClient.Trips
{
    public partial class frmUserIndex : AppFormBase
    {
        FormData.Admin.UserFDM _fdm = new FormData.Admin.UserFDM();

        /// <summary>
        /// Holds the last query result; print reports from this list, so it matches what the grid
        /// last showed.
        /// </summary>
        IList<Data.VO.UserVO> _list = new List<Data.VO.UserVO>();
        Data.VO.UserVO _user = new Data.VO.UserVO();
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();
        public frmUserIndex()
        {
            InitializeComponent();

        }

        void refreshGrid()
        {

            // The search text is read from the toolstrip item named tbSearch on every refresh.
            _search.Code = tsProjects.Items["tbSearch"].Text;

            _list = _fdm.GetBy(_search);

            // Columns are created once. After the first call, the hidden id column plus the number
            // and Name columns raise the count above two, so later refreshes skip this block.
            // Header text follows Helper.RightToLeft as it was at that first call.
            if (dgUsers.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgUsers.Columns.Add("id", "id");
                    dgUsers.Columns["id"].Visible = false;
                    dgUsers.Columns.Add("number", "رقم");
                    dgUsers.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgUsers.Columns.Add("id", "id");
                    dgUsers.Columns["id"].Visible = false;
                    dgUsers.Columns.Add("number", "number");
                    dgUsers.Columns.Add("Name", "Name");
                }
            }

            // Clearing first keeps the counter i equal to the index of the row just added.
            dgUsers.Rows.Clear();
            int i = 0;
            foreach (Data.VO.UserVO user in _list)
            {
                dgUsers.Rows.Add();
                dgUsers.Rows[i].Cells["id"].Value = user.Id;
                dgUsers.Rows[i].Cells["number"].Value = user.Code;
                dgUsers.Rows[i].Cells["Name"].Value = user.Name;

                i++;
            }

            // An empty result shows "Item Total = 0".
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
                    this.ShowFormDialog<frmUserItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    userEdit();
                    break;
                case "btnDelete":
                    int id;
                    // Without a selected row holding an id, delete does nothing.
                    if (dgUsers.CurrentRow == null || dgUsers.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;

                    id = Convert.ToInt32(dgUsers.CurrentRow.Cells["id"].Value);

                    // The record is re-read by id and marked Delete, and Persist then applies that
                    // state. A null lookup ends the delete without a message.
                    _user = _fdm.GetById(id);

                    if (_user == null)
                        return;

                    _user.SetState(VOState.Delete);
                    _fdm.Persist(_user);
                    refreshGrid();

                    break;
                case "btnPrint":
                    AppCode.ReportsData data = new ReportsData();
                    AppCode.ReporterBase.SetData(_list, data.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
            }
        }

        private void userEdit()
        {
            if (dgUsers.CurrentRow == null || dgUsers.CurrentRow.Cells["id"].Value == null)
                return;
            // Helper.Id hands the selected id to frmUserItem, whose Load reads it.
            Helper.Id = Convert.ToInt32(dgUsers.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmUserItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            userEdit();
        }
    }
}
