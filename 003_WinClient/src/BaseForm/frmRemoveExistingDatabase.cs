/*
 * Lists the saved connections by their ToString text and, on Remove, drops the selected one and
 * writes the shortened list back through Config.Save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinClient.AppCode;

namespace WinClient.BaseForm
{
    /// <summary>
    /// Removes a saved connection from config.xml; the database itself stays.
    /// </summary>
    public partial class frmRemoveExistingDatabase : Form
    {
        private List<Connection> _connections;

        public frmRemoveExistingDatabase()
        {
            InitializeComponent();
            // The list box is filled in this list's order, so a selected index points at the same
            // connection here.
            _connections = Config.GetConnections();
            foreach (Connection connection in _connections)
                lbConnections.Items.Add(connection.ToString());
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the form stays open.
            if (lbConnections.SelectedIndex < 0) return;
            _connections.RemoveAt(lbConnections.SelectedIndex);
            Config.Save(new Config { Connections = _connections });
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
