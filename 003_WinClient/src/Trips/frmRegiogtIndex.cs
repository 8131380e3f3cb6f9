/*
 * Lists regions in a read-only grid and lets the user add, edit, delete, print or search them from
 * the tool strip. refreshGrid asks RegionFDM for the regions matching _search, rebuilds the grid
 * rows and updates the item-count label. Add and edit open frmRegionItem as a dialog; edit first
 * puts the selected row's id in Helper.Id for that form to load. The grid is reloaded after every
 * dialog closes or a delete is persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.VO;
using System.Windows.Forms;
using WinClient.AppCode;
using Data.VO.Employee;

namespace WinClient.Trips
{
    public partial class frmRegiogtIndex : WinClient.BaseForm.AppFormBase
    {
        #region Data
        FormData.Trip.RegionFDM _fdm = new FormData.Trip.RegionFDM();
        IList<RegionVO> _list = new List<RegionVO>();
        RegionVO _region = new RegionVO();
        /// <summary>
        /// Search criteria shared by every refresh; only Code is set here, from the tbSearch box,
        /// when Refresh is clicked.
        /// </summary>
        FormData.Trip.TripFDM.Search _search=new FormData.Trip.TripFDM.Search();
        #endregion
        #region Event
        public frmRegiogtIndex()
        {
            InitializeComponent();
        }
        #endregion
        #region Code
        void refreshGrid()
        {
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid has at most two columns, so repeated refreshes
            // don't add duplicates; the hidden "id" column carries the key that edit and delete
            // read back.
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
            // Rows were just cleared, so i is always the index of the row Rows.Add created.
            dgProjects.Rows.Clear();
            int i = 0;
            foreach (RegionVO o in _list)
            {
                dgProjects.Rows.Add();
                dgProjects.Rows[i].Cells["id"].Value = o.Id;
                dgProjects.Rows[i].Cells["number"].Value = o.Num;
                dgProjects.Rows[i].Cells["Name"].Value = o.Name;
                i++;
            }
            // For example, three matching regions show "Item Total = 3".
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
                    ShowFormDialog<frmRegionItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    regionEdit();
                    break;
                case "btnDelete":
                    // Nothing happens without a selected row that carries an id, or if the user
                    // answers No to the confirmation.
                    if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value==null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation))
                        return;
                    int id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
                    // The region is reloaded by id, and if none is found the method returns
                    // without refreshing.
                    _region = _fdm.GetById(id);
                    if (_region == null)
                        return;
                    // Deletion is done by marking the entity's state and handing it to Persist.
                    _region.SetState(Common.VO.VOState.Delete);
                    _fdm.Persist(_region);
                    refreshGrid();
                    break;
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    // Prints the list from the last refresh, not a fresh query.
                    ReporterBase.SetData(_list, data.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    _search.Code = tsProjects.Items["tbSearch"].Text;
                    refreshGrid();
                    break;
            }
        }
        void regionEdit()
        {
            if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                return;
            // frmRegionItem reads Helper.Id in its Load handler to pick the region to edit.
            Helper.Id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
            ShowFormDialog<frmRegionItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            regionEdit();
        }
        #endregion
    }
}
