/*
 * Hosts the device's simulation page as an ActiveX user control inside an FDT frame. Init gets the
 * frame callback, the always-view and the applet item manager, and registers the view. The shown
 * code assigns _svItems and _dlg only in SetAppletItemManagRef, so they must be set by the time
 * fncStartFormbyRef returns. NotifyChanged then reacts to the connect, user-level, lock and
 * release items. The main check box controls the rest: checking it asks for confirmation and
 * enables the option boxes, and unchecking resets the items and forces the WriteSimulation
 * sequence. After each ReadSimulation upload, UpdateSimulation turns the page on if the device
 * already simulates, and the flags _closed and _noWarningMsg keep the close and check handlers
 * from prompting twice.
 */
using DRAVEVIO.DTM500.Library;
using VELVADEX;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Jigfdt.Fdt100;

namespace VELVADEX
{
    public sealed class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Data Members and Properties
       
        /// <summary>
        /// Source name for every trace message in this class and the title of the help error box.
        /// </summary>
        private const string COMPONENT_NAME = "EDP300 HART - Simulation";
        /// <summary>
        /// Frame callback taken from the dtm argument in Init. It supplies the always-view, the
        /// applet item manager, view registration and the audit trail, and is nulled by Cleanup.
        /// </summary>
        private IFDTManagerCallback _fdtManagerRef;
        /// <summary>
        /// Assigned first in SetAppletItemManagRef and again in Init from the frame. The print
        /// handler registers its preview view through it.
        /// </summary>
        private IAppletItemManager _appManager;
        /// <summary>
        /// Source of localised strings, icons, images, the user level, the country code and the
        /// sequences. It is null before Init and after Cleanup, which the resource lookups and
        /// RefreshStrings check for.
        /// </summary>
        private IAlwaysView _alwaysView;
        /// <summary>
        /// Last level read from the UserLevel item. It starts at Observer until the first
        /// notification.
        /// </summary>
        private SV4USER _userLevel = SV4USER.Observer;
       
		/// <summary>
		/// Item set for this view, created in SetAppletItemManagRef with the view handle. Cleanup's
		/// finally block disposes it and sets it to null, which NotifyChanged tests before any
		/// lookup.
		/// </summary>
		private DTGSVItems _svItems;
        /// <summary>
        /// Created once in the constructor, so help works before Init. Only the help file name and
        /// country code need later state.
        /// </summary>
        private readonly IDlgHelp _help;
        /// <summary>
        /// Shared dialog instance, fetched in SetAppletItemManagRef. Every prompt and error box on
        /// this page goes through it, and Cleanup sets it to null.
        /// </summary>
        private IDlg _dlg;
        /// <summary>
        /// Holds the result of the last helper or manager call. Most calls overwrite it without
        /// reading it.
        /// </summary>
        private GeneralCodes _retCode;
       
        /// <summary>
        /// Shared trace helper, set in the constructor and used for error traces in the handlers
        /// below.
        /// </summary>
        internal readonly DTGDebuggerHelper DebugHelper;
      
        /// <summary>
        /// Holds this control as IView, so that a field can be passed by ref to the frame's
        /// registration and form-start calls.
        /// </summary>
        private IView _iView;
        /// <summary>
        /// Set in Init only after the form has started. Every close path passes it to CloseActivex.
        /// </summary>
        private string _invokeID;
        /// <summary>
        /// Set only by CloseGUI after a confirmed close. From then on the check-box handler returns
        /// at once, and PrepareToRelease goes straight to Cleanup.
        /// </summary>
        private bool _closed;

        /// <summary>
        /// Set by Cleanup after it has released its references, so that a later call returns before
        /// releasing them again.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Frame lock state read from the Locked item. When true, ApplyUserAccess shows only the
        /// Close button.
        /// </summary>
        private bool _fdtLocked;
        /// <summary>
        /// True only for the Planning and Administrator levels. ApplyUserAccess combines it with
        /// the lock to choose the buttons.
        /// </summary>
        private bool _userlevel;
        /// <summary>
        /// When true, checking the main box raises no start prompt. UpdateSimulation and the
        /// cancelled-uncheck path set it, and SwitchOffSimulation clears it.
        /// </summary>
        private bool _noWarningMsg;
        /// <summary>
        /// Checked together with the main box in the apply, close and release paths. The close and
        /// release paths set it back to false.
        /// </summary>
        private bool _devIsSimulating = false;
        /// <summary>
        /// Fixed help index the host reads for context help on this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return Constants.SIMULATION_HELPINDEX; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates every header-bar item wired below.
        /// HideNavClick ends up with two handlers: the designer's DtgHeaderBar1NavigationClick runs
        /// first and the one added here runs second.
        /// </summary>
        public Simulation()
        {
            this.InitializeComponent();
            this.DebugHelper = DTGDebuggerHelper.GetInstance;
            // The navigation panel starts hidden, and the menu check states are set to match.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Visible = false;
            // Clicking Identification in the menu copies its check state to the header button and
            // rebuilds the layout.
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += this.DTmIdentficationToolStripMenuItemClick;
            this.dtgHeaderBar1.HideIdentificationClick += this.DtgHeaderBar1HeaderClick;
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += this.DTmNaviagationToolStripMenuItemClick;
            // Sets the panel from the menu check, which the designer-wired handler has already
            // updated on the same click.
            this.dtgHeaderBar1.HideNavClick += this.DTmNaviagationToolStripMenuItemClick;
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            
            // Rebuilds the header layout from the toolbar and identification check states.
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += this.DTmToolBarToolStripMenuItemClick;
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += this.DTmHelpDTMToolStripMenuItemClick;
            this.dtgHeaderBar1.HelpButtonClick += this.DTmHelpDTMToolStripMenuItemClick;
            // The tree panel starts collapsed; ShowNavigation toggles it later.
            this.splitContainer1.Panel1Collapsed = true;
            // The options button, the file and database menu entries and the device transfer
            // buttons are hidden or disabled; this page offers none of those actions.
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.PrintButtonClick += this.DtgHeaderBar1PrintButtonClick;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += this.DtgHeaderBar1PrintButtonClick;
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += this.DTmCloseToolStripMenuItemClick;
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
			// The identification button starts unchecked here even though the menu item above is
			// checked. The first click on either one brings them back in step through
			// ShowHeaderBar.
			this.dtgHeaderBar1.CheckIdentificationButton = false;

            // Help is also bound to F1 through HelpRequested.
            this._help = new DlgHelp();
            this.HelpRequested += this.DTmHelpDTMToolStripMenuItemClick;
			// The About menu item writes the frame's private request items instead of opening a
			// dialog itself.
			this.dtgHeaderBar1.AboutToolStripMenuItem.Click += this.DTmAboutToolStripMenuItemClick;
        }

        #endregion

        /// <summary>
        /// FDT3.0 Activex Registration Function
        /// </summary>
        /// <param name="type"></param>
        /// 
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Writes the extra ActiveX registry entries under the class key that COM registration
            // has already created for the type's GUID. The "B" format gives the GUID in braces.
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                // When the class key is missing, nothing is written and registration carries on
                // without error.
                if (key == null)
                    return;
                key.CreateSubKey("Control");
                key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // The type library GUID comes from the assembly, so it matches whatever type
                // library is registered for it.
                key.CreateSubKey("TypeLib").SetValue("",Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                var ci = System.Globalization.CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                // The version is written as Major.Minor with invariant digits, so the registry
                // value does not depend on the machine's culture.
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(ci) + "." + version.Minor.ToString(ci));
                // Only SecurityException is caught below; any other registry error leaves the
                // method.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// FDT3.0 Activex UnRegistration Function
        /// </summary>  
        /// <param name="type"></param>  
        [ComVisible(false)]
        [ComUnregisterFunction]
        static void Unregisterfunction(Type type)
        {
            // Deleting a key that is not there throws ArgumentException; both that and a denied
            // access are ignored so unregistration never fails.
            try
            {

                // Deletes the whole class key tree, including every subkey RegisterFunction
                // created.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException )
            {
            }
        }

        #region Event Handler.
        /// <summary>
        /// Creates a fresh preview object on each click and registers it through the item manager
        /// saved during setup, so printing works only after initialisation.
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // The print view is shown only when the applet item manager accepts its registration.
            IView printView = new PrintComponent.PrintPreviewBrowser();
            // A return code other than OK leaves the preview unshown and gives no message.
            this._retCode = this._appManager.fncRegisterView(printView);
            if (this._retCode == GeneralCodes.OK)
            {
                printView.Show();
            }
        }

