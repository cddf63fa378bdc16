// Stand-in for the device (the positioner), its valve health tests, run from a small model of the
// valve: an actuator with a spring range and friction, fed with the supply pressure (PressureZ,
// bar), that loses pressure through a leak and closes onto a seat with some offset. Each test runs
// within its start sequence: it checks the mode it was started in, writes its progress up to 100
// and its result code, and the valve signature fills the curve buffers; five archives keep
// signatures with their time stamps.
using System;
using System.Collections.Generic;

namespace Stubs.Device
{
    public partial class Positioner
    {
        /// <summary>Pressure the spring needs at closed and at open (bar).</summary>
        public double SpringStart = 1.2, SpringEnd = 3.0;

        /// <summary>Pressure the friction takes on each stroke (bar).</summary>
        public double Friction = 0.3;

        /// <summary>Share of the actuator pressure lost through the leak per second.</summary>
        public double ActuatorLeak = 0.001;

        /// <summary>Where the valve comes to rest when closed (% of travel).</summary>
        public double SeatOffset = 0.4;

        /// <summary>How long the leakage test holds the pressure (s).</summary>
        private const double LeakTestSeconds = 30;

        /// <summary>Words each curve buffer holds (two samples each).</summary>
        private const int BufferWords = 121;

        private static readonly string[] SignatureBuffers = { "ValveDiag_ValveBufferX_", "ValveDiag_ValveBufferY_",
            "ValveDiag_ValveBufferY2_", "ValveDiag_ValveBufferY3_", "ValveDiag_ValveBufferY4_" };

        private static readonly string[] ArchiveHeader = { "ValveDiag_ArchiveBufferDay", "ValveDiag_ArchiveBufferMonth",
            "ValveDiag_ArchiveBufferYear", "ValveDiag_ArchiveBufferTime1" };

        /// <summary>The signature archives: header values, then the buffer count, then the buffer words.</summary>
        private readonly Dictionary<int, uint[]> _archives = new Dictionary<int, uint[]>();

        private int _archiveLoaded;

        partial void AddValveHealth()
        {
            // The device's factory settings of its tests and limits.
            Write("ValveDiag_zeroPointPositionTolerance_0", -1f);
            Write("ValveDiag_zeroPointPositionTolerance_1", 1f);
            Write("ValveDiag_zeroPointUAITolerance_0", -1f);
            Write("ValveDiag_zeroPointUAITolerance_1", 1f);
            Write("ValveDiag_stepResponseRange_0", 10f);
            Write("ValveDiag_stepResponseRange_1", 90f);
            Write("ValveDiag_valueBufferSampleTime", 50u);
            Write("ValveDiag_valveSignatureSteps", 10u);
            Write("ValveDiag_valueBufferIPFactor", 50u);
            Write("PressureUnit", 7u);
            Enumerations["ValveDiag_ArchiveNo_VlSig"] = Entries(0, "Archive 1", 1, "Archive 2", 2, "Archive 3", 3, "Archive 4", 4, "Archive 5");
            for (int point = 0; point <= 10; point++)
            {
                Write("Position_" + point, (uint)(10 * point));
                double spring = SpringPressure(10 * point);
                Write("PressFrictLimit_" + point, (float)Math.Round(spring + 1.5 * Friction, 2));
                Write("PressStictLimit_" + point, (float)Math.Round(spring + 2.5 * Friction, 2));
            }

            // Leakage test: the actuator is filled to supply pressure and held; the pressure lost through
            // the leak in the test time, against the sensitivity (% lost, 5 if not set): 4 passed, 5
            // failed; 1 when not started in the test's mode.
            Actions["LeakageTestStart"] = () => RunTest(1, 1, () =>
            {
                double supply = Number("PressureZ");
                double lost = 100 * (1 - Math.Exp(-ActuatorLeak * LeakTestSeconds));
                double limit = Number("leakageSensitivity") > 0 ? Number("leakageSensitivity") : 5;
                return supply > 0 && lost <= limit ? 4u : 5u;
            });
            // Valve seat test: the valve is closed onto its seat; where it rests (and what the universal
            // input reads there, when checked) against the tolerances: 2 passed, 3 failed; 1 when not
            // started in the test's mode.
            Actions["ValveSeatTest_Start"] = () => RunTest(6, 1, () =>
            {
                bool passed = Within(SeatOffset, "ValveDiag_zeroPointPositionTolerance_");
                if (Convert.ToBoolean(Read("ValveDiag_zeroPontCheckAI", false)))
                {
                    passed &= Within(Number("UniversalAI_scaledOutValue"), "ValveDiag_zeroPointUAITolerance_");
                }
                return passed ? 2u : 3u;
            });
            Actions["LeakageTestStop"] = StopTest;
            Actions["ValveDiagnosis_Stop"] = StopTest;
            // Valve signature (offline diagnosis mode 4): the valve strokes open and closed in its steps;
            // the curves go into the buffers and the state says the data is ready (10).
            Actions["StepResponse_Download"] = () =>
            {
                if (Number("userMode") == 19 && Number("ValveDiag_OfflineDianosisMode") == 4)
                {
                    RunSignature();
                }
            };
            Actions["SpeedOverPosition_SaveArchive"] = () =>
            {
                List<uint> archive = new List<uint>();
                foreach (string header in ArchiveHeader)
                {
                    archive.Add((uint)Number(header));
                }
                archive.Add((uint)Number("ValveDiag_BufferNumber"));
                foreach (string buffer in SignatureBuffers)
                {
                    for (int word = 0; word < BufferWords; word++)
                    {
                        archive.Add((uint)Number(buffer + word));
                    }
                }
                _archives[(int)Number("ValveDiag_archinveNumberV")] = archive.ToArray();
            };
            // Loading an archive: its header is read next; with a data request its curves go into the
            // buffers. The non-volatile memory is then neither busy nor in error.
            Actions["SpeedOverPosition_LoadArchive1"] = () =>
            {
                _archiveLoaded = (int)Number("ValveDiag_archinveNumberV");
                uint[] archive;
                if (Number("ValveDiag_archiveRequestData") == 1 && _archives.TryGetValue(_archiveLoaded, out archive))
                {
                    Write("ValveDiag_BufferNumber", archive[ArchiveHeader.Length]);
                    for (int i = 0; i < SignatureBuffers.Length * BufferWords; i++)
                    {
                        Write(SignatureBuffers[i / BufferWords] + (i % BufferWords), archive[ArchiveHeader.Length + 1 + i]);
                    }
                }
                Write("ValveDiag_OfflineDiagnosisFlags", 0u);
            };
            Actions["SpeedOverPosition_ReadArchive"] = () =>
            {
                uint[] archive;
                _archives.TryGetValue(_archiveLoaded, out archive);
                for (int i = 0; i < ArchiveHeader.Length; i++)
                {
                    Write(ArchiveHeader[i], archive == null ? 0u : archive[i]);
                }
            };
        }

