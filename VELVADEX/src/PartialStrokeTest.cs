/*
 * Shows a partial stroke test as two groups of label-text-unit rows. Each row is bound by item
 * name to a device value: three editable settings and four read-only status rows. The framework
 * hands over the applet item manager through IView.SetAppletItemManagRef, and SetAlwaysViewObject
 * supplies the localised strings. Both must come before RefreshStrings and
 * RegisterCyclicTextBoxes, which dereference or pass on what they stored. Only the status rows are
 * registered for cyclic reading, and only the settings rows are committed by CommitDataChanges.
 * Destroy disposes the item set created at SetAppletItemManagRef.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Diagnosis page "Partial stroke test": the test's interval, movement and time-out, and what
    /// the device reports of it (state, time to the next test, last and next test). Apply writes
    /// the settings and starts the test (PartialStrokeTest_Start, started by Diagnosis).
    /// </summary>
    public sealed class PartialStrokeTest : UserControl, IView
    {
        /// <summary>
        /// Null until SetAlwaysViewObject runs; RefreshStrings dereferences it without a check.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Set by IView.SetAppletItemManagRef and passed to every status row in
        /// RegisterCyclicTextBoxes, so registering before that call hands the rows null.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// Owned by this page: made anew on each SetAppletItemManagRef call and disposed in
        /// Destroy.
        /// </summary>
        private DTGSVItems _objSvItems;

        private GroupBox grpSettings;
        private GroupBox grpStatus;
        private DTGLabelTextUnit dtgLTUInterval;
        private DTGLabelTextUnit dtgLTUMovement;
        private DTGLabelTextUnit dtgLTUTimeOut;
        private DTGLabelTextUnit dtgLTUState;
        private DTGLabelTextUnit dtgLTUTimeToTest;
        private DTGLabelTextUnit dtgLTULastTest;
        private DTGLabelTextUnit dtgLTUNextTest;

        public PartialStrokeTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new array on each get, holding only the four read-only rows of grpStatus; the settings
        /// rows are never cyclic.
        /// </summary>
        private DTGLabelTextUnit[] StatusFields
        {
            get { return new[] { dtgLTUState, dtgLTUTimeToTest, dtgLTULastTest, dtgLTUNextTest }; }
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpSettings.Text = _objAlwaysView.LoadResString("DTM_PARTSTKETEST");
            grpStatus.Text = _objAlwaysView.LoadResString("DIAG_ACTUAL");
            dtgLTUInterval.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_INTERVAL");
            dtgLTUMovement.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_MOVEMENT");
            dtgLTUTimeOut.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_TIMEOUT");
            dtgLTUState.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_STATE");
            dtgLTUTimeToTest.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_TIME_TO_TEST");
            dtgLTULastTest.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_LAST_TEST");
            dtgLTUNextTest.CaptionLabel = _objAlwaysView.LoadResString("DIAG_PST_NEXT_TEST");
        }

        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // Only the settings group is disabled while locked; the status group stays enabled, so
            // its cyclic readout keeps showing.
            grpSettings.Enabled = !blnFdtLocked;
        }

        /// <summary>The test's status is read cyclically while the page is shown.</summary>
        internal void RegisterCyclicTextBoxes(IResource objParent)
        {
            foreach (DTGLabelTextUnit field in StatusFields)
            {
                // The cycle time is set before Register here and cleared only after UnRegister
                // below, so the two methods undo each other in reverse order.
                field.CycleTimeText = 10;
                field.Register(_objAppletItemManager, objParent);
            }
        }

        internal void UnregisterCyclicTextBoxes()
        {
            foreach (DTGLabelTextUnit field in StatusFields)
            {
                field.UnRegister();
                field.CycleTimeText = 0;
            }
        }

        internal void CommitDataChanges()
        {
            // Only the three settings rows are committed; the status rows are read-only and have
            // no edits to hand on.
            foreach (IRegUnregister control in new IRegUnregister[] { dtgLTUInterval, dtgLTUMovement, dtgLTUTimeOut })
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
            // Every notification is acknowledged with OK and nothing else is done with it.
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
            // Null when SetAppletItemManagRef never ran. Destroy does not unregister the status
            // rows; that is left to UnregisterCyclicTextBoxes.
            if (_objSvItems != null)
            {
                _objSvItems.Dispose();
            }
            return ViewResult.OK;
        }

        private static DTGLabelTextUnit Field(string name, string item, int top, bool readOnly)
        {
            // Every row shares one layout: 420 wide at x 12, label 220 wide, text from 230 for
            // 100, unit from 336. Callers space rows 26 apart (tops 24, 50, 76, 102), so the four
            // status rows fit the 136-high status group.
            return new DTGLabelTextUnit
            {
                Name = name, ObjectNameText = item, Location = new Point(12, top), Size = new Size(420, 20),
                WidthLabel = 220, LeftText = 230, TextWidth = 100, LeftUnit = 336, ReadOnly = readOnly,
            };
        }

        /// <summary>
        /// The group texts start as resource keys; RefreshStrings replaces them with the localised
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            grpSettings = new GroupBox { Name = "grpSettings", Location = new Point(14, 14), Size = new Size(460, 110), Text = "DTM_PARTSTKETEST" };
            dtgLTUInterval = Field("dtgLTUInterval", "ValveDiag_partialStrokeInterval", 24, false);
            dtgLTUMovement = Field("dtgLTUMovement", "ValveDiag_partialStrokeMovement", 50, false);
            dtgLTUTimeOut = Field("dtgLTUTimeOut", "ValveDiag_partialStrokeTimeOut", 76, false);
            grpSettings.Controls.AddRange(new Control[] { dtgLTUInterval, dtgLTUMovement, dtgLTUTimeOut });
            grpStatus = new GroupBox { Name = "grpStatus", Location = new Point(14, 134), Size = new Size(460, 136), Text = "DIAG_ACTUAL" };
            dtgLTUState = Field("dtgLTUState", "ValveDiag_partialStrokeState", 24, true);
            dtgLTUTimeToTest = Field("dtgLTUTimeToTest", "ValveDiag_timetoPartialStroke", 50, true);
            dtgLTULastTest = Field("dtgLTULastTest", "PartialStroke_LastTest", 76, true);
            dtgLTUNextTest = Field("dtgLTUNextTest", "PartialStroke_NextTest", 102, true);
            grpStatus.Controls.AddRange(new Control[] { dtgLTUState, dtgLTUTimeToTest, dtgLTULastTest, dtgLTUNextTest });
            Controls.Add(grpSettings);
            Controls.Add(grpStatus);
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "PartialStrokeTest";
            Size = new Size(638, 443);
        }
    }
}
