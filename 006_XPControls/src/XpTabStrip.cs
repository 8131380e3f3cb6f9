using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    /// <summary>
    /// Tab pages with a header row of titles; only the selected page shows, filling the area under
    /// the header. Clicking a title selects its page.
    /// </summary>
    public class XpTabStrip : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private FATabStripItem _selectedItem;

        public XpTabStrip()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Items = new FATabStripItemCollection(this);
        }

        public FATabStripItemCollection Items { get; private set; }

        public bool AlwaysShowClose { get; set; }

        public FATabStripItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                foreach (Control item in Controls) item.Visible = item == value;
                PerformLayout();
                Invalidate();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_selectedItem == null) SelectedItem = (FATabStripItem)e.Control;
            else e.Control.Visible = false;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control item in Controls) item.SetBounds(1, HeaderHeight, Width - 2, Height - HeaderHeight - 1);
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, HeaderHeight - 1, Width - 1, Height - HeaderHeight);
            foreach (KeyValuePair<FATabStripItem, Rectangle> tab in Tabs())
            {
                bool selected = tab.Key == _selectedItem;
                Rectangle r = tab.Value;
                e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                if (selected) e.Graphics.DrawLine(SystemPens.Window, r.Left + 1, r.Bottom, r.Right - 1, r.Bottom);
                TextRenderer.DrawText(e.Graphics, tab.Key.Title, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<FATabStripItem, Rectangle> tab in Tabs())
                if (tab.Value.Contains(e.Location)) SelectedItem = tab.Key;
        }

        /// <summary>Each page with its title's rectangle in the header row.</summary>
        private IEnumerable<KeyValuePair<FATabStripItem, Rectangle>> Tabs()
        {
            int x = 2;
            foreach (FATabStripItem item in Controls)
            {
                int width = TextRenderer.MeasureText(item.Title ?? "", Font).Width + 20;
                yield return new KeyValuePair<FATabStripItem, Rectangle>(item, new Rectangle(x, 3, width, HeaderHeight - 4));
                x += width + 2;
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class FATabStripItemCollection
    {
        private readonly XpTabStrip _strip;

        internal FATabStripItemCollection(XpTabStrip strip)
        {
            _strip = strip;
        }

        public void AddRange(FATabStripItem[] items)
        {
            _strip.Controls.AddRange(items);
        }
    }

    /// <summary>A page of XpTabStrip.</summary>
    public class FATabStripItem : Panel
    {
        private string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; if (Parent != null) Parent.Invalidate(); }
        }

        public bool IsDrawn { get; set; }

        /// <summary>Whether this is its strip's SelectedItem; setting true selects it.</summary>
        public bool Selected
        {
            get { XpTabStrip strip = Parent as XpTabStrip; return strip != null && strip.SelectedItem == this; }
            set { XpTabStrip strip = Parent as XpTabStrip; if (value && strip != null) strip.SelectedItem = this; }
        }
    }
}
