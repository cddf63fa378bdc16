/*
 * Drives the Parameterize view through the frame, with OperateTests.OpenInFrame and ShowPage. Each
 * test seeds dtm.Device, opens the view, edits fields on one page, presses Apply, and checks both
 * what reached the device and what the page shows afterwards. A value outside its limits leaves
 * the device unchanged; in the universal input test it also raises a message through the static
 * Dlg.Answer hook, which the test resets in finally. Numbers are typed and parsed in the current
 * culture so their separators match the view's.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>The Parameterize function as the frame opens it, on the device stand-in.</summary>
    public class ParameterizeTests
    {
        /// <summary>
        /// Same reflection lookup as OperateTests.Field: a non-public instance field of the owner's
        /// runtime type.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static Frame.MainForm Open(Dtm dtm, out Parameterize view)
        {
            dtm.Connect();
            return OperateTests.OpenInFrame(dtm, "Parameterize", out view);
        }

        private static void Apply(Parameterize view)
        {
            // In these tests, Button(2) of the view's button control is the button that writes the
            // page's edits to the device.
            Field<DTGButtonControl>(view, "dtgButtonControl1").Button(2).PerformClick();
        }

        private static double Value(DTGLabelTextUnit field)
        {
            // Parses the shown text in the current culture; a text that is not a number throws
            // FormatException.
            return double.Parse(field.Text, CultureInfo.CurrentCulture);
        }

        /// <summary>The plotted position at a setpoint.</summary>
        private static double Plotted(DeviceSetup setup, double setpoint)
        {
            // The plot hosts the Syncfusion chart as its first child control, and Series[0] is the
            // drawn characteristic.
            var chart = (Syncfusion.Windows.Forms.Chart.ChartControl)Field<EDP300_XYPlot>(setup, "dtgxyPlot1").Controls[0];
            // X is matched exactly, so Single throws unless exactly one point lies at that
            // setpoint.
            return chart.Series[0].Points.Single(p => p.X == setpoint).YValues[0];
        }

        [Fact]
        public void DeviceSetup_ReadsAndWritesTheRanges_AndDrawsTheTotalCharacteristic()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // operatingRange 5..95 fills the limit fields; Setpoint_outputScaling 10..90 is the
            // working range that the characteristic spans.
            dtm.Device.Write("operatingRange_0", 5f);
            dtm.Device.Write("operatingRange_1", 95f);
            dtm.Device.Write("Setpoint_outputScaling_0", 10f);
            dtm.Device.Write("Setpoint_outputScaling_1", 90f);
            dtm.Device.Write("Setpoint_characteristics", (uint)Constants.ENM_EQUAL_PERCENTAGE_1_25);
            // actuatorType 1 is expected to show as "Rotary".
            dtm.Device.Write("actuatorType", 1u);
            using (Open(dtm, out Parameterize view))
            {
                DeviceSetup setup = Field<DeviceSetup>(view, "deviceSetup1");
                Assert.True(setup.Visible);
                Assert.Equal(5, Value(Field<DTGLabelTextUnit>(setup, "dtgLTULimitMin")));
                Assert.Equal(95, Value(Field<DTGLabelTextUnit>(setup, "dtgLTULimitMax")));
                // The upper output scaling, 90, shows as the maximum working range.
                Assert.Equal(90, Value(Field<DTGLabelTextUnit>(setup, "dtgLTUMaxWorkingRange")));
                Assert.Equal("Rotary", Field<DTGLblCmbUnit>(setup, "dtgLCUActuatorType").SelectedItem.ToString());
                // Equal percentage 1:25 at half the setpoint: (25^0.5 - 1) / 24 of the working range.
                Assert.Equal(10 + 80 * 4 / 24.0, Plotted(setup, 50), 3);
                // The setpoint axis spans the curve's points (0..100 %), not a fixed range.
                var chart = (Syncfusion.Windows.Forms.Chart.ChartControl)Field<EDP300_XYPlot>(setup, "dtgxyPlot1").Controls[0];
                Assert.Equal(Syncfusion.Windows.Forms.Chart.ChartAxisRangeType.Auto, chart.PrimaryXAxis.RangeType);

                // The maximum drops to 80 and the curve becomes linear. After Apply the plot is
                // redrawn from the new values: at half the setpoint it gives 10 + (80 − 10) × 0.5
                // = 45, where the equal percentage curve gave 10 + 80 × 4 / 24 ≈ 23.333.
                Field<DTGLabelTextUnit>(setup, "dtgLTUMaxWorkingRange").Text = 80.ToString(CultureInfo.CurrentCulture);
                Field<DTGLblCmbUnit>(setup, "dtgLCUCharCurve").SelectedIndex = Constants.ENM_LINEAR;
                Apply(view);
                Assert.Equal(80f, dtm.Device.Read("Setpoint_outputScaling_1", 0f));
                Assert.Equal((uint)Constants.ENM_LINEAR, dtm.Device.Read("Setpoint_characteristics", 0u));
                Assert.Equal(45, Plotted(setup, 50), 3);
            }
        }

        [Fact]
        public void UniversalInput_WritesItsSettingsWithinTheCoupledLimits_AndEditShowsTheUserCurve()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // Input scaling 4..20 mA, output up to 100, characteristic 2, and 8 mA flowing in.
            dtm.Device.Write("ENM_UNIVERSAL_AI", 1u);
            dtm.Device.Write("UniversalAI_inputScaling_0", 4f);
            dtm.Device.Write("UniversalAI_inputScaling_1", 20f);
            dtm.Device.Write("UniversalAI_outputScaling_1", 100f);
            dtm.Device.Write("UniversalAI_characteristics", 2u);
            // (8 − 4) / (20 − 4) = 0.25, whose square root 0.5 of 100 gives the 50 expected below.
            dtm.Device.Write("inputCurrent", 8f);
            // Output point 21 of the user curve, checked in the edit grid at the end.
            dtm.Device.Write("Linearizationpoint_logout_21", 80f);
            string message = null;
            // Dlg.Answer is static: this hook records the message text and answers OK. The finally
            // puts it back to null.
            Dlg.Answer = (text, buttons) => { message = text; return DialogResult.OK; };
            try
            {
                using (Open(dtm, out Parameterize view))
                {
                    OperateTests.ShowPage(view, "DTM_UNI_IP");
                    UniversalInput input = Field<UniversalInput>(view, "universalInput1");
                    Assert.True(input.Visible);
                    // Square root of a quarter of the input range.
                    Assert.Equal(50, Value(Field<DTGLabelTextUnit>(input, "dtgLTUCalulatedValue")));
                    // With characteristic 2 the range group can be edited, but the user curve's
                    // Edit button cannot be used.
                    Assert.True(Field<GroupBox>(input, "grpInputRange").Enabled);
                    Assert.False(Field<Button>(input, "btnEdit").Enabled);

                    // The minimum must stay 1.6 mA below the maximum.
                    Field<DTGLabelTextUnit>(input, "dtgLTUInputRangeMin").Text = 19.ToString(CultureInfo.CurrentCulture);
                    // 19 is above 20 − 1.6 = 18.4, so Apply is refused with DTM_INVALID_VALUE and
                    // the minimum stays 4.
                    Apply(view);
                    Assert.Equal("DTM_INVALID_VALUE", message);
                    Assert.Equal(4f, dtm.Device.Read("UniversalAI_inputScaling_0", 0f));

                    // 12 is within 18.4, so this single Apply writes the minimum, the damping and
                    // the user-defined characteristic together.
                    Field<DTGLabelTextUnit>(input, "dtgLTUInputRangeMin").Text = 12.ToString(CultureInfo.CurrentCulture);
                    Field<DTGLabelTextUnit>(input, "dtgLTUInputDampingRange").Text = 2.5.ToString(CultureInfo.CurrentCulture);
                    Field<DTGLblCmbUnit>(input, "dtgLCUDigitalInputDI").SelectedIndex = Constants.ENM_USERDEFINED;
                    Apply(view);
                    Assert.Equal(12f, dtm.Device.Read("UniversalAI_inputScaling_0", 0f));
                    Assert.Equal(2.5f, dtm.Device.Read("inputDamping", 0f));
                    Assert.Equal((uint)Constants.ENM_USERDEFINED, dtm.Device.Read("UniversalAI_characteristics", 0u));

                    // The maximum's lower limit follows the new minimum.
                    Field<DTGLabelTextUnit>(input, "dtgLTUInputRangeMax").Text = 13.ToString(CultureInfo.CurrentCulture);
                    // The maximum must now be at least 12 + 1.6 = 13.6, so 13 is refused and 20
                    // stays; 18 then passes.
                    Apply(view);
                    Assert.Equal(20f, dtm.Device.Read("UniversalAI_inputScaling_1", 0f));

                    Field<DTGLabelTextUnit>(input, "dtgLTUInputRangeMax").Text = 18.ToString(CultureInfo.CurrentCulture);
                    Apply(view);
                    Assert.Equal(18f, dtm.Device.Read("UniversalAI_inputScaling_1", 0f));

                    // With the characteristic now user-defined, Edit replaces the input page with
                    // the curve page.
                    Field<Button>(input, "btnEdit").PerformClick();
                    UserDefinedCharacteristics page = Field<UserDefinedCharacteristics>(view, "userDefinedCharacteristics1");
                    Assert.True(page.Visible);
                    Assert.False(input.Visible);
                    DataGridView grid = Field<DTGUserCurveNew>(page, "dtgUserCurve").Controls.OfType<DataGridView>().Single();
                    // Row 21, column 1 is output point 21: the 80 written at the start.
                    Assert.Equal(80, double.Parse((string)grid.Rows[21].Cells[1].Value, CultureInfo.CurrentCulture));
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void UserDefinedCharacteristics_UploadsEditsAndDownloadsTheCurve()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // 22 points on a straight line, both X and Y being i × 100 / 21, with names numbered
            // 00..21.
            for (int i = 0; i < 22; i++)
            {
                dtm.Device.Write("Linearizationpoint_login_" + i.ToString("00"), i * 100f / 21);
                dtm.Device.Write("Linearizationpoint_logout_" + i.ToString("00"), i * 100f / 21);
            }
            using (Open(dtm, out Parameterize view))
            {
                OperateTests.ShowPage(view, "DTM_USER_DEF_CHAR");
                UserDefinedCharacteristics page = Field<UserDefinedCharacteristics>(view, "userDefinedCharacteristics1");
                DTGUserCurveNew curve = Field<DTGUserCurveNew>(page, "dtgUserCurve");
                DataGridView grid = curve.Controls.OfType<DataGridView>().Single();
                ToolStrip toolbar = curve.Controls.OfType<ToolStrip>().Single();
                Assert.Equal(22, grid.Rows.Count);

                // The device's curve changed: read again.
                dtm.Device.Write("Linearizationpoint_logout_10", 20f);
                // Read uploads the curve again, so row 10's output becomes the 20 just written to
                // the device.
                toolbar.Items["Read"].PerformClick();
                Assert.Equal(20, double.Parse((string)grid.Rows[10].Cells[1].Value, CultureInfo.CurrentCulture));
                Assert.Contains("UploadUserCurve", dtm.Manager.Sequences.Started);

                // Only point 21 is edited. The write keeps point 10 at its uploaded 20 and the
                // count at 22.
                grid.Rows[21].Cells[1].Value = 70.ToString(CultureInfo.CurrentCulture);
                toolbar.Items["Write"].PerformClick();
                Assert.Equal(70f, dtm.Device.Read("Linearizationpoint_logout_21", 0f));
                Assert.Equal(20f, dtm.Device.Read("Linearizationpoint_logout_10", 0f));
                Assert.Equal(22u, Convert.ToUInt32(dtm.Device.Read("Linearizationpoint_Count", 0u)));

                // X must rise: the curve is not written.
                grid.Rows[5].Cells[0].Value = 90.ToString(CultureInfo.CurrentCulture);
                // Row 5's X of 90 is above row 6's 600 / 21 ≈ 28.57, so nothing is written and
                // login_05 keeps 500 / 21 ≈ 23.81.
                toolbar.Items["Write"].PerformClick();
                Assert.Equal(100f * 5 / 21, (float)dtm.Device.Read("Linearizationpoint_login_05", 0f), 3);
            }
        }
    }
}
