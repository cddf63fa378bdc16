/*
 * Reacts to change notifications for the always view's applet items by finding the changed item by
 * handle and branching on its name or type. A first switch runs only when the notification is not
 * a shadow copy: it mirrors descriptor and tag text between paired items, sets the firmware
 * capability flags from the software revision string, and copies the manufacturer id into a helper
 * item. A second switch always runs: it updates culture, user level, connection and FDT-lock
 * state, derives limits and one-decimal display strings into companion items, and forwards
 * sequence and record items to their managers. The culture set here is used by later numeric
 * conversions, and the firmware checks call RemoveEnhancedRecordsfromSequence to strip records
 * from the device sequences. Null-reference failures return ERROR; every other exception is traced
 * and returns OK.
 */
#region using
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
#endregion

namespace VELVADEX
{
    /// <summary>
    /// Events will be excecuted on applet items in always
    /// if any changes are there either by our side or by 
    /// interaction with device
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region "NotifyChanged"
        /// <summary>
        /// On notification of servervalue, it shadowvalues
        /// are copied everytime and svitem value is retrieved
        /// based on svitem type
        /// </summary>
        /// <param name="lAppletItemHandle">applet item handle</param>
        /// <param name="bShadowValue">shadowvalue chnaged or not</param>
        /// <param name="lStateInfo">info abt applet</param>
        /// <param name="lUserlong">get user info</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
                                                  int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification that carries the application state bit is acknowledged with OK
                // at once, so none of the later handling, item lookup included, runs for it.
                if ((lStateInfo & DTGStateFlag.dtgStateApplication) > 0)
                    return ViewResult.OK;

                // The item-list broadcast is recognised by the user value, not by the handle, and
                // is acted on only when the timer-communication bit is also clear. Processing then
                // continues with the normal handle lookup below.
                if (lUserlong == (int)DTGBroadcastType.dtgFDTItemListChanged
                    && (lStateInfo & DTGStateFlag.dtgStateTimerCommunication) <= 0
                        && (lStateInfo & DTGStateFlag.dtgStateApplication) <= 0)
                {
                    FDTItemListChanged();
                    /* When a revision with a different DDRevision is uploaded to the device,
                     * this broadcast is received so that the user can be prompted to update the DD */
                }

                // svitems not initiated, no point in trying to find
                // if the item name is in the svitem list.
                if (_objSvItems == null) return ViewResult.ERROR;

                // this svitem object is later used to copy shadow values.
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                // An unknown handle is reported as ERROR before any name-based dispatch, so each
                // case below can assume objSvItem is set.
                if (objSvItem == null) return ViewResult.ERROR;

                // Read once by name and shared by the revision, user level, country, lock and
                // sequence/record branches; the precision and limit cases read their own values
                // again instead.
                object objValue = _objSvItems.GetItemCurrentValue(objSvItem.ItemName);

                // Shared out-buffer for all precision cases in the second switch; each case
                // overwrites it through the ref call before formatting.
                float sngvalue = 0.00f;

