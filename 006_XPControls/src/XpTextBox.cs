using System;
using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    /// <summary>A text box with a caption label beside it.</summary>
    public class XpTextBox : TextBox
    {
        private readonly Caption _caption;

        public XpTextBox()
        {
            _caption = new Caption(this);
        }

        public string Label
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        public string LabelArabic
        {
            get { return _caption.Arabic; }
            set { _caption.Arabic = value; }
        }

        /// <summary>Decimal places for the box; kept only, the forms round the text themselves.</summary>
        public int DecimalRound { get; set; }
    }

    /// <summary>A text box with a "..." button at its right edge that raises SelectClick.</summary>
    public class XPSelectionTextbox : XpTextBox
    {
        public XPSelectionTextbox()
        {
            Button button = new Button();
            button.Width = 20;
            button.Dock = DockStyle.Right;
            button.TabStop = false;
            button.Cursor = Cursors.Default;
            button.BackColor = SystemColors.Control;
            // Dots drawn by hand: the box is too low for the button to draw a text.
            button.Paint += (s, e) =>
            {
                for (int i = -1; i <= 1; i++)
                    e.Graphics.FillRectangle(SystemBrushes.ControlText, button.Width / 2 + i * 4 - 1, button.Height / 2, 2, 2);
            };
            button.Click += delegate { if (SelectClick != null) SelectClick(this, EventArgs.Empty); };
            Controls.Add(button);
        }

        public event EventHandler SelectClick;
    }
}
