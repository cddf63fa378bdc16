// Stand-in for the DTM500 framework library's cyclic reading: items a view registers at with an
// interval (a cycle time, CyclicTypesEnum) are read from the device again and again while the device is online, and the
// views registered at them are told of each read (state: timer communication); a sequence a view
// starts when told runs after the read.
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Cycle times a view registers an item with (above 0: read cyclically; ON_DEMAND: not).</summary>
    public enum CyclicTypesEnum : short { ON_DEMAND = 0, FAST = 5, MEDIUM_CYCLIC = 10 }

    /// <summary>Flags of a cyclic registration, handed back to the view as its userLong.</summary>
    [System.Flags]
    public enum EnableFlags { CYCLIC_MANUAL_HANDLE = 1, CYCLIC_SV_REQ = 2 }

    public partial class AppletItemManager
    {
        /// <summary>Cycle of the reads in milliseconds.</summary>
        public const int CycleMilliseconds = 1000;

        private readonly List<KeyValuePair<int, int>> _cyclic = new List<KeyValuePair<int, int>>();
        private System.Windows.Forms.Timer _cycleTimer;

        /// <summary>The item is read cyclically while the view stays registered at it.</summary>
        internal void AddCyclic(AppletItem item, int viewHandle)
        {
            KeyValuePair<int, int> registration = new KeyValuePair<int, int>(item.Handle, viewHandle);
            if (!_cyclic.Contains(registration))
            {
                _cyclic.Add(registration);
            }
            if (_cycleTimer == null)
            {
                _cycleTimer = new System.Windows.Forms.Timer { Interval = CycleMilliseconds };
                _cycleTimer.Tick += (s, e) => ReadCyclicItems();
                _cycleTimer.Start();
            }
        }

        /// <summary>The items registered cyclically (by a view still registered at them).</summary>
        public List<string> CyclicItems
        {
            get
            {
                _cyclic.RemoveAll(r => !Item(r.Key).Views.Exists(v => v.Key == r.Value) || !_views.ContainsKey(r.Value));
                List<string> names = new List<string>();
                foreach (KeyValuePair<int, int> registration in _cyclic)
                {
                    string name = Item(registration.Key).Name;
                    if (!names.Contains(name))
                    {
                        names.Add(name);
                    }
                }
                return names;
            }
        }

        /// <summary>One cycle: each cyclic device parameter is read from the device and its views are told.</summary>
        public void ReadCyclicItems()
        {
            if (!Device.Online)
            {
                return;
            }
            Sequences.Post(() =>
            {
                foreach (string name in CyclicItems)
                {
                    AppletItem item = Item(name);
                    object value;
                    if (item.IsDeviceParameter && TryConvert(item.Type, Device.Read(item.Name, item.Value ?? Zero(item.Type)), out value))
                    {
                        item.Value = value;
                        item.ShadowValue = value;
                        Notify(item, false, DTGStateFlag.dtgStateTimerCommunication, 0);
                    }
                }
            });
        }
    }
}
