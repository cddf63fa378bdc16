// Stand-in for the device (the HART valve positioner): what it does for the setup functions
// (calibration, special functions, resets, simulation, easy setup), computed from its stored parameters.
using System;

namespace Stubs.Device
{
    public partial class Positioner
    {
        private float F(string name) { return Convert.ToSingle(Read(name, 0f)); }

        private uint U(string name) { return Convert.ToUInt32(Read(name, 0u)); }

        partial void AddSetupFunctions()
        {
            Enumerations["pressureUnit"] = Enumerations["PressureUnit"];
            Enumerations["lockDeviceSelection"] = Entries(0, "Unlock", 1, "Lock temporary", 2, "Lock permanent", 3, "Lock all");
            Enumerations["ENM_LOCK_DEVICE_STATUS"] = Entries(0, "Not locked", 1, "Device locked", 2, "Lock permanent", 4, "Locked by all hosts");
            Enumerations["HART_Communication"] = Entries(5, "HART 5", 7, "HART 7");
            Enumerations["ProcessIO_switchSimulation_0"] = Entries(0, "Off", 1, "Simulate inactive", 2, "Simulate active");
            Enumerations["ProcessIO_switchSimulation_1"] = Enumerations["ProcessIO_switchSimulation_0"];
            Enumerations["ProcessIO_BinaryOutputSimulation"] = Enumerations["ProcessIO_switchSimulation_0"];
            Enumerations["ProcessIO_aoSimFunction"] = Entries(0, "Off", 1, "Alarm low", 2, "Alarm high");
            Enumerations["hmiLanguage"] = Entries(0, "English", 1, "German", 2, "French", 3, "Spanish");
            Enumerations["actuatorType"] = Entries(0, "Linear", 1, "Rotary");
            Enumerations["boltPosition"] = Entries(0, "Not used", 1, "Above", 2, "Below");
            Enumerations["out1ExhaustPosition"] = Entries(0, "Close", 1, "Open");
            Enumerations["selectedPV"] = Numbered(new[] { "Position", "Setpoint", "Deviation", "Setpoint (mA)", "Temperature", "Operating mode",
                "Universal input", "Supply pressure", "Pressure Y1", "Pressure Y2", "Pressure difference" });
            Enumerations["autoAdjustScope"] = Entries(0, "Standard", 1, "Stroke only", 2, "Zero point only");
            Enumerations["autoAdjustState"] = Entries(0, "Not running", 1, "Running", 26, "Completed", 27, "Stopped");

            // Calibration: a pressure reads the true pressure plus the sensor's zero error ("<sensor>ZeroError");
            // adjusting a sensor at atmosphere takes that error out.
            System.Action<string> adjust = sensor =>
            {
                Write(sensor, F(sensor) - F(sensor + "ZeroError"));
                Write(sensor + "ZeroError", 0f);
            };
            Actions["Calib_OutputSensor"] = () => adjust("PressureZ");
            Actions["Calib_AllSensors"] = () => { adjust("PressureZ"); adjust("PressureY1"); adjust("PressureY2"); };
            Actions["Calib_PressureY1"] = () => adjust("PressureY1");
            Actions["Calib_PressureY2"] = () => adjust("PressureY2");
            // In service mode 34 the I/P module is driven fully one way: -100 vents Y1 and fills Y2 from the
            // supply, +100 the other way round.
            Actions["Ventilate_PressureY1Y2"] = () =>
            {
                if (U("serviceMode") != 34)
                {
                    return;
                }
                bool ventY1 = F("directSetDiameter") < 0;
                float supply = F("PressureZ") - F("PressureZZeroError");
                Write("PressureY1", (ventY1 ? 0f : supply) + F("PressureY1ZeroError"));
                Write("PressureY2", (ventY1 ? supply : 0f) + F("PressureY2ZeroError"));
            };

            // Special functions: the lock status follows the lock chosen; the HART revision the one chosen.
            Actions["WriteProtection_Download"] = () =>
            {
                uint selection = U("lockDeviceSelection");
                Write("lockDeviceStatus", (selection != 0 ? 1u : 0u) | (selection == 2 ? 2u : 0u) | (selection == 3 ? 4u : 0u));
            };
            Actions["HARTCommunication_Download"] = () => Write("univCmdRev", U("HART_Communication"));
            Actions["WRITE_SQUAK"] = () => Write("squawkCount", U("squawkCount") + 1);

            // Resets: each command clears what it names.
            Actions["ResetTravelCounter"] = () => Write("valveTravelCounter", 0u);
            Actions["ResetMovementCounter"] = () => Write("valveCycleCounter", 0u);
            Actions["ResetDiagnosisStatus"] = () => { Write("deviceStatus5", new int[6]); Write("deviceStatus7", new int[6]); };
            Actions["ClearAlarmHistory"] = () => Write("alarmHistory", new int[6]);
            Actions["ResetDevice"] = () => Write("resetCount", U("resetCount") + 1);
            Actions["ResetfactorySettings"] = () =>
            {
                foreach (string name in new[] { "actuatorType", "boltPosition", "out1ExhaustPosition", "selectedPV", "autoAdjustScope", "hmiLanguage" })
                {
                    Write(name, 0u);
                }
            };

            // Simulation: a simulated universal input (a decimal value) replaces the measured one while it is switched on.
            Write("UniversalAI_SimulationValue", 0f);
            Actions["WriteSimulation"] = () =>
            {
                if (U("UniversalAI_SimFunction") == 1)
                {
                    Write("UniversalAI_scaledOutValue", F("UniversalAI_SimulationValue"));
                }
            };

            // Easy setup: in user mode 18 the auto adjustment runs (within its sequence) to its end.
            Actions["StartAutoAdjust1"] = () =>
            {
                if (U("userMode") == 18)
                {
                    Write("autoAdjustProgress", 100f);
                    Write("autoAdjustState", 26u);
                    Write("userMode", 0u);
                }
            };
            Actions["StopAutoAdjust"] = () =>
            {
                if (U("autoAdjustState") != 26)
                {
                    Write("autoAdjustState", 27u);
                }
            };
        }
    }
}
