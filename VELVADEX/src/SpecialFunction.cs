/*
 * Hosts a device view for an FDT frame that shows write-protection, squawk and HART communication
 * settings, or a Reset page when opened as the "Resets" function. Init gets the frame callback and
 * AlwaysView, registers this view and starts it through the applet item manager.
 * SetAppletItemManagRef then creates objSvItems, registers the items this view watches, starts a
 * read sequence chosen by univCmdRev and connects. NotifyChanged reacts to those items: it enables
 * the control by connection state, reapplies user level on lock changes, closes on release
 * requests, gates HART 7 groups, and turns lockDeviceStatus bits into text. The buttons commit
 * combo values and force download sequences, and Cleanup releases everything once, guarded by
 * blnDisposed.
 */
using System;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text;
using System.Drawing;
using Telerik.WinControls.UI;
using System.Globalization;
namespace VELVADEX
{
    /// <summary>
    /// This is the VELVADEX.SpecialFunction class
    /// </summary>
    public sealed partial class SpecialFunction : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region declarations

        /// <summary>
        /// Source tag passed with every error dialog and trace message raised by this view.
        /// </summary>
        private const string COMPONENT_NAME = "Special Function";

        //Object references
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Set in Init from the frame and again in SetAppletItemManagRef; used to register the
        /// print preview and Reset views and nulled in Cleanup.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Obtained in Init and used for localized strings, user level, culture events and sequence
        /// triggers; most handlers dereference it without a null check, so they rely on Init having
        /// run.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef for this view handle; reads and registers items, and is
        /// unregistered, disposed and nulled in the finally block of Cleanup.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Holds this instance typed as IView so it can be passed by ref to the frame registration
        /// calls, which need a variable rather than this.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Dialog singleton taken in SetAppletItemManagRef; CloseOnError and the HART download
        /// confirmation depend on it being set.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Created once in the constructor and used by the help handler to open the help file.
        /// </summary>
        private readonly IDlgHelp objHelp;
        /// <summary>
        /// Singleton taken in the constructor so trace calls work even before Init.
        /// </summary>
        private readonly DTGDebuggerHelper objDebugHelper;

        /// <summary>
        /// Invoke id received in Init; CloseActivex needs it so the frame closes this instance, and
        /// the About request writes it into a private item.
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Set at the end of a successful Cleanup so a second call from Destroy or PrepareToRelease
        /// skips the unsubscription work.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// Mirrors the "&amp;&amp;private_Fdt&amp;&amp;Locked" item; while true, ApplyUserLevel
        /// disables the special functions group whatever the user level.
        /// </summary>
        private bool blnFdtLocked;
        /// <summary>The Reset page, shown when the view opens as the "Resets" function.</summary>
        private Reset reset1;
        /// <summary>
        /// Last connection state seen in NotifyChanged; SetAppletItemManagRef calls Connect only
        /// while it is false.
        /// </summary>
        private bool blnConnected;

        #endregion constructor

