using System.Drawing;
using System.Windows.Forms;

namespace WinClient.BaseForm
{
    public enum PopItUpType { Info, Information, Reminder, Error }

    /// <summary>
    /// A small notice at the lower right of the owner form. It does not block, and it closes itself
    /// after the given seconds (with 0 it stays until closed).
    /// </summary>
    public static class PopItUp
    {
        public static void Pop(Form owner, PopItUpType type, string text, int seconds)
        {
            frmPopup frm = new frmPopup();
            frm.Text = type.ToString();
            frm.label1.Text = text;
            Rectangle area = owner.RectangleToScreen(owner.ClientRectangle);
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(area.Right - frm.Width, area.Bottom - frm.Height);
            frm.TopMost = true;
            if (seconds > 0)
            {
                Timer timer = new Timer();
                timer.Interval = seconds * 1000;
                timer.Tick += (s, e) => frm.Close();
                frm.FormClosed += (s, e) => timer.Dispose();
                timer.Start();
            }
            frm.Show();
        }
    }
}
