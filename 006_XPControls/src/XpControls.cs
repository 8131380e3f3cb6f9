using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    public class XpCheckBox : CheckBox
    {
    }

    public class XpGroupBox : GroupBox
    {
        public Color ClrBorder { get; set; }
    }

    /// <summary>Holder of the XPButton enums.</summary>
    public class emunType
    {
        public enum BtnShape { Standard, Rectangle }

        public enum XPStyle { Default, Flat, Skin }
    }

    public class XPButton : Button
    {
        public Point AdjustImageLocation { get; set; }

        public Color BackColorLight { get; set; }

        public emunType.BtnShape BtnShape { get; set; }

        public emunType.XPStyle BtnStyle { get; set; }
    }
}
