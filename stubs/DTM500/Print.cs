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

    /// <summary>Display formats of DD objects.</summary>
    public enum FormatId { None, Fomt_Integer, Fomt_Floating_Point, Fomt_String, Enum }

    public partial class Dlg
    {
        public IAppletItemManager AppletItemMngRef { get; set; }

        /// <summary>The file dialog.</summary>
        public ICComDlg ComDlg { get { return new ComDlg(); } }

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
            return FetchGeneralFileName("HelpFile");
        }

        /// <summary>A file the DTM's general entries name (e.g. "HelpFile"), relative to the installation root.</summary>
        public string FetchGeneralFileName(string key)
        {
            string fileName;
            Manager.DDManagInst.GetGeneralFilename(key, out fileName);
            return fileName;
        }
    }
}
