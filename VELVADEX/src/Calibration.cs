using System;

namespace VELVADEX
{
    public sealed partial class Calibration : System.Windows.Forms.UserControl,
       Jigfdt.Fdt100.IDtmActiveXControl,
       DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        /// <summary>
        /// Used as the source name in every trace and error message from this view.
        /// </summary>
        private const string COMPONENT_NAME = "EDP300 HART - Calibration";
        private DRAVEVIO.DTM500.Library.DTGSVItems objSvItems;
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private DRAVEVIO.DTM500.Library.IDlg objDlg;
        private DRAVEVIO.DTM500.Library.IDlgHelp objHelp;
        private DRAVEVIO.DTM500.Library.SV4USER enmUserLevel;
        private string strInvokeID;
        private DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        private bool blnDisposed;
        private DRAVEVIO.DTM500.Library.IView objIView;
        private bool blnFdtLocked;
        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper objDebugHelper;
        private bool blnUserlevel;
        private uint serviceMode;
        private System.IAsyncResult objAsyncResult;

        #region ":: Event ::"

        private void dtgButtonControl1_CancelButtonClick(object sender, System.EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        #endregion

        #region "Ctor"

        public Calibration()
        {
            InitializeComponent();

            objDebugHelper = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;

            // Navigation starts hidden, and the navigation panel is collapsed to match further
            // down.
            dtgHeaderBar1.NavigationToolStripMenuItem.Visible = false;

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new System.EventHandler(dTMIdentficationToolStripMenuItem_Click);

            dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(dtgHeaderBar1_HeaderClick);

            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new System.EventHandler(dTMNaviagationToolStripMenuItem_Click);

            dtgHeaderBar1.HideNavClick += new System.EventHandler(dTMNaviagationToolStripMenuItem_Click);

            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;

            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new System.EventHandler(dTMToolBarToolStripMenuItem_Click);

            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new System.EventHandler(dTMHelpDTMToolStripMenuItem_Click);

            dtgHeaderBar1.HelpButtonClick += new System.EventHandler(dTMHelpDTMToolStripMenuItem_Click);

            this.splitContainer1.Panel1Collapsed = true;

            this.dtgHeaderBar1.EnableButtonOptions = false;

            this.dtgHeaderBar1.VisibleButtonOptions = false;

            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(dtgHeaderBar1_PrintButtonClick);

            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new System.EventHandler(dtgHeaderBar1_PrintButtonClick);

            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new System.EventHandler(dTMCloseToolStripMenuItem_Click);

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

            this.dtgHeaderBar1.CheckIdentificationButton = false;

            objHelp = new DRAVEVIO.DTM500.Library.DlgHelp();

            // F1 opens the same help as the menu entry and the header help button.
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(dTMHelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new System.EventHandler(this.dTMAboutToolStripMenuItem_Click);
        }

        [System.Runtime.InteropServices.ComRegisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // The CLSID key already exists at this point. Only the ActiveX control subkeys are
                // added under it.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                key.CreateSubKey("Control");
                // Key to ensure standard COM processing for ActiveX controls. Just say its a control.
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457"); // Key to say it is an Insertable ActiveX control                         
                key.CreateSubKey("TypeLib").SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;
                // The invariant culture keeps the version digits unlocalized, for example "2.1"
                // for version 2.1.x.x.
                string versionKey = (v.Major.ToString(invariantCulture) + "." + v.Minor.ToString(invariantCulture));
                key.CreateSubKey("Version").SetValue("", versionKey);
                key.Close();
            }
            catch (System.Security.SecurityException) { }
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Deleting the whole CLSID tree also removes the subkeys added at registration.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException) { }
            catch (System.ArgumentException) { }
        }

        #endregion

