/*
 * Edits one material item within a category. On load it fetches the item by AppCode.Helper.Id, or
 * creates one with GetNew and assigns it the category passed to the constructor. The parent
 * category and the unit are picked through frmSelect dialogs, which return their choice in
 * AppCode.Helper.Obj. Save checks that a unit is set before copying the text boxes into the item,
 * persisting it through tblMatsFDM and closing; if no unit is set, the form stays open.
 */
using System;
using System.Windows.Forms;
using XPControls;

namespace WinClient.Trips
{
    public partial class frmItems : BaseForm.AppFormBase
    {
        FormData.Trip.tblMatsFDM _fdm = new FormData.Trip.tblMatsFDM();
        Data.VO.Trip.tblMatsVO _mat = new Data.VO.Trip.tblMatsVO();
        Data.VO.Trip.tblMatCategoryVO _category;

        public frmItems(Data.VO.Trip.tblMatCategoryVO parent)
        {
            InitializeComponent();
            // Used only when no existing item is found on load.
            _category = parent ;
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _mat = _fdm.GetById(AppCode.Helper.Id);
            if (_mat == null)
            {
                _mat = _fdm.GetNew();
                _mat.CATID = _category ;
        }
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
                    // EndEdit persists and closes by itself, so nothing else follows here.
                    break;
                case "btnPrint":
                    AppCode.ReportsData rData = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_mat, rData.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(rData);
                    break;

            }
        }
        private void BeginEdit()
        {
            tbNumber.Text = _mat.MNo;
            tbLocalName.Text = _mat.ANa;
            tbEnglishName.Text = _mat.ENa;
            tbCode.Text = _mat.Code;

            // Category and unit may be unset, so their boxes are filled only when present.
            if (_mat.CATID != null) stbParent.Text = _mat.CATID.Name ;
            if (_mat.UID != null) stbUnit.Text = _mat.UID.Name ; 
        }
        private void EndEdit()
        {
            // A missing unit shows an error and returns before any field is copied, so nothing is
            // saved and the form stays open with the user's text.
            if (!validation()) return;
            _mat.ANa = tbLocalName.Text;
            _mat.ENa = tbEnglishName.Text;
            _mat.MNo = tbNumber.Text;
            _mat.Code = tbCode.Text;

            _fdm.Persist(_mat);
            this.Close();
   }

        private bool validation()
        {
            Boolean result = true;
            // Only the unit is checked; the category and the text fields are not.
            if (_mat.UID == null)
            {
                BaseForm.PopItUp.Pop(this, BaseForm.PopItUpType.Error, "Enter Unit for Item "  , 2);
                result = false;
            }
            return result;
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The current text is passed to the picker through AppCode.Helper.Code before the
            // dialog opens.
            AppCode.Helper.Code = stbParent.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.MatCategory);
            frm.ShowDialog();
            // Cancelling the picker keeps the category.
            if (AppCode.Helper.Obj == null) return;
            _mat.CATID = AppCode.Helper.Obj as Data.VO.Trip.tblMatCategoryVO;
            if (_mat.CATID == null) return;
            stbParent.Text = _mat.CATID.Name;
        }

        private void stbUnit_SelectClick(object sender, EventArgs e)
        {
            // Same hand-off as the category picker, but the dialog lists units.
            AppCode.Helper.Code = stbUnit.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Unit);
            frm.ShowDialog();
            // Same pattern as the category: cancelling keeps the unit.
            if (AppCode.Helper.Obj == null) return;
            _mat.UID = AppCode.Helper.Obj as Data.VO.UnitVO;
            if (_mat.UID == null) return;
            stbUnit.Text = _mat.UID.Name;
        }
    }
}
