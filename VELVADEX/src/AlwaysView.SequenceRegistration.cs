/*
 * Registers the device operations this view can run as named sequences on _objSequenceManager, and
 * routes each one's state changes to one of two handlers. Each identifier registered in
 * RegisterDownloadSequences reports to SeqDownloadSequenceStateChanged, and each one in
 * RegisterUploadSequences reports to SeqUploadSequenceStateChanged. RegisterSequences must run
 * after _objSequenceManager is assigned, because registration dereferences it without a null
 * check. The download handler keeps write state across events: PreRunning sets _blnWriteActive and
 * clears _blnIsExpectionOccured, and the next Ready uses that flag to run follow-up work chosen by
 * Helper.CurrentSequenceName. Every state other than Ready is pushed straight back to Ready.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// DTM General View class
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Registers the sequences.
        /// </summary>
        private void RegisterSequences()
        {
            // Upload registrations go first, then download. Each helper only registers and
            // subscribes and looks nothing up, so neither depends on the other's sequences being
            // present.
            RegisterUploadSequences();
            RegisterDownloadSequences();
        }

        /// <summary>
        /// Registers the download sequences.
        /// </summary>
        private void RegisterDownloadSequences()
        {
            // Each block asks the manager for a sequence by its string identifier, with a short
            // argument of 0, and keeps the returned DTGSequence only long enough to subscribe. The
            // identifier must equal the name the handler later compares with
            // Helper.CurrentSequenceName, or that sequence's Ready case never fires.
            DTGSequence objSequenceSpOvrPstLoadArchive1 =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_LoadArchive1", (short) 0);
            // Subscribing with += leaves the handler attached to the returned sequence object;
            // nothing in this file removes the subscription.
            objSequenceSpOvrPstLoadArchive1.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // NamurConfiguration_DownLoad has Ready follow-up work in the handler: it raises
            // UpdateNamurConfig and then writes StopValveDiagnosis.
            DTGSequence objSequenceNamurLoadArchive =
                _objSequenceManager.RegisterSequence("NamurConfiguration_DownLoad", (short) 0);
            objSequenceNamurLoadArchive.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceIdentifyDownload =
                _objSequenceManager.RegisterSequence("Identify_Download", (short) 0);
            objSequenceIdentifyDownload.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceParameterizeDownload =
                _objSequenceManager.RegisterSequence("Parameterize_Download", (short) 0);
            objSequenceParameterizeDownload.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // Download has no case in the handler's Ready switch. On completion it only gets the
            // shared logging, the clearing of _blnWriteActive, and the reset-to-ready.
            DTGSequence objSequenceDownload = _objSequenceManager.RegisterSequence("Download", (short) 0);
            objSequenceDownload.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceUserCurveDownload =
                _objSequenceManager.RegisterSequence("DownloadUserCurve", (short) 0);
            objSequenceUserCurveDownload.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // EasySetup_Download is the only identifier that sets _blnIsEasySetupFinishClick at
            // PreRunning. Its Ready case chains into Upload_EasySetup, which is registered in
            // RegisterUploadSequences.
            DTGSequence objSequenceEasySetupDownload =
                _objSequenceManager.RegisterSequence("EasySetup_Download", (short) 0);
            objSequenceEasySetupDownload.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceStopAuto =
                _objSequenceManager.RegisterSequence("StopAutoAdjust", (short) 0);
            objSequenceStopAuto.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // StopAutoAdjust and StartAutoAdjust1 have no Ready case. Like most identifiers here,
            // they rely on the shared handling alone.
            DTGSequence objSequenceAutoAdjust =
                _objSequenceManager.RegisterSequence("StartAutoAdjust1", (short) 0);
            objSequenceAutoAdjust.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // SpeedOverPosition_Download and StepResponse_Download below share a Ready case that
            // writes StopValveDiagnosis without raising UpdateNamurConfig.
            DTGSequence objSequenceSpeedOverPosition =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_Download", (short) 0);
            objSequenceSpeedOverPosition.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceStepResponse =
                _objSequenceManager.RegisterSequence("StepResponse_Download", (short) 0);
            objSequenceStepResponse.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceValveDiagStop =
                _objSequenceManager.RegisterSequence("ValveDiagnosis_Stop", (short) 0);
            objSequenceValveDiagStop.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceSPOvrPstSaveArchive =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_SaveArchive", (short) 0);
            objSequenceSPOvrPstSaveArchive.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceSPOvrPstArchive =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_LoadArchive1", (short) 0);
            objSequenceSPOvrPstArchive.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceOperationMode =
                 _objSequenceManager.RegisterSequence("WriteOperationMode", (short)0);
            objSequenceOperationMode.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceManulSetpoint =
              _objSequenceManager.RegisterSequence("WriteManulSetpoint", (short)0);
            objSequenceManulSetpoint.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceDiagnosis =
                 _objSequenceManager.RegisterSequence("WriteDiagnosisSettings", (short)0);
            objSequenceDiagnosis.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceTimeStamp =
                _objSequenceManager.RegisterSequence("WriteHostTimeStamp", (short)0);
            objSequenceTimeStamp.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceValveMTS =
                _objSequenceManager.RegisterSequence("WriteValveMountingTimeStamp", (short)0);
            objSequenceValveMTS.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // WriteDiagnosisMasking shares the Namur Ready case: it raises UpdateNamurConfig if
            // anyone listens, then writes StopValveDiagnosis.
            DTGSequence objSequenceDiagnosisMasking =
                _objSequenceManager.RegisterSequence("WriteDiagnosisMasking", (short)0);
            objSequenceDiagnosisMasking.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceDiagnosisSimulationON =
                _objSequenceManager.RegisterSequence("WRITE_DIAG_SIMLN", (short) 0);
            objSequenceDiagnosisSimulationON.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceDiagnosisSimulationOFF =
                _objSequenceManager.RegisterSequence("WRITE_DIAG_SIMLN_OFF", (short) 0);
            objSequenceDiagnosisSimulationOFF.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // LeakageTestStart and ValveSeatTest_Start share a Ready case that only raises
            // UpdateNamurConfig. The matching LeakageTestStop below has no case of its own.
            DTGSequence objSequenceLeakageTestStart =
                _objSequenceManager.RegisterSequence("LeakageTestStart", (short) 0);
            objSequenceLeakageTestStart.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceLeakageTestStop =
                _objSequenceManager.RegisterSequence("LeakageTestStop", (short) 0);
            objSequenceLeakageTestStop.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceValveSeatTestStart =
                _objSequenceManager.RegisterSequence("ValveSeatTest_Start", (short) 0);
            objSequenceValveSeatTestStart.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceDataAndCounters =
              _objSequenceManager.RegisterSequence("WriteDataAndCounters", (short)0);
            objSequenceDataAndCounters.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // Ventilate_PressureY1Y2 is the one download whose Ready case raises
            // AdjustPressureSensors.
            DTGSequence objSequenceVenPressureY1Y2 =
              _objSequenceManager.RegisterSequence("Ventilate_PressureY1Y2", (short)0);
            objSequenceVenPressureY1Y2.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceCalibOutputSensor =
                _objSequenceManager.RegisterSequence("Calib_OutputSensor", (short) 0);
            objSequenceCalibOutputSensor.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceCalibAllSensors =
                _objSequenceManager.RegisterSequence("Calib_AllSensors", (short) 0);
            objSequenceCalibAllSensors.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceCalibPressureY1 =
                _objSequenceManager.RegisterSequence("Calib_PressureY1", (short) 0);
            objSequenceCalibPressureY1.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceCalibPressureY2 =
                _objSequenceManager.RegisterSequence("Calib_PressureY2", (short) 0);
            objSequenceCalibPressureY2.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // Cancel_Calibration and the Calib_ identifiers above have no Ready case. They share
            // only the generic logging, flag handling and reset-to-ready.
            DTGSequence objSequenceCancelCalibration =
                _objSequenceManager.RegisterSequence("Cancel_Calibration", (short) 0);
            objSequenceCancelCalibration.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceAlarmMasking =
                _objSequenceManager.RegisterSequence("WriteAlarmMasking_Downoad", (short) 0);
            objSequenceAlarmMasking.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequenceFrictionStiction =
                _objSequenceManager.RegisterSequence("WriteFrictionStiction", (short) 0);
            objSequenceFrictionStiction.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequencePartialStriokeTest =
                _objSequenceManager.RegisterSequence("PartialStrokeTest_Start", (short) 0);
            objSequencePartialStriokeTest.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            // ValveHealthConfig_Download raises ValveHealthSettingsSaved on Ready, passing a plain
            // EventArgs.
            DTGSequence objSequenceValveHealthConfiguration =
                _objSequenceManager.RegisterSequence("ValveHealthConfig_Download", (short) 0);
            objSequenceValveHealthConfiguration.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
            DTGSequence objSequencecommand79 =
                _objSequenceManager.RegisterSequence("WriteUserdefinedUniversalAICharacteristic", (short)0);
            objSequencecommand79.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
          
            // At Ready, WriteProtection_Download calls Adjust on _objCurrentSequence. That acts on
            // whatever the view holds as its current sequence, not on the object that raised the
            // event.
            DTGSequence objSequenceWriteProtection =
                _objSequenceManager.RegisterSequence("WriteProtection_Download", (short)0);
            objSequenceWriteProtection.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;

            DTGSequence objSequenceWriteSimulation =
                _objSequenceManager.RegisterSequence("WriteSimulation", (short)0);
            objSequenceWriteSimulation.SequenceStateChanged +=
                SeqDownloadSequenceStateChanged;
        }

        /// <summary>
        /// Registers the upload sequences.
        /// </summary>
        private void RegisterUploadSequences()
        {
            // Upload_EasySetup is registered in this method under the exact name the download
            // handler passes to StartSequence after EasySetup_Download reaches Ready.
            DTGSequence objSequenceUpload =
                _objSequenceManager.RegisterSequence("Upload", (short) 0);
            // Only the handler reference differs from the download blocks. Which method an
            // identifier is registered in decides which handler receives its state changes.
            objSequenceUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceEasySetupUpload =
                _objSequenceManager.RegisterSequence("EasySetup_Upload", (short) 0);
            objSequenceEasySetupUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceDeviceStatus =
               _objSequenceManager.RegisterSequence("Read_DeviceStatus", (short)0);
            objSequenceDeviceStatus.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceHistogramUpload =
                _objSequenceManager.RegisterSequence("Histogram_Upload", (short) 0);
            objSequenceHistogramUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceTimeWindows =
                _objSequenceManager.RegisterSequence("Read_Time_Windows", (short) 0);
            objSequenceTimeWindows.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceDiagramAvgControlDevHours =
                _objSequenceManager.RegisterSequence("Diagram_avgControlDev_Hours", (short) 0);
            objSequenceDiagramAvgControlDevHours.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceDiagramAvgControlDevDays =
                _objSequenceManager.RegisterSequence("Diagram_avgControlDev_Days", (short) 0);
            objSequenceDiagramAvgControlDevDays.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceDiagramAvgControlDevEl =
                _objSequenceManager.RegisterSequence("Diagram_avgControlDev_EL", (short) 0);
            objSequenceDiagramAvgControlDevEl.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadDragIndicatorTemperature =
                _objSequenceManager.RegisterSequence("DragIndicator_Temperature", (short) 0);
            objSequenceReadDragIndicatorTemperature.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadDragIndicatorPressure =
                _objSequenceManager.RegisterSequence("DragIndicator_Pressure", (short) 0);
            objSequenceReadDragIndicatorPressure.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadDragIndicatorUnivAI =
                _objSequenceManager.RegisterSequence("DragIndicator_UnivAI", (short) 0);
            objSequenceReadDragIndicatorUnivAI.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadDragIndicatorCntrlDeviation =
                _objSequenceManager.RegisterSequence("DragIndicator_CntrlDeviation", (short) 0);
            objSequenceReadDragIndicatorCntrlDeviation.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadDragIndicatorDpOver =
                _objSequenceManager.RegisterSequence("DragIndicator_DpOver", (short) 0);
            objSequenceReadDragIndicatorDpOver.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadEventBuffer =
                _objSequenceManager.RegisterSequence("ReadEventBuffer", (short) 0);
            objSequenceReadEventBuffer.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadHistory =
                _objSequenceManager.RegisterSequence("READ_HISTORY", (short) 0);
            objSequenceReadHistory.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceReadEventHistoryDiagHistory =
                _objSequenceManager.RegisterSequence("READ_EVENTHISTORY_DIAGHISTORY", (short) 0);
            objSequenceReadEventHistoryDiagHistory.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceUploadEasySetup =
                _objSequenceManager.RegisterSequence("Upload_EasySetup", (short) 0);
            objSequenceUploadEasySetup.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceParameterizeUpload =
                _objSequenceManager.RegisterSequence("Parameterize_Upload", (short) 0);
            objSequenceParameterizeUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceUserCurveUpload =
                _objSequenceManager.RegisterSequence("UploadUserCurve", (short) 0);
            objSequenceUserCurveUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequencecommand100 =
                _objSequenceManager.RegisterSequence("ReadUserdefinedUniversalAICharacteristic", (short)0);
            objSequencecommand100.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceNamurUpload =
                _objSequenceManager.RegisterSequence("NamurConfiguration_Upload", (short) 0);
            objSequenceNamurUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceSpeedOverPosition =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_Upload", (short) 0);
            objSequenceSpeedOverPosition.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceStepResponse =
                _objSequenceManager.RegisterSequence("Stepresponse_UploadData", (short) 0);
            objSequenceStepResponse.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceValveSignature =
                _objSequenceManager.RegisterSequence("ValveSignature_UploadData", (short) 0);
            objSequenceValveSignature.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceFrictionStiction =
                _objSequenceManager.RegisterSequence("FrictionStiction_UploadData", (short) 0);
            objSequenceFrictionStiction.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceSpeedOverArchive =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_ReadArchive", (short) 0);
            objSequenceSpeedOverArchive.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceSpeedOverReadArchive =
                _objSequenceManager.RegisterSequence("SpeedOverPosition_ReadArchive", (short) 0);
            objSequenceSpeedOverReadArchive.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceValveSignatureUploadData =
                _objSequenceManager.RegisterSequence("ValveSignature_UploadData", (short) 0);
            objSequenceValveSignatureUploadData.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequencecommand73 =
               _objSequenceManager.RegisterSequence("ReadDataCounters", (short) 0);
            objSequencecommand73.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceLoadControlParamArchive =
               _objSequenceManager.RegisterSequence("LoadControlParamArchive", (short) 0);
            objSequenceLoadControlParamArchive.SequenceStateChanged +=
               SeqUploadSequenceStateChanged;
            DTGSequence objSequencecommand62 =
             _objSequenceManager.RegisterSequence("ReadSpecialFunction", (short)0);
            objSequencecommand62.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequencecommand63 =
           _objSequenceManager.RegisterSequence("ReadSpecialFunctionHART5", (short)0);
            objSequencecommand63.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequencecommand67 =
           _objSequenceManager.RegisterSequence("ReadDiagnosisSettings", (short)0);
            objSequencecommand67.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
             DTGSequence objSequencecommand68 =
          _objSequenceManager.RegisterSequence("ReadSimulation", (short)0);
            objSequencecommand68.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequencecommand47 =
           _objSequenceManager.RegisterSequence("ReadOperationMode", (short)0);
            objSequencecommand47.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            DTGSequence objSequenceFrictionStictionRead =
              _objSequenceManager.RegisterSequence("ReadFrictionStiction", (short)0);
            objSequenceFrictionStictionRead.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
            // Identify_Upload is the last registration here. Its counterpart Identify_Download is
            // wired to the download handler instead.
            DTGSequence objSequenceIdentifyUpload =
                _objSequenceManager.RegisterSequence("Identify_Upload", (short) 0);
            objSequenceIdentifyUpload.SequenceStateChanged +=
                SeqUploadSequenceStateChanged;
        }

        /// <summary>
        /// Handle the sequence state changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeqDownloadSequenceStateChanged(object sender,
            SequenceStateEventArgs e)
        {
            // All handling sits inside try, so a failure in any follow-up step still reaches the
            // reset-to-ready in the catch block. The exception is neither rethrown nor logged
            // there.
            try
            {

                    // Only Ready and PreRunning have cases; any other state skips the switch and
                    // goes straight to the reset below. The switch reads e.SeqState, but follow-up
                    // work is chosen by Helper.CurrentSequenceName, and the sender argument is
                    // never used.
                    switch (e.SeqState)
                    {
                        case Sequence.Ready:
                            // The guard exists because _objCurrentSequence can be null at this
                            // point. Its Identifier is read only when a current sequence is held.
                            if (_objCurrentSequence != null)
                            {
                                DebugTrace.LogError(this.GetType().Name,
                                                    "Sequence state ready for:" + _objCurrentSequence.Identifier);
                            }
                            // _blnWriteActive is set only at PreRunning, so a Ready without a
                            // preceding PreRunning skips all follow-up work. Trace:
                            // EasySetup_Download raises PreRunning, which sets the write flag
                            // true, clears the exception flag and sets the finish-click flag.
                            // Ready then finds the write flag true, starts Upload_EasySetup and
                            // sets the flag back to false, so a second Ready only logs.
                            if (_blnWriteActive)
                            {
                                // If exception occurred disable write
                                if (_blnWriteActive && _blnIsExpectionOccured)
                                {
                                    // The two trace messages bracket the StartSequence call, so
                                    // the log shows whether starting DisableWriteAccess returned.
                                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                                                    "Sequence State REady Bug 3172");
                                    StartSequence("DisableWriteAccess");
                                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                                                    "Sequence State REady started DiableWriteAccessSequence Bug 3172");
                                }
                                // Cases match by exact, case-sensitive string. Each label must
                                // equal the identifier given to RegisterSequence, including
                                // spelling and capitalisation.
                                switch (Helper.CurrentSequenceName)
                                {
                                    // Both tests only notify listeners. Because of the null check,
                                    // nothing happens if UpdateNamurConfig has no subscribers.
                                    case "ValveSeatTest_Start":
                                    case "LeakageTestStart":
                                        if (UpdateNamurConfig != null)
                                            UpdateNamurConfig(this, new LoadArchiveArgs());
                                        break;
                                    // UpdateNamurConfig is raised before StopValveDiagnosis is
                                    // written, so subscribers are notified even if the write
                                    // throws. A throw from PutItemValue lands in the catch block,
                                    // which skips clearing _blnWriteActive; the catch does no
                                    // reset either, since the state is Ready.
                                    case "NamurConfiguration_DownLoad":
                                    case "WriteDiagnosisMasking":
                                    if (UpdateNamurConfig != null)
                                    {
                                        UpdateNamurConfig(this, new LoadArchiveArgs());
                                    }
                                    // Writes the unsigned value 2 to the StopValveDiagnosis item
                                    // through Helper.
                                    Helper.PutItemValue("StopValveDiagnosis", 2, DataType.UInt);
                                   break;
                                    case "SpeedOverPosition_Download":
                                    case "StepResponse_Download":
                                    Helper.PutItemValue("StopValveDiagnosis", 2, DataType.UInt);
                                    break;
                                    // Chains the easy-setup write into a read-back by starting
                                    // Upload_EasySetup, whose state changes go to the upload
                                    // handler.
                                    case "EasySetup_Download":
                                        StartSequence("Upload_EasySetup");
                                        break;
                                    // The null check means the pressure-sensor adjustment is
                                    // requested only when AdjustPressureSensors has subscribers.
                                    case "Ventilate_PressureY1Y2":
                                    if (AdjustPressureSensors != null)
                                        AdjustPressureSensors(this, new LoadArchiveArgs());
                                    break;
                                    // Adjust runs only when a current sequence object is held; a
                                    // null _objCurrentSequence leaves this case with no effect.
                                    case "WriteProtection_Download":
                                    if(_objCurrentSequence != null)
                                        _objCurrentSequence.Adjust();
                                    break;
                                    case "ValveHealthConfig_Download":
                                    //Express the desire to present Valve Health View
                                    if (ValveHealthSettingsSaved != null)
                                        ValveHealthSettingsSaved(this, new EventArgs());
                                    break;

                            }
                                // This runs after every Ready that found a write active, whether
                                // or not a case matched. Repeating follow-up work therefore needs
                                // a fresh PreRunning.
                                _blnWriteActive = false;
                            }
                            break;
                        // PreRunning opens a write. It marks the write active and resets the
                        // exception flag, so only failures during this run trigger
                        // DisableWriteAccess at Ready.
                        case Sequence.PreRunning:
                            _blnWriteActive = true;
                            _blnIsExpectionOccured = false;
                            // Records that easy setup was finished. This handler sets the flag but
                            // never clears it.
                            if (Helper.CurrentSequenceName == "EasySetup_Download")
                            {
                                _blnIsEasySetupFinishClick = true;
                            }
                            break;
                    }
                    // Reset the state to ready.
                    if (e.SeqState != Sequence.Ready && _objSequenceManager != null)
                    {
                        // The sequence is looked up by Helper.CurrentSequenceName, not taken from
                        // sender, and a null result skips the reset. PreRunning ends here too: the
                        // current sequence is sent back to Ready right after the flags are set.
                        var objSeq =
                           _objSequenceManager.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                        if (objSeq != null)
                        {
                            // Action.ToReady is qualified with its namespace because the
                            // unqualified name Action would clash with System.Action, which is in
                            // scope through the using directive.
                            objSeq.DOAction(DRAVEVIO.DTM500.Library.Action.ToReady);
                        }
                    }
            }
            catch (Exception)
            {
                // This repeats the try block's reset, so a state other than Ready is still
                // returned to Ready after a failure. If the lookup or DOAction throws here, that
                // exception leaves the handler.
                if (e.SeqState != Sequence.Ready && _objSequenceManager != null)
                {
                    var objSeq =
                       _objSequenceManager.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (objSeq != null)
                    {
                        objSeq.DOAction(DRAVEVIO.DTM500.Library.Action.ToReady);
                    }
                }
            }
        }
    }
}
