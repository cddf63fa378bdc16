// Stand-in for the device (the HART valve positioner): its diagnosis. The conditions it reports by
// bit in deviceStatus5/7, their NAMUR classes, masks and simulation, the event and alarm history it
// records from its conditions, its counters, drag indicators and partial stroke test.
using System;
using DRAVEVIO.DTM500.Library;

namespace Stubs.Device
{
    public partial class Positioner
    {
        /// <summary>The NAMUR class each condition starts with (1 check function, 2 out of specification,
        /// 3 maintenance required, 4 failure), by condition bit.</summary>
        private static readonly uint[] NamurClasses = { 4, 4, 4, 2, 2, 2, 2, 3, 3, 3, 3, 3, 2, 1, 3, 1 };

        /// <summary>Entries of the event buffer the device keeps.</summary>
        private const int EventSlots = 32;

        /// <summary>Value of an empty event buffer entry.</summary>
        private const uint NoEvent = 255;

        /// <summary>The drag indicators: the sequence that reads one, and the value it follows.</summary>
        private static readonly string[,] DragIndicators =
        {
            { "DragIndicator_Temperature", "electronicTemperature" },
            { "DragIndicator_Pressure", "PressureZ" },
            { "DragIndicator_UnivAI", "UniversalAI_scaledOutValue" },
            { "DragIndicator_CntrlDeviation", "Coordinator_controlDeviation" },
            { "DragIndicator_DpOver", "PressureDiff" },
        };

        partial void AddDiagnosis()
        {
            // The masking tree reads the conditions under this name.
            Enumerations["ENM_DEVICE_DIAGNOSTICS"] = Numbered(Conditions);
            for (int bit = 0; bit < Conditions.Length; bit++)
            {
                Enumerations["NamurConfiguration" + bit] = Entries(0, "None", 1, "Check function", 2, "Out of specification",
                    3, "Maintenance required", 4, "Failure");
                Write("NamurConfiguration" + bit, NamurClasses[bit]);
            }
            foreach (string octets in new[] { "alarmMasking", "alarmHistory", "binaryOutputDiagnosisMask", "switchDiagMasking1", "switchDiagMasking2" })
            {
                Write(octets, new int[6]);
            }
            for (int slot = 0; slot < EventSlots; slot++)
            {
                Write("eventCodeBuffer_" + slot, NoEvent);
            }

            Actions["ReadDiagnosisSettings"] = () =>
            {
                RecordConditions();
                for (int i = 0; i < DragIndicators.GetLength(0); i++)
                {
                    FollowDragIndicator(i);
                }
            };
            for (int i = 0; i < DragIndicators.GetLength(0); i++)
            {
                int indicator = i;
                Actions[DragIndicators[i, 0]] = () => FollowDragIndicator(indicator);
            }
            Actions["ReadEventBuffer"] = RecordConditions;
            Actions["READ_HISTORY"] = RecordConditions;
            Actions["READ_EVENTHISTORY_DIAGHISTORY"] = RecordConditions;

            // Each configuration written counts as a configuration change.
            foreach (string sequence in new[] { "WriteDiagnosisSettings", "WriteDiagnosisMasking", "WriteAlarmMasking_Downoad", "NamurConfiguration_DownLoad" })
            {
                Actions[sequence] = CountConfigurationChange;
            }
            Actions["WriteDataAndCounters"] = () =>
            {
                ResetCounter("resetTravelCounter", "valveTravelCounter");
                ResetCounter("resetMovementCounter", "valveCycleCounter");
                CountConfigurationChange();
            };
            // Switching the simulation off clears the simulated conditions.
            Actions["WRITE_DIAG_SIMLN_OFF"] = () =>
            {
                Write("diagnosisSimulation", new int[6]);
                Write("diagnosisSimulationStatus", 0u);
            };
            Actions["PartialStrokeTest_Start"] = RunPartialStrokeTest;
        }

        private uint ReadUInt(string name)
        {
            return Convert.ToUInt32(Read(name, 0u));
        }

        private float ReadFloat(string name)
        {
            return Convert.ToSingle(Read(name, 0f));
        }

        private void CountConfigurationChange()
        {
            Write("confChangeCounterValue", ReadUInt("confChangeCounterValue") + 1);
        }

        /// <summary>A reset flag written as set clears its counter; the flag goes back to 0.</summary>
        private void ResetCounter(string flag, string counter)
        {
            if (ReadUInt(flag) != 0)
            {
                Write(counter, 0u);
                Write(flag, 0u);
            }
        }

