/*
 * Provides an easy-setup page that an FDT frame hosts as a COM-registered control and wires to
 * device items through an applet item manager. The frame calls Init first, which stores the
 * manager callback and AlwaysView and starts this form. SetAppletItemManagRef then builds the item
 * collection, registers the private and polled items, localizes the captions and writes the
 * selectedPV limit list. NotifyChanged then routes item changes by item name to the lock, release,
 * auto-adjust and bolt-position logic, while OK and Apply save through SaveChanges. Destroy or
 * PrepareToRelease runs Cleanup, which unregisters the view and disposes the collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace VELVADEX
{
    /// <summary>
    /// This Class is used to create the UI and to control the Actions when 
    /// controls are invoked.
    /// </summary>
    public sealed class EasySetup : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Declarations

        /// <summary>
        /// Used as the source tag in every error log and trace that this class writes, so log lines
        /// from this page can be told apart from other views.
        /// </summary>
        private const string COMPONENT_NAME = "Easy Setup";

        /// Declare INTERFACE to MANAGER (object)
        /// This object is used to Make all the calls to the Interface FDTItemMgmt(FDTManager) in FDT Frame Side
        private DTGSVItems _objSvItems;

        /// FDT Manager call back interface
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Assigned twice: Init fills it from FetchAppletItemmanager to start the form, and
        /// SetAppletItemManagRef then overwrites it with the manager that the frame passes in.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Set in Init and cleared to null by Cleanup. The resource lookups check it for null, but
        /// the save, help, auto-adjust and notification handlers dereference it directly.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Assigned only in SetAppletItemManagRef, so the message boxes in SaveChanges and
        /// BtnStartAutoAdjustClick can appear only after that call.
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Holds this control typed as IView so it can be passed by ref to
        /// InvokeSVAppletRegisterView and fncStartFormbyRef in Init.
        /// </summary>
        private IView _objIView;

        private IDlgHelp objHelp;

        /// <summary>
        /// Stored at the end of Init and passed to every CloseActivex call, which tells the item
        /// collection which invocation to close.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Set to true only when Cleanup completes its unregister steps without an exception. Later
        /// Cleanup calls then return early.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Set by IsLaunchedFromEasySetUp. Init checks it so the online caption is applied again
        /// once AlwaysView is available.
        /// </summary>
        private bool _blnLaunchedfromEasySetup;

        /// <summary>
        /// Taken from the shared debugger helper in the constructor and used only in the
        /// NullReferenceException handlers of NotifyChanged and SetAppletItemManagRef.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugHelper;

        /// <summary>
        /// Holds the result of the most recent object-limit write in EnableEnggUnitPressureAndUi,
        /// and is checked straight after that write.
        /// </summary>
        private GeneralCodes _enmRetCode;

        /// <summary>
        /// Holds the last value of the frame lock item as parsed in NotifyChanged. FDTLockCondition
        /// reads it to enable or disable both auto-adjust buttons.
        /// </summary>
        private bool _blnFdtLocked;

        #region Autoadjust Values

        /// <summary>
        /// Both polled items share the handle value 100, and each is registered with a cycle of 10.
        /// </summary>
        private const int ADJUST_STATE_HDL = 100;
        private const int AUTO_ADJ_PROGRESS_HDL = 100;

        /// <summary>
        /// True only between a confirmed start and an auto-adjust state of 0 or 26. While it is
        /// false, state notifications are ignored and each progress notification resets the bar to
        /// zero.
        /// </summary>
        private bool _blnStartPolling;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Designer component container. Dispose releases it, but Dispose does not run the view
        /// cleanup.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private Panel panel2;
        private GroupBox grpEasySetup;
        private Panel panel1;
        private DTGButtonControl dtgButtonControl1;
        private Label lblCaption;
        /// <summary>
        /// Registered with the applet item manager in SetAppletItemManagRef and used to read,
        /// commit and discard edits. Cleanup unregisters it and sets the field to null.
        /// </summary>
        internal DTGCtrlItemHandler dtgCtrlItemHandler1;
        private RadTreeView radTreeView1;
        private DTGLblCmbUnit dtgLCUActuatorType;
        private DTGLblCmbUnit dtgLCUUnitPressure;
        private DTGLblCmbUnit dtgLCUUnitTemp;
        private DTGLabelTextUnit dtgLTUUniversalInput;
        /// <summary>
        /// The enabled state of this button is changed by the start and stop handlers, by
        /// auto-adjust state 26 and by FDTLockCondition.
        /// </summary>
        private Button btnStartAutoAdjust;
        private Button btnStopAutoAdjust;
        private DTGLabelTextUnit dtgLTUAutoAdjStatus;
        private DTGLblCmbUnit dtgLCUAutoAdjMode;
        private ProgressBar pgbarStatus;
        /// <summary>
        /// Bound to selectedPV. Which of its entries can be chosen comes from the object-limit list
        /// that EnableEnggUnitPressureAndUi writes.
        /// </summary>
        private DTGLblCmbUnit dtgLCUDisplayValue;
        private DTGLblCmbUnit dtgLCUVentPosition;
        /// <summary>
        /// Its enabled state comes only from UpdateUi, which receives the result of the
        /// bolt-position availability check.
        /// </summary>
        private DTGLblCmbUnit dtgBlotPosition;
        /// <summary>
        /// ApplyResources shows or hides this selector depending on the firmware level.
        /// </summary>
        private DTGLblCmbUnit dtgLCUHmiLanguage;

        #endregion

        #endregion
        
        #region  Constructor Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetup"/> class.
        /// </summary>
        public EasySetup()
        {
            // The tree panel is collapsed after the designer builds the layout, so only the setup
            // group is shown.
            InitializeComponent();
            // Hide the treeview at start
            splitContainer1.Panel1Collapsed = true;
            //Help Object creation
            objHelp = new DlgHelp();
            // The help handler reads _objSvItems and _objAlwaysView, which are filled only by Init
            // and SetAppletItemManagRef.
            HelpRequested += OnHelpRequested;

            // Runs after InitializeComponent so that its widths replace the values the designer
            // has just set.
            InitSize();


            // debugging helper
            _objDebugHelper = DTGDebuggerHelper.GetInstance;
        }

        /// <summary>
        /// For example, dtgLCUHmiLanguage is built with ComboWidth 344 and dtgLCUActuatorType with
        /// 340, while the two text controls get TextWidth 175. After this method all of them are
        /// 200.
        /// </summary>
        internal void InitSize()
        {
            // These widths override the designer values for every combo and text box, giving each
            // one the same width of 200.
            dtgLCUActuatorType.ComboWidth = 200;
            dtgBlotPosition.ComboWidth = 200;
            dtgLCUVentPosition.ComboWidth = 200;
            dtgLCUDisplayValue.ComboWidth = 200;
            dtgLCUUnitTemp.ComboWidth = 200;
            dtgLCUUnitPressure.ComboWidth = 200;
            dtgLCUAutoAdjMode.ComboWidth = 200;
            dtgLTUAutoAdjStatus.TextWidth = 200;
            dtgLTUUniversalInput.TextWidth = 200;
            dtgLCUHmiLanguage.ComboWidth = 200;
        }


        /// <summary>
        /// this function is called at register and will register the DTM form
        /// </summary>
        /// <param name="type">type</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // A SecurityException from a registration attempt without registry rights is
            // swallowed, and registration then stays incomplete. If the CLSID key does not exist,
            // OpenSubKey returns null and the NullReferenceException that follows is not caught.
            try
            {
                // The key path is the type GUID in the braced "B" format under CLSID, and the key
                // is opened writable so that the subkeys below can be created.
                var key =
                    Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                key.CreateSubKey("Control");
                key.CreateSubKey("Implemented Categories\\" + "{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // The TypeLib default value is the assembly's type library GUID, also in braced
                // format, which links the registered class to its type library.
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                key.CreateSubKey("Version").SetValue("", version.Major.ToString(invariantCulture) + "." +
                                                         version.Minor.ToString(invariantCulture));

                // Closing the key flushes the writes and releases the handle. No using block wraps
                // the key, so an exception thrown earlier skips this call.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// this function is called at register and will unregister the DTM form
        /// </summary>
        /// <param name="type">type</param>
        [ComVisible(false), ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree removes the CLSID key together with every subkey that
            // RegisterFunction created.
            try
            {
                // ArgumentException is caught here so that unregistering a key that is already
                // absent does not fail.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components are released here. The applet manager unregistration
            // and the item collection disposal happen in Cleanup, which is reached through Destroy
            // or PrepareToRelease.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Called from NotifyChanged, either directly or through BeginInvoke, so it runs on the UI
        /// thread. It touches only the bolt position combo.
        /// </summary>
        private void UpdateUi(bool enable)
        {
            dtgBlotPosition.Enabled = enable;
        }

        /// <summary>
        /// Apply Resources when applet is invoked
        /// </summary>
        private void ApplyResources()
        {
            // When AlwaysView is missing, nothing is localized and the controls keep the resource
            // ids that the designer set as text, such as "DTM_EASYSETUP".
            if (_objAlwaysView == null)
            {
                return;
            }
            // The HMI language selector is shown and enabled only for the two firmware levels
            // tested here. For every other firmware it is hidden and disabled.
            if (_objAlwaysView.IsFirmware_01_01_00 || _objAlwaysView.IsFirmware_01_02_06)
            {
                dtgLCUHmiLanguage.Visible = true;
                dtgLCUHmiLanguage.Enabled = true;
            }
            else
            {
                dtgLCUHmiLanguage.Visible = false;
                dtgLCUHmiLanguage.Enabled = false;
            }
            //Setting Captions in respective countries language
            grpEasySetup.Text = _objAlwaysView.LoadResString("DTM_EASYSETUP");
            dtgLCUHmiLanguage.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_HMI_LANGUAGE");
            dtgLCUActuatorType.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_ACTUATOR_TYPE");
            dtgLCUVentPosition.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_VENT_POS");
            dtgLCUDisplayValue.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_DISPLAY_VALUE");
            dtgLCUUnitTemp.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_ENGG_UNIT_TEMP");
            dtgLCUUnitPressure.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_ENGG_UNIT_PRESSURE");
            dtgLCUAutoAdjMode.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_AUTO_ADJ_MODE");
            btnStartAutoAdjust.Text = _objAlwaysView.LoadResString("DTM_ES_AUTO_ADJ_START");
            btnStopAutoAdjust.Text = _objAlwaysView.LoadResString("DTM_ES_AUTO_ADJ_STOP");

            //Setting Label Texts in Respective Country Language
            dtgLCUHmiLanguage.CaptionLabel = _objAlwaysView.LoadResString("DTM_ES_HMI_LANGUAGE");

            //Setting Control's Tool Text
            dtgLCUActuatorType.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_ACTUATOR_TYPE");
            dtgLCUDisplayValue.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_DISPLAY_VALUE");            
            dtgLCUUnitTemp.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_ENGG_UNIT_TEMP");
            dtgLCUUnitPressure.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_ENGG_UNIT_PRESSURE");
            dtgLTUUniversalInput.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_ENGG_UNIV_INPUT");
            
            dtgLCUAutoAdjMode.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_AUTO_ADJ_MODE");
            dtgLTUAutoAdjStatus.ToolTipText = _objAlwaysView.LoadResString("DTM_ES_AUTO_ADJ_STATUS");
            
        }

        /// <summary>
        /// On Help Invoked
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="hlpevent">help event arguments</param>
        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // GetCountryCode goes through Convert.ToInt32, so it must hold a value that converts
            // to a number, or the help call throws.
            string strHlpFileName;

            // Initializing help file name
            strHlpFileName = _objSvItems.FetchHelpFileName();

            // The frame country code selects the help language. The help file name is fetched from
            // the item collection, which must still be present.
            objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHlpFileName);
        }

        /// <summary>
        /// Shared by the OK and Apply handlers. It returns nothing, so neither caller can tell
        /// whether the data was discarded, committed or left unchanged.
        /// </summary>
        private void SaveChanges()
        {
            // Only the Invalid and Modified states are handled here. Any other state does nothing
            // on Apply.
            DataState enmSaveState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (enmSaveState)
            {
                case DataState.Invalid:
                    // Answering Yes discards the pending edits. Answering No leaves the invalid
                    // values in the controls and commits nothing.
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_DISCARD_CHANGES"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), String.Empty, 0) == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.DiscardDataChanges();
                    }
                    break;
                case DataState.Modified:
                    // Check whether the device is in online mode
                    if (_objAlwaysView.IsConnected)
                    {
                        // The changed data is committed and written to the device by the easy setup download.
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // The sequence result is only logged. The data committed on the line above
                        // stays committed even when the download sequence does not start.
                        GeneralCodes enmRetCode = _objAlwaysView.ForceSequence("EasySetup_Download");
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence");
                        }
                    }
                    else
                    {
                        // Since the device is in offline, there is not write operations involved
                        dtgCtrlItemHandler1.CommitDataChanges();
                    }
                    break;
            }
        }

        /// <summary>
        /// close the view whenever the FDT forces the close. This is the main cleanup
        /// of the code as the close is known well in advance.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Once the first call completes, later calls skip the unregister steps. The
                // finally block still runs on every call, but _objSvItems is null by then.
                if (_blnDisposed)
                {
                    return;
                }

                //unregister the Ctrl Item handler object 
                if (dtgCtrlItemHandler1 != null)
                {
                    // Unregistering happens before the field is set to null below, because after
                    // that the handler can no longer be reached from here.
                    dtgCtrlItemHandler1.UnRegister();
                }
                // After cleanup these references are null. Any later call that uses them, such as
                // resource lookups or audit trail events, must tolerate that state.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                // When this exception is caught, _blnDisposed stays false, so the next Cleanup
                // call runs the unregister steps again.
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + exp.Message + exp.StackTrace);
            }
            finally
            {
                // The view is unregistered from the applet item manager and the item collection is
                // disposed even when the code above throws or returns early. _objSvItems is then
                // cleared so a second pass does not dispose it twice.
                if (_objSvItems != null)
                {
                    // The view is unregistered through the manager that the collection holds, so
                    // this call must come before Dispose and before the field is cleared.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Both buttons follow the lock flag together. Unlocking therefore enables Stop as well,
        /// even when no adjustment is running.
        /// </summary>
        private void FDTLockCondition()
        {
            if (_blnFdtLocked)
            {
                btnStartAutoAdjust.Enabled = false;
                btnStopAutoAdjust.Enabled = false;
            }
            else
            {
                btnStartAutoAdjust.Enabled = true;
                btnStopAutoAdjust.Enabled = true;
            }
        }

        /// <summary>
        /// EnableEnggUnitPressure function enable/disable the EnggUnit and Pressure combo box according to their values.
        /// selected PV unit value also set here.
        /// </summary>
        private void EnableEnggUnitPressureAndUi()
        {
            // Both options are read through the shared helper, whose AlwaysView is set in
            // SetAppletItemManagRef before this method runs.
            uint punPressureShow, punUniversalInput;

            // Read pressure option
            EDP300Helper.GetUIntValue("ENM_PRESSURE", false, out punPressureShow);

            // Read Universal Input
            EDP300Helper.GetUIntValue("ENM_UNIVERSAL_AI", false, out punUniversalInput);

            // The array is indexed by selectedPV entry. 255 keeps an entry selectable and 0
            // removes it. Entries 0 to 5 always stay enabled. Entry 6 follows the universal input
            // option, and entries 7 to 10 follow the pressure option.
            int[] intValues = new int[11];
            // enable all unit
            if (punPressureShow == 1 && punUniversalInput == 1)
            { intValues[0] = 255; intValues[1] = 255; intValues[2] = 255; intValues[3] = 255; intValues[4] = 255; intValues[5] = 255; intValues[6] = 255; intValues[7] = 255; intValues[8] = 255; intValues[9] = 255; intValues[10] = 255; }
            // disable pressure unit
            else if (punPressureShow == 0 && punUniversalInput == 1)
            { intValues[0] = 255; intValues[1] = 255; intValues[2] = 255; intValues[3] = 255; intValues[4] = 255; intValues[5] = 255; intValues[6] = 255; intValues[7] = 0; intValues[8] = 0; intValues[9] = 0; intValues[10] = 0; }
            // disable universal input
            else if (punPressureShow == 1 && punUniversalInput == 0)
            { intValues[0] = 255; intValues[1] = 255; intValues[2] = 255; intValues[3] = 255; intValues[4] = 255; intValues[5] = 255; intValues[6] = 0; intValues[7] = 255; intValues[8] = 255; intValues[9] = 255; intValues[10] = 255; }
            // disable both units
            else if (punPressureShow == 0 && punUniversalInput == 0)
            { intValues[0] = 255; intValues[1] = 255; intValues[2] = 255; intValues[3] = 255; intValues[4] = 255; intValues[5] = 255; intValues[6] = 0; intValues[7] = 0; intValues[8] = 0; intValues[9] = 0; intValues[10] = 0; }
            // Only the exact value 1 enables a control. If either option reads as something other
            // than 0 or 1, none of the branches above matches and the array stays all zeros. For
            // example, pressure 2 with universal input 1 writes eleven zeros.
            if (punPressureShow == 1)
            {
                dtgLCUUnitPressure.Enabled = true;
            }
            else
            {
                dtgLCUUnitPressure.Enabled = false;
            }
            if (punUniversalInput == 1)
            {
                dtgLTUUniversalInput.Enabled = true;
            }
            else
            {
                dtgLTUUniversalInput.Enabled = false;
            }
            // The limit list is written to the object-limit item even when the options are
            // unreadable. The item must already be registered, which SetAppletItemManagRef does
            // before calling this method.
            _enmRetCode = EDP300Helper.PutItemValue("&&ObjectLimit&&selectedPV", intValues, DataType.Octets);
            // A failed limit write is only logged, and the combo then keeps whatever limits it had
            // before.
            if (_enmRetCode != GeneralCodes.OK)
            {
                DebugTrace.LogError("Update Selection Combobox", "--Failed");
            }

        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Function to get a Text from the resource
        /// </summary>
        /// <param name="resourceId">resource Id</param>
        /// <returns>returns the values in String</returns>
        String IResource.GetTextFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
            {
                // With no AlwaysView available, the resource id itself is returned as the text.
                return resourceId;
            }

            // The text comes back in the frame's current language, as loaded by AlwaysView for
            // that resource id.
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter ignores the value, so the property has no effect on this view.
            set
            {
            }
        }

        /// <summary>
        /// Function to pass an audit trail event for a changed parameter to the FDT manager
        /// </summary>
        /// <param name="parameterName">Name of the parameter</param>
        /// <param name="changedFrom">previous value</param>
        /// <param name="changedTo">new value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // The reference is set in Init and cleared by Cleanup, and it is not checked for null
            // here.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Function to Inform applet about Parameter state
        /// </summary>
        /// <param name="objectName">Name of the Resource</param>
        /// <param name="parameterState">Enum holding state of the resource</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }

        /// <summary>
        /// Function to Get the Icon stored in Resource
        /// </summary>
        /// <param name="resourceId">resource Id</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The loaded object is cast directly, so a resource that is not an Icon throws
            // InvalidCastException.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Function to get the Image from a resource
        /// </summary>
        /// <param name="resourceId">resource Id</param>
        /// <returns>returns the image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// to avoid duplicate call for easy setup method, using this bool variable
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Hiding the button bar removes the OK, Apply and Cancel paths, so this page does not
            // save or close by itself. The caption is set here only when AlwaysView already
            // exists, and otherwise Init sets it through the flag.
            dtgButtonControl1.Visible = false;
            _blnLaunchedfromEasySetup = true;
            if (_objAlwaysView != null)
            {
                lblCaption.Text = _objAlwaysView.LoadResString("DTM_EASYSETUP") + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DTM_ONLINE");
            }
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // This page is always reported as the last step, with index 2 as the next control.
            isLastControl = true;
            // isError is never written, so the caller's value passes through unchanged.
            nextControlIndex = 2;
        }

        #endregion

        #region Control Events

        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // The close is posted to the UI thread because the discard operation touches
                // controls.
                BeginInvoke(new MethodInvoker(CloseActivex));
            }
            else
            {
                CloseActivex();
            }
        }

        private void CloseActivex()
        {
            // Pending edits are discarded before the close request, so nothing that was edited is
            // kept after Cancel.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            // OK saves the changes as Apply does, then closes the view.
            SaveChanges();
            // The view closes after SaveChanges in every case, including when the user answered No
            // to discarding invalid data.
            _objSvItems.CloseActivex(_strInvokeID);
        }

        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();

        }

        #endregion

        #region Autoadjust Button Events

        private void BtnStartAutoAdjustClick(object sender, EventArgs e)
        {
            // The prompt and its caption are loaded through AlwaysView, and the start sequence is
            // forced only when the user answers Yes.
            if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("EDP_START_AUTOADJUST"),
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                       0, _objAlwaysView.LoadResString("DTM_EASYSETUP"), string.Empty, 0) == DialogResult.Yes)
            {
                // userMode is set to 18 before the start sequence is forced, and StopAutoAdjust
                // writes it back to 0. Polling begins only after the user confirms with Yes.
                EDP300Helper.PutItemValue("userMode", 18, DataType.UInt);

                // The sequence result is not checked. The buttons and the polling flag change even
                // if the sequence fails to start.
                _objAlwaysView.ForceSequence("StartAutoAdjust1");
                btnStopAutoAdjust.Enabled = true;
                btnStartAutoAdjust.Enabled = false;
                _blnStartPolling = true;
            }
        }

        private void BtnStopAutoAdjustClick(object sender, EventArgs e)
        {
            StopAutoAdjust();
        }

        /// <summary>
        /// Called from the Stop button and from PrepareToRelease, which may post it to the UI
        /// thread.
        /// </summary>
        private void StopAutoAdjust()
        {
            // Once the easy-setup Finish has been clicked, the stop request is not sent and the
            // buttons are left unchanged.
            if (_objAlwaysView.IsEasySetupFinishClick == false)
            {
            EDP300Helper.PutItemValue("userMode", 0, DataType.UInt);

            // Unlike the start path, this path does not change _blnStartPolling, so polling
            // continues until the device reports state 0 or 26.
            _objAlwaysView.ForceSequence("StopAutoAdjust");
            btnStartAutoAdjust.Enabled = true;
            btnStopAutoAdjust.Enabled = false;
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Runs Cleanup at once on the calling thread, whereas PrepareToRelease may post it to the
        /// UI thread.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide and Show leave the view unchanged and report OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Only the item handle is used to find the item. The shadow-value flag, state info and
        /// user value are ignored.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                // An unknown handle returns ERROR rather than OK.
                if (objSvItem == null)
                {
                    return ViewResult.ERROR;
                }
                var intItemValue = 0;
                var fltItemValue = 0f;
                // The current value is read once and is used by the lock and release cases. The
                // auto-adjust cases read a typed value again by item name.
                var objValue = _objSvItems.GetItemCurrentValue(objSvItem);
                switch (objSvItem.ItemName)
                {
                    // The boolean is parsed with the frame culture.
                    case "&&private_Fdt&&Locked":
                        // The lock flag is parsed with the frame culture. The button update is
                        // marshalled to the UI thread when needed, because notifications can
                        // arrive on another thread.
                        _blnFdtLocked = Convert.ToBoolean(objValue, _objAlwaysView.CurrentFrameCulture);
                        if (InvokeRequired) 
                        {
                            BeginInvoke(new MethodInvoker(FDTLockCondition));
                            break; 
                        }
                        FDTLockCondition();
                        break;
                    // Either release item closes this invocation when its value becomes true. A
                    // false value is ignored.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        {
                            bool blnPreparetoRelease;
                            blnPreparetoRelease = Convert.ToBoolean(objValue, _objAlwaysView.CurrentFrameCulture);
                            if (blnPreparetoRelease)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                        }
                        break;
                    case "autoAdjustState":
                        // The state is read as an unsigned value into an int, and only the values
                        // 0 and 26 are acted on.
                        _objSvItems.GetItemCurrentUIntValue("autoAdjustState", ref intItemValue);
                        // State notifications are acted on only after this view has started an
                        // adjustment. State 0 stops polling and leaves the buttons as they are.
                        // State 26 queues the easy-setup upload, ends polling and restores the
                        // buttons to the not-running pattern.
                        if (_blnStartPolling)
                        {
                            if (intItemValue == 0)
                            {
                                _blnStartPolling = false;
                            }
                            else if (intItemValue == 26)
                            {
                                // The upload is queued instead of forced, and the buttons are set
                                // here directly, without a BeginInvoke.
                                _objAlwaysView.StartSequenceInQueue("Upload_EasySetup");
                                _blnStartPolling = false;
                                btnStartAutoAdjust.Enabled = true;
                                btnStopAutoAdjust.Enabled = false;
                            }
                        }
                        break;
                    case "autoAdjustProgress":
                        _objSvItems.GetItemCurrentFloatValue("autoAdjustProgress", ref fltItemValue);
                        if (_blnStartPolling)
                        {
                            // Any value of 100 or more draws the bar at its full width of 175.
                            if (fltItemValue >= 100)
                            {
                                // pgbarStatus.Maximum is 200 and the bar is 175 wide, so the value
                                // is scaled to the bar width rather than the maximum. A full bar
                                // therefore sits at 175 of 200 and never reaches the end. For
                                // example, a reported progress of 40 gives 175 * 40 / 100 = 70.
                                pgbarStatus.Value = pgbarStatus.Width;
                            }
                            else
                            {
                                // Convert.ToInt32 rounds the float before the integer multiply and
                                // divide, which truncate. For example, 33.6 rounds to 34, and 175
                                // * 34 / 100 gives 59. A negative progress would give a negative
                                // Value, which ProgressBar rejects with an exception; the outer
                                // catch then swallows it and returns Success.
                                pgbarStatus.Value = pgbarStatus.Width * Convert.ToInt32(fltItemValue) / 100;
                            }
                        }
                        else
                        {
                            // The bar is reset to zero on every progress notification that arrives
                            // while no adjustment started here is being polled.
                            pgbarStatus.Value = 0;
                        }
                        break;
                    // Both items lead to the same availability check, whatever the new value is.
                    case "actuatorType":
                    case "softwareFeatures":
                        // Bolt position availability is re-evaluated whenever the actuator type or
                        // the software features change. The result is applied on the UI thread.
                        var enable = EDP300Helper.CheckBoltPositionAvailability();
                        if (InvokeRequired)
                        {
                            // The lambda captures the result computed on the calling thread, so
                            // the UI thread applies that value later.
                            MethodInvoker mi = () => { UpdateUi(enable); };
                            BeginInvoke(mi);
                        }
                        else
                        {
                            UpdateUi(enable);
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                // A NullReferenceException, for example from a handle arriving after Cleanup, is
                // traced and returns ERROR. Any other exception is swallowed and returns OK.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                ViewResult enmRetCode = ViewResult.ERROR;
                _objAppManager = clsAppletItemManager;

                // Each call builds a new item collection for the given view handle, and Cleanup
                // later disposes it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The control handler is registered with the same manager so that the bound
                // controls read and write through it.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objDlg = Dlg.GetInstance;
                // The first view to set the shared helper's AlwaysView keeps it, and later views
                // leave it in place. The value comes from Init, which must run before this method.
                if (EDP300Helper.ObjAlwaysView == null)
                {
                    // The helper's AlwaysView is shared by every view that uses the helper.
                    EDP300Helper.ObjAlwaysView = _objAlwaysView;
                }

                // register all the FDT items
                if (_objSvItems.RegisterFDTItems())
                {
                    // Item to know whether the source is from DD Or DTM Or anywhere
                    if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private&&CurrentSource", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register &&private&&CurrentSource");
                    }
                    if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register &&private&&PreparetoReleaseComm");
                    }
                    if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register &&private&&PreparetoRelease");
                    }
                    if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
                    }
                    if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register &&private&&CommunicationActive");
                    }
                    // autoAdjustState and autoAdjustProgress are the two items registered with a
                    // handle and a cycle of 10, which is how their notifications keep arriving
                    // during an adjustment.
                    if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "autoAdjustState", true, ADJUST_STATE_HDL, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register autoAdjustState");
                    }
                    if (_objSvItems.Register(DataTypeId.FLOAT, "autoAdjustProgress", true, AUTO_ADJ_PROGRESS_HDL, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register autoAdjustProgress");
                    }
                    if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "dummyAutoAdjust", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register dummyAutoAdjust");
                    }
                    if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&ObjectLimit&&selectedPV", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to register Object Limit Item selectedPV");
                    }
                    if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "actuatorType", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to register Object actuatorType");
                    }
                    // softwareFeatures is registered with the flag set to true but without a
                    // handle or cycle, unlike the two auto-adjust items.
                    if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "softwareFeatures", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to register Object softwareFeatures");
                    }
                    // Localization of resources
                    if (!InvokeRequired)
                    {
                        // ApplyResources and the limit update touch controls, so each runs
                        // directly on the UI thread or is posted there.
                        ApplyResources();
                    }
                    else
                    {
                        BeginInvoke(new MethodInvoker(ApplyResources));
                    }
                    // applet initialisation
                    if (!InvokeRequired)
                    {
                        // Runs only after the selectedPV object-limit item has been registered
                        // above, since it writes to that item.
                        EnableEnggUnitPressureAndUi();
                    }
                    else
                    {
                        BeginInvoke(new MethodInvoker(EnableEnggUnitPressureAndUi));
                    }
                    // The finish flag is cleared on every successful registration so that
                    // StopAutoAdjust can act again in this view.
                    _objAlwaysView.IsEasySetupFinishClick = false;
                    // OK is returned only when RegisterFDTItems succeeds. Failures of the
                    // individual private item registrations are logged but do not change the
                    // result.
                    enmRetCode = ViewResult.OK;
                }

                // ERROR is returned when the FDT items fail to register. The private items
                // are then never registered.
                return enmRetCode;
            }
            catch (NullReferenceException exp)
            {
                // For example, a missing AlwaysView from Init ends up here, and the frame then
                // receives ERROR.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Init() is called from the FDT after the controls is loaded into the FDT frame and
        /// </summary>
        /// <param name="invokeId">invoke unique id</param>
        /// <param name="functionCall">function call passed from the Module Software Item</param>
        /// <param name="dtm">instance of the FDTManager </param>
        /// <returns>true or False</returns>
        bool IDtmActiveXControl.Init(String invokeId, String functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            // A null dtm fails Init before any state is stored.
            if (dtm == null)
            {
                return false;
            }
            // A dtm that does not implement IFDTManagerCallback leaves the reference null, and
            // Init then returns false before any registration takes place.
            _objFDTManagerRef = dtm as IFDTManagerCallback;

            if (_objFDTManagerRef != null)
            {
                // The start view object is cast directly to IAlwaysView, so an object that does
                // not implement it throws here.
                _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
            }

            _objIView = this;
            // The view registers itself with the frame by invoke id and function call. When
            // registration fails, _strInvokeID is never stored.
            var blnRet = _objFDTManagerRef != null && _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
            if (!blnRet)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Returning since not registered.");
                return false;
            }

            _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
            // The form is started by its full type name, which must match this class's namespace
            // and name.
            var enmGenCode = _objAppManager.fncStartFormbyRef(ref _objIView, "VELVADEX.EasySetup");
            if (enmGenCode != GeneralCodes.OK)
            {
                return false;
            }

            // If launched from Easy setup, change the caption
            if (_blnLaunchedfromEasySetup)
            {
                // This branch runs only when IsLaunchedFromEasySetUp was called before Init.
                lblCaption.Text = _objAlwaysView.LoadResString("DTM_EASYSETUP") + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DTM_ONLINE");
            }
            _strInvokeID = invokeId;
            // The stop button starts disabled so that the enabled state reflects a running
            // adjustment. PrepareToRelease relies on this.
            btnStopAutoAdjust.Enabled = false;

            return true;
        }

        /// <summary>
        /// This function is used to disconnect all the interfaces from the componnets
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Always returns true. Only ObjectDisposedException is caught, and it is logged.
            try
            {
                // An adjustment still shown as running is stopped first so the device userMode is
                // reset before the view is torn down. When the call arrives off the UI thread,
                // both steps are posted in this order and run in that order.
                if (btnStopAutoAdjust.Enabled)
                {
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(StopAutoAdjust));
                    }
                    else
                    {
                        StopAutoAdjust();
                    }
                }
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(Cleanup));
                }
                else
                {
                    Cleanup();
                }
            }
            catch (ObjectDisposedException exp)
            {
                // This is reached when BeginInvoke is called on a control whose handle has already
                // been destroyed.
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + exp.Message);
            }
            return true;
        }


        #endregion

        #region IContextHelp

        int IContextHelp.ContextHelpID
        {
            // This is the fixed context help topic id for this page.
            get { return Constants.EASYSETUP_HELPINDEX; }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The layout is built by the designer. Each DTG control's ObjectName property names the
        /// device item it binds to. The hidden item handler sits outside the split container, and
        /// the Stop button also starts disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetup));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grpEasySetup = new System.Windows.Forms.GroupBox();
            this.dtgLCUHmiLanguage = new DTGLblCmbUnit();
            this.dtgBlotPosition = new DTGLblCmbUnit();
            this.dtgLCUVentPosition = new DTGLblCmbUnit();
            this.btnStartAutoAdjust = new System.Windows.Forms.Button();
            this.btnStopAutoAdjust = new System.Windows.Forms.Button();
            this.dtgLTUAutoAdjStatus = new DTGLabelTextUnit();
            this.dtgLCUAutoAdjMode = new DTGLblCmbUnit();
            this.pgbarStatus = new System.Windows.Forms.ProgressBar();
            this.dtgLTUUniversalInput = new DTGLabelTextUnit();
            this.dtgLCUUnitPressure = new DTGLblCmbUnit();
            this.dtgLCUUnitTemp = new DTGLblCmbUnit();
            this.dtgLCUDisplayValue = new DTGLblCmbUnit();
            this.dtgLCUActuatorType = new DTGLblCmbUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.grpEasySetup.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 640);
            this.panel1.TabIndex = 0;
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
            this.radTreeView1.Size = new System.Drawing.Size(159, 638);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "Apply";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "Cancel";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 606);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.grpEasySetup);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 630);
            this.panel3.TabIndex = 2;
            // 
            // grpEasySetup
            // 
            this.grpEasySetup.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpEasySetup.Controls.Add(this.dtgLCUHmiLanguage);
            this.grpEasySetup.Controls.Add(this.dtgBlotPosition);
            this.grpEasySetup.Controls.Add(this.dtgLCUVentPosition);
            this.grpEasySetup.Controls.Add(this.btnStartAutoAdjust);
            this.grpEasySetup.Controls.Add(this.btnStopAutoAdjust);
            this.grpEasySetup.Controls.Add(this.dtgLTUAutoAdjStatus);
            this.grpEasySetup.Controls.Add(this.dtgLCUAutoAdjMode);
            this.grpEasySetup.Controls.Add(this.pgbarStatus);
            this.grpEasySetup.Controls.Add(this.dtgLTUUniversalInput);
            this.grpEasySetup.Controls.Add(this.dtgLCUUnitPressure);
            this.grpEasySetup.Controls.Add(this.dtgLCUUnitTemp);
            this.grpEasySetup.Controls.Add(this.dtgLCUDisplayValue);
            this.grpEasySetup.Controls.Add(this.dtgLCUActuatorType);
            this.grpEasySetup.Location = new System.Drawing.Point(17, 12);
            this.grpEasySetup.Name = "grpEasySetup";
            this.grpEasySetup.Size = new System.Drawing.Size(477, 382);
            this.grpEasySetup.TabIndex = 0;
            this.grpEasySetup.TabStop = false;
            this.grpEasySetup.Text = "DTM_EASYSETUP";
            // 
            // dtgLCUHmiLanguage
            // 
            this.dtgLCUHmiLanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUHmiLanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUHmiLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUHmiLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUHmiLanguage.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUHmiLanguage.CaptionLabel = "DTM_ES_HMI_LANGUAGE";
            this.dtgLCUHmiLanguage.CaptionUnit = null;
            this.dtgLCUHmiLanguage.ComboWidth = 344;
            this.dtgLCUHmiLanguage.CycleTimeCombo = 0;
            this.dtgLCUHmiLanguage.DataSource = null;
            this.dtgLCUHmiLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUHmiLanguage.DropDownHeight = 106;
            this.dtgLCUHmiLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUHmiLanguage.DropDownWidth = 200;
            this.dtgLCUHmiLanguage.Editable = true;
            this.dtgLCUHmiLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUHmiLanguage.FormatInfo = null;
            this.dtgLCUHmiLanguage.FormattingEnabled = true;
            this.dtgLCUHmiLanguage.IntegralHeight = true;
            this.dtgLCUHmiLanguage.ItemHeight = 13;
            this.dtgLCUHmiLanguage.LabelTextId = "DTM_ES_HMI_LANGUAGE";
            this.dtgLCUHmiLanguage.LeftCombo = 205;
            this.dtgLCUHmiLanguage.LeftLabel = 0;
            this.dtgLCUHmiLanguage.LeftUnit = 555;
            this.dtgLCUHmiLanguage.Location = new System.Drawing.Point(11, 27);
            this.dtgLCUHmiLanguage.MaxDropDownItems = 8;
            this.dtgLCUHmiLanguage.MaxLength = 0;
            this.dtgLCUHmiLanguage.Name = "dtgLCUHmiLanguage";
            this.dtgLCUHmiLanguage.ObjectNameCombo = "hmiLanguage";
            this.dtgLCUHmiLanguage.ObjectNameUnit = "";
            this.dtgLCUHmiLanguage.RegisterStatusCombo = false;
            this.dtgLCUHmiLanguage.RegisterStatusUnit = false;
            this.dtgLCUHmiLanguage.SelectedIndex = -1;
            this.dtgLCUHmiLanguage.SelectedItem = null;
            this.dtgLCUHmiLanguage.SelectedValue = null;
            this.dtgLCUHmiLanguage.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUHmiLanguage.ShowIcon = true;
            this.dtgLCUHmiLanguage.Size = new System.Drawing.Size(549, 21);
            this.dtgLCUHmiLanguage.Sorted = false;
            this.dtgLCUHmiLanguage.SuppressResize = true;
            this.dtgLCUHmiLanguage.TabIndex = 47;
            this.dtgLCUHmiLanguage.ToolTipIcon = null;
            this.dtgLCUHmiLanguage.ToolTipText = "DTM_ES_HMI_LANGUAGE";
            this.dtgLCUHmiLanguage.UnitTextId = "";
            this.dtgLCUHmiLanguage.VisibleLabel = true;
            this.dtgLCUHmiLanguage.VisibleUnit = false;
            this.dtgLCUHmiLanguage.WidthLabel = 175;
            this.dtgLCUHmiLanguage.WidthUnit = 51;
            // 
            // dtgBlotPosition
            // 
            this.dtgBlotPosition.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgBlotPosition.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgBlotPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgBlotPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgBlotPosition.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgBlotPosition.CaptionLabel = "BOLT_POSITION";
            this.dtgBlotPosition.CaptionUnit = null;
            this.dtgBlotPosition.ComboWidth = 344;
            this.dtgBlotPosition.CycleTimeCombo = 0;
            this.dtgBlotPosition.DataSource = null;
            this.dtgBlotPosition.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgBlotPosition.DropDownHeight = 106;
            this.dtgBlotPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgBlotPosition.DropDownWidth = 200;
            this.dtgBlotPosition.Editable = true;
            this.dtgBlotPosition.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgBlotPosition.FormatInfo = null;
            this.dtgBlotPosition.FormattingEnabled = true;
            this.dtgBlotPosition.IntegralHeight = true;
            this.dtgBlotPosition.ItemHeight = 13;
            this.dtgBlotPosition.LabelTextId = "BOLT_POSITION";
            this.dtgBlotPosition.LeftCombo = 205;
            this.dtgBlotPosition.LeftLabel = 0;
            this.dtgBlotPosition.LeftUnit = 555;
            this.dtgBlotPosition.Location = new System.Drawing.Point(11, 82);
            this.dtgBlotPosition.MaxDropDownItems = 8;
            this.dtgBlotPosition.MaxLength = 0;
            this.dtgBlotPosition.Name = "dtgBlotPosition";
            this.dtgBlotPosition.ObjectNameCombo = "boltPosition";
            this.dtgBlotPosition.ObjectNameUnit = "";
            this.dtgBlotPosition.RegisterStatusCombo = false;
            this.dtgBlotPosition.RegisterStatusUnit = false;
            this.dtgBlotPosition.SelectedIndex = -1;
            this.dtgBlotPosition.SelectedItem = null;
            this.dtgBlotPosition.SelectedValue = null;
            this.dtgBlotPosition.SetIcon = ComboParameterIcon.Normal;
            this.dtgBlotPosition.ShowIcon = true;
            this.dtgBlotPosition.Size = new System.Drawing.Size(549, 21);
            this.dtgBlotPosition.Sorted = false;
            this.dtgBlotPosition.SuppressResize = true;
            this.dtgBlotPosition.TabIndex = 46;
            this.dtgBlotPosition.ToolTipIcon = null;
            this.dtgBlotPosition.ToolTipText = "";
            this.dtgBlotPosition.UnitTextId = "";
            this.dtgBlotPosition.VisibleLabel = true;
            this.dtgBlotPosition.VisibleUnit = false;
            this.dtgBlotPosition.WidthLabel = 175;
            this.dtgBlotPosition.WidthUnit = 51;
            // 
            // dtgLCUVentPosition
            // 
            this.dtgLCUVentPosition.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUVentPosition.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUVentPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUVentPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUVentPosition.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUVentPosition.CaptionLabel = "DTM_ES_VENT_POS";
            this.dtgLCUVentPosition.CaptionUnit = null;
            this.dtgLCUVentPosition.ComboWidth = 340;
            this.dtgLCUVentPosition.CycleTimeCombo = 0;
            this.dtgLCUVentPosition.DataSource = null;
            this.dtgLCUVentPosition.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUVentPosition.DropDownHeight = 106;
            this.dtgLCUVentPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUVentPosition.DropDownWidth = 200;
            this.dtgLCUVentPosition.Editable = true;
            this.dtgLCUVentPosition.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUVentPosition.FormatInfo = null;
            this.dtgLCUVentPosition.FormattingEnabled = true;
            this.dtgLCUVentPosition.IntegralHeight = true;
            this.dtgLCUVentPosition.ItemHeight = 13;
            this.dtgLCUVentPosition.LabelTextId = "DTM_ES_VENT_POS";
            this.dtgLCUVentPosition.LeftCombo = 205;
            this.dtgLCUVentPosition.LeftLabel = 0;
            this.dtgLCUVentPosition.LeftUnit = 551;
            this.dtgLCUVentPosition.Location = new System.Drawing.Point(11, 110);
            this.dtgLCUVentPosition.MaxDropDownItems = 8;
            this.dtgLCUVentPosition.MaxLength = 0;
            this.dtgLCUVentPosition.Name = "dtgLCUVentPosition";
            this.dtgLCUVentPosition.ObjectNameCombo = "out1ExhaustPosition";
            this.dtgLCUVentPosition.ObjectNameUnit = "";
            this.dtgLCUVentPosition.RegisterStatusCombo = false;
            this.dtgLCUVentPosition.RegisterStatusUnit = false;
            this.dtgLCUVentPosition.SelectedIndex = -1;
            this.dtgLCUVentPosition.SelectedItem = null;
            this.dtgLCUVentPosition.SelectedValue = null;
            this.dtgLCUVentPosition.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUVentPosition.ShowIcon = true;
            this.dtgLCUVentPosition.Size = new System.Drawing.Size(546, 21);
            this.dtgLCUVentPosition.Sorted = false;
            this.dtgLCUVentPosition.SuppressResize = true;
            this.dtgLCUVentPosition.TabIndex = 2;
            this.dtgLCUVentPosition.ToolTipIcon = null;
            this.dtgLCUVentPosition.ToolTipText = "DTM_ES_ACTUATOR_TYPE";
            this.dtgLCUVentPosition.UnitTextId = "";
            this.dtgLCUVentPosition.VisibleLabel = true;
            this.dtgLCUVentPosition.VisibleUnit = false;
            this.dtgLCUVentPosition.WidthLabel = 175;
            this.dtgLCUVentPosition.WidthUnit = 50;
            // 
            // btnStartAutoAdjust
            // 
            this.btnStartAutoAdjust.Location = new System.Drawing.Point(11, 334);
            this.btnStartAutoAdjust.Name = "btnStartAutoAdjust";
            this.btnStartAutoAdjust.Size = new System.Drawing.Size(120, 23);
            this.btnStartAutoAdjust.TabIndex = 9;
            this.btnStartAutoAdjust.Text = "DTM_ES_AUTO_ADJ_START";
            this.btnStartAutoAdjust.UseVisualStyleBackColor = true;
            this.btnStartAutoAdjust.Click += new System.EventHandler(this.BtnStartAutoAdjustClick);
            // 
            // btnStopAutoAdjust
            // 
            this.btnStopAutoAdjust.Enabled = false;
            this.btnStopAutoAdjust.Location = new System.Drawing.Point(272, 334);
            this.btnStopAutoAdjust.Name = "btnStopAutoAdjust";
            this.btnStopAutoAdjust.Size = new System.Drawing.Size(120, 23);
            this.btnStopAutoAdjust.TabIndex = 10;
            this.btnStopAutoAdjust.Text = "DTM_ES_AUTO_ADJ_STOP";
            this.btnStopAutoAdjust.UseVisualStyleBackColor = true;
            this.btnStopAutoAdjust.Click += new System.EventHandler(this.BtnStopAutoAdjustClick);
            // 
            // dtgLTUAutoAdjStatus
            // 
            this.dtgLTUAutoAdjStatus.AcceptsReturn = false;
            this.dtgLTUAutoAdjStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUAutoAdjStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUAutoAdjStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUAutoAdjStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUAutoAdjStatus.AutoSize = true;
            this.dtgLTUAutoAdjStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUAutoAdjStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUAutoAdjStatus.CaptionLabel = "DTM_ES_AUTO_ADJ_STATUS";
            this.dtgLTUAutoAdjStatus.CaptionUnit = null;
            this.dtgLTUAutoAdjStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUAutoAdjStatus.CycleTimeText = 10;
            this.dtgLTUAutoAdjStatus.CycleTimeUnit = 0;
            this.dtgLTUAutoAdjStatus.HideSelection = true;
            this.dtgLTUAutoAdjStatus.LabelTextId = "DTM_ES_AUTO_ADJ_STATUS";
            this.dtgLTUAutoAdjStatus.LeftLabel = 0;
            this.dtgLTUAutoAdjStatus.LeftText = 205;
            this.dtgLTUAutoAdjStatus.LeftUnit = 386;
            this.dtgLTUAutoAdjStatus.Lines = new string[0];
            this.dtgLTUAutoAdjStatus.Location = new System.Drawing.Point(11, 272);
            this.dtgLTUAutoAdjStatus.MaxLength = 32767;
            this.dtgLTUAutoAdjStatus.MaxLimt = "";
            this.dtgLTUAutoAdjStatus.MinLimt = "";
            this.dtgLTUAutoAdjStatus.Multiline = false;
            this.dtgLTUAutoAdjStatus.Name = "dtgLTUAutoAdjStatus";
            this.dtgLTUAutoAdjStatus.ObjectNameDispVal = "";
            this.dtgLTUAutoAdjStatus.ObjectNameText = "autoAdjustState";
            this.dtgLTUAutoAdjStatus.ObjectNameUnit = "";
            this.dtgLTUAutoAdjStatus.PasswordChar = '\0';
            this.dtgLTUAutoAdjStatus.ReadOnly = false;
            this.dtgLTUAutoAdjStatus.RegisterStatusText = false;
            this.dtgLTUAutoAdjStatus.RegisterStatusUnit = false;
            this.dtgLTUAutoAdjStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUAutoAdjStatus.SetIcon = ParameterIcon.Normal;
            this.dtgLTUAutoAdjStatus.SetPrecision = 1;
            this.dtgLTUAutoAdjStatus.ShowIcon = true;
            this.dtgLTUAutoAdjStatus.Size = new System.Drawing.Size(392, 20);
            this.dtgLTUAutoAdjStatus.SuppressResize = true;
            this.dtgLTUAutoAdjStatus.TabIndex = 8;
            this.dtgLTUAutoAdjStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dtgLTUAutoAdjStatus.TextWidth = 175;
            this.dtgLTUAutoAdjStatus.ToolTipIcon = null;
            this.dtgLTUAutoAdjStatus.ToolTipText = "DTM_ES_AUTO_ADJ_STATUS";
            this.dtgLTUAutoAdjStatus.UnitTextId = "";
            this.dtgLTUAutoAdjStatus.UseSystemPasswordChar = false;
            this.dtgLTUAutoAdjStatus.VisibleLabel = true;
            this.dtgLTUAutoAdjStatus.VisibleUnit = true;
            this.dtgLTUAutoAdjStatus.WidthLabel = 175;
            this.dtgLTUAutoAdjStatus.WidthUnit = 5;
            this.dtgLTUAutoAdjStatus.WordWrap = true;
            // 
            // dtgLCUAutoAdjMode
            // 
            this.dtgLCUAutoAdjMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUAutoAdjMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUAutoAdjMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUAutoAdjMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUAutoAdjMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUAutoAdjMode.CaptionLabel = "DTM_ES_AUTO_ADJ_MODE";
            this.dtgLCUAutoAdjMode.CaptionUnit = null;
            this.dtgLCUAutoAdjMode.ComboWidth = 340;
            this.dtgLCUAutoAdjMode.CycleTimeCombo = 0;
            this.dtgLCUAutoAdjMode.DataSource = null;
            this.dtgLCUAutoAdjMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUAutoAdjMode.DropDownHeight = 106;
            this.dtgLCUAutoAdjMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUAutoAdjMode.DropDownWidth = 200;
            this.dtgLCUAutoAdjMode.Editable = true;
            this.dtgLCUAutoAdjMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUAutoAdjMode.FormatInfo = null;
            this.dtgLCUAutoAdjMode.FormattingEnabled = true;
            this.dtgLCUAutoAdjMode.IntegralHeight = true;
            this.dtgLCUAutoAdjMode.ItemHeight = 13;
            this.dtgLCUAutoAdjMode.LabelTextId = "DTM_ES_AUTO_ADJ_MODE";
            this.dtgLCUAutoAdjMode.LeftCombo = 205;
            this.dtgLCUAutoAdjMode.LeftLabel = 0;
            this.dtgLCUAutoAdjMode.LeftUnit = 551;
            this.dtgLCUAutoAdjMode.Location = new System.Drawing.Point(11, 244);
            this.dtgLCUAutoAdjMode.MaxDropDownItems = 8;
            this.dtgLCUAutoAdjMode.MaxLength = 0;
            this.dtgLCUAutoAdjMode.Name = "dtgLCUAutoAdjMode";
            this.dtgLCUAutoAdjMode.ObjectNameCombo = "autoAdjustScope";
            this.dtgLCUAutoAdjMode.ObjectNameUnit = "";
            this.dtgLCUAutoAdjMode.RegisterStatusCombo = false;
            this.dtgLCUAutoAdjMode.RegisterStatusUnit = false;
            this.dtgLCUAutoAdjMode.SelectedIndex = -1;
            this.dtgLCUAutoAdjMode.SelectedItem = null;
            this.dtgLCUAutoAdjMode.SelectedValue = null;
            this.dtgLCUAutoAdjMode.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUAutoAdjMode.ShowIcon = true;
            this.dtgLCUAutoAdjMode.Size = new System.Drawing.Size(546, 21);
            this.dtgLCUAutoAdjMode.Sorted = false;
            this.dtgLCUAutoAdjMode.SuppressResize = true;
            this.dtgLCUAutoAdjMode.TabIndex = 7;
            this.dtgLCUAutoAdjMode.ToolTipIcon = null;
            this.dtgLCUAutoAdjMode.ToolTipText = "DTM_ES_AUTO_ADJ_MODE";
            this.dtgLCUAutoAdjMode.UnitTextId = "";
            this.dtgLCUAutoAdjMode.VisibleLabel = true;
            this.dtgLCUAutoAdjMode.VisibleUnit = false;
            this.dtgLCUAutoAdjMode.WidthLabel = 175;
            this.dtgLCUAutoAdjMode.WidthUnit = 50;
            // 
            // pgbarStatus
            // 
            this.pgbarStatus.ForeColor = System.Drawing.Color.ForestGreen;
            this.pgbarStatus.Location = new System.Drawing.Point(217, 298);
            this.pgbarStatus.Maximum = 200;
            this.pgbarStatus.Name = "pgbarStatus";
            this.pgbarStatus.Size = new System.Drawing.Size(175, 21);
            this.pgbarStatus.TabIndex = 45;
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
            this.dtgLTUUniversalInput.CaptionLabel = "DTM_ES_ENGG_UNIV_INPUT";
            this.dtgLTUUniversalInput.CaptionUnit = null;
            this.dtgLTUUniversalInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUUniversalInput.CycleTimeText = 0;
            this.dtgLTUUniversalInput.CycleTimeUnit = 0;
            this.dtgLTUUniversalInput.HideSelection = true;
            this.dtgLTUUniversalInput.LabelTextId = "DTM_ES_ENGG_UNIV_INPUT";
            this.dtgLTUUniversalInput.LeftLabel = 0;
            this.dtgLTUUniversalInput.LeftText = 205;
            this.dtgLTUUniversalInput.LeftUnit = 386;
            this.dtgLTUUniversalInput.Lines = new string[0];
            this.dtgLTUUniversalInput.Location = new System.Drawing.Point(11, 218);
            this.dtgLTUUniversalInput.MaxLength = 32767;
            this.dtgLTUUniversalInput.MaxLimt = "";
            this.dtgLTUUniversalInput.MinLimt = "";
            this.dtgLTUUniversalInput.Multiline = false;
            this.dtgLTUUniversalInput.Name = "dtgLTUUniversalInput";
            this.dtgLTUUniversalInput.ObjectNameDispVal = "";
            this.dtgLTUUniversalInput.ObjectNameText = "engineeringUnit";
            this.dtgLTUUniversalInput.ObjectNameUnit = "";
            this.dtgLTUUniversalInput.PasswordChar = '\0';
            this.dtgLTUUniversalInput.ReadOnly = false;
            this.dtgLTUUniversalInput.RegisterStatusText = false;
            this.dtgLTUUniversalInput.RegisterStatusUnit = false;
            this.dtgLTUUniversalInput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUUniversalInput.SetIcon = ParameterIcon.Normal;
            this.dtgLTUUniversalInput.SetPrecision = 1;
            this.dtgLTUUniversalInput.ShowIcon = true;
            this.dtgLTUUniversalInput.Size = new System.Drawing.Size(392, 20);
            this.dtgLTUUniversalInput.SuppressResize = true;
            this.dtgLTUUniversalInput.TabIndex = 6;
            this.dtgLTUUniversalInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLTUUniversalInput.TextWidth = 175;
            this.dtgLTUUniversalInput.ToolTipIcon = null;
            this.dtgLTUUniversalInput.ToolTipText = "DTM_ES_ENGG_UNIV_INPUT";
            this.dtgLTUUniversalInput.UnitTextId = "";
            this.dtgLTUUniversalInput.UseSystemPasswordChar = false;
            this.dtgLTUUniversalInput.VisibleLabel = true;
            this.dtgLTUUniversalInput.VisibleUnit = true;
            this.dtgLTUUniversalInput.WidthLabel = 175;
            this.dtgLTUUniversalInput.WidthUnit = 5;
            this.dtgLTUUniversalInput.WordWrap = true;
            // 
            // dtgLCUUnitPressure
            // 
            this.dtgLCUUnitPressure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUUnitPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUUnitPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUUnitPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUUnitPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUUnitPressure.CaptionLabel = "DTM_ES_ENGG_UNIT_PRESSURE";
            this.dtgLCUUnitPressure.CaptionUnit = null;
            this.dtgLCUUnitPressure.ComboWidth = 340;
            this.dtgLCUUnitPressure.CycleTimeCombo = 0;
            this.dtgLCUUnitPressure.DataSource = null;
            this.dtgLCUUnitPressure.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUUnitPressure.DropDownHeight = 106;
            this.dtgLCUUnitPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUUnitPressure.DropDownWidth = 200;
            this.dtgLCUUnitPressure.Editable = true;
            this.dtgLCUUnitPressure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUUnitPressure.FormatInfo = null;
            this.dtgLCUUnitPressure.FormattingEnabled = true;
            this.dtgLCUUnitPressure.IntegralHeight = true;
            this.dtgLCUUnitPressure.ItemHeight = 13;
            this.dtgLCUUnitPressure.LabelTextId = "DTM_ES_ENGG_UNIT_PRESSURE";
            this.dtgLCUUnitPressure.LeftCombo = 205;
            this.dtgLCUUnitPressure.LeftLabel = 0;
            this.dtgLCUUnitPressure.LeftUnit = 551;
            this.dtgLCUUnitPressure.Location = new System.Drawing.Point(11, 190);
            this.dtgLCUUnitPressure.MaxDropDownItems = 8;
            this.dtgLCUUnitPressure.MaxLength = 0;
            this.dtgLCUUnitPressure.Name = "dtgLCUUnitPressure";
            this.dtgLCUUnitPressure.ObjectNameCombo = "pressureUnit";
            this.dtgLCUUnitPressure.ObjectNameUnit = "";
            this.dtgLCUUnitPressure.RegisterStatusCombo = false;
            this.dtgLCUUnitPressure.RegisterStatusUnit = false;
            this.dtgLCUUnitPressure.SelectedIndex = -1;
            this.dtgLCUUnitPressure.SelectedItem = null;
            this.dtgLCUUnitPressure.SelectedValue = null;
            this.dtgLCUUnitPressure.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUUnitPressure.ShowIcon = true;
            this.dtgLCUUnitPressure.Size = new System.Drawing.Size(546, 21);
            this.dtgLCUUnitPressure.Sorted = false;
            this.dtgLCUUnitPressure.SuppressResize = true;
            this.dtgLCUUnitPressure.TabIndex = 5;
            this.dtgLCUUnitPressure.ToolTipIcon = null;
            this.dtgLCUUnitPressure.ToolTipText = "DTM_ES_ENGG_UNIT_PRESSURE";
            this.dtgLCUUnitPressure.UnitTextId = "";
            this.dtgLCUUnitPressure.VisibleLabel = true;
            this.dtgLCUUnitPressure.VisibleUnit = false;
            this.dtgLCUUnitPressure.WidthLabel = 175;
            this.dtgLCUUnitPressure.WidthUnit = 50;
            // 
            // dtgLCUUnitTemp
            // 
            this.dtgLCUUnitTemp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUUnitTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUUnitTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUUnitTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUUnitTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUUnitTemp.CaptionLabel = "DTM_ES_ENGG_UNIT_TEMP";
            this.dtgLCUUnitTemp.CaptionUnit = null;
            this.dtgLCUUnitTemp.ComboWidth = 340;
            this.dtgLCUUnitTemp.CycleTimeCombo = 0;
            this.dtgLCUUnitTemp.DataSource = null;
            this.dtgLCUUnitTemp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUUnitTemp.DropDownHeight = 106;
            this.dtgLCUUnitTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUUnitTemp.DropDownWidth = 200;
            this.dtgLCUUnitTemp.Editable = true;
            this.dtgLCUUnitTemp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUUnitTemp.FormatInfo = null;
            this.dtgLCUUnitTemp.FormattingEnabled = true;
            this.dtgLCUUnitTemp.IntegralHeight = true;
            this.dtgLCUUnitTemp.ItemHeight = 13;
            this.dtgLCUUnitTemp.LabelTextId = "DTM_ES_ENGG_UNIT_TEMP";
            this.dtgLCUUnitTemp.LeftCombo = 205;
            this.dtgLCUUnitTemp.LeftLabel = 0;
            this.dtgLCUUnitTemp.LeftUnit = 551;
            this.dtgLCUUnitTemp.Location = new System.Drawing.Point(11, 163);
            this.dtgLCUUnitTemp.MaxDropDownItems = 8;
            this.dtgLCUUnitTemp.MaxLength = 0;
            this.dtgLCUUnitTemp.Name = "dtgLCUUnitTemp";
            this.dtgLCUUnitTemp.ObjectNameCombo = "electronicTemperatureUnit";
            this.dtgLCUUnitTemp.ObjectNameUnit = "";
            this.dtgLCUUnitTemp.RegisterStatusCombo = false;
            this.dtgLCUUnitTemp.RegisterStatusUnit = false;
            this.dtgLCUUnitTemp.SelectedIndex = -1;
            this.dtgLCUUnitTemp.SelectedItem = null;
            this.dtgLCUUnitTemp.SelectedValue = null;
            this.dtgLCUUnitTemp.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUUnitTemp.ShowIcon = true;
            this.dtgLCUUnitTemp.Size = new System.Drawing.Size(546, 21);
            this.dtgLCUUnitTemp.Sorted = false;
            this.dtgLCUUnitTemp.SuppressResize = true;
            this.dtgLCUUnitTemp.TabIndex = 4;
            this.dtgLCUUnitTemp.ToolTipIcon = null;
            this.dtgLCUUnitTemp.ToolTipText = "DTM_ES_ENGG_UNIT_TEMP";
            this.dtgLCUUnitTemp.UnitTextId = "";
            this.dtgLCUUnitTemp.VisibleLabel = true;
            this.dtgLCUUnitTemp.VisibleUnit = false;
            this.dtgLCUUnitTemp.WidthLabel = 175;
            this.dtgLCUUnitTemp.WidthUnit = 50;
            // 
            // dtgLCUDisplayValue
            // 
            this.dtgLCUDisplayValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUDisplayValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUDisplayValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUDisplayValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUDisplayValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUDisplayValue.CaptionLabel = "DTM_ES_SEL_PV";
            this.dtgLCUDisplayValue.CaptionUnit = null;
            this.dtgLCUDisplayValue.ComboWidth = 340;
            this.dtgLCUDisplayValue.CycleTimeCombo = 0;
            this.dtgLCUDisplayValue.DataSource = null;
            this.dtgLCUDisplayValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUDisplayValue.DropDownHeight = 106;
            this.dtgLCUDisplayValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUDisplayValue.DropDownWidth = 200;
            this.dtgLCUDisplayValue.Editable = true;
            this.dtgLCUDisplayValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUDisplayValue.FormatInfo = null;
            this.dtgLCUDisplayValue.FormattingEnabled = true;
            this.dtgLCUDisplayValue.IntegralHeight = true;
            this.dtgLCUDisplayValue.ItemHeight = 13;
            this.dtgLCUDisplayValue.LabelTextId = "DTM_ES_SEL_PV";
            this.dtgLCUDisplayValue.LeftCombo = 205;
            this.dtgLCUDisplayValue.LeftLabel = 0;
            this.dtgLCUDisplayValue.LeftUnit = 551;
            this.dtgLCUDisplayValue.Location = new System.Drawing.Point(11, 136);
            this.dtgLCUDisplayValue.MaxDropDownItems = 8;
            this.dtgLCUDisplayValue.MaxLength = 0;
            this.dtgLCUDisplayValue.Name = "dtgLCUDisplayValue";
            this.dtgLCUDisplayValue.ObjectNameCombo = "selectedPV";
            this.dtgLCUDisplayValue.ObjectNameUnit = "";
            this.dtgLCUDisplayValue.RegisterStatusCombo = false;
            this.dtgLCUDisplayValue.RegisterStatusUnit = false;
            this.dtgLCUDisplayValue.SelectedIndex = -1;
            this.dtgLCUDisplayValue.SelectedItem = null;
            this.dtgLCUDisplayValue.SelectedValue = null;
            this.dtgLCUDisplayValue.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUDisplayValue.ShowIcon = true;
            this.dtgLCUDisplayValue.Size = new System.Drawing.Size(546, 21);
            this.dtgLCUDisplayValue.Sorted = false;
            this.dtgLCUDisplayValue.SuppressResize = true;
            this.dtgLCUDisplayValue.TabIndex = 3;
            this.dtgLCUDisplayValue.ToolTipIcon = null;
            this.dtgLCUDisplayValue.ToolTipText = "DTM_ES_SEL_PV";
            this.dtgLCUDisplayValue.UnitTextId = "";
            this.dtgLCUDisplayValue.VisibleLabel = true;
            this.dtgLCUDisplayValue.VisibleUnit = false;
            this.dtgLCUDisplayValue.WidthLabel = 175;
            this.dtgLCUDisplayValue.WidthUnit = 50;
            // 
            // dtgLCUActuatorType
            // 
            this.dtgLCUActuatorType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUActuatorType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUActuatorType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUActuatorType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUActuatorType.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUActuatorType.CaptionLabel = "DTM_ES_ACTUATOR_TYPE";
            this.dtgLCUActuatorType.CaptionUnit = null;
            this.dtgLCUActuatorType.ComboWidth = 340;
            this.dtgLCUActuatorType.CycleTimeCombo = 0;
            this.dtgLCUActuatorType.DataSource = null;
            this.dtgLCUActuatorType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUActuatorType.DropDownHeight = 106;
            this.dtgLCUActuatorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUActuatorType.DropDownWidth = 200;
            this.dtgLCUActuatorType.Editable = true;
            this.dtgLCUActuatorType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUActuatorType.FormatInfo = null;
            this.dtgLCUActuatorType.FormattingEnabled = true;
            this.dtgLCUActuatorType.IntegralHeight = true;
            this.dtgLCUActuatorType.ItemHeight = 13;
            this.dtgLCUActuatorType.LabelTextId = "DTM_ES_ACTUATOR_TYPE";
            this.dtgLCUActuatorType.LeftCombo = 205;
            this.dtgLCUActuatorType.LeftLabel = 0;
            this.dtgLCUActuatorType.LeftUnit = 551;
            this.dtgLCUActuatorType.Location = new System.Drawing.Point(11, 54);
            this.dtgLCUActuatorType.MaxDropDownItems = 8;
            this.dtgLCUActuatorType.MaxLength = 0;
            this.dtgLCUActuatorType.Name = "dtgLCUActuatorType";
            this.dtgLCUActuatorType.ObjectNameCombo = "actuatorType";
            this.dtgLCUActuatorType.ObjectNameUnit = "";
            this.dtgLCUActuatorType.RegisterStatusCombo = false;
            this.dtgLCUActuatorType.RegisterStatusUnit = false;
            this.dtgLCUActuatorType.SelectedIndex = -1;
            this.dtgLCUActuatorType.SelectedItem = null;
            this.dtgLCUActuatorType.SelectedValue = null;
            this.dtgLCUActuatorType.SetIcon = ComboParameterIcon.Normal;
            this.dtgLCUActuatorType.ShowIcon = true;
            this.dtgLCUActuatorType.Size = new System.Drawing.Size(546, 21);
            this.dtgLCUActuatorType.Sorted = false;
            this.dtgLCUActuatorType.SuppressResize = true;
            this.dtgLCUActuatorType.TabIndex = 1;
            this.dtgLCUActuatorType.ToolTipIcon = null;
            this.dtgLCUActuatorType.ToolTipText = "DTM_ES_ACTUATOR_TYPE";
            this.dtgLCUActuatorType.UnitTextId = "";
            this.dtgLCUActuatorType.VisibleLabel = true;
            this.dtgLCUActuatorType.VisibleUnit = false;
            this.dtgLCUActuatorType.WidthLabel = 175;
            this.dtgLCUActuatorType.WidthUnit = 50;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(141, 17);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "DTM_EASYSETUP";
            // 
            // EasySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "EasySetup";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.grpEasySetup.ResumeLayout(false);
            this.grpEasySetup.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
