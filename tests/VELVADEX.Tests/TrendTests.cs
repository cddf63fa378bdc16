using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>The trend pages of Diagnosis (diagram, histogram, online cycle test), each created and registered as Diagnosis does, on the device stand-in.</summary>
    public class TrendTests
    {
        /// <summary>
        /// Looks only at the runtime type's own non-public instance fields. A missing field, or one
        /// declared on a base class, yields null from GetField and then a NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// GetMethod throws AmbiguousMatchException if the name is overloaded, and a missing method
        /// ends in a NullReferenceException.
        /// </summary>
        private static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        private static void Click(object page, string button)
        {
            // PerformClick runs the button's Click handlers as a user click would.
            Field<Button>(page, button).PerformClick();
        }

        /// <summary>As Diagnosis.Init: its control handler registers the page's controls, then the page gets the
        /// always view and is registered with the item manager, then its strings are loaded.</summary>
        private static Form Open(Dtm dtm, UserControl page, params object[] alwaysViewArgs)
        {
            // The page is opened on a connected DTM, so its sequences can run.
            dtm.Connect();
            IAlwaysView alwaysView = (IAlwaysView)dtm.StartAlways;
            // This is static state, overwritten by every call to Open.
            EDP300Helper.ObjAlwaysView = alwaysView;
            Form form = new Form { Width = 800, Height = 800 };
            form.Controls.Add(page);
            form.Show();
            RegisterControls(page, dtm);
            // Any extra arguments follow the view. The cycle test passes StartAlways a second
            // time.
            Call(page, "SetAlwaysViewObject", new object[] { alwaysView }.Concat(alwaysViewArgs).ToArray());
            // The page must implement IView, or the cast throws.
            Assert.Equal(GeneralCodes.OK, dtm.Manager.fncRegisterView((IView)page));
            Call(page, "RefreshStrings");
            return form;
        }

        internal static void RegisterControls(Control container, Dtm dtm)
        {
            // Recursion stops at a control that implements IRegUnregister, so that control's
            // children are not visited here and are left to the control itself.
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

        private static void Select(DTGLblCmbUnit combo, int index)
        {
            // Selecting on the inner ComboBox raises its SelectedIndexChanged, which the page
            // reacts to. Single throws unless the wrapper holds exactly one ComboBox.
            combo.Controls.OfType<ComboBox>().Single().SelectedIndex = index;
        }

        private static ChartSeries[] Curves(EDP300_XYPlot plot)
        {
            // The plot's first child is expected to be the ChartControl, and the cast throws
            // otherwise.
            return ((ChartControl)plot.Controls[0]).Series.Cast<ChartSeries>().ToArray();
        }

        /// <summary>The points the chart held when it was last asked to redraw (invalidated) since the last call; -1: not asked.</summary>
        internal static Func<int> Redrawn(EDP300_XYPlot plot)
        {
            ChartControl chart = (ChartControl)plot.Controls[0];
            int shown = -1;
            // Each invalidation records the total point count of all series at that moment, so the
            // value reflects the last redraw request.
            chart.Invalidated += (s, e) => shown = chart.Series.Sum(c => c.Points.Count);
            return () =>
            {
                // Reading resets the value to -1, so every call reports only the redraws since the
                // previous call.
                int last = shown;
                shown = -1;
                return last;
            };
        }

        private static float[] Buffer(Dtm dtm, string prefix)
        {
            // Reads the twelve entries prefix0 to prefix11, defaulting to 0 for any entry the
            // device lacks.
            return Enumerable.Range(0, 12).Select(i => (float)dtm.Device.Read(prefix + i, 0f)).ToArray();
        }

        private static float[] Ys(ChartSeries curve)
        {
            return curve.Points.Cast<ChartPoint>().Select(p => (float)p.YValues[0]).ToArray();
        }

        /// <summary>A device that has run two days, moving from closed to 45 %, with 1.5 % control deviation.</summary>
        private static Dtm Device()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // 2 × 24 × 36000 = 1,728,000, which the summary above calls two days, so one day is 24
            // × 36000.
            dtm.Device.Write("timeValue", 2u * 24 * 36000);
            dtm.Device.Write("Coordinator_setpointBkOut", 45f);
            dtm.Device.Write("Coordinator_controlDeviation", 1.5f);
            dtm.Device.Write("PressureZ", 6f);
            dtm.Device.Write("PressureDiff", 2.5f);
            dtm.Device.Write("UniversalAI_scaledOutValue", 4f);
            return dtm;
        }

        [Fact]
        public void TrendDiagram_Load_DrawsTheAverageControlDeviationOfTheTimeFrameChosen()
        {
            Dtm dtm = Device();
            TrendDiagram page = new TrendDiagram();
            using (Open(dtm, page))
            {
                // Entry 2 is the endless time frame, which is the EL_ buffer checked below.
                Select(Field<DTGLblCmbUnit>(page, "dtgLCUTimeFrame"), 2);
                Func<int> redrawn = Redrawn(page.Controls.OfType<EDP300_XYPlot>().Single());
                // The watcher is attached before the click, so the count it returns covers only
                // the redraw that Update causes.
                Click(page, "btnUpdate");

                Assert.Contains("Diagram_avgControlDev_EL", dtm.Manager.Sequences.Started);
                // Endless: the valve went from 0 to 45 %, so bands 0..40 % carry the deviation.
                float[] expected = { 1.5f, 1.5f, 1.5f, 1.5f, 1.5f, 0, 0, 0, 0, 0, 0, 0 };
                Assert.Equal(expected, Buffer(dtm, "avgControlDevEL_"));
                // Only the curve of the chosen time frame holds points.
                ChartSeries curve = Curves(page.Controls.OfType<EDP300_XYPlot>().Single()).Single(c => c.Points.Count > 0);
                Assert.Equal(expected, Ys(curve));
                // The X values are band starts 0, 10 … 110, one per buffer entry.
                Assert.Equal(Enumerable.Range(0, 12).Select(i => i * 10.0), curve.Points.Cast<ChartPoint>().Select(p => p.X));
                // Redrawn with the points loaded.
                Assert.Equal(12, redrawn());
            }
        }

        [Fact]
        public void TrendHistogram_Load_DrawsEachKindWithItsHoursDaysAndEndlessCurves()
        {
            Dtm dtm = Device();
            TrendHistogram page = new TrendHistogram();
            using (Open(dtm, page))
            {
                EDP300_XYPlot plot = Field<EDP300_XYPlot>(page, "dtgTrendHistogram");
                Func<int> redrawn = Redrawn(plot);
                Click(page, "btnUpdate");
                Assert.Contains("Histogram_Upload", dtm.Manager.Sequences.Started);
                // The redraw after Update shows every point of every curve, not just one time
                // frame.
                Assert.Equal(Curves(plot).Sum(c => c.Points.Count), redrawn());
                string[] kinds = { "cntrPos", "cntrUai", "cntrValveCycOvrPos", "cntrValveMvmntsOvrPos", "cntrPosTimeOutOvrPos", "friction", "stiction" };
                for (int kind = 0; kind < kinds.Length; kind++)
                {
                    Select(Field<DTGLblCmbUnit>(page, "dtgLCUTimeFrame"), kind);
                    // Entries 0 to 4 read buffers with the Hrs_ suffix and entries 5 and 6 read
                    // buffers with Hours_. Days_ and EL_ are the same for all kinds.
                    string[] windows = kind < 5 ? new[] { "Hrs_", "Days_", "EL_" } : new[] { "Hours_", "Days_", "EL_" };
                    ChartSeries[] curves = Curves(plot);
                    // Each kind shows three series, in the fixed order hour, day, endless.
                    Assert.Equal(new[] { "ENM_HOUR", "ENM_DAY", "ENM_ENDLESS" }, curves.Select(c => c.Name));
                    for (int w = 0; w < 3; w++)
                    {
                        Assert.Equal(Buffer(dtm, kinds[kind] + windows[w]), Ys(curves[w]));
                    }
                    // The hour and day curves must differ, so a page that drew one buffer twice
                    // would fail.
                    Assert.NotEqual(Ys(curves[0]), Ys(curves[1]));
                }
                // Position: the last hour all in the 40 % band, the last day half in 20..40 %, half in 40..50 %.
                Select(Field<DTGLblCmbUnit>(page, "dtgLCUTimeFrame"), 0);
                Assert.Equal(100f, Ys(Curves(plot)[0])[4]);
                // Bands 20, 30 and 40 % of the day curve hold 7.5, 10 and 5 out of 22.5, which add
                // up to 100 %.
                Assert.Equal(new[] { (float)(100 * 7.5 / 22.5), (float)(100 * 10 / 22.5), (float)(100 * 5 / 22.5) }, Ys(Curves(plot)[1]).Skip(2).Take(3));
            }
        }

        [Fact]
        public void TrendDiagramAndHistogram_Change_WritesTheTimeWindows()
        {
            Dtm dtm = Device();
            TrendDiagram diagram = new TrendDiagram();
            // Yes confirms the confirmation that Change asks for.
            Dlg.Answer = (text, buttons) => DialogResult.Yes;
            try
            {
                using (Open(dtm, diagram))
                {
                    // Cleared so the assertion below sees only the sequence that Change starts.
                    dtm.Manager.Sequences.Started.Clear();
                    Field<DTGLabelTextUnit>(diagram, "dtgLTUTimeWinSet1").Text = "12";
                    Field<DTGLabelTextUnit>(diagram, "dtgLTUTimeWinSet2").Text = "7";
                    Click(diagram, "btnChange");
                    Assert.Equal(new[] { "Write_Time_Windows" }, dtm.Manager.Sequences.Started);
                    // Shown as entered, stored one less.
                    Assert.Equal(11u, dtm.Device.Read("diagramTimeWindowHrs", 0u));
                    Assert.Equal(6u, dtm.Device.Read("diagramTimeWindowDays", 0u));
                    Assert.Equal("12", Field<DTGLabelTextUnit>(diagram, "dtgLTUTimeWinSet1").Text);
                }
                TrendHistogram histogram = new TrendHistogram();
                using (Open(dtm, histogram))
                {
                    Field<DTGLabelTextUnit>(histogram, "dtgLTUTimeWinSet1").Text = "3";
                    Click(histogram, "btnChange");
                    Assert.Equal(2u, dtm.Device.Read("histogramTWHrs", 0u));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void TrendDiagramAndHistogram_Reset_RestartTheirHistories()
        {
            Dtm dtm = Device();
            TrendDiagram diagram = new TrendDiagram();
            using (Open(dtm, diagram))
            {
                Click(diagram, "btnReset");
                // The selector value that Reset writes, checked as a number only.
                Assert.Equal(3u, dtm.Device.Read("resetDataDiagramSel", 0u));
                Assert.Contains("ResetValveDiagHist_Slot2", dtm.Manager.Sequences.Started);
                // Advancing the device clock one further day lets the next Update reflect only the
                // time since the reset.
                dtm.Device.Write("timeValue", 3u * 24 * 36000);
                Select(Field<DTGLblCmbUnit>(diagram, "dtgLCUTimeFrame"), 2);
                Click(diagram, "btnUpdate");
                // A day since the reset at 45 %, without travel: only the 40 % band.
                Assert.Equal(new[] { 0, 0, 0, 0, 1.5f, 0, 0, 0, 0, 0, 0, 0 }, Buffer(dtm, "avgControlDevEL_"));
            }
            TrendHistogram histogram = new TrendHistogram();
            using (Open(dtm, histogram))
            {
                Click(histogram, "btnReset");
                // The histogram's Reset writes its own selector and starts a different slot's
                // sequence than the diagram's.
                Assert.Equal(21u, dtm.Device.Read("resetHistogramSel", 0u));
                Assert.Contains("ResetValveDiagHist_Slot1", dtm.Manager.Sequences.Started);
                Click(histogram, "btnUpdate");
                // After the reset the endless position counters are all zero.
                Assert.Equal(0f, Buffer(dtm, "cntrPosEL_").Sum());
            }
        }
    
        /// <summary>The online cycle test page as Diagnosis opens it, on a valve at 20 % in control mode with a step profile 20..80 %.</summary>
        private static Form OpenCycleTest(out Dtm dtm, out OnlineCycleTest page)
        {
            dtm = Frame.Program.CreateDtm();
            // The device is in control mode at 20 %, and the step-response range runs from 20 to
            // 80 %.
            dtm.Device.Write("actualMode", 1u);
            dtm.Device.Write("Coordinator_setpointBkOut", 20f);
            dtm.Device.Write("ValveDiag_stepResponseRange_0", 20f);
            dtm.Device.Write("ValveDiag_stepResponseRange_1", 80f);
            page = new OnlineCycleTest();
            // StartAlways is passed as the extra argument to SetAlwaysViewObject.
            return Open(dtm, page, dtm.StartAlways);
        }

        [Fact]
        public void OnlineCycleTest_SelectTrendArchive_ShowsTheArchivePanel_WhichTrendsTheDevice()
        {
            using (OpenCycleTest(out Dtm dtm, out OnlineCycleTest page))
            {
                OnlineTrendArchive archive = Field<OnlineTrendArchive>(page, "onlineTrendArchive1");
                DTGLblCmbUnit select = Field<DTGLblCmbUnit>(page, "cboSelectTrend");
                // The archive panel stays hidden until entry 0 of the trend select is chosen, and
                // choosing it hides the cycle-test group.
                Assert.False(archive.Visible);
                Select(select, 0);
                Assert.True(archive.Visible);
                Assert.False(Field<GroupBox>(page, "grpOnlineCycleTest").Visible);

                Click(archive, "btnStartTrend");
                // While a trend runs, the select is disabled so the view cannot change under it.
                Assert.False(select.Enabled);
                foreach (float position in new[] { 30f, 40f })
                {
                    dtm.Device.Write("Coordinator_setpointBkOut", position);
                    dtm.Manager.ReadCyclicItems();
                }
                // The first point, taken when the trend starts, is skipped. Each ReadCyclicItems
                // then adds the current setpoint, 30 and then 40.
                Assert.Equal(new[] { 30f, 40f }, Field<Trend.Trend>(archive, "dtgTrendArchive").Series["Coordinator_setpointBkOut"].Skip(1).Select(p => p.Y));
                Click(archive, "btnStopTrend");
                Assert.True(select.Enabled);

                Select(select, 1);
                // Entry 1 hides the archive again.
                Assert.False(archive.Visible);
            }
        }

        [Fact]
        public void OnlineCycleTest_Start_OutOfControlMode_IsRefusedWithAWarning()
        {
            using (OpenCycleTest(out Dtm dtm, out OnlineCycleTest page))
            {
                dtm.Device.Write("actualMode", 0u);
                // Rereading the device status lets the page see mode 0 before Start is clicked.
                dtm.Manager.Sequences.Start("Read_DeviceStatus");
                string warning = null;
                // Records the dialog text, expected to be the resource key DTM_NOTINCONTROLMODE,
                // and answers OK.
                Dlg.Answer = (text, buttons) => { warning = text; return DialogResult.OK; };
                try
                {
                    Click(page, "btnStartTest");
                }
                finally
                {
                    Dlg.Answer = null;
                }
                Assert.Equal("DTM_NOTINCONTROLMODE", warning);
                // The refused start leaves everything untouched: no start sequence runs, userMode
                // stays 0, and Start stays enabled.
                Assert.DoesNotContain("ONLINECYCLETEST_START1", dtm.Manager.Sequences.Started);
                Assert.Equal(0u, dtm.Device.Read("userMode", 0u));
                Assert.True(Field<Button>(page, "btnStartTest").Enabled);
            }
        }
}
}
