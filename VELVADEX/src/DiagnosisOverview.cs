/*
 * Builds a user control that turns cyclic device status bit fields into a health tree, and lets
 * permitted users simulate one diagnosis on the device. Config entries from an XML file are stored
 * by bit offset. NotifyChanged decodes each status value into a 48-bit mask, and
 * UpdateDiagnosisTree or UpdateDiagnosisSimulationTree then walks bits 0-47 to place or mark
 * condition nodes under the category nodes. SetAlwaysViewObject must run before
 * SetAppletItemManagRef, which registers the items, hooks host events and builds the first tree;
 * RegisterCyclicobjects registers the live status item. Both trees share radRootNode, the category
 * fields and the blnInitialising and blnRecursion guards, so updates reach only the tree built
 * last. Active conditions can also be logged to a list view that can be saved as CSV, printed or
 * cleared.
 */
using System;
using System.Globalization;   
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Drawing;  
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using Telerik.WinControls.UI;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.Commands;
using System.Windows;
using System.Media;
using System.Drawing.Printing;
using DTM500 = DRAVEVIO.DTM500;

namespace VELVADEX
{
    /// <summary>
    /// Shows live device diagnostics as a health tree with six categories, and offers a second,
    /// checkable tree for simulating one diagnosis. Both trees sit in the same place, and only one
    /// is brought to the front at a time.
    /// </summary>
    public sealed class DiagnosisOverview : UserControl, IView, IResource
    {

        /// <summary>
        /// Designer container that owns the image list; Dispose releases it together with the
        /// control.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Interval passed with the handle when diagnosisSimulation, deviceStatus5 or deviceStatus7
        /// is registered.
        /// </summary>
        const short DIAG_UPDATEINTERVAL = 10;

        /// <summary>
        /// Culture used to parse the numeric XML fields and passed to the list sorter.
        /// SetAppletItemManagRef later assigns a new object to this field, which does not change
        /// the argument the constructor already handed to ListViewColumnSorter.
        /// </summary>
        CultureInfo objCurrentCulture = new CultureInfo(1033);

        // Needed for Diagnosis Tab
        // Diagnosis Tab
        private GroupBox gbDiagnosis;
        /// <summary>
        /// Localized title of the tree currently in front, set by the two ChangeTreeTo... methods.
        /// The simulation tree's node handlers return early when it equals the overview title. It
        /// stays null until the first mode change.
        /// </summary>
        internal string strActiveTree;
        /// <summary>
        /// Icons for both trees. FillImageList loads them in a fixed order, and the tree code
        /// treats a higher position as a more severe state.
        /// </summary>
        private ImageList imglstIcons;
        /// <summary>
        /// Root of whichever tree PrepareDiagnosisTree or PrepareSimulationTree built last. Health
        /// text, check-state searches and icon resets all go through this field, so they act on
        /// that tree only.
        /// </summary>
        private RadTreeNode radRootNode;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef. Registrations, item reads and most
        /// writes go through it, and it is null before that call.
        /// </summary>
        DTGSVItems objDtgItems;
        /// <summary>
        /// Scratch reference that UnregisterCyclicObjects reuses for each lookup by name.
        /// </summary>
        DTGSVItem objDtgItem;
        /// <summary>
        /// Dialog service fetched in SetAppletItemManagRef and used for the simulation prompts and
        /// the save dialog.
        /// </summary>
        IDlg objDlg;
        /// <summary>
        /// Live status path: the six ints read from deviceStatus5 or deviceStatus7, the eight-byte
        /// buffer handed to BitConverter, the handle the status item is registered with, and the
        /// last bit field seen, which the change check compares against.
        /// </summary>
        int[] arrintDiagExtTmp = new int[6];
        byte[] arrbytDiagExtbytes = new byte[8];
        int intDiagExtHandle = 1;
        ulong ulDiagExtValue = 0;
        /// <summary>
        /// The same four roles for the diagnosisSimulation item. They are kept apart so simulated
        /// and live values do not overwrite each other's cache.
        /// </summary>
        int[] arrintDiagSimTmp = new int[6];
        byte[] arrbytDiagSimbytes = new byte[8];
        int intDiagSimHandle = 1;
        ulong ulDiagSimValue = 0;

        /// <summary>
        /// File name only. LoadConfigFileAndStoreData joins it to the folder that holds the help
        /// file.
        /// </summary>
        string strConfigFileName = "DRAVEVIO EDP300-HART DiagnosisConfig.xml";
        /// <summary>
        /// Holds the whole config file after LoadConfigFileAndStoreData. After parsing, the trees
        /// read htTreeNodesData and not this document.
        /// </summary>
        XmlDocument xdoc = new XmlDocument();
        /// <summary>
        /// DiagNode elements returned by the XML helper; each one is passed to StoreNodeData.
        /// </summary>
        XmlNode[] xNodes;

        /// <summary>
        /// Scratch fields that StoreNodeData fills while it parses. The data used for drawing is
        /// kept per bit in htTreeNodesData, not in these fields.
        /// </summary>
        string strName;
        string strCategory;
        string strPossCause;
        string strSuggAction;
        int intIconIndex;
        int intSeverity;
        int intBitOffset;
        int intSimlnBitoffset;
        string strMoreInfo;
        string strNamurObjectname;
        /// <summary>
        /// Condition node most recently added by UpdateDiagnosisTree. It is reassigned whenever a
        /// set bit's category matches one of the six cases.
        /// </summary>
        RadTreeNode radDiagCondition;
        /// <summary>
        /// Latest live bit field, decoded in NotifyChanged and read by UpdateDiagnosisTree when it
        /// runs. A queued redraw therefore draws the newest value, not the one that queued it.
        /// </summary>
        ulong ulValue = 0;
        /// <summary>
        /// Latest simulated bit field, read by UpdateDiagnosisSimulationTree in the same way.
        /// </summary>
        ulong ulSimValue = 0;
        /// <summary>
        /// Starts true so NotifyChanged ignores every notification until SetAppletItemManagRef
        /// clears it. Mode switches and the simulation status write set it again while they run.
        /// </summary>
        bool blnInitialising = true;
        /// <summary>
        /// Config table filled by LoadConfigFileAndStoreData and edited in place by
        /// UpdateNamurDatatoDiagnosis. GetDiagData hands out this same instance.
        /// </summary>
        Hashtable htTreeNodesData = new Hashtable();

        /// <summary>
        /// Category nodes of the tree built last, in this order: 1 sensor, 2 actuator, 3
        /// electronics, 4 configuration, 5 process, 6 operation. Each Prepare method replaces all
        /// six.
        /// </summary>
        RadTreeNode radCategory1;
        RadTreeNode radCategory2;
        RadTreeNode radCategory3;
        RadTreeNode radCategory4;
        RadTreeNode radCategory5;
        RadTreeNode radCategory6;

        /// <summary>
        /// Host interface for strings, icons, user level and lock state. SetAlwaysViewObject must
        /// set it before SetAppletItemManagRef, because most methods use it without a null check.
        /// </summary>
        IAlwaysView objAlwaysView;
        private GroupBox gbxDiagnosisRecording;
        private CheckBox chkDiagnosisRecording;
        private Button btnDelete;
        private Button btnPrint;
        private Button btnSave;
        /// <summary>
        /// Set while code changes check states or adds nodes, so the checkbox and node handlers
        /// skip their prompts and icon logic. Each place that sets it clears it again after its
        /// change.
        /// </summary>
        private bool blnRecursion = false;
        /// <summary>
        /// Recording log, newest row first. Its five columns match RefreshStrings and the CSV
        /// header.
        /// </summary>
        private PrintableListView printableListView1;
        private ColumnHeader clmSeverity;
        private ColumnHeader clmCondition;
        private ColumnHeader clmPosCause;
        private ColumnHeader clmSugAction;
        private ColumnHeader clmTimeStamp;
        /// <summary>
        /// Column sorter attached to the log. printableListView1_ColumnClick changes its column and
        /// direction.
        /// </summary>
        private ListViewColumnSorter lstViewSorter;
        /// <summary>
        /// Resource server used here only to fetch the icons for FillImageList.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IResourceServer objResourseServer;
        /// <summary>
        /// Checkbox that starts and stops simulation. Code sets it under blnRecursion to keep it in
        /// step with the device.
        /// </summary>
        private CheckBox chkSimulationMode;
        /// <summary>
        /// True while the simulation tree is in front. NotifyChanged uses it to choose between
        /// drawing live or simulated values.
        /// </summary>
        internal bool blnSetSimulationMode = false;
        /// <summary>
        /// Live health tree. It is added to the group box first, so it starts in front of the
        /// simulation tree.
        /// </summary>
        private RadTreeView radActiveDiagnosisTree;
        /// <summary>
        /// Checkable tree used during simulation. Its mouse-up and checked-changed handlers are
        /// wired in InitializeComponent.
        /// </summary>
        private RadTreeView radSimlnDiagnosisTree;

        /// <summary>
        /// Find-by-text command reused by every ExecuteBatchCommand search in this class.
        /// </summary>
        private FindByTextCommand FindCmd = new FindByTextCommand();
        /// <summary>
        /// Localized health label, reloaded before each use as the prefix of the root node text.
        /// </summary>
        private string strDeviceHealth = string.Empty;
        /// <summary>
        /// True from ChangeTreeToSimulationMode until a successful SwitchOffSimulation. The
        /// checkbox handler asks for confirmation only while it is set.
        /// </summary>
        internal bool blnSimlnMode = false;

        /// <summary>
        /// The icons are loaded with the en-US culture before any host culture is known. The empty
        /// log starts with save, print and delete disabled.
        /// </summary>
        public DiagnosisOverview()
        {
            // Must run first, because the lines below use imglstIcons and printableListView1,
            // which it creates.
            InitializeComponent();

            objResourseServer = new DTM500.Library.ResourceServer();
            // The server's culture is set before any icon is fetched from it.
            objResourseServer.SetCulture("en-US");

            // Replaces the designer images with the icons in severity order.
            FillImageList();
            // The sorter gets the constructor's en-US culture object, because the host country
            // code is read only in SetAppletItemManagRef.
            lstViewSorter = new ListViewColumnSorter(objCurrentCulture);
            printableListView1.ListViewItemSorter = lstViewSorter;
                      
            ListViewupdated();
        }

        #region Public Methods

        /// <summary>
        /// Keys are bit offsets (0-47). Each value is a Hashtable of the config fields of that
        /// entry.
        /// </summary>
        internal Hashtable GetDiagData
        {
            // Returns the live table itself. Callers see later icon remaps, and any change they
            // make reaches the trees.
            get { return htTreeNodesData; }
        }

        /// <summary>
        /// Updated on every live status notification, also while the simulation tree is shown and
        /// no redraw happens.
        /// </summary>
        internal ulong GetCurrentDiagnostics
        {
            get { return ulValue; }
        }
        #endregion

        #region Implementation of IView

        /***************************************************************************************
        *	Method				:	Destroy()
        ***************************************************************************************/

        /// <summary>
        /// This function must disable all used IDevice APIs and both 
        /// cancel all subscribed notifications by calling 
        /// IDevice::Unsubscribe and then release them by calling 
        /// IDevice::Release. 
        /// This function should put the Applet object in suspended mode where no processing occurs, 
        /// so at this stage the GUI cannot be updated. 
        /// The Applet Window should be hidden but not destroyed.
        /// </summary>
        /// <returns></returns>
        DTM500.Library.ViewResult IView.Destroy()
        {
            // Only the item collection is released. Event handlers are removed by CleanUp.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }

            return DTM500.Library.ViewResult.OK;           
        }

        /***************************************************************************************
        *	Method				:	Hide()
        ***************************************************************************************/

        /// <summary>
        /// This Function Signals the Applet Window that
        /// it should "Hide" itself from the Client Window.
        /// </summary>
        /// <returns></returns>
        DTM500.Library.ViewResult IView.Hide()
        {
            // Returns OK without changing any state.
            return DTM500.Library.ViewResult.OK;
        }

        /***************************************************************************************
        *	Method				:	NotifyChanged()
        ***************************************************************************************/