        private double SpringPressure(double position)
        {
            return SpringStart + (SpringEnd - SpringStart) * position / 100;
        }

        private bool Within(double value, string tolerance)
        {
            return value >= Number(tolerance + "0") && value <= Number(tolerance + "1");
        }

        /// <summary>A test of an offline diagnosis mode: run to 100 % with its result, or refused (the code
        /// given) when the device is not in the test's user mode and diagnosis mode.</summary>
        private void RunTest(int mode, uint refused, Func<uint> result)
        {
            bool started = Number("userMode") == 19 && Number("ValveDiag_OfflineDianosisMode") == mode;
            Write("ValveDiag_Progress", started ? 100u : 0u);
            Write("ValveDiag_OfflineDiagnosis", started ? result() : refused);
        }

        private void StopTest()
        {
            Write("ValveDiag_Progress", 0u);
            Write("ValveDiag_OfflineDiagnosis", 0u);
            Write("ValveDiag_offlineState", 0u);
            Write("ValveDiag_OfflineDianosisMode", 0u);
        }

        /// <summary>
        /// The stroke open then closed in ValveDiag_valveSignatureSteps steps. Per sample: position, the
        /// universal input (following the position), output pressure 1 (spring plus friction opening,
        /// less closing, at most the supply), output pressure 2 (the rest of the supply on a
        /// double-acting actuator, else 0) and the supply pressure. Pressures are written as % of the
        /// sensor's range (10 bar at 80 %). Two samples a word, 12 bits each as 8.8 fixed point.
        /// </summary>
        private void RunSignature()
        {
            int steps = (int)Math.Max(1, Math.Min(BufferWords - 1, Number("ValveDiag_valveSignatureSteps")));
            double supply = Number("PressureZ");
            bool doubleActing = Number("actuatorType") == 1;
            List<double[]> samples = new List<double[]>();
            for (int i = 0; i <= 2 * steps + 1; i++)
            {
                bool opening = i <= steps;
                double position = 100.0 * (opening ? i : 2 * steps + 1 - i) / steps;
                double out1 = Math.Max(0, Math.Min(supply, SpringPressure(position) + (opening ? Friction : -Friction)));
                double out2 = doubleActing ? supply - out1 : 0;
                samples.Add(new[] { position, position, 8 * out1, 8 * out2, 8 * supply });
            }
            for (int word = 0; word < BufferWords; word++)
            {
                for (int curve = 0; curve < SignatureBuffers.Length; curve++)
                {
                    uint first = 2 * word < samples.Count ? Fixed12(samples[2 * word][curve]) : 0;
                    uint second = 2 * word + 1 < samples.Count ? Fixed12(samples[2 * word + 1][curve]) : 0;
                    Write(SignatureBuffers[curve] + word, first << 12 | second);
                }
            }
            Write("ValveDiag_BufferNumber", (uint)samples.Count);
            Write("ValveDiag_Progress", 100u);
            Write("ValveDiag_offlineState", 10u);
        }

        private static uint Fixed12(double value)
        {
            return (uint)(((ushort)(short)Math.Round(value * 256)) >> 4);
        }
    }
}
