/*
 * Holds UI state in static fields that every form shares, and moves label text between a form's
 * controls and the stored translation records. GetControls walks a form's control tree and builds
 * TranslationVO records for text boxes, combo boxes, grid columns and toolbar items. setLabels
 * loads the stored records for a form ID through TranslationDAO and writes them back onto the
 * controls whose names match. RightToLeft has to be set before setLabels runs, because it decides
 * which of the two texts the toolbar items receive.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.DAO;
using Data.DAO;
using Data.VO;
namespace WinClient.AppCode
{
     public  class Helper
    {
         /// <summary>
         /// Static, so one value is shared by all forms and the last assignment wins.
         /// </summary>
         private static int _id;
        /// <summary>
        /// Holds last selected Id in Grid
        /// </summary>
         public static int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private static int _propertyId;
        /// <summary>
        /// Id of selected Property to get selected property details
        /// </summary>
        public static int PropertyId
        {
            get { return _propertyId; }
            set { _propertyId = value; }
        }

        /// <summary>
        /// Typed as object, so a reader must cast it to whatever type the assigning form stored.
        /// </summary>
        private static object _obj;
        /// <summary>
        /// This object leads to find selected object
        /// </summary>
        public static object Obj
        {
            get { return Helper._obj; }
            set { Helper._obj = value; }
        }
        /// <summary>
        /// This Code leads to find or insert a new object by its shortcut
        /// </summary>
        private static string _code = "";

        public static string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Read directly by setLabels to give toolbar items ANa when true and ENa when false.
        /// </summary>
        private static bool _rightToLeft;
        public static bool RightToLeft
        {
            get { return _rightToLeft; }
            set { _rightToLeft = value; }
        }
        /// <summary>
        /// if true edit on current object, else add new object
        /// </summary>
        private static bool _isEdit;

        public static bool IsEdit
        {
            get { return Helper._isEdit; }
            set { Helper._isEdit = value; }
        }

        private static string _reportPath ="";

        public static string ReportPath
        {
            get { return _reportPath; }
            set { _reportPath = value; }
        }
        private static string _reportName;
        public static string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }

        private static string _userName;

        public static string UserName
        {
            get { return Helper._userName; }
            set { Helper._userName = value; }
        }


        private static Data.VO.UserVO _currentUser;

        /// <summary>
        /// This for user informations
        /// </summary>
        public static Data.VO.UserVO CurrentUser
        {
            get { return Helper._currentUser; }
            set { Helper._currentUser = value; }
        }

        /// <summary>
        /// Scans only direct children and keeps overwriting its result. With several tool strips it
        /// returns the last one in collection order, and it returns null when there is none or the
        /// collection is empty.
        /// </summary>
        public static ToolStrip GetToolStrip(Control.ControlCollection controlCollection)
        {
            ToolStrip toolStrip=null;
            foreach (Control control in controlCollection)
            {
                if (control is ToolStrip)
                {
                    toolStrip = control as ToolStrip;
                }
            }
            return toolStrip;
        }
        /// <summary>
        /// Looks at most three levels deep: direct children, then the children of containers, then
        /// their children. A container is entered only when it has more than one child, so a panel
        /// holding a single text box contributes nothing. Grids and tool strips are collected only
        /// when they sit at the top level.
        /// </summary>
        public static IList<Data.VO.TranslationVO> GetControls(Control.ControlCollection controlCollection)
        {
            IList<Data.VO.TranslationVO> controls = new List<Data.VO.TranslationVO>();
            TranslationVO trans = null;
            foreach (Control control in controlCollection)
            {
                if (control is XPControls.XpTextBox )
                {
                    trans = new TranslationVO();
                    trans.ControlID = (control as XPControls.XpTextBox).Name;
                    trans.ANa = (control as XPControls.XpTextBox).LabelArabic;
                    trans.ENa = (control as XPControls.XpTextBox).Label;

                    controls.Add(trans);
                }
                else if (control is DataGridView)
                {
                    // Each column yields its own record, with both ANa and ENa set to the current
                    // header text and IsGridColumn set to true, which setLabels uses to pick out
                    // column entries. Example: a grid with columns Name and Price gives two
                    // records.
                    for (int i = 0; i < (control as System.Windows.Forms.DataGridView).Columns.Count; i++)
                    {
                        trans = new TranslationVO();
                        trans.ControlID = (control as DataGridView).Columns[i].Name;
                        trans.ANa = (control as DataGridView).Columns[i].HeaderText;
                        trans.ENa = (control as DataGridView).Columns[i].HeaderText;
                        trans.IsGridColumn = true;
                        controls.Add(trans);
                    }
                }
                else if (control is ToolStrip)
                {
                    foreach (ToolStripItem toolItem in (control as ToolStrip).Items)
                    {
                        // Unnamed items are skipped because setLabels matches toolbar items by
                        // Name.
                        if (toolItem.Name == string.Empty)
                            continue;
                        trans = new TranslationVO();
                        trans.ControlID = toolItem.Name;
                        trans.ANa = toolItem.Text;
                        trans.ENa = toolItem.Text;

                        controls.Add(trans);
                    }
                }
                else if (control.Controls.Count > 1)
                {

                    foreach (Control control1 in control.Controls)
                    {
                        if (control1 is XPControls.XpTextBox)
                        {
                            trans = new TranslationVO();
                            trans.ControlID = (control1 as XPControls.XpTextBox).Name;
                            trans.ANa = (control1 as XPControls.XpTextBox).LabelArabic;
                            trans.ENa = (control1 as XPControls.XpTextBox).Label;

                            controls.Add(trans);
                        }
                        else if (control1.Controls.Count > 1)
                        {
                            // At this third level both text boxes and combo boxes are collected,
                            // whereas the second level collects only text boxes.
                            foreach (Control control2 in control1.Controls)
                            {
                                if (control2 is TextBox && control2 is XPControls.XpTextBox)
                                {
                                    trans = new TranslationVO();
                                    trans.ControlID = (control2 as XPControls.XpTextBox).Name;
                                    trans.ANa = (control2 as XPControls.XpTextBox).LabelArabic;
                                    trans.ENa = (control2 as XPControls.XpTextBox).Label;

                                    controls.Add(trans);
                                }
                                else if (control2 is ComboBox)
                                {
                                    trans = new TranslationVO();
                                    trans.ControlID = (control2 as XPControls.XpComboBox).Name;
                                    trans.ANa = (control2 as XPControls.XpComboBox).LabelArabic;
                                    trans.ENa = (control2 as XPControls.XpComboBox).Label;

                                    controls.Add(trans);
                                }
                            }
                        }
                    }
                }
            }

            return controls;
        }

        public static void setLabels(Control.ControlCollection controlCollection, string formID)
        {
            // Loads every stored record for the form. When there are none, the form keeps its
            // designer labels and none of the passes below run.
            IList<Data.VO.TranslationVO> translations = SessionHolder.Create<TranslationDAO>().GetByFormID(formID);
            if (translations.Count==0)
            return;

            foreach (Data.VO.TranslationVO translation in translations)
            {
                // With searchAllChildren set to true, Find searches every nesting level by Name.
                // Grid columns are not controls, so column records find no match here and are
                // handled by the last pass.
                Control[] matches = controlCollection.Find(translation.ControlID, true);
                // Only a single match is updated, and records that match no control or several
                // controls are skipped. A single match that is not an XpComboBox is treated as an
                // XpTextBox.
                if (matches.Length == 1 && matches[0] is XPControls.XpComboBox)
                {
                    (matches[0] as XPControls.XpComboBox).LabelArabic = translation.ANa;
                    (matches[0] as XPControls.XpComboBox).Label = translation.ENa;
                }
                else if (matches.Length == 1)
                {
                    (matches[0] as XPControls.XpTextBox).LabelArabic = translation.ANa;
                    (matches[0] as XPControls.XpTextBox).Label = translation.ENa;
                }
               
            }


            // Only tool strips that are direct children of the collection are translated here.
            // Every record is compared with every item, so the work grows with the number of
            // records times the number of items.
            foreach (Control control in controlCollection)
            {
                if (control is ToolStrip)
                {
                    foreach (Data.VO.TranslationVO translation in translations)
                    {
                        foreach (ToolStripItem toolItem in (control as ToolStrip).Items)
                        {
                            if (toolItem.Name == translation.ControlID)
                            {
                                        if (_rightToLeft)
                                            toolItem.Text = translation.ANa;
                                        else
                                            toolItem.Text = translation.ENa;
                                
                            }

                        }
                    }
                }
            }

            // Keeps only the records flagged IsGridColumn. Headers are set from Name, not from ANa
            // or ENa, and the null check skips column names that a grid does not contain.
            translations = translations.Where(o => o.IsGridColumn).ToList();
            foreach (Control control in controlCollection)
            {
                if (control is DataGridView)
                {
                    foreach (Data.VO.TranslationVO translation in translations)
                    {
                        if ((control as DataGridView).Columns[translation.ControlID] != null)
                            (control as DataGridView).Columns[translation.ControlID].HeaderText = translation.Name;

                    }
                }
            }


        }

    }
}
