/*
 * Shows main cost centres in the left grid and the sub cost centres of the selected main one in
 * the right grid, each grid with its own toolbar for add, edit, delete, print and refresh. Loading
 * the form fills the main grid, and entering or clicking a main row reloads the sub grid with that
 * row's id. Both grids are filled from the same tblCostsFDM and the same search object, whose Code
 * is overwritten from the matching toolbar's search box before each query. Add and edit open
 * frmCostCenterItem modally, passing the record to edit through AppCode.Helper.Id, and reload the
 * affected grid once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Data.VO.Trip;
using Data.VO;
using FormData.Trip;
using WinClient.AppCode;
using WinClient.Reports;
using Common.VO;
using XPControls;

namespace WinClient.Trips
{
    public class frmCostCenterIndex : WinClient.BaseForm.AppFormBase
    {
        #region fields
        tblCostsFDM _fdm = new tblCostsFDM();
        /// <summary>
        /// Sub rows last loaded by refreshGrid; the sub toolbar's print sends this list to the
        /// report.
        /// </summary>
        IList<tblCostsVO> _list = new List<tblCostsVO>();
        /// <summary>
        /// Main rows last loaded by refreshParentGrid; the main toolbar's print sends this list to
        /// the report.
        /// </summary>
        IList<tblCostsVO> _listParent = new List<tblCostsVO>();
        /// <summary>
        /// Working record shared by both toolbars: delete loads the row to remove into it, and the
        /// sub toolbar's add passes it to the item form as the parent.
        /// </summary>
        Data.VO.Trip.tblCostsVO _cost = new tblCostsVO();
        /// <summary>
        /// One search object serves both grids, so each refresh must write its own toolbar's search
        /// text into Code before querying.
        /// </summary>
        TripFDM.Search _search = new TripFDM.Search();
        xpToolStripIndex tsProjects;
        Common.Forms.XPGrid dgCosts;
        Common.Forms.XPGrid dgParent;
        xpToolStripIndex tsMain;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsMainCount;
        private ToolStripStatusLabel tsregion1;
        private ToolStripStatusLabel tsSubCount;
        private IContainer components = null;
        #endregion fields

        #region constructor
        public frmCostCenterIndex()
        {
            InitializeComponent();
        }
        #endregion constructor

        #region private method
        /// <summary>
        /// Rebuilds the sub grid from the cost centres that GetBy returns for parentID, filtered by
        /// the sub toolbar's search text, then updates the sub count label.
        /// </summary>
        void refreshGrid(int parentID)
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search, parentID);
            // Columns are added only once: a grid with two or fewer columns is treated as not yet
            // set up, and the header text follows AppCode.Helper.RightToLeft. The hidden id column
            // holds the key that edit, delete and refresh read back.
            if (dgCosts.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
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
            // The grid is cleared and rows are re-added in list order, so count is always the
            // index of the row just added; with three items, the last one goes to row 2.
            dgCosts.Rows.Clear();
            int count = 0;
            foreach (var child in _list)
            {
                dgCosts.Rows.Add();
                dgCosts.Rows[count].Cells["id"].Value = child.Id;
                dgCosts.Rows[count].Cells["number"].Value = child.CONo;
                dgCosts.Rows[count].Cells["Name"].Value = child.Name;
                count++;
            }
            tsSubCount.Text = "Sub Count : " + _list.Count.ToString();
        }
        #endregion private method

        #region private event
        /// <summary>
        /// Handles the sub toolbar (tsProjects). Each case acts either on the sub grid or on the
        /// main row that the sub rows belong to.
        /// </summary>
        void tsCosts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // The selected main row is reloaded into _cost and handed to the new item as
                    // its parent. With no main row selected, the _cost already held is passed
                    // unchanged.
                    if (dgParent.CurrentRow != null && dgParent.CurrentRow.Cells["id"].Value != null)
                    {
                        int parentId = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);

                        _cost = _fdm.GetById(parentId);
                    }
                    frmCostCenterItem c = new frmCostCenterItem(tblCostsVO.Kinds.Sub, _cost);
                    c.StartPosition = FormStartPosition.CenterScreen;
                    c.ShowDialog();
                    // Reloads the children of _cost, which is the parent just passed, whether or
                    // not the dialog saved anything.
                    refreshGrid(_cost.Id);
                    break;
                case "btnEdit":
                    CostEdit();
                    break;
                case "btnDelete":
                    if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null) return;
                    // Nothing is removed unless the user answers Yes.
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
                    int id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);
                    // The record is fetched again by id rather than built from the grid, and a
                    // missing record ends the action without a message.
                    _cost = _fdm.GetById(id);
                    if (_cost == null) return;
                    // Deletion is requested by marking the object Deleted and then persisting it.
                    _cost.SetState(Common.VO.VOState.Deleted);
                    _fdm.Persist(_cost);
                    // The sub grid is reloaded with parent id 0, not with the selected main row's
                    // id.
                    refreshGrid(0);
                    break;
                case "btnPrint":

                    ReportsData rpt = new AppCode.ReportsData();
                    // Prints the sub rows last loaded, not the main ones.
                    ReporterBase.SetData(_list, rpt.ProjectVO);
                    ShowPrintDialog<frmReportSelect>(rpt);
                    break;
                case "btnRefresh":
                    // Does nothing when no main row is selected.
                    if (dgParent.CurrentRow == null) return;
                    // Convert.ToInt32 turns a null id cell into 0.
                    refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens the selected sub row for editing. The id travels through AppCode.Helper.Id, which
        /// the item form reads on load, and the null parent is used only if no record is found for
        /// that id.
        /// </summary>
        private void CostEdit()
        {
            if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null) return;
            AppCode.Helper.Id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);

            frmCostCenterItem item = new frmCostCenterItem(tblCostsVO.Kinds.Sub, null);
            item.StartPosition = FormStartPosition.CenterScreen;
            item.ShowDialog();

            // Reloads the children of the selected main row, when one is selected.
            if (dgParent.CurrentRow != null) refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
        }

        /// <summary>
        /// Opens the selected main cost centre, as CostEdit opens a sub one, through
        /// AppCode.Helper.Id.
        /// </summary>
        private void mainEdit()
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null) return;
            AppCode.Helper.Id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);

            frmCostCenterItem item = new frmCostCenterItem(tblCostsVO.Kinds.Main, null);
            item.StartPosition = FormStartPosition.CenterScreen;
            item.ShowDialog();
            refreshParentGrid();
        }

        /// <summary>
        /// The main grid is filled on load; the sub grid is filled by the main grid's row events.
        /// </summary>
        private void frmCostIndex_Load(object sender, EventArgs e)
        {
            refreshParentGrid();

        }
        /// <summary>
        /// Rebuilds the main grid from the Main kind records that match the main toolbar's search
        /// text, then updates the main count label. Column setup and row filling mirror
        /// refreshGrid.
        /// </summary>
        private void refreshParentGrid()
        {
            // Uses the same _search object as the sub grid, so its Code is set from the main
            // toolbar's search box first.
            _search.Code = tsMain.Items["tbSearch"].Text;
            _listParent = _fdm.GetBy(_search, tblCostsVO.Kinds.Main);
            if (dgParent.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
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
            int count = 0;
            foreach (var parent in _listParent)
            {
                dgParent.Rows.Add();
                dgParent.Rows[count].Cells["id"].Value = parent.Id;
                dgParent.Rows[count].Cells["number"].Value = parent.CONo;
                dgParent.Rows[count].Cells["Name"].Value = parent.Name;
                count++;
            }
            tsMainCount.Text = "Main Count : " + _listParent.Count.ToString();
        }

        /// <summary>
        /// Double-clicking a sub row edits it, just as the sub toolbar's edit button does.
        /// </summary>
        private void dgCost_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CostEdit();
        }

        /// <summary>
        /// Wired to both RowEnter and CellClick, so moving the selection by keyboard also reloads
        /// the sub grid. The row is the event's, since CurrentRow is still the old one on RowEnter.
        /// </summary>
        private void dgParent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header gives RowIndex -1, and a row without an id is skipped.
            if (e.RowIndex < 0 || dgParent.Rows[e.RowIndex].Cells["id"].Value == null) return;
            refreshGrid(Convert.ToInt32(dgParent.Rows[e.RowIndex].Cells["id"].Value));
        }

        /// <summary>
        /// Main toolbar: add creates a Main kind with no parent; edit and delete act on the selected
        /// row of the main grid.
        /// </summary>
        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    frmCostCenterItem c = new frmCostCenterItem(tblCostsVO.Kinds.Main, null);
                    c.StartPosition = FormStartPosition.CenterScreen;
                    c.ShowDialog();
                    refreshParentGrid();
                    break;
                case "btnEdit":
                    mainEdit();
                    break;
                case "btnDelete":
                    if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null) return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
                    int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                    _cost = _fdm.GetById(id);
                    if (_cost == null) return;
                    _cost.SetState(Common.VO.VOState.Deleted);
                    _fdm.Persist(_cost);
                    // Only the main grid is reloaded; the sub grid keeps its rows until it is
                    // refreshed.
                    refreshParentGrid();
                    break;
                case "btnPrint":

                    ReportsData rpt = new AppCode.ReportsData();
                    // Prints the main rows last loaded.
                    ReporterBase.SetData(_listParent, rpt.ProjectVO);
                    ShowPrintDialog<frmReportSelect>(rpt);
                    break;
                case "btnRefresh":
                    refreshParentGrid();
                    break;
                default:
                    break;
            }
        }
        #endregion private event

        #region windows
        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base form
        /// release the rest.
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
        /// Lays out both toolbars, both grids and the status strip, and wires the events:
        /// tsProjects to tsCosts_ItemClicked, tsMain to tsMain_ItemClicked, a double click on the
        /// sub grid to edit, and the form's Load to the first fill of the main grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsProjects = new XPControls.xpToolStripIndex(this.components);
            this.dgCosts = new Common.Forms.XPGrid();
            this.dgParent = new Common.Forms.XPGrid();
            this.tsMain = new XPControls.xpToolStripIndex(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsMainCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsregion1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSubCount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgParent)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjects.Location = new System.Drawing.Point(270, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(474, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCosts_ItemClicked);
            // 
            // dgCosts
            // 
            this.dgCosts.ButtonDelete = null;
            this.dgCosts.ButtonEdit = null;
            this.dgCosts.ButtonEnter = null;
            this.dgCosts.ButtonFind = null;
            this.dgCosts.ButtonFindNext = null;
            this.dgCosts.ButtonInsert = null;
            this.dgCosts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCosts.Location = new System.Drawing.Point(270, 41);
            this.dgCosts.Name = "dgCosts";
            this.dgCosts.ReadOnly = true;
            this.dgCosts.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgCosts.ShowIndexColumn = true;
            this.dgCosts.ShowStateColumn = false;
            this.dgCosts.Size = new System.Drawing.Size(560, 376);
            this.dgCosts.TabIndex = 5;
            this.dgCosts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCost_CellDoubleClick);
            // 
            // dgParent
            // 
            this.dgParent.ButtonDelete = null;
            this.dgParent.ButtonEdit = null;
            this.dgParent.ButtonEnter = null;
            this.dgParent.ButtonFind = null;
            this.dgParent.ButtonFindNext = null;
            this.dgParent.ButtonInsert = null;
            this.dgParent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgParent.Location = new System.Drawing.Point(0, 40);
            this.dgParent.Name = "dgParent";
            this.dgParent.ReadOnly = true;
            this.dgParent.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgParent.ShowIndexColumn = true;
            this.dgParent.ShowStateColumn = false;
            this.dgParent.Size = new System.Drawing.Size(264, 377);
            this.dgParent.TabIndex = 6;
            this.dgParent.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParent_CellClick);
            this.dgParent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParent_CellClick);
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(264, 38);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = "xpToolStripIndex1";
            this.tsMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMain_ItemClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMainCount,
            this.tsregion1,
            this.tsSubCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 422);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsMainCount
            // 
            this.tsMainCount.Name = "tsMainCount";
            this.tsMainCount.Size = new System.Drawing.Size(118, 17);
            this.tsMainCount.Text = "toolStripStatusLabel1";
            // 
            // tsregion1
            // 
            this.tsregion1.Name = "tsregion1";
            this.tsregion1.Size = new System.Drawing.Size(13, 17);
            this.tsregion1.Text = "||";
            // 
            // tsSubCount
            // 
            this.tsSubCount.Name = "tsSubCount";
            this.tsSubCount.Size = new System.Drawing.Size(118, 17);
            this.tsSubCount.Text = "toolStripStatusLabel3";
            // 
            // frmCostCenterIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 444);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.dgParent);
            this.Controls.Add(this.dgCosts);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmCostCenterIndex";
            this.Text = "CostCenter Index";
            this.Load += new System.EventHandler(this.frmCostIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgParent)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion windows
    }
}
