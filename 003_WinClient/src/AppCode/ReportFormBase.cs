// Stand-in for the absent report engine: shows the report's name and the rows of each filled table.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WinClient.AppCode
{
    public class ReportFormBase : Form
    {
        private TabControl tabTables;

        public ReportFormBase()
        {
            tabTables = new TabControl();
            tabTables.Dock = DockStyle.Fill;
            Controls.Add(tabTables);
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Shows one grid per table that has rows, then opens modally.
        /// </summary>
        public void SetToPrint(DataSet data, string reportFilePath)
        {
            Text = reportFilePath.Substring(reportFilePath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            foreach (DataTable table in data.Tables)
            {
                if (table.Rows.Count == 0) continue;
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                foreach (DataColumn column in table.Columns)
                    grid.Columns.Add(column.ColumnName, column.ColumnName);
                foreach (DataRow row in table.Rows)
                    grid.Rows.Add(row.ItemArray);
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(grid);
                tabTables.TabPages.Add(page);
            }
            ShowDialog();
        }
    }
}
