// Stand-in for the DTM500 framework library's help dialog: opens the DTM's help file at the
// topic the view names (IContextHelp), in the frame's language.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DlgHelp : IDlgHelp
    {
        /// <summary>When set (by a test), receives (help file, topic, country code) in place of opening the file.</summary>
        public static Action<string, int, int> Showing { get; set; }

        public void ShowHelp(Control parent, int countryCode, string helpFile)
        {
            IContextHelp context = parent as IContextHelp;
            int topic = context == null ? 0 : context.ContextHelpID;
            Action<string, int, int> showing = Showing;
            if (showing != null)
            {
                showing(helpFile, topic, countryCode);
                return;
            }
            if (!string.IsNullOrEmpty(helpFile))
            {
                Help.ShowHelp(parent, helpFile, HelpNavigator.TopicId, topic.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
