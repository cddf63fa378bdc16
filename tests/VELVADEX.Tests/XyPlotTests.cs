using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;
using Butterfly = ButterflyDiagnostics.ButterflyDiagnostics;

namespace VELVADEX.Tests
{
    /// <summary>The XY plot (004) and the butterfly diagram (003) on the frame's DTM, as their pages use them.</summary>
    public class XyPlotTests
    {
        /// <summary>The plot as a page creates it and registers it with the DTM's item manager.</summary>
        private static EDP300_XYPlot RegisteredPlot(Dtm dtm, bool uploadButton)
        {
            EDP300_XYPlot plot = new EDP300_XYPlot { VisibleUploadButton = uploadButton, XAxisTitle = "Position", YAxisTitle = "Deviation" };
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)plot).Register(dtm.Manager, (IResource)dtm.StartAlways));
            return plot;
        }

        private static void Click(EDP300_XYPlot plot, string item)
        {
            ToolStrip toolbar = plot.Controls[0].Controls.OfType<ToolStrip>().Single();
            toolbar.Items[item].PerformClick();
        }

        private static Bitmap Render(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        [Fact]
        public void Curves_AreDrawnFromTheValuesGiven()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            EDP300_XYPlot plot = RegisteredPlot(dtm, false);
            Assert.Equal(0, plot.AddCurve("Opening"));
            foreach (int x in new[] { 0, 50, 100 })
            {
                plot.DrawCurve(0, x, x / 2.0);
            }
            plot.DrawCurve(0, 100, 50);

            Syncfusion.Windows.Forms.Chart.ChartControl chart = (Syncfusion.Windows.Forms.Chart.ChartControl)plot.Controls[0];
            Assert.Equal(new[] { 0.0, 50, 100 }, chart.Series[0].Points.Select(p => p.X));
            Bitmap bitmap = Render(chart);
            Color curve = Color.FromArgb(255, 128, 128);
            Assert.Contains(Enumerable.Range(0, bitmap.Width).SelectMany(x => Enumerable.Range(0, bitmap.Height).Select(y => bitmap.GetPixel(x, y))), c => c.ToArgb() == curve.ToArgb());
        }

        [Fact]
        public void Save_WritesTheCurvesToTheCsvFileChosen()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            EDP300_XYPlot plot = RegisteredPlot(dtm, false);
            plot.AddCurve("Opening");
            plot.AddCurve("Closing");
            plot.DrawCurve(0, 0, 1.5);
            plot.DrawCurve(0, 50, 2.5);
            plot.DrawCurve(1, 100, 3);
            string path = Path.GetTempFileName();
            ComDlg.Answer = dialog => path;
            try
            {
                Click(plot, "Save");
            }
            finally
            {
                ComDlg.Answer = null;
            }

            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            Assert.Equal(new[] { "XYPlot", "Opening;;Closing;;", "Position;Deviation;Position;Deviation;", "0;1.5;100;3;", "50;2.5;;;" }, lines.Take(5));
        }

        [Fact]
        public void ReadCurve_RaisesItsEventToThePage()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            EDP300_XYPlot plot = RegisteredPlot(dtm, true);
            object sender = null;
            plot.ReadCurveFromDevice += (s, e) => sender = s;

            Click(plot, "ReadCurve");

            Assert.Same(plot, sender);
        }

        /// <summary>The device's values of the four items the butterfly is bound to.</summary>
        private static void Write(Dtm dtm, float leftUp, float rightUp, float leftArchive, float rightArchive)
        {
            dtm.Device.Write("leftUp", leftUp);
            dtm.Device.Write("rightUp", rightUp);
            dtm.Device.Write("leftArchive", leftArchive);
            dtm.Device.Write("rightArchive", rightArchive);
        }

        [Fact]
        public void Butterfly_ColoursTheCrossingByItsSideOfTheMidline()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Connect();
            Write(dtm, 40, 20, 10, 10);
            Butterfly butterfly = new Butterfly
            {
                ObjectNameLeftUp = "leftUp", ObjectNameRightUp = "rightUp",
                ObjectNameLeftArchive = "leftArchive", ObjectNameRightArchive = "rightArchive", Size = new Size(200, 150)
            };
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)butterfly).Register(dtm.Manager, (IResource)dtm.StartAlways));

            // Frame (10,10,180,110), midline y=65, 40 scaled to 55 px: the lines cross at (122,53), above the
            // midline, which they cut at x=70 and x=154.
            Assert.Equal(GeneralCodes.OK, dtm.Upload());
            Assert.Equal(new[] { 40.0, 20, 10, 10 }, new[] { butterfly.LeftUpValue, butterfly.RightUpValue, butterfly.LeftArchiveValue, butterfly.RightArchiveValue });
            Assert.Equal(Color.Red.ToArgb(), Render(butterfly).GetPixel(115, 61).ToArgb());

            // Now they cross at (78,77), below the midline, which they cut at x=46 and x=130.
            Write(dtm, 10, 10, 20, 40);
            Assert.Equal(GeneralCodes.OK, dtm.Upload());
            Assert.Equal(Color.LimeGreen.ToArgb(), Render(butterfly).GetPixel(84, 69).ToArgb());
        }
    }
}