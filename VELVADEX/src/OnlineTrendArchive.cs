/*
 * Lets the user start and stop a recorded trend chart. Start registers the chart with the item
 * manager the host passed in and enables it. Stop, which also runs on Destroy, unregisters and
 * disables it. The running flag, both buttons and the OnlineTrendArchiveStarted event are updated
 * together in SetStarted. SetAlwaysViewObject must be called before RefreshStrings or
 * ApplyUserAccess, since both read resource strings or the user level through it. The view
 * registers no items of its own, so change notifications are accepted and ignored.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion

namespace VELVADEX
{
    /// <summary>
    /// The online trend archive panel of the online cycle test page: a trend of the device's
    /// setpoint, position and control deviation, recorded while started.
    /// </summary>
    public sealed class OnlineTrendArchive : UserControl, IView
    {
        #region Local Variables

        /// <summary>
        /// The _OBJ always view
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// The _OBJ application item manager
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        #endregion

        #region Controls

        private GroupBox grpTrendArchive;
        private Trend.Trend dtgTrendArchive;
        private Button btnStartTrend;
        private Button btnStopTrend;

        #endregion

        /// <summary>
        /// Raised when the archive trend starts or stops (value 1 or 0).
        /// </summary>
        public event EventHandler<CustomEventArgs> OnlineTrendArchiveStarted;

        /// <summary>
        ///  OnlineTrendArchive constructor
        /// </summary>
        public OnlineTrendArchive()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True while the archive trend runs.
        /// </summary>
        internal bool BlnOnlineTrendIntiated { get; private set; }

        /// <summary>
        /// Set an Instance of AlwaysView Interface to this Applet
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// This function is used for refreshing the current strings after changing active language
        /// </summary>
        internal void RefreshStrings()
        {
            grpTrendArchive.Text = _objAlwaysView.LoadResString("DTM_ONLINETRENDARCHIVE");
            btnStartTrend.Text = _objAlwaysView.LoadResString("EDP_START");
            btnStopTrend.Text = _objAlwaysView.LoadResString("EDP_STOP");
        }

        /// <summary>
        /// Communicate to this view whether FDT is locked or not.
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // Buttons may be used only when the DTM is unlocked and the user is neither Observer
            // nor Operator. For example, a locked DTM disables both buttons whatever the trend
            // state.
            bool blnEnabled = !blnFdtLocked && _objAlwaysView.UserLevel != SV4USER.Observer && _objAlwaysView.UserLevel != SV4USER.Operator;
            // Of the permitted buttons, only the one that matches the current state is enabled:
            // Start while stopped, Stop while running.
            btnStartTrend.Enabled = blnEnabled && !BlnOnlineTrendIntiated;
            btnStopTrend.Enabled = blnEnabled && BlnOnlineTrendIntiated;
        }

        #region IView

        ViewResult IView.Destroy()
        {
            // Stopping here releases the chart's registration before the view goes away.
            StopTrend();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Kept only for the chart's registration when Start is pressed.
            _objAppletItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region UIControlEvents

        /// <summary>
        /// Starts the archive trend: the chart reads its values cyclically from now on.
        /// </summary>
        private void BtnStartTrendClick(object sender, EventArgs e)
        {
            // If registration fails, the chart stays disabled and the started state is left unset,
            // so Start remains available for another try.
            if (((IRegUnregister)dtgTrendArchive).Register(_objAppletItemManager, null) != GeneralCodes.OK)
            {
                return;
            }
            dtgTrendArchive.EnableChartControl(true);
            SetStarted(true);
        }

        /// <summary>
        /// Stops the archive trend; the chart keeps what it recorded.
        /// </summary>
        private void BtnStopTrendClick(object sender, EventArgs e)
        {
            StopTrend();
        }

        private void StopTrend()
        {
            ((IRegUnregister)dtgTrendArchive).UnRegister();
            dtgTrendArchive.EnableChartControl(false);
            SetStarted(false);
        }

        /// <summary>
        /// Sets the flag, both buttons and the listeners in one place so they cannot disagree. The
        /// event carries 1 for started and 0 for stopped. This path does not re-check user access.
        /// </summary>
        private void SetStarted(bool blnStarted)
        {
            BlnOnlineTrendIntiated = blnStarted;
            btnStartTrend.Enabled = !blnStarted;
            btnStopTrend.Enabled = blnStarted;
            // The event fires even when the state does not change; for example, Destroy on a
            // stopped trend still reports 0.
            if (OnlineTrendArchiveStarted != null)
            {
                OnlineTrendArchiveStarted(this, new CustomEventArgs(blnStarted ? 1 : 0));
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The chart and the Stop button both start disabled, which matches the initial stopped
        /// state, and the panel itself starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTrendArchive = new GroupBox();
            this.dtgTrendArchive = new Trend.Trend();
            this.btnStartTrend = new Button();
            this.btnStopTrend = new Button();
            this.grpTrendArchive.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTrendArchive
            // 
            this.grpTrendArchive.Controls.Add(this.dtgTrendArchive);
            this.grpTrendArchive.Controls.Add(this.btnStartTrend);
            this.grpTrendArchive.Controls.Add(this.btnStopTrend);
            this.grpTrendArchive.Dock = DockStyle.Fill;
            this.grpTrendArchive.Name = "grpTrendArchive";
            this.grpTrendArchive.Size = new Size(691, 553);
            this.grpTrendArchive.TabStop = false;
            this.grpTrendArchive.Text = "DTM_ONLINETRENDARCHIVE";
            // 
            // dtgTrendArchive
            // 
            this.dtgTrendArchive.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgTrendArchive.AreaColor = Color.FromArgb(216, 228, 248);
            this.dtgTrendArchive.ChartBackColor = Color.FromArgb(216, 228, 248);
            this.dtgTrendArchive.ConfigFilename = "DRAVEVIO_EDP300_HART_DiagTrendArchiveConfig.xml";
            this.dtgTrendArchive.EnableAutoScroll = true;
            this.dtgTrendArchive.Enabled = false;
            this.dtgTrendArchive.Location = new Point(6, 48);
            this.dtgTrendArchive.Name = "dtgTrendArchive";
            this.dtgTrendArchive.Size = new Size(670, 490);
            this.dtgTrendArchive.TimeScopeInSeconds = 600D;
            // 
            // btnStartTrend
            // 
            this.btnStartTrend.Location = new Point(9, 19);
            this.btnStartTrend.Name = "btnStartTrend";
            this.btnStartTrend.Size = new Size(75, 23);
            this.btnStartTrend.Text = "EDP_START";
            this.btnStartTrend.UseVisualStyleBackColor = true;
            this.btnStartTrend.Click += new EventHandler(this.BtnStartTrendClick);
            // 
            // btnStopTrend
            // 
            this.btnStopTrend.Enabled = false;
            this.btnStopTrend.Location = new Point(90, 19);
            this.btnStopTrend.Name = "btnStopTrend";
            this.btnStopTrend.Size = new Size(75, 23);
            this.btnStopTrend.Text = "EDP_STOP";
            this.btnStopTrend.UseVisualStyleBackColor = true;
            this.btnStopTrend.Click += new EventHandler(this.BtnStopTrendClick);
            // 
            // OnlineTrendArchive
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Size = new Size(691, 553);
            this.Controls.Add(this.grpTrendArchive);
            this.Name = "OnlineTrendArchive";
            this.Visible = false;
            this.grpTrendArchive.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
