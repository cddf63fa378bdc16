// Stand-in for the device: its part in the Parameterize function. The DD enumerations of the
// device setup and universal input settings, and the universal input's scaled value, which the
// device computes from its input current, input range, characteristic and output scaling when the
// parameterize values are read.
using System;
using System.Globalization;

namespace Stubs.Device
{
    public partial class Positioner
    {
        partial void AddParameterize()
        {
            Enumerations["out1ExhaustPosition"] = Entries(0, "Closed", 1, "Open");
            Enumerations["actuatorType"] = Entries(0, "Linear", 1, "Rotary");
            Enumerations["effectiveDirection"] = Entries(0, "Direct", 1, "Inverse");
            Enumerations["boltPosition"] = Entries(0, "Left", 1, "Right");
            Enumerations["Setpoint_characteristics"] = Entries(0, "Linear", 1, "Equal percentage 1:25", 2, "Equal percentage 1:50",
                3, "Equal percentage 25:1", 4, "Equal percentage 50:1", 5, "User defined");
            Enumerations["UniversalAI_characteristics"] = Entries(0, "Linear", 1, "User defined", 2, "Square root");
            Actions["Parameterize_Upload"] = () =>
            {
                Func<string, float> value = name => Convert.ToSingle(Read(name, 0f), CultureInfo.InvariantCulture);
                float current = value("inputCurrent"), inMin = value("UniversalAI_inputScaling_0"), inMax = value("UniversalAI_inputScaling_1");
                float outMin = value("UniversalAI_outputScaling_0"), outMax = value("UniversalAI_outputScaling_1");
                double share = inMax > inMin ? Math.Min(1, Math.Max(0, (current - inMin) / (inMax - inMin))) : 0;
                if (Convert.ToUInt32(Read("UniversalAI_characteristics", 0u), CultureInfo.InvariantCulture) == 2u)
                {
                    share = Math.Sqrt(share);
                }
                Write("UniversalAI_scaledOutValue", (float)(outMin + (outMax - outMin) * share));
            };
        }
    }
}