        /// <summary>  
        /// This function is called by the FdtAppletItemManager as a result of a config data 
        /// change. This change can be a result of write, re-initialisation after a parameterset 
        /// load or an other external cause like parameterising by the HHT or by a HW Key. 
        /// This function must process the changed data so that the Applet Window displays the new 
        /// value/status. 
        /// Changes of SV that are result of a AppIface::SetValue() call are not notified.
        /// </summary>  
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        DTM500.Library.ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Dispatches on the changed item's name. The three bit-field items redraw a tree, the
            // connection item refreshes the health status, and the simulation status item can
            // switch trees. Any other name falls through with nothing done.
            try
            {
                // Notifications are ignored while the view builds itself or writes its own items,
                // so they cannot redraw a tree that is half built.
                if (blnInitialising == true)
                    return DTM500.Library.ViewResult.OK;

                // Without an item collection the handle cannot be resolved, so ERROR is returned.
                if (objDtgItems == null)
                    return DTM500.Library.ViewResult.ERROR;

                // A handle that this view never registered gives no item and ERROR.
                DTGSVItem objChangedItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objChangedItem == null)
                    return DTM500.Library.ViewResult.ERROR;

                objDtgItems.GetItemCurrentValue(objChangedItem);

                switch (objChangedItem.ItemName)
                {
                    case "deviceStatus5":
                        // deviceStatus5 and deviceStatus7 share the buffer and the cache, because
                        // only one of them is registered at a time (see RegisterCyclicobjects).
                        arrintDiagExtTmp = (int[])objDtgItems.GetItemCurrentValue("deviceStatus5");
                        for (int i = 0; i < arrintDiagExtTmp.Length; i++)
                        {
                            // Six ints from the device fill bytes 0-5 only; bytes 6 and 7 stay
                            // zero, so bits 48-63 of the result are always clear. Convert.ToByte
                            // throws on a value outside 0-255, and the catch below turns that into
                            // OK with no update.
                            arrbytDiagExtbytes[i] = Convert.ToByte(arrintDiagExtTmp[i]);
                        }
                        // BitConverter reads the buffer in machine byte order (little-endian on
                        // Windows). Example: {0x01, 0x80, 0, 0, 0, 0} gives 0x8001, which sets
                        // bits 0 and 15.
                        ulValue = BitConverter.ToUInt64(arrbytDiagExtbytes, 0);
                        // The tree is redrawn only when the bit field differs from the last one
                        // seen. ChangeTreeTo... and UpdateNamurDatatoDiagnosis reset the cached
                        // value to 0 so the next notification always redraws.
                        if (ulValue == ulDiagExtValue)  /* no bitfeld change */
                            break;
                        // The cache is updated before the simulation check. A change that arrives
                        // during simulation is therefore stored but not drawn, until a mode switch
                        // resets the cache.
                        ulDiagExtValue = ulValue;
                        if (blnSetSimulationMode)
                            break;
                        // Off the UI thread the redraw is posted and this call returns at once.
                        // The queued UpdateDiagnosisTree reads ulValue as it stands when it runs.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                UpdateDiagnosisTree();
                            }));
                        }
                        else
                        {
                            UpdateDiagnosisTree();  /* immediate update */
                        }
                        break;

                    // Same decoding and cache as deviceStatus5, except that the redraw below is
                    // waited for.
                    case "deviceStatus7":

                        // The int array is replaced by what the item returns, so the loop bound
                        // follows the returned length.
                        arrintDiagExtTmp = (int[])objDtgItems.GetItemCurrentValue("deviceStatus7");
                        for (int i = 0; i < arrintDiagExtTmp.Length; i++)
                        {
                            arrbytDiagExtbytes[i] = Convert.ToByte(arrintDiagExtTmp[i]);
                        }
                        ulValue = BitConverter.ToUInt64(arrbytDiagExtbytes, 0);
                        if (ulValue == ulDiagExtValue)  /* no bitfeld change */
                            break;
                        ulDiagExtValue = ulValue;
                        if (blnSetSimulationMode)
                            break;                       
                        if (this.InvokeRequired)
                        {
                            IAsyncResult res = this.BeginInvoke(new MethodInvoker(() =>
                            {
                                UpdateDiagnosisTree();
                            }));
                            // EndInvoke blocks the notifying thread until the UI thread has
                            // rebuilt the tree. The deviceStatus5 branch does not wait.
                            EndInvoke(res);
                        }
                        else
                        {                            
                            UpdateDiagnosisTree();   /* immediate update */
                        }
                        break;

                    // Simulated bits use their own buffer and cache, so a simulation write does
                    // not disturb the live change check.
                    case "diagnosisSimulation":

                        arrintDiagSimTmp = (int[])objDtgItems.GetItemCurrentValue("diagnosisSimulation");
                        for (int i = 0; i < arrintDiagSimTmp.Length; i++)
                        {
                            arrbytDiagSimbytes[i] = Convert.ToByte(arrintDiagSimTmp[i]);
                        }
                        ulSimValue = BitConverter.ToUInt64(arrbytDiagSimbytes, 0);
                        if (ulSimValue == ulDiagSimValue)  /* no bitfeld change */
                            break;
                        ulDiagSimValue = ulSimValue;
                        // Simulation values are drawn only while the simulation tree is shown.
                        if (!blnSetSimulationMode)
                            break;
                        if (this.InvokeRequired)
                        {
                            IAsyncResult res = this.BeginInvoke(new MethodInvoker(() =>
                            {
                                UpdateDiagnosisSimulationTree();
                            }));
                            EndInvoke(res);
                        }
                        else
                        {
                            UpdateDiagnosisSimulationTree();   /* immediate update */
                        }
                        break;

                    // Connection state of the lower layers.
                    case "&&private&&Connect":

                        int state = 0;
                        // The value is read into an int and then cast to ConnectState.
                        objDtgItems.GetItemCurrentUIntValue("&&private&&Connect", ref state);

                        // A value outside ConnectState reaches the default case and changes
                        // nothing.
                        ConnectState stateMode = (ConnectState)state;

                        switch (stateMode)
                        {
                            // switch from lower layers online
                            case ConnectState.Connected:

                                // On connect, the health text and shared status are re-derived
                                // from the current root icon. That icon keeps its last value until
                                // the next redraw.
                                if (InvokeRequired)
                                {
                                    BeginInvoke(new MethodInvoker(UpdateHealthTextAndStatusBar));
                                }
                                else
                                {

                                    UpdateHealthTextAndStatusBar();
                                }

                                break;
                            // switch from lower layers to offline
                            case ConnectState.Disconnected:
                                // On going offline the shared diagnosis status is reset to NONE.
                                EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.None, DataType.UInt);
                                break;
                            default: break;
                        }

                        break;

                    case "diagnosisSimulationStatus":
                        // The boxed value must be an int. Any other type throws here, and the
                        // catch below turns that into OK.
                        int mode = (int)objDtgItems.GetItemCurrentValue("diagnosisSimulationStatus");
                        // Only the value 1 switches the view into simulation. Other values leave
                        // the current tree as it is.
                        if (mode == 1)
                        {
                            if (InvokeRequired)
                            {
                                // Posted without waiting, so the tree switch runs later on the UI
                                // thread.
                                BeginInvoke(new MethodInvoker(ChangeTreeToSimulationMode));
                            }
                            else
                            {

                                ChangeTreeToSimulationMode();
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Exceptions raised after the guards end here, so the host gets OK even when
                // decoding or a direct redraw failed.
                return DTM500.Library.ViewResult.OK;
            }

            return DTM500.Library.ViewResult.OK;
        }


        /***************************************************************************************
        * Method				:	SetAppletItemManagRef()
        ***************************************************************************************/

        /// <summary>  
        /// Function to create all configuration data SV items that will be used by the Applet Window. 
        /// an AppletItem object is created for each config data item and the item is registered by 
        /// calling FdtAppletItemManager::AddAppletItem. The item is also subscribed for device 
        /// notifications by calling FdtAppletItemManager::SubscribeDevice. Cyclically used data items are 
        /// NOT added by this method. 
        /// This function should also add any other static textboxes/lines etc drawings that might be 
        /// neccessary for the GUI.
        /// </summary>  
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        DTM500.Library.ViewResult IView.SetAppletItemManagRef(int lViewHandle, DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Any registration that fails turns the result into an error, but the remaining steps
            // still run.
            bool blnRet = true;

            // Created only on the cross-thread path below.
            MethodInvoker delegateMethodInvoker_InitDiagnosisView = null;

            try
            {
                // Binds the item collection to the given manager and view handle; every later
                // Register, read and write uses it.
                objDtgItems = new DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDtgItems == null)
                {
                    return DTM500.Library.ViewResult.ERROR;
                }

                // Until this point the culture is the constructor's 1033 (en-US). From here on XML
                // numbers and sorting use the host country code.
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                // Cached for the simulation prompts and the save dialog.
                objDlg = DTM500.Library.Dlg.GetInstance;

                // Connection and simulation status are registered without a cyclic handle, and
                // NotifyChanged has a case for each.
                if (objDtgItems.Register(DTM500.Library.DataTypeId.DS_UNSIGNED, "&&private&&Connect", false, DTM500.Library.DTGSVItemType.SVItemConfig) == null)
                    blnRet = false;
                if (objDtgItems.Register(DTM500.Library.DataTypeId.DS_UNSIGNED, "diagnosisSimulationStatus", false, DTM500.Library.DTGSVItemType.SVItemConfig) == null)
                    blnRet = false;

                // The simulation bit field gets its own handle and DIAG_UPDATEINTERVAL. The live
                // status item is not registered here; RegisterCyclicobjects does that.
                if (objDtgItems.Register(DTM500.Library.DataTypeId.DS_UNSIGNED, "diagnosisSimulation", false, intDiagSimHandle, DIAG_UPDATEINTERVAL, DTM500.Library.DTGSVItemType.SVItemConfig) == null)
                    blnRet = false;
                if (objDtgItems.Register(DTM500.Library.DataTypeId.DS_UNSIGNED, "NamurUpdated", false, DTM500.Library.DTGSVItemType.SVItemConfig) == null)
                    blnRet = false;

                // These handlers stay attached until CleanUp removes them.
                objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
                objAlwaysView.UpdateNamurConfig += new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);

                // Tree building must happen on the UI thread, so off it the build is queued.
                if (this.InvokeRequired)
                {
                    if (delegateMethodInvoker_InitDiagnosisView == null)
                        delegateMethodInvoker_InitDiagnosisView = delegate() { InitDiagnosisView(); };

                    this.BeginInvoke(delegateMethodInvoker_InitDiagnosisView);
                }
                else
                {
                    InitDiagnosisView();
                }
                // This is cleared right after InitDiagnosisView is queued. When BeginInvoke is
                // used, notifications can therefore arrive before the tree exists.
                blnInitialising = false;

                // ERROR here means at least one Register call returned null. The handlers and the
                // tree build are set up either way.
                if (blnRet == true)
                    return DTM500.Library.ViewResult.OK;
                else
                    return DTM500.Library.ViewResult.ERROR;
            }
            catch (NullReferenceException)
            {
                // A missing objAlwaysView, because SetAlwaysViewObject was not called, ends here
                // with ERROR. Other exception types reach the caller.
                return DTM500.Library.ViewResult.ERROR;
            }

        }

        /// <summary>
        /// Called by AlwaysView once HMI is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            // Remaps the icon of each entry at offsets 0-47 from the device NAMUR class items, and
            // clears the cached bit field so the next live status notification redraws.
            UpdateNamurDatatoDiagnosis();
        }

        /// <summary>
        /// Used to lock and unlock HMI if FDT_Lock as enabled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objAlwaysView_FDTLockStatus(object sender, EventArgs e)
        {
            // Re-evaluates which inputs the user may use after the host lock state changes.
            CheckAcess();
        }
        
        /***************************************************************************************
        *	Method				:	Show()
        ***************************************************************************************/

        /// <summary>
        /// This Function Signals the Applet Window that
        /// it should "Show" itself in the Client Window.
        /// </summary>
        /// <returns></returns>
        DTM500.Library.ViewResult IView.Show()
        {
            // Nothing to do on show; the trees are kept current by NotifyChanged.
            return DTM500.Library.ViewResult.OK;
        }

        #endregion
        
        #region Internal Functions
        /// <summary>
        /// Must be called before SetAppletItemManagRef and before any resource text is requested
        /// through IResource.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;

        }
        /// <summary>
        /// Reloads the translated captions. Columns are addressed by positions 0-4, so the column
        /// order set in InitializeComponent must stay as it is. Does nothing until
        /// SetAlwaysViewObject has run.
        /// </summary>
        internal void RefreshStrings()
        {
            if (objAlwaysView != null)
            {
                chkSimulationMode.Text = objAlwaysView.LoadResString("DTM_SIMULATION_MODE");
                chkDiagnosisRecording.Text = objAlwaysView.LoadResString("DTM_DIAG_REC");
                gbDiagnosis.Text = objAlwaysView.LoadResString("DTM_DIAGNOSTICSMONITORING");
                gbxDiagnosisRecording.Text = objAlwaysView.LoadResString("DTM_DIAG_REC");

                printableListView1.Columns[0].Text = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY");
                printableListView1.Columns[1].Text = objAlwaysView.LoadResString("FEX_AlarmDesc");
                printableListView1.Columns[2].Text = objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
                printableListView1.Columns[3].Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
                printableListView1.Columns[4].Text = objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            }

        }

        /// <summary>
        /// clears the diagnostic view of any data or nodes
        /// </summary>
        internal void ClearAll()
        {
            // Also resets the shared diagnosis status to NONE.
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                // Only the node collections are emptied. radRootNode and the category fields keep
                // pointing at the removed nodes until a Prepare method builds a tree again.
                radActiveDiagnosisTree.Nodes.Clear();                
            }
            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();                
            }

            EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.None, DataType.UInt);
        }

        /// <summary>
        /// Builds a six-int simulation mask from the check states of nodes whose text matches the
        /// localized DDM enum names, writes it to diagnosisSimulation and, on success, queues the
        /// WRITE_DIAG_SIMLN sequence.
        /// </summary>
        internal void WriteSimulation()
        {
            string strNamurObjectname;
            bool blnChecked = false;
            GeneralCodes gen_code = GeneralCodes.ERROR;
            // One int per byte of the 48-bit mask. Index 0 holds bits 0-7 and index 5 holds bits
            // 40-47.
            int[] ParamValues = new int[6];	// reserved memory space for returning the contents of the parameter
            int lngPos = 0, lngBit = 0;

            // Fetched once; each pass of the loop looks up entry i in this string.
            string ENUM_DEVICE_DIAG_SIM = this.objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAG_SIM");

            // The loop covers bits 0-47, which is the 48 bits held by the six parameter bytes.
            for (int i = 0; i <= 47; i++)
            {
                // Bit i goes to byte i/8, bit i%8. Example: i = 13 gives ParamValues[1] += 32
                // (byte 1, bit 5).
                lngPos = i / 8;
                lngBit = i % 8;

                // An empty name leaves bit i clear whatever the tree holds.
                strNamurObjectname = DTGHelper.FncStringValFromEnmString(ref ENUM_DEVICE_DIAG_SIM, i);
                if (!string.IsNullOrEmpty(strNamurObjectname))
                {
                    // A bit is set only if a node in the tree has the exact localized text of that
                    // enum entry and is checked.
                    blnChecked = GetCheckState(objAlwaysView.LoadResString(strNamurObjectname));
                    if (blnChecked)
                    {
                        // Math.Pow gives 1 to 128 here, exact as a double. Each bit is visited
                        // once, so adding equals OR-ing; checked bits 0 and 3 give 1 + 8 = 9 in
                        // byte 0.
                        ParamValues[lngPos] = ParamValues[lngPos] + Convert.ToInt32(Math.Pow(2, lngBit));
                    }
                }
            }

            // Bit 1 of the last byte is forced on whatever the tree holds.
            ParamValues[5] = ParamValues[5] | 2; //second bit high to represent simulation mode

            // Only an OK result starts the device sequence. On failure the tree keeps its checks
            // and nothing else happens.
            gen_code = this.objDtgItems.PutItemValue("diagnosisSimulation", ParamValues);
            if (gen_code == GeneralCodes.OK)
            {
                objAlwaysView.StartSequenceInQueue("WRITE_DIAG_SIMLN");
            }
        }

        /// <summary>
        /// Returns true only when the first node found with exactly this text is checked.
        /// </summary>
        internal bool GetCheckState(string nodeName)
        {
            // Searches the whole subtree under the root node by text. Only the first match is
            // used.
            List<Object> result = RadTreeView.ExecuteBatchCommand(radRootNode.Nodes, -1, FindCmd, nodeName);

            // A null result means no node carries this text, which counts as unchecked.
            if (result != null)
            {
                RadTreeNode resultNode = (RadTreeNode)result[0];

                if (resultNode.Checked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes one integer, the SimulationValue tag of the checked leaf, where WriteSimulation
        /// writes a per-bit mask. GetValueOfCheckedNode also resets Modified icons on the way.
        /// </summary>
        internal void WriteSimulationValue()
        {
            GeneralCodes gen_code = GeneralCodes.ERROR;

            // Sends the SimulationValue of the checked leaf, or 0 when none is checked.
            gen_code = EDP300Helper.PutItemValue("diagnosisSimulation", GetValueOfCheckedNode(), DataType.UInt);

            // The sequence is queued only after the write succeeds.
            if (gen_code == GeneralCodes.OK)
            {                
                objAlwaysView.StartSequenceInQueue("WRITE_DIAG_SIMLN");
            }
        }

        /// <summary>
        /// Returns the Tag (the SimulationValue) of the last checked leaf found, or 0 when none is
        /// checked. Icons go from index 1 to 2 for checked nodes and for unchecked nodes that were
        /// expanded.
        /// </summary>
        internal int GetValueOfCheckedNode()
        {
            // Only two levels below the root are scanned, the categories and their leaves. Detail
            // nodes further down are not inspected.
            int iSimlnValue = 0;
            foreach (RadTreeNode childNode in radRootNode.Nodes)
            {
                foreach (RadTreeNode grandChild in childNode.Nodes)
                {
                    if (grandChild.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                    {
                        // A checked leaf still showing Modified goes back to the OK icon, together
                        // with its category.
                        if (grandChild.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            grandChild.ImageIndex = (int)ImageListIconIndex.Ok;
                            grandChild.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;                        
                        }

                        // The root is reset the same way; NodeMouseUp is what gives it the
                        // Modified icon.
                        if (radRootNode.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            radRootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            radRootNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            
                        }
                        // Later checked leaves overwrite earlier ones, so with several checked the
                        // last in tree order wins. The Tag must be a boxed int, as
                        // PrepareSimulationTree sets it.
                        iSimlnValue = (int)grandChild.Tag;
                        
                    }
                    else
                    {
                        // Unchecked leaves that still have detail nodes and a Modified icon lose
                        // the details and return to OK.
                        if (grandChild.Nodes.Count > 0 && grandChild.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            grandChild.Nodes.Clear();
                            grandChild.ImageIndex = (int)ImageListIconIndex.Ok;
                            grandChild.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                    }
                }
            }

            return iSimlnValue;
        }

        /// <summary>
        /// Does not switch trees itself. The checkbox handler calls ChangeTreeToActiveDiagnosisMode
        /// afterwards.
        /// </summary>
        internal void SwitchOffSimulation()
        {
            GeneralCodes gen_code = GeneralCodes.ERROR;

            // Only the result of the status write decides whether the off-sequence starts and
            // blnSimlnMode is cleared. The result of the value write is ignored.
            gen_code = objDtgItems.PutItemValue("diagnosisSimulationStatus", 0);
            objDtgItems.PutItemValue("diagnosisSimulation", 0);

            // The simulation tree is emptied even when the device write fails.
            radSimlnDiagnosisTree.Nodes.Clear();
            if (gen_code == GeneralCodes.OK)
            {
                objAlwaysView.StartSequence("WRITE_DIAG_SIMLN_OFF");
                blnSimlnMode = false;
            }
        }

        /// <summary>
        /// Register Diagnosis cyclic parameter deviceStatus5/7
        /// </summary>
        internal void RegisterCyclicobjects()
        {
            // A device with HART support level 5 reports deviceStatus5; every other level uses
            // deviceStatus7. Both use the same handle and update interval.
            if (objAlwaysView.EdphartSupport == 5)
            {
                if (objDtgItems.Register(DTM500.Library.DataTypeId.DS_UNSIGNED, "deviceStatus5", true, intDiagExtHandle, DIAG_UPDATEINTERVAL, DTM500.Library.DTGSVItemType.SVItemConfig) == null)
                {
                    return;
                }
            }
            else
            {
                objDtgItems.Register(DTM500.Library.DataTypeId.DS_UNSIGNED, "deviceStatus7", true, intDiagExtHandle, DIAG_UPDATEINTERVAL, DTM500.Library.DTGSVItemType.SVItemConfig);
            }

        }

        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // A locked panel disables all three log buttons. An unlocked one enables them, and
            // then the user-level check below may disable them again.
            btnSave.Enabled = !blnFdtLocked;
            btnPrint.Enabled = !blnFdtLocked;
            btnDelete.Enabled = !blnFdtLocked;

            // Guest and operator users never get save, print or delete, even when the panel is not
            // locked.
            if (objAlwaysView.UserLevel == SV4USER.Observer || objAlwaysView.UserLevel == SV4USER.Operator)
            {
                btnSave.Enabled = false;
                btnPrint.Enabled = false;
                btnDelete.Enabled = false;
            }

        }

        /// <summary>
        /// Unregister Diagnosis cyclic parameter deviceStatus5/7
        /// </summary>
        internal void UnregisterCyclicObjects()
        {
            //Diagnosis Cleanup
            objDtgItem = objDtgItems.GetItemByName("deviceStatus5");
            // Both names are tried, because RegisterCyclicobjects registers only one of them,
            // depending on the HART support level. Each is unregistered only when its lookup
            // returns an item.
            if (objDtgItem != null)
            {
                objDtgItems.UnRegister(objDtgItem);
            }
            objDtgItem = objDtgItems.GetItemByName("deviceStatus7");
            if (objDtgItem != null)
            {
                objDtgItems.UnRegister(objDtgItem);
            }

        }

        /// <summary>
        /// Used for releasing Event handler
        /// </summary>
        internal void CleanUp()
        {
            // Removing with new delegate instances works because delegates compare equal when
            // their target and method match.
            objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
            objAlwaysView.UpdateNamurConfig -= new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// chanes to simulation tree
        /// </summary>
        void ChangeTreeToSimulationMode()
        {
            // Setting the simulation title is what lets the simulation tree's node handlers run.
            strActiveTree = objAlwaysView.LoadResString("DTM_SIMULATION");

            // This suppresses device notifications while the trees are rebuilt. It is cleared
            // again at the end of this method.
            blnInitialising = true;

            // Both trees are docked to fill the same group box, so z-order alone decides which one
            // is visible.
            radActiveDiagnosisTree.SendToBack();

            radSimlnDiagnosisTree.BringToFront();

            // This branch runs when the switch comes from the device status notification, where
            // the box is still unchecked.
            if (!chkSimulationMode.Checked)
            {
                // The flag stops chkSimulationMode_CheckStateChanged from asking again when the
                // box is set from code.
                blnRecursion = true;
                chkSimulationMode.Checked = true;
                blnRecursion = false;
            }
            // Both trees are emptied before the rebuild, so no node from an earlier mode stays in
            // either.
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();                
            }
            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();                
            }
            // Rebuilding points radRootNode and the category fields at the simulation tree and
            // writes the check-function status.
            PrepareSimulationTree();
            // Set after the build. From now on live status changes are cached but not drawn.
            blnSetSimulationMode = true;
            // The recording controls are disabled while simulating.
            gbxDiagnosisRecording.Enabled = false;

            blnInitialising = false;
            // Clearing the cache forces the next status notification to redraw the active tree.
            ulDiagExtValue = 0;
            // Cleared again only by a successful SwitchOffSimulation.
            blnSimlnMode = true;
        }

        /// <summary>
        /// changes the control to active diagnosis mode
        /// </summary>
        void ChangeTreeToActiveDiagnosisMode()
        {
            // With the overview title set, both simulation node handlers return at once.
            strActiveTree = objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");

            // Brings the live tree to the front of the shared group box.
            radSimlnDiagnosisTree.SendToBack();
            radActiveDiagnosisTree.BringToFront();
            // This forces a full redraw on the next deviceStatus notification, even if the bits
            // have not changed.
            ulDiagExtValue = 0;

            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();                
            }
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();                
            }

            // The new tree shows all categories at OK and writes Normal status until the next
            // status notification redraws it.
            PrepareDiagnosisTree();
            // Cleared after the build, so live notifications are drawn again.
            blnSetSimulationMode = false;
            gbxDiagnosisRecording.Enabled = true;
        }

        /// <summary>
        /// update Simultation tree as per simulation values
        /// </summary>
        void UpdateDiagnosisSimulationTree()
        {
            try
            {
                // Mask for bit 0, doubled at the end of every pass.
                ulong bitValue = 1;
                
                // Paired with EndUpdate in the finally block, so the tree repaints once, even
                // after a caught exception.
                radSimlnDiagnosisTree.BeginUpdate();
                // Each category starts at OK on every pass and is raised below to its worst active
                // child. Only ImageIndex is reset here, not SelectedImageIndex.
                radCategory1.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory2.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory3.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory4.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory5.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory6.ImageIndex = (int)ImageListIconIndex.Ok;

                bool blnChecked;
                Hashtable htNodeData = new Hashtable();                

                string strCondition = string.Empty;
                string strPossibleCause = string.Empty;
                // The possible cause of the entry being shown (the field of that name holds the
                // entry parsed last).
                string strPossCause = string.Empty;
                string strSuggAction = string.Empty;
                List<object> batchResult;
                RadTreeNode resultNode;

                // Key i of htTreeNodesData is the config entry for bit i, so bitValue must double
                // once per pass to stay in step with i.
                for (int i = 0; i <= 47; i++)
                {
                    if (htTreeNodesData.ContainsKey(i))
                    {
                        htNodeData = (Hashtable)htTreeNodesData[i];
                    }

                    if (htTreeNodesData.ContainsKey(i))
                    {
                        if (htNodeData.Count > 0)
                        {
                            // Only entries that have a SimulationValue appear in the simulation
                            // tree, so entries without one are skipped.
                            if (htNodeData.ContainsKey("SimulationValue"))
                            {
                                // Texts are localized from the keys stored in the entry.
                                // strPossCause keeps the raw key, so the empty test below works on
                                // the key and not on the translation.
                                strPossCause = Convert.ToString(htNodeData["PossibleCause"]);
                                strPossibleCause = objAlwaysView.LoadResString(strPossCause);
                                strSuggAction = objAlwaysView.LoadResString(Convert.ToString(htNodeData["SuggestedAction"]));
                                strCondition = objAlwaysView.LoadResString(Convert.ToString(htNodeData["Name"]));

                                // Reset so that a result left from the previous bit cannot be
                                // reused.
                                batchResult = null;
                                // The category string picks the subtree to search. An unknown
                                // category leaves the bit undrawn.
                                switch (Convert.ToString(htNodeData["Category"]))
                                {                                   
                                    case "DIAG_SENSOR":
                                        // Searches only the sensor category for a node with the
                                        // localized condition name. No match leaves the bit
                                        // undrawn.
                                        batchResult = RadTreeView.ExecuteBatchCommand(radCategory1.Nodes, -1, FindCmd, strCondition);
                                        if (batchResult != null)
                                        {
                                            resultNode = (RadTreeNode)batchResult[0];

                                            // The node is found by its localized text. It shows a
                                            // fault icon while bit i of the simulated value is
                                            // set, and goes back to OK, with its detail nodes
                                            // removed, when the bit is clear.
                                            if ((ulSimValue & bitValue) != 0)
                                            {

                                                blnChecked = resultNode.Checked;
                                                // The flag keeps NodeCheckedChanged from reacting
                                                // while nodes and check states are changed from
                                                // code.
                                                blnRecursion = true;
                                                // Detail nodes are added only while the node has
                                                // none, so a bit that stays set keeps a single pair
                                                // of details.
                                                if (resultNode.Nodes.Count == 0)
                                                {
                                                    if (!string.IsNullOrEmpty(strPossCause))
                                                    {
                                                        // Detail lines get no checkbox, so they cannot be
                                                        // picked as a simulation.
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                    if (!string.IsNullOrEmpty(strSuggAction))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                }
                                                // IconIndex comes from the entry, possibly remapped
                                                // by UpdateNamurDatatoDiagnosis. A missing IconIndex
                                                // makes this unboxing throw NullReferenceException,
                                                // and the catch ends the pass with the remaining
                                                // bits undrawn.
                                                resultNode.ImageIndex = (int)htNodeData["IconIndex"];
                                                resultNode.SelectedImageIndex = (int)htNodeData["IconIndex"];
                                                // Re-applies the check state read before the details
                                                // were added.
                                                if (blnChecked == true)
                                                {
                                                    resultNode.Checked = true;
                                                }                                                
                                                    // A category shows the most severe icon among its
                                                    // children, where a higher image index means more
                                                    // severe.
                                                    if (radCategory1.ImageIndex < resultNode.ImageIndex)
                                                    {
                                                        radCategory1.ImageIndex = resultNode.ImageIndex;
                                                        radCategory1.SelectedImageIndex = resultNode.ImageIndex;
                                                    }
                                                blnRecursion = false;
                                            }
                                            else
                                            {
                                                // A clear bit resets the node: its details are
                                                // removed and its icon goes back to OK.
                                                if (resultNode.Nodes.Count > 0)
                                                {
                                                    resultNode.Nodes.Clear();
                                                }
                                                resultNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                                resultNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                            }
                                        }
                                        break;

                                    case "DIAG_ACTUATOR":
                                        // Actuator bits: same steps as the sensor case, searching
                                        // radCategory2.
                                        batchResult = RadTreeView.ExecuteBatchCommand(radCategory2.Nodes, -1, FindCmd, strCondition);
                                        if (batchResult != null)
                                        {
                                            resultNode = (RadTreeNode)batchResult[0];
                                            if ((ulSimValue & bitValue) != 0)
                                            {

                                                blnChecked = resultNode.Checked;
                                                blnRecursion = true;
                                                if (resultNode.Nodes.Count == 0)
                                                {
                                                    if (!string.IsNullOrEmpty(strPossCause))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                    if (!string.IsNullOrEmpty(strSuggAction))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                }
                                                resultNode.ImageIndex = (int)htNodeData["IconIndex"];
                                                resultNode.SelectedImageIndex = (int)htNodeData["IconIndex"];
                                                if (blnChecked == true)
                                                {
                                                    resultNode.Checked = true;
                                                }
                                                
                                                if (radCategory2.ImageIndex < resultNode.ImageIndex)
                                                {
                                                    radCategory2.ImageIndex = resultNode.ImageIndex;
                                                    radCategory2.SelectedImageIndex = resultNode.ImageIndex;
                                                }
                                                blnRecursion = false;
                                            }
                                            else
                                            {
                                                if (resultNode.Nodes.Count > 0)
                                                {
                                                    resultNode.Nodes.Clear();
                                                }
                                                resultNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                                resultNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                            }
                                        }
                                        break;

                                    case "DIAG_ELECTRONICS":
                                        // Electronics bits: same steps, searching radCategory3.
                                        batchResult = RadTreeView.ExecuteBatchCommand(radCategory3.Nodes, -1, FindCmd, strCondition);
                                        if (batchResult != null)
                                        {
                                            resultNode = (RadTreeNode)batchResult[0];
                                            if ((ulSimValue & bitValue) != 0)
                                            {

                                                blnChecked = resultNode.Checked;
                                                blnRecursion = true;
                                                if (resultNode.Nodes.Count == 0)
                                                {
                                                    if (!string.IsNullOrEmpty(strPossCause))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                    if (!string.IsNullOrEmpty(strSuggAction))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                }
                                                resultNode.ImageIndex = (int)htNodeData["IconIndex"];
                                                resultNode.SelectedImageIndex = (int)htNodeData["IconIndex"];
                                                if (blnChecked == true)
                                                {
                                                    resultNode.Checked = true;
                                                }

                                                
                                                if (radCategory3.ImageIndex < resultNode.ImageIndex)
                                                {
                                                    radCategory3.ImageIndex = resultNode.ImageIndex;
                                                    radCategory3.SelectedImageIndex = resultNode.ImageIndex;
                                                }
                                                blnRecursion = false;
                                            }
                                            else
                                            {
                                                if (resultNode.Nodes.Count > 0)
                                                {
                                                    resultNode.Nodes.Clear();
                                                }
                                                resultNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                                resultNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                            }
                                        }
                                        break;

                                    case "DIAG_CONFIGURATION":
                                        // Configuration bits: same steps, searching radCategory4.
                                        batchResult = RadTreeView.ExecuteBatchCommand(radCategory4.Nodes, -1, FindCmd, strCondition);

                                        if (batchResult != null)
                                        {
                                            resultNode = (RadTreeNode)batchResult[0];
                                            if ((ulSimValue & bitValue) != 0)
                                            {

                                                blnChecked = resultNode.Checked;
                                                blnRecursion = true;
                                                if (resultNode.Nodes.Count == 0)
                                                {
                                                    if (!string.IsNullOrEmpty(strPossCause))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                    if (!string.IsNullOrEmpty(strSuggAction))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                }
                                                resultNode.ImageIndex = (int)htNodeData["IconIndex"];
                                                resultNode.SelectedImageIndex = (int)htNodeData["IconIndex"];
                                                if (blnChecked == true)
                                                {
                                                    resultNode.Checked = true;
                                                }
                                                
                                                if (radCategory4.ImageIndex < resultNode.ImageIndex)
                                                {
                                                    radCategory4.ImageIndex = resultNode.ImageIndex;
                                                    radCategory4.SelectedImageIndex = resultNode.ImageIndex;
                                                }
                                                blnRecursion = false;
                                            }
                                            else
                                            {
                                                if (resultNode.Nodes.Count > 0)
                                                {
                                                    resultNode.Nodes.Clear();
                                                }
                                                resultNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                                resultNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                            }

                                        }
                                        break;

                                    case "DIAG_PROCESS":
                                        // Process bits: same steps, searching radCategory5.
                                        batchResult = RadTreeView.ExecuteBatchCommand(radCategory5.Nodes, -1, FindCmd, strCondition);
                                        if (batchResult != null)
                                        {
                                            resultNode = (RadTreeNode)batchResult[0];
                                            if ((ulSimValue & bitValue) != 0)
                                            {

                                                blnChecked = resultNode.Checked;
                                                blnRecursion = true;
                                                if (resultNode.Nodes.Count == 0)
                                                {
                                                    if (!string.IsNullOrEmpty(strPossCause))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                    if (!string.IsNullOrEmpty(strSuggAction))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                }
                                                resultNode.ImageIndex = (int)htNodeData["IconIndex"];
                                                resultNode.SelectedImageIndex = (int)htNodeData["IconIndex"];
                                                if (blnChecked == true)
                                                {
                                                    resultNode.Checked = true;
                                                }
                                                
                                                if (radCategory5.ImageIndex < resultNode.ImageIndex)
                                                {
                                                    radCategory5.ImageIndex = resultNode.ImageIndex;
                                                    radCategory5.SelectedImageIndex = resultNode.ImageIndex;
                                                }
                                                blnRecursion = false;
                                            }
                                            else
                                            {
                                                if (resultNode.Nodes.Count > 0)
                                                {
                                                    resultNode.Nodes.Clear();
                                                }
                                                resultNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                                resultNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                            }
                                        }

                                        break;

                                    case "DIAG_OPERATION":
                                        // Operation bits: same steps, searching radCategory6.
                                        batchResult = RadTreeView.ExecuteBatchCommand(radCategory6.Nodes, -1, FindCmd, strCondition);
                                        if (batchResult != null)
                                        {
                                            resultNode = (RadTreeNode)batchResult[0];
                                            if ((ulSimValue & bitValue) != 0)
                                            {

                                                blnChecked = resultNode.Checked;
                                                blnRecursion = true;
                                                if (resultNode.Nodes.Count == 0)
                                                {
                                                    if (!string.IsNullOrEmpty(strPossCause))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                    if (!string.IsNullOrEmpty(strSuggAction))
                                                    {
                                                        RadTreeNode subNode = resultNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                        subNode.ShowCheckBox = false;
                                                    }
                                                }
                                                resultNode.ImageIndex = (int)htNodeData["IconIndex"];
                                                resultNode.SelectedImageIndex = (int)htNodeData["IconIndex"];
                                                if (blnChecked == true)
                                                {
                                                    resultNode.Checked = true;
                                                }
                                             
                                                if (radCategory6.ImageIndex < resultNode.ImageIndex)
                                                {
                                                    radCategory6.ImageIndex = resultNode.ImageIndex;
                                                    radCategory6.SelectedImageIndex = resultNode.ImageIndex;
                                                }
                                                blnRecursion = false;
                                            }                                                
                                            else
                                            {
                                                if (resultNode.Nodes.Count > 0)
                                                {
                                                    resultNode.Nodes.Clear();
                                                }
                                                resultNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                                resultNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                            }
                                        }
                                        
                                        break;
                                }
                            }
                        }
                    }

                    // After 48 passes this reaches 2^48, well inside the range of ulong.
                    bitValue = bitValue * 2;
                }
                // Expanded so the detail lines of set bits are visible.
                radRootNode.ExpandAll();
                radSimlnDiagnosisTree.Refresh();
            }
            catch (IndexOutOfRangeException)
            { }
            catch (NullReferenceException)
            { }
            finally
            {
                // Runs on every exit, so the BeginUpdate above never stays open.
                radSimlnDiagnosisTree.EndUpdate();
            }
        }

        /// <summary>
        /// diagosis view initialise
        /// </summary>
        void InitDiagnosisView()
        {            
            // The config must be loaded before the tree is built, because tree updates look up
            // entries by bit offset.
            LoadConfigFileAndStoreData();
            // Builds the live tree with root and categories at OK and writes Normal status.
            PrepareDiagnosisTree();
            // Enables simulation and recording only when the user level and lock state allow it.
            CheckAcess();
        }

        /// <summary>
        /// Method used for making control read only, and not allow inputs
        /// </summary>
        private void CheckAcess()
        {
            // Simulation and recording are enabled only for maintenance or specialist users, and
            // only while FDT is not locked.
            if (objAlwaysView.GetFDTLockStatus || ((objAlwaysView.UserLevel != SV4USER.Maintenance) && (objAlwaysView.UserLevel != SV4USER.Planning)))
            {
                // Example: an operator user, or any user while FDT is locked, gets both controls
                // disabled.
                chkSimulationMode.Enabled = false;
                gbxDiagnosisRecording.Enabled = false;
            }
            else
            {
                chkSimulationMode.Enabled = true;
                gbxDiagnosisRecording.Enabled = true;
            }
        }

        /// <summary>
        /// update Diagnosis tree as per reported change in diagnosis status
        /// </summary>
        void UpdateDiagnosisTree()
        {
            // Mask for bit 0, doubled once per pass so that it tracks i.
            ulong bitValue = 1;

            try
            {

                // Held until the finally block so the rebuild repaints once.
                radActiveDiagnosisTree.BeginUpdate();
                // The root starts at OK and is raised below to the worst category. This method
                // never sets SelectedImageIndex.
                radRootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                // Condition nodes are rebuilt from scratch on every change. A category icon is
                // reset only if it had children, because a category without children is still at
                // OK.
                if (radCategory1.Nodes.Count > 0)
                {
                    radCategory1.Nodes.Clear();
                    radCategory1.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory2.Nodes.Count > 0)
                {
                    radCategory2.Nodes.Clear();
                    radCategory2.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory3.Nodes.Count > 0)
                {
                    radCategory3.Nodes.Clear();
                    radCategory3.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory4.Nodes.Count > 0)
                {
                    radCategory4.Nodes.Clear();
                    radCategory4.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory5.Nodes.Count > 0)
                {
                    radCategory5.Nodes.Clear();
                    radCategory5.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory6.Nodes.Count > 0)
                {
                    radCategory6.Nodes.Clear();
                    radCategory6.ImageIndex = (int)ImageListIconIndex.Ok;
                }

                Hashtable htNodeData = new Hashtable();
                string strCondition = string.Empty;
                string strPossibleCause = string.Empty;
                // The possible cause of the entry being shown (the field of that name holds the
                // entry parsed last).
                string strPossCause = string.Empty;
                string strSuggAction = string.Empty;
                
                // Bits are scanned from 0 to 47, so conditions appear in bit order within each
                // category.
                for (int i = 0; i <= 47; i++)
                {
          
                    // Only set bits get nodes. Bit i is matched with the config entry stored under
                    // BitOffset i.
                    if ((ulValue & bitValue) != 0)
                    {
                        if (htTreeNodesData.ContainsKey(i))
                        {
                            htNodeData = (Hashtable)htTreeNodesData[i];
                        }

                        if (htTreeNodesData.ContainsKey(i))
                        {
                            if (htNodeData.Count > 0)
                            {
                                // Texts are localized from the entry's keys. The empty checks
                                // below test the raw keys.
                                strPossCause = Convert.ToString(htNodeData["PossibleCause"]);
                                strPossibleCause = objAlwaysView.LoadResString(strPossCause);
                                strSuggAction = objAlwaysView.LoadResString(Convert.ToString(htNodeData["SuggestedAction"]));
                                strCondition = objAlwaysView.LoadResString(Convert.ToString(htNodeData["Name"]));
                                // The bell rings once per active condition that has config data,
                                // so several conditions in one update ring several times.
                                RingAlarm();
                                // A missing Category makes this null, which matches no case. The
                                // bit then draws nothing but is still recorded below.
                                switch ((string)htNodeData["Category"])
                                {                                   
                                    case "DIAG_SENSOR":
                                        // Each set bit adds a new condition node. The categories
                                        // were emptied above, so no node is duplicated across
                                        // updates.
                                        radDiagCondition = radCategory1.Nodes.Add(objAlwaysView.LoadResString(strCondition));
                                        if (!string.IsNullOrEmpty(strPossCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                        }
                                        if (!string.IsNullOrEmpty(strSuggAction))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                        }
                                        // A missing IconIndex makes this unboxing throw
                                        // NullReferenceException. The catch below then leaves the
                                        // remaining bits undrawn and the health text unchanged.
                                        radDiagCondition.ImageIndex = (int)htNodeData["IconIndex"];

                                        // Worked example: a maintenance condition (3) in sensor
                                        // and a failure (6) in process leave radCategory1 at 3,
                                        // radCategory5 at 6 and the root at 6.
                                        if (radCategory1.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory1.ImageIndex = radDiagCondition.ImageIndex;
                                        }
                                        if (radRootNode.ImageIndex < radCategory1.ImageIndex)
                                        {
                                            // The root node's icon index is raised to the highest
                                            // category index, so the index order in FillImageList
                                            // decides which state the overall health shows.
                                            radRootNode.ImageIndex = radCategory1.ImageIndex;                                            
                                        }

                                        break;
                                    // Actuator conditions go under radCategory2 with the same
                                    // worst-icon rule for category and root.
                                    case "DIAG_ACTUATOR":
                                        radDiagCondition = radCategory2.Nodes.Add(objAlwaysView.LoadResString(strCondition));
                                        if (!string.IsNullOrEmpty(strPossCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                        }
                                        if (!string.IsNullOrEmpty(strSuggAction))
                                        {

                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                        }
                                        radDiagCondition.ImageIndex = (int)htNodeData["IconIndex"];
                                        if (radCategory2.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory2.ImageIndex = radDiagCondition.ImageIndex;
                                        }
                                        if (radRootNode.ImageIndex < radCategory2.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory2.ImageIndex;
                                        }

                                        break;
                                    // Electronics conditions go under radCategory3 with the same
                                    // rule.
                                    case "DIAG_ELECTRONICS":
                                        radDiagCondition = radCategory3.Nodes.Add(objAlwaysView.LoadResString(strCondition));
                                        if (!string.IsNullOrEmpty(strPossCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                        }
                                        if (!string.IsNullOrEmpty(strSuggAction))
                                        {

                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                        }
                                        radDiagCondition.ImageIndex = (int)htNodeData["IconIndex"];
                                        if (radCategory3.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory3.ImageIndex = radDiagCondition.ImageIndex;
                                        }
                                        if (radRootNode.ImageIndex < radCategory3.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory3.ImageIndex;
                                        }
                                        break;
                                    // Configuration conditions go under radCategory4 with the same
                                    // rule.
                                    case "DIAG_CONFIGURATION":
                                        radDiagCondition = radCategory4.Nodes.Add(objAlwaysView.LoadResString(strCondition));
                                        if (!string.IsNullOrEmpty(strPossCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                        }
                                        if (!string.IsNullOrEmpty(strSuggAction))
                                        {

                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                        }
                                        radDiagCondition.ImageIndex = (int)htNodeData["IconIndex"];
                                        if (radCategory4.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory4.ImageIndex = radDiagCondition.ImageIndex;
                                        }
                                        if (radRootNode.ImageIndex < radCategory4.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory4.ImageIndex;
                                        }
                                        break;

                                    // Process conditions go under radCategory5 with the same rule.
                                    case "DIAG_PROCESS":
                                        radDiagCondition = radCategory5.Nodes.Add(objAlwaysView.LoadResString(strCondition));
                                        if (!string.IsNullOrEmpty(strPossCause))
                                        {                                            
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                        }
                                        if (!string.IsNullOrEmpty(strSuggAction))
                                        {                                            
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                        }
                                        radDiagCondition.ImageIndex = (int)htNodeData["IconIndex"];
                                        if (radCategory5.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory5.ImageIndex = radDiagCondition.ImageIndex;
                                        }
                                        if (radRootNode.ImageIndex < radCategory5.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory5.ImageIndex;
                                        }
                                        break;
                                    // Operation conditions go under radCategory6 with the same
                                    // rule.
                                    case "DIAG_OPERATION":
                                        radDiagCondition = radCategory6.Nodes.Add(objAlwaysView.LoadResString(strCondition));
                                        if (!string.IsNullOrEmpty(strPossCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + strPossibleCause);
                                        }
                                        if (!string.IsNullOrEmpty(strSuggAction))
                                        {                                            
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                        }
                                        radDiagCondition.ImageIndex = (int)htNodeData["IconIndex"];
                                        if (radCategory6.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory6.ImageIndex = radDiagCondition.ImageIndex;
                                        }
                                        if ((radRootNode.ImageIndex < radCategory6.ImageIndex))
                                        {
                                            radRootNode.ImageIndex = radCategory6.ImageIndex;
                                        }
                                        break;
                                }
                                if (htTreeNodesData.ContainsKey(i))
                                {
                                    htNodeData = (Hashtable)htTreeNodesData[i];
                                }

                                // A record is added for every set bit on every redraw, not only
                                // for newly set bits.
                                if (chkDiagnosisRecording.Checked == true)
                                {
                                    // Passes the entry's raw keys; UpdateDiagnosisRecording
                                    // localizes them itself.
                                    UpdateDiagnosisRecording(htNodeData);
                                }
                            }
                        }
                    }

                    bitValue = bitValue * 2;
                }
                // Turns the final root icon into the health text and the shared status.
                UpdateHealthTextAndStatusBar();
                radRootNode.ExpandAll();
                // Refresh sits inside the try, so a caught exception skips it, while EndUpdate
                // below still runs.
                radActiveDiagnosisTree.Refresh();
            }
            catch (NullReferenceException)
            { }
            finally
            {
                radActiveDiagnosisTree.EndUpdate();
            }

        }

        /// <summary>
        /// update Dvice health and Status bar diagnosis indiction
        /// </summary>
        void UpdateHealthTextAndStatusBar()
        {
            // The root icon index is mapped to the shared diagnosis status. Indices 0 and 1 match
            // no case, so the text and status stay unchanged.
            ImageListIconIndex intindex = (ImageListIconIndex)radRootNode.ImageIndex;
            // The prefix is read again on each call before it is joined with the state text.
            strDeviceHealth = objAlwaysView.LoadResString("DTM_HEALTH");

            // Example: a root index of 4 gives the out-of-specification text and the
            // OutOfSpecification status. Besides UpdateDiagnosisTree, the Connected notification
            // also calls this.
            switch (intindex)

            {
                case ImageListIconIndex.Ok:

                    radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
                    EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Normal, DataType.UInt);
                    
                    break;                
                case ImageListIconIndex.Fail:

                    radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                    EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Failure, DataType.UInt);
                    
                    break;
                case ImageListIconIndex.Maintenance:

                    radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                    EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.MaintenanceRequired, DataType.UInt);
                    break;

                case ImageListIconIndex.OutOfSpecs:
                    radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");                    
                    EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.OutOfSpecification, DataType.UInt);
                    break;
                case ImageListIconIndex.Test:
                    radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_DEV_TEST");                    
                    EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.CheckFunction, DataType.UInt);

                    break;

                default:

                    break;

            }
        }

        /// <summary>
        /// fills and arranges the Imagelist according to Namur diagnosis category
        /// </summary>
        void FillImageList()
        {
            // InitializeComponent loads a designer image stream, so clearing it first leaves only
            // the icons added below.
            if (imglstIcons.Images.Count > 0)
            {
                imglstIcons.Images.Clear();
            }
            // Positions by add order: 0 blank, 1 changed by user, 2 ok, 3 maintenance, 4 off
            // specification, 5 under test, 6 failure. An icon that is not found is skipped, which
            // moves every later position down by one.
            Icon icoImage = objResourseServer.GetIcon("Blank");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }
            icoImage = objResourseServer.GetIcon("value_is_changed_by_user");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }
            icoImage = objResourseServer.GetIcon("device_ok");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }
            icoImage = objResourseServer.GetIcon("device_maintenance_required");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }
            icoImage = objResourseServer.GetIcon("device_off_specification");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }
            icoImage = objResourseServer.GetIcon("device_under_test");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }
            icoImage = objResourseServer.GetIcon("device_failure");
            if (icoImage != null)
            {
                imglstIcons.Images.Add(icoImage);
            }

        }

        /// <summary>
        /// stored all name,value pair of Diagnosis XML tags and its value, it is used later for displaying or validating
        /// </summary>
        /// <param name="xNode"></param>
        void StoreNodeData(XmlNode xNode)
        {
            // Every field is optional, and missing tags are left out of the table. The
            // strXxx/intXxx fields keep the last parsed value, so they hold data from the entry
            // read most recently.
            XmlNode xFieldNode;
            Hashtable htNodeData = new Hashtable();
            // Each field is read from the child element of the same name.
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "Name");
            if (xFieldNode != null)
            {
                strName = XMLHelper.GetNodeValue(xFieldNode);
                // Hashtable.Add throws on a repeated key, but each key is added at most once per
                // entry.
                htNodeData.Add("Name", strName);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xFieldNode != null)
            {
                strCategory = XMLHelper.GetNodeValue(xFieldNode);
                htNodeData.Add("Category", strCategory);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xFieldNode != null)
            {
                strPossCause = XMLHelper.GetNodeValue(xFieldNode);
                htNodeData.Add("PossibleCause", strPossCause);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (xFieldNode != null)
            {
                strSuggAction = XMLHelper.GetNodeValue(xFieldNode);
                htNodeData.Add("SuggestedAction", strSuggAction);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xFieldNode != null)
            {
                // A number that does not parse throws FormatException, which
                // LoadConfigFileAndStoreData does not catch.
                intIconIndex = int.Parse(XMLHelper.GetNodeValue(xFieldNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("IconIndex",  intIconIndex);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
            if (xFieldNode != null)
            {
                // SimulationValue becomes the leaf's Tag in PrepareSimulationTree and is the value
                // WriteSimulationValue sends. Entries without it stay out of the simulation tree.
                intSimlnBitoffset = int.Parse(XMLHelper.GetNodeValue(xFieldNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("SimulationValue", intSimlnBitoffset);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (xFieldNode != null)
            {
                // Severity is shown in the first column of the recording log.
                intSeverity = int.Parse(XMLHelper.GetNodeValue(xFieldNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("Severity", intSeverity);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "NamurObjectName");
            if (xFieldNode != null)
            {
                strNamurObjectname = XMLHelper.GetNodeValue(xFieldNode);
                // Names the device item whose NAMUR class later replaces IconIndex in
                // UpdateNamurDatatoDiagnosis.
                htNodeData.Add("NamurObjectName", strNamurObjectname);
            }
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (xFieldNode != null)
            {
                strMoreInfo = XMLHelper.GetNodeValue(xFieldNode);
                htNodeData.Add("MoreInfo", strMoreInfo);
            }
            //bitOffset is primary key
            xFieldNode = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            // An entry without BitOffset is parsed and then dropped. Offsets outside 0-47 are
            // stored, but no loop in this class reads them, since all of them scan 0-47.
            if (xFieldNode != null)
            {
                intBitOffset = int.Parse(XMLHelper.GetNodeValue(xFieldNode), objCurrentCulture.NumberFormat);
                // A repeated BitOffset makes Add throw ArgumentException, which is not among the
                // loader's catches and leaves InitDiagnosisView before the tree is built.
                htTreeNodesData.Add(intBitOffset, htNodeData);
            }

        }

        /// <summary>
        /// set the enum position value sequentialy by reading namurObjectName
        /// </summary>
        void UpdateNamurDatatoDiagnosis()
        {
            // This is the same table, not a copy, so the entries are changed in place.
            Hashtable htTempTreeNodesData = htTreeNodesData;
            Hashtable htNodes;
            uint namurObject;
            // Carried from one entry to the next; see the default case below.
            int possition = 0;

            for (int i = 0; i <= 47; i++)
            {
                if (htTempTreeNodesData.ContainsKey(i))
                {
                    if (htTempTreeNodesData.Count > 0)
                    {
                        if (htTempTreeNodesData.ContainsKey(i))
                        {
                            htNodes = (Hashtable)htTempTreeNodesData[i];
                            // The NAMUR class of each entry comes from the device item named by
                            // the entry's NamurObjectName and replaces the IconIndex taken from
                            // XML.
                            EDP300Helper.GetUIntValue((string)htNodes["NamurObjectName"], true, out namurObject);
                            switch (namurObject)
                            {
                                // Maps class values to image list positions: 1 goes to under test
                                // (5), 2 to off specification (4), 3 to maintenance (3), 4 to
                                // failure (6) and 0 to blank (0). Any other value reuses the
                                // position from the previous entry.
                                case 1:
                                    possition = (int)ImageListIconIndex.Test;
                                    break;
                                case 2:
                                    possition = (int)ImageListIconIndex.OutOfSpecs;
                                    break;
                                case 3:
                                    possition = (int)ImageListIconIndex.Maintenance;
                                    break;
                                case 4:
                                    possition = (int)ImageListIconIndex.Fail;
                                    break;
                                case 0:
                                    possition = 0;
                                    break;
                                default:
                                    break;
                            }
                            // Overwrites the XML value in the shared table. Example: an entry
                            // whose NAMUR item reads 3 gets IconIndex 3, maintenance, whatever its
                            // XML said.
                            htNodes["IconIndex"] = possition; //assigning the imagelist position value sequentially.

                            htTempTreeNodesData[i] = htNodes;
                        }
                    }
                }
            }
            this.htTreeNodesData = htTempTreeNodesData;
            // Clearing the cache makes the next live status notification redraw with the new
            // icons, even when no bit changed.
            this.ulDiagExtValue = 0;
        }

        /// <summary>
        /// load Diagnosis config XML file for displaying Diagnosis node information
        /// </summary>
        void LoadConfigFileAndStoreData()
        {
            try
            {
                string result = string.Empty;
                // The help file name gives the folder that holds the diagnosis config.
                result = objDtgItems.FetchGeneralFileName("HelpFile");
                // Same dialog service lookup as in SetAppletItemManagRef, used here for the
                // installation root.
                DRAVEVIO.DTM500.Library.IDlg objDLG = DTM500.Library.Dlg.GetInstance;
                // The config file is looked for in the folder of the help file under the
                // installation root.
                result = Path.Combine(objDLG.GetInstallationRoot, result);
                // Path.Combine returns the second path unchanged when it is rooted, so an absolute
                // help file path ignores the installation root. Only its folder part is kept
                // before the config file name is added.
                result = Path.Combine(Path.GetDirectoryName(result), strConfigFileName);
                // A null resolver stops the XML load from fetching external DTDs or entities.
                xdoc.XmlResolver = null;
                // A missing folder or file ends in the catches below with an empty table. The
                // trees then show categories but no conditions.
                xdoc.Load(result);
                // Each DiagNode returned for the Diagnosis element becomes one table entry through
                // StoreNodeData.
                xNodes = XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode");
                foreach (XmlNode item in xNodes)
                {
                    StoreNodeData(item);
                }

            }
            catch (DirectoryNotFoundException)
            { }
            catch (FileNotFoundException)
            { }
            catch (AccessViolationException)
            { }
            catch (FileLoadException)
            { }

        }

        /// <summary>
        /// Create Simultation Tree Layout
        /// </summary>
        void PrepareSimulationTree()
        {
            try
            {               
                // Guards the check handlers while nodes are created; it is cleared after the
                // build.
                blnRecursion = true;
                radSimlnDiagnosisTree.BeginUpdate();

                strDeviceHealth = objAlwaysView.LoadResString("DTM_HEALTH");
                // The root starts with the under-test icon, which marks the view as simulated.
                radRootNode = new RadTreeNode(objAlwaysView.LoadResString(strDeviceHealth), (int)ImageListIconIndex.Test, (int)ImageListIconIndex.Test);

                radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_DEV_TEST");  
      
                radSimlnDiagnosisTree.Nodes.Add(radRootNode);
                // The category order matches PrepareDiagnosisTree, so radCategory1 to radCategory6
                // mean the same in both trees.
                radCategory1 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_SENSOR"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory1);

                radCategory2 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_ACTUATOR"),  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory2);
                radCategory3 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_ELECTRONICS"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory3);

                radCategory4 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_CONFIGURATION"),  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory4);
                radCategory5 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_PROCESS"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory5);

                radCategory6 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_OPERATION"), (int)ImageListIconIndex.Ok,  (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory6);

                Hashtable htNodeData = new Hashtable();

                // Bits are visited from 0 to 47, so leaves appear in bit order within their
                // category.
                for (int i = 0; i <= 47; i++)
                {
                    if (htTreeNodesData.ContainsKey(i))
                    {
                        htNodeData = (Hashtable)htTreeNodesData[i];

                        if (htNodeData.ContainsKey("SimulationValue"))
                        {
                            // The leaf text is the localized Name. GetCheckState and the
                            // simulation update find leaves by this text.
                            string actionName = objAlwaysView.LoadResString(htNodeData["Name"].ToString());
                            // This local hides the intBitOffset field and holds the
                            // SimulationValue, not the bit offset.
                            int intBitOffset = (int)htNodeData["SimulationValue"];
                            RadTreeNode newNode;
                            // An entry with an unknown category gets no leaf.
                            switch (htNodeData["Category"].ToString())
                            {
                                case "DIAG_SENSOR":
                                    newNode = new RadTreeNode(actionName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    // Each leaf's Tag holds its SimulationValue.
                                    // WriteSimulationValue sends it, and handlers treat nodes with
                                    // a null Tag as categories.
                                    newNode.Tag = intBitOffset;
                                    radCategory1.Nodes.Add(newNode);
                                    break;

                                case "DIAG_ACTUATOR":
                                    newNode = new RadTreeNode(actionName,  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    newNode.Tag = intBitOffset;
                                    radCategory2.Nodes.Add(newNode);
                                    break;

                                case "DIAG_ELECTRONICS":
                                    newNode = new RadTreeNode(actionName,  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    newNode.Tag = intBitOffset;
                                    radCategory3.Nodes.Add(newNode);
                                    break;

                                case "DIAG_CONFIGURATION":
                                    newNode = new RadTreeNode(actionName,  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    newNode.Tag = intBitOffset;
                                    radCategory4.Nodes.Add(newNode);
                                    break;

                                case "DIAG_PROCESS":
                                    newNode = new RadTreeNode(actionName,  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    newNode.Tag = intBitOffset;
                                    radCategory5.Nodes.Add(newNode);
                                    break;

                                case "DIAG_OPERATION":
                                    newNode = new RadTreeNode(actionName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    newNode.Tag = intBitOffset;
                                    radCategory6.Nodes.Add(newNode);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
                // Checkboxes are turned on once all nodes exist.
                radSimlnDiagnosisTree.CheckBoxes = true;
                radRootNode.ExpandAll();
                blnRecursion = false;
                // The batch update ends before the status write below.
                radSimlnDiagnosisTree.EndUpdate();
                // Building the simulation tree sets the shared status to "check function".
                // Building the active tree sets it to OK.
                EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.CheckFunction, DataType.UInt);
            }
            catch (IndexOutOfRangeException)
            { }
            catch (NullReferenceException)
            { }
        }

        /// <summary>
        /// Create Diagnosis Tree Layout
        /// </summary>
        void PrepareDiagnosisTree()
        {
            try
            {
                // Builds only the root and the six categories; condition nodes come from
                // UpdateDiagnosisTree.
                strDeviceHealth = objAlwaysView.LoadResString("DTM_HEALTH");
                radActiveDiagnosisTree.BeginUpdate();
                // The root starts at OK, with the OK text set on the next line.
                radRootNode = new RadTreeNode(objAlwaysView.LoadResString(strDeviceHealth),  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);

                radRootNode.Text = strDeviceHealth + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
                radActiveDiagnosisTree.Nodes.Add(radRootNode);
                radCategory1 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_SENSOR"), (int)ImageListIconIndex.Ok,  (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory1);
                radCategory2 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_ACTUATOR"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory2);
                radCategory3 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_ELECTRONICS"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory3);
                radCategory4 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_CONFIGURATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory4);
                radCategory5 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_PROCESS"),  (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory5);
                radCategory6 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_OPERATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory6);
                
                radRootNode.ExpandAll();
                radActiveDiagnosisTree.EndUpdate();
                // A freshly built live tree reports Normal until UpdateDiagnosisTree runs.
                EDP300Helper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Normal, DataType.UInt);
            }
            catch (IndexOutOfRangeException)
            { }
            catch (NullReferenceException)
            { }
        }

        /// <summary>
        /// clear if any node has been checked apart from current node
        /// </summary>
        /// <param name="NodeName"></param>
        void ClearOtherCheckedNodes(string NodeName)
        {
            // Keeps only one simulated condition checked at a time. Every other checked leaf is
            // unchecked and its icon toggles between 1 and 2.
            foreach (var child in radRootNode.Nodes)
            {
                // Leaves are at the second level below the root. Categories are not unchecked
                // here.
                foreach (var grandChild in child.Nodes)
                {
                    if (grandChild.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                    {
                        // Leaves whose text equals the one just checked are left alone.
                        if (!string.Equals(grandChild.Text, NodeName))
                        {
                            grandChild.CheckState = Telerik.WinControls.Enumerations.ToggleState.Off;

                            // Example: an unchecked leaf showing 1 (Modified) goes to 2 (OK), and
                            // one showing 2 goes to 1.
                            if (grandChild.ImageIndex == (int)ImageListIconIndex.Modified)
                            {
                                grandChild.ImageIndex = (int)ImageListIconIndex.Ok;
                            }
                            else
                            {
                                grandChild.ImageIndex = (int)ImageListIconIndex.Modified;
                            }
                        }
                    }
                }
            }
        }
        void SetSimulationMode()
        {
            GeneralCodes gen_code = GeneralCodes.ERROR;           
            // Own-write notifications are suppressed while the status is written. The tree
            // switches only after a successful write.
            blnInitialising = true;
            gen_code = EDP300Helper.PutItemValue("diagnosisSimulationStatus", 1, DataType.UInt);            

            blnInitialising = false;
            if (gen_code == GeneralCodes.OK)
            {
                // On failure the tree stays as it was and blnSimlnMode stays false.
                ChangeTreeToSimulationMode();
            }

        }
        /// <summary>
        /// Write all checked diagnosis data in a list for logging, will be used for save, print and delete options
        /// </summary>
        /// <param name="htNodeData"></param>
        void UpdateDiagnosisRecording(Hashtable htNodeData)
        {
            // The Name key is kept as the tag. The other columns are stored as localized text.
            string condition = Convert.ToString(htNodeData["Name"]);

            // Columns: severity in the frame culture's number format, localized condition, cause
            // and action, and the current time with slashes turned into dots.
            ListViewItem lstItem = new ListViewItem(new string[]
                                    {
                                        (Convert.ToString(htNodeData["Severity"], objAlwaysView.CurrentFrameCulture.NumberFormat)),
                                        (objAlwaysView.LoadResString(condition)),
                                        (objAlwaysView.LoadResString(Convert.ToString(htNodeData["PossibleCause"]))),
                                        (objAlwaysView.LoadResString(Convert.ToString(htNodeData["SuggestedAction"]))),
                                        (DateTime.Now.ToString().Replace( '/', '.'))
                                    });
            lstItem.Tag = condition;
            // Ticks padded to 19 digits make ordinal string order equal to time order, which the
            // trim below relies on. Two rows created in the same tick get the same Name.
            lstItem.Name = DateTime.Now.Ticks.ToString("D19", CultureInfo.InvariantCulture);
            
            // When the log holds 100 rows it is cut back to its 49 newest rows, ordered by the
            // creation time kept in each row's Name.
            if (printableListView1.Items.Count >= 100)
            {                
                // Example: at 100 rows the list is sorted newest first, indices 49-99 (51 rows)
                // are removed, 49 remain, and the insert below makes 50.
                List<ListViewItem> lstRecords = new List<ListViewItem>();
                foreach (ListViewItem item in printableListView1.Items)
                {
                    lstRecords.Add(item);
                }
                lstRecords.Sort((x, y) => string.CompareOrdinal(y.Name, x.Name));
                for (int i = lstRecords.Count - 1; i >= 49; i--)  /* keep the newest 49 records and delete the rest */
                {
                    printableListView1.Items.Remove(lstRecords[i]);
                }                
            }

            if (!printableListView1.Items.Contains(lstItem))
            {
                // Index 0 keeps the newest row on top.
                printableListView1.Items.Insert(0, lstItem);
            }
            // Enables the log buttons, since the log now holds at least one row.
            ListViewupdated();
        }

        private void RingAlarm()
        {
            // Plays the system asterisk sound only when the ALARM_BELL_ENABLE item reads true.
            bool status = false;
            EDP300Helper.GetItemBooleanValue("ALARM_BELL_ENABLE", false, out status);
            if (status == true)
            {
                SystemSounds.Asterisk.Play();
            }
        }

        /// <summary>
        /// Gets Diagnosis Namur Class based on imagelist number
        /// </summary>
        /// <param name="iconValue"></param>
        /// <returns></returns>
        string GetNamurClass(int iconValue)
        {
            // Maps an image index to its NAMUR text. Blank, Modified and any unknown index give an
            // empty string.
            ImageListIconIndex iconindex = (ImageListIconIndex)iconValue;
            switch (iconindex)
            {
                case ImageListIconIndex.Ok:
                    return (objAlwaysView.LoadResString("DTM_NAMUR_OK"));

                case ImageListIconIndex.OutOfSpecs:
                    return (objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION"));

                case ImageListIconIndex.Test:
                    return (objAlwaysView.LoadResString("DTM_DEV_TEST"));

                case ImageListIconIndex.Maintenance:
                    return (objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST"));

                case ImageListIconIndex.Fail:
                    return (objAlwaysView.LoadResString("DTM_NAMUR_FAILURE"));
                    
                default:
                    return (string.Empty);
            }
        }

        /// <summary>
        /// search in list view with the existing tag
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        ListViewItem GetItemByTag(string tag)
        {
            // Linear scan that returns the first row whose Tag text matches. Rows made by
            // UpdateDiagnosisRecording carry the Name key as Tag.
            foreach (ListViewItem item in printableListView1.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Always call this to update status of btnSave, btnPrint, btnDelete
        /// </summary>
        void ListViewupdated()
        {
            // The buttons follow the row count only. Access rules from ApplyUserAccess can be
            // overridden by this method.
            if (printableListView1.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }

        }

        #endregion Private Functions

        #region Events

        /// <summary>
        /// Enables Simulation mode for Diagnosis for selecting the simulation status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSimulationMode_CheckStateChanged(object sender, EventArgs e)
        {
            // Changes made from code under blnRecursion must not open dialogs again.
            if (blnRecursion)
                return;
            if (chkSimulationMode.CheckState == CheckState.Checked)
            {
                // Yes is the default button of the start prompt.
                DialogResult result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("START_SIMLN"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                
                if (result == DialogResult.Yes)
                {
                    // SetSimulationMode switches the tree only if the device accepts the status
                    // write.
                    SetSimulationMode();
                    return;
                }
                else
                {

                    // When the user declines, the box is unchecked from code with the guard set,
                    // so the handler does not run again.
                    blnRecursion = true;
                    chkSimulationMode.Checked = false;
                    blnRecursion = false;
                    return;
                }
            }
            else
            {
                // A confirmation is shown only if simulation was really entered. Cancel puts the
                // check back and stays in simulation.
                if (blnSimlnMode)
                {
                    DialogResult result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);

                    if (result == DialogResult.OK)
                    {
                        // Writes 0 to both simulation items before the tree switch below.
                        SwitchOffSimulation();
                    }
                    else
                    {
                        blnRecursion = true;
                        chkSimulationMode.Checked = true;
                        blnRecursion = false;

                        return;
                    }
                }
                // Notifications are paused while the active tree is rebuilt.
                blnInitialising = true;
                // Also reached when the box is unchecked without simulation having started, which
                // just rebuilds the live tree.
                ChangeTreeToActiveDiagnosisMode();
                blnInitialising = false;
            }
        }

        /// <summary>
        /// Enables Diagnosis recoding and adds the diagnosis details in the list view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDiagnosisRecording_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking only enables the log. Rows are added in UpdateDiagnosisRecording, which
            // UpdateDiagnosisTree calls for each set bit while this box is checked.
            if (chkDiagnosisRecording.Checked)
            {
                
                printableListView1.Enabled = true;
            }
            else
            {
                // Turning recording off throws away every logged row.
                if (printableListView1.Items.Count > 0)
                {
                    printableListView1.Items.Clear();
                }
                printableListView1.Enabled = false;
                // The buttons are disabled here directly rather than through ListViewupdated.
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }

        }

        /// <summary>
        /// process when node is checked for selecting the Diagnosis simulation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radDiagSimulation_NodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // Ignored while the live tree is in front.
            if (strActiveTree == objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW"))
            {
                return;
            }

            if (blnRecursion == true)
            {
                return;
            }

            // Category and root nodes have no Tag and are ignored here.
            if (e.Node.Tag == null)
            {
                return;
            }
                // Checking a leaf marks it and its category Modified, then unchecks every other
                // leaf, so at most one simulation is chosen.
                if (e.Node.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                    e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;
                    // Level - 1 is the parent category, which gets the same icon as the checked
                    // leaf.
                    e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Modified;
                    e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;
                    ClearOtherCheckedNodes(e.Node.Text);
                }
                else if (e.Node.CheckState == Telerik.WinControls.Enumerations.ToggleState.Off)
                {
                    // Unchecking toggles the icon: a Modified leaf and its category go back to OK,
                    // otherwise both become Modified. Example: a leaf checked (1) and then
                    // unchecked returns to 2.
                    if (e.Node.ImageIndex == (int)ImageListIconIndex.Modified)
                    {
                        e.Node.ImageIndex = (int)ImageListIconIndex.Ok;
                        e.Node.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                        e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;
                    }
                    else
                    {
                        e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                        e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;
                        e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Modified;
                        e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;
                    }
                }
            
            
        }

        /// <summary>
        /// Order capability for diagnosis records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printableListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the same column again reverses the order. A new column always starts
                // ascending.
                if (e.Column == lstViewSorter.SortColumn)
                {
                    if (lstViewSorter.Order == SortOrder.Ascending)
                    {
                        lstViewSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lstViewSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    lstViewSorter.SortColumn = e.Column;
                    lstViewSorter.Order = SortOrder.Ascending;
                }

                // Re-sorts the rows at once with the updated column and direction.
                printableListView1.Sort();
            }
            catch (NullReferenceException)
            { }
        }

        /// <summary>
        /// deletes the diagnose records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (printableListView1.Items.Count > 0)
            {
                DialogResult result;
                DTM500.Library.IDlg objDLG = DTM500.Library.Dlg.GetInstance;
                // No is the default button, so pressing Enter keeps the rows.
                result = objDLG.DTGMessageBox(objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, objAlwaysView.LoadResString("DTM_CONFIRMATIOM"), "", 0);             
                {
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                    // Clears every row, then disables the buttons through ListViewupdated.
                    printableListView1.Items.Clear();
                    ListViewupdated();
                }
            }
        }

        /// <summary>
        /// saves the Diagnosis records in csv format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The shared common dialog is set up for CSV files before it is shown.
                ICComDlg objCommdlg = objDlg.ComDlg;

                objCommdlg.AddExtension = true;
                objCommdlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                objCommdlg.DefaultExt = ".csv";
                objCommdlg.Title = objAlwaysView.LoadResString("SAVE_AS");

                DialogResult result = (DialogResult)objCommdlg.ShowSaveFileDialog();
                // Only Cancel returns early; any other result goes on to write the file.
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                // The chosen path is opened by the StreamWriter below, which creates the file or
                // overwrites an existing one.
                string strFileName = objCommdlg.FileName;
                // The writer is closed only when every row has been written.
                StreamWriter stream = new StreamWriter(strFileName);
                // Header and rows are joined with plain commas. Field text is written as it is.
                string strDiagnosticReport = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY") + "," + objAlwaysView.LoadResString("DTM_DIAG_COND") + "," + objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + "," + objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + "," + objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                // The header uses the condition label DTM_DIAG_COND, while the list column uses
                // FEX_AlarmDesc.
                stream.WriteLine(strDiagnosticReport);

                for (int i = 0; i < printableListView1.Items.Count; i++)
                {
                    strDiagnosticReport = string.Empty;

                    ListViewItem item = printableListView1.Items[i];
                    StringBuilder strBuilder = new StringBuilder();
                    // Writes the five subitems of each row in column order, separated by commas.
                    for (int j = 0; j < 5; j++)
                    {
                        if (string.IsNullOrEmpty(strBuilder.ToString()))
                        {
                            strBuilder.Append(item.SubItems[j].Text);
                        }
                        else
                        {
                            strBuilder.Append(",");
                            strBuilder.Append(item.SubItems[j].Text);
                        }
                    }
                    stream.WriteLine(strBuilder.ToString());
                }
                // Closing flushes the written lines to the file.
                stream.Close();
            }
            catch (NullReferenceException ex1)
            {
                // Failures are written to the trace only; the user sees no message.
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DTM500.Library.Severity.Error, "Exception Occured in DiagOverview:" + ex1.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DTM500.Library.Severity.Error, "Stack Trace :" + ex1.StackTrace);
            }
            catch (Exception ex1) when (ex1 is IOException || ex1 is UnauthorizedAccessException)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DTM500.Library.Severity.Error, "Exception Occured in DiagOverview:" + ex1.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DTM500.Library.Severity.Error, "Stack Trace :" + ex1.StackTrace);
            }
        }

        /// <summary>
        /// prints the diagnosis records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is done by the list view itself.
            printableListView1.Print();
            
        }

        /// <summary>
        /// for disabling the child node selection in Diagnosis simulation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radDiagSimulation_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Returns at once while the live tree is in front.
            if (strActiveTree == objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW"))
            {
                return;
            }

            // Nodes without a Tag (root and categories) cannot stay checked in the simulation
            // tree.
            if (e.Node.Tag == null && e.Node.Checked)
            {
                e.Node.Checked = false;
            }

            // Root and category nodes get the Modified icon when clicked in the simulation tree.
            // GetValueOfCheckedNode later resets the root.
            if (e.Node.Tag == null && !e.Node.Checked)
            {
                e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;
            }
        }

        #endregion Events

        #region IResourse
        Icon IResource.GetIconFromResource(string ResourceId)
        {
           // Casts the host's icon to Icon; needs SetAlwaysViewObject to have run first.
           return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Casts the host's image to Image; needs SetAlwaysViewObject to have run first.
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Text lookups return null until SetAlwaysViewObject has been called.
            if (objAlwaysView == null)
            {
                return null;
            }
            return objAlwaysView.LoadResString(ResourceId);
        }

        // Dummy code as per SA shell needs
        #region Dummy Code

        void IResource.IsLaunchedFromEasySetUp()
        {            
        }

        /// <summary>
        /// The setter accepts a value and stores nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// Accepts the call and does nothing.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
           
        }

        /// <summary>
        /// Accepts the call and does nothing.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
           
        }

        /// <summary>
        /// Leaves all three ref arguments unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
           
        }
        #endregion

        #endregion IResourse

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the image list, before the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both trees fill gbDiagnosis, with the active tree added first. The
        /// simulation tree has checkboxes, tri-state mode and the two node handlers. The log
        /// buttons start disabled, and the five log columns are in the order that RefreshStrings
        /// and the CSV export expect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisOverview));
            this.gbDiagnosis = new System.Windows.Forms.GroupBox();
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.gbxDiagnosisRecording = new System.Windows.Forms.GroupBox();
            this.printableListView1 = new PrintableListView();
            this.clmSeverity = new System.Windows.Forms.ColumnHeader();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clmPosCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.chkDiagnosisRecording = new System.Windows.Forms.CheckBox();
            this.chkSimulationMode = new System.Windows.Forms.CheckBox();
            this.radActiveDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.radSimlnDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.gbDiagnosis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radActiveDiagnosisTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSimlnDiagnosisTree)).BeginInit();
            this.gbxDiagnosisRecording.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDiagnosis
            // 
            this.gbDiagnosis.Controls.Add(this.radActiveDiagnosisTree);
            this.gbDiagnosis.Controls.Add(this.radSimlnDiagnosisTree);
            this.gbDiagnosis.Location = new System.Drawing.Point(20, 42);
            this.gbDiagnosis.Name = "gbDiagnosis";
            this.gbDiagnosis.Size = new System.Drawing.Size(700, 300);
            this.gbDiagnosis.TabIndex = 0;
            this.gbDiagnosis.TabStop = false;
            this.gbDiagnosis.Text = "DIAGNOSTICSMONITORING";
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gbxDiagnosisRecording
            // 
            this.gbxDiagnosisRecording.Controls.Add(this.chkDiagnosisRecording);
            this.gbxDiagnosisRecording.Controls.Add(this.printableListView1);
            this.gbxDiagnosisRecording.Controls.Add(this.btnPrint);
            this.gbxDiagnosisRecording.Controls.Add(this.btnSave);
            this.gbxDiagnosisRecording.Controls.Add(this.btnDelete);
            this.gbxDiagnosisRecording.Location = new System.Drawing.Point(18, 350);
            this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
            this.gbxDiagnosisRecording.Size = new System.Drawing.Size(700, 196);
            this.gbxDiagnosisRecording.TabIndex = 1;
            this.gbxDiagnosisRecording.TabStop = false;
            this.gbxDiagnosisRecording.Text = "DTM_DIAGNOSTICSRECORDING";
            // 
            // printableListView1
            // 
            this.printableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSeverity,
            this.clmCondition,
            this.clmPosCause,
            this.clmSugAction,
            this.clmTimeStamp});
            this.printableListView1.Dock = System.Windows.Forms.DockStyle.None;
            this.printableListView1.FitToPage = true;
            this.printableListView1.GridLines = true;
            this.printableListView1.Location = new System.Drawing.Point(8, 40);
            this.printableListView1.Name = "printableListView1";
            this.printableListView1.Size = new System.Drawing.Size(670, 150);
            this.printableListView1.TabIndex = 5;
            this.printableListView1.Title = "";
            this.printableListView1.UseCompatibleStateImageBehavior = false;
            this.printableListView1.View = System.Windows.Forms.View.Details;
            // 
            // clmSeverity
            // 
            this.clmSeverity.Text = "EDP300_Severity";
            this.clmSeverity.Width = 50;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "EDP300_Condition";
            this.clmCondition.Width = 120;
            // 
            // clmPosCause
            // 
            this.clmPosCause.Text = "EDP300_PossibleCause";
            this.clmPosCause.Width = 130;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Text = "EDP300_SugAction";
            this.clmSugAction.Width = 130;
            // 
            // clmTimeStamp
            // 
            this.clmTimeStamp.Text = "EDP300_TimeStamp";
            this.clmTimeStamp.Width = 100;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::VELVADEX.Properties.Resources.btnPrint_BackgroundImage;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(625, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::VELVADEX.Properties.Resources.btnSave_BackgroundImage;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(650, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::VELVADEX.Properties.Resources.btnDelete_BackgroundImage;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(675, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkDiagnosisRecording
            // 
            this.chkDiagnosisRecording.AutoSize = true;
            this.chkDiagnosisRecording.Location = new System.Drawing.Point(8, 18);
            this.chkDiagnosisRecording.Name = "chkDiagnosisRecording";
            this.chkDiagnosisRecording.Size = new System.Drawing.Size(180, 17);
            this.chkDiagnosisRecording.TabIndex = 0;
            this.chkDiagnosisRecording.Text = "PRO_REC";
            this.chkDiagnosisRecording.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkDiagnosisRecording.UseVisualStyleBackColor = true;
            this.chkDiagnosisRecording.CheckStateChanged += new System.EventHandler(this.chkDiagnosisRecording_CheckStateChanged);
            // 
            // chkSimulationMode
            // 
            this.chkSimulationMode.Location = new System.Drawing.Point(20, 19);
            this.chkSimulationMode.Name = "chkSimulationMode";
            this.chkSimulationMode.Size = new System.Drawing.Size(264, 24);
            this.chkSimulationMode.TabIndex = 7;
            this.chkSimulationMode.Text = "DTM_SIMULATION_MODE";
            this.chkSimulationMode.CheckStateChanged += new System.EventHandler(this.chkSimulationMode_CheckStateChanged);
            // 
            // radActiveDiagnosisTree
            // 
            this.radActiveDiagnosisTree.AccessibleName = "RadTreeView";
            this.radActiveDiagnosisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radActiveDiagnosisTree.AllowDefaultContextMenu = false;
            this.radActiveDiagnosisTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.radActiveDiagnosisTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.radActiveDiagnosisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radActiveDiagnosisTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radActiveDiagnosisTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radActiveDiagnosisTree.ImageList = this.imglstIcons;
            this.radActiveDiagnosisTree.Location = new System.Drawing.Point(3, 16);
            this.radActiveDiagnosisTree.Name = "radActiveDiagnosisTree";
            this.radActiveDiagnosisTree.ShowExpandCollapse = false;
            this.radActiveDiagnosisTree.ShowLines = true;
            this.radActiveDiagnosisTree.Size = new System.Drawing.Size(644, 281);
            this.radActiveDiagnosisTree.TabIndex = 0;
            this.radActiveDiagnosisTree.Text = "radTreeView1";
            this.radActiveDiagnosisTree.ThemeName = "ApplicationDefault";
            // 
            // radSimlnDiagnosisTree
            // 
            this.radSimlnDiagnosisTree.AccessibleName = "RadTreeView";
            this.radSimlnDiagnosisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radSimlnDiagnosisTree.AllowDefaultContextMenu = false;
            this.radSimlnDiagnosisTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.radSimlnDiagnosisTree.CheckBoxes = true;
            this.radSimlnDiagnosisTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.radSimlnDiagnosisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSimlnDiagnosisTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSimlnDiagnosisTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radSimlnDiagnosisTree.ImageList = this.imglstIcons;
            this.radSimlnDiagnosisTree.LoadOnDemand = true;
            this.radSimlnDiagnosisTree.Location = new System.Drawing.Point(3, 16);
            this.radSimlnDiagnosisTree.Name = "radSimlnDiagnosisTree";
            this.radSimlnDiagnosisTree.ShowExpandCollapse = false;
            this.radSimlnDiagnosisTree.ShowLines = true;
            this.radSimlnDiagnosisTree.Size = new System.Drawing.Size(644, 281);
            this.radSimlnDiagnosisTree.TabIndex = 1;
            this.radSimlnDiagnosisTree.Text = "radTreeView1";
            this.radSimlnDiagnosisTree.ThemeName = "ApplicationDefault";
            this.radSimlnDiagnosisTree.TriStateMode = true;
            this.radSimlnDiagnosisTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radDiagSimulation_NodeMouseUp);
            this.radSimlnDiagnosisTree.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.radDiagSimulation_NodeCheckedChanged);
            // 
            // DiagnosisOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.chkSimulationMode);
            this.Controls.Add(this.gbDiagnosis);
            this.Controls.Add(this.gbxDiagnosisRecording);
            this.Name = "DiagnosisOverview";
            this.Size = new System.Drawing.Size(700, 598);
            this.gbDiagnosis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radActiveDiagnosisTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSimlnDiagnosisTree)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
