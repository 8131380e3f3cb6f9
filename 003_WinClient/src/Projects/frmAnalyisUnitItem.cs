/*
 * Edits a single analysis unit in a dialog. Load fetches the unit whose id is in Helper.Id, or a
 * new one when none is found, and BeginEdit copies its fields into the text boxes. Save copies the
 * boxes back through EndEdit, persists the unit and closes the form.
 */
using System;
using System.Windows.Forms;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData.Projects;
using WinClient.AppCode;

using BSE.Windows.Forms;

namespace WinClient.Projects
{
    public partial class frmAnalyisUnitItem : WinClient.BaseForm.AppFormBase
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form. The project set by
        /// ShowProjectDialog, or taken from the last loaded unit, is what BeginEdit attaches to the
        /// unit being edited.
        /// </summary>
        protected static ProjectVO _project;
        private ProjectAnalysFDM _fdm = new ProjectAnalysFDM();
        private ProjectAnalysVO _analys = new ProjectAnalysVO();

        public frmAnalyisUnitItem()
        {
            InitializeComponent();
        }

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            _analys = _fdm.GetById(Helper.Id);
            // A found unit supplies its own project, while a new unit keeps the project already
            // held in _project.
            if (_analys == null) _analys = _fdm.GetNew();
            else if (_analys != null) _project = _analys.Project;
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
                    EndEdit();
                    _fdm.Persist(_analys);
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData reports = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_analys, reports.ProjectVO);
                    this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(reports);
                    break;
            }
        }

        private void BeginEdit()
        {
            tbLocalName.Text = _analys.ANa;
            tbEnglishName.Text = _analys.ENa;
            tbNote.Text = _analys.Note;
            tbNumber.Text = _analys.Code;
            this.Text = _analys.Name;
            // Attaching _project here, before any save, links a new unit to the project chosen
            // through ShowProjectDialog.
            _analys.Project = _project;
        }

        private void EndEdit()
        {
            _analys.ANa = tbLocalName.Text;
            _analys.ENa = tbEnglishName.Text;
            _analys.Note = tbNote.Text;
            _analys.Code = tbNumber.Text;
        }

        public void ShowProjectDialog(ProjectVO project)
        {
            _project = project;
            // A new unit: Load must not find one by an id left in Helper.Id (e.g. the project's).
            Helper.Id = 0;
            this.ShowFormDialog<frmAnalyisUnitItem>();
        }

    }

}
