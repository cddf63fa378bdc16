/*
 * Builds the parameter list that an IDTMStartAlwaysCallback caller asks for when comparing
 * diagnosis data, as an explicit interface member of the partial AlwaysView class. The method
 * reads seventy named parameters in a fixed order through the Helper getters (unsigned integer,
 * float, string and PCA variants). It formats each result with the number format held in
 * _objCurrentCultureInfo and packs every non-empty result into a new 180-slot array as a
 * Parameter/Value pair. That array replaces the caller's array through the ref argument. The bool
 * result reports whether every parameter produced text. A null check on _objSvItems and a
 * NullReferenceException handler give the two other exits, and both log through _objDebugHelper.
 */
namespace VELVADEX
{
    using System;
    using System.Windows.Forms;

    using DRAVEVIO.DTM500.Library;

    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Because this is an explicit interface implementation, it can only be called through an
        /// IDTMStartAlwaysCallback reference, not through an AlwaysView variable. There are three
        /// outcomes. It returns true with dataset left as passed when _objSvItems is null. It
        /// returns true after a complete fill, or false when at least one value came back empty. It
        /// returns the catch block's result when a NullReferenceException interrupts the reads.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            // This is the only precondition checked before reading. Nothing in the try body reads
            // _objSvItems again; only the catch block looks at it once more.
            if (_objSvItems == null)
            {
                // The entry is logged at Severity.Error under COMPONENT_NAME, so it appears in the
                // same trace stream as the exception path at the end of the method.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                // Returning here gives the caller the same true result as a full successful fill,
                // but the ref argument still holds whatever array the caller passed in.
                return true;
            }

