using System;
using System.Windows.Forms;
using Common;
using Common.DAO;
using Data.DAO;
using Data.VO;
using FormData;
using WinClient.AppCode;

namespace WinClient.BaseForm
{
    public partial class frmUserLogin : AppFormBase
    {
        public frmUserLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A user whose name (ANa or ENa) and password match becomes the current user; otherwise
        /// Helper.UserName stays empty and FormMain ends the attempt.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            Helper.UserName = null;
            UserVO user = SessionHolder.Create<UserDAO>().GetBy(tbUserName.Text, tbPassword.Text);
            if (user != null)
            {
                Helper.UserName = user.Name;
                Helper.CurrentUser = user;
                ConnectionContext.Current = new AppConnectionContext(user);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Helper.UserName = null;
            Close();
        }
    }
}
