// Stand-in for the Syncfusion chart library (Syncfusion.Windows.Forms.Chart, Syncfusion.Drawing),
// which needs a paid licence: a plain WinForms chart that holds the series it is given and draws
// them as lines (step lines for histograms) with GDI+, a toolbar whose items raise ItemClick, and a
// print document that draws the chart on the page. Only the members the DTM calls. A change of
// its series, their points, its axes or titles redraws it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    public enum PatternStyle { None }

    public class BrushInfo
    {
        public BrushInfo(Color color) : this(PatternStyle.None, color, color) { }

        /// <summary>
        /// The style argument is ignored and only the two colours are kept, so every brush acts as
        /// a plain colour; Syncfusion's BrushInfo fills with the hatch pattern it is given.
        /// </summary>
        public BrushInfo(PatternStyle style, Color foreColor, Color backColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Color ForeColor { get; private set; }
        public Color BackColor { get; private set; }
    }
}

namespace Syncfusion.Windows.Forms.Chart
{
    using Syncfusion.Drawing;

    public enum ChartAxisRangeType { Auto, Set }
    public enum ChartDock { Right, Bottom }
    public enum ChartSeriesType { Line, StepLine }
    public enum ChartPrintColorMode { Color, Mono }
    public enum ChartOrientation { Horizontal, Vertical }
    public enum ChartValueType { Double }
    public enum ChartLabelIntersectAction { MultipleRows, Wrap }
    public enum ChartLegendRepresentationType { Line }
    public enum ChartPlacement { Outside }
    public enum ChartAlignment { Near }
    public enum ChartDockingFlags { CanDrag }

    public class MinMaxInfo
    {
        public MinMaxInfo(double min, double max, double interval)
        {
            Min = min;
            Max = max;
            Interval = interval;
        }

        public double Min { get; set; }
        public double Max { get; set; }
        public double Interval { get; set; }
    }

    public class ChartLineInfo
    {
        public DashStyle DashStyle { get; set; }
        public Color ForeColor { get; set; }
        public float Width { get; set; }
    }

    public class ChartBorder
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>
    /// Drawing reads only Orientation, RangeType, Range.Min and Range.Max, Title and ForceZero.
    /// Grid lines, Interval ticks, TitleFont, TitleColor, TitleSpacing, TitleAlignment, the line
    /// styles, LabelIntersectAction and OpposedPosition are stored but never drawn, and labels come
    /// only at the two ends in the control's font. Syncfusion's axis instead draws grid lines and
    /// labels at each interval in the given font and colour.
    /// </summary>
    public class ChartAxis
    {
        private string _title;
        private ChartAxisRangeType _rangeType;
        private MinMaxInfo _range;

        public ChartAxis() : this(ChartOrientation.Horizontal) { }

        public ChartAxis(ChartOrientation orientation)
        {
            Orientation = orientation;
            Range = new MinMaxInfo(0, 1, 1);
            GridLineType = new ChartLineInfo();
            LineType = new ChartLineInfo();
            MinorGridLineType = new ChartLineInfo();
            TitleFont = SystemFonts.DefaultFont;
            DrawGrid = true;
        }

        internal ChartControl Chart { get; set; }
        public ChartOrientation Orientation { get; private set; }
        public ChartAxisRangeType RangeType { get { return _rangeType; } set { _rangeType = value; ChartControl.Changed(Chart); } }
        public MinMaxInfo Range { get { return _range; } set { _range = value; ChartControl.Changed(Chart); } }
        public string Title { get { return _title; } set { _title = value; ChartControl.Changed(Chart); } }
        public Color TitleColor { get; set; }
        public Font TitleFont { get; set; }
        public float TitleSpacing { get; set; }
        public StringAlignment TitleAlignment { get; set; }
        public ChartLineInfo GridLineType { get; private set; }
        public ChartLineInfo LineType { get; private set; }
        public ChartLineInfo MinorGridLineType { get; private set; }
        public ChartLabelIntersectAction LabelIntersectAction { get; set; }
        public ChartValueType ValueType { get; set; }
        public bool ForceZero { get; set; }
        public bool DrawGrid { get; set; }
        public bool OpposedPosition { get; set; }
    }

