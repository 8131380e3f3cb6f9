/*
 * Fills a two-column grid with the shortcut keys and the action each one triggers, one row per
 * key.
 */
namespace WinClient.BaseForm
{
    /// <summary>The shortcut keys AppFormBase handles.</summary>
    public partial class frmShortKeys : AppFormBase
    {
        public frmShortKeys()
        {
            InitializeComponent();
            // Each Rows.Add passes the key first and its description second, filling the grid's
            // first two columns in that order.
            dgKeys.Rows.Add("Esc", "Close the form");
            dgKeys.Rows.Add("F2", "This list");
            dgKeys.Rows.Add("F3", "Add");
            dgKeys.Rows.Add("F4", "Edit");
            dgKeys.Rows.Add("F5", "Print");
            dgKeys.Rows.Add("F6", "Refresh");
            dgKeys.Rows.Add("F9", "Save");
            dgKeys.Rows.Add("Del", "Delete");
            dgKeys.Rows.Add("Ctrl+F11", "Translate the form's captions");
        }
    }
}
