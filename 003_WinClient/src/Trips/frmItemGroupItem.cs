/*
 * Edits one material category record in a dialog. Load fetches the record whose id is in
 * Helper.Id, or builds a new Sub-kind one, and fills the boxes. Save copies the boxes back and
 * persists it. The branch is picked through a modal picker that returns its choice in Helper.Obj.
 */
using System;
using System.Windows.Forms;
using WinClient.AppCode;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmItemGroupItem : AppFormBase
    {
        FormData.Trip.MatCategoryFDM _fdm = new FormData.Trip.MatCategoryFDM();
        Data.VO.Trip.tblMatCategoryVO _matCategory = new Data.VO.Trip.tblMatCategoryVO();

        public frmItemGroupItem()
        {
            InitializeComponent();
        }


        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            // When GetById returns null, a new Sub-kind record is built, so the same form serves
            // both add and edit.
            _matCategory = _fdm.GetById(Helper.Id);
            if (_matCategory == null)
                _matCategory = _fdm.GetNew(Data.VO.Trip.tblMatCategoryVO.Kinds.Sub);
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
                    // EndEdit must run before Persist, or the saved record would lack the user's
                    // edits.
                    EndEdit();
                    _fdm.Persist(_matCategory);
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData data = new ReportsData();
                    AppCode.ReporterBase.SetData(_matCategory, data.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
            }
        }



        void BeginEdit()
        {
            tbLocalName.Text = _matCategory.ANa;
            tbEnglishName.Text = _matCategory.ENa;
            tbNote.Text = _matCategory.Note;
            tbNumber.Text = _matCategory.CATNum;
            if (_matCategory.Branch != null)
                stbBranch.Text = _matCategory.Branch.Name;


        }
        void EndEdit()
        {
            _matCategory.ANa = tbLocalName.Text;
            _matCategory.ENa = tbEnglishName.Text;
            _matCategory.Note = tbNote.Text;
            _matCategory.CATNum = tbNumber.Text;

            // Typed branch text never selects a branch. Only an empty box changes Branch here, by
            // clearing it; any other text leaves the picker's choice in place.
            if (stbBranch.Text.Length == 0)
                _matCategory.Branch = null;
        }



        private void stbTripProperty_SelectClick(object sender, EventArgs e)
        {
            // The current text goes to the picker via Helper.Code, and its choice is read back
            // from Helper.Obj after the modal dialog closes.
            Helper.Code = stbBranch.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Branch);
            frm.ShowDialog();
            // Cancelling the picker keeps the branch.
            if (Helper.Obj == null) return;
            // If Obj is not a BranchVO, the as-cast stores null in Branch and the next line leaves
            // the box text unchanged.
            _matCategory.Branch = Helper.Obj as Data.VO.Account.BranchVO;

            if (_matCategory.Branch == null) return;
            stbBranch.Text = _matCategory.Branch.Name;
        }
    }
}
