/*
 * Edits one employee part. On load it fetches the record whose id the caller placed in
 * AppCode.Helper.Id, or takes a new one from GetNew when none is found, and copies its fields into
 * the text boxes. Save copies the boxes back, persists the record through EmployeePartFDM and
 * closes, and the caller refreshes its list afterwards.
 */
using System;
using System.Windows.Forms;
using XPControls;

namespace WinClient.Trips
{
    public partial class frmEmployeePartItem : BaseForm.AppFormBase
    {
        FormData.Employee.EmployeePartFDM _fdm  = new FormData.Employee.EmployeePartFDM();
        Data.VO.Employee.tblEmpPartsVO _part = new Data.VO.Employee.tblEmpPartsVO();

        public frmEmployeePartItem()
        {
            InitializeComponent();
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _part = _fdm.GetById(AppCode.Helper.Id);
            if (_part == null) _part = _fdm.GetNew();

            this.BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    EndEdit();
                    _fdm.Persist(_part);
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData rData = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_part, rData.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(rData);
                    break;
            }
        }
        private void BeginEdit()
        {
            tbLocalName.Text  = _part.ANa;
            tbEnglishName.Text  = _part.ENa;
            tbNumber.Text  = _part.Num;
            // The window title shows the record's Name.
            this.Text = _part.Name;
        }
        private void EndEdit()
        {
            // Only the local name, English name and number are written back; the note box is
            // neither filled nor read.
            _part.ANa = tbLocalName.Text;
            _part.ENa = tbEnglishName.Text;
            _part.Num = tbNumber.Text;

        }
    }
}
