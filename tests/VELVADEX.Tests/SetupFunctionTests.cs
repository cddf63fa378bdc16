/*
 * Opens calibration, special functions, resets, simulation and easy setup through the frame on a
 * Dtm seeded by Device, which writes name-value pairs to dtm.Device and sets the user level. Open
 * connects and uploads before the frame opens the view. Its optional action runs between the
 * upload and the opening, so a change made there reaches the view only if the view reads the
 * device itself. Tests answer prompts through the static Dlg.Answer hook and reset it in finally,
 * then check sequences in dtm.Manager.Sequences.Started and item values in dtm.Device.
 */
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
        /// <summary>
        /// Same reflection lookup as in the other test classes: a non-public instance field of the
        /// owner's runtime type.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>Connects, opens the function from the frame's menu name and lets the frame run its queued work.</summary>
        private static Frame.MainForm Open<T>(Dtm dtm, string function, out T view, System.Action sinceUpload = null)
        {
            dtm.Connect();
            dtm.Upload();
            // Runs after the upload, so its device writes are missing from the uploaded data.
            sinceUpload?.Invoke();
            Frame.MainForm form = new Frame.MainForm(dtm);
            form.Show();
            // The cast goes through object because T has no constraint.
            view = (T)(object)form.OpenFunction(function);
            Application.DoEvents();
            return form;
        }

        private static Dtm Device(SV4USER user, params object[] nameValue)
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // nameValue alternates names and values; an odd count throws on the missing last
            // value. Each value is written as boxed, so 1u writes a uint and 6.2f writes a float.
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                dtm.Device.Write((string)nameValue[i], nameValue[i + 1]);
            }
            // The user level is set after the values are written and before any view opens.
            dtm.SetUserLevel(user);
            return dtm;
        }

        [Fact]
        public void Calibration_AdjustsVentilatesAndCalibratesTheSensors()
        {
            // With ipType 2 the Y2 ventilation button is enabled; a later test with ipType 1
            // expects it disabled.
            Dtm dtm = Device(SV4USER.Maintenance, "ENM_PRESSURE", 1u, "ipType", 2u,
                "PressureZ", 6.2f, "PressureZZeroError", 0.2f, "PressureY1", 3.1f, "PressureY1ZeroError", 0.1f, "PressureY2ZeroError", 0.3f);
            // OKCancel prompts get OK, and every other prompt gets Yes.
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.Yes;
            try
            {
                using (Open(dtm, "Calibration", out Calibration view))
                {
                    Assert.True(Field<Button>(view, "btnVentilateY2").Enabled);
                    Click(view, "btnAdjust1");
                    // The expected 6 is Z's 6.2 less its zero error of 0.2.
                    Assert.Equal(6f, dtm.Device.Read("PressureZ", 0f));

                    // Ventilating Y1 ends with AlwaysView's prompt, whose OK calibrates Y1 to atmosphere.
                    Click(view, "btnVentilateY1");
                    // Lets queued work run, so both sequences have started before the list is
                    // checked.
                    Application.DoEvents();
                    Assert.Equal(new[] { "Ventilate_PressureY1Y2", "Calib_PressureY1" }, dtm.Manager.Sequences.Started.Skip(dtm.Manager.Sequences.Started.Count - 2));
                    // Y1 ends at 0 after calibrating to atmosphere, and service mode is left
                    // again.
                    Assert.Equal(0f, dtm.Device.Read("PressureY1", 0f));
                    Assert.Equal(0f, dtm.Device.Read("serviceMode", 0f));
                    Assert.Equal(6.3f, dtm.Device.Read("PressureY2", 0f));

                    Click(view, "btnAdjust2");
                    // The expected 6 is Y2's 6.3 less its zero error of 0.3, as Adjust1 did for Z.
                    Assert.Equal(6f, dtm.Device.Read("PressureY2", 0f));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        private static void Choose(DTGLblCmbUnit combo, string entry)
        {
            // IndexOf gives −1 for an entry that is not in the list, and that −1 is then set as
            // the index.
            combo.SelectedIndex = combo.Items.IndexOf(entry);
        }

        [Fact]
        public void SpecialFunction_ShowsTheLock_DownloadsWriteProtectionAndHartRevision_AndSquawks()
        {
            // Revision 7 on both items is expected to show as "HART 7".
            Dtm dtm = Device(SV4USER.Planning, "univCmdRev", 7u, "HART_Communication", 7u);
            // Every prompt is answered Yes.
            Dlg.Answer = (text, buttons) => DialogResult.Yes;
            try
            {
                // Locked from another host since the last upload: the view reads the device as it opens. Operate is
                // open before it (its set value page registers the HART revision as text).
                using (Frame.MainForm form = Open(dtm, "Operate", out Operate operate, () => dtm.Device.Write("lockDeviceStatus", 3u)))
                {
                    // Opened from the same form while the Operate view stays open.
                    SpecialFunction view = (SpecialFunction)form.OpenFunction("SpecialFunction");
                    Application.DoEvents();
                    Assert.Equal("HART 7", Field<DTGLblCmbUnit>(view, "cboHARTCommunication").SelectedItem);
                    Assert.Contains("ReadSpecialFunction", dtm.Manager.Sequences.Started);
                    DTGLabelTextUnit lockText = Field<DTGLabelTextUnit>(view, "dtgLTULockDevice");
                    // A lockDeviceStatus of 3, written after the upload, is expected to show as
                    // this text.
                    Assert.Equal("Device locked, Lock permanent", lockText.Text);

                    Choose(Field<DTGLblCmbUnit>(view, "cboDeviceWriteProtection"), "Lock all");
                    // "Lock all" is written as 5, and the lock text updates without reopening the
                    // view.
                    Click(view, "btnDownloadWriteProtection");
                    Assert.Equal(5u, dtm.Device.Read("lockDeviceStatus", 0u));
                    Assert.Equal("Device locked, Locked by all hosts", lockText.Text);

                    Click(view, "btnSquak");
                    Assert.Equal(1u, dtm.Device.Read("squawkCount", 0u));

                    Choose(Field<DTGLblCmbUnit>(view, "cboHARTCommunication"), "HART 5");
                    // Choosing HART 5 writes 5 to both items, and Squawk is disabled afterwards.
                    Click(view, "btnDownloadHARTCommunication");
                    Assert.Equal(5u, dtm.Device.Read("HART_Communication", 0u));
                    Assert.Equal(5u, dtm.Device.Read("univCmdRev", 0u));
                    Assert.False(Field<Button>(view, "btnSquak").Enabled);
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void Resets_ShowsTheResetPage_AndEachResetReachesTheDevice()
        {
            // Nonzero counters, histories and change counter give each reset something to clear;
            // the two arrays hold six octets each.
            Dtm dtm = Device(SV4USER.Maintenance, "valveTravelCounter", 1200u, "valveCycleCounter", 340u, "alarmHistory", new[] { 9, 0, 0, 0, 0, 0 },
                "deviceStatus5", new[] { 0, 4, 0, 0, 0, 0 }, "confChangeCounterValue", 3u);
            Dlg.Answer = (text, buttons) => DialogResult.OK;
            try
            {
                using (Open(dtm, "Resets", out SpecialFunction view))
                {
                    Reset page = Field<Reset>(view, "reset1");
                    Assert.True(page.Visible);
                    // Opened as Resets, the SpecialFunction view shows only its reset page.
                    Assert.False(Field<GroupBox>(view, "grpSpecialFunctions").Visible);
                    // The buttons are clicked in this order, and the last seven sequences started
                    // must match it one for one.
                    foreach (string button in new[] { "btnResetTravelCounter", "btnResetMovementCounter", "btnResetDiagHistory",
                        "btnResetAlarmHistory", "btnConfigChange", "btnResetDevice", "btnLoadFactorySettings" })
                    {
                        Click(page, button);
                    }
                    Assert.Equal(new[] { "ResetTravelCounter", "ResetMovementCounter", "ResetDiagnosisStatus", "ClearAlarmHistory",
                        "ResetConfigurationChangedFlag", "ResetDevice", "ResetfactorySettings" }, dtm.Manager.Sequences.Started.Skip(dtm.Manager.Sequences.Started.Count - 7));
                    // The configuration change reset has no command item here; it is checked
                    // through confChangeCounterValue below.
                    foreach (string command in new[] { "resetTravelCounter", "resetMovementCounter", "clearDeviceStatus", "clearAlarmHistory", "resetDevice", "resetToDefaults" })
                    {
                        Assert.Equal(1u, dtm.Device.Read(command, 0u));
                    }
                    Assert.Equal(0u, dtm.Device.Read("valveTravelCounter", 0u));
                    Assert.Equal(0u, dtm.Device.Read("valveCycleCounter", 0u));
                    Assert.Equal(new int[6], dtm.Device.Read("alarmHistory", new int[6]));
                    // The diagnosis history reads the six octets afresh (as its page does): no alarm left in them.
                    dtm.Manager.Sequences.Start("READ_HISTORY");
                    // The handle comes back through out, and fncGetOctets then fills history by
                    // ref.
                    dtm.Manager.GetItemHandle("alarmHistory", out int handle);
                    int[] history = null;
                    Assert.Equal(GeneralCodes.OK, dtm.Manager.fncGetOctets(handle, ref history, true));
                    Assert.Equal(new int[6], history);
                    Assert.Equal(new int[6], dtm.Device.Read("deviceStatus5", new int[6]));
                    Assert.Equal(0u, dtm.Device.Read("confChangeCounterValue", 0u));
                    Assert.Equal(1u, dtm.Device.Read("resetCount", 0u));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void Simulation_IsAppliedToTheDevice_ReadBackOnOpening_AndSwitchedOffOnClose()
        {
            // The device already simulates switch point 0 before the view opens.
            Dtm dtm = Device(SV4USER.Planning, "ENM_UNIVERSAL_AI", 1u, "ProcessIO_switchSimulation_0", 2u);
            // YesNo prompts get Yes, and every other prompt gets OK.
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            try
            {
                using (Frame.MainForm form = Open(dtm, "Simulation", out Simulation view))
                {
                    // The device already simulates a switch point: ReadSimulation's upload switches the view on.
                    Assert.Contains("ReadSimulation", dtm.Manager.Sequences.Started);
                    Assert.True(Field<CheckBox>(view, "chkSimulationMode").Checked);
                    // The sources the device offers: no digital feedback, so no switch points.
                    Assert.False(Field<DTGCheckBox>(view, "dtgChkSwitchPt1").Enabled);
                    Assert.True(Field<DTGCheckBox>(view, "dtgChkAlarmViaOutput").Enabled);
                    // The universal input field is expected at exactly this size.
                    Assert.Equal(new System.Drawing.Size(984, 20), Field<DTGLabelTextUnit>(view, "dtgLTUUniversalInput").Size);

                    // As a click does (under Mono, Checked alone does not raise CheckStateChanged).
                    Field<DTGCheckBox>(view, "dtgChkUniversalInput").CheckState = CheckState.Checked;
                    Field<DTGLabelTextUnit>(view, "dtgLTUUniversalInput").Text = 7.5.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    // Button(2) writes the simulation: function 1 and the scaled value 7.5.
                    Field<DTGButtonControl>(view, "dtgButtonControl1").Button(2).PerformClick();
                    Assert.Equal("WriteSimulation", dtm.Manager.Sequences.Started.Last());
                    Assert.Equal(1u, dtm.Device.Read("UniversalAI_SimFunction", 0u));
                    Assert.Equal(7.5f, dtm.Device.Read("UniversalAI_scaledOutValue", 0f));

                    // Closing the window that holds the view switches simulation off, setting both
                    // items back to 0.
                    view.FindForm().Close();
                    Application.DoEvents();
                    Assert.Equal(0u, dtm.Device.Read("UniversalAI_SimFunction", 0u));
                    Assert.Equal(0u, dtm.Device.Read("ProcessIO_switchSimulation_0", 0u));

                    // Another session after the switch-off simulates a decimal value as the first did.
                    view = (Simulation)form.OpenFunction("Simulation");
                    Application.DoEvents();
                    // The device no longer simulates, so simulation mode is switched on by hand
                    // before the value is set.
                    Field<CheckBox>(view, "chkSimulationMode").CheckState = CheckState.Checked;
                    Field<DTGCheckBox>(view, "dtgChkUniversalInput").CheckState = CheckState.Checked;
                    Field<DTGLabelTextUnit>(view, "dtgLTUUniversalInput").Text = 12.5.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    Field<DTGButtonControl>(view, "dtgButtonControl1").Button(2).PerformClick();
                    Assert.Equal(12.5f, dtm.Device.Read("UniversalAI_scaledOutValue", 0f));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void EasySetup_ShowsTheDeviceSetup_RunsTheAutoAdjustment_AndWritesOnApplyAndOk()
        {
            // The helper keeps the AlwaysView of the first view in the process: one DTM per process, as in the frame.
            typeof(Operate).Assembly.GetType("VELVADEX.EDP300Helper").GetField("ObjAlwaysView").SetValue(null, null);
            Dtm dtm = Device(SV4USER.Maintenance, "actuatorType", 1u, "out1ExhaustPosition", 1u, "selectedPV", 7u, "pressureUnit", 7u,
                "autoAdjustScope", 1u, "ENM_PRESSURE", 1u);
            Dlg.Answer = (text, buttons) => DialogResult.Yes;
            try
            {
                using (Open(dtm, "EasySetUp", out EasySetup view))
                {
                    System.Func<string, DTGLblCmbUnit> combo = name => Field<DTGLblCmbUnit>(view, name);
                    // Each item seeded above is expected as the entry in the same position:
                    // actuatorType 1 as Rotary, out1ExhaustPosition 1 as Open, selectedPV 7 as
                    // Supply pressure, pressureUnit 7 as bar, autoAdjustScope 1 as Stroke only.
                    Assert.Equal(new object[] { "Rotary", "Open", "Supply pressure", "bar", "Stroke only" },
                        new[] { "dtgLCUActuatorType", "dtgLCUVentPosition", "dtgLCUDisplayValue", "dtgLCUUnitPressure", "dtgLCUAutoAdjMode" }.Select(n => combo(n).SelectedItem));
                    // Without the universal input option its value is not offered.
                    Assert.DoesNotContain("Universal input", combo("dtgLCUDisplayValue").Items.Cast<string>());

                    Click(view, "btnStartAutoAdjust");
                    // Starting enables Stop while the run is in progress.
                    Assert.Equal("StartAutoAdjust1", dtm.Manager.Sequences.Started.Last());
                    Assert.True(Field<Button>(view, "btnStopAutoAdjust").Enabled);
                    // One cycle completes the run: progress reaches 100, the status reads
                    // Completed, Upload_EasySetup starts and Start is enabled again.
                    dtm.Manager.ReadCyclicItems();
                    Assert.Equal("Upload_EasySetup", dtm.Manager.Sequences.Started.Last());
                    Assert.Equal(100f, dtm.Device.Read("autoAdjustProgress", 0f));
                    Assert.Equal("Completed", Field<DTGLabelTextUnit>(view, "dtgLTUAutoAdjStatus").Text);
                    // The status field keeps its designer size, above the progress bar.
                    Assert.True(Field<DTGLabelTextUnit>(view, "dtgLTUAutoAdjStatus").Bottom <= Field<ProgressBar>(view, "pgbarStatus").Top);
                    Assert.True(Field<Button>(view, "btnStartAutoAdjust").Enabled);

                    Click(view, "btnStartAutoAdjust");
                    // A second run stopped at once starts StopAutoAdjust and leaves userMode at 0.
                    Click(view, "btnStopAutoAdjust");
                    Assert.Equal("StopAutoAdjust", dtm.Manager.Sequences.Started.Last());
                    Assert.Equal(0u, dtm.Device.Read("userMode", 0u));

                    DTGButtonControl buttons = Field<DTGButtonControl>(view, "dtgButtonControl1");
                    combo("dtgLCUActuatorType").SelectedIndex = 0;
                    // Button(1) writes actuatorType 0 and uploads again. Reads default to 1u here,
                    // so a missing write cannot pass as 0.
                    buttons.Button(1).PerformClick();
                    Assert.Equal(0u, dtm.Device.Read("actuatorType", 1u));
                    Assert.Equal("Upload_EasySetup", dtm.Manager.Sequences.Started.Last());

                    combo("dtgLCUVentPosition").SelectedIndex = 0;
                    // Button(0) writes the vent position as well.
                    buttons.Button(0).PerformClick();
                    Assert.Equal(0u, dtm.Device.Read("out1ExhaustPosition", 1u));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void Calibration_ButtonsFollowThePressureOptionAndModule_AndAreLockedByUserLevelAndFdtLock()
        {
            // Operator level, with the pressure option and ipType 1.
            Dtm dtm = Device(SV4USER.Operator, "ENM_PRESSURE", 1u, "ipType", 1u);
            using (Open(dtm, "Calibration", out Calibration view))
            {
                GroupBox group = Field<GroupBox>(view, "grpDiagPressueSensor");
                Assert.True(group.Enabled);
                Assert.True(Field<Button>(view, "btnVentilateY1").Enabled);
                Assert.False(Field<Button>(view, "btnVentilateY2").Enabled);

                // The device drops the pressure option and is uploaded again; the open view
                // disables Adjust1 without being reopened.
                dtm.Device.Write("ENM_PRESSURE", 0u);
                dtm.Upload();
                Assert.False(Field<Button>(view, "btnAdjust1").Enabled);

                // The FDT lock disables the whole sensor group and releasing it enables the group
                // again; Observer level disables it as well.
                dtm.SetFdtLock(true);
                Assert.False(group.Enabled);
                dtm.SetFdtLock(false);
                Assert.True(group.Enabled);
                dtm.SetUserLevel(SV4USER.Observer);
                Assert.False(group.Enabled);
            }
        }

        [Fact]
        public void Calibration_VentilationPromptCancelled_LeavesServiceModeWithoutCalibrating()
        {
            // ipType 3 here, so the Y2 ventilation is clicked; every prompt below is cancelled.
            Dtm dtm = Device(SV4USER.Maintenance, "ENM_PRESSURE", 1u, "ipType", 3u, "PressureZ", 6f, "PressureY1ZeroError", 0.1f, "PressureY2ZeroError", 0.3f);
            Dlg.Answer = (text, buttons) => DialogResult.Cancel;
            try
            {
                // A Calibration view opened and closed before no longer answers the ventilation.
                using (Open(dtm, "Calibration", out Calibration closed))
                {
                    closed.FindForm().Close();
                }
                // Connect and Upload run again on the same Dtm for this second view.
                using (Open(dtm, "Calibration", out Calibration view))
                {
                    Click(view, "btnVentilateY2");
                    Application.DoEvents();
                    // Cancelling starts Cancel_Calibration last, leaves service mode and keeps
                    // Y2's zero error of 0.3.
                    Assert.Equal("Cancel_Calibration", dtm.Manager.Sequences.Started.Last());
                    Assert.Equal(0f, dtm.Device.Read("serviceMode", 0f));
                    Assert.Equal(0.3f, dtm.Device.Read("PressureY2", 0f));
                    Assert.Equal(0.3f, dtm.Device.Read("PressureY2ZeroError", 0f));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }
    }
}