        /// <summary>
        /// Unlike CloseGUI, this menu close does not look at the simulation state and shows no
        /// prompt before releasing the control.
        /// </summary>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Unsaved edits are discarded before the control is closed.
            dtgCtrlItemHandler1.DiscardDataChanges();
            this._svItems.CloseActivex(this._invokeID);
        }



        /// <summary>
        /// The invoke id and the view name are written before the operation item that refers to
        /// them. No return code is checked.
        /// </summary>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The return code of each write is overwritten, so only the last one is kept.
            this._retCode = EDP300Helper.PutItemValue("&&private_FDT&&FDT_InvokeId", this._invokeID, DataType.String);
            this._retCode = EDP300Helper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.String);
            this._retCode = EDP300Helper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
        }

        /// <summary>
        /// The toolbar menu item only triggers a relayout; its check state is read inside
        /// ShowHeaderBar.
        /// </summary>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Used by the Identification menu item, in the opposite direction to
        /// DtgHeaderBar1HeaderClick.
        /// </summary>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The identification button follows the menu check, and the header layout is redrawn.
            this.dtgHeaderBar1.CheckIdentificationButton = this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked;
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Runs when the identification button on the header bar is toggled.
        /// </summary>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // The menu check mirrors the identification button before the header is rebuilt.
            if (this.dtgHeaderBar1.CheckIdentificationButton)
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Also runs second on HideNavClick, after DtgHeaderBar1NavigationClick has copied the
        /// button state into this menu check.
        /// </summary>
        private void DTmNaviagationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The navigation button and the tree panel follow the menu item's check state.
            if (this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckNavigationButton = true;
                this.ShowNavigation(true);
            }
            else
            {
                this.dtgHeaderBar1.CheckNavigationButton = false;
                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// Help is opened with the help file from the item set and the frame's country code,
        /// converted to an int.
        /// </summary>
        private void DTmHelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // FetchHelpFileName and the country code both need the page to be initialised;
                // before that the NullReferenceException is shown as a help error.
                string helpFileName = this._svItems.FetchHelpFileName();
               
                // The help window is parented to this control.
                this._help.ShowHelp(this, Convert.ToInt32(this._alwaysView.GetCountryCode), helpFileName);
            }
            catch (NullReferenceException ex)
            {
                // The error box takes its title from COMPONENT_NAME and its text from the
                // always-view resources.
                this._dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.FatalError, this._alwaysView.LoadResString("ERROR_HELP"));
                this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }
        #endregion

        #region Interface member implementation

        #region IView members
        /// <summary>
        /// The frame can also release through PrepareToRelease; both paths end in the same Cleanup.
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease both end in Cleanup; Cleanup returns early for a second
            // call once _disposed is set.
            this.Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding and showing need no work here; visibility is set by Init and BuildTreeStructure.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        
        /// <summary>
        /// Notify the appropriate adapter of the change.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Results: OK for flagged notifications, handled items and item names not in the
            // switch; ERROR when _svItems is missing, the handle is unknown or a
            // NullReferenceException occurs. Any other exception is swallowed and also returns OK.
            // Example: lStateInfo 18 gives 18 & 16 = 16, so the notification is acknowledged; 15
            // gives 0, so the item is read.
            try
            {
                // When bit 16 of the state info is set, the notification is acknowledged without
                // reading the item.
                if ((lStateInfo & 16) > 0)
                {
                    return ViewResult.OK;
                }
                // Notifications can arrive before SetAppletItemManagRef has created _svItems, or
                // after Cleanup has released it.
                if (this._svItems == null)
                {
                    this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }

                // Only items registered through this _svItems can be found by handle.
                // Notifications for any other handle return ERROR.
                DTGSVItem item = this._svItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.ERROR;
                }

                // Item names not handled below fall through to OK with no effect.
                switch (item.ItemName)
                {
                    case "&&private&&Connect": // PRIV_APPLETITEM_CONNECT
                        {
                            // The connect item is read as an unsigned value into an int and cast
                            // to ConnectState. Any state other than Connected disables the whole
                            // control, all children included.
                            int stateConnect = 0;
                            this._svItems.GetItemCurrentUIntValue("&&private&&Connect", ref stateConnect);
                            ConnectState state = (ConnectState)stateConnect;
                            bool connectState = state == ConnectState.Connected;
                            // Notifications may arrive on a non-UI thread, so control state is
                            // changed through BeginInvoke.
                            if (this.InvokeRequired)
                            {
                                // The lambda captures the local value, so the state read here is
                                // the one applied later on the UI thread.
                                MethodInvoker del = new MethodInvoker(() => {this.Enabled = connectState;});
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                this.Enabled = connectState;
                            }
                        }
                        break;
                    // Both release items are handled the same way: the item that raised the
                    // notification is read.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // Reads whichever of the two release items raised the notification. Only a
                        // true value closes the page, and that close shows no simulation prompt.
                        bool prepareToRelease= false;
                        this._svItems.GetItemCurrentBoolValue(item.ItemName, ref prepareToRelease);
                      
                        if (prepareToRelease)
                        {
                            this._svItems.CloseActivex(this._invokeID);
                        }
                        
                        break;
                    case "&&private&&UserLevel": // PRIV_APPLETITEM_USERLEVEL
                        // Example of the cast below: a level delivered as 2.9 becomes 2 before it
                        // is converted to the enum.
                        double userLevel = 0;
                        this._svItems.GetItemCurrentDoubleValue("&&private&&UserLevel", ref userLevel);
                        // The user level is delivered as a double and cast through int to the
                        // enum, so any fractional part is dropped.
                        this._userLevel = (SV4USER)(int)userLevel;
                        // Only engineer and expert levels may edit; ApplyUserAccess also takes the
                        // FDT lock into account.
                        if ((this._userLevel == SV4USER.Planning) || (this._userLevel == SV4USER.Administrator))
                        {
                            this._userlevel = true;
                        }
                        else
                        {
                            this._userlevel = false;
                        }
                        if (this.InvokeRequired)
                        {

                            // Button visibility changes only on the UI thread, so a call from
                            // another thread is queued.
                            this.BeginInvoke(new MethodInvoker(this.ApplyUserAccess));
                        }
                        else
                        {
                            this.ApplyUserAccess();
                        }
                        
                        break;
                    case "&&private_Fdt&&Locked": // PRIV_APPLETITEM_FDT_LOCKED
                        // The lock state is read straight into the field that ApplyUserAccess
                        // checks.
                        this._svItems.GetItemCurrentBoolValue("&&private_Fdt&&Locked", ref this._fdtLocked);
                        if (this.InvokeRequired)
                        {

                            this.BeginInvoke(new MethodInvoker(this.ApplyUserAccess));
                        }
                        else
                        {
                            this.ApplyUserAccess();
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException is traced with its stack and reported as ERROR to the
                // frame.
                this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);    
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                // Any other exception is hidden from the frame and reported as OK.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Register items and initialise the GUI.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The item manager, the item set, the control binding and the dialog are stored before
            // any registration. InitSimulationGUI runs last, whatever the registration results
            // were.
            try
            {
                // Registration goes on after a failure so that every failing item is traced; the
                // method returns failure if any one of them failed.
                bool returnValue = true;
                this._appManager = clsAppletItemManager;
                this._svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Binds the designer controls to their items through the same manager.
                // DiscardDataChanges and CommitDataChanges elsewhere act on this binding.
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                this._dlg = Dlg.GetInstance;
                // Without the FDT items nothing else can be registered, so this failure returns at
                // once.
                if (!this._svItems.RegisterFDTItems())
                {
                    return ViewResult.ERROR;
                }
                // Each private item is registered as a local item, which is why NotifyChanged can
                // find it by handle later.
                if (this._svItems.Register(DataTypeId.VISIBLESTRING, "&&private&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
				{
					this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "PRIV_APPLETITEM_CONNECT registration failed");
                    returnValue = false;
				}

                if (this._svItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "PRIV_APPLETITEM_FDT_LOCKED registration failed");
                    returnValue = false;
                }

                if (this._svItems.Register(DataTypeId.VISIBLESTRING, "&&private&&UserLevel", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "PRIV_APPLETITEM_USERLEVEL registration failed");
                    returnValue = false;
                }
	

                if (this._svItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
				{
					this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM registration failed");
                    returnValue = false;
				}
	
                if (this._svItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
				{
					this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "PRIV_APPLETITEM_PREPARE_TO_RELEASE registration failed");
                    returnValue = false;
				}
                // EnableCheckBoxes reads this option item to decide whether the universal input
                // box may be enabled.
                if (this._svItems.Register(DataTypeId.VISIBLESTRING, "ENM_UNIVERSAL_AI", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration Failed for ENM_UNIVERSAL_AI");
                    returnValue = false;
                }
                // EndInvoke blocks until InitSimulationGUI has run on the UI thread, so the
                // buttons reflect the user access before the frame continues.
                if (this.InvokeRequired)
                {
                    MethodInvoker del = new MethodInvoker(this.InitSimulationGUI);
                    var result = this.BeginInvoke(del);
                    this.EndInvoke(result);
                }
                else
                {
                    this.InitSimulationGUI();
                }
                

                // Example: if only the UserLevel registration fails, the other items stay
                // registered, one trace is written, and the result is ERROR.
                return returnValue ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException ex)
            {
                // Any NullReferenceException during setup shows the fatal error and closes the
                // page through CloseGUI.
                this.CloseOnError(ex);
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region IResource members

        /// <summary>
        /// Before Init has supplied the always-view, the resource id itself is returned as the
        /// text.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Checked because the frame may ask for texts before Init has fetched the always-view.
            if (this._alwaysView == null)
            {
                return resourceId;
            }
            // Forwards to the always-view, which must also implement IResource, or the cast throws
            // InvalidCastException.
            return ((IResource)this._alwaysView).GetTextFromResource(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // Set-only, and only true changes anything. With false, the standalone layout from the
            // constructor stays.
            set
            {
                if (value)
                {
                    // Inside an MDI host the menu strip, status bar and print and help buttons are
                    // removed and only the toolbar remains.
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.CheckNavigationButton = false;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }

            }
        }

        
            /// <summary>
            /// This method performs the Audit Trail
            /// </summary>
            /// <param name="parameterName">Name of the parameter that requires Audit Trail.</param>
            /// <param name="changedFrom">Previous value of the parameter.</param>
            /// <param name="changedTo">Changed value of the parameter.</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit record unchanged to the frame callback kept from Init.
            this._fdtManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This page keeps no per-parameter state, so the call returns without effect.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Without an always-view there is no resource source, and null is returned.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._alwaysView != null)
            {
                return ((IResource)this._alwaysView).GetIconFromResource(resourceId);
            }
            return null;
        }

        /// <summary>
        /// Same rule as GetIconFromResource: null until Init has fetched the always-view.
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._alwaysView != null)
            {
                return ((IResource)this._alwaysView).GetImageFromResource(resourceId);
            }
            return null;
        }

        /// <summary>
        /// The easy-setup calls need no work on this page and return without effect.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// The ref arguments are left exactly as the caller passed them.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion


        #region IDtmActiveXControl interface methods
        /// <summary>
        /// This Init method is called when Simulation page(GUI) is launched from the FDT.
        /// </summary>
        /// <param name="invokeID"> Unique identifier.</param>
        /// <param name="functionCall">Function name.</param>
        /// <param name="dtm">IDTM intrface object.</param>
        /// <returns>this returns true(upon successful initialisation of objects) or fase;</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            // Setup order: check the dtm, hide the page, get the frame callback and always-view,
            // register the view, start the form, store the invoke id, queue the GUI steps, then
            // apply the current user level. Each early exit returns false.
            try
            {
                // Visible stays false until BuildTreeStructure has filled the tree, so the page is
                // not shown half built.
                if (dtm == null)
                {
                    return false;
                }
                this.Visible = false;
                // The as cast gives null when the dtm does not implement the frame callback, and
                // Init then returns false.
                this._fdtManagerRef = dtm as IFDTManagerCallback;
                if (this._fdtManagerRef == null)
                {
                    return false;
                }
                this._alwaysView = (IAlwaysView)this._fdtManagerRef.FetchStartAlwaysView();
                // ObjAlwaysView is assigned on the EDP300Helper type, not on an instance, so the
                // value is shared with every caller of the helper's static methods.
                EDP300Helper.ObjAlwaysView = _alwaysView;
                this._iView = this;
                // Register with FDT Frame
                

                if (!this._fdtManagerRef.InvokeSVAppletRegisterView(ref this._iView, invokeId, functionCall))
                {
                    this.DebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "IDtmActiveXControl.Init failed");
                    return false;
                }
                this._appManager = this._fdtManagerRef.FetchAppletItemmanager();
                // The form is started by its type name. Any code other than OK ends Init before
                // the invoke id is stored.
                this._retCode = this._appManager.fncStartFormbyRef(ref this._iView, "VELVADEX.Simulation");
                if (this._retCode != GeneralCodes.OK)
                {
                    return false;
                }
                // _invokeID is stored only after the form started; the close paths use it to
                // release the ActiveX control.
                this._invokeID = invokeId;
                // Both fields are assigned only in SetAppletItemManagRef. If that has not run yet,
                // null is stored in the helper.
                EDP300Helper.ObjDlg = this._dlg;
				EDP300Helper.ObjSvItems = this._svItems;
                // The four steps are queued to the UI thread in order. RegisterEvent and the tree
                // come before ReadSimulation, so the upload result finds the handlers and strings
                // in place.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.RegisterEvent));
                }
                else
                {
                    this.RegisterEvent();
                }
               
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.BuildTreeStructure));
                }
                else
                {
                    this.BuildTreeStructure();
                }
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.GUIStructuring));
                }
                else
                {
                    this.GUIStructuring();
                }                                
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.ReadSimulation));
                }
                else
                {
                    this.ReadSimulation();
                }               
                // The user level in force at the start, as its changes are told.
                ((IView)this).NotifyChanged(this._svItems.GetItemByName("&&private&&UserLevel").ItemHandle, false, 0, 0);
                // The result of NotifyChanged is discarded, so Init reports success even if that
                // call returned ERROR.
                return true;
            }
            catch (NullReferenceException ex)
            {
                this.CloseOnError(ex);
                return false;
            }
        }


        /// <summary>
        /// This Preinit is called by IFDTActivex control object by FDT after laucnhing the GUI.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // _closed is set only by CloseGUI after it has already switched simulation off, so
            // here only the local resources still need releasing.
            if (this._closed)
            {
                // Not a real close-> just application closed
                this.Cleanup();
                // Reports success to the frame without asking the user again.
                return true;
            }

            // --> User want's to close tab:

            if (this.chkSimulationMode.Checked || this._devIsSimulating == true)
            {
                // When the tab is closed while simulation is on, the user can only acknowledge,
                // and the device is always switched back to normal output before the page is
                // released. If the dialog returns anything but OK, neither the switch-off nor
                // Cleanup runs here.
                if (this._dlg.DTGMessageBox(this._alwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, this._alwaysView.LoadResString("INFORMATION"), string.Empty, 0L) == DialogResult.OK)
                {
                    // Simulation is switched off first, so the WriteSimulation sequence is forced
                    // while the always-view still exists; Cleanup then sets it to null.
                    this.SwitchOffSimulation();
                    this.Cleanup();
                    // Set back to false only after a confirmed dialog; any other result leaves it
                    // as it was.
                    this._devIsSimulating = false;
                }
            }
            else
            {
                // With simulation off, the switch items and simulated values are still reset to
                // their defaults so nothing stale is left for the next page that opens.
                UncheckCheckBoxes();
                // Unlike SwitchOffSimulation, no commit and no WriteSimulation sequence follow
                // here; only the item values change.
                GetBackDefaultValues();
                this.Cleanup();
            }

            // True on every path, even when the dialog did not return OK and nothing was released.
            return true;
        }
        #endregion
        #endregion

        #region Private methods

        #region Buttons and Events
        /// <summary>
        /// Button 2 (Cancel) and button 4 (Close) are both wired to this handler.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            this.CloseGUI();
        }

        /// <summary>
        /// OK commits nothing first; it closes exactly the way Cancel does.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            this.CloseGUI();
        }

        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply writes only while simulation is on; otherwise the edited values are not sent
            // to the device.
            if (this.chkSimulationMode.Checked || this._devIsSimulating == true)
            {      this.dtgCtrlItemHandler1.CommitDataChanges();
            // The sequence is forced only after the commit, in the same order SwitchOffSimulation
            // uses.
            this._alwaysView.ForceSequence("WriteSimulation");
            }
        }

        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // The menu check mirrors the header button, keeping both in step with the panel.
            if (this.dtgHeaderBar1.CheckNavigationButton)
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.ShowNavigation(true);
            }
            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// Only the universal input writes its switch item right away; the other option boxes just
        /// enable their value fields.
        /// </summary>
        private void DtgUniversalInputCheckStateChanged(object sender, EventArgs e)
        {
            bool checkMode = this.dtgChkUniversalInput.Checked;
            this.dtgLTUUniversalInput.Enabled = checkMode;
            // The universal input switch is written straight to the device item as 1 or 0, along
            // with enabling its value field.
            EDP300Helper.PutItemValue("UniversalAI_SimFunction", checkMode == true ? 1 : 0, DataType.UInt);
        }

        /// <summary>
        /// Unchecking an option only disables its combo box; the combo's selected value is not
        /// reset here.
        /// </summary>
        private void ChkAlarmViaAnlogFeedBackCheckStateChanged(object sender, EventArgs e)
        {
            bool checkMode = this.dtgChkAlarmViaAnlogFeedBack.Checked;
            this.dtgLCUAlarmViaAnalogFeedback.Enabled = checkMode;
        }

        private void ChkSwitch1CheckStateChanged(object sender, EventArgs e)
        {
            bool checkMode = this.dtgChkSwitchPt1.Checked;
            this.dtgLCUSwitchPt1.Enabled = checkMode;
        }

        private void ChkSwitch2CheckStateChanged(object sender, EventArgs e)
        {
            bool checkMode = this.dtgChkSwitchPt2.Checked;
            this.dtgLCUSwitchPt2.Enabled = checkMode;
        }

        private void ChkAlarmViaOutputCheckStateChanged(object sender, EventArgs e)
        {
            bool checkMode = this.dtgChkAlarmViaOutput.Checked;
            this.dtgLCUAlarmViaAlarmOutput.Enabled = checkMode;
        }


        /// <summary>
        /// Registered by ReadSimulation and removed again by Cleanup.
        /// </summary>
        private void ObjAlwaysViewUpdateReadSimulation(object sender, SequenceOverArgs e)
        {
            // The upload event can arrive on another thread, so UpdateSimulation is marshalled to
            // the UI thread.
            if (this.InvokeRequired)
            {
                MethodInvoker del = new MethodInvoker(this.UpdateSimulation);
                this.BeginInvoke(del);
            }
            else
            {
                this.UpdateSimulation();
            }
            
        }
        #endregion

        #region GUI Initialisation methods

        /// <summary>
        /// Every setup starts with the option boxes disabled. They are enabled only after
        /// simulation is turned on or the upload finds it already active.
        /// </summary>
        private void InitSimulationGUI()
        {
            // A NullReferenceException here means the page is not fully initialised; it is ignored
            // so that the setup still returns its registration result.
            try
            {
                this.DisableCheckBoxes();
                this.ApplyUserAccess();
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Runs between BuildTreeStructure and ReadSimulation. The box starts unchecked, so setting
        /// Checked to false does not raise CheckStateChanged here.
        /// </summary>
        private void GUIStructuring()
        {
            // The switch starts off; the ReadSimulation upload turns it on if the device is
            // already simulating.
            this.chkSimulationMode.Checked = false;
            // These sizes replace the designer's 724-wide control and 153 splitter distance.
            this.Size = new Size(758, 644); 
            this.splitContainer1.SplitterDistance = 159;
        }

        /// <summary>
        /// The sequence is queued rather than forced; its result comes back through
        /// UpdateChangesAfterUpload.
        /// </summary>
        private void ReadSimulation()
        {
            // Removing the handler first keeps it from being attached twice when this runs again,
            // which would otherwise run UpdateSimulation twice per upload.
            this._alwaysView.UpdateChangesAfterUpload -= this.ObjAlwaysViewUpdateReadSimulation;
            this._alwaysView.UpdateChangesAfterUpload += this.ObjAlwaysViewUpdateReadSimulation;
            this._alwaysView.StartSequenceInQueue("ReadSimulation");
        }

        /// <summary>
        /// Editing users without an FDT lock get OK, Cancel and Apply; everyone else gets only
        /// Close. Button 4 is wired to the cancel handler.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Examples: editing level and unlocked shows OK, Cancel and Apply; editing level but
            // locked shows only Close; Observer, locked or not, shows only Close.
            if (this._userlevel && !this._fdtLocked)
            {
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
            }
            else
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = false;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = true;
            }

            // The main simulation switch follows the frame's current user level, not the
            // _userlevel flag.
            if (this._alwaysView.UserLevel == SV4USER.Observer || this._alwaysView.UserLevel == SV4USER.Observer)
            {
                // A read-only user can still see an active simulation on the main box but cannot
                // switch it.
                this.chkSimulationMode.Enabled = false;
            }
            else
            {
                this.chkSimulationMode.Enabled = true;
            }
        }

        /// <summary>
        /// Runs from OK, Cancel, Close and CloseOnError. Whether a dialog appears depends on the
        /// main box and _devIsSimulating.
        /// </summary>
        private void CloseGUI()
        {
            // Closing with simulation active requires confirmation; after Cancel the page stays
            // open and simulation stays on.
            if (this.chkSimulationMode.Checked || this._devIsSimulating == true)
            {
                if (this._dlg.DTGMessageBox(this._alwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, this._alwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0L) == DialogResult.OK)
                {
                    if (this.InvokeRequired)
                    {
                        // When called off the UI thread, SwitchOffSimulation is only queued, so
                        // the lines below, CloseActivex included, run before it does.
                        MethodInvoker del = new MethodInvoker(this.SwitchOffSimulation);
                        this.BeginInvoke(del);
                    }
                    else
                    {
                        this.SwitchOffSimulation();
                    }
                    
                    // _closed must be set before unchecking the box so that
                    // ChkSimulationModeCheckStateChanged returns early and does not prompt again.
                    this._closed = true;
                    this._devIsSimulating = false;
                    this.chkSimulationMode.Checked = false ;
                    this._svItems.CloseActivex(this._invokeID);
                }
            }
            else
            {
                // In this branch the box is already unchecked, so this assignment raises no
                // CheckStateChanged.
                this.chkSimulationMode.Checked = false;
                this._svItems.CloseActivex(this._invokeID);
            }
        }

        /// <summary>
        /// The order matters: items are reset, then committed, then the WriteSimulation sequence
        /// sends them to the device. Clearing _noWarningMsg lets the next check by the user prompt
        /// again.
        /// </summary>
        private void SwitchOffSimulation()
        {
            // The items written here have the same names that the designer sets as
            // ObjectNameCheck, ObjectNameText and ObjectNameCombo on the option boxes and value
            // fields.
            UncheckCheckBoxes();
            GetBackDefaultValues();
            this.DisableCheckBoxes();
            this._noWarningMsg = false;
            this.dtgCtrlItemHandler1.CommitDataChanges();
            this._alwaysView.ForceSequence("WriteSimulation");
        }

        /// <summary>
        /// Sets one header-bar property per case and leaves the others as they were. Example:
        /// toolbar unchecked and identification unchecked sets ShowOnlyMenuBar.
        /// </summary>
        private void ShowHeaderBar()
        {
            // The four header layouts follow from the toolbar and identification check states.
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    // Toolbar checked but identification unchecked.
                    this.dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    //has to show strip
                    this.dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    // Toolbar unchecked but identification checked.
                    this.dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        #endregion

        #region General methods


        /// <summary>
        /// This methods cleans up and performs all the memory reallocation stuff.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The handlers are removed before the _disposed check so that a repeated call still
                // detaches them.
                this._alwaysView.UpdateChangesAfterUpload -= this.ObjAlwaysViewUpdateReadSimulation;
                this._alwaysView.FrameCultureChanged -= this.ObjAlwaysViewCultureChanged;
                this._alwaysView.UserLevelUpdate -= this.ObjAlwaysViewUserLevelUpdate;
                if (this._disposed)
                {
                    return;
                }
                // The control binding is removed before its field is set to null, so pending item
                // bindings are released with it.
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }
                // With these references set to null, RefreshStrings and the resource lookups fall
                // back to their no-always-view behaviour.
                this._fdtManagerRef = null;
                this._alwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                this._disposed = true;
                this._dlg = null;
                this._appManager = null;
            }
            catch (NullReferenceException ex)
            {
                // This catches, among others, a NullReferenceException from a repeated call, which
                // reaches the handler removals with _alwaysView already null.
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // The finally block unregisters the view and releases _svItems even when cleanup
                // threw, and leaves it null so a later call skips this.
                if (this._svItems != null)
                {
                    // The view is unregistered through the item set's own manager, because
                    // _appManager has already been set to null above.
                    this._svItems.AppletItemManager.fncUnRegisterView(this);
                    this._svItems.Dispose();
                    this._svItems = null;
                }
            }
        }

        /// <summary>
        /// Queued by Init after RegisterEvent and before GUIStructuring. The helper fills the tree
        /// passed by ref with the "Simulation" structure.
        /// </summary>
        private void BuildTreeStructure()
        {
            EDP300Helper.MakeTree(ref this.radTreeView1, "Simulation");
            // The navigation button starts unchecked, in line with the panel the constructor
            // collapsed.
            this.dtgHeaderBar1.CheckNavigationButton = false;

                      
            // With an empty tree the method returns early, and the page, hidden in Init, stays
            // hidden.
            if (this.radTreeView1.Nodes.Count == 0)
            {
                return;
            }

            // When the root has children the navigation panel is kept collapsed and its button
            // disabled.
            if (this.radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                // The root is bolded and selected, and every level is expanded, so the whole
                // structure is visible if the panel is opened.
                this.radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                this.radTreeView1.Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = false;
                this.dtgHeaderBar1.CheckIdentificationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
                this.radTreeView1.ExpandAll();
            }

            // The root text comes from the always-view, replacing whatever caption the helper gave
            // it.
            this.radTreeView1.Nodes[0].Text = this._alwaysView.LoadResString("SIMULATION");
            this.RefreshStrings();
            this.Visible = true;
        }

        /// <summary>
        /// Collapsing Panel1 hides the tree and gives its width to the main panel.
        /// </summary>
        private void ShowNavigation(bool show)
        {
            this.splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// This method registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            // Each handler is removed before it is added so that repeated calls never subscribe it
            // twice.
            this._alwaysView.FrameCultureChanged -= this.ObjAlwaysViewCultureChanged;
            // Cleanup removes both handlers again when the page is released.
            this._alwaysView.UserLevelUpdate -= this.ObjAlwaysViewUserLevelUpdate;
            this._alwaysView.FrameCultureChanged += this.ObjAlwaysViewCultureChanged;
            this._alwaysView.UserLevelUpdate += this.ObjAlwaysViewUserLevelUpdate;

        }

        /// <summary>
        ///  Called in case of error when the controls are not properly initialsied.
        /// </summary>
        /// <param name="ex"></param>
        private void CloseOnError(Exception ex)
        {
            // Shows a fatal error and then closes through the same path as the Cancel button.
            this._dlg.DTGErrorMsg(this._alwaysView.LoadResString("DTM_SIMULATION1"), SeverityLevel.FatalError, this._alwaysView.LoadResString("DTM_FATAL_ERROR"));
            // A plain object and empty EventArgs are passed; the cancel handler ignores both and
            // calls CloseGUI, which can still ask about simulation.
            this.DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }


        /// <summary>
        /// Refreshes all the below strings. Used for multilingual purpose.
        /// </summary>
        private void RefreshStrings()
        {
            // Before Init and after Cleanup, the designer's placeholder texts are kept.
            if (this._alwaysView != null)
            {
                this.lblCaption.Text = this._alwaysView.LoadResString("DTM_SIMULATION1");
                this.chkSimulationMode.Text = this._alwaysView.LoadResString("DTM_SIMULATION_ONOFF");
                this.gbxDataSimulation.Text = this._alwaysView.LoadResString("DTM_DATA_SIMULATION");
                this.dtgChkUniversalInput.CheckBoxText = this._alwaysView.LoadResString("DTM_UNIVERSALINPUT");
                this.dtgChkSwitchPt1.CheckBoxText = this._alwaysView.LoadResString("DTM_SWITCH_POINT_1");
                this.dtgChkSwitchPt2.CheckBoxText = this._alwaysView.LoadResString("DTM_SWITCH_POINT_2");
                this.dtgChkAlarmViaAnlogFeedBack.CheckBoxText = this._alwaysView.LoadResString("DTM_ALARM_VIA_ANALOG_FEEDBACK");
                this.dtgChkAlarmViaOutput.CheckBoxText = this._alwaysView.LoadResString("DTM_ALARM_VIA_ALARM_OUTPUT");
                this.dtgButtonControl1.Button1Text = this._alwaysView.LoadResString("DTM_OK");
                this.dtgButtonControl1.Button2Text = this._alwaysView.LoadResString("BTN_CANCEL");
                this.dtgButtonControl1.Button3Text = this._alwaysView.LoadResString("DTM_APPLY");
                this.dtgButtonControl1.Button4Text = this._alwaysView.LoadResString("DTM_CLOSE");
                // The text width is set after the strings are loaded, because loading may change
                // the label layout.
                this.dtgLTUUniversalInput.TextWidth = 155;
            }
        }


        /// <summary>
        /// Resets the Simulation Switch to the default Value.
        /// </summary>
        private static void UncheckCheckBoxes()
        {
            // These writes clear only the local items; they reach the device when the data is
            // committed and WriteSimulation runs.
            EDP300Helper.PutItemValue("Sim_Universal_Check", false, DataType.Boolean);
            // Each option box has its own item; the universal input also has a separate switch
            // item, UniversalAI_SimFunction.
            EDP300Helper.PutItemValue("Switch_Point_0_Chk", false, DataType.Boolean);
            EDP300Helper.PutItemValue("Switch_Point_1_Chk", false, DataType.Boolean);
            EDP300Helper.PutItemValue("Analog_FeedBack_Chk", false, DataType.Boolean);
            EDP300Helper.PutItemValue("Alarm_Output_Chk", false, DataType.Boolean);
        }

        /// <summary>
        /// Getting the default values.
        /// </summary>
        private static void GetBackDefaultValues()
        {
            // All simulated values return to 0, which CheckIfSimulationOn reads as inactive.
            EDP300Helper.PutItemValue("UniversalAI_SimulationValue", 0, DataType.UInt);
            // These are the value items bound to the value fields and the three combo boxes.
            EDP300Helper.PutItemValue("ProcessIO_switchSimulation_0", 0, DataType.UInt);
            EDP300Helper.PutItemValue("ProcessIO_switchSimulation_1", 0, DataType.UInt);
            EDP300Helper.PutItemValue("ProcessIO_aoSimFunction", 0, DataType.UInt);
            EDP300Helper.PutItemValue("ProcessIO_BinaryOutputSimulation", 0, DataType.UInt);
            
        }

        /// <summary>
        /// Disable all the check Boxes.
        /// </summary>
        private void DisableCheckBoxes()
        {
            // The check boxes and their value fields are all disabled; EnableCheckBoxes re-enables
            // only the check boxes.
            this.dtgChkUniversalInput.Enabled = false;
            // Both the option boxes and their value fields are disabled, in one fixed list.
            this.dtgChkSwitchPt1.Enabled = false;
            this.dtgChkSwitchPt2.Enabled = false;
            this.dtgChkAlarmViaAnlogFeedBack.Enabled = false;
            this.dtgChkAlarmViaOutput.Enabled = false;
            this.dtgLTUUniversalInput.Enabled = false;
            this.dtgLCUSwitchPt1.Enabled = false;
            this.dtgLCUSwitchPt2.Enabled = false;
            this.dtgLCUAlarmViaAlarmOutput.Enabled = false;
            this.dtgLCUAlarmViaAnalogFeedback.Enabled = false;
        }


        /// <summary>
        ///  Enable all the check Boxes.
        /// </summary>
        private void EnableCheckBoxes()
        {
            // Each feature value of 0 means the feature is not available, so its check box stays
            // disabled; the alarm output box is always enabled.
            uint optionValue;
            // optionValue holds whatever GetUIntValue yields; its return code is not checked here.
            EDP300Helper.GetUIntValue("ENM_UNIVERSAL_AI", false, out optionValue);

            // Example: ENM_DIGITAL_FB 0 disables both switch point boxes; any non-zero value, such
            // as 3, enables both.
            if (optionValue == 0)
            {
                this.dtgChkUniversalInput.Enabled = false;
            }
            else
            {
                this.dtgChkUniversalInput.Enabled = true;
            }
            EDP300Helper.GetUIntValue("ENM_DIGITAL_FB", false, out optionValue);
            if (optionValue == 0)
            {
                this.dtgChkSwitchPt1.Enabled = false;
                this.dtgChkSwitchPt2.Enabled = false;
            }
            else
            {
                this.dtgChkSwitchPt1.Enabled = true;
                this.dtgChkSwitchPt2.Enabled = true;
            }

            EDP300Helper.GetUIntValue("ENM_ANALOG_FB", false, out optionValue);
            if (optionValue == 0)
            {
                this.dtgChkAlarmViaAnlogFeedBack.Enabled = false;
            }
            else
            {
                this.dtgChkAlarmViaAnlogFeedBack.Enabled = true;
            }
            // The value fields stay disabled until their own box is checked through its
            // CheckStateChanged handler.
            this.dtgChkAlarmViaOutput.Enabled = true;
        }

        /// <summary>
        /// Returns true as soon as any simulation source is active. The universal input counts only
        /// when its value is exactly 1; every other source counts for any non-zero value.
        /// </summary>
        private bool CheckIfSimulationOn()
        {
           
            // The items are checked in a fixed order, and the first active one ends the search.
            // Example: SimFunction 2 is not counted, switch 0 is 0 and switch 1 is 4, so the
            // result is true at the third read.
            uint currentValue;

            // Each read overwrites _retCode, and no return code is checked before the value is
            // used.
            this._retCode = EDP300Helper.GetUIntValue("UniversalAI_SimFunction", false, out currentValue);

            if (currentValue == 1)
            {
                return true; 
            }

            this._retCode = EDP300Helper.GetUIntValue("ProcessIO_switchSimulation_0", false, out currentValue);

            if (currentValue != 0)
            {
                return true; 
            }

            this._retCode = EDP300Helper.GetUIntValue("ProcessIO_switchSimulation_1", false, out currentValue);

            if (currentValue != 0)
            {
                return true; 
            }

            this._retCode = EDP300Helper.GetUIntValue("ProcessIO_aoSimFunction", false, out currentValue);
            
            if (currentValue != 0)
            {
                return true; 
            }

            this._retCode = EDP300Helper.GetUIntValue("ProcessIO_BinaryOutputSimulation", false, out currentValue);

            if (currentValue != 0)
            {
                return true; 
            }

            return false; 
        }

      

        private void UpdateSimulation()
        {
            // Runs after each ReadSimulation upload. The page switches itself into simulation mode
            // only when the device already reports at least one active simulation.
            if (!this.CheckIfSimulationOn())
            {
                return;
            }

            // Must be set before Checked so that the CheckStateChanged handler does not ask the
            // user to start a simulation that is already running.
            this._noWarningMsg = true;
            // If the box was unchecked, this raises CheckStateChanged. With _noWarningMsg set,
            // that handler does nothing, which is why EnableCheckBoxes is called below.
            this.chkSimulationMode.Checked = true;
            uint currentValue;
            // The switch item is read again, this time with true as the second argument, to decide
            // the universal input box.
            EDP300Helper.GetUIntValue("UniversalAI_SimFunction", true, out currentValue);
            if (currentValue == 1)
            {
                EDP300Helper.PutItemValue("Sim_Universal_Check", true, DataType.Boolean);
            }
            
            // Commits the Sim_Universal_Check value written just above so the check box shows the
            // device state.
            this.dtgCtrlItemHandler1.CommitDataChanges();
            // Sets the option boxes by the device's feature items, as a confirmed start by the
            // user does.
            this.EnableCheckBoxes();
        }
        #endregion

        #endregion

        #region Events
        private void ObjAlwaysViewCultureChanged(object sender, FrameCultureArgs e)
        {
            // Reloads every caption so the page follows the frame's new culture.
            this.RefreshStrings();
        }


        private void ObjAlwaysViewUserLevelUpdate(object sender, UserLevelArgs e)
        {
            // User level changes can arrive from another thread, so the access update runs on the
            // UI thread.
            if (this.InvokeRequired)
            {
                // Only re-applies access with the current _userlevel and lock flags and the
                // frame's UserLevel. _userlevel itself changes only through NotifyChanged.
                this.BeginInvoke(new MethodInvoker(this.ApplyUserAccess));
            }
            else
            {
                this.ApplyUserAccess();
            }
            
        }

        private void ChkSimulationModeCheckStateChanged(object sender, EventArgs e)
        {
            // CloseGUI unchecks this box after switching simulation off itself; without this guard
            // the resulting CheckStateChanged would prompt the user a second time.
            if (this._closed)
            return;
            // Runs for user clicks and for changes made by code alike, so _closed and
            // _noWarningMsg decide whether a dialog may appear.
            if (this.chkSimulationMode.Checked == false)
            {
                // Unchecking only asks for confirmation when the device reports an active
                // simulation; otherwise the local items are reset without a prompt.
                if (this.CheckIfSimulationOn())
                {
                    if (this._dlg.DTGMessageBox(this._alwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, this._alwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0L) == DialogResult.OK)
                    {
                        // Confirmed: the items are reset, committed and written to the device, and
                        // _noWarningMsg is cleared for the next start.
                        this.SwitchOffSimulation();
                    }
                    else
                    {
                        // Back to initial stage when the user cancels the transaction
                        this._noWarningMsg = true;
                        // Setting the box back re-enters this handler in the checked branch.
                        // _noWarningMsg is true, so no prompt appears, and it stays true until a
                        // switch-off clears it.
                        this.chkSimulationMode.CheckState = CheckState.Checked;

                    }
                }
                else
                {
                    // Nothing is committed or sequenced here; only the controls and the local
                    // items are reset.
                    this.DisableCheckBoxes();
                    UncheckCheckBoxes();
                    GetBackDefaultValues();
                }
            }
            else
            {
                // _noWarningMsg is true when the box was checked by code (UpdateSimulation or the
                // cancel path above), so the start prompt is shown only for a check made by the
                // user.
                if (!this._noWarningMsg)
                {

                    if (this._dlg.DTGMessageBox(this._alwaysView.LoadResString("DTM_START_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, this._alwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0L) == DialogResult.Yes)
                    {
                            // Confirming only enables the option boxes. Nothing reaches the device
                            // until Apply, or a switch-off, commits and forces WriteSimulation.
                            this.EnableCheckBoxes();
                       
                    }
                    else
                    {
                        // Declining resets the box, which re-enters the handler unchecked; since
                        // the device is not simulating, that pass only disables and resets the
                        // items.
                        this.chkSimulationMode.CheckState = CheckState.Unchecked;
                    }
                }
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only releases the designer's component container. The FDT release paths call Cleanup
            // separately.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.pnlTreeview = new System.Windows.Forms.Panel();
			this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
			this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbxDataSimulation = new System.Windows.Forms.GroupBox();
			this.dtgLTUUniversalInput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgChkUniversalInput = new DRAVEVIO.DTM500.Library.DTGCheckBox();
			this.dtgChkAlarmViaAnlogFeedBack = new DRAVEVIO.DTM500.Library.DTGCheckBox();
			this.dtgLCUAlarmViaAnalogFeedback = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.dtgChkAlarmViaOutput = new DRAVEVIO.DTM500.Library.DTGCheckBox();
			this.dtgLCUAlarmViaAlarmOutput = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.dtgChkSwitchPt2 = new DRAVEVIO.DTM500.Library.DTGCheckBox();
			this.dtgChkSwitchPt1 = new DRAVEVIO.DTM500.Library.DTGCheckBox();
			this.dtgLCUSwitchPt2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.dtgLCUSwitchPt1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblCaption = new System.Windows.Forms.Label();
			this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
			this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
			this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
			this.chkSimulationMode = new System.Windows.Forms.CheckBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.pnlTreeview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.gbxDataSimulation.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 117);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.pnlTreeview);
			this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
			this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
			this.splitContainer1.Panel2.Controls.Add(this.pnlHeader);
			this.splitContainer1.Size = new System.Drawing.Size(724, 487);
			this.splitContainer1.SplitterDistance = 153;
			this.splitContainer1.TabIndex = 7;
			// 
			// pnlTreeview
			// 
			this.pnlTreeview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlTreeview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTreeview.Controls.Add(this.radTreeView1);
			this.pnlTreeview.Location = new System.Drawing.Point(0, 0);
			this.pnlTreeview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.pnlTreeview.Name = "pnlTreeview";
			this.pnlTreeview.Size = new System.Drawing.Size(153, 483);
			this.pnlTreeview.TabIndex = 0;
			// 
			// radTreeView1
			// 
			this.radTreeView1.AccessibleName = "RadTreeView";
			this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.radTreeView1.AllowDefaultContextMenu = false;
			this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
			this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
			this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radTreeView1.EnableKeyMap = true;
			this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
			this.radTreeView1.Location = new System.Drawing.Point(0, 0);
			this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
			this.radTreeView1.Name = "radTreeView1";
			this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
			this.radTreeView1.ShowLines = true;
			this.radTreeView1.Size = new System.Drawing.Size(151, 481);
			this.radTreeView1.TabIndex = 7;
			this.radTreeView1.Text = "radTreeView1";
			this.radTreeView1.ThemeName = "ApplicationDefault";
			// 
			// dtgButtonControl1
			// 
			this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dtgButtonControl1.Button1Enabled = true;
			this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
			this.dtgButtonControl1.Button2Enabled = true;
			this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
			this.dtgButtonControl1.Button3Enabled = true;
			this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
			this.dtgButtonControl1.Button4Enabled = true;
			this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
			this.dtgButtonControl1.Location = new System.Drawing.Point(0, 449);
			this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
			this.dtgButtonControl1.Name = "dtgButtonControl1";
			this.dtgButtonControl1.ShowButton1 = true;
			this.dtgButtonControl1.ShowButton2 = true;
			this.dtgButtonControl1.ShowButton3 = true;
			this.dtgButtonControl1.ShowButton4 = true;
			this.dtgButtonControl1.Size = new System.Drawing.Size(567, 33);
			this.dtgButtonControl1.TabIndex = 4;
			this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
			this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
			this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
			this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.AutoScroll = true;
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.chkSimulationMode);
			this.pnlMain.Controls.Add(this.gbxDataSimulation);
			this.pnlMain.Location = new System.Drawing.Point(0, 29);
			this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(567, 416);
			this.pnlMain.TabIndex = 2;
			// 
			// gbxDataSimulation
			// 
			this.gbxDataSimulation.Controls.Add(this.dtgLTUUniversalInput);
			this.gbxDataSimulation.Controls.Add(this.dtgChkUniversalInput);
			this.gbxDataSimulation.Controls.Add(this.dtgChkAlarmViaAnlogFeedBack);
			this.gbxDataSimulation.Controls.Add(this.dtgLCUAlarmViaAnalogFeedback);
			this.gbxDataSimulation.Controls.Add(this.dtgChkAlarmViaOutput);
			this.gbxDataSimulation.Controls.Add(this.dtgLCUAlarmViaAlarmOutput);
			this.gbxDataSimulation.Controls.Add(this.dtgChkSwitchPt2);
			this.gbxDataSimulation.Controls.Add(this.dtgChkSwitchPt1);
			this.gbxDataSimulation.Controls.Add(this.dtgLCUSwitchPt2);
			this.gbxDataSimulation.Controls.Add(this.dtgLCUSwitchPt1);
			this.gbxDataSimulation.Location = new System.Drawing.Point(18, 45);
			this.gbxDataSimulation.Name = "gbxDataSimulation";
			this.gbxDataSimulation.Size = new System.Drawing.Size(551, 174);
			this.gbxDataSimulation.TabIndex = 1;
			this.gbxDataSimulation.TabStop = false;
			this.gbxDataSimulation.Text = "DTM_DATA_SIMULATION";
			// 
			// dtgLTUUniversalInput
			// 
			this.dtgLTUUniversalInput.AcceptsReturn = false;
			this.dtgLTUUniversalInput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLTUUniversalInput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLTUUniversalInput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLTUUniversalInput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLTUUniversalInput.AutoSize = true;
			this.dtgLTUUniversalInput.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLTUUniversalInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLTUUniversalInput.CaptionLabel = "";
			this.dtgLTUUniversalInput.CaptionUnit = "";
			this.dtgLTUUniversalInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLTUUniversalInput.CycleTimeText = ((short)(0));
			this.dtgLTUUniversalInput.CycleTimeUnit = ((short)(0));
			this.dtgLTUUniversalInput.HideSelection = true;
			this.dtgLTUUniversalInput.LabelTextId = "";
			this.dtgLTUUniversalInput.LeftLabel = 0;
			this.dtgLTUUniversalInput.LeftText = 24;
			this.dtgLTUUniversalInput.LeftUnit = 948;
			this.dtgLTUUniversalInput.Lines = new string[0];
			this.dtgLTUUniversalInput.Location = new System.Drawing.Point(251, 22);
			this.dtgLTUUniversalInput.MaxLength = 32767;
			this.dtgLTUUniversalInput.MaxLimt = "";
			this.dtgLTUUniversalInput.MinLimt = "";
			this.dtgLTUUniversalInput.Multiline = false;
			this.dtgLTUUniversalInput.Name = "dtgLTUUniversalInput";
			this.dtgLTUUniversalInput.ObjectNameDispVal = "";
			this.dtgLTUUniversalInput.ObjectNameText = "UniversalAI_SimulationValue";
			this.dtgLTUUniversalInput.ObjectNameUnit = "";
			this.dtgLTUUniversalInput.PasswordChar = '\0';
			this.dtgLTUUniversalInput.ReadOnly = false;
			this.dtgLTUUniversalInput.RegisterStatusText = false;
			this.dtgLTUUniversalInput.RegisterStatusUnit = false;
			this.dtgLTUUniversalInput.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLTUUniversalInput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DeviceCheckState;
			this.dtgLTUUniversalInput.SetPrecision = 2;
			this.dtgLTUUniversalInput.ShowIcon = true;
			this.dtgLTUUniversalInput.Size = new System.Drawing.Size(984, 20);
			this.dtgLTUUniversalInput.SuppressResize = true;
			this.dtgLTUUniversalInput.TabIndex = 14;
			this.dtgLTUUniversalInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dtgLTUUniversalInput.TextWidth = 918;
			this.dtgLTUUniversalInput.ToolTipIcon = null;
			this.dtgLTUUniversalInput.ToolTipText = "";
			this.dtgLTUUniversalInput.UnitTextId = "ENM_HARTUNITS_MA";
			this.dtgLTUUniversalInput.UseSystemPasswordChar = false;
			this.dtgLTUUniversalInput.VisibleLabel = false;
			this.dtgLTUUniversalInput.VisibleUnit = true;
			this.dtgLTUUniversalInput.WidthLabel = 292;
			this.dtgLTUUniversalInput.WidthUnit = 35;
			this.dtgLTUUniversalInput.WordWrap = true;
			// 
			// dtgChkUniversalInput
			// 
			this.dtgChkUniversalInput.Appearance = System.Windows.Forms.Appearance.Normal;
			this.dtgChkUniversalInput.CaptionTextID = "DTM_UNIVERSALINPUT";
			this.dtgChkUniversalInput.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkUniversalInput.CheckBoxText = "DTM_UNIVERSALINPUT";
			this.dtgChkUniversalInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.dtgChkUniversalInput.CycleTimeCheck = 0;
			this.dtgChkUniversalInput.Image = null;
			this.dtgChkUniversalInput.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dtgChkUniversalInput.ImageList = null;
			this.dtgChkUniversalInput.Location = new System.Drawing.Point(8, 25);
			this.dtgChkUniversalInput.Name = "dtgChkUniversalInput";
			this.dtgChkUniversalInput.ObjectNameCheck = "Sim_Universal_Check";
			this.dtgChkUniversalInput.RegisterStatus = false;
			this.dtgChkUniversalInput.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.DeviceCheckState;
			this.dtgChkUniversalInput.ShowIcon = true;
			this.dtgChkUniversalInput.Size = new System.Drawing.Size(222, 17);
			this.dtgChkUniversalInput.TabIndex = 13;
			this.dtgChkUniversalInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkUniversalInput.ToolTipIcon = null;
			this.dtgChkUniversalInput.ToolTipText = "";
			this.dtgChkUniversalInput.CheckStateChanged += new System.EventHandler(this.DtgUniversalInputCheckStateChanged);
			// 
			// dtgChkAlarmViaAnlogFeedBack
			// 
			this.dtgChkAlarmViaAnlogFeedBack.Appearance = System.Windows.Forms.Appearance.Normal;
			this.dtgChkAlarmViaAnlogFeedBack.CaptionTextID = "DTM_ALARM_VIA_ANALOG_FEEDBACK";
			this.dtgChkAlarmViaAnlogFeedBack.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkAlarmViaAnlogFeedBack.CheckBoxText = "DTM_ALARM_VIA_ANALOG_FEEDBACK";
			this.dtgChkAlarmViaAnlogFeedBack.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.dtgChkAlarmViaAnlogFeedBack.CycleTimeCheck = 0;
			this.dtgChkAlarmViaAnlogFeedBack.Image = null;
			this.dtgChkAlarmViaAnlogFeedBack.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dtgChkAlarmViaAnlogFeedBack.ImageList = null;
			this.dtgChkAlarmViaAnlogFeedBack.Location = new System.Drawing.Point(8, 109);
			this.dtgChkAlarmViaAnlogFeedBack.Name = "dtgChkAlarmViaAnlogFeedBack";
			this.dtgChkAlarmViaAnlogFeedBack.ObjectNameCheck = "Analog_FeedBack_Chk";
			this.dtgChkAlarmViaAnlogFeedBack.RegisterStatus = false;
			this.dtgChkAlarmViaAnlogFeedBack.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.DeviceCheckState;
			this.dtgChkAlarmViaAnlogFeedBack.ShowIcon = true;
			this.dtgChkAlarmViaAnlogFeedBack.Size = new System.Drawing.Size(222, 17);
			this.dtgChkAlarmViaAnlogFeedBack.TabIndex = 9;
			this.dtgChkAlarmViaAnlogFeedBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkAlarmViaAnlogFeedBack.ToolTipIcon = null;
			this.dtgChkAlarmViaAnlogFeedBack.ToolTipText = "";
			this.dtgChkAlarmViaAnlogFeedBack.CheckStateChanged += new System.EventHandler(this.ChkAlarmViaAnlogFeedBackCheckStateChanged);
			// 
			// dtgLCUAlarmViaAnalogFeedback
			// 
			this.dtgLCUAlarmViaAnalogFeedback.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUAlarmViaAnalogFeedback.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUAlarmViaAnalogFeedback.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.dtgLCUAlarmViaAnalogFeedback.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.dtgLCUAlarmViaAnalogFeedback.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLCUAlarmViaAnalogFeedback.CaptionLabel = null;
			this.dtgLCUAlarmViaAnalogFeedback.CaptionUnit = null;
			this.dtgLCUAlarmViaAnalogFeedback.ComboWidth = 154;
			this.dtgLCUAlarmViaAnalogFeedback.CycleTimeCombo = 0;
			this.dtgLCUAlarmViaAnalogFeedback.DataSource = null;
			this.dtgLCUAlarmViaAnalogFeedback.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLCUAlarmViaAnalogFeedback.DropDownHeight = 106;
			this.dtgLCUAlarmViaAnalogFeedback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLCUAlarmViaAnalogFeedback.DropDownWidth = 138;
			this.dtgLCUAlarmViaAnalogFeedback.Editable = true;
			this.dtgLCUAlarmViaAnalogFeedback.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLCUAlarmViaAnalogFeedback.FormatInfo = null;
			this.dtgLCUAlarmViaAnalogFeedback.FormattingEnabled = true;
			this.dtgLCUAlarmViaAnalogFeedback.IntegralHeight = true;
			this.dtgLCUAlarmViaAnalogFeedback.ItemHeight = 13;
			this.dtgLCUAlarmViaAnalogFeedback.LabelTextId = "";
			this.dtgLCUAlarmViaAnalogFeedback.LeftCombo = 24;
			this.dtgLCUAlarmViaAnalogFeedback.LeftLabel = 0;
			this.dtgLCUAlarmViaAnalogFeedback.LeftUnit = 0;
			this.dtgLCUAlarmViaAnalogFeedback.Location = new System.Drawing.Point(251, 104);
			this.dtgLCUAlarmViaAnalogFeedback.MaxDropDownItems = 8;
			this.dtgLCUAlarmViaAnalogFeedback.MaxLength = 0;
			this.dtgLCUAlarmViaAnalogFeedback.Name = "dtgLCUAlarmViaAnalogFeedback";
			this.dtgLCUAlarmViaAnalogFeedback.ObjectNameCombo = "ProcessIO_aoSimFunction";
			this.dtgLCUAlarmViaAnalogFeedback.ObjectNameUnit = "";
			this.dtgLCUAlarmViaAnalogFeedback.RegisterStatusCombo = false;
			this.dtgLCUAlarmViaAnalogFeedback.RegisterStatusUnit = false;
			this.dtgLCUAlarmViaAnalogFeedback.SelectedIndex = -1;
			this.dtgLCUAlarmViaAnalogFeedback.SelectedItem = null;
			this.dtgLCUAlarmViaAnalogFeedback.SelectedValue = null;
			this.dtgLCUAlarmViaAnalogFeedback.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DeviceCheckState;
			this.dtgLCUAlarmViaAnalogFeedback.ShowIcon = true;
			this.dtgLCUAlarmViaAnalogFeedback.Size = new System.Drawing.Size(178, 21);
			this.dtgLCUAlarmViaAnalogFeedback.Sorted = false;
			this.dtgLCUAlarmViaAnalogFeedback.SuppressResize = true;
			this.dtgLCUAlarmViaAnalogFeedback.TabIndex = 2;
			this.dtgLCUAlarmViaAnalogFeedback.ToolTipIcon = null;
			this.dtgLCUAlarmViaAnalogFeedback.ToolTipText = "";
			this.dtgLCUAlarmViaAnalogFeedback.UnitTextId = "";
			this.dtgLCUAlarmViaAnalogFeedback.VisibleLabel = false;
			this.dtgLCUAlarmViaAnalogFeedback.VisibleUnit = false;
			this.dtgLCUAlarmViaAnalogFeedback.WidthLabel = 43;
			this.dtgLCUAlarmViaAnalogFeedback.WidthUnit = 21;
			// 
			// dtgChkAlarmViaOutput
			// 
			this.dtgChkAlarmViaOutput.Appearance = System.Windows.Forms.Appearance.Normal;
			this.dtgChkAlarmViaOutput.CaptionTextID = "DTM_ALARM_VIA_ALARM_OUTPUT";
			this.dtgChkAlarmViaOutput.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkAlarmViaOutput.CheckBoxText = "DTM_ALARM_VIA_ALARM_OUTPUT";
			this.dtgChkAlarmViaOutput.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.dtgChkAlarmViaOutput.CycleTimeCheck = 0;
			this.dtgChkAlarmViaOutput.Image = null;
			this.dtgChkAlarmViaOutput.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dtgChkAlarmViaOutput.ImageList = null;
			this.dtgChkAlarmViaOutput.Location = new System.Drawing.Point(8, 137);
			this.dtgChkAlarmViaOutput.Name = "dtgChkAlarmViaOutput";
			this.dtgChkAlarmViaOutput.ObjectNameCheck = "Alarm_Output_Chk";
			this.dtgChkAlarmViaOutput.RegisterStatus = false;
			this.dtgChkAlarmViaOutput.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.DeviceCheckState;
			this.dtgChkAlarmViaOutput.ShowIcon = true;
			this.dtgChkAlarmViaOutput.Size = new System.Drawing.Size(222, 17);
			this.dtgChkAlarmViaOutput.TabIndex = 10;
			this.dtgChkAlarmViaOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkAlarmViaOutput.ToolTipIcon = null;
			this.dtgChkAlarmViaOutput.ToolTipText = "";
			this.dtgChkAlarmViaOutput.CheckStateChanged += new System.EventHandler(this.ChkAlarmViaOutputCheckStateChanged);
			// 
			// dtgLCUAlarmViaAlarmOutput
			// 
			this.dtgLCUAlarmViaAlarmOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUAlarmViaAlarmOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUAlarmViaAlarmOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.dtgLCUAlarmViaAlarmOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.dtgLCUAlarmViaAlarmOutput.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLCUAlarmViaAlarmOutput.CaptionLabel = null;
			this.dtgLCUAlarmViaAlarmOutput.CaptionUnit = null;
			this.dtgLCUAlarmViaAlarmOutput.ComboWidth = 154;
			this.dtgLCUAlarmViaAlarmOutput.CycleTimeCombo = 0;
			this.dtgLCUAlarmViaAlarmOutput.DataSource = null;
			this.dtgLCUAlarmViaAlarmOutput.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLCUAlarmViaAlarmOutput.DropDownHeight = 106;
			this.dtgLCUAlarmViaAlarmOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLCUAlarmViaAlarmOutput.DropDownWidth = 138;
			this.dtgLCUAlarmViaAlarmOutput.Editable = true;
			this.dtgLCUAlarmViaAlarmOutput.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLCUAlarmViaAlarmOutput.FormatInfo = null;
			this.dtgLCUAlarmViaAlarmOutput.FormattingEnabled = true;
			this.dtgLCUAlarmViaAlarmOutput.IntegralHeight = true;
			this.dtgLCUAlarmViaAlarmOutput.ItemHeight = 13;
			this.dtgLCUAlarmViaAlarmOutput.LabelTextId = "";
			this.dtgLCUAlarmViaAlarmOutput.LeftCombo = 24;
			this.dtgLCUAlarmViaAlarmOutput.LeftLabel = 0;
			this.dtgLCUAlarmViaAlarmOutput.LeftUnit = 0;
			this.dtgLCUAlarmViaAlarmOutput.Location = new System.Drawing.Point(251, 131);
			this.dtgLCUAlarmViaAlarmOutput.MaxDropDownItems = 8;
			this.dtgLCUAlarmViaAlarmOutput.MaxLength = 0;
			this.dtgLCUAlarmViaAlarmOutput.Name = "dtgLCUAlarmViaAlarmOutput";
			this.dtgLCUAlarmViaAlarmOutput.ObjectNameCombo = "ProcessIO_BinaryOutputSimulation";
			this.dtgLCUAlarmViaAlarmOutput.ObjectNameUnit = "";
			this.dtgLCUAlarmViaAlarmOutput.RegisterStatusCombo = false;
			this.dtgLCUAlarmViaAlarmOutput.RegisterStatusUnit = false;
			this.dtgLCUAlarmViaAlarmOutput.SelectedIndex = -1;
			this.dtgLCUAlarmViaAlarmOutput.SelectedItem = null;
			this.dtgLCUAlarmViaAlarmOutput.SelectedValue = null;
			this.dtgLCUAlarmViaAlarmOutput.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DeviceCheckState;
			this.dtgLCUAlarmViaAlarmOutput.ShowIcon = true;
			this.dtgLCUAlarmViaAlarmOutput.Size = new System.Drawing.Size(178, 21);
			this.dtgLCUAlarmViaAlarmOutput.Sorted = false;
			this.dtgLCUAlarmViaAlarmOutput.SuppressResize = true;
			this.dtgLCUAlarmViaAlarmOutput.TabIndex = 2;
			this.dtgLCUAlarmViaAlarmOutput.ToolTipIcon = null;
			this.dtgLCUAlarmViaAlarmOutput.ToolTipText = "";
			this.dtgLCUAlarmViaAlarmOutput.UnitTextId = "";
			this.dtgLCUAlarmViaAlarmOutput.VisibleLabel = false;
			this.dtgLCUAlarmViaAlarmOutput.VisibleUnit = false;
			this.dtgLCUAlarmViaAlarmOutput.WidthLabel = 43;
			this.dtgLCUAlarmViaAlarmOutput.WidthUnit = 21;
			// 
			// dtgChkSwitchPt2
			// 
			this.dtgChkSwitchPt2.Appearance = System.Windows.Forms.Appearance.Normal;
			this.dtgChkSwitchPt2.CaptionTextID = "DTM_SWITCH_POINT_2";
			this.dtgChkSwitchPt2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkSwitchPt2.CheckBoxText = "DTM_SWITCH_POINT_2";
			this.dtgChkSwitchPt2.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.dtgChkSwitchPt2.CycleTimeCheck = 0;
			this.dtgChkSwitchPt2.Image = null;
			this.dtgChkSwitchPt2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dtgChkSwitchPt2.ImageList = null;
			this.dtgChkSwitchPt2.Location = new System.Drawing.Point(8, 81);
			this.dtgChkSwitchPt2.Name = "dtgChkSwitchPt2";
			this.dtgChkSwitchPt2.ObjectNameCheck = "Switch_Point_1_Chk";
			this.dtgChkSwitchPt2.RegisterStatus = false;
			this.dtgChkSwitchPt2.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.DeviceCheckState;
			this.dtgChkSwitchPt2.ShowIcon = true;
			this.dtgChkSwitchPt2.Size = new System.Drawing.Size(222, 17);
			this.dtgChkSwitchPt2.TabIndex = 12;
			this.dtgChkSwitchPt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkSwitchPt2.ToolTipIcon = null;
			this.dtgChkSwitchPt2.ToolTipText = "";
			this.dtgChkSwitchPt2.CheckStateChanged += new System.EventHandler(this.ChkSwitch2CheckStateChanged);
			// 
			// dtgChkSwitchPt1
			// 
			this.dtgChkSwitchPt1.Appearance = System.Windows.Forms.Appearance.Normal;
			this.dtgChkSwitchPt1.CaptionTextID = "DTM_SWITCH_POINT_1";
			this.dtgChkSwitchPt1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkSwitchPt1.CheckBoxText = "DTM_SWITCH_POINT_1";
			this.dtgChkSwitchPt1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.dtgChkSwitchPt1.CycleTimeCheck = 0;
			this.dtgChkSwitchPt1.Image = null;
			this.dtgChkSwitchPt1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dtgChkSwitchPt1.ImageList = null;
			this.dtgChkSwitchPt1.Location = new System.Drawing.Point(8, 53);
			this.dtgChkSwitchPt1.Name = "dtgChkSwitchPt1";
			this.dtgChkSwitchPt1.ObjectNameCheck = "Switch_Point_0_Chk";
			this.dtgChkSwitchPt1.RegisterStatus = false;
			this.dtgChkSwitchPt1.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.DeviceCheckState;
			this.dtgChkSwitchPt1.ShowIcon = true;
			this.dtgChkSwitchPt1.Size = new System.Drawing.Size(222, 17);
			this.dtgChkSwitchPt1.TabIndex = 11;
			this.dtgChkSwitchPt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgChkSwitchPt1.ToolTipIcon = null;
			this.dtgChkSwitchPt1.ToolTipText = "";
			this.dtgChkSwitchPt1.CheckStateChanged += new System.EventHandler(this.ChkSwitch1CheckStateChanged);
			// 
			// dtgLCUSwitchPt2
			// 
			this.dtgLCUSwitchPt2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUSwitchPt2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUSwitchPt2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.dtgLCUSwitchPt2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.dtgLCUSwitchPt2.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLCUSwitchPt2.CaptionLabel = null;
			this.dtgLCUSwitchPt2.CaptionUnit = null;
			this.dtgLCUSwitchPt2.ComboWidth = 154;
			this.dtgLCUSwitchPt2.CycleTimeCombo = 0;
			this.dtgLCUSwitchPt2.DataSource = null;
			this.dtgLCUSwitchPt2.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLCUSwitchPt2.DropDownHeight = 106;
			this.dtgLCUSwitchPt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLCUSwitchPt2.DropDownWidth = 138;
			this.dtgLCUSwitchPt2.Editable = true;
			this.dtgLCUSwitchPt2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLCUSwitchPt2.FormatInfo = null;
			this.dtgLCUSwitchPt2.FormattingEnabled = true;
			this.dtgLCUSwitchPt2.IntegralHeight = true;
			this.dtgLCUSwitchPt2.ItemHeight = 13;
			this.dtgLCUSwitchPt2.LabelTextId = "";
			this.dtgLCUSwitchPt2.LeftCombo = 24;
			this.dtgLCUSwitchPt2.LeftLabel = 0;
			this.dtgLCUSwitchPt2.LeftUnit = 0;
			this.dtgLCUSwitchPt2.Location = new System.Drawing.Point(251, 76);
			this.dtgLCUSwitchPt2.MaxDropDownItems = 8;
			this.dtgLCUSwitchPt2.MaxLength = 0;
			this.dtgLCUSwitchPt2.Name = "dtgLCUSwitchPt2";
			this.dtgLCUSwitchPt2.ObjectNameCombo = "ProcessIO_switchSimulation_1";
			this.dtgLCUSwitchPt2.ObjectNameUnit = "";
			this.dtgLCUSwitchPt2.RegisterStatusCombo = false;
			this.dtgLCUSwitchPt2.RegisterStatusUnit = false;
			this.dtgLCUSwitchPt2.SelectedIndex = -1;
			this.dtgLCUSwitchPt2.SelectedItem = null;
			this.dtgLCUSwitchPt2.SelectedValue = null;
			this.dtgLCUSwitchPt2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DeviceCheckState;
			this.dtgLCUSwitchPt2.ShowIcon = true;
			this.dtgLCUSwitchPt2.Size = new System.Drawing.Size(178, 21);
			this.dtgLCUSwitchPt2.Sorted = false;
			this.dtgLCUSwitchPt2.SuppressResize = true;
			this.dtgLCUSwitchPt2.TabIndex = 2;
			this.dtgLCUSwitchPt2.ToolTipIcon = null;
			this.dtgLCUSwitchPt2.ToolTipText = "";
			this.dtgLCUSwitchPt2.UnitTextId = "";
			this.dtgLCUSwitchPt2.VisibleLabel = false;
			this.dtgLCUSwitchPt2.VisibleUnit = false;
			this.dtgLCUSwitchPt2.WidthLabel = 43;
			this.dtgLCUSwitchPt2.WidthUnit = 21;
			// 
			// dtgLCUSwitchPt1
			// 
			this.dtgLCUSwitchPt1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUSwitchPt1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLCUSwitchPt1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.dtgLCUSwitchPt1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.dtgLCUSwitchPt1.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLCUSwitchPt1.CaptionLabel = null;
			this.dtgLCUSwitchPt1.CaptionUnit = null;
			this.dtgLCUSwitchPt1.ComboWidth = 154;
			this.dtgLCUSwitchPt1.CycleTimeCombo = 0;
			this.dtgLCUSwitchPt1.DataSource = null;
			this.dtgLCUSwitchPt1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLCUSwitchPt1.DropDownHeight = 106;
			this.dtgLCUSwitchPt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLCUSwitchPt1.DropDownWidth = 138;
			this.dtgLCUSwitchPt1.Editable = true;
			this.dtgLCUSwitchPt1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLCUSwitchPt1.FormatInfo = null;
			this.dtgLCUSwitchPt1.FormattingEnabled = true;
			this.dtgLCUSwitchPt1.IntegralHeight = true;
			this.dtgLCUSwitchPt1.ItemHeight = 13;
			this.dtgLCUSwitchPt1.LabelTextId = "";
			this.dtgLCUSwitchPt1.LeftCombo = 24;
			this.dtgLCUSwitchPt1.LeftLabel = 0;
			this.dtgLCUSwitchPt1.LeftUnit = 0;
			this.dtgLCUSwitchPt1.Location = new System.Drawing.Point(251, 48);
			this.dtgLCUSwitchPt1.MaxDropDownItems = 8;
			this.dtgLCUSwitchPt1.MaxLength = 0;
			this.dtgLCUSwitchPt1.Name = "dtgLCUSwitchPt1";
			this.dtgLCUSwitchPt1.ObjectNameCombo = "ProcessIO_switchSimulation_0";
			this.dtgLCUSwitchPt1.ObjectNameUnit = "";
			this.dtgLCUSwitchPt1.RegisterStatusCombo = false;
			this.dtgLCUSwitchPt1.RegisterStatusUnit = false;
			this.dtgLCUSwitchPt1.SelectedIndex = -1;
			this.dtgLCUSwitchPt1.SelectedItem = null;
			this.dtgLCUSwitchPt1.SelectedValue = null;
			this.dtgLCUSwitchPt1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.DeviceCheckState;
			this.dtgLCUSwitchPt1.ShowIcon = true;
			this.dtgLCUSwitchPt1.Size = new System.Drawing.Size(178, 21);
			this.dtgLCUSwitchPt1.Sorted = false;
			this.dtgLCUSwitchPt1.SuppressResize = true;
			this.dtgLCUSwitchPt1.TabIndex = 2;
			this.dtgLCUSwitchPt1.ToolTipIcon = null;
			this.dtgLCUSwitchPt1.ToolTipText = "";
			this.dtgLCUSwitchPt1.UnitTextId = "";
			this.dtgLCUSwitchPt1.VisibleLabel = false;
			this.dtgLCUSwitchPt1.VisibleUnit = false;
			this.dtgLCUSwitchPt1.WidthLabel = 43;
			this.dtgLCUSwitchPt1.WidthUnit = 21;
			// 
			// pnlHeader
			// 
			this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlHeader.Controls.Add(this.lblCaption);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(567, 25);
			this.pnlHeader.TabIndex = 0;
			// 
			// lblCaption
			// 
			this.lblCaption.AutoSize = true;
			this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCaption.Location = new System.Drawing.Point(15, 5);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(152, 17);
			this.lblCaption.TabIndex = 0;
			this.lblCaption.Text = "DTM_SIMULATION1";
			// 
			// dtgCtrlItemHandler1
			// 
			this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Transparent;
			this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
			this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
			this.dtgCtrlItemHandler1.RegisterStatus = false;
			this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(77, 52);
			this.dtgCtrlItemHandler1.TabIndex = 3;
			this.dtgCtrlItemHandler1.Visible = false;
			// 
			// dtgHeaderBar1
			// 
			this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
			this.dtgHeaderBar1.CheckDataBase = false;
			this.dtgHeaderBar1.CheckDevice = false;
			this.dtgHeaderBar1.CheckFromDevice = false;
			this.dtgHeaderBar1.CheckIdentificationButton = true;
			this.dtgHeaderBar1.CheckNavigationButton = true;
			this.dtgHeaderBar1.CheckToDevice = false;
			this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
			this.dtgHeaderBar1.EnableButtonCalibration = false;
			this.dtgHeaderBar1.EnableButtonDataBase = true;
			this.dtgHeaderBar1.EnableButtonDevReset = false;
			this.dtgHeaderBar1.EnableButtonDevice = true;
			this.dtgHeaderBar1.EnableButtonDiagnosis = false;
			this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
			this.dtgHeaderBar1.EnableButtonNew = true;
			this.dtgHeaderBar1.EnableButtonObserve = false;
			this.dtgHeaderBar1.EnableButtonOptions = true;
			this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
			this.dtgHeaderBar1.EnableButtonSimulation = false;
			this.dtgHeaderBar1.EnableButtonTrend = false;
			this.dtgHeaderBar1.EnableEditMenus = true;
			this.dtgHeaderBar1.EnableFromDeviceButton = false;
			this.dtgHeaderBar1.EnableIdentificationButton = true;
			this.dtgHeaderBar1.EnableNavigationButton = false;
			this.dtgHeaderBar1.EnableSepratorFirst = true;
			this.dtgHeaderBar1.EnableSepratorSecond = true;
			this.dtgHeaderBar1.EnableToDeviceButton = true;
			this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
			this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.dtgHeaderBar1.Name = "dtgHeaderBar1";
			this.dtgHeaderBar1.ShowMenuAndIdent = false;
			this.dtgHeaderBar1.ShowMenuAndTool = false;
			this.dtgHeaderBar1.ShowOnlyMenuBar = false;
			this.dtgHeaderBar1.ShowOnlyToolBar = false;
			this.dtgHeaderBar1.Size = new System.Drawing.Size(724, 117);
			this.dtgHeaderBar1.TabIndex = 4;
			this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
			this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
			this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
			this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
			this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
			this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
			this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
			this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
			this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
			this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
			this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
			this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
			this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
			this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
			this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
			this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
			this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
			this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
			this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
			this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
			this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
			this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
			this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
			this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
			this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
			this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
			this.dtgHeaderBar1.VisibleButtonCalibration = false;
			this.dtgHeaderBar1.VisibleButtonDataBase = false;
			this.dtgHeaderBar1.VisibleButtonDevReset = false;
			this.dtgHeaderBar1.VisibleButtonDevice = false;
			this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
			this.dtgHeaderBar1.VisibleButtonFromDevice = false;
			this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
			this.dtgHeaderBar1.VisibleButtonNew = false;
			this.dtgHeaderBar1.VisibleButtonObserve = false;
			this.dtgHeaderBar1.VisibleButtonOptions = false;
			this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
			this.dtgHeaderBar1.VisibleButtonSimulation = false;
			this.dtgHeaderBar1.VisibleButtonToDevice = false;
			this.dtgHeaderBar1.VisibleButtonTrend = false;
			this.dtgHeaderBar1.VisibleSepratorFirst = false;
			this.dtgHeaderBar1.VisibleSepratorSecond = false;
			this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
			// 
			// dtgStatusBar1
			// 
			this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
			this.dtgStatusBar1.ChangeDirectOnDevice = false;
			this.dtgStatusBar1.CommunicationActive = false;
			this.dtgStatusBar1.CommunicationInProgress = false;
			this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Undefined;
			this.dtgStatusBar1.CustomSequenceRegiser = false;
			this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
			this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Normal;
			this.dtgStatusBar1.DirectMode = false;
			this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.None;
			this.dtgStatusBar1.IsCommunicationSet = false;
			this.dtgStatusBar1.Location = new System.Drawing.Point(0, 604);
			this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
			this.dtgStatusBar1.Name = "dtgStatusBar1";
			this.dtgStatusBar1.ProgressBarMaximum = 100;
			this.dtgStatusBar1.ProgressBarMinimum = 0;
			this.dtgStatusBar1.ProgressBarValue = 0;
			this.dtgStatusBar1.SequenceObjects = new string[0];
			this.dtgStatusBar1.Size = new System.Drawing.Size(724, 44);
			this.dtgStatusBar1.TabIndex = 5;
			this.dtgStatusBar1.UserRole = "";
			// 
			// chkSimulationMode
			// 
			this.chkSimulationMode.AutoSize = true;
			this.chkSimulationMode.Location = new System.Drawing.Point(23, 19);
			this.chkSimulationMode.Name = "chkSimulationMode";
			this.chkSimulationMode.Size = new System.Drawing.Size(164, 17);
			this.chkSimulationMode.TabIndex = 2;
			this.chkSimulationMode.Text = "DTM_SIMULATION_ONOFF";
			this.chkSimulationMode.UseVisualStyleBackColor = true;
			this.chkSimulationMode.CheckStateChanged += new System.EventHandler(this.ChkSimulationModeCheckStateChanged);
			// 
			// Simulation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.dtgHeaderBar1);
			this.Controls.Add(this.dtgStatusBar1);
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Name = "Simulation";
			this.Size = new System.Drawing.Size(724, 644);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.pnlTreeview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbxDataSimulation.ResumeLayout(false);
			this.gbxDataSimulation.PerformLayout();
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion

        private Panel pnlTreeview;
        /// <summary>
        /// Filled by MakeTree through a ref argument in BuildTreeStructure.
        /// </summary>
        private RadTreeView radTreeView1;
        private DTGHeaderBar dtgHeaderBar1;
        private Panel pnlHeader;
        /// <summary>
        /// Panel1 holds the tree and starts collapsed; Panel2 holds the header, the main panel and
        /// the buttons.
        /// </summary>
        private SplitContainer splitContainer1;
        private Panel pnlMain;
        /// <summary>
        /// Hidden when the page is launched from an MDI host.
        /// </summary>
        private DTGStatusBar dtgStatusBar1;
        /// <summary>
        /// Invisible control that binds the designer controls to their items. It commits or
        /// discards their changes, and Cleanup unregisters it and sets it to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox gbxDataSimulation;
        /// <summary>
        /// Combo bound to ProcessIO_switchSimulation_1, enabled by the second switch point box.
        /// </summary>
        private DTGLblCmbUnit dtgLCUSwitchPt2;
        /// <summary>
        /// Combo bound to ProcessIO_switchSimulation_0, enabled by the first switch point box.
        /// </summary>
        private DTGLblCmbUnit dtgLCUSwitchPt1;
        /// <summary>
        /// Combo bound to ProcessIO_BinaryOutputSimulation, enabled by the alarm output box.
        /// </summary>
        private DTGLblCmbUnit dtgLCUAlarmViaAlarmOutput;
        /// <summary>
        /// Combo bound to ProcessIO_aoSimFunction, enabled by the analog feedback box.
        /// </summary>
        private DTGLblCmbUnit dtgLCUAlarmViaAnalogFeedback;
        /// <summary>
        /// Bound to Analog_FeedBack_Chk; enabled only when ENM_ANALOG_FB is non-zero.
        /// </summary>
        private DTGCheckBox dtgChkAlarmViaAnlogFeedBack;
        /// <summary>
        /// Bound to Alarm_Output_Chk; EnableCheckBoxes enables it whatever the feature items say.
        /// </summary>
        private DTGCheckBox dtgChkAlarmViaOutput;
        private DTGCheckBox dtgChkSwitchPt2;
        private DTGCheckBox dtgChkSwitchPt1;
        private Label lblCaption;
        /// <summary>
        /// Bound to Sim_Universal_Check; toggling it also writes UniversalAI_SimFunction as 1 or 0.
        /// </summary>
        private DTGCheckBox dtgChkUniversalInput;
        /// <summary>
        /// Value field bound to UniversalAI_SimulationValue, shown with two decimals and a unit.
        /// </summary>
        private DTGLabelTextUnit dtgLTUUniversalInput;
        /// <summary>
        /// Button 1 is OK, button 2 Cancel, button 3 Apply and button 4 Close; ApplyUserAccess
        /// decides which of them are shown.
        /// </summary>
        private DTGButtonControl dtgButtonControl1;
        /// <summary>
        /// The main simulation switch. Its CheckStateChanged handler runs every start and stop
        /// prompt on this page.
        /// </summary>
        private CheckBox chkSimulationMode;
    }
}
