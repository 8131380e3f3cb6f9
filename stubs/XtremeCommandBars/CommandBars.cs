// Stand-in for the outside ActiveX ribbon control: the ribbon's object model, shown with toolbars.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxXtremeCommandBars;

namespace XtremeCommandBars
{
    public enum XTPControlType { xtpControlButton, xtpControlPopup, xtpControlSplitButtonPopup }

    public enum XTPToolBarFlags { xtpFlagStretched }

    public enum XTPControlFlags { xtpFlagRightAlign = 1 }

    public enum XTPImageState { xtpImageNormal }

    public enum XTPKeyboardCuesShow { xtpKeyboardCuesShowWindowsDefault }

    public enum XTPToolTipStyle { xtpToolTipOffice }

    public enum XTPToolTipIcon { xtpToolTipIconNone }

    /// <summary>A button or popup of the ribbon, shown by a toolbar or menu item.</summary>
    public class CommandBarControl
    {
        internal readonly ToolStripItem Item;
        private readonly RibbonBar _ribbon;
        private readonly ToolStripItemCollection _list;
        private bool _beginGroup;
        private XTPControlFlags _flags;

        internal CommandBarControl(RibbonBar ribbon, ToolStripItemCollection list, XTPControlType type, int id, ToolStripItem item)
        {
            _ribbon = ribbon;
            _list = list;
            Type = type;
            Id = id;
            Item = item;
        }

        public int Id { get; private set; }

        public XTPControlType Type { get; private set; }

        /// <summary>Puts a separator before the control.</summary>
        public bool BeginGroup
        {
            get { return _beginGroup; }
            set
            {
                if (value && !_beginGroup)
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    separator.Alignment = Item.Alignment;
                    _list.Insert(_list.IndexOf(Item), separator);
                }
                _beginGroup = value;
            }
        }

