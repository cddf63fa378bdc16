// Stand-in for the DTM500 framework library's DD manager: what the device description says about an
// object (its data type and display format) and the DD enumerations. No DD file ships: an object's
// type is its item's (AppletItem.Type), else that of the value the item or the device holds.
using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public interface IDDManager
    {
        GeneralCodes GetGeneralString(string key, out string value);
        GeneralCodes GetGeneralFilename(string key, out string fileName);
        GeneralCodes GetEntryHandleByName(string kind, string name, out int handle);
        GeneralCodes GetObjectDataTypeInfo(int handle, out string name, out DataTypeId type, out int size, out FormatId format, out string formatData);
        GeneralCodes GetObjectDataTypeInfo(string name, out string identifier, out DataTypeId type, out int size, out FormatId format, out string formatData);
        GeneralCodes GetEnumerationData(string name, out string identifier, out Dictionary<int, string> entries);
    }

    public class DDManager : IDDManager
    {
        private readonly AppletItemManager _manager;

        public DDManager(AppletItemManager manager)
        {
            _manager = manager;
            // The DTM's general entries; files are named relative to the installation root.
            General = new Dictionary<string, string>
            {
                { "PrintTemplateFile", "VELVADEX_Print.xml" },
                { "HelpFile", @"Help\VELVADEX.chm" },
            };
        }

        public Dictionary<string, string> General { get; private set; }

        public GeneralCodes GetGeneralString(string key, out string value)
        {
            return General.TryGetValue(key, out value) ? GeneralCodes.OK : GeneralCodes.ERROR;
        }

        public GeneralCodes GetGeneralFilename(string key, out string fileName)
        {
            return GetGeneralString(key, out fileName);
        }

        public GeneralCodes GetEntryHandleByName(string kind, string name, out int handle)
        {
            DataTypeId type;
            handle = !string.IsNullOrEmpty(name) && TypeOf(name, out type) ? _manager.Item(name).Handle : 0;
            return handle > 0 ? GeneralCodes.OK : GeneralCodes.ERROR;
        }

        public GeneralCodes GetObjectDataTypeInfo(int handle, out string name, out DataTypeId type, out int size, out FormatId format, out string formatData)
        {
            AppletItem item = _manager.Item(handle);
            name = item == null ? null : item.Name;
            return GetObjectDataTypeInfo(name, out name, out type, out size, out format, out formatData);
        }

        public GeneralCodes GetObjectDataTypeInfo(string name, out string identifier, out DataTypeId type, out int size, out FormatId format, out string formatData)
        {
            identifier = name;
            size = 0;
            format = FormatId.None;
            formatData = string.Empty;
            if (string.IsNullOrEmpty(name) || !TypeOf(name, out type))
            {
                type = default(DataTypeId);
                return GeneralCodes.ERROR;
            }
            switch (type)
            {
                case DataTypeId.FLOAT:
                    format = FormatId.Fomt_Floating_Point;
                    break;
                case DataTypeId.INTEGER16:
                case DataTypeId.DS_UNSIGNED:
                    format = FormatId.Fomt_Integer;
                    break;
                case DataTypeId.DS_ENUM:
                    format = FormatId.Enum;
                    formatData = name;
                    break;
            }
            return GeneralCodes.OK;
        }

        /// <summary>The device's enumeration of that name, value to text.</summary>
        public GeneralCodes GetEnumerationData(string name, out string identifier, out Dictionary<int, string> entries)
        {
            identifier = name;
            entries = new Dictionary<int, string>();
            Enum_struct[] data;
            if (name == null || !_manager.Device.Enumerations.TryGetValue(name, out data))
            {
                return GeneralCodes.ERROR;
            }
            foreach (Enum_struct entry in data)
            {
                entries[entry.Value] = entry.sString;
            }
            return GeneralCodes.OK;
        }

        private bool TypeOf(string name, out DataTypeId type)
        {
            AppletItem item = _manager.Item(name);
            type = default(DataTypeId);
            if (item.Type != null)
            {
                type = item.Type.Value;
                return true;
            }
            object value = item.Value ?? (_manager.Device.Holds(name) ? _manager.Device.Read(name, null) : null);
            if (value is float || value is double) type = DataTypeId.FLOAT;
            else if (value is uint) type = DataTypeId.DS_UNSIGNED;
            else if (value is int || value is short) type = DataTypeId.INTEGER16;
            else if (value is bool) type = DataTypeId.BOOLEAN;
            else if (value is string) type = DataTypeId.VISIBLESTRING;
            else return false;
            return true;
        }
    }
}