    public class ChartPoint
    {
        public ChartPoint(double x, double[] yValues)
        {
            X = x;
            YValues = yValues;
        }

        public double X { get; private set; }
        public double[] YValues { get; private set; }
    }

    public class ChartPointIndexer : IEnumerable<ChartPoint>
    {
        private readonly List<ChartPoint> _points = new List<ChartPoint>();

        internal ChartControl Chart { get; set; }

        public int Count { get { return _points.Count; } }

        /// <summary>A point beyond the series throws ArgumentOutOfRangeException.</summary>
        public ChartPoint this[int index] { get { return _points[index]; } }

        public void Add(double x, double y) { Add(x, new[] { y }); }

        public void Add(double x, double[] yValues)
        {
            _points.Add(new ChartPoint(x, yValues));
            ChartControl.Changed(Chart);
        }

        public IEnumerator<ChartPoint> GetEnumerator() { return _points.GetEnumerator(); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ChartStyleInfo
    {
        public ChartStyleInfo()
        {
            Border = new ChartLineInfo { Width = 1 };
        }

        public ChartLineInfo Border { get; private set; }
        public BrushInfo Interior { get; set; }
        public bool DisplayShadow { get; set; }
    }

    public class ChartSeries
    {
        public ChartSeries() : this(string.Empty) { }

        public ChartSeries(string name)
        {
            Name = name;
            Text = name;
            Points = new ChartPointIndexer();
            Style = new ChartStyleInfo();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public ChartSeriesType Type { get; set; }
        /// <summary>
        /// SortPoints is stored but not acted on, so points are drawn in the order they were added.
        /// Syncfusion sorts a series' points by X when it is true.
        /// </summary>
        public bool SortPoints { get; set; }
        public ChartStyleInfo Style { get; private set; }
        public ChartAxis XAxis { get; set; }
        public ChartAxis YAxis { get; set; }
        public ChartPointIndexer Points { get; private set; }
    }

    public class ChartTitle
    {
        private string _text;

        public ChartTitle()
        {
            Border = new ChartBorder();
        }

        internal ChartControl Chart { get; set; }
        public ChartAlignment Alignment { get; set; }
        public ChartBorder Border { get; private set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; ChartControl.Changed(Chart); } }
    }

    /// <summary>The chart's series, axes or titles: adding, removing or clearing one redraws the chart.</summary>
    public class ChartParts<T> : Collection<T>
    {
        private readonly ChartControl _chart;
        private readonly Action<T, ChartControl> _join;

        internal ChartParts(ChartControl chart, Action<T, ChartControl> join)
        {
            _chart = chart;
            _join = join;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _join(item, _chart);
            ChartControl.Changed(_chart);
        }

        protected override void RemoveItem(int index)
        {
            _join(this[index], null);
            base.RemoveItem(index);
            ChartControl.Changed(_chart);
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
            {
                _join(item, null);
            }
            base.ClearItems();
            ChartControl.Changed(_chart);
        }
    }

    public class ChartLegend
    {
        public ChartLegend()
        {
            Border = new ChartBorder();
        }

        public ChartBorder Border { get; private set; }
        public Point Location { get; set; }
        public ChartLegendRepresentationType RepresentationType { get; set; }
        /// <summary>
        /// Location and VisibleCheckBox are ignored: Draw places the legend itself and draws no
        /// check boxes. In Syncfusion, a legend check box hides or shows its series.
        /// </summary>
        public bool VisibleCheckBox { get; set; }
    }

    public class ChartArea
    {
        public BrushInfo BackInterior { get; set; }
        public Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
    }

    public class ChartBorderAppearance
    {
        public Color BaseColor { get; set; }
    }

    public class ChartToolBarItem
    {
        public Image Image { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
    }

    /// <summary>
    /// These items have no behaviour of their own here. Rebuild turns each one into a plain button
    /// that only raises ItemClick, and a splitter into a separator. Syncfusion's save, copy, print
    /// and similar items act on the chart when clicked.
    /// </summary>
    public class ChartToolBarSplitter : ChartToolBarItem { }
    public class ChartToolBarSaveItem : ChartToolBarItem { }
    public class ChartToolBarCopyItem : ChartToolBarItem { }
    public class ChartToolBarPrintItem : ChartToolBarItem { }
    public class ChartToolBarPrintPreviewItem : ChartToolBarItem { }
    public class ChartToolBarPaletteItem : ChartToolBarItem { }
    public class ChartToolBarStyleItem : ChartToolBarItem { }
    public class ChartToolBarTypeItem : ChartToolBarItem { }
    public class ChartToolBarSeries3DItem : ChartToolBarItem { }
    public class ChartToolBarShowLegendItem : ChartToolBarItem { }

    /// <summary>The chart's toolbar: a ToolStrip showing its items; a click raises ItemClick with the item as sender.</summary>
    public class ChartToolBar : ToolStrip
    {
        private readonly ToolBarItems _items;

        public ChartToolBar()
        {
            _items = new ToolBarItems(this);
            Dock = DockStyle.Top;
            Border = new ChartBorder();
        }

        public new ToolBarItems Items { get { return _items; } }

        public bool ShowGrip
        {
            get { return GripStyle == ToolStripGripStyle.Visible; }
            set { GripStyle = value ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden; }
        }

        public ChartDockingFlags Behavior { get; set; }

        public ChartBorder Border { get; private set; }

        public event EventHandler ItemClick;

        internal void Rebuild()
        {
            base.Items.Clear();
            foreach (ChartToolBarItem item in _items)
            {
                if (item is ChartToolBarSplitter)
                {
                    base.Items.Add(new ToolStripSeparator());
                    continue;
                }
                ChartToolBarItem clicked = item;
                ToolStripButton button = new ToolStripButton(item.Name, item.Image, (s, e) =>
                {
                    if (ItemClick != null)
                    {
                        ItemClick(clicked, e);
                    }
                }) { Name = item.Name, ToolTipText = item.ToolTip };
                base.Items.Add(button);
            }
        }

        public class ToolBarItems : IEnumerable<ChartToolBarItem>
        {
            private readonly List<ChartToolBarItem> _list = new List<ChartToolBarItem>();
            private readonly ChartToolBar _owner;

            internal ToolBarItems(ChartToolBar owner) { _owner = owner; }

            public int Count { get { return _list.Count; } }

            public void Add(ChartToolBarItem item)
            {
                _list.Add(item);
                _owner.Rebuild();
            }

            public void Clear()
            {
                _list.Clear();
                _owner.Rebuild();
            }

            public IEnumerator<ChartToolBarItem> GetEnumerator() { return _list.GetEnumerator(); }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }

    /// <summary>Prints the chart on one page, inside the page margins.</summary>
    public class ChartPrintDocument : PrintDocument
    {
        private readonly ChartControl _chart;

        internal ChartPrintDocument(ChartControl chart) { _chart = chart; }

        public ChartPrintColorMode ColorMode { get; set; }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            _chart.Draw(e.Graphics, e.MarginBounds, ColorMode == ChartPrintColorMode.Mono);
            e.HasMorePages = false;
        }
    }

    public class ChartControl : Control
    {
        private readonly ChartPrintDocument _printDocument;

        public ChartControl()
        {
            PrimaryXAxis = new ChartAxis(ChartOrientation.Horizontal) { Chart = this };
            PrimaryYAxis = new ChartAxis(ChartOrientation.Vertical) { Chart = this };
            Axes = new ChartParts<ChartAxis>(this, (axis, chart) => axis.Chart = chart);
            Series = new ChartParts<ChartSeries>(this, (series, chart) => series.Points.Chart = chart);
            Titles = new ChartParts<ChartTitle>(this, (title, chart) => title.Chart = chart);
            // Title is kept apart from Titles, and Draw writes only the Titles collection. Text
            // set here is therefore never shown, and changing it does not redraw, since its Chart
            // stays null. Syncfusion shows the chart's Title above the plot.
            Title = new ChartTitle();
            Legend = new ChartLegend();
            ChartArea = new ChartArea();
            BorderAppearance = new ChartBorderAppearance();
            CustomPalette = new Color[0];
            ToolBar = new ChartToolBar();
            Controls.Add(ToolBar);
            _printDocument = new ChartPrintDocument(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ChartAxis PrimaryXAxis { get; private set; }
        public ChartAxis PrimaryYAxis { get; private set; }
        public ChartParts<ChartAxis> Axes { get; private set; }
        public ChartParts<ChartSeries> Series { get; private set; }
        public ChartParts<ChartTitle> Titles { get; private set; }
        public ChartTitle Title { get; private set; }
        public ChartLegend Legend { get; private set; }
        public ChartArea ChartArea { get; private set; }
        public ChartBorderAppearance BorderAppearance { get; private set; }
        public ChartToolBar ToolBar { get; private set; }
        public ChartPrintDocument PrintDocument { get { return _printDocument; } }
        public BrushInfo BackInterior { get; set; }
        public BrushInfo ChartInterior { get; set; }
        public Color[] CustomPalette { get; set; }
        public int ElementsSpacing { get; set; }
        /// <summary>
        /// The zoom flags and keys, ShowToolTips, CustomPalette, ElementsSpacing, TextAlignment and
        /// LegendsPlacement are stored only. The stub neither zooms nor shows tooltips, unlike
        /// Syncfusion when these are enabled.
        /// </summary>
        public bool EnableXZooming { get; set; }
        public bool EnableYZooming { get; set; }
        public ChartDock LegendPosition { get; set; }
        public ChartPlacement LegendsPlacement { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowToolTips { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public Keys ZoomIn { get; set; }
        public Keys ZoomOut { get; set; }
        public Keys ZoomUp { get; set; }
        public Keys ZoomDown { get; set; }
        public Keys ZoomLeft { get; set; }
        public Keys ZoomRight { get; set; }

        public bool ShowToolbar
        {
            get { return ToolBar.Visible; }
            set { ToolBar.Visible = value; }
        }

        /// <summary>Redraws the chart (from its own thread) after a change of what it shows.</summary>
        internal static void Changed(ChartControl chart)
        {
            if (chart == null)
            {
                return;
            }
            if (chart.InvokeRequired && chart.IsHandleCreated)
            {
                chart.BeginInvoke(new MethodInvoker(chart.Invalidate));
            }
            else
            {
                chart.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ClientRectangle;
            if (ToolBar.Visible)
            {
                area = Rectangle.FromLTRB(area.Left, ToolBar.Bottom, area.Right, area.Bottom);
            }
            Draw(e.Graphics, area, false);
        }

        /// <summary>Draws titles, axes and every series as lines into the bounds.</summary>
        internal void Draw(Graphics g, Rectangle bounds, bool mono)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (!mono && BackInterior != null)
            {
                using (Brush back = new SolidBrush(BackInterior.BackColor)) g.FillRectangle(back, bounds);
            }
            float top = bounds.Top + 4;
            foreach (ChartTitle title in Titles)
            {
                if (!string.IsNullOrEmpty(title.Text))
                {
                    g.DrawString(title.Text, Font, Brushes.Black, bounds.Left + 4, top);
                    top += Font.GetHeight(g) + 2;
                }
            }
            // The secondary axes (of the series drawn against them): X above the plot, Y right of it.
            ChartAxis secondX = null, secondY = null;
            foreach (ChartAxis axis in Axes)
            {
                if (axis.Orientation == ChartOrientation.Horizontal)
                {
                    secondX = axis;
                }
                else
                {
                    secondY = axis;
                }
            }
            float line = Font.GetHeight(g) + 2;
            // A row for the axis titles above the plot, and one for the secondary X axis' values.
            float titleRow = top;
            top += line + (secondX != null ? line : 0);
            int legendWidth = ShowLegend && LegendPosition == ChartDock.Right ? 120 : 0;
            int legendHeight = ShowLegend && LegendPosition == ChartDock.Bottom ? 20 : 0;
            int secondWidth = secondY != null ? 40 : 0;
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 50, (int)top + 4, bounds.Right - 20 - legendWidth - secondWidth, bounds.Bottom - 40 - legendHeight);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            if (!mono && ChartInterior != null)
            {
                using (Brush interior = new SolidBrush(ChartInterior.BackColor)) g.FillRectangle(interior, plot);
            }
            g.DrawRectangle(Pens.Black, plot);

            double xMin, xMax, yMin, yMax;
            Limits(PrimaryXAxis, true, out xMin, out xMax);
            Limits(PrimaryYAxis, false, out yMin, out yMax);
            g.DrawString(xMin.ToString("G4"), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            g.DrawString(xMax.ToString("G4"), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
            g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, bounds.Left + 2, plot.Bottom - 12);
            g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, bounds.Left + 2, plot.Top);
            if (!string.IsNullOrEmpty(PrimaryXAxis.Title))
            {
                g.DrawString(PrimaryXAxis.Title, Font, Brushes.Black, plot.Left + plot.Width / 2 - 30, plot.Bottom + 18);
            }
            if (!string.IsNullOrEmpty(PrimaryYAxis.Title))
            {
                g.DrawString(PrimaryYAxis.Title, Font, Brushes.Black, bounds.Left + 2, titleRow);
            }
            if (secondX != null)
            {
                Limits(secondX, true, out xMin, out xMax);
                g.DrawString(xMin.ToString("G4"), Font, Brushes.Black, plot.Left, titleRow + line);
                g.DrawString(xMax.ToString("G4"), Font, Brushes.Black, plot.Right - 30, titleRow + line);
                g.DrawString(secondX.Title ?? string.Empty, Font, Brushes.Black, plot.Left + plot.Width / 2 - 30, titleRow);
            }
            if (secondY != null)
            {
                Limits(secondY, false, out yMin, out yMax);
                g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, plot.Right + 2, plot.Bottom - 12);
                g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, plot.Right + 2, plot.Top);
                string title = secondY.Title ?? string.Empty;
                g.DrawString(title, Font, Brushes.Black, plot.Right + secondWidth - g.MeasureString(title, Font).Width, titleRow);
            }

            for (int s = 0; s < Series.Count; s++)
            {
                ChartSeries series = Series[s];
                Limits(series.XAxis ?? PrimaryXAxis, true, out xMin, out xMax);
                Limits(series.YAxis ?? PrimaryYAxis, false, out yMin, out yMax);
                Color color = series.Style.Interior != null ? series.Style.Interior.BackColor : Color.Black;
                using (Pen pen = new Pen(mono ? Color.Black : color, Math.Max(1f, series.Style.Border.Width)))
                {
                    List<PointF> points = new List<PointF>();
                    foreach (ChartPoint point in series.Points)
                    {
                        PointF next = new PointF(
                            (float)(plot.Left + (point.X - xMin) / (xMax - xMin) * plot.Width),
                            (float)(plot.Bottom - (point.YValues[0] - yMin) / (yMax - yMin) * plot.Height));
                        if (series.Type == ChartSeriesType.StepLine && points.Count > 0)
                        {
                            points.Add(new PointF(next.X, points[points.Count - 1].Y));
                        }
                        points.Add(next);
                    }
                    if (points.Count > 1)
                    {
                        Region clip = g.Clip;
                        g.SetClip(plot);
                        g.DrawLines(pen, points.ToArray());
                        g.Clip = clip;
                    }
                    if (ShowLegend)
                    {
                        float y = legendWidth > 0 ? plot.Top + s * 16 : plot.Bottom + 34;
                        float x = legendWidth > 0 ? plot.Right + secondWidth + 10 : plot.Left + s * 120;
                        g.DrawLine(pen, x, y + 7, x + 20, y + 7);
                        g.DrawString(series.Text, Font, Brushes.Black, x + 24, y);
                    }
                }
            }
        }

        /// <summary>The axis range: as set, or spanning the points of the series drawn against it.</summary>
        private void Limits(ChartAxis axis, bool x, out double min, out double max)
        {
            if (axis.RangeType == ChartAxisRangeType.Set && axis.Range.Max > axis.Range.Min)
            {
                min = axis.Range.Min;
                max = axis.Range.Max;
                return;
            }
            min = double.MaxValue;
            max = double.MinValue;
            foreach (ChartSeries series in Series)
            {
                if ((x ? series.XAxis ?? PrimaryXAxis : series.YAxis ?? PrimaryYAxis) != axis)
                {
                    continue;
                }
                foreach (ChartPoint point in series.Points)
                {
                    double value = x ? point.X : point.YValues[0];
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
            }
            if (axis.ForceZero)
            {
                min = Math.Min(min, 0);
                max = Math.Max(max, 0);
            }
            if (min > max)
            {
                min = 0;
                max = 1;
            }
            if (max - min < 1e-9)
            {
                max = min + 1;
            }
        }
    }
}
