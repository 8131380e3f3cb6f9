using System;
using System.Windows.Forms;

namespace WinClient.BaseForm
{
    /// <summary>A message window: the text goes in label1. PopItUp shows it without blocking.</summary>
    public partial class frmPopup : Form
    {
        public frmPopup()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
