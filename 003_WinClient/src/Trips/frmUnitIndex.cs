/*
 * Lists units in a read-only grid and drives adding, editing, deleting and printing them from a
 * tool strip. Every action that can change data ends in refreshGrid, which reloads _list through
 * _fdm using the search box text and rebuilds all rows. Editing passes the selected row's id to
 * frmUnitItem through the shared Helper.Id before opening that form as a dialog, and the grid is
 * reloaded after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinClient.BaseForm;
using FormData;
using WinClient.AppCode;
using Data.VO;
using Common.VO;
using FormData.Trip;


namespace WinClient.Trips
{
    public partial class frmUnitIndex : AppFormBase
    {
        UnitFDM _fdm = new UnitFDM();
        /// <summary>
        /// Last loaded result; the print button reports this list, so it reflects the latest
        /// refresh rather than any later edits.
        /// </summary>
        IList<UnitVO> _list = new List<UnitVO>();
        UnitVO _unit = new UnitVO();
        TripFDM.Search _search = new TripFDM.Search();

        public frmUnitIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the tool strip's search text into the search criteria, loads matching units and
        /// repopulates the grid; the status label then shows the count, so three units give "Item
        /// Total = 3".
        /// </summary>
        private void refreshGrid()
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search);

            // Columns are created only while the grid has at most two columns, so later refreshes
            // reuse them; the hidden id column holds the key that edit and delete read back.
            if (dgUnit.Columns.Count <= 2)
            {
                if(Helper .RightToLeft )
                {
                    dgUnit.Columns.Add("id", "id");
                    dgUnit.Columns["id"].Visible = false;
                    dgUnit.Columns.Add("number", "رقم");
                    dgUnit.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgUnit.Columns.Add("id", "id");
                    dgUnit.Columns["id"].Visible = false;
                    dgUnit.Columns.Add("number", "number");
                    dgUnit.Columns.Add("Name", "Name");
                }
            }

            // Rows are cleared first so that i matches the index of each newly added row, starting
            // from 0.
            dgUnit.Rows.Clear();
            int i = 0;
            foreach (UnitVO r in _list)
            {
                dgUnit.Rows.Add();
                dgUnit.Rows[i].Cells["id"].Value = r.Id;
                dgUnit.Rows[i].Cells["number"].Value = r .UNo ;
                dgUnit.Rows[i].Cells["Name"].Value =r.Name;

                i++;
            }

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
                    this.ShowFormDialog<frmUnitItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    unitEdit();
                    break;
                case "btnDelete":
                    // With no selected row or no id, nothing is deleted; after confirmation the
                    // unit is reloaded by id, marked Deleted, persisted, and the grid is
                    // refreshed.
                    if (dgUnit.CurrentRow == null || dgUnit.CurrentRow.Cells["id"].Value == null) break;

                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;

                    int id = Convert.ToInt32(dgUnit .CurrentRow .Cells ["id"].Value);
                    _unit = _fdm.GetById(id);
                    if (_unit == null) return;

                    _unit.SetState (VOState.Deleted);
                    _fdm.Persist(_unit);
                    refreshGrid();
                    break;
                case "btnPrint":
                    ReportsData  r=new ReportsData ();
                    ReporterBase .SetData(_list , r.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(r);
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
                default:
                    break;
            }

        }

        private void unitEdit()
        {
            if (dgUnit.CurrentRow == null || dgUnit.CurrentRow.Cells["id"].Value == null) return;
            Helper .Id = Convert.ToInt32(dgUnit .CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmUnitItem>();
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
