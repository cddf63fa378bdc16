// Stand-in for the DTM500 framework library: the members the print view (005) calls. The DD
// manager (the DTM's general entries, item types and DD enumerations), the error message of
// the dialogs, the installation root and the help file, and the item reads by handle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Levels of IDlg.DTGErrorMsg: errors and warnings are shown, the others traced.</summary>
    public enum SeverityLevel { FatalError, Error, Warning, Information, Status }

    public enum FormatId { Fomt_Integer, Fomt_Floating_Point, Fomt_String, Enum }

    public interface IDDManager
    {
        GeneralCodes GetGeneralString(string key, out string value);
        GeneralCodes GetGeneralFilename(string key, out string fileName);
        GeneralCodes GetObjectDataTypeInfo(string name, out string description, out DataTypeId type, out int unit, out FormatId format, out string enumName);
        GeneralCodes GetEnumerationData(string name, out string dllName, out Dictionary<int, string> entries);
    }

    /// <summary>The DD manager: what the DTM's setup files and device description tell the framework.</summary>
    public class DDManager : IDDManager
    {
        private readonly AppletItemManager _manager;

        internal DDManager(AppletItemManager manager)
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

        /// <summary>The item's format follows its type, or the type of the value it holds.</summary>
        public GeneralCodes GetObjectDataTypeInfo(string name, out string description, out DataTypeId type, out int unit, out FormatId format, out string enumName)
        {
            AppletItem item = _manager.Item(name);
            object value = item.Value ?? AppletItemManager.Zero(item.Type);
            description = name;
            unit = 0;
            enumName = string.Empty;
            type = item.Type ?? (value is string ? DataTypeId.VISIBLESTRING : value is float ? DataTypeId.FLOAT : DataTypeId.DS_UNSIGNED);
            format = value is float ? FormatId.Fomt_Floating_Point : value is string ? FormatId.Fomt_String : FormatId.Fomt_Integer;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEnumerationData(string name, out string dllName, out Dictionary<int, string> entries)
        {
            dllName = string.Empty;
            entries = null;
            Enum_struct[] data;
            if (name == null || !_manager.Device.Enumerations.TryGetValue(name, out data))
            {
                return GeneralCodes.ERROR;
            }
            entries = new Dictionary<int, string>();
            foreach (Enum_struct entry in data)
            {
                entries[entry.Value] = entry.sString;
            }
            return GeneralCodes.OK;
        }
    }

    public partial class AppletItemManager
    {
        private DDManager _ddManager;

        public IDDManager DDManagInst { get { return _ddManager ?? (_ddManager = new DDManager(this)); } }

        public GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int handle)
        {
            return fncRegisterViewAtAppletItem(name, shadow, viewHandle, ref handle, 0, 0);
        }

        public GeneralCodes fncGetUIntValue(int handle, ref double value)
        {
            return Read(handle, false, o => Convert.ToDouble(o is bool ? ((bool)o ? 1 : 0) : o, System.Globalization.CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntValue(int handle, ref int value)
        {
            return Read(handle, false, o => Convert.ToInt32(o is bool ? ((bool)o ? 1 : 0) : o, System.Globalization.CultureInfo.InvariantCulture), ref value);
        }
    }

    public partial class Dlg
    {
        public IAppletItemManager AppletItemMngRef { get; set; }

        /// <summary>The folder the DTM is installed in, with a trailing separator.</summary>
        public string GetInstallationRoot
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                return root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? root : root + System.IO.Path.DirectorySeparatorChar;
            }
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, options, caption, string.Empty, 0);
        }

        public void DTGErrorMsg(string source, SeverityLevel level, string message)
        {
            Trace.WriteLine(source + " [" + level + "] " + message);
            if (level <= SeverityLevel.Warning)
            {
                DTGMessageBox(message, MessageBoxButtons.OK, level == SeverityLevel.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, 0, source);
            }
        }
    }

    public partial class ResourceServer
    {
        public ResourceServer()
        {
        }

        /// <summary>A resource server for a country code; 0 (no code set) keeps the default culture.</summary>
        public ResourceServer(int lcid)
        {
            if (lcid > 0)
            {
                SetCulture(lcid);
            }
        }
    }

    public partial class DTGSVItems
    {
        /// <summary>The DTM's help file, relative to the installation root.</summary>
        public string FetchHelpFileName()
        {
            string fileName;
            Manager.DDManagInst.GetGeneralFilename("HelpFile", out fileName);
            return fileName;
        }
    }
}
