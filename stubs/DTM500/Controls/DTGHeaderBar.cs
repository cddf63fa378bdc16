// Stand-in for the DTM500 framework library's header bar (DTGHeaderBar): the view's menu bar,
// its toolbar and the identification area above a view. The View menu's Identification and
// ToolBar entries and the toolbar's identification and navigation buttons are toggles; the view
// sets the display mode (ShowMenuAndIdent, ShowMenuAndTool, ShowOnlyMenuBar, ShowOnlyToolBar)
// and this control shows and hides its parts accordingly.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGHeaderBar : UserControl
    {
        private readonly MenuStrip _menu = new MenuStrip { Dock = DockStyle.Top };
        private readonly ToolStrip _tool = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly Panel _ident = new Panel { Dock = DockStyle.Top, Height = 48 };
        private bool _menuShown = true, _toolShown = true, _identShown = true;

        private static ToolStripMenuItem Entry(string text, bool toggle = false)
        {
            return new ToolStripMenuItem(text) { CheckOnClick = toggle, Checked = toggle };
        }

        private static ToolStripButton Tool(string text, bool toggle = false)
        {
            return new ToolStripButton(text) { CheckOnClick = toggle, DisplayStyle = ToolStripItemDisplayStyle.Text };
        }

        public DTGHeaderBar()
        {
            ToolStripMenuItem file = new ToolStripMenuItem("File");
            file.DropDownItems.AddRange(new ToolStripItem[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem,
                LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem, CloseToolStripMenuItem });
            ToolStripMenuItem view = new ToolStripMenuItem("View");
            view.DropDownItems.AddRange(new ToolStripItem[] { IdentficationToolStripMenuItem, NavigationToolStripMenuItem,
                ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem });
            ToolStripMenuItem settings = new ToolStripMenuItem("User settings");
            settings.DropDownItems.AddRange(new ToolStripItem[] { UsToolStripMenuItem, UsDftStngToolStripMenuItem, UsCrtnStngAllToolStripMenuItem });
            ToolStripMenuItem help = new ToolStripMenuItem("Help");
            help.DropDownItems.AddRange(new ToolStripItem[] { HelpDTMToolStripMenuItem, AboutToolStripMenuItem });
            _menu.Items.AddRange(new ToolStripItem[] { file, view, settings, help });

            _tool.Items.AddRange(new ToolStripItem[] { _identButton, _navButton, _sepFirst, _device, _dataBase, _fromDevice, _toDevice,
                _new, _loadDb, _saveDb, _sepSecond, _observe, _trend, _adjust, _calibration, _simulation, _devReset, _diagnosis,
                _options, HeaderBarToolStripSeparator4, HeaderBarToolStripHelpButton, HeaderBarToolStripPrintButton });
            _identButton.Checked = true;
            _navButton.Checked = true;
            _identButton.Click += (s, e) => Raise(HideIdentificationClick);
            _navButton.Click += (s, e) => Raise(HideNavClick);
            _fromDevice.Click += (s, e) => Raise(FromDeviceClick);
            HeaderBarToolStripHelpButton.Click += (s, e) => Raise(HelpButtonClick);
            HeaderBarToolStripPrintButton.Click += (s, e) => Raise(PrintButtonClick);

            _ident.Controls.Add(new Label { Text = "Tag / Description", Dock = DockStyle.Fill, Padding = new Padding(6) });
            Controls.Add(_ident);
            Controls.Add(_tool);
            Controls.Add(_menu);
            ApplyMode();
        }

        public event EventHandler HelpButtonClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler HideNavClick;
        public event EventHandler FromDeviceClick;

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #region Parts
        public MenuStrip HeaderBarMenuStrip { get { return _menu; } }
        public ToolStrip HeaderBarToolStrip { get { return _tool; } }
        public Panel IdentificationPanel { get { return _ident; } }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; } = new ToolStripSeparator();
        public ToolStripButton HeaderBarToolStripHelpButton { get; } = Tool("Help");
        public ToolStripButton HeaderBarToolStripPrintButton { get; } = Tool("Print");

        public ToolStripMenuItem NewToolStripMenuItem { get; } = Entry("New");
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; } = Entry("Import file");
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; } = Entry("Export file");
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; } = Entry("Load from database");
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; } = Entry("Save to database");
        public ToolStripMenuItem PrintToolStripMenuItem { get; } = Entry("Print");
        public ToolStripMenuItem CloseToolStripMenuItem { get; } = Entry("Close");
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; } = Entry("Identification", true);
        public ToolStripMenuItem NavigationToolStripMenuItem { get; } = Entry("Navigation", true);
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; } = Entry("Toolbar", true);
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; } = Entry("View settings");
        public ToolStripMenuItem UsToolStripMenuItem { get; } = Entry("User settings");
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; } = Entry("Default settings");
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; } = Entry("Current settings for all");
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; } = Entry("Help");
        public ToolStripMenuItem AboutToolStripMenuItem { get; } = Entry("About");

        private readonly ToolStripButton _identButton = Tool("Identification", true), _navButton = Tool("Navigation", true),
            _device = Tool("Device", true), _dataBase = Tool("Database", true), _fromDevice = Tool("From device", true), _toDevice = Tool("To device", true),
            _new = Tool("New"), _loadDb = Tool("Load"), _saveDb = Tool("Save"), _observe = Tool("Observe"), _trend = Tool("Trend"),
            _adjust = Tool("Adjust set value"), _calibration = Tool("Calibration"), _simulation = Tool("Simulation"), _devReset = Tool("Reset"),
            _diagnosis = Tool("Diagnosis"), _options = Tool("Options");
        private readonly ToolStripSeparator _sepFirst = new ToolStripSeparator(), _sepSecond = new ToolStripSeparator();
        #endregion

        #region Display modes
        /// <summary>True: menu and identification, no toolbar. False: every part.</summary>
        public bool ShowMenuAndIdent
        {
            get { return _menuShown && _identShown && !_toolShown; }
            set { Mode(true, !value, true); }
        }

        /// <summary>True: menu and toolbar, no identification. False: every part.</summary>
        public bool ShowMenuAndTool
        {
            get { return _menuShown && _toolShown && !_identShown; }
            set { Mode(true, true, !value); }
        }

        /// <summary>True: the menu alone. False: every part.</summary>
        public bool ShowOnlyMenuBar
        {
            get { return _menuShown && !_toolShown && !_identShown; }
            set { Mode(true, !value, !value); }
        }

        /// <summary>True: the toolbar alone. False: every part.</summary>
        public bool ShowOnlyToolBar
        {
            get { return !_menuShown && _toolShown && !_identShown; }
            set { Mode(!value, true, !value); }
        }

        private void Mode(bool menu, bool tool, bool ident)
        {
            _menuShown = menu;
            _toolShown = tool;
            _identShown = ident;
            ApplyMode();
        }

        private void ApplyMode()
        {
            _menu.Visible = _menuShown;
            _tool.Visible = _toolShown;
            _ident.Visible = _identShown;
            Height = (_menuShown ? _menu.PreferredSize.Height : 0) + (_toolShown ? _tool.PreferredSize.Height : 0) + (_identShown ? _ident.Height : 0);
        }

        /// <summary>Whether the part is shown in the current mode.</summary>
        public bool MenuShown { get { return _menuShown; } }
        public bool ToolBarShown { get { return _toolShown; } }
        public bool IdentificationShown { get { return _identShown; } }
        #endregion

        #region Button states
        public bool CheckIdentificationButton { get { return _identButton.Checked; } set { _identButton.Checked = value; } }
        public bool CheckNavigationButton { get { return _navButton.Checked; } set { _navButton.Checked = value; } }
        public bool CheckDataBase { get { return _dataBase.Checked; } set { _dataBase.Checked = value; } }
        public bool CheckDevice { get { return _device.Checked; } set { _device.Checked = value; } }
        public bool CheckFromDevice { get { return _fromDevice.Checked; } set { _fromDevice.Checked = value; } }
        public bool CheckToDevice { get { return _toDevice.Checked; } set { _toDevice.Checked = value; } }

        public bool EnableIdentificationButton { get { return _identButton.Enabled; } set { _identButton.Enabled = value; } }
        public bool EnableNavigationButton { get { return _navButton.Enabled; } set { _navButton.Enabled = value; } }
        public bool EnableButtonDataBase { get { return _dataBase.Enabled; } set { _dataBase.Enabled = value; } }
        public bool EnableButtonDevice { get { return _device.Enabled; } set { _device.Enabled = value; } }
        public bool EnableFromDeviceButton { get { return _fromDevice.Enabled; } set { _fromDevice.Enabled = value; } }
        public bool EnableToDeviceButton { get { return _toDevice.Enabled; } set { _toDevice.Enabled = value; } }
        public bool EnableButtonNew { get { return _new.Enabled; } set { _new.Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { get { return _loadDb.Enabled; } set { _loadDb.Enabled = value; } }
        public bool EnableButtonSaveToDatabase { get { return _saveDb.Enabled; } set { _saveDb.Enabled = value; } }
        public bool EnableButtonObserve { get { return _observe.Enabled; } set { _observe.Enabled = value; } }
        public bool EnableButtonTrend { get { return _trend.Enabled; } set { _trend.Enabled = value; } }
        public bool EnableButtonAdjustSetValue { get { return _adjust.Enabled; } set { _adjust.Enabled = value; } }
        public bool EnableButtonCalibration { get { return _calibration.Enabled; } set { _calibration.Enabled = value; } }
        public bool EnableButtonSimulation { get { return _simulation.Enabled; } set { _simulation.Enabled = value; } }
        public bool EnableButtonDevReset { get { return _devReset.Enabled; } set { _devReset.Enabled = value; } }
        public bool EnableButtonDiagnosis { get { return _diagnosis.Enabled; } set { _diagnosis.Enabled = value; } }
        public bool EnableButtonOptions { get { return _options.Enabled; } set { _options.Enabled = value; } }
        public bool EnableSepratorFirst { get { return _sepFirst.Enabled; } set { _sepFirst.Enabled = value; } }
        public bool EnableSepratorSecond { get { return _sepSecond.Enabled; } set { _sepSecond.Enabled = value; } }

        /// <summary>The edit entries of the File menu.</summary>
        public bool EnableEditMenus
        {
            get { return NewToolStripMenuItem.Enabled; }
            set
            {
                foreach (ToolStripMenuItem item in new[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem,
                    LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem })
                {
                    item.Enabled = value;
                }
            }
        }

        public bool VisibleButtonDataBase { get { return _dataBase.Available; } set { _dataBase.Available = value; } }
        public bool VisibleButtonDevice { get { return _device.Available; } set { _device.Available = value; } }
        public bool VisibleButtonFromDevice { get { return _fromDevice.Available; } set { _fromDevice.Available = value; } }
        public bool VisibleButtonToDevice { get { return _toDevice.Available; } set { _toDevice.Available = value; } }
        public bool VisibleButtonNew { get { return _new.Available; } set { _new.Available = value; } }
        public bool VisibleButtonLoadFromDatabase { get { return _loadDb.Available; } set { _loadDb.Available = value; } }
        public bool VisibleButtonSaveToDatabase { get { return _saveDb.Available; } set { _saveDb.Available = value; } }
        public bool VisibleButtonObserve { get { return _observe.Available; } set { _observe.Available = value; } }
        public bool VisibleButtonTrend { get { return _trend.Available; } set { _trend.Available = value; } }
        public bool VisibleButtonAdjustSetValue { get { return _adjust.Available; } set { _adjust.Available = value; } }
        public bool VisibleButtonCalibration { get { return _calibration.Available; } set { _calibration.Available = value; } }
        public bool VisibleButtonSimulation { get { return _simulation.Available; } set { _simulation.Available = value; } }
        public bool VisibleButtonDevReset { get { return _devReset.Available; } set { _devReset.Available = value; } }
        public bool VisibleButtonDiagnosis { get { return _diagnosis.Available; } set { _diagnosis.Available = value; } }
        public bool VisibleButtonOptions { get { return _options.Available; } set { _options.Available = value; } }
        public bool VisibleSepratorFirst { get { return _sepFirst.Available; } set { _sepFirst.Available = value; } }
        public bool VisibleSepratorSecond { get { return _sepSecond.Available; } set { _sepSecond.Available = value; } }
        #endregion

        #region Tooltips (resource ids)
        public string ToolTipHideIdentification { get { return _identButton.ToolTipText; } set { _identButton.ToolTipText = value; } }
        public string ToolTipHideNavigation { get { return _navButton.ToolTipText; } set { _navButton.ToolTipText = value; } }
        public string ToolTipHelpButton { get { return HeaderBarToolStripHelpButton.ToolTipText; } set { HeaderBarToolStripHelpButton.ToolTipText = value; } }
        public string ToolTipPrintButton { get { return HeaderBarToolStripPrintButton.ToolTipText; } set { HeaderBarToolStripPrintButton.ToolTipText = value; } }
        public string ToolTipFromDevice { get { return _fromDevice.ToolTipText; } set { _fromDevice.ToolTipText = value; } }
        public string ToolTipToDevice { get { return _toDevice.ToolTipText; } set { _toDevice.ToolTipText = value; } }
        public string ToolTipNew { get { return _new.ToolTipText; } set { _new.ToolTipText = value; } }
        public string ToolTipLoadFromDatabase { get { return _loadDb.ToolTipText; } set { _loadDb.ToolTipText = value; } }
        public string ToolTipSaveToDatabase { get { return _saveDb.ToolTipText; } set { _saveDb.ToolTipText = value; } }
        public string ToolTipTextDataBase { get { return _dataBase.ToolTipText; } set { _dataBase.ToolTipText = value; } }
        public string ToolTipTextDevice { get { return _device.ToolTipText; } set { _device.ToolTipText = value; } }
        public string ToolTipTextObserve { get { return _observe.ToolTipText; } set { _observe.ToolTipText = value; } }
        public string ToolTipTextTrend { get { return _trend.ToolTipText; } set { _trend.ToolTipText = value; } }
        public string ToolTipTextAdjustSetVal { get { return _adjust.ToolTipText; } set { _adjust.ToolTipText = value; } }
        public string ToolTipTextCalibration { get { return _calibration.ToolTipText; } set { _calibration.ToolTipText = value; } }
        public string ToolTipTextSimulation { get { return _simulation.ToolTipText; } set { _simulation.ToolTipText = value; } }
        public string ToolTipTextDeviceReset { get { return _devReset.ToolTipText; } set { _devReset.ToolTipText = value; } }
        public string ToolTipTextDiagnosis { get { return _diagnosis.ToolTipText; } set { _diagnosis.ToolTipText = value; } }
        public string ToolTipTextOptionButton { get { return _options.ToolTipText; } set { _options.ToolTipText = value; } }
        public string ToolTipTextDeviceDataSet { get; set; }
        public string ToolTipTextDeviceValue { get; set; }
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        #endregion
    }
}
