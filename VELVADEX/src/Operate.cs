namespace VELVADEX {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DRAVEVIO.DTM500.Library;
	using Telerik.WinControls.UI;
	using Trend;
	#region DTMStudio Standard Information
	// Handles events and applies the logic for Naviagtion, Trend, Online Parameterization, Adjust Setvalue, operation Mode.
	/// <summary>
	/// PROJECT  : EDP300 HART DTM.
	/// FILENAME : Operate.cs
	/// FUNCTION : Handles events and applies the logic for Naviagtion, Trend, Online Parameterization, Adjust Setvalue, operation Mode
	/// </summary>
	#endregion
    public sealed partial class Operate : System.Windows.Forms.UserControl, Jigfdt.Fdt100.IDtmActiveXControl,
		IView,
		DRAVEVIO.DTM500.Library.IResource,
		DRAVEVIO.DTM500.Library.IContextHelp{

		/// <summary>
		/// Shared debugger instance; trace messages from this view go through it under
		/// COMPONENT_NAME.
		/// </summary>
		internal static DTGDebuggerHelper objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;

		private const string COMPONENT_NAME = "Operate";
		private DTGSVItems svItems;

		/// <summary>
		/// FDT manager required for DTM<->FDT calls.
		/// </summary>
		private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;

		private IAlwaysView objAlwaysView;

		private IDTMStartAlwaysCallback objDTMStartAlwaysCallback;

		private IDlg objDlg;

		private IDlgHelp objHelp;

		private IView objIView;

		#region Private Variables
		/// <summary>
		/// Indexes into the array returned by GetObserveObjects. SetAppletItemManagRef replaces it
		/// with a set that depends on the pressure, universal AI and ipType values, so every index
		/// listed there must exist in that array.
		/// </summary>
		private int[] arrObserveIndexes = new int[1];
		private string strInvokeID;
		/// <summary>
		/// Disposed or not.
		/// </summary>
		private bool blnDisposed = false;
		/// <summary>
		/// Control Name On Click.
		/// </summary>
		private string strControlName;
		/// <summary>
		/// used to store the last selected node so as to remove the bold property
		/// </summary>
		private Telerik.WinControls.UI.RadTreeNode lastSelectedNode = null;
		/// <summary>
		/// Applet item manager reference.
		/// </summary>
		private IAppletItemManager objAppManager;
		/// <summary>
		/// Connection status.
		/// </summary>
		internal bool blnConnected = false;
		/// <summary>
		/// Holds the current context help topic.
		/// </summary>
		int intHelpIndex = 0;

		///<summary>
		///Intial VariableList_struct type.
		///</summary>
		private DRAVEVIO.DTM500.Library.ObserveObject_struct[] arrAllObserveObjects;

		///<summary>
		///Array of ObserveObject_struct type variables holds the structures of the ObserveObject to be observed.
		///</summary>
		private DRAVEVIO.DTM500.Library.ObserveObject_struct[] observeObjects;

		/// <summary>
		/// Semicolon-separated list written to TREND_FILTER in FillObserverParams. It is chosen
		/// together with arrObserveIndexes, so the two must be changed as a pair.
		/// </summary>
		private string strTrendFilter = "";
		private bool blnFdtLocked = false;
		/// <summary>
		/// Filled from ENM_PRESSURE and ENM_UNIVERSAL_AI. Only the value 1 enables the matching
		/// observe and trend entries.
		/// </summary>
		int intPressure;
		int intUniversalAI;
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public Operate()
		{
			InitializeComponent();
			dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new System.EventHandler(this.dTMIdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new System.EventHandler(this.dTMNaviagationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new System.EventHandler(this.dTMToolBarToolStripMenuItem_Click);
			dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new System.EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
			dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
			dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
			dtgHeaderBar1.CloseToolStripMenuItem.Click += new System.EventHandler(this.dTMCloseToolStripMenuItem_Click);
			this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
			this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
			dtgHeaderBar1.CheckIdentificationButton = false;
			splitContainer1.Panel1Collapsed = true;
			objHelp = new DlgHelp();
			this.HelpRequested += new HelpEventHandler(dTMHelpDTMToolStripMenuItem_Click);
			dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(dTMAboutToolStripMenuItem_Click);
            dtgTrend1.AreaColor = Color.FromArgb(255, 216, 228, 248);
            dtgTrend1.CaptionId = null;
            dtgTrend1.ChartBackColor = Color.FromArgb(255, 216, 228, 248);
		}

		#region Com registarion functions
		/// <summary>
		/// For Com registration. 
		/// </summary>
		/// <param name="type">Type.</param>
		[ComRegisterFunction()]
		[ComVisible(false)]
		static void RegisterFunction(Type type)
		{	
			// Runs at COM registration. It adds the Control, category, MiscStatus, TypeLib and
			// Version keys under CLSID\{guid} so hosts can treat the type as an ActiveX control.
			try 
			{
				// Open the CLSID\{guid} for read/write
				Microsoft.Win32.RegistryKey key = Microsoft.Win32
					.Registry.ClassesRoot.OpenSubKey("CLSID\\"+
					type.GUID.ToString("B"),true);
					
				// Add the category keys 
				key.CreateSubKey("Control");
				key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
				key.CreateSubKey("MiscStatus").SetValue("","131457");
				key.CreateSubKey("TypeLib").SetValue("" , 
					Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B") );
				// Major and minor are formatted with the invariant culture so the Version key
				// reads the same on every machine locale, for example "5.0".
				System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
				Version version = type.Assembly.GetName().Version;
				key.CreateSubKey("Version").SetValue("" , version.Major.ToString(invariantCulture.NumberFormat) + "." +
					version.Minor.ToString(invariantCulture.NumberFormat));
				key.Close();
			} 
			catch(System.Security.SecurityException) 
			{ 
				// Without rights to write HKCR the registration keys are silently skipped rather
				// than failing the whole registration.
				return; 
			}
		}

		/// <summary>
		/// For COM unregistration.
		/// </summary>
		/// <param name="type">Type.</param>
		[ComUnregisterFunction()]
		[ComVisible(false)]
		static void Unregisterfunction(Type type)
		{
			// Delete the whole tree for this class.
			try
			{
				// Removes the entire CLSID subtree written by RegisterFunction in one call.
				Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
			}
			catch(System.Security.SecurityException)
			{
				return;
			}
			catch(ArgumentException)
			{
				// An ArgumentException here means the key is already gone, so unregistering twice
				// is harmless.
				return;
			}
		}
		#endregion

		#region Private functions
		/// <summary>
		/// Apply User access.
		/// </summary>
		private void ApplyUserAccess()
		{
			if (objAlwaysView == null)
			{
				return;
			}
            // Reads the FDT lock state fresh on every call. While locked the second button reads
            // Close instead of Cancel; either label routes to the same close handler.
            EDP300Helper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out blnFdtLocked);
            if (blnFdtLocked)
                this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTM_CLOSE");
            else
                this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("BTN_CANCEL");
            // The operation mode page applies its own access rules; this view only relabels its
            // button.
            operateMode1.ApplyUserAccess();
		}

		private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
		{
			// The print view is shown only when the applet item manager accepts its registration.
			GeneralCodes objGCode = GeneralCodes.ERROR;
			// Create the Print view object
			IView objPrintView = new PrintComponent.PrintPreviewBrowser();
			// Register this view.
			objGCode = objAppManager.fncRegisterView(objPrintView);
			if (objGCode == GeneralCodes.OK)
			{
				objPrintView.Show();
			}
		}

		/// <summary>
		/// Used to close the control.
		/// </summary>
		private void dTMCloseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Pending edits are discarded before the ActiveX is closed so nothing half-edited is
			// written back on close.
			dtgCtrlItemHandler1.DiscardDataChanges();
			svItems.CloseActivex(strInvokeID);
		}
        private void dTMAboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {            
            // Request the frame to open the about view.
            GeneralCodes result = EDP300Helper.PutItemValue("&&private_FDT&&FDT_InvokeId", strInvokeID, DataType.String);
            // The three writes form one request to the frame: invoke id, then view name, then the
            // operation. The operation is written last, after the other two values are in place.
            result = EDP300Helper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.String);
            result = EDP300Helper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
        }

		/// <summary>
		/// Show hide the header bar.
		/// </summary>
		private void ShowHeaderBar()
		{
            // Maps the four combinations of the toolbar and identification menu checks onto the
            // header bar display modes. Each branch sets exactly one mode property.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = false;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = true;
            }
		}

        /// <summary>
        /// Builds the observe list from the library's full observe objects, picking them by the
        /// indexes in arrObserveIndexes. An index outside that array throws here, and nothing in this method
        /// catches it.
        /// </summary>
        private void FillObserverParams(int[] arrObserveIndexes)
        {
            arrAllObserveObjects = svItems.GetObserveObjects();

            observeObjects = new ObserveObject_struct[arrObserveIndexes.Length];

            for (int i = 0; i < arrObserveIndexes.Length; i++)
            {
                observeObjects.SetValue(arrAllObserveObjects.GetValue(arrObserveIndexes[i]), i);
            }

            // TREND_FILTER is registered only long enough to push the filter string and is then
            // released, so it does not stay among the cyclic items.
            if (svItems.Register(DataTypeId.VISIBLESTRING, "TREND_FILTER", false) != null)
            {
                svItems.PutItemValue("TREND_FILTER", strTrendFilter);
                svItems.UnRegister(svItems.GetItemByName("TREND_FILTER"));
            }

            // The item handler is unregistered before RegisterAgain registers it again, so it is
            // never registered twice.
            if (dtgCtrlItemHandler1 != null)
            {
                dtgCtrlItemHandler1.UnRegister();
            }
            // Re-registration touches child controls, so it is marshalled to the UI thread when
            // called from another thread.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = () => { RegisterAgain(); };
                this.BeginInvoke(mi);
            }
            else
            {
                RegisterAgain();
            }
        }


        private void RegisterAgain()
        {
            // observe1 needs the observe list built in FillObserverParams, so RegisterAgain must
            // run after that list is filled.
            observe1.Init(objAppManager, (IResource)objDTMStartAlwaysCallback, observeObjects);
            dtgCtrlItemHandler1.Register(objAppManager, this);
        }

        /// <summary>
        /// Cleans up the control.
        /// </summary>
        private void Cleanup()
        {
            // Reached from both Destroy and PrepareToRelease. The blnDisposed flag keeps the
            // second call from detaching events or disposing the trend again.
            try
            {
                if (blnDisposed == true)
                {
                    return;
                }
                // Event handlers are detached before objAlwaysView is cleared to null; if the
                // order were reversed the frame would keep calling into a dead view.
                objAlwaysView.FrameCultureChanged -= objAlwaysView_CultureChanged;
                objAlwaysView.UserLevelUpdate -= objAlwaysView_UserLevelUpdate;
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }


                if (dtgTrend1 != null)
                {
                    dtgTrend1.Dispose();
                }
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
                objDTMStartAlwaysCallback = null;
                objDlg = null;
                lastSelectedNode = null;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // The finally block runs even on the early return. On the first pass it
                // unregisters the view and its two sub pages and disposes svItems; later passes
                // find svItems null and do nothing.
                if (svItems != null)
                {
                    svItems.AppletItemManager.fncUnRegisterView(adjustSetValue1);
                    svItems.AppletItemManager.fncUnRegisterView(operateMode1);
                    svItems.AppletItemManager.fncUnRegisterView(this);
                    svItems.Dispose();
                    svItems = null;
                }
            }
        }

		/// <summary>
		/// Show Hide Navigation Panel.
		/// </summary>
		/// <param name="Show">bool type.</param>
		private void ShowNavigation(bool Show)
		{
			if (Show == false)
			{
			    splitContainer1.Panel1Collapsed = true;
			}
			else
			{
			    splitContainer1.Panel1Collapsed = false;
			}
		}
		#region Private Functions
		/// <summary>
		/// Close the operate iview on error.
		/// </summary>
		/// <param name="ex">exception type.</param>
		/// <param name="messageID">messageid.</param>
		private void CloseOnError(Exception ex, string messageID)
		{
            // Shows the fatal error dialog and then closes through the Cancel path, which needs
            // svItems and strInvokeID to still be set.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_OPERATE1"), SeverityLevel.Error, objAlwaysView.LoadResString(messageID));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
		}

		/// <summary>
		/// Closes the form with generic message since message is not found in resoure file.
		/// </summary>
		/// <param name="ex">Exception type.</param>
		private void CloseOnError(Exception ex)
		{
			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_OPERATE1"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
			dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
		}

		private void BoldNode()
		{
			// lastSelectedNode must be set before this runs; ShowControl assigns it before
			// invoking BoldNode.
			lastSelectedNode.Font = new System.Drawing.Font(this.Font, FontStyle.Bold); //Sets the font as bold for the current selected node at left panel
		}

		/// <summary>
		/// Make left Navigation tree and Select Observe window
		/// </summary>
		private void MakeTree()
		{
			// The tree is built from the component name. The navigation pane is shown only when
			// the Operate root has more than one child, otherwise there is nothing to switch
			// between.
			EDP300Helper.MakeTree(ref radTreeView1, COMPONENT_NAME);
            dtgHeaderBar1.EnableNavigationButton = false;
			// With an empty tree the view stays without a page selected and no connect request is
			// sent.
			if (radTreeView1.Nodes.Count == 0)
				return;

			radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("DTM_OPERATE1");
            radTreeView1.Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
			// if otherthan 'Operate' nodes are more than 2, then only show navigation
			if (radTreeView1.Nodes[0].Nodes.Count > 1)
			{
                radTreeView1.Nodes[0].Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold); //Sets the font as bold for the fist node at left panel
				radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
				radTreeView1.ExpandAll();
			}
			else
			{
                dtgHeaderBar1.EnableNavigationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
			}

			// Connect is requested only while the CONNECT item has not yet reported a connected
			// state.
			if (blnConnected == false)
			{
				svItems.Connect("");
			}
            adjustSetValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Observe is the start page, and its tree node is bolded to match.
            this.ShowObserve();
			this.SelectNode("DTM_OBSERVE");
		}

		/// <summary>
		/// Select node based on the control name.
		/// </summary>
		/// <param name="strCtrlName">control name.</param>
		private void SelectNode(string strCtrlName)
		{
			foreach (Telerik.WinControls.UI.RadTreeNode tnChild in radTreeView1.Nodes[0].Nodes)  //foreach child of parent node
			{
				// Nodes are matched by their localized text, so a resource string that differs
				// from the tree text leaves no node selected.
				if (tnChild.Text.Equals(objAlwaysView.LoadResString(strCtrlName)))
				{
					tnChild.Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
					lastSelectedNode = tnChild;
					radTreeView1.Invalidate(true);
					break;
				}
			}
		}

		/// <summary>
		/// Registers the events.
		/// </summary>
		private void RegisterEvent()
		{
			try
			{
				// Subscribed once here and removed in Cleanup. If objAlwaysView is null the
				// subscription is skipped.
				objAlwaysView.FrameCultureChanged += new EventHandler<FrameCultureArgs>(this.objAlwaysView_CultureChanged);
				objAlwaysView.UserLevelUpdate += new EventHandler<UserLevelArgs>(this.objAlwaysView_UserLevelUpdate);
			}
			catch (NullReferenceException)
			{
				return;
			}
		}

		/// <summary>
		/// Register controls
		/// </summary>
		private void RegisterControls()
		{
			try
			{
				adjustSetValue1.SetAlwaysView(objAlwaysView);
				operateMode1.SetAlwaysView(objAlwaysView);
				// The embedded adjust and operation mode pages receive their own item change
				// notifications through these registrations.
				svItems.AppletItemManager.fncRegisterView(adjustSetValue1);
				svItems.AppletItemManager.fncRegisterView(operateMode1);
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(RegisterEvent));
				}
				else
				{
					RegisterEvent();
				}
			}
			catch (NullReferenceException nEx)
			{
				DebugTrace.LogError("Operate->RegisterControls", nEx.Message);
				DebugTrace.LogError("Operate->RegisterControls", nEx.StackTrace);
			}
		}

		/// <summary>
		/// Used to register to all cyclic controls.
		/// </summary>
		private ViewResult RegisterCyclicControls()
		{
			bool flg = true;
           
			// Set point and electronic temperature are registered for cyclic reading. Registering
			// them again is how the Observe, Adjust and Operation mode pages restart updates after
			// the Trend page has stopped them.
			if (svItems.Register(DataTypeId.FLOAT, "Coordinator_setpointBkOut", true, 130, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
			{
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "registration failed Coordinator_setpointBkOut");
				flg = false;
			}          

			if (svItems.Register(DataTypeId.FLOAT, "electronicTemperature", true, 156, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
			{
				               objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectelectronicTemperature");
				flg = false;
			}
			// The result reports failure if either registration failed; the other registration is
			// still attempted.
			if (flg)
			{
				return ViewResult.OK;
			}
			return ViewResult.ERROR;
		}

		/// <summary>
		/// Used to unregister all cyclic controls.
		/// </summary>
		private void UnRegisterCyclicControls()
		{
			// Called when switching to Trend so these items stop being polled while the chart is
			// shown.
			svItems.UnRegister(svItems.GetItemByName("Coordinator_setpointBkOut"));
			svItems.UnRegister(svItems.GetItemByName("electronicTemperature"));
		}
		
		private void FDTLockCondition()
		{
		}
		#endregion
		#endregion
		#region IView functions
		/// <summary>
		/// Destroy the view, used to cleanup.
		/// </summary>
		/// <returns>Returns DTG_SUCCESS always.</returns>
		ViewResult IView.Destroy()
		{
			Cleanup();
			return ViewResult.OK;
		}

		/// <summary>
		/// Hides  the control.
		/// </summary>
		/// <returns>Returns DTG_SUCCESS always.</returns>
		ViewResult IView.Hide()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Called automatically to notify the change event for the particular object.
		/// </summary>
		/// <param name="lAppletItemHandle">handle of the changed object.</param>
		/// <param name="bShadowValue">shadow value.</param>
		/// <param name="lStateInfo">state info value.</param>
		/// <param name="lUserlong">userdata if any.</param>
		/// <returns> DTG_SUCCESS OR DTG_ERROR.</returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				// Notifications for handles this view did not register are answered with
				// DTG_ERROR.
				DTGSVItem currentItem = svItems.GetItemByHandle(lAppletItemHandle);
				if (currentItem == null)
				{
					return ViewResult.ERROR;
				}

				object objItemValue = svItems.GetItemCurrentValue(currentItem);
				if ((lStateInfo & (int)SVItemState.VALIDSTATES) < 0)
				{
					return ViewResult.OK;
				}
			
				switch (currentItem.ItemName)
				{
					case EDP300Helper.CONNECT:
                        ConnectState connectVal = ConnectState.Disconnected;
                        // Connection state drives Enabled for the whole control, so a disconnect
                        // greys out every page at once.
                        connectVal = (ConnectState)Convert.ToInt16(svItems.GetItemCurrentValue(EDP300Helper.CONNECT), objAlwaysView.CurrentFrameCulture);
                        if (connectVal == ConnectState.Connected)
						{
							this.Enabled = true;
							blnConnected = true;
						}
						else
						{
							this.Enabled = false;
							blnConnected = false;
						}
						break;

                    case EDP300Helper.FDT_LOCK:
                        this.blnFdtLocked = Convert.ToBoolean(objItemValue, objAlwaysView.CurrentFrameCulture);
                        if (this.InvokeRequired)
                        {
                            // FDT lock changes can arrive off the UI thread, so the handler is
                            // marshalled.
                            this.BeginInvoke(new MethodInvoker(FDTLockCondition));
                        }
                        else
                        {
                            FDTLockCondition();
                        }
                        break;
                    case EDP300Helper.FDT_PREPARETORELEASE:
                    case EDP300Helper.FDT_PREPARETORELEASECOMM:
                        // When the frame asks for release, the ActiveX is closed only if the value
                        // is true.
                        bool closeDtmStudio = Convert.ToBoolean(objItemValue, objAlwaysView.CurrentFrameCulture);
                        if (closeDtmStudio == true)
                        {
                            svItems.CloseActivex(this.strInvokeID);
                        }
                        break;

				// Updating the mA Value in the Subindex.
				case EDP300Helper.CYCLIC_SETPOINT:
					double cyclicSetPoint = Convert.ToDouble(svItems.GetItemCurrentValue(EDP300Helper.CYCLIC_SETPOINT), objAlwaysView.CurrentFrameCulture.NumberFormat);

					// Percent to mA over the 4 to 20 mA range: mA = % * 0.16 + 4. For example 0 %
					// gives 4 mA, 50 % gives 12 mA and 100 % gives 20 mA.
					double mA_Value = (cyclicSetPoint * 0.16) + 4;
                    EDP300Helper.PutItemValue(EDP300Helper.CYCLIC_SETPOINT_MA, mA_Value, DataType.Float);
					break;

				// Updating the % Value in the Subindex.
				case EDP300Helper.CYCLIC_SET_VALUE:
					double set_Value = Convert.ToDouble(svItems.GetItemCurrentValue(EDP300Helper.CYCLIC_SET_VALUE), objAlwaysView.CurrentFrameCulture.NumberFormat);

					// Inverse of the conversion above: % = (mA - 4) / 0.16. For example 12 mA
					// gives 50 % and 20 mA gives 100 %. Values below 4 mA give a negative percent.
					double percent_Value = (set_Value - 4) / 0.16;
					EDP300Helper.PutItemValue(EDP300Helper.CYCLIC_SET_VALUE_PERCENT, percent_Value, DataType.Float);
					break;
				
				case EDP300Helper.CYCLIC_ELECTRONIC_TEMP:
				case EDP300Helper.CYCLIC_ELECTRONIC_UNIT:
					// A change to either the temperature or its unit recomputes the shown
					// temperature using both current values. The temperature is truncated to an
					// int before that.
					int iC_Value = Convert.ToInt32(svItems.GetItemCurrentValue(EDP300Helper.CYCLIC_ELECTRONIC_TEMP), objAlwaysView.CurrentFrameCulture.NumberFormat);
					uint uIUnitValue;
					EDP300Helper.GetUIntValue(EDP300Helper.CYCLIC_ELECTRONIC_UNIT, true, out uIUnitValue);
					EDP300Helper.UpdateTemperatureValues((int)uIUnitValue, iC_Value);
					break;
				}

				return ViewResult.OK;
			}
			catch (NullReferenceException)
			{
				return ViewResult.ERROR;
			}
			catch (Exception)
			{
				// Only a null reference is reported as DTG_ERROR; any other failure in the handler
				// is swallowed and reported as DTG_SUCCESS.
				return ViewResult.OK;
			}
		}

		/// <summary>
		/// Sets the applet item manager reference.
		/// </summary>
		/// <param name="lViewHandle">view handle.</param>
		/// <param name="clsAppletItemManager">applet item manager handle.</param>
		/// <returns>DTG_SUCCESS or DTG_ERROR.</returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
            
			// Any failed registration marks the result as DTG_ERROR, but setup continues so the
			// view is still usable.
			bool flg = true;
            try
            {
                objAppManager = clsAppletItemManager;
                svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;
                // Without the FDT items nothing else can be registered, so this returns at once.
                if (svItems.RegisterFDTItems() == false)
                {
                    return ViewResult.ERROR;
                }
                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, "&&private&&Connect")) == null)
                {
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_UNSIGNED, "&&private_Fdt&&Locked")) == null)
                {
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_UNSIGNED, "&&private&&PreparetoReleaseComm")) == null)
                {
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_UNSIGNED, "&&private&&PreparetoRelease")) == null)
                {
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, "electronicTemperatureUnit")) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectelectronicTemperatureUnit");
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, "ENM_PRESSURE")) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectelectronicTemperatureUnit");
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, "ENM_UNIVERSAL_AI")) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectelectronicTemperatureUnit");
                    flg = false;
                }

                if ((svItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FLOAT, "Coordinator_Value", true, 132, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL)) == null)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "registration failed Coordinator_Value");
                    flg = false;
                }

                // The result of this call does not affect flg.
                RegisterCyclicControls();

                // Both values must be read after their registration above, so that the observe set
                // below is chosen from device values.
                svItems.GetItemCurrentUIntValue("ENM_PRESSURE", ref intPressure);
                svItems.GetItemCurrentUIntValue("ENM_UNIVERSAL_AI", ref intUniversalAI);

                uint uTempIpValue;
                EDP300Helper.GetUIntValue("ipType", true, out uTempIpValue);
                // Four cases pick the observe indexes and the trend filter. The ipType values 2
                // and 3 add one more observe entry, and in the pressure cases one more trend
                // channel as well.
                if (intPressure == 1 && intUniversalAI == 1)
                {
                    if (uTempIpValue == 3 || uTempIpValue == 2)
                    {
                        arrObserveIndexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
                        strTrendFilter = "1;2;3;4;5;6;7;8;9;10";
                    }
                    else
                    {
                        arrObserveIndexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
                        strTrendFilter = "1;2;3;4;5;6;7;8;10";
                    }
                }
                else if (intPressure == 1)
                {
                    if (uTempIpValue == 3 || uTempIpValue == 2)
                    {
                        arrObserveIndexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12 };
                        strTrendFilter = "1;2;3;4;5;6;7;8;9";
                    }
                    else
                    {
                        arrObserveIndexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11 };
                        strTrendFilter = "1;2;3;4;5;6;7;8";
                    }

                }
                else if (intUniversalAI == 1)
                {
					arrObserveIndexes = new int[] { 0, 1, 2, 3, 4, 5, 9, 10, 11};
					strTrendFilter = "1;2;3;4;5;10";
                  
                }
                else
                {
                    arrObserveIndexes = new int[] { 0, 1, 2, 3, 4, 5, 10, 11 };
                    strTrendFilter = "1;2;3;4;5";
                   
                }


                // FillObserverParams touches child controls, so it is marshalled to the UI thread
                // when needed.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi =
                        () => { FillObserverParams(arrObserveIndexes); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    FillObserverParams(arrObserveIndexes);
                }

                if (blnConnected == false)
                {
                    svItems.Connect("");
                }
                if (flg)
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

		/// <summary>
		/// Shows the control or loads it.
		/// </summary>
		/// <returns>Returns DTG_SUCCESS always.</returns>
		ViewResult IView.Show()
		{
			return ViewResult.OK;
		}
		#endregion
		#region IResource functions
		/// <summary>
		/// Gets the resource based on the string id.
		/// </summary>
		/// <param name="ResourceId">resource id.</param>
		/// <returns>Returns the string.</returns>
		string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
			{
				return ResourceId;
			}
			// Until Init has fetched the always view, the id itself is returned as the text.
			return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}
		/// <summary>
		/// sets top level announcement as to whether control is launched from dtmstudio or easysetup.
		/// </summary>
		/// <param name="boolValue">boolean value.</param>
		bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
		{
			set
			{
				// When hosted in an MDI frame the menu is removed and the data source, device
				// transfer, help and print buttons are hidden.
				if (value == true)
				{
					dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
					dtgHeaderBar1.EnableIdentificationButton = false;
					dtgHeaderBar1.ShowOnlyToolBar = true;
					dtgHeaderBar1.CheckNavigationButton = true;
					dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
					dtgHeaderBar1.EnableButtonDataBase = false;
					dtgHeaderBar1.EnableButtonDevice = false;
					dtgHeaderBar1.EnableFromDeviceButton = false;
					dtgHeaderBar1.EnableToDeviceButton = false;
					dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
				}
			}
		}
		/// <summary>
		/// Records the audit for this particular item.
		/// </summary>
		/// <param name="ParameterName">parametername to record the audit.</param>
		/// <param name="ChangedFrom">Changed from string.</param>
		/// <param name="ChangedTo">Changed to string.</param>
		void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
			// Forwarded to the FDT manager; valid only after Init has set objFDTManagerRef.
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}
		
		/// <summary>
		/// Used to Update Parameter Data State
		/// </summary>
		/// <param name="ObjectName"> Object Name</param>
		/// <param name="ParameterState"> Parameter State</param>
		void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
		{
		}

        /// <summary>
        /// Gets the icon from the resource file.
        /// </summary>
        /// <param name="ResourceId">resourceId.</param>
        /// <returns>System.Drawing.Icon.</returns>
        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Gets the image from the resousrce file.
        /// </summary>
        /// <param name="ResourceId">resourceid.</param>
        /// <returns>System.Drawing.Image.</returns>
        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }


		/// <summary>
		/// Fetched from the DTM HOST to check if Current Control is launched from EasySetup App
		/// </summary>
		void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
		{
			//Do Nothing
		}
		/// <summary>
		/// Fetched from the DTM HOST for the Next Control to be navigated.
		/// </summary>
		/// <param name="NextControlIndex">NextControlIndex</param>
		/// <param name="IsLastControl">Flag to indicate it is last control</param>
		/// <param name="IsError">Flag to indicate the Control is passed with error</param>
		void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
			//Do Nothing
		}
		#endregion
		#region IDtmActiveXControl Functions

		/// <summary>
		/// Initializes the control.
		/// </summary>
		/// <param name="invokeId">invoke id.</param>
		/// <param name="functionCall">function call.</param>
		/// <param name="dtm">dtm object.</param>
		/// <returns>true or false.</returns>
		bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
		{
			try
			{
                // Steps below depend on each other in order: the always view is fetched, the view
                // is registered with the FDT manager, and only then is the applet item manager
                // fetched and the form started.
                if(dtm==null)
                 return false;
				// Kept hidden until every setup step has run, so partly set up pages are not
				// shown.
				this.Visible = false;
				objFDTManagerRef = dtm as IFDTManagerCallback;
				bool bSuccess = false;
				//fetch
				objDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
				objAlwaysView = (IAlwaysView)objDTMStartAlwaysCallback;
                EDP300Helper.ObjAlwaysView = objAlwaysView;
                objIView = this;
				// A false result means the frame rejected this view; Init then fails without
				// building the tree.
				bSuccess = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
				if (bSuccess == false)
				{
					DebugTrace.LogError(COMPONENT_NAME, "Returning since not registered.");
					return false;
				}

				objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes res = objAppManager.fncStartFormbyRef(ref objIView, "VELVADEX.Operate");
                if (res != GeneralCodes.OK)
                {
                    return false;
                }
				// Stored only once registration succeeded, because the close paths use it to
				// identify this ActiveX.
				strInvokeID = invokeId;

                // The helper gets the dialog and item references after SetAppletItemManagRef has
                // filled them during fncStartFormbyRef.
                EDP300Helper.ObjDlg = objDlg;
                EDP300Helper.ObjSvItems = svItems;


				// Tree building, control registration and user access are queued in this order,
				// and each runs on the UI thread.
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(MakeTree));
				}
				else
				{
					MakeTree();
				}
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(RegisterControls));
				}
				else
				{
					RegisterControls();
				}

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }

                // Queues the read of the operation mode so that page opens with device data.
                objAlwaysView.StartSequenceInQueue("ReadOperationMode");
				this.Visible = true;
                // The size is set only when already on the UI thread.
                if (this.InvokeRequired == false)
                {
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
		/// Used to release all items.
		/// </summary>
		/// <returns>true always.</returns>
		bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
		{
			// Shares Cleanup with Destroy; the disposed flag makes the second of the two calls do
			// nothing.
			Cleanup();
			return true;
		}
		#endregion

		#region IContextHelp Members
		int IContextHelp.ContextHelpID
		{
			get
			{
				return intHelpIndex;
			}
		}
		#endregion

		#region EventHandlers
		/// <summary>
		/// Show hide header bar event handler.
		/// </summary>
		private void dTMToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ShowHeaderBar();
		}
		/// <summary>
		/// Show hide Identification event handler.
		/// </summary>
		private void dTMIdentficationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckIdentificationButton = true;
			}
			else
			{
				dtgHeaderBar1.CheckIdentificationButton = false;
			}
			this.ShowHeaderBar();		
		}

		/// <summary>
		/// Show hide the headerbar.
		/// </summary>
		private void dtgHeaderBar1_HeaderClick(object sender, System.EventArgs e)
		{
			if (dtgHeaderBar1.CheckIdentificationButton)
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
			}
			else
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
			}
			this.ShowHeaderBar();	

		}

		/// <summary>
		/// File Navigation button event handler.
		/// </summary>
		private void dTMNaviagationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckNavigationButton = true;
				this.ShowNavigation(true);
			}
			else
			{
				dtgHeaderBar1.CheckNavigationButton = false;
				this.ShowNavigation(false);
			}

		}

        /// <summary>
        /// Help button event handler.
        /// </summary>
		private void dTMHelpDTMToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
                string strHelpFileName = svItems.FetchHelpFileName();
                // Help opens in the frame's language; a missing help file name or frame view
                // leaves help closed with no message.
                objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
            }
			catch (NullReferenceException)
			{
				return;
			}
		}

        /// <summary>
        /// Show Observe Functionality.
        /// </summary>
		private void ShowObserve()
		{
			observe1.Visible = true;
			adjustSetValue1.Visible = false;
			this.operateMode1.Visible = false;
			dtgTrend1.Visible = false;
			this.lblCptOperate.Text = objAlwaysView.LoadResString("DTM_OPERATE") + " " +
				objAlwaysView.LoadResString("DTM_SEPERATOR") + " " + objAlwaysView.LoadResString("DTM_OBSERVE");
			// The help topic follows the page shown. It is set by each Show method and read
			// through IContextHelp.
			intHelpIndex = (int)HelpIdDefines.HID_OperateGtObserve;
            observe1.Dock = System.Windows.Forms.DockStyle.Fill;
		}

        /// <summary>
        /// Show Trend Functionality.
        /// </summary>
		private void ShowTrend()
		{
			dtgTrend1.Visible = true;
			adjustSetValue1.Visible = false;
			this.operateMode1.Visible = false;
			observe1.Visible = false;
			this.lblCptOperate.Text = objAlwaysView.LoadResString("DTM_OPERATE") + " " +
				objAlwaysView.LoadResString("DTM_SEPERATOR") + " " + objAlwaysView.LoadResString("DTM_TREND");
			intHelpIndex = (int)HelpIdDefines.HID_OperateGtTrend;
            dtgTrend1.Dock = System.Windows.Forms.DockStyle.Fill;
		}

        /// <summary>
        /// Show Adjust Set Values Functionality.
        /// </summary>
		private void ShowAdjustSetValues()
		{
			// The adjust page registers its own cyclic items before it is made visible; Trend
			// stops them again.
			adjustSetValue1.RegisterCyclicControls(this);
			dtgTrend1.Visible = false;
			observe1.Visible = false;
			this.operateMode1.Visible = false;
			adjustSetValue1.Visible = true;
			adjustSetValue1.RefreshStrings(dtgCtrlItemHandler1);
			this.lblCptOperate.Text = objAlwaysView.LoadResString("DTM_OPERATE") + " " +
				objAlwaysView.LoadResString("DTM_SEPERATOR") + " " + objAlwaysView.LoadResString("DTM_ADJUST_SET_VALUE");
			intHelpIndex = 1054;
            adjustSetValue1.Dock = System.Windows.Forms.DockStyle.Fill;
		}
        /// <summary>
        /// Show OperateMode Functionality.
        /// </summary>
		private void ShowOperateMode()
		{
			// The operation mode page leaves intHelpIndex at the value of the page shown before
			// it.
			this.operateMode1.RegisterCyclicControls(this);
			dtgTrend1.Visible = false;
			observe1.Visible = false;
			this.operateMode1.Visible = true;
			adjustSetValue1.Visible = false;
			this.operateMode1.RefreshStrings();
			this.lblCptOperate.Text = objAlwaysView.LoadResString("DTM_OPERATE") + " " +
				objAlwaysView.LoadResString("DTM_SEPERATOR") + " " + objAlwaysView.LoadResString("DTM_OPERATIONMODE");
            this.operateMode1.Dock = System.Windows.Forms.DockStyle.Fill;
		}

		private void radTreeView1_NodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
		{
			try
			{
				// if the user clicks on the root Node, then reselect the last selected node and return
				if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_OPERATE")))
				{
					this.lastSelectedNode.Selected = true;
					return;
				}

				// if the user clicks on same node or a child node then return
				if (e.Node.Equals(lastSelectedNode) || e.Node.GetParentByDepth(e.Node.Level - 1) == this.lastSelectedNode)
				{
					return;
				}

				// A node without a tag falls back to the Observe page.
				if (e.Node.Tag == null)
				{
					e.Node.Tag = "DTM_OBSERVE";
				}
				string selectedControl = e.Node.Tag.ToString();
				if (!string.IsNullOrEmpty(selectedControl))
				{
					ShowControl(selectedControl);
				}
			}
			catch (NullReferenceException nEx)
			{
				CloseOnError(nEx);
				return;
			}
		}

		/// <summary>
		/// Show the required control.
		/// </summary>
		/// <param name="strSelectedControl">control name.</param>
		private void ShowControl(string strSelectedControl)
		{
			try
			{
				strControlName = strSelectedControl;
				switch (strControlName)
				{
					case "DTM_OBSERVE":
						RegisterCyclicControls();
                        ShowObserve();
						break;

					case "DTM_TREND":
						// The Trend page stops the cyclic items of this view and of both sub
						// pages; every other page registers them again.
						UnRegisterCyclicControls();
						adjustSetValue1.UnRegisterCyclicControls();
						operateMode1.UnRegisterCyclicControls();
						ShowTrend();
						break;

					case "DTM_ADJUST_SET_VALUE":
						RegisterCyclicControls();
						ShowAdjustSetValues();
						break;
                   
                    case "OPR_ASV_OPERATION_MODE":
					   RegisterCyclicControls();
                       ShowOperateMode();					    
					break;
				}
				// for each other than Operate node in RadTreeView1
				foreach (Telerik.WinControls.UI.RadTreeNode tnChild in radTreeView1.Nodes[0].Nodes)
				{
					// if the node is selected node
					if (tnChild.Text == objAlwaysView.LoadResString(strControlName))
					{
						// The previous node is set back to regular before the new one is bolded,
						// so only one node is bold at a time.
						if (this.lastSelectedNode != null)
						{
							// make the lastselected node as normal
							lastSelectedNode.Font = new System.Drawing.Font(this.lastSelectedNode.Font, FontStyle.Regular);
						}

						// and make the current as selected
						lastSelectedNode = tnChild;
						if (this.InvokeRequired)
						{
							this.BeginInvoke(new MethodInvoker(BoldNode));
						}
						else
						{
							BoldNode();
						}
						radTreeView1.InvalidateLayout();
						break;
					}
				}
			}
			catch (NullReferenceException nEx)
			{
				CloseOnError(nEx);
			}
		}

		/// <summary>
		/// Used to Cancel.
		/// </summary>
		private void dtgButtonControl1_CancelButtonClick(object sender, System.EventArgs e)
		{
			// Both the Cancel and the Close labels end here and close the ActiveX by its invoke
			// id.
			svItems.CloseActivex(this.strInvokeID);
		}

		/// <summary>
		/// Shows Hides the Navigation panel.
		/// </summary>
		private void dtgHeaderBar1_NavigationClick(object sender, System.EventArgs e)
		{
			if (dtgHeaderBar1.CheckNavigationButton)
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
				this.ShowNavigation(true);
			}
			else
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
				this.ShowNavigation(false);
			}
		}

		/// <summary>
		/// Handles Culture change for frame.
		/// </summary>
		private void objAlwaysView_CultureChanged(object sender, FrameCultureArgs e)
		{		
		}
		/// <summary>
		/// Handles userlevel change for frame.
		/// </summary>
		private void objAlwaysView_UserLevelUpdate(object sender, UserLevelArgs e)
		{
			// User level changes come from the frame and may arrive off the UI thread.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
			}
			else
			{
				ApplyUserAccess();
			}
		}
		#endregion
	}
}
