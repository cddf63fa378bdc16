using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using VELVADEX.Src.Diagnosis;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>The valve health pages (tests, their settings, the configuration data), each created and registered as
    /// their host does, on the device stand-in and its valve model.</summary>
    public class ValveHealthTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }

        private static void Click(object page, string button)
        {
            Field<Button>(page, button).PerformClick();
        }

        /// <summary>A connected device in automatic mode, 6 bar supply.</summary>
        private static Dtm Device()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("PressureZ", 6f);
            dtm.Device.Write("targetMode", 1u);
            dtm.Device.Write("actualMode", 1u);
            dtm.Connect();
            EDP300Helper.ObjAlwaysView = (IAlwaysView)dtm.StartAlways;
            return dtm;
        }

        /// <summary>As the host: the page's controls registered, the always view given, the page registered, its strings loaded.</summary>
        private static Form Open(Dtm dtm, UserControl page, string setAlwaysView = "SetAlwaysViewObject")
        {
            Form form = new Form { Width = 900, Height = 900 };
            form.Controls.Add(page);
            form.Show();
            RegisterControls(page, dtm);
            Call(page, setAlwaysView, dtm.StartAlways);
            if (page is IView view)
            {
                Assert.Equal(GeneralCodes.OK, dtm.Manager.fncRegisterView(view));
            }
            Call(page, "RefreshStrings");
            return form;
        }

        private static void RegisterControls(Control container, Dtm dtm)
        {
            foreach (Control child in container.Controls)
            {
                if (child is IRegUnregister bound)
                {
                    bound.Register(dtm.Manager, (IResource)dtm.StartAlways);
                }
                else
                {
                    RegisterControls(child, dtm);
                }
            }
        }

        private static void Type(DTGLabelTextUnit field, string text)
        {
            field.Controls.OfType<TextBox>().Single().Text = text;
        }

        private static ChartSeries[] Curves(EDP300_XYPlot plot)
        {
            return ((ChartControl)plot.Controls[0]).Series.Cast<ChartSeries>().ToArray();
        }

        private static double[][] Points(ChartSeries curve)
        {
            return curve.Points.Cast<ChartPoint>().Select(p => new[] { p.X, p.YValues[0] }).ToArray();
        }

        /// <summary>Counts the raisings of an internal event.</summary>
        private sealed class Counter
        {
            public int Count;

            public void Handle(object sender, EventArgs e)
            {
                Count++;
            }

            public static Counter On(object owner, string eventName)
            {
                Counter counter = new Counter();
                EventInfo info = owner.GetType().GetEvent(eventName, BindingFlags.NonPublic | BindingFlags.Instance);
                info.GetAddMethod(true).Invoke(owner, new object[] { Delegate.CreateDelegate(info.EventHandlerType, counter, typeof(Counter).GetMethod("Handle")) });
                return counter;
            }
        }

        private static uint Status(Dtm dtm, string item)
        {
            return Convert.ToUInt32(dtm.Manager.Get(item, false));
        }

        [Fact]
        public void ConfigurationData_TheUserAndSiteFormGivesTheReportItsEntries()
        {
            Dtm dtm = Device();
            ConfigurationData page = new ConfigurationData();
            using (Open(dtm, page))
            {
                Field<TextBox>(page, "txtName").Text = "  A. Fitter ";
                Field<TextBox>(page, "txtPlantTag").Text = "FV-101";
                List<DataManager> summary = (List<DataManager>)Call(page, "GetTestUserSummary");
                Parameters[] entries = Field<Parameters[]>(summary.Single(), "Params");
                Assert.Equal(14, entries.Length);
                Assert.Equal(new[] { "VALVE_HEALTH_NAME", "A. Fitter" }, new[] { entries[0].Name, entries[0].Value });
                Assert.Equal(new[] { "VAL_HLTH_PLANT_TAG", "FV-101" }, new[] { entries[10].Name, entries[10].Value });
            }
        }

        [Fact]
        public void TestSettings_SaveDefaultsModeAndStart()
        {
            Dtm dtm = Device();
            ValveHealthTestConfig page = new ValveHealthTestConfig();
            using (Open(dtm, page))
            {
                Type(Field<DTGLabelTextUnit>(page, "dtgValveSignatureSteps"), "20");
                Type(Field<DTGLabelTextUnit>(page, "txtToleranceMax"), "2.5");
                Click(page, "btnSaveSettings");
                Assert.Contains("ValveHealthConfig_Download", dtm.Manager.Sequences.Started);
                Assert.Equal(20, Convert.ToDouble(dtm.Device.Read("ValveDiag_valveSignatureSteps", 0u)));
                Assert.Equal(2.5, Convert.ToDouble(dtm.Device.Read("ValveDiag_zeroPointPositionTolerance_1", 0f)));

                Click(page, "btnSetDefault");
                Assert.Equal(10u, Status(dtm, "ValveDiag_valveSignatureSteps"));
                Assert.Equal(1, Convert.ToDouble(dtm.Manager.Get("ValveDiag_zeroPointPositionTolerance_1", false)));

                DTGLblCmbUnit mode = Field<DTGLblCmbUnit>(page, "dtgLCUTargetMode");
                mode.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
                Click(page, "btnSetDeviceMode");
                Assert.Equal(2, Convert.ToDouble(dtm.Device.Read("actualMode", 0u)));

                Counter started = Counter.On(page, "StartValveHealthTest");
                Click(page, "btnStart");
                Assert.Equal(1, started.Count);
                Assert.Equal(10, Convert.ToDouble(dtm.Device.Read("ValveDiag_valveSignatureSteps", 0u)));
                Click(page, "btnSaveSettings");
                Assert.Equal(1, started.Count);
            }
        }

        [Fact]
        public void LeakageTest_StartRunsTheTestOnTheDeviceAndShowsItsResult_StopEndsIt()
        {
            Dtm dtm = Device();
            LeakageTest page = new LeakageTest();
            using (Open(dtm, page, "SetAlwaysviewObject"))
            {
                Click(page, "btnStart");
                Assert.Contains("LeakageTestStart", dtm.Manager.Sequences.Started);
                Assert.Equal(1u, Status(dtm, "LeakageTestStatus"));
                dtm.Manager.ReadCyclicItems();
                // 1 ‰/s over the 30 s hold loses 3 % of the pressure: within the 5 % sensitivity.
                Assert.Equal(3u, Status(dtm, "LeakageTestStatus"));
                Assert.True(Field<Button>(page, "btnStart").Enabled);

                dtm.Device.ActuatorLeak = 0.01;
                Click(page, "btnStart");
                dtm.Manager.ReadCyclicItems();
                Assert.Equal(4u, Status(dtm, "LeakageTestStatus"));

                Click(page, "btnStart");
                Click(page, "btnStop");
                Assert.Equal("LeakageTestStop", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(0u, Status(dtm, "LeakageTestStatus"));
                Assert.Equal(0u, dtm.Device.Read("userMode", 0u));
            }
        }

        [Fact]
        public void ValveSeatTest_StartRunsTheTestOnTheDeviceAndShowsItsResult_StopEndsIt()
        {
            Dtm dtm = Device();
            ValveSeatTest page = new ValveSeatTest();
            using (Open(dtm, page))
            {
                Click(page, "btnStart");
                Assert.Contains("ValveSeatTest_Start", dtm.Manager.Sequences.Started);
                dtm.Manager.ReadCyclicItems();
                // The valve rests 0.4 % off its seat: within the ±1 % tolerance.
                Assert.Equal(3u, Status(dtm, "ValveseatTestStatus"));

                dtm.Device.SeatOffset = 1.6;
                Click(page, "btnStart");
                dtm.Manager.ReadCyclicItems();
                Assert.Equal(4u, Status(dtm, "ValveseatTestStatus"));

                Click(page, "btnStart");
                Click(page, "btnStop");
                Assert.Equal("ValveDiagnosis_Stop", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(0u, Status(dtm, "ValveseatTestStatus"));
            }
        }

        [Fact]
        public void LeakageTest_StartOutOfControlModeIsRefusedWithAWarning()
        {
            Dtm dtm = Device();
            dtm.Device.Write("actualMode", 2u);
            dtm.Manager.Sequences.Start("ReadOperationMode");
            LeakageTest page = new LeakageTest();
            string warning = null;
            Dlg.Answer = (text, buttons) => { warning = text; return DialogResult.OK; };
            try
            {
                using (Open(dtm, page, "SetAlwaysviewObject"))
                {
                    Click(page, "btnStart");
                    Assert.Equal("DTM_NOTINCONTROLMODE", warning);
                    Assert.DoesNotContain("LeakageTestStart", dtm.Manager.Sequences.Started);
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }
    }
}
