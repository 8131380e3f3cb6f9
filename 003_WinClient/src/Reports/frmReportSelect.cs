using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinClient.AppCode;

namespace WinClient.Reports
{
    public partial class frmReportSelect : Form
    {
        public frmReportSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the files of the Reports folder beside the executable and selects the one
        /// Helper.ReportName holds.
        /// </summary>
        private void frmReportSelect_Load(object sender, EventArgs e)
        {
            string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Reports");
            lbReports.Items.AddRange(files.Select(Path.GetFileName).OrderBy(f => f).ToArray());
            lbReports.SelectedItem = Helper.ReportName;
        }

        /// <summary>
        /// OK leaves the selected file name in Helper.ReportName; any other close sets it to null,
        /// so no report is shown.
        /// </summary>
        private void frmReportSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            Helper.ReportName = DialogResult == DialogResult.OK ? lbReports.SelectedItem as string : null;
        }
    }
}
