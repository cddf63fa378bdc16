using System.Drawing;
using System.Windows.Forms;
using Butterfly = ButterflyDiagnostics.ButterflyDiagnostics;

namespace VELVADEX
{
    /// <summary>
    /// Diagnosis page "Butterfly diagnosis": the controller's present gains (up and down) against
    /// their reference values, each side drawn by a butterfly diagram of 003.
    /// </summary>
    public sealed class ButterflyDiagnosis : UserControl
    {
        private IAlwaysView _objAlwaysView;

        private GroupBox grpButterfly;
        private Butterfly dtgButterflyKp;
        private Butterfly dtgButterflyTv;

        public ButterflyDiagnosis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before RefreshStrings, which reads every caption through this object.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpButterfly.Text = _objAlwaysView.LoadResString("DTM_BUTTERFLYDIAG");
            dtgButterflyKp.CaptionText = _objAlwaysView.LoadResString("DIAG_KP_UP") + " / " + _objAlwaysView.LoadResString("DIAG_KP_DN");
            dtgButterflyTv.CaptionText = _objAlwaysView.LoadResString("DIAG_TV_UP") + " / " + _objAlwaysView.LoadResString("DIAG_TV_DN");
        }

        /// <summary>
        /// A locked frame disables the whole group, both diagrams included.
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            grpButterfly.Enabled = !blnFdtLocked;
        }

        /// <summary>Clears the diagrams as the view closes.</summary>
        internal void CleanUp()
        {
            EDP300Helper.ButterflyClear(dtgButterflyKp);
            EDP300Helper.ButterflyClear(dtgButterflyTv);
        }

        /// <summary>
        /// Each diagram pairs its up and down gain items with its own pair of reference items: the
        /// Kp diagram uses references 0 and 1, the Tv diagram references 2 and 3.
        /// </summary>
        private void InitializeComponent()
        {
            grpButterfly = new GroupBox { Name = "grpButterfly", Location = new Point(14, 14), Size = new Size(540, 420), Text = "DTM_BUTTERFLYDIAG" };
            dtgButterflyKp = new Butterfly
            {
                Name = "dtgButterflyKp", Location = new Point(12, 24), Size = new Size(250, 380),
                ObjectNameLeftUp = "pidParKPup", ObjectNameRightUp = "pidParKPdown",
                ObjectNameLeftArchive = "ipvmReference_0", ObjectNameRightArchive = "ipvmReference_1",
            };
            dtgButterflyTv = new Butterfly
            {
                Name = "dtgButterflyTv", Location = new Point(276, 24), Size = new Size(250, 380),
                ObjectNameLeftUp = "pidParTVup", ObjectNameRightUp = "pidParTVdown",
                ObjectNameLeftArchive = "ipvmReference_2", ObjectNameRightArchive = "ipvmReference_3",
            };
            grpButterfly.Controls.AddRange(new Control[] { dtgButterflyKp, dtgButterflyTv });
            Controls.Add(grpButterfly);
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "ButterflyDiagnosis";
            Size = new Size(570, 455);
        }
    }
}
