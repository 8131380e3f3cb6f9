/*
 * Edits one unit in a dialog: on load it fetches the unit whose id is in Helper.Id, or a new one
 * from _fdm when none is found, and copies its fields into the text boxes. Saving copies the boxes
 * back into the unit, persists it and closes.
 */
using System;
using System.Windows.Forms;
using WinClient.BaseForm;
using FormData;
using WinClient.AppCode;
using Data.VO;
using Common.VO;


namespace WinClient.Trips
{
    public partial class frmUnitItem : AppFormBase
    {
        UnitFDM _fdm = new UnitFDM();
        UnitVO _unit = new UnitVO();

        public frmUnitItem()
        {
            InitializeComponent();

        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _unit =_fdm.GetById( Helper.Id);
            if (_unit == null) _unit = _fdm.GetNew();
            BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                // Closing here skips EndEdit, so typed changes are not written to the unit.
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    EndEdit();
                    _fdm.Persist(_unit);
                    this.Close();
                    break;
                // Prints the unit as loaded; text box edits reach it only through EndEdit on save.
                case "btnPrint":
                    ReportsData  r=new ReportsData ();
                    ReporterBase.SetData(_unit, r.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(r);
                    break;
            }
        }

        private void BeginEdit()
        {
            tbLocalName.Text = _unit.ANa;
            tbEnglishName.Text = _unit.ENa;
            tbNote .Text =_unit .Note ;
            tbNumber .Text =_unit .UNo ;
            // The window title shows the unit's Name.
            this.Text = _unit.Name;
        }


        private void EndEdit()
        {
            _unit.ANa = tbLocalName.Text;
            _unit.ENa = tbEnglishName.Text;
            _unit .Note =tbNote .Text ;
            _unit .UNo = tbNumber .Text ;
        }

    }
}
