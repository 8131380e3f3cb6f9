// Stand-in for the outside accordion control library: the panel list and panels the forms use.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum CaptionStyle { Normal }

    public enum PanelStyle { Office2007 }

    /// <summary>
    /// Stacks its panels top to bottom in Controls order. Collapsed panels show only their caption;
    /// the expanded one takes the rest of the height.
    /// </summary>
    public class XPanderPanelList : Panel
    {
        public CaptionStyle CaptionStyle { get; set; }

        public PanelStyle PanelStyle { get; set; }

        public Color GradientBackground { get; set; }

        public object PanelColors { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int rest = ClientSize.Height;
            foreach (Control panel in Controls)
                if (!((XPanderPanel)panel).Expand) rest -= XPanderPanel.CaptionHeight;
            int top = 0;
            foreach (Control panel in Controls)
            {
                int height = ((XPanderPanel)panel).Expand ? rest : XPanderPanel.CaptionHeight;
                panel.SetBounds(0, top, ClientSize.Width, height);
                top += height;
            }
            base.OnLayout(levent);
        }
    }

    /// <summary>
    /// A panel of XPanderPanelList. Its caption is drawn in its own top 25 pixels; clicking it
    /// expands the panel and collapses the others.
    /// </summary>
    public class XPanderPanel : Panel
    {
        internal const int CaptionHeight = 25;
        private bool _expand;

        public XPanderPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            CustomColors = new XPanderPanelColors();
        }

        public bool Expand
        {
            get { return _expand; }
            set
            {
                _expand = value;
                if (Parent == null) return;
                if (value)
                    foreach (Control other in Parent.Controls)
                        if (other != this) ((XPanderPanel)other)._expand = false;
                Parent.PerformLayout();
            }
        }

        public Font CaptionFont { get; set; }

        public XPanderPanelColors CustomColors { get; private set; }

        public PanelStyle PanelStyle { get; set; }

        public Image Image { get; set; }

        /// <summary>
        /// This stub draws no close or expand icons, so the three tooltip texts are only kept; the
        /// library shows them over those caption icons.
        /// </summary>
        public string ToolTipTextCloseIcon { get; set; }

        public string ToolTipTextExpandIconPanelCollapsed { get; set; }

        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Y < CaptionHeight) Expand = true;
            base.OnMouseClick(e);
        }

        /// <summary>
        /// The caption colours are fixed in this stub and Image is not drawn, whereas the library
        /// colours the caption by its style and draws the image beside the text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, Color.White, Color.FromArgb(214, 219, 233), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, caption);
            using (Pen pen = new Pen(Color.FromArgb(184, 184, 184)))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont ?? Font, new Rectangle(6, 0, Width - 12, CaptionHeight), ForeColor,
                TextFormatFlags.VerticalCenter | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right : TextFormatFlags.Left));
        }
    }

    /// <summary>The panel colours the designers set; kept only.</summary>
    public class XPanderPanelColors
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color CaptionCheckedGradientBegin { get; set; }
        public Color CaptionCheckedGradientEnd { get; set; }
        public Color CaptionCheckedGradientMiddle { get; set; }
        public Color CaptionCloseIcon { get; set; }
        public Color CaptionExpandIcon { get; set; }
        public Color CaptionGradientBegin { get; set; }
        public Color CaptionGradientEnd { get; set; }
        public Color CaptionGradientMiddle { get; set; }
        public Color CaptionPressedGradientBegin { get; set; }
        public Color CaptionPressedGradientEnd { get; set; }
        public Color CaptionPressedGradientMiddle { get; set; }
        public Color CaptionSelectedGradientBegin { get; set; }
        public Color CaptionSelectedGradientEnd { get; set; }
        public Color CaptionSelectedGradientMiddle { get; set; }
        public Color CaptionSelectedText { get; set; }
        public Color CaptionText { get; set; }
        public Color FlatCaptionGradientBegin { get; set; }
        public Color FlatCaptionGradientEnd { get; set; }
        public Color InnerBorderColor { get; set; }
    }
}
