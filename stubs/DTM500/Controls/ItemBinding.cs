// Stand-in for the DTM500 framework library: how its UI controls bind to items. A control's
// binding is a small view of its own, registered with the applet item manager
// (fncRegisterView, then fncRegisterViewAtAppletItem per object name); the manager tells it of
// each change, and the control's edits are put back into the items on commit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class ItemBinding : IView
    {
        private readonly Control _owner;
        private readonly Action<string> _changed;
        private readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        private KeyValuePair<string, short>[] _pending = new KeyValuePair<string, short>[0];
        private IAppletItemManager _manager;

        /// <param name="owner">The control shown; changes reach it on its own thread.</param>
        /// <param name="changed">Called with the name of an item whose value changed (and once per item at registration).</param>
        public ItemBinding(Control owner, Action<string> changed)
        {
            _owner = owner;
            _changed = changed;
        }

        public IResource Resource { get; private set; }

        public bool Registered { get { return _manager != null; } }

        /// <summary>Registers at each named item (empty names are skipped); a cycle time above 0 reads the item cyclically.</summary>
        public GeneralCodes Register(IAppletItemManager manager, IResource resource, params KeyValuePair<string, short>[] items)
        {
            if (manager == null)
            {
                return GeneralCodes.ERROR;
            }
            UnRegister();
            Resource = resource;
            _pending = items;
            _manager = manager;
            GeneralCodes rc = manager.fncRegisterView(this);
            if (rc != GeneralCodes.OK)
            {
                _manager = null;
            }
            return rc;
        }

        public static KeyValuePair<string, short> Item(string name, short cycleTime)
        {
            return new KeyValuePair<string, short>(name, cycleTime);
        }

        public void UnRegister()
        {
            if (_manager != null)
            {
                _manager.fncUnRegisterView(this);
            }
            _manager = null;
            _names.Clear();
        }

        /// <summary>True for an item the DTM keeps for itself, not a device parameter.</summary>
        public bool IsLocal(string name)
        {
            AppletItemManager manager = _manager as AppletItemManager;
            return manager != null && !string.IsNullOrEmpty(name) && !manager.Item(name).IsDeviceParameter;
        }

        /// <summary>The item's current value, or null when not registered.</summary>
        public object Value(string name)
        {
            AppletItemManager manager = _manager as AppletItemManager;
            if (manager == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            AppletItem item = manager.Item(name);
            return item.Value ?? AppletItemManager.Zero(item.Type);
        }

        /// <summary>The item's current value as stored, or null when never set (or not registered).</summary>
        public object Stored(string name)
        {
            AppletItemManager manager = _manager as AppletItemManager;
            return manager == null || string.IsNullOrEmpty(name) ? null : manager.Get(name, false);
        }

        /// <summary>The value as text: numbers with the given decimals (below 0: as they are).</summary>
        public string Text(string name, int precision)
        {
            return Format(Value(name), precision);
        }

        public static string Format(object value, int precision)
        {
            if (value is float || value is double)
            {
                double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return precision >= 0 && !double.IsNaN(number) ? number.ToString("F" + precision, CultureInfo.CurrentCulture)
                    : number.ToString(CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        /// <summary>Puts an edit into the item, converted to the item's type; false if it does not convert.</summary>
        public bool Put(string name, object value)
        {
            if (_manager == null || string.IsNullOrEmpty(name))
            {
                return false;
            }
            int handle;
            if (_manager.GetItemHandle(name, out handle) != GeneralCodes.OK)
            {
                return false;
            }
            object current = Value(name);
            string text = value as string;
            if (text != null && (current is float || current is double))
            {
                float number;
                if (!float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                {
                    return false;
                }
                return _manager.fncPutFloatValue(handle, number) == GeneralCodes.OK;
            }
            if (text != null && current is uint)
            {
                uint whole;
                if (!uint.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out whole))
                {
                    return false;
                }
                return _manager.fncPutUIntValueEx(handle, whole) == GeneralCodes.OK;
            }
            return ((AppletItemManager)_manager).Put(name, value) == GeneralCodes.OK;
        }

        /// <summary>The DD enumeration of the item (limited to the values in "&amp;&amp;ObjectLimit&amp;&amp;name" when set).</summary>
        public Enum_struct[] Enumeration(string name)
        {
            AppletItemManager manager = _manager as AppletItemManager;
            Enum_struct[] entries;
            if (manager == null || string.IsNullOrEmpty(name) || !manager.Device.Enumerations.TryGetValue(name, out entries))
            {
                return new Enum_struct[0];
            }
            int[] limit = manager.Get("&&ObjectLimit&&" + name, false) as int[];
            return limit == null ? entries : Array.FindAll(entries, e => Array.IndexOf(limit, e.Value) >= 0);
        }

        /// <summary>The text of the enumeration entry for the item's value, or null.</summary>
        public string EnumText(string name)
        {
            object value = Value(name);
            if (value == null || value is string || value is int[])
            {
                return null;
            }
            int number = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            foreach (Enum_struct entry in Enumeration(name))
            {
                if (entry.Value == number)
                {
                    return entry.sString;
                }
            }
            return null;
        }

        /// <summary>The resource text of an id through the parent, or null without one.</summary>
        public string ResourceText(string id)
        {
            return Resource == null || string.IsNullOrEmpty(id) ? null : Resource.GetTextFromResource(id);
        }

        public void ReportState(string name, DataState state)
        {
            if (Resource != null && !string.IsNullOrEmpty(name))
            {
                Resource.UpdateParameterDataState(name, state);
            }
        }

        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager appletItemManager)
        {
            foreach (KeyValuePair<string, short> item in _pending)
            {
                int handle = 0;
                if (!string.IsNullOrEmpty(item.Key)
                    && appletItemManager.fncRegisterViewAtAppletItem(item.Key, false, viewHandle, ref handle, 0, item.Value) == GeneralCodes.OK)
                {
                    _names[handle] = item.Key;
                }
            }
            foreach (string name in new List<string>(_names.Values))
            {
                _changed(name);
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int appletItemHandle, bool shadowValue, int stateInfo, int userLong)
        {
            string name;
            if (!_names.TryGetValue(appletItemHandle, out name))
            {
                return ViewResult.ERROR;
            }
            if (_owner.InvokeRequired && _owner.IsHandleCreated)
            {
                _owner.BeginInvoke(new MethodInvoker(() => _changed(name)));
            }
            else
            {
                _changed(name);
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show() { return ViewResult.OK; }

        ViewResult IView.Hide() { return ViewResult.OK; }

        ViewResult IView.Destroy()
        {
            UnRegister();
            return ViewResult.OK;
        }
    }
}
