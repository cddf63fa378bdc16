/*
 * Drives the Operate view through the frame's MainForm. Each test builds a Dtm, writes item values
 * into dtm.Device, connects and opens the view, then reaches the view's private controls by
 * reflection to click, type and read them. After changing device values, tests call
 * dtm.Manager.ReadCyclicItems before reading the view. Sequences the view starts are checked in
 * dtm.Manager.Sequences.Started, and values it writes are checked through dtm.Device.Read.
 * OpenInFrame and ShowPage are internal because ParameterizeTests uses them too.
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
    /// <summary>The Operate function as the frame opens it, on the device stand-in.</summary>
    public class OperateTests
    {
        /// <summary>
        /// Looks up a non-public instance field on the owner's runtime type; private fields
        /// declared on a base class are not found with these flags. A wrong name makes GetField
        /// return null, which fails with NullReferenceException, and a field of another type fails
        /// the cast.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Formats with a fixed count of decimals, so F(10.8, 2) gives "10.80" under a culture with
        /// a period separator. Without a culture argument the current culture is used, so
        /// expectations follow the machine's separator like the view's texts do.
        /// </summary>
        private static string F(double value, int decimals, IFormatProvider culture = null)
        {
            return value.ToString("F" + decimals, culture ?? CultureInfo.CurrentCulture);
        }

        /// <summary>Connects, opens Operate in the frame and lets the frame run its queued work.</summary>
        private static Frame.MainForm Open(Dtm dtm, out Operate view)
        {
            dtm.Connect();
            // The Dtm is connected before the frame builds the view, so the view opens on a
            // connected device.
            return OpenInFrame(dtm, "Operate", out view);
        }

        /// <summary>Opens the function in the frame and lets the frame run its queued work.</summary>
        internal static Frame.MainForm OpenInFrame<TView>(Dtm dtm, string function, out TView view) where TView : Control
        {
            Frame.MainForm form = new Frame.MainForm(dtm);
            // The form is shown before the function opens. The caller owns the returned form and
            // disposes it with using.
            form.Show();
            // The cast throws if the function name opens a view of another type.
            view = (TView)form.OpenFunction(function);
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks the view's tree node of that text.</summary>
        internal static void ShowPage(Control view, string node)
        {
            // Nodes[0] is the root, and its children are the pages. Single throws when no child,
            // or more than one, carries that text, so a renamed node fails here instead of
            // clicking nothing.
            RadTreeView tree = Field<RadTreeView>(view, "radTreeView1");
            tree.ClickNode(tree.Nodes[0].Nodes.Single(n => n.Text == node));
        }

        [Fact]
        public void Open_BuildsTheNavigationTree_AndEachNodeShowsItsPage()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Open(dtm, out Operate view))
            {
                RadTreeView tree = Field<RadTreeView>(view, "radTreeView1");
                // Node texts are compared as these keys and in this order, so the order of the
                // pages in the tree is part of the check.
                Assert.Equal(new[] { "DTM_OBSERVE", "DTM_TREND", "DTM_ADJUST_SET_VALUE", "OPR_ASV_OPERATION_MODE" }, tree.Nodes[0].Nodes.Select(n => n.Text));
                Assert.False(Field<SplitContainer>(view, "splitContainer1").Panel1Collapsed);
                // Page field names in the same order as the nodes above.
                string[] pages = { "observe1", "dtgTrend1", "adjustSetValue1", "operateMode1" };
                // The loop ends on DTM_OBSERVE, so going back to a page that was left earlier is
                // covered as well.
                foreach (var page in new[] { Tuple.Create("DTM_TREND", "dtgTrend1"), Tuple.Create("DTM_ADJUST_SET_VALUE", "adjustSetValue1"),
                    Tuple.Create("OPR_ASV_OPERATION_MODE", "operateMode1"), Tuple.Create("DTM_OBSERVE", "observe1") })
                {
                    ShowPage(view, page.Item1);
                    // Only the clicked page's control may be visible; a second visible page makes
                    // the filtered list longer and fails the check.
                    Assert.Equal(new[] { page.Item2 }, pages.Where(p => Field<Control>(view, p).Visible));
                }
            }
        }

        [Fact]
        public void ObserveAndAdjustSetValue_ShowTheDeviceValues_RefreshedCyclically()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("Coordinator_Value", 12f);
            dtm.Device.Write("Coordinator_setpointBkOut", 42.5f);
            dtm.Device.Write("Coordinator_controlDeviation", -1.25f);
            dtm.Device.Write("electronicTemperature", 31.5f);
            dtm.Device.Write("PressureZ", 5.5f);
            // The set value page's expected 50 % and 12 mA below match these CurrentIn writes, not
            // the 20 later written to Coordinator_Value.
            dtm.Device.Write("CurrentIn_percentValue", 50f);
            dtm.Device.Write("CurrentIn_current", 12f);
            using (Open(dtm, out Operate view))
            {
                // One cycle makes the pages show what was written before opening.
                dtm.Manager.ReadCyclicItems();
                Observe observe = Field<Observe>(view, "observe1");
                Func<string, string> row = item => observe.Rows.Single(r => r.ObjectNameText == item).Text;
                // The percent row fits (mA − 4) / 16 × 100: 12 mA gives 50, and the 20 mA written
                // below gives 100.
                Assert.Equal(F(50, 2), row("Coordinator_Value_PER"));
                Assert.Equal(F(12, 2), row("Coordinator_Value"));
                Assert.Equal(F(42.5, 2), row("Coordinator_setpointBkOut"));
                // The mA row is the setpoint mapped back onto 4..20 mA: 4 + 42.5 × 16 / 100 =
                // 10.8.
                Assert.Equal(F(10.8, 2), row("Coordinator_setpointBkOut_Ma"));
                Assert.Equal(F(-1.25, 2), row("Coordinator_controlDeviation"));
                // Observe shows temperature with one decimal; the set value page below shows it
                // with two.
                Assert.Equal(F(31.5, 1), row("electronicTemperature"));

                dtm.Device.Write("Coordinator_Value", 20f);
                dtm.Manager.ReadCyclicItems();
                Assert.Equal(F(100, 2), row("Coordinator_Value_PER"));

                ShowPage(view, "DTM_ADJUST_SET_VALUE");
                // A cycle after the page is shown fills its fields.
                dtm.Manager.ReadCyclicItems();
                AdjustSetValue adjust = Field<AdjustSetValue>(view, "adjustSetValue1");
                Func<string, string> text = name => Field<DTGLabelTextUnit>(adjust, name).Text;
                // This page formats with the frame culture from the AlwaysView rather than the
                // current culture, so its expectations use that culture.
                CultureInfo frame = ((IAlwaysView)dtm.StartAlways).CurrentFrameCulture;
                Assert.Equal(F(50, 2, frame), text("dtgLTUSetpoint_Percent"));
                Assert.Equal(F(12, 2, frame), text("dtgLTUSetpoint_mA"));
                // Position has no fixed decimals: it is the plain ToString of 42.5.
                Assert.Equal(42.5.ToString(frame), text("dtgLTUPosition"));
                Assert.Equal(F(-1.25, 2, frame), text("dtgLTUDeviation"));
                Assert.Equal(F(31.5, 2, frame), text("dtgLTUDeviceTemp"));
                Assert.Equal(F(5.5, 2, frame), text("dtgLTUSupplyPressure"));
                // Laid out at the designer's size (as the page scales it), above the field that follows it.
                Assert.True(Field<DTGLabelTextUnit>(adjust, "dtgLTUDeviation").Bottom <= Field<DTGLabelTextUnit>(adjust, "dtgLTUDeviceTemp").Top);
            }
        }

        /// <summary>
        /// Opening and showing DTM_TREND adds the channels below to the trend, and each cycle adds
        /// a point to every channel.
        /// </summary>
        [Fact]
        public void Trend_PlotsTheCyclicValues()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Open(dtm, out Operate view))
            {
                ShowPage(view, "DTM_TREND");
                foreach (float position in new[] { 10f, 20f, 35f })
                {
                    // Each write followed by one cycle is expected to add one point with that
                    // value.
                    dtm.Device.Write("Coordinator_setpointBkOut", position);
                    dtm.Manager.ReadCyclicItems();
                }
                Trend.Trend trend = Field<Trend.Trend>(view, "dtgTrend1");
                var points = trend.Series["Coordinator_setpointBkOut"];
                // Only the last three points are compared, because the series may already hold
                // points from before the loop.
                Assert.Equal(new[] { 10f, 20f, 35f }, points.Skip(points.Count - 3).Select(p => p.Y));
                // The channels Operate's trend filter picks for a positioner without options.
                Assert.Equal(new[] { "Coordinator_Value", "Coordinator_Value_PER", "Coordinator_controlDeviation", "Coordinator_setpointBkOut", "electronicTemperature" },
                    trend.Series.Keys.OrderBy(k => k, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void OperationMode_IsReadFromTheDevice_AndAChangeIsWrittenToIt()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // Both modes at 3 are expected to show as "Manual (setpoint)". Operator level is set
            // here, in contrast to the Observer test below, where the same click writes nothing.
            dtm.Device.Write("targetMode", 3u);
            dtm.Device.Write("actualMode", 3u);
            dtm.SetUserLevel(SV4USER.Operator);
            using (Open(dtm, out Operate view))
            {
                ShowPage(view, "OPR_ASV_OPERATION_MODE");
                OperateMode page = Field<OperateMode>(view, "operateMode1");
                DTGLblCmbUnit target = Field<DTGLblCmbUnit>(page, "dtgLCUTargetMode");
                // Showing the page starts ReadOperationMode, which fills the combo and the label.
                Assert.Contains("ReadOperationMode", dtm.Manager.Sequences.Started);
                Assert.Equal("Manual (setpoint)", target.SelectedItem);
                Assert.Equal("Manual (setpoint)", Field<DTGLabelTextUnit>(page, "dtgLTUActualMode").Text);

                // Selecting "Automatic" is expected to write 1 to targetMode; the actual mode
                // label then reads "Automatic" without reopening the page.
                target.SelectedIndex = target.Items.IndexOf("Automatic");
                Field<Button>(page, "btnSetDeviceMode").PerformClick();

                Assert.Equal("WriteOperationMode", dtm.Manager.Sequences.Started.Last());
                Assert.Equal(1u, dtm.Device.Read("targetMode", 0u));
                Assert.Equal("Automatic", Field<DTGLabelTextUnit>(page, "dtgLTUActualMode").Text);
            }
        }

        [Fact]
        public void OperationMode_IsNotSetByAnObserver()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.SetUserLevel(SV4USER.Observer);
            using (Open(dtm, out Operate view))
            {
                ShowPage(view, "OPR_ASV_OPERATION_MODE");
                OperateMode page = Field<OperateMode>(view, "operateMode1");
                // At Observer level the click must start no WriteOperationMode; device values are
                // not checked here.
                Field<Button>(page, "btnSetDeviceMode").PerformClick();
                Assert.DoesNotContain("WriteOperationMode", dtm.Manager.Sequences.Started);
            }
        }

        [Fact]
        public void HeaderBar_HelpAboutAndClose_Act_AndTheTogglesShowAndHideTheirParts()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Frame.MainForm form = Open(dtm, out Operate view))
            {
                DTGHeaderBar header = Field<DTGHeaderBar>(view, "dtgHeaderBar1");
                string helpFile = null;
                int topic = 0;
                // DlgHelp.Showing is static. The hook records the file and topic instead of
                // opening help, and the finally clears it so later tests run without it.
                DlgHelp.Showing = (file, id, country) => { helpFile = file; topic = id; };
                try
                {
                    header.HelpDTMToolStripMenuItem.PerformClick();
                }
                finally
                {
                    DlgHelp.Showing = null;
                }
                Assert.Equal(@"Help\VELVADEX.chm", helpFile);
                Assert.Equal(1008, topic);

                header.AboutToolStripMenuItem.PerformClick();
                // Exactly one About form must be open. Closing it keeps it out of
                // Application.OpenForms for later checks.
                DTGAbout about = Application.OpenForms.OfType<DTGAbout>().Single();
                about.Close();

                // Starting with everything shown, each menu item flips its own part: hiding the
                // toolbar leaves menu and identification, hiding identification leaves the menu
                // alone, and two more clicks bring the toolbar back, then the identification.
                header.ToolBarToolStripMenuItem.PerformClick();
                Assert.True(header.ShowMenuAndIdent);
                header.IdentficationToolStripMenuItem.PerformClick();
                Assert.True(header.ShowOnlyMenuBar);
                header.ToolBarToolStripMenuItem.PerformClick();
                Assert.True(header.ShowMenuAndTool);
                header.IdentficationToolStripMenuItem.PerformClick();
                Assert.True(header.MenuShown && header.ToolBarShown && header.IdentificationShown);

                SplitContainer split = Field<SplitContainer>(view, "splitContainer1");
                // The navigation item collapses and then restores the tree's panel.
                header.NavigationToolStripMenuItem.PerformClick();
                Assert.True(split.Panel1Collapsed);
                header.NavigationToolStripMenuItem.PerformClick();
                Assert.False(split.Panel1Collapsed);

                // PressureZ is among the cyclic items while the view is open. Closing must remove
                // it, as well as dispose the view.
                Assert.Contains("PressureZ", dtm.Manager.CyclicItems);
                header.CloseToolStripMenuItem.PerformClick();
                // Lets the close finish before the view and the cyclic items are checked.
                Application.DoEvents();
                Assert.True(view.IsDisposed);
                Assert.DoesNotContain("PressureZ", dtm.Manager.CyclicItems);
            }
        }
    }
}
