// Stand-in for the device: the HART valve positioner. A table of its parameters by item name,
// each starting at its type's zero; a read returns what is stored and a write stores. It also
// holds the HART commands (records) it answers, with a response code a test may set, and the
// DD enumerations the DTM reads.
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;

namespace Stubs.Device
{
    public partial class Positioner
    {
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>
        {
            // Status bytes of HART 5 and HART 7 devices, read as arrays.
            { "deviceStatus5", new int[6] },
            { "deviceStatus7", new int[6] },
            // The diagnosis conditions being simulated, one bit each as in the device status.
            { "diagnosisSimulation", new int[6] },
        };

        private readonly Dictionary<string, int> _responseCodes = new Dictionary<string, int>();

        public Positioner()
        {
            Enumerations = new Dictionary<string, Enum_struct[]>
            {
                // The options a positioner may carry, one bit each.
                { "ENM_ACTIVATEDOPTIONSDISPLAYVALUE", Bits("ActivatedOptions_AnalogFeedback", "ActivatedOptions_DigitalFeedback",
                    "ActivatedOptions_PRESSURE", "ActivatedOptions_UNIVERSAL_AI", "ActivatedOptions_HART",
                    "ActivatedOptions_EXTERNAL_POS_SENSOR", "ActivatedOptions_CONTACTLESS_POS_SENSOR", "ActivatedOptions_SAFETY_SHUT_OFF") },
                // The diagnosis conditions by their bit in the device status, and the same bits when simulated.
                { "ENM_DEVICE_DIAGNOSIS", Numbered(Conditions) },
                { "ENM_DEVICE_DIAG_SIM", Numbered(Conditions) },
                // Operation modes (target as chosen, actual as the device runs).
                { "targetMode", Entries(0, "Out of service", 1, "Automatic", 2, "Manual (direct)", 3, "Manual (setpoint)") },
                { "actualMode", Entries(0, "Out of service", 1, "Automatic", 2, "Manual (direct)", 3, "Manual (setpoint)") },
                { "electronicTemperatureUnit", Entries(0x20, "°C", 0x21, "°F", 0x22, "°R", 0x23, "K") },
                { "PressureUnit", Entries(6, "psi", 7, "bar", 12, "kPa", 237, "MPa") },
            };
            Actions = new Dictionary<string, System.Action>
            {
                // The device runs in the mode it was given.
                { "WriteOperationMode", () => Write("actualMode", Read("targetMode", 0u)) },
            };
            AddSetupFunctions();
            AddTrends();
            AddDiagnosis();
            AddParameterize();
            AddValveHealth();
        }

        // Each area of the device's behaviour (its enumerations and what it does for a sequence) is added
        // in its own file, Positioner.<Area>.cs.
        partial void AddSetupFunctions();
        partial void AddTrends();
        partial void AddDiagnosis();
        partial void AddParameterize();
        partial void AddValveHealth();

        /// <summary>What the device does for a sequence, by sequence name, once the sequence's values are written.</summary>
        public Dictionary<string, System.Action> Actions { get; private set; }

        private static readonly string[] Conditions =
        {
            "Electronics failure", "Position sensor failure", "I/P module failure", "Supply pressure low",
            "Supply pressure high", "Control deviation", "Electronics temperature out of range", "Travel counter limit exceeded",
            "Cycle counter limit exceeded", "Valve stiction", "Seat leakage", "Partial stroke test failed",
            "Input current out of range", "Configuration changed", "Maintenance due", "Binary input active",
        };

        /// <summary>True while the frame is connected to the device.</summary>
        public bool Online { get; set; }

        public Dictionary<string, Enum_struct[]> Enumerations { get; private set; }

