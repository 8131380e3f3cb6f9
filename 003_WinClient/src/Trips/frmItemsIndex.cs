/*
 * Shows material categories in the left grid and the materials of the selected category in the
 * right grid, each driven by its own toolbar. Selecting a group row by click, or moving to it with
 * the Up and Down keys, calls refreshGrid with that row's id, which queries the items for that
 * parent. On load only the group grid is filled, so the item grid stays empty until a group is
 * chosen. Each refresh method writes its own toolbar's search text into the one shared _search
 * object before querying. Dialogs and deletes end by reloading the grid they change.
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
    public partial class frmItemsIndex : AppFormBase
    {
        /// <summary>
        /// Category passed to the frmItems dialog. It is set only in the item toolbar's btnAdd when
        /// a group row is selected, and stays null until then.
        /// </summary>
        tblMatCategoryVO _category = null;
        /// <summary>
        /// One data object serves both levels: GetBy(_search) returns categories and GetBy(_search,
        /// parentID) returns materials, with GetCategoryById and GetById for single lookups.
        /// </summary>
        tblMatsFDM _fdm = new tblMatsFDM();
        /// <summary>
        /// Materials from the last refreshGrid; the item toolbar's print button uses this list.
        /// </summary>
        IList<tblMatsVO> _list = new List<tblMatsVO>();
        /// <summary>
        /// Categories from the last refreshParentGrid; the group toolbar's print button uses this
        /// list.
        /// </summary>
        IList<tblMatCategoryVO> _listParent = new List<tblMatCategoryVO>();
        tblMatsVO _mat = new tblMatsVO();
        tblMatCategoryVO _matCategory = new tblMatCategoryVO();
        /// <summary>
        /// Shared by both refresh methods. Each overwrites Code before querying, so Code holds the
        /// text of whichever toolbar refreshed last.
        /// </summary>
        TripFDM.Search _search = new TripFDM.Search();

        public frmItemsIndex()
        {
            InitializeComponent();
        }

        void refreshGrid(int parentID)
        {
            // The right toolbar's search text is read on every call, so selecting another group
            // still filters its items by that box.
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search, parentID);

            // Same guard as the group grid: columns are added only while there are at most two, so
            // the three added on the first call stop later calls from duplicating them.
            if (dgCosts.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgCosts.Columns.Add("id", "id");
                    dgCosts.Columns["id"].Visible = false;
                    dgCosts.Columns.Add("number", "رقم");
                    dgCosts.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgCosts.Columns.Add("id", "id");
                    dgCosts.Columns["id"].Visible = false;
                    dgCosts.Columns.Add("number", "number");
                    dgCosts.Columns.Add("Name", "Name");
                }
            }

            dgCosts.Rows.Clear();

            int cnt = 0;

            foreach (var item in _list)
            {
                // cnt matches the new row's index because Rows.Clear emptied the grid first.
                dgCosts.Rows.Add();
                dgCosts.Rows[cnt].Cells["id"].Value = item.Id;
                dgCosts.Rows[cnt].Cells["number"].Value = item.MNo;
                dgCosts.Rows[cnt].Cells["Name"].Value = item.Name;
                cnt++;
            }

            // Only the sub count label changes here; refreshParentGrid writes the main count.
            tsSubCount.Text = "Sub Count : " + _list.Count.ToString();
        }

        private void tsCosts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    // Without a selected group row the last group looked up is kept.
                    if (dgParent.CurrentRow != null && dgParent.CurrentRow.Cells["id"].Value != null)
                    {
                        int categoryId = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                        // The selected group's category is loaded so that the new-item dialog
                        // receives it.
                        _category = _fdm.GetCategoryById(categoryId);
                    }

                    frmItems addForm = new frmItems(_category);
                    addForm.StartPosition = FormStartPosition.CenterScreen;
                    addForm.ShowDialog();
                    // The item grid is reloaded only when a group row is current, and that row's
                    // id picks which items are shown.
                    if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
                    break;

                case "btnEdit":
                    itemEdit();
                    break;

                case "btnDelete":
                    if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null)
                        break;
                    // Answering No leaves the switch without deleting.
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        break;
                    int id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);
                    _mat = _fdm.GetById(id);
                    if (_mat == null)
                        break;
                    // The item is marked for deletion and handed to Persist, and then the current
                    // group's items are reloaded.
                    _mat.SetState(VOState.Delete);
                    _fdm.Persist(_mat);
                    if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
                    break;
                case "btnPrint":
                    WinClient.AppCode.ReportsData data = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_list, data.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;

                case "btnRefresh":
                    if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
                    break;
            }
        }

        void itemEdit()
        {
            if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null)
                return;

            // The item id goes through the shared AppCode.Helper.Id. _category is passed to the
            // constructor as it stands: whatever btnAdd last loaded, or null if btnAdd has not
            // loaded one.
            AppCode.Helper.Id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);

            frmItems f = new frmItems(_category);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
            if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
        }

        private void frmCostIndex_Load(object sender, EventArgs e)
        {
            // Only the group grid is loaded at start.
            refreshParentGrid();
        }

        /// <summary>
        /// Loads all groups matching the left toolbar's search text.
        /// </summary>
        void refreshParentGrid()
        {
            // Reads the left toolbar's search box; refreshGrid reads the right one.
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

            int cnt = 0;

            foreach (var item in _listParent)
            {
                dgParent.Rows.Add();
                dgParent.Rows[cnt].Cells["id"].Value = item.Id;
                dgParent.Rows[cnt].Cells["number"].Value = item.CATNum;
                dgParent.Rows[cnt].Cells["Name"].Value = item.Name;
                cnt++;
            }
            tsMainCount.Text = "Main Count : " + _listParent.Count.ToString();
        }

        private void dgCost_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            itemEdit();
        }

        private void dgParent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click with no current row, or on a row with no id value, leaves the item grid as
            // it is.
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;
            refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));

        }

        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    // Groups are added and edited in the same frmItemGroupItem dialog that the
                    // group index form uses, and only the group grid is reloaded afterwards.
                    this.ShowFormDialog<frmItemGroupItem>();
                    refreshParentGrid();

                    break;

                case "btnEdit":

                    groupEdit();
                    break;

                case "btnDelete":
                    if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        break;
                    int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                    // Groups are looked up with GetCategoryById and persisted through the same
                    // _fdm that handles items.
                    _matCategory = _fdm.GetCategoryById(id);
                    if (_matCategory == null)
                        break;
                    _matCategory.SetState(VOState.Delete);
                    _fdm.Persist(_matCategory);
                    refreshParentGrid();
                    break;
                case "btnPrint":
                    WinClient.AppCode.ReportsData data = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_listParent, data.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;

                case "btnRefresh":
                    refreshParentGrid();
                    break;
            }
        }

        void groupEdit()
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;

            // The group id goes through AppCode.Helper.Id, the same shared field that itemEdit
            // uses for item ids.
            AppCode.Helper.Id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);

            this.ShowFormDialog<frmItemGroupItem>();
            refreshParentGrid();
        }

        /// <summary>
        /// Arrow keys also switch the item list; wired to KeyUp, which comes after the selection
        /// moved, so the items shown are those of the row entered.
        /// </summary>
        private void dgParent_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Up and Down trigger a reload; other keys leave the item grid unchanged.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                    return;
                refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
            }

        }
    }
}
