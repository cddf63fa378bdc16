using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Diagnosis page "Drag indicators": the lowest and highest values the device has recorded for
    /// temperature, supply pressure, universal input, control deviation and differential pressure.
    /// Read loads them with the five DragIndicator_* sequences.
    /// </summary>
    public sealed class DiagDragIndicator : UserControl, IView
    {
        /// <summary>The recorded quantities: their read sequence, which also names their two items.</summary>
        private static readonly string[] Indicators =
        {
            "DragIndicator_Temperature", "DragIndicator_Pressure", "DragIndicator_UnivAI", "DragIndicator_CntrlDeviation", "DragIndicator_DpOver",
        };

        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;

        private GroupBox grpDragIndicators;
        private Label lblLowest;
        private Label lblHighest;
        private readonly DTGLabelTextUnit[] dtgLTULowest = new DTGLabelTextUnit[Indicators.Length];
        private readonly DTGLabelTextUnit[] dtgLTUHighest = new DTGLabelTextUnit[Indicators.Length];
        private Button btnRead;

        public DiagDragIndicator()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpDragIndicators.Text = _objAlwaysView.LoadResString("DTM_DRAGIND");
            lblLowest.Text = _objAlwaysView.LoadResString("DIAG_LOW_LIMIT");
            lblHighest.Text = _objAlwaysView.LoadResString("DIAG_HIGH_LIMIT");
            btnRead.Text = _objAlwaysView.LoadResString("DTM_READ");
            for (int i = 0; i < Indicators.Length; i++)
            {
                dtgLTULowest[i].CaptionLabel = _objAlwaysView.LoadResString(Indicators[i]);
            }
        }

        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnRead.Enabled = !blnFdtLocked;
        }

        private void BtnReadClick(object sender, System.EventArgs e)
        {
            foreach (string sequence in Indicators)
            {
                _objAlwaysView.StartSequence(sequence);
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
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

        private void InitializeComponent()
        {
            grpDragIndicators = new GroupBox { Name = "grpDragIndicators", Location = new Point(14, 14), Size = new Size(500, 230), Text = "DTM_DRAGIND" };
            lblLowest = new Label { Name = "lblLowest", Location = new Point(230, 20), Size = new Size(100, 18), Text = "DIAG_LOW_LIMIT" };
            lblHighest = new Label { Name = "lblHighest", Location = new Point(350, 20), Size = new Size(100, 18), Text = "DIAG_HIGH_LIMIT" };
            grpDragIndicators.Controls.AddRange(new Control[] { lblLowest, lblHighest });
            for (int i = 0; i < Indicators.Length; i++)
            {
                int top = 42 + 28 * i;
                dtgLTULowest[i] = new DTGLabelTextUnit
                {
                    Name = "dtgLTULowest" + i, ObjectNameText = Indicators[i] + "_Lowest", ReadOnly = true, Location = new Point(12, top),
                    Size = new Size(330, 20), WidthLabel = 210, LeftText = 218, TextWidth = 100, VisibleUnit = false,
                };
                dtgLTUHighest[i] = new DTGLabelTextUnit
                {
                    Name = "dtgLTUHighest" + i, ObjectNameText = Indicators[i] + "_Highest", ReadOnly = true, Location = new Point(340, top),
                    Size = new Size(120, 20), VisibleLabel = false, LeftText = 0, TextWidth = 100, VisibleUnit = false,
                };
                grpDragIndicators.Controls.Add(dtgLTULowest[i]);
                grpDragIndicators.Controls.Add(dtgLTUHighest[i]);
            }
            btnRead = new Button { Name = "btnRead", Location = new Point(12, 190), Size = new Size(120, 24), Text = "DTM_READ" };
            btnRead.Click += BtnReadClick;
            grpDragIndicators.Controls.Add(btnRead);
            Controls.Add(grpDragIndicators);
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "DiagDragIndicator";
            Size = new Size(751, 565);
        }
    }
}
