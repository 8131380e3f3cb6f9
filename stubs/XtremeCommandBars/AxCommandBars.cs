// Stand-in for the outside ActiveX ribbon control, built from plain controls (no ActiveX under Mono).
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using XtremeCommandBars;

namespace AxXtremeCommandBars
{
    public delegate void _DCommandBarsEvents_ExecuteEventHandler(object sender, _DCommandBarsEvents_ExecuteEvent e);

    public class _DCommandBarsEvents_ExecuteEvent
    {
        public CommandBarControl control;

        public _DCommandBarsEvents_ExecuteEvent(CommandBarControl control)
        {
            this.control = control;
        }
    }

    /// <summary>
    /// Hosts the ribbon made by AddRibbonBar, docked at the top of its form, and raises Execute when
    /// a ribbon button or menu item is clicked. Hidden until the first ribbon is made.
    /// </summary>
    public class AxCommandBars : Control, ISupportInitialize
    {
        private RibbonBar _ribbon;

        public AxCommandBars()
        {
            Visible = false;
            StatusBar = new XtremeCommandBars.StatusBar(this);
            Options = new CommandBarsOptions();
            Icons = new ImageManagerIcons(this);
            ToolTipContext = new XtremeCommandBars.ToolTipContext();
        }

        public event _DCommandBarsEvents_ExecuteEventHandler Execute;

        public AxHost.State OcxState { get; set; }

        /// <summary>Mirrors ribbons made afterwards.</summary>
        public bool CtlRightToLeft { get; set; }

        public CommandBar ActiveMenuBar
        {
            get { return _ribbon; }
        }

        public XtremeCommandBars.StatusBar StatusBar { get; private set; }

        public CommandBarsOptions Options { get; private set; }

        public ImageManagerIcons Icons { get; private set; }

        public XtremeCommandBars.ToolTipContext ToolTipContext { get; private set; }

        /// <summary>Makes a new empty ribbon in place of the previous one.</summary>
        public RibbonBar AddRibbonBar(string title)
        {
            if (_ribbon != null) _ribbon.View.Dispose();
            _ribbon = new RibbonBar(this);
            Controls.Add(_ribbon.View);
            Dock = DockStyle.Top;
            Visible = true;
            SendToBack();
            return _ribbon;
        }

        /// <summary>
        /// Raises Execute on the UI thread once the click, and any menu it closes, is done. The
        /// call does not carry the caller's execution context, so a culture the handler sets stays
        /// (Mono restores the thread's culture after a callback that runs in a captured context).
        /// </summary>
        internal void Raise(CommandBarControl control)
        {
            using (ExecutionContext.SuppressFlow())
                BeginInvoke((MethodInvoker)delegate
                {
                    if (Execute != null) Execute(this, new _DCommandBarsEvents_ExecuteEvent(control));
                });
        }

        /// <summary>Puts the loaded icons on the ribbon's buttons.</summary>
        internal void ShowIcons()
        {
            if (_ribbon == null) return;
            foreach (CommandBarControl control in _ribbon.All)
            {
                CommandBarPopup popup = control as CommandBarPopup;
                Image image;
                if (Icons.Images.TryGetValue(popup != null && popup.IconId != 0 ? popup.IconId : control.Id, out image))
                    control.Item.Image = image;
            }
        }

        public void SetMDIClient(int hWnd) { }

        public void EnableCustomization(bool enable) { }

        public void ShowCustomizeDialog(int page) { }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Holds nothing; hidden.</summary>
    public class AxImageManager : Control, ISupportInitialize
    {
        public AxImageManager()
        {
            Visible = false;
        }

        public AxHost.State OcxState { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
