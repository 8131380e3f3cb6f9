/*
 * Edits one region and the list of properties linked to it. On load it fetches the region whose id
 * is in Helper.Id, or starts a new one if none is found, and copies its fields into the text
 * boxes. Save copies the text boxes back, persists the region and closes the form. The properties
 * tab adds links picked in a frmSelect dialog, skipping properties already linked, and deletes
 * links by persisting them right away. refreshPropertyGrid rebuilds that tab's grid from
 * _region.RegionProperties.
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
    public partial class frmRegionItem : WinClient.BaseForm.AppFormBase
    {
        #region Data
        FormData.Trip.RegionFDM _fdm = new FormData.Trip.RegionFDM();
        /// <summary>
        /// Holds the region being edited; it is replaced in the Load handler, so the default
        /// instance is only a placeholder until then.
        /// </summary>
        RegionVO _region = new RegionVO();
        #endregion
        #region Event
        public frmRegionItem()
        {
            InitializeComponent();
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _region=_fdm.GetById( Helper.Id);
            // A null result means no region has that id, so the form edits a new, empty region.
            if (_region == null)
                _region = new RegionVO();
            BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // EndEdit must run before Persist, or text typed into the boxes would not
                    // reach _region.
                    EndEdit();
                    _fdm.Persist(_region);
                    Close();
                    break;
                case "btnPrint":
                    ReportsData data= new ReportsData();
                    ReporterBase.SetData(_region, data.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
            }
        }

        #endregion
        #region Code
        void BeginEdit()
        {
            // ANa is shown in the local-name box and ENa in the English-name box; EndEdit writes
            // them back the same way.
            tbLocalName.Text=_region.ANa;
            tbEnglishName.Text=_region.ENa;
            tbNote.Text=_region.Note;
            refreshPropertyGrid();
        }
        void EndEdit()
        {
            _region.ANa=tbLocalName.Text;
            _region.ENa=tbEnglishName.Text;
            _region.Note=tbNote.Text;
        }

        private void stbTripProperty_SelectClick(object sender, EventArgs e)
        {
            // Puts the typed text in Helper.Code, then runs the same branch as clicking the
            // properties tool strip's Add button.
            Helper.Code = stbTripProperty.Text;
            tsUsers_ItemClicked(tsUsers, new ToolStripItemClickedEventArgs(tsUsers.Items["btnAdd"]));
        }

        #endregion

        private void tsUsers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
                switch (e.ClickedItem.Name)
                {
                    case "btnExit":
                        Close();
                        break;
                    case "btnAdd":
                        frmSelect f = new frmSelect(frmSelect.Kinds.Property);
                        f.ShowDialog();
                        // frmSelect returns its choice through Helper.Obj; null means nothing was
                        // chosen, and no link is added.
                        if (Helper.Obj == null)
                            return;
                        RegionPropertyVO p = new RegionPropertyVO();
                        p.Region = _region;
                        p.Property = Helper.Obj as PropertiesVO;
                        // Counts existing links to the same property id; if property 7 is already
                        // linked, n is 1 and the new link is dropped. This branch calls no
                        // Persist; the link only joins _region.RegionProperties.
                        int n = _region.RegionProperties.Where(o => o.Property.Id == p.Property.Id).ToList().Count;
                        if(n<1)
                            _region.RegionProperties.Add (p);
                        refreshPropertyGrid();
                        break;
                    case "btnEdit":
                            
                        break;
                    case "btnDelete":
                        if (dgProperties.CurrentRow == null || dgProperties.CurrentRow.Cells["id"].Value == null)
                            return;
                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation))
                            return;
                        int id = Convert.ToInt32(dgProperties.CurrentRow.Cells["id"].Value);
                        // Finds the link by the id shown in the grid's hidden column and takes the
                        // first match.
                        RegionPropertyVO link = _region.RegionProperties.Where(o => o.Id == id).ToList()[0];
                        link.SetState(Common.VO.VOState.Delete);
                        // Unlike Add, a delete is persisted at once, and the link is then removed
                        // from the in-memory list so the grid stops showing it.
                        _fdm.Persist(link);
                        _region.RegionProperties.Remove( link);
                        refreshPropertyGrid();
                        break;
                    case "btnPrint":
                    ReportsData data=new ReportsData();
                    // Prints the linked properties themselves, not the link objects.
                    ReporterBase.SetData(_region.RegionProperties.Select(o => o.Property), data.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                        refreshPropertyGrid();
                        break;
                }
            
        }
        void refreshPropertyGrid()
        {
            // Same once-only column setup as the index form, so refreshes don't add duplicate
            // columns.
            if (dgProperties.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgProperties.Columns.Add("id", "id");
                    dgProperties.Columns["id"].Visible = false;
                    dgProperties.Columns.Add("Property", "اسم الرحلة");
                }
                else
                {
                    dgProperties.Columns.Add("id", "id");
                    dgProperties.Columns["id"].Visible = false;
                    dgProperties.Columns.Add("Property", "Property");
                }
            }
            dgProperties.Rows.Clear();
            int i = 0;
            foreach (RegionPropertyVO o in _region.RegionProperties)
            {
                dgProperties.Rows.Add();
                dgProperties.Rows[i].Cells["id"].Value = o.Id;
                // Each row shows the linked property's Name, and its hidden id is the link's Id
                // that Delete looks up.
                dgProperties.Rows[i].Cells["Property"].Value = o.Property.Name;
                i++;
            }
        }
    }
}
