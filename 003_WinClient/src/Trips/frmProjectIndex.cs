/*
 * Lists the projects that match the toolbar's search text and runs add, edit, delete, print and
 * refresh from the toolbar. refreshGrid reloads _list from the database and rebuilds the grid
 * rows, and the add, edit and delete paths all call it afterwards. Edit passes the selected
 * project's id to the item form through Helper.Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business.Trip;
using Common.DAO;
using Common.VO;
using Data.DAO.Trip;
using Data.VO.Trip;
using WinClient.AppCode;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmProjectIndex : AppFormBase
    {
        /// <summary>
        /// Holds the last loaded result, and Print hands exactly this list to the report, so it
        /// matches the most recent search rather than the data at print time.
        /// </summary>
        IList<ProjectVO> _list = new List<ProjectVO>();

        public frmProjectIndex()
        {
            InitializeComponent();
        }

        private void refreshGrid()
        {
            _list = SessionHolder.Create<ProjectDAO>().GetBy(tsProjects.Items["tbSearch"].Text);
            // Columns are added only while the grid has two or fewer. The first refresh creates
            // them, with headers chosen by Helper.RightToLeft at that moment, and later refreshes
            // reuse them.
            if (dgProjects.Columns.Count <= 2)
            {
                dgProjects.Columns.Add("id", "id");
                // The id column stays hidden, but it is the value that edit and delete read from
                // the current row.
                dgProjects.Columns["id"].Visible = false;
                dgProjects.Columns.Add("Code", Helper.RightToLeft ? "الكود" : "Code");
                dgProjects.Columns.Add("Number", Helper.RightToLeft ? "رقم" : "Number");
                dgProjects.Columns.Add("Name", Helper.RightToLeft ? "الاسم" : "Name");
                dgProjects.Columns.Add("Customer", Helper.RightToLeft ? "الزبون" : "Customer");
            }
            dgProjects.Rows.Clear();
            // After Clear, each argument-less Rows.Add appends one empty row, and i indexes that
            // new row.
            int i = 0;
            foreach (ProjectVO p in _list)
            {
                dgProjects.Rows.Add();
                dgProjects.Rows[i].Cells["id"].Value = p.Id;
                dgProjects.Rows[i].Cells["Code"].Value = p.Code;
                dgProjects.Rows[i].Cells["Number"].Value = p.Number;
                dgProjects.Rows[i].Cells["Name"].Value = p.Name;
                // A project with no customer shows an empty cell instead of throwing.
                dgProjects.Rows[i].Cells["Customer"].Value = p.Customer?.Name;
                i++;
            }
            tsItemTotal.Text = "Item Total = " + _list.Count;
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    ShowFormDialog<frmProjectItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    projectEdit();
                    break;
                case "btnDelete":
                    // Delete does nothing unless the current row carries an id.
                    if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null) break;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف المشروع", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) break;
                    ProjectVO project = SessionHolder.Create<ProjectDAO>().GetBy(Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value));
                    // The project is fetched again by id before it is marked Deleted, and a null
                    // result ends the delete without a message.
                    if (project == null) break;
                    project.SetState(VOState.Deleted);
                    new ProjectBE().Persist(project);
                    refreshGrid();
                    break;
                case "btnPrint":
                    ReportsData r = new ReportsData();
                    ReporterBase.SetData(_list, r.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(r);
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
                case "tsAnalysisUnits":
                    ShowFormDialog<WinClient.Projects.frmAnalyisUnitIndex>();
                    break;
            }
        }

        private void projectEdit()
        {
            if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null) return;
            // The item form learns which project to edit only through the shared Helper.Id, so it
            // is set just before the dialog opens.
            Helper.Id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
            ShowFormDialog<frmProjectItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            ToolStripButton tool = new ToolStripButton();
            tool.Name = "tsAnalysisUnits";
            tool.Text = Helper.RightToLeft ? "وحدات التحليل" : "Analysis Units";
            // Inserting at index 6 requires the toolbar to already hold at least six items,
            // otherwise Insert throws.
            tsProjects.Items.Insert(6, tool);
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell edits the current row's project, the same as the Edit button.
            projectEdit();
        }
    }
}
