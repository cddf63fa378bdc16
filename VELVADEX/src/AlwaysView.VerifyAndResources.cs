/*
 * Validates device parameter values for the StartAlways applet and serves its resource and status
 * lookups. VerifyDataset registers each known parameter on _objSvItems, reads its current value as
 * a double with _objCurrentCultureInfo, unregisters it and compares it with a fixed inclusive
 * range. VerifyDatasetandUpdateforSingleDataAccess routes each named dataset item to
 * SingleDataAccessCheckValidity instead. It gathers failures in a fresh status array and stores an
 * item list type in _objItemListType, which FDTItemListChanged later passes to the FDT manager
 * callback. The resource methods ask _objResourseServer first and fall back to its file-based
 * loaders under Constants.ResourceNameSpace. The EventArgs classes at the end carry a country
 * code, a user level or an int to event handlers.
 */
namespace VELVADEX
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// This project implments StartAlways Applet
    /// </summary>
    public sealed partial class AlwaysView : DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, IDisposable
    {
        #region IDTMStartAlwaysCallback Members
        /// <summary>
        /// This method checks the Parameter set values and returns the error.
        /// </summary>
        /// <return>Returns Error if any</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset() 
        {
            // Without an item manager the method traces the problem and reports success (true), so
            // no parameter is checked at all.
            if (null == _objSvItems)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                return true;              
            }
            
            try
            {
                
                // Collects failures from the four checks that do not return at once:
                // valveCycleCounterHysteresis, lowCutOff, highCutOff and deadAngleOpen. Any other
                // out-of-range value ends the method with false immediately, so reponse only
                // matters when all of those pass.
                bool reponse = true;

                // Reused for every parameter. Each block overwrites it, so at any point it holds
                // only the value of the parameter being tested.
                double itemValue;

                //Parameter scalingMA_0

                if (null != _objSvItems.Register(DataTypeId.FLOAT, "SCALINGMA_0"))
                {
                    // Reached only when Register returned a non-null result. A parameter whose
                    // registration yields null is skipped entirely and can never make the method
                    // fail. Passing the culture info means a text value is parsed with that
                    // culture's decimal separator, e.g. "12,5" under a comma culture gives 12.5.
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("SCALINGMA_0"), _objCurrentCultureInfo);
                    // The item is unregistered before the range test so the early return below
                    // cannot leave it registered. Every parameter that returns at once uses this
                    // same read, unregister, test order.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("SCALINGMA_0"));

                    // Bounds are inclusive: 5.6 and 20 pass, while 5.5 or 20.1 return false. A NaN
                    // value also fails, because every comparison with NaN is false and the negated
                    // conjunction becomes true.
                    if (!(itemValue >= 5.6 && itemValue <= 20))
                    {
                        return false;
                    }


                }
                //Parameter scalingMA_1

                if (null != _objSvItems.Register(DataTypeId.FLOAT, "SCALINGMA_1"))
                {
                    // Same register, read and unregister sequence as SCALINGMA_0, for the second
                    // scaling point.
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("SCALINGMA_1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("SCALINGMA_1"));
                    // Accepts 4 through 18.6: 4 and 18.6 pass, 18.7 returns false. The upper bound
                    // is lower than SCALINGMA_0's 20, and the lower bound is below SCALINGMA_0's
                    // 5.6.
                    if (!(itemValue >= 4 && itemValue <= 18.6))
                    {
                        return false;
                    }

                }
                //Parameter rampOpen
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "rampOpen"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("rampOpen"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("rampOpen"));
                    // Accepts 0 through 200 inclusive; any negative value such as -0.5 returns
                    // false.
                    if (!(itemValue >= 0 && itemValue <= 200))
                    {
                        return false;
                    }

                }
                //Parameter rampClose
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "rampClose"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("rampClose"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("rampClose"));
                    // Same 0 to 200 range as rampOpen; 200 passes and 200.01 fails.
                    if (!(itemValue >= 0 && itemValue <= 200))
                    {
                        return false;
                    }

                }
                //Parameter t1
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "t1"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("t1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("t1"));
                    // Accepts 0 through 120; 121 returns false.
                    if (!(itemValue >= 0 && itemValue <= 120))
                    {
                        return false;
                    }

                }
                //Parameter binaryInputSetpoint
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "binaryInputSetpoint"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("binaryInputSetpoint"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("binaryInputSetpoint"));
                    // Accepts 0 through 100, the same bounds as the two switching points further
                    // down.
                    if (!(itemValue >= 0 && itemValue <= 100))
                    {
                        return false;
                    }

                }
                //Parameter UniversalAI_inputScaling_0
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_inputScaling_0"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("UniversalAI_inputScaling_0"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("UniversalAI_inputScaling_0"));
                    // Accepts 4 through 20; 3.9 fails and 20 passes.
                    if (!(itemValue >= 4 && itemValue <= 20))
                    {
                        return false;
                    }

                }
                //Parameter UniversalAI_inputScaling_1
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_inputScaling_1"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("UniversalAI_inputScaling_1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("UniversalAI_inputScaling_1"));
                    // Same 4 to 20 range as UniversalAI_inputScaling_0. The two values are checked
                    // independently; nothing here compares one against the other.
                    if (!(itemValue >= 4 && itemValue <= 20))
                    {
                        return false;
                    }

                }
                //Parameter inputCurrent
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "inputCurrent"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("inputCurrent"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("inputCurrent"));
                    // Also limited to 4 through 20.
                    if (!(itemValue >= 4 && itemValue <= 20))
                    {
                        return false;
                    }

                }
                //Parameter aoCurrentRange_lolim
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "aoCurrentRange_lolim"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("aoCurrentRange_lolim"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("aoCurrentRange_lolim"));
                    // Lower limit accepts 4 through 18.4, e.g. 18.5 returns false.
                    if (!(itemValue >= 4 && itemValue <= 18.4))
                    {
                        return false;
                    }

                }
                //Parameter aoCurrentRange_hilim
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "aoCurrentRange_hilim"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("aoCurrentRange_hilim"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("aoCurrentRange_hilim"));
                    // Upper limit accepts 5.6 through 20. Each limit is tested on its own, so a
                    // low limit of 18 with a high limit of 6 passes both tests.
                    if (!(itemValue >= 5.6 && itemValue <= 20))
                    {
                        return false;
                    }

                }
                //Parameter switchingPoint1
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "switchingPoint1"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("switchingPoint1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("switchingPoint1"));
                    // Accepts 0 through 100 inclusive.
                    if (!(itemValue >= 0 && itemValue <= 100))
                    {
                        return false;
                    }

                }
                //Parameter switchingPoint2
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "switchingPoint2"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("switchingPoint2"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("switchingPoint2"));
                    // Same 0 to 100 range as switchingPoint1, checked without reference to it.
                    if (!(itemValue >= 0 && itemValue <= 100))
                    {
                        return false;
                    }

                }
                //Parameter pidParKPup
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "pidParKPup"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("pidParKPup"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("pidParKPup"));
                    // Accepts 0.1 through 120, so 0 fails even though many other parameters allow
                    // it.
                    if (!(itemValue >= 0.1 && itemValue <= 120))
                    {
                        return false;
                    }

                }
                //Parameter pidParKPdown
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "pidParKPdown"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("pidParKPdown"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("pidParKPdown"));
                    // Same 0.1 to 120 range as pidParKPup.
                    if (!(itemValue >= 0.1 && itemValue <= 120))
                    {
                        return false;
                    }

                }
                //Parameter pidParTVup
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "pidParTVup"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("pidParTVup"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("pidParTVup"));
                    // Accepts 10 through 450; 9.9 fails.
                    if (!(itemValue >= 10 && itemValue <= 450))
                    {
                        return false;
                    }

                }
                //Parameter pidParTVdown
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "pidParTVdown"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("pidParTVdown"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("pidParTVdown"));
                    // Same 10 to 450 range as pidParTVup.
                    if (!(itemValue >= 10 && itemValue <= 450))
                    {
                        return false;
                    }

                }
                //Parameter deadband
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "deadband"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("deadband"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("deadband"));
                    // Accepts 0.1 through 10; 0 and 10.1 both fail.
                    if (!(itemValue >= 0.1 && itemValue <= 10))
                    {
                        return false;
                    }

                }
                //Parameter valveCycleCounterLimit
                if (null != _objSvItems.Register(DataTypeId.INTEGER16, "valveCycleCounterLimit"))
                {
                    // Registered as INTEGER16 rather than FLOAT, but read through the same double
                    // conversion as every other parameter.
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("valveCycleCounterLimit"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("valveCycleCounterLimit"));
                    // Accepts 0 through 100000 inclusive; 100001 returns false.
                    if (!(itemValue >= 0 && itemValue <= 100000))
                    {
                        return false;
                    }

                }
                //Parameter valveTravelCounterLimit
                if (null != _objSvItems.Register(DataTypeId.INTEGER16, "valveTravelCounterLimit"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("valveTravelCounterLimit"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("valveTravelCounterLimit"));
                    // Also INTEGER16, with a range of 0 through 1000000.
                    if (!(itemValue >= 0 && itemValue <= 1000000))
                    {
                        return false;
                    }

                }
                //Parameter valveCycleCounterHysteresis
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "valveCycleCounterHysteresis"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("valveCycleCounterHysteresis"), _objCurrentCultureInfo);
                    // Accepts 1 through 100. A failure here only clears reponse, and the scan
                    // continues, so later parameters are still registered, read, unregistered and
                    // tested.
                    if (!(itemValue >= 1 && itemValue <= 100))
                    {
                        reponse = false;
                    }
                    // UnRegister comes after the test here. Nothing in between returns, so the
                    // item is released whether the test passed or failed.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("valveCycleCounterHysteresis"));
                }
                //Parameter lowCutOff
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "lowCutOff"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("lowCutOff"), _objCurrentCultureInfo);
                    // Accepts 0 through 45; e.g. 50 sets reponse to false and the later checks
                    // still run.
                    if (!(itemValue >= 0 && itemValue <= 45))
                    {
                        reponse = false;
                    }
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("lowCutOff"));
                }
                //Parameter highCutOff
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "highCutOff"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("highCutOff"), _objCurrentCultureInfo);
                    // Accepts 55 through 100; 54 clears reponse without ending the scan.
                    if (!(itemValue >= 55 && itemValue <= 100))
                    {
                        reponse = false;
                    }
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("highCutOff"));
                }
                // Registered with two extra arguments, false and 11, that the other parameters do
                // not pass. As with the others, a null result skips the check.
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "deadAngleOpen", false, 11))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("deadAngleOpen"), _objCurrentCultureInfo);
                    // Accepts 55 through 100. Like the three checks before it, a failure is
                    // deferred through reponse.
                    if (!(itemValue >= 55 && itemValue <= 100))
                    {
                        reponse = false;
                    }
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("deadAngleOpen"));

                }
                // Uses the same registration arguments as deadAngleOpen, but this check returns
                // false at once instead of deferring.
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "deadAngleClose", false, 11))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("deadAngleClose"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("deadAngleClose"));
                    // Accepts 0 through 45 inclusive.
                    if (!(itemValue >= 0 && itemValue <= 45))
                    {
                        return false;
                    }

                }

                //Parameter operatingRange_0
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "operatingRange_0"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("operatingRange_0"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("operatingRange_0"));
                    // Symmetric range −135 through 135: both ends pass, −135.1 fails.
                    if (!(itemValue >= -135 && itemValue <= 135))
                    {
                        return false;
                    }

                }
                //Parameter operatingRange_1
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "operatingRange_1"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("operatingRange_1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("operatingRange_1"));
                    // Same −135 to 135 range as operatingRange_0, checked on its own.
                    if (!(itemValue >= -135 && itemValue <= 135))
                    {
                        return false;
                    }

                }
                //Parameter Setpoint_outputScaling_0
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "Setpoint_outputScaling_0"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("Setpoint_outputScaling_0"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("Setpoint_outputScaling_0"));
                    // Accepts 0 through 100.
                    if (!(itemValue >= 0 && itemValue <= 100))
                    {
                        return false;
                    }

                }
                //Parameter Setpoint_outputScaling_1
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "Setpoint_outputScaling_1"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("Setpoint_outputScaling_1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("Setpoint_outputScaling_1"));
                    // Same 0 to 100 range as Setpoint_outputScaling_0.
                    if (!(itemValue >= 0 && itemValue <= 100))
                    {
                        return false;
                    }

                }
                //Parameter PressureZ
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "PressureZ"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("PressureZ"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("PressureZ"));
                    // Accepts −1 through 12, so small negative values such as −0.5 pass, while
                    // −1.5 fails.
                    if (!(itemValue >= -1 && itemValue <= 12))
                    {
                        return false;
                    }

                }
                //Parameter PressureY1
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "PressureY1"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("PressureY1"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("PressureY1"));
                    // Same −1 to 12 range as PressureZ.
                    if (!(itemValue >= -1 && itemValue <= 12))
                    {
                        return false;
                    }

                }
                //Parameter PressureY2
                if (null != _objSvItems.Register(DataTypeId.FLOAT, "PressureY2"))
                {
                    itemValue = Convert.ToDouble(_objSvItems.GetItemCurrentValue("PressureY2"), _objCurrentCultureInfo);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName("PressureY2"));
                    // Same −1 to 12 range as the other two pressure values.
                    if (!(itemValue >= -1 && itemValue <= 12))
                    {
                        return false;
                    }

                }

                
                // Reached only when no immediate-return check failed. Returns false if one of the
                // four deferred checks cleared reponse. Example: all values in range except
                // lowCutOff = 50 gives false, after every later parameter has still been checked.
                return reponse;
            }
            catch (NullReferenceException ex)
            {
                // Traces under the component name "Verify Dataset" with the full exception text
                // appended.
                _objDebugHelper.DTGTraceMessage("Verify Dataset", Severity.Error, "   " + ex);
                // Repeats the entry guard's null test. When the item manager exists, the exception
                // is reported to the caller as a failed verification (false).
                if (null == _objSvItems)
                {
                    return true;
                }
                return false;
            }

        }
        /// <summary>
        /// This method is used to Verify the corresponding DatasetItems and GetOnline status.
        /// </summary>
        /// <param name="dataset">DataItem array is an inputparameter which indicate all the DataItems</param>
        /// <param name="statusInfo">StatusInformation array is an outparameter which indicate error status</param>
        /// <param name="type">Type is an input parameter which indicate type of method call</param>
        /// <returns>Returns the success or failure of the method call</returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // Without an item manager the method reports success and leaves statusInfo exactly as
            // the caller passed it, because the array is only replaced inside the try block.
            if (null == _objSvItems)
            {
              
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;       
            }
            // Only NullReferenceException is handled. That covers a null dataset array, and also
            // an item whose Parameter is null: such an item passes the switch unmatched and then
            // throws on Contains.
            try
            {
                bool result = true; // flag used to check verify results
                int errCount = 0; // flag used to check the number of errors
                // The caller's array is replaced on every call that reaches this point, even for
                // an empty dataset. Slots not written by SingleDataAccessCheckValidity keep their
                // default values.
                statusInfo = new StatusInformation[114]; // Max count of parameters

                #region Active Code

                // Items are checked one at a time and independently. An empty dataset leaves
                // result true and errCount 0. A duplicated name is checked once for each
                // occurrence.
                foreach (DatasetItem item in dataset)
                {

                    // Names are matched exactly and case-sensitively, and there is no default
                    // branch. A name that is neither listed here nor matches the linearization
                    // patterns below gets no check, no status entry and no effect on the result.
                    switch (item.Parameter)
                    {
                        // Every case makes the same call. SingleDataAccessCheckValidity receives
                        // the name, the number of failures found so far and the status array, and
                        // a false result clears result and raises errCount. Example: if two items
                        // fail, the first failing call receives errCount 0, the second receives 1,
                        // and errCount ends at 2.
                        case "mfrId":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "mfrDeviceType":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "deviceIdNumber":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "deviceRevisionLevel":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "univCmdRev":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "deviceInstallDate":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "finalAssyNumber":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "hardwareRevision":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "activatedOptions":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "ipType":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "actuatorType":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        // VerifyDataset also range-checks pidParKPup (0.1 to 120). This path
                        // applies no range of its own and relies on SingleDataAccessCheckValidity.
                        case "pidParKPup":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "pidParKPdown":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        // VerifyDataset holds deadband to 0.1 through 10, but that range is not
                        // applied on this path.
                        case "deadband":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "Digital_Input_Function":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "Digital_Setpoint":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                      // Matches only this exact name. The numbered linearization point names are
                      // handled after the switch, not here.
                      case "Linearizationpoint_Count":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "Setpoint_characteristics":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "effectiveDirection":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "UP_OFFSET":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "DN_OFFSET":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        // VerifyDataset limits pidParTVup to 10 through 450. Here the outcome is
                        // whatever SingleDataAccessCheckValidity returns.
                        case "pidParTVup":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "pidParTVdown":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "ALARM_CODE":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        // deadAngleOpen and deadAngleClose are handled in both methods. In
                        // VerifyDataset they are the two parameters registered with the extra
                        // arguments false and 11.
                        case "deadAngleOpen":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "deadAngleClose":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        case "hwWriteProtection":
                            {
                                bool retVal = SingleDataAccessCheckValidity(item.Parameter, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }

                    }

                    // Runs for every item after the switch. Contains, rather than an exact or
                    // prefix match, selects this branch, so any name holding the substring enters
                    // the loop. Only an exact match with one of the generated names is actually
                    // checked.
                    if (item.Parameter.Contains("Linearizationpoint_login_"))
                    {
                        // Generates 22 names with suffixes 00 through 21 and stops at the first
                        // exact match. A name such as Linearizationpoint_login_7 or
                        // Linearizationpoint_login_22 matches none and is skipped without any
                        // status entry.
                        for (int i = 0; i <= 21; i++)
                        {
                            string indexValue = "Linearizationpoint_login_";
                            StringBuilder sb1 = new StringBuilder(indexValue);
                            if (i < 10)
                            {
                                // Pads single digits to two characters: i = 3 appends "03", giving
                                // Linearizationpoint_login_03. From 10 upward the number is
                                // appended as is, e.g. 21.
                                sb1.Append("0" + i);
                            }
                            else
                            {
                                sb1.Append(i);
                            }
                            indexValue = sb1.ToString();
                            // Ordinal, case-sensitive string equality. The generated name passed
                            // on below is identical to item.Parameter at this point.
                            if (item.Parameter == indexValue)
                            {
                                bool retVal = SingleDataAccessCheckValidity(indexValue, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                // Leaves only the inner for loop; the foreach continues with the
                                // next dataset item.
                                break;
                            }
                        }
                    }
                    else if (item.Parameter.Contains("Linearizationpoint_logout_"))
                    {
                        // Same 00 to 21 name generation as the login branch, for the logout names.
                        // Because of the else, a name containing both substrings is handled only
                        // by the login branch.
                        for (int i = 0; i <= 21; i++)
                        {
                            string indexValue = "Linearizationpoint_logout_";
                            StringBuilder sb1 = new StringBuilder(indexValue);
                            if (i < 10)
                            {
                                sb1.Append("0" + i);
                            }
                            else
                            {
                                sb1.Append(i);
                            }
                            indexValue = sb1.ToString();
                            if (item.Parameter == indexValue)
                            {
                                // Failure handling mirrors the switch cases: clear result, then
                                // count the failure after the call.
                                bool retVal = SingleDataAccessCheckValidity(indexValue, errCount, ref statusInfo);
                                if (!retVal)
                                {
                                    result = false;
                                    errCount++;
                                }
                                break;
                            }
                        }
                    }
                }
                #endregion
                // The item list type is updated only for these four access types. For any other
                // type the previous value of _objItemListType is kept.
                if (type == SingleDataAccessType.WriteValueOffline || type == SingleDataAccessType.WriteError)
                {
                    // Both write types select the offline list. FDTItemListChanged later sends
                    // whatever value is stored here.
                    _objItemListType = ItemListtype.OFFLINE_ITEM_LIST; // This is OFFLINE Device item list
                }
                else if (type == SingleDataAccessType.ReadValueOffline || type == SingleDataAccessType.ReadError)
                {
                    // Both read types select the online list, including ReadValueOffline.
                    _objItemListType = ItemListtype.ONLINE_ITEM_LIST; // This is Online Device item list
                }

                // True only if every checked item passed. Names that received no check never
                // change it.
                return result;// return it back

            }
            catch (NullReferenceException)
            {

                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :");

                // As in the entry guard, a missing item manager counts as success; otherwise the
                // exception counts as a failure. Any statusInfo entries written before the
                // exception remain in the new array.
                if (null == _objSvItems)
                {

                    return true;
                }
                return false;

            }
        }
        #endregion

        #region IView Methods

        /// <summary>
        /// This method loads an Icon based on ResourceID
        /// </summary>
        /// <param name="resourceId">input parameter as unique resource id</param>
        /// <return>Returns the icon</return>
        public object LoadResIcon(string resourceId)
        {
            // Loads from the resource files under Constants.ResourceNameSpace. The result is typed
            // object, so callers cast it, as GetIconFromResource does with Icon.
            return (_objResourseServer.GetIconFromFile(resourceId, Constants.ResourceNameSpace));
        }
        /// <summary>
        /// This method loads an Image based on ResourceID
        /// </summary>
        /// <param name="resourceId">input parameter as unique resource id</param>
        /// <return>Returns the Image</return>
        public object LoadResImage(string resourceId)
        {
            // Image counterpart of LoadResIcon. GetImageFromResource casts this result to Image
            // directly.
            return (_objResourseServer.GetImageFromFile(resourceId, Constants.ResourceNameSpace));
        }
        /// <summary>
        /// This method loads an String based on ResourceID
        /// </summary>
        /// <param name="strResourceName">input parameter as unique resource id</param>
        /// <return>Returns the String</return>
        public string LoadResString(string strResourceName)
        {
            // GetTextFromResource uses this as its fallback when the server's string lookup
            // returns the id unchanged.
            return (_objResourseServer.GetStringFromFile(strResourceName, Constants.ResourceNameSpace));
         }

        #endregion

        /// <summary>
        /// Get Cuntrycode from Frame
        /// </summary>
        public int GetCountryCode
        {
            // Returns the stored country code. None of the members shown here assign
            // _intCountrycode.
            get { return _intCountrycode; }
        }

        /// <summary>
        /// This method returns the communication status.
        /// </summary>
        /// <return>Returns communication status</return>
        public bool IsCommunicationSet()
        {
              // Reads the connect menu state item and converts it with the current culture. Unlike
              // the verify methods there is no null check on _objSvItems, so it must be set before
              // this is called.
              double Status = Convert.ToDouble(_objSvItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentCultureInfo);
           

            // The double is truncated to int before masking, e.g. 6.9 becomes 6. The method
            // returns true when any bit of MenuStatusMasks.IsActive is also set in that integer.
            if ((((int)Status) & (int)MenuStatusMasks.IsActive) != 0)
            {
                return true;
            }
            return false;

        }


        #region IAlwaysView Members
        /// <summary>
        /// This method gets the AppletItemManager from the IAlwaysView.
        /// </summary>
        DRAVEVIO.DTM500.Library.IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            // Exposes the item manager held in _objAppItemManager to callers that see this object
            // only through IAlwaysView.
            get { return _objAppItemManager; }
        }
        #endregion

        #region IResource Members
        /// <summary>
        /// This method gets the Icon based on unique resource id.
        /// </summary>
        /// <param name="resourceId">input parameter as unique resource id</param>
        /// <return>Returns the Icon</return>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string resourceId)
        {
            Icon icon;
            // Tries the server's GetIcon first; only a null result leads to the file load. The
            // cast returns null for a null result and throws InvalidCastException if LoadResIcon
            // returns an object that is not an Icon.
            icon = ((_objResourseServer.GetIcon(resourceId)) ?? ((Icon)this.LoadResIcon(resourceId)));
            return icon;
        }

        /// <summary>
        /// This method gets the Image based on unique resource id.
        /// </summary>
        /// <param name="resourceId">input parameter as unique resource id</param>
        /// <return>Returns the image</return>
        Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            // Unlike icons and text, no primary lookup is tried here; the image always comes from
            // the file loader.
            return ((Image)this.LoadResImage(resourceId));
        }

        /// <summary>
        /// This method gets the text based on unique resource id.
        /// </summary>
        /// <param name="resourceId">input parameter as unique resource id</param>
        /// <return>Returns the text</return>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            string strText;
            strText = _objResourseServer.GetString(resourceId);

            // A lookup that returns the id itself is taken as not found. For example,
            // GetString("X") returning "X" leads to LoadResString("X"). A stored text that happens
            // to equal its id is therefore also reloaded from file.
            if (strText == resourceId)
            {
                strText = this.LoadResString(resourceId);
            }
            return (strText);
        }

        /// <summary>
        /// To know whether the form is lauched from MDI or not.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // The assigned value is discarded; nothing is stored or acted on.
            set
            { }
        }

        /// <summary>
        /// This method writes audit trail log
        /// </summary>
        /// <param name="parameterName">input parameter as parameter name to log the info</param>
        /// <param name="changedFrom">Old value before modification</param>
        /// <param name="changedTo">New value after modification</param>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        /// <summary>
        /// To update data state in parameter or information view
        /// </summary>
        /// <param name="objectName">Object name as input parameter</param>
        /// <param name="parameterState">Parameter state as input paramter</param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This method check to check whether it is launched from easy Setup or not
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
          //<--- empty by intention
        }

        /// <summary>
        /// This method will exceute on easy setup next button click
        /// </summary>
        /// <param name="nextControlIndex">index of current tab control</param>
        /// <param name="isLastControl">is last control</param>
        /// <param name="isError">error on next button click</param>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
         // <--- empty by intention
        }
        #endregion
        #region IDisposable Members
        /// <summary>
        /// This method disposes the object
        /// </summary>
        public void Dispose()
        {
            // All cleanup is delegated to DisposeObjects, called here with true.
            DisposeObjects(true);
        }
        #endregion

        /// <summary>
        /// Raises UserLevelUpdate with this object as sender and the new level wrapped in a new
        /// UserLevelArgs.
        /// </summary>
        private void OnUserLevelChanged(SV4USER userLevel)
        {
            // The event field is null while there are no subscribers, so this test keeps the
            // invocation from throwing NullReferenceException.
            if (UserLevelUpdate != null)
            {
                UserLevelUpdate(this, new UserLevelArgs(userLevel));
            }
        }
        #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// IDTMStartAlwaysCallback FDTItemListChanged Function is used to enable
        /// on the Frame Widget Commands of Menu and Toolbar in the Frame Application
        /// </summary>
        private void FDTItemListChanged()
        {
            // Sends the list type last stored by VerifyDatasetandUpdateforSingleDataAccess, or the
            // earlier value if no read or write type changed it. With no callback registered, the
            // call does nothing.
            if (null != _objFDTManagerCallback)
            {
                _objFDTManagerCallback.OnItemListChanged(_objItemListType);
            }

        }
        #endregion
    }

    /// <summary>
    /// In this class, the changed culture information is passed as arguments to be processed later
    /// int Countrycode - 
    /// </summary>
    public class FrameCultureArgs : EventArgs
    {
        /// <summary>
        /// Readonly, so the country code is fixed once the args object has been constructed.
        /// </summary>
        private readonly int _intCountrycode;

        public int Countrycode
        {
            get { return _intCountrycode; }
        }

        public FrameCultureArgs(int countryCode)
        {
            _intCountrycode = countryCode;
        }
    }

    /// <summary>
    /// In this class, the archive configuration event information is passed as arguments to be processed later
    /// </summary>
    public class LoadArchiveArgs : EventArgs
    {
        /// <summary>
        /// Setting the default event arguments
        /// </summary>
        public LoadArchiveArgs()
        {

        }
    }

    /// <summary>
    /// In this class, the changed UserLevel is passed as arguments to be processed later
    /// SV4USER UserLevel - enumerations of the possible different User Levels
    /// </summary>
    public class UserLevelArgs : EventArgs
    {
        /// <summary>
        /// Not readonly. The public setter lets any handler replace the level after the event has
        /// been raised, and later handlers see the new value.
        /// </summary>
        private SV4USER _objUserLevel;

        public SV4USER UserLevel
        {
            get { return _objUserLevel; }
            set { _objUserLevel = value; }
        }
        public UserLevelArgs(SV4USER userLevel)
        {
            _objUserLevel = userLevel;
        }
    }

    /// <summary>
    /// This class contains the Event Arguments. This class is created because the <code>int</code> value can't be passed as an argument. Custom arguments must be derived from EventArgs.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field for the GetValue property, which has both a setter and a getter, so
        /// handlers can change the value carried by the args.
        /// </summary>
        private int _intValue;

        /// <summary>
        /// Getter/setter for property Value.
        /// </summary>
        public int GetValue
        {
            set { _intValue = value; }
            get { return (_intValue); }
        }

        /// <summary>
        /// Constructor of the class. 
        /// </summary>
        /// <param name="value">Event argument of type int.</param>
        public CustomEventArgs(int value)
        {
            _intValue = value;
        }
    }
}