        /// <summary>The drag indicator keeps the lowest and highest value its quantity has had when read.</summary>
        private void FollowDragIndicator(int indicator)
        {
            string name = DragIndicators[indicator, 0];
            float value = ReadFloat(DragIndicators[indicator, 1]);
            bool first = !Holds(name + "_Lowest");
            Write(name + "_Lowest", first ? value : Math.Min(ReadFloat(name + "_Lowest"), value));
            Write(name + "_Highest", first ? value : Math.Max(ReadFloat(name + "_Highest"), value));
        }

        /// <summary>The conditions the device reports now, one bit each (HART 5 and HART 7 status alike).</summary>
        private ulong ActiveConditions()
        {
            ulong bits = 0;
            foreach (string status in new[] { "deviceStatus5", "deviceStatus7" })
            {
                int[] octets = (int[])Read(status, new int[6]);
                for (int i = 0; i < octets.Length && i < 6; i++)
                {
                    bits |= (ulong)(octets[i] & 0xFF) << (8 * i);
                }
            }
            return bits;
        }

        /// <summary>
        /// What the device records as its conditions change: an event (condition, operation time, set
        /// or cleared) in its event buffer, and for a condition that sets its bit in the alarm history
        /// and counts it, stamped with the host time stamp last written (valid once one was written).
        /// </summary>
        private void RecordConditions()
        {
            ulong now = ActiveConditions();
            ulong before = Holds("recordedConditions") ? Convert.ToUInt64(Read("recordedConditions", 0ul)) : 0ul;
            int[] history = (int[])Read("alarmHistory", new int[6]);
            for (int bit = 0; bit < 48; bit++)
            {
                ulong mask = 1ul << bit;
                if ((now & mask) == (before & mask))
                {
                    continue;
                }
                bool set = (now & mask) != 0;
                AddEvent((uint)bit, set);
                if (set)
                {
                    history[bit / 8] |= 1 << (bit % 8);
                    Write("diagnosisConditionDetailsAlarmCounter_" + bit, ReadUInt("diagnosisConditionDetailsAlarmCounter_" + bit) + 1);
                    bool stamped = ReadUInt("hostTimeStamp_day") != 0;
                    Write("diagnosisConditionDetailsAlarmValidation_" + bit, stamped ? 1u : 0u);
                    foreach (string part in new[] { "day", "month", "year", "time" })
                    {
                        Write("diagnosisConditionDetailsAlarmTimeDate_" + part + "_" + bit, ReadUInt("hostTimeStamp_" + part));
                    }
                }
            }
            Write("alarmHistory", history);
            Write("recordedConditions", now);
        }

        /// <summary>The newest event goes into slot 0; the others move one slot on and the oldest drops out.</summary>
        private void AddEvent(uint condition, bool set)
        {
            for (int slot = EventSlots - 1; slot > 0; slot--)
            {
                Write("eventCodeBuffer_" + slot, ReadUInt("eventCodeBuffer_" + (slot - 1)));
                Write("eventTimeBuffer_" + slot, ReadUInt("eventTimeBuffer_" + (slot - 1)));
                Write("eventStateBuffer_" + slot, ReadUInt("eventStateBuffer_" + (slot - 1)));
            }
            Write("eventCodeBuffer_0", condition);
            Write("eventTimeBuffer_0", ReadUInt("totalOperationTimeSinceProduction"));
            Write("eventStateBuffer_0", set ? 1u : 0u);
        }

        /// <summary>
        /// The partial stroke test: the valve moves by the set movement (percent of its travel) and
        /// back at its stroking speed; the test passes (state 1) when that takes no longer than the
        /// time-out, else fails (state 2) and raises "Partial stroke test failed". The next test is
        /// due one interval after this one (operation hours).
        /// </summary>
        private void RunPartialStrokeTest()
        {
            const float SecondsPerPercent = 0.1f;
            const int FailedCondition = 11;
            float movement = ReadFloat("ValveDiag_partialStrokeMovement");
            float needed = 2 * movement * SecondsPerPercent;
            bool passed = movement > 0 && movement <= 100 && needed <= ReadFloat("ValveDiag_partialStrokeTimeOut");
            Write("ValveDiag_partialStrokeState", passed ? 1u : 2u);
            float hours = ReadUInt("totalOperationTimeSinceProduction") / 3600f;
            float interval = ReadFloat("ValveDiag_partialStrokeInterval");
            Write("PartialStroke_LastTest", hours);
            Write("PartialStroke_NextTest", hours + interval);
            Write("ValveDiag_timetoPartialStroke", interval);
            foreach (string status in new[] { "deviceStatus5", "deviceStatus7" })
            {
                int[] octets = (int[])Read(status, new int[6]);
                octets[FailedCondition / 8] = passed ? octets[FailedCondition / 8] & ~(1 << (FailedCondition % 8))
                    : octets[FailedCondition / 8] | (1 << (FailedCondition % 8));
                Write(status, octets);
            }
        }
    }
}
