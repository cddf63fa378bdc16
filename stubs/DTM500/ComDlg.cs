// Stand-in for the DTM500 framework library's common file dialog (ICComDlg, ComDlg): the WinForms
// save-file dialog, with a hook a test sets to answer in place of the user.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface ICComDlg
    {
        string Title { get; set; }
        string Filter { get; set; }
        bool CheckFileExists { get; set; }
        bool CheckPathExists { get; set; }
        string DefaultExt { get; set; }
        bool AddExtension { get; set; }
        string FileName { get; set; }
        DialogResult ShowSaveFileDialog();
    }

    public class ComDlg : ICComDlg
    {
        /// <summary>When set (by a test), answers in place of the user: the file chosen, or null for Cancel.</summary>
        public static Func<ICComDlg, string> Answer { get; set; }

        public string Title { get; set; }
        public string Filter { get; set; }
        public bool CheckFileExists { get; set; }
        public bool CheckPathExists { get; set; }
        public string DefaultExt { get; set; }
        public bool AddExtension { get; set; }
        public string FileName { get; set; }

        public DialogResult ShowSaveFileDialog()
        {
            Func<ICComDlg, string> answer = Answer;
            if (answer != null)
            {
                FileName = answer(this);
                return FileName == null ? DialogResult.Cancel : DialogResult.OK;
            }
            using (SaveFileDialog dialog = new SaveFileDialog
            {
                Title = Title, Filter = Filter, CheckFileExists = CheckFileExists, CheckPathExists = CheckPathExists,
                DefaultExt = DefaultExt, AddExtension = AddExtension, FileName = FileName
            })
            {
                DialogResult result = dialog.ShowDialog();
                FileName = dialog.FileName;
                return result;
            }
        }
    }
}
