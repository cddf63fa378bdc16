using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using VELVADEX;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>Build-and-start: the frame's DTM object running AlwaysView on the device stand-in.</summary>
    public class StartAlwaysTests
    {
        /// <summary>
        /// Single throws unless exactly one of the manager's menus has this name, so a renamed or
        /// duplicated menu fails the test instead of reading the wrong entry.
        /// </summary>
        private static bool Enabled(Dtm dtm, string menu)
        {
            return dtm.Manager.Menus.Single(m => m.Name == menu).Enabled;
        }

        [Fact]
        public void Start_ShowsTheFunctionsAlwaysViewRegistered()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            using (Frame.MainForm form = new Frame.MainForm(dtm))
            {
                // Reads the menu strip the form built rather than the manager's list, so this
                // checks the UI that results from AlwaysView's registrations: 19 entries, Connect
                // enabled and Operate disabled before any connection.
                ToolStripMenuItem functions = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Functions");
                string[] names = functions.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Equal(19, names.Length);
                Assert.Contains("Operate", names);
                Assert.Contains("Diagnosis", names);
                Assert.True(functions.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Connect").Enabled);
                Assert.False(functions.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Operate").Enabled);
            }
        }

        [Fact]
        public void ConnectAndDisconnect_FollowTheConnectState()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // The cast throws if StartAlways does not implement IAlwaysView.
            IAlwaysView view = (IAlwaysView)dtm.StartAlways;

            dtm.Connect();
            Assert.True(view.IsConnected);
            Assert.True(Enabled(dtm, "Operate"));
            Assert.False(Enabled(dtm, "Connect"));
            // Connecting starts exactly one sequence, Read_DeviceStatus, and swaps which of
            // Connect and Operate is enabled.
            Assert.Equal(new[] { "Read_DeviceStatus" }, dtm.Manager.Sequences.Started);

            dtm.Disconnect();
            Assert.False(view.IsConnected);
            Assert.False(Enabled(dtm, "Operate"));
            // After Disconnect the view returns ERROR instead of starting Upload.
            Assert.Equal(GeneralCodes.ERROR, view.StartSequence("Upload"));

            dtm.Connect();
            // Disconnect does not clear the started list, so a second Connect leaves
            // Read_DeviceStatus in it twice.
            Assert.Equal(2, dtm.Manager.Sequences.Started.Count(s => s == "Read_DeviceStatus"));
        }

        [Fact]
        public void Upload_ReadsTheDeviceAndDerivesTheDisplayItems()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // These are raw device values; each assertion after Upload compares a derived item
            // against them.
            dtm.Device.Write("highCutOff", 97.46f);
            dtm.Device.Write("activatedOptions", 5u);
            dtm.Device.Write("electronicTemperature", 20f);
            dtm.Device.Write("electronicTemperatureUnit", 0x20u);
            dtm.Device.Write("descriptor", "Feed water valve");
            // Within the ranges a Verify dataset checks before it comes to highCutOff.
            foreach (string name in new[] { "SCALINGMA_0", "SCALINGMA_1", "UniversalAI_inputScaling_0", "UniversalAI_inputScaling_1", "inputCurrent",
                "aoCurrentRange_lolim", "aoCurrentRange_hilim", "pidParKPup", "pidParKPdown", "pidParTVup", "pidParTVdown", "deadband" })
            {
                dtm.Device.Write(name, 10f);
            }
            dtm.Connect();

            Assert.Equal(GeneralCodes.OK, dtm.Upload());

            Assert.Equal(97.46f, dtm.Manager.Get("highCutOff", false));
            // The dummy item is the value as text rounded to one decimal: 97.46 gives "97.5".
            Assert.Equal("97.5", dtm.Manager.Get("highCutOff_Dummy", false));
            Assert.Equal("ActivatedOptions_AnalogFeedback, ActivatedOptions_PRESSURE", dtm.Manager.Get("IdenactivatedOptions", false));
            // 20 × 9 / 5 + 32 = 68, compared to three decimal places.
            Assert.Equal(68.0, System.Convert.ToDouble(dtm.Manager.Get("electronicTemperatureDegF", false)), 3);
            Assert.Equal("Feed water valve", dtm.Manager.Get("&&private_PM&&Descriptor", false));

            // A Verify dataset registers and unregisters items AlwaysView holds: later uploads are followed as before.
            dtm.StartAlways.VerifyDataset();
            dtm.Device.Write("highCutOff", 88.88f);
            Assert.Equal(GeneralCodes.OK, dtm.Upload());
            // 88.88 rounds to "88.9", so the dummy still follows highCutOff after the Verify
            // dataset.
            Assert.Equal("88.9", dtm.Manager.Get("highCutOff_Dummy", false));
        }

        [Fact]
        public void Download_WritesChangedItemsAndRunsTheFollowUp()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            IAlwaysView view = (IAlwaysView)dtm.StartAlways;
            dtm.Connect();
            // Put changes only the manager's copy, and the device keeps its old value until
            // Download writes it.
            dtm.Manager.Put("deadband", 1.5f);

            Assert.Equal(GeneralCodes.OK, dtm.Download());
            Assert.Equal(1.5f, dtm.Device.Read("deadband", 0f));

            Assert.Equal(GeneralCodes.OK, view.StartSequence("EasySetup_Download"));
            // EasySetup_Download is followed by Upload_EasySetup, and it sets the view's
            // finish-click flag.
            Assert.Contains("Upload_EasySetup", dtm.Manager.Sequences.Started);
            Assert.True(view.IsEasySetupFinishClick);
        }
    }
}
