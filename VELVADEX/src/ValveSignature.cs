/*
 * A WinForms control that runs a valve signature test on the connected device, reads the recorded
 * stroke buffers and plots position against universal input and three pressures. It also lists
 * five device archives, plots a chosen one and saves the last result into one. Buttons and the
 * start and abort calls write device items and start host sequences. The host reports item changes
 * through IView.NotifyChanged and raises DrawGraph and LoadNextArchive events, and the class-wide
 * flags carry the test stage between those callbacks. Many callbacks arrive off the UI thread, so
 * plot, timer and dialog work is marshalled with Invoke or BeginInvoke; SetAlwaysViewObject must
 * run before SetAppletItemManagRef, which subscribes to the always-view's events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
	/// <summary>
	/// Valve signature diagnosis view.
	/// </summary>
	public sealed class ValveSignature : UserControl, IView
	{
		/// <summary>
		/// Source name passed with every trace and error log line written by this control.
		/// </summary>
		private const string COMPONENT_NAME = "ABBDTM EDP300 HART -> Diagnosis -> Valve Signature";
		/// <summary>
		/// Passed as the fourth Register argument for the offline-mode, offline-state and
		/// diagnosis-flags items; the progress item passes 10 in that position instead.
		/// </summary>
		private const int INT_OFFLINE_STATE_HDL = 123;

        /// <summary>
        /// Host item manager stored by SetAppletItemManagRef; here it is used only to register the
        /// status dialog as a view.
        /// </summary>
        private IAppletItemManager? _objAppletItemManager = null;
        /// <summary>
        /// Host view supplying resource strings, sequences, connection state and the DrawGraph and
        /// LoadNextArchive events. Most members dereference it with the null-forgiving operator, so
        /// it must be set through SetAlwaysViewObject first.
        /// </summary>
        private IAlwaysView? _objAlwaysView = null;
        /// <summary>
        /// Item registry created in SetAppletItemManagRef; every Register, UnRegister and value
        /// lookup in this class goes through it.
        /// </summary>
        private DTGSVItems? _objSvItems = null;
		private readonly DTGDebuggerHelper _objDebugHelper;
		/// <summary>
		/// Up-stroke plot data: position plus the universal input and three pressure values. The
		/// DrawGraph handler fills these from index 0 up to _intUpBufferCount. Each array holds 400
		/// points, and the point count read from the device is clamped to that length.
		/// </summary>
		private double[] _dblarrPositionUpx = new double[400];
		private double[] _dblarrUaiupy1 = new double[400];
		private double[] _dblarrPressOp1Upy2 = new double[400];
		private double[] _dblarrPressOp2Upy3 = new double[400];
		private double[] _dblarrSupplyPressUpy4 = new double[400];
		/// <summary>
		/// Down-stroke arrays share the index space of the up arrays. After the direction change,
		/// writing continues at the running _intBufferCount, so down data starts at
		/// _intUpBufferCount and the lower slots stay zero.
		/// </summary>
		private double[] _dblarrPositionDnx = new double[400];
		private double[] _dblarrUaidny1 = new double[400];
		private double[] _dblarrPressOp1Dny2 = new double[400];
		private double[] _dblarrPressOp2Dny3 = new double[400];
		private double[] _dblarrSupplyPressDny4 = new double[400];
		/// <summary>
		/// Curve ids returned by the plot's AddCurve in InitializeXyPlot. They only refer to curves
		/// of the plot built by the latest InitializeXyPlot call.
		/// </summary>
		private int _universalInputOpenCurveIndex;
		private int _pressureOut1OpenCurveIndex;
		private int _pressureOut2OpenCurveIndex;
		private int _supplyPressureOpenCurveIndex;
		private int _universalInputCloseCurveIndex;
		private int _pressureOut1CloseCurveIndex;
		private int _pressureOut2CloseCurveIndex;
		private int _supplyPressureCloseCurveIndex;
		/// <summary>
		/// Set when progress reaches 100. While it is set, offline state 10 or 11 from the device
		/// is acted on, and handling clears it so the same state is not processed twice.
		/// </summary>
		private bool _blnOfflineMode;
		/// <summary>
		/// Number of archive entries listed so far in a LoadArchive run; also the insert position
		/// in the list and the next archive number requested.
		/// </summary>
		private int _intArchiveNumber;
		/// <summary>
		/// One-based number shown in the label of an empty archive entry.
		/// </summary>
		private int _intArchive;
        /// <summary>
        /// Scratch holder reused by every lookup that precedes an UnRegister call.
        /// </summary>
        private DTGSVItem? _objSvItem;
		/// <summary>
		/// Device mode read when Start is clicked; only the value 1 skips the warning dialog.
		/// </summary>
		private uint _actualMode;
		/// <summary>
		/// True from test start, or archive upload start, until the DrawGraph handler has plotted
		/// the buffers or the test is aborted. The DrawGraph handler ignores the event while this
		/// is false.
		/// </summary>
		private bool _blnDrawValveSignature;
		/// <summary>
		/// Set when an archive entry is selected, so the diagnosis-flags callback starts the
		/// upload; the DrawGraph handler clears it after releasing the flags item.
		/// </summary>
		private bool _blnDrawFromArchive;
		/// <summary>
		/// Set by AbortTest and cleared by StartValveSignature; the offline-state 11 branch and the
		/// progress branch of NotifyChanged read it.
		/// </summary>
		private bool _blnStopTest;
		/// <summary>
		/// True while the archive list is being filled; gates the LoadNextArchive handler and the
		/// archive read queued from the diagnosis-flags callback.
		/// </summary>
		private bool _blnLoadArvhive;
		/// <summary>
		/// True while progress updates are awaited; the progress branch runs only while it is set,
		/// and reaching 100 clears it.
		/// </summary>
		private bool _blnIsOfflineMode;
		/// <summary>
		/// Starts true for each DrawGraph pass and turns false at the first buffer entry whose up
		/// position is below its down position; it stays false for the rest of that pass.
		/// </summary>
		private bool _blnUpDirection;
		/// <summary>
		/// Number of points written in the last DrawGraph pass; the flip checkbox redraws this many
		/// points without reading the device again.
		/// </summary>
		private int _intBufferCount;
		/// <summary>
		/// Split index between up-stroke and down-stroke points, recorded at the direction change
		/// and used by UpdateGraph.
		/// </summary>
		private int _intUpBufferCount;
		private IDlg? _objDlg;
		/// <summary>
		/// System.Timers.Timer takes its interval in milliseconds, so this watchdog fires 40
		/// seconds after progress reaches 100 unless offline state 10 stops it first. Elapsed is
		/// raised on a thread-pool thread.
		/// </summary>
		private readonly System.Timers.Timer _testTimer = new System.Timers.Timer(40000);
		/// <summary>
		/// Status dialog created by ShowStatusWindow; CloseStatusWindow closes it when a sequence
		/// exception occurs during a manual test.
		/// </summary>
		private FrmValveDiagnosisStatus? _objValveDiagnosisStatus;
        /// <summary>
        /// Result of the marshalled UpdateGraph call, awaited at once with EndInvoke.
        /// </summary>
        private IAsyncResult? _objAsyncResult;
        /// <summary>
        /// True when the flip box is checked: position goes on the Y axis and the curve values on
        /// X.
        /// </summary>
        private bool _positionAsYaxis;
        /// <summary>
        /// Print layout XML path, computed by SetPrintData to sit in the folder of the help file.
        /// </summary>
        internal string StrFilePath = string.Empty;
        /// <summary>
        /// True when the test was started with autoTest. It enables progress events and suppresses
        /// manual dialogs such as the status window and the timeout message.
        /// </summary>
        private bool _autoTestInProgress;

        /// <summary>
        /// Raised only through UpdateAutoTestStatus during auto tests, always with the shared
        /// _valveSignatureTestProgress instance.
        /// </summary>
        internal event EventHandler<TestProgressArgs> ValveHealthTestProgress;
        /// <summary>
        /// Progress argument replaced at each test start; every raise during a test mutates this
        /// same instance.
        /// </summary>
        private TestProgressArgs _valveSignatureTestProgress;
        /// <summary>
        /// Last progress value sent, reused by AbortTest so the abort is reported at the stage
        /// already reached.
        /// </summary>
        private int _testProgress;
        /// <summary>
        /// Becomes true only when the mode item reports 4 after StartValveSignature; until then,
        /// progress updates are ignored.
        /// </summary>
        private bool _testInProgress;
        /// <summary>
        /// Pressure unit from the device, used to convert pressure percentages and to label the
        /// secondary axis.
        /// </summary>
        private EDP300Helper.PressureUnits _pressureUnit;

        private System.ComponentModel.IContainer components;
        private GroupBox grpValveSignature;
        private Button btnSave;
        private Button btnStart;
        private GroupBox grpDeviceArchiveList;
        private Button btnLoadArchive;
        private ListBox lstArchive;
        private DTGLblCmbUnit dtgArchiveNo;
        private EDP300_XYPlot dtgxyPlot1;
        private DTGLabelTextUnit dtgValveSignatureSteps;
        private CheckBox chbxFlipGraph;
        private Button btnReset;
        private GroupBox gbxArchiveResult;
        
        /// <summary>
        /// Set to Aborted by AbortTest and to Finished by the DrawGraph handler.
        /// </summary>
        internal EDP300Helper.ValveHealthTestResult TestResult { get; set; }

        /// <summary>
		/// Constructor
		/// </summary>
		public ValveSignature()
		{
			// Designer setup runs first, so the combo width of 110 set next overrides the 222 set
			// in InitializeComponent.
			InitializeComponent();

			((DTGIntermediateComboBox)dtgArchiveNo).ComboWidth = 110;
			_objDebugHelper = DTGDebuggerHelper.GetInstance;
		}

        /// <summary>
        /// Stops a test only while it is in its drawing stage. It switches user mode off, forces
        /// the stop sequence, clears the communication flag and releases the flag and cyclic items.
        /// It then stops the watchdog on the UI thread and records the abort. NotifyChanged calls
        /// it for stop request 1 and for offline state 11.
        /// </summary>
        internal void AbortTest()
        {
            if (!_blnDrawValveSignature)
            {
                // abort not needed, test is already finished or communication to device is not established
                return;
            }
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_USER_MODE_OFF, DataType.UInt);
            _objAlwaysView!.ForceSequence("ValveDiagnosis_Stop");
            EDP300Helper.PutItemValue("&&private&&CommunicationActive", false, DataType.Boolean);
            UnRegisterDiagnosisFlags();
            _blnDrawValveSignature = false;
            UnregisterCyclicObjects();
            // BeginInvoke followed by EndInvoke waits until StopTimer has run on the UI thread, so
            // the watchdog is detached before the flags below change.
            if (InvokeRequired)
            {
                MethodInvoker method = StopTimer;
                IAsyncResult result1 = BeginInvoke(method);
                EndInvoke(result1);
            }
            else
            {
                StopTimer();
            }
            // The offline-state 11 branch checks _blnStopTest right after calling this method to
            // decide whether to switch user mode off again.
            _blnIsOfflineMode = true;
            _blnStopTest = true;
            TestResult = EDP300Helper.ValveHealthTestResult.Aborted;
            if (_autoTestInProgress)
            {
                // Reports the abort at the last progress value sent, not at zero.
                UpdateAutoTestStatus(_testProgress, _objAlwaysView.LoadResString("TEST_ABORTED"));
            }
        }

		/// <summary>
		/// Starts a test by committing the step count, zeroing the device buffers, setting
		/// diagnosis and user mode and starting the download sequence. It then registers the cyclic
		/// items and arms the flags that the NotifyChanged progress branch checks together with
		/// _testInProgress. autoTest selects progress events instead of dialogs.
		/// </summary>
		internal void StartValveSignature(bool autoTest)
		{
            // Reset so that progress is ignored until the mode item reports 4 again.
            _testInProgress = false;
            CommitDataChanges();
            _autoTestInProgress = autoTest;
            _valveSignatureTestProgress = new TestProgressArgs();
            if (_autoTestInProgress)
            {
                UpdateAutoTestStatus(DiagConstants.TEST_START_VALUE, _objAlwaysView!.LoadResString("PREPARE_TEST"));
            }
            // Clears entries 0 to 120 inclusive, 121 per buffer, in seven buffers: 847 writes
            // before the download starts.
            for (var i = 0; i <= 120; i++)
            {
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferX_" + i, 0d, DataType.UInt);
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferY_" + i, 0d, DataType.UInt);
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferY2_" + i, 0d, DataType.UInt);
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferY3_" + i, 0d, DataType.UInt);
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferY4_" + i, 0d, DataType.UInt);
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferY5_" + i, 0d, DataType.UInt);
                EDP300Helper.PutItemValue("ValveDiag_ValveBufferY6_" + i, 0d, DataType.UInt);
            }

            // Watched after RegisterCyclicObjects below; when it reports 4, NotifyChanged marks
            // the test as in progress.
            EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 4, DataType.UInt);
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_DIAGNOSTICS, DataType.UInt);
            ((IRegUnregister)dtgValveSignatureSteps).CommitParameterChange();
            _objAlwaysView!.ForceSequence("StepResponse_Download");
            // Registered after the download sequence is forced, so mode, offline state and
            // progress changes are reported from here on.
            RegisterCyclicObjects();
            if (_autoTestInProgress)
            {
                UpdateAutoTestStatus(DiagConstants.TEST_DOWNLOAD_START_VALUE, _objAlwaysView.LoadResString("PREPARE_TEST"));
            }
            EDP300Helper.PutItemValue("&&private&&CommunicationActive", true, DataType.Boolean);
            _blnDrawValveSignature = true;
            _blnIsOfflineMode = true;
            _blnStopTest = false;
            // The plot is rebuilt on the UI thread; this BeginInvoke does not wait, so the reset
            // may finish after this method returns.
            if (InvokeRequired)
            {
                MethodInvoker method = InitializeXyPlot;
                BeginInvoke(method);
            }
            else
            {
                InitializeXyPlot();
            }
            // Resets the stop item to 0, so the 1 (stop) or 2 (show dialog) reported later in
            // NotifyChanged is a request made during this test.
            EDP300Helper.PutItemValue("StopValveDiagnosis", 0, DataType.UInt);
        }

        /// <summary>
        /// Pushes the value typed into dtgValveSignatureSteps to its bound item
        /// ValveDiag_valveSignatureSteps.
        /// </summary>
        void CommitDataChanges()
        {
            ((IRegUnregister)dtgValveSignatureSteps).CommitParameterChange();
        }

		/// <summary>
		/// Must be called before SetAppletItemManagRef, which subscribes to this object's events.
		/// </summary>
		internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
			_objAlwaysView = objAlwysView;
		}

		/// <summary>
		/// Start, Save, Load and the archive list are enabled only when the frame is unlocked. The
		/// Operator and Maintenance levels disable them even when unlocked.
		/// </summary>
		internal void ApplyUserAccess(bool blnFdtLocked)
		{
			btnLoadArchive.Enabled = btnSave.Enabled = btnStart.Enabled = lstArchive.Enabled = !blnFdtLocked;

            if (_objAlwaysView!.UserLevel == SV4USER.Operator || _objAlwaysView.UserLevel == SV4USER.Maintenance)
            {
                btnLoadArchive.Enabled = btnSave.Enabled = btnStart.Enabled = lstArchive.Enabled = false;
            }
		}

		/// <summary>
		/// Returns quietly before the always-view is set. Otherwise it reloads every caption,
		/// including the axis titles through SetAxisFlip.
		/// </summary>
		internal void RefreshStrings()
		{
            if (_objAlwaysView == null) return;
			// Group box
			grpValveSignature.Text = _objAlwaysView.LoadResString("DTM_VALVESIGNATURE");
			btnStart.Text = _objAlwaysView.LoadResString("BTN_START");
			btnSave.Text = _objAlwaysView.LoadResString("BTN_SAVE");
            btnLoadArchive.Text = _objAlwaysView.LoadResString("DTM_LOAD_ARCHIVE");
			dtgxyPlot1.ChartName = _objAlwaysView.LoadResString("DTM_VALVESIGNATURE");

            SetAxisFlip();
		    
            grpDeviceArchiveList.Text = _objAlwaysView.LoadResString("DTM_DEVICE_ARCHIVE_LIST");
            gbxArchiveResult.Text = _objAlwaysView.LoadResString("DTM_ARCHIVE_LAST_RESULT");
            chbxFlipGraph.Text = _objAlwaysView.LoadResString("DTM_FLIP_GRAPH");
            btnReset.Text = _objAlwaysView.LoadResString("BTN_DEFAULT_TEST_SETTINGS");
		}

        /// <summary>
        /// Sets _positionAsYaxis from the checkbox and swaps the axis titles. The curves and
        /// secondary axis are only rebuilt by InitializeXyPlot.
        /// </summary>
        private void SetAxisFlip()
        {
            if (chbxFlipGraph.Checked)
            {
                _positionAsYaxis = true;
                dtgxyPlot1.XAxisTitle = _objAlwaysView!.LoadResString("ENM_UNIT_PERCENT");
                dtgxyPlot1.YAxisTitle = _objAlwaysView.LoadResString("DTM_POSITION");
            }
            else
            {
                _positionAsYaxis = false;
                dtgxyPlot1.XAxisTitle = _objAlwaysView!.LoadResString("DTM_POSITION");
                dtgxyPlot1.YAxisTitle = _objAlwaysView.LoadResString("ENM_UNIT_PERCENT");
            }
        }

        /// <summary>
        /// Does nothing outside auto tests or without subscribers. Otherwise it stores the value in
        /// _testProgress, so a later abort can report the stage reached.
        /// </summary>
        private void UpdateAutoTestStatus(int testProgress, string testStatus)
        {
            if (!_autoTestInProgress || ValveHealthTestProgress == null) return;
	        _valveSignatureTestProgress.TestName = TestProgressArgs.Test.Valve_signature;
            _valveSignatureTestProgress.Progress = testProgress;
            _valveSignatureTestProgress.Status = testStatus;
            _testProgress = testProgress;
            ValveHealthTestProgress(this, _valveSignatureTestProgress);
        }

		/// <summary>
		/// Acts only when a test or archive selection has set _blnDrawValveSignature. It resets the
		/// arrays, reads each device buffer entry and splits it into two samples per curve. It
		/// routes the samples into the up or down arrays, plots them on the UI thread and closes
		/// out the test.
		/// </summary>
		private void ObjAlwaysViewDrawGraph(object sender, LoadArchiveArgs e)
		{
		    _blnUpDirection = true;
            if (_blnDrawValveSignature)
            {
                // Fresh arrays, so points from a previous run do not show through in the unused
                // slots.
                _intBufferCount = 0;
                _dblarrPositionUpx = new double[400];
                _dblarrUaiupy1 = new double[400];
                _dblarrPressOp1Upy2 = new double[400];
                _dblarrPressOp2Upy3 = new double[400];
                _dblarrSupplyPressUpy4 = new double[400];
                _dblarrPositionDnx = new double[400];
                _dblarrUaidny1 = new double[400];
                _dblarrPressOp1Dny2 = new double[400];
                _dblarrPressOp2Dny3 = new double[400];
                _dblarrSupplyPressDny4 = new double[400];

                // Example: a device count of 500 is cut to 400, the array length.
                EDP300Helper.GetUIntValue("ValveDiag_BufferNumber", false, out var intNoOfPlotPoints);
                if (intNoOfPlotPoints > _dblarrPositionUpx.Length)
                {
                    intNoOfPlotPoints = (uint)_dblarrPositionUpx.Length;
                }
                // Each buffer entry yields two points, so the loop normally ends through the break
                // below. With 5 points, entry 0 fills slots 0 and 1, entry 1 fills 2 and 3, entry
                // 2 fills slot 4 only, and the count of 5 ends the loop.
                for (var intIndex = 0; intIndex <= (intNoOfPlotPoints + 1); intIndex++)
                {
                    //Input
                    EDP300Helper.GetUIntValue("ValveDiag_ValveBufferX_" + intIndex, true, out var uintReadOut);
                    double intPositionDnCloseArraypRead;
                    double intPositionUpOpenArraypRead;
                    // GetGraphValues splits one raw buffer word into two values; for position, the
                    // first output is taken as the down value and the second as the up value.
                    EDP300Helper.GetGraphValues(Convert.ToInt32(uintReadOut), out intPositionDnCloseArraypRead, out intPositionUpOpenArraypRead);
                    double intUniversalInputOpenArraypRead;
                    double intUniversalInputCloseArraypRead;
                    EDP300Helper.GetUIntValue("ValveDiag_ValveBufferY_" + intIndex, true, out uintReadOut);

                    // For the universal input, the first output is stored as the close value and
                    // the second as the open value.
                    EDP300Helper.GetGraphValues(Convert.ToInt32(uintReadOut), out intUniversalInputCloseArraypRead, out intUniversalInputOpenArraypRead);
                    //Output PressOut1
                    double pressureOut1OpenArray;
                    double pressureOut1CloseArray;
                    EDP300Helper.GetUIntValue("ValveDiag_ValveBufferY2_" + intIndex, true, out uintReadOut);
                    EDP300Helper.GetGraphValues(Convert.ToInt32(uintReadOut), out pressureOut1OpenArray, out pressureOut1CloseArray);
                    // Pressures arrive as percentages and are converted into the unit currently
                    // held in _pressureUnit.
                    pressureOut1CloseArray = EDP300Helper.ConvertPercentageToPressureValue(pressureOut1CloseArray, _pressureUnit);
                    pressureOut1OpenArray = EDP300Helper.ConvertPercentageToPressureValue(pressureOut1OpenArray, _pressureUnit);

                    //Output PressOut2
                    double pressureOut2OpenArray;
                    double pressureOut2CloseArray;
                    EDP300Helper.GetUIntValue("ValveDiag_ValveBufferY3_" + intIndex, true, out uintReadOut);
                    EDP300Helper.GetGraphValues(Convert.ToInt32(uintReadOut), out pressureOut2OpenArray, out pressureOut2CloseArray);
                    pressureOut2CloseArray = EDP300Helper.ConvertPercentageToPressureValue(pressureOut2CloseArray, _pressureUnit);
                    pressureOut2OpenArray = EDP300Helper.ConvertPercentageToPressureValue(pressureOut2OpenArray, _pressureUnit);

                    //Output SupplyPress
                    double supplyPressureOpenArray;
                    double supplyPressureCloseArray;
                    EDP300Helper.GetUIntValue("ValveDiag_ValveBufferY4_" + intIndex, true, out uintReadOut);
                    EDP300Helper.GetGraphValues(Convert.ToInt32(uintReadOut), out supplyPressureOpenArray, out supplyPressureCloseArray);

                    supplyPressureCloseArray = EDP300Helper.ConvertPercentageToPressureValue(supplyPressureCloseArray, _pressureUnit);
                    supplyPressureOpenArray = EDP300Helper.ConvertPercentageToPressureValue(supplyPressureOpenArray, _pressureUnit);

                    // if input is -128, set output to 0
                    if (Math.Abs(intUniversalInputOpenArraypRead - (-128)) < Double.Epsilon) intUniversalInputOpenArraypRead = 0;
                    if (Math.Abs(intUniversalInputCloseArraypRead - (-128)) < Double.Epsilon) intUniversalInputCloseArraypRead = 0;

                    // Every pressure is divided by 0.8 after conversion; for example, 40 becomes
                    // 50.
                    pressureOut1OpenArray /= 0.8;
                    pressureOut1CloseArray /= 0.8;
                    pressureOut2OpenArray /= 0.8;
                    pressureOut2CloseArray /= 0.8;
                    supplyPressureOpenArray /= 0.8;
                    supplyPressureCloseArray /= 0.8;

                    // An entry counts as up stroke while its up position is at least its down
                    // position and no earlier entry failed that test. The first entry that fails
                    // sends itself and every later entry to the down arrays.
                    if ((intPositionUpOpenArraypRead >= intPositionDnCloseArraypRead) && _blnUpDirection)
                    {
                        // The down position and close input fill the first slot, and the up
                        // position and open input fill the second. The pressures pair their open
                        // values with the first slot and their close values with the second.
                        _dblarrPositionUpx[_intBufferCount] = intPositionDnCloseArraypRead;
                        _dblarrUaiupy1[_intBufferCount] = intUniversalInputCloseArraypRead;

                        _dblarrPressOp1Upy2[_intBufferCount] = pressureOut1OpenArray;
                        _dblarrPressOp2Upy3[_intBufferCount] = pressureOut2OpenArray;
                        _dblarrSupplyPressUpy4[_intBufferCount] = supplyPressureOpenArray;

                        _intBufferCount += 1;

                        // The second slot is skipped once the first reaches the point count, so no
                        // more than intNoOfPlotPoints points are written.
                        if (_intBufferCount < intNoOfPlotPoints)
                        {
                            _dblarrPositionUpx[_intBufferCount] = intPositionUpOpenArraypRead;
                            _dblarrUaiupy1[_intBufferCount] = intUniversalInputOpenArraypRead;

                            _dblarrPressOp1Upy2[_intBufferCount] = pressureOut1CloseArray;
                            _dblarrPressOp2Upy3[_intBufferCount] = pressureOut2CloseArray;
                            _dblarrSupplyPressUpy4[_intBufferCount] = supplyPressureCloseArray;
                            _intBufferCount += 1;
                        }
                    }
                    else
                    {
                        if (_blnUpDirection)
                        {
                            // Recorded only at the first switch, so UpdateGraph knows where the
                            // down data begins.
                            _intUpBufferCount = _intBufferCount;
                        }
                        _blnUpDirection = false;
                        _dblarrPositionDnx[_intBufferCount] = intPositionDnCloseArraypRead;
                        _dblarrUaidny1[_intBufferCount] = intUniversalInputCloseArraypRead;

                        _dblarrPressOp1Dny2[_intBufferCount] = pressureOut1OpenArray;
                        _dblarrPressOp2Dny3[_intBufferCount] = pressureOut2OpenArray;
                        _dblarrSupplyPressDny4[_intBufferCount] = supplyPressureOpenArray;
                        _intBufferCount += 1;

                        if (_intBufferCount < intNoOfPlotPoints)
                        {
                            _dblarrPositionDnx[_intBufferCount] = intPositionUpOpenArraypRead;
                            _dblarrUaidny1[_intBufferCount] = intUniversalInputOpenArraypRead;

                            _dblarrPressOp1Dny2[_intBufferCount] = pressureOut1CloseArray;
                            _dblarrPressOp2Dny3[_intBufferCount] = pressureOut2CloseArray;
                            _dblarrSupplyPressDny4[_intBufferCount] = supplyPressureCloseArray;
                            _intBufferCount += 1;
                        }
                    }
                    if (_intBufferCount >= intNoOfPlotPoints)
                        break;
                }

                // Plot updates must run on the UI thread. BeginInvoke plus EndInvoke waits for the
                // drawing to finish before the cleanup below.
                if (InvokeRequired)
                {
                    MethodInvoker method = () => { UpdateGraph(_intBufferCount); };
                    _objAsyncResult = BeginInvoke(method);
                    EndInvoke(_objAsyncResult);
                }
                else
                {
                    UpdateGraph(_intBufferCount);
                }

                dtgxyPlot1.Refresh();

                // An archive draw registered the diagnosis-flags item, so it is released here.
                if (_blnDrawFromArchive)
                {
                    UnRegisterDiagnosisFlags();
                    _blnDrawFromArchive = false;
                }

                // Both tests and archive draws registered the cyclic items; releasing them stops
                // further state and progress notifications.
                UnregisterCyclicObjects();

                _blnDrawValveSignature = false;
                TestResult = EDP300Helper.ValveHealthTestResult.Finished;
                // Invoke waits until the final status has been raised on the UI thread.
                if (_autoTestInProgress)
                {
                    MethodInvoker updateStatus = () =>
                    {
                        UpdateAutoTestStatus(DiagConstants.TEST_FINISH_VALUE, _objAlwaysView!.LoadResString("DTM_FINISHED"));
                    };
                    Invoke(updateStatus);
                }
            }
		}

		/// <summary>
		/// Runs for the host's LoadNextArchive event only while an archive list is loading. It
		/// reads the date stored with the current archive, adds a list entry and requests the next
		/// archive until five are listed.
		/// </summary>
		private void ObjAlwaysViewLoadNextArchive(object sender, LoadArchiveArgs e)
		{
			if (!_blnLoadArvhive) return;

			double dblMilliseconds;
			uint uintDay;
			uint uintBufferTime;
			uint uintYear;
			uint uintMonth;
			uint uintHour;
			uint uintMinute;
			uint uintSecond;
			string strDateTime;

			EDP300Helper.GetUIntValue("ValveDiag_ArchiveBufferDay", true, out uintDay);								// day
			EDP300Helper.GetUIntValue("ValveDiag_ArchiveBufferTime1", true, out uintBufferTime);                   // time since last midnight
			EDP300Helper.GetUIntValue("ValveDiag_ArchiveBufferYear", true, out uintYear);                       // year - 1900
			EDP300Helper.GetUIntValue("ValveDiag_ArchiveBufferMonth", true, out uintMonth);                        // month

			// A stored year of 0 becomes 1900, which marks an empty archive below.
			uintYear = uintYear + 1900;

            // convert buffer time to milliseconds
			dblMilliseconds = Convert.ToDouble(uintBufferTime) * 0.03125;			//  ms
			// Example: a stored time of 1,920,000 gives 60,000 ms, which is 00:01:00.
			var objTimeSinceMidnight = TimeSpan.FromMilliseconds(dblMilliseconds);
			uintHour = Convert.ToUInt32(objTimeSinceMidnight.Hours);
			uintMinute = Convert.ToUInt32(objTimeSinceMidnight.Minutes);
			uintSecond = Convert.ToUInt32(objTimeSinceMidnight.Seconds);

			// An empty archive is listed as "EMPTY ARCHIVE n" with a one-based n;
			// LstArchiveSelectedIndexChanged ignores such entries.
			if(uintYear == 1900)
			{
				_intArchive = _intArchiveNumber + 1;
                strDateTime = "EMPTY ARCHIVE " + _intArchive.ToString(_objAlwaysView!.CurrentFrameCulture.NumberFormat);
            }
			else
			{
                var objDate = new DateTime(Convert.ToInt32(uintYear), Convert.ToInt32(uintMonth), Convert.ToInt32(uintDay),
					Convert.ToInt32(uintHour), Convert.ToInt32(uintMinute), Convert.ToInt32(uintSecond));
				strDateTime = objDate.ToString("dd/MM/yyyy HH:mm:ss");
			}

			// Inserting at the running count appends in archive order, so a list index equals the
			// archive number that LstArchiveSelectedIndexChanged later sends.
			lstArchive.Items.Insert(_intArchiveNumber, strDateTime);
			_intArchiveNumber += 1;
			// After the fifth entry (archive numbers 0 to 4), loading stops, the flags item is
			// released and communication is marked inactive.
			if(_intArchiveNumber > 4)
			{
                UnRegisterDiagnosisFlags();
				_blnLoadArvhive = false;
                _objAlwaysView!.IsCommunicationActive = false;
				return;
			}
			
			// The next archive number is written before the load sequence is forced, so the
			// sequence fetches that archive.
			EDP300Helper.PutItemValue("ValveDiag_archinveNumberV", _intArchiveNumber, DataType.UInt);

			if(_objAlwaysView!.IsConnected)
			{
                // A result of GeneralCodes.OK is traced as a started sequence; any other result is
                // traced as an error.
                var genCode = _objAlwaysView.ForceSequence("SpeedOverPosition_LoadArchive1");
				// check forcesequence result
				if (genCode == GeneralCodes.OK)
				{
					// DTM sequence already started
					_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Sucesfully Started second Archive");
				}
				else
				{
					// Some other sequence is running
					_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to start the sequence Second Archive");
				}
			}
		}

		/// <summary>
		/// Detaches the handler as well as stopping. StartTimer and StopTimer must therefore
		/// alternate, because two StartTimer calls in a row would attach TestTimerElapsed twice.
		/// </summary>
		private void StopTimer()
		{
			_testTimer.Elapsed -= TestTimerElapsed;
			_testTimer.Stop();
			_testTimer.Enabled = false;
		}

		private void StartTimer()
		{
			_testTimer.Elapsed += TestTimerElapsed;
			_testTimer.Enabled = true;
			_testTimer.Start();
		}

		/// <summary>
		/// Replays stored points into the current curves. Indices below _intUpBufferCount come from
		/// the up arrays and the rest from the down arrays, with one point per curve per index.
		/// </summary>
		private void UpdateGraph(int intBuffercount)
		{
		    for (var intIndex = 0; intIndex < intBuffercount; intIndex++)
		    {
		        if (intIndex < _intUpBufferCount)
		        {
		            DrawGraphUp(_dblarrPositionUpx[intIndex], _dblarrUaiupy1[intIndex],
		                _dblarrPressOp1Upy2[intIndex], _dblarrPressOp2Upy3[intIndex], _dblarrSupplyPressUpy4[intIndex]);
		        }
		        else
		        {
		            DrawGraphDn(_dblarrPositionDnx[intIndex], _dblarrUaidny1[intIndex],
		                _dblarrPressOp1Dny2[intIndex], _dblarrPressOp2Dny3[intIndex], _dblarrSupplyPressDny4[intIndex]);
		        }
		    }
		}

		/// <summary>
		/// Adds one point to each of the four open curves; in the flipped layout the curve value
		/// goes on X and the position on Y.
		/// </summary>
		private void DrawGraphUp(double position, double universalInputOpen, double pressureOut1Open, double pressureOut2Open, double supplyPressureOpen)
		{
		    if (_positionAsYaxis)
		    {
		        DrawCurve(_universalInputOpenCurveIndex, universalInputOpen, position);
		        DrawCurve(_pressureOut1OpenCurveIndex, pressureOut1Open, position);
		        DrawCurve(_pressureOut2OpenCurveIndex, pressureOut2Open, position);
		        DrawCurve(_supplyPressureOpenCurveIndex, supplyPressureOpen, position);
		    }
		    else
		    {
		        DrawCurve(_universalInputOpenCurveIndex, position, universalInputOpen);
		        DrawCurve(_pressureOut1OpenCurveIndex, position, pressureOut1Open);
		        DrawCurve(_pressureOut2OpenCurveIndex, position, pressureOut2Open);
		        DrawCurve(_supplyPressureOpenCurveIndex, position, supplyPressureOpen);
		    }
		}

		/// <summary>
		/// Same as DrawGraphUp, but adds the points to the four close curves.
		/// </summary>
		void DrawGraphDn(double position, double universalInputClose, double pressureOut1Close, double pressureOut2Close, double supplyPressureClose)
		{
		    if (_positionAsYaxis)
		    {
                DrawCurve(_universalInputCloseCurveIndex, universalInputClose, position);
		        DrawCurve(_pressureOut1CloseCurveIndex, pressureOut1Close, position);
		        DrawCurve(_pressureOut2CloseCurveIndex, pressureOut2Close, position);
		        DrawCurve(_supplyPressureCloseCurveIndex, supplyPressureClose, position);
		    }
		    else
		    {
                DrawCurve(_universalInputCloseCurveIndex, position, universalInputClose);
		        DrawCurve(_pressureOut1CloseCurveIndex, position, pressureOut1Close);
		        DrawCurve(_pressureOut2CloseCurveIndex, position, pressureOut2Close);
		        DrawCurve(_supplyPressureCloseCurveIndex, position, supplyPressureClose);
		    }
		}

        /// <summary>
        /// Releases the offline-state and progress items if they are registered. The mode item is
        /// released in NotifyChanged once it reports 4, and the flags item by
        /// UnRegisterDiagnosisFlags.
        /// </summary>
        private void UnregisterCyclicObjects()
        {
            _objSvItem = _objSvItems!.GetItemByName("ValveDiag_offlineState");
            if(_objSvItem != null)
            {
                _objSvItems.UnRegister(_objSvItem);
            }

            _objSvItem = _objSvItems.GetItemByName("ValveDiag_Progress");
            if(_objSvItem != null)
            {
                _objSvItems.UnRegister(_objSvItem);
            }

            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "End of UnregisteringCyclicObjects");
        }

        /// <summary>
        /// Builds a new dialog on each call and registers it as a view with the item manager.
        /// ShowDialog blocks the calling thread until the dialog closes, which is why NotifyChanged
        /// starts this method through BeginInvoke.
        /// </summary>
        private void ShowStatusWindow()
        {
            _objValveDiagnosisStatus = new FrmValveDiagnosisStatus();
            _objValveDiagnosisStatus.RefreshStrings(_objAlwaysView!, "DTM_VALVESIGNATURE");
            _objAppletItemManager!.fncRegisterView(_objValveDiagnosisStatus);
            _objValveDiagnosisStatus.TopMost = true;
            _objValveDiagnosisStatus.StartPosition = FormStartPosition.CenterParent;
            _objValveDiagnosisStatus.ShowDialog();
        }

        /// <summary>
        /// Closes the most recently shown dialog, if any; the field keeps its reference afterwards.
        /// </summary>
        private void CloseStatusWindow()
        {
            if (_objValveDiagnosisStatus == null) return;

            _objValveDiagnosisStatus.Close();
        }

        /// <summary>
        /// Registers the three items watched during a test. A failed registration is only traced,
        /// so the test continues without that notification.
        /// </summary>
        private void RegisterCyclicObjects()
        {
            if (_objSvItems!.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_OfflineDianosisMode", true, INT_OFFLINE_STATE_HDL, 5, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register the Object ValveDiag_OfflineDianosisMode");
            }

			if(_objSvItems.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_offlineState", true, INT_OFFLINE_STATE_HDL, 5, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
			{
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register the Object ValveDiag_offlineState");
			}

			if(_objSvItems.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_Progress", true, 10, 5, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
			{
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register the Object ValveDiag_Progress");
			}

            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "End of Registering Cyclic Objects");
        }

		/// <summary>
		/// The flags item reports the archive busy and error bits; it is registered before an
		/// archive list load or an archive selection.
		/// </summary>
		private void RegisterDiagnosisFlags()
		{
			if (_objSvItems!.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_OfflineDiagnosisFlags", true, INT_OFFLINE_STATE_HDL, 5, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
			{
				_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register the Object ValveDiag_OfflineDiagnosisFlags");
			}
		}

		private void UnRegisterDiagnosisFlags()
		{
			_objSvItem = _objSvItems!.GetItemByName("ValveDiag_OfflineDiagnosisFlags");
            // Checking for object NotNull
            if (_objSvItem != null)
            {
                _objSvItems.UnRegister(_objSvItem);
            }
        }

		private void DrawCurve(int curveId, double xPoint, double yPoint)
        {
			dtgxyPlot1.DrawCurve(curveId, xPoint, yPoint);
		}

		/// <summary>
		/// Starts filling the archive list: it writes mode 4, archive number 0 and request 0,
		/// queues the first load sequence, clears the list and arms _blnLoadArvhive. Callers
		/// register the diagnosis flags first. The flags callback then queues the read, and each
		/// LoadNextArchive event adds one entry.
		/// </summary>
		void LoadArchive()
		{
			_intArchiveNumber = 0;

			EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 4, DataType.UInt);
            EDP300Helper.PutItemValue("ValveDiag_archinveNumberV", 0, DataType.UInt);
			EDP300Helper.PutItemValue("ValveDiag_archiveRequestData", _intArchiveNumber, DataType.UInt);
			_objAlwaysView!.StartSequenceInQueue("SpeedOverPosition_LoadArchive1");
			lstArchive.Items.Clear();
			_blnLoadArvhive = true;
		}

		/// <summary>
		/// Clears the plot and rebuilds it for the current orientation. The pressure axis label
		/// carries the unit text, and the eight curves are added in a fixed order with their ids
		/// stored for the Draw methods. It must run again whenever the orientation or the pressure
		/// unit should take effect, and it ends by loading the print data.
		/// </summary>
		private void InitializeXyPlot()
		{
			dtgxyPlot1.Reset();
			dtgxyPlot1.RemoveSecondaryXaxis();
			dtgxyPlot1.RemoveSecondaryYaxis();

		    string strSecondaryAxisLabel = _objAlwaysView!.LoadResString("DTM_PRESSURE") + " ( " +
                EDP300Helper.GetPressureUnitText(_pressureUnit) + " )";

			// The flipped layout adds a secondary X axis and the normal one a secondary Y axis.
			// The pressure curves get the flag pair (false, true) with the X variant and (true,
			// false) with the Y variant, while the universal input curves use the default
			// overload.
			if (_positionAsYaxis)
			{
                dtgxyPlot1.AddSecondaryXaxis(strSecondaryAxisLabel);
				_universalInputOpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_UNIVERSALINPUT_OPEN"));
				_pressureOut1OpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT1_OPEN"), false, true);
				_pressureOut2OpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT2_OPEN"), false, true);
				_supplyPressureOpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_SUPPLY_PRESSURE_OPEN"), false, true);
				_universalInputCloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_UNIVERSALINPUT_CLOSE"));
				_pressureOut1CloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT1_CLOSE"), false, true);
				_pressureOut2CloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT2_CLOSE"), false, true);
				_supplyPressureCloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_SUPPLY_PRESSURE_CLOSE"), false, true);
			}
			else
			{
                dtgxyPlot1.AddSecondaryYaxis(strSecondaryAxisLabel);
				_universalInputOpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_UNIVERSALINPUT_OPEN"));
				_pressureOut1OpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT1_OPEN"), true, false);
				_pressureOut2OpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT2_OPEN"), true, false);
				_supplyPressureOpenCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_SUPPLY_PRESSURE_OPEN"), true, false);
				_universalInputCloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_UNIVERSALINPUT_CLOSE"));
				_pressureOut1CloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT1_CLOSE"), true, false);
				_pressureOut2CloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_PRESSURE_OUT2_CLOSE"), true, false);
				_supplyPressureCloseCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_SUPPLY_PRESSURE_CLOSE"), true, false);
			}

            SetPrintData();
		}

		/// <summary>
		/// Finds ValveSignature.xml in the folder of the help file and hands it to the plot
		/// together with the device name and tag text. A missing file is traced and shown in an
		/// error dialog; any other failure is only traced.
		/// </summary>
		void SetPrintData()
		{
            var objDataDoc = new XmlDocument();
            var strDTMFilename = _objDlg!.GetInstallationRoot + _objSvItems!.FetchHelpFileName();
			// Keeps the text up to and including the last backslash. With no backslash,
			// LastIndexOf returns -1, so only the file name remains.
			StrFilePath = strDTMFilename.Substring(0, strDTMFilename.LastIndexOf('\\') + 1) + "ValveSignature.xml";

			if(!StrFilePath.Equals(null))
			{
				try
				{
				objDataDoc.Load(StrFilePath);
				dtgxyPlot1.SetPrintData(_objAlwaysView!.LoadResString("DEVICE_NAME") + dtgxyPlot1.GetItemValue("Device_Type"), _objAlwaysView.LoadResString("TAG_NAME") + dtgxyPlot1.GetItemValue("tag"), objDataDoc, null);
				}
				catch (FileNotFoundException fileNotfoundEx)
				{
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, _objAlwaysView!.LoadResString("DTM_PRINTDATA_ERROR_DESC") + fileNotfoundEx.StackTrace);
                    _objDlg!.DTGMessageBox(_objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0,_objAlwaysView.LoadResString("DTM_ERROR"), "", 0);
				}
				catch(Exception objEx)
				{
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, objEx.StackTrace);
				}
			}
		}

		/// <summary>
		/// Host callback for each registered item change. State info with bit 8 or bit 16 set is
		/// dropped at once; 24 has both. An unknown handle returns ERROR, and anything else is
		/// dispatched on the item name. A NullReferenceException is logged and returns ERROR; any
		/// other exception is absorbed and returns OK.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
            //If lStateInfo==24 then it is irraleveant data and discard it.
            if ((lStateInfo & 16) > 0 || (lStateInfo & 8) > 0) return ViewResult.OK;

            try
            {
                var objDTGSVItem = _objSvItems!.GetItemByHandle(lAppletItemHandle);
                uint uintReadOut = 0;
                var intOfflineState = 0;
                if (objDTGSVItem == null)
                {
                    return ViewResult.ERROR;
                }
                var objAppItemValue = _objSvItems.GetItemCurrentValue(objDTGSVItem);
                switch (objDTGSVItem.ItemName)
                {
                    // The unit is stored for the next buffer conversion and the next
                    // InitializeXyPlot; the plot already shown keeps its label.
                    case "PressureUnit":
                        EDP300Helper.GetUIntValue("PressureUnit", true, out uintReadOut);
                        _pressureUnit = (EDP300Helper.PressureUnits)(int)uintReadOut;
                        break;

                    // When Online State is diconnected, abort the test and close the connection                     
                    case "&&private&&Connect":
                        // Any connection state other than 2 clears every stage flag and releases
                        // the test items, so later callbacks for this test do nothing more.
                        var intOnlineState = Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objAlwaysView!.CurrentFrameCulture.NumberFormat);
                        if(intOnlineState != 2)
                        {
                            _blnOfflineMode = false;
                            _blnLoadArvhive = false;
                            _blnDrawFromArchive = false;
                            _blnDrawValveSignature = false;
                            _blnIsOfflineMode = false;
                            UnregisterCyclicObjects();
                            UnRegisterDiagnosisFlags();
                        }
                        break;
		
                    //  10: Upload data from device
                    //  11: Valve Signature Test Failed           
                    case "ValveDiag_offlineState":
                        _objSvItems.GetItemCurrentUIntValue("ValveDiag_offlineState", ref intOfflineState);
                        // A sequence exception ends the drawing stage; the status dialog is closed
                        // only in manual tests.
                        if(_objAlwaysView!.IsSequenceExpection)
                        {
                            _blnOfflineMode = false;
                            _blnDrawValveSignature = false;
                            if (!_autoTestInProgress) CloseStatusWindow();
                        }

                        if (_blnOfflineMode)
                        {
                            // State 10: starts the upload sequence when connected, reports the
                            // upload in auto tests, clears the communication flag and stops the
                            // watchdog on the UI thread. Clearing _blnOfflineMode afterwards
                            // prevents a repeated 10 from starting a second upload.
                            if (intOfflineState == 10)
                            {
                                if (_objAlwaysView.IsConnected)
                                {
                                    _objAlwaysView.StartSequence("ValveSignature_UploadData");
                                }

                                if (_autoTestInProgress)
                                {
                                    MethodInvoker updateStatus = () =>
                                    {
                                        UpdateAutoTestStatus(DiagConstants.TEST_RESULT_UPLOAD_START_VALUE, _objAlwaysView!.LoadResString("VAL_HLTH_LOAD_RESULT"));
                                    };
                                    Invoke(updateStatus);
                                }

                                EDP300Helper.PutItemValue("&&private&&CommunicationActive", false, DataType.Boolean);
                                if (InvokeRequired)
                                {
                                    MethodInvoker method = StopTimer;
                                    IAsyncResult asyncResult1 = BeginInvoke(method);
                                    EndInvoke(asyncResult1);
                                }
                                else
                                {
                                    StopTimer();
                                }

                                _blnOfflineMode = false;
                            }
                            else if (intOfflineState == 11)
                            {
                                // State 11: shows the failure message, then aborts the test
                                // through AbortTest.
                                _objDlg!.DTGMessageBox("Valve Signature Test Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "", "", 0, true, "");
                                AbortTest();
                                if (_blnStopTest)
                                {
                                    EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_USER_MODE_OFF, DataType.UInt);
                                    _blnOfflineMode = false;
                                }
                            }
                        }
                        break;

                    case "ValveDiag_Progress":
                        var progress = Convert.ToInt32(_objSvItems.GetItemCurrentValue("ValveDiag_Progress"), _objAlwaysView!.CurrentFrameCulture.NumberFormat);
                        // Progress counts only after the mode item has reported 4 and while the
                        // test is drawing and waiting for progress.
                        if(_testInProgress && _blnDrawValveSignature && _blnIsOfflineMode)
                        {
                            if (_blnStopTest)
                            {
                                _blnOfflineMode = true;
                                _blnIsOfflineMode = false;
                            }

                            // Because progress is an int, this test is simply progress == 100.
                            // Reaching 100 arms offline-state handling and starts the 40-second
                            // watchdog.
                            if (Math.Abs(progress - 100) < Double.Epsilon)
                            {
                                _blnOfflineMode = true;
                                _blnIsOfflineMode = false;
                                if (InvokeRequired)
                                {
                                    MethodInvoker method = StartTimer;
                                    IAsyncResult result1 = BeginInvoke(method);
                                    EndInvoke(result1);
                                }
                                else
                                {
                                    StartTimer();
                                }
                            }
                            else
                            {
                                if (_autoTestInProgress)
                                {
                                    MethodInvoker updateStatus = () =>
                                    {
                                        // The device percentage is shifted by TEST_PROGRESS_OFFSET
                                        // before it is reported to auto-test listeners.
                                        UpdateAutoTestStatus(progress + DiagConstants.TEST_PROGRESS_OFFSET, _objAlwaysView!.LoadResString("ENM_TEST_IN_PROGRESS"));
                                    };
                                    Invoke(updateStatus);
                                }
                            }
                        }

                        break;

                    case "ValveDiag_OfflineDiagnosisFlags":
                        var devValue1 = Convert.ToDouble(_objSvItems.GetItemCurrentValue("ValveDiag_OfflineDiagnosisFlags"), _objAlwaysView!.CurrentFrameCulture.NumberFormat);
                        // The helper splits the flags value into archive error and busy bits; both
                        // actions below wait until the archive is neither busy nor in error.
                        EDP300Helper.GetDiagnosisFlags(Convert.ToInt32(devValue1), out var blnArchiveError, out var blnArchiveBusy);
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "NV Error: " + blnArchiveError);
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "NV Busy: " + blnArchiveBusy);
						
                        // While the list is loading, each idle, error-free flags report queues the
                        // archive read that leads to the next LoadNextArchive event.
                        if (_blnLoadArvhive && blnArchiveBusy == false && blnArchiveError == false && _objAlwaysView.IsConnected)
						{
							_objAlwaysView.StartSequenceInQueue("SpeedOverPosition_ReadArchive");
						} 
						// For a selected archive, the upload is queued and _blnDrawValveSignature
						// is set, so the following DrawGraph event plots the archive.
						if (_blnDrawFromArchive && blnArchiveBusy == false && blnArchiveError == false)
						{
							if(_objAlwaysView!.IsConnected)
							{
								_objAlwaysView.StartSequenceInQueue("ValveSignature_UploadData");
							}
							
							_blnDrawValveSignature = true;
                            EDP300Helper.PutItemValue("&&private&&CommunicationActive", false, DataType.Boolean);
                            
                            if (InvokeRequired)
                            {
                                MethodInvoker method = StopTimer;
                                IAsyncResult asyncResult1 = BeginInvoke(method);
                                EndInvoke(asyncResult1);
                            }
                            else
                            {
                                StopTimer();
                            }
						}
                        break;

                    case "StopValveDiagnosis":
                        EDP300Helper.GetUIntValue(objDTGSVItem.ItemName, false, out uintReadOut);
                        switch (uintReadOut)
                        {
                            // When user clicks "Stop" button -> stop diagnosis
                            case 1:
                                AbortTest();
                                break;
                            // When user clicked "Minimize" on the dialog, bring dialog to front and restore.
                            case 2:
                                // The status dialog is shown only during a manual test that is
                                // still drawing. BeginInvoke keeps the modal dialog from blocking
                                // this callback.
                                if (_blnDrawValveSignature && !_autoTestInProgress)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker showStatusWindow = ShowStatusWindow;
                                        BeginInvoke(showStatusWindow);
                                    }
                                    else
                                    {
                                        ShowStatusWindow();
                                    }
                                }
                                break;
                        }
                        break;
		
                    case "ValveDiag_OfflineDianosisMode":
                        // The mode item reporting 4 marks the test as in progress; the item is
                        // then released, so later mode changes are not seen.
                        if (Convert.ToInt32(objAppItemValue) == 4)
                        {
                            _testInProgress = true;
                            _objSvItem = _objSvItems.GetItemByName("ValveDiag_OfflineDianosisMode");
                            if (_objSvItems != null)
                            {
                                _objSvItems.UnRegister(_objSvItem!);
                            }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nullEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.NotifyChanged :" + nullEx.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

		/// <summary>
		/// Host hand-over of the item manager. It builds the item registry, registers the connect,
		/// stop and pressure unit items, builds the plot and subscribes to the host events. A
		/// failed registration returns ERROR, but only after the plot and the event subscriptions
		/// are set up.
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
            try
            {
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                var blnResult = true;

                _objDlg = Dlg.GetInstance;

                if (_objSvItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }

                // The connect item lets NotifyChanged drop the test state when the connection
                // state leaves 2.
                if(!(_objSvItems.Register(DataTypeId.DS_UNSIGNED, "&&private&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) is DTGSVItem))
                {
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item Connect");
                    blnResult = false;
                }

                //This item is added to stop the communication to HART If USer Click "stop" button.
                if(_objSvItems.Register(DataTypeId.DS_UNSIGNED, "StopValveDiagnosis", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register StopValveDiagnosis");
                    blnResult = false;
                }
                if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "PressureUnit", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register PressureUnit");
                    blnResult = false;
                }

                if (InvokeRequired)
				{
					MethodInvoker method = InitializeXyPlot;
					BeginInvoke(method);
				}
				else
				{
					InitializeXyPlot();
				}

				// The handlers stay attached until IView.Destroy removes them.
				_objAlwaysView!.LoadNextArchive += ObjAlwaysViewLoadNextArchive;
				_objAlwaysView.DrawGraph += ObjAlwaysViewDrawGraph;

                if (!blnResult)
                {
                    return ViewResult.ERROR;
                }
                return ViewResult.OK;
            }

            catch (NullReferenceException nullEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in Input Output configuration : " + nullEx.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.ERROR;
            }
		}

		ViewResult IView.Show()
		{
            return ViewResult.OK;
        }

		ViewResult IView.Hide()
		{
            return ViewResult.OK;
        }

		/// <summary>
		/// Removes the two handlers added in SetAppletItemManagRef.
		/// </summary>
		ViewResult IView.Destroy()
		{
			_objAlwaysView!.LoadNextArchive -= ObjAlwaysViewLoadNextArchive;
			_objAlwaysView.DrawGraph -= ObjAlwaysViewDrawGraph;
            return ViewResult.OK;
        }
		
		#region Control Events
		/// <summary>
		/// Writes 10 to ValveDiag_valveSignatureSteps, the item bound to the steps text box.
		/// </summary>
		private void BtnResetClick(object sender, EventArgs e)
		{
			EDP300Helper.PutItemValue("ValveDiag_valveSignatureSteps", 10, DataType.UInt);
		}

		/// <summary>
		/// Reads actualMode; any value other than 1 shows a warning with a single OK button. An OK
		/// result ends the click without starting the test, and a manual start passes autoTest as
		/// false.
		/// </summary>
		private void BtnStartClick(object sender, EventArgs e)
		{
			EDP300Helper.GetUIntValue("actualMode", true, out _actualMode);
			// not in normal control mode: warning
			if (_actualMode.Equals(1).Equals(false))
			{
				if (_objDlg!.DTGMessageBox(_objAlwaysView!.LoadResString("DTM_NOTINCONTROLMODE"),MessageBoxButtons.OK,
				                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,0,
				                           _objAlwaysView.LoadResString("DTM_VALVEDIAGTESTSTATUS"),"",0).Equals(DialogResult.OK))
				{
					return;
				}
			}
            StartValveSignature(false);
		}

		/// <summary>
		/// Saves the last result into the archive chosen in dtgArchiveNo and stamps it with local
		/// time in the device format: the year minus 1900 and the time of day divided by 0.03125
		/// ms. Example: 00:01:00 is 60,000 ms and is stored as 1,920,000. The save sequence is
		/// queued after all the writes.
		/// </summary>
		private void BtnSaveClick(object sender, EventArgs e)
		{
			EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 4, DataType.UInt);
			((IRegUnregister)dtgArchiveNo).CommitParameterChange();
            EDP300Helper.GetUIntValue("ValveDiag_ArchiveNo_VlSig", false, out var uintArchiveNo);
            EDP300Helper.PutItemValue("ValveDiag_archinveNumberV", uintArchiveNo.ToString(_objAlwaysView!.CurrentFrameCulture.NumberFormat), DataType.UInt);
			EDP300Helper.PutItemValue("ValveDiag_ArchiveBufferDay", DateTime.Now.Day, DataType.UInt);
			EDP300Helper.PutItemValue("ValveDiag_ArchiveBufferMonth", DateTime.Now.Month, DataType.UInt);
			EDP300Helper.PutItemValue("ValveDiag_ArchiveBufferYear", DateTime.Now.Year - 1900, DataType.UInt);
			EDP300Helper.PutItemValue("ValveDiag_ArchiveBufferTime1", Convert.ToSingle(DateTime.Now.TimeOfDay.TotalMilliseconds / 0.03125), DataType.UInt);
			_objAlwaysView.StartSequenceInQueue("SpeedOverPosition_SaveArchive");
		}

		/// <summary>
		/// Registers the flags before LoadArchive queues the first sequence, so the busy and error
		/// reports that drive the list reach NotifyChanged. Save is enabled here even if
		/// ApplyUserAccess disabled it.
		/// </summary>
		private void BtnLoadArchiveClick(object sender, EventArgs e)
		{
			RegisterDiagnosisFlags();
			LoadArchive();
			btnSave.Enabled = true;
            _objAlwaysView!.IsCommunicationActive = true;   
		}

		private void LstArchiveSelectedIndexChanged(object sender, EventArgs e)
		{
			// Empty lists, empty-archive entries and missing selections are ignored.
			if(lstArchive.Items.Count < 1) return;
			if(lstArchive.Text.Contains("EMPTY"))return;
			if(lstArchive.SelectedItem == null) return;

			RegisterDiagnosisFlags();
			RegisterCyclicObjects();
			EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 4, DataType.UInt);
			// The list index doubles as the archive number because LoadNextArchive inserts entries
			// in archive order. The request value here is 1, while listing uses 0.
			EDP300Helper.PutItemValue("ValveDiag_archinveNumberV", lstArchive.SelectedIndex, DataType.UInt);
			EDP300Helper.PutItemValue("ValveDiag_archiveRequestData", 1, DataType.UInt);
			_objAlwaysView!.StartSequenceInQueue("SpeedOverPosition_LoadArchive1");
			EDP300Helper.PutItemValue("&&private&&CommunicationActive", true, DataType.Boolean);
            if (InvokeRequired)
            {
                MethodInvoker method = InitializeXyPlot;
                BeginInvoke(method);
            }
            else
            {
                InitializeXyPlot();
            }
            // Set last, after the plot reset; the diagnosis-flags callback checks it to start the
            // upload.
            _blnDrawFromArchive = true;
        }

		/// <summary>
		/// Rebuilds the curves in the new orientation and replays the last points from the arrays
		/// without reading the device.
		/// </summary>
		private void ChbxFlipGraphCheckStateChanged(object sender, EventArgs e)
		{
            SetAxisFlip();
            InitializeXyPlot();
            UpdateGraph(_intBufferCount);
		}
		
		/// <summary>
		/// On watchdog expiry, stops and detaches the timer on the UI thread and, in manual tests,
		/// shows the test error dialog. The test flags are left as they are.
		/// </summary>
		private void TestTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if(InvokeRequired)
			{
				MethodInvoker method = StopTimer;
				IAsyncResult result1 = BeginInvoke(method);
				EndInvoke(result1);
			}
			else
			{
				StopTimer();
			}
			
			if (!_autoTestInProgress)
			{
                _objDlg!.DTGMessageBox(_objAlwaysView!.LoadResString("DTM_TEST_ERROR_DESC"),
                                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,0,
                                      _objAlwaysView.LoadResString("DTM_TEST_ERROR"),"",0);
			}
		}
		#endregion

        /// <summary>
        /// Prepares the valve health report
        /// </summary>
        public void PrepareValveHealthReport()
        {
            // Makes the control visible but places it behind its siblings before the plot prepares
            // the report.
            Visible = true;
            SendToBack();
            dtgxyPlot1.PrepareValveHealthReport();
        }

        public void PrintValveHealthReport()
        {
            dtgxyPlot1.PrintValveHealthReport();
        }

        /// <summary>
        /// Prepares the device information report
        /// </summary>
		public void PrepareDeviceInformationReport()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose, then lets the base class
			// release the control.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer layout with three group boxes: the start, steps, flip and reset controls; the
		/// archive list and load button; and the archive selection and save button, plus the plot.
		/// Captions are resource keys that RefreshStrings replaces, and the event wiring here
		/// connects each button, the list and the checkbox to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpValveSignature = new System.Windows.Forms.GroupBox();
			this.btnReset = new System.Windows.Forms.Button();
			this.chbxFlipGraph = new System.Windows.Forms.CheckBox();
			this.dtgValveSignatureSteps = new DTGLabelTextUnit();
			this.btnStart = new System.Windows.Forms.Button();
			this.dtgArchiveNo = new DTGLblCmbUnit();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpDeviceArchiveList = new System.Windows.Forms.GroupBox();
			this.btnLoadArchive = new System.Windows.Forms.Button();
			this.lstArchive = new System.Windows.Forms.ListBox();
			this.gbxArchiveResult = new System.Windows.Forms.GroupBox();
			this.dtgxyPlot1 = new EDP300_XYPlot();
			this.grpValveSignature.SuspendLayout();
			this.grpDeviceArchiveList.SuspendLayout();
			this.gbxArchiveResult.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpValveSignature
			// 
			this.grpValveSignature.Controls.Add(this.btnReset);
			this.grpValveSignature.Controls.Add(this.chbxFlipGraph);
			this.grpValveSignature.Controls.Add(this.dtgValveSignatureSteps);
			this.grpValveSignature.Controls.Add(this.btnStart);
			this.grpValveSignature.Location = new System.Drawing.Point(14, 8);
			this.grpValveSignature.Name = "grpValveSignature";
			this.grpValveSignature.Size = new System.Drawing.Size(711, 42);
			this.grpValveSignature.TabIndex = 3;
			this.grpValveSignature.TabStop = false;
			this.grpValveSignature.Text = "DTM_VALVESIGNATURE";
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(244, 13);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(130, 23);
			this.btnReset.TabIndex = 6;
			this.btnReset.Text = "BTN_DEFAULT_TEST_SETTINGS";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.BtnResetClick);
			// 
			// chbxFlipGraph
			// 
			this.chbxFlipGraph.AutoSize = true;
			this.chbxFlipGraph.Location = new System.Drawing.Point(438, 17);
			this.chbxFlipGraph.Name = "chbxFlipGraph";
			this.chbxFlipGraph.Size = new System.Drawing.Size(122, 17);
			this.chbxFlipGraph.TabIndex = 3;
			this.chbxFlipGraph.Text = "DTM_FLIP_GRAPH";
			this.chbxFlipGraph.UseVisualStyleBackColor = true;
			this.chbxFlipGraph.CheckStateChanged += new System.EventHandler(this.ChbxFlipGraphCheckStateChanged);
			// 
			// dtgValveSignatureSteps
			// 
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).AcceptsReturn = false;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgValveSignatureSteps.AutoSize = true;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).BackColorControl = System.Drawing.SystemColors.Window;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).CaptionLabel = "DTM_VALVESTEPS";
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).CaptionUnit = null;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgValveSignatureSteps.CycleTimeText = 0;
			this.dtgValveSignatureSteps.CycleTimeUnit = 0;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).HideSelection = true;
			this.dtgValveSignatureSteps.LabelTextId = "DTM_VALVESTEPS";
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).LeftLabel = 0;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).LeftText = 119;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).LeftUnit = 215;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).Lines = new string[0];
			this.dtgValveSignatureSteps.Location = new System.Drawing.Point(7, 13);
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).MaxLength = 32767;
			this.dtgValveSignatureSteps.MaxLimt = "";
			this.dtgValveSignatureSteps.MinLimt = "";
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).Multiline = false;
			this.dtgValveSignatureSteps.Name = "dtgValveSignatureSteps";
			this.dtgValveSignatureSteps.ObjectNameDispVal = "";
			this.dtgValveSignatureSteps.ObjectNameText = "ValveDiag_valveSignatureSteps";
			this.dtgValveSignatureSteps.ObjectNameUnit = "";
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).PasswordChar = '\0';
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).ReadOnly = false;
			this.dtgValveSignatureSteps.RegisterStatusText = false;
			this.dtgValveSignatureSteps.RegisterStatusUnit = false;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).ScrollBars = System.Windows.Forms.ScrollBars.None;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).SetIcon = ParameterIcon.None;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).SetPrecision = 1;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).ShowIcon = true;
			this.dtgValveSignatureSteps.Size = new System.Drawing.Size(221, 20);
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).SuppressResize = true;
			this.dtgValveSignatureSteps.TabIndex = 1;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).TextWidth = 90;
			this.dtgValveSignatureSteps.ToolTipIcon = null;
			this.dtgValveSignatureSteps.ToolTipText = "TOOLTIP_RESOLUTIONOFXAXIS";
			this.dtgValveSignatureSteps.UnitTextId = "";
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).UseSystemPasswordChar = false;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).VisibleLabel = true;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).VisibleUnit = true;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).WidthLabel = 89;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).WidthUnit = 5;
			((DTGIntermediateTextBox)this.dtgValveSignatureSteps).WordWrap = true;
			// 
			// btnStart
			// 
			this.btnStart.ForeColor = System.Drawing.Color.Black;
			this.btnStart.Location = new System.Drawing.Point(580, 13);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(120, 23);
			this.btnStart.TabIndex = 2;
			this.btnStart.Text = "BTN_START";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
			// 
			// dtgArchiveNo
			// 
			((DTGIntermediateComboBox)this.dtgArchiveNo).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			((DTGIntermediateComboBox)this.dtgArchiveNo).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			((DTGIntermediateComboBox)this.dtgArchiveNo).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			((DTGIntermediateComboBox)this.dtgArchiveNo).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			((DTGIntermediateComboBox)this.dtgArchiveNo).BackColorControl = System.Drawing.SystemColors.Window;
			((DTGIntermediateComboBox)this.dtgArchiveNo).CaptionLabel = "DTM_ARCHIVESELC";
			((DTGIntermediateComboBox)this.dtgArchiveNo).CaptionUnit = null;
			((DTGIntermediateComboBox)this.dtgArchiveNo).ComboWidth = 222;
			this.dtgArchiveNo.CycleTimeCombo = 0;
			((DTGIntermediateComboBox)this.dtgArchiveNo).DataSource = null;
			((DTGIntermediateComboBox)this.dtgArchiveNo).DrawMode = System.Windows.Forms.DrawMode.Normal;
			((DTGIntermediateComboBox)this.dtgArchiveNo).DropDownHeight = 106;
			((DTGIntermediateComboBox)this.dtgArchiveNo).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((DTGIntermediateComboBox)this.dtgArchiveNo).DropDownWidth = 90;
			((DTGIntermediateComboBox)this.dtgArchiveNo).Editable = true;
			((DTGIntermediateComboBox)this.dtgArchiveNo).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			((DTGIntermediateComboBox)this.dtgArchiveNo).FormatInfo = null;
			((DTGIntermediateComboBox)this.dtgArchiveNo).FormattingEnabled = true;
			((DTGIntermediateComboBox)this.dtgArchiveNo).IntegralHeight = true;
			((DTGIntermediateComboBox)this.dtgArchiveNo).ItemHeight = 13;
			this.dtgArchiveNo.LabelTextId = "DTM_ARCHIVESELC";
			((DTGIntermediateComboBox)this.dtgArchiveNo).LeftCombo = 150;
			((DTGIntermediateComboBox)this.dtgArchiveNo).LeftLabel = 0;
			((DTGIntermediateComboBox)this.dtgArchiveNo).LeftUnit = 378;
			this.dtgArchiveNo.Location = new System.Drawing.Point(8, 19);
			((DTGIntermediateComboBox)this.dtgArchiveNo).MaxDropDownItems = 8;
			((DTGIntermediateComboBox)this.dtgArchiveNo).MaxLength = 0;
			this.dtgArchiveNo.Name = "dtgArchiveNo";
			this.dtgArchiveNo.ObjectNameCombo = "ValveDiag_ArchiveNo_VlSig";
			this.dtgArchiveNo.ObjectNameUnit = "";
			this.dtgArchiveNo.RegisterStatusCombo = false;
			this.dtgArchiveNo.RegisterStatusUnit = false;
			((DTGIntermediateComboBox)this.dtgArchiveNo).SelectedIndex = -1;
			((DTGIntermediateComboBox)this.dtgArchiveNo).SelectedItem = null;
			((DTGIntermediateComboBox)this.dtgArchiveNo).SelectedValue = null;
			((DTGIntermediateComboBox)this.dtgArchiveNo).SetIcon = ComboParameterIcon.None;
			((DTGIntermediateComboBox)this.dtgArchiveNo).ShowIcon = false;
			this.dtgArchiveNo.Size = new System.Drawing.Size(373, 21);
			((DTGIntermediateComboBox)this.dtgArchiveNo).Sorted = false;
			((DTGIntermediateComboBox)this.dtgArchiveNo).SuppressResize = true;
			this.dtgArchiveNo.TabIndex = 5;
			this.dtgArchiveNo.ToolTipIcon = null;
			this.dtgArchiveNo.ToolTipText = "";
			this.dtgArchiveNo.UnitTextId = "";
			((DTGIntermediateComboBox)this.dtgArchiveNo).VisibleLabel = true;
			((DTGIntermediateComboBox)this.dtgArchiveNo).VisibleUnit = false;
			((DTGIntermediateComboBox)this.dtgArchiveNo).WidthLabel = 120;
			((DTGIntermediateComboBox)this.dtgArchiveNo).WidthUnit = 32;
			// 
			// btnSave
			// 
			this.btnSave.ForeColor = System.Drawing.Color.Black;
			this.btnSave.Location = new System.Drawing.Point(160, 71);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(120, 23);
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "BTN_SAVE";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
			// 
			// grpDeviceArchiveList
			// 
			this.grpDeviceArchiveList.Controls.Add(this.btnLoadArchive);
			this.grpDeviceArchiveList.Controls.Add(this.lstArchive);
			this.grpDeviceArchiveList.Location = new System.Drawing.Point(14, 486);
			this.grpDeviceArchiveList.Name = "grpDeviceArchiveList";
			this.grpDeviceArchiveList.Size = new System.Drawing.Size(416, 103);
			this.grpDeviceArchiveList.TabIndex = 4;
			this.grpDeviceArchiveList.TabStop = false;
			this.grpDeviceArchiveList.Text = "DTM_DEVICE_ARCHIVE_LIST";
			// 
			// btnLoadArchive
			// 
			this.btnLoadArchive.ForeColor = System.Drawing.Color.Black;
			this.btnLoadArchive.Location = new System.Drawing.Point(286, 74);
			this.btnLoadArchive.Name = "btnLoadArchive";
			this.btnLoadArchive.Size = new System.Drawing.Size(120, 23);
			this.btnLoadArchive.TabIndex = 7;
			this.btnLoadArchive.Text = "DTM_LOAD_ARCHIVE";
			this.btnLoadArchive.UseVisualStyleBackColor = true;
			this.btnLoadArchive.Click += new System.EventHandler(this.BtnLoadArchiveClick);
			// 
			// lstArchive
			// 
			this.lstArchive.FormattingEnabled = true;
			this.lstArchive.Location = new System.Drawing.Point(10, 15);
			this.lstArchive.Name = "lstArchive";
			this.lstArchive.Size = new System.Drawing.Size(269, 82);
			this.lstArchive.TabIndex = 8;
			this.lstArchive.SelectedIndexChanged += new System.EventHandler(this.LstArchiveSelectedIndexChanged);
			// 
			// gbxArchiveResult
			// 
			this.gbxArchiveResult.Controls.Add(this.dtgArchiveNo);
			this.gbxArchiveResult.Controls.Add(this.btnSave);
			this.gbxArchiveResult.Location = new System.Drawing.Point(436, 486);
			this.gbxArchiveResult.Name = "gbxArchiveResult";
			this.gbxArchiveResult.Size = new System.Drawing.Size(287, 100);
			this.gbxArchiveResult.TabIndex = 6;
			this.gbxArchiveResult.TabStop = false;
			this.gbxArchiveResult.Text = "DTM_ARCHIVE_LAST_RESULT";
			// 
			// dtgxyPlot1
			// 
			this.dtgxyPlot1.AreaColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.dtgxyPlot1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.dtgxyPlot1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dtgxyPlot1.ChartBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.dtgxyPlot1.ChartName = "";
			this.dtgxyPlot1.EnableZoom = true;
			this.dtgxyPlot1.GroupName = "";
			this.dtgxyPlot1.Histogram = false;
			this.dtgxyPlot1.LegendPosition = EnumLegendPosition.Right;
			this.dtgxyPlot1.Location = new System.Drawing.Point(14, 53);
			this.dtgxyPlot1.Name = "dtgxyPlot1";
			this.dtgxyPlot1.Size = new System.Drawing.Size(711, 431);
			this.dtgxyPlot1.TabIndex = 5;
			this.dtgxyPlot1.VisibleChartTitle = true;
			this.dtgxyPlot1.VisibleLegend = true;
			this.dtgxyPlot1.VisibleLegendCheckBox = false;
			this.dtgxyPlot1.VisibleSeriesName = false;
			this.dtgxyPlot1.VisibleToolbar = true;
			this.dtgxyPlot1.VisibleUploadButton = false;
			this.dtgxyPlot1.XAxisRangeType = EnumPrimaryAxisRangeType.Auto;
			this.dtgxyPlot1.XAxisTitle = "X Axis Title";
			this.dtgxyPlot1.YAxisRangeType = EnumPrimaryAxisRangeType.Auto;
			this.dtgxyPlot1.YAxisTitle = "Y Axis Title";
			// 
			// ValveSignature
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbxArchiveResult);
			this.Controls.Add(this.dtgxyPlot1);
			this.Controls.Add(this.grpDeviceArchiveList);
			this.Controls.Add(this.grpValveSignature);
			this.Name = "ValveSignature";
			this.Size = new System.Drawing.Size(740, 599);
			this.grpValveSignature.ResumeLayout(false);
			this.grpValveSignature.PerformLayout();
			this.grpDeviceArchiveList.ResumeLayout(false);
			this.gbxArchiveResult.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
