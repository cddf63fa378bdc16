/*
 * A WinForms view that runs a valve seat test on a device, shows its tolerances and result, and
 * reports progress to a surrounding test manager. The host first passes the always-view object,
 * then the item manager through SetAppletItemManagRef, which creates the item store and registers
 * the view's items and the XY plot. StartValveSeatTest writes the edited tolerances, registers two
 * cyclic items and forces the start sequence. From then on NotifyChanged drives the test: progress
 * updates feed ValveHealthTestProgress, and a nonzero diagnosis code sets TestResult and
 * ValveseatTestStatus and re-enables Start. AbortTest and the Stop button run the stop sequence
 * instead.
 */
using PrintComponent;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Xml;

namespace VELVADEX
{
    /// <summary>
    /// This is a user control window, this control displays the controls for Valve Seat Test
    /// </summary>
    public sealed class ValveSeatTest : UserControl, IResource, IView
    {
        /// <summary>
        /// Source label passed to every trace message written by this control.
        /// </summary>
        const string COMPONENT_NAME = "ValveDiagnosis --> VALVE SEAT Test";
        /// <summary>
        /// Set true only as the last step of StartValveSeatTest, so a diagnosis notification that
        /// arrives while the start writes are still running is ignored; cleared again once a result
        /// code has been handled.
        /// </summary>
        bool _testStarted;  //To Track the status of the test internally.
        /// <summary>
        /// Last progress value sent through UpdateAutoTestStatus, kept so AbortTest can report the
        /// abort at the point the test had reached.
        /// </summary>
        int _testProgress;
        /// <summary>
        /// Chosen for each start; while false, UpdateAutoTestStatus raises nothing, so a manual
        /// start reports no progress.
        /// </summary>
        private bool _autoTestInProgress;
        /// <summary>
        /// Created in the constructor, registered in SetAppletItemManagRef, and then used for print
        /// data and the valve health report.
        /// </summary>
        private EDP300_XYPlot dtgxyPlot;

        IAlwaysView _objAlwaysView;
        IAppletItemManager _objAppletItemManager;
        DTGSVItems _objSvItems;
        readonly DTGDebuggerHelper _objDebugHelper;
        /// <summary>
        /// Gates handling of ValveDiag_Progress notifications; set after the start sequence is
        /// forced and cleared when progress reaches 100 or the sequence reports an exception.
        /// </summary>
        bool _blnStartTest;        
        /// <summary>
        /// Scratch holder for the progress item looked up in UnRegisterCyclicObjects.
        /// </summary>
        DTGSVItem _objSvItem;
        IRegUnregister _objRegUnReg;
        IDlg _objDlg;
        /// <summary>
        /// Set by NotifyChanged from the device's diagnosis code and by AbortTest; it is not reset
        /// when a new test starts.
        /// </summary>
        internal EDP300Helper.ValveHealthTestResult TestResult { get; set; }
        /// <summary>
        /// Replaced by a new instance on every start and then reused for every progress event of
        /// that run.
        /// </summary>
        TestProgressArgs _valveSeatTestProgress;

        private System.ComponentModel.IContainer components;
        private GroupBox grpValveSeatTest;
        private GroupBox grpAccpTolerance;
        private DTGLabelTextUnit txtToleranceMin;
        private GroupBox grpAcptUIinput;
        private DTGLabelTextUnit txtUAIMax;
        private DTGLabelTextUnit txtUAIMin;
        private DTGLabelTextUnit txtToleranceMax;
        private GroupBox grpTestResult;
        private DTGLabelTextUnit txtTextResult;
        private Button btnStop;
        private Button btnPrint;
        private Button btnStart;
        private DTGCheckBox dtgChkUniversalInput;
        private Button btnReset;
        private GroupBox gbxSettings;

        /// <summary>
        /// Event arguments used update the current progress of valve seat test to the valve diagnsotic test manager 
        /// </summary>
        internal event EventHandler<TestProgressArgs> ValveHealthTestProgress;

        #region constructor

        /// <summary>
        /// Runs before the host supplies the item manager, so it only builds the controls and the
        /// plot, enables Start and writes 0 to ValveseatTestStatus through the static helper.
        /// </summary>
        public ValveSeatTest()
        {
            InitializeComponent();
            _objDebugHelper = DTGDebuggerHelper.GetInstance;
            
            dtgxyPlot = new EDP300_XYPlot();
            // Start enabled and Stop disabled is the idle state.
            SetButtonStatus(true);
            // Status 0 is the idle value that BtnStopClick also writes back.
            EDP300Helper.PutItemValue("ValveseatTestStatus", 0, DataType.UInt);
        }

        #endregion

        /// <summary>
        /// Aborts the test.
        /// </summary>
        internal void AbortTest()
        {
            // Needs _objAlwaysView, so SetAlwaysViewObject must have been called first. Turns user
            // mode off before the stop sequence is queued.
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_USER_MODE_OFF, DataType.UInt);
            _objAlwaysView.StartSequenceInQueue("ValveDiagnosis_Stop");
            // Only the progress item is released here; ValveDiag_OfflineDiagnosis stays
            // registered.
            UnRegisterCyclicObjects();
            TestResult = EDP300Helper.ValveHealthTestResult.Aborted;


            // Reports the abort with the last progress value sent, so the manager's progress does
            // not jump back.
            if (_autoTestInProgress)
                UpdateAutoTestStatus(_testProgress, _objAlwaysView.LoadResString("TEST_ABORTED"));
        }

