/*
 * Main MDI window of the client. Before login it shows a left side panel listing saved database
 * connections, with buttons to add or remove them. Clicking a connection starts the application on
 * it and runs a modal login; on success it builds a ribbon whose buttons open the working forms.
 * The ribbon, status bar and icons live on the CommandBars control, and every ribbon click reaches
 * CommandBars_Execute_1, which dispatches on the control id given in CreateRibbonBar. The language
 * is held in Helper.RightToLeft, which the two language methods set and the ribbon and panel code
 * read, so the ribbon is rebuilt after each switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Properties;
using Hospital;
using BSE.Windows.Forms;
using Data.DAO;
using Data.VO;
using WinClient;
using Common.DAO;
using XtremeCommandBars;
using System.IO;

namespace WinClient
{
    public class FormMain : AppFormBase
    {
        private AxXtremeCommandBars.AxImageManager ImageManagerGalleryStyles;
        /// <summary>
        /// Hosts the ribbon, status bar and icon list. Its Execute event is wired in
        /// InitializeComponent to CommandBars_Execute_1, so every ribbon or system-menu click lands
        /// there with the clicked control's id.
        /// </summary>
        private AxXtremeCommandBars.AxCommandBars CommandBars;
        /// <summary>
        /// Side panel holding the connection list and the database buttons. It is visible before
        /// login and after disconnect, and hidden once a login succeeds.
        /// </summary>
        private BSE.Windows.Forms.XPanderPanelList panelSlidBar;
        private BSE.Windows.Forms.XPanderPanel panelConnections;
        private BSE.Windows.Forms.XPanderPanel panelOptions;
        private System.Windows.Forms.Button btnRemoveDataBase;
        private System.Windows.Forms.Button btnExistDB;
        private System.Windows.Forms.Button btnAddDataBase;

        #region Ribbon

        /// <summary>
        /// Assigned by CreateRibbonBar on each ribbon build and emptied by OnDisconnected. It stays
        /// null until the first successful login.
        /// </summary>
        XtremeCommandBars.RibbonBar tbRibbonBar = null;

        #endregion

        private FormData.Employee.tblEmployeeFDM _fdm = new FormData.Employee.tblEmployeeFDM();
        private System.ComponentModel.IContainer components = null;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads. The side panel is sized before SetEnglishLanguage runs, so it
        /// uses whatever Helper.RightToLeft held at that moment. Any exception from these steps is
        /// shown in a message box and the form still opens.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                setSizeSlidBarWithOutToolBar();
                UpdateConnectionsPanel();
                SetEnglishLanguage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches the thread to ar-AE with day-first date patterns and 12-hour time. It then
        /// flags right-to-left for the ribbon and for Helper, which CreateRibbonBar reads to pick
        /// Arabic labels. The form's own RightToLeft property is left as it was.
        /// </summary>
        private void SetArabicLanguage()
        {
            // Both the UI and formatting cultures become ar-AE here; the formatting culture is
            // replaced again below by one carrying the custom patterns.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-AE");
            // A DateTimeFormatInfo built with the parameterless constructor starts from
            // invariant-culture settings, so the MMM month abbreviations and the tt designators
            // come from it rather than from ar-AE.
            System.Globalization.DateTimeFormatInfo info = new System.Globalization.DateTimeFormatInfo();

            info.LongDatePattern = "dd/MMM/yyyy";

            info.ShortDatePattern = "dd/MM/yyyy";

            info.LongTimePattern = "hh:mm:ss tt";
            // With "hh:mm tt", a time of 14:05 is shown as "02:05 PM".
            info.ShortTimePattern = "hh:mm tt";

            System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("ar-AE");
            newCulture.DateTimeFormat = info;

            // Only CurrentCulture gets the custom patterns; CurrentUICulture stays the plain ar-AE
            // instance set above.
            System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
            // CurrentCulture is now newCulture, so this writes to the same info object that was
            // assigned to it above.
            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator = "AM";
            CommandBars.CtlRightToLeft = true;
            Helper.RightToLeft = true;

        }

        /// <summary>
        /// Mirrors SetArabicLanguage for en-us with the same patterns. It also clears the form's
        /// RightToLeft and sets Helper.RightToLeft to false, so the next ribbon build uses English
        /// labels.
        /// </summary>
        private void SetEnglishLanguage()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-us");
            System.Globalization.DateTimeFormatInfo info = new System.Globalization.DateTimeFormatInfo();
            info.LongDatePattern = "dd/MMM/yyyy";

            info.ShortDatePattern = "dd/MM/yyyy";

            info.LongTimePattern = "hh:mm:ss tt";
            info.ShortTimePattern = "hh:mm tt";

            System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("en-us");
            newCulture.DateTimeFormat = info;

            System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator = "AM";
            CommandBars.CtlRightToLeft = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Helper.RightToLeft = false;
       
        }

        /// <summary>
        /// Sizes and places the side panel while no ribbon is shown. Left-to-right keeps it 5
        /// pixels right of the form's Left and 20 pixels shorter than the form. Right-to-left makes
        /// it 40 pixels shorter and puts it against the right edge; a form Width of 751 and a panel
        /// Width of 200 give Left 551.
        /// </summary>
        private void setSizeSlidBarWithOutToolBar()
        {
            if (!Helper.RightToLeft)
            {
                panelSlidBar.Height = Height - 20;
                panelSlidBar.Top = 0;
                panelSlidBar.Left = this.Left + 5;
            }
            else
            {
                panelSlidBar.Height = Height - 40;
                panelSlidBar.Top = 0;
                panelSlidBar.Left = this.Width - panelSlidBar.Width;
            }
        }

        /// <summary>
        /// Places the side panel below the command bar area and is used after disconnect. With
        /// CommandBars.Height 24 and Top 12, Top becomes 24*2+12 = 60 and Height becomes the form
        /// height minus 24*3+12 = 84.
        /// </summary>
        private void setSizeSlidBarWithToolBar()
        {
            panelSlidBar.Height = Height - (CommandBars.Height * 3 + CommandBars.Top);
            panelSlidBar.Top = CommandBars.Height * 2 + CommandBars.Top;
            panelSlidBar.Left = this.Left + 5;
        }

        /// <summary>
        /// Rebuilds the connection list from Config.GetConnections on each call. Clearing first
        /// keeps repeated calls from stacking duplicate labels.
        /// </summary>
        private void UpdateConnectionsPanel()
        {
            int i = 0;
            panelConnections.Controls.Clear();
            // A hidden button is added first so the first label has a control above it to measure
            // from. With that button's Top at 0, the labels land at 25, 50, 75 and so on.
            Button anchor = new Button();

            anchor.Visible = false;
            panelConnections.Controls.Add(anchor);
            foreach (Connection connection in Config.GetConnections())
            {
                LinkLabel label = new LinkLabel();
                label.AutoSize = true;
                // Labels are numbered from 1 while names use the zero-based index. The third
                // connection reads "3. ..." and is named lbtnConnection2.
                label.Text = string.Format("{0}. ", i + 1) + connection.ToString();
                label.Name = "lbtnConnection" + i;
                label.TabStop = true;
                label.Top = panelConnections.Controls[panelConnections.Controls.Count - 1].Top + 25;
                // The Connection object itself is stored in Tag. lbtnConnection_Click casts it
                // back, so Tag must hold a Connection.
                label.Tag = connection;
                label.Click += new EventHandler(lbtnConnection_Click);
                panelConnections.Controls.Add(label);
                i++;
            }
        }

        /// <summary>
        /// Builds the logged-in UI: the ribbon first, then icon images keyed by the ids those
        /// controls use, then the status bar and MDI hookup. It is called after a successful login
        /// and again after each language switch.
        /// </summary>
        private void toolBarConfig()
        {
            CreateRibbonBar();
            LoadIcons();
            XtremeCommandBars.StatusBar statusBar = CommandBars.StatusBar;
            statusBar.Visible = true;
            statusBar.AddPane(0);
            statusBar.AddPane(57);
            statusBar.AddPane(58);
            statusBar.AddPane(59);
            ((RibbonBar)CommandBars.ActiveMenuBar).EnableFrameTheme();
            CommandBars.Options.KeyboardCuesShow = XTPKeyboardCuesShow.xtpKeyboardCuesShowWindowsDefault;
            // IsMdiContainer creates an MdiClient among the form's controls, and its handle is
            // passed to CommandBars so MDI child windows are tied into the command bars.
            foreach (Control x in this.Controls)
            {
                if (x is MdiClient)
                {
                    CommandBars.SetMDIClient(x.Handle.ToInt32());
                }
            }
            CommandBars.EnableCustomization(true);
        }

        /// <summary>
        /// Adds the ribbon with a system menu, an About button and four tabs. Each button's id is
        /// the key CommandBars_Execute_1 switches on, and it is also the icon id LoadIcons
        /// registers. Helper.RightToLeft picks Arabic or English labels, except for the language
        /// button, whose caption carries both.
        /// </summary>
        private void CreateRibbonBar()
        {
            RibbonTab fileTab = null;
            RibbonTab fileTabProject = null;
            RibbonTab fileTabTool = null;
            RibbonTab fileTabList = null;

            RibbonGroup groupFileSystem = null;

            RibbonGroup group1 = null;
            RibbonGroup group2 = null;
            RibbonGroup group3 = null;
            RibbonGroup group4 = null;
            CommandBarPopup cbpTrips;
            tbRibbonBar = CommandBars.AddRibbonBar("The Ribbon");
            tbRibbonBar.EnableDocking(XTPToolBarFlags.xtpFlagStretched);
            CommandBarPopup objCommandBarPopup;
            CommandBarControl systemButton;
            objCommandBarPopup = tbRibbonBar.AddSystemButton();
            // use our icon for the system menu
            objCommandBarPopup.IconId = 66;
            // The arguments after the type are the control id and the caption; 48, 49, 54, 69 and
            // 56 are matched in CommandBars_Execute_1.
            objCommandBarPopup.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 48, "&New", false, false);
            objCommandBarPopup.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 49, "&Open...", false, false);

            systemButton = objCommandBarPopup.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 54, "Pr&int Setup...", false, false);
            systemButton.BeginGroup = true;
            //DataBase Refresh
            objCommandBarPopup.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 69, "&DataBase Refresh...", false, false);
            systemButton = objCommandBarPopup.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 56, "E&xit", false, false);
            systemButton.BeginGroup = true;

            objCommandBarPopup.CommandBar.SetIconSize(32, 32);

            CommandBarControl objCommandBarControlT;
            objCommandBarControlT = tbRibbonBar.Controls.Add(XTPControlType.xtpControlButton, 40, "&About", false, false);
            // Right-aligned, so About sits at the far end of the tab row.
            objCommandBarControlT.Flags = XTPControlFlags.xtpFlagRightAlign;

            if (Helper.RightToLeft) fileTab = tbRibbonBar.InsertTab(0, "&الرحلات");
            else fileTab = tbRibbonBar.InsertTab(0, "&Trips");
            fileTab.Id = 1;

            groupFileSystem = fileTab.Groups.AddGroup("File", 2);
            // A split button whose drop-down is filled from the database below. Clicking its main
            // part sends id 64, which opens frmTrip.
            if (Helper.RightToLeft) cbpTrips = (CommandBarPopup)groupFileSystem.Add(XTPControlType.xtpControlSplitButtonPopup, 64, "&الرحلات", false, false);
            else cbpTrips = (CommandBarPopup)groupFileSystem.Add(XTPControlType.xtpControlSplitButtonPopup, 64, "&Trips", false, false);
            try
            {
                // Each property returned for the current user becomes a button carrying the
                // property's own Id. Those ids reach the default branch of CommandBars_Execute_1,
                // which stores the id in Helper.PropertyId and opens frmTripItem. A property whose
                // Id equals one of the fixed command ids runs that command instead.
                IList<PropertiesVO> properties = SessionHolder.Create<Data.DAO.PropertiesDAO>().GetBy("", Helper.CurrentUser);
                foreach (PropertiesVO property in properties)
                    cbpTrips.CommandBar.Controls.Add(XTPControlType.xtpControlButton, property.Id, property.Name, false, false);
            }
            catch (Exception ex)
            {
                // On any failure this message is shown and the ribbon is still built, only without
                // the property buttons.
                MessageBox.Show("you should be to do Update to DataBase");
            }

            groupFileSystem.ShowOptionButton = true;
            group2 = fileTab.Groups.AddGroup("Invoice", 72);
            if (Helper.RightToLeft) group2.Add(XTPControlType.xtpControlButton, 71, "&الفواتير", false, false);
            else group2.Add(XTPControlType.xtpControlButton, 71, "&Invoices", false, false);
            group2.ShowOptionButton = true;

            if (Helper.RightToLeft) fileTabProject = tbRibbonBar.InsertTab(1, "&مشاريع");
            else fileTabProject = tbRibbonBar.InsertTab(1, "&Projects");
            fileTabProject.Id = 79;
            group1 = fileTabProject.Groups.AddGroup("&Projects", 75);
            if (Helper.RightToLeft) group1.Add(XTPControlType.xtpControlButton, 75, "&المشاريع", false, false);
            else group1.Add(XTPControlType.xtpControlButton, 75, "&Projects", false, false);

            if (Helper.RightToLeft) fileTabTool = tbRibbonBar.InsertTab(2, "&أدوات");
            else fileTabTool = tbRibbonBar.InsertTab(2, "&Tools");
            fileTabTool.Id = 63;
            group3 = fileTabTool.Groups.AddGroup("&Tools", 70);
            if (Helper.RightToLeft)
            {
                group3.Add(XTPControlType.xtpControlButton, 63, "&الاعدادات", false, false);
                group3.Add(XTPControlType.xtpControlButton, 76, "&إدارة الرحلات", false, false);
            }
            else
            {
                group3.Add(XTPControlType.xtpControlButton, 63, "&Setting", false, false);
                group3.Add(XTPControlType.xtpControlButton, 76, "&Managment Trips", false, false);
            }
            // The language button uses the same bilingual caption in both modes, so it stays
            // readable whichever language is active.
            group4 = fileTabTool.Groups.AddGroup("&Language", 73);
            group4.Add(XTPControlType.xtpControlButton, 74, "&Language اللغة", false, false);

            if (Helper.RightToLeft) fileTabList = tbRibbonBar.InsertTab(3, "&قوائم");
            else fileTabList = tbRibbonBar.InsertTab(3, "&Lists");
            fileTabList.Id = 81;
            // group4 is reused for the Lists tab; the Language group above stays attached to the
            // Tools tab.
            group4 = fileTabList.Groups.AddGroup("&Lists", 82);
            if (Helper.RightToLeft)
            {
                group4.Add(XTPControlType.xtpControlButton, 83, "&مراكز الكلفة", false, false);
                group4.Add(XTPControlType.xtpControlButton, 85, "&المواد", false, false);
                group4.Add(XTPControlType.xtpControlButton, 86, "&الموظفين", false, false);
                group4.Add(XTPControlType.xtpControlButton, 87, "&المستخدمين", false, false);
                group4.Add(XTPControlType.xtpControlButton, 88, "&الوحدات", false, false);
                group4.Add(XTPControlType.xtpControlButton, 89, "&المجموعات", false, false);

            }
            else
            {
                group4.Add(XTPControlType.xtpControlButton, 83, "&Cost Projetcs", false, false);
                group4.Add(XTPControlType.xtpControlButton, 85, "&Items List", false, false);
                group4.Add(XTPControlType.xtpControlButton, 86, "&Employees", false, false);
                group4.Add(XTPControlType.xtpControlButton, 87, "&Users List", false, false);
                group4.Add(XTPControlType.xtpControlButton, 88, "&Units", false, false);
                group4.Add(XTPControlType.xtpControlButton, 89, "&ItemGroups", false, false);

            }

            // group2 is reused in the same way for the Regions group on the Lists tab.
            group2 = fileTabList.Groups.AddGroup("Regions", 78);
            if (Helper.RightToLeft)
            {
                group2.Add(XTPControlType.xtpControlButton, 78, "&المناطق", false, false);
                group2.Add(XTPControlType.xtpControlButton, 90, "&الفروع", false, false);
                group2.Add(XTPControlType.xtpControlButton, 91, "&دليل الاقسام", false, false);
            }
            else
            {
                group2.Add(XTPControlType.xtpControlButton, 78, "&Regions", false, false);
                group2.Add(XTPControlType.xtpControlButton, 90, "&Branchs", false, false);
                group2.Add(XTPControlType.xtpControlButton, 91, "&Department", false, false);
            }

            this.Refresh();
        }

        /// <summary>
        /// Loads images from an images folder beside the executable. They are registered under ids
        /// that match the command ids given in CreateRibbonBar, so each button picks up its picture
        /// by id.
        /// </summary>
        private void LoadIcons()
        {
            CommandBars.Options.UseSharedImageList = false;
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\";
            // Id 66 matches the IconId given to the system menu button.
            CommandBars.Icons.LoadBitmap(path + "visualnet_icon.png", 66, XTPImageState.xtpImageNormal);

            // The array form gives ids to the images in the file, in the order listed.
            CommandBars.Icons.LoadBitmap(path + "GroupClipboard.png", new int[] {
	41, 44, 43, 10
}, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "GroupFind.png", new int[] {
	45, 46, 12, 16
}, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "SmallIcons.png", new int[] {
	48, 49, 50, 44, 43, 41, 17, 18, 51, 40
}, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "LargeIcons.png", new int[] {
	48, 49, 50, 41, 45, 51, 22, 13, 53, 14, 20, 19, 15
}, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "shiny-gear.png", 38, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadIcon(path + "GroupPopup.ico", 39, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "PrintPreview.png", new int[] {
	28, 29, 28, 27, 26, 25, 24, 23
}, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "PrintPreviewSmall.png", new int[] {
	30, 31, 32, 25, 26, 27
}, XTPImageState.xtpImageNormal);

            CommandBars.Icons.LoadBitmap(path + "Truck.png", 64, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "refresh.png", 69, XTPImageState.xtpImageNormal);

            // The same file is loaded under two ids, so Settings shares the DataBase Refresh
            // picture; ids 71 and 76 likewise share one file below.
            CommandBars.Icons.LoadBitmap(path + "refresh.png", 63, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "BooksAdd.png", 71, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "BooksAdd.png", 76, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "Language.png", 74, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(path + "Car.png", new int[] { 75 }, XTPImageState.xtpImageNormal);

            ToolTipContext objToolTipContext = CommandBars.ToolTipContext;
            objToolTipContext.Style = XTPToolTipStyle.xtpToolTipOffice;
            objToolTipContext.ShowTitleAndDescription(true, XTPToolTipIcon.xtpToolTipIconNone);
            objToolTipContext.SetMargin(2, 2, 2, 2);
            objToolTipContext.MaxTipWidth = 180;
        }

        private RibbonBar RibbonBar()
        {
            return (RibbonBar)CommandBars.ActiveMenuBar;
        }

        /// <summary>
        /// Login path for a connection link. The application is started on the chosen connection,
        /// then the login dialog runs modally. An empty Helper.UserName afterwards means no login,
        /// and the method returns with the connection panel still showing.
        /// </summary>
        private void lbtnConnection_Click(object sender, EventArgs e)
        {
            try
            {
                Connection connection = (Connection)((LinkLabel)sender).Tag;
                Hospital.HospitalApplication application = new Hospital.HospitalApplication();
                application.Application_Start(connection, null);
                ShowFormDialog<frmUserLogin>();
                if (string.IsNullOrEmpty(Helper.UserName)) return;
                // The ribbon is built and the connection panel hidden only after a successful
                // login.
                toolBarConfig();//إعادة تشكيل إطار عمل العناصر داخل ريبون بار
                panelSlidBar.Visible = false;
                // The business layer's connection string is set last, after the ribbon has already
                // queried properties through SessionHolder.
                Business.BEHelper.Connection = connection.ConnectionString;
            }
            catch (Exception ex)
            {
                // The failure is shown; the schema update stays on the system menu's DataBase
                // Refresh.
                MessageBox.Show(ex.GetBaseException().Message);
            }
        }

        private void CommandBars_Execute(object eventSender, AxXtremeCommandBars._DCommandBarsEvents_ExecuteEvent eventArgs)
        {
        }

        /// <summary>
        /// Runs on Exit (id 56). It closes the server session, hides the ribbon's gripper,
        /// quick-access bar and tabs, and deletes its controls. It then shows the connection panel
        /// again, sized below the command bar area, and closes every open form.
        /// </summary>
        private void OnDisconnected()
        {
            Common.AppServer.Current.CloseSession();
            tbRibbonBar.ShowGripper = false;
            tbRibbonBar.ShowQuickAccess = false;
            tbRibbonBar.TabsVisible = false;
            tbRibbonBar.Controls.DeleteAll();

            panelSlidBar.Visible = true;
            setSizeSlidBarWithToolBar();
            closeAllForms();
        }

        /// <summary>
        /// Closes forms in two places: MDI children first, then any Form placed directly in this
        /// form's Controls. MdiChildren returns an array, so closing a child does not change the
        /// sequence being looped over.
        /// </summary>
        private void closeAllForms()
        {
            foreach (Control form in MdiChildren)
            {
                Form child = form as Form;
                if (child != null)
                    child.Close();
            }
            foreach (Control form in this.Controls)
            {
                Form child = form as Form;
                if (child != null)
                    child.Close();
            }
        }

        private void btnAddDataBase_Click(object sender, EventArgs e)
        {
            frmConnection._create = false;
            ShowFormDialog<frmConnection>();
            UpdateConnectionsPanel();
        }

        private void btnExistDB_Click(object sender, EventArgs e)
        {
            frmConnection._create = true;

            ShowFormDialog<frmConnection>();
            UpdateConnectionsPanel();
        }

        private void btnRemoveDataBase_Click(object sender, EventArgs e)
        {
            ShowFormDialog<frmRemoveExistingDatabase>();
        }

        /// <summary>
        /// Handles every ribbon and system-menu command by control id. Fixed ids open their forms;
        /// 74 toggles the language, 56 disconnects, and 87 requires a main user. Any other plain
        /// button is treated as a trip property from the Trips drop-down.
        /// </summary>
        private void CommandBars_Execute_1(object sender, AxXtremeCommandBars._DCommandBarsEvents_ExecuteEvent e)
        {

            switch (e.control.Id)
            {
                case 9607:
                    CommandBars.ShowCustomizeDialog(3);
                    break;
                case 64:
                    ShowForm<frmTrip>();
                    break;
                case 71:
                    ShowForm<frmTripInvoiceIndex>();
                    break;
                case 63:
                    ShowForm<Setting>();
                    break;

                case 69:
                    // Runs the schema update on the current connection.
                    Common.AppServer.Current.DoSchemaUpdate();
                    MessageBox.Show("Updated");
                    break;
                case 56:
                    OnDisconnected();
                    break;

                case 74:
                    // Open forms are closed first and the culture flips to the other language. The
                    // session is then reopened and the ribbon rebuilt, so its labels follow the
                    // new Helper.RightToLeft.
                    closeAllForms();
                    if (Helper.RightToLeft)
                        SetEnglishLanguage();
                    else
                        SetArabicLanguage();
                    Common.AppServer.Current.OpenSession();
                    toolBarConfig();//إعادة تشكيل إطار عمل العناصر داخل ريبون بار
                    break;

                case 75:
                    ShowForm<WinClient.Trips.frmProjectIndex>();
                    break;

                case 76:
                    ShowForm<WinClient.frmProperties.frmTripPropertyIndex>();
                    break;
                case 78:
                    ShowForm<WinClient.Trips.frmRegiogtIndex>();
                    break;
                case 83:
                    ShowForm<WinClient.Trips.frmCostCenterIndex>();
                    break;
                case 90:
                    ShowForm<WinClient.Trips.frmBranchtIndex>();
                    break;
                case 88:
                    ShowForm<WinClient.Trips.frmUnitIndex>();
                    break;
                case 87:
                    // Only users whose IsMain equals 1 may open the user list; others get a
                    // message and nothing opens.
                    if (Helper.CurrentUser.IsMain != 1)
                    {
                        MessageBox.Show("you don't have permission to edit");
                        break;
                    }
                    ShowForm<WinClient.Trips.frmUserIndex>();
                    break;
                case 89:
                    ShowForm<WinClient.Trips.frmItemGrouptIndex>();
                    break;
                case 85:
                    ShowForm<WinClient.Trips.frmItemsIndex>();
                    break;
                case 91:
                    ShowForm<WinClient.Trips.frmEmpParttIndex>();
                    break;
                case 86:
                    ShowForm<WinClient.Trips.frmEmployeeIndex>();
                    break;
                case 40:
                    // Shows the product name and version taken from the application's assembly
                    // information.
                    MessageBox.Show(Application.ProductName + " " + Application.ProductVersion);
                    break;
                case 48:
                case 49:
                case 54:
                    // New, Open and Print Setup of the system menu have no action yet.
                    break;
                default:
                    // Controls of other types with unlisted ids do nothing.
                    if (e.control.Type == XTPControlType.xtpControlButton)
                    {
                        Helper.PropertyId = e.control.Id;
                        ShowForm<frmTripItem>();
                    }
                    break;
            }
        }
        /// <summary>
        /// Opens the connection dialog with frmConnection._create set to false, then rebuilds the
        /// link list so a newly saved connection appears at once.
        /// </summary>
        private void btnAddDataBase_Click_1(object sender, EventArgs e)
        {
            frmConnection._create = false;
            ShowFormDialog<frmConnection>();
            UpdateConnectionsPanel();
        }

        /// <summary>
        /// Same dialog with _create set to true. The flag is static, so it has to be set before the
        /// dialog is shown.
        /// </summary>
        private void btnExistDB_Click_1(object sender, EventArgs e)
        {
            frmConnection._create = true;

            ShowFormDialog<frmConnection>();
            UpdateConnectionsPanel();
        }

        /// <summary>
        /// The list is rebuilt after the removal dialog closes, so a removed connection drops out
        /// of the panel.
        /// </summary>
        private void btnRemoveDataBase_Click_1(object sender, EventArgs e)
        {
            ShowFormDialog<frmRemoveExistingDatabase>();
            UpdateConnectionsPanel();
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The side panel is docked left with its connections and options
        /// sections, and the three database buttons are wired to the _Click_1 handlers. The
        /// CommandBars control is wired to CommandBars_Execute_1, and the form is set up as a
        /// maximized MDI container with FormMain_Load on Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelSlidBar = new BSE.Windows.Forms.XPanderPanelList();
            this.panelConnections = new BSE.Windows.Forms.XPanderPanel();
            this.panelOptions = new BSE.Windows.Forms.XPanderPanel();
            this.btnRemoveDataBase = new System.Windows.Forms.Button();
            this.btnExistDB = new System.Windows.Forms.Button();
            this.btnAddDataBase = new System.Windows.Forms.Button();
            this.CommandBars = new AxXtremeCommandBars.AxCommandBars();
            this.ImageManagerGalleryStyles = new AxXtremeCommandBars.AxImageManager();
            this.panelSlidBar.SuspendLayout();
            this.panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManagerGalleryStyles)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSlidBar
            // 
            this.panelSlidBar.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.panelSlidBar.Controls.Add(this.panelConnections);
            this.panelSlidBar.Controls.Add(this.panelOptions);
            this.panelSlidBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSlidBar.GradientBackground = System.Drawing.Color.Empty;
            this.panelSlidBar.Location = new System.Drawing.Point(0, 0);
            this.panelSlidBar.Name = "panelSlidBar";
            this.panelSlidBar.PanelColors = null;
            this.panelSlidBar.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelSlidBar.Size = new System.Drawing.Size(200, 481);
            this.panelSlidBar.TabIndex = 8;
            // 
            // panelConnections
            // 
            this.panelConnections.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelConnections.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panelConnections.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.panelConnections.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.panelConnections.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.panelConnections.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.panelConnections.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelConnections.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panelConnections.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelConnections.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelConnections.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelConnections.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelConnections.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelConnections.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelConnections.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelConnections.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelConnections.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelConnections.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panelConnections.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelConnections.Image = null;
            this.panelConnections.Name = "panelConnections";
            this.panelConnections.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelConnections.Size = new System.Drawing.Size(200, 25);
            this.panelConnections.TabIndex = 0;
            this.panelConnections.Text = "Connections";
            this.panelConnections.ToolTipTextCloseIcon = null;
            this.panelConnections.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelConnections.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panelOptions
            // 
            this.panelOptions.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelOptions.Controls.Add(this.btnRemoveDataBase);
            this.panelOptions.Controls.Add(this.btnExistDB);
            this.panelOptions.Controls.Add(this.btnAddDataBase);
            this.panelOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panelOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.panelOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panelOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panelOptions.Expand = true;
            this.panelOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelOptions.Image = null;
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelOptions.Size = new System.Drawing.Size(200, 456);
            this.panelOptions.TabIndex = 1;
            this.panelOptions.Text = "options";
            this.panelOptions.ToolTipTextCloseIcon = null;
            this.panelOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOptions.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // btnRemoveDataBase
            // 
            this.btnRemoveDataBase.Image = global::WinClient.Properties.Resources.add;
            this.btnRemoveDataBase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveDataBase.Location = new System.Drawing.Point(5, 83);
            this.btnRemoveDataBase.Name = "btnRemoveDataBase";
            this.btnRemoveDataBase.Size = new System.Drawing.Size(191, 23);
            this.btnRemoveDataBase.TabIndex = 0;
            this.btnRemoveDataBase.Text = "Remove  DataBase";
            this.btnRemoveDataBase.UseVisualStyleBackColor = true;
            this.btnRemoveDataBase.Click += new System.EventHandler(this.btnRemoveDataBase_Click_1);
            // 
            // btnExistDB
            // 
            this.btnExistDB.Image = global::WinClient.Properties.Resources.add;
            this.btnExistDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExistDB.Location = new System.Drawing.Point(5, 54);
            this.btnExistDB.Name = "btnExistDB";
            this.btnExistDB.Size = new System.Drawing.Size(191, 23);
            this.btnExistDB.TabIndex = 0;
            this.btnExistDB.Text = "Add  Exist DataBase";
            this.btnExistDB.UseVisualStyleBackColor = true;
            this.btnExistDB.Click += new System.EventHandler(this.btnExistDB_Click_1);
            // 
            // btnAddDataBase
            // 
            this.btnAddDataBase.Image = global::WinClient.Properties.Resources.add;
            this.btnAddDataBase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDataBase.Location = new System.Drawing.Point(5, 29);
            this.btnAddDataBase.Name = "btnAddDataBase";
            this.btnAddDataBase.Size = new System.Drawing.Size(191, 23);
            this.btnAddDataBase.TabIndex = 0;
            this.btnAddDataBase.Text = "Add  DataBase";
            this.btnAddDataBase.UseVisualStyleBackColor = true;
            this.btnAddDataBase.Click += new System.EventHandler(this.btnAddDataBase_Click_1);
            // 
            // CommandBars
            // 
            this.CommandBars.Enabled = true;
            this.CommandBars.Location = new System.Drawing.Point(404, 12);
            this.CommandBars.Name = "CommandBars";
            this.CommandBars.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CommandBars.OcxState")));
            this.CommandBars.Size = new System.Drawing.Size(24, 24);
            this.CommandBars.TabIndex = 11;
            this.CommandBars.Execute += new AxXtremeCommandBars._DCommandBarsEvents_ExecuteEventHandler(this.CommandBars_Execute_1);
            // 
            // ImageManagerGalleryStyles
            // 
            this.ImageManagerGalleryStyles.Enabled = true;
            this.ImageManagerGalleryStyles.Location = new System.Drawing.Point(349, 12);
            this.ImageManagerGalleryStyles.Name = "ImageManagerGalleryStyles";
            this.ImageManagerGalleryStyles.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ImageManagerGalleryStyles.OcxState")));
            this.ImageManagerGalleryStyles.Size = new System.Drawing.Size(24, 24);
            this.ImageManagerGalleryStyles.TabIndex = 8;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = global::WinClient.Properties.Resources.Backgroundnet2023;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(735, 481);
            this.Controls.Add(this.panelSlidBar);
            this.Controls.Add(this.CommandBars);
            this.Controls.Add(this.ImageManagerGalleryStyles);
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.Text = "الأفق للنقليات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panelSlidBar.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManagerGalleryStyles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
