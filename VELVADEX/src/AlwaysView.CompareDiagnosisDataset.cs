/*
 * Checks a fixed list of 71 named device parameters for differences and reports each one that
 * differs back to the caller. For each name, Helper.GetFloatObjectValue is called twice, once with
 * false and once with true, and the two doubles are compared. Any difference where neither reading
 * is NaN appends an entry to the statusInfo array and clears the bNoMismatch flag, which the
 * checks share. Entries fill the array from slot 0 in the order the checks appear. Entries from
 * the first 15 checks carry the group label 'Identify' in their description and the rest carry
 * 'Parameterize'. After the last check, status is set from bNoMismatch and the method returns
 * true; a null _objSvItems skips straight to a no-mismatch result, and an IndexOutOfRangeException
 * is traced and turned into a boolean return.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Globalization;

namespace VELVADEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an
        /// IDTMStartAlwaysCallback reference. Both arguments are ref. statusInfo is replaced by a
        /// fresh array on every call, so whatever the caller passed in is discarded. status is
        /// written on the null-items path and on the normal path, but the catch block leaves it as
        /// the caller supplied it. The bool is true on both non-exception paths; the actual
        /// comparison result travels through status and statusInfo.
        /// </summary>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
        {          
            // Starts true and is only ever set to false by a check below, never back to true. A
            // single differing parameter anywhere in the list is therefore enough to make the
            // final status MismatchExisting, however many others match.
            bool bNoMismatch = true;
            try
            {
                // Allocated before the _objSvItems test, so even the early no-mismatch return
                // hands back a new 100-slot array rather than the caller's. With 71 checks, at
                // most 71 slots are written, and the remaining slots keep their default contents.
                // The array length stays 100 whatever the number of mismatches.
                statusInfo = new StatusInformation[100];
                // Next free slot in statusInfo, and also the value stored as each entry's index.
                // Example: if only deviceIdNumber and rampOpen differ, deviceIdNumber goes to slot
                // 0 with index 0 and rampOpen to slot 1 with index 1. Matching parameters take no
                // slot, so entries are packed with no gaps.
                int ipos = 0;
                // Within this method, _objSvItems is only tested for null. It decides whether the
                // comparisons run at all and, in the catch block, which value is returned.
                if (null == _objSvItems)
                {
                    // A missing item set is reported as no mismatch. Apart from the trace below,
                    // the caller sees the same outcome as a full comparison that found nothing,
                    // plus an untouched 100-slot array.
                    status = DatasetComparisonStatusFlag.NoMismatch;
                    // Traced at Backdoor severity under COMPONENT_NAME. The summary trace after
                    // the checks uses Information severity and a literal component label instead.
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Backdoor, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    // Returns before any Helper call, so none of the 71 parameters is read in this
                    // case.
                    return true;
                }


                // Every check follows this pattern: read the same name with the second argument
                // false into dValue1, then with true into dValue2, and compare the pair. The two
                // variables are overwritten by each check, so no earlier reading survives into the
                // next one. Across the whole list that is 142 Helper calls on the normal path.
                double dValue1 = Helper.GetFloatObjectValue("mfrId", false);
                double dValue2 = Helper.GetFloatObjectValue("mfrId", true);
                // The test counts any gap larger than Double.Epsilon, the smallest positive
                // double, so there is no tolerance. Example: 2.0 against 2.0 gives 0 and is a
                // match, while 2.0 against 2.000001 gives about 1e-6 and is a mismatch. A NaN on
                // either side makes the whole condition false, so that parameter is never
                // reported. Subtraction order does not matter because of Math.Abs.
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    // Cleared inside every mismatch branch; clearing it again on later mismatches
                    // has no further effect.
                    bNoMismatch = false;
                    // The three fields are written directly into the array element at slot ipos.
                    // The description embeds the parameter name and a hard-coded group label, here
                    // 'Identify'; the label is fixed per check, not derived from anything read.
                    statusInfo[ipos].description = "values mismatch for 'mfrId' in 'Identify'";
                    statusInfo[ipos].name = "mfrId";
                    // index always equals the slot it is stored in, because it is taken from ipos
                    // before ipos advances.
                    statusInfo[ipos].index = ipos;
                    // Advancing ipos only after the three fields are set is what keeps the next
                    // mismatch from overwriting this entry.
                    ipos++;

                }
                // Second check. Its entry lands in slot 0 when mfrId matched and in slot 1 when
                // mfrId differed. The slot depends only on how many earlier checks reported a
                // mismatch.
                dValue1 = Helper.GetFloatObjectValue("mfrDeviceType", false);
    dValue2 = Helper.GetFloatObjectValue("mfrDeviceType", true);
                // Two edge cases of the comparison: -0.0 against 0.0 subtracts to 0 and counts as
                // a match. Positive infinity against itself subtracts to NaN, whose absolute value
                // fails the > test, so that also counts as a match; infinity against any finite
                // value is a mismatch.
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'mfrDeviceType' in 'Identify'";
                    statusInfo[ipos].name = "mfrDeviceType";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Third check; ipos is 0, 1 or 2 here, depending on the two earlier results.
                dValue1 = Helper.GetFloatObjectValue("deviceIdNumber", false);
    dValue2 = Helper.GetFloatObjectValue("deviceIdNumber", true);
                // A difference of exactly Double.Epsilon, such as 0 against the smallest subnormal
                // double, is not strictly greater than it and is treated as a match. Any larger
                // gap is reported.
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deviceIdNumber' in 'Identify'";
                    statusInfo[ipos].name = "deviceIdNumber";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fourth check. If all three earlier checks differed, its entry goes to slot 3
                // with index 3.
                dValue1 = Helper.GetFloatObjectValue("deviceRevisionLevel", false);
    dValue2 = Helper.GetFloatObjectValue("deviceRevisionLevel", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deviceRevisionLevel' in 'Identify'";
                    statusInfo[ipos].name = "deviceRevisionLevel";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifth check; the possible slot range grows by one with each check, here 0 to 4.
                dValue1 = Helper.GetFloatObjectValue("univCmdRev", false);
    dValue2 = Helper.GetFloatObjectValue("univCmdRev", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'univCmdRev' in 'Identify'";
                    statusInfo[ipos].name = "univCmdRev";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixth check. The Helper key and the stored name are both 'hwWriteProtection'.
                dValue1 = Helper.GetFloatObjectValue("hwWriteProtection", false);
    dValue2 = Helper.GetFloatObjectValue("hwWriteProtection", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    // The description text says 'writeProtection', while name below holds
                    // 'hwWriteProtection', the key passed to Helper. Code that looks up entries
                    // should go by name, not by parsing the description.
                    statusInfo[ipos].description = "values mismatch for 'writeProtection' in 'Identify'";
                    statusInfo[ipos].name = "hwWriteProtection";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Seventh check; with six earlier checks, ipos here lies between 0 and 6.
                dValue1 = Helper.GetFloatObjectValue("deviceInstallDate", false);
    dValue2 = Helper.GetFloatObjectValue("deviceInstallDate", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deviceInstallDate' in 'Identify'";
                    statusInfo[ipos].name = "deviceInstallDate";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // tag, descriptor and deviceMessage go through the same GetFloatObjectValue
                // reading as every other name, so they are compared only on the doubles it
                // returns.
                dValue1 = Helper.GetFloatObjectValue("tag", false);
    dValue2 = Helper.GetFloatObjectValue("tag", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'tag' in 'Identify'";
                    statusInfo[ipos].name = "tag";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Ninth check. An entry written here can be preceded by up to eight earlier
                // entries.
                dValue1 = Helper.GetFloatObjectValue("descriptor", false);
    dValue2 = Helper.GetFloatObjectValue("descriptor", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'descriptor' in 'Identify'";
                    statusInfo[ipos].name = "descriptor";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Tenth check, with possible slots 0 to 9.
                dValue1 = Helper.GetFloatObjectValue("deviceMessage", false);
    dValue2 = Helper.GetFloatObjectValue("deviceMessage", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deviceMessage' in 'Identify'";
                    statusInfo[ipos].name = "deviceMessage";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Eleventh check. The order of the checks in this method fixes the order of
                // entries in statusInfo; moving a check changes the slot and index of its entry
                // and of every later one.
                dValue1 = Helper.GetFloatObjectValue("finalAssyNumber", false);
    dValue2 = Helper.GetFloatObjectValue("finalAssyNumber", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'finalAssyNumber' in 'Identify'";
                    statusInfo[ipos].name = "finalAssyNumber";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twelfth check. A new parameter needs all of its pieces copied: both reads, the
                // comparison, the three field writes and the ipos increment.
                dValue1 = Helper.GetFloatObjectValue("ipType", false);
    dValue2 = Helper.GetFloatObjectValue("ipType", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'ipType' in 'Identify'";
                    statusInfo[ipos].name = "ipType";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirteenth check, with possible slots 0 to 12.
                dValue1 = Helper.GetFloatObjectValue("activatedOptions", false);
    dValue2 = Helper.GetFloatObjectValue("activatedOptions", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'activatedOptions' in 'Identify'";
                    statusInfo[ipos].name = "activatedOptions";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fourteenth check. Only the name string and the description differ from the
                // checks around it.
                dValue1 = Helper.GetFloatObjectValue("hardwareRevision", false);
    dValue2 = Helper.GetFloatObjectValue("hardwareRevision", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'hardwareRevision' in 'Identify'";
                    statusInfo[ipos].name = "hardwareRevision";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifteenth and last check whose description carries 'Identify'; from the next
                // check on, the label is 'Parameterize'.
                dValue1 = Helper.GetFloatObjectValue("softwareRevision", false);
                dValue2 = Helper.GetFloatObjectValue("softwareRevision", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'softwareRevision' in 'Identify'";
                    statusInfo[ipos].name = "softwareRevision";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // First 'Parameterize' check. Because entries are packed, the first 'Parameterize'
                // entry can sit anywhere from slot 0 (no Identify mismatch) to slot 15 (all 15
                // Identify checks mismatched).
                dValue1 = Helper.GetFloatObjectValue("SCALINGMA_0", false);
                dValue2 = Helper.GetFloatObjectValue("SCALINGMA_0", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'SCALINGMA_0' in 'Parameterize'";
                    statusInfo[ipos].name = "SCALINGMA_0";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // SCALINGMA_0 and SCALINGMA_1 are checked independently. If both differ they yield
                // two adjacent entries; if only one differs, just that one is listed.
                dValue1 = Helper.GetFloatObjectValue("SCALINGMA_1", false);
                dValue2 = Helper.GetFloatObjectValue("SCALINGMA_1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'SCALINGMA_1' in 'Parameterize'";
                    statusInfo[ipos].name = "SCALINGMA_1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Eighteenth check; rampOpen and rampClose are read and reported separately, like
                // every other pair.
                dValue1 = Helper.GetFloatObjectValue("rampOpen", false);
                dValue2 = Helper.GetFloatObjectValue("rampOpen", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'rampOpen' in 'Parameterize'";
                    statusInfo[ipos].name = "rampOpen";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Nineteenth check, with possible slots 0 to 18.
                dValue1 = Helper.GetFloatObjectValue("rampClose", false);
                dValue2 = Helper.GetFloatObjectValue("rampClose", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'rampClose' in 'Parameterize'";
                    statusInfo[ipos].name = "rampClose";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twentieth check. Example: with mismatches only in mfrId, tag and t1, the entries
                // are mfrId at slot 0, tag at slot 1 and t1 at slot 2.
                dValue1 = Helper.GetFloatObjectValue("t1", false);
                dValue2 = Helper.GetFloatObjectValue("t1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 't1' in 'Parameterize'";
                    statusInfo[ipos].name = "t1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Start of three binaryInput checks. Each is reported on its own, so a caller sees
                // only the members of the trio that actually differ.
                dValue1 = Helper.GetFloatObjectValue("binaryInputFunction", false);
                dValue2 = Helper.GetFloatObjectValue("binaryInputFunction", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'binaryInputFunction' in 'Parameterize'";
                    statusInfo[ipos].name = "binaryInputFunction";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-second check, with possible slots 0 to 21.
                dValue1 = Helper.GetFloatObjectValue("binaryInputActiveLevel", false);
                dValue2 = Helper.GetFloatObjectValue("binaryInputActiveLevel", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'binaryInputActiveLevel' in 'Parameterize'";
                    statusInfo[ipos].name = "binaryInputActiveLevel";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-third check; the last of the three binaryInput names.
                dValue1 = Helper.GetFloatObjectValue("binaryInputSetpoint", false);
                dValue2 = Helper.GetFloatObjectValue("binaryInputSetpoint", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'binaryInputSetpoint' in 'Parameterize'";
                    statusInfo[ipos].name = "binaryInputSetpoint";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-fourth check. Its branch writes description, name and index in the same
                // order as every other branch.
                dValue1 = Helper.GetFloatObjectValue("out1ExhaustPosition", false);
                dValue2 = Helper.GetFloatObjectValue("out1ExhaustPosition", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'out1ExhaustPosition' in 'Parameterize'";
                    statusInfo[ipos].name = "out1ExhaustPosition";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-fifth check, with possible slots 0 to 24.
                dValue1 = Helper.GetFloatObjectValue("actuatorType", false);
                dValue2 = Helper.GetFloatObjectValue("actuatorType", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'actuatorType' in 'Parameterize'";
                    statusInfo[ipos].name = "actuatorType";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-sixth check. A NaN from either read leaves this parameter out without
                // affecting bNoMismatch.
                dValue1 = Helper.GetFloatObjectValue("effectiveDirection", false);
                dValue2 = Helper.GetFloatObjectValue("effectiveDirection", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'effectiveDirection' in 'Parameterize'";
                    statusInfo[ipos].name = "effectiveDirection";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-seventh check, with possible slots 0 to 26.
                dValue1 = Helper.GetFloatObjectValue("Setpoint_characteristics", false);
                dValue2 = Helper.GetFloatObjectValue("Setpoint_characteristics", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'Setpoint_characteristics' in 'Parameterize'";
                    statusInfo[ipos].name = "Setpoint_characteristics";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;
                }
                // operatingRange_0 and _1 form another independently checked pair; a caller
                // wanting to know whether the range as a whole differs has to look for either
                // name.
                dValue1 = Helper.GetFloatObjectValue("operatingRange_0", false);
                dValue2 = Helper.GetFloatObjectValue("operatingRange_0", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'operatingRange_0' in 'Parameterize'";
                    statusInfo[ipos].name = "operatingRange_0";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Twenty-ninth check, with possible slots 0 to 28.
                dValue1 = Helper.GetFloatObjectValue("operatingRange_1", false);
                dValue2 = Helper.GetFloatObjectValue("operatingRange_1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'operatingRange_1' in 'Parameterize'";
                    statusInfo[ipos].name = "operatingRange_1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Setpoint_outputScaling_0 and _1 follow the same pair pattern as the SCALINGMA
                // and operatingRange checks.
                dValue1 = Helper.GetFloatObjectValue("Setpoint_outputScaling_0", false);
                dValue2 = Helper.GetFloatObjectValue("Setpoint_outputScaling_0", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'Setpoint_outputScaling_0' in 'Parameterize'";
                    statusInfo[ipos].name = "Setpoint_outputScaling_0";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-first check, with possible slots 0 to 30.
                dValue1 = Helper.GetFloatObjectValue("Setpoint_outputScaling_1", false);
                dValue2 = Helper.GetFloatObjectValue("Setpoint_outputScaling_1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'Setpoint_outputScaling_1' in 'Parameterize'";
                    statusInfo[ipos].name = "Setpoint_outputScaling_1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Three valve counter checks follow; each compares the two readings with the same
                // no-tolerance rule.
                dValue1 = Helper.GetFloatObjectValue("valveTravelCounterLimit", false);
                dValue2 = Helper.GetFloatObjectValue("valveTravelCounterLimit", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'valveTravelCounterLimit' in 'Parameterize'";
                    statusInfo[ipos].name = "valveTravelCounterLimit";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-third check, with possible slots 0 to 32.
                dValue1 = Helper.GetFloatObjectValue("valveCycleCounterLimit", false);
                dValue2 = Helper.GetFloatObjectValue("valveCycleCounterLimit", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'valveCycleCounterLimit' in 'Parameterize'";
                    statusInfo[ipos].name = "valveCycleCounterLimit";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-fourth check, the last of the three valve counter names.
                dValue1 = Helper.GetFloatObjectValue("valveCycleCounterHysteresis", false);
                dValue2 = Helper.GetFloatObjectValue("valveCycleCounterHysteresis", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'valveCycleCounterHysteresis' in 'Parameterize'";
                    statusInfo[ipos].name = "valveCycleCounterHysteresis";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // UniversalAI_inputScaling_0 and _1 are another independently checked pair.
                dValue1 = Helper.GetFloatObjectValue("UniversalAI_inputScaling_0", false);
                dValue2 = Helper.GetFloatObjectValue("UniversalAI_inputScaling_0", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'UniversalAI_inputScaling_0' in 'Parameterize'";
                    statusInfo[ipos].name = "UniversalAI_inputScaling_0";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-sixth check; by this point the 100-slot array has at least 64 slots no
                // check below can still reach, since only 36 checks remain.
                dValue1 = Helper.GetFloatObjectValue("UniversalAI_inputScaling_1", false);
                dValue2 = Helper.GetFloatObjectValue("UniversalAI_inputScaling_1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'UniversalAI_inputScaling_1' in 'Parameterize'";
                    statusInfo[ipos].name = "UniversalAI_inputScaling_1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-seventh check. Helper is read with 'inputDamping' in lower camel case.
                dValue1 = Helper.GetFloatObjectValue("inputDamping", false);
                dValue2 = Helper.GetFloatObjectValue("inputDamping", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    // The description spells the parameter 'InputDamping' with a capital I, while
                    // name keeps 'inputDamping', the key passed to Helper.
                    statusInfo[ipos].description = "values mismatch for 'InputDamping' in 'Parameterize'";
                    statusInfo[ipos].name = "inputDamping";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-eighth check, with possible slots 0 to 37.
                dValue1 = Helper.GetFloatObjectValue("UniversalAI_characteristics", false);
                dValue2 = Helper.GetFloatObjectValue("UniversalAI_characteristics", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'UniversalAI_characteristics' in 'Parameterize'";
                    statusInfo[ipos].name = "UniversalAI_characteristics";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Thirty-ninth check. The value is compared as a double like every other entry in
                // the list.
                dValue1 = Helper.GetFloatObjectValue("engineeringUnit", false);
                dValue2 = Helper.GetFloatObjectValue("engineeringUnit", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'engineeringUnit' in 'Parameterize'";
                    statusInfo[ipos].name = "engineeringUnit";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Start of the UniversalAI output group: two scaling values and the scaled output
                // value, each checked separately.
                dValue1 = Helper.GetFloatObjectValue("UniversalAI_outputScaling_0", false);
                dValue2 = Helper.GetFloatObjectValue("UniversalAI_outputScaling_0", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'UniversalAI_outputScaling_0' in 'Parameterize'";
                    statusInfo[ipos].name = "UniversalAI_outputScaling_0";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Forty-first check, with possible slots 0 to 40.
                dValue1 = Helper.GetFloatObjectValue("UniversalAI_outputScaling_1", false);
                dValue2 = Helper.GetFloatObjectValue("UniversalAI_outputScaling_1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'UniversalAI_outputScaling_1' in 'Parameterize'";
                    statusInfo[ipos].name = "UniversalAI_outputScaling_1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Forty-second check, the last of the three UniversalAI output names.
                dValue1 = Helper.GetFloatObjectValue("UniversalAI_scaledOutValue", false);
                dValue2 = Helper.GetFloatObjectValue("UniversalAI_scaledOutValue", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'UniversalAI_scaledOutValue' in 'Parameterize'";
                    statusInfo[ipos].name = "UniversalAI_scaledOutValue";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // limitPositionBehaviourSwitchDn and ...Up are checked in that order, so when both
                // differ the Dn entry comes first.
                dValue1 = Helper.GetFloatObjectValue("limitPositionBehaviourSwitchDn", false);
                dValue2 = Helper.GetFloatObjectValue("limitPositionBehaviourSwitchDn", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'limitPositionBehaviourSwitchDn' in 'Parameterize'";
                    statusInfo[ipos].name = "limitPositionBehaviourSwitchDn";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Forty-fourth check, with possible slots 0 to 43.
                dValue1 = Helper.GetFloatObjectValue("limitPositionBehaviourSwitchUp", false);
                dValue2 = Helper.GetFloatObjectValue("limitPositionBehaviourSwitchUp", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'limitPositionBehaviourSwitchUp' in 'Parameterize'";
                    statusInfo[ipos].name = "limitPositionBehaviourSwitchUp";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // lowCutOff and highCutOff are compared on their own; no check relates the two
                // values to each other.
                dValue1 = Helper.GetFloatObjectValue("lowCutOff", false);
                dValue2 = Helper.GetFloatObjectValue("lowCutOff", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'lowCutOff' in 'Parameterize'";
                    statusInfo[ipos].name = "lowCutOff";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Forty-sixth check, with possible slots 0 to 45.
                dValue1 = Helper.GetFloatObjectValue("highCutOff", false);
                dValue2 = Helper.GetFloatObjectValue("highCutOff", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'highCutOff' in 'Parameterize'";
                    statusInfo[ipos].name = "highCutOff";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // deadAngleOpen is checked before deadAngleClose, which fixes their relative order
                // when both are listed.
                dValue1 = Helper.GetFloatObjectValue("deadAngleOpen", false);
                dValue2 = Helper.GetFloatObjectValue("deadAngleOpen", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deadAngleOpen' in 'Parameterize'";
                    statusInfo[ipos].name = "deadAngleOpen";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Forty-eighth check, with possible slots 0 to 47.
                dValue1 = Helper.GetFloatObjectValue("deadAngleClose", false);
                dValue2 = Helper.GetFloatObjectValue("deadAngleClose", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deadAngleClose' in 'Parameterize'";
                    statusInfo[ipos].name = "deadAngleClose";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Four pidPar checks follow, in the order KPup, KPdown, TVup, TVdown; their
                // entries keep that order when several differ.
                dValue1 = Helper.GetFloatObjectValue("pidParKPup", false);
                dValue2 = Helper.GetFloatObjectValue("pidParKPup", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'pidParKPup' in 'Parameterize'";
                    statusInfo[ipos].name = "pidParKPup";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fiftieth check, with possible slots 0 to 49.
                dValue1 = Helper.GetFloatObjectValue("pidParKPdown", false);
                dValue2 = Helper.GetFloatObjectValue("pidParKPdown", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'pidParKPdown' in 'Parameterize'";
                    statusInfo[ipos].name = "pidParKPdown";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifty-first check; the third of the four pidPar names.
                dValue1 = Helper.GetFloatObjectValue("pidParTVup", false);
                dValue2 = Helper.GetFloatObjectValue("pidParTVup", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'pidParTVup' in 'Parameterize'";
                    statusInfo[ipos].name = "pidParTVup";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifty-second check, the last pidPar name, with possible slots 0 to 51.
                dValue1 = Helper.GetFloatObjectValue("pidParTVdown", false);
                dValue2 = Helper.GetFloatObjectValue("pidParTVdown", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'pidParTVdown' in 'Parameterize'";
                    statusInfo[ipos].name = "pidParTVdown";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifty-third check. A reading of 0.0 on one side and -0.0 on the other is a match
                // here as everywhere else.
                dValue1 = Helper.GetFloatObjectValue("deadband", false);
                dValue2 = Helper.GetFloatObjectValue("deadband", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'deadband' in 'Parameterize'";
                    statusInfo[ipos].name = "deadband";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // ipOffsetVenting and ipOffsetExhaust are checked as two separate entries.
                dValue1 = Helper.GetFloatObjectValue("ipOffsetVenting", false);
                dValue2 = Helper.GetFloatObjectValue("ipOffsetVenting", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'ipOffsetVenting' in 'Parameterize'";
                    statusInfo[ipos].name = "ipOffsetVenting";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifty-fifth check, with possible slots 0 to 54.
                dValue1 = Helper.GetFloatObjectValue("ipOffsetExhaust", false);
                dValue2 = Helper.GetFloatObjectValue("ipOffsetExhaust", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'ipOffsetExhaust' in 'Parameterize'";
                    statusInfo[ipos].name = "ipOffsetExhaust";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // parS0 and parN are read and compared like the other names; only the key and
                // description differ.
                dValue1 = Helper.GetFloatObjectValue("parS0", false);
                dValue2 = Helper.GetFloatObjectValue("parS0", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'parS0' in 'Parameterize'";
                    statusInfo[ipos].name = "parS0";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifty-seventh check, with possible slots 0 to 56.
                dValue1 = Helper.GetFloatObjectValue("parN", false);
                dValue2 = Helper.GetFloatObjectValue("parN", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'parN' in 'Parameterize'";
                    statusInfo[ipos].name = "parN";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Fifty-eighth check. Its entry index reflects only how many earlier checks
                // reported a mismatch, not its position in the list.
                dValue1 = Helper.GetFloatObjectValue("adaptionSwitch", false);
                dValue2 = Helper.GetFloatObjectValue("adaptionSwitch", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'adaptionSwitch' in 'Parameterize'";
                    statusInfo[ipos].name = "adaptionSwitch";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // aoCurrentRange_lolim and _hilim are compared separately, low limit first.
                dValue1 = Helper.GetFloatObjectValue("aoCurrentRange_lolim", false);
                dValue2 = Helper.GetFloatObjectValue("aoCurrentRange_lolim", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'aoCurrentRange_lolim' in 'Parameterize'";
                    statusInfo[ipos].name = "aoCurrentRange_lolim";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixtieth check, with possible slots 0 to 59.
                dValue1 = Helper.GetFloatObjectValue("aoCurrentRange_hilim", false);
                dValue2 = Helper.GetFloatObjectValue("aoCurrentRange_hilim", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'aoCurrentRange_hilim' in 'Parameterize'";
                    statusInfo[ipos].name = "aoCurrentRange_hilim";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-first check, with possible slots 0 to 60.
                dValue1 = Helper.GetFloatObjectValue("aoActing", false);
                dValue2 = Helper.GetFloatObjectValue("aoActing", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'aoActing' in 'Parameterize'";
                    statusInfo[ipos].name = "aoActing";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-second check. Each Helper read here is a fresh call; nothing is cached
                // from earlier reads of other names.
                dValue1 = Helper.GetFloatObjectValue("readbackCharacteristic", false);
                dValue2 = Helper.GetFloatObjectValue("readbackCharacteristic", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'readbackCharacteristic' in 'Parameterize'";
                    statusInfo[ipos].name = "readbackCharacteristic";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // switchingPoint1 and switchingPoint2 are checked in numeric order, so point 1
                // precedes point 2 in the output when both differ.
                dValue1 = Helper.GetFloatObjectValue("switchingPoint1", false);
                dValue2 = Helper.GetFloatObjectValue("switchingPoint1", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switchingPoint1' in 'Parameterize'";
                    statusInfo[ipos].name = "switchingPoint1";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-fourth check, with possible slots 0 to 63.
                dValue1 = Helper.GetFloatObjectValue("switchingPoint2", false);
                dValue2 = Helper.GetFloatObjectValue("switchingPoint2", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switchingPoint2' in 'Parameterize'";
                    statusInfo[ipos].name = "switchingPoint2";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Six switch checks follow, interleaved by property: Function for 1 and 2, then
                // ActiveLevel, then Trigger. Entries for one switch are therefore not contiguous.
                dValue1 = Helper.GetFloatObjectValue("switch1Function", false);
                dValue2 = Helper.GetFloatObjectValue("switch1Function", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switch1Function' in 'Parameterize'";
                    statusInfo[ipos].name = "switch1Function";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-sixth check, with possible slots 0 to 65.
                dValue1 = Helper.GetFloatObjectValue("switch2Function", false);
                dValue2 = Helper.GetFloatObjectValue("switch2Function", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switch2Function' in 'Parameterize'";
                    statusInfo[ipos].name = "switch2Function";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-seventh check; the ActiveLevel pair for switches 1 and 2 starts here.
                dValue1 = Helper.GetFloatObjectValue("switch1ActiveLevel", false);
                dValue2 = Helper.GetFloatObjectValue("switch1ActiveLevel", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switch1ActiveLevel' in 'Parameterize'";
                    statusInfo[ipos].name = "switch1ActiveLevel";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-eighth check, with possible slots 0 to 67.
                dValue1 = Helper.GetFloatObjectValue("switch2ActiveLevel", false);
                dValue2 = Helper.GetFloatObjectValue("switch2ActiveLevel", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switch2ActiveLevel' in 'Parameterize'";
                    statusInfo[ipos].name = "switch2ActiveLevel";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Sixty-ninth check; the Trigger pair for switches 1 and 2 starts here.
                dValue1 = Helper.GetFloatObjectValue("switch1Trigger", false);
                dValue2 = Helper.GetFloatObjectValue("switch1Trigger", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switch1Trigger' in 'Parameterize'";
                    statusInfo[ipos].name = "switch1Trigger";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Seventieth check, with possible slots 0 to 69.
                dValue1 = Helper.GetFloatObjectValue("switch2Trigger", false);
                dValue2 = Helper.GetFloatObjectValue("switch2Trigger", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    statusInfo[ipos].description = "values mismatch for 'switch2Trigger' in 'Parameterize'";
                    statusInfo[ipos].name = "switch2Trigger";                    
                    statusInfo[ipos].index = ipos;
                    ipos++;

                }
                // Seventy-first and last check. ipos here is at most 70, so any entry written in
                // this branch falls well inside the 100 slots.
                dValue1 = Helper.GetFloatObjectValue("aoConnectionLostAlarm", false);
                dValue2 = Helper.GetFloatObjectValue("aoConnectionLostAlarm", true);
                if (Math.Abs(dValue2 - dValue1) > Double.Epsilon && (!Double.IsNaN(dValue2)) && (!Double.IsNaN(dValue1)))
                {
                    bNoMismatch = false;
                    // The same 'Parameterize' label as the other checks from SCALINGMA_0 on.
                    statusInfo[ipos].description = "values mismatch for 'aoConnectionLostAlarm' in 'Parameterize'";
                    statusInfo[ipos].name = "aoConnectionLostAlarm";                    
                    statusInfo[ipos].index = ipos;
                }

		// Runs on the normal path once all checks are done, under the literal component label
		// 'Alwaysview Express' rather than COMPONENT_NAME. bool.ToString with a format provider
		// ignores the provider and yields 'True' or 'False'.
		_objDebugHelper.DTGTraceMessage("Alwaysview Express", Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset and status is: " +
			bNoMismatch.ToString(CultureInfo.InvariantCulture.NumberFormat));
                // The only place status is set after the comparisons. It becomes NoMismatch when
                // every check matched or was skipped for NaN, and MismatchExisting when at least
                // one branch cleared bNoMismatch.
                status = (bNoMismatch == true) ? DatasetComparisonStatusFlag.NoMismatch : DatasetComparisonStatusFlag.MismatchExisting;
			
                // Returns true whatever the outcome; callers read the result from status and
                // statusInfo.
                return true;

            }
            catch (IndexOutOfRangeException ex)
            {
                // Only IndexOutOfRangeException is handled here; any other exception from Helper
                // or the trace calls propagates to the caller. When this path runs, statusInfo
                // still holds the new array with whatever entries were written before the throw,
                // and status keeps the caller's incoming value.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset : " + ex.Message
                            + " StackTrace : " + ex.StackTrace);
                // The return is true only if _objSvItems is null when the catch runs, and false
                // otherwise.
                return (null == _objSvItems) ? true : false;

            }
        }        
    }
}