        #region "Private Sub"
        /// <summary>
        /// The pressure sensor group is enabled only for Operator or Maintenance level while the
        /// frame is unlocked. Every other combination disables it.
        /// </summary>
        private void ApplyUserAccess()
        {
            if (blnUserlevel)
            {
                if (!blnFdtLocked)
                {
                    grpDiagPressueSensor.Enabled = true;
                }
                else
                {
                    grpDiagPressueSensor.Enabled = false;
                }
            }
            else
            {
                grpDiagPressueSensor.Enabled = false;
            }
        }
        private void dtgHeaderBar1_PrintButtonClick(object sender, System.EventArgs e)
        {

            DRAVEVIO.DTM500.Library.GeneralCodes lngReturnValue = DRAVEVIO.DTM500.Library.GeneralCodes.ERROR;

            DRAVEVIO.DTM500.Library.IView objPrintview = new PrintComponent.PrintPreviewBrowser();

            // The preview is shown only when the applet manager accepts the view.
            lngReturnValue = objAppManager.fncRegisterView(objPrintview);

            if (lngReturnValue == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
            {
                objPrintview.Show();
            }
        }
        private void dTMCloseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Pending edits are discarded before the view closes, so nothing unsaved is carried
            // over.
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }
        private void dTMAboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes genCode;
            // The invoke id and view name are written before the operation item. The return codes
            // are kept in genCode and not checked.
            genCode = EDP300Helper.PutItemValue("&&private_FDT&&FDT_InvokeId", this.strInvokeID, DataType.String);
            genCode = EDP300Helper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.String);
            genCode = EDP300Helper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
        }
        private void dTMToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {            
            ShowHeaderBar();
        }
        
        private void dTMIdentficationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Copies the menu check state onto the header's identification button so that both
            // agree.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked )
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();            
        }
        private void dtgHeaderBar1_HeaderClick(object sender, System.EventArgs e)
        {
            // The reverse direction: the header button state is copied onto the menu item.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// The tool bar and identification menu checks together pick one of four header layouts.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState ==
                System.Windows.Forms.CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                    System.Windows.Forms.CheckState.Checked)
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
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                    System.Windows.Forms.CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }
        private void dTMNaviagationToolStripMenuItem_Click(object sender, System.EventArgs e)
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
        private void dtgHeaderBar1_NavigationClick(object sender, System.EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
                ShowNavigation(false);
            }
        }
        private void dTMHelpDTMToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strHelpFileName = objSvItems.FetchHelpFileName();
                // The country code selects the help language. A NullReferenceException from a
                // missing object shows the help error. Other exceptions propagate to the caller.
                objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
            }
            catch (NullReferenceException NullRefEx)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, DRAVEVIO.DTM500.Library.SeverityLevel.Error, objAlwaysView.LoadResString("ERROR_HELP"));
                objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error,
                    NullRefEx.Message + NullRefEx.StackTrace);
            }
        }
        /// <summary>
        /// Reached from both Destroy and PrepareToRelease. The blnDisposed guard turns later calls
        /// into no-ops.
        /// </summary>
        private void Cleanup()
        {

            try
            {
                // The finally block still runs on this early return. It does nothing then, because
                // objSvItems was nulled the first time.
                if (blnDisposed == true)
                {
                    return;
                }
                #region "UnRegister Events"



                // Removing with a new delegate works because delegates compare by target and
                // method. A null objAlwaysView lands in the catch before blnDisposed is set, so a
                // later call tries again.
                objAlwaysView.FrameCultureChanged -= new EventHandler<FrameCultureArgs>(objAlwaysView_CultureChanged);
                objAlwaysView.UserLevelUpdate -= new EventHandler<UserLevelArgs>(objAlwaysView_UserLevelUpdate);
                objAlwaysView.AdjustPressureSensors -= new EventHandler<LoadArchiveArgs>(objAlwaysView_AdjustPressureSensors);

                #endregion

                #region "Release Objects"

                // The handler is unregistered from the applet manager before its reference is
                // dropped.
                if (!(dtgCtrlItemHandler1 == null))
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
                objDlg = null;
                objAppManager = null;

                #endregion
            }

            catch (NullReferenceException NullEX)
            {

                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception:" + NullEX.Message + NullEX.StackTrace);
            }
            finally
            {
                // unregister ourself after all events are unregistered

                if (!(objSvItems == null))
                {
                    // The view is unregistered and the item list disposed even when the release
                    // steps above threw.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }
        private void ShowNavigation(bool Show)
        {
            if (!Show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }

        private void RegisterEvent()
        {

            // AdjustPressureSensors is not subscribed here. SetAppletItemManagRef subscribes it,
            // and Cleanup removes all three.
            objAlwaysView.FrameCultureChanged += new EventHandler<FrameCultureArgs>(objAlwaysView_CultureChanged);
            
            objAlwaysView.UserLevelUpdate += new EventHandler<UserLevelArgs>(objAlwaysView_UserLevelUpdate);
                
        }
        #endregion
        #region IView Members

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            Cleanup();
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {

                // Notifications that carry the download state bit are ignored and reported as OK.
                if ((lStateInfo & (int)DRAVEVIO.DTM500.Library.StateInfo.SI_DOWNLOAD) > 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                }

                if (objSvItems == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error,
                        "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
                }

                DRAVEVIO.DTM500.Library.DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
                }

                // Item names that have no case here are accepted without action.
                switch (objItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            int intConnect = 0;
                            objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref intConnect);
                            DRAVEVIO.DTM500.Library.ConnectState lngConnectState = (DRAVEVIO.DTM500.Library.ConnectState)intConnect;

                            // The whole control is usable only while the device is connected.
                            if (lngConnectState == DRAVEVIO.DTM500.Library.ConnectState.Connected)
                            {
                                this.Enabled = true;
                            }
                            else
                            {
                                this.Enabled = false;
                            }


                            break;
                        }
                    case "&&private&&PreparetoRelease":
                    // Both release items close the view as soon as either one turns true.
                    case "&&private&&PreparetoReleaseComm":
                        {

                            bool blnPrepareToRelease = false;
                            objSvItems.GetItemCurrentBoolValue(objItem.ItemName, ref blnPrepareToRelease);
                            if (blnPrepareToRelease)
                            {
                                objSvItems.CloseActivex(strInvokeID);
                            }

                            break;
                        }
                    case "&&private&&UserLevel":
                        {
                            // The level arrives as a double and is truncated to int before the
                            // enum cast, so 2.9 becomes 2.
                            double dblUserLevel = 0;
                            objSvItems.GetItemCurrentDoubleValue("&&private&&UserLevel", ref dblUserLevel);
                            enmUserLevel = (DRAVEVIO.DTM500.Library.SV4USER)(((int)(dblUserLevel)));

                            if (enmUserLevel == DRAVEVIO.DTM500.Library.SV4USER.Operator ||
                                enmUserLevel == DRAVEVIO.DTM500.Library.SV4USER.Maintenance)
                            {
                                blnUserlevel = true;
                            }
                            else
                            {
                                blnUserlevel = false;
                            }

                            // The lock state is read again here because access depends on both the
                            // level and the lock.
                            EDP300Helper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out blnFdtLocked);

                            if (this.InvokeRequired)
                            {
                                System.Windows.Forms.MethodInvoker invoker = delegate
                                {
                                    ApplyUserAccess();
                                };
                                // EndInvoke straight after BeginInvoke blocks this thread until
                                // the UI thread has applied access, so this behaves like Invoke.
                                objAsyncResult = this.BeginInvoke(invoker);
                                this.EndInvoke(objAsyncResult);
                            }
                            else
                            {
                                ApplyUserAccess();
                            }

                            break;
                        }
                    // A lock change recomputes the user level as well, since ApplyUserAccess uses
                    // both flags.
                    case "&&private_Fdt&&Locked":
                        {
                            double dblUserLevel = 0;
                            objSvItems.GetItemCurrentDoubleValue("&&private&&UserLevel", ref dblUserLevel);
                            enmUserLevel = (DRAVEVIO.DTM500.Library.SV4USER)(((int)(dblUserLevel)));
                            if (enmUserLevel == DRAVEVIO.DTM500.Library.SV4USER.Operator ||
                                enmUserLevel == DRAVEVIO.DTM500.Library.SV4USER.Maintenance)
                            {
                                blnUserlevel = true;
                            }
                            else
                            {
                                blnUserlevel = false;
                            }

                            EDP300Helper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out blnFdtLocked);

                            if (this.InvokeRequired)
                            {
                                System.Windows.Forms.MethodInvoker invoker = delegate
                                {
                                    ApplyUserAccess();
                                };
                                objAsyncResult = this.BeginInvoke(invoker);
                                this.EndInvoke(objAsyncResult);
                            }
                            else
                            {
                                ApplyUserAccess();
                            }
                            break;
                        }
                    case "ENM_PRESSURE":
                    // Either item can change which calibration buttons apply.
                    case "ipType":
                        {
                            if (this.InvokeRequired)
                            {
                                System.Windows.Forms.MethodInvoker invoker = delegate
                                {
                                    EnableDisablebuttons();
                                };
                                objAsyncResult = this.BeginInvoke(invoker);
                                this.EndInvoke(objAsyncResult);
                            }
                            else
                            {
                                EnableDisablebuttons();
                            }
                            break;
                        }
                }

                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (NullReferenceException NullEx)
            {
                objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error,
                    NullEx.Message + NullEx.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
            }
            catch (Exception)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }

        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnItemsRegistered = true;
                DRAVEVIO.DTM500.Library.ViewResult retVal = DRAVEVIO.DTM500.Library.ViewResult.ERROR;

                // The item list must exist before the registrations below. If FDT item
                // registration fails, ERROR is returned before the control handler is registered.
                objAppManager = clsAppletItemManager;

                objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                //Register the Items

                if (!objSvItems.RegisterFDTItems())
                {
                    return retVal;
                }

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                //Register mandatory private items.

                string strName = "&&private&&Connect";

                // Each private item is tried even after an earlier one failed. Any single failure
                // makes the overall result ERROR.
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "PRIV_APPLETITEM_CONNECT registration failed");
                    blnItemsRegistered = false;
                }

                strName = "&&private_Fdt&&Locked";

                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "PRIV_APPLETITEM_FDT_LOCKED registration failed");
                    blnItemsRegistered = false;
                }

                strName = "&&private&&UserLevel";

                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "PRIV_APPLETITEM_USERLEVEL registration failed");
                    blnItemsRegistered = false;
                }

                strName = "&&private&&PreparetoReleaseComm";

                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM registration failed");
                    blnItemsRegistered = false;
                }

                strName = "&&private&&PreparetoRelease";

                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "PRIV_APPLETITEM_PREPARE_TO_RELEASE registration failed");
                    blnItemsRegistered = false;
                }

                strName = "ENM_PRESSURE";
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "ENM_PRESSURE registration failed");
                    blnItemsRegistered = false;
                }

                strName = "ipType";
                if (objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, strName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "ipType registration failed");
                    blnItemsRegistered = false;
                }
                // This needs objAlwaysView already assigned by Init. A null lands in the
                // NullReferenceException handler, which closes the view.
                objAlwaysView.AdjustPressureSensors += new EventHandler<LoadArchiveArgs>(objAlwaysView_AdjustPressureSensors);

                if (blnItemsRegistered)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                }
                else
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
                }

            }
            catch (NullReferenceException NullEx)
            {
                CloseOnError(NullEx);
                return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
            }
        }

        private void objAlwaysView_AdjustPressureSensors(object sender, LoadArchiveArgs e)
        {
            // Posted without waiting, unlike the item notifications, so the event source is not
            // blocked while the confirmation dialog is open.
            if (this.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker invoker = delegate
                {
                    VentilatePressure();
                };
                this.BeginInvoke(invoker);
            }
            else
            {
                VentilatePressure();
            }
        }

        /// <summary>
        /// Runs after a ventilate button. On OK the side stored in VentilatePressure selects the
        /// calibration: 1 runs Y1, 2 runs Y2, and any other value starts nothing.
        /// </summary>
        private void VentilatePressure()
        {
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_CALIBRATEPRESSURES"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_CALIBRATION "), "", 0) == System.Windows.Forms.DialogResult.OK)
            {
                uint uintVentilatePressure;

                EDP300Helper.GetUIntValue("VentilatePressure", false, out uintVentilatePressure);

                // serviceMode is reset to 0 before the calibration sequence starts.
                EDP300Helper.PutItemValue("serviceMode", 0, DataType.Float);

                if (uintVentilatePressure == 1)
                    objAlwaysView.ForceSequence("Calib_PressureY1");
                else if (uintVentilatePressure == 2)
                    objAlwaysView.ForceSequence("Calib_PressureY2");
            }
            else
            {
                uint serviceMode;

                EDP300Helper.GetUIntValue("serviceMode", false, out serviceMode);
                // Calibration is cancelled only if the device is still in service mode 34, the
                // value the ventilate buttons set.
                if (serviceMode == 34)
                {
                    EDP300Helper.PutItemValue("serviceMode", 0, DataType.Float);
                    objAlwaysView.ForceSequence("Cancel_Calibration");
                }
            }

            // Cleared on both paths, so a stale side is never picked up by the next request.
            EDP300Helper.PutItemValue("VentilatePressure", 0, DataType.Float);
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        #endregion

        #region IResource Members

        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                // Before Init and after Cleanup there is no always view, so the resource id itself
                // is returned as the text.
                return ResourceId;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true changes the layout. False leaves it unchanged and never restores the
                // removed menu items.
                if (value)
                {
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

        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Only valid between Init and Cleanup, which nulls objFDTManagerRef.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {

        }

        #endregion
        #region IResource Members


        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {

        }

        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        #endregion

        #region IActiveXControl Members

        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // Without a DTM the control is never registered, and the caller gets false.
                if (dtm == null)
                {
                    return false;
                }

                // Make the UserControl invisible, so the TD-controls are not visible while 
                // they are creating.
                this.Visible = false;

                objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;
                bool flag = false;

                // The always view must be set before registration, because SetAppletItemManagRef
                // subscribes to one of its events.
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();

                objIView = this;

                flag = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                if (!flag)
                {
                    objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "IDtmActiveXControl.Init failed");
                    return false;
                }

                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                DRAVEVIO.DTM500.Library.GeneralCodes lngReturnStat;
                // Init fails if the applet manager refuses to start the form.
                lngReturnStat = objAppManager.fncStartFormbyRef(ref objIView, "VELVADEX.Calibration");

                if (lngReturnStat != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    return false;
                }

                strInvokeID = invokeId;
                // The helper is given this view's objects before the NotifyChanged calls below,
                // which already go through EDP300Helper.
                EDP300Helper.ObjAlwaysView = objAlwaysView;
                EDP300Helper.ObjDlg = objDlg;
                EDP300Helper.ObjSvItems = objSvItems;


                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(RegisterEvent));
                }
                else
                {
                    RegisterEvent();
                }

                // The lock, user level and pressure option in force at the start, as their changes are told.
                ((DRAVEVIO.DTM500.Library.IView)this).NotifyChanged(objSvItems.GetItemByName("&&private_Fdt&&Locked").ItemHandle, false, 0, 0);
                ((DRAVEVIO.DTM500.Library.IView)this).NotifyChanged(objSvItems.GetItemByName("ipType").ItemHandle, false, 0, 0);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(UpdateDisplay));
                }
                else
                {
                    UpdateDisplay();
                }

                // Turn the activeX visibility on
                this.Visible = true;

                // The size is set only when Init runs on the UI thread.
                if (!this.InvokeRequired)
                {
                    this.Size = new System.Drawing.Size(758, 644);
                }

                return true;
            }
            catch (NullReferenceException NullEx)
            {
                CloseOnError(NullEx);
                return false;
            }
        }

        /// <summary>
        /// The host is always told the release succeeded, whatever Cleanup met.
        /// </summary>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // Invoke the cleanup method.
            Cleanup();
            return true;
        }

        #endregion

        #region "proper"
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            get
            {
                return (int)HelpIdDefines.HID_Calibration;
            }
        }
        #endregion

        #region "Error handling"
        private void CloseOnError(System.Exception ex, string messageID)
        {

            // Displays Resource Id Error Msg
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_SIMULATION1"), DRAVEVIO.DTM500.Library.SeverityLevel.Warning, objAlwaysView.LoadResString(messageID));
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "Exception:" + ex.Message);
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "Stack Trace :" + ex.StackTrace);

            this.dtgButtonControl1_CancelButtonClick(new object(), new System.EventArgs());
        }

        /// <summary>
        /// Shows a generic fatal error, traces the message and stack, then closes the view through
        /// the cancel path, discarding pending edits.
        /// </summary>
        private void CloseOnError(System.Exception ex)
        {
            // Displays an Generic Error Msg
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_SIMULATION1"), DRAVEVIO.DTM500.Library.SeverityLevel.Warning, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "Exception:" + ex.Message);
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, "Stack Trace :" + ex.StackTrace);

            this.dtgButtonControl1_CancelButtonClick(new object(), new System.EventArgs());
        }
        #endregion "Error handling"

        #region Update Display
        /// <summary>
        /// Also called on every frame culture change, so all captions are reloaded in the new
        /// language.
        /// </summary>
        private void UpdateDisplay()
        {
            //Updates Display Into Locale Selected

            grpDiagPressueSensor.Text = objAlwaysView.LoadResString("GRP_DIAGPRESSURESENSOR");
            grpMeasuredValues.Text = objAlwaysView.LoadResString("GRP_MESURDVALUES");
            grpCalib2Atmospher.Text = objAlwaysView.LoadResString("GRP_CALIB2ATMOSPHERE");

            lblCaption.Text = objAlwaysView.LoadResString("DTM_CALIBRATION1");
            lblAllSensor.Text= objAlwaysView.LoadResString("DTM_ALLSENSOR");
            lblOpenSensor.Text = objAlwaysView.LoadResString("DTM_CALIBSUPPLYPRESSURE");
            lblCalibrateY1.Text = objAlwaysView.LoadResString("DTM_CALIBRATEY1");
            lblCalibratey2.Text = objAlwaysView.LoadResString("DTM_CALIBRATEY2");
            lblCancel.Text = objAlwaysView.LoadResString("DTM_CANCELCALIBRATION");

            btnAdjust1.Text = objAlwaysView.LoadResString("BTN_ADJUST");
            btnAdjust2.Text = objAlwaysView.LoadResString("BTN_ADJUST");

            btnCalibrateY1.Text = objAlwaysView.LoadResString("BTN_ADJUST");
            btnCalibrateY2.Text = objAlwaysView.LoadResString("BTN_ADJUST");

            btnCancelCalibration.Text = objAlwaysView.LoadResString("BTN_CANCEL");

            btnVentilateY1.Text = objAlwaysView.LoadResString("BTN_VENTILATEY1");
            btnVentilateY2.Text = objAlwaysView.LoadResString("BTN_VENTILATEY2");
        }
        #endregion "Update Display"

        #region "Events"
      

        private void btnAdjust1_Click(object sender, System.EventArgs e)
        {
            string strMessage = objAlwaysView.LoadResString("DTM_CALIBRATESUPPLYPRESSURE");

            // The sequence starts only after the user confirms with OK.
            if (objDlg.DTGMessageBox(strMessage, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_CALIBRATION "), "", 0) == System.Windows.Forms.DialogResult.OK)
            {
                objAlwaysView.ForceSequence("Calib_OutputSensor");
            }
        }

        private void btnAdjust2_Click(object sender, System.EventArgs e)
        {
            string strMessage = objAlwaysView.LoadResString("DTM_CALIBRATEADJUSTALL");

            if (objDlg.DTGMessageBox(strMessage, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_CALIBRATION "), "", 0) == System.Windows.Forms.DialogResult.OK)
            {
                objAlwaysView.ForceSequence("Calib_AllSensors");
            }
        }

        private void btnCalibrateY1_Click(object sender, System.EventArgs e)
        {
          

            // Service mode is reset to 0 before the Y1 calibration sequence is forced.
            EDP300Helper.PutItemValue("serviceMode", 0, DataType.Float);

            objAlwaysView.ForceSequence("Calib_PressureY1");
        }

        private void btnCalibrateY2_Click(object sender, System.EventArgs e)
        {
          
            EDP300Helper.PutItemValue("serviceMode", 0, DataType.Float);
            objAlwaysView.ForceSequence("Calib_PressureY2");
        }

        private void btnCancelCalibration_Click(object sender, System.EventArgs e)
        {

            // Reads into the serviceMode field, not a local. Nothing happens unless the device is
            // in service mode 34.
            EDP300Helper.GetUIntValue("serviceMode", false, out serviceMode);

            if (serviceMode == 34)
            {   
                EDP300Helper.PutItemValue("serviceMode", 0, DataType.Float);

                objAlwaysView.ForceSequence("Cancel_Calibration");
            }
        }

        private void btnVentilateY1_Click(object sender, System.EventArgs e)
        {
           
            // All three items are written before the ventilate sequence starts. VentilatePressure
            // = 1 later tells VentilatePressure to run the Y1 calibration.
            EDP300Helper.PutItemValue("serviceMode", 34, DataType.Float);

            EDP300Helper.PutItemValue("directSetDiameter", -100d, DataType.Float);

            EDP300Helper.PutItemValue("VentilatePressure", 1, DataType.Float);

            objAlwaysView.ForceSequence("Ventilate_PressureY1Y2");
        }

        private void btnVentilateY2_Click(object sender, System.EventArgs e)
        {
            
            // Same as Y1 with the opposite diameter sign. VentilatePressure = 2 later selects the
            // Y2 calibration.
            EDP300Helper.PutItemValue("serviceMode", 34, DataType.Float);

            EDP300Helper.PutItemValue("directSetDiameter", 100d, DataType.Float);

            EDP300Helper.PutItemValue("VentilatePressure", 2, DataType.Float);

            objAlwaysView.ForceSequence("Ventilate_PressureY1Y2");
        }

        #endregion "Events"

        #region "Methods"
        /// <summary>
        /// Absolute pressure disables every button. Differential pressure enables them, and the Y2
        /// pair only for IP8 or IP7 to IP5 transmitters. Any other pressure value leaves the
        /// buttons as they were.
        /// </summary>
        private void EnableDisablebuttons()
        {
            int enmPressure = 0;

            objSvItems.GetItemCurrentUIntValue("ENM_PRESSURE", ref enmPressure);

            if (enmPressure == (int)DRAVEVIO.DTM500.Library.ENM_PRESSURE.ABS_PRESSURE)
            {
                btnAdjust1.Enabled = false;
                btnAdjust2.Enabled = false;
                btnCalibrateY1.Enabled = false;
                btnCalibrateY2.Enabled = false;
                btnCancelCalibration.Enabled = false;
                btnVentilateY1.Enabled = false;
                btnVentilateY2.Enabled = false;
            }
            else if (enmPressure == (int)DRAVEVIO.DTM500.Library.ENM_PRESSURE.DIFF_PRESSURE_LRV_OR_URV)
            {
                uint ipType;

                EDP300Helper.GetUIntValue("ipType", true, out ipType);

                if (ipType == (int)DRAVEVIO.DTM500.Library.ENM_TRANSMITTER_TYPE.TRANSMITTER_TYPE_IP8 ||
                    ipType == (int)DRAVEVIO.DTM500.Library.ENM_TRANSMITTER_TYPE.TRANSMITTER_TYPE_IP7_TO_IP5)
                {
                    btnVentilateY2.Enabled = true;
                    btnCalibrateY2.Enabled = true;
                }
                else
                {
                    btnVentilateY2.Enabled = false;
                    btnCalibrateY2.Enabled = false;
                }

                btnAdjust1.Enabled = true;
                btnAdjust2.Enabled = true;
                btnCalibrateY1.Enabled = true;
                btnCancelCalibration.Enabled = true;
                btnVentilateY1.Enabled = true;
            }
        }
       

        /// <summary>
        /// Runs on the raising thread, without marshalling to the UI thread.
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, FrameCultureArgs e)
        {
            UpdateDisplay();
        }

        private void objAlwaysView_UserLevelUpdate(object sender, UserLevelArgs e)
        {
            // Ignores the event arguments and reapplies access from the level and lock last read
            // in NotifyChanged. The call is posted without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyUserAccess));
            }
            else
            {
                ApplyUserAccess();
            }
        }
        #endregion
    }
}
