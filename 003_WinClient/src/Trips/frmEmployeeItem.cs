/*
 * Edits one employee in a modal form. On load it looks up the employee whose id is in Helper.Id
 * and, if none is found, starts a new one in the part passed to the constructor. BeginEdit copies
 * the text fields into the boxes, and EndEdit copies them back only on Save, which then persists
 * and closes. Part and account are chosen through selection dialogs and set on the employee at
 * once.
 */
using System;
using System.Windows.Forms;
using FormData.Employee;
using FormData.Trip;
using Data.VO.Employee;
using WinClient.AppCode;
using WinClient.Reports;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmEmployeeItem : AppFormBase
    {
        tblEmployeeFDM _fdm = new tblEmployeeFDM();
        tblEmployeeVO _employee = new tblEmployeeVO();
        /// <summary>
        /// The part passed in by the caller; used only as the part of a newly created employee.
        /// </summary>
        tblEmpPartsVO _employeePart;
        public frmEmployeeItem(tblEmpPartsVO parent)
        {
            InitializeComponent();
            _employeePart = parent;
        }
        void frmProjectItem_Load(object sender, EventArgs e)
        {
            // Helper.Id is set by the caller before the form opens; an id with no employee behind
            // it means a new record.
            _employee = _fdm.GetById(Helper.Id);
            if (_employee == null)
            {
                _employee = _fdm.GetNew();
                _employee.Part = _employeePart; 
            }
            BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                // The text boxes are copied back first, so Persist sees the edited values.
                case "btnSave":
                    EndEdit();
                    _fdm.Persist(_employee);
                    this.Close();
                    break;
                case "btnPrint":
                    ReportsData rData = new ReportsData();
                    ReporterBase.SetData(_employee, rData.ProjectVO);
                    ShowPrintDialog<frmReportSelect>(rData);
                    break;
            }
        }
        void BeginEdit()
        {
            tbNumber.Text = _employee.Num;
            tbLocalName.Text = _employee.ANa;
            tbEnglishName.Text = _employee.ENa;
            tbHNames.Text = _employee.HNames;
            if (_employee.Part != null)
                stbParent.Text = _employee.Part.Name;
            if (_employee.Account != null)
                stbAccount.Text = _employee.Account.Name;
        }
        /// <summary>
        /// Only the four text fields are copied back; Part and Account are already set on _employee
        /// by the select handlers.
        /// </summary>
        void EndEdit()
        {
            _employee.ANa = tbLocalName.Text;
            _employee.ENa = tbEnglishName.Text;
            _employee.Num = tbNumber.Text;
            _employee.HNames = tbHNames.Text;
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The current text goes to the selection form through Helper.Code, and the chosen
            // object comes back in Helper.Obj.
            Helper.Code = stbParent.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.EmployeePart);
            frm.ShowDialog();
            // Cancelling keeps the department.
            if (Helper.Obj == null) return;
            _employee.Part = Helper.Obj as tblEmpPartsVO;
            if (_employee.Part == null)
                return;
            stbParent.Text = _employee.Part.Name;
        }

        private void stbAccount_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbAccount.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Accounts);
            frm.ShowDialog();
            // Like Part, a cancelled pick keeps the account.
            if (Helper.Obj == null) return;
            _employee.Account = Helper.Obj as Data.VO.Account.AccountVO;
            if (_employee.Account == null)
                return;
            stbAccount.Text = _employee.Account.Name;
        }
    }
}
