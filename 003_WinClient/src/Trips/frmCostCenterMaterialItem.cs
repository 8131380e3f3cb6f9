/*
 * Dialog for one material cost line under a project's cost analysis. The Load handler does
 * nothing, so the form is opened through ShowDialogNew or ShowDialogEdit, which fill
 * _costMaterial, copy it into the boxes with BeginEdit and show it modally. Save requires a chosen
 * material and numeric boxes, then hands the object to ProjectFDM.PersistCostMaterial; the
 * material is picked in frmSelect and comes back through Helper.Obj.
 */
using System;
using System.Windows.Forms;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Trip;
using FormData;
using FormData.Trip;
using WinClient.AppCode;
using Data.VO.Projects;
using WinClient.BaseForm;
using WinClient.Reports;


namespace WinClient.Trips
{
    public partial class frmCostCenterMaterialItem : AppFormBase
    {
        FormData.Trip.ProjectFDM _fdm = new FormData.Trip.ProjectFDM();
        ProjectCostMaterialVO _costMaterial = new ProjectCostMaterialVO();

        public frmCostCenterMaterialItem()
        {
            InitializeComponent();
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
          
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string name = e.ClickedItem.Name;
            if (name == "btnExit")
            {
                Close();
            }
            else if (name == "btnSave")
            {
                if (_costMaterial.Material == null)
                {
                    MessageBox.Show("Please select Material");
                    return;
                }
                // A failed conversion keeps the values converted before it on _costMaterial, since
                // EndEdit assigns field by field; for example a valid CompletionCost followed by a
                // non-numeric percent leaves the new cost set.
                try { EndEdit(); }
                catch (FormatException) { MessageBox.Show("Please input numbers"); return; }
                _fdm.PersistCostMaterial(_costMaterial);
                Close();
            }
            else if (name == "btnPrint")
            {
             
                ReportsData data = new ReportsData();
                ReporterBase.SetData(_costMaterial, data.ProjectVO);
                ShowPrintDialog<frmReportSelect>(data);
            }
        }


        private void BeginEdit()
        {
            tbEstimatedCostPercent.Text = _costMaterial.EstimatedCostPercent.ToString();
            tbQuantity.Text = _costMaterial.Quantity.ToString();
            tbEstimatedCost.Text = _costMaterial.EstimatedCost.ToString();
            tbCompletionCost.Text = _costMaterial.CompletionCost.ToString();
            tbCompletionCostPercent.Text = _costMaterial.CompletionCostPercent.ToString();
            // With no material the box keeps whatever text it already has.
            if (_costMaterial.Material != null) stbMaterial.Text = _costMaterial.Material.Name;
        }

        private void EndEdit()
        {
            // Every numeric box must hold text that converts to a decimal, otherwise
            // Convert.ToDecimal throws, Save shows a message and nothing is saved.
            _costMaterial.CompletionCost = System.Convert.ToDecimal( tbCompletionCost.Text);
            _costMaterial.CompletionCostPercent = System.Convert.ToDecimal( tbCompletionCostPercent.Text);
            _costMaterial.EstimatedCost = System.Convert.ToDecimal( tbEstimatedCost.Text);
            _costMaterial.EstimatedCostPercent = System.Convert.ToDecimal( tbEstimatedCostPercent.Text);
            _costMaterial.Quantity = System.Convert.ToDecimal( tbQuantity.Text);
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // Helper.Code carries the box's current text into frmSelect before it opens.
            Helper.Code = stbMaterial.Text;
            frmSelect select = new frmSelect(frmSelect.Kinds.Mat);
            select.ShowDialog();
            // The selection comes back through Helper.Obj; a cancelled pick keeps the material.
            if (Helper.Obj == null) return;
            // An object that is not a tblMatsVO leaves Material null and returns, so a previously
            // chosen material is cleared and Save will then refuse.
            _costMaterial.Material = Helper.Obj as Data.VO.Trip.tblMatsVO;
            if (_costMaterial.Material == null) return;
            stbMaterial.Text = _costMaterial.Material.Name;
        }


        public void ShowDialogNew(Data.VO.Projects.AnalysCostVO analysCost, Data.VO.Trip.ProjectVO project)
        {
            // The cost center is read from the analysis line, so analysCost must not be null; all
            // other fields start from the new object made by the field initializer.
            _costMaterial.AnalysCost = analysCost;
            _costMaterial.CostCenter = analysCost.CostCenter;
            _costMaterial.Project = project;
            BeginEdit();
            StartPosition = FormStartPosition.CenterScreen;
            ShowDialog();
        }
        public void ShowDialogEdit(ProjectCostMaterialVO costMaterial)
        {
            // The caller's own object is used, so Save writes the edits straight into it.
            _costMaterial = costMaterial;
            BeginEdit();
            StartPosition = FormStartPosition.CenterScreen;
            ShowDialog();
        }
    }
}
