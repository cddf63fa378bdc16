// Stand-in for the DTM500 framework library's base of the butterfly control
// (DTGIntermediateButterfly): a UserControl that shows its caption under the plot.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGIntermediateButterfly : UserControl
    {
        private string _caption;

        public virtual string CaptionText
        {
            get { return _caption; }
            set
            {
                _caption = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(_caption))
            {
                SizeF size = e.Graphics.MeasureString(_caption, Font);
                e.Graphics.DrawString(_caption, Font, Brushes.Black, (Width - size.Width) / 2, Height - 25);
            }
        }
    }
}