        /// <summary>
        /// Builds the layout and wires header bar menus; no frame objects exist yet, so nothing
        /// here may touch objAlwaysView or objSvItems.
        /// </summary>
        public SpecialFunction()
            : base()
        {

            // Must run first because every following line uses controls created by the designer
            // code.
            InitializeComponent();
            // ***************************************************************
            // Create instances for frame fixed controls(not dynamic control f
            // or frame display)
            // ***************************************************************

            objDebugHelper = DTGDebuggerHelper.GetInstance;
            ///toolbar
            dtgHeaderBar1.NavigationToolStripMenuItem.Visible = false;
            ////***********************************
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += dTMIdentficationToolStripMenuItem_Click;
            // Navigation menu starts unchecked, matching the collapsed navigation panel set below.
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += dTMNaviagationToolStripMenuItem_Click;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            // Identification starts checked; ShowHeaderBar reads this check state when choosing
            // which bars to show.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            // Toggling the toolbar menu only recomputes the header layout from the current check
            // states.
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += dTMToolBarToolStripMenuItem_Click;
            // The help menu item and the help button share one handler; the designer code also
            // subscribes HelpButtonClick, so the handler is attached twice to that event.
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += dtgHeaderBar1_HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += dtgHeaderBar1_HelpButtonClick;
            // Overrides the designer setting so the options button is neither usable nor shown in
            // this view.
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            // Toolbar print button and print menu both open the same print preview path.
            dtgHeaderBar1.PrintButtonClick += dtgHeaderBar1_PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += dtgHeaderBar1_PrintButtonClick;
            //FIM 2.0 changes
            dtgHeaderBar1.CloseToolStripMenuItem.Click += dTMCloseToolStripMenuItem_Click;
            // The file, database and settings menu entries below are hidden because this view
            // offers none of those operations.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // Identification button starts unchecked even though its menu item was checked above.
            dtgHeaderBar1.CheckIdentificationButton = false;
            // Navigation tree starts hidden; only MakeTree opens it, when the tree has more than
            // one child node.
            splitContainer1.Panel1Collapsed = true;
            //FIM 2.0 changes

            // ***************************
            // Dynamic controls binding  *
            // ***************************

            objHelp = new DlgHelp();
            // F1 help goes to the same handler as the help button; HelpEventArgs is accepted
            // because it derives from EventArgs.
            this.HelpRequested += new HelpEventHandler(this.dtgHeaderBar1_HelpButtonClick);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += dTMAboutToolStripMenuItem_Click;
        }

        #region UI

        /// <summary>
        /// Run at COM registration with the registered type; adds ActiveX control entries under the
        /// class CLSID key and swallows SecurityException so registration continues without them.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The doubled braces in the format are escapes, so a GUID g yields the key
                // CLSID\{g}; the key is opened writable for the entries below.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(string.Format(CultureInfo.InvariantCulture, @"CLSID\{{{0}}}", type.GUID), true);

                // Create additional registry entries here.
                key.CreateSubKey("Control");
                // Marks the class with a fixed component category key under Implemented
                // Categories.
                key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                RegistryKey subkey = key.CreateSubKey("MiscStatus");
                // Writes the fixed MiscStatus flags string as the default value of that key.
                subkey.SetValue("", "131457");

                subkey = key.CreateSubKey("TypeLib");
                // TypeLib default value is the assembly type library GUID wrapped in braces.
                Guid guid = Marshal.GetTypeLibGuidForAssembly(type.Assembly);
                subkey.SetValue("", "{" + guid.ToString() + "}");

                System.Version version = type.Assembly.GetName().Version;

                // Invariant culture keeps the digits free of locale formatting.
                CultureInfo ci = CultureInfo.InvariantCulture;
                subkey = key.CreateSubKey("Version");
                subkey.SetValue("", version.Major.ToString(ci) + "." + version.Minor.ToString(ci));
                // Closes the CLSID key after all subkeys and values have been written.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }


