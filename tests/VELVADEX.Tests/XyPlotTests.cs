/*
 * Checks the XY plot control and the butterfly diagram on a fresh frame DTM, each registered with
 * the item manager the way a page registers it. The plot tests feed curves through AddCurve and
 * DrawCurve, click the plot's toolbar by item name, and inspect the chart, a saved CSV file, a
 * raised event or printed pages. Printing goes through PreviewDocument, which catches the modal
 * print preview with a timer, closes it, and returns its document. PrintPages then drives that
 * document page by page into bitmaps. The butterfly tests write four device values, upload them,
 * and test single pixel colours of the rendered control.
 */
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
            // The titles set here become the column headers of the saved CSV file.
            EDP300_XYPlot plot = new EDP300_XYPlot { VisibleUploadButton = uploadButton, XAxisTitle = "Position", YAxisTitle = "Deviation" };
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)plot).Register(dtm.Manager, (IResource)dtm.StartAlways));
            return plot;
        }

        private static void Click(EDP300_XYPlot plot, string item)
        {
            // The toolbar sits inside the chart control, the plot's first child. Items are looked
            // up by name, and an unknown name gives null and then a NullReferenceException.
            ToolStrip toolbar = plot.Controls[0].Controls.OfType<ToolStrip>().Single();
            toolbar.Items[item].PerformClick();
        }

        private static Bitmap Render(Control control)
        {
            // DrawToBitmap renders the control as it would paint on screen, so no visible form is
            // needed.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        private static bool Ink(Bitmap bitmap, Rectangle area)
        {
            int white = Color.White.ToArgb();
            // Returns true as soon as any pixel in the area is not pure white, scanning column by
            // column.
            return Enumerable.Range(area.Left, area.Width).Any(x => Enumerable.Range(area.Top, area.Height).Any(y => bitmap.GetPixel(x, y).ToArgb() != white));
        }

        [Fact]
        public void Curves_AreDrawnFromTheValuesGiven()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            EDP300_XYPlot plot = RegisteredPlot(dtm, false);
            // AddCurve returns the index of the new curve, and DrawCurve takes that index.
            Assert.Equal(0, plot.AddCurve("Opening"));
            foreach (int x in new[] { 0, 50, 100 })
            {
                plot.DrawCurve(0, x, x / 2.0);
            }
            // The point at x = 100 is drawn a second time, yet the series still holds three
            // points.
            plot.DrawCurve(0, 100, 50);

            Syncfusion.Windows.Forms.Chart.ChartControl chart = (Syncfusion.Windows.Forms.Chart.ChartControl)plot.Controls[0];
            Assert.Equal(new[] { 0.0, 50, 100 }, chart.Series[0].Points.Select(p => p.X));
            Bitmap bitmap = Render(chart);
            Color curve = Color.FromArgb(255, 128, 128);
            // Searches the whole bitmap for at least one pixel of this colour.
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
            // The hook returns the temporary path instead of showing the save dialog. It is reset
            // in finally so other tests do not write to this file.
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
            // Layout: a title line, each curve name followed by two separators, then the axis
            // titles once per curve. Rows pair the points of each curve by their index. Row 0 is
            // "0;1.5;100;3;", and row 1 leaves Closing empty because that curve has only one
            // point.
            Assert.Equal(new[] { "XYPlot", "Opening;;Closing;;", "Position;Deviation;Position;Deviation;", "0;1.5;100;3;", "50;2.5;;;" }, lines.Take(5));
        }

        [Fact]
        public void ReadCurve_RaisesItsEventToThePage()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            // The upload button is made visible so that the ReadCurve item can be clicked.
            EDP300_XYPlot plot = RegisteredPlot(dtm, true);
            object sender = null;
            plot.ReadCurveFromDevice += (s, e) => sender = s;

            Click(plot, "ReadCurve");

            Assert.Same(plot, sender);
        }

        [Fact]
        public void Print_OpensAPreviewOfThePlotItsGridAndItsParameters()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            EDP300_XYPlot plot = RegisteredPlot(dtm, false);
            plot.AddCurve("Opening");
            plot.DrawCurve(0, 0, 1);
            plot.DrawCurve(0, 100, 2);
            dtm.Manager.Put("deadband", 1.5f);
            System.Xml.XmlDocument layout = new System.Xml.XmlDocument();
            layout.LoadXml("<Document Text=\"TEST_NAME\"><Group Text=\"SETTINGS\"><Item Name=\"DEADBAND\" Object=\"deadband\"/></Group></Document>");
            // The 20 added rows are in addition to the grid's new-row line, which gives the 21
            // rows noted below.
            DataGridView grid = new DataGridView { ColumnCount = 2 };
            for (int row = 0; row < 20; row++)
            {
                grid.Rows.Add(row, row * 2);
            }
            // The layout binds DEADBAND to the deadband item set above, so the parameter page has
            // a value to print.
            plot.SetPrintData("DEVICE_NAME", "TAG_NAME", layout, grid);

            PrintDocument shown = PreviewDocument(() => Click(plot, "Print"));

            // Its pages, as a print controller draws them (the plot's print-dialog hook off): parameters, chart, grid
            // (21 rows); printed again after the preview, the same pages.
            Assert.IsType<MultiPrintDocument>(shown);
            // Delegates compare equal by target and method, so a delegate newly built for the
            // plot's DocumentBeginPrint removes the handler the plot attached.
            shown.BeginPrint -= (PrintEventHandler)Delegate.CreateDelegate(typeof(PrintEventHandler), plot, "DocumentBeginPrint");
            Assert.Equal(4, PrintPages(shown));
            // Printing a second time restarts at page one and gives the same count, because
            // PrintPages calls OnBeginPrint first.
            Assert.Equal(4, PrintPages(shown));
        }

        /// <summary>Runs the print that opens a preview; the preview's document, the preview (and under Mono without a
        /// printer its "no printers" message) closed.</summary>
        internal static PrintDocument PreviewDocument(System.Action print)
        {
            PrintDocument shown = null;
            // A Windows Forms timer ticks on the UI thread's message loop. It can fire while
            // print() blocks, because the modal preview keeps pumping messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
                PrintPreviewDialog preview = forms.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (preview != null)
                {
                    // The timer is stopped first so that a later tick does not handle the preview
                    // again.
                    timer.Stop();
                    shown = preview.Document;
                    // The document is detached from the preview before the preview closes.
                    preview.Document = null;
                    // Closes the preview and every form opened after it, newest first, so a
                    // message box on top of the preview closes before the preview does.
                    foreach (Form form in Enumerable.Reverse(forms.SkipWhile(form => form != preview)))
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            print();
            timer.Dispose();
            // The result stays null if no preview appeared before print() returned.
            return shown;
        }

        /// <summary>Prints the document into page bitmaps, each with its header and content; the number of pages.</summary>
        private static int PrintPages(PrintDocument document)
        {
            // OnBeginPrint is invoked directly, as a print controller would do before the first
            // page. It raises BeginPrint and lets the document reset its page state.
            typeof(PrintDocument).GetMethod("OnBeginPrint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(document, new object[] { new PrintEventArgs() });
            MethodInfo printPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            int pages = 0;
            PrintPageEventArgs args;
            do
            {
                // The margin rectangle below is inset by 100 px on each side: 100 + 969 + 100 =
                // 1169 and 100 + 627 + 100 = 827.
                using (Bitmap page = new Bitmap(1169, 827))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    args = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 969, 627), new Rectangle(0, 0, 1169, 827), new PageSettings());
                    printPage.Invoke(document, new object[] { args });
                    // The top 90 pixels lie above the margin, so ink there can only come from the
                    // page header.
                    Assert.True(Ink(page, new Rectangle(0, 0, 1169, 90)), "header of page " + pages);
                    Assert.True(Ink(page, new Rectangle(100, 100, 969, 627)), "content of page " + pages);
                }
                pages++;
            }
            while (args.HasMorePages && pages < 10);
            // The loop stops when HasMorePages is false, or after 10 pages if the document keeps
            // asking for more.
            return pages;
        }

        /// <summary>The device's values of the four items the butterfly is bound to.</summary>
        private static void Write(Dtm dtm, float leftUp, float rightUp, float leftArchive, float rightArchive)
        {
            // The names must match the butterfly's ObjectName properties for Upload to fill its
            // values.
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
            // The butterfly is registered with a connected DTM, so the next Upload reads its four
            // items from the device.
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)butterfly).Register(dtm.Manager, (IResource)dtm.StartAlways));

            // Frame (10,10,180,110), midline y=65, 40 scaled to 55 px: the lines cross at (122,53), above the
            // midline, which they cut at x=70 and x=154.
            Assert.Equal(GeneralCodes.OK, dtm.Upload());
            // After Upload the control holds the device values as doubles.
            Assert.Equal(new[] { 40.0, 20, 10, 10 }, new[] { butterfly.LeftUpValue, butterfly.RightUpValue, butterfly.LeftArchiveValue, butterfly.RightArchiveValue });
            // This pixel lies between the two midline cuts and above y = 65, and it is expected to
            // be red.
            Assert.Equal(Color.Red.ToArgb(), Render(butterfly).GetPixel(115, 61).ToArgb());

            // Now they cross at (78,77), below the midline, which they cut at x=46 and x=130.
            Write(dtm, 10, 10, 20, 40);
            Assert.Equal(GeneralCodes.OK, dtm.Upload());
            // With the crossing now below the midline, a pixel between the new cuts is expected to
            // be lime green.
            Assert.Equal(Color.LimeGreen.ToArgb(), Render(butterfly).GetPixel(84, 69).ToArgb());
        }

        [Fact]
        public void Butterfly_DropsABindingTheDeviceDescriptionDoesNotKnow()
        {
            Dtm dtm = Frame.Program.CreateDtm();
            dtm.Device.Write("leftUp", 40f);
            Butterfly butterfly = new Butterfly { ObjectNameLeftUp = "leftUp", ObjectNameRightUp = "noSuchValue" };

            // Registration still returns OK when one name is not found.
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)butterfly).Register(dtm.Manager, (IResource)dtm.StartAlways));

            Assert.Equal("leftUp", butterfly.ObjectNameLeftUp);
            // The unknown name is replaced by an empty string, while the known one is kept.
            Assert.Equal(string.Empty, butterfly.ObjectNameRightUp);
        }
    }
}
