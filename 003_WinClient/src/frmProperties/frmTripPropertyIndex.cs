/*
 * Lists property records in a read-only grid and runs the toolbar actions against them: add, edit,
 * delete, print and refresh. Each action that can change data ends with refreshGrid, which reloads
 * _list through _fdm using the _search filter and rebuilds every row. Edit hands the selected id
 * to the item dialog through AppCode.Helper.Id, and print reports whatever _list last loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinClient.BaseForm;
using FormData;
using Common;
using Common.VO;
using Data.VO;
using Data;

namespace WinClient.frmProperties
{
    public partial class frmTripPropertyIndex : AppFormBase
    {
        PropertiesFDM _fdm = new PropertiesFDM();
        /// <summary>
        /// Holds the rows from the last refresh and is the data the print action reports.
        /// </summary>
        IList<PropertiesVO> _list = new List<PropertiesVO>();
        PropertiesVO _property = new PropertiesVO();
        /// <summary>
        /// The code filter here persists between refreshes and changes only when Refresh is
        /// clicked.
        /// </summary>
        BaseFromToSearch _search = new BaseFromToSearch();
        public frmTripPropertyIndex()
        {
            InitializeComponent();
        }

        private void tsTripPropertyIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // The grid is reloaded after the dialog call returns, so a newly added record
                    // shows up.
                    this.ShowFormDialog<frmTripPropertyItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    propertyEdit();
                    break;
                case "btnDelete":
                    // Stops when no row is selected or the row has no id, such as an empty
                    // placeholder row.
                    if (dgProperties.CurrentRow == null || dgProperties.CurrentRow.Cells["id"].Value == null) return;
                    if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation)) return;
                   
                    var id = Convert.ToInt32(this.dgProperties.CurrentRow.Cells["id"].Value);
                    // The record is fetched again by id rather than built from grid cells; if none
                    // is found, nothing is deleted.
                    _property = _fdm.GetBy(id);
                    if (_property == null) return;
                    // Persist is handed the record marked Deleted instead of a separate delete
                    // call.
                    _property.SetState(VOState.Deleted);
                    _fdm.Persist(_property);
                    refreshGrid();
                    break;
                case "btnPrint":
                    AppCode.ReportsData ds = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_list, ds.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(ds);
                    break;
                case "btnRefresh":
                    // Typed search text takes effect only here, not while typing.
                    _search.Code = tsTripPropertyIndex.Items["tbSearch"].Text;
                    refreshGrid();
                    break;
            }
        }
        private void propertyEdit()
        {

            if (this.dgProperties.CurrentRow == null || this.dgProperties.CurrentRow.Cells["id"].Value == null) return;
            // The item form gets the id through this shared Helper value, so it must be set before
            // the dialog opens.
            AppCode.Helper.Id = Convert.ToInt32(this.dgProperties.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmTripPropertyItem>();
            refreshGrid();
        }

        private void refreshGrid()
        {
            this._list = _fdm.GetBy(_search);
            // Columns are added only on the first fill; afterwards the count is at least four and
            // this block is skipped.
            if (this.dgProperties.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
                {
                    this.dgProperties.Columns.Add("id", "id");
                    this.dgProperties.Columns["id"].Visible = false;
                    this.dgProperties.Columns.Add("code", "كود");
                    this.dgProperties.Columns.Add("Name", "الاسم");
                    this.dgProperties.Columns.Add("Kind", "النوع");
                }
                else
                {
                    this.dgProperties.Columns.Add("id", "id");
                    this.dgProperties.Columns["id"].Visible = false;
                    this.dgProperties.Columns.Add("code", "code");
                    this.dgProperties.Columns.Add("Name", "Name");
                    this.dgProperties.Columns.Add("Kind", "Kind");
                }
            }
            // Rows are rebuilt from scratch, so i matches each new row's index starting at 0.
            this.dgProperties.Rows.Clear();
            int i = 0;

            foreach (PropertiesVO item in this._list)
            {
                dgProperties.Rows.Add();
                dgProperties.Rows[i].Cells["id"].Value = item.Id;
                dgProperties.Rows[i].Cells["code"].Value = item.Code;
                dgProperties.Rows[i].Cells["Name"].Value = item.Name;
                dgProperties.Rows[i].Cells["Kind"].Value = item.Kind.ToString();

                i += 1;
            }
        }

        private void frmTripPropertyIndex_Load(object sender, EventArgs e)
        {
            // The grid is filled once on load with an empty search.
            refreshGrid();
        }

        private void dgProperties_DoubleClick(object sender, EventArgs e)
        {
            propertyEdit();
        }
    }
}
