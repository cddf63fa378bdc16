/*
 * Hosts three device-parameter pages (device setup, universal input, user defined curve) in one
 * WinForms user control, showing one at a time as chosen from a navigation tree or from the
 * universal input page's edit event. The FDT host calls Init, which registers the view, builds the
 * tree, shows the device setup page and queues the upload sequence; SetAppletItemManagRef creates
 * the item collection and registers every value the control watches. NotifyChanged reacts to item
 * changes: the connection state enables or disables the control, the lock relabels the buttons, a
 * release request closes it, and characteristic, range or curve-point changes redraw the total
 * characteristic. OK and Apply commit the pages' edits and force the download sequence, while
 * Cancel discards them. Cleanup runs once and unregisters and releases everything.
 */
namespace VELVADEX {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DRAVEVIO.DTM500.Library;
	#region DTMStudio Standard Information
	/// <summary>
	/// PROJECT  : EDP300 HART DTM.
	/// FILENAME : Parameterize.cs
	/// FUNCTION : Hosts the parameterize pages (device setup, universal input, user defined
	/// characteristics) behind the navigation tree of the MDF menu "Parameterize"; reads their
	/// values from the device when opened and writes them back on OK or Apply.
	/// </summary>
	#endregion
	public sealed partial class Parameterize : UserControl, Jigfdt.Fdt100.IDtmActiveXControl,
		IView,
		IResource,
		IContextHelp {

		/// <summary>
		/// Shared debugger instance the parameterize pages trace through.
		/// </summary>
		internal static DTGDebuggerHelper ObjDebugHelper = DTGDebuggerHelper.GetInstance;

		/// <summary>
		/// Passed to EDP300Helper.MakeTree to build the tree, and used as the component name in
		/// error traces.
		/// </summary>
		private const string COMPONENT_NAME = "Parameterize";
		/// <summary>
		/// Page keys are compared with tree node tags, and a clicked node's tag is passed to
		/// ShowControl as is, so a tag matching none of these leaves all three pages hidden.
		/// </summary>
		private const string PAGE_DEVICE_SETUP = Constants.RES_PARM_DEVICE_SETUP;
		private const string PAGE_UNIVERSAL_INPUT = Constants.RES_PARAM_UNIV_INPUT;
		private const string PAGE_USER_DEF_CHAR = Constants.RES_PARM_USER_DEF_CHAR;
		/// <summary>
		/// Item names registered in SetAppletItemManagRef and read by UpdateTotalCharacteristic; a
		/// change to any of them triggers a redraw in NotifyChanged.
		/// </summary>
		private const string SVD_CHARACTERISTICS = "Setpoint_characteristics";
		private const string SVD_WORKING_RANGE_0 = "Setpoint_outputScaling_0";
		private const string SVD_WORKING_RANGE_1 = "Setpoint_outputScaling_1";
		/// <summary>
		/// A curve point's item name is one of these prefixes plus a two-digit index from 00 to 21,
		/// so point 5 reads Linearizationpoint_login_05 and Linearizationpoint_logout_05; both
		/// prefixes start with Linearizationpoint_, which NotifyChanged's default branch matches.
		/// </summary>
		private const string SVD_CURVE_X = "Linearizationpoint_login_";
		private const string SVD_CURVE_Y = "Linearizationpoint_logout_";
		/// <summary>
		/// Shared by registration and interpolation, so both walk the same 22 points.
		/// </summary>
		private const int CURVE_POINTS = 22;

		/// <summary>
		/// Created in SetAppletItemManagRef, handed to EDP300Helper in Init, and disposed and set
		/// to null in Cleanup.
		/// </summary>
		private DTGSVItems svItems;
		private IFDTManagerCallback objFDTManagerRef;
		private IAlwaysView objAlwaysView;
		private IDTMStartAlwaysCallback objDTMStartAlwaysCallback;
		private IDlg objDlg;
		private IDlgHelp objHelp;
		private IView objIView;
		private IAppletItemManager objAppManager;
		/// <summary>
		/// Kept from Init; CloseActivex and the About request pass it back to the frame.
		/// </summary>
		private string strInvokeID;
		/// <summary>
		/// Makes Cleanup run once, although both IView.Destroy and PrepareToRelease call it.
		/// </summary>
		private bool blnDisposed = false;
		/// <summary>
		/// Set from the CONNECT item in NotifyChanged; MakeTree requests a connection only while it
		/// is false.
		/// </summary>
		private bool blnConnected = false;
		private bool blnFdtLocked = false;
		/// <summary>
		/// The page shown, by its MDF menu name.
		/// </summary>
		private string strControlName;
		/// <summary>
		/// Node shown in bold for the current page; ShowControl resets its font before bolding the
		/// next one, and a click on it is ignored.
		/// </summary>
		private Telerik.WinControls.UI.RadTreeNode lastSelectedNode = null;
		/// <summary>
		/// Returned by IContextHelp.ContextHelpID; stays 0 until ShowControl shows a known page.
		/// </summary>
		private int intHelpIndex = 0;

		/// <summary>
		/// Constructor.
		/// </summary>
		public Parameterize()
		{
			InitializeComponent();
			// The close menu item shares the Cancel handler, so closing from the menu also
			// discards pending edits.
			dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.dTMIdentficationToolStripMenuItem_Click);
			dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.dTMNaviagationToolStripMenuItem_Click);
			// Both start checked, matching the designer's CheckNavigationButton and
			// CheckIdentificationButton being true.
			dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
			dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
			dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.dTMToolBarToolStripMenuItem_Click);
			dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
			dtgHeaderBar1.HelpButtonClick += new EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
			dtgHeaderBar1.PrintButtonClick += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
			dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
			dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.dtgButtonControl1_CancelButtonClick);
			dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(dTMAboutToolStripMenuItem_Click);
			dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
			dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
			dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
			// The tree panel starts collapsed; MakeTree opens it only when the root has more than
			// one page under it.
			splitContainer1.Panel1Collapsed = true;
			objHelp = new DlgHelp();
			// F1 goes to the same handler as the help menu item and the help button.
			this.HelpRequested += new HelpEventHandler(dTMHelpDTMToolStripMenuItem_Click);
		}

		#region Private functions
		/// <summary>
		/// Labels the second button Close while the frame holds the FDT lock, Cancel otherwise;
		/// OK and Apply write to the device only while not locked.
		/// </summary>
		private void ApplyUserAccess()
		{
			// The always view is null before Init and after Cleanup, and LoadResString below needs
			// it.
			if (objAlwaysView == null)
			{
				return;
			}
			EDP300Helper.GetItemBooleanValue(EDP300Helper.FDT_LOCK, false, out blnFdtLocked);
			// With the lock read as true the second button reads Close and OK and Apply are
			// disabled, leaving only the button that discards edits and closes.
			dtgButtonControl1.Button2Text = objAlwaysView.LoadResString(blnFdtLocked ? "DTM_CLOSE" : "BTN_CANCEL");
			dtgButtonControl1.Button1Enabled = !blnFdtLocked;
			dtgButtonControl1.Button3Enabled = !blnFdtLocked;
		}

		/// <summary>
		/// Makes the navigation tree from the MDF menu and shows the device setup page.
		/// </summary>
		private void MakeTree()
		{
			EDP300Helper.MakeTree(ref radTreeView1, COMPONENT_NAME);
			// An empty tree leaves the panel collapsed, makes no connect call and shows no page.
			if (radTreeView1.Nodes.Count == 0)
			{
				return;
			}
			radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString(Constants.RES_PARM_PARAMETERIZE);
			radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
			// With one page or none under the root there is nothing to choose, so the navigation
			// panel stays collapsed.
			if (radTreeView1.Nodes[0].Nodes.Count > 1)
			{
				dtgHeaderBar1.EnableNavigationButton = true;
				splitContainer1.Panel1Collapsed = false;
				radTreeView1.ExpandAll();
			}
			if (blnConnected == false)
			{
				svItems.Connect("");
			}
			// Device setup is the first page shown, which also sets its help index and draws the
			// total characteristic.
			ShowControl(PAGE_DEVICE_SETUP);
		}

		/// <summary>
		/// Hands the pages the always view, registers the two that are views and subscribes the
		/// frame's and the universal input page's events.
		/// </summary>
		private void RegisterControls()
		{
			// All three pages get the always view, but only deviceSetup1 and universalInput1 are
			// registered as views with the applet item manager; the user curve page is instead
			// refreshed by NotifyChanged here.
			deviceSetup1.SetAlwaysView(objAlwaysView);
			universalInput1.SetAlwaysView(objAlwaysView);
			userDefinedCharacteristics1.SetAlwaysView(objAlwaysView);
			svItems.AppletItemManager.fncRegisterView(deviceSetup1);
			svItems.AppletItemManager.fncRegisterView(universalInput1);
			objAlwaysView.UserLevelUpdate += new EventHandler<UserLevelArgs>(this.objAlwaysView_UserLevelUpdate);
			universalInput1.DisplayUniversalUserDefCurve += new EventHandler<EventArgs>(this.universalInput1_DisplayUniversalUserDefCurve);
			// The item handler is bound to the applet manager and this control; Download and
			// Cancel later commit or discard the edits it collects.
			dtgCtrlItemHandler1.Register(objAppManager, this);
		}

		/// <summary>
		/// Draws the total characteristic: the setpoint (0..100 %) through the chosen
		/// characteristic, onto the working range.
		/// </summary>
		private void UpdateTotalCharacteristic()
		{
			uint uCurve;
			float fltMin, fltMax;
			EDP300Helper.GetUIntValue(SVD_CHARACTERISTICS, false, out uCurve);
			EDP300Helper.GetItemFloatValue(SVD_WORKING_RANGE_0, false, out fltMin);
			EDP300Helper.GetItemFloatValue(SVD_WORKING_RANGE_1, false, out fltMax);
			// 101 samples, one per whole percent of setpoint from 0 to 100.
			double[] dblarrX = new double[101];
			double[] dblarrY = new double[101];
			for (int i = 0; i <= 100; i++)
			{
				dblarrX[i] = i;
				// Characteristic gives 0..100 %, scaled onto fltMin..fltMax; e.g. the default
				// curve with range 0..80 at setpoint 50 gives 0 + 80 * 50 / 100 = 40.
				dblarrY[i] = fltMin + (fltMax - fltMin) * Characteristic((int)uCurve, i) / 100.0;
			}
			deviceSetup1.UpdateGraph(dblarrX, dblarrY, objAlwaysView);
		}

		/// <summary>
		/// The characteristic's output (0..100 %) for a setpoint (0..100 %).
		/// </summary>
		private static double Characteristic(int intCurve, double dblSetpoint)
		{
			// Any enum value not listed returns the setpoint unchanged, a straight line.
			switch (intCurve)
			{
				case Constants.ENM_EQUAL_PERCENTAGE_1_25:
					return EqualPercentage(25, dblSetpoint);
				case Constants.ENM_EQUAL_PERCENTAGE_1_50:
					return EqualPercentage(50, dblSetpoint);
				// The x:1 curves mirror the 1:x curves through the point (50, 50): setpoint 50
				// with rangeability 25 gives 100 - 16.67 = 83.33.
				case Constants.ENM_EQUAL_PERCENTAGE_25_1:
					return 100 - EqualPercentage(25, 100 - dblSetpoint);
				case Constants.ENM_EQUAL_PERCENTAGE_50_1:
					return 100 - EqualPercentage(50, 100 - dblSetpoint);
				case Constants.ENM_USER_CHARACTERISTICS:
					return UserCharacteristic(dblSetpoint);
				default:
					return dblSetpoint;
			}
		}

		/// <summary>
		/// Equal percentage curve of the rangeability, through 0 and 100 %.
		/// </summary>
		private static double EqualPercentage(double dblRange, double dblSetpoint)
		{
			// Normalised so setpoint 0 maps to 0 and 100 to 100; e.g. range 25, setpoint 50:
			// 25^0.5 = 5, and 100 * (5 - 1) / 24 = 16.67. Callers pass only 25 or 50.
			return 100 * (Math.Pow(dblRange, dblSetpoint / 100) - 1) / (dblRange - 1);
		}

		/// <summary>
		/// The user defined curve (22 points, X rising) interpolated at the setpoint.
		/// </summary>
		private static double UserCharacteristic(double dblSetpoint)
		{
			float fltX0, fltY0, fltX1, fltY1;
			EDP300Helper.GetItemFloatValue(SVD_CURVE_X + "00", false, out fltX0);
			EDP300Helper.GetItemFloatValue(SVD_CURVE_Y + "00", false, out fltY0);
			// At or below the first X, the first Y is held.
			if (dblSetpoint <= fltX0)
			{
				return fltY0;
			}
			// Walks the segments in order and interpolates in the first whose right end reaches
			// the setpoint; e.g. X05 = 40, Y05 = 30, X06 = 60, Y06 = 70 at setpoint 50 gives 30 +
			// 40 * 10 / 20 = 50.
			for (int i = 1; i < CURVE_POINTS; i++)
			{
				EDP300Helper.GetItemFloatValue(SVD_CURVE_X + i.ToString("00"), false, out fltX1);
				EDP300Helper.GetItemFloatValue(SVD_CURVE_Y + i.ToString("00"), false, out fltY1);
				// The fltX1 > fltX0 test skips segments that do not rise in X, which also keeps
				// the divisor below from being zero.
				if (dblSetpoint <= fltX1 && fltX1 > fltX0)
				{
					return fltY0 + (fltY1 - fltY0) * (dblSetpoint - fltX0) / (fltX1 - fltX0);
				}
				// The right end becomes the next segment's left end, so each point is read once.
				fltX0 = fltX1;
				fltY0 = fltY1;
			}
			// When no segment reaches the setpoint, the last point's Y is returned.
			return fltY0;
		}

		/// <summary>
		/// Writes the edits of the pages to the device; false, with a message, if an edit was refused.
		/// </summary>
		private bool Download()
		{
			// Edits are committed to the items first and the download sequence is forced only
			// afterwards, so a refused edit sends nothing.
			if (!dtgCtrlItemHandler1.CommitDataChanges())
			{
				objDlg.DTGErrorMsg(objAlwaysView.LoadResString(Constants.RES_PARM_PARAMETERIZE), SeverityLevel.Error,
					objAlwaysView.LoadResString("DTM_INVALID_VALUE"));
				return false;
			}
			// True only when the frame returns OK; OK closes on true, Apply stays open either way.
			return objAlwaysView.ForceSequence(Constants.SEQ_PARAMETRIZE_DOWNLOAD) == GeneralCodes.OK;
		}

		/// <summary>
		/// Shows the page of the MDF menu name.
		/// </summary>
		private void ShowControl(string strSelectedControl)
		{
			// Recorded first, since NotifyChanged checks it to decide whether the user curve page
			// needs redrawing.
			strControlName = strSelectedControl;
			// Exactly one page is visible when the name matches a key; an unknown name hides all
			// three and leaves the help index as it was.
			deviceSetup1.Visible = strControlName == PAGE_DEVICE_SETUP;
			universalInput1.Visible = strControlName == PAGE_UNIVERSAL_INPUT;
			userDefinedCharacteristics1.Visible = strControlName == PAGE_USER_DEF_CHAR;
			switch (strControlName)
			{
				case PAGE_DEVICE_SETUP:
					deviceSetup1.RefreshStrings();
					UpdateTotalCharacteristic();
					intHelpIndex = Constants.HELPINDEX_DEVICE_SETUP;
					deviceSetup1.Dock = DockStyle.Fill;
					break;
				case PAGE_UNIVERSAL_INPUT:
					universalInput1.RefreshStrings();
					intHelpIndex = Constants.HELPINDEX_INPUT;
					universalInput1.Dock = DockStyle.Fill;
					break;
				case PAGE_USER_DEF_CHAR:
					userDefinedCharacteristics1.UpdateUserCurve();
					intHelpIndex = Constants.HELPINDEX_USER_DEFINED_CHAR;
					userDefinedCharacteristics1.Dock = DockStyle.Fill;
					break;
			}
			// The caption joins the parameterize title, the separator text and the page's own
			// resource text, so page keys double as resource ids.
			lblCptParameterize.Text = objAlwaysView.LoadResString(Constants.RES_PARM_PARAMETERIZE) + " " +
				objAlwaysView.LoadResString("DTM_SEPERATOR") + " " + objAlwaysView.LoadResString(strControlName);
			// Only direct children of the root are searched; the node whose Tag equals the page
			// key (compared by value for string tags) is bolded and the previous one reset.
			foreach (Telerik.WinControls.UI.RadTreeNode tnChild in radTreeView1.Nodes[0].Nodes)
			{
				if (string.Equals(tnChild.Tag, strControlName))
				{
					if (lastSelectedNode != null)
					{
						lastSelectedNode.Font = new Font(this.Font, FontStyle.Regular);
					}
					lastSelectedNode = tnChild;
					lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
					break;
				}
			}
		}

		/// <summary>
		/// Picks the header layout from the toolbar and identification menu checks: both checked
		/// clears ShowMenuAndIdent, toolbar only sets ShowMenuAndTool, neither sets
		/// ShowOnlyMenuBar, identification only sets ShowMenuAndIdent.
		/// </summary>
		private void ShowHeaderBar()
		{
			bool blnTool = dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked;
			bool blnIdent = dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked;
			if (blnTool && blnIdent)
			{
				dtgHeaderBar1.ShowMenuAndIdent = false;
			}
			else if (blnTool)
			{
				dtgHeaderBar1.ShowMenuAndTool = true;
			}
			else if (!blnIdent)
			{
				dtgHeaderBar1.ShowOnlyMenuBar = true;
			}
			else
			{
				dtgHeaderBar1.ShowMenuAndIdent = true;
			}
		}

		/// <summary>
		/// Cleans up the control and its pages.
		/// </summary>
		private void Cleanup()
		{
			if (blnDisposed)
			{
				return;
			}
			blnDisposed = true;
			// Event subscriptions are removed before anything is released, so no frame or page
			// event reaches a half-released control.
			if (objAlwaysView != null)
			{
				objAlwaysView.UserLevelUpdate -= objAlwaysView_UserLevelUpdate;
			}
			universalInput1.DisplayUniversalUserDefCurve -= universalInput1_DisplayUniversalUserDefCurve;
			dtgCtrlItemHandler1.UnRegister();
			// Page views are unregistered and destroyed before svItems is disposed, since
			// unregistering goes through svItems.
			if (svItems != null)
			{
				svItems.AppletItemManager.fncUnRegisterView(deviceSetup1);
				svItems.AppletItemManager.fncUnRegisterView(universalInput1);
				svItems.AppletItemManager.fncUnRegisterView(this);
				((IView)deviceSetup1).Destroy();
				((IView)universalInput1).Destroy();
				userDefinedCharacteristics1.CleanUp();
				svItems.Dispose();
				svItems = null;
			}
			// Dropping the references sends ApplyUserAccess and the resource methods down their
			// null branches afterwards.
			objFDTManagerRef = null;
			objAlwaysView = null;
			objDTMStartAlwaysCallback = null;
			objDlg = null;
			lastSelectedNode = null;
		}
		#endregion

		#region IView functions
		/// <summary>
		/// Destroy and PrepareToRelease both end in Cleanup; whichever comes second returns at
		/// once.
		/// </summary>
		ViewResult IView.Destroy()
		{
			Cleanup();
			return ViewResult.OK;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Follows the connection, the FDT lock and the frame's release request, and redraws the
		/// total characteristic and the user curve when their values change.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			// Unknown handles, and calls after Cleanup, return ERROR without touching the pages.
			DTGSVItem currentItem = svItems == null ? null : svItems.GetItemByHandle(lAppletItemHandle);
			if (currentItem == null)
			{
				return ViewResult.ERROR;
			}
			object objItemValue = svItems.GetItemCurrentValue(currentItem);
			switch (currentItem.ItemName)
			{
				case EDP300Helper.CONNECT:
					// Converted with the frame's culture; any state other than Connected disables
					// the whole control, pages and buttons included.
					blnConnected = (ConnectState)Convert.ToInt16(objItemValue, objAlwaysView.CurrentFrameCulture) == ConnectState.Connected;
					this.Enabled = blnConnected;
					break;
				case EDP300Helper.FDT_LOCK:
					ApplyUserAccess();
					break;
				// Either release item turning true closes this control through the frame with its
				// invoke id.
				case EDP300Helper.FDT_PREPARETORELEASE:
				case EDP300Helper.FDT_PREPARETORELEASECOMM:
					if (Convert.ToBoolean(objItemValue, objAlwaysView.CurrentFrameCulture))
					{
						svItems.CloseActivex(strInvokeID);
					}
					break;
				case SVD_CHARACTERISTICS:
				case SVD_WORKING_RANGE_0:
				case SVD_WORKING_RANGE_1:
					UpdateTotalCharacteristic();
					break;
				default:
					// A point of the user curve.
					if (currentItem.ItemName.StartsWith("Linearizationpoint_", StringComparison.Ordinal))
					{
						// The curve page is redrawn only while visible; ShowControl redraws it
						// when it is next shown.
						if (strControlName == PAGE_USER_DEF_CHAR)
						{
							userDefinedCharacteristics1.UpdateUserCurve();
						}
						UpdateTotalCharacteristic();
					}
					break;
			}
			return ViewResult.OK;
		}

		/// <summary>
		/// Registers the frame's items, and the values the total characteristic is drawn from.
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// flg gathers every registration result with &=, so all items are still attempted
			// after one fails, and any null result makes the whole call ERROR.
			bool flg = true;
			objAppManager = clsAppletItemManager;
			svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			objDlg = Dlg.GetInstance;
			// A failure to register the frame items stops here, before the other items.
			if (svItems.RegisterFDTItems() == false)
			{
				return ViewResult.ERROR;
			}
			flg &= svItems.Register(DataTypeId.BOOLEAN, EDP300Helper.CONNECT) != null;
			flg &= svItems.Register(DataTypeId.DS_UNSIGNED, EDP300Helper.FDT_LOCK) != null;
			flg &= svItems.Register(DataTypeId.DS_UNSIGNED, EDP300Helper.FDT_PREPARETORELEASECOMM) != null;
			flg &= svItems.Register(DataTypeId.DS_UNSIGNED, EDP300Helper.FDT_PREPARETORELEASE) != null;
			flg &= svItems.Register(DataTypeId.DS_ENUM, SVD_CHARACTERISTICS) != null;
			flg &= svItems.Register(DataTypeId.FLOAT, SVD_WORKING_RANGE_0) != null;
			flg &= svItems.Register(DataTypeId.FLOAT, SVD_WORKING_RANGE_1) != null;
			// 44 curve items: an X and a Y for each index from 00 to 21.
			for (int i = 0; i < CURVE_POINTS; i++)
			{
				flg &= svItems.Register(DataTypeId.FLOAT, SVD_CURVE_X + i.ToString("00")) != null;
				flg &= svItems.Register(DataTypeId.FLOAT, SVD_CURVE_Y + i.ToString("00")) != null;
			}
			return flg ? ViewResult.OK : ViewResult.ERROR;
		}

		ViewResult IView.Show()
		{
			return ViewResult.OK;
		}
		#endregion

		#region IResource functions
		string IResource.GetTextFromResource(string ResourceId)
		{
			// Without an always view the id itself is returned as the text.
			if (objAlwaysView == null)
			{
				return ResourceId;
			}
			return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}

		bool IResource.IsLaunchedfromMDI
		{
			set
			{
				// Launched from MDI, the menu strip is emptied and only the toolbar shows, without
				// help and print buttons; false changes nothing.
				if (value == true)
				{
					dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
					dtgHeaderBar1.ShowOnlyToolBar = true;
					dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
				}
			}
		}

		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{
		}

		Icon IResource.GetIconFromResource(string ResourceId)
		{
			return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
		}

		Image IResource.GetImageFromResource(string ResourceId)
		{
			return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
		}

		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
		}
		#endregion

		#region IDtmActiveXControl Functions
		/// <summary>
		/// Registers the view with the frame, builds the tree and the pages and reads the
		/// parameterize values from the device.
		/// </summary>
		bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
		{
			// The DTM must also implement IFDTManagerCallback, as the next call uses the cast
			// result directly.
			if (dtm == null)
			{
				return false;
			}
			objFDTManagerRef = dtm as IFDTManagerCallback;
			objDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
			objAlwaysView = (IAlwaysView)objDTMStartAlwaysCallback;
			EDP300Helper.ObjAlwaysView = objAlwaysView;
			objIView = this;
			if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
			{
				DebugTrace.LogError(COMPONENT_NAME, "Returning since not registered.");
				return false;
			}
			objAppManager = objFDTManagerRef.FetchAppletItemmanager();
			if (objAppManager.fncStartFormbyRef(ref objIView, "VELVADEX.Parameterize") != GeneralCodes.OK)
			{
				return false;
			}
			// svItems and objDlg are assigned only in SetAppletItemManagRef, so handing them to
			// EDP300Helper here relies on that having run during the registration steps above;
			// RegisterControls and MakeTree use svItems too.
			strInvokeID = invokeId;
			EDP300Helper.ObjDlg = objDlg;
			EDP300Helper.ObjSvItems = svItems;
			// The pages get the always view before MakeTree shows and refreshes the first page,
			// and the buttons reflect the lock state before the upload sequence is queued.
			RegisterControls();
			MakeTree();
			ApplyUserAccess();
			objAlwaysView.StartSequenceInQueue(Constants.SEQ_PARAMETRIZE_UPLOAD);
			return true;
		}

		/// <summary>
		/// Returns true every time; a repeated release does nothing, thanks to the Cleanup guard.
		/// </summary>
		bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
		{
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
		private void dTMToolBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowHeaderBar();
		}

		private void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Keeps the header bar's identification button in step with the menu item, then lays
			// the header out again.
			dtgHeaderBar1.CheckIdentificationButton = dtgHeaderBar1.IdentficationToolStripMenuItem.Checked;
			ShowHeaderBar();
		}

		private void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The navigation menu item and the header bar button mirror each other, and both
			// decide whether the tree panel is collapsed.
			dtgHeaderBar1.CheckNavigationButton = dtgHeaderBar1.NavigationToolStripMenuItem.Checked;
			splitContainer1.Panel1Collapsed = !dtgHeaderBar1.NavigationToolStripMenuItem.Checked;
		}

		private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
		{
			dtgHeaderBar1.NavigationToolStripMenuItem.Checked = dtgHeaderBar1.CheckNavigationButton;
			splitContainer1.Panel1Collapsed = !dtgHeaderBar1.CheckNavigationButton;
		}

		private void dTMHelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Does nothing before the items and always view exist or after Cleanup has cleared
			// them.
			if (svItems != null && objAlwaysView != null)
			{
				objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), svItems.FetchHelpFileName());
			}
		}

		private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
		{
			// A new print preview view is created per click and shown only if the applet item
			// manager registers it with OK.
			IView objPrintView = new PrintComponent.PrintPreviewBrowser();
			if (objAppManager.fncRegisterView(objPrintView) == GeneralCodes.OK)
			{
				objPrintView.Show();
			}
		}

		private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Writes three private FDT items: this control's invoke id, the view class name and
			// the operation string.
			EDP300Helper.PutItemValue("&&private_FDT&&FDT_InvokeId", strInvokeID, DataType.String);
			EDP300Helper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.String);
			EDP300Helper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.String);
		}

		private void radTreeView1_NodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
		{
			// Untagged nodes, the root (level 0) and the page already shown are ignored, so a
			// repeated click does not reload the page.
			if (e.Node.Tag == null || e.Node.Equals(lastSelectedNode) || e.Node.Level == 0)
			{
				return;
			}
			ShowControl(e.Node.Tag.ToString());
		}

		/// <summary>
		/// The universal input page's Edit button: the user defined curve is shown.
		/// </summary>
		private void universalInput1_DisplayUniversalUserDefCurve(object sender, EventArgs e)
		{
			// Opens the curve page in this control, which also bolds its tree node if the tree has
			// one.
			ShowControl(PAGE_USER_DEF_CHAR);
		}

		private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
		{
			// Closes only when the commit and the download both succeeded; otherwise the page
			// stays open with the edits.
			if (Download())
			{
				svItems.CloseActivex(strInvokeID);
			}
		}

		private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
		{
			Download();
		}

		private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
		{
			// Pending edits are discarded before closing so none reach the items.
			dtgCtrlItemHandler1.DiscardDataChanges();
			svItems.CloseActivex(strInvokeID);
		}

		private void objAlwaysView_UserLevelUpdate(object sender, UserLevelArgs e)
		{
			// The event may come from another thread; BeginInvoke posts ApplyUserAccess to the
			// control's thread without blocking the sender.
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
