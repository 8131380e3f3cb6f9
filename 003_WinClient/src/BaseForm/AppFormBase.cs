/*
 * Base form for the client's windows, with helpers that open other forms as MDI children, as modal
 * dialogs or as a print-option dialog followed by a report. On load it hooks one KeyDown handler
 * into nested controls, so keys fire the matching tool strip buttons, then applies translated
 * labels and opens the data session if the configuration has no imports yet. State lives in the
 * static Helper class and is shared by all open forms: current user, right-to-left flag, pending
 * report name and the Id, PropertyId and Code values that any form's closing resets.
 */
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
        /// One instance per form type: an existing MDI child of type T is only activated and null
        /// is returned, so callers must check for null. Otherwise a new T is shown modelessly with
        /// Form.ActiveForm as its MDI parent.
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
            Form form = new T();
            if (Helper.RightToLeft) form.RightToLeft = RightToLeft.Yes;
            form.MdiParent = ActiveForm;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
             return form;
        }
        /// <summary>
        /// Blocks until the dialog closes, then returns the closed form so callers can read its
        /// properties.
        /// </summary>
        public Form ShowFormDialog<T>() where T : Form, new()
        {
            Form form = new T();
            if (Helper.RightToLeft) form.RightToLeft = RightToLeft.Yes;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Activate();
            form.ShowDialog();
            return form;
        }
        /// <summary>
        /// Helper.ReportName carries the report choice: it is looked up by this form's Name before
        /// the dialog opens, the report runs with ds only if it is still non-null afterwards, and
        /// it is cleared so the next print starts from a fresh lookup.
        /// </summary>
        public Form ShowPrintDialog<T>(ReportsData ds) where T : Form, new()
        {
            Helper.ReportName = SessionHolder.Create<PrintingOptionDAO>().GetReportName(Name);
            Form form = new T();
            if (Helper.RightToLeft) form.RightToLeft = RightToLeft.Yes;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
            if (Helper.ReportName != null)
            {
                ReporterBase.ShowReport(Helper.ReportName, ds,Name);
            }
            Helper.ReportName = null;
            return form;
        }

        /// <summary>
        /// When this form is an MDI child whose parent lists one child or none, the data session is
        /// closed too.
        /// </summary>
        private void AppFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            Helper.Id = 0;
            Helper.PropertyId = 0;
            Helper.Code = "";
            if ((sender as Form).ParentForm != null)
            {
                int childCount = (sender as Form).ParentForm.MdiChildren.Length;
                if (childCount <= 1)
                {
                    AppServer.Current.CloseSession();
                }
            }
        }

        private void AppFormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shows the key event's text in a message box whenever the form itself raises
            // KeyPress.
            MessageBox.Show(e.ToString());
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load first, so controls added by derived Load handlers still get
            // hooked; controls added later get no KeyDown handler.
            base.OnLoad(e);
            SetOnKeyDownRecursive(this);
            // Exceptions from translation or opening the session are discarded, so the form still
            // opens.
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
        /// Depth-first walk; an XPanderPanelList and its contents get no handler. A ToolStrip
        /// holding btnTranslation has that item hidden for users whose IsMain is 0 and gets a Click
        /// handler on the strip itself.
        /// </summary>
        private void SetOnKeyDownRecursive(Control control)
        {

            foreach (Control c in control.Controls)
                {
                    if (!(c is BSE.Windows.Forms.XPanderPanelList))
                    {
                        c.KeyDown += control_KeyDown;
                        if (c.Controls.Count > 0) SetOnKeyDownRecursive(c);
                    }
                    if (c is ToolStrip)
                    {
                        if (Helper.CurrentUser != null && Helper.CurrentUser.IsMain == 0 && (c as ToolStrip).Items["btnTranslation"] != null)
                        {
                            (c as ToolStrip).Items["btnTranslation"].Visible = false;
                        }

                    if ((c as ToolStrip).Items["btnTranslation"] != null)
                    {
                        if ((c as ToolStrip).Items["btnTranslation"].Name == ("btnTranslation"))
                        {
                            c.Click += new System.EventHandler(this.toolStrip_Click);
                        }
                        
                    }
                }
        }
        }
        /// <summary>
        /// Runs for clicks anywhere on the strip, but opens the editor only while btnTranslation
        /// reports Pressed.
        /// </summary>
        void toolStrip_Click(object sender, EventArgs e)
        {

            if ((sender as ToolStrip).Items["btnTranslation"].Pressed )
            {
                frmTranslat translator = new frmTranslat(this);
                translator.StartPosition = FormStartPosition.CenterScreen;
                translator.ShowDialog();
            }
        }
        
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Close does not end this handler; the lookup below still runs.
            if (e.KeyCode == Keys.Escape) Close();
       
                // Each key clicks its named button on this strip and does nothing if the strip
                // lacks it, e.g. F9 runs btnSave's Click via PerformClick.
                ToolStrip ts = AppCode.Helper.GetToolStrip(Controls);
                if (ts == null) return;
                
                // KeyCode ignores modifiers, so Shift+F3 still clicks btnAdd; only the F11 branch
                // also needs Ctrl.
                if (e.KeyCode == Keys.F2)
                {
                    ShowFormDialog<frmShortKeys>();
                }
                
                else if (e.KeyCode == Keys.F9)
                {
                    if (!ts.Items.ContainsKey("btnSave")) return;
                    ts.Items["btnSave"].PerformClick();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    if (!ts.Items.ContainsKey("btnAdd")) return;

                    ts.Items["btnAdd"].PerformClick();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    if (!ts.Items.ContainsKey("btnEdit")) return;
                    ts.Items["btnEdit"].PerformClick();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    if (!ts.Items.ContainsKey("btnPrint")) return;

                    ts.Items["btnPrint"].PerformClick();
                }
                else if (e.KeyCode == Keys.F6)
                {
                    if (!ts.Items.ContainsKey("btnRefresh")) return;
                    ts.Items["btnRefresh"].PerformClick();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    if (!ts.Items.ContainsKey("btnDelete")) return;
                    ts.Items["btnDelete"].PerformClick();

                }
                else if (e.Control && e.KeyCode == Keys.F11)
                {
                    // A translation button hidden from the user (IsMain 0) keeps the editor closed.
                    if (!ts.Items.ContainsKey("btnTranslation") || !ts.Items["btnTranslation"].Available) return;
                    frmTranslat translator = new frmTranslat(this);
                    translator.StartPosition = FormStartPosition.CenterScreen;
                    translator.ShowDialog();
                }
        
        }

        private void AppFormBase_Load(object sender, EventArgs e)
        {

        }

    }
}