        /// <summary>
        /// Starts the valve seat test.
        /// </summary>
        /// <param name="autoTest">if set to <c>true</c> [auto test].</param>
        internal void StartValveSeatTest(bool autoTest)
        {
            // Start is disabled and Stop enabled for the length of the run.
            SetButtonStatus(false);
            // Cleared before any device write so that results arriving during setup are not taken
            // as this run's outcome.
            _testStarted = false;

            // Pushes the edited tolerance and checkbox values to the device before the test
            // sequence reads them.
            CommitDataChanges();
            _autoTestInProgress = autoTest;
            _valveSeatTestProgress = new TestProgressArgs();

            if (_autoTestInProgress)
                UpdateAutoTestStatus(DiagConstants.TEST_START_VALUE, _objAlwaysView.LoadResString("PREPARE_TEST"));

            // The items must be registered before the sequence starts, or early progress and
            // result notifications would not reach NotifyChanged.
            RegisterCyclicObjects();
            EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 6, DataType.UInt);
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_DIAGNOSTICS, DataType.UInt);
            // Forced rather than queued as the stop sequence is; the mode items written just above
            // must already be in place.
            _objAlwaysView.ForceSequence("ValveSeatTest_Start");
            // From here, ValveDiag_Progress notifications are acted on.
            _blnStartTest = true;

            if (_autoTestInProgress)
                UpdateAutoTestStatus(DiagConstants.TEST_DOWNLOAD_START_VALUE, _objAlwaysView.LoadResString("PREPARE_TEST"));

            // Status 1 marks a running test in the result text box, which is bound to
            // ValveseatTestStatus.
            EDP300Helper.PutItemValue("ValveseatTestStatus", 1u, DataType.UInt);
            _testStarted = true;
        }


        /// <summary>
        /// Sets the always view object.
        /// </summary>
        /// <param name="objAlwysview">The object alwysview.</param>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysview)
        {
            // Most members dereference this object without a check, so it must be set before the
            // view is used.
            _objAlwaysView = objAlwysview;
        }

        /// <summary>
        /// Controls the enable/disable status of start/stop button.
        /// </summary>
        /// <param name="allowStart">Set it to true to enable start button and set the stop button to false.
        /// Set it to false to enable the stop button and set the start button to false</param>
        private void SetButtonStatus(bool allowStart)
        {
            // The two buttons always take opposite states here; ApplyUserAccess is the only shown
            // place that sets them otherwise.
            btnStart.Enabled = allowStart;
            btnStop.Enabled = !allowStart;
        }

        /// <summary>
        /// Registers the cyclic objects
        /// </summary>
        private void RegisterCyclicObjects()
        {
            //Progress to HART
            if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_Progress", true, 103, 10,
                                     DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME,
                                                Severity.Information,
                                                "Failed to Register the Object ValveDiag_Progress");

            //Reference value from HART to UI
            if (_objSvItems.Register(DataTypeId.DS_UNSIGNED,
                                     "ValveDiag_OfflineDiagnosis",
                                     true,
                                     0,
                                     5,
                                     DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME,
                                                Severity.Information,
                                                "Failed to Register the Object ValveDiag_OfflineDiagnosis");
        }

        //Unregister the valve seat test progress object.
        private void UnRegisterCyclicObjects()
        {
            // Only ValveDiag_Progress is released here; ValveDiag_OfflineDiagnosis is released in
            // NotifyChanged once a result code arrives.
            _objSvItem = _objSvItems.GetItemByName("ValveDiag_Progress");
            // Checking null condition because application unregistration triggers call to unregister objects after data transfer is stopped.
            if (_objSvItem != null)
                _objSvItems.UnRegister(_objSvItem);
        }

        /// <summary>
        /// Registers Edp Xy Plot Window
        /// </summary>
        /// <param name="objParent"></param>
        private void RegisterEdpxyPlot(IResource objParent)
        {
            // The plot is registered as a child of this view, with this view as its resource
            // parent.
            _objRegUnReg = dtgxyPlot;
            _objRegUnReg.Register(_objAppletItemManager, objParent);
        }


        /// <summary>
        /// Each of the five bound controls writes its pending edited value to its device item.
        /// </summary>
        void CommitDataChanges()
        {
            ((IRegUnregister)txtToleranceMin).CommitParameterChange();
            ((IRegUnregister)txtToleranceMax).CommitParameterChange();
            ((IRegUnregister)txtUAIMin).CommitParameterChange();
            ((IRegUnregister)txtUAIMax).CommitParameterChange();

            ((IRegUnregister)dtgChkUniversalInput).CommitParameterChange();
        }

        #region Methods (View)

        #region Interface Methods (IView)

        /// <summary>
        /// This method is called by the Framework when the view is closed 
        /// </summary>		
        /// <returns>The result of the operation. </returns>
        ViewResult IView.Destroy()
        {
            // No state is released when the view closes.
            return ViewResult.OK;
        }

        /// <summary>
        /// This method is called by the Frame work to backup the controls on the view.
        /// </summary>		
        /// <returns>The result of the operation. </returns>
        ViewResult IView.Hide()
        {
            // Nothing is backed up when the view is hidden.
            return ViewResult.OK;
        }

        /// <summary>
        /// This method is called by the Framework when data change event calls back.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue">
        /// False: To inform the view that the value of the item has changed and that the new value has been passed to the RTF by CheckItemValue.
        /// True: To inform the view that a shadow buffer value has changed. 
        /// </param>
        /// <param name="lStateInfo">Applet item state info</param>
        /// <param name="lUserlong">Application specific information</param>
        /// <returns>The result of the operation. </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Callbacks may arrive off the UI thread, so every UI update below is marshalled with
            // Invoke or BeginInvoke.
            MethodInvoker finishedDelegate = null;
            MethodInvoker buttonStatusDelegate = null;
            // If the handle resolves to null, reading ItemName below throws a
            // NullReferenceException, which the handler turns into ViewResult.ERROR.
            DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

            try
            {
                MethodInvoker progressDelegate = null;
                string strItemName = objSvItem.ItemName;

                switch (strItemName)
                {
                    case "ValveDiag_OfflineDiagnosis":
                        {
                            uint hartVariable = 0;
                            // Reads the diagnosis code from the device for the changed handle.
                            _objAppletItemManager.GetUIntEx(lAppletItemHandle, ref hartVariable, true);

                            //During test start, offline diagnosis will be 0
                            if (hartVariable > 0)
                            {
                                // Codes seen outside a started run are ignored, so a repeated
                                // notification after completion does nothing.
                                if (_testStarted)
                                {
                                    // Maps the device code to status and result. For example, code
                                    // 2 writes status 3 and sets Passed. A code above 3 changes
                                    // neither, but the run is still finished below.
                                    switch (hartVariable)
                                    {
                                        case 1:
                                            {
                                                EDP300Helper.PutItemValue("ValveseatTestStatus", 2u, DataType.UInt);
                                                TestResult = EDP300Helper.ValveHealthTestResult.NotStarted;
                                            }
                                            break;
                                        case 2:
                                            {
                                                EDP300Helper.PutItemValue("ValveseatTestStatus", 3u, DataType.UInt);
                                                TestResult = EDP300Helper.ValveHealthTestResult.Passed;
                                            }
                                            break;
                                        case 3:
                                            {
                                                EDP300Helper.PutItemValue("ValveseatTestStatus", 4u, DataType.UInt);
                                                TestResult = EDP300Helper.ValveHealthTestResult.Failed;
                                            }
                                            break;
                                    }

                                    if (_autoTestInProgress)
                                    {
                                        if (finishedDelegate == null)
                                            finishedDelegate = delegate { UpdateAutoTestStatus(DiagConstants.TEST_FINISH_VALUE, _objAlwaysView.LoadResString("DTM_FINISHED")); };

                                        // Invoke blocks this thread until the UI thread has
                                        // raised the progress event, so it is reported before the
                                        // item is unregistered. On the UI thread it runs at once.
                                        Invoke(finishedDelegate);
                                    }

                                    // Releasing the diagnosis item and clearing _testStarted ends
                                    // the run, so no later code is applied to it.
                                    _objSvItems.UnRegister(objSvItem);
                                    _testStarted = false;
                                    
                                    // BeginInvoke does not wait, so the callback returns while
                                    // Start is re-enabled on the UI thread.
                                    if (InvokeRequired)
                                    {
                                        if (buttonStatusDelegate == null)
                                            buttonStatusDelegate = delegate { SetButtonStatus(true); };
                                        BeginInvoke(buttonStatusDelegate);
                                    }
                                    else
                                        SetButtonStatus(true);
                                }
                            }
                        }
                        break;

                    case "ValveDiag_Progress":
                        {
                            // The value is parsed with the frame's current culture number format.
                            var progress = Convert.ToInt32(_objSvItems.GetItemCurrentValue("ValveDiag_Progress"),
                                                           _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            // A sequence exception ends progress tracking at once, even before 100
                            // is reached.
                            if (_objAlwaysView.IsSequenceExpection)
                            {
                                _blnStartTest = false;
                                UnRegisterCyclicObjects();
                            }
                            if (_blnStartTest)
                            {
                                // At 100 only the progress item is released. The finish report
                                // comes from the diagnosis code branch, not from here.
                                if (progress == 100)
                                {
                                    _blnStartTest = false;
                                    UnRegisterCyclicObjects();
                                }
                                else
                                {
                                    if (_autoTestInProgress)
                                    {
                                        if (progressDelegate == null)
                                            progressDelegate = delegate
                                        {
                                            // Progress is shifted by TEST_PROGRESS_OFFSET, so a
                                            // device value of 40 is reported as 40 plus that
                                            // offset.
                                            UpdateAutoTestStatus(progress + DiagConstants.TEST_PROGRESS_OFFSET,
                                                                 _objAlwaysView.LoadResString("ENM_TEST_IN_PROGRESS"));
                                        };
                                        // Invoke waits until the UI thread has raised the event.
                                        Invoke(progressDelegate);
                                    }
                                }
                            }

                        }
                        break;
                    case "ENM_UNIVERSAL_AI":
                        {
                            if (InvokeRequired)
                            {
                                // The group state depends on the item value, so it is refreshed on
                                // the UI thread.
                                BeginInvoke(new MethodInvoker(EnableDisableUiGroup));
                            }
                            else
                            {
                                EnableDisableUiGroup();
                            }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException)
            {
                // A null lookup is reported as an error to the framework.
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                // Any other exception is swallowed and reported as success.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This method is called by the Framework to pass the item manager to the view.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns>The result of the operation. </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppletItemManager = clsAppletItemManager;
                // The item store is bound to this view handle; every Register and UnRegister call
                // in the control goes through it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objDlg = Dlg.GetInstance;
                if (_objSvItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME,"Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }
                //All SV4 items need to be registered before control is activated 
                if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "StopValveDiagnosis", false,
                                         DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME,Severity.Information,
                                                    "Failed to Register StopValveDiagnosis");
                // Changes to this item reach NotifyChanged and enable or disable the universal
                // input tolerance group.
                if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "ENM_UNIVERSAL_AI", false,
                                         DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                                                    "Failed to Register ENM_UNIVERSAL_AI");
                // Must come after the store and dialog objects above are set, because SetPrintData
                // uses both and also uses _objAlwaysView.
                RegisterEdpxyPlot(this);
                SetPrintData();

                return ViewResult.OK;
            }
            catch (NullReferenceException Ex)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                                                "Exception Occured in Input Output configuration : " + Ex.Message);
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                                                "Stack Trace :" + Ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// This method is called by the host to show the already active view.
        /// </summary>
        /// <returns>The result of the operation. </returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Falls back to returning the resource id itself when no always-view object has been set
        /// yet.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if(_objAlwaysView == null)
            {
                return resourceId;
            }

            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }
        
        /// <summary>
        /// The value is accepted and ignored.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set {} }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Returns null instead of an image until the always-view object is set.
        /// </summary>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if(_objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Returns null instead of an icon until the always-view object is set.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if(_objAlwaysView == null)
            {
                return null;
            }

            return( (IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Unlike SetButtonStatus, this sets Start and Stop to the same state. Operator and
        /// Maintenance levels disable both buttons whatever the lock state is.
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnStart.Enabled = !blnFdtLocked;
            btnStop.Enabled = !blnFdtLocked;

            if (_objAlwaysView.UserLevel == SV4USER.Operator || _objAlwaysView.UserLevel == SV4USER.Maintenance)
            {
                btnStart.Enabled = false;
                btnStop.Enabled = false;
            }
        }

        /// <summary>
        /// Refresh strings on screen according to language selected.
        /// </summary>
        internal void RefreshStrings()
        {
            // Without an always-view object, the controls keep their resource ids as their text.
            if (_objAlwaysView != null)
            {
                btnStart.Text = _objAlwaysView.LoadResString("BTN_START");
                btnStop.Text = _objAlwaysView.LoadResString("BTN_STOP");
                grpAccpTolerance.Text = _objAlwaysView.LoadResString("GRPACCEPTTOLERANCE");
                grpAcptUIinput.Text = _objAlwaysView.LoadResString("GRPACCEPTUIINPUT");
                grpValveSeatTest.Text = _objAlwaysView.LoadResString("GRPVAVESEATTEST");
                grpTestResult.Text = _objAlwaysView.LoadResString("GRPTESTRESULT");
                btnReset.Text = _objAlwaysView.LoadResString("BTN_DEFAULT_TEST_SETTINGS");
                gbxSettings.Text = _objAlwaysView.LoadResString("DIA_SETTINGS");
            }
        }

        #region Parse XML file
        /// <summary>
        /// Parses the XML.
        /// </summary>
        private void SetPrintData()
        {
            var xmlDoc = new XmlDocument();
            // With no resolver set, the loader does not fetch external DTDs or entities that the
            // file references.
            xmlDoc.XmlResolver = null;

            string strHelpFileName = _objDlg.GetInstallationRoot + _objSvItems.FetchHelpFileName();
            // Keeps the help file's directory, including its last backslash, and appends the XML
            // name. For example, "root\Help\a.chm" gives "root\Help\ValveSeatTest.xml". A name
            // with no backslash gives index -1, so the result is just "ValveSeatTest.xml".
            string strPath = strHelpFileName.Substring(0, (strHelpFileName.LastIndexOf('\\')) + 1) + "ValveSeatTest.xml";

            if (!strPath.Equals(null))
            {
                try
                {
                    xmlDoc.Load(strPath);
                    // The print header takes a localized label followed by the device type item,
                    // then a label followed by the tag item.
                    dtgxyPlot.SetPrintData(_objAlwaysView.LoadResString("DEVICE_NAME") + dtgxyPlot.GetItemValue("Device_Type"), _objAlwaysView.LoadResString("TAG_NAME") + dtgxyPlot.GetItemValue("tag"), xmlDoc, null);
                }
                catch (System.IO.FileNotFoundException fnfEx)
                {
                    // A missing file is traced and shown to the user; other exceptions are only
                    // traced.
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, _objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC") + fnfEx.StackTrace);
                    _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC"), MessageBoxButtons.OK,
                                           MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           0,
                                           _objAlwaysView.LoadResString("DTM_ERROR"), "", 0);
                }
                catch (Exception Ex)
                {
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, Ex.StackTrace);
                }
            }
        }
        #endregion

        /// <summary>
        /// Create an XML file for valve health test report and prepare data for printing.
        /// </summary>
        public void PrepareValveHealthReport()
        {
            // The plot builds the report; this control only delegates.
            dtgxyPlot.PrepareValveHealthReport();
        }

        /// <summary>
        ///  Print Help Topic.
        /// </summary>
        public void PrintValveHealthReport()
        {
            // Printing is delegated to the plot as well.
            dtgxyPlot.PrintValveHealthReport();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Updates the test status if auto test is running.
        /// </summary>
        /// <param name="testProgress">Current progress of test.</param>
        /// <param name="testStatus">Test status.</param>
        private void UpdateAutoTestStatus(int testProgress, string testStatus)
        {
            // Nothing is raised unless an auto test is running and a handler is attached, so
            // _testProgress only changes in that case.
            if (_autoTestInProgress)
            {
                if (ValveHealthTestProgress != null)
                {
                    _valveSeatTestProgress.TestName = TestProgressArgs.Test.Valve_seat_test;
                    _valveSeatTestProgress.Progress = testProgress;
                    _valveSeatTestProgress.Status = testStatus;
                    // Stored so a later abort can report the same progress value.
                    _testProgress = testProgress;
                    ValveHealthTestProgress(this, _valveSeatTestProgress);
                }
            }
        }

        /// <summary>
        /// The universal input group is enabled only when the item reads exactly 1.
        /// </summary>
        private void EnableDisableUiGroup()
        {
            var universalInput = 0;
            _objSvItems.GetItemCurrentUIntValue("ENM_UNIVERSAL_AI", ref universalInput);
            grpAcptUIinput.Enabled = universalInput == 1; 
        }

        private void BtnStartClick(object sender, EventArgs e)
        {
            // Defaults to 0, which fails the check if the read leaves it unchanged.
            uint nDevMode = 0;

            /* Before starting the test, device mode is checked. If it is not in control mode, a message 
             * informs the user about the device status */
            EDP300Helper.GetUIntValue("actualMode", true, out nDevMode);
            // Only actualMode 1 skips the warning.
            if (nDevMode != 1)
            {
                // The box offers only OK, so acknowledging it returns without starting. The test
                // starts only when the mode is 1 or the box returns something other than OK.
                if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_NOTINCONTROLMODE"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                        0,
                                        _objAlwaysView.LoadResString("DTM_VALVEDIAGTESTSTATUS"), "", 0) == DialogResult.OK)
                {
                    return;
                }
            }
            
            // A start from the button never reports progress to the test manager.
            StartValveSeatTest(false);
        }

        /// <summary>
        /// BTNs the stop click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnStopClick(object sender, EventArgs e)
        {
            // After aborting, Start is re-enabled and the status goes back to idle (0).
            AbortTest();
            SetButtonStatus(true);
            EDP300Helper.PutItemValue("ValveseatTestStatus", 0, DataType.UInt);
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            IView objPrintView;

            // The preview loads ValveSeatTest_Print.xml and is shown only if the item manager
            // accepts its registration.
            objPrintView = new PrintPreviewBrowser();
            (objPrintView as PrintPreviewBrowser).PrintFileName = "ValveSeatTest_Print.xml";
            if (_objAppletItemManager.fncRegisterView(objPrintView) == GeneralCodes.OK)
                objPrintView.Show();

        }

        private void BtnResetClick(object sender, EventArgs e)
        {
            // Resets both tolerance pairs to -1 as minimum and 1 as maximum. These items are the
            // ones bound to the four tolerance text boxes.
            EDP300Helper.PutItemValue("ValveDiag_zeroPointPositionTolerance_0", (double)-1, DataType.Float);
            EDP300Helper.PutItemValue("ValveDiag_zeroPointPositionTolerance_1", (double)1, DataType.Float);

            EDP300Helper.PutItemValue("ValveDiag_zeroPointUAITolerance_0", (double)-1, DataType.Float);
            EDP300Helper.PutItemValue("ValveDiag_zeroPointUAITolerance_1", (double)1, DataType.Float);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the component container; the plot is not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. Each ObjectName property binds a control to a device item, and each
        /// Text value is a resource id that RefreshStrings replaces with localized text.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpValveSeatTest = new System.Windows.Forms.GroupBox();
            this.gbxSettings = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.grpAccpTolerance = new System.Windows.Forms.GroupBox();
            this.txtToleranceMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtToleranceMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAcptUIinput = new System.Windows.Forms.GroupBox();
            this.dtgChkUniversalInput = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtUAIMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtUAIMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTestResult = new System.Windows.Forms.GroupBox();
            this.txtTextResult = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.grpValveSeatTest.SuspendLayout();
            this.gbxSettings.SuspendLayout();
            this.grpAccpTolerance.SuspendLayout();
            this.grpAcptUIinput.SuspendLayout();
            this.grpTestResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpValveSeatTest
            // 
            this.grpValveSeatTest.Controls.Add(this.gbxSettings);
            this.grpValveSeatTest.Controls.Add(this.btnStop);
            this.grpValveSeatTest.Controls.Add(this.btnPrint);
            this.grpValveSeatTest.Controls.Add(this.btnStart);
            this.grpValveSeatTest.Location = new System.Drawing.Point(14, 8);
            this.grpValveSeatTest.Name = "grpValveSeatTest";
            this.grpValveSeatTest.Size = new System.Drawing.Size(377, 319);
            this.grpValveSeatTest.TabIndex = 0;
            this.grpValveSeatTest.TabStop = false;
            this.grpValveSeatTest.Text = "GRPVAVESEATTEST";
            // 
            // gbxSettings
            // 
            this.gbxSettings.Controls.Add(this.btnReset);
            this.gbxSettings.Controls.Add(this.grpAccpTolerance);
            this.gbxSettings.Controls.Add(this.grpAcptUIinput);
            this.gbxSettings.Controls.Add(this.grpTestResult);
            this.gbxSettings.Location = new System.Drawing.Point(7, 14);
            this.gbxSettings.Name = "gbxSettings";
            this.gbxSettings.Size = new System.Drawing.Size(360, 271);
            this.gbxSettings.TabIndex = 0;
            this.gbxSettings.TabStop = false;
            this.gbxSettings.Text = "DIA_SETTINGS";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(115, 242);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "BTN_DEFAULT_TEST_SETTINGS";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.BtnResetClick);
            // 
            // grpAccpTolerance
            // 
            this.grpAccpTolerance.Controls.Add(this.txtToleranceMax);
            this.grpAccpTolerance.Controls.Add(this.txtToleranceMin);
            this.grpAccpTolerance.Location = new System.Drawing.Point(6, 14);
            this.grpAccpTolerance.Name = "grpAccpTolerance";
            this.grpAccpTolerance.Size = new System.Drawing.Size(344, 68);
            this.grpAccpTolerance.TabIndex = 0;
            this.grpAccpTolerance.TabStop = false;
            this.grpAccpTolerance.Text = "GRPACCEPTTOLERANCE";
            // 
            // txtToleranceMax
            // 
            this.txtToleranceMax.AcceptsReturn = false;
            this.txtToleranceMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtToleranceMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtToleranceMax.AutoSize = true;
            this.txtToleranceMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtToleranceMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtToleranceMax.CaptionLabel = "DTM_MAX";
            this.txtToleranceMax.CaptionUnit = "DTM_PERCNT";
            this.txtToleranceMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtToleranceMax.CycleTimeText = ((short)(0));
            this.txtToleranceMax.CycleTimeUnit = ((short)(0));
            this.txtToleranceMax.HideSelection = true;
            this.txtToleranceMax.LabelTextId = "DTM_MAX";
            this.txtToleranceMax.LeftLabel = 0;
            this.txtToleranceMax.LeftText = 130;
            this.txtToleranceMax.LeftUnit = 202;
            this.txtToleranceMax.Lines = new string[0];
            this.txtToleranceMax.Location = new System.Drawing.Point(6, 42);
            this.txtToleranceMax.MaxLength = 32767;
            this.txtToleranceMax.MaxLimt = "";
            this.txtToleranceMax.MinLimt = "";
            this.txtToleranceMax.Multiline = false;
            this.txtToleranceMax.Name = "txtToleranceMax";
            this.txtToleranceMax.ObjectNameDispVal = "";
            this.txtToleranceMax.ObjectNameText = "ValveDiag_zeroPointPositionTolerance_1";
            this.txtToleranceMax.ObjectNameUnit = "";
            this.txtToleranceMax.PasswordChar = '\0';
            this.txtToleranceMax.ReadOnly = false;
            this.txtToleranceMax.RegisterStatusText = false;
            this.txtToleranceMax.RegisterStatusUnit = false;
            this.txtToleranceMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToleranceMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtToleranceMax.SetPrecision = 2;
            this.txtToleranceMax.ShowIcon = true;
            this.txtToleranceMax.Size = new System.Drawing.Size(248, 20);
            this.txtToleranceMax.SuppressResize = true;
            this.txtToleranceMax.TabIndex = 2;
            this.txtToleranceMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToleranceMax.TextWidth = 66;
            this.txtToleranceMax.ToolTipIcon = null;
            this.txtToleranceMax.ToolTipText = "";
            this.txtToleranceMax.UnitTextId = "DTM_PERCNT";
            this.txtToleranceMax.UseSystemPasswordChar = false;
            this.txtToleranceMax.VisibleLabel = true;
            this.txtToleranceMax.VisibleUnit = true;
            this.txtToleranceMax.WidthLabel = 100;
            this.txtToleranceMax.WidthUnit = 45;
            this.txtToleranceMax.WordWrap = true;
            // 
            // txtToleranceMin
            // 
            this.txtToleranceMin.AcceptsReturn = false;
            this.txtToleranceMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtToleranceMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtToleranceMin.AutoSize = true;
            this.txtToleranceMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtToleranceMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtToleranceMin.CaptionLabel = "DTM_MIN";
            this.txtToleranceMin.CaptionUnit = "DTM_PERCNT";
            this.txtToleranceMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtToleranceMin.CycleTimeText = ((short)(0));
            this.txtToleranceMin.CycleTimeUnit = ((short)(0));
            this.txtToleranceMin.HideSelection = true;
            this.txtToleranceMin.LabelTextId = "DTM_MIN";
            this.txtToleranceMin.LeftLabel = 0;
            this.txtToleranceMin.LeftText = 130;
            this.txtToleranceMin.LeftUnit = 202;
            this.txtToleranceMin.Lines = new string[0];
            this.txtToleranceMin.Location = new System.Drawing.Point(6, 19);
            this.txtToleranceMin.MaxLength = 32767;
            this.txtToleranceMin.MaxLimt = "";
            this.txtToleranceMin.MinLimt = "";
            this.txtToleranceMin.Multiline = false;
            this.txtToleranceMin.Name = "txtToleranceMin";
            this.txtToleranceMin.ObjectNameDispVal = "";
            this.txtToleranceMin.ObjectNameText = "ValveDiag_zeroPointPositionTolerance_0";
            this.txtToleranceMin.ObjectNameUnit = "";
            this.txtToleranceMin.PasswordChar = '\0';
            this.txtToleranceMin.ReadOnly = false;
            this.txtToleranceMin.RegisterStatusText = false;
            this.txtToleranceMin.RegisterStatusUnit = false;
            this.txtToleranceMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToleranceMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtToleranceMin.SetPrecision = 2;
            this.txtToleranceMin.ShowIcon = true;
            this.txtToleranceMin.Size = new System.Drawing.Size(248, 20);
            this.txtToleranceMin.SuppressResize = true;
            this.txtToleranceMin.TabIndex = 2;
            this.txtToleranceMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToleranceMin.TextWidth = 66;
            this.txtToleranceMin.ToolTipIcon = null;
            this.txtToleranceMin.ToolTipText = "";
            this.txtToleranceMin.UnitTextId = "DTM_PERCNT";
            this.txtToleranceMin.UseSystemPasswordChar = false;
            this.txtToleranceMin.VisibleLabel = true;
            this.txtToleranceMin.VisibleUnit = true;
            this.txtToleranceMin.WidthLabel = 100;
            this.txtToleranceMin.WidthUnit = 45;
            this.txtToleranceMin.WordWrap = true;
            // 
            // grpAcptUIinput
            // 
            this.grpAcptUIinput.Controls.Add(this.dtgChkUniversalInput);
            this.grpAcptUIinput.Controls.Add(this.txtUAIMax);
            this.grpAcptUIinput.Controls.Add(this.txtUAIMin);
            this.grpAcptUIinput.Location = new System.Drawing.Point(6, 85);
            this.grpAcptUIinput.Name = "grpAcptUIinput";
            this.grpAcptUIinput.Size = new System.Drawing.Size(344, 91);
            this.grpAcptUIinput.TabIndex = 4;
            this.grpAcptUIinput.TabStop = false;
            this.grpAcptUIinput.Text = "GRPACCEPTUIINPUT";
            // 
            // dtgChkUniversalInput
            // 
            this.dtgChkUniversalInput.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgChkUniversalInput.CaptionTextID = "SELECT_UNIVERSAL_INPUT";
            this.dtgChkUniversalInput.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgChkUniversalInput.CheckBoxText = "SELECT_UNIVERSAL_INPUT";
            this.dtgChkUniversalInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgChkUniversalInput.CycleTimeCheck = 0;
            this.dtgChkUniversalInput.Image = null;
            this.dtgChkUniversalInput.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgChkUniversalInput.ImageList = null;
            this.dtgChkUniversalInput.Location = new System.Drawing.Point(112, 68);
            this.dtgChkUniversalInput.Name = "dtgChkUniversalInput";
            this.dtgChkUniversalInput.ObjectNameCheck = "ValveDiag_zeroPontCheckAI";
            this.dtgChkUniversalInput.RegisterStatus = false;
            this.dtgChkUniversalInput.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ReadWrite;
            this.dtgChkUniversalInput.ShowIcon = true;
            this.dtgChkUniversalInput.Size = new System.Drawing.Size(222, 17);
            this.dtgChkUniversalInput.TabIndex = 14;
            this.dtgChkUniversalInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgChkUniversalInput.ToolTipIcon = null;
            this.dtgChkUniversalInput.ToolTipText = "";
            // 
            // txtUAIMax
            // 
            this.txtUAIMax.AcceptsReturn = false;
            this.txtUAIMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUAIMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUAIMax.AutoSize = true;
            this.txtUAIMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUAIMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUAIMax.CaptionLabel = "DTM_MAX";
            this.txtUAIMax.CaptionUnit = "DTM_PERCNT";
            this.txtUAIMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUAIMax.CycleTimeText = ((short)(0));
            this.txtUAIMax.CycleTimeUnit = ((short)(0));
            this.txtUAIMax.HideSelection = true;
            this.txtUAIMax.LabelTextId = "DTM_MAX";
            this.txtUAIMax.LeftLabel = 0;
            this.txtUAIMax.LeftText = 130;
            this.txtUAIMax.LeftUnit = 202;
            this.txtUAIMax.Lines = new string[0];
            this.txtUAIMax.Location = new System.Drawing.Point(6, 42);
            this.txtUAIMax.MaxLength = 32767;
            this.txtUAIMax.MaxLimt = "";
            this.txtUAIMax.MinLimt = "";
            this.txtUAIMax.Multiline = false;
            this.txtUAIMax.Name = "txtUAIMax";
            this.txtUAIMax.ObjectNameDispVal = "";
            this.txtUAIMax.ObjectNameText = "ValveDiag_zeroPointUAITolerance_1";
            this.txtUAIMax.ObjectNameUnit = "engineeringUnit";
            this.txtUAIMax.PasswordChar = '\0';
            this.txtUAIMax.ReadOnly = false;
            this.txtUAIMax.RegisterStatusText = false;
            this.txtUAIMax.RegisterStatusUnit = false;
            this.txtUAIMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUAIMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtUAIMax.SetPrecision = 2;
            this.txtUAIMax.ShowIcon = true;
            this.txtUAIMax.Size = new System.Drawing.Size(248, 20);
            this.txtUAIMax.SuppressResize = true;
            this.txtUAIMax.TabIndex = 2;
            this.txtUAIMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUAIMax.TextWidth = 66;
            this.txtUAIMax.ToolTipIcon = null;
            this.txtUAIMax.ToolTipText = "";
            this.txtUAIMax.UnitTextId = "";
            this.txtUAIMax.UseSystemPasswordChar = false;
            this.txtUAIMax.VisibleLabel = true;
            this.txtUAIMax.VisibleUnit = true;
            this.txtUAIMax.WidthLabel = 100;
            this.txtUAIMax.WidthUnit = 45;
            this.txtUAIMax.WordWrap = true;
            // 
            // txtUAIMin
            // 
            this.txtUAIMin.AcceptsReturn = false;
            this.txtUAIMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUAIMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUAIMin.AutoSize = true;
            this.txtUAIMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUAIMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUAIMin.CaptionLabel = "DTM_MIN";
            this.txtUAIMin.CaptionUnit = "DTM_PERCNT";
            this.txtUAIMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUAIMin.CycleTimeText = ((short)(0));
            this.txtUAIMin.CycleTimeUnit = ((short)(0));
            this.txtUAIMin.HideSelection = true;
            this.txtUAIMin.LabelTextId = "DTM_MIN";
            this.txtUAIMin.LeftLabel = 0;
            this.txtUAIMin.LeftText = 130;
            this.txtUAIMin.LeftUnit = 202;
            this.txtUAIMin.Lines = new string[0];
            this.txtUAIMin.Location = new System.Drawing.Point(6, 19);
            this.txtUAIMin.MaxLength = 32767;
            this.txtUAIMin.MaxLimt = "";
            this.txtUAIMin.MinLimt = "";
            this.txtUAIMin.Multiline = false;
            this.txtUAIMin.Name = "txtUAIMin";
            this.txtUAIMin.ObjectNameDispVal = "";
            this.txtUAIMin.ObjectNameText = "ValveDiag_zeroPointUAITolerance_0";
            this.txtUAIMin.ObjectNameUnit = "engineeringUnit";
            this.txtUAIMin.PasswordChar = '\0';
            this.txtUAIMin.ReadOnly = false;
            this.txtUAIMin.RegisterStatusText = false;
            this.txtUAIMin.RegisterStatusUnit = false;
            this.txtUAIMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUAIMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtUAIMin.SetPrecision = 2;
            this.txtUAIMin.ShowIcon = true;
            this.txtUAIMin.Size = new System.Drawing.Size(248, 20);
            this.txtUAIMin.SuppressResize = true;
            this.txtUAIMin.TabIndex = 2;
            this.txtUAIMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUAIMin.TextWidth = 66;
            this.txtUAIMin.ToolTipIcon = null;
            this.txtUAIMin.ToolTipText = "";
            this.txtUAIMin.UnitTextId = "";
            this.txtUAIMin.UseSystemPasswordChar = false;
            this.txtUAIMin.VisibleLabel = true;
            this.txtUAIMin.VisibleUnit = true;
            this.txtUAIMin.WidthLabel = 100;
            this.txtUAIMin.WidthUnit = 45;
            this.txtUAIMin.WordWrap = true;
            // 
            // grpTestResult
            // 
            this.grpTestResult.Controls.Add(this.txtTextResult);
            this.grpTestResult.Location = new System.Drawing.Point(6, 179);
            this.grpTestResult.Name = "grpTestResult";
            this.grpTestResult.Size = new System.Drawing.Size(344, 60);
            this.grpTestResult.TabIndex = 5;
            this.grpTestResult.TabStop = false;
            this.grpTestResult.Text = "GRPTESTRESULT";
            // 
            // txtTextResult
            // 
            this.txtTextResult.AcceptsReturn = false;
            this.txtTextResult.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTextResult.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTextResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTextResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTextResult.AutoSize = true;
            this.txtTextResult.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTextResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTextResult.CaptionLabel = "DTM_TESTRESULT";
            this.txtTextResult.CaptionUnit = "";
            this.txtTextResult.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTextResult.CycleTimeText = ((short)(0));
            this.txtTextResult.CycleTimeUnit = ((short)(0));
            this.txtTextResult.HideSelection = true;
            this.txtTextResult.LabelTextId = "DTM_TESTRESULT";
            this.txtTextResult.LeftLabel = 0;
            this.txtTextResult.LeftText = 130;
            this.txtTextResult.LeftUnit = 343;
            this.txtTextResult.Lines = new string[0];
            this.txtTextResult.Location = new System.Drawing.Point(6, 21);
            this.txtTextResult.MaxLength = 32767;
            this.txtTextResult.MaxLimt = "";
            this.txtTextResult.MinLimt = "";
            this.txtTextResult.Multiline = false;
            this.txtTextResult.Name = "txtTextResult";
            this.txtTextResult.ObjectNameDispVal = "";
            this.txtTextResult.ObjectNameText = "ValveseatTestStatus";
            this.txtTextResult.ObjectNameUnit = "";
            this.txtTextResult.PasswordChar = '\0';
            this.txtTextResult.ReadOnly = false;
            this.txtTextResult.RegisterStatusText = false;
            this.txtTextResult.RegisterStatusUnit = false;
            this.txtTextResult.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTextResult.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtTextResult.SetPrecision = 0;
            this.txtTextResult.ShowIcon = true;
            this.txtTextResult.Size = new System.Drawing.Size(338, 20);
            this.txtTextResult.SuppressResize = true;
            this.txtTextResult.TabIndex = 2;
            this.txtTextResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextResult.TextWidth = 207;
            this.txtTextResult.ToolTipIcon = null;
            this.txtTextResult.ToolTipText = "";
            this.txtTextResult.UnitTextId = "";
            this.txtTextResult.UseSystemPasswordChar = false;
            this.txtTextResult.VisibleLabel = true;
            this.txtTextResult.VisibleUnit = false;
            this.txtTextResult.WidthLabel = 100;
            this.txtTextResult.WidthUnit = 37;
            this.txtTextResult.WordWrap = true;
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(287, 289);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 23);
            this.btnStop.TabIndex = 9;
            this.btnStop.Text = "BTN_STOP";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.BtnStopClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(147, 289);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "BTN_PRINT";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(7, 289);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 23);
            this.btnStart.TabIndex = 8;
            this.btnStart.Text = "BTN_START";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // ValveSeatTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpValveSeatTest);
            this.Name = "ValveSeatTest";
            this.Size = new System.Drawing.Size(405, 339);
            this.grpValveSeatTest.ResumeLayout(false);
            this.gbxSettings.ResumeLayout(false);
            this.grpAccpTolerance.ResumeLayout(false);
            this.grpAccpTolerance.PerformLayout();
            this.grpAcptUIinput.ResumeLayout(false);
            this.grpAcptUIinput.PerformLayout();
            this.grpTestResult.ResumeLayout(false);
            this.grpTestResult.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
