using System;
using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    /// <summary>
    /// The caption label of a box: Label, or LabelArabic when the box is right-to-left. It sits in
    /// the box's parent, in the free space left of the box (right of it when right-to-left).
    /// </summary>
    internal class Caption
    {
        private readonly Control _box;
        private readonly System.Windows.Forms.Label _label = new System.Windows.Forms.Label();
        private string _text;
        private string _arabic;

        public Caption(Control box)
        {
            _box = box;
            _label.AutoSize = true;
            EventHandler update = delegate { Update(); };
            box.LocationChanged += update;
            box.SizeChanged += update;
            box.VisibleChanged += update;
            box.ParentChanged += update;
            box.RightToLeftChanged += update;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; Update(); }
        }

        public string Arabic
        {
            get { return _arabic; }
            set { _arabic = value; Update(); }
        }

        private void Update()
        {
            if (_label.Parent != _box.Parent)
            {
                if (_label.Parent != null) _label.Parent.Controls.Remove(_label);
                if (_box.Parent != null) _box.Parent.Controls.Add(_label);
            }
            bool rtl = _box.RightToLeft == RightToLeft.Yes;
            _label.Text = rtl ? _arabic : _text;
            _label.Visible = _box.Visible && !string.IsNullOrEmpty(_label.Text);
            _label.Location = new Point(rtl ? _box.Right + 3 : Math.Max(0, _box.Left - _label.Width - 3),
                _box.Top + (_box.Height - _label.Height) / 2);
        }
    }
}
