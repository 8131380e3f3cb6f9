using System;
using System.Windows.Forms;
using Common;
using Common.DAO;
using Data.DAO;
using WinClient.AppCode;

namespace WinClient.BaseForm
{
    public partial class AppFormBase : Form
    {
        public AppFormBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens at most one MDI child of type T. If one is already open it is activated instead
        /// and null is returned, so callers must allow for null.
        /// </summary>
        public Form ShowForm<T>() where T : Form, new()
        {
            foreach (Control child in MdiChildren)
            {
                if (child is T)
                {
                    (child as Form).Activate();
                    return null;
                }
            }
            Form ff = new T();
            if (Helper.RightToLeft) ff.RightToLeft = RightToLeft.Yes;
            // The parent is whichever form is active application-wide at call time, not
            // necessarily this form.
            ff.MdiParent = ActiveForm;
            ff.StartPosition = FormStartPosition.CenterScreen;
            ff.Show();
             return ff;
        }
        /// <summary>
        /// Modal. The form is returned after it has closed, so callers can read results from it.
        /// </summary>
        public Form ShowFormDialog<T>() where T : Form, new()
        {
            Form ff = new T();
            if (Helper.RightToLeft) ff.RightToLeft = RightToLeft.Yes;
            ff.StartPosition = FormStartPosition.CenterScreen;
            ff.Activate();
            ff.ShowDialog();
            return ff;
        }
        public Form ShowPrintDialog<T>(ReportsData ds) where T : Form, new()
        {
            // The report name is looked up by this form's Name and kept in shared Helper state
            // while the options dialog is open. A report is shown only if the name is still
            // non-null after the dialog closes.
            Helper.ReportName = SessionHolder.Create<PrintingOptionDAO>().GetReportName(Name);
            Form ff = new T();
            if (Helper.RightToLeft) ff.RightToLeft = RightToLeft.Yes;
            ff.StartPosition = FormStartPosition.CenterScreen;
            ff.ShowDialog();
            if (Helper.ReportName != null)
            {
                ReporterBase.ShowReport(Helper.ReportName, ds,Name);
            }
            // Always cleared, so a later print call never reuses this name.
            Helper.ReportName = null;
            return ff;
        }

        /// <summary>
        /// Any closing form resets the shared Helper selection values.
        /// </summary>
        private void AppFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            Helper.Id = 0;
            Helper.PropertyId = 0;
            Helper.Code = "";
            // Only MDI children can close the data session, and only when at most one child
            // remains. Top-level and dialog forms never close it.
            if ((sender as Form).ParentForm != null)
            {
                int mn = (sender as Form).ParentForm.MdiChildren.Length;
                if (mn <= 1)
                {
                    AppServer.Current.CloseSession();
                }
            }
        }

        private void AppFormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show(e.ToString());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad has already raised Load, so controls added by Load handlers also get key
            // handling.
            SetOnKeDownRecursive(this);
            // A failure loading labels or opening the session does not stop the form from loading.
            try
            {
                translationLoad();
                if (AppServer.Current.NHibernateCfg.Imports.Count == 0)
                {
                    AppServer.Current.OpenSession();
                }
            }
            catch (Exception)
            {

            }

        }
        private void translationLoad()
        {
            AppCode.Helper.setLabels(Controls, Name);
        }
        /// <summary>
        /// Attaches the function-key handler to every nested control so keys work whichever control
        /// has focus. XPanderPanelList controls and their children are skipped.
        /// </summary>
        private void SetOnKeDownRecursive(Control control)
        {

            foreach (Control c in control.Controls)
                {
                    if (!(c is BSE.Windows.Forms.XPanderPanelList))
                    {
                        c.KeyDown += control_KeyDown;
                        if (c.Controls.Count > 0) SetOnKeDownRecursive(c);
                    }
                    if (c is ToolStrip)
                    {
                        // The translation button is hidden only for a logged-in user whose IsMain
                        // is 0. It stays visible when no user is set.
                        if (Helper.CurrentUser != null && Helper.CurrentUser.IsMain == 0 && (c as ToolStrip).Items["btnTranslation"] != null)
                        {
                            (c as ToolStrip).Items["btnTranslation"].Visible = false;
                        }

                    if ((c as ToolStrip).Items["btnTranslation"] != null)
                    {
                        if ((c as ToolStrip).Items["btnTranslation"].Name == ("btnTranslation"))
                        {
                            c.Click += new System.EventHandler(this.c_Click);
                        }
                        
                    }
                }
        }
        }
        /// <summary>
        /// Opens the translation editor only if the translation button is pressed at the time of
        /// the click.
        /// </summary>
        void c_Click(object sender, EventArgs e)
        {

            if ((sender as ToolStrip).Items["btnTranslation"].Pressed )
            {
                frmTranslat fTra = new frmTranslat(this);
                fTra.StartPosition = FormStartPosition.CenterScreen;
                fTra.ShowDialog();
            }
        }
        
        /// <summary>
        /// Escape closes the form. Other keys press toolbar buttons by name: F2 shortcut list, F3
        /// add, F4 edit, F5 print, F6 refresh, F9 save, Delete delete, Ctrl+F11 translation.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape) Close();
       
                ToolStrip ts = AppCode.Helper.GetToolStripItm(Controls);
                // Forms without a toolbar get only Escape. A button that does not exist makes its
                // key do nothing.
                if (ts == null) return;
                
                if (e.KeyCode == Keys.F2)
                {
                    ShowFormDialog<frmShortKeys>();
                }
                
                else if (e.KeyCode == Keys.F9)
                {
                    if (!((ToolStrip)ts).Items.ContainsKey("btnSave")) return;
                    ((ToolStrip)ts).Items["btnSave"].PerformClick();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    if (!((ToolStrip)ts).Items.ContainsKey("btnAdd")) return;

                    ((ToolStrip)ts).Items["btnAdd"].PerformClick();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    if (!((ToolStrip)ts).Items.ContainsKey("btnEdit")) return;
                    ((ToolStrip)ts).Items["btnEdit"].PerformClick();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    if (!((ToolStrip)ts).Items.ContainsKey("btnPrint")) return;

                    ((ToolStrip)ts).Items["btnPrint"].PerformClick();
                }
                else if (e.KeyCode == Keys.F6)
                {
                    if (!((ToolStrip)ts).Items.ContainsKey("btnRefresh")) return;
                    ((ToolStrip)ts).Items["btnRefresh"].PerformClick();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    if (!((ToolStrip)ts).Items.ContainsKey("btnDelete")) return;
                    ((ToolStrip)ts).Items["btnDelete"].PerformClick();

                }
                else if (e.Control && e.KeyCode == Keys.F11)
                {
                    // A translation button hidden from the user (IsMain 0) keeps the editor closed.
                    if (!((ToolStrip)ts).Items.ContainsKey("btnTranslation") || !((ToolStrip)ts).Items["btnTranslation"].Available) return;
                    frmTranslat frmTranslat = new frmTranslat(this);
                    frmTranslat.StartPosition = FormStartPosition.CenterScreen;
                    frmTranslat.ShowDialog();
                }
        
        }

        private void AppFormBase_Load(object sender, EventArgs e)
        {

        }

    }
}
