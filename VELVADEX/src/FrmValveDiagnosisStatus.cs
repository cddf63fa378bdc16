/*
 * Shows a running valve test's progress in a fixed dialog. When the host hands over the item
 * manager, the form registers the unsigned ValveDiag_Progress item, and each change notification
 * for that item moves the progress bar. RefreshStrings fills the title and the test label from
 * resource keys, using the test's id as its own key.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// The status window a valve test shows while the device runs it: the test's name and its
    /// progress (ValveDiag_Progress, in percent).
    /// </summary>
    public sealed class FrmValveDiagnosisStatus : Form, IView
    {
        private DTGSVItems _objSvItems;

        private Label lblTest;
        private ProgressBar prgTest;

        public FrmValveDiagnosisStatus()
        {
            InitializeComponent();
        }

        internal void RefreshStrings(IAlwaysView alwaysView, string testId)
        {
            Text = alwaysView.LoadResString("DTM_DIAGNOSTICS");
            lblTest.Text = alwaysView.LoadResString(testId);
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A null result from Register means the item could not be registered, and the host is
            // then told ERROR.
            return _objSvItems.Register(DataTypeId.DS_UNSIGNED, "ValveDiag_Progress", false, DTGSVItemType.SVItemConfig) == null
                ? ViewResult.ERROR : ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _objSvItems == null ? null : _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
            {
                return ViewResult.ERROR;
            }
            // The value is clamped to the bar's 0 to 100 range, because setting ProgressBar.Value
            // outside Minimum..Maximum throws; for example, 130 is shown as 100.
            int progress = Math.Max(0, Math.Min(100, Convert.ToInt32(_objSvItems.GetItemCurrentValue(item), CultureInfo.InvariantCulture)));
            // Notifications can arrive off the UI thread, so BeginInvoke queues the update there
            // without blocking the caller.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => prgTest.Value = progress));
            }
            else
            {
                prgTest.Value = progress;
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            if (_objSvItems != null)
            {
                // The null check covers a Destroy that comes before SetAppletItemManagRef ever
                // ran.
                _objSvItems.Dispose();
            }
            return ViewResult.OK;
        }

        private void InitializeComponent()
        {
            lblTest = new Label { Name = "lblTest", Location = new Point(12, 12), Size = new Size(300, 20) };
            prgTest = new ProgressBar { Name = "prgTest", Location = new Point(12, 40), Size = new Size(300, 20), Minimum = 0, Maximum = 100 };
            Controls.AddRange(new Control[] { lblTest, prgTest });
            ClientSize = new Size(324, 74);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmValveDiagnosisStatus";
        }
    }
}