                // The synchronisation and revision logic in this first switch is skipped for
                // shadow-copy notifications, while the second switch below runs in both cases.
                if ((lStateInfo & DTGStateFlag.dtgStateShadowCopy) == 0)
                {

                    // Item names are compared as exact, case-sensitive strings, so a name must
                    // match the applet item name character for character to reach a case.
                    switch (objSvItem.ItemName)
                    {
                        // The third argument is false when the IDEN item is the source and true
                        // when the private item is; the fourth argument is false for this
                        // descriptor pair.
                        case "descriptor":
                            {
                                // copy text from IDEN to Param as well, 
                                // so that we can keep both in sync.
                                CopyStringsBetweenAppletItems(_objSvItems.GetItemByName("descriptor").ItemHandle,
                                    _objSvItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                                break;
                            }
                        // Mirror of the case above: the private item is the source, so a change on
                        // either side is copied to the other.
                        case "&&private_PM&&Descriptor":
                            {
                                CopyStringsBetweenAppletItems(_objSvItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                                    _objSvItems.GetItemByName("descriptor").ItemHandle, true, false);
                                break;
                            }
                        case "softwareRevisionStr":
                            {
                                //checking the revision of device....to hide the records
                                //which are unique and available only in revision
                                string _strSoftwareRev = objValue.ToString();
                                // The revision string is read as fixed two-digit fields at offsets
                                // 0, 3 and 6. For example "00.09.00" gives major 0, which clears
                                // both flags and strips the enhanced records from every listed
                                // sequence. A string shorter than the needed field, or a
                                // non-numeric field, throws and ends in the general catch, which
                                // returns OK.
                                if (Convert.ToInt32(_strSoftwareRev.Substring(0, 2)) < 1)
                                {
                                    // Both capability flags are cleared before the records are
                                    // removed, so other code reading them sees no enhanced
                                    // support.
                                    _isFirmware_01_02_06 = false;
                                    _isFirmware_01_01_00 = false;

                                    //call the function to remove enhanced records from all sequences 
                                    RemoveEnhancedRecordsfromSequence(false);
                                }
                                else
                                {
                                    // Only major version 1 is examined further; a major version
                                    // above 1 leaves both flags and all sequences untouched.
                                    if (Convert.ToInt32(_strSoftwareRev.Substring(0, 2)) == 1)
                                    {
                                        // Minor versions 0 and 1 are handled here; minor 2 is
                                        // handled by the else-if below, and minor 3 or higher
                                        // changes nothing.
                                        if (Convert.ToInt32(_strSoftwareRev.Substring(3, 2)) < 2)
                                        {
                                            // Minor 1: "01.01.03" reaches the inner test with
                                            // patch 3, sets the 01.01.00 flag and removes the
                                            // records while keeping them in the EasySetup
                                            // sequences.
                                            if (Convert.ToInt32(_strSoftwareRev.Substring(3, 2)) >= 1)
                                            {
                                                if (Convert.ToInt32(_strSoftwareRev.Substring(6, 2)) >= 0)
                                                {
                                                    // Only the 01.01.00 flag is set on this path; the
                                                    // 01.02.06 flag keeps whatever value it had before.
                                                    _isFirmware_01_01_00 = true;
                                                    //call the function to remove enhanced records from all sequences 
                                                    RemoveEnhancedRecordsfromSequence(true);
                                                }
                                                else
                                                {
                                                    //call the function to remove enhanced records from all sequences 
                                                    RemoveEnhancedRecordsfromSequence(false);
                                                }
                                            }
                                            else
                                            {
                                                // Minor 0, for example "01.00.04", clears only the
                                                // 01.02.06 flag and removes the enhanced records
                                                // from all sequences, EasySetup included.
                                                _isFirmware_01_02_06 = false;
                                                //call the function to remove enhanced records from all sequences 
                                                RemoveEnhancedRecordsfromSequence(false);
                                            }
                                        }
                                        else if (Convert.ToInt32(_strSoftwareRev.Substring(3, 2)) == 2)
                                        {
                                            // With minor version 2, a patch below 6 still counts
                                            // as 01.01.00-capable but not as 01.02.06. Passing
                                            // true keeps the enhanced records in the
                                            // EasySetup sequences.
                                            if (Convert.ToInt32(_strSoftwareRev.Substring(6, 2)) < 6)
                                            {
                                                _isFirmware_01_01_00 = true;
                                                _isFirmware_01_02_06 = false;
                                                //call the function to remove enhanced records from all sequences 
                                                RemoveEnhancedRecordsfromSequence(true);
                                            }
                                            else
                                            {
                                                // For example "01.02.06" or "01.02.09" sets both
                                                // flags and removes nothing, so all enhanced records
                                                // stay in every sequence.
                                                _isFirmware_01_01_00 = true;
                                                _isFirmware_01_02_06 = true;
                                            }
                                        }
                                    }
                                }
                            }
                            // This break ends the revision case for every path, including major
                            // versions above 1 that matched no branch.
                            break;

                        // The fourth argument is true only for this tag pair, in contrast to the
                        // descriptor pair above.
                        case "tag":
                            {
                                // TAG is 16 characters on IDENT, and  
                                // 8 characters on Param.
                                
                                CopyStringsBetweenAppletItems(_objSvItems.GetItemByName("tag").ItemHandle,
                                   _objSvItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
                                break;
                            }
                        // Reverse direction of the tag copy, with the private item as the source.
                        case "&&private_PM&&TagName":
                            {
                                CopyStringsBetweenAppletItems(_objSvItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                                   _objSvItems.GetItemByName("tag").ItemHandle, true, true);
                                break;
                            }
                        // Both ids feed the same helper item, so dummy_mfrId always holds the
                        // value of whichever of the two changed last.
                        case "mfrId":
                        case "extendedMfrId":
                            {
                                int copyValue;
                                // The changed item's own value is read again through the overload
                                // with a true flag instead of reusing objValue, and parsed with
                                // the current culture's number format.
                                if (objSvItem.ItemName == "extendedMfrId")
                                {
                                    copyValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue("extendedMfrId", true),
                                                                    _objCurrentCultureInfo.NumberFormat);
                                }
                                else
                                {
                                    copyValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue("mfrId", true),
                                                                _objCurrentCultureInfo.NumberFormat);
                                }

                                // Written as an unsigned integer; a negative source value would
                                // reach this call unchanged.
                                Helper.PutItemValue("dummy_mfrId", copyValue, DataType.UInt);
                            }
                            break;
                    }
                }

