/*
 * Runs a valve leakage test from a WinForms user control. SetAppletItemManagRef must run first: it
 * builds the item collection, registers the plot and loads print data that later calls use, and
 * SetAlwaysviewObject supplies the view used for strings, resources and sequences. Starting writes
 * the diagnostic mode items, forces the "LeakageTestStart" sequence and registers a progress item
 * and a result item. NotifyChanged then reacts to those two items: progress closes the status
 * window at 100 or raises ValveHealthTestProgress, and the result sets the display status and
 * TestResult and re-enables Start. Stopping goes through AbortTest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// This class is an user interface for leakage test
    /// </summary>
    public sealed partial class LeakageTest : UserControl, IResource, IView
    {
        /// <summary>
        /// Resource lookups pass through to the always-view; before one is set, a text lookup
        /// returns the id itself and image or icon lookups return null.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return resourceId;
            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// The audit trail, data state and easy-setup members of IResource do no work in this
        /// control.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Destroy, Hide and Show do no work and always report OK.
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
        /// Called for each change of a registered item and dispatched on the item's name. Offline
        /// diagnosis codes 1, 4 and 5 map to could-not-start, passed and failed. Any other nonzero
        /// code still ends the test (unregister, flag reset, buttons restored) but leaves the
        /// display status and TestResult unchanged.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            const uint UNSUPPORTED_USERMODE = 1;
            const uint PASSED = 4;
            const uint FAILED = 5;

            // A NullReferenceException inside returns ERROR; any other exception is swallowed and
            // the call reports OK.
            try
            {
                //check for nullpointer exceptions/////
                if (_objSvItems == null)
                {
                    // Until SetAppletItemManagRef has created the item collection there is nothing
                    // to look handles up in.
                    return ViewResult.ERROR;
                }
                DTGSVItem objChangedItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                switch (objChangedItem.ItemName)
                {
                    case "ValveDiag_OfflineDiagnosis":
                        {
                            uint offlineDiagnosisResult = 0;
                            _objAppletItemManager.GetUIntEx(lAppletItemHandle, ref offlineDiagnosisResult, true);
                            // Zero means no result yet. _testStarted keeps a result from being
                            // handled while StartLeakageTest is still setting up, or after a
                            // result has already ended the test.
                            if (offlineDiagnosisResult > 0 && _testStarted)
                            {
                                switch (offlineDiagnosisResult)
                                {
                                    case UNSUPPORTED_USERMODE:
                                        EDP300Helper.PutItemValue("LeakageTestStatus", (uint)DiagConstants.ValveLeakageTestDisplayStatus.TestCouldNotStart, DataType.UInt);
                                        TestResult = EDP300Helper.ValveHealthTestResult.NotStarted;
                                        break;
                                    case PASSED:
                                        EDP300Helper.PutItemValue("LeakageTestStatus", (uint)DiagConstants.ValveLeakageTestDisplayStatus.TestPassed, DataType.UInt);
                                        TestResult = EDP300Helper.ValveHealthTestResult.Passed;
                                        break;
                                    case FAILED:
                                        EDP300Helper.PutItemValue("LeakageTestStatus", (uint)DiagConstants.ValveLeakageTestDisplayStatus.TestFailed, DataType.UInt);
                                        TestResult = EDP300Helper.ValveHealthTestResult.Failed;
                                        break;
                                }
                                // After this the result item sends no more notifications until
                                // RegisterCyclicObjects registers it again at the next start.
                                _objSvItems.UnRegister(objChangedItem);
                                _testStarted = false;
                                if (_autoTestInProgress)
                                {
                                    MethodInvoker action1 = () => UpdateAutoTestStatus(DiagConstants.TEST_FINISH_VALUE, _objAlwaysView.LoadResString("DTM_FINISHED"));
                                    // Invoke waits until the UI thread has run the update, so
                                    // the sequence sees the finish before the buttons are
                                    // re-enabled.
                                    Invoke(action1);
                                }
                                // Button state must change on the UI thread; BeginInvoke queues it
                                // without making the notifying thread wait.
                                if (InvokeRequired)
                                {
                                    MethodInvoker action2 = () => SetButtonStatus(true);
                                    BeginInvoke(action2);
                                }
                                else
                                    SetButtonStatus(true);
                            }
                            break;
                        }
                    case "ValveDiag_Progress":

                        // The value is parsed with the frame culture's number format and treated
                        // as a percentage, where 100 ends the progress phase.
                        var testProgress = Convert.ToInt32(_objSvItems.GetItemCurrentValue("ValveDiag_Progress"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        // When IsSequenceExpection is true, clearing _blnStartTest skips the
                        // progress handling below and the status window is closed.
                        if (_objAlwaysView.IsSequenceExpection)
                        {
                            _blnStartTest = false;
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(CloseStatusWindow));
                            }
                            else
                                CloseStatusWindow();
                        }
                        //Mapped the Percentage value of testprogress to the display in the progressbar
                        if (_blnStartTest)
                        {
                            // At 100 only the progress item is unregistered; the result item stays
                            // registered, and its result later restores the buttons and
                            // TestResult.
                            if (testProgress == 100)
                            {
                                _blnStartTest = false;
                                UnRegisterCyclicObjects();
                                if (InvokeRequired)
                                {
                                    BeginInvoke(new MethodInvoker(CloseStatusWindow));
                                }
                                else
                                    CloseStatusWindow();
                            }
                            else
                            {
                                if (_autoTestInProgress)
                                {
                                    // The percentage is shifted by TEST_PROGRESS_OFFSET before it
                                    // is reported; Invoke runs the update on the UI thread and
                                    // waits for it.
                                    MethodInvoker action = () => UpdateAutoTestStatus(testProgress + DiagConstants.TEST_PROGRESS_OFFSET, _objAlwaysView.LoadResString("ENM_TEST_IN_PROGRESS"));
                                    Invoke(action);
                                }
                            }
                        }
                        else if (blnStopTest)
                        {
                            _blnStartTest = false;
                        }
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
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Stores the manager, builds the item collection for this view handle, registers the stop
        /// item, hands the plot to the manager and loads print data. SetPrintData needs _objDlg and
        /// _objSvItems, so it must come after both are set.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objDlg = Dlg.GetInstance;
                if (_objSvItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }
                //Register the Items
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "StopValveDiagnosis") == null)
                {
                    // A failed registration is only traced, and setup continues.
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Failed to Register StopValveDiagnosis");
                }
                RegisterEdpxyPlot(this);
                SetPrintData();
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Stack Trace :" + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #region Variables
        const string COMPONENT_NAME = "ValveDiagnosis --> Leakage Test";
        private readonly EDP300_XYPlot _dtgxyPlot;
        /// <summary>
        /// True from the start of a test until progress reaches 100, a sequence exception is seen
        /// or the test is stopped; only while it is set does progress close the window or raise
        /// events.
        /// </summary>
        private bool _blnStartTest;
        private readonly DTGDebuggerHelper _objDebugHelper;
        private TestProgressArgs _leakageTestProgress;
        /// <summary>
        /// True only from the end of StartLeakageTest until a result has been handled, and it gates
        /// the result branch of NotifyChanged.
        /// </summary>
        private bool _testStarted;
        /// <summary>
        /// Set by SetAlwaysviewObject; most methods dereference it without a check, so it has to be
        /// set before they run.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppletItemManager;
        private IDlg _objDlg;
        IRegUnregister _objRegUnReg;
        private DTGSVItem _objSvItem;
        private DTGSVItems _objSvItems;
        private bool blnStopTest;
        private FrmValveDiagnosisStatus _objValveDiagnosisStatus;
        #endregion

        #region Events
        #endregion

        #region Properties

        /// <summary>
        /// Written when a final result arrives or on abort; StartLeakageTest does not reset it, so
        /// the previous value stays until the new test ends.
        /// </summary>
        internal EDP300Helper.ValveHealthTestResult TestResult { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts with only Start enabled and writes 0 to LeakageTestStatus, so the display begins
        /// empty.
        /// </summary>
        public LeakageTest()
        {
            InitializeComponent();
            _objDebugHelper = DTGDebuggerHelper.GetInstance;
            _dtgxyPlot = new EDP300_XYPlot();
            SetButtonStatus(true);
            EDP300Helper.PutItemValue("LeakageTestStatus", 0, DataType.UInt);
        }

        /// <summary>
        /// Keeps the two buttons opposite: true allows only starting, false allows only stopping.
        /// </summary>
        private void SetButtonStatus(bool allowStart)
        {
            btnStart.Enabled = allowStart;
            btnStop.Enabled = !allowStart;
        }

        internal event EventHandler<TestProgressArgs> ValveHealthTestProgress;

        private int _testProgress;
        private bool _autoTestInProgress;
        /// <summary>
        /// Raises the event only during an automatic run that has a subscriber. It reuses the
        /// single TestProgressArgs that StartLeakageTest creates, and keeps the last progress in
        /// _testProgress for AbortTest.
        /// </summary>
        private void UpdateAutoTestStatus(int testProgress, string testStatus)
        {
            if (_autoTestInProgress && ValveHealthTestProgress != null)
            {
                _leakageTestProgress.TestName = TestProgressArgs.Test.Leakage_test;
                _leakageTestProgress.Progress = testProgress;
                _leakageTestProgress.Status = testStatus;
                _testProgress = testProgress;
                ValveHealthTestProgress(this, _leakageTestProgress);
            }
        }
        private void RegisterEdpxyPlot(IResource objParent)
        {
            _objRegUnReg = _dtgxyPlot;
            _objRegUnReg.Register(_objAppletItemManager, objParent);
        }

        /// <summary>
        /// Enables or disables the buttons based on the lock state and the user level.
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // Unlike SetButtonStatus, this enables both buttons together when unlocked; the
            // Observer level then disables both whatever the lock state.
            btnStart.Enabled = !blnFdtLocked;
            btnStop.Enabled = !blnFdtLocked;
            if (_objAlwaysView.UserLevel == SV4USER.Observer || _objAlwaysView.UserLevel == SV4USER.Observer)
            {
                btnStart.Enabled = false;
                btnStop.Enabled = false;
            }
        }

        internal void RefreshStrings()
        {
            if (_objAlwaysView != null)
            {
                btnStop.Text = _objAlwaysView.LoadResString("BTN_STOP");
                btnStart.Text = _objAlwaysView.LoadResString("BTN_START");
                grpLeakageTest.Text = _objAlwaysView.LoadResString("DTM_LEAKTEST");
            }
        }

        /// <summary>
        /// Registers the status form as a view so it receives item notifications; ShowDialog blocks
        /// the caller until CloseStatusWindow closes the form.
        /// </summary>
        void ShowStatusWindow()
        {
            _objValveDiagnosisStatus = new FrmValveDiagnosisStatus();
            _objValveDiagnosisStatus.RefreshStrings(_objAlwaysView, "DTM_LEAKTEST");
            _objAppletItemManager.fncRegisterView(_objValveDiagnosisStatus);
            _objValveDiagnosisStatus.TopMost = true;
            _objValveDiagnosisStatus.StartPosition = FormStartPosition.CenterParent;
            _objValveDiagnosisStatus.ShowDialog();
        }

        private void CloseStatusWindow()
        {
            // Does nothing when no status window has been created.
            if (_objValveDiagnosisStatus == null) return;
            // Unregistering before closing stops notifications to a form that is being closed.
            _objAppletItemManager.fncUnRegisterView(_objValveDiagnosisStatus);
            _objValveDiagnosisStatus.Close();
        }

        internal void SetAlwaysviewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        void SetPrintData()
        {
            XmlDocument epd300XmlDocument = new XmlDocument();
            // The XML file is taken from the help file's directory. Example: "C:\App\Help\x.chm"
            // gives "C:\App\Help\LeakageTest.xml". With no backslash, LastIndexOf returns -1, the
            // substring is empty, and only "LeakageTest.xml" is used.
            string strHelpPath = _objDlg.GetInstallationRoot + _objSvItems.FetchHelpFileName();
            string strPath = strHelpPath.Substring(0, strHelpPath.LastIndexOf('\\') + 1) + "LeakageTest.xml";
            if (!strPath.Equals(null))
            {
                try
                {
                    epd300XmlDocument.Load(strPath);

                    _dtgxyPlot.SetPrintData(_objAlwaysView.LoadResString("DEVICE_NAME") + _dtgxyPlot.GetItemValue("Device_Type"),
                        _objAlwaysView.LoadResString("TAG_NAME") + _dtgxyPlot.GetItemValue("tag"), epd300XmlDocument, null);
                    }

                catch (System.IO.FileNotFoundException ie)
                {
                    //Show Messagebox if any exception occurs
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                        _objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC") + ie.StackTrace);
                    // Only a missing file brings up a message box; any other failure is only
                    // traced.
                    _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    0, _objAlwaysView.LoadResString("DTM_ERROR"), "", 0);
                }
                catch (Exception e)
                {
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, e.StackTrace);
                }
            }
        }

        public void PrepareValveHealthReport()
        {
            _dtgxyPlot.PrepareValveHealthReport();
        }

        public void PrintValveHealthReport()
        {
            _dtgxyPlot.PrintValveHealthReport();
        }

        /// <summary>
        /// The order matters. _testStarted is cleared first so results during setup are ignored.
        /// Both mode items are written before the start sequence is forced, and both items are
        /// registered before progress handling is enabled.
        /// </summary>
        internal void StartLeakageTest(bool autoTest)
        {
            SetButtonStatus(false);
            _testStarted = false;
            _autoTestInProgress = autoTest;
            _leakageTestProgress = new TestProgressArgs();
            if (_autoTestInProgress)
            {
                UpdateAutoTestStatus(DiagConstants.TEST_START_VALUE, _objAlwaysView.LoadResString("PREPARE_TEST"));
            }

            EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 1, DataType.UInt);
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_DIAGNOSTICS, DataType.UInt);
            _objAlwaysView.ForceSequence("LeakageTestStart");

            RegisterCyclicObjects();
            _blnStartTest = true;
            if (_autoTestInProgress)
            {
                UpdateAutoTestStatus(DiagConstants.TEST_DOWNLOAD_START_VALUE, _objAlwaysView.LoadResString("PREPARE_TEST"));
            }

            EDP300Helper.PutItemValue("LeakageTestStatus", (uint)DiagConstants.ValveLeakageTestDisplayStatus.TestInProgress, DataType.UInt);
            // This is set last, after the in-progress status is written, so a result handled in
            // NotifyChanged cannot be overwritten by that status.
            _testStarted = true;
        }

        /// <summary>
        /// Switches user mode off, forces the stop sequence and unregisters only the progress item.
        /// Button state, _testStarted and the result item's registration are left as they were for
        /// callers to handle.
        /// </summary>
        internal void AbortTest()
        {
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_USER_MODE_OFF, DataType.UInt);
            _objAlwaysView.ForceSequence("LeakageTestStop");
            UnRegisterCyclicObjects();
            TestResult = EDP300Helper.ValveHealthTestResult.Aborted;

            if (_autoTestInProgress)
            {
                // The abort is reported at the last progress value that UpdateAutoTestStatus sent.
                UpdateAutoTestStatus(_testProgress, _objAlwaysView.LoadResString("TEST_ABORTED"));
            }
        }
        #endregion

        #region Private Methods

        private void RegisterCyclicObjects()
        {
            // A failed registration is only traced, and the test goes on without that item's
            // notifications.
            if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_Progress", true, 103, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Failed to Register the Object ValveDiag_Progress");
            }
            //register the offline diagnosis object for getting the test result
            if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_OfflineDiagnosis", true, 0, 5, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Failed to Register the Object ValveDiag_OfflineDiagnosis");
            }
        }

        /// <summary>
        /// Only the progress item is removed here; NotifyChanged unregisters the result item once
        /// its result arrives.
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            if (_objSvItems == null)
                return;
            _objSvItem = _objSvItems.GetItemByName("ValveDiag_Progress");
            if (_objSvItem != null)
                _objSvItems.UnRegister(_objSvItem);
        }
        #endregion


        private void BtnStartClick(object sender, EventArgs e)
        {
            uint actualMode;
            EDP300Helper.GetUIntValue("actualMode", true, out actualMode);
            // When actualMode is not 1, a warning is shown and an OK answer cancels the start; any
            // other dialog result falls through to start the test anyway.
            if (actualMode != 1)
            {
                if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_NOTINCONTROLMODE"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0,
                        _objAlwaysView.LoadResString("DTM_VALVEDIAGTESTSTATUS"), "", 0) == DialogResult.OK)
                {
                    return;
                }
            }
            StartLeakageTest(false);
        }

        private void BtnStopClick(object sender, EventArgs e)
        {
            AbortTest();
            // After the abort, Start is enabled again and LeakageTestStatus is reset to 0, which
            // clears the displayed result.
            SetButtonStatus(true);
            EDP300Helper.PutItemValue("LeakageTestStatus", 0, DataType.UInt);

        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            // The print preview is shown only if the manager accepts it as a view.
            IView objPrint = new PrintComponent.PrintPreviewBrowser { PrintFileName = "LeakageTest_Print.xml" };
            if (_objAppletItemManager.fncRegisterView(objPrint) == GeneralCodes.OK)
                objPrint.Show();
        }
    }
}
