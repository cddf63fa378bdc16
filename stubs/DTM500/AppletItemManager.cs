// Stand-in for the DTM500 framework library's applet item manager: the DTM's items by name and
// handle with their current and shadow values, the views registered at them and told of each
// change, and the sequences and records run against the device stand-in.
using System;
using System.Collections.Generic;
using System.Globalization;
using Stubs.Device;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>One item: current value (as edited), shadow value (as last read from or written to the device).</summary>
    public sealed class AppletItem
    {
        internal AppletItem(string name, int handle, Positioner device) { Name = name; Handle = handle; _device = device; }
        public string Name { get; private set; }
        public int Handle { get; private set; }
        /// <summary>The type of the item's value. A device value keeps its type whatever view registered or wrote it
        /// first: that of the value the device holds, a whole number where the device's DD enumerates it, else that of
        /// the value the item holds. The type first registered serves the items the DTM keeps and a device value nothing
        /// holds yet.</summary>
        public DataTypeId? Type
        {
            get
            {
                return (IsDeviceParameter ? TypeOf(_device.Holds(Name) ? _device.Read(Name, null)
                    : _device.Enumerations.ContainsKey(Name) ? 0u : Value) : null) ?? _registered;
            }
            internal set { _registered = value; }
        }
        private DataTypeId? _registered;
        private readonly Positioner _device;

        private static DataTypeId? TypeOf(object value)
        {
            if (value is float || value is double) return DataTypeId.FLOAT;
            if (value is bool) return DataTypeId.BOOLEAN;
            if (value is string) return DataTypeId.VISIBLESTRING;
            return value == null || value is int[] ? (DataTypeId?)null : DataTypeId.DS_UNSIGNED;
        }
        public DTGSVItemType Kind { get; internal set; }
        /// <summary>The current value; setting a different one keeps the one before as OldValue.</summary>
        public object Value
        {
            get { return _value; }
            internal set
            {
                if (!AppletItemManager.Equal(_value, value))
                {
                    OldValue = _value;
                }
                _value = value;
            }
        }
        private object _value;
        /// <summary>The current value before its last change.</summary>
        public object OldValue { get; private set; }
        public object ShadowValue { get; internal set; }
        /// <summary>The value before the last change.</summary>
        public object Previous { get; internal set; }
        internal int[] ResponseCode;
        internal RecordState? Answer;
        internal readonly List<KeyValuePair<int, bool>> Views = new List<KeyValuePair<int, bool>>();
        /// <summary>The userLong each view registered at the item with, handed back in NotifyChanged.</summary>
        internal readonly Dictionary<int, int> UserLongs = new Dictionary<int, int>();
        /// <summary>A view registered since the item was last read from the device.</summary>
        internal bool Unread;

        /// <summary>Items the DTM keeps for itself or derives for display never reach the device.</summary>
        private static readonly System.Text.RegularExpressions.Regex Local = new System.Text.RegularExpressions.Regex(
            "^&&|dummy|^Iden|TestStatus$|_MAX$|_MIN$|_PREC$|_Ma$|_PER$|Deg[CFKR]$|^ActivatedOptions_|^TREND_FILTER$|^SelectTrend$|^[SP]VTrend$|^timeStampDiagTrend$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        public bool IsDeviceParameter
        {
            get { return Kind != DTGSVItemType.dtgSVSequence && Kind != DTGSVItemType.dtgSVRecord && !Local.IsMatch(Name); }
        }
    }

    public partial class AppletItemManager : IAppletItemManager, ISequence
    {
        private readonly Dictionary<string, AppletItem> _byName = new Dictionary<string, AppletItem>();
        private readonly List<AppletItem> _byHandle = new List<AppletItem> { null };
        private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        private readonly Dictionary<string, List<string>> _removedRecords = new Dictionary<string, List<string>>();
        private int _nextView = 1;

        public AppletItemManager(Positioner device)
        {
            Device = device;
            Sequences = new SequenceRunner(this);
        }

        public Positioner Device { get; private set; }

        public SequenceRunner Sequences { get; private set; }

        /// <summary>The frame menus the DTM registered, and a notice when they change.</summary>
        public List<DTGMenu> Menus { get { return _menus; } }

        private readonly List<DTGMenu> _menus = new List<DTGMenu>();

        public event EventHandler MenusChanged;

        internal void OnMenusChanged()
        {
            if (MenusChanged != null)
            {
                MenusChanged(this, EventArgs.Empty);
            }
        }

        public IEnumerable<AppletItem> Items { get { return _byName.Values; } }

        /// <summary>The item of that name; the framework knows every name, so a new one is made.</summary>
        public AppletItem Item(string name)
        {
            AppletItem item;
            if (!_byName.TryGetValue(name, out item))
            {
                item = new AppletItem(name, _byHandle.Count, Device) { Value = StartValue(name) };
                _byName.Add(name, item);
                _byHandle.Add(item);
            }
            return item;
        }

        public AppletItem Item(int handle)
        {
            return handle > 0 && handle < _byHandle.Count ? _byHandle[handle] : null;
        }

        public object Get(string name, bool shadow)
        {
            AppletItem item = Item(name);
            return shadow ? item.ShadowValue ?? item.Value : item.Value;
        }

        /// <summary>Sets the current value and tells the views registered at the item.</summary>
        public GeneralCodes Put(string name, object value)
        {
            return Put(Item(name), value, 0);
        }

        internal GeneralCodes Put(AppletItem item, object value, int stateInfo)
        {
            object converted;
            if (!TryConvert(item.Type, value, out converted))
            {
                return GeneralCodes.ERROR;
            }
            bool changed = !Equal(item.Value, converted);
            if (changed)
            {
                item.Previous = item.Value;
            }
            item.Value = converted;
            if (changed)
            {
                Notify(item, false, stateInfo, 0);
            }
            OnPut(item);
            return GeneralCodes.OK;
        }

        /// <summary>A value read from or written to the device: current and shadow both take it. The views are told
        /// when it changed, and views registered since the last read are told it in any case.</summary>
        internal void Synchronise(AppletItem item, object value)
        {
            object converted;
            if (!TryConvert(item.Type, value, out converted))
            {
                return;
            }
            bool changed = !Equal(item.Value, converted);
            if (changed)
            {
                item.Previous = item.Value;
            }
            changed |= item.Unread;
            item.Value = converted;
            item.ShadowValue = converted;
            item.Unread = false;
            if (changed)
            {
                Notify(item, false, 0, 0);
            }
        }

        internal void Notify(AppletItem item, bool shadow, int stateInfo, int userLong)
        {
            foreach (KeyValuePair<int, bool> registration in item.Views.ToArray())
            {
                IView view;
                int registered;
                if (_views.TryGetValue(registration.Key, out view))
                {
                    view.NotifyChanged(item.Handle, shadow || registration.Value, stateInfo,
                        item.UserLongs.TryGetValue(registration.Key, out registered) ? registered : userLong);
                }
            }
        }

        /// <summary>A broadcast to every registered view, e.g. the frame's item-list change.</summary>
        public void Broadcast(int userLong, int stateInfo)
        {
            foreach (IView view in new List<IView>(_views.Values))
            {
                view.NotifyChanged(0, false, stateInfo, userLong);
            }
        }

        internal static bool Equal(object a, object b)
        {
            if (a is int[] && b is int[])
            {
                return ((int[])a).Length == ((int[])b).Length && System.Linq.Enumerable.SequenceEqual((int[])a, (int[])b);
            }
            return Equals(a, b);
        }

        /// <summary>Converts a value to the item's type; an item without a type keeps what it is given.</summary>
        internal static bool TryConvert(DataTypeId? type, object value, out object converted)
        {
            converted = value;
            if (value == null || type == null)
            {
                return true;
            }
            try
            {
                switch (type.Value)
                {
                    case DataTypeId.FLOAT:
                        converted = Convert.ToSingle(value, CultureInfo.InvariantCulture);
                        break;
                    case DataTypeId.BOOLEAN:
                        converted = value is string ? bool.Parse((string)value) : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                        break;
                    case DataTypeId.VISIBLESTRING:
                    case DataTypeId.PACKEDASCII:
                    case DataTypeId.DS_ASCII:
                        converted = Convert.ToString(value, CultureInfo.InvariantCulture);
                        break;
                    default:
                        if (!(value is int[]))
                        {
                            converted = Convert.ToUInt32(value is bool ? ((bool)value ? 1 : 0) : value, CultureInfo.InvariantCulture);
                        }
                        break;
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        internal static object Zero(DataTypeId? type)
        {
            switch (type ?? DataTypeId.FLOAT)
            {
                case DataTypeId.FLOAT: return 0f;
                case DataTypeId.BOOLEAN: return false;
                case DataTypeId.VISIBLESTRING:
                case DataTypeId.PACKEDASCII:
                case DataTypeId.DS_ASCII: return string.Empty;
                default: return 0u;
            }
        }

        #region Views
        public int RegisterView(IView view)
        {
            foreach (KeyValuePair<int, IView> pair in _views)
            {
                if (ReferenceEquals(pair.Value, view))
                {
                    return pair.Key;
                }
            }
            int handle = _nextView++;
            _views.Add(handle, view);
            return handle;
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
            {
                return GeneralCodes.ERROR;
            }
            int handle = RegisterView(view);
            return view.SetAppletItemManagRef(handle, this) == ViewResult.OK ? GeneralCodes.OK : GeneralCodes.ERROR;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            GeneralCodes rc = fncRegisterView(view);
            if (rc == GeneralCodes.OK)
            {
                view.Show();
            }
            return rc;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            foreach (KeyValuePair<int, IView> pair in new List<KeyValuePair<int, IView>>(_views))
            {
                if (ReferenceEquals(pair.Value, view))
                {
                    _views.Remove(pair.Key);
                    foreach (AppletItem item in _byName.Values)
                    {
                        item.Views.RemoveAll(r => r.Key == pair.Key);
                    }
                }
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int handle, int userLong = 0, int interval = 0)
        {
            if (string.IsNullOrEmpty(name))
            {
                return GeneralCodes.ERROR;
            }
            AppletItem item = Item(name);
            item.Views.Add(new KeyValuePair<int, bool>(viewHandle, shadow));
            item.UserLongs[viewHandle] = userLong;
            item.Unread = true;
            if (interval > 0)
            {
                AddCyclic(item, viewHandle);
            }
            handle = item.Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int handle, bool shadow)
        {
            AppletItem item = Item(handle);
            if (item == null)
            {
                return GeneralCodes.ERROR;
            }
            int index = item.Views.FindIndex(r => r.Key == viewHandle);
            if (index >= 0)
            {
                item.Views.RemoveAt(index);
            }
            return GeneralCodes.OK;
        }
        #endregion

        #region Typed access
        public GeneralCodes GetItemName(int handle, out string name)
        {
            AppletItem item = Item(handle);
            name = item == null ? null : item.Name;
            return item == null ? GeneralCodes.ERROR : GeneralCodes.OK;
        }

        public GeneralCodes GetItemHandle(string name, out int handle)
        {
            handle = string.IsNullOrEmpty(name) ? -1 : Item(name).Handle;
            return handle > 0 ? GeneralCodes.OK : GeneralCodes.ERROR;
        }

        private GeneralCodes Read<T>(int handle, bool shadow, Func<object, T> convert, ref T value)
        {
            AppletItem item = Item(handle);
            if (item == null)
            {
                return GeneralCodes.ERROR;
            }
            object raw = shadow ? item.ShadowValue ?? item.Value : item.Value;
            try
            {
                value = convert(raw ?? Zero(item.Type));
                return GeneralCodes.OK;
            }
            catch (FormatException)
            {
                return GeneralCodes.ERROR;
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.ERROR;
            }
        }

        private GeneralCodes Write(int handle, object value)
        {
            AppletItem item = Item(handle);
            return item == null ? GeneralCodes.ERROR : Put(item, value, 0);
        }

        public GeneralCodes fncGetAsString(int handle, ref string value, bool shadow)
        {
            return Read(handle, shadow, o => Convert.ToString(o, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetString(int handle, ref string value, bool shadow)
        {
            return fncGetAsString(handle, ref value, shadow);
        }

        public GeneralCodes fncGetBooleanValue(int handle, ref bool value)
        {
            return fncGetBoolean(handle, ref value, false);
        }

        public GeneralCodes fncGetBoolean(int handle, ref bool value, bool shadow)
        {
            return Read(handle, shadow, o => o is string ? bool.Parse((string)o) : Convert.ToBoolean(o, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetFloat(int handle, ref float value, bool shadow)
        {
            return Read(handle, shadow, o => Convert.ToSingle(o, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntEx(int handle, ref uint value, bool shadow)
        {
            return Read(handle, shadow, o => Convert.ToUInt32(o is bool ? ((bool)o ? 1 : 0) : o, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntValue(int handle, ref int value)
        {
            return Read(handle, false, o => Convert.ToInt32(o is bool ? ((bool)o ? 1 : 0) : o, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetUIntValue(int handle, ref double value)
        {
            return Read(handle, false, o => Convert.ToDouble(o is bool ? ((bool)o ? 1 : 0) : o, CultureInfo.InvariantCulture), ref value);
        }

        /// <summary>The device description: each item's data type and display format.</summary>
        public IDDManager DDManagInst { get { return _ddManager ?? (_ddManager = new DDManager(this)); } }

        private DDManager _ddManager;

        public GeneralCodes fncGetPCA(int handle, ref int[] value, bool shadow)
        {
            return Read(handle, shadow, o => o as int[] ?? Array.ConvertAll(Convert.ToString(o, CultureInfo.InvariantCulture).ToCharArray(), c => (int)c), ref value);
        }

        public GeneralCodes fncPutBooleanValue(int handle, bool value) { return Write(handle, value); }

        public GeneralCodes fncPutValueAsString(int handle, string value) { return Write(handle, value); }

        public GeneralCodes fncPutStringValue(int handle, string value) { return Write(handle, value); }

        public GeneralCodes fncPutFloatValue(int handle, float value) { return Write(handle, value); }

        public GeneralCodes fncPutUIntValueEx(int handle, uint value) { return Write(handle, value); }

        public GeneralCodes fncGetOctets(int handle, ref int[] value, bool shadow) { return fncGetPCA(handle, ref value, shadow); }

        public GeneralCodes fncPutOctetsValue(int handle, ref int[] value) { return Write(handle, value); }
        #endregion

        #region Sequences
        public ISequence GetISequenceInstance { get { return this; } }

        public void RemoveRecordsOfSequence(string sequenceName, List<string> records)
        {
            List<string> removed;
            if (!_removedRecords.TryGetValue(sequenceName, out removed))
            {
                _removedRecords[sequenceName] = removed = new List<string>();
            }
            removed.AddRange(records);
        }

        /// <summary>The HART commands (records) a sequence sends: every record item less those taken out of it.</summary>
        internal List<AppletItem> RecordsOf(string sequenceName)
        {
            List<string> removed;
            _removedRecords.TryGetValue(sequenceName, out removed);
            List<AppletItem> records = new List<AppletItem>();
            foreach (AppletItem item in _byName.Values)
            {
                if (item.Kind == DTGSVItemType.dtgSVRecord && item.Views.Count > 0 && (removed == null || !removed.Contains(item.Name)))
                {
                    records.Add(item);
                }
            }
            return records;
        }
        #endregion
    }
}
