/*
 * Edits one branch record in a dialog. On load it fetches the branch whose id is in Helper.Id, or
 * a fresh one from GetNew when none is found, and copies ANa, ENa, Note and BNo into the text
 * boxes. Save copies the boxes back with EndEdit, persists through BranchFDM and closes, while
 * Exit closes without writing anything.
 */
using System;
using System.Windows.Forms;
using Data.VO.Account;
using FormData.Trip;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Reports;
using Data.VO.Trip;
using Data.VO.Projects;

namespace WinClient.Trips
{
    public partial class frmBranchItem : AppFormBase
    {
        FormData.Account.BranchFDM _fdm = new FormData.Account.BranchFDM();
        BranchVO _branch = new BranchVO();

        public frmBranchItem()
        {
            InitializeComponent();
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            // Helper.Id is set by the caller before this dialog opens; a null result falls back to
            // GetNew so BeginEdit has an object to read.
            _branch = _fdm.GetById(Helper.Id);
            if (_branch == null) _branch = _fdm.GetNew();
            BeginEdit();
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
                // EndEdit must run before Persist, otherwise the edited box contents never reach
                // _branch and the old values are saved.
                EndEdit();
                _fdm.Persist(_branch);
                Close();
            }
            else if (name == "btnPrint")
            {
                ReportsData data = new ReportsData();
                ReporterBase.SetData(_branch, data.ProjectVO);
                ShowPrintDialog<frmReportSelect>(data);
            }
           
        }

        private void BeginEdit()
        {
            tbLocalName.Text = _branch.ANa;
            tbEnglishName.Text = _branch.ENa;
            tbNote.Text = _branch.Note;
            tbNumber.Text = _branch.BNo;
        }

        private void EndEdit()
        {
            _branch.ANa = tbLocalName.Text;
            _branch.ENa = tbEnglishName.Text;

            _branch.Note = tbNote.Text;

            _branch.BNo = tbNumber.Text;
        }
    }
}