                // This second dispatch runs for shadow and non-shadow notifications alike, after
                // any synchronisation from the first switch.
                switch (objSvItem.ItemName)
                {
                    case "&&private&&CurrentSource":

                        Convert.ToDouble(objValue, _objCurrentCultureInfo.NumberFormat);

                        break;
                    case "&&private&&UserLevel":


                        // The numeric value is cast straight to the enum, then OnUserLevelChanged
                        // is called with the stored field so handlers see the new level.
                        _objUserLevel = (SV4USER)Convert.ToInt32(objValue, _objCurrentCultureInfo);
                        OnUserLevelChanged(_objUserLevel);

                        break;

                    case "univCmdRev":
                        // The universal command revision is stored as is; no range check is
                        // applied here.
                        _intHARTSupported = Convert.ToInt32(objValue, _objCurrentCultureInfo.NumberFormat);
                        break;

                    case "&&private&&CountryCode":
                        int countryVal = Convert.ToInt32(objValue, _objCurrentCultureInfo);
                        // Work happens only when the code actually changes, so repeated
                        // notifications with the same value do not rebuild the culture or raise
                        // the event.
                        if (_intCountrycode != countryVal)
                        {
                            // The field is updated first, so if constructing the culture below
                            // throws, the stored code already holds the new value while the
                            // culture info keeps the old one.
                            _intCountrycode = countryVal;
                              _objResourseServer.SetCulture(_intCountrycode);
                            // The value is used as a culture identifier; for example 1031 yields
                            // de-DE, after which the one-decimal strings below are formatted with
                            // a comma, such as "12,3".
                            _objCurrentCultureInfo = new CultureInfo(_intCountrycode);
                            // FrameCultureChanged is raised only after the culture field has been replaced.
                            if (FrameCultureChanged != null)
                            {
                                //Sets Culture on FrameType changed
                                FrameCultureChanged(this, new FrameCultureArgs(_intCountrycode));
                            }
                        }
                        break;

                    case "&&private&&Connect":
                        // Menus are refreshed on every connect notification, whether the link went
                        // up or down.
                        SetConnectionStateMenus();
                        // On disconnect the CommunicationActive item is reset so it cannot stay
                        // true after the link has gone.
                        if (!_blnIsConnected)
                        {
                            bool blnCommunicationActive;
                            // The current value is read first so that the write below is made only
                            // when the flag is actually true.
                            Helper.GetItemBooleanValue("&&private&&CommunicationActive", false, out blnCommunicationActive);
                            if (blnCommunicationActive == true)
                            { 
                                Helper.PutItemValue("&&private&&CommunicationActive", false, DataType.Boolean);
                            }
                        }
                        break;

                    case "&&private_Fdt&&Locked":

                        // Convert.ToBoolean accepts a boolean value or the strings "True" and
                        // "False"; any other string throws and falls to the general catch, which
                        // returns OK.
                        bool blnFDTLock = Convert.ToBoolean(objValue, _objCurrentCultureInfo);
                        // FDTLockStatus is raised only on an actual change of the lock state. It reports
                        // FDTLock when the lock is set and Service when it is cleared.
                        if (_blnFDTLock != blnFDTLock)
                        {
                            _blnFDTLock = blnFDTLock;
                            if (_blnFDTLock)
                            {
                                if (FDTLockStatus != null)
                                {
                                    FDTLockStatus(this, new CustomEventArgs((int)ConnectState.FDTLock));
                                }
                            }
                            else
                            {
                                if (FDTLockStatus != null)
                                {
                                    FDTLockStatus(this, new CustomEventArgs((int)ConnectState.Service));
                                }
                            }
                        }
                        break;

                    case "activatedOptions":
                        
                        // Read through the bShadowValue overload, then rounded with the default
                        // to-even rule, so 4.5 becomes 4 and 5.5 becomes 6.
                        double dblOptions = Math.Round(Convert.ToDouble(_objSvItems.GetItemCurrentValue("activatedOptions", bShadowValue), _objCurrentCultureInfo));
                        int intOptions = (int)dblOptions;
                        // Convert.ToByte throws for values outside 0 to 255, which the general
                        // catch turns into OK without updating IdenactivatedOptions.
                        _objSvItems.PutItemValue("IdenactivatedOptions", BuildOptionsString(Convert.ToByte(intOptions)));
                        
                        break;

                    case "electronicTemperature":
                    case "electronicTemperatureUnit":
                        // Both the value and its unit are read fresh whichever of the two items
                        // changed, so the displayed temperature always pairs the latest value with
                        // the latest unit. A floating-point value is rounded to a whole number by
                        // Convert.ToInt32, halves going to even, for example 22.5 becomes 22.
                        double lElecTemp = Convert.ToInt32(_objSvItems.GetItemCurrentValue("electronicTemperature"), _objCurrentCultureInfo.NumberFormat);
                        uint lElecUnit = Helper.GetUIntObjectValue("electronicTemperatureUnit", true);
                        // The unit is read through the overload with a true flag, while the
                        // temperature uses the default overload.
                        UpdateTemperatureValues(lElecUnit, lElecTemp);
                        break;
                    
                    case "valveCycleCounterLimit":

                        // The limit sets a window of 90 and 10 percent: a limit of 1000 writes 900
                        // to the MAX item and 100 to the MIN item.
                        double maxRequest = Convert.ToDouble(_objSvItems.GetItemCurrentValue("valveCycleCounterLimit"), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("valveCycleCounterLimit_MAX", maxRequest * 0.9, DataType.UInt);
                        Helper.PutItemValue("valveCycleCounterLimit_MIN", maxRequest * 0.1, DataType.UInt);

                        break;

                    case "valveTravelCounterLimit":

                        // Reuses maxRequest declared in the previous case; switch sections share
                        // one scope, and it is assigned here before use.
                        maxRequest = Convert.ToDouble(_objSvItems.GetItemCurrentValue("valveTravelCounterLimit"), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("valveTravelCounterLimit_MAX", maxRequest * 0.9, DataType.UInt);
                        Helper.PutItemValue("valveTravelCounterLimit_MIN", maxRequest * 0.1, DataType.UInt);

                        break;

                    #region Precision setting
                    case "valveCycleCounterHysteresis":

                        // Pattern used by every case in this region: read the float, round it to
                        // one decimal with the to-even rule, format it with the current culture
                        // and write it as a string to a companion item. For example 0.25 becomes
                        // "0.2" and 12.36 becomes "12.4".
                        _objSvItems.GetItemCurrentFloatValue("valveCycleCounterHysteresis", ref sngvalue);
                        string strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("valveCycleCounterDummy", strvalue, DataType.String);

                        break;

                    case "pidParKPup":
                        _objSvItems.GetItemCurrentFloatValue("pidParKPup", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("pidParKPupDummy", strvalue, DataType.String);

                        break;

                    case "pidParTVup":

                        _objSvItems.GetItemCurrentFloatValue("pidParTVup", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("pidParTVupDummy", strvalue, DataType.String);

                        break;

                    case "ipOffsetUp":

                        _objSvItems.GetItemCurrentFloatValue("ipOffsetUp", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("ipOffsetUpDummy", strvalue, DataType.String);

                        break;

                    // The companion item name here carries a "1" that the source item name does
                    // not.
                    case "deadband":

                        _objSvItems.GetItemCurrentFloatValue("deadband", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("deadband1Dummy", strvalue, DataType.String);

                        break;

                    case "parS0":

                        _objSvItems.GetItemCurrentFloatValue("parS0", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("parS0Dummy", strvalue, DataType.String);

                        break;

                    case "pidParKPdown":

                        _objSvItems.GetItemCurrentFloatValue("pidParKPdown", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("pidParKPdownDummy", strvalue, DataType.String);

                        break;

                    case "pidParTVdown":

                        _objSvItems.GetItemCurrentFloatValue("pidParTVdown", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("pidParTVdownDummy", strvalue, DataType.String);

                        break;

                    case "ipOffsetDn":

                        _objSvItems.GetItemCurrentFloatValue("ipOffsetDn", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("ipOffsetDnDummy", strvalue, DataType.String);

                        break;

                    case "Controller_deadbandCtrlTime":

                        _objSvItems.GetItemCurrentFloatValue("Controller_deadbandCtrlTime", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("Controller_deadbandCtrlTimeDummy", strvalue, DataType.String);

                        break;

                    case "operatingRange_0":

                        _objSvItems.GetItemCurrentFloatValue("operatingRange_0", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("operatingRange_0_Dummy", strvalue, DataType.String);

                        break;

                    case "operatingRange_1":

                        _objSvItems.GetItemCurrentFloatValue("operatingRange_1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("operatingRange_1_Dummy", strvalue, DataType.String);

                        break;

                    case "Setpoint_outputScaling_0":

                        _objSvItems.GetItemCurrentFloatValue("Setpoint_outputScaling_0", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("Setpoint_outputScaling_0_Dummy", strvalue, DataType.String);

                        break;

                    case "Setpoint_outputScaling_1":

                        _objSvItems.GetItemCurrentFloatValue("Setpoint_outputScaling_1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("Setpoint_outputScaling_1_Dummy", strvalue, DataType.String);

                        break;

                    case "aoCurrentRange_lolim":

                        _objSvItems.GetItemCurrentFloatValue("aoCurrentRange_lolim", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("aoCurrentRange_lolim_Dummy", strvalue, DataType.String);

                        break;

                    case "aoCurrentRange_hilim":

                        _objSvItems.GetItemCurrentFloatValue("aoCurrentRange_hilim", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("aoCurrentRange_hilim_Dummy", strvalue, DataType.String);

                        break;

                    case "switchingPoint1":

                        _objSvItems.GetItemCurrentFloatValue("switchingPoint1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("switchingPoint1_Dummy", strvalue, DataType.String);

                        break;

                    case "switchingPoint2":

                        _objSvItems.GetItemCurrentFloatValue("switchingPoint2", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("switchingPoint2_Dummy", strvalue, DataType.String);

                        break;

                    case "SCALINGMA_0":

                        _objSvItems.GetItemCurrentFloatValue("SCALINGMA_0", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_1_Dummy", strvalue, DataType.String);

                        break;

                    case "SCALINGMA_1":

                        _objSvItems.GetItemCurrentFloatValue("SCALINGMA_1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_0_Dummy", strvalue, DataType.String);

                        break;

                    case "rampOpen":

                        _objSvItems.GetItemCurrentFloatValue("rampOpen", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("rampOpenDummy", strvalue, DataType.String);

                        break;

                    case "rampClose":

                        _objSvItems.GetItemCurrentFloatValue("rampClose", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("rampCloseDummy", strvalue, DataType.String);

                        break;

                    case "t1":

                        _objSvItems.GetItemCurrentFloatValue("t1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("t1Dummy", strvalue, DataType.String);

                        break;

                    case "binaryInputSetpoint":

                        _objSvItems.GetItemCurrentFloatValue("binaryInputSetpoint", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("binaryInputSetpointDummy", strvalue, DataType.String);

                        break;

                    // The input and output scaling ends each have their own companion item, so the
                    // four values are rounded independently.
                    case "UniversalAI_inputScaling_0":

                        _objSvItems.GetItemCurrentFloatValue("UniversalAI_inputScaling_0", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("UniversalAI_inputScaling_0_Dummy", strvalue, DataType.String);

                        break;

                    case "UniversalAI_inputScaling_1":

                        _objSvItems.GetItemCurrentFloatValue("UniversalAI_inputScaling_1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("UniversalAI_inputScaling_1_Dummy", strvalue, DataType.String);

                        break;

                    case "UniversalAI_outputScaling_0":

                        _objSvItems.GetItemCurrentFloatValue("UniversalAI_outputScaling_0", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("UniversalAI_outputScaling_0_Dummy", strvalue, DataType.String);

                        break;

                    case "UniversalAI_outputScaling_1":

                        _objSvItems.GetItemCurrentFloatValue("UniversalAI_outputScaling_1", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("UniversalAI_outputScaling_1_Dummy", strvalue, DataType.String);

                        break;

                    case "inputCurrent":

                        _objSvItems.GetItemCurrentFloatValue("inputCurrent", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("inputCurrentDummy", strvalue, DataType.String);

                        break;

                    case "inputDamping":

                        _objSvItems.GetItemCurrentFloatValue("inputDamping", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("inputDamping_Dummy", strvalue, DataType.String);

                        break;

                    // The scaled output value gets the same one-decimal string, which is refreshed
                    // each time this item is notified.
                    case "UniversalAI_scaledOutValue":

                        _objSvItems.GetItemCurrentFloatValue("UniversalAI_scaledOutValue", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("UniversalAI_scaledOutValue_Dummy", strvalue, DataType.String);

                        break;

                    case "lowCutOff":

                        _objSvItems.GetItemCurrentFloatValue("lowCutOff", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("lowCutOff_Dummy", strvalue, DataType.String);

                        break;

                    case "deadAngleClose":

                        _objSvItems.GetItemCurrentFloatValue("deadAngleClose", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("deadAngleClose_Dummy", strvalue, DataType.String);

                        break;

                    case "highCutOff":

                        _objSvItems.GetItemCurrentFloatValue("highCutOff", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("highCutOff_Dummy", strvalue, DataType.String);

                        break;

                    case "deadAngleOpen":

                        _objSvItems.GetItemCurrentFloatValue("deadAngleOpen", ref sngvalue);
                        strvalue = Convert.ToString(Math.Round(sngvalue, 1), _objCurrentCultureInfo.NumberFormat);
                        Helper.PutItemValue("deadAngleOpen_Dummy", strvalue, DataType.String);

                        break;
                    #endregion
                    
                    // Items without a named case are routed by type; only sequence and record
                    // items are acted on, all other types are ignored.
                    default:
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.dtgSVSequence:

                                // Without a sequence manager the notification is silently ignored
                                // and the method still returns OK.
                                if (_objSequenceManager == null)
                                {
                                    break;
                                }
                                
                                // The field is overwritten before the null check, so an unknown
                                // sequence name leaves _objCurrentSequence null for later code.
                                _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                if (_objCurrentSequence == null)
                                {
                                    break;
                                }

                                Helper.CurrentSequenceName = _objCurrentSequence.Identifier;
                                // Finishing the EasySetup download switches user mode off and
                                // records the finish click before the sequence receives the event.
                                if (Helper.CurrentSequenceName == "EasySetup_Download")
                                {
                                    Helper.PutItemValue("userMode", (int)Enum_UserMode.USERMODEOFF, DataType.UInt);
                                    _blnIsEasySetupFinishClick = true;
                                }

                                // The sequence receives the raw value, state bits and shadow flag
                                // exactly as this method received them.
                                _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                break;

                            case DTGSVItemType.dtgSVRecord:

                                // As with sequences, a missing manager or unknown record is
                                // ignored and the result stays OK.
                                if (_objRecordManager != null)
                                {
                                    _objRecord = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                                    if (_objRecord != null)
                                    {
                                        // The helper's current record name is set before the event
                                        // is raised, so the record's handlers can read it.
                                        Helper.CurrentRecordName = _objRecord.Identifier;
                                        _objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                        }
                        break;
                }
           
                // Reached by every handled and unhandled item name alike, so OK means only that no
                // null reference occurred.
                return ViewResult.OK;
            }
            
            catch (NullReferenceException ex)
            {
                // Null references, for example a paired item name not found in the item list or a
                // null current value, are traced and reported to the caller as ERROR. This catch
                // must stay before the general one to be reachable.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.NotifyChanged : " 
                    + ex.Message + " StackTrace : " + ex.StackTrace);

                return ViewResult.ERROR;
            }
            catch (Exception ex)
            {
                // All other exceptions, such as format, range or culture errors from the
                // conversions, are traced but reported as OK, so the caller sees no failure for
                // them.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.NotifyChanged : "
                    + ex.Message + " StackTrace : " + ex.StackTrace);

                return ViewResult.OK;
            }

        }
        
        #endregion
        
        #region" remove enhanced records"
        /// <summary>
        /// Removes the four records named in the list from the device sequences; when isFw010100 is
        /// true the two EasySetup sequences keep them. It is called from the software revision
        /// handling each time that item is notified.
        /// </summary>
        private void RemoveEnhancedRecordsfromSequence(bool isFw010100)
        {
            // When the application item manager has no sequence instance, nothing is removed and
            // no error is raised.
            ISequence iSequence = this._objAppItemManager.GetISequenceInstance;
            // A new list is built on each call and passed to every removal, so all sequences lose
            // the same four record identifiers.
            List<string> lstr = new List<string> { "HART_CMD_126R", "HART_CMD_186R_198W_Slot0", "HART_CMD_186R_198W_Slot1", "HART_CMD_186R_198W_Slot2" };
            if (iSequence != null)
            {
                iSequence.RemoveRecordsOfSequence("Upload", lstr);
                iSequence.RemoveRecordsOfSequence("Download", lstr);
                iSequence.RemoveRecordsOfSequence("Identify_Upload", lstr);
                iSequence.RemoveRecordsOfSequence("Parameterize_Upload", lstr);
                iSequence.RemoveRecordsOfSequence("Parameterize_Download", lstr);
                // This flag is the only difference between the two kinds of call: the revision
                // paths that set the 01.01.00 flag pass true, all others pass false.
                if (!isFw010100)
                {
                    iSequence.RemoveRecordsOfSequence("EasySetup_Upload", lstr);
                    iSequence.RemoveRecordsOfSequence("EasySetup_Download", lstr);
                }
                // The diagnosis settings sequences are stripped regardless of the flag, like the
                // upload, download, identify and parameterize sequences above.
                iSequence.RemoveRecordsOfSequence("ReadDiagnosisSettings", lstr);
                iSequence.RemoveRecordsOfSequence("WriteDiagnosisSettings", lstr);
            }
        }
        #endregion
    }
}
