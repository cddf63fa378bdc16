// Stand-in for the DTM500 framework library: dialogs, the resource server and the trace helpers.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The framework's message boxes, shown with WinForms.</summary>
    public partial class Dlg : IDlg
    {
        private static readonly Dlg Instance = new Dlg();

        public static IDlg GetInstance { get { return Instance; } }

        /// <summary>When set (by a test), answers in place of the user and the box is not shown.</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Answer { get; set; }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile = null, long helpId = 0)
        {
            Func<string, MessageBoxButtons, DialogResult> answer = Answer;
            return answer != null ? answer(text, buttons) : MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, long helpId, bool showCheckBox, string checkBoxText)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, options, caption, helpFile, helpId);
        }
    }

    /// <summary>No string tables ship: a text is answered with its key, which callers take as "no entry".</summary>
    public partial class ResourceServer : IResourceServer
    {
        public CultureInfo Culture { get; private set; }

        public string GetString(string key) { return key; }

        public void SetCulture(string culture) { Culture = new CultureInfo(culture); }

        public void SetCulture(int lcid) { Culture = new CultureInfo(lcid); }

        public object GetIconFromFile(string id, string file) { return null; }

        public object GetImageFromFile(string id, string file) { return null; }

        public string GetStringFromFile(string id, string file) { return id; }

        /// <summary>The framework's art does not ship: every image and icon is a blank placeholder.</summary>
        public Icon GetIcon(string id) { return Icon.FromHandle(new Bitmap(16, 16).GetHicon()); }

        public Image GetImage(string id) { return new Bitmap(16, 16); }
    }

    public class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper Instance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance { get { return Instance; } }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Trace.WriteLine(component + " [" + severity + "] " + message);
        }
    }

    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            Trace.WriteLine(component + ": " + message);
        }
    }
}