        /// <summary>xtpFlagRightAlign puts the control at the far end of its bar.</summary>
        public XTPControlFlags Flags
        {
            get { return _flags; }
            set
            {
                _flags = value;
                Item.Alignment = (value == XTPControlFlags.xtpFlagRightAlign) != _ribbon.Owner.CtlRightToLeft
                    ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            }
        }
    }

    /// <summary>A control with a drop-down list of its own.</summary>
    public class CommandBarPopup : CommandBarControl
    {
        internal CommandBarPopup(RibbonBar ribbon, ToolStripItemCollection list, XTPControlType type, int id, ToolStripDropDownItem item)
            : base(ribbon, list, type, id, item)
        {
            CommandBar = new CommandBar();
            CommandBar.Controls = new CommandBarControls(ribbon, item.DropDownItems, true);
        }

        public int IconId { get; set; }

        public CommandBar CommandBar { get; private set; }
    }

    /// <summary>The controls of a bar, a group or a drop-down list.</summary>
    public class CommandBarControls
    {
        private readonly RibbonBar _ribbon;
        private readonly ToolStripItemCollection _items;
        private readonly bool _menu;
        private readonly List<ToolStripItem> _added = new List<ToolStripItem>();

        internal CommandBarControls(RibbonBar ribbon, ToolStripItemCollection items, bool menu)
        {
            _ribbon = ribbon;
            _items = items;
            _menu = menu;
        }

        /// <summary>
        /// Both trailing arguments are ignored and each control is appended at the end of its list,
        /// whereas the ActiveX control can insert before a given position and make temporary
        /// controls.
        /// </summary>
        public CommandBarControl Add(XTPControlType type, int id, string caption, object temporary, object before)
        {
            CommandBarControl control = null;
            if (type == XTPControlType.xtpControlButton)
            {
                ToolStripItem item = _menu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
                control = new CommandBarControl(_ribbon, _items, type, id, item);
                item.Click += delegate { _ribbon.Owner.Raise(control); };
            }
            else
            {
                ToolStripDropDownItem item;
                if (type == XTPControlType.xtpControlSplitButtonPopup)
                {
                    ToolStripSplitButton split = new ToolStripSplitButton(caption);
                    split.ButtonClick += delegate { _ribbon.Owner.Raise(control); };
                    item = split;
                }
                else item = new ToolStripDropDownButton(caption);
                control = new CommandBarPopup(_ribbon, _items, type, id, item);
            }
            control.Item.Alignment = _ribbon.Owner.CtlRightToLeft ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            _items.Add(control.Item);
            _added.Add(control.Item);
            _ribbon.All.Add(control);
            return control;
        }

        public void DeleteAll()
        {
            foreach (ToolStripItem item in _added) _items.Remove(item);
            _added.Clear();
        }
    }

    public class CommandBar
    {
        public CommandBarControls Controls { get; internal set; }

        /// <summary>
        /// The body is empty here, so the call changes no icon size, whereas the ActiveX control
        /// sizes the bar's icons by it.
        /// </summary>
        public void SetIconSize(int cx, int cy) { }
    }

    /// <summary>
    /// The ribbon: a bar with the system menu, the tab titles and ribbon-level buttons, over the
    /// groups of the selected tab.
    /// </summary>
    public class RibbonBar : CommandBar
    {
        internal const int BodyHeight = 86;
        internal readonly AxCommandBars Owner;
        internal readonly Panel View = new Panel();
        internal readonly List<CommandBarControl> All = new List<CommandBarControl>();
        private readonly ToolStrip _bar = new ToolStrip();
        private readonly Panel _body = new Panel();
        private readonly List<RibbonTab> _tabs = new List<RibbonTab>();
        private bool _tabsVisible = true;

        internal RibbonBar(AxCommandBars owner)
        {
            Owner = owner;
            _bar.GripStyle = ToolStripGripStyle.Hidden;
            _bar.ShowItemToolTips = false;
            _body.Dock = DockStyle.Fill;
            View.Dock = DockStyle.Fill;
            View.Controls.Add(_body);
            View.Controls.Add(_bar);
            Controls = new CommandBarControls(this, _bar.Items, false);
            owner.Height = _bar.Height + BodyHeight;
        }

        /// <summary>
        /// ShowGripper and ShowQuickAccess are only kept here, whereas the ActiveX control shows
        /// the gripper and the quick access toolbar by them.
        /// </summary>
        public bool ShowGripper { get; set; }

        public bool ShowQuickAccess { get; set; }

        /// <summary>False hides the tab titles and groups.</summary>
        public bool TabsVisible
        {
            get { return _tabsVisible; }
            set
            {
                _tabsVisible = value;
                foreach (RibbonTab tab in _tabs) tab.Button.Visible = value;
                _body.Visible = value;
                Owner.Height = _bar.Height + (value ? BodyHeight : 0);
            }
        }

        /// <summary>
        /// EnableDocking and EnableFrameTheme do nothing here, so the ribbon stays a control docked
        /// at the top inside the form's own frame. The ActiveX control applies the docking flags
        /// and draws the ribbon into the window frame.
        /// </summary>
        public void EnableDocking(XTPToolBarFlags flags) { }

        public void EnableFrameTheme() { }

        /// <summary>The application menu button; its CommandBar holds the menu items.</summary>
        public CommandBarPopup AddSystemButton()
        {
            return (CommandBarPopup)Controls.Add(XTPControlType.xtpControlPopup, 0, "File", false, false);
        }

        public RibbonTab InsertTab(int index, string caption)
        {
            RibbonTab tab = new RibbonTab(this, caption);
            tab.Button.Alignment = Owner.CtlRightToLeft ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            tab.Button.Click += delegate { Select(tab); };
            // Tabs follow the system button.
            _bar.Items.Insert(System.Math.Min(index + 1, _bar.Items.Count), tab.Button);
            _body.Controls.Add(tab.Page);
            _tabs.Insert(System.Math.Min(index, _tabs.Count), tab);
            if (_tabs.Count == 1) Select(tab);
            else tab.Page.Visible = false;
            return tab;
        }

        private void Select(RibbonTab selected)
        {
            foreach (RibbonTab tab in _tabs)
            {
                tab.Button.Checked = tab == selected;
                tab.Page.Visible = tab == selected;
            }
        }
    }

    public class RibbonTab
    {
        internal readonly ToolStripButton Button;
        internal readonly FlowLayoutPanel Page = new FlowLayoutPanel();

        internal RibbonTab(RibbonBar ribbon, string caption)
        {
            Button = new ToolStripButton(caption);
            Page.Dock = DockStyle.Fill;
            Page.WrapContents = false;
            Page.FlowDirection = ribbon.Owner.CtlRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            Groups = new RibbonGroups(ribbon, Page);
        }

        public int Id { get; set; }

        public RibbonGroups Groups { get; private set; }
    }

    public class RibbonGroups
    {
        private readonly RibbonBar _ribbon;
        private readonly FlowLayoutPanel _page;

        internal RibbonGroups(RibbonBar ribbon, FlowLayoutPanel page)
        {
            _ribbon = ribbon;
            _page = page;
        }

        /// <summary>A box holding a toolbar of large buttons over the group's caption.</summary>
        public RibbonGroup AddGroup(string caption, int id)
        {
            Panel box = new Panel();
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Height = RibbonBar.BodyHeight - 8;
            Label title = new Label();
            title.Text = caption;
            title.Dock = DockStyle.Bottom;
            title.Height = 16;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.ForeColor = SystemColors.GrayText;
            ToolStrip strip = new ToolStrip();
            strip.Dock = DockStyle.Fill;
            strip.AutoSize = false;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.ShowItemToolTips = false;
            strip.ImageScalingSize = new Size(32, 32);
            strip.ItemAdded += (s, e) => e.Item.TextImageRelation = TextImageRelation.ImageAboveText;
            // The box fits the buttons, which change with their icons.
            strip.Layout += delegate
            {
                int width = strip.Padding.Horizontal;
                foreach (ToolStripItem item in strip.Items) width += item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal;
                box.Width = System.Math.Max(width, title.PreferredWidth) + 4;
            };
            box.Controls.Add(strip);
            box.Controls.Add(title);
            _page.Controls.Add(box);
            return new RibbonGroup(_ribbon, strip.Items);
        }
    }

    public class RibbonGroup : CommandBarControls
    {
        internal RibbonGroup(RibbonBar ribbon, ToolStripItemCollection items) : base(ribbon, items, false) { }

        /// <summary>
        /// Only kept here, whereas the ActiveX control shows an option button in the group caption
        /// when this is set.
        /// </summary>
        public bool ShowOptionButton { get; set; }
    }

    /// <summary>A status strip at the bottom of the ribbon's form.</summary>
    public class StatusBar
    {
        private readonly Control _owner;
        private readonly StatusStrip _strip = new StatusStrip();

        internal StatusBar(Control owner)
        {
            _owner = owner;
        }

        public bool Visible
        {
            get { return _strip.Visible; }
            set
            {
                if (_strip.Parent == null && _owner.Parent != null) _owner.Parent.Controls.Add(_strip);
                _strip.Visible = value;
            }
        }

        /// <summary>Adds an empty pane, once per id.</summary>
        public void AddPane(int id)
        {
            if (_strip.Items.ContainsKey(id.ToString())) return;
            ToolStripStatusLabel pane = new ToolStripStatusLabel();
            pane.Name = id.ToString();
            pane.Spring = id == 0;
            _strip.Items.Add(pane);
        }
    }

    public class CommandBarsOptions
    {
        public XTPKeyboardCuesShow KeyboardCuesShow { get; set; }

        public bool UseSharedImageList { get; set; }
    }

    /// <summary>Icons by control id; a strip image is cut into square icons, one per id.</summary>
    public class ImageManagerIcons
    {
        internal readonly Dictionary<int, Image> Images = new Dictionary<int, Image>();
        private readonly AxCommandBars _owner;

        internal ImageManagerIcons(AxCommandBars owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Both overloads ignore the state argument here, so each id holds one image, whereas the
        /// ActiveX control keeps images per state.
        /// </summary>
        public void LoadBitmap(string path, int id, XTPImageState state)
        {
            LoadBitmap(path, new[] { id }, state);
        }

        public void LoadBitmap(string path, int[] ids, XTPImageState state)
        {
            Bitmap strip = (Bitmap)Read(path, file => new Bitmap(file));
            if (strip == null) return;
            int size = strip.Height;
            for (int i = 0; i < ids.Length && (i + 1) * size <= strip.Width; i++)
                Images[ids[i]] = strip.Clone(new Rectangle(i * size, 0, size, size), strip.PixelFormat);
            strip.Dispose();
            _owner.ShowIcons();
        }

        public void LoadIcon(string path, int id, XTPImageState state)
        {
            Image image = Read(path, file => { using (Icon icon = new Icon(file)) return icon.ToBitmap(); });
            if (image == null) return;
            Images[id] = image;
            _owner.ShowIcons();
        }

        /// <summary>
        /// The image in the file, or null when the file is missing or unreadable: the original
        /// control fails quietly too (Mono reads no PNG-compressed .ico, for one).
        /// </summary>
        private static Image Read(string path, Func<string, Image> load)
        {
            path = path.Replace('\\', '/');
            if (!File.Exists(path)) return null;
            try
            {
                return load(path);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }

    public class ToolTipContext
    {
        public XTPToolTipStyle Style { get; set; }

        public int MaxTipWidth { get; set; }

        /// <summary>
        /// This is empty here, like SetMargin, and Style and MaxTipWidth are only kept. The ribbon
        /// bar and group strips show no tooltips in this stub, whereas the ActiveX control shows
        /// styled tooltips with a title and description.
        /// </summary>
        public void ShowTitleAndDescription(bool show, XTPToolTipIcon icon) { }

        public void SetMargin(int left, int top, int right, int bottom) { }
    }
}
