using System;
using System.Windows.Forms;

namespace WinClient
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the connections panel of FormMain. A database is opened only when
        /// a connection is chosen there. An exception that reaches the message loop (a BE refusing
        /// the user's input, say) is shown in a message box, with the database's own message for a
        /// failed statement, and the program goes on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.GetBaseException().Message);
            Application.Run(new FormMain());
        }
    }
}