        /// <summary>The HART commands the device answers.</summary>
        public IEnumerable<string> Records
        {
            get
            {
                return new[]
                {
            "HART_CMD_0R",
            "HART_CMD_0R_H7",
            "HART_CMD_11R",
            "HART_CMD_126R",
            "HART_CMD_131R",
            "HART_CMD_134R",
            "HART_CMD_136R",
            "HART_CMD_13R_18W",
            "HART_CMD_140R",
            "HART_CMD_144R",
            "HART_CMD_150R",
            "HART_CMD_152R",
            "HART_CMD_154R",
            "HART_CMD_156R",
            "HART_CMD_15R",
            "HART_CMD_160R_161W",
            "HART_CMD_166W",
            "HART_CMD_166W_1",
            "HART_CMD_166W_3",
            "HART_CMD_172R",
            "HART_CMD_186R_198W_Slot0",
            "HART_CMD_186R_198W_Slot1",
            "HART_CMD_186R_198W_Slot2",
            "HART_CMD_199W_198R",
            "HART_CMD_200R_201W",
            "HART_CMD_201W_200R",
            "HART_CMD_204R",
            "HART_CMD_211W",
            "HART_CMD_212R_Buffer0_Slot0",
            "HART_CMD_212R_Buffer0_Slot1",
            "HART_CMD_212R_Buffer0_Slot10",
            "HART_CMD_212R_Buffer0_Slot11",
            "HART_CMD_212R_Buffer0_Slot12",
            "HART_CMD_212R_Buffer0_Slot13",
            "HART_CMD_212R_Buffer0_Slot14",
            "HART_CMD_212R_Buffer0_Slot15",
            "HART_CMD_212R_Buffer0_Slot16",
            "HART_CMD_212R_Buffer0_Slot17",
            "HART_CMD_212R_Buffer0_Slot18",
            "HART_CMD_212R_Buffer0_Slot19",
            "HART_CMD_212R_Buffer0_Slot2",
            "HART_CMD_212R_Buffer0_Slot20",
            "HART_CMD_212R_Buffer0_Slot21",
            "HART_CMD_212R_Buffer0_Slot3",
            "HART_CMD_212R_Buffer0_Slot4",
            "HART_CMD_212R_Buffer0_Slot5",
            "HART_CMD_212R_Buffer0_Slot6",
            "HART_CMD_212R_Buffer0_Slot7",
            "HART_CMD_212R_Buffer0_Slot8",
            "HART_CMD_212R_Buffer0_Slot9",
            "HART_CMD_212R_Buffer1_Slot0",
            "HART_CMD_212R_Buffer1_Slot1",
            "HART_CMD_212R_Buffer1_Slot10",
            "HART_CMD_212R_Buffer1_Slot11",
            "HART_CMD_212R_Buffer1_Slot12",
            "HART_CMD_212R_Buffer1_Slot13",
            "HART_CMD_212R_Buffer1_Slot14",
            "HART_CMD_212R_Buffer1_Slot15",
            "HART_CMD_212R_Buffer1_Slot16",
            "HART_CMD_212R_Buffer1_Slot17",
            "HART_CMD_212R_Buffer1_Slot18",
            "HART_CMD_212R_Buffer1_Slot19",
            "HART_CMD_212R_Buffer1_Slot2",
            "HART_CMD_212R_Buffer1_Slot20",
            "HART_CMD_212R_Buffer1_Slot21",
            "HART_CMD_212R_Buffer1_Slot3",
            "HART_CMD_212R_Buffer1_Slot4",
            "HART_CMD_212R_Buffer1_Slot5",
            "HART_CMD_212R_Buffer1_Slot6",
            "HART_CMD_212R_Buffer1_Slot7",
            "HART_CMD_212R_Buffer1_Slot8",
            "HART_CMD_212R_Buffer1_Slot9",
            "HART_CMD_212R_Buffer2_Slot0",
            "HART_CMD_212R_Buffer2_Slot1",
            "HART_CMD_212R_Buffer2_Slot10",
            "HART_CMD_212R_Buffer2_Slot2",
            "HART_CMD_212R_Buffer2_Slot3",
            "HART_CMD_212R_Buffer2_Slot4",
            "HART_CMD_212R_Buffer2_Slot5",
            "HART_CMD_212R_Buffer2_Slot6",
            "HART_CMD_212R_Buffer2_Slot7",
            "HART_CMD_212R_Buffer2_Slot8",
            "HART_CMD_212R_Buffer2_Slot9",
            "HART_CMD_212R_Buffer3_Slot0",
            "HART_CMD_212R_Buffer3_Slot1",
            "HART_CMD_212R_Buffer3_Slot10",
            "HART_CMD_212R_Buffer3_Slot2",
            "HART_CMD_212R_Buffer3_Slot3",
            "HART_CMD_212R_Buffer3_Slot4",
            "HART_CMD_212R_Buffer3_Slot5",
            "HART_CMD_212R_Buffer3_Slot6",
            "HART_CMD_212R_Buffer3_Slot7",
            "HART_CMD_212R_Buffer3_Slot8",
            "HART_CMD_212R_Buffer3_Slot9",
            "HART_CMD_212R_Buffer4_Slot0",
            "HART_CMD_212R_Buffer4_Slot1",
            "HART_CMD_212R_Buffer4_Slot10",
            "HART_CMD_212R_Buffer4_Slot2",
            "HART_CMD_212R_Buffer4_Slot3",
            "HART_CMD_212R_Buffer4_Slot4",
            "HART_CMD_212R_Buffer4_Slot5",
            "HART_CMD_212R_Buffer4_Slot6",
            "HART_CMD_212R_Buffer4_Slot7",
            "HART_CMD_212R_Buffer4_Slot8",
            "HART_CMD_212R_Buffer4_Slot9",
            "HART_CMD_212R_Buffer5_Slot0",
            "HART_CMD_212R_Buffer5_Slot1",
            "HART_CMD_212R_Buffer5_Slot10",
            "HART_CMD_212R_Buffer5_Slot2",
            "HART_CMD_212R_Buffer5_Slot3",
            "HART_CMD_212R_Buffer5_Slot4",
            "HART_CMD_212R_Buffer5_Slot5",
            "HART_CMD_212R_Buffer5_Slot6",
            "HART_CMD_212R_Buffer5_Slot7",
            "HART_CMD_212R_Buffer5_Slot8",
            "HART_CMD_212R_Buffer5_Slot9",
            "HART_CMD_212R_Buffer6_Slot0",
            "HART_CMD_212R_Buffer6_Slot1",
            "HART_CMD_212R_Buffer6_Slot10",
            "HART_CMD_212R_Buffer6_Slot2",
            "HART_CMD_212R_Buffer6_Slot3",
            "HART_CMD_212R_Buffer6_Slot4",
            "HART_CMD_212R_Buffer6_Slot5",
            "HART_CMD_212R_Buffer6_Slot6",
            "HART_CMD_212R_Buffer6_Slot7",
            "HART_CMD_212R_Buffer6_Slot8",
            "HART_CMD_212R_Buffer6_Slot9",
            "HART_CMD_219W",
            "HART_CMD_48R_Slot5",
            "HART_CMD_48R_Slot7",
            "HART_CMD_6W_130R"
                };
            }
        }

