/*
 * Edits one user. Load fetches the user whose id is in Helper.Id, or builds a new one, and
 * BeginEdit fills the boxes and title. Save validates, copies the boxes back in EndEdit, and
 * persists before closing.
 */
using System;
using System.Windows.Forms;
using WinClient.AppCode;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmUserItem : AppFormBase
    {
        FormData.Admin.UserFDM _fdm = new FormData.Admin.UserFDM();
        Data.VO.UserVO _user = new Data.VO.UserVO();

        public frmUserItem()
        {
            InitializeComponent();
        }


        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _user = _fdm.GetById(Helper.Id);
            if (_user == null)
                _user = _fdm.GetNew();
            BeginEdit();

        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // Validation runs before EndEdit, so a rejected save leaves _user unchanged
                    // and the form open.
                    if (!isValidation())
                    {
                        MessageBox.Show("please fill all data");
                        return;
                    }
                    EndEdit();
                    _fdm.Persist(_user);
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData data = new ReportsData();
                    AppCode.ReporterBase.SetData(_user, data.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
            }
        }

        /// <summary>
        /// Returns false when the password or local name box is empty; the English name and number
        /// may be blank.
        /// </summary>
        private bool isValidation()
        {
            if (tbPassword.Text.Length == 0)
                return false;
            else if (tbLocalName.Text.Length == 0)
                return false;
            return true;
        }

        void BeginEdit()
        {
            tbLocalName.Text = _user.ANa;
            tbEnglishName.Text = _user.ENa;
            tbPassword.Text = _user.Password;
            tbNumber.Text = _user.Code;
            // The window title shows the user's Name in place of the designer's fixed text.
            this.Text = _user.Name;
        }
        void EndEdit()
        {
            _user.ANa = tbLocalName.Text;
            _user.ENa = tbEnglishName.Text;
            // The password text is copied into the record as typed.
            _user.Password = tbPassword.Text;
            _user.Code = tbNumber.Text;

        }
    }
}
