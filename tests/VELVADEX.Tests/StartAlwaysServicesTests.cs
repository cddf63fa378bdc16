using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>AlwaysView's StartAlways services, called as the frame calls them.</summary>
    public class StartAlwaysServicesTests
    {
        /// <summary>
        /// Connects without uploading, so tests that need device values write them and call Upload
        /// themselves.
        /// </summary>
        private static Dtm Connected()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Connect();
            return dtm;
        }

        [Fact]
        public void OnlineDeviceStatus_NamesTheAlarmBitsOfTheDeviceAndTheSimulation()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // The raw status items are written before Connect so that the status read sees them.
            dtm.Device.Write("deviceStatus7", new[] { 0x09, 0, 0, 0, 0, 0 });
            dtm.Device.Write("diagnosisSimulation", new[] { 0x80, 0, 0, 0, 0, 0 });
            dtm.Connect();

            DeviceStatusFlag flag = DeviceStatusFlag.NotStarted;
            StatusInformation[] info = null;
            // flag starts at NotStarted, so the Warning result proves the call set it.
            Assert.True(dtm.StartAlways.GetOnlineDeviceStatus(ref flag, ref info));

            Assert.Equal(DeviceStatusFlag.Warning, flag);
            // Entries with a null name are skipped, so only the named alarms are compared, in this
            // order.
            Assert.Equal(new[] { "Electronics failure", "Supply pressure low", "Travel counter limit exceeded" },
                info.Where(i => i.name != null).Select(i => i.name));
        }

        [Fact]
        public void FetchDatasetForSingleDataAccess_GivesEachParameterItsOwnSlot()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("mfrId", 26u);
            dtm.Device.Write("tag", "TV-101");
            dtm.Device.Write("parS0", 2.5f);
            dtm.Connect();
            // The upload fills the manager, and the ReadValueOffline fetch reads its values from
            // the manager.
            dtm.Upload();

            DatasetItem[] dataset = null;
            Assert.True(dtm.StartAlways.FetchDatasetforSingleDataAccess(ref dataset, SingleDataAccessType.ReadValueOffline));
            // Each parameter sits in its own slot, with its value as text, so the float 2.5 comes
            // back as "2.5".
            Assert.Equal("2.5", dataset.Single(d => d.Parameter == "parS0").Value);

            // The first three slots come in this fixed order, with mfrId first and its 26 given
            // back as "26".
            Assert.Equal(new[] { "mfrId", "mfrDeviceType", "deviceIdNumber" }, dataset.Take(3).Select(d => d.Parameter));
            Assert.Equal("26", dataset[0].Value);
            Assert.Equal("TV-101", dataset.Single(d => d.Parameter == "tag").Value);
        }

        [Fact]
        public void DiagnosisDataset_IsFetchedAndComparedAgainstTheDeviceValues()
        {
            Dtm dtm = Connected();
            // Each of these text items gets a value on the device before the upload.
            foreach (string text in new[] { "descriptor", "deviceInstallDate", "deviceMessage", "Device_Type", "engineeringUnit", "softwareRevisionStr" })
            {
                dtm.Device.Write(text, "x");
            }
            dtm.Device.Write("tag", "TV-101");
            dtm.Device.Write("deadband", 0.5f);
            dtm.Device.Write("ipOffsetVenting", 1.5f);
            dtm.Upload();

            DatasetItem[] dataset = null;
            Assert.True(dtm.StartAlways.FetchDatasetforDiagnosisComparison(ref dataset));
            Assert.Equal("TV-101", dataset.Single(d => d.Parameter == "tag").Value);
            Assert.Equal("1.5", dataset.Single(d => d.Parameter == "ipOffsetVenting").Value);

            // flag starts at MismatchExisting, so the NoMismatch result proves the comparison set
            // it.
            DatasetComparisonStatusFlag flag = DatasetComparisonStatusFlag.MismatchExisting;
            StatusInformation[] info = null;
            Assert.True(dtm.StartAlways.CompareOnlineDiagnosisDataset(ref flag, ref info));
            Assert.Equal(DatasetComparisonStatusFlag.NoMismatch, flag);

            // The manager now holds 0.8 while the device keeps 0.5, so the comparison must report
            // a mismatch that names deadband.
            dtm.Manager.Put("deadband", 0.8f);
            Assert.True(dtm.StartAlways.CompareOnlineDiagnosisDataset(ref flag, ref info));
            Assert.Equal(DatasetComparisonStatusFlag.MismatchExisting, flag);
            Assert.Contains("deadband", info.Select(i => i.name));
        }

        [Fact]
        public void VerifyDataset_RefusesAValueOutOfRange()
        {
            Dtm dtm = Connected();
            dtm.Manager.Put("SCALINGMA_0", 4.0f);
            // VerifyDataset refuses the dataset when SCALINGMA_0 holds this value.
            Assert.False(dtm.StartAlways.VerifyDataset());
        }

        [Fact]
        public void VerifyAndUpdate_ChecksEachValueAndSetsTheItemListForTheBroadcast()
        {
            Dtm dtm = Connected();
            DatasetItem[] dataset = null;
            StatusInformation[] info = null;
            dtm.StartAlways.FetchDatasetforSingleDataAccess(ref dataset, SingleDataAccessType.ReadValueOffline);
            dataset = Frame.MainForm.Filled(dataset);

            // Verification and update run on the filled dataset before the item list is broadcast.
            Assert.True(dtm.StartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref dataset, ref info, SingleDataAccessType.ReadValueOffline));

            dtm.BroadcastItemListChanged();
            // Exactly one item list goes out, and it is the online one.
            Assert.Equal(ItemListtype.ONLINE_ITEM_LIST, dtm.ItemLists.Single());
        }

        [Fact]
        public void HartResponse_TheUsersChoiceGoesBackToTheRecord()
        {
            Dtm dtm = Connected();
            dtm.Device.Write("deadband", 2.5f);
            // Response code 7 on this command makes the upload ask the user with Abort, Retry and
            // Ignore.
            dtm.Device.SetResponseCode("HART_CMD_199W_198R", 7);
            List<MessageBoxButtons> asked = new List<MessageBoxButtons>();
            Dlg.Answer = (text, buttons) => { asked.Add(buttons); return DialogResult.Abort; };
            try
            {
                dtm.Upload();
                Assert.Equal(MessageBoxButtons.AbortRetryIgnore, Assert.Single(asked));
                // After Abort the record keeps 0 in place of the device's 2.5.
                Assert.Equal(0f, dtm.Manager.Get("deadband", false));

                // Ignore accepts the value that was read despite the response code.
                Dlg.Answer = (text, buttons) => DialogResult.Ignore;
                dtm.Upload();
                Assert.Equal(2.5f, dtm.Manager.Get("deadband", false));

                dtm.Device.Write("deadband", 3.5f);
                // With code 255 the upload does not ask at all. The asked list stays at one entry,
                // and deadband stays 2.5 in place of the device's new 3.5.
                dtm.Device.SetResponseCode("HART_CMD_199W_198R", 255);
                Dlg.Answer = (text, buttons) => { asked.Add(buttons); return DialogResult.Ignore; };
                dtm.Upload();
                Assert.Single(asked);
                Assert.Equal(2.5f, dtm.Manager.Get("deadband", false));
            }
            finally
            {
                // Reset in finally so that a failed assert does not leave the static hook
                // answering for later tests.
                Dlg.Answer = null;
            }
        }

        [Fact]
        public void FrameSettings_RaiseUserLevelCultureAndLockEvents()
        {
            Dtm dtm = Connected();
            // The same object is cast twice: the lock event belongs to the interface, and the
            // other two events belong to the class.
            IAlwaysView view = (IAlwaysView)dtm.StartAlways;
            AlwaysView always = (AlwaysView)dtm.StartAlways;
            // Each starting value differs from what the frame sets, so each assert proves its
            // event fired.
            SV4USER level = SV4USER.Observer;
            int country = 0;
            int lockState = -1;
            always.UserLevelUpdate += (s, e) => level = e.UserLevel;
            always.FrameCultureChanged += (s, e) => country = e.Countrycode;
            view.FDTLockStatus += (s, e) => lockState = e.GetValue;

            dtm.SetUserLevel(SV4USER.Maintenance);
            dtm.SetCountryCode(1031);
            dtm.SetFdtLock(true);

            Assert.Equal(SV4USER.Maintenance, level);
            Assert.Equal(1031, country);
            // The resource server sits in the private field _objResourseServer; its culture must
            // follow the same code as the culture event.
            ResourceServer server = (ResourceServer)typeof(AlwaysView).GetField("_objResourseServer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(always);
            Assert.Equal(new CultureInfo(1031), server.Culture);
            // The lock event carries ConnectState.FDTLock as an int, and the interface's lock
            // status reads true.
            Assert.Equal((int)ConnectState.FDTLock, lockState);
            Assert.True(view.GetFDTLockStatus);
        }
    }
}
