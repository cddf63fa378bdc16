using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Telerik.WinControls.UI;
using VELVADEX.Src.Diagnosis;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>The valve health pages (tests, their settings, the configuration data), each created and registered as
    /// their host does, on the device stand-in and its valve model.</summary>
    public class ValveHealthTests
    {
        /// <summary>
        /// Reads a non-public instance field and casts it to T. A wrong name throws
        /// NullReferenceException, and a wrong type throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static object Call(object owner, string method, params object[] args)
        {
            // Finds the method by name alone, so an overloaded name would throw
            // AmbiguousMatchException. Exceptions thrown inside the method come wrapped in
            // TargetInvocationException.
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
            // The static helper gets the always view here, before Open, so it is already set when
            // a page loads.
            EDP300Helper.ObjAlwaysView = (IAlwaysView)dtm.StartAlways;
            return dtm;
        }

        /// <summary>As the host: the page's controls registered, the always view given, the page registered, its strings loaded.</summary>
        private static Form Open(Dtm dtm, UserControl page, string setAlwaysView = "SetAlwaysViewObject")
        {
            Form form = new Form { Width = 900, Height = 900 };
            form.Controls.Add(page);
            form.Show();
            TrendTests.RegisterControls(page, dtm);
            // The always view is given after the controls are registered and before the page is
            // registered as a view.
            Call(page, setAlwaysView, dtm.StartAlways);
            // Only pages that implement IView are registered with the manager; the others get no
            // view registration.
            if (page is IView view)
            {
                Assert.Equal(GeneralCodes.OK, dtm.Manager.fncRegisterView(view));
            }
            Call(page, "RefreshStrings");
            return form;
        }

        private static void Type(DTGLabelTextUnit field, string text)
        {
            // Single() requires the field to hold exactly one TextBox, which is where the typed
            // text goes.
            field.Controls.OfType<TextBox>().Single().Text = text;
        }

        private static ChartSeries[] Curves(EDP300_XYPlot plot)
        {
            // The plot's first child control is taken as its chart, and its series are copied into
            // an array.
            return ((ChartControl)plot.Controls[0]).Series.Cast<ChartSeries>().ToArray();
        }

        private static double[][] Points(ChartSeries curve)
        {
            // Each point becomes a pair [x, first y value], which is the form the asserts compare.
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
                // GetAddMethod(true) returns the non-public add accessor. CreateDelegate binds
                // Handle to this counter under the event's own handler type, which must accept
                // (object, EventArgs).
                info.GetAddMethod(true).Invoke(owner, new object[] { Delegate.CreateDelegate(info.EventHandlerType, counter, typeof(Counter).GetMethod("Handle")) });
                return counter;
            }
        }

        private static uint Status(Dtm dtm, string item)
        {
            // Convert accepts whichever numeric type the manager holds, for example 3u, so the
            // asserts can compare uint.
            return Convert.ToUInt32(dtm.Manager.Get(item, false));
        }

        /// <summary>The page's Print button: the page the print view builds from the page's template.</summary>
        private static string Print(Dtm dtm, UserControl page)
        {
            Click(page, "btnPrint");
            // Last() takes the print view registered most recently, so a second print on the same
            // dtm reads the newer page.
            IView print = Field<Dictionary<int, IView>>(dtm.Manager, "_views").Values.Last(v => v is PrintComponent.PrintPreviewBrowser);
            return PrintTests.Html((PrintComponent.PrintPreviewBrowser)print);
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
                // GetTestUserSummary is called through reflection and is expected to give one data
                // manager holding the form's entries.
                List<DataManager> summary = (List<DataManager>)Call(page, "GetTestUserSummary");
                Parameters[] entries = Field<Parameters[]>(summary.Single(), "Params");
                Assert.Equal(14, entries.Length);
                // The spaces around the typed name are trimmed in the entry's value.
                Assert.Equal(new[] { "VALVE_HEALTH_NAME", "A. Fitter" }, new[] { entries[0].Name, entries[0].Value });
                // The plant tag is the entry at index 10 of the 14.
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
                Field<DTGCheckBox>(page, "dtgChkUniversalInput").Checked = true;
                // Saving starts the download sequence, and the device then holds the typed 20
                // steps, the 2.5 tolerance and the checked universal input. The device item
                // ValveDiag_zeroPontCheckAI is spelled as it stands.
                Click(page, "btnSaveSettings");
                Assert.Contains("ValveHealthConfig_Download", dtm.Manager.Sequences.Started);
                Assert.True(Convert.ToBoolean(dtm.Device.Read("ValveDiag_zeroPontCheckAI", false)));
                Assert.Equal(20, Convert.ToDouble(dtm.Device.Read("ValveDiag_valveSignatureSteps", 0u)));
                Assert.Equal(2.5, Convert.ToDouble(dtm.Device.Read("ValveDiag_zeroPointPositionTolerance_1", 0f)));

                // Set default puts 10 steps and a tolerance of 1 into the manager.
                Click(page, "btnSetDefault");
                Assert.Equal(10u, Status(dtm, "ValveDiag_valveSignatureSteps"));
                Assert.Equal(1, Convert.ToDouble(dtm.Manager.Get("ValveDiag_zeroPointPositionTolerance_1", false)));

                DTGLblCmbUnit mode = Field<DTGLblCmbUnit>(page, "dtgLCUTargetMode");
                // Selecting index 2 and setting the mode makes the device's actualMode 2.
                mode.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
                Click(page, "btnSetDeviceMode");
                Assert.Equal(2, Convert.ToDouble(dtm.Device.Read("actualMode", 0u)));

                Counter started = Counter.On(page, "StartValveHealthTest");
                // Start raises StartValveHealthTest once and writes the current settings, by now
                // the default 10 steps, to the device.
                Click(page, "btnStart");
                Assert.Equal(1, started.Count);
                Assert.Equal(10, Convert.ToDouble(dtm.Device.Read("ValveDiag_valveSignatureSteps", 0u)));
                // Saving after Start must not raise the start event a second time.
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
                // Status is 1 straight after Start, before any cyclic read.
                Assert.Equal(1u, Status(dtm, "LeakageTestStatus"));
                dtm.Manager.ReadCyclicItems();
                // 1 ‰/s over the 30 s hold loses 3 % of the pressure: within the 5 % sensitivity.
                Assert.Equal(3u, Status(dtm, "LeakageTestStatus"));
                Assert.True(Field<Button>(page, "btnStart").Enabled);
                // The result box and the printed page both show the status number 3.
                Assert.Equal("3", Field<DTGLabelTextUnit>(page, "txtTextResult").Text);
                Assert.Contains("<td>DTM_TESTRESULT</td><td>3</td>", Print(dtm, page));

                // A larger leak makes the same run end with status 4 in place of 3.
                dtm.Device.ActuatorLeak = 0.01;
                Click(page, "btnStart");
                dtm.Manager.ReadCyclicItems();
                Assert.Equal(4u, Status(dtm, "LeakageTestStatus"));

                Click(page, "btnStart");
                // Stop after Start makes the stop sequence the last one started, clears the status
                // to 0 and sets the device's userMode to 0.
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

                // The seat offset goes beyond the tolerance, so the next run ends with status 4,
                // which also shows in the result box and on the printed page.
                dtm.Device.SeatOffset = 1.6;
                Click(page, "btnStart");
                dtm.Manager.ReadCyclicItems();
                Assert.Equal(4u, Status(dtm, "ValveseatTestStatus"));
                Assert.Equal("4", Field<DTGLabelTextUnit>(page, "txtTextResult").Text);
                Assert.Contains("<td>DTM_TESTRESULT</td><td>4</td>", Print(dtm, page));

                Click(page, "btnStart");
                Click(page, "btnStop");
                // The valve seat test stops through ValveDiagnosis_Stop and not through a sequence
                // of its own.
                Assert.Equal("ValveDiagnosis_Stop", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(0u, Status(dtm, "ValveseatTestStatus"));
            }
        }

        [Fact]
        public void LeakageTest_StartOutOfControlModeIsRefusedWithAWarning()
        {
            Dtm dtm = Device();
            dtm.Device.Write("actualMode", 2u);
            // The device's mode 2 is read into the manager before the page opens, so the page sees
            // it on Start.
            dtm.Manager.Sequences.Start("ReadOperationMode");
            LeakageTest page = new LeakageTest();
            string warning = null;
            Dlg.Answer = (text, buttons) => { warning = text; return DialogResult.OK; };
            try
            {
                using (Open(dtm, page, "SetAlwaysviewObject"))
                {
                    Click(page, "btnStart");
                    // Start is refused: the only effect is the warning text, and the leakage start
                    // sequence never runs.
                    Assert.Equal("DTM_NOTINCONTROLMODE", warning);
                    Assert.DoesNotContain("LeakageTestStart", dtm.Manager.Sequences.Started);
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        private static ChartSeries Curve(EDP300_XYPlot plot, string name)
        {
            return Curves(plot).Single(c => c.Name == name);
        }

        /// <summary>Runs the valve signature from its Start button: the device's progress and state come in with the cyclic reads.</summary>
        private static void RunSignature(Dtm dtm, ValveSignature page)
        {
            Click(page, "btnStart");
            dtm.Manager.ReadCyclicItems();
            // The asserts that follow expect the curves to be complete after exactly these two
            // reads.
            dtm.Manager.ReadCyclicItems();
        }

        [Fact]
        public void ValveSignature_StartDrawsTheEightCurvesInThePressureUnit_FlipAndDefaults()
        {
            Dtm dtm = Device();
            // The device's pressure unit item is set here, and the curves below come in psi.
            dtm.Device.Write("PressureUnit", 6u);
            ValveSignature page = new ValveSignature();
            using (Open(dtm, page))
            {
                EDP300_XYPlot plot = Field<EDP300_XYPlot>(page, "dtgxyPlot1");
                // The counter from TrendTests tracks how often the plot is redrawn.
                Func<int> redrawn = TrendTests.Redrawn(plot);
                RunSignature(dtm, page);
                // From StepResponse_Download onward exactly these two sequences ran, in this
                // order.
                Assert.Equal(new[] { "StepResponse_Download", "ValveSignature_UploadData" }, dtm.Manager.Sequences.Started.Skip(dtm.Manager.Sequences.Started.IndexOf("StepResponse_Download")));
                Assert.Equal(8, Curves(plot).Count(c => c.Points.Count > 0));
                // Redrawn with the points, and again when flipped.
                Assert.Equal(Curves(plot).Sum(c => c.Points.Count), redrawn());
                // Ten steps open (0..100 %, and the turn at 100 %), then back closed; pressures in psi.
                double[][] supply = Points(Curve(plot, "DTM_SUPPLY_PRESSURE_OPEN"));
                Assert.Equal(new double[] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 }, supply.Select(p => p[0]));
                // 6 bar × 14.504 = 87.024 psi, compared to one decimal at every opening point.
                Assert.All(supply, p => Assert.Equal(6 * 14.504, p[1], 1));
                // Opening at 50 %: spring 2.1 bar plus 0.3 bar friction; closing: less the friction.
                Assert.Equal(2.4 * 14.504, Points(Curve(plot, "DTM_PRESSURE_OUT1_OPEN"))[5][1], 0);
                double[][] closing = Points(Curve(plot, "DTM_PRESSURE_OUT1_CLOSE"));
                // The closing curve starts at 90 %, so index 4 is the 50 % point: 1.8 bar × 14.504
                // = 26.11 psi.
                Assert.Equal(new[] { 50, 1.8 * 14.504 }, closing[4], new Tolerance(1));
                // The universal input on closing runs 90, 80 … 0 over ten points.
                Assert.Equal(Enumerable.Range(0, 10).Select(i => 90.0 - 10 * i), Points(Curve(plot, "DTM_UNIVERSALINPUT_CLOSE")).Select(p => p[1]));

                Field<CheckBox>(page, "chbxFlipGraph").CheckState = CheckState.Checked;
                // Checking the flip box swaps the axes, so the first supply point reads [87.0, 0].
                Assert.Equal(new[] { 6 * 14.504, 0 }, Points(Curve(plot, "DTM_SUPPLY_PRESSURE_OPEN"))[0], new Tolerance(1));
                Assert.Equal(Curves(plot).Sum(c => c.Points.Count), redrawn());

                Type(Field<DTGLabelTextUnit>(page, "dtgValveSignatureSteps"), "20");
                // Reset puts the steps back to 10 even though 20 was typed.
                Click(page, "btnReset");
                Assert.Equal(10u, Status(dtm, "ValveDiag_valveSignatureSteps"));
            }
        }

        [Fact]
        public void ValveSignature_Archives_SaveListAndDrawTheSelectedOne()
        {
            Dtm dtm = Device();
            ValveSignature page = new ValveSignature();
            using (Open(dtm, page))
            {
                RunSignature(dtm, page);
                ListBox list = Field<ListBox>(page, "lstArchive");
                Click(page, "btnLoadArchive");
                // Loading the archive list takes five cyclic reads, one entry each.
                for (int read = 0; read < 5; read++)
                {
                    dtm.Manager.ReadCyclicItems();
                }
                Assert.Equal(Enumerable.Range(1, 5).Select(n => "EMPTY ARCHIVE " + n), list.Items.Cast<string>());

                // Index 2 chooses the third archive slot, which is where the save goes.
                Field<DTGLblCmbUnit>(page, "dtgArchiveNo").Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
                Click(page, "btnSave");
                Assert.Contains("SpeedOverPosition_SaveArchive", dtm.Manager.Sequences.Started);
                Click(page, "btnLoadArchive");
                for (int read = 0; read < 5; read++)
                {
                    dtm.Manager.ReadCyclicItems();
                }
                // After saving and reloading, the third entry starts with today's date in
                // dd/MM/yyyy, and the fourth stays empty.
                Assert.StartsWith(DateTime.Now.ToString("dd/MM/yyyy"), (string)list.Items[2]);
                Assert.StartsWith("EMPTY ARCHIVE", (string)list.Items[3]);

                // A stiffer valve now; the archive still holds the signature before.
                dtm.Device.Friction = 0.6;
                RunSignature(dtm, page);
                EDP300_XYPlot plot = Field<EDP300_XYPlot>(page, "dtgxyPlot1");
                // With friction 0.6 the 50 % opening pressure is 2.1 + 0.6 = 2.7. No pressure unit
                // is set here, so values stay in bar.
                Assert.Equal(2.7, Points(Curve(plot, "DTM_PRESSURE_OUT1_OPEN"))[5][1], 1);
                list.SelectedIndex = 2;
                // Selecting the saved entry plus one cyclic read draws the archived curve, which
                // still has the earlier 2.4.
                dtm.Manager.ReadCyclicItems();
                Assert.Equal(2.4, Points(Curve(plot, "DTM_PRESSURE_OUT1_OPEN"))[5][1], 1);
            }
        }

        [Fact]
        public void FrictionStiction_ALimitChangeDrawsTheLimitsAndTheMeasuredPressure_DownloadAndFlip()
        {
            Dtm dtm = Device();
            FrictionStiction page = new FrictionStiction();
            using (Open(dtm, page))
            {
                // The page shows the device's limits; a valve signature run after that draws its measured pressure.
                dtm.Manager.Sequences.Start("ReadFrictionStiction");
                dtm.Device.Write("userMode", 19u);
                dtm.Device.Write("ValveDiag_OfflineDianosisMode", 4u);
                // Running the step response directly on the device and then uploading gives the
                // page the measured data without its own Start.
                dtm.Device.Run("StepResponse_Download");
                dtm.Manager.Sequences.Start("ValveSignature_UploadData");
                EDP300_XYPlot plot = Field<EDP300_XYPlot>(page, "dtgxyPlot1");
                // The measured curve has 22 points before the download.
                Assert.Equal(22, Curve(plot, "ENM_DIFF_PRESSURE").Points.Count);
                Type(Field<DTGLabelTextUnit>(page, "dtgLTUF3"), "2.5");
                // Download writes the typed 2.5 to the device's third friction limit and starts
                // WriteFrictionStiction last.
                Click(page, "btnDownload");

                Assert.Equal("WriteFrictionStiction", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(2.5f, dtm.Device.Read("PressFrictLimit_3", 0f));
                double[][] friction = Points(Curve(plot, "DTM_FRICTION"));
                Assert.Equal(11, friction.Length);
                // The friction curve has 11 points, so index 3 is the 30 % point carrying the
                // third limit, 2.5.
                Assert.Equal(new[] { 30, 2.5 }, friction[3]);
                // The factory stiction limit at 50 %: spring 2.1 bar plus 2.5 x 0.3 bar.
                Assert.Equal(new[] { 50, 2.85 }, Points(Curve(plot, "DTM_STICTION"))[5], new Tolerance(2));
                // The measured pressure difference (output 1, single acting) over the stroke.
                double[][] measured = Points(Curve(plot, "ENM_DIFF_PRESSURE"));
                Assert.Equal(22, measured.Length);
                // The measured curve keeps its 22 points, and at 50 % it reads 2.4 × 0.8 = 1.92.
                Assert.Equal(new[] { 50, 2.4 * 0.8 }, measured[5], new Tolerance(1));

                Field<CheckBox>(page, "chbxFlipGraph").CheckState = CheckState.Unchecked;
                // Unchecking the flip box swaps the axes of the friction curve, so the same point
                // reads [2.5, 30].
                Assert.Equal(new[] { 2.5, 30 }, Points(Curve(plot, "DTM_FRICTION"))[3]);
            }
        }

        private static T Property<T>(object owner, string name)
        {
            // Reads a non-public instance property, used here for each test page's TestResult.
            return (T)owner.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void Diagnosis_TheTickedTestsRunInTurnAfterTheSettingsAreSaved_ThenTheReportPrintsThem()
        {
            Dtm dtm = Device();
            dtm.Device.SeatOffset = 1.6;
            // The seat offset 1.6 makes the valve seat test fail within this chain. The user level
            // is set before the frame opens the Diagnosis.
            dtm.SetUserLevel(SV4USER.Planning);
            using (Frame.MainForm form = OperateTests.OpenInFrame(dtm, "Diagnosis", out Diagnosis view))
            {
                // A Diagnosis closed before leaves none of its pages behind to meet this run.
                Field<DTGButtonControl>(view, "dtgButtonControl1").Button(1).PerformClick();
                view = (Diagnosis)form.OpenFunction("Diagnosis");
                Application.DoEvents();
                OperateTests.ShowPage(view, "DTM_DIAG_TESTS");
                ValveHealthWizard wizard = Field<ValveHealthWizard>(view, "valveHealth1");
                Assert.True(wizard.Visible);

                Click(Field<ValveHealthTestConfig>(wizard, "valveHealthTestConfig1"), "btnStart");
                // Four cycles of cyclic reads and DoEvents let the wizard run the ticked tests one
                // after another.
                for (int cycle = 0; cycle < 4; cycle++)
                {
                    dtm.Manager.ReadCyclicItems();
                    Application.DoEvents();
                }
                List<string> started = dtm.Manager.Sequences.Started;
                // Settings are downloaded first, then leakage, valve seat and signature run in
                // that order.
                Assert.True(started.IndexOf("ValveHealthConfig_Download") < started.IndexOf("LeakageTestStart"));
                Assert.True(started.IndexOf("LeakageTestStart") < started.IndexOf("ValveSeatTest_Start"));
                Assert.True(started.IndexOf("ValveSeatTest_Start") < started.IndexOf("StepResponse_Download"));
                // The results are compared through ToString, so only their names are checked.
                Assert.Equal("Passed", Property<object>(Field<LeakageTest>(wizard, "leakageTest1"), "TestResult").ToString());
                Assert.Equal("Failed", Property<object>(Field<ValveSeatTest>(wizard, "valveSeatTest1"), "TestResult").ToString());
                Assert.Equal("Finished", Property<object>(Field<ValveSignature>(wizard, "valveSignature1"), "TestResult").ToString());
                Assert.Equal("DTM_FINISHED", Field<Label>(wizard, "lblTestStatus").Text);

                // In the frame's default window a click on the Report button reaches it.
                Button report = Field<Button>(wizard, "btnReport");
                Assert.True(report.Enabled);
                // Hit-testing the button's centre on the wizard must return the button itself, so
                // no other child covers it.
                Assert.Same(report, wizard.GetChildAtPoint(new System.Drawing.Point(report.Left + report.Width / 2, report.Top + report.Height / 2)));

                // The report: the preview's document taken and the preview closed (under Mono without a printer it
                // cannot draw).
                Field<TextBox>(Field<ConfigurationData>(wizard, "configurationData1"), "txtName").Text = "A. Fitter";
                // PreviewDocument runs the click and gives back the document the preview was shown
                // with.
                PrintDocument shown = XyPlotTests.PreviewDocument(() => Click(wizard, "btnReport"));

                // The user's entries, the tests' results and settings, then the charts, then the diagnosis and event histories.
                PrintDocument[] documents = Field<PrintDocument[]>(Assert.IsType<MultiPrintDocument>(shown), "_arrpdDocuments");
                // Flattens every parameter document into its data managers, then into their Params
                // entries.
                Parameters[] entries = documents.OfType<PrintParameterDocument>()
                    .SelectMany(document => Field<DataManager[]>(document, "_dataManagers")).SelectMany(group => Field<Parameters[]>(group, "Params")).ToArray();
                Assert.Contains(entries, entry => entry.Name == "VALVE_HEALTH_NAME" && entry.Value == "A. Fitter");
                Assert.Contains(entries, entry => entry.Name == "DTM_SUPPLYPRESS" && entry.Value.StartsWith("6"));
                Assert.Contains(entries, entry => entry.Name == "DTM_VALVESEATTEST" && entry.Value == "Failed");
                Assert.Contains(entries, entry => entry.Name == "DTM_VALVESIGNATURE" && entry.Value == "Finished");
                Assert.Contains(documents, document => document is Syncfusion.Windows.Forms.Chart.ChartPrintDocument);
                // The last two documents must be grids, holding the diagnosis and event histories.
                Assert.All(documents.Skip(documents.Length - 2), document => Assert.IsType<PrintGridDocument>(document));
            }
        }

        /// <summary>Compares points to that many decimals.</summary>
        private sealed class Tolerance : IEqualityComparer<double>
        {
            private readonly int _decimals;

            public Tolerance(int decimals)
            {
                _decimals = decimals;
            }

            public bool Equals(double x, double y)
            {
                // The difference is rounded to the given decimals. With 1 decimal, 87.024 against
                // 87.0 differ by 0.024, which rounds to 0.0 and counts as equal.
                return Math.Round(x - y, _decimals) == 0;
            }

            public int GetHashCode(double value)
            {
                // Every value gets the same hash, so no pair is told apart by hash and every
                // comparison goes to Equals.
                return 0;
            }
        }
    }
}
