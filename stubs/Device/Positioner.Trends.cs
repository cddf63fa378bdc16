// Stand-in for the device (the positioner), its trend functions: the histories over position it
// keeps (average control deviation, seven histograms), computed when uploaded from the valve's
// travel since the history was last reset, over the time windows it stores; the resets; and the
// online cycle test it runs from its profile parameters, filling its setpoint/position trend buffer.
using System;
using System.Globalization;

namespace Stubs.Device
{
    public partial class Positioner
    {
        /// <summary>Samples the trend buffer holds (PVSV1..6), 100 ms apart.</summary>
        private const int TrendSamples = 6;

        /// <summary>Where each history starts: the device clock (timeValue, 100 ms units) and the position then.</summary>
        private double _diagramStart, _diagramStartPosition, _histogramStart, _histogramStartPosition;

        /// <summary>The position before the cycle test moved the valve.</summary>
        private float _positionBeforeCycle;

        partial void AddTrends()
        {
            Enumerations["dummyTimeFrame"] = Entries(0, "Hours", 1, "Days", 2, "Endless");
            Enumerations["dummyTrendHistParamSelection"] = Numbered(new[] { "Position", "User area integrator",
                "Valve cycle work over position", "Valve movements over position", "Position timeout over position", "Friction", "Stiction" });
            Enumerations["ValveDiag_TestProfile"] = Entries(0, "Step", 1, "Ramp", 2, "Sine", 10, "Sine, low-pass filtered");
            Enumerations["SelectTrend"] = Entries(0, "Trend archive", 1, "Online cycle test");

            Actions["Diagram_avgControlDev_Hours"] = () => FillDiagram("avgControlDevHrs_", Number("diagramTimeWindowHrs") + 1);
            Actions["Diagram_avgControlDev_Days"] = () => FillDiagram("avgControlDevDays_", 24 * (Number("diagramTimeWindowDays") + 1));
            Actions["Diagram_avgControlDev_EL"] = () => FillDiagram("avgControlDevEL_", double.MaxValue);
            Actions["Histogram_Upload"] = () =>
            {
                FillHistograms("Hrs_", "Hours_", Number("histogramTWHrs") + 1);
                FillHistograms("Days_", "Days_", 24 * (Number("histogramTWDays") + 1));
                FillHistograms("EL_", "EL_", double.MaxValue);
            };
            // A reset restarts the history selected: from now, at the valve's present position.
            Actions["ResetValveDiagHist_Slot1"] = () =>
            {
                if (Number("resetHistogramSel") == 21)
                {
                    _histogramStart = Number("timeValue");
                    _histogramStartPosition = Number("Coordinator_setpointBkOut");
                }
            };
            Actions["ResetValveDiagHist_Slot2"] = () =>
            {
                if (Number("resetDataDiagramSel") == 3)
                {
                    _diagramStart = Number("timeValue");
                    _diagramStartPosition = Number("Coordinator_setpointBkOut");
                }
            };
            Actions["ONLINECYCLETEST_START1"] = RunCycle;
            Actions["ONLINECYCLETEST_STOP"] = () =>
            {
                if (Number("userMode") == 0)
                {
                    Write("Coordinator_setpointBkOut", _positionBeforeCycle);
                }
            };
            Actions["ToClearTrendHistory"] = () =>
            {
                for (int sample = 1; sample <= TrendSamples; sample++)
                {
                    Write("PVSV" + sample, 0u);
                }
                Write("bufferFillingLevelTrend", 0u);
                Write("bufferStateTrend", 0u);
            };
        }

