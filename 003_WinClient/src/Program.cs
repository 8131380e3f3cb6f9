using System;
using System.Windows.Forms;

namespace WinClient
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the connections panel of FormMain. A database is opened only when
        /// a connection is chosen there.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
