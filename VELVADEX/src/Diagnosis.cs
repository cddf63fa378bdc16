/*
 * Hosts a set of device diagnosis pages inside one WinForms user control that an FDT frame loads
 * as a COM ActiveX control. IView.SetAppletItemManagRef creates the item set whose change
 * notifications reach NotifyChanged, where they drive enabling, closing and access rules.
 * IDtmActiveXControl.Init binds the control to the DTM's callback and always-view objects and
 * registers it as a view. It then wires every page, builds the navigation tree, enables tree
 * nodes, shows the overview page and starts the settings upload, marshalling each step to the UI
 * thread when needed. Clicking a tree node selects a page through ShowControl, and the OK, Apply
 * and Cancel buttons use that page key to decide what to write. PrepareToRelease and Cleanup undo
 * the registrations.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace VELVADEX
{
    /// <summary>
    /// The diagnosis
    /// </summary>
    public sealed class Diagnosis : UserControl, IResource, IContextHelp, IDtmActiveXControl, IView
    {
        #region Declarations

        /// <summary>
        /// Source name passed with every trace and log message this control writes.
        /// </summary>
        private const string COMPONENT_NAME = "ABB DTM EDP300 HART -> Diagnosis";
        /// <summary>
        /// Item set created in IView.SetAppletItemManagRef and nowhere else, so it is null until
        /// that method runs and again after Cleanup. Help lookup, closing and notification handling
        /// all go through it.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Callback interface of the DTM passed to Init. Cleanup clears it to null.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Applet item manager. Init and IView.SetAppletItemManagRef both assign it, and it is used
        /// to register the page views and the print view.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// Per-instance handle to the same debugger singleton as ObjDebugger. The constructor uses
        /// it for its trace messages.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugHelper;

        /// <summary>
        /// Shared static trace helper. Init and NotifyChanged use it, tagging messages with the
        /// control's Name.
        /// </summary>
        internal static DTGDebuggerHelper ObjDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Always-view object fetched in Init. It supplies resource strings, user level, lock state
        /// and sequence control. Cleanup sets it to null, and the IResource members then fall back
        /// to their null answers.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Dialog singleton set in IView.SetAppletItemManagRef. Message boxes and CloseOnError
        /// depend on it.
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Holds this control as an IView so that it can be passed by ref to the registration calls
        /// in Init.
        /// </summary>
        private IView _objIView;

        #region Other Controls

        /// <summary>
        /// Help dialog created in the constructor. It is used by the help button, the help menu
        /// item and the F1 HelpRequested event.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        #endregion

        /// <summary>
        /// Invoke id received in Init. Every CloseActivex call and the About request pass it back.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Set by the first successful Cleanup, so that later calls skip the unsubscribe and
        /// unregister steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Resource key of the page now shown, such as "DTM_CONFIGURATION". ConditionalDownload and
        /// the Cancel handler compare against this raw key, not its localized text.
        /// </summary>
        private string _strControlName;
        /// <summary>
        /// Title shown in lblWindowName. ShowControl rebuilds it as the localized diagnostics text
        /// plus the separator plus the page name.
        /// </summary>
        private string _strDisplay;

        /// <summary>
        /// Starts false. It is only updated from the "&amp;&amp;private&amp;&amp;Connect"
        /// notification, and SetAppletItemManagRef reads it to decide whether to call Connect.
        /// </summary>
        private bool _blnConnected;

        /// <summary>
        /// Tree node last highlighted in bold by ShowControl. Null until ShowControl finds a
        /// matching node.
        /// </summary>
        RadTreeNode _lastSelectedNode;

        /// <summary>
        /// Help context id returned by IContextHelp.ContextHelpID. Pages that set no id keep the
        /// value of the previously shown page, and it stays 0 until a page with an id is shown.
        /// </summary>
        private int _intHelpIndex;
        /// <summary>
        /// Holds a BeginInvoke result only long enough for the EndInvoke that follows it, which
        /// blocks the caller until the UI thread has run the delegate.
        /// </summary>
        private IAsyncResult _objAsyncRestult;
        /// <summary>
        /// Lock flag read from the "&amp;&amp;private_Fdt&amp;&amp;Locked" item and passed to each
        /// page's ApplyUserAccess.
        /// </summary>
        private bool _blnFdtLocked;

        #endregion

        #region COM Registration

        /// <summary>
        /// Runs at COM registration. It opens the class key named after the type GUID in braced "B"
        /// format and adds the Control marker, a component category, MiscStatus, the type library
        /// GUID and a Version value. Registry access that fails with SecurityException is
        /// swallowed, so registration carries on without these keys.
        /// </summary>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened writable because subkeys and default values are created under
                // it.
                var objKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objKey != null)
                {
                    objKey.CreateSubKey("Control");
                    objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    objKey.CreateSubKey("MiscStatus").SetValue("", "131457");
                    objKey.CreateSubKey("TypeLib").SetValue("",
                        Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                var objCulture = CultureInfo.InvariantCulture;
                var objVersion = type.Assembly.GetName().Version;
                objKey.CreateSubKey("Version").SetValue("",
                    objVersion.Major.ToString(objCulture) + "." + objVersion.Minor.ToString(objCulture));
                objKey.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes the whole class key tree at COM unregistration. ArgumentException, which
        /// DeleteSubKeyTree throws when the key does not exist, and SecurityException are both
        /// ignored.
        /// </summary>
        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Diagnosis"/> class.
        /// </summary>
        public Diagnosis()
        {
            // Sets up the header bar before any DTM is attached. It subscribes the menu and button
            // handlers, hides the database, file and user-setting menu items, and leaves only the
            // From Device data button enabled.
            _objDebugHelper = DTGDebuggerHelper.GetInstance;
            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,"Inside Diagbosis Constructor");
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNaviagationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            // Navigation starts collapsed. MakeTree opens it only when the tree has at least one
            // page node.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;

            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            dtgHeaderBar1.EnableToDeviceButton = false;
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableButtonDataBase = false;
            dtgHeaderBar1.EnableButtonDevice = false;
            dtgHeaderBar1.CheckIdentificationButton = false;

            _objHelp = new DlgHelp();
            // F1 help goes to the same handler as the help button. It uses the EventArgs-typed
            // method as a HelpEventHandler through delegate contravariance.
            HelpRequested += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.CheckIdentificationButton = false;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;
            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "End of Diagnosis Constructor");
        }

        #endregion

        #region DTM500Interface Handling

        /// <summary>
        /// Allows a router or a container to establish the control's relationship to the DTM passed in the function parameter.
        /// </summary>
        /// <param name="invokeId">Specifies whether the DTM is being instantiated and used by another DTM.</param>
        /// <param name="functionCall">Indicates the context in which the control is being invoked (Edit or New).</param>
        /// <param name="dtm">Reference to the DTM object.</param>
        /// <returns>
        /// True if successful, False if otherwise.
        /// </returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // The order below matters. Pages need the always-view before they register, the tree
            // must exist before nodes are enabled or highlighted, and the upload starts last. When
            // called off the UI thread, each step is queued with BeginInvoke and therefore runs on
            // the UI thread in the same order.
            try
            {
                if (dtm == null)
                {
                    return false;
                }

                // A DTM that does not implement IFDTManagerCallback is rejected with false, with
                // no trace message.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                if (_objFDTManagerRef == null)
                {
                    return false;
                }

                _objAlwaysView = (IAlwaysView) _objFDTManagerRef.FetchStartAlwaysView();
                _objIView = this;

                // Registers this control as a view under the given invoke id and function call. A
                // false result is traced and Init returns false.
                var blnReturn = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnReturn)
                {
                    ObjDebugger.DTGTraceMessage(Name, Severity.Error, "IDtmActiveXControl.Init failed");
                    return false;
                }

                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Starts the form by its type name string. Any code other than GeneralCodes.OK
                // aborts Init.
                var objErrorCode = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "VELVADEX.Diagnosis");

                if (objErrorCode != GeneralCodes.OK)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                // Shares the always-view, item set and dialog with the static helper that the
                // pages use. _objSvItems and _objDlg are whatever SetAppletItemManagRef last
                // assigned, and are null if it has not run.
                EDP300Helper.ObjAlwaysView = _objAlwaysView;
                EDP300Helper.ObjSvItems = _objSvItems;
                EDP300Helper.ObjDlg = _objDlg;

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.Register(_objAppletItemManager, this);
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RegisterSubControls));
                }
                else
                {
                    RegisterSubControls();
                }

                // Called directly on whatever thread runs Init, unlike the neighbouring steps,
                // which are marshalled.
                UpdateDisplay();

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(MakeTree));
                }
                else
                {
                    MakeTree();
                }

               
                // Only this step waits with EndInvoke. Because BeginInvoke calls run in posting
                // order, the earlier queued MakeTree has also finished when EndInvoke returns.
                if (InvokeRequired)
                {
                    _objAsyncRestult = BeginInvoke(new MethodInvoker(EnableDisableTree));
                    EndInvoke(_objAsyncRestult);
                }
                else
                {
                    EnableDisableTree();
                }
                

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(SetInitialGUI));
                }
                else
                {
                    SetInitialGUI();
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(CheckAccess));
                }
                else
                {
                    CheckAccess();
                }

                // Writes 0 to "NamurUpdated" before the upload starts. ShowControl later writes 3
                // or 2 depending on the page shown, and ConditionalDownload writes 0 again before
                // the NE configuration download.
                EDP300Helper.PutItemValue("NamurUpdated", 0, DataType.UInt);

                

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(StartUpload));
                }
                else
                {
                    StartUpload();
                }

                // The size is set only on the UI thread. A call from another thread keeps the
                // designer size, which has the same 758 by 644 value.
                if (!InvokeRequired)
                {
                    Size = new System.Drawing.Size(758, 644);
                }

                return true;
            }
            catch (NullReferenceException excep)
            {
                CloseOnError(excep, "IDtmActiveXControl.Init failed");
                return false;
            }
        }

        #region Helper Methods
        /// <summary>
        /// Forces the "ReadDiagnosisSettings" sequence that the From Device button also starts. It
        /// is called once, at the end of Init.
        /// </summary>
        private void StartUpload()
        {
            _objAlwaysView.ForceSequence("ReadDiagnosisSettings");
        }
        #endregion

        /// <summary>
        /// This method is called by FDT to tell the control to release its instance. For a predictive release, where the user
        /// is attempting to release the control but the control does not care about being released, the DTM can return a FALSE value,
        /// and the release will not happen. Otherwise, the DTM returns a TRUE value, and FDT should assume that the control has released its instance and will
        /// not expect to call any more methods on that instance. The control should not do anything that would require FDT's support after it has returned a TRUE value.
        /// After FDT receives a TRUE value from this method, FDT will destroy the control's window.
        /// </summary>
        /// <returns>
        /// True, if the control can be released.
        ///               False, if the control cannot be released. In this case, the control should display a message to the operator to explain why it's not ready to go away.
        /// </returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // If the overview page reports simulation mode, an OK-only information box is shown.
            // When it returns OK, pending item changes are committed and simulation is switched
            // off before the pages are cleared. Release is never refused: the method always
            // returns true.
            if (diagnosisOverview1.blnSimlnMode)
            {
                if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_INFRMN_SIMLN"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information, 
                MessageBoxDefaultButton.Button1, 
                MessageBoxOptions.ServiceNotification, 
                _objAlwaysView.LoadResString("DTM_INFORMATION"), "", 0)== DialogResult.OK)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // Off the UI thread the switch-off is only queued, so it may run after Cleanup
                    // below has already started.
                    if (InvokeRequired)
                    {
                        MethodInvoker objmethod = () => diagnosisOverview1.SwitchOffSimulation();
                        BeginInvoke(objmethod);
                    }
                    else
                    {
                        diagnosisOverview1.SwitchOffSimulation();
                    }
                }
            }
            diagnosisOverview1.ClearAll();
            Cleanup();
            return true;
        }

        /// <summary>
        /// Keeps the Navigation menu check state in step with the header's navigation button, then
        /// shows or hides the tree panel to match.
        /// </summary>
        private void DtgHeaderBar1HideNavClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// From Device button. It restarts the "ReadDiagnosisSettings" sequence and logs whether
        /// the start returned OK. A NullReferenceException, such as when the always-view is gone,
        /// shows "DTM_UPDATE_FAILED" and closes the control.
        /// </summary>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                if (_objAlwaysView.StartSequence("ReadDiagnosisSettings") != GeneralCodes.OK)
                {
                    DebugTrace.LogError(COMPONENT_NAME, 
                        " Error in Starting Sequence");
                }
                else
                {
                    DebugTrace.LogError(COMPONENT_NAME, 
                        "Started Sequence Parametrize_Upload succesfully");
                }
            }
            catch (NullReferenceException excep)
            {
                CloseOnError(excep, "DTM_UPDATE_FAILED");
            }
        }
      
        /// <summary>
        /// Shared by the help button, the Help menu item and F1. The topic comes from the item set,
        /// and the frame's country code is converted to an int. A NullReferenceException, for
        /// example before the item set exists, ends the call silently.
        /// </summary>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            try
            {
                var strTopicName = _objSvItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strTopicName);
            }
            catch (NullReferenceException )
            {
                return;
            }
        }

        /// <summary>
        /// Navigation menu item. It copies the item's checked state to the header button and shows
        /// or hides the tree to match.
        /// </summary>
        private void DTmNaviagationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Mirrors the Identification menu check onto the header button, then recomputes the header
        /// layout through ShowHeaderBar.
        /// </summary>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            dtgHeaderBar1.CheckIdentificationButton = dtgHeaderBar1.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBar();
        }

        /// <summary>
        /// Asks the frame to open the About view by writing three private FDT items in order: the
        /// invoke id, the view class name and the open-control operation.
        /// </summary>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            var aboutResult = EDP300Helper.PutItemValue("&&private_FDT&&FDT_InvokeId", _strInvokeID, DataType.String);
            aboutResult = EDP300Helper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout",
                DataType.String);
            aboutResult = EDP300Helper.PutItemValue("&&private_FDT&&FDT_Operation",
                "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
        }

        /// <summary>
        /// Close menu item. Pending item changes are discarded before the control is closed,
        /// without any simulation check.
        /// </summary>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Method to call DTM Print View
        /// </summary>        
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Creates a print preview view and shows it only after the applet item manager has
            // registered it with GeneralCodes.OK. On any other code the click does nothing.
            IView objDTMPrintView = new PrintComponent.PrintPreviewBrowser();

            var objRegisterViewError = _objAppletItemManager.fncRegisterView(objDTMPrintView);

            if (objRegisterViewError != GeneralCodes.OK)
            {
                return;
            }

            objDTMPrintView.Show();
        }

        /// <summary>
        /// The Toolbar menu item only recomputes the header layout from the current check states.
        /// </summary>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Handles both the Cancel and Close buttons, and CloseOnError calls it too. On the
        /// overview page, changes are not discarded. When the active tree there is the localized
        /// simulation text, the user is asked first, and answering No leaves the control open with
        /// simulation running. On any other page, changes are discarded and the control closes.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // _strControlName holds the resource key passed to ShowControl, so it is compared
            // with the key itself.
            if (_strControlName == "DTM_DIAG_OVERVIEW")
            {
                if (diagnosisOverview1.strActiveTree == _objAlwaysView.LoadResString("DTM_SIMULATION"))
                {
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly,
                        _objAlwaysView.LoadResString("DTM_WARNING"), "", 0) == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();

                        if (InvokeRequired)
                        {
                            MethodInvoker objmethod = () => diagnosisOverview1.SwitchOffSimulation();
                            BeginInvoke(objmethod);
                        }
                        else
                        {
                            diagnosisOverview1.SwitchOffSimulation();
                        }
                        _objSvItems.CloseActivex(_strInvokeID);
                    }
                }
                else
                {
                    _objSvItems.CloseActivex(_strInvokeID);
                }
            }
            else
            {
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);
            }
        }

        /// <summary>
        /// OK writes the current page's data and then closes the control.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            ConditionalDownload();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Apply writes the current page's data and keeps the control open.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            ConditionalDownload();
        }
        #region Helper Methods
        /// <summary>
        /// Chooses what to write from the raw key of the current page. The overview writes
        /// simulation only when its simulation flag is set. The other listed pages commit their
        /// edits and then start their download sequence. Pages without a case here, such as the
        /// trend or history pages, write nothing.
        /// </summary>
        private void ConditionalDownload()
        {
            switch (_strControlName)
            {
                case "DTM_DIAG_OVERVIEW":
                {
                    if (diagnosisOverview1.blnSetSimulationMode)
                    {
                        diagnosisOverview1.WriteSimulation();
                    }
                    break;
                }

                case "DTM_CONFIGURATION":
                {
                    diagConfiguration1.WriteConfiguration();
                    break;
                }

                case "DIA_NECONFIG":
                {
                    EDP300Helper.PutItemValue("NamurUpdated", 0, DataType.UInt);
                    _objAlwaysView.StartSequence("NamurConfiguration_DownLoad");
                    break;
                }

                case "DTM_ALARMMASKING":
                {
                    alarmMasking1.SaveAlarms();
                    _objAlwaysView.StartSequence("WriteAlarmMasking_Downoad");
                    break;
                }

                case "DTM_DATACOUNT":
                {
                    dataCounters1.CommitdataChanges();
                    _objAlwaysView.StartSequence("WriteDataAndCounters");
                    break;
                }

                case "DTM_GENERALSETTINGS":
                {
                    diagnosisSetting1.CommitDataChanges();
                    _objAlwaysView.StartSequence("WriteDiagnosisSettings");
                    break;
                }

                case "DTM_PARTSTKETEST":
                {
                    partialStrokeTest1.CommitDataChanges();
                    // Writes 32 to "ValveDiag_partialStrokeState" before the test sequence starts,
                    // after the page's edits are committed.
                    EDP300Helper.PutItemValue("ValveDiag_partialStrokeState", 32, DataType.UInt);
                    _objAlwaysView.StartSequence("PartialStrokeTest_Start");
                    break;
                }
            }
        }
#endregion

        /// <summary>
        /// Clicking the root node reselects the last page node, so the root never becomes the
        /// current selection. Clicking the current page node, or a child one level below it, is
        /// ignored. Any other node shows the page named by its Tag. A NullReferenceException, such
        /// as a node with a null Tag or a root click before any page was highlighted, is swallowed
        /// and the click does nothing.
        /// </summary>
        private void RadTreeView1NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("DTM_DIAGNOSTICS")))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                if (Equals(e.Node, _lastSelectedNode) || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                {
                    return;
                }
                string strCurrentControl = e.Node.Tag.ToString();
                if (!string.IsNullOrEmpty(strCurrentControl))
                {
                    ShowControl(strCurrentControl);
                }
            }
            catch (NullReferenceException)
            {
            }
        }
        #region Helper Methods
        /// <summary>
        /// Every page is hidden, the history page is re-seeded from the overview's data, and all
        /// cyclic registrations are dropped before the chosen page is set up. Only the shown page
        /// is visible and polling. For example, "DTM_CONFIGURATION" shows diagConfiguration1 with a
        /// title of the diagnostics text plus the separator plus the configuration text, and sets
        /// HID_DiagnosticsConfiguration as its help id.
        /// </summary>
        private void ShowControl(string strCurrentControl)
        {
            try
            {
                pnlButtons.Visible = true;
                valveHealth1.Visible = false;
                _strControlName = strCurrentControl;
                _strDisplay = _objAlwaysView.LoadResString("DTM_DIAGNOSTICS");
                diagnosisOverview1.Visible = false;
                trendHistogram1.Visible = false;
                trendDiagram1.Visible = false;
                diagDragIndicator1.Visible = false;
                eventHistory1.Visible = false;
                diagnosisHistory1.Visible = false;
                onlineCycleTest1.Visible = false;
                slotConfiguration1.Visible = false;
                partialStrokeTest1.Visible = false;
                dataCounters1.Visible = false;
                diagConfiguration1.Visible = false;
                diagnosisSetting1.Visible = false;
                alarmMasking1.Visible = false;
                butterflyDiagnosis1.Visible = false;

                // reset history object
                diagnosisHistory1.SetDiagnosis(diagnosisOverview1.GetDiagData, diagnosisOverview1.GetCurrentDiagnostics);

                // Unregister textboxes of partialstroke
                partialStrokeTest1.UnregisterCyclicTextBoxes();
                // Unregister cyclic Controls
                dataCounters1.UnregisterCyclicControls();
                diagnosisSetting1.UnregisterCyclicControls();
                diagnosisOverview1.UnregisterCyclicObjects();

                switch (_strControlName)
                {
                    // The three test keys share the wizard page, which receives the key. The
                    // OK/Cancel/Apply panel is hidden, and the title always uses the
                    // "DTM_DIAG_TESTS" text, whichever of the three keys was given.
                    case "DTM_VALVESIGN":
                    case "DTM_FRICTIONSETT":
                    case "DTM_DIAG_TESTS":
                        {
                            valveHealth1.ShowPage(_strControlName);
                            valveHealth1.Visible = true;
                            pnlButtons.Visible = false;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_DIAG_TESTS");
                            break;
                        }
                    case "DTM_DIAG_OVERVIEW":
                        {
                            // The overview is the only page that registers cyclic objects here,
                            // and it writes 3 to "NamurUpdated".
                            diagnosisOverview1.RegisterCyclicobjects();
                            diagnosisOverview1.Visible = true;
                            EDP300Helper.PutItemValue("NamurUpdated", 3, DataType.UInt);
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
                            _intHelpIndex = 1061;
                            break;
                        }
                    case "DTM_CONFIGURATION":
                        {
                            diagConfiguration1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_CONFIGURATION");
                            _intHelpIndex = (int)HelpIdDefines.HID_DiagnosticsConfiguration;
                            break;
                        }
                    case "DTM_TRENDHIST":
                        {
                            trendHistogram1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_TRENDHIST");
                            _intHelpIndex = (int)HelpIdDefines.HID_TrendHistogram;
                            break;
                        }
                    case "DTM_TRENDDIAGRAM":
                        {
                            trendDiagram1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_TRENDDIAGRAM");
                            _intHelpIndex = (int)HelpIdDefines.HID_TrendDiagram;
                            break;
                        }
                    case "DTM_DRAGIND":
                        {
                            diagDragIndicator1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_DRAGIND");
                            _intHelpIndex = (int)HelpIdDefines.HID_DragIndicator;
                            break;
                        }
                    case "DTM_EVENTHISTORY":
                        {
                            eventHistory1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_EVENTHISTORY");
                            break;
                        }
                    case "DTM_DIAGHISTORY":
                        {
                            diagnosisHistory1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_DIAGHISTORY");
                            break;
                        }
                    case "DTM_ONLINETREND":
                        {
                            onlineCycleTest1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_ONLINETREND");
                            break;
                        }
                    case "DIA_NECONFIG":
                        {
                            slotConfiguration1.Visible = true;
                            EDP300Helper.PutItemValue("NamurUpdated", 2, DataType.UInt);
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DIA_NECONFIG");
                            _intHelpIndex = (int)HelpIdDefines.HID_NE107Configuration;
                            break;
                        }
                    case "DTM_GENERALSETTINGS":
                        {
                            diagnosisSetting1.Visible = true;
                            // Cyclic registration is run on the UI thread, and the caller waits
                            // for it to finish before the page becomes visible.
                            if (InvokeRequired)
                            {
                                MethodInvoker objmethod = () => diagnosisSetting1.RegisterCyclicControls(this);
                                _objAsyncRestult = BeginInvoke(objmethod);
                                EndInvoke(_objAsyncRestult);
                            }
                            else
                            {
                                diagnosisSetting1.RegisterCyclicControls(this);
                            }

                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_GENERALSETTINGS");
                            _intHelpIndex = 1013;
                            break;
                        }
                    case "DTM_PARTSTKETEST":
                        {
                            if (InvokeRequired)
                            {
                                MethodInvoker objmethod = () => partialStrokeTest1.RegisterCyclicTextBoxes(this);
                                _objAsyncRestult = BeginInvoke(objmethod);
                                EndInvoke(_objAsyncRestult);
                            }
                            else
                            {
                                partialStrokeTest1.RegisterCyclicTextBoxes(this);
                            }

                            partialStrokeTest1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_PARTSTKETEST");
                            _intHelpIndex = (int)HelpIdDefines.HID_PartialStrokeTest;
                            break;
                        }
                    case "DTM_DATACOUNT":
                        {
                            if (InvokeRequired)
                            {
                                MethodInvoker objmethod = () => dataCounters1.RegisterCyclicControls(this);
                                _objAsyncRestult = BeginInvoke(objmethod);
                                EndInvoke(_objAsyncRestult);
                            }
                            else
                            {
                                dataCounters1.RegisterCyclicControls(this);
                            }

                            dataCounters1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_DATACOUNT");
                            _intHelpIndex = (int)HelpIdDefines.HID_CountersAndData;
                            break;
                        }
                    case "DTM_ALARMMASKING":
                        {
                            alarmMasking1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_ALARMMASKING");
                            break;
                        }
                    case "DTM_BUTTERFLYDIAG":
                        {
                            butterflyDiagnosis1.Visible = true;
                            _strDisplay = _strDisplay + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                          _objAlwaysView.LoadResString("DTM_BUTTERFLYDIAG");
                            _intHelpIndex = (int)HelpIdDefines.HID_ButterflyDiagnostics;
                            break;
                        }
                }

                // Highlights the matching node by comparing each direct child of the root with the
                // localized text of the key. The previous node goes back to regular and the match
                // becomes bold. With no match, the old highlight and _lastSelectedNode stay as
                // they were.
                foreach (RadTreeNode onode in radTreeView1.Nodes[0].Nodes)
                {
                    if (onode.Text == _objAlwaysView.LoadResString(_strControlName))
                    {
                        if (_lastSelectedNode != null)
                        {
                            _lastSelectedNode.Font = new System.Drawing.Font(_lastSelectedNode.Font,
                                System.Drawing.FontStyle.Regular);
                        }
                        onode.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                        _lastSelectedNode = onode;
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                lblWindowName.Text = _strDisplay;
            }
            catch (NullReferenceException ex)
            {
                // Any NullReferenceException while switching pages shows the fatal-error message
                // and closes through the Cancel path.
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Assigns access level
        /// </summary>
        private void ApplyUserAccess()
        {
            // Rereads the lock flag from its item, with false as the default. The print controls
            // are enabled first and then disabled again by the two restricted branches.
            EDP300Helper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out _blnFdtLocked);

            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

            // Unlocked Planning and Maintenance users get OK, Cancel and Apply, with Close hidden.
            // Operators, and locked non-Administrator users, get only Close, and for them the
            // device button follows the lock flag. Administrators always get only Close with
            // device and print disabled. Any other user level leaves the buttons unchanged.
            if (!_blnFdtLocked &&
                ((_objAlwaysView.UserLevel == SV4USER.Planning) ||
                 (_objAlwaysView.UserLevel == SV4USER.Maintenance)))
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            else if ((_objAlwaysView.UserLevel == SV4USER.Operator) ||
                     ((_blnFdtLocked) && (_objAlwaysView.UserLevel != SV4USER.Administrator)))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = !_blnFdtLocked;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
            }
            else if (_objAlwaysView.UserLevel == SV4USER.Administrator)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
            }
            
            // Passes the lock flag on to each page that takes part in access control.
            butterflyDiagnosis1.ApplyUserAccess(_blnFdtLocked);
            dataCounters1.ApplyUserAccess(_blnFdtLocked);
            diagDragIndicator1.ApplyUserAccess(_blnFdtLocked);
            diagnosisHistory1.ApplyUserAccess(_blnFdtLocked);
            diagConfiguration1.ApplyUserAccess(_blnFdtLocked);
            diagnosisOverview1.ApplyUserAccess(_blnFdtLocked);
            eventHistory1.ApplyUserAccess(_blnFdtLocked);
            onlineCycleTest1.ApplyUserAccess(_blnFdtLocked);
            partialStrokeTest1.ApplyUserAccess(_blnFdtLocked);
            trendDiagram1.ApplyUserAccess(_blnFdtLocked);
            trendHistogram1.ApplyUserAccess(_blnFdtLocked);

        }

        /// <summary>
        /// The tree panel is the split container's first panel, so hiding navigation collapses it.
        /// </summary>
        private void ShowNavigation(bool show)
        {
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Maps the Toolbar and Identification menu checks onto the header layout properties. Both
        /// checked sets ShowMenuAndIdent to false. Toolbar checked with Identification unchecked
        /// sets ShowMenuAndTool. Both unchecked sets ShowOnlyMenuBar. Toolbar unchecked with
        /// Identification checked sets ShowMenuAndIdent to true.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Initial button setup, called from Init. It uses the frame's lock status rather than the
        /// lock item. A locked frame, or any user who is neither Planning nor Maintenance, sees
        /// only an enabled Close button. Everyone else gets OK, Cancel and Apply, with Close hidden
        /// and disabled.
        /// </summary>
        private void CheckAccess()
        {
            if (_objAlwaysView.GetFDTLockStatus ||
                ((_objAlwaysView.UserLevel != SV4USER.Planning) &&
                 (_objAlwaysView.UserLevel != SV4USER.Maintenance)))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// The cleanup method
        /// </summary>
        private void Cleanup()
        {
            // The try part runs once, guarded by _blnDisposed. If the always-view is already null,
            // the first line throws, the catch returns, and the finally block still unregisters
            // the views.
            try
            {
                if (_blnDisposed)
                {
                    return;
                }

                _objAlwaysView.FrameCultureChanged -= ObjAlwaysViewFrameCultureChanged;
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                // Reference fields are cleared before the pages clean up. After this the IResource
                // members return their null fallbacks and a second call returns early.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;

                diagnosisOverview1.CleanUp();
                eventHistory1.CleanUp();
                diagnosisHistory1.CleanUP();
                butterflyDiagnosis1.CleanUp();
                slotConfiguration1.CleanUp();
            }
            catch (NullReferenceException)
            {
                return;
            }
            finally
            {
                // Runs on every call, including early returns. The first pass clears the overview,
                // unregisters the same ten pages that RegisterSubControls registered plus this
                // control, and disposes the item set. Because it then sets _objSvItems to null,
                // later calls skip this block.
                if (_objSvItems != null)
                {
                    diagnosisOverview1.ClearAll();
                    _objSvItems.AppletItemManager.fncUnRegisterView(diagnosisOverview1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(trendHistogram1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(trendDiagram1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(diagDragIndicator1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(onlineCycleTest1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(dataCounters1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(diagnosisSetting1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(diagConfiguration1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(partialStrokeTest1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(alarmMasking1);
                    valveHealth1.CleanUp();
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Gives every page the always-view (the online cycle test also gets this control, and the
        /// wizard page also gets the item manager). It then registers ten of the pages as views.
        /// The culture-change subscription comes last, and Cleanup removes it.
        /// </summary>
        private void RegisterSubControls()
        {
            diagnosisOverview1.SetAlwaysViewObject(_objAlwaysView);
            trendHistogram1.SetAlwaysViewObject(_objAlwaysView);
            trendDiagram1.SetAlwaysViewObject(_objAlwaysView);
            diagDragIndicator1.SetAlwaysViewObject(_objAlwaysView);
            eventHistory1.SetAlwaysViewObject(_objAlwaysView);
            diagnosisHistory1.SetAlwaysViewObject(_objAlwaysView);
            onlineCycleTest1.SetAlwaysViewObject(_objAlwaysView, this);
            slotConfiguration1.SetAlwaysViewObject(_objAlwaysView);
            partialStrokeTest1.SetAlwaysViewObject(_objAlwaysView);
            dataCounters1.SetAlwaysViewObject(_objAlwaysView);
            diagnosisSetting1.SetAlwaysViewObject(_objAlwaysView);
            diagConfiguration1.SetAlwaysViewObject(_objAlwaysView);
            alarmMasking1.SetAlwaysViewObject(_objAlwaysView);
            butterflyDiagnosis1.SetAlwaysViewObject(_objAlwaysView);
            valveHealth1.InitializeObjects(_objAlwaysView, _objAppletItemManager);

            _objAppletItemManager.fncRegisterView(diagnosisOverview1);
            _objAppletItemManager.fncRegisterView(trendHistogram1);
            _objAppletItemManager.fncRegisterView(trendDiagram1);
            _objAppletItemManager.fncRegisterView(diagDragIndicator1);
            _objAppletItemManager.fncRegisterView(onlineCycleTest1);
            _objAppletItemManager.fncRegisterView(partialStrokeTest1);
            _objAppletItemManager.fncRegisterView(dataCounters1);
            _objAppletItemManager.fncRegisterView(diagnosisSetting1);
            _objAppletItemManager.fncRegisterView(diagConfiguration1);
            _objAppletItemManager.fncRegisterView(alarmMasking1);
            _objAlwaysView.FrameCultureChanged += ObjAlwaysViewFrameCultureChanged;
        }

        /// <summary>
        /// Reloads localized strings on all fifteen pages. Init calls it once, and each frame
        /// culture change calls it again.
        /// </summary>
        private void UpdateDisplay()
        {
            diagnosisOverview1.RefreshStrings();
            trendHistogram1.RefreshStrings();
            trendDiagram1.RefreshStrings();
            diagDragIndicator1.RefreshStrings();
            eventHistory1.RefreshStrings();
            diagnosisHistory1.RefreshStrings();
            onlineCycleTest1.RefreshStrings();
            slotConfiguration1.RefreshStrings();
            partialStrokeTest1.RefreshStrings();
            dataCounters1.RefreshStrings();
            diagnosisSetting1.RefreshStrings();
            diagConfiguration1.RefreshStrings();
            alarmMasking1.RefreshStrings();
            butterflyDiagnosis1.RefreshStrings();
            valveHealth1.RefreshStrings();
        }

        /// <summary>
        /// Builds the "Diagnosis" tree through the helper. Navigation stays disabled unless the
        /// root has children. In that case the root is bolded, its first child selected, the tree
        /// panel opened and every node expanded. The root text is then set to the localized
        /// diagnostics text that NodeMouseUp compares against. An empty tree returns before that
        /// step.
        /// </summary>
        private void MakeTree()
        {
            EDP300Helper.MakeTree(ref radTreeView1, "Diagnosis");
            dtgHeaderBar1.EnableNavigationButton = false;
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("DTM_DIAGNOSTICS");
        }

        /// <summary>
        /// Shows the overview page first. This runs after MakeTree, so the overview node can be
        /// found and highlighted.
        /// </summary>
        private void SetInitialGUI()
        {
            ShowControl("DTM_DIAG_OVERVIEW");
        }
        /// <summary>
        /// Shows an error box titled with the diagnostics text, using the given resource key as the
        /// message, then closes through the Cancel handler. On the overview page with simulation
        /// active, the user can still choose to stay open.
        /// </summary>
        private void CloseOnError(Exception ex, string messageID)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_DIAGNOSTICS"), SeverityLevel.Error, _objAlwaysView.LoadResString(messageID));
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Same close path as the overload above, with "DTM_FATAL_ERROR" as the fixed message key.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_DIAGNOSTICS"), SeverityLevel.Error, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }
        #endregion
        #region IView interface functions
        /// <summary>
        /// The culture event may arrive off the UI thread. The string refresh is then queued
        /// without waiting.
        /// </summary>
        private void ObjAlwaysViewFrameCultureChanged(object sender, FrameCultureArgs e)
        {
            if (InvokeRequired)
            {
                MethodInvoker objmethodInvoker = UpdateDisplay;
                BeginInvoke(objmethodInvoker);
            }
            else
            {
                UpdateDisplay();
            }
        }
        /// <summary>
        /// Destroy, Hide and Show only report OK and take no action.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Finds the changed item by its handle and acts on its name. Unknown names are ignored.
        /// Any exception, including a failed lookup further down, is reported as ViewResult.OK, and
        /// only a missing item set or unknown handle returns ERROR.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (_objSvItems == null)
                {
                    ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                        "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.ERROR;
                }
                var objDtgSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgSvItem == null)
                {
                    ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                        "Failed to retrieve any items using DTGSVItem");
                    return ViewResult.ERROR;
                }
                ObjDebugger.DTGTraceMessage(Name, Severity.Information, "Object called is  : " + objDtgSvItem.ItemName);
                switch (objDtgSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        var intConnect = 0;
                        _objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref intConnect);
                        // The raw unsigned value is cast straight to ConnectState. Only
                        // Connected enables the control; every other state, including values
                        // outside the enum, disables it.
                        var objConnectState = (ConnectState) intConnect;
                        _blnConnected = objConnectState == ConnectState.Connected;

                        if (InvokeRequired)
                        {
                            // Enabling is queued without waiting when the notification arrives off
                            // the UI thread.
                            MethodInvoker objmethod = () => Enabled = _blnConnected;
                            BeginInvoke(objmethod);
                        }
                        else
                        {
                            Enabled = _blnConnected;
                        }

                        break;
                    // Both release items share one branch, and the item that raised the
                    // notification is read.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        var blnPrepareToRelease = false;
                        // The item that raised the notification is read as a bool. Only true
                        // closes the control.
                        _objSvItems.GetItemCurrentBoolValue(objDtgSvItem.ItemName, ref blnPrepareToRelease);
                        if (blnPrepareToRelease)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    // A change to either input enumeration re-runs EnableDisableTree synchronously
                    // on the UI thread, so the dependent tree nodes follow the device
                    // configuration.
                    case "ENM_PRESSURE":
                    case "ENM_UNIVERSAL_AI":
                        if (InvokeRequired)
                        {
                            _objAsyncRestult = BeginInvoke(new MethodInvoker(EnableDisableTree));
                            EndInvoke(_objAsyncRestult);
                        }
                        else
                        {
                            EnableDisableTree();
                        }
                        
                        break;
                    case "&&private_Fdt&&Locked":
                        // The value is converted with the frame culture's number format.
                        // ApplyUserAccess rereads the lock item itself, so the UI ends up
                        // following the item rather than this conversion.
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                            _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        }
                        else
                        {
                            ApplyUserAccess();
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// Enables tree nodes from two device values. Valve signature needs either input to be
        /// nonzero, and friction settings needs pressure to be nonzero. For example, universal AI =
        /// 1 and pressure = 0 enables valve signature and disables friction settings.
        /// </summary>
        private void EnableDisableTree()
        {
            uint uPressure;
            uint uUniversalAI;
            EDP300Helper.GetUIntValue("ENM_UNIVERSAL_AI", false, out uUniversalAI);
            EDP300Helper.GetUIntValue("ENM_PRESSURE", false, out uPressure);

            if (uUniversalAI == 0 && uPressure == 0)
            {
                    SetTreeNode("DTM_VALVESIGN", false);
            }
            else
            {
                    SetTreeNode("DTM_VALVESIGN", true);
                
            }

            if (uPressure == 0)
            {
                SetTreeNode("DTM_FRICTIONSETT", false);
            }
            else
            {
                SetTreeNode("DTM_FRICTIONSETT", true);
            }
        }
        
        /// <summary>
        /// Searches only the root's direct children, comparing against the localized text of the
        /// key. The first match and its immediate children get the new enabled state. When no tree
        /// or no match exists, nothing changes.
        /// </summary>
        private void SetTreeNode(string strTreeNode,bool value)
        {
            if (radTreeView1.Nodes.Count > 0 )
            {
                if (radTreeView1.Nodes[0].Nodes != null)
                {
                    foreach (var objRadTreeNode in radTreeView1.Nodes[0].Nodes)
                    {
                        if (objRadTreeNode.Text.Equals(_objAlwaysView.LoadResString(strTreeNode)))
                        {
                            objRadTreeNode.Enabled = value;
                            foreach (var objRadTreeNode2 in objRadTreeNode.Nodes)
                            {
                                objRadTreeNode2.Enabled = value;
                            }
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
            }
        
        }
        /// <summary>
        /// Creates the item set for the given view handle, fetches the dialog singleton and hands
        /// both to the helper and the history pages. A failed RegisterFDTItems returns ERROR at
        /// once. The seven local items are then registered one after another. A null result marks
        /// failure but does not stop the remaining registrations, and the call returns ERROR if any
        /// of them failed.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                var blnResult = true;

                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objDlg = Dlg.GetInstance;
                EDP300Helper.ObjSvItems = _objSvItems;
                diagnosisHistory1.SetDLG(_objDlg);
                eventHistory1.SetItems(_objSvItems, _objDlg);

                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.ERROR;
                }

                if (
                    _objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) ==
                    null)
                {
                    blnResult = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false,
                    DTGSVItemType.DTGSVITEM_TYPE_LOCAL) ==
                    null)
                {
                    blnResult = false;
                }

                if (
                    _objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false,
                        DTGSVItemType.DTGSVITEM_TYPE_LOCAL) ==
                    null)
                {
                    blnResult = false;
                }

                if (
                    _objSvItems.Register(DataTypeId.DS_UNSIGNED, "ENM_UNIVERSAL_AI", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) ==
                    null)
                {
                    blnResult = false;
                }

                if (
                    _objSvItems.Register(DataTypeId.DS_UNSIGNED, "ENM_PRESSURE", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) ==
                    null)
                {
                    blnResult = false;
                }
                // "actualMode" is the one item registered with true and the two extra numeric
                // arguments 0xE9 and 0x0A.
                if (
                    _objSvItems.Register(DataTypeId.DS_UNSIGNED, "actualMode", true, 0xE9, 0x0A, DTGSVItemType.DTGSVITEM_TYPE_LOCAL
                        ) == null)
                {
                    blnResult = false;
                }

                if (
                    _objSvItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL
                        ) == null)
                {
                    blnResult = false;
                }


                // Connects only while no Connected notification has been seen, so a later call
                // after connection skips this step.
                if (!_blnConnected)
                {
                    _objSvItems.Connect("");
                }

                if (blnResult)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.ERROR;
                }
            }
            catch (NullReferenceException)
            {
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
        #region IResource Interface functions

        /// <summary>
        /// Gets the text from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>
        /// Returns <see cref="System.String" />.
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init or after Cleanup there is no always-view, so the resource key itself is
            // returned as the text.
            return _objAlwaysView == null ? resourceId : ((IResource) _objAlwaysView).GetTextFromResource(resourceId);
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is launched fromMDI.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is launched fromMDI; otherwise, <c>false</c>.
        /// </value>
        bool IResource.IsLaunchedfromMDI
        {
            // Only setting true has an effect: it hides the status bar and strips the header down
            // to a toolbar with just the From Device button. The menu strip items are removed
            // entirely. Setting false changes nothing.
            set
            {
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    dtgStatusBar1.Tag = 2;
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                    dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
                    dtgHeaderBar1.VisibleButtonFromDevice = true;
                    dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
                    dtgHeaderBar1.VisibleButtonToDevice = false;
                    dtgHeaderBar1.VisibleSepratorFirst = false;
                    dtgHeaderBar1.VisibleSepratorSecond = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit trail events to the DTM callback captured in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Data state updates are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            // Without an always-view, images and icons come back as null rather than a fallback.
            return _objAlwaysView == null ? null : ((IResource) _objAlwaysView).GetImageFromResource(resourceId);
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource) _objAlwaysView).GetIconFromResource(resourceId);
        }

        #region IResource\EasySetup\CommonConfig Event interface methods
        /// <summary>
        /// The easy-setup members accept their calls and leave every ref argument unchanged.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {

        }

        #endregion
        #endregion

        #region IContextHelp Members

        /// <summary>
        /// Returns the help id chosen by the last ShowControl call, or 0 before any page with an id
        /// is shown.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return _intHelpIndex;
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DTGHeaderBar dtgHeaderBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        /// <summary>
        /// Navigation tree. Each page node's Tag holds the resource key passed to ShowControl.
        /// </summary>
        private RadTreeView radTreeView1;
        /// <summary>
        /// Hidden helper registered in Init and unregistered in Cleanup. The button and menu
        /// handlers commit or discard item changes through it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGStatusBar dtgStatusBar1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        private DataCounters dataCounters1;
        private DiagDragIndicator diagDragIndicator1;
        private EventHistory eventHistory1;
        private TrendDiagram trendDiagram1;
        private TrendHistogram trendHistogram1;
        private PartialStrokeTest partialStrokeTest1;
        private DiagnosisSetting diagnosisSetting1;
        private SlotConfiguration slotConfiguration1;
        private ButterflyDiagnosis butterflyDiagnosis1;
        private DiagnosisOverview diagnosisOverview1;
        private OnlineCycleTest onlineCycleTest1;
        private DiagnosisHistory diagnosisHistory1;
        private AlarmMasking alarmMasking1;
        private DiagConfiguration diagConfiguration1;
        private Panel pnlButtons;
        /// <summary>
        /// Buttons 1 to 4 are OK, Cancel, Apply and Close. Button 2 and button 4 share the Cancel
        /// handler.
        /// </summary>
        private DTGButtonControl dtgButtonControl1;
        private Panel panel2;
        private Label lblWindowName;
        private VELVADEX.Src.Diagnosis.ValveHealthWizard valveHealth1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer component container. The DTM registrations are released
            // through PrepareToRelease and Cleanup instead.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The header bar sits at the top, the status bar below, and the split
        /// container holds the tree on the left. On the right, a table stacks the title panel, a
        /// scrolling panel holding every page at the same position, and the button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis));
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.radTreeView1 = new RadTreeView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.lblWindowName = new Label();
            this.panel3 = new Panel();
            this.valveHealth1 = new VELVADEX.Src.Diagnosis.ValveHealthWizard();
            this.diagDragIndicator1 = new DiagDragIndicator();
            this.eventHistory1 = new EventHistory();
            this.trendDiagram1 = new TrendDiagram();
            this.trendHistogram1 = new TrendHistogram();
            this.partialStrokeTest1 = new PartialStrokeTest();
            this.diagnosisSetting1 = new DiagnosisSetting();
            this.slotConfiguration1 = new SlotConfiguration();
            this.butterflyDiagnosis1 = new ButterflyDiagnosis();
            this.diagnosisOverview1 = new DiagnosisOverview();
            this.onlineCycleTest1 = new OnlineCycleTest();
            this.diagnosisHistory1 = new DiagnosisHistory();
            this.alarmMasking1 = new AlarmMasking();
            this.diagConfiguration1 = new DiagConfiguration();
            this.dataCounters1 = new DataCounters();
            this.pnlButtons = new Panel();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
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
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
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
            this.dtgHeaderBar1.EnableIdentificationButton = false;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 5;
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
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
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
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.FromDeviceClick += new EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new EventHandler(this.DtgHeaderBar1HideNavClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(758, 527);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 523);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = (System.Drawing.Image)resources.GetObject("radTreeView1.BackgroundImage");
            this.radTreeView1.EnableKeyMap = true;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 521);
            this.radTreeView1.TabIndex = 7;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1NodeMouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(593, 527);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Margin = new Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 25);
            this.panel2.TabIndex = 10;
            // 
            // lblWindowName
            // 
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(14, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(440, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "Diagnosis";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.valveHealth1);
            this.panel3.Controls.Add(this.diagDragIndicator1);
            this.panel3.Controls.Add(this.eventHistory1);
            this.panel3.Controls.Add(this.trendDiagram1);
            this.panel3.Controls.Add(this.trendHistogram1);
            this.panel3.Controls.Add(this.partialStrokeTest1);
            this.panel3.Controls.Add(this.diagnosisSetting1);
            this.panel3.Controls.Add(this.slotConfiguration1);
            this.panel3.Controls.Add(this.butterflyDiagnosis1);
            this.panel3.Controls.Add(this.diagnosisOverview1);
            this.panel3.Controls.Add(this.onlineCycleTest1);
            this.panel3.Controls.Add(this.diagnosisHistory1);
            this.panel3.Controls.Add(this.alarmMasking1);
            this.panel3.Controls.Add(this.diagConfiguration1);
            this.panel3.Controls.Add(this.dataCounters1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 29);
            this.panel3.Margin = new Padding(1, 2, 1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(591, 460);
            this.panel3.TabIndex = 8;
            // 
            // valveHealth1
            // 
            this.valveHealth1.AutoSize = true;
            this.valveHealth1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.valveHealth1.Dock = DockStyle.Fill;
            this.valveHealth1.Location = new System.Drawing.Point(0, 0);
            this.valveHealth1.Name = "valveHealth1";
            this.valveHealth1.Size = new System.Drawing.Size(863, 881);
            this.valveHealth1.TabIndex = 45;
            // 
            // diagDragIndicator1
            // 
            this.diagDragIndicator1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagDragIndicator1.Location = new System.Drawing.Point(0, 0);
            this.diagDragIndicator1.Name = "diagDragIndicator1";
            this.diagDragIndicator1.Size = new System.Drawing.Size(751, 565);
            this.diagDragIndicator1.TabIndex = 40;
            // 
            // eventHistory1
            // 
            this.eventHistory1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.eventHistory1.Location = new System.Drawing.Point(0, 0);
            this.eventHistory1.Name = "eventHistory1";
            this.eventHistory1.Size = new System.Drawing.Size(724, 398);
            this.eventHistory1.TabIndex = 28;
            // 
            // trendDiagram1
            // 
            this.trendDiagram1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.trendDiagram1.Location = new System.Drawing.Point(0, 0);
            this.trendDiagram1.Name = "trendDiagram1";
            this.trendDiagram1.Size = new System.Drawing.Size(676, 556);
            this.trendDiagram1.TabIndex = 2;
            // 
            // trendHistogram1
            // 
            this.trendHistogram1.Location = new System.Drawing.Point(0, 0);
            this.trendHistogram1.Name = "trendHistogram1";
            this.trendHistogram1.Size = new System.Drawing.Size(683, 571);
            this.trendHistogram1.TabIndex = 1;
            // 
            // partialStrokeTest1
            // 
            this.partialStrokeTest1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.partialStrokeTest1.Location = new System.Drawing.Point(0, 0);
            this.partialStrokeTest1.Name = "partialStrokeTest1";
            this.partialStrokeTest1.Size = new System.Drawing.Size(638, 443);
            this.partialStrokeTest1.TabIndex = 36;
            // 
            // diagnosisSetting1
            // 
            this.diagnosisSetting1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagnosisSetting1.Location = new System.Drawing.Point(0, 0);
            this.diagnosisSetting1.Name = "diagnosisSetting1";
            this.diagnosisSetting1.Size = new System.Drawing.Size(614, 541);
            this.diagnosisSetting1.TabIndex = 21;
            // 
            // slotConfiguration1
            // 
            this.slotConfiguration1.AutoScroll = true;
            this.slotConfiguration1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.slotConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.slotConfiguration1.Name = "slotConfiguration1";
            this.slotConfiguration1.Size = new System.Drawing.Size(863, 881);
            this.slotConfiguration1.TabIndex = 23;
            // 
            // butterflyDiagnosis1
            // 
            this.butterflyDiagnosis1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.butterflyDiagnosis1.Location = new System.Drawing.Point(0, 0);
            this.butterflyDiagnosis1.Name = "butterflyDiagnosis1";
            this.butterflyDiagnosis1.Size = new System.Drawing.Size(570, 455);
            this.butterflyDiagnosis1.TabIndex = 26;
            // 
            // diagnosisOverview1
            // 
            this.diagnosisOverview1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagnosisOverview1.Location = new System.Drawing.Point(0, 0);
            this.diagnosisOverview1.Name = "diagnosisOverview1";
            this.diagnosisOverview1.Size = new System.Drawing.Size(751, 580);
            this.diagnosisOverview1.TabIndex = 0;
            // 
            // onlineCycleTest1
            // 
            this.onlineCycleTest1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.onlineCycleTest1.Location = new System.Drawing.Point(0, 0);
            this.onlineCycleTest1.Name = "onlineCycleTest1";
            this.onlineCycleTest1.Size = new System.Drawing.Size(672, 656);
            this.onlineCycleTest1.TabIndex = 41;
            // 
            // diagnosisHistory1
            // 
            this.diagnosisHistory1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagnosisHistory1.Location = new System.Drawing.Point(0, 0);
            this.diagnosisHistory1.Name = "diagnosisHistory1";
            this.diagnosisHistory1.Size = new System.Drawing.Size(780, 387);
            this.diagnosisHistory1.TabIndex = 34;
            // 
            // alarmMasking1
            // 
            this.alarmMasking1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.alarmMasking1.Location = new System.Drawing.Point(0, 0);
            this.alarmMasking1.Name = "alarmMasking1";
            this.alarmMasking1.Size = new System.Drawing.Size(821, 400);
            this.alarmMasking1.TabIndex = 25;
            // 
            // diagConfiguration1
            // 
            this.diagConfiguration1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.diagConfiguration1.Name = "diagConfiguration1";
            this.diagConfiguration1.Size = new System.Drawing.Size(572, 558);
            this.diagConfiguration1.TabIndex = 22;
            // 
            // dataCounters1
            // 
            this.dataCounters1.AutoScroll = true;
            this.dataCounters1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dataCounters1.Location = new System.Drawing.Point(0, 0);
            this.dataCounters1.Name = "dataCounters1";
            this.dataCounters1.Size = new System.Drawing.Size(780, 593);
            this.dataCounters1.TabIndex = 44;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.dtgButtonControl1);
            this.pnlButtons.Dock = DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(1, 491);
            this.pnlButtons.Margin = new Padding(1);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(591, 35);
            this.pnlButtons.TabIndex = 9;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Dock = DockStyle.Fill;
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 0);
            this.dtgButtonControl1.Margin = new Padding(1);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = true;
            this.dtgButtonControl1.Size = new System.Drawing.Size(591, 33);
            this.dtgButtonControl1.TabIndex = 9;
            this.dtgButtonControl1.Button2Click += new EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new EventHandler(this.DtgButtonControl1CancelButtonClick);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = (System.Drawing.Image)resources.GetObject("dtgStatusBar1.BackgroundImage");
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Normal;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Valid;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(805, 22);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Diagnosis";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