            // Only NullReferenceException is caught below; any other exception type raised by the
            // Helper getters or the formatting calls leaves the method unhandled. The index can
            // never run past the array, since at most seventy writes go into 180 slots.
            try
            {
                // The caller's array is replaced here, before any value is read. If a later read
                // throws, the caller is therefore left holding this new, partly filled array. With
                // all seventy values present, indices 0 to 69 are used and slots 70 to 179 keep
                // the element type's default value.
                dataset = new DatasetItem[180];
                // i is the next free slot and advances only after a value is stored, so stored
                // entries sit next to each other with no gaps. For example, if Device_Type comes
                // back empty, softwareRevisionStr takes index 3 instead of 4, and every later
                // entry moves down by one.
                int i = 0;
                // Starts true and is only ever set to false, never back to true. One empty value
                // makes the whole result false, yet the remaining parameters are still read and
                // stored.
                bool returnvalue = true;
                // This single string is reused by every read below; each entry's value is copied
                // into its slot before the next read overwrites it.
                string valueInString;

                // Every read follows the same shape: fetch by name, format with the culture's
                // NumberFormat, keep the text only if it is not empty. If any getter hands back
                // null, the chained ToString call throws NullReferenceException, and the whole
                // fill stops at the catch block.
                valueInString = Helper.GetUIntObjectValue("mfrId", false).ToString(_objCurrentCultureInfo.NumberFormat);
                // An empty string stores nothing and leaves i where it was, so the entry simply
                // drops out of the array instead of leaving a blank slot.
                if (!string.IsNullOrEmpty(valueInString))
                {
                    // The Parameter text is the same literal used as the lookup key on the read
                    // above, so each stored name matches the key it was read with.
                    dataset[i].Parameter = "mfrId";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // With nothing skipped before it, deviceIdNumber lands at index 1 and
                // mfrDeviceType at index 2.
                valueInString = Helper.GetUIntObjectValue("deviceIdNumber", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deviceIdNumber";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("mfrDeviceType", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "mfrDeviceType";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // Where a getter returns a string, ToString(IFormatProvider) gives the same text
                // back. The culture then has no effect, and only an empty value skips the entry.
                // Device_Type sits at index 3 when nothing earlier was skipped.
                valueInString = Helper.GetStringObjectValue("Device_Type", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "Device_Type";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // softwareRevisionStr goes through the string getter like Device_Type, so it is
                // kept exactly as read, at index 4 when nothing was skipped.
                valueInString = Helper.GetStringObjectValue("softwareRevisionStr", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "softwareRevisionStr";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // deviceRevisionLevel and univCmdRev use the unsigned integer getter and land at
                // indices 5 and 6 in a full fill.
                valueInString = Helper.GetUIntObjectValue("deviceRevisionLevel", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deviceRevisionLevel";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("univCmdRev", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "univCmdRev";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The next four entries (deviceInstallDate, tag, descriptor, deviceMessage) go
                // through GetPCAObjectValue. They fill indices 7 to 10 in a full fill, and their
                // text depends on that getter's result type formatted with the same provider.
                valueInString = Helper.GetPCAObjectValue("deviceInstallDate", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deviceInstallDate";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // tag follows deviceInstallDate directly. If that earlier value is empty, tag
                // moves down to index 7.
                valueInString = Helper.GetPCAObjectValue("tag", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "tag";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetPCAObjectValue("descriptor", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "descriptor";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetPCAObjectValue("deviceMessage", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deviceMessage";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // finalAssyNumber, ipType and activatedOptions return to the unsigned integer
                // getter and take indices 11 to 13 when nothing earlier was skipped.
                valueInString = Helper.GetUIntObjectValue("finalAssyNumber", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "finalAssyNumber";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("ipType", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "ipType";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("activatedOptions", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "activatedOptions";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // This is the first float value, at index 14 in a full fill. Float text depends on
                // the culture's decimal separator: a value of 12.5 reads "12.5" where the
                // separator is a point and "12,5" where it is a comma, so a comparison against
                // text must use the same culture.
                valueInString = Helper.GetFloatObjectValue("SCALINGMA_0", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "SCALINGMA_0";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The _0 and _1 pair is read as two neighbouring entries, so SCALINGMA_1 follows
                // SCALINGMA_0 directly (indices 14 and 15) unless one of the two is empty.
                valueInString = Helper.GetFloatObjectValue("SCALINGMA_1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "SCALINGMA_1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // rampOpen, rampClose and t1 are floats at indices 16 to 18 in a full fill.
                valueInString = Helper.GetFloatObjectValue("rampOpen", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "rampOpen";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

               valueInString = Helper.GetFloatObjectValue("rampClose", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "rampClose";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("t1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "t1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The binary input group has three entries: function and active level from the
                // unsigned integer getter, and setpoint from the float getter. They sit at indices
                // 19 to 21 when nothing was skipped.
                valueInString = Helper.GetUIntObjectValue("binaryInputFunction", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "binaryInputFunction";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("binaryInputActiveLevel", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "binaryInputActiveLevel";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("binaryInputSetpoint", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "binaryInputSetpoint";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // inputCurrent begins the analog input entries, at index 22 in a full fill; the
                // input scaling pair follows at 23 and 24.
                valueInString = Helper.GetFloatObjectValue("inputCurrent", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "inputCurrent";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("UniversalAI_inputScaling_0", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "UniversalAI_inputScaling_0";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("UniversalAI_inputScaling_1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "UniversalAI_inputScaling_1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // inputDamping is a float, at index 25 when nothing earlier was skipped.
                valueInString = Helper.GetFloatObjectValue("inputDamping", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "inputDamping";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // UniversalAI_characteristics is read as an unsigned integer, so its text is plain
                // digits with no decimal separator, at index 26.
                valueInString = Helper.GetUIntObjectValue("UniversalAI_characteristics", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "UniversalAI_characteristics";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // engineeringUnit is the third string-getter entry, at index 27 in a full fill; an
                // empty unit string is the only way it drops out.
                valueInString = Helper.GetStringObjectValue("engineeringUnit", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "engineeringUnit";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The output scaling pair and UniversalAI_scaledOutValue are floats at indices 28
                // to 30 when nothing was skipped.
                valueInString = Helper.GetFloatObjectValue("UniversalAI_outputScaling_0", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "UniversalAI_outputScaling_0";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("UniversalAI_outputScaling_1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "UniversalAI_outputScaling_1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("UniversalAI_scaledOutValue", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "UniversalAI_scaledOutValue";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The two counter limits come from the unsigned integer getter, and the hysteresis
                // that follows comes from the float getter, at indices 31 to 33 in a full fill.
                valueInString = Helper.GetUIntObjectValue("valveTravelCounterLimit", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "valveTravelCounterLimit";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("valveCycleCounterLimit", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "valveCycleCounterLimit";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("valveCycleCounterHysteresis", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "valveCycleCounterHysteresis";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // out1ExhaustPosition, actuatorType, effectiveDirection and
                // Setpoint_characteristics are unsigned integer values at indices 34 to 37 when
                // nothing earlier was skipped.
                valueInString = Helper.GetUIntObjectValue("out1ExhaustPosition", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "out1ExhaustPosition";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("actuatorType", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "actuatorType";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("effectiveDirection", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "effectiveDirection";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("Setpoint_characteristics", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "Setpoint_characteristics";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The operating range and setpoint output scaling are two _0/_1 float pairs at
                // indices 38 to 41 in a full fill, each pair kept next to each other unless a
                // value is empty.
                valueInString = Helper.GetFloatObjectValue("operatingRange_0", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "operatingRange_0";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("operatingRange_1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "operatingRange_1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("Setpoint_outputScaling_0", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "Setpoint_outputScaling_0";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("Setpoint_outputScaling_1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "Setpoint_outputScaling_1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The four PID entries are read in the order KPup, KPdown, TVup, TVdown and occupy
                // indices 42 to 45 in a full fill.
                valueInString = Helper.GetFloatObjectValue("pidParKPup", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "pidParKPup";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("pidParKPdown", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "pidParKPdown";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("pidParTVup", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "pidParTVup";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("pidParTVdown", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "pidParTVdown";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // deadband sits at index 46 when nothing was skipped.
                valueInString = Helper.GetFloatObjectValue("deadband", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deadband";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;


                // The two ipOffset floats follow at indices 47 and 48 in a full fill.
                valueInString = Helper.GetFloatObjectValue("ipOffsetVenting", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "ipOffsetVenting";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("ipOffsetExhaust", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "ipOffsetExhaust";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                 // parS0 is a float at index 49 when nothing earlier was skipped; parN follows at
                 // index 50.
                 valueInString = Helper.GetFloatObjectValue("parS0", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "parS0";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // This parN read uses GetUIntObjectValue, unlike the float reads above, so its value
                // string has no decimal part.
                valueInString = Helper.GetUIntObjectValue("parN", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "parN";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // adaptionSwitch is an unsigned integer at index 51 in a full fill.
                valueInString = Helper.GetUIntObjectValue("adaptionSwitch", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "adaptionSwitch";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The analog output current limits are read low limit first, then high limit, as
                // floats at indices 52 and 53 when nothing was skipped.
                valueInString = Helper.GetFloatObjectValue("aoCurrentRange_lolim", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "aoCurrentRange_lolim";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("aoCurrentRange_hilim", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "aoCurrentRange_hilim";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // aoActing and readbackCharacteristic are unsigned integer values at indices 54
                // and 55 in a full fill.
                valueInString = Helper.GetUIntObjectValue("aoActing", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "aoActing";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("readbackCharacteristic", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "readbackCharacteristic";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The two switching points are floats at indices 56 and 57 when nothing earlier
                // was skipped.
                valueInString = Helper.GetFloatObjectValue("switchingPoint1", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switchingPoint1";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("switchingPoint2", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switchingPoint2";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The six switch settings alternate between switch 1 and switch 2 (function,
                // active level, trigger) and fill indices 58 to 63 in a full fill. A consumer that
                // reads them by position must allow for the shift when one of them is empty.
                valueInString = Helper.GetUIntObjectValue("switch1Function", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switch1Function";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("switch2Function", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switch2Function";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("switch1ActiveLevel", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switch1ActiveLevel";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("switch2ActiveLevel", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switch2ActiveLevel";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("switch1Trigger", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switch1Trigger";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("switch2Trigger", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "switch2Trigger";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // The limit position behaviour is read Dn before Up, at indices 64 and 65 when
                // nothing was skipped.
                valueInString = Helper.GetUIntObjectValue("limitPositionBehaviourSwitchDn", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "limitPositionBehaviourSwitchDn";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetUIntObjectValue("limitPositionBehaviourSwitchUp", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "limitPositionBehaviourSwitchUp";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // lowCutOff and highCutOff are floats at indices 66 and 67 in a full fill.
                valueInString = Helper.GetFloatObjectValue("lowCutOff", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "lowCutOff";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                valueInString = Helper.GetFloatObjectValue("highCutOff", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "highCutOff";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // deadAngleOpen is at index 68 when nothing earlier was skipped.
                valueInString = Helper.GetFloatObjectValue("deadAngleOpen", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deadAngleOpen";
                    dataset[i].Value = valueInString;
                    i++;
                }
                else
                    returnvalue = false;

                // deadAngleClose is the last of the seventy reads and lands at index 69 in a full
                // fill.
                valueInString = Helper.GetFloatObjectValue("deadAngleClose", false).ToString(_objCurrentCultureInfo.NumberFormat);
                if (!string.IsNullOrEmpty(valueInString))
                {
                    dataset[i].Parameter = "deadAngleClose";
                    // Unlike the other entries, this one is not followed by i++, so after a full
                    // fill i stays at 69; i is not read again before the method returns.
                    dataset[i].Value = valueInString;
                }
                else
                    returnvalue = false;

                // The result is true only when all seventy values produced non-empty text.
                // Otherwise it is false, and dataset still holds every value that was read.
                return returnvalue;
            }
            catch (System.NullReferenceException ex)
            {
                // The message and stack trace are joined with no separator into one trace entry at
                // Severity.Error.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // _objSvItems was non-null when the method was entered, so this normally returns
                // false unless the field has changed since. Either way, dataset already refers to
                // the new array, holding every entry stored before the exception.
                return _objSvItems != null ? false : true;
            }
        }
    }
}
