// Stand-in for the DTM500 framework library: a view's registrations at items (DTGSVItems,
// DTGSVItem), the menu manager and the DD enumeration helper.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(string name, int handle, DTGSVItemType type, bool shadow, DataTypeId dataType)
        {
            ItemName = name;
            ItemHandle = handle;
            ItemType = type;
            Shadow = shadow;
            DataType = dataType;
        }

        /// <summary>The type the view registered the item with, which it reads the value as.</summary>
        internal DataTypeId DataType { get; private set; }

        public string ItemName { get; private set; }
        public int ItemHandle { get; private set; }
        public DTGSVItemType ItemType { get; private set; }
        public bool Shadow { get; private set; }
    }

    public partial class DTGSVItems : IDisposable
    {
        private readonly Dictionary<string, DTGSVItem> _byName = new Dictionary<string, DTGSVItem>();
        private readonly Dictionary<int, DTGSVItem> _byHandle = new Dictionary<int, DTGSVItem>();
        /// <summary>The view's registrations of each item (by handle) not yet undone.</summary>
        private readonly Dictionary<int, int> _registrations = new Dictionary<int, int>();

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            Manager = (AppletItemManager)appletItemManager;
            ViewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        internal AppletItemManager Manager { get; private set; }

        public int ViewHandle { get; private set; }

        public DTGSVItem Register(DataTypeId type, string name)
        {
            return Register(type, name, false, 0, 0, DTGSVItemType.DTGSVITEM_TYPE_LOCAL);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int groupName)
        {
            return Register(type, name, shadow, groupName, 0, DTGSVItemType.DTGSVITEM_TYPE_LOCAL);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, 0, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int groupName, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, groupName, 0, itemType);
        }

        /// <summary>A cycle time above 0 has the item read from the device cyclically.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int groupName, int cycleTime, DTGSVItemType itemType)
        {
            int handle = 0;
            if (AppletItemManager.fncRegisterViewAtAppletItem(name, shadow, ViewHandle, ref handle, groupName, cycleTime) != GeneralCodes.OK)
            {
                return null;
            }
            AppletItem item = Manager.Item(handle);
            if (item.Type == null)
            {
                item.Type = type;
            }
            if (itemType == DTGSVItemType.dtgSVSequence || itemType == DTGSVItemType.dtgSVRecord)
            {
                item.Kind = itemType;
            }
            DTGSVItem svItem = new DTGSVItem(name, handle, item.Kind == DTGSVItemType.dtgSVSequence || item.Kind == DTGSVItemType.dtgSVRecord ? item.Kind : itemType, shadow, type);
            int registrations;
            _registrations[handle] = _registrations.TryGetValue(handle, out registrations) ? registrations + 1 : 1;
            _byName[name] = svItem;
            _byHandle[handle] = svItem;
            return svItem;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item == null)
            {
                return;
            }
            AppletItemManager.fncUnRegisterViewAtAppletItem(ViewHandle, item.ItemHandle, item.Shadow);
            // The item stays registered until the view's last registration of it is undone.
            int registrations;
            if (_registrations.TryGetValue(item.ItemHandle, out registrations) && registrations > 1)
            {
                _registrations[item.ItemHandle] = registrations - 1;
                return;
            }
            _registrations.Remove(item.ItemHandle);
            _byName.Remove(item.ItemName);
            _byHandle.Remove(item.ItemHandle);
        }

        public DTGSVItem GetItemByName(string name)
        {
            DTGSVItem item;
            return name != null && _byName.TryGetValue(name, out item) ? item : null;
        }

        public DTGSVItem GetItemByHandle(int handle)
        {
            DTGSVItem item;
            return _byHandle.TryGetValue(handle, out item) ? item : null;
        }

        public object GetItemCurrentValue(string name)
        {
            return GetItemCurrentValue(name, false);
        }

        public object GetItemCurrentValue(string name, bool shadow)
        {
            AppletItem item = Manager.Item(name);
            object value = Manager.Get(name, shadow) ?? DRAVEVIO.DTM500.Library.AppletItemManager.Zero(item.Type), registered;
            // As the type the view registered the item with.
            DTGSVItem svItem = GetItemByName(name);
            return svItem != null && DRAVEVIO.DTM500.Library.AppletItemManager.TryConvert(svItem.DataType, value, out registered) ? registered : value;
        }

        public GeneralCodes GetItemCurrentFloatValue(string name, ref float value)
        {
            int handle;
            Manager.GetItemHandle(name, out handle);
            return Manager.GetFloat(handle, ref value, false);
        }

        /// <summary>The value the item had before its last change.</summary>
        public GeneralCodes GetItemOldFloatValue(string name, ref float value)
        {
            object previous = Manager.Item(name).Previous;
            value = previous == null ? 0f : Convert.ToSingle(previous, CultureInfo.InvariantCulture);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetItemCurrentBoolValue(string name, ref bool value)
        {
            int handle;
            Manager.GetItemHandle(name, out handle);
            return Manager.fncGetBoolean(handle, ref value, false);
        }

        public GeneralCodes GetItemCurrentDoubleValue(string name, ref double value)
        {
            int handle;
            Manager.GetItemHandle(name, out handle);
            return Manager.fncGetUIntValue(handle, ref value);
        }

        public GeneralCodes PutItemValue(string name, object value)
        {
            return Manager.Put(name, value);
        }

        public GeneralCodes StartSequence(string name)
        {
            return Manager.Sequences.Start(name);
        }

        public GeneralCodes ForceSequence(string name)
        {
            return Manager.Sequences.Start(name);
        }

        /// <summary>The DD enumeration of that name, as the device describes it.</summary>
        public Enum_struct[] GetEnumerationData(string name)
        {
            Enum_struct[] data;
            return Manager.Device.Enumerations.TryGetValue(name, out data) ? data : new Enum_struct[0];
        }

        /// <summary>The DD enumeration as one string, "value=text" entries joined by '|'.</summary>
        public string FncEnumFromDdm2String(string name)
        {
            StringBuilder text = new StringBuilder();
            foreach (Enum_struct entry in GetEnumerationData(name))
            {
                text.Append(text.Length > 0 ? "|" : string.Empty).Append(entry.Value.ToString(CultureInfo.InvariantCulture)).Append('=').Append(entry.sString);
            }
            return text.ToString();
        }

        public void Dispose()
        {
            foreach (DTGSVItem item in new List<DTGSVItem>(_byHandle.Values))
            {
                while (_registrations.ContainsKey(item.ItemHandle))
                {
                    UnRegister(item);
                }
            }
        }
    }

    public static class DTGHelper
    {
        /// <summary>A number as the item manager gives it (invariant text) written in the culture, with that many
        /// decimals (0: as it is); null if the text is no number.</summary>
        public static string ConvertToCultureSpecificNumericValue(CultureInfo culture, string value, int decimals)
        {
            double number;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return null;
            }
            return decimals > 0 ? number.ToString("F" + decimals.ToString(CultureInfo.InvariantCulture), culture) : number.ToString(culture);
        }

        /// <summary>The text of the entry with that value in an enumeration string of FncEnumFromDdm2String, or "".</summary>
        public static string FncStringValFromEnmString(ref string enumeration, long value)
        {
            foreach (string entry in (enumeration ?? string.Empty).Split('|'))
            {
                int separator = entry.IndexOf('=');
                if (separator > 0 && entry.Substring(0, separator) == value.ToString(CultureInfo.InvariantCulture))
                {
                    return entry.Substring(separator + 1);
                }
            }
            return string.Empty;
        }
    }

    /// <summary>A frame menu entry the DTM registered.</summary>
    public class DTGMenu
    {
        internal DTGMenu(string name, MenuType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }
        public MenuType Type { get; private set; }
        public bool Enabled { get; internal set; }
    }

    public class DTGMenuManager
    {
        private readonly DTGSVItems _items;

        public DTGMenuManager(DTGSVItems items)
        {
            _items = items;
        }

        public void AddMenu(string name, MenuType type)
        {
            DTGMenu menu = new DTGMenu(name, type);
            _items.Manager.Menus.Add(menu);
            Enable(menu, ConnectState.Disconnected);
            _items.Manager.OnMenusChanged();
        }

        /// <summary>Toolbar entries (connect) serve offline, main-menu entries (device functions) online, dynamic ones always.</summary>
        public void EnableDisableMenus(ConnectState state)
        {
            foreach (DTGMenu menu in _items.Manager.Menus)
            {
                Enable(menu, state);
            }
            _items.Manager.OnMenusChanged();
        }

        private static void Enable(DTGMenu menu, ConnectState state)
        {
            bool online = state == ConnectState.Connected;
            menu.Enabled = menu.Type == MenuType.e_DynamicMenu || (menu.Type == MenuType.e_MainMenu) == online;
        }
    }
}
