using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Diagnosis page "Data and counters": the valve's travel and cycle counters with their limits,
    /// the configuration change counter, and the counter resets. Apply writes the page with
    /// WriteDataAndCounters.
    /// </summary>
    public sealed class DataCounters : UserControl, IView
    {
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppletItemManager;
        private DTGSVItems _objSvItems;

        private GroupBox grpCounters;
        private DTGLabelTextUnit dtgLTUTravelCounter;
        private DTGLabelTextUnit dtgLTUTravelCounterLimit;
        private DTGLabelTextUnit dtgLTUCycleCounter;
        private DTGLabelTextUnit dtgLTUCycleCounterLimit;
        private DTGLabelTextUnit dtgLTUCycleCounterHysteresis;
        private DTGLabelTextUnit dtgLTUConfigChanges;
        private DTGCheckBox dtgChkResetTravelCounter;
        private DTGCheckBox dtgChkResetMovementCounter;

        public DataCounters()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpCounters.Text = _objAlwaysView.LoadResString("DTM_DATACOUNT");
            dtgLTUTravelCounter.CaptionLabel = _objAlwaysView.LoadResString("DIAG_TRAVEL_COUNTER");
            dtgLTUTravelCounterLimit.CaptionLabel = _objAlwaysView.LoadResString("DIAG_TRAVEL_COUNTER_LIMIT");
            dtgLTUCycleCounter.CaptionLabel = _objAlwaysView.LoadResString("DIAG_CYCLE_COUNTER");
            dtgLTUCycleCounterLimit.CaptionLabel = _objAlwaysView.LoadResString("DIAG_CYCLE_COUNTER_LIMIT");
            dtgLTUCycleCounterHysteresis.CaptionLabel = _objAlwaysView.LoadResString("DIAG_CYCLE_COUNTER_HYS");
            dtgLTUConfigChanges.CaptionLabel = _objAlwaysView.LoadResString("DIAG_CONFIG_CHANGES");
            dtgChkResetTravelCounter.Text = _objAlwaysView.LoadResString("DIAG_RESET_TRAVEL_COUNTER");
            dtgChkResetMovementCounter.Text = _objAlwaysView.LoadResString("DIAG_RESET_CYCLE_COUNTER");
        }

        /// <summary>A locked frame leaves the page readable only.</summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            grpCounters.Enabled = !blnFdtLocked;
        }

        /// <summary>The counters are read cyclically while the page is shown.</summary>
        internal void RegisterCyclicControls(IResource objParent)
        {
            foreach (DTGLabelTextUnit counter in new[] { dtgLTUTravelCounter, dtgLTUCycleCounter, dtgLTUConfigChanges })
            {
                counter.CycleTimeText = 10;
                counter.Register(_objAppletItemManager, objParent);
            }
        }

        internal void UnregisterCyclicControls()
        {
            foreach (DTGLabelTextUnit counter in new[] { dtgLTUTravelCounter, dtgLTUCycleCounter, dtgLTUConfigChanges })
            {
                counter.UnRegister();
                counter.CycleTimeText = 0;
            }
        }

        /// <summary>Puts the page's edits into their items, ready for WriteDataAndCounters.</summary>
        internal void CommitdataChanges()
        {
            foreach (IRegUnregister control in new IRegUnregister[] { dtgLTUTravelCounterLimit, dtgLTUCycleCounterLimit,
                dtgLTUCycleCounterHysteresis, dtgChkResetTravelCounter, dtgChkResetMovementCounter })
            {
                control.CommitParameterChange();
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppletItemManager = clsAppletItemManager;
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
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
                _objSvItems.Dispose();
            }
            return ViewResult.OK;
        }

        private static DTGLabelTextUnit Field(string name, string item, int top, bool readOnly)
        {
            return new DTGLabelTextUnit
            {
                Name = name, ObjectNameText = item, Location = new Point(12, top), Size = new Size(420, 20),
                WidthLabel = 220, LeftText = 230, TextWidth = 100, LeftUnit = 336, ReadOnly = readOnly,
            };
        }

        private void InitializeComponent()
        {
            grpCounters = new GroupBox { Name = "grpCounters", Location = new Point(14, 14), Size = new Size(460, 250), Text = "DTM_DATACOUNT" };
            dtgLTUTravelCounter = Field("dtgLTUTravelCounter", "valveTravelCounter", 24, true);
            dtgLTUTravelCounterLimit = Field("dtgLTUTravelCounterLimit", "valveTravelCounterLimit", 50, false);
            dtgLTUCycleCounter = Field("dtgLTUCycleCounter", "valveCycleCounter", 86, true);
            dtgLTUCycleCounterLimit = Field("dtgLTUCycleCounterLimit", "valveCycleCounterLimit", 112, false);
            dtgLTUCycleCounterHysteresis = Field("dtgLTUCycleCounterHysteresis", "valveCycleCounterHysteresis", 138, false);
            dtgLTUConfigChanges = Field("dtgLTUConfigChanges", "confChangeCounterValue", 174, true);
            dtgChkResetTravelCounter = new DTGCheckBox { Name = "dtgChkResetTravelCounter", ObjectNameCheck = "resetTravelCounter", Location = new Point(12, 204), Size = new Size(210, 20) };
            dtgChkResetMovementCounter = new DTGCheckBox { Name = "dtgChkResetMovementCounter", ObjectNameCheck = "resetMovementCounter", Location = new Point(230, 204), Size = new Size(210, 20) };
            grpCounters.Controls.AddRange(new Control[] { dtgLTUTravelCounter, dtgLTUTravelCounterLimit, dtgLTUCycleCounter, dtgLTUCycleCounterLimit,
                dtgLTUCycleCounterHysteresis, dtgLTUConfigChanges, dtgChkResetTravelCounter, dtgChkResetMovementCounter });
            Controls.Add(grpCounters);
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "DataCounters";
            Size = new Size(780, 593);
        }
    }
}