        /// <summary>
        /// Run at COM unregistration; removes the whole CLSID subtree for the type.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, so
                // unregistering an unregistered control completes quietly.
                Registry.ClassesRoot.DeleteSubKeyTree(
                    string.Format(CultureInfo.InvariantCulture, @"CLSID\{{{0}}}", type.GUID));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (System.ArgumentException)
            {
            }
        }

        /// <summary>
        /// Event handler for DTMToolBarToolStripMenuItem control of DtgHeaderBar1.This enables tool bar
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dTMToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recomputes header visibility from the toolbar and identification menu check states.
            ShowHeaderBar();
        }

        /// <summary>
        /// Event handler for DTMIdentficationToolStripMenuItem control of DtgHeaderBar1.
        /// This Shows/Hides Identification view
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the identification menu check onto the header button so both stay in step
            // before the header is redrawn.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Event handler for Header Bar Control 
        /// This Shows/Hides Identification view using Identification button of Header Bar Control
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Reverse of the menu handler: copies the button state onto the menu check so
            // ShowHeaderBar sees the new choice.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// To HandleHeader Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            // NullReferenceException is swallowed, so pressing help before Init and
            // SetAppletItemManagRef have run, or after Cleanup, does nothing.
            try
            {
                // Help file name comes from the item layer, and the frame country code selects the
                // help language.
                string HelpFile = objSvItems.FetchHelpFileName();
                // Variable Help passed as Parameter
                objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), HelpFile);
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Event handler for DTMNaviagationToolStripMenuItem control of DtgHeaderBar1.
        /// This Shows/Hides Navigation Panel
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu check drives both the header button state and the navigation panel visibility.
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
        /// Event handler for Cancel Button of control DtgButtonControl1.
        /// This Cancels the modification done
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Pending edits tracked by the item handler are discarded first, so closing never
            // leaves uncommitted values behind.
            dtgCtrlItemHandler1.DiscardDataChanges();
            // Asks the frame to close the instance identified by the invoke id saved in Init.
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Event handler for Hide Navigation Button of Header Bar Control
        /// This Shows/Hides Navigation
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Button state drives the menu check and the navigation panel, mirroring the menu
            // handler.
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
        /// Event handler to handle Print Operation
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // Starts as ERROR so the preview is shown only when registration reports OK.
            GeneralCodes RetVal = GeneralCodes.ERROR;
            IView ViewObject = new PrintComponent.PrintPreviewBrowser();
            // The preview must be registered with the applet item manager before it is shown.
            RetVal = objAppManager.fncRegisterView(ViewObject);
            if (RetVal == GeneralCodes.OK)
            {
                ViewObject.Show();

            }
        }

        /// <summary>
        /// Event handler to handle Close Operation
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dTMCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close from the menu behaves exactly like the Cancel button: discard edits, then
            // close this instance.
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Event handler to handle About operation
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About view is requested by writing three private FDT items: the invoke id, the
            // view class name and the open-control operation.
            GeneralCodes RetVal;
            RetVal = EDP300Helper.PutItemValue("&&private_FDT&&FDT_InvokeId", this.strInvokeID, DataType.String);
            RetVal = EDP300Helper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.String);
            RetVal = EDP300Helper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
        }

        //To Display error message
        private void CloseOnError(Exception ex)
        {
            // Shows a fatal error dialog, traces the exception with its stack, then closes the
            // view through the Cancel path.
            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.FatalError, objAlwaysView.LoadResString("FATAL_ERROR"));
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            // Reuses the Cancel handler so error closing also discards pending edits before
            // CloseActivex.
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        //This Method shows/hides various tool bars avaiable
        private void ShowHeaderBar()
        {
            // Each branch sets one header mode: toolbar and identification checked clear
            // ShowMenuAndIdent; toolbar only sets ShowMenuAndTool; identification only sets
            // ShowMenuAndIdent; neither sets ShowOnlyMenuBar.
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
                if ((dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked))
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
        /// Performs the cleanup of objects in destroy method
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Destroy and PrepareToRelease both call Cleanup, so the second call returns here;
                // the finally block still runs but finds objSvItems already null.
                if (blnDisposed)
                    return;

                //UnRegister events
                objAlwaysView.FrameCultureChanged -= objAlwaysView_CultureChanged;
                objAlwaysView.UserLevelUpdate -= objAlwaysView_UserLevelUpdate;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                // reset1 exists only when ShowResets ran, and it was registered with the applet
                // manager there.
                if (reset1 != null)
                    objAppManager.fncUnRegisterView(reset1);

                // References are dropped so later handlers fail fast rather than using released
                // frame objects.
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;

                objDlg = null;
                objAppManager = null;
            }
            catch (NullReferenceException ex)
            {
                // dont leave from this point as it need to do some other cleanup activity
                objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even after an exception above, so the view is always unregistered and its
                // items disposed when objSvItems is set.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Makes the navigation visible or not
        /// </summary>
        /// <param name="Show"></param>
        private void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the navigation tree and gives the split container width to
            // the content side.
            if (!Show)
                splitContainer1.Panel1Collapsed = true;
            else
                splitContainer1.Panel1Collapsed = false;
        }

        /// <summary>
        /// Squawk and both write-protection groups are usable only when univCmdRev reads 7; any
        /// other value, including 5 or an unread 0, disables them, while the HART communication
        /// group is left alone.
        /// </summary>
        private void EnableDisableForHart5Hart7()
        {
            int univCmdRev = 0;
            // Reads the current item value into univCmdRev, which stays 0 if the item holds
            // nothing.
            objSvItems.GetItemCurrentUIntValue("univCmdRev", ref univCmdRev);
            if (univCmdRev == 7)
            {
                btnSquak.Enabled = true;
                grpDeviceWriteProtection.Enabled = true;
                grpWriteProtection.Enabled = true;
                grpSquawk.Enabled = true;
            }
            else
            {
                btnSquak.Enabled = false;
                grpDeviceWriteProtection.Enabled = false;
                grpWriteProtection.Enabled = false;
                grpSquawk.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the neccessary labels and controls
        /// </summary>
        private void UpdateDisplay()
        {
            // Window title becomes the reset string and the resets string joined by " / ".
            lblWindowName.Text = objAlwaysView.LoadResString("DTM_RESET") + " / " + objAlwaysView.LoadResString("DTM_EXTRAS_RESETS");
            // Cancel button is relabelled as Close, matching its close behaviour.
            dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTM_CLOSE");
        }

        /// <summary>
        /// Method which calls the method in the helper class to populate the radtreeview in the left hand side with menus
        /// </summary>
        private void MakeTree()
        {
            // Fills the tree with the menu nodes for "Resets"; an empty tree returns at once,
            // skipping the title update.
            EDP300Helper.MakeTree(ref radTreeView1, "Resets");
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            // With two or more child nodes the first is selected, navigation is enabled and shown,
            // and the tree expanded; with zero or one child the navigation panel stays hidden.
            if (radTreeView1.Nodes[0].Nodes.Count > 1)
            {
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            else
            {
                dtgHeaderBar1.EnableNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }

            // Root node gets the localized reset caption in bold.
            radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("RESET");
            radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            UpdateDisplay();
        }

        /// <summary>
        /// Shows the Reset page in place of the special functions, under the "Resets" navigation tree
        /// </summary>
        private void ShowResets()
        {
            // Builds the Reset page that fills panel3 in place of the hidden special functions
            // group.
            reset1 = new Reset();
            reset1.Dock = DockStyle.Fill;
            grpSpecialFunctions.Visible = false;
            panel3.Controls.Add(reset1);
            // The page receives AlwaysView before registration so it can resolve strings during
            // the calls that follow.
            reset1.SetAlwaysView(objAlwaysView);
            // Registered with the applet manager here and unregistered in Cleanup because reset1
            // is non-null.
            objAppManager.fncRegisterView(reset1);
            reset1.RefreshStrings();
            // Tree is built after the page so MakeTree can show the navigation beside it.
            MakeTree();
        }

        /// <summary>
        /// Radtreeview nodes Mouseup event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Forces a relayout of the tree after a node click; a NullReferenceException
                // closes the view through CloseOnError.
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException nEx)
            {
                CloseOnError(nEx);
            }
        }

        /// <summary>
        /// Registers the culture and user level events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {

                // Culture changes refresh the title; matched by the unsubscription in Cleanup.
                objAlwaysView.FrameCultureChanged += objAlwaysView_CultureChanged;

                // User level changes reapply enablement; also unsubscribed in Cleanup.
                objAlwaysView.UserLevelUpdate += objAlwaysView_UserLevelUpdate;
            }
            catch (NullReferenceException nEx)
            {
                // A null objAlwaysView is logged only, leaving the view without culture and user
                // level updates.
                DebugTrace.LogError(COMPONENT_NAME, "Exception in RegisterEvent");
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + nEx.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nEx.StackTrace);
            }
        }

        /// <summary>
        /// Handles various userlevels
        /// </summary>
        private void ApplyUserLevel()
        {
            // Without AlwaysView there is no user level, so the current enablement is kept.
            if (objAlwaysView == null)
            {
                return;
            }

            // Planning and Administrator enable the group only when the frame is not locked.
            if (blnFdtLocked == false)
            {
                if (objAlwaysView.UserLevel == SV4USER.Planning || objAlwaysView.UserLevel == SV4USER.Administrator)
                {
                    grpSpecialFunctions.Enabled = true;
                }
            }
            // Operator, Maintenance or a locked frame always disable the group; any other level
            // keeps its previous state. A locked Administrator ends up disabled.
            if (objAlwaysView.UserLevel == SV4USER.Operator || objAlwaysView.UserLevel == SV4USER.Maintenance || blnFdtLocked)
            {
                grpSpecialFunctions.Enabled = false;
            }
        }



        /// <summary>
        /// Changing the strings based on culture
        /// </summary>
        internal void RefreshStrings()
        {
            // Replaces every designer resource id with its localized text; objAlwaysView must
            // already be set.
            grpSpecialFunctions.Text = objAlwaysView.LoadResString("EXTRA_SP_FUNCS");
            grpWriteProtection.Text = objAlwaysView.LoadResString("PARA_DEV_WRITE_PROTECTION");
            dtgLTULockDevice.CaptionLabel = objAlwaysView.LoadResString("PARA_LOCK_DEVICE");
            dtgLTUDigitalInput.CaptionLabel = objAlwaysView.LoadResString("PARA_DIGITAL_INPUT");
            dtgLTUAccessChannel.CaptionLabel = objAlwaysView.LoadResString("PARA_ACCESS_CHANNEL");
            btnSquak.Text = objAlwaysView.LoadResString("PARA_SQUAWK");
            grpSquawk.Text = objAlwaysView.LoadResString("PARA_SQUAWK");
            grpDeviceWriteProtection.Text = objAlwaysView.LoadResString("DTM_DEVICEWRITEPROTECTION");
            grpHARTCommunication.Text = objAlwaysView.LoadResString("DTM_HARTCOMMUNICATION");
            btnDownloadHARTCommunication.Text = objAlwaysView.LoadResString("DTM_DOWNLOADHARTCOMMUNICATION");
            btnDownloadWriteProtection.Text = objAlwaysView.LoadResString("DTM_DOWNLOADHARTCOMMUNICATION");
            // Narrows the lock device text field from the designer width of 258 to 120.
            dtgLTULockDevice.TextWidth = 120;
            dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTM_CLOSE");
            // Uses the label current text as the resource key, so it expects the designer id to
            // still be in place.
            lblWindowName.Text = objAlwaysView.LoadResString(lblWindowName.Text);
        }

        /// <summary>
        /// Build Lock device Status
        /// </summary>
        /// <param name="bytOptions"></param>
        /// <returns></returns>
        private string BuildLockDeviceStatusString(byte bytOptions)
        {
            // Turns the lock status byte into readable text using the ENM_LOCK_DEVICE_STATUS
            // enumeration; errors yield an empty string.
            try
            {
                string lockDeviceString = string.Empty;
                string lockDeviceEnumIndex = "ENM_LOCK_DEVICE_STATUS";
                StringBuilder sbLockDevice = new StringBuilder(lockDeviceString);

                // Each entry pairs a bit value with a resource id; a null array throws
                // NullReferenceException, caught below.
                Enum_struct[] strctEnums = objSvItems.GetEnumerationData(lockDeviceEnumIndex);

                // Nonzero status is a bit mask: for 5 with entries 1, 2 and 4, entries 1 and 4
                // match and their texts are joined with ", ".
                if (bytOptions != 0)
                {
                    for (int icnt = 0; icnt < strctEnums.Length; icnt++)
                    {
                        if ((strctEnums[icnt].Value & bytOptions) > 0)
                        {
                            // The separator is added only after the first match, so a single match
                            // has no leading comma.
                            if (sbLockDevice.Length > 0)
                            {
                                sbLockDevice.Append(", " + objAlwaysView.LoadResString(strctEnums[icnt].sString));
                            }
                            else
                                sbLockDevice.Append(objAlwaysView.LoadResString(strctEnums[icnt].sString));
                        }
                    }
                    lockDeviceString = sbLockDevice.ToString();
                }
                else
                {
                    // Zero status takes the text of the entry whose value is 0; if several exist
                    // the last wins, and if none exists the result stays empty.
                    for (int icnt = 0; icnt < strctEnums.Length; icnt++)
                    {

                        if (strctEnums[icnt].Value == 0)
                        {
                            lockDeviceString = objAlwaysView.LoadResString(strctEnums[icnt].sString);
                        }
                    }
                }
                return lockDeviceString;
            }
            catch (NullReferenceException nEx)
            {
                objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in BuildOptionsString: " + nEx.Message + " StackTrace : " + nEx.StackTrace);
                return string.Empty;
            }
            catch (IndexOutOfRangeException ex)
            {
                objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in BuildOptionsString: " + ex.Message + " StackTrace : " + ex.StackTrace);
                return string.Empty;
            }
        }
        #endregion  UI
        #region IView
        /// <summary>
        /// Called by the frame when the view is closed; releases everything through Cleanup.
        /// </summary>
        ViewResult IView.Destroy()
        {
            //Do all release activity here
            this.Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Nothing to do on hide; the frame owns visibility.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called for each change of a registered item; dispatches by item name and always returns
        /// OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {

                // An unknown handle maps to null and is ignored.
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                double RetValue;
                int RetVal;
                if (objItem == null)
                    return ViewResult.OK;

                switch (objItem.ItemName)
                {
                    // Control is enabled only while the connect item equals
                    // ConnectState.Connected; any other state disables it.
                    case "&&private&&Connect":
                        RetVal = 0;
                        objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref RetVal);
                        ConnectState State = (ConnectState)RetVal;
                        if (State == ConnectState.Connected)
                        {
                            blnConnected = true;
                        }
                        else
                        {
                            blnConnected = false;
                        }
                        // A local copy is captured so the queued delegate uses the value from this
                        // notification.
                        bool blnEnable = blnConnected;
                        // Notifications may arrive off the UI thread, so control changes are
                        // posted to the UI thread with BeginInvoke.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(delegate { this.Enabled = blnEnable; }));
                        }
                        else
                        {
                            this.Enabled = blnEnable;
                        }
                        break;
                    case "&&private_Fdt&&Locked":
                        // Stores the new lock flag first, then reapplies user level so the lock
                        // takes effect.
                        objSvItems.GetItemCurrentBoolValue("&&private_Fdt&&Locked", ref blnFdtLocked);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(ApplyUserLevel));
                        }
                        else
                            ApplyUserLevel();

                        break;
                    // Both release items share one path: the view closes only when the item reads
                    // true.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        bool blnPreparetoRelease = false;
                        objSvItems.GetItemCurrentBoolValue(objItem.ItemName, ref blnPreparetoRelease);
                        if (blnPreparetoRelease == false)
                        {
                            break;
                        }
                        objSvItems.CloseActivex(strInvokeID);
                        break;

                    // Revision changes re-gate the HART 7 only groups on the UI thread.
                    case "univCmdRev":

                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(EnableDisableForHart5Hart7));
                        }
                        else
                        {
                            EnableDisableForHart5Hart7();
                        }
                        break;
                    // The raw status may be textual, so it is parsed with the frame culture number
                    // format and rounded; "5" becomes 5.
                    case "lockDeviceStatus":
                        //Builds the lock device status text from the enums and displays it in the UI
                        RetValue = Math.Round(Convert.ToDouble(objSvItems.GetItemCurrentValue("lockDeviceStatus", bShadowValue), objAlwaysView.CurrentFrameCulture.NumberFormat));
                        int ennumValue = (int)(RetValue);
                        // Convert.ToByte throws OverflowException for values below 0 or above 255,
                        // which the outer catch turns into OK with no display update.
                        string strlockDeviceStatus = BuildLockDeviceStatusString(Convert.ToByte(ennumValue));
                        // The text goes to the dummylockDeviceSelection item, the name bound to
                        // the lock device text field.
                        EDP300Helper.PutItemValue("dummylockDeviceSelection", strlockDeviceStatus, DataType.String);

                        break;

                }
                return ViewResult.OK;
            }
            catch (Exception) { return ViewResult.OK; }

        }

        /// <summary>
        /// Called with the view handle and item manager; sets up items, reads the revision and
        /// connects.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnItemsRegistered = true;
                // objSvItems must exist before the registrations below, and Init later hands it to
                // EDP300Helper.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppManager = clsAppletItemManager;

                objDlg = Dlg.GetInstance;

                // Binds the named controls to the item manager so their values load and later
                // commit.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // FDT item registration failing aborts at once with ERROR; the item registrations
                // below continue after a failure and only change the final result.
                if (!objSvItems.RegisterFDTItems())
                    return ViewResult.ERROR;

                // Relies on objAlwaysView from Init, which is set before this call.
                RefreshStrings();

                // Each watched item must be registered so NotifyChanged receives its changes.
                if (objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    blnItemsRegistered = false;
                }

                if (objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    blnItemsRegistered = false;
                }


                if (objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    blnItemsRegistered = false;
                }

                if (objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    blnItemsRegistered = false;
                }

                if (objSvItems.Register(DataTypeId.DS_UNSIGNED, "univCmdRev", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(this.Name, Severity.Error, "Failed to register univCmdRev");
                    blnItemsRegistered = false;
                }

                if (objSvItems.Register(DataTypeId.DS_UNSIGNED, "lockDeviceStatus", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    blnItemsRegistered = false;
                }

                //Read Rev value during loading of the DTM and start the sequences based on Rev.

                int RevValue = 0;
                // Revision 7 queues the full read sequence, revision 5 the HART 5 one; any other
                // value starts no sequence.
                objSvItems.GetItemCurrentUIntValue("univCmdRev", ref RevValue);
                if (RevValue == 7)
                {
                    objAlwaysView.StartSequenceInQueue("ReadSpecialFunction");
                }
                else if (RevValue == 5)
                {
                    objAlwaysView.StartSequenceInQueue("ReadSpecialFunctionHART5");
                }
                // Connection is requested only if no connected notification has arrived yet.
                if (blnConnected == false)
                {
                    objSvItems.Connect("");
                }
                // ERROR if any item failed to register, even though setup otherwise completed.
                if (blnItemsRegistered)
                    return ViewResult.OK;
                return ViewResult.ERROR;
            }
            catch (NullReferenceException nEx)
            {
                CloseOnError(nEx);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Nothing to do on show; Init makes the control visible.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion
        #region IResource

        // This custom method is used for IResource.GetTextFromResource and
        //          IResource.UpdateParameterDataState
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Without AlwaysView the resource id itself is returned as the text.
            if (objAlwaysView == null)
                return ResourceId;
            else
                return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }
        //*****************************************
        //Event handler for handling Resource
        //*****************************************
        bool IResource.IsLaunchedfromMDI
        {
            //This is raised when container is MDIForm
            //Show/Hides various buttons.
            set
            {
                // Only true is acted on: the menu is cleared, the status bar hidden and device,
                // database and help buttons turned off; false leaves the header unchanged.
                if (value)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDataBase = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }

            }
        }


        /// <summary>
        /// Used for raising message Event
        /// </summary>
        /// <param name="ParameterName"></param>
        /// <param name="ChangedFrom"></param>
        /// <param name="ChangedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards audit trail changes to the frame callback set in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            // Not Required to implement as we dont have unit for a control
        }

        //Picks resource icon from DTG Alwaysview project to it on any controls if needed
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Returns null until Init has provided AlwaysView.
            if (objAlwaysView == null)
                return null;
            else
                return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Same lookup as icons, delegated to AlwaysView once available.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            else
                return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// No easy setup behaviour in this view.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Leaves the easy setup ref arguments unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion
        #region IDtmActiveXControl
        /// <summary>
        /// This method is called from FDM once it loads the VIEW
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {

            try
            {
                // A null DTM means no frame to register with, so Init fails immediately.
                if (dtm == null)
                    return false;
                // Hidden during setup and shown at the end, so partly initialised controls are not
                // drawn.
                this.Visible = false;
                // A DTM that is not an IFDTManagerCallback gives null here and throws on the next
                // line, handled by CloseOnError.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool RetValue = false;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                EDP300Helper.ObjAlwaysView = objAlwaysView;
                objIView = this;
                // The view must register with the frame for this invoke id and function before the
                // applet manager starts it.
                RetValue = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (RetValue == false)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                // Starts the form under its class name; the save of the invoke id and helper setup
                // happen only when this returns OK.
                GeneralCodes enmRetCode = objAppManager.fncStartFormbyRef(ref objIView, "VELVADEX.SpecialFunction");
                if (enmRetCode != GeneralCodes.OK)
                    return false;
                strInvokeID = invokeId;
                // EDP300Helper receives objSvItems and objDlg, which are null unless
                // SetAppletItemManagRef has run by now.
                EDP300Helper.ObjSvItems = objSvItems;
                EDP300Helper.ObjDlg = objDlg;
                // The frame's "Resets" function is this view with its Reset page.
                if (functionCall == "Resets")
                {
                    // Only the "Resets" function swaps in the Reset page; other calls show the
                    // special functions group.
                    ShowResets();
                }

                //To Handle events on controls
                if (this.InvokeRequired)
                {
                    // Event subscription and user level are applied on the UI thread when Init
                    // runs elsewhere.
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                }
                else
                    RegisterEvent();
                //To Handle userlevel events
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ApplyUserLevel));
                }
                else
                    ApplyUserLevel();


                this.Visible = true;

                if (!this.InvokeRequired)
                {
                    // The fixed size is applied only on the UI thread.
                    this.Size = new Size(758, 644);
                }
                return true;
            }
            catch (NullReferenceException nEx)
            {
                CloseOnError(nEx);
                return false;
            }


        }

        /// <summary>
        /// Frame release request; Cleanup is guarded so a later Destroy is harmless.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }
        #endregion

        #region IContextHelp
        int IContextHelp.ContextHelpID
        {
            // Help context for this view.
            get { return Constants.EXTRAS_HELPINDEX; }
        }
        #endregion

        #region IViewEvents
        /// <summary>
        /// Handles changes in culture.
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, FrameCultureArgs e)
        {
            // A culture change updates only the title and Close caption, not the other group
            // labels.
            UpdateDisplay();
        }

        /// <summary>
        /// handles the various user levels
        /// </summary>
        private void objAlwaysView_UserLevelUpdate(object sender, UserLevelArgs e)
        {
            // User level events may come from another thread, so ApplyUserLevel is posted to the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ApplyUserLevel));
                return;
            }
            else
                ApplyUserLevel();
        }
        #endregion


        #region buttons

        /// <summary>
        /// Event Handler for Download HART Communication button.This button Downloads HART Communication value to device.
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>

        private void btnDownloadHARTCommunication_Click_1(object sender, EventArgs e)
        {
            // Asks for confirmation with No as default; only Yes commits the combo and starts the
            // download, any other result does nothing.
            System.Windows.Forms.DialogResult RetVal = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_CHANGEHART5HART7"), MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, default(MessageBoxOptions), objAlwaysView.LoadResString("DTM_HARTCOMMUNICATIONCHANGE"), "", 0);
            if (RetVal == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else if (RetVal == System.Windows.Forms.DialogResult.Yes)
            {
                ((IRegUnregister)this.cboHARTCommunication).CommitParameterChange();
                objAlwaysView.ForceSequence("HARTCommunication_Download");
            }
        }

        /// <summary>
        /// Event Handler for btnDownloadWriteProtection button.This button Downloads lock device and remote config Switch value to device.
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void btnDownloadWriteProtection_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)cboDeviceWriteProtection).CommitParameterChange();
            // Commits the selected write protection value, then forces the download sequence, with
            // no confirmation step.
            objAlwaysView.ForceSequence("WriteProtection_Download");


        }

        /// <summary>
        /// Event Handler for Squawak Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSquak_Click(object sender, EventArgs e)
        {
            // Forces the squawk sequence; the button is enabled only for univCmdRev 7.
            objAlwaysView.ForceSequence("WRITE_SQUAK");
        }
        #endregion
    }
}