        private double Number(string name)
        {
            return Convert.ToDouble(Read(name, 0f), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The valve's travel over a window of the history: it moved at an even rate from the position
        /// at the history's start to the present one. For each 10 % band of position (12 bands, 0..120 %)
        /// the hours it spent there and the travel it made there within the last <paramref name="hours"/>
        /// (at most the history's length).
        /// </summary>
        private void Travel(double start, double startPosition, double hours, out double window, double[] hoursIn, double[] travelIn)
        {
            double length = Math.Max(0, Number("timeValue") - start) / 36000;
            window = Math.Min(hours, length);
            double now = Number("Coordinator_setpointBkOut");
            double then = length > 0 ? now - (now - startPosition) * window / length : now;
            double low = Math.Min(now, then), high = Math.Max(now, then);
            for (int band = 0; band < hoursIn.Length; band++)
            {
                double overlap = Math.Max(0, Math.Min(high, 10 * band + 10) - Math.Max(low, 10 * band));
                travelIn[band] = overlap;
                hoursIn[band] = high > low ? window * overlap / (high - low)
                    : band == Math.Min(hoursIn.Length - 1, Math.Max(0, (int)(now / 10))) ? window : 0;
            }
        }

        /// <summary>The average control deviation per band: the present deviation where the valve was.</summary>
        private void FillDiagram(string prefix, double hours)
        {
            double window;
            double[] hoursIn = new double[12], travelIn = new double[12];
            Travel(_diagramStart, _diagramStartPosition, hours, out window, hoursIn, travelIn);
            double deviation = Number("Coordinator_controlDeviation");
            for (int band = 0; band < 12; band++)
            {
                Write(prefix + band, (float)(hoursIn[band] > 0 ? deviation : 0));
            }
        }

        /// <summary>The seven histograms per band over one window (item suffix for the counters, and for friction/stiction).</summary>
        private void FillHistograms(string counterSuffix, string frictionSuffix, double hours)
        {
            double window;
            double[] hoursIn = new double[12], travelIn = new double[12];
            Travel(_histogramStart, _histogramStartPosition, hours, out window, hoursIn, travelIn);
            double deviation = Math.Abs(Number("Coordinator_controlDeviation"));
            double supply = Number("PressureZ"), input = Number("UniversalAI_scaledOutValue"), drive = Number("PressureDiff");
            for (int band = 0; band < 12; band++)
            {
                double h = hoursIn[band], travel = travelIn[band];
                // Share of the window's time (%), input integrated over that time, work (travel x supply
                // pressure), movements (1 per % travelled), deviation-hours, drive pressure where the valve
                // moved (friction), and weighted by the share of time spent there (stiction).
                Write("cntrPos" + counterSuffix + band, (float)(window > 0 ? 100 * h / window : 0));
                Write("cntrUai" + counterSuffix + band, (float)(h * input));
                Write("cntrValveCycOvrPos" + counterSuffix + band, (float)(travel * supply));
                Write("cntrValveMvmntsOvrPos" + counterSuffix + band, (float)travel);
                Write("cntrPosTimeOutOvrPos" + counterSuffix + band, (float)(h * deviation));
                Write("friction" + frictionSuffix + band, (float)(travel > 0 ? drive : 0));
                Write("stiction" + frictionSuffix + band, (float)(window > 0 ? drive * h / window : 0));
            }
        }

        /// <summary>
        /// One cycle of the test profile (step, ramp or sine between ValveDiag_stepResponseRange_0 and _1):
        /// six setpoints, 100 ms apart; the valve follows each half the way, or for profile 10 as a
        /// low-pass of cutoffFrequency. The samples go into the trend buffer, setpoint and position
        /// each as 8.8 fixed point, 12 bits kept (PVSV: setpoint bits 23..12, position bits 11..0).
        /// </summary>
        private void RunCycle()
        {
            if (Number("userMode") != 19)
            {
                return;
            }
            int profile = (int)Number("ValveDiag_TestProfile");
            double low = Number("ValveDiag_stepResponseRange_0"), high = Number("ValveDiag_stepResponseRange_1");
            double cutoff = Number("cutoffFrequency");
            double follow = profile == 10 && cutoff > 0 ? 1 - Math.Exp(-2 * Math.PI * cutoff * 0.1) : 0.5;
            _positionBeforeCycle = (float)Number("Coordinator_setpointBkOut");
            double position = _positionBeforeCycle;
            double time = Number("timeValue");
            for (int sample = 0; sample < TrendSamples; sample++)
            {
                double phase = sample / (double)(TrendSamples - 1);
                double setpoint = profile == 0 ? (sample < TrendSamples / 2 ? low : high)
                    : profile == 1 ? low + (high - low) * phase
                    : (low + high) / 2 + (high - low) / 2 * Math.Sin(2 * Math.PI * phase);
                position += follow * (setpoint - position);
                int setpoint12 = ((ushort)(short)Math.Round(setpoint * 256)) >> 4;
                int position12 = ((ushort)(short)Math.Round(position * 256)) >> 4;
                Write("PVSV" + (sample + 1), (uint)(setpoint12 << 12 | position12));
            }
            time += TrendSamples;
            Write("timeValue", (uint)time);
            Write("timeStampValueTrend", (uint)time);
            Write("bufferFillingLevelTrend", (uint)TrendSamples);
            Write("bufferStateTrend", 1u);
            Write("Coordinator_setpointBkOut", (float)position);
        }
    }
}
