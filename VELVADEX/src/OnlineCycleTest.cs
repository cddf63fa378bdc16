/*
 * A Windows Forms panel that drives an online cycle test and a live cycle trend on a device, all
 * through a DTGSVItems collection bound to the applet item manager. SetAlwaysViewObject must run
 * before SetAppletItemManagRef, ApplyUserAccess and RefreshStrings, because each of these
 * dereferences _objAlwaysView. SetAppletItemManagRef creates _objSvItems, and NotifyChanged then
 * dispatches item changes by name. The test profile shows or hides the cut-off frequency field,
 * SelectTrend swaps between the cycle-test group and the archive view, timeValue starts a
 * reference stopwatch, and PVSV6 triggers UpdateTrendValues. That method unpacks six packed
 * samples into writes to SVTrend, PVTrend and timeStampDiagTrend. The flags _cycleTestStarted and
 * _cycleTrendStarted are shared by the click handlers and ApplyUserAccess to decide which buttons
 * and selectors are enabled.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion

namespace VELVADEX
{
    /// <summary>
    /// The OnlineCycleTest UserControl class
    /// </summary>
    public sealed class OnlineCycleTest : UserControl,IView, IResource
    {
        #region Constants
        /// <summary>
        /// Day, month, two-digit year and time, with milliseconds appended directly after seconds
        /// and no separator. UpdateTrendValues uses this pattern both to write timeStampDiagTrend
        /// and to parse _strDateTimeEmptyBuffer back with ParseExact, so the writer and the parser
        /// must keep exactly the same pattern.
        /// </summary>
        private const string DATE_FMT_YEAR_MS = "dd/MM/yy HH:mm:ssfff";// Required Date Format
        #endregion
        #region Local Variables

        /// <summary>
        /// The _obj resource
        /// </summary>
        private IResource _objResource;

        /// <summary>
        /// The float array setpoint empty buffer
        /// </summary>
        private readonly float[] fltArrSetpointEmptyBuffer = new float[6];
        /// <summary>
        /// The float array position empty buffer
        /// </summary>
        private readonly float[] fltArrPositionEmptyBuffer = new float[6];

        /// <summary>
        /// The _string date time empty buffer
        /// </summary>
        private string _strDateTimeEmptyBuffer = string.Empty;
        /// <summary>
        /// The _BLN first time buffer empty
        /// </summary>
        private bool _blnFirstTimeBufferEmpty = true;

        /// <summary>
        ///   Check if online cycle test started or not
        /// </summary>
        private bool _blnOnlineCycleTestStarted;
        /// <summary>
        /// The _SV items
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// The _OBJ always view
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// The _OBJ application item manager
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// The _SV item buff state
        /// </summary>
        private DTGSVItem _svItemBuffState;
        /// <summary>
        /// The _SV item filling level
        /// </summary>
        private DTGSVItem _svItemFillingLevel;
        /// <summary>
        /// The _SV item timestamp
        /// </summary>
        private DTGSVItem _svItemTimestamp;
        /// <summary>
        /// The _SV item sv trend
        /// </summary>
        private DTGSVItem _svItemSvTrend;
        /// <summary>
        /// The _SV item pv trend
        /// </summary>
        private DTGSVItem _svItemPVTrend;
        /// <summary>
        /// The _BLN updtae trend value
        /// </summary>
        private bool _blnUpdtaeTrendVal;
        /// <summary>
        /// The _BYT arr value
        /// </summary>
        private byte[] _bytArrVal;
        /// <summary>
        /// The _date time trend
        /// </summary>
        private DateTime _dateTimeTrend;
        /// <summary>
        /// The _int time value
        /// </summary>
        private int _intTimeValue;      // Stores latest timevalue

        /// <summary>
        /// The _STP watch diag trend
        /// </summary>
        private Stopwatch _stpWatchDiagTrend;

        /// <summary>
        /// The _OBJ reg unregister object
        /// </summary>
        private IRegUnregister _objRegUnregister;
        /// <summary>
        /// The _OBJ DLG
        /// </summary>
        private IDlg _objDlg;
        /// <summary>
        /// The _string builder
        /// </summary>
        private string _strBuilder = string.Empty;
        /// <summary>
        /// The _cycle trend started
        /// </summary>
        bool _cycleTrendStarted = false;
        /// <summary>
        /// The _cycle test started
        /// </summary>
        bool _cycleTestStarted = false;

        #endregion

        #region Controls

        private IContainer components = null;
        private DTGLblCmbUnit dtgLCUSelectedTest;
        private DTGLabelTextUnit dtgLTUCutOffFreq;
        private GroupBox grpOnlineCycleTest;
        private Button btnStopTest;
        private Button btnStartTest;
        /// <summary>
        /// Combo bound to the SelectTrend item. It is disabled while a cycle test or cycle trend is
        /// running, and also while the archive reports that its own trend has been initiated.
        /// </summary>
        private DTGLblCmbUnit cboSelectTrend;
        private GroupBox grpOnlineTrend;
        private GroupBox grpSelectTrend;
        private GroupBox groupBox1;
        /// <summary>
        /// Trend chart. It stays disabled from construction until BtnStartTrendClick registers the
        /// cyclic values, and it is disabled again by BtnStopTrendClick.
        /// </summary>
        private Trend.Trend dtgTrend1;
        private Button btnStartTrend;
        private Button btnStopTrend;
        /// <summary>
        /// Archive view. NotifyChanged shows it in place of grpOnlineCycleTest when SelectTrend
        /// reads 0; it is also registered as a separate view in SetAppletItemManagRef.
        /// </summary>
        private OnlineTrendArchive onlineTrendArchive1;
        private Label lblClearTrend;
        private Button btnClearGraph;

        #endregion

        /// <summary>
        ///  OnlineCycleTest constructor
        /// </summary>
        public OnlineCycleTest()
        {
            InitializeComponent();
            // Subscribed here and removed in IView.Destroy. Without that removal, the archive
            // would keep a reference to this control.
            onlineTrendArchive1.OnlineTrendArchiveStarted += onlineTrendArchive1_OnlineTrendArchiveStarted;
            // The chart stays inert until a trend is started, because no PVSV items are registered
            // before RegisterCyclicValues runs.
            dtgTrend1.Enabled = false;
            dtgTrend1.EnableChartControl(false);
        }

        /// <summary>
        /// Set an Instance of AlwaysView Interface to this Applet
        /// </summary>
        /// <param name="alwaysView">  AlwaysView Interface object</param>
        /// <param name="objResource">The obj resource.</param>
        // This function is called by Always View

        internal void SetAlwaysViewObject(IAlwaysView alwaysView, IResource objResource)
        {
            // Both references must be set before SetAppletItemManagRef, because that method passes
            // _objAlwaysView to the archive and later calls read strings and the user level from
            // it.
            _objAlwaysView = alwaysView;
            _objResource = objResource;
        }

        /// <summary>
        /// Communicate to this view whether FDT is locked or not.
        /// </summary>
        /// <param name="blnFdtLocked">  true if Fdt locked</param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnClearGraph.Enabled = !blnFdtLocked;
            // While a test runs, only Stop can be enabled, and only when FDT is not locked; when
            // idle, only Start can be enabled. A lock therefore disables both buttons.
            if (_cycleTestStarted)
            {
                btnStartTest.Enabled = false;
                btnStopTest.Enabled = !blnFdtLocked;
            }
            else
            {
                btnStartTest.Enabled = !blnFdtLocked;
                btnStopTest.Enabled = false;
            }
            // Same rule as for the test buttons, applied to the trend buttons and based on
            // _cycleTrendStarted.
            if (_cycleTrendStarted)
            {
                btnStartTrend.Enabled = false;
                btnStopTrend.Enabled = !blnFdtLocked;
            }
            else
            {
                btnStartTrend.Enabled = !blnFdtLocked;
                btnStopTrend.Enabled = false;
            }
            // Observer and Operator users lose every action button, whatever the lock state or run
            // state set above. This check must stay after the state-based assignments so that it
            // overrides them.
            if (_objAlwaysView.UserLevel == SV4USER.Observer || _objAlwaysView.UserLevel == SV4USER.Operator)
            {
                btnClearGraph.Enabled = false;
                btnStartTest.Enabled = false;
                btnStartTrend.Enabled = false;
                btnStopTest.Enabled = false;
                btnStopTrend.Enabled = false;
            }
            // The archive applies the same lock state itself; the user-level restriction above is
            // not forwarded to it.
            onlineTrendArchive1.ApplyUserAccess(blnFdtLocked);
        }

        /// <summary>
        /// This function is used for refreshing the current strings after changing active language
        /// </summary>
        internal void RefreshStrings()
        {
            // Every caption is reloaded from resources by ID, so the designer strings such as
            // "EDP_START" only show until the first call.
            grpOnlineCycleTest.Text = _objAlwaysView.LoadResString("EDP_ONLINE_CYC_TEST");
            dtgLCUSelectedTest.CaptionLabel = _objAlwaysView.LoadResString("EDP_SELEC_TEST");
            dtgLTUCutOffFreq.CaptionLabel = _objAlwaysView.LoadResString("EDP_CUTOFF_FREQ");
            btnStartTest.Text = _objAlwaysView.LoadResString("EDP_START");
            btnStopTest.Text = _objAlwaysView.LoadResString("EDP_STOP");

            btnStartTrend.Text = _objAlwaysView.LoadResString("EDP_START");
            btnStopTrend.Text = _objAlwaysView.LoadResString("EDP_STOP");
            grpSelectTrend.Text = _objAlwaysView.LoadResString("DIAG_ONLINETRENDSELECTION");
            groupBox1.Text = _objAlwaysView.LoadResString("EDP_CYCLETREND");
            // Both combo widths are forced to 164 on each refresh. This overrides the designer
            // values of 179 and 203.
            dtgLCUSelectedTest.ComboWidth = 164;
            cboSelectTrend.ComboWidth = 164;
            grpOnlineTrend.Text = _objAlwaysView.LoadResString("EDP_SELEC_TEST");

            lblClearTrend.Text = _objAlwaysView.LoadResString("DTM_TRENDHISTORY");
            btnClearGraph.Text = _objAlwaysView.LoadResString("DTM_CLEARTRENDHISTORY");

        }

        /// <summary>
        /// Shows or hides cut off frequency label
        /// </summary>
        private void ShowHideCutOffFreq()
        {
            // If the item read does not change the value, comboIndex stays 0, which takes the hide
            // branch.
            int comboIndex = 0;

            _objSvItems.GetItemCurrentUIntValue("ValveDiag_TestProfile", ref comboIndex);
            // Only profile index 10 shows the cut-off frequency field; every other index hides it
            // and unregisters its item.
            if (comboIndex == 10)
            {
                _objRegUnregister = dtgLTUCutOffFreq;
                dtgLTUCutOffFreq.CycleTimeText = (short)CyclicTypesEnum.FAST;
                dtgLTUCutOffFreq.Visible = true;
                // Registration happens after the field is made visible and its cycle time is set
                // to FAST, so the field starts polling with that rate.
                _objRegUnregister.Register(_objAppletItemManager, _objResource);
            }
            else
            {
                dtgLTUCutOffFreq.Visible = false;
                _objRegUnregister = dtgLTUCutOffFreq;
                if (_objRegUnregister != null)
                    _objRegUnregister.UnRegister();
            }
        }

        /// <summary>
        /// Registers the cyclic values.
        /// </summary>
        private void RegisterCyclicValues()
        {
            // The chart is enabled here instead of in BtnStartTrendClick, so every path that
            // registers the PVSV items also enables the chart.
            dtgTrend1.Enabled = true;
            dtgTrend1.EnableChartControl(true);
            string strSVPVName;
            // PVSV1 to PVSV5 use the overload without an explicit cycle type. PVSV6 is registered
            // separately with MEDIUM_CYCLIC, and its change notification makes UpdateTrendValues
            // read all six items.
            for (int counter = 1; counter <= 5; counter++)
            {
                strSVPVName = "PVSV" + counter;
                _objSvItems.Register(DataTypeId.INTEGER16, strSVPVName, true, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), DTGSVItemType.SVItemConfig);
            }
            strSVPVName = "PVSV" + 6;
            _objSvItems.Register(DataTypeId.INTEGER16, strSVPVName, true, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.MEDIUM_CYCLIC, DTGSVItemType.SVItemConfig);

            // The buffer handles are stored so UnRegisterCyclicValues can release them directly;
            // the PVSV items are instead looked up by name later.
            _svItemFillingLevel = _objSvItems.Register(DataTypeId.INTEGER16, "bufferFillingLevelTrend", true, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.MEDIUM_CYCLIC, DTGSVItemType.SVItemConfig);
            _svItemBuffState = _objSvItems.Register(DataTypeId.INTEGER16, "bufferStateTrend", true, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.MEDIUM_CYCLIC, DTGSVItemType.SVItemConfig);
            _svItemTimestamp = _objSvItems.Register(DataTypeId.INTEGER16, "timeStampValueTrend", true, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.MEDIUM_CYCLIC, DTGSVItemType.SVItemConfig);
            // timeValue is not stored, because NotifyChanged unregisters it by name after its
            // first non-shadow value.
            _objSvItems.Register(DataTypeId.INTEGER16, "timeValue", true, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.MEDIUM_CYCLIC, DTGSVItemType.SVItemConfig);
        }

        /// <summary>
        /// Uns the register cyclic values.
        /// </summary>
        private void UnRegisterCyclicValues()
        {
            // Returns immediately if SetAppletItemManagRef never ran, because no items can exist
            // yet.
            if (_objSvItems == null)
                return;
            if (_svItemBuffState != null)
                _objSvItems.UnRegister(_svItemBuffState);

            if (_svItemFillingLevel != null)
                _objSvItems.UnRegister(_svItemFillingLevel);

            if (_svItemTimestamp != null)
                _objSvItems.UnRegister(_svItemTimestamp);

            // PVTrend and SVTrend are registered by BtnStartTrendClick and not by
            // RegisterCyclicValues, but they are released here together with the cyclic items.
            if (_svItemPVTrend != null)
                _objSvItems.UnRegister(_svItemPVTrend);

            if (_svItemSvTrend != null)
                _objSvItems.UnRegister(_svItemSvTrend);
            DTGSVItem svItem;
            string strSVPVName;
            // Covers all six PVSV items, including PVSV6, which was registered outside the loop in
            // RegisterCyclicValues. A name that is not registered returns null and is skipped.
            for (int counter = 1; counter <= 6; counter++)
            {
                strSVPVName = "PVSV" + counter;
                svItem = _objSvItems.GetItemByName(strSVPVName);
                if (svItem != null)
                    _objSvItems.UnRegister(svItem);
            }

        }

        /// <summary>
        /// Refreshes the chart control.
        /// </summary>
        private void UpdateTrendValues()
        {
            try
            {
                // Only active between BtnStartTrendClick and BtnStopTrendClick; PVSV6
                // notifications outside that window are ignored here.
                if ((this._blnOnlineCycleTestStarted == false))
                {
                    return;
                }
                // The device reports the buffer timestamp in 100 ms units, so it is scaled to
                // milliseconds. For example, 25 becomes 2500 ms.
                int timestampValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue("timeStampValueTrend",true),
                    _objAlwaysView.CurrentFrameCulture);
                int timestampAge = timestampValue * 100;

                // The device's current time is estimated as the first timeValue (already in ms)
                // plus the time the stopwatch has run since it arrived. For example, with
                // timeValue 10000 ms, elapsed 3000 ms and a timestamp of 125 (12500 ms), diff is
                // 500, so the batch is dated 500 ms before now.
                long timestamp = _stpWatchDiagTrend.ElapsedMilliseconds; // Timestamp diag frame(trend value 2416)
                int currTimestamp = Convert.ToInt32(_intTimeValue + timestamp);
                int diffTimestamp = currTimestamp - timestampAge;
                _dateTimeTrend = DateTime.Now.AddMilliseconds(-diffTimestamp);
                // Cleared for each batch, so the first of the six samples takes _dateTimeTrend
                // unchanged and each later sample adds 100 ms: T, T+100, …, T+500.
                _blnUpdtaeTrendVal = false;
                int bufferState = Convert.ToInt32(_objSvItems.GetItemCurrentValue("bufferStateTrend", true), _objAlwaysView.CurrentFrameCulture);
                // An EMPTY buffer writes nothing, and the previous batch stays in the stored
                // arrays and in _strDateTimeEmptyBuffer.
                if (bufferState != (int)EDPBufferState.EMPTY)
                {
                    UInt16 usCurSetpoint;
                    UInt16 usCurPosition;
                    float fltEmptyBufferSetpt;
                    float fltEmptyBufferPos;
                    // Skipped for the first batch after construction, because there is no previous
                    // sample to compare with.
                    if (_blnFirstTimeBufferEmpty == false)
                    {
                        string strSVPVName = "PVSV" + 1;
                        int intSVVal = Convert.ToInt32(_objSvItems.GetItemCurrentValue(strSVPVName),
                            _objAlwaysView.CurrentFrameCulture);
                        // Only the three low bytes are used. Setpoint is byte 2 followed by the
                        // high nibble of byte 1; position is the low nibble of byte 1 followed by
                        // byte 0. Each is a 12-bit value left-aligned in 16 bits and read as
                        // signed. For example, 0x123456 gives setpoint 0x1230/256 = 18.1875 and
                        // position 0x4560/256 = 69.375.
                        _bytArrVal = BitConverter.GetBytes(intSVVal);
                        usCurSetpoint = (UInt16)(_bytArrVal[2] << 8 | _bytArrVal[1] & 0xF0);
                        usCurPosition = (UInt16)((((_bytArrVal[1] << 12) & 0xF000) | (_bytArrVal[0] << 4) & 0xFFF0));
                        fltEmptyBufferSetpt = (Int16)usCurSetpoint / 256.0f;
                        fltEmptyBufferPos = (Int16)usCurPosition / 256.0f;
                        if (string.IsNullOrEmpty(_strDateTimeEmptyBuffer) == false)
                        {
                            var dtTimeDataOld = DateTime.ParseExact(_strDateTimeEmptyBuffer, DATE_FMT_YEAR_MS,
                                _objAlwaysView.CurrentFrameCulture);
                            // The new batch starts at _dateTimeTrend; this point lies one 100 ms
                            // step before it.
                            var dtTimeData = _dateTimeTrend.AddMilliseconds(-100);
                            var diff = dtTimeData - dtTimeDataOld;
                            // A gap larger than one sample step since the last written stamp means
                            // samples are missing between the batches.
                            if (diff.TotalMilliseconds > 100)
                            {
                                // Index 5 holds the last sample of the previous batch, which came
                                // from PVSV6. If the new first value differs, that old value is
                                // written again at the step just before the new batch. If it is
                                // equal, only the reference time moves forward.
                                if (System.Math.Abs(fltEmptyBufferSetpt - fltArrSetpointEmptyBuffer[5]) > double.Epsilon ||
                                    System.Math.Abs(fltEmptyBufferPos - fltArrPositionEmptyBuffer[5]) > double.Epsilon)
                                {
                                    _strDateTimeEmptyBuffer = dtTimeData.ToString(DATE_FMT_YEAR_MS,
                                        _objAlwaysView.CurrentFrameCulture);
                                    _objSvItems.PutItemValue("SVTrend", fltArrSetpointEmptyBuffer[5]);
                                    _objSvItems.PutItemValue("PVTrend", fltArrPositionEmptyBuffer[5]);
                                    _objSvItems.PutItemValue("timeStampDiagTrend", _strDateTimeEmptyBuffer);
                                }
                                else
                                    _strDateTimeEmptyBuffer = _dateTimeTrend.ToString(DATE_FMT_YEAR_MS,
                                        _objAlwaysView.CurrentFrameCulture);
                            }
                        }
                    }
                    // Every sample is written as a group of SVTrend, then PVTrend, then
                    // timeStampDiagTrend, in this order.
                    for (int t = 1; t <= 6; t++)
                    {
                        string strSVPVName2 = "PVSV" + t;
                        int intSVVal2 = Convert.ToInt32(_objSvItems.GetItemCurrentValue(strSVPVName2),
                            _objAlwaysView.CurrentFrameCulture);
                        _bytArrVal = BitConverter.GetBytes(intSVVal2);
                        usCurSetpoint = (UInt16)(_bytArrVal[2] << 8 | _bytArrVal[1] & 0xF0);
                        usCurPosition = (UInt16)((((_bytArrVal[1] << 12) & 0xF000) | (_bytArrVal[0] << 4) & 0xFFF0));
                        fltEmptyBufferSetpt = (Int16)usCurSetpoint / 256.0f;
                        fltEmptyBufferPos = (Int16)usCurPosition / 256.0f;
                        _objSvItems.PutItemValue("SVTrend", fltEmptyBufferSetpt);
                        _objSvItems.PutItemValue("PVTrend", fltEmptyBufferPos);
                        string strData;
                        if (_blnUpdtaeTrendVal == false)
                        {
                            strData = _dateTimeTrend.ToString(DATE_FMT_YEAR_MS,
                                _objAlwaysView.CurrentFrameCulture);
                            _objSvItems.PutItemValue("timeStampDiagTrend", strData);
                        }
                        else
                        {
                            _dateTimeTrend = _dateTimeTrend.AddMilliseconds(100);
                            strData = _dateTimeTrend.ToString(DATE_FMT_YEAR_MS,
                                _objAlwaysView.CurrentFrameCulture);
                            _objSvItems.PutItemValue("timeStampDiagTrend", strData);
                        }
                        // These arrays and the stamp keep the last batch for the gap check at the
                        // start of the next call. Only index 5 is read back.
                        fltArrSetpointEmptyBuffer[t - 1] = fltEmptyBufferSetpt;
                        fltArrPositionEmptyBuffer[t - 1] = fltEmptyBufferPos;
                        _strDateTimeEmptyBuffer = strData;
                        _blnFirstTimeBufferEmpty = false;
                        _blnUpdtaeTrendVal = true;
                        // Rebuilt for each sample as "time,position,setpoint,". After the loop it
                        // holds only the sixth sample.
                        _strBuilder = strData;
                        _strBuilder += ",";
                        _strBuilder += (fltEmptyBufferPos.ToString(
                            _objAlwaysView.CurrentFrameCulture.NumberFormat));
                        _strBuilder += ",";
                        _strBuilder += fltEmptyBufferSetpt.ToString(
                            _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        _strBuilder += ",";
                    }
                }
            }
            catch (ArgumentOutOfRangeException aoorException)
            {
                // Only range and index errors are logged here. Other exceptions reach
                // NotifyChanged's catch, which reports OK.
                DebugTrace.LogError("Component name", ("SannaTest:UpdateTrendValue " + aoorException.Message));
            }
            catch (IndexOutOfRangeException ioorException)
            {
                DebugTrace.LogError("Component name", ("SannaTest:UpdateTrendValue " + ioorException.Message));
            }
        }

        #region IView

        /// <summary>
        /// This function udes Destroys the object 
        /// </summary>
        /// <returns>ViewResult</returns>

        ViewResult IView.Destroy()
        {
            // Removes the handler added in the constructor so the archive no longer calls back
            // into this control.
            onlineTrendArchive1.OnlineTrendArchiveStarted -= onlineTrendArchive1_OnlineTrendArchiveStarted;
            return ViewResult.OK;
        }
        /// <summary>
        /// This function is called to Hide this window
        /// </summary>
        /// <returns>Always returns ViewResult.OK</returns>
        ViewResult IView.Hide()
        {
            // Hiding does not pause the trend or release its registered items.
            return ViewResult.OK;
        }

        /// <summary>
        /// Called when some previously registered IDD/item has changed and now wishes
        /// to display the change.
        /// </summary>
        /// <param name="lAppletItemHandle">  the item handle that has changed</param>
        /// <param name="bShadowValue">       false if its a forced shadow</param>
        /// <param name="lStateInfo">         item's state info.</param>
        /// <param name="lUserlong">          user long</param>
        /// <returns>view result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Declared outside the switch because the SelectTrend lambda captures it.
                int enableDisable = 0;
                // SetAppletItemManagRef must have run; before that, every notification returns
                // ERROR.
                if (_objSvItems == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error, "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.ERROR;
                }
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error, "Failed to retrieve any items using DTGSVItem");
                    return ViewResult.ERROR;
                }
                Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Information, "Object called is  : " + objSvItem.ItemName);
                switch (objSvItem.ItemName)
                {
                    case "ValveDiag_TestProfile":
                        // Notifications may arrive off the UI thread, so control changes are
                        // queued to the UI thread with BeginInvoke when InvokeRequired is true.
                        if (InvokeRequired == false)
                        {
                            ShowHideCutOffFreq();
                        }
                        else
                            BeginInvoke(new MethodInvoker(ShowHideCutOffFreq));
                        break;
                    case "PVSV6":
                        // The stopwatch exists only after the first timeValue, so PVSV6 changes
                        // before that point are dropped. UpdateTrendValues runs on the notifying
                        // thread without marshalling.
                        if (_stpWatchDiagTrend != null)
                        {
                            UpdateTrendValues();
                        }        // Call when SV to refresh the Trend without any timelag error
                        break;
                    case "timeValue":
                        // Shadow copies are skipped so that only a real device value sets the time
                        // reference.
                        if ((lStateInfo & DTGStateFlag.dtgStateShadowCopy) > 0)
                            break;
                        // The value is taken once: the item is unregistered right away, scaled
                        // from 100 ms units to ms (for example, 42 becomes 4200), and the
                        // stopwatch measures time from that moment.
                        _intTimeValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue("timeValue",true),
                            _objAlwaysView.CurrentFrameCulture);
                        _objSvItems.UnRegister(_objSvItems.GetItemByName("timeValue"));
                        _intTimeValue *= 100;                  // Timestap needs to be in milliseconds
                        _stpWatchDiagTrend = new Stopwatch();
                        _stpWatchDiagTrend.Start();
                        break;
                    case "SelectTrend":
                        // Read into the captured variable before the lambda runs, so the queued UI
                        // update uses this notification's value.
                        _objSvItems.GetItemCurrentUIntValue("SelectTrend",ref enableDisable);
                        MethodInvoker applyTrendView = () =>
                        {
                            // 0 shows the archive, placed and sized to fill the panel below the
                            // selector; any other value shows the cycle-test group.
                            if (enableDisable == 0)
                            {
                                grpOnlineCycleTest.Visible = false;
                                onlineTrendArchive1.Visible = true;
                                onlineTrendArchive1.Location = new Point(1, 58);
                                onlineTrendArchive1.Size = new Size(691, 553);
                            }
                            else
                            {
                                grpOnlineCycleTest.Visible = true;
                                onlineTrendArchive1.Visible = false;
                            }
                        };
                        if (InvokeRequired == false)
                        {
                            applyTrendView();
                        }
                        else
                            BeginInvoke(applyTrendView);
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
        /// Sets the Reference of AppletItemManager
        /// </summary>
        /// <param name="lViewHandle">The view handle.</param>
        /// <param name="clsAppletItemManager">DTG Applet Item Manager.</param>
        /// <returns>
        ///   ViewResult.If Reference is sucessful VIEW_OK
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnSuccess = true;
                _objAppletItemManager = clsAppletItemManager;
                // Every other item access in this class goes through this collection, and it is
                // bound to the given view handle.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Uses _objAlwaysView, so SetAlwaysViewObject must be called first.
                onlineTrendArchive1.SetAlwaysViewObject(_objAlwaysView);
                _objAppletItemManager.fncRegisterView(onlineTrendArchive1);
                onlineTrendArchive1.RefreshStrings();
                _objDlg = Dlg.GetInstance;
                // A failed registration only changes the result to ERROR; setup continues with the
                // next steps.
                if (_objSvItems.Register(DataTypeId.INTEGER16, "ValveDiag_TestProfile", false, DTGSVItemType.SVItemConfig) == null)
                    blnSuccess = false;
                if (_objSvItems.Register(DataTypeId.INTEGER16, "SelectTrend", false, DTGSVItemType.SVItemConfig) == null)
                    blnSuccess = false;
                // Resets the buttons to the idle layout without checking the user level;
                // ApplyUserAccess restricts them afterwards.
                if (InvokeRequired == false)
                {
                    EnableDisableButtons();
                }
                else
                    BeginInvoke(new MethodInvoker(EnableDisableButtons));
                return blnSuccess ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException nullExp)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error, nullExp.Message + nullExp.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// This function is used to show crate interval view
        /// </summary>
        /// <returns>Always returns ViewResult.OK</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region UIControlEvents

        /// <summary>
        /// Handles the Click event of the btnStart
        /// <remarks>
        /// This button is used to write parameter of selected test type</remarks>
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnStartClick(object sender, EventArgs e)
        {
            uint actualMode;
            EDP300Helper.GetUIntValue("actualMode", true, out actualMode);
            // uint minus int is evaluated as long, so a mode of 0 gives |−1| = 1 and no unsigned
            // wraparound happens. Any mode other than 1 shows the warning.
            if (Math.Abs(actualMode - 1) > double.Epsilon)
            {
                // The test is abandoned only when the dialog returns OK; any other result
                // continues with the start.
                if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_NOTINCONTROLMODE"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, 0,
                    _objAlwaysView.LoadResString("DTM_VALVEDIAGTESTSTATUS"), "",
                    0) == DialogResult.OK)
                {
                    return;
                }
            }
            // The flag is set before EnableDisableTrendSelection so that the trend selector is
            // disabled.
            _cycleTestStarted = true;
            btnStartTest.Enabled = false;
            btnStopTest.Enabled = true;
            dtgLCUSelectedTest.Enabled = false;
            EnableDisableTrendSelection();
            // The selected test profile is written before the mode parameters and before the start
            // sequence is forced.
            dtgLCUSelectedTest.CommitParameterChange();
            EDP300Helper.PutItemValue("ValveDiag_OfflineDianosisMode", 0, DataType.UInt);
            EDP300Helper.PutItemValue("ValveDiag_TestProfileEndless", 1, DataType.UInt);
            EDP300Helper.PutItemValue("userMode", DiagConstants.ENM_MODE_DIAGNOSTICS, DataType.UInt);
            _objAlwaysView.ForceSequence("ONLINECYCLETEST_START1");

        }
        /// <summary>
        /// Handles the Click event of the btnStop control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnStopClick(object sender, EventArgs e)
        {
            // The stopwatch is discarded, so PVSV6 notifications stop calling UpdateTrendValues
            // until a new timeValue recreates it.
            _cycleTestStarted = false;
            if (_stpWatchDiagTrend != null)
            {
                _stpWatchDiagTrend.Reset();
                _stpWatchDiagTrend.Stop();
                _stpWatchDiagTrend = null;
            }
            EDP300Helper.PutItemValue("userMode", 0, DataType.UInt);
            // The stop sequence is queued, whereas the start path forces its sequence.
            _objAlwaysView.StartSequenceInQueue("ONLINECYCLETEST_STOP");
            btnStartTest.Enabled = true;
            dtgLCUSelectedTest.Enabled = true;
            btnStopTest.Enabled = false;
            EnableDisableTrendSelection();
        }

        /// <summary>
        /// Handles the OnlineTrendArchiveStarted event of the onlineTrendArchive1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CustomEventArgs"/> instance containing the event data.</param>
        void onlineTrendArchive1_OnlineTrendArchiveStarted(object sender, CustomEventArgs e)
        {
            // This handler ignores the test and trend flags, so it can re-enable the selector that
            // EnableDisableTrendSelection disabled.
            cboSelectTrend.Enabled = !(onlineTrendArchive1.BlnOnlineTrendIntiated);
        }

        /// <summary>
        /// Handles the Click event of the btnClearGraph control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnClearGraphClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ToClearTrendHistory");
        }

        /// <summary>
        /// Enables the disable buttons.
        /// </summary>
        private void EnableDisableButtons()
        {
            // Idle layout: only the Start buttons are enabled.
            btnStartTest.Enabled = true;
            btnStopTest.Enabled = false;
            btnStartTrend.Enabled = true;
            btnStopTrend.Enabled = false;
        }

        #region IResource functions

        /// <summary>
        /// This function returns the text for the resource ID.
        /// </summary>
        /// <param name="resourceId"> resource ID.</param>
        /// <returns>
        /// resource ID..
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Without an always-view object, the resource ID itself is returned as the text.
            return _objAlwaysView != null ? ((IResource)_objAlwaysView).GetTextFromResource(resourceId) : resourceId;
        }

        /// <summary>
        /// This function returns the  Bollean value for Lauched MDI.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// Boolean value
        /// </returns>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is discarded.
            set { }
        }

        /// <summary>
        /// This function is used to performs the Audit trail events.
        /// </summary>
        /// <param name="parameterName">ParameterName</param>
        /// <param name="changedFrom">changed from</param>
        /// <param name="changedTo">Changed To</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        /// <summary>
        /// This function is used to updates the Parameter Data state.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="parameterState">State of the parameter.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This function is used to get the IconHandle from Resource.
        /// </summary>
        /// <param name="resourceId"> Resourec ID:</param>
        /// <returns>
        /// Icon type value  instance icon Handle:
        /// </returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Returns null when no always-view object is set.
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }
        /// <summary>
        /// This function is used to get the IconHandle from Resource.
        /// </summary>
        /// <param name="resourceId"> Resourec ID:</param>
        /// <returns>
        /// Icon Type value instance icon Handle:
        /// </returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null when no always-view object is set.
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// This function is called to Inform that da tool is lauched Form EasySetUp.. 
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// This function is launched when Easy Set Up NextclickButton is clicked.
        /// </summary>
        /// <param name="nextControlIndex"> Control Index</param>
        /// <param name="isLastControl">Boolean Value</param>
        /// <param name="isError">Boolean Value</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the BtnStartTrend control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnStartTrendClick(object sender, EventArgs e)
        {
            // The flag is set before EnableDisableTrendSelection so that the selector is disabled.
            _cycleTrendStarted = true;
            btnStartTrend.Enabled = false;
            btnStopTrend.Enabled = true;
            EnableDisableTrendSelection();
            RegisterCyclicValues();
            // The two float outputs written by UpdateTrendValues are registered ON_DEMAND, and
            // their handles are kept for UnRegisterCyclicValues.
            _svItemPVTrend = _objSvItems.Register(DataTypeId.FLOAT, "PVTrend", false, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.ON_DEMAND, DTGSVItemType.SVItemConfig);
            _svItemSvTrend = _objSvItems.Register(DataTypeId.FLOAT, "SVTrend", false, (int)(EnableFlags.CYCLIC_MANUAL_HANDLE | EnableFlags.CYCLIC_SV_REQ), (short)CyclicTypesEnum.ON_DEMAND, DTGSVItemType.SVItemConfig);
            if (_objSvItems.Register(DataTypeId.VISIBLESTRING, "timeStampDiagTrend", false, DTGSVItemType.SVItemConfig) == null)
                Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error, "Failed to Register the Object timeStampDiagTrend");
            // Set last, so UpdateTrendValues cannot run before its output items are registered.
            _blnOnlineCycleTestStarted = true;
        }

        /// <summary>
        /// Handles the Click event of the BtnStopTrend control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnStopTrendClick(object sender, EventArgs e)
        {
            // The chart is disabled before the items are unregistered, so it no longer takes input
            // from them.
            _cycleTrendStarted = false;
            dtgTrend1.Enabled = false;
            dtgTrend1.EnableChartControl(false);
            UnRegisterCyclicValues();
            // Cleared after unregistering, which makes UpdateTrendValues return immediately even
            // if one more notification arrives.
            _blnOnlineCycleTestStarted = false;
            btnStopTrend.Enabled = false;
            btnStartTrend.Enabled = true;
            EnableDisableTrendSelection();
        }

        /// <summary>
        /// Enables the disable trend selection.
        /// </summary>
        private void EnableDisableTrendSelection()
        {
            // The selector stays locked while either a test or a trend is running.
            if (_cycleTrendStarted || _cycleTestStarted)
                cboSelectTrend.Enabled = false;
            else
                cboSelectTrend.Enabled = true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; registered items and the stopwatch are
            // released through the stop handlers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLCUSelectedTest = new DTGLblCmbUnit();
            this.dtgLTUCutOffFreq = new DTGLabelTextUnit();
            this.grpOnlineCycleTest = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.dtgTrend1 = new Trend.Trend();
            this.btnStartTrend = new Button();
            this.btnStopTrend = new Button();
            this.grpOnlineTrend = new GroupBox();
            this.btnStartTest = new Button();
            this.btnStopTest = new Button();
            this.grpSelectTrend = new GroupBox();
            this.lblClearTrend = new Label();
            this.btnClearGraph = new Button();
            this.cboSelectTrend = new DTGLblCmbUnit();
            this.onlineTrendArchive1 = new OnlineTrendArchive();
            this.grpOnlineCycleTest.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpOnlineTrend.SuspendLayout();
            this.grpSelectTrend.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLCUSelectedTest
            // 
            this.dtgLCUSelectedTest.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLCUSelectedTest.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLCUSelectedTest.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLCUSelectedTest.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLCUSelectedTest.BackColorControl = SystemColors.Window;
            this.dtgLCUSelectedTest.CaptionLabel = "EDP_SELEC_TEST";
            this.dtgLCUSelectedTest.CaptionUnit = null;
            this.dtgLCUSelectedTest.ComboWidth = 179;
            this.dtgLCUSelectedTest.CycleTimeCombo = 0;
            this.dtgLCUSelectedTest.DataSource = null;
            this.dtgLCUSelectedTest.DrawMode = DrawMode.Normal;
            this.dtgLCUSelectedTest.DropDownHeight = 106;
            this.dtgLCUSelectedTest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLCUSelectedTest.DropDownWidth = 160;
            this.dtgLCUSelectedTest.Editable = true;
            this.dtgLCUSelectedTest.FlatStyle = FlatStyle.Standard;
            this.dtgLCUSelectedTest.FormatInfo = null;
            this.dtgLCUSelectedTest.FormattingEnabled = true;
            this.dtgLCUSelectedTest.IntegralHeight = true;
            this.dtgLCUSelectedTest.ItemHeight = 13;
            this.dtgLCUSelectedTest.LabelTextId = "EDP_SELEC_TEST";
            this.dtgLCUSelectedTest.LeftCombo = 144;
            this.dtgLCUSelectedTest.LeftLabel = 0;
            this.dtgLCUSelectedTest.LeftUnit = 329;
            this.dtgLCUSelectedTest.Location = new Point(6, 19);
            this.dtgLCUSelectedTest.MaxDropDownItems = 8;
            this.dtgLCUSelectedTest.MaxLength = 0;
            this.dtgLCUSelectedTest.Name = "dtgLCUSelectedTest";
            this.dtgLCUSelectedTest.ObjectNameCombo = "ValveDiag_TestProfile";
            this.dtgLCUSelectedTest.ObjectNameUnit = "";
            this.dtgLCUSelectedTest.RegisterStatusCombo = false;
            this.dtgLCUSelectedTest.RegisterStatusUnit = false;
            this.dtgLCUSelectedTest.SelectedIndex = -1;
            this.dtgLCUSelectedTest.SelectedItem = null;
            this.dtgLCUSelectedTest.SelectedValue = null;
            this.dtgLCUSelectedTest.SetIcon = ComboParameterIcon.None;
            this.dtgLCUSelectedTest.ShowIcon = true;
            this.dtgLCUSelectedTest.Size = new Size(336, 21);
            this.dtgLCUSelectedTest.Sorted = false;
            this.dtgLCUSelectedTest.SuppressResize = true;
            this.dtgLCUSelectedTest.TabIndex = 5;
            this.dtgLCUSelectedTest.ToolTipIcon = null;
            this.dtgLCUSelectedTest.ToolTipText = "";
            this.dtgLCUSelectedTest.UnitTextId = "";
            this.dtgLCUSelectedTest.VisibleLabel = true;
            this.dtgLCUSelectedTest.VisibleUnit = true;
            this.dtgLCUSelectedTest.WidthLabel = 114;
            this.dtgLCUSelectedTest.WidthUnit = 5;
            // 
            // dtgLTUCutOffFreq
            // 
            this.dtgLTUCutOffFreq.AcceptsReturn = false;
            this.dtgLTUCutOffFreq.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUCutOffFreq.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUCutOffFreq.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUCutOffFreq.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUCutOffFreq.AutoSize = true;
            this.dtgLTUCutOffFreq.BackColorControl = SystemColors.Window;
            this.dtgLTUCutOffFreq.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUCutOffFreq.CaptionLabel = "Cut-off-Frequency";
            this.dtgLTUCutOffFreq.CaptionUnit = "Hz";
            this.dtgLTUCutOffFreq.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUCutOffFreq.CycleTimeText = (short)CyclicTypesEnum.FAST;
            this.dtgLTUCutOffFreq.CycleTimeUnit = 0;
            this.dtgLTUCutOffFreq.HideSelection = true;
            this.dtgLTUCutOffFreq.LabelTextId = "EDP_CUTOFF_FREQ";
            this.dtgLTUCutOffFreq.LeftLabel = 0;
            this.dtgLTUCutOffFreq.LeftText = 130;
            this.dtgLTUCutOffFreq.LeftUnit = 196;
            this.dtgLTUCutOffFreq.Lines = new string[0];
            this.dtgLTUCutOffFreq.Location = new Point(393, 19);
            this.dtgLTUCutOffFreq.MaxLength = 32767;
            this.dtgLTUCutOffFreq.MaxLimt = "";
            this.dtgLTUCutOffFreq.MinLimt = "";
            this.dtgLTUCutOffFreq.Multiline = false;
            this.dtgLTUCutOffFreq.Name = "dtgLTUCutOffFreq";
            this.dtgLTUCutOffFreq.ObjectNameDispVal = "";
            this.dtgLTUCutOffFreq.ObjectNameText = "cutoffFrequency";
            this.dtgLTUCutOffFreq.ObjectNameUnit = "";
            this.dtgLTUCutOffFreq.PasswordChar = '\0';
            this.dtgLTUCutOffFreq.ReadOnly = false;
            this.dtgLTUCutOffFreq.RegisterStatusText = false;
            this.dtgLTUCutOffFreq.RegisterStatusUnit = false;
            this.dtgLTUCutOffFreq.ScrollBars = ScrollBars.None;
            this.dtgLTUCutOffFreq.SetIcon = ParameterIcon.None;
            this.dtgLTUCutOffFreq.SetPrecision = 0;
            this.dtgLTUCutOffFreq.ShowIcon = true;
            this.dtgLTUCutOffFreq.Size = new Size(227, 20);
            this.dtgLTUCutOffFreq.SuppressResize = true;
            this.dtgLTUCutOffFreq.TabIndex = 2;
            this.dtgLTUCutOffFreq.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUCutOffFreq.TextWidth = 60;
            this.dtgLTUCutOffFreq.ToolTipIcon = null;
            this.dtgLTUCutOffFreq.ToolTipText = "";
            this.dtgLTUCutOffFreq.UnitTextId = "";
            this.dtgLTUCutOffFreq.UseSystemPasswordChar = false;
            this.dtgLTUCutOffFreq.VisibleLabel = true;
            this.dtgLTUCutOffFreq.VisibleUnit = true;
            this.dtgLTUCutOffFreq.WidthLabel = 100;
            this.dtgLTUCutOffFreq.WidthUnit = 30;
            this.dtgLTUCutOffFreq.WordWrap = true;
            // 
            // grpOnlineCycleTest
            // 
            this.grpOnlineCycleTest.Controls.Add(this.groupBox1);
            this.grpOnlineCycleTest.Controls.Add(this.grpOnlineTrend);
            this.grpOnlineCycleTest.Location = new Point(15, 56);
            this.grpOnlineCycleTest.Name = "grpOnlineCycleTest";
            this.grpOnlineCycleTest.Size = new Size(654, 599);
            this.grpOnlineCycleTest.TabIndex = 5;
            this.grpOnlineCycleTest.TabStop = false;
            this.grpOnlineCycleTest.Text = "EDP_ONLINE_CYC_TEST";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtgTrend1);
            this.groupBox1.Controls.Add(this.btnStartTrend);
            this.groupBox1.Controls.Add(this.btnStopTrend);
            this.groupBox1.Location = new Point(6, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(642, 480);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EDP_CYCLETREND";
            // 
            // dtgTrend1
            // 
            this.dtgTrend1.AreaColor = Color.FromArgb(216, 228, 248);
            this.dtgTrend1.AutoScroll = true;
            this.dtgTrend1.AutoSize = true;
            this.dtgTrend1.CaptionId = null;
            this.dtgTrend1.ChartBackColor = Color.FromArgb(216, 228, 248);
            this.dtgTrend1.ConfigFilename = "DRAVEVIO_EDP300_HART_DiagTrendConfig.xml";
            this.dtgTrend1.DrawGrid = false;
            this.dtgTrend1.EnableAutoSave = false;
            this.dtgTrend1.EnableAutoScroll = true;
            this.dtgTrend1.EnableZoom = false;
            this.dtgTrend1.GridColor = Color.Black;
            this.dtgTrend1.HelpContextId = 0;
            this.dtgTrend1.Location = new Point(6, 44);
            this.dtgTrend1.LogFilename = "";
            this.dtgTrend1.Name = "dtgTrend1";
            this.dtgTrend1.ObjectNameTrend = null;
            this.dtgTrend1.SavePath = null;
            this.dtgTrend1.Size = new Size(630, 430);
            this.dtgTrend1.StatusType = enmStatusType.NONE;
            this.dtgTrend1.TabIndex = 19;
            this.dtgTrend1.TimeBase = "0";
            this.dtgTrend1.TimeScopeInSeconds = 60D;
            this.dtgTrend1.ToolTipTextId = null;
            this.dtgTrend1.XAxisIntervals = 5;
            this.dtgTrend1.YAxisIntervals = 5;
            // 
            // btnStartTrend
            // 
            this.btnStartTrend.Location = new Point(9, 17);
            this.btnStartTrend.Name = "btnStartTrend";
            this.btnStartTrend.Size = new Size(76, 23);
            this.btnStartTrend.TabIndex = 10;
            this.btnStartTrend.Text = "EDP_START";
            this.btnStartTrend.UseVisualStyleBackColor = true;
            this.btnStartTrend.Click += new EventHandler(this.BtnStartTrendClick);
            // 
            // btnStopTrend
            // 
            this.btnStopTrend.Enabled = false;
            this.btnStopTrend.Location = new Point(91, 17);
            this.btnStopTrend.Name = "btnStopTrend";
            this.btnStopTrend.Size = new Size(75, 23);
            this.btnStopTrend.TabIndex = 11;
            this.btnStopTrend.Text = "EDP_STOP";
            this.btnStopTrend.UseVisualStyleBackColor = true;
            this.btnStopTrend.Click += new EventHandler(this.BtnStopTrendClick);
            // 
            // grpOnlineTrend
            // 
            this.grpOnlineTrend.Controls.Add(this.dtgLCUSelectedTest);
            this.grpOnlineTrend.Controls.Add(this.dtgLTUCutOffFreq);
            this.grpOnlineTrend.Controls.Add(this.btnStartTest);
            this.grpOnlineTrend.Controls.Add(this.btnStopTest);
            this.grpOnlineTrend.Location = new Point(8, 19);
            this.grpOnlineTrend.Name = "grpOnlineTrend";
            this.grpOnlineTrend.Size = new Size(640, 94);
            this.grpOnlineTrend.TabIndex = 18;
            this.grpOnlineTrend.TabStop = false;
            this.grpOnlineTrend.Text = "EDP_SELEC_TEST";
            // 
            // btnStartTest
            // 
            this.btnStartTest.Location = new Point(8, 52);
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Size = new Size(75, 23);
            this.btnStartTest.TabIndex = 8;
            this.btnStartTest.Text = "EDP_START";
            this.btnStartTest.UseVisualStyleBackColor = true;
            this.btnStartTest.Click += new EventHandler(this.BtnStartClick);
            // 
            // btnStopTest
            // 
            this.btnStopTest.Location = new Point(89, 52);
            this.btnStopTest.Name = "btnStopTest";
            this.btnStopTest.Size = new Size(75, 23);
            this.btnStopTest.TabIndex = 9;
            this.btnStopTest.Text = "EDP_STOP";
            this.btnStopTest.UseVisualStyleBackColor = true;
            this.btnStopTest.Click += new EventHandler(this.BtnStopClick);
            // 
            // grpSelectTrend
            // 
            this.grpSelectTrend.Controls.Add(this.lblClearTrend);
            this.grpSelectTrend.Controls.Add(this.btnClearGraph);
            this.grpSelectTrend.Controls.Add(this.cboSelectTrend);
            this.grpSelectTrend.Location = new Point(15, 3);
            this.grpSelectTrend.Name = "grpSelectTrend";
            this.grpSelectTrend.Size = new Size(654, 49);
            this.grpSelectTrend.TabIndex = 17;
            this.grpSelectTrend.TabStop = false;
            this.grpSelectTrend.Text = "groupBox1";
            // 
            // lblClearTrend
            // 
            this.lblClearTrend.Location = new Point(453, 20);
            this.lblClearTrend.Name = "lblClearTrend";
            this.lblClearTrend.Size = new Size(91, 13);
            this.lblClearTrend.TabIndex = 19;
            this.lblClearTrend.Text = "Trend History";
            this.lblClearTrend.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClearGraph
            // 
            this.btnClearGraph.Location = new Point(550, 14);
            this.btnClearGraph.Name = "btnClearGraph";
            this.btnClearGraph.Size = new Size(75, 23);
            this.btnClearGraph.TabIndex = 20;
            this.btnClearGraph.Text = "Clear";
            this.btnClearGraph.UseVisualStyleBackColor = true;
            this.btnClearGraph.Click += new EventHandler(this.BtnClearGraphClick);
            // 
            // cboSelectTrend
            // 
            this.cboSelectTrend.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboSelectTrend.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboSelectTrend.AutoCompleteMode = AutoCompleteMode.None;
            this.cboSelectTrend.AutoCompleteSource = AutoCompleteSource.None;
            this.cboSelectTrend.BackColorControl = SystemColors.Window;
            this.cboSelectTrend.CaptionLabel = "Select Trend";
            this.cboSelectTrend.CaptionUnit = null;
            this.cboSelectTrend.ComboWidth = 203;
            this.cboSelectTrend.CycleTimeCombo = 0;
            this.cboSelectTrend.DataSource = null;
            this.cboSelectTrend.DrawMode = DrawMode.Normal;
            this.cboSelectTrend.DropDownHeight = 106;
            this.cboSelectTrend.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSelectTrend.DropDownWidth = 160;
            this.cboSelectTrend.Editable = true;
            this.cboSelectTrend.FlatStyle = FlatStyle.Standard;
            this.cboSelectTrend.FormatInfo = null;
            this.cboSelectTrend.FormattingEnabled = true;
            this.cboSelectTrend.IntegralHeight = true;
            this.cboSelectTrend.ItemHeight = 13;
            this.cboSelectTrend.LabelTextId = "DIAG_ONLINETRENDSELECTION";
            this.cboSelectTrend.LeftCombo = 150;
            this.cboSelectTrend.LeftLabel = 0;
            this.cboSelectTrend.LeftUnit = 359;
            this.cboSelectTrend.Location = new Point(6, 16);
            this.cboSelectTrend.MaxDropDownItems = 8;
            this.cboSelectTrend.MaxLength = 0;
            this.cboSelectTrend.Name = "cboSelectTrend";
            this.cboSelectTrend.ObjectNameCombo = "SelectTrend";
            this.cboSelectTrend.ObjectNameUnit = "";
            this.cboSelectTrend.RegisterStatusCombo = false;
            this.cboSelectTrend.RegisterStatusUnit = false;
            this.cboSelectTrend.SelectedIndex = -1;
            this.cboSelectTrend.SelectedItem = null;
            this.cboSelectTrend.SelectedValue = null;
            this.cboSelectTrend.SetIcon = ComboParameterIcon.None;
            this.cboSelectTrend.ShowIcon = false;
            this.cboSelectTrend.Size = new Size(376, 21);
            this.cboSelectTrend.Sorted = false;
            this.cboSelectTrend.SuppressResize = true;
            this.cboSelectTrend.TabIndex = 16;
            this.cboSelectTrend.ToolTipIcon = null;
            this.cboSelectTrend.ToolTipText = "";
            this.cboSelectTrend.UnitTextId = "";
            this.cboSelectTrend.VisibleLabel = true;
            this.cboSelectTrend.VisibleUnit = true;
            this.cboSelectTrend.WidthLabel = 120;
            this.cboSelectTrend.WidthUnit = 15;
            // 
            // onlineTrendArchive1
            // 
            this.onlineTrendArchive1.BackColor = Color.FromArgb(240, 240, 240);
            this.onlineTrendArchive1.Location = new Point(0, 0);
            this.onlineTrendArchive1.Name = "onlineTrendArchive1";
            this.onlineTrendArchive1.Size = new Size(13, 48);
            this.onlineTrendArchive1.TabIndex = 19;
            // 
            // OnlineCycleTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.onlineTrendArchive1);
            this.Controls.Add(this.grpSelectTrend);
            this.Controls.Add(this.grpOnlineCycleTest);
            this.Name = "OnlineCycleTest";
            this.Size = new Size(672, 662);
            this.grpOnlineCycleTest.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpOnlineTrend.ResumeLayout(false);
            this.grpOnlineTrend.PerformLayout();
            this.grpSelectTrend.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
