/*
 * Handles the record, sequence and applet-item plumbing of the AlwaysView class. It unregisters a
 * fixed list of records by identifier and subscribes RecordRecordStateChanged to every registered
 * record. Each record's response code becomes a record state, and when a code is reported with a
 * message it shows a dialog and aborts the running sequence. String helpers read, strip, shorten
 * and copy applet item values, and BuildOptionsString turns an option bit mask into flag items and
 * a comma-separated label. The connection state read from "&&private&&Connect" sets
 * _blnIsConnected, which gates response handling and StartSequence, and it triggers one
 * "Read_DeviceStatus" start per connection. DisposeObjects releases everything once, unhooking
 * sequence and record events before clearing the manager fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, IDisposable
    {
        /// <summary>
        /// To Unregister Record
        /// </summary>
        private void UnRegisterRecords()
        {
            // Records are released through _objRecordManager by literal identifier. Each string is
            // passed exactly as written, so a renamed record identifier must also be changed here.
            _objRecordManager.UnRegisterRecord("HART_CMD_0R");
            _objRecordManager.UnRegisterRecord("HART_CMD_13R_18W");
            _objRecordManager.UnRegisterRecord("HART_CMD_0R_H7");
            _objRecordManager.UnRegisterRecord("HART_CMD_134R");
            _objRecordManager.UnRegisterRecord("HART_CMD_6W_130R");
            _objRecordManager.UnRegisterRecord("HART_CMD_11R");
            _objRecordManager.UnRegisterRecord("HART_CMD_15R");
            _objRecordManager.UnRegisterRecord("HART_CMD_48R_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_48R_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_136R");
            _objRecordManager.UnRegisterRecord("HART_CMD_152R");
            _objRecordManager.UnRegisterRecord("HART_CMD_154R");
            _objRecordManager.UnRegisterRecord("HART_CMD_156R");
            _objRecordManager.UnRegisterRecord("HART_CMD_144R");
            _objRecordManager.UnRegisterRecord("HART_CMD_150R");
            _objRecordManager.UnRegisterRecord("HART_CMD_172R");
            _objRecordManager.UnRegisterRecord("HART_CMD_140R");
            // The same command appears as many buffer and slot records. Buffers 0 and 1 use slots
            // 0 to 21, and buffers 2 to 6 use slots 0 to 10, which gives 99 names in this block
            // and 116 in the whole method.
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot10");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot11");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot12");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot13");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot14");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot15");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot16");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot17");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot18");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot19");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot20");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer0_Slot21");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot10");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot11");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot12");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot13");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot14");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot15");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot16");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot17");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot18");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot19");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot20");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer1_Slot21");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer2_Slot10");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer3_Slot10");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer4_Slot10");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer5_Slot10");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot0");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot1");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot2");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot3");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot4");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot5");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot6");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot7");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot8");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot9");
            _objRecordManager.UnRegisterRecord("HART_CMD_212R_Buffer6_Slot10");
        }
        /// <summary>
        /// Register the record events.
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Only records registered at the moment of this call get the handler, so the call has
            // to come after the records are registered. Calling it twice adds
            // RecordRecordStateChanged a second time, and each state change is then handled twice.
            List<DTGRecord> registeredRecordList = _objRecordManager.FetchAllRegisteredRecords();
            if (registeredRecordList == null)
            {
                // A null list is logged as an error and no record is hooked. An empty list simply
                // hooks nothing without logging.
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord item in registeredRecordList)
            {
                item.RecordStateChanged += RecordRecordStateChanged;
            }
        }
        /// <summary>
        /// Called when [record state changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DRAVEVIO.DTM500.Library.RecordStateEventArgs"/> instance containing the event data.</param>
        private void RecordRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The sender must be a DTGRecord, because the handler reads the record's state and
            // response codes and answers through its DoAction. Any other sender is ignored without
            // an answer.
            DTGRecord currentRecord = sender as DTGRecord;
            if (currentRecord == null)
            {
                return;
            }
            try
            {
                // While disconnected, the response codes are not examined at all and the record is
                // answered with Okay straight away.
                if (_blnIsConnected)
                {
                    HandleResponse(currentRecord);
                }
                else
                {
                    currentRecord.DoAction(RecordState.Okay);
                }
            }
            catch (Exception)
            {
                // Any exception in HandleResponse, including one from the dialog or the sequence
                // abort, still answers the record with Okay. The record therefore receives a state
                // even when the handling itself fails.
                currentRecord.DoAction(RecordState.Okay);
            }
        }
        private void HandleResponse(DTGRecord currentRecord)
        {
            bool check;
            RecordState recordState;
            bool bFunctionCode;
            int responseCode = 0;
            // HartResponses fills check, recordState, bFunctionCode and responseCode. responseCode
            // stays 0 unless the record was in NOK_Basic or NOK_Manufacturer.
            string responseMessage = HartResponses(currentRecord, out check, out recordState, out bFunctionCode, ref responseCode);
            if (!check)
            {
                // On this path recordState is always Okay, because HartResponses only sets Fail
                // while check is true. The one exception is response code 255: it falls through,
                // aborts the running sequence and fails the record.
                if (responseCode != 255)
                {
                    currentRecord.DoAction(recordState);
                    return;
                }
                //If user disconnect during up/down and command execution(response code value 255).
                AbortSequenceForRecord();
                currentRecord.DoAction(RecordState.Fail);
                return;
            }
            // A dialog appears only when there is a message and a sequence is current. Without a
            // current sequence the message is dropped and the else branch below decides the state.
            if (!string.IsNullOrEmpty(responseMessage) && !string.IsNullOrEmpty(Helper.CurrentSequenceName))
            {
                MessageBoxButtons messageBoxButton = MessageBoxButtons.AbortRetryIgnore;

                // bFunctionCode is true only for RES_ACCESSRESTRICTED, which gets a single OK
                // button. The OK answer is then handled exactly like Abort.
                if (bFunctionCode)
                {
                    messageBoxButton = MessageBoxButtons.OK;
                }

                DialogResult response =
                    _objDlg.DTGMessageBox(responseMessage, messageBoxButton, MessageBoxIcon.Asterisk,
                                          MessageBoxDefaultButton.Button1, 0, "", "", 0);
                if (response == DialogResult.Abort || response == DialogResult.OK)
                {
                    // Abort or OK sets _blnIsExpectionOccured, aborts the current sequence and
                    // answers the record with recordState. That state is Fail whenever
                    // HartResponses produced a message.
                    _blnIsExpectionOccured = true;
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                                                    "Before AbortSequence: " + responseMessage);
                    AbortSequenceForRecord();
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                                                    "After AbortSequence: " + responseMessage);
                    currentRecord.DoAction(recordState);
                }
                else if (response == DialogResult.Ignore)
                {
                    // Ignore answers Okay and Retry answers Done. Neither one touches the running
                    // sequence.
                    currentRecord.DoAction(RecordState.Okay);
                }
                else if (response == DialogResult.Retry)
                {
                    currentRecord.DoAction(RecordState.Done);
                }
            }
            else
            {
                // With no dialog, Okay and Done are passed on unchanged. Any other state, such as
                // Fail for a reported code while no sequence runs, is turned into Okay.
                if (recordState == RecordState.Okay)
                {
                    currentRecord.DoAction(RecordState.Okay);
                }
                else if (recordState == RecordState.Done)
                {
                    currentRecord.DoAction(RecordState.Done);
                }
                else
                {
                    currentRecord.DoAction(RecordState.Okay);
                }
            }
        }
        private void AbortSequenceForRecord()
        {
            // The sequence name comes from Helper. With an empty name, or no sequence under that
            // name, nothing is aborted, and the callers still set the record's state themselves
            // afterwards.
            string currentSequenceName = Helper.CurrentSequenceName;
            if (!string.IsNullOrEmpty(currentSequenceName))
            {
                DTGSequence sequenceToUse = _objSequenceManager.GetSequenceByIdentifier(currentSequenceName);
                if (sequenceToUse != null)
                {
                    sequenceToUse.DOAction(DRAVEVIO.DTM500.Library.Sequence.Aborting);
                }
            }
        }
        /// <summary>
        /// Hart response code messages
        /// </summary>
        /// <param name="currentRecord"> instance containing the event data.</param>
        private string HartResponses(DTGRecord currentRecord, out bool bCheck, out RecordState rState,
                                     out bool bFunctionCode, ref int responseCode)
        {
            // The shared _strResponseMessage is reset so that text from an earlier record cannot
            // leak into this result. This field is also the method's return value.
            _strResponseMessage = string.Empty;
            RecordState recordState = currentRecord.FetchRecordState();
            // These defaults (Okay, no check, no function code) are what callers get for every
            // state other than NOK_Basic and NOK_Manufacturer. Only those two states have their
            // response codes examined.
            rState = RecordState.Okay;
            bCheck = false;
            bFunctionCode = false;
            // The array is fetched for every record but is indexed only inside the NOK branch
            // below.
            int[] responseCodes = currentRecord.GetRecordResponseCode();//response code info of failed command
            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Current Record: " +
                                            currentRecord.Identifier);
            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Record sate: " + rState);
            if (recordState == RecordState.NOK_Basic || recordState == RecordState.NOK_Manufacturer)
            {
                bCheck = true;
                // responseCodes[1] holds the response code and responseCodes[2] is tested alongside
                // it, so the array must have at least three entries when the state is NOK.
                int responseValue = responseCodes[1];//value of response code
                // The code is handed back through the ref parameter so HandleResponse can still
                // recognise 255 after check has been reset to false.
                responseCode = responseValue;
                // A code of 0 with responseCodes[2] also 0, or a code of 255, is not reported. Check is
                // reset to false so that HandleResponse takes its no-dialog path, and 255 there
                // aborts the sequence.
                if ((responseValue == 0 && responseCodes[2] == 0) || responseValue == 255)
                {
                    bCheck = false;
                    rState = RecordState.Okay;
                    return string.Empty;
                }
                // Each reported case sets a message and Fail. Identifier exceptions leave the
                // message empty and rState at Okay. For example, RES_INVALIDSELECTION on
                // "HART_CMD_166W" returns an empty string with check true, so HandleResponse takes
                // its no-dialog branch and answers Okay.
                switch (responseValue)
                {
                    case Constants.RES_INVALIDSELECTION:
                        // These four identifiers are excused from the invalid-selection code; for
                        // all other records the code is reported and fails the record.
                        if (currentRecord.Identifier != "HART_CMD_160R_161W" && currentRecord.Identifier != "HART_CMD_166W" &&
                            currentRecord.Identifier != "HART_CMD_166W_1" && currentRecord.Identifier != "HART_CMD_166W_3")
                        {
                            _strResponseMessage = LoadResString("RESPONSE_INVALIDSELECTION");
                            rState = RecordState.Fail;
                        }
                        break;
                    case Constants.RES_PARMETERTOOLARGE:
                        _strResponseMessage = LoadResString("RESPONSE_PARAMETERTOOLARGE");
                        rState = RecordState.Fail;
                        break;
                    case Constants.RES_PARMETERTOOSMALL:
                        // HART_CMD_219W is excused from the too-small code; every other record
                        // reports it.
                        if (currentRecord.Identifier != "HART_CMD_219W")
                        {
                            _strResponseMessage = LoadResString("RESPONSE_PARAMETERTOOSMALL");
                            rState = RecordState.Fail;
                        }
                        break;
                    // These codes have no resource text. The message is built from the number,
                    // formatted with _objCurrentCultureInfo, and the identifier. Code 9 on
                    // HART_CMD_15R gives "Response Code :9 Record Name :HART_CMD_15R".
                    case 6:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 20:
                    case 32:
                        _strResponseMessage = "Response Code :" + responseValue.ToString(_objCurrentCultureInfo.NumberFormat) +
                                 " Record Name :" +
                                 currentRecord.Identifier;
                        rState = RecordState.Fail;
                        break;
                    case Constants.RES_WRITEPROTECTED:
                        _strResponseMessage = LoadResString("RESPONSE_WRITEPROTECTED");
                        rState = RecordState.Fail;
                        break;
                    case Constants.RES_SETTONEARSETPOSSIBLEVALUE:
                        // This code is reported for every record except HART_CMD_200R_201W. The
                        // resource text sits where the generic messages carry the numeric code.
                        if (currentRecord.Identifier != "HART_CMD_200R_201W")
                        {
                            _strResponseMessage = "Response Code :" + LoadResString("RESPONSE_SETTONEARSETPOSSIBLEVALUE") + " Record Name :" +
                                     currentRecord.Identifier;
                            rState = RecordState.Fail;
                        }
                        break;
                    case Constants.RES_ACCESSRESTRICTED:
                        _strResponseMessage = LoadResString("RESPONSE_ACCESSRESTRICTED");
                        rState = RecordState.Fail;
                        // Setting bFunctionCode makes HandleResponse show an OK-only dialog for
                        // this code.
                        bFunctionCode = true;
                        break;
                    case Constants.RES_COMMANDNOTIMPLEMENTED:
                        // The message is suppressed for three identifiers. It is also suppressed
                        // for every record while _intHARTSupported equals Constants.HART7.
                        if (currentRecord.Identifier != "HART_CMD_131R" && currentRecord.Identifier != "HART_CMD_204R" &&
                            currentRecord.Identifier != "HART_CMD_211W" && _intHARTSupported != Constants.HART7)
                        {
                            _strResponseMessage = LoadResString("RESPONSE_COMMANDNOTIMPLEMENTED");
                            rState = RecordState.Fail;
                        }
                        break;
                    default:
                        // Any other code leaves the message empty. check stays true, but
                        // HandleResponse then answers Okay without a dialog.
                        rState = RecordState.Okay;
                        break;
                }
            }
            return _strResponseMessage;
        }
        /// <summary>
        /// To copy the strings between applet items.
        /// </summary>
        /// <param name="item1">The item1.</param>
        /// <param name="item2">The item2.</param>
        /// <param name="bSync">if set to <c>true</c> [b sync].</param>
        /// <param name="bTag">if set to <c>true</c> [b tag].</param>
        private void CopyStringsBetweenAppletItems(int item1, int item2, bool bSync, bool bTag)
        {
            try
            {
                // The value of item1 is copied into item2 when the two differ after trimming. Both
                // are read as strings through _objAppItemManager, with zero characters removed
                // first.
                string strData = string.Empty;
                string strItem1 = string.Empty;
                string strItem2 = string.Empty;
                //second item value
                _objAppItemManager.fncGetAsString(item2, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    strItem2 = StripASCIIZeros(strData);
                }
                //first item value
                _objAppItemManager.fncGetAsString(item1, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    strItem1 = StripASCIIZeros(strData);
                }
                // Values that are equal apart from leading and trailing white space cause no
                // write.
                if (strItem1.Trim() != strItem2.Trim())
                {
                    if (bSync)
                    {
                        // With bSync, the source is cut to 8 characters for a tag or 16 otherwise
                        // and then uppercased before writing. A shorter value is only uppercased.
                        strItem1 = ChopString(strItem1, bTag);
                    }
                    //set second item value
                    if (!bTag) //for description
                    {
                        // Descriptions (bTag false) are always written when they differ. A failed
                        // put is only logged, and the caller is not told.
                        _rc = _objAppItemManager.fncPutValueAsString(item2, strItem1);
                        if (_rc != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "fncPutValueAsString returned error");
                        }
                    }
                    else if (!_blnCheckEmpty)
                    {
                        // For a tag, the first copy while _blnCheckEmpty is false writes only if
                        // item2 already holds text. It then sets the flag, so later tag copies
                        // take the unconditional branch below.
                        if (!string.IsNullOrEmpty(strItem2))
                        {
                            _rc = _objAppItemManager.fncPutValueAsString(item2, strItem1);
                            if (_rc != GeneralCodes.OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "fncPutValueAsString returned error");
                            }
                        }
                        _blnCheckEmpty = true;
                    }
                    else
                    {
                        _rc = _objAppItemManager.fncPutValueAsString(item2, strItem1);
                        if (_rc != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "fncPutValueAsString returned error");
                        }
                    }
                }
            }
            catch (NullReferenceException objException)
            {
                // Null and index errors are traced and swallowed. If they occur before the put,
                // item2 keeps its old value.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                                objException.Message + objException.StackTrace);
            }
            catch (IndexOutOfRangeException objException)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                                objException.Message + objException.StackTrace);
            }
        }
        /// <summary>
        /// To chop the given string based on bTag string.
        /// </summary>
        /// <param name="strBase">base string.</param>
        /// <param name="bTag">if true, set argument strings length to 8, else to 16.</param>
        /// <returns>chopped string in Uppercase</returns>
        private string ChopString(string strBase, bool bTag)
        {
            try
            {
                // Substring throws when the string is shorter than the limit, and the catch keeps
                // it whole. For example, "abc" with bTag true gives "ABC", and
                // "pressure_sensor_01" with bTag false gives "PRESSURE_SENSOR_".
                strBase = strBase.Substring(0, bTag ? 8 : 16);
            }
            catch (ArgumentOutOfRangeException)
            {
                //supress any string index out of range exception occured 
                //while chopping
            }
            // Uppercasing follows the casing rules of _objCurrentCultureInfo, not the invariant
            // culture.
            return strBase.ToUpper(_objCurrentCultureInfo);//Uppercase conversion
        }
        /// <summary>
        /// To strip zero characters.
        /// </summary>
        /// <param name="strData">string to strip zeros.</param>
        private string StripASCIIZeros(string strData)
        {
            try
            {
                // Null or empty input returns an empty string without entering the loop.
                string newData = string.Empty;
                StringBuilder newString = new StringBuilder(newData);
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] chrNewData = strData.ToCharArray();
                    // Encoding.ASCII maps the '\0' character to byte 0 and other characters to
                    // non-zero bytes, so the loop keeps every character whose byte is not 0. If
                    // the byte array were shorter than the character array, the
                    // IndexOutOfRangeException handler would return an empty string.
                    byte[] bytNewData = Encoding.ASCII.GetBytes(strData);
                    for (int i = 0; i < chrNewData.Length; i++)
                    {
                        if (bytNewData[i] != 0)
                        {
                            newString.Append(chrNewData[i]);
                        }
                    }
                    newData = newString.ToString();
                    // An empty trim-character array makes TrimStart and TrimEnd remove white
                    // space. So " TAG1 \0" first loses the zero and then ends as "TAG1".
                    newData =
                        newData.TrimStart(new char[] { }).TrimEnd(new char[] { });
                }
                return newData;
            }
            catch (NullReferenceException objException)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in StripZeros: " +
                                                objException.Message + " StackTrace : " + objException.StackTrace);
                return string.Empty;
            }
            catch (IndexOutOfRangeException objException)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in StripZeros: " +
                                                objException.Message + " StackTrace : " + objException.StackTrace);
                return string.Empty;
            }
        }

        private string BuildOptionsString(byte bytOptions)
        {
            try
            {
                string options = string.Empty; //databit string
                StringBuilder strbuildOptions = new StringBuilder(options); //databit label string
                // Each enumeration entry pairs a bit value with a string that serves both as an
                // item identifier for Helper.PutItemValue and as a resource key for LoadResString.
                DRAVEVIO.DTM500.Library.Enum_struct[] enumDataResult = _objSvItems.GetEnumerationData("ENM_ACTIVATEDOPTIONSDISPLAYVALUE");
                if (bytOptions != 0) // if bytOptions is other than non-zero value
                {
                    for (int ind = 0; ind < enumDataResult.Length; ind++)
                    {
                        // checks for databit
                        if ((enumDataResult[ind].Value & bytOptions) > 0)
                        {
                            Helper.PutItemValue(enumDataResult[ind].sString, 1, DataType.UInt);
                            // The separator goes before every label except the first, so the
                            // result has no leading or trailing comma.
                            if (strbuildOptions.Length > 0)
                            {
                                strbuildOptions.Append(", " + LoadResString(enumDataResult[ind].sString));
                            }
                            else
                            {
                                strbuildOptions.Append(LoadResString(enumDataResult[ind].sString));
                            }
                        }
                        else
                        {
                            Helper.PutItemValue(enumDataResult[ind].sString, 0, DataType.UInt);
                        }
                    }
                    options = strbuildOptions.ToString();
                }
                else // bytOptions is zero value
                {
                    // With no bits set, only entries whose Value is 0 are touched: each is set to
                    // 1 and its label is returned. If there are several, the last one wins, and
                    // every other item keeps its previous value.
                    for (int ind = 0; ind < enumDataResult.Length; ind++)
                    {
                        if (enumDataResult[ind].Value == 0)
                        {
                            Helper.PutItemValue(enumDataResult[ind].sString, 1, DataType.UInt);
                            options = LoadResString(enumDataResult[ind].sString);
                        }
                    }
                }
                //returns options string
                return options;
            }
            catch (NullReferenceException objException)
            {
                // A null enumeration result ends up here and yields an empty string. Items written
                // before the exception keep their new values.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in BuildOptionsString: " +
                                                objException.Message + " StackTrace : " + objException.StackTrace);
                return string.Empty;
            }
            catch (IndexOutOfRangeException objException)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in BuildOptionsString: " +
                                                objException.Message + " StackTrace : " + objException.StackTrace);
                return string.Empty;
            }
        }
        /// <summary>
        /// To register the menus.
        /// </summary>
        private void RegisterMenus()
        {
            // Each menu name is registered once with its MenuType. Enabling by connection state
            // happens separately in SetConnectionStateMenus through EnableDisableMenus.
            _menuManager.AddMenu("Connect", MenuType.e_Toolbar);
            _menuManager.AddMenu("Disconnect", MenuType.e_MainMenu);
            _menuManager.AddMenu("Identification", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("MainOperation", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("About", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("LoadFromDataBase", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("SaveToDataBase", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("Print", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("Parameterize", MenuType.e_DynamicMenu);
            _menuManager.AddMenu("MenuSetSlaveAddr", MenuType.e_MainMenu);
            _menuManager.AddMenu("LoadFromDevice", MenuType.e_MainMenu);
            _menuManager.AddMenu("SaveToDevice", MenuType.e_MainMenu);
            _menuManager.AddMenu("EasySetUp", MenuType.e_MainMenu);
            _menuManager.AddMenu("Diagnosis", MenuType.e_MainMenu);
            _menuManager.AddMenu("Simulation", MenuType.e_MainMenu);
            _menuManager.AddMenu("Calibration", MenuType.e_MainMenu);
            _menuManager.AddMenu("Operate", MenuType.e_MainMenu);
            _menuManager.AddMenu("Resets", MenuType.e_MainMenu);
            _menuManager.AddMenu("SpecialFunction", MenuType.e_MainMenu);
            int intHandle = 0;
            // The menu state item is written through a short-lived registration. The view is
            // registered to get a handle, 2 is put only if that succeeded, and unregistration is
            // called in either case.
            _rc = _objSvItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EDP300_EasySetUp", false,
                                                                            _objSvItems.ViewHandle, ref intHandle, 0, 0);

            if (_rc == GeneralCodes.OK)
            {
                _objSvItems.AppletItemManager.fncPutUIntValueEx(intHandle, 2);
            }
            _objSvItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objSvItems.ViewHandle, intHandle, false);
        }
        /// <summary>
        /// To start a sequence.
        /// </summary>
        /// <param name="sequenceName">Sequence Name.</param>
        private GeneralCodes StartSequence(string sequenceName)
        {
            // While disconnected, ERROR is returned without calling the service. Otherwise the
            // method returns whatever _objSvItems.StartSequence reports and traces the name and
            // code when that is not OK.
            GeneralCodes rc = GeneralCodes.ERROR;
            if (!_blnIsConnected)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                                "Can't Start Sequence : Device State is not connected");
                return rc;
            }
            rc = _objSvItems.StartSequence(sequenceName);
            if (rc != GeneralCodes.OK)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " +
                                                sequenceName + "Reason: " + rc);
                return rc;
            }
            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Sequence " + sequenceName + " started Successfully");
            return rc;
        }
        /// <summary>
        /// To set the menus based on the current connection state.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // SetConnectState also updates _blnIsConnected and _blnFirstRead and may start a
            // sequence, so this call has effects beyond the menus.
            ConnectState connectState = SetConnectState();
            _menuManager.EnableDisableMenus(connectState);
        }
        /// <summary>
        /// Get device connection state.
        /// </summary>
        /// <returns>Connection state</returns>
        private ConnectState SetConnectState()
        {
            var connectState = ConnectState.Disconnected;
            // The item value is converted to a 16-bit integer with the current culture and cast to
            // ConnectState, so the item must hold a number matching that enum. The Disconnected
            // initialiser is always overwritten here.
            connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"),
                                                         _objCurrentCultureInfo);
            if (connectState == ConnectState.Connected)
            {
                _blnIsConnected = true;
                // _blnFirstRead limits the status start to once per connection. It is set after
                // the first Connected reading, whether or not the sequence started. It is cleared
                // on any other state, so the next connection repeats the check.
                if (!_blnFirstRead)
                {
                    // CanConnectSequenceRun is evaluated first and may clear its flag item even
                    // when _blnStartConnectSeq is false.
                    if (CanConnectSequenceRun() && _blnStartConnectSeq)
                    {
                        _rc = _objSvItems.StartSequence("Read_DeviceStatus");
                        if (_rc == GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME,
                                                "start seq READ_FEATURE");
                        }
                        else
                        {
                            DebugTrace.LogError(COMPONENT_NAME,
                                                "error startseq READ_FEATURE");
                        }
                    }
                    _blnFirstRead = true;
                }
            }
            else
            {
                _blnIsConnected = false;
                _blnFirstRead = false;
            }
            return connectState;
        }

        private bool CanConnectSequenceRun()
        {
            int intItemHandle;
            bool upDownStarted = false;
            // When both the handle lookup and the read succeed, a set flag is cleared and false is
            // returned. That skips the status sequence for this connection only, and a later
            // connection finds the flag false. If the item cannot be found or read, the sequence
            // is allowed.
            if (_objAppItemManager.GetItemHandle("&&private&&UploadDownloadStarted", out intItemHandle) ==
                GeneralCodes.OK &&
                _objAppItemManager.fncGetBooleanValue(intItemHandle, ref upDownStarted) == GeneralCodes.OK)
            {
                if (upDownStarted)
                {
                    _objAppItemManager.fncPutBooleanValue(intItemHandle, false);
                }
                DebugTrace.LogError(COMPONENT_NAME,
                                    "ConnectSequenceCannotRun-" +
                                    upDownStarted.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return !upDownStarted;
            }
            return true;
        }

        private bool SingleDataAccessCheckValidity(string strSVDObjectName, int intCount,
                                                   ref StatusInformation[] statusInfo)
        {
            // One item is validated by writing its current value back. A rejected write fills
            // statusInfo[intCount] with name, index and description and returns false. A null
            // current value counts as valid. statusInfo must have an element at intCount, since it
            // is indexed without a bounds check.
            bool boolResult = true;
            if (_objSvItems == null)
            {
                return false;
            }
            object objData = _objSvItems.GetItemCurrentValue(strSVDObjectName);
            if (objData != null)
            {
                GeneralCodes rc = _objSvItems.PutItemValue(strSVDObjectName, objData);
                if (rc != GeneralCodes.OK)
                {
                    boolResult = false;
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }
            return boolResult;
        }
        /// <summary>
        /// This will dispose the objects which are all created in this view.
        /// </summary>
        /// <param name="dispose">true if called by Dispose(), false if called by the destructor</param>
        private void DisposeObjects(bool dispose)
        {
            // The release runs only once. _blnDisposed is set on every call, so a call with
            // dispose false also prevents any later release from running.
            if (!_blnDisposed)
            {
                if (dispose)
                {
                    //Unregister view at AppletItem
                    //Dispose all AppletItemManager Instance and AppletItemManager itself
                    _objAppItemManager.fncUnRegisterView(this);
                    _objAppItemManager = null;
                    // The manager callback is asked to drop its reference to this view before the
                    // field is cleared. After clearing, no further release can be sent.
                    if (_objFDTManagerCallback != null)
                    {
                        _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                    }
                    //Dispose Callback Interfaces
                    _objFDTManagerCallback = null;
                    //Dispose Managers
                    _objSvItems.Dispose();
                    // Sequence and record events are unhooked while the manager fields are still
                    // set, and the fields are nulled only afterwards. Nulling them first would
                    // make these null checks skip the unhooking.
                    if (_objSequenceManager != null)
                    {
                        UnRegisterSequenceEvents();
                    }
                    if (_objRecordManager != null)
                    {
                        UnRegisterRecordEvents();
                    }
                    _objRecordManager = null;
                    _objResourseServer = null;
                    _menuManager = null;
                    _objSequenceManager = null;
                    _objAppItemManager = null;
                }
            }
            _blnDisposed = true;
        }
    }
}
