using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>The Diagnosis function as the frame opens it, on the device stand-in.</summary>
    public class DiagnosisTests
    {
        /// <summary>
        /// Reads a field by name from the owner's runtime type, whether it is private, instance or
        /// static. An unknown name makes GetField return null, so GetValue throws
        /// NullReferenceException. A field of another type makes the cast throw
        /// InvalidCastException. Either way the test fails at the lookup, not at a later assertion.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            // GetField on the runtime type does not find private fields declared on a base class,
            // so every name passed here must be declared on the control class itself.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        /// <summary>
        /// Calls a non-public instance method by name with the given arguments. An exception thrown
        /// inside the method reaches the test wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object owner, string method, params object[] arguments)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }

        /// <summary>Connects, opens Diagnosis in the frame and lets the frame run its queued work.</summary>
        private static Frame.MainForm Open(Dtm dtm, out Diagnosis view)
        {
            // The view is opened while connected. The disconnect test relies on this when it
            // expects the status bar to start at Connected.
            dtm.Connect();
            // The user level is set before the view is opened. The header test sets Operator and
            // reopens the view, and then expects the Close button, so the level in force at
            // opening decides which buttons the view offers.
            dtm.SetUserLevel(SV4USER.Planning);
            return OperateTests.OpenInFrame(dtm, "Diagnosis", out view);
        }

        private static void Apply(Diagnosis view)
        {
            // The tests use these indexes of the button bar: 0 is OK, 1 is Cancel, 2 is Apply and
            // 3 is the operator's Close.
            Field<DTGButtonControl>(view, "dtgButtonControl1").Button(2).PerformClick();
        }

        /// <summary>
        /// Packs bit numbers into the six-octet int array the device uses for bit strings. Bit n
        /// sets bit n % 8 of octets[n / 8]. For example, Bits(3, 41) gives octets[0] = 8 and
        /// octets[5] = 1 &lt;&lt; 1 = 2, that is {8,0,0,0,0,2}. Because of the OR, a repeated bit
        /// has no further effect. A bit above 47 or below 0 gives an index outside the array and
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static int[] Bits(params int[] bits)
        {
            int[] octets = new int[6];
            foreach (int bit in bits)
            {
                octets[bit / 8] |= 1 << (bit % 8);
            }
            return octets;
        }

        [Fact]
        public void Open_ShowsTheOverview_AndEachTreeNodeShowsItsPage()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Open(dtm, out Diagnosis view))
            {
                // Opening Diagnosis alone must have started the settings read, before any page is
                // chosen.
                Assert.Contains("ReadDiagnosisSettings", dtm.Manager.Sequences.Started);
                RadTreeView tree = Field<RadTreeView>(view, "radTreeView1");
                // The tree shows resource keys rather than translated text, so the node texts are
                // matched against keys.
                Assert.Equal("DTM_DIAGNOSTICS", tree.Nodes[0].Text);
                Assert.True(Field<Control>(view, "diagnosisOverview1").Visible);
                // Maps each tree node's text to the control field that shows its page. Three nodes
                // share valveHealth1, so the field list holds duplicates.
                var pages = new[]
                {
                    Tuple.Create("DTM_CONFIGURATION", "diagConfiguration1"), Tuple.Create("DIA_NECONFIG", "slotConfiguration1"),
                    Tuple.Create("DTM_ALARMMASKING", "alarmMasking1"), Tuple.Create("DTM_GENERALSETTINGS", "diagnosisSetting1"),
                    Tuple.Create("DTM_DATACOUNT", "dataCounters1"), Tuple.Create("DTM_DRAGIND", "diagDragIndicator1"),
                    Tuple.Create("DTM_PARTSTKETEST", "partialStrokeTest1"), Tuple.Create("DTM_EVENTHISTORY", "eventHistory1"),
                    Tuple.Create("DTM_DIAGHISTORY", "diagnosisHistory1"), Tuple.Create("DTM_TRENDHIST", "trendHistogram1"),
                    Tuple.Create("DTM_TRENDDIAGRAM", "trendDiagram1"), Tuple.Create("DTM_ONLINETREND", "onlineCycleTest1"),
                    Tuple.Create("DTM_BUTTERFLYDIAG", "butterflyDiagnosis1"), Tuple.Create("DTM_DIAG_TESTS", "valveHealth1"),
                    Tuple.Create("DTM_DIAG_OVERVIEW", "diagnosisOverview1"),
                    Tuple.Create("DTM_VALVESIGN", "valveHealth1"), Tuple.Create("DTM_FRICTIONSETT", "valveHealth1"),
                };
                // Both lists are sorted before they are compared, so the tree's order does not
                // matter, but each node must appear exactly as often as in the table.
                Assert.Equal(pages.Select(p => p.Item1).OrderBy(p => p), tree.Nodes[0].Nodes.Select(n => n.Text).OrderBy(n => n));
                foreach (var page in pages)
                {
                    OperateTests.ShowPage(view, page.Item1);
                    // Distinct checks valveHealth1 only once. The assertion requires that the
                    // chosen page's control is the only one of all page controls that is visible.
                    Assert.Equal(new[] { page.Item2 }, pages.Select(p => p.Item2).Distinct().Where(p => Field<Control>(view, p).Visible));
                }
            }
        }

        [Fact]
        public void Overview_HealthTreeFollowsTheDeviceStatus_AndTheRecordingIsSavedAndDeleted()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            string csv = Path.GetTempFileName();
            using (Open(dtm, out Diagnosis view))
            {
                DiagnosisOverview overview = Field<DiagnosisOverview>(view, "diagnosisOverview1");
                RadTreeView tree = Field<RadTreeView>(overview, "radActiveDiagnosisTree");
                // Recording is switched on before the first status read, so each read's active
                // conditions are added as rows.
                Field<CheckBox>(overview, "chkDiagnosisRecording").CheckState = CheckState.Checked;
                // Bits(1, 7) gives octets[0] = 2 | 128 = 130, which raises two conditions: one
                // under the first group and one under the sixth.
                dtm.Device.Write("deviceStatus7", Bits(1, 7));
                dtm.Manager.ReadCyclicItems();

                RadTreeNode root = tree.Nodes[0];
                Assert.Equal("DTM_HEALTH : DTM_NAMUR_FAILURE", root.Text);
                Assert.Equal(new[] { "Position sensor failure" }, root.Nodes[0].Nodes.Select(n => n.Text));
                Assert.Equal(new[] { "Travel counter limit exceeded" }, root.Nodes[5].Nodes.Select(n => n.Text));
                // The overview also stores the worst state in a private DTM item, which other
                // parts of the DTM can read through Manager.Get.
                Assert.Equal((uint)DeviceDiagnosisStatus.Failure, dtm.Manager.Get("&&private&&DiagnosisStatus", false));

                // Only bit 7 stays set, so the failure clears and the root drops to maintenance
                // request. The first group's node is emptied rather than removed.
                dtm.Device.Write("deviceStatus7", Bits(7));
                dtm.Manager.ReadCyclicItems();
                Assert.Equal("DTM_HEALTH : DTM_NAMUR_MAINTENANCE_REQUEST", tree.Nodes[0].Text);
                Assert.Empty(tree.Nodes[0].Nodes[0].Nodes);

                PrintableListView recording = Field<PrintableListView>(overview, "printableListView1");
                // Three rows: two from the first read, which had two conditions, and one from the
                // second read, in the order the list holds them.
                Assert.Equal(new[] { "Travel counter limit exceeded", "Travel counter limit exceeded", "Position sensor failure" },
                    recording.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                // The file dialog answers with the temp file's path, and every question is
                // answered Yes, so the save goes ahead and the delete is confirmed.
                ComDlg.Answer = d => csv;
                Dlg.Answer = (text, buttons) => DialogResult.Yes;
                try
                {
                    // FileShare.None keeps the file locked while the first Save runs, so that Save
                    // cannot write. The view must go on without throwing.
                    using (new FileStream(csv, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        Field<Button>(overview, "btnSave").PerformClick();
                    }
                    // The second Save runs on the unlocked file. The CSV is checked after the
                    // delete, to show that the file keeps the rows the list no longer shows.
                    Field<Button>(overview, "btnSave").PerformClick();
                    Field<Button>(overview, "btnDelete").PerformClick();
                }
                finally
                {
                    ComDlg.Answer = null;
                    Dlg.Answer = null;
                }
                string[] lines = File.ReadAllLines(csv);
                File.Delete(csv);
                Assert.Equal("DTM_DIAG_SEVERITY,DTM_DIAG_COND,DTM_DIAG_POSS_CAUSE,DTM_DIAG_SUGG_ACT,DTM_DIAG_TIMESTAMP", lines[0]);
                Assert.StartsWith("3,Travel counter limit exceeded,DIAG_CAUSE_OPERATION,DIAG_ACTION_OPERATION,", lines[1]);
                // One header line plus the three recorded rows.
                Assert.Equal(4, lines.Length);
                Assert.Empty(recording.Items);

                // A full recording (100 rows) drops its oldest rows and keeps the newest.
                for (int i = 0; i < 99; i++)
                {
                    // Bits(i % 2) switches between bit 0 and bit 1, so each of the 99 reads
                    // records one row. Starting from the emptied list, that makes 99 rows.
                    dtm.Device.Write("deviceStatus7", Bits(i % 2));
                    dtm.Manager.ReadCyclicItems();
                }
                // Pauses for just over a second between the loop's reads and the last two reads.
                System.Threading.Thread.Sleep(1100);
                dtm.Device.Write("deviceStatus7", Bits(5));
                dtm.Manager.ReadCyclicItems();
                dtm.Device.Write("deviceStatus7", Bits(3));
                dtm.Manager.ReadCyclicItems();
                // The last two reads take the list to 100 and then to 101 rows. The test expects
                // the overflow to cut the list to 50 rows that include a condition from those last
                // reads.
                Assert.Equal(50, recording.Items.Count);
                Assert.Contains("Control deviation", recording.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }

        [Fact]
        public void Overview_SimulationWritesTheChosenConditions_AndSwitchingOffClearsThem()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Open(dtm, out Diagnosis view))
            {
                DiagnosisOverview overview = Field<DiagnosisOverview>(view, "diagnosisOverview1");
                CheckBox simulation = Field<CheckBox>(overview, "chkSimulationMode");
                // YesNo questions are answered Yes, and every other message is acknowledged with
                // OK, so switching simulation on or off is not blocked.
                Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                try
                {
                    simulation.CheckState = CheckState.Checked;
                    RadTreeView tree = Field<RadTreeView>(overview, "radSimlnDiagnosisTree");
                    // The fifth group of the simulation tree holds the condition that also shows
                    // as bit 3 in the event history test.
                    tree.Nodes[0].Nodes[4].Nodes.Single(n => n.Text == "Supply pressure low").Checked = true;
                    Apply(view);
                    Assert.Contains("WRITE_DIAG_SIMLN", dtm.Manager.Sequences.Started);
                    // Bits(3, 41) is {8,0,0,0,0,2}. Only the condition checked in the tree was
                    // chosen, yet the test expects bit 41 to be written too.
                    Assert.Equal(Bits(3, 41), dtm.Device.Read("diagnosisSimulation", new int[6]));
                    Assert.Equal(1u, dtm.Device.Read("diagnosisSimulationStatus", 0u));

                    // Unchecking stays inside the try, because switching off can also ask a
                    // question through Dlg.
                    simulation.CheckState = CheckState.Unchecked;
                }
                finally
                {
                    Dlg.Answer = null;
                }
                // Switching simulation off writes to the device at once, without Apply: all six
                // octets are zero and the status is 0.
                Assert.Equal(new int[6], dtm.Device.Read("diagnosisSimulation", new int[6]));
                Assert.Equal(0u, dtm.Device.Read("diagnosisSimulationStatus", 0u));
            }
        }

        [Fact]
        public void Configuration_ShowsTheDeviceAlarmMasking_AndApplyWritesIt_AndTheBellSwitches()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // Bits(2) is {4,0,0,0,0,0}. The assertions that follow expect it to show as Seat
            // leakage checked and I/P module failure unchecked.
            dtm.Device.Write("alarmMasking", Bits(2));
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_CONFIGURATION");
                DiagConfiguration configuration = Field<DiagConfiguration>(view, "diagConfiguration1");
                RadTreeView tree = Field<RadTreeView>(configuration, "radTreeViewConfig");
                // Finds a condition by its text among the children of every category under the
                // root. Single throws if the text is missing or appears twice.
                Func<string, RadTreeNode> leaf = text => tree.Nodes[0].Nodes.SelectMany(c => c.Nodes).Single(n => n.Text == text);
                Assert.False(leaf("I/P module failure").Checked);
                Assert.True(leaf("Seat leakage").Checked);

                leaf("Seat leakage").Checked = false;
                Apply(view);
                Assert.Contains("WriteDiagnosisMasking", dtm.Manager.Sequences.Started);
                // Bits(2, 10) is {4,4,0,0,0,0}: bit 10 goes to octets[1] as 1 << 2.
                Assert.Equal(Bits(2, 10), dtm.Device.Read("alarmMasking", new int[6]));

                // The actuator category unchecked masks its conditions; checking one of them again unmasks only that one.
                tree.Nodes[0].Nodes.Single(n => n.Text == "DIAG_ACTUATOR").Checked = false;
                leaf("Seat leakage").Checked = true;
                Assert.False(leaf("Valve stiction").Checked);
                Apply(view);
                // Bits(2, 9, 11) is {4,10,0,0,0,0}, with octets[1] = 2 | 8. The actuator's other
                // conditions stay masked, and Seat leakage alone changes.
                Assert.Equal(Bits(2, 9, 11), dtm.Device.Read("alarmMasking", new int[6]));

                // The bell is written to the DTM item as soon as it is checked, without Apply.
                Field<DTGCheckBox>(configuration, "dtgchkAlarmBell").Checked = true;
                Assert.Equal(true, dtm.Manager.Get("ALARM_BELL_ENABLE", false));
            }
        }

        private static void Edit(object page, string control, string text)
        {
            // Sets the Text of a labelled edit field, as a user typing in it would.
            Field<DTGLabelTextUnit>(page, control).Text = text;
        }

        private static string Shown(object page, string control)
        {
            return Field<DTGLabelTextUnit>(page, control).Text;
        }

        [Fact]
        public void GeneralSettings_ShowTheDeviceValues_AndApplyWritesThem()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // Written before the view opens, so the settings read done on opening picks these
            // values up.
            dtm.Device.Write("ipvmUpKpLowLimit", 1.5f);
            dtm.Device.Write("ValveDiag_positioningTimeLimit", 30f);
            dtm.Device.Write("PressureZ", 4.25f);
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_GENERALSETTINGS");
                // The supply pressure appears only after this cyclic read, unlike the limit, which
                // comes from the read done on opening.
                dtm.Manager.ReadCyclicItems();
                DiagnosisSetting page = Field<DiagnosisSetting>(view, "diagnosisSetting1");
                // The expected strings come from float.ToString() under the current culture, so
                // the test holds whatever decimal separator the culture uses.
                Assert.Equal(1.5f.ToString(), Shown(page, "dtgLTUkpUpLowLim"));
                Assert.Equal(4.25f.ToString(), Shown(page, "dtgSupplyPressure"));

                Edit(page, "dtgLTUkpUpLowLim", 2.5f.ToString());
                Edit(page, "dtgLTUPosTimeout", 45f.ToString());
                // No value was seeded for the latch time, so the written 12 can only come from
                // this edit.
                Edit(page, "dtgTimeLatch", "12");
                Apply(view);
                // Last() requires that the write was the most recent sequence Apply started.
                Assert.Equal("WriteDiagnosisSettings", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(2.5f, dtm.Device.Read("ipvmUpKpLowLimit", 0f));
                Assert.Equal(45f, dtm.Device.Read("ValveDiag_positioningTimeLimit", 0f));
                Assert.Equal(12f, dtm.Device.Read("diagnosisLatchTime", 0f));
            }
        }

        [Fact]
        public void DataCounters_ShowTheDeviceCounters_AndApplyWritesLimitsAndResets()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("valveTravelCounter", 1200u);
            dtm.Device.Write("valveTravelCounterLimit", 5000u);
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_DATACOUNT");
                DataCounters page = Field<DataCounters>(view, "dataCounters1");
                Assert.Equal("1200", Shown(page, "dtgLTUTravelCounter"));
                Assert.Equal("5000", Shown(page, "dtgLTUTravelCounterLimit"));

                Edit(page, "dtgLTUTravelCounterLimit", "8000");
                // The reset is a checkbox that Apply acts on, so the counter is zeroed in the same
                // write as the new limit.
                Field<DTGCheckBox>(page, "dtgChkResetTravelCounter").Checked = true;
                Apply(view);
                Assert.Equal("WriteDataAndCounters", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(8000u, dtm.Device.Read("valveTravelCounterLimit", 0u));
                Assert.Equal(0u, dtm.Device.Read("valveTravelCounter", 0u));
                Assert.Equal("0", Shown(page, "dtgLTUTravelCounter"));
                // A single Apply is counted as one configuration change.
                Assert.Equal("1", Shown(page, "dtgLTUConfigChanges"));
            }
        }

        [Fact]
        public void DragIndicators_ShowTheLowestAndHighestValuesTheDeviceRecorded()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("electronicTemperature", 30f);
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_DRAGIND");
                DiagDragIndicator page = Field<DiagDragIndicator>(view, "diagDragIndicator1");
                // The device value changes after the page was shown. Only the Read button brings
                // 42 into the page, while 30 stays the lowest value.
                dtm.Device.Write("electronicTemperature", 42f);
                Field<Button>(page, "btnRead").PerformClick();
                // Lowest and highest are arrays of fields, and index 0 is the one that shows the
                // temperature.
                Assert.Equal(30f.ToString(), Field<DTGLabelTextUnit[]>(page, "dtgLTULowest")[0].Text);
                Assert.Equal(42f.ToString(), Field<DTGLabelTextUnit[]>(page, "dtgLTUHighest")[0].Text);
            }
        }

        [Fact]
        public void PartialStrokeTest_ApplyWritesTheSettings_AndTheDeviceRunsTheTest()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // The expected next test time of 26 equals the 24 entered as the interval plus 7200 /
            // 3600.
            dtm.Device.Write("totalOperationTimeSinceProduction", 7200u);
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_PARTSTKETEST");
                PartialStrokeTest page = Field<PartialStrokeTest>(view, "partialStrokeTest1");
                Edit(page, "dtgLTUInterval", "24");
                Edit(page, "dtgLTUMovement", "10");
                Edit(page, "dtgLTUTimeOut", "5");
                Apply(view);
                Assert.Equal("PartialStrokeTest_Start", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(10f, dtm.Device.Read("ValveDiag_partialStrokeMovement", 0f));
                // State 1 is what the device reports after the test starts with the first
                // settings.
                Assert.Equal("1", Shown(page, "dtgLTUState"));
                Assert.Equal(26f.ToString(), Shown(page, "dtgLTUNextTest"));

                // With the timeout cut to 1, the second run ends in state 2 and sets bit 11.
                // Bits(11) puts 1 << 3 = 8 in octets[1].
                Edit(page, "dtgLTUTimeOut", "1");
                Apply(view);
                Assert.Equal("2", Shown(page, "dtgLTUState"));
                Assert.Equal(Bits(11), dtm.Device.Read("deviceStatus7", new int[6]));
            }
        }

        [Fact]
        public void SlotConfiguration_ShowsTheNamurClasses_AndApplyWritesThem()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DIA_NECONFIG");
                SlotConfiguration page = Field<SlotConfiguration>(view, "slotConfiguration1");
                // One selector per condition class. The test expects 16 of them, the first set to
                // Failure.
                var classes = Field<System.Collections.Generic.List<DTGLblCmbUnit>>(page, "_classes");
                Assert.Equal(16, classes.Count);
                Assert.Equal("Failure", classes[0].SelectedItem);
                classes[0].SelectedIndex = classes[0].Items.IndexOf("Maintenance required");
                Apply(view);
                Assert.Equal("NamurConfiguration_DownLoad", dtm.Manager.Sequences.Started.Last());
                // Choosing Maintenance required for the first selector writes 3 to the device.
                Assert.Equal(3u, dtm.Device.Read("NamurConfiguration0", 0u));

                // The overview shows the condition in its new class.
                OperateTests.ShowPage(view, "DTM_DIAG_OVERVIEW");
                // Bits(0) raises the condition the first selector governs, so the root now shows
                // its new class instead of failure.
                dtm.Device.Write("deviceStatus7", Bits(0));
                dtm.Manager.ReadCyclicItems();
                RadTreeView tree = Field<RadTreeView>(Field<DiagnosisOverview>(view, "diagnosisOverview1"), "radActiveDiagnosisTree");
                Assert.Equal("DTM_HEALTH : DTM_NAMUR_MAINTENANCE_REQUEST", tree.Nodes[0].Text);
            }
        }

        [Fact]
        public void AlarmMasking_ShowsTheDeviceMasks_AndApplyWritesThem()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("switchDiagMasking1", Bits(1));
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_ALARMMASKING");
                AlarmMasking page = Field<AlarmMasking>(view, "alarmMasking1");
                // Index 1 of the array is the list for switch 1. The device's Bits(1) shows there
                // as item 1 checked.
                CheckedListBox switch1 = Field<CheckedListBox[]>(page, "chklstMasks")[1];
                Assert.Equal(new[] { 1 }, switch1.CheckedIndices.Cast<int>());
                switch1.SetItemChecked(5, true);
                Apply(view);
                Assert.Equal("WriteAlarmMasking_Downoad", dtm.Manager.Sequences.Started.Last());
                // Bits(1, 5) puts 2 | 32 = 34 in octets[0]. The binary output mask is written as
                // all zeros, because nothing on it was checked.
                Assert.Equal(Bits(1, 5), dtm.Device.Read("switchDiagMasking1", new int[6]));
                Assert.Equal(new int[6], dtm.Device.Read("binaryOutputDiagnosisMask", new int[6]));
            }
        }

        /// <summary>Saves the page's list to a CSV file (answering the file dialog), prints it and deletes it; returns the file's lines.</summary>
        private static string[] SavePrintDelete(object page, ListView list, string save, string print, string delete)
        {
            // A fresh temp file for each call. It is locked for the first save and deleted in
            // finally.
            string csv = Path.GetTempFileName();
            ComDlg.Answer = d => csv;
            Dlg.Answer = (text, buttons) => DialogResult.Yes;
            try
            {
                // A file that another program holds open is not written, and the view goes on.
                using (new FileStream(csv, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Field<Button>(page, save).PerformClick();
                }
                Field<Button>(page, save).PerformClick();
                // Print must build a document for the print preview. The helper from XyPlotTests
                // catches it from the click instead of letting it reach a printer.
                Assert.NotNull(XyPlotTests.PreviewDocument(Field<Button>(page, print).PerformClick));
                Field<Button>(page, delete).PerformClick();
                Assert.Empty(list.Items);
                // The lines are read before the finally block deletes the file, so the caller gets
                // the saved content.
                return File.ReadAllLines(csv);
            }
            finally
            {
                ComDlg.Answer = null;
                Dlg.Answer = null;
                // The file is deleted even when an assertion fails, and both dialog hooks are
                // cleared so later tests get real dialogs.
                File.Delete(csv);
            }
        }

        [Fact]
        public void EventHistory_LoadsTheDeviceEvents_SavesThemToCsv_PrintsAndDeletes()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("totalOperationTimeSinceProduction", 3600u);
            using (Frame.MainForm form = Open(dtm, out Diagnosis view))
            {
                // A second Diagnosis window has lists of its own.
                form.OpenFunction("Diagnosis");
                // The condition is raised after opening, so only the load reads it into the event
                // buffer.
                dtm.Device.Write("deviceStatus7", Bits(3));
                OperateTests.ShowPage(view, "DTM_EVENTHISTORY");
                EventHistory page = Field<EventHistory>(view, "eventHistory1");
                Field<Button>(page, "btnLoadEventHistory").PerformClick();
                Assert.Contains("ReadEventBuffer", dtm.Manager.Sequences.Started);
                // The list the page shows, not the other window's.
                ListView list = Field<GroupBox>(page, "grpEventHistory").Controls.OfType<PrintableListView>().Single();
                // Columns 1 and 2 hold the event kind and the condition.
                Assert.Equal(new[] { "SET_ALARM|Supply pressure low" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[2].Text));

                string[] lines = SavePrintDelete(page, list, "btnSave", "btnPrint", "btnDelete");
                // A header line plus the one event.
                Assert.Equal(2, lines.Length);
                Assert.EndsWith(",SET_ALARM,Supply pressure low", lines[1]);
            }
        }

        [Fact]
        public void DiagnosisHistory_LoadsTheDeviceAlarms_SavesToCsv_PrintsDeletes_AndSetsTheHostTimeStamp()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // An alarm raised before the host time stamp was set has none.
            dtm.Device.Write("deviceStatus7", Bits(8));
            using (Frame.MainForm form = Open(dtm, out Diagnosis view))
            {
                // A second Diagnosis window has lists of its own.
                form.OpenFunction("Diagnosis");
                OperateTests.ShowPage(view, "DTM_DIAGHISTORY");
                DiagnosisHistory page = Field<DiagnosisHistory>(view, "diagnosisHistory1");
                // Taken before the click, so it is compared with the day, and with the year minus
                // 1900, that the view writes to the device.
                DateTime now = DateTime.Now;
                Field<Button>(page, "btnSetTimeStamp").PerformClick();
                Assert.Equal("WriteHostTimeStamp", dtm.Manager.Sequences.Started.Last());
                Assert.Equal((uint)now.Day, dtm.Device.Read("hostTimeStamp_day", 0u));
                Assert.Equal((uint)(now.Year - 1900), dtm.Device.Read("hostTimeStamp_year", 0u));

                // Bits(9) is raised after the stamp is set, so its alarm carries a host time, and
                // it is the first item the list shows.
                dtm.Device.Write("deviceStatus7", Bits(9));
                Field<Button>(page, "btnLoadDiagHistory").PerformClick();
                Assert.Contains("READ_HISTORY", dtm.Manager.Sequences.Started);
                ListView list = Field<GroupBox>(page, "grpDiagHistory").Controls.OfType<PrintableListView>().Single();
                Assert.Equal(2, list.Items.Count);
                ListViewItem alarm = list.Items[0];
                Assert.StartsWith(now.ToString("dd/MM/yyyy"), alarm.SubItems[0].Text);
                Assert.Equal("Valve stiction", alarm.SubItems[1].Text);
                // Column 4 holds the totalizer, which is 1 here. The CSV also writes a duration of
                // 0d0h0m0s.
                Assert.Equal("1", alarm.SubItems[4].Text);

                string[] lines = SavePrintDelete(page, list, "btnSave", "btnPrint", "btnDelete");
                Assert.Equal("DTM_DIAG_TIMESTAMP,FEX_AlarmDesc,DTM_DIAG_POSS_CAUSE,DTM_DIAG_SUGG_ACT,DTM_TOTALIZER,DTM_ALARMDURATION,", lines[0]);
                Assert.EndsWith(",Valve stiction,DIAG_CAUSE_ACTUATOR,DIAG_ACTION_ACTUATOR,1,0d0h0m0s", lines[1]);
                Assert.Equal(",Cycle counter limit exceeded,DIAG_CAUSE_OPERATION,DIAG_ACTION_OPERATION,1,0d0h0m0s", lines[2]);
            }
        }

        [Fact]
        public void OnlineCycleTest_StartsAndStops_TrendsSetpointAndPosition_AndClearsTheTrend()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // The page runs between the two step response limits, 20 and 80, starting from the
            // setpoint of 20.
            dtm.Device.Write("actualMode", 1u);
            dtm.Device.Write("Coordinator_setpointBkOut", 20f);
            dtm.Device.Write("ValveDiag_stepResponseRange_0", 20f);
            dtm.Device.Write("ValveDiag_stepResponseRange_1", 80f);
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_ONLINETREND");
                OnlineCycleTest page = Field<OnlineCycleTest>(view, "onlineCycleTest1");
                Field<Button>(page, "btnStartTest").PerformClick();
                Assert.Contains("ONLINECYCLETEST_START1", dtm.Manager.Sequences.Started);
                // Starting the test puts the device's user mode to 19 until Stop sets it back to
                // 0.
                Assert.Equal(19u, dtm.Device.Read("userMode", 0u));
                Assert.False(Field<Button>(page, "btnStartTest").Enabled);

                Field<Button>(page, "btnStartTrend").PerformClick();
                // Two cyclic reads feed the trend with the buffered points.
                dtm.Manager.ReadCyclicItems();
                dtm.Manager.ReadCyclicItems();
                Trend.Trend trend = Field<Trend.Trend>(page, "dtgTrend1");
                // Skip(1) drops each series' first point. The position halves its distance to 80
                // on each step: 20, 50 (+30), 65 (+15), 72.5 (+7.5).
                Assert.Equal(new[] { 20f, 80f }, trend.Series["SVTrend"].Skip(1).Select(p => p.Y));
                Assert.Equal(new[] { 20f, 50f, 65f, 72.5f }, trend.Series["PVTrend"].Skip(1).Select(p => p.Y));
                Field<Button>(page, "btnStopTrend").PerformClick();
                // Stopping the trend takes the trend buffer out of the cyclic items, though its
                // device value stays nonzero until Clear.
                Assert.DoesNotContain("PVSV6", dtm.Manager.CyclicItems);

                Assert.NotEqual(0u, dtm.Device.Read("PVSV6", 0u));
                Field<Button>(page, "btnClearGraph").PerformClick();
                // Clear zeroes the trend value and both buffer counters in the device.
                Assert.Equal(new[] { 0u, 0u, 0u }, new[] { "PVSV6", "bufferStateTrend", "bufferFillingLevelTrend" }.Select(n => (uint)dtm.Device.Read(n, 0u)));
                Field<Button>(page, "btnStopTest").PerformClick();
                Assert.Contains("ONLINECYCLETEST_STOP", dtm.Manager.Sequences.Started);
                Assert.Equal(0u, dtm.Device.Read("userMode", 0u));
                // After Stop, the setpoint is back at 20.
                Assert.Equal(20f, dtm.Device.Read("Coordinator_setpointBkOut", 0f));
            }
        }

        [Fact]
        public void HeaderAndButtons_FromDeviceHelpAbout_OkCancelAndClose()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Frame.MainForm form = Open(dtm, out Diagnosis view))
            {
                DTGHeaderBar header = Field<DTGHeaderBar>(view, "dtgHeaderBar1");
                dtm.Device.Write("valveTravelCounterLimit", 700u);
                header.HeaderBarToolStrip.Items.OfType<ToolStripButton>().Single(b => b.ToolTipText == "DTM_Tooltip_FromDevicePartial").PerformClick();
                // Two settings reads: one when the view opened and one from the partial From
                // Device button. The new limit of 700 must show on the counters page.
                Assert.Equal(2, dtm.Manager.Sequences.Started.Count(n => n == "ReadDiagnosisSettings"));
                OperateTests.ShowPage(view, "DTM_DATACOUNT");
                Assert.Equal("700", Shown(Field<DataCounters>(view, "dataCounters1"), "dtgLTUTravelCounterLimit"));

                int topic = 0;
                // Catches the topic id passed to the help dialog instead of showing it.
                DlgHelp.Showing = (file, id, country) => topic = id;
                try
                {
                    header.HelpDTMToolStripMenuItem.PerformClick();
                }
                finally
                {
                    DlgHelp.Showing = null;
                }
                Assert.Equal(1081, topic);
                header.AboutToolStripMenuItem.PerformClick();
                // About opens exactly one DTGAbout form, which the test closes so it does not stay
                // open.
                Application.OpenForms.OfType<DTGAbout>().Single().Close();

                // Cancel discards the page's edit and closes; the device keeps its value.
                Edit(Field<DataCounters>(view, "dataCounters1"), "dtgLTUTravelCounterLimit", "900");
                Field<DTGButtonControl>(view, "dtgButtonControl1").Button(1).PerformClick();
                // Lets the form's queued close run before IsDisposed is checked.
                Application.DoEvents();
                Assert.True(view.IsDisposed);
                // The edited 900 was not written, because Cancel closes without applying.
                Assert.Equal(700u, dtm.Device.Read("valveTravelCounterLimit", 0u));

                // OK writes the page and closes.
                view = (Diagnosis)form.OpenFunction("Diagnosis");
                Application.DoEvents();
                OperateTests.ShowPage(view, "DTM_DATACOUNT");
                Edit(Field<DataCounters>(view, "dataCounters1"), "dtgLTUTravelCounterLimit", "900");
                Field<DTGButtonControl>(view, "dtgButtonControl1").Button(0).PerformClick();
                Application.DoEvents();
                Assert.True(view.IsDisposed);
                Assert.Equal(900u, dtm.Device.Read("valveTravelCounterLimit", 0u));

                // Close from the File menu.
                view = (Diagnosis)form.OpenFunction("Diagnosis");
                Application.DoEvents();
                Field<DTGHeaderBar>(view, "dtgHeaderBar1").CloseToolStripMenuItem.PerformClick();
                Application.DoEvents();
                Assert.True(view.IsDisposed);
                // Closing the view takes its status item out of the cyclic reads.
                Assert.DoesNotContain("deviceStatus7", dtm.Manager.CyclicItems);

                // An operator has only the Close button, and it closes.
                dtm.SetUserLevel(SV4USER.Operator);
                view = (Diagnosis)form.OpenFunction("Diagnosis");
                Application.DoEvents();
                Button close = Field<DTGButtonControl>(view, "dtgButtonControl1").Button(3);
                Assert.True(close.Visible);
                close.PerformClick();
                Application.DoEvents();
                Assert.True(view.IsDisposed);
            }
        }

        [Fact]
        public void Simulation_Declined_LeavesTheOverviewOnTheDeviceStatus()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Open(dtm, out Diagnosis view))
            {
                DiagnosisOverview overview = Field<DiagnosisOverview>(view, "diagnosisOverview1");
                CheckBox simulation = Field<CheckBox>(overview, "chkSimulationMode");
                // Answering No to the question leaves simulation off, with the simulation tree
                // still empty.
                Dlg.Answer = (text, buttons) => DialogResult.No;
                try
                {
                    simulation.CheckState = CheckState.Checked;
                }
                finally
                {
                    Dlg.Answer = null;
                }
                Assert.False(simulation.Checked);
                Assert.Empty(Field<RadTreeView>(overview, "radSimlnDiagnosisTree").Nodes);
                Apply(view);
                // With simulation declined, Apply starts no simulation write and leaves the status
                // at 0.
                Assert.DoesNotContain("WRITE_DIAG_SIMLN", dtm.Manager.Sequences.Started);
                Assert.Equal(0u, dtm.Device.Read("diagnosisSimulationStatus", 0u));
            }
        }

        [Fact]
        public void Disconnected_TheViewIsDisabled_AndApplyWritesNothing()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("valveTravelCounterLimit", 700u);
            using (Open(dtm, out Diagnosis view))
            {
                OperateTests.ShowPage(view, "DTM_DATACOUNT");
                Edit(Field<DataCounters>(view, "dataCounters1"), "dtgLTUTravelCounterLimit", "900");
                DTGStatusBar status = Field<DTGStatusBar>(view, "dtgStatusBar1");
                Assert.Equal(ConnectionState.Connected, status.ConnectionState);
                // Disconnecting disables the view and updates the status bar at once.
                dtm.Disconnect();
                Assert.False(view.Enabled);
                Assert.Equal(ConnectionState.Disconnected, status.ConnectionState);
                Apply(view);
                // The edit made while connected is not written after the disconnect. The device
                // keeps 700.
                Assert.DoesNotContain("WriteDataAndCounters", dtm.Manager.Sequences.Started);
                Assert.Equal(700u, dtm.Device.Read("valveTravelCounterLimit", 0u));
            }
        }
    }
}