        /// <summary>The stored value, or the zero of the type of <paramref name="sample"/>.</summary>
        public object Read(string name, object sample)
        {
            object value;
            if (_parameters.TryGetValue(name, out value))
            {
                return value is int[] ? ((int[])value).Clone() : value;
            }
            if (sample is string) return string.Empty;
            if (sample is bool) return false;
            if (sample is int[]) return new int[((int[])sample).Length];
            return sample == null ? 0f : Convert.ChangeType(0, sample.GetType());
        }

        public void Write(string name, object value)
        {
            _parameters[name] = value is int[] ? ((int[])value).Clone() : value;
        }

        /// <summary>The names of the parameters the device holds.</summary>
        public IEnumerable<string> Parameters
        {
            get { return new List<string>(_parameters.Keys); }
        }

        public bool Holds(string name)
        {
            return _parameters.ContainsKey(name);
        }

        /// <summary>The device's part of a sequence, once its values are written.</summary>
        public void Run(string sequenceName)
        {
            System.Action action;
            if (Actions.TryGetValue(sequenceName, out action))
            {
                action();
            }
        }

        public int ResponseCode(string record)
        {
            int code;
            return _responseCodes.TryGetValue(record, out code) ? code : 0;
        }

        /// <summary>The response code the device answers the command with from now on (0: success).</summary>
        public void SetResponseCode(string record, int code)
        {
            _responseCodes[record] = code;
        }

        private static Enum_struct[] Numbered(string[] texts)
        {
            Enum_struct[] entries = new Enum_struct[texts.Length];
            for (int value = 0; value < texts.Length; value++)
            {
                entries[value].Value = value;
                entries[value].sString = texts[value];
            }
            return entries;
        }

        private static Enum_struct[] Entries(params object[] valueText)
        {
            Enum_struct[] entries = new Enum_struct[valueText.Length / 2];
            for (int i = 0; i < entries.Length; i++)
            {
                entries[i].Value = (int)valueText[2 * i];
                entries[i].sString = (string)valueText[2 * i + 1];
            }
            return entries;
        }

        private static Enum_struct[] Bits(params string[] texts)
        {
            Enum_struct[] entries = new Enum_struct[texts.Length];
            for (int bit = 0; bit < texts.Length; bit++)
            {
                entries[bit].Value = 1 << bit;
                entries[bit].sString = texts[bit];
            }
            return entries;
        }
    }
}
