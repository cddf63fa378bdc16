using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>Calibration, special functions, resets, simulation and easy setup as the frame opens them, on the device stand-in.</summary>
    public class SetupFunctionTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>Connects, opens the function from the frame's menu name and lets the frame run its queued work.</summary>
        private static Frame.MainForm Open<T>(Dtm dtm, string function, out T view)
        {
            dtm.Connect();
            dtm.Upload();
            Frame.MainForm form = new Frame.MainForm(dtm);
            form.Show();
            view = (T)(object)form.OpenFunction(function);
            Application.DoEvents();
            return form;
        }

        private static Dtm Device(SV4USER user, params object[] nameValue)
        {
            Dtm dtm = Frame.Program.CreateDtm();
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                dtm.Device.Write((string)nameValue[i], nameValue[i + 1]);
            }
            dtm.SetUserLevel(user);
            return dtm;
        }

        [Fact]
        public void Calibration_AdjustsVentilatesAndCalibratesTheSensors()
        {
            Dtm dtm = Device(SV4USER.Maintenance, "ENM_PRESSURE", 1u, "ipType", 2u,
                "PressureZ", 6.2f, "PressureZZeroError", 0.2f, "PressureY1", 3.1f, "PressureY1ZeroError", 0.1f, "PressureY2ZeroError", 0.3f);
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.Yes;
            try
            {
                using (Open(dtm, "Calibration", out Calibration view))
                {
                    Assert.True(Field<Button>(view, "btnVentilateY2").Enabled);
                    Click(view, "btnAdjust1");
                    Assert.Equal(6f, dtm.Device.Read("PressureZ", 0f));

                    // Ventilating Y1 ends with AlwaysView's prompt, whose OK calibrates Y1 to atmosphere.
                    Click(view, "btnVentilateY1");
                    Application.DoEvents();
                    Assert.Equal(new[] { "Ventilate_PressureY1Y2", "Calib_PressureY1" }, dtm.Manager.Sequences.Started.Skip(dtm.Manager.Sequences.Started.Count - 2));
                    Assert.Equal(0f, dtm.Device.Read("PressureY1", 0f));
                    Assert.Equal(0f, dtm.Device.Read("serviceMode", 0f));
                    Assert.Equal(6.3f, dtm.Device.Read("PressureY2", 0f));

                    Click(view, "btnAdjust2");
                    Assert.Equal(6f, dtm.Device.Read("PressureY2", 0f));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }
    }
}
