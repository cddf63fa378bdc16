/*
 * Answers three start-up callbacks for the device view. FetchDatasetforSingleDataAccess fills a
 * fixed table of named parameters by handing each name, type and group to
 * UpdateDataSetforSingleDataAccess in a fixed order. Each call gets a slot index that advances per
 * call and a shadow flag chosen from the access type. GetOnlineDeviceStatus checks the connection
 * item, then registers, reads and unregisters one diagnosis item chosen by the supported HART
 * version, then the simulation item, turning each set bit that has enum text into a
 * StatusInformation entry. Both methods depend on _objSvItems, and the decoding shares the
 * _lDiagValue cache across calls and items; Initialize only stores the FDT manager callback.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Text;
namespace VELVADEX
{
    /// <summary>
    /// StartAlwaysView.
    /// </summary>
    /// <seealso cref="IView"/>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView
    {
        /// <summary>
        /// Description.
        /// </summary>
        /// <param name="dataset">Dataset.</param>
        /// <param name="type">Selected set.</param>
        /// <returns>Returns true if sucess else returns false.</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            // Only NullReferenceException is handled below; it is logged and turned into a result
            // that depends on whether _objSvItems is null.
            try
            {
                // Without the item container no slot can be filled, so the method logs and returns
                // true, leaving the caller's dataset reference as it was passed in.
                if ((null == _objSvItems))
                {
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    return true;
                }

                bool blnShadow;

                // Write and Validate requests set the shadow flag and every other access type
                // clears it; the same flag is passed unchanged to every entry below.
                if (SingleDataAccessType.Write == type || SingleDataAccessType.Validate == type)
                {
                    blnShadow = true;
                }
                else
                {
                    blnShadow = false;

                }

                // A fresh 164-slot array replaces whatever the caller passed. Slots are filled
                // from index 0 in the order of the calls below, and a slot no call reaches keeps
                // its default value.
                dataset = new DatasetItem[164];

                // index is post-incremented as an argument, so the first entry goes to slot 0, the
                // second to slot 1, and so on. Each later call sits on the right of &&, so once
                // any call returns false the remaining calls and their index++ are skipped, and no
                // slot after the failing one is written.
                int index = 0;
                // The order of these lines fixes each parameter's slot: mfrId is slot 0 and
                // mfrDeviceType is slot 1. Inserting or removing a line moves every later
                // parameter to a different slot.
                bool blnResult = UpdateDataSetforSingleDataAccess("mfrId", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow);
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("mfrDeviceType", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deviceIdNumber", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deviceRevisionLevel", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("univCmdRev", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                // DS_ASCII, DS_TIME and PACKEDASCII entries get the same group and shadow flag as
                // the numeric ones; only the type argument differs.
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("softwareRevisionStr", DataTypeId.DS_ASCII, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("hwWriteProtection", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deviceInstallDate", DataTypeId.DS_TIME, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("tag", DataTypeId.PACKEDASCII, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("descriptor", DataTypeId.PACKEDASCII, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deviceMessage", DataTypeId.PACKEDASCII, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("finalAssyNumber", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));

                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("ipType", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("activatedOptions", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                // The sequence continues without a break, so SCALINGMA_0 lands in
                                // slot 14 when all fourteen earlier calls succeed.
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("SCALINGMA_0", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("SCALINGMA_1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("rampOpen", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("rampClose", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("t1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("binaryInputFunction", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("binaryInputActiveLevel", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("binaryInputSetpoint", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("valveTravelCounterLimit", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("valveCycleCounterLimit", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("valveCycleCounterHysteresis", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("inputCurrent", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("UniversalAI_inputScaling_0", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("UniversalAI_inputScaling_1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("inputDamping", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("UniversalAI_characteristics", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("engineeringUnit", DataTypeId.DS_ASCII, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("UniversalAI_outputScaling_0", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("UniversalAI_outputScaling_1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("UniversalAI_scaledOutValue", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));

                                // After the twenty entries starting at SCALINGMA_0,
                                // limitPositionBehaviourSwitchDn takes slot 34 on a full run.
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("limitPositionBehaviourSwitchDn", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("limitPositionBehaviourSwitchUp", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("lowCutOff", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("highCutOff", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deadAngleOpen", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deadAngleClose", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));

                                // aoCurrentRange_lolim takes slot 40 when every earlier call
                                // succeeded.
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("aoCurrentRange_lolim", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("aoCurrentRange_hilim", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("aoActing", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("readbackCharacteristic", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("aoConnectionLostAlarm", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switchingPoint1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switchingPoint2", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switch1Trigger", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switch2Trigger", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switch1Function", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switch2Function", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switch1ActiveLevel", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("switch2ActiveLevel", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));

                                // pidParKPup takes slot 53 on a full run, and the group through
                                // effectiveDirection fills slots 53 to 65.
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("pidParKPup", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("pidParKPdown", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("pidParTVup", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("pidParTVdown", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("ipOffsetVenting", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("ipOffsetExhaust", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("deadband", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("parS0", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("parN", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("adaptionSwitch", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("out1ExhaustPosition", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("actuatorType", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("effectiveDirection", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));

                                // Setpoint_characteristics takes slot 66, and the setpoint entries
                                // end at slot 70.
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("Setpoint_characteristics", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("operatingRange_0", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("operatingRange_1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("Setpoint_outputScaling_0", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("Setpoint_outputScaling_1", DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));

                                // The count entry is written before the point entries and occupies
                                // slot 71 on a full run; login points follow in slots 72 to 93.
                                blnResult = blnResult && (UpdateDataSetforSingleDataAccess("Linearizationpoint_Count", DataTypeId.DS_UNSIGNED, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                // The loop runs 22 times, with i from 0 to 21 inclusive.
                                for (int i = 0; i <= 21; i++)
                                {
                                    StringBuilder sb = new StringBuilder("Linearizationpoint_login_");
                                    // Indices below 10 get a leading zero, so names always carry
                                    // two digits: i = 5 yields Linearizationpoint_login_05 and i =
                                    // 12 yields Linearizationpoint_login_12.
                                    if (i < 10) { sb.Append("0" + i); }else{sb.Append(i);};
                                    String sID = sb.ToString();
                                    // When blnResult is already false, the name is still built but
                                    // the call and its index++ are skipped.
                                    blnResult = blnResult && (UpdateDataSetforSingleDataAccess(sID, DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                }
                                // Logout points mirror the login loop: 22 names from _00 to _21,
                                // placed in slots 94 to 115 after a full run.
                                for (int i = 0; i <= 21; i++)
                                {
                                    String sID = "Linearizationpoint_logout_";
                                    StringBuilder sb = new StringBuilder(sID);
                                    if (i < 10) { sb.Append("0" + i); } else { sb.Append(i); };
                                    sID = sb.ToString();
                                    blnResult = blnResult && (UpdateDataSetforSingleDataAccess(sID, DataTypeId.FLOAT, Constants.SVDGROUP_SINGLEDATAACCESS, index++, ref dataset, blnShadow));
                                }
                                


                // True only when every call in the chain returned true.
                return blnResult;
            }
            catch (NullReferenceException NEx)
            {
                // Message and stack trace go to the trace as one string.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, NEx.Message + NEx.StackTrace);
                // A null container found here is reported as success, matching the early return
                // above; any other null reference reports failure.
                if (null == _objSvItems)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Description.
        /// </summary>
        /// <param name="status">Status.</param>
        /// <param name="statusInfo">StatusInfo.</param>
        /// <returns>Returns true if sucess else returns false.</returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Same null-container rule as in the dataset callback: the method logs and returns
            // true, leaving status and statusInfo as they were passed.
            if (null == _objSvItems)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }
            // This line is logged at error level on every call, even on the normal path.
            DebugTrace.LogError(COMPONENT_NAME, "Inside GetOnlineDeviceStatus");
            // blnRet records whether any diagnostic entry was added and picks the status flag. It
            // does not decide the return value, which is true on every path that leaves the try
            // block normally.
            bool blnRet = true;
            try
            {
                // There is room for 40 entries, and diagCounter is the next free slot. A
                // forty-first entry raises IndexOutOfRangeException, which the handler below turns
                // into a false return.
                statusInfo = new StatusInformation[40];
                int diagCounter = 0;
                // _blnStartConnectSeq is cleared while the status is read and set back to true at
                // the end of the try block and in both catch blocks.
                _blnStartConnectSeq = false;
                // The connection item's current value is converted to Int16 with the view's
                // culture number format, then cast to ConnectState.
                ConnectState cnntstate = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCultureInfo.NumberFormat);
                if (cnntstate != ConnectState.Connected)
                {
                    // Blocks the calling thread for 20 seconds to give the connection time before
                    // a single recheck; there is no further retry.
                    System.Threading.Thread.Sleep(20000);
                }
                cnntstate = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCultureInfo.NumberFormat);
                // If the device is still not connected after the wait, one Connection entry is
                // recorded in slot 0 and status becomes NotStarted. The method then returns true
                // without reading any diagnosis item.
                if (cnntstate != ConnectState.Connected)
                {
                    statusInfo[diagCounter].description = "Error in Establishing Connection";
                    statusInfo[diagCounter].name = "Connection";
                    statusInfo[diagCounter].index = diagCounter;
                    status = DeviceStatusFlag.NotStarted;
                    return true;
                }

                uint unDiagValue;
                string sDiag;
                // The diagnosis item depends on the supported HART version: deviceStatus5 for
                // version 5, deviceStatus7 for any other value.
                if (_intHARTSupported == (int)DeviceHARTSupport.HART_SUPPORTEDVERSION5)
                {
                    // A null result from Register skips the whole block, so this item contributes
                    // no entries.
                    if (null != _objSvItems.Register(DataTypeId.DS_ENUM, "deviceStatus5", true, DTGSVItemType.SVItemConfig))
                    {
                        // The value arrives as an int array. Each element is narrowed to a byte,
                        // which throws OverflowException for anything outside 0 to 255.
                        _intarrDiagTmp = (int[])_objSvItems.GetItemCurrentValue("deviceStatus5");
                        for (int i = 0; i < _intarrDiagTmp.Length; i++)
                        {
                            bytarrDiagbytes[i] = Convert.ToByte(_intarrDiagTmp[i]);
                        }
                        // The first four bytes form a 32-bit value in the machine's byte order; on
                        // little-endian hardware the bytes 05 00 00 00 give 5.
                        unDiagValue = BitConverter.ToUInt32(bytarrDiagbytes, 0);
                        // _lDiagValue keeps the last decoded value across calls. When the new
                        // value is the same, decoding is skipped and no entries are added for this
                        // item, so status can read Ok while bits are still set.
                        if (_lDiagValue != unDiagValue)
                        {
                            // The enum text is fetched only when a change is seen and is kept in
                            // _enmStr for the lookups in the loop.
                            _enmStr = _objSvItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
                            _lDiagValue = unDiagValue;
                            // _ulErrValue is the bit mask: it starts at 1 and doubles after every
                            // step, so on step i it equals 2 to the power i.
                            _ulErrValue = 1;
                            for (int i = 0; i <= 47; ++i)
                            {
                                // For a value of 5, steps 0 and 2 match, and each looks up the
                                // enum text at its step index.
                                if ((unDiagValue & _ulErrValue) != 0)
                                {
                                    sDiag = DTGHelper.FncStringValFromEnmString(ref _enmStr, i);
                                    // A set bit with no enum text is ignored; only named bits add
                                    // an entry and turn blnRet false.
                                    if (false == string.IsNullOrEmpty(sDiag))
                                    {
                                        blnRet = false;
                                        statusInfo[diagCounter].description = "Alarm detetced in " + sDiag;
                                        statusInfo[diagCounter].name = sDiag;
                                        statusInfo[diagCounter].index = diagCounter;
                                        // Each added entry takes the next slot, so entries are
                                        // numbered 0, 1, 2 in the order their bits were found.
                                        ++diagCounter;
                                    }
                                }
                                _ulErrValue *= 2;
                            }
                        }
                        // The item is registered only for this read and is released by name
                        // afterwards.
                        _objSvItems.UnRegister(_objSvItems.GetItemByName("deviceStatus5"));
                    }
                }
                else
                {
                    // Same registration, byte conversion, change check and bit decode as the
                    // version 5 branch, applied to deviceStatus7.
                    if (null != _objSvItems.Register(DataTypeId.DS_ENUM, "deviceStatus7", true, DTGSVItemType.SVItemConfig))
                    {
                        _intarrDiagTmp = (int[])_objSvItems.GetItemCurrentValue("deviceStatus7");
                        for (int i = 0; i < _intarrDiagTmp.Length; i++)
                        {
                            bytarrDiagbytes[i] = Convert.ToByte(_intarrDiagTmp[i]);
                        }
                        unDiagValue = BitConverter.ToUInt32(bytarrDiagbytes, 0);
                        if (_lDiagValue != unDiagValue)
                        {
                            _enmStr = _objSvItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
                            _lDiagValue = unDiagValue;
                            _ulErrValue = 1;
                            for (int i = 0; i <= 47; ++i)
                            {
                                if ((unDiagValue & _ulErrValue) != 0)
                                {
                                    sDiag = DTGHelper.FncStringValFromEnmString(ref _enmStr, i);
                                    if (false == string.IsNullOrEmpty(sDiag))
                                    {
                                        blnRet = false;
                                        statusInfo[diagCounter].description = "Alarm detetced in " + sDiag;
                                        statusInfo[diagCounter].name = sDiag;
                                        statusInfo[diagCounter].index = diagCounter;
                                        ++diagCounter;
                                    }
                                }
                                _ulErrValue *= 2;
                            }
                        }
                        _objSvItems.UnRegister(_objSvItems.GetItemByName("deviceStatus7"));
                    }
                }
                // The simulation item is decoded after the device status, into its own byte buffer
                // and with the ENM_DEVICE_DIAG_SIM enum text. Its entries follow the device status
                // entries in statusInfo.
                if (null != _objSvItems.Register(DataTypeId.DS_ENUM, "diagnosisSimulation", true, DTGSVItemType.SVItemConfig))
                {
                    _intarrDiagExtTmp = (int[])_objSvItems.GetItemCurrentValue("diagnosisSimulation");
                    for (int i = 0; i < _intarrDiagExtTmp.Length; i++)
                    {
                        bytarrDiagExtbytes[i] = Convert.ToByte(_intarrDiagExtTmp[i]);
                    }
                    unDiagValue = BitConverter.ToUInt32(bytarrDiagExtbytes, 0);
                    // This comparison uses the same _lDiagValue the status block may have just
                    // set. A simulation value equal to the decoded device status, with both at 5
                    // for example, is therefore skipped.
                    if (_lDiagValue != unDiagValue)
                    {
                        _enmStr = _objSvItems.FncEnumFromDdm2String("ENM_DEVICE_DIAG_SIM");
                        _lDiagValue = unDiagValue;
                        _ulErrValue = 1;
                        for (int i = 0; i <= 47; ++i)
                        {
                            if ((unDiagValue & _ulErrValue) != 0)
                            {
                                sDiag = DTGHelper.FncStringValFromEnmString(ref _enmStr, i);
                                if (false == string.IsNullOrEmpty(sDiag))
                                {
                                    blnRet = false;
                                    statusInfo[diagCounter].description = "Alarm detetced in " + sDiag;
                                    statusInfo[diagCounter].name = sDiag;
                                    statusInfo[diagCounter].index = diagCounter;
                                    ++diagCounter;
                                }
                            }
                            _ulErrValue *= 2;
                        }
                    }
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("diagnosisSimulation"));
                }

                // Ok when neither item added a named bit and Warning otherwise; NotStarted comes
                // only from the connection check.
                status = (blnRet ? DeviceStatusFlag.Ok : DeviceStatusFlag.Warning);
                _blnStartConnectSeq = true;
                return true;
            }            
            
            catch (IndexOutOfRangeException IndExc)
            {
                // Index errors from the 40-slot array or the byte buffers end here: they are
                // logged, the sequence flag is restored, and false is returned.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + IndExc.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + IndExc.StackTrace);
                _blnStartConnectSeq = true;
                return false;
            }
            catch (System.NullReferenceException NEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + NEx.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + NEx.StackTrace);
                _blnStartConnectSeq = true;
                // Mirrors the rule at the top of the method: a null container yields true, and any
                // other null reference yields false.
                if (null == _objSvItems)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="fDtManagerCallback">FDT manager callback.</param>
        /// <returns>True on success.</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            try
            {
                // The callback is kept in _objFDTManagerCallback; nothing else happens here, and
                // this path returns true.
                _objFDTManagerCallback = fDtManagerCallback;
                return true;
            }

            catch (NullReferenceException)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.Initialize :");
                // Same null-container rule as the other callbacks: a null _objSvItems yields true,
                // otherwise false.
                if (null == _objSvItems)
                    return true;
                else
                    return false;
            }
        }
    }

}
