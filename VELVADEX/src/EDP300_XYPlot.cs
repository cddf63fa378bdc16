using DRAVEVIO.DTM500.Library;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Chart;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace VELVADEX
{
    /// <summary>
    /// User Control which displays a chart(s) control from Syncfusion.Windows.Forms.Chart.dll
    /// Implementation for both XYPlot and Histogram
    /// </summary>
    public partial class EDP300_XYPlot : UserControl, IRegUnregister, IView
    {
        #region Private Variables

        /// <summary>
        /// The debugger 
        /// </summary>
        internal static DTGDebuggerHelper ObjDebugger = DTGDebuggerHelper.GetInstance;

        private readonly IResourceServer _objResourceServer;
        private ChartToolBarItem _chartToolBarPrintItem = new ChartToolBarItem();

        private ChartToolBarItem _chartToolBarReadItem = new ChartToolBarItem();
        private ChartToolBarItem _chartToolBarSaveItem = new ChartToolBarItem();
        private ChartToolBarSplitter _chartToolBarSplitter1 = new ChartToolBarSplitter();
        private bool _blnHistogram;
        private bool _blnLoading;
        private bool _blnRecursion;
        private bool _blnShowLegendCheckBox;
        private bool _blnUploadButtonVisible;

        private bool _blnVisibleChartTitle = true;
        private ChartAxis _caSecXaxis;
        private ChartAxis _caSecYaxis;
        private Color _clrTemp = Color.FromArgb(240, 240, 240);
        private ConnectState _enmConnectStatus;
        private SV4USER _enmUserLevels;
        private int _intConnectHdl;
        private int _intConnectStatus;
        /// <summary>
        /// Culture LCID read from the private country code item. 1033 stays in the field if the
        /// read fails.
        /// </summary>
        private int _intCountryCode = 1033;
        private int _intCurveCount;

        private int _intObjectHdl;

        private int _intPrivCountryCodeHdl;
        private int _intUserLevelHdl;
        private int _intUserLevelValue;
        private int _intViewHandle;
        private IAppletItemManager _objAppletRef;
        private ICComDlg _objComDlg;
        private IDlg _objDlg;
        private DTGSVItems _objSvItems;
        private EnumLegendPosition _objLegendPos;
        private IResource _objParent;

        private EnumPrimaryAxisRangeType _objPrimaryXAxisRange;
        private EnumPrimaryAxisRangeType _objPrimaryYAxisRange;

        private PrintDialog _pdPrintDialog;
        private PrintPreviewDialog _ppdPrintPreviewDlg;
        private MultiPrintDocument _mpdMultiprintDoc;
        /// <summary>
        /// Page total of the queued diagnosis and event history documents, shared by all instances.
        /// </summary>
        private static int _diagEventHistPageCount;

        private PageSettings _psPageSettings;
        private string _strChartTitle = string.Empty;
        private string _strControlName = "DTGXYPlot";
        private string _strGroupName = string.Empty;
        /// <summary>
        /// These lists are static and shared by every instance of the control, so charts from
        /// several plots collect into one valve health report.
        /// </summary>
        private static List<PrintDocument> printablePages = new List<PrintDocument>();
        private static List<PrintDocument> printableCharts = new List<PrintDocument>();
        private static List<PrintDocument> _diagEventHistPages = new List<PrintDocument>();
        private static List<DataManager> dataManager = new List<DataManager>();
        private static List<DataManager> dataManagerTestSummary = new List<DataManager>();
        private static List<DataManager> dataManagerTestUserSummary = new List<DataManager>();

        private bool _customDocPrint;
        private bool _customGridPrint;
        /// <summary>
        /// Static and shared by all instances. Each XML parse rebuilds it.
        /// </summary>
        private static DataManager[] _dataManagers;
        private static DataManager[] _dataManagersDeviceInfo;
        private string _devTag;
        private string _devname;
        private string _docName;
        /// <summary>
        /// Ten header slots, filled by position while parsing groups.
        /// </summary>
        private readonly string[] _headernames = new string[10];
        private Dictionary<int, string> _arrEnumeration = new Dictionary<int, string>();
        private FormatId _formatId;
        private DataGridView _gridView;
        private bool _secXaxis;
        private bool _secYaxis;
        private string _strFormatData = string.Empty;
        private string _strIdentifier = string.Empty;
        private int _typeData;
        private DataTypeId _typeId;
        private XmlDocument _xDataDoc;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public EDP300_XYPlot()
        {
            // InitializeComponent must run first, because FormToolbar and every property setter
            // work on chartControl1.
            InitializeComponent();

            _objResourceServer = new ResourceServer();
            _objComDlg = new ComDlg();
            _objDlg = Dlg.GetInstance;
            // The toolbar is built before _objParent exists, so it has no tooltips until Register.
            FormToolbar();
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// The read curve from device
        /// </summary>
        public event EventHandler ReadCurveFromDevice;

        #endregion Events

        #region Properties

        /// <summary>
        /// Gets or sets the type of the custom range, with custom range all parameters can be set with desired ranges
        /// </summary>
        /// <value>
        /// The type of the X axis range.
        /// </value>
        [Browsable(true)]
        [Description("Change the X-Axis Range Type to Fixed or Auto")]
        [Category("DTGXYPlot")]
        public EnumPrimaryAxisRangeType XAxisRangeType
        {
            get { return _objPrimaryXAxisRange; }

            set
            {
                _objPrimaryXAxisRange = value;

                if (_objPrimaryXAxisRange == EnumPrimaryAxisRangeType.Auto)
                {
                    chartControl1.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                }
                else
                {
                    // The fixed mode always resets the range to 0–100 in steps of 10, replacing
                    // any range set before.
                    chartControl1.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
                    chartControl1.PrimaryXAxis.Range.Min = 0;
                    chartControl1.PrimaryXAxis.Range.Max = 100;
                    chartControl1.PrimaryXAxis.Range.Interval = 10;
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the Y-axis range. Two enumerations, Auto or Set
        /// </summary>
        /// <value>
        /// The type of the y axis range.
        /// </value>
        [Browsable(true)]
        [Description("Change the Y-Axis Range Type to Fixed or Auto")]
        [Category("DTGXYPlot")]
        public EnumPrimaryAxisRangeType YAxisRangeType
        {
            get { return _objPrimaryYAxisRange; }

            set
            {
                _objPrimaryYAxisRange = value;

                if (_objPrimaryYAxisRange == EnumPrimaryAxisRangeType.Auto)
                {
                    chartControl1.PrimaryYAxis.RangeType = ChartAxisRangeType.Auto;
                }
                else
                {
                    // Same fixed range as the X axis: 0–100 in steps of 10.
                    chartControl1.PrimaryYAxis.RangeType = ChartAxisRangeType.Set;
                    chartControl1.PrimaryYAxis.Range.Min = 0;
                    chartControl1.PrimaryYAxis.Range.Max = 100;
                    chartControl1.PrimaryYAxis.Range.Interval = 10;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [Visible Upload Button] from the current device.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible upload; otherwise, <c>false</c>.
        /// </value>
        [Browsable(true)]
        [Description("Show/Hide the Load from device button in Toolbar")]
        [Category("DTGXYPlot")]
        public bool VisibleUploadButton
        {
            get { return _blnUploadButtonVisible; }

            // Read only when FormToolbar runs, which is in the constructor and again in Register.
            // It must therefore be set before Register to add the read button.
            set { _blnUploadButtonVisible = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating true for histogram and false for XYPlot.
        /// Affects styling such as Color, type of the curve for this control.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this control is for Histogram otherwise; <c>false</c> if XYPlot.
        /// </value>
        [Browsable(true)]
        [Description("Change the control to Histogram")]
        [Category("DTGXYPlot")]
        public bool Histogram
        {
            get { return _blnHistogram; }

            set
            {
                _blnHistogram = value;

                if (_blnHistogram)
                {
                    chartControl1.ChartInterior = new BrushInfo(Color.FromArgb(209, 209, 209));
                    // Series[0] and Series[1] must both exist when this is set. Curves added later
                    // get their type from AddNewSeries instead.
                    chartControl1.Series[0].Type = ChartSeriesType.StepLine;
                    chartControl1.Series[1].Type = ChartSeriesType.StepLine;
                    // This name tags the trace messages of this control.
                    _strControlName = "DTGHistogram";
                }
                else
                {
                    chartControl1.ChartInterior = new BrushInfo(Color.FromArgb(170, 170, 170));
                    chartControl1.Series[0].Type = ChartSeriesType.Line;
                    chartControl1.Series[1].Type = ChartSeriesType.Line;
                    _strControlName = "DTGXYplot";
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control displays, toolbar.
        /// toolbar contains buttons to save the curve in a csv file, and a print button to print the curve, and a load button(Optionally)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [visible toolbar]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(true)]
        [Description("Show/Hide the toolbar")]
        [Category("DTGXYPlot")]
        public bool VisibleToolbar
        {
            get { return chartControl1.ShowToolbar; }

            set { chartControl1.ShowToolbar = value; }
        }

        /// <summary>
        /// Gets or sets the name displayed on the control. Also forms part of the name in the CSV files.
        /// </summary>
        /// <value>
        /// The name of the chart.
        /// </value>
        [Browsable(true)]
        [Description("Title of the Chart")]
        [Category("DTGXYPlot")]
        public string ChartName
        {
            get { return _strChartTitle; }

            set
            {
                _strChartTitle = value;

                // While the title is hidden only the field changes. Setting VisibleChartTitle to
                // true shows it later.
                if (_blnVisibleChartTitle)
                {
                    chartControl1.Titles[0].Text = _strChartTitle;
                    chartControl1.Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets the position of the legend i.e., bottom or right.
        /// </summary>
        /// <value>
        /// The legend position.
        /// </value>
        [Browsable(true)]
        [Description("Postion of the Legend")]
        [Category("DTGXYPlot")]
        public EnumLegendPosition LegendPosition
        {
            get { return _objLegendPos; }

            set
            {
                _objLegendPos = value;
                chartControl1.LegendPosition = _objLegendPos == EnumLegendPosition.Bottom
                    ? ChartDock.Bottom
                    : ChartDock.Right;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to visible the legendCheckBoxes for each series.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [visible legend check box]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(true)]
        [Description("Show/Hide the checkboxes of the Legend")]
        [Category("DTGXYPlot")]
        public bool VisibleLegendCheckBox
        {
            get { return _blnShowLegendCheckBox; }

            set
            {
                _blnShowLegendCheckBox = value;
                chartControl1.Legend.VisibleCheckBox = _blnShowLegendCheckBox;
            }
        }

        /// <summary>
        /// Gets or sets the name of group displayed on the left side of the legend.
        /// Left as a Stub for now, Not in use. May or may not be removed in the future.
        /// </summary>
        /// <value>In Use for Now</value>
        [Browsable(true)]
        [Description("This property is now obsolete, used for backward compatability")]
        [Category("DTGXYPlot")]
        public string GroupName
        {
            get { return _strGroupName; }

            set { _strGroupName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the x-axis.
        /// </summary>
        /// <value>
        /// The name of the X axis.
        /// </value>
        [Browsable(true)]
        [Description("Title for X-Axis")]
        [Category("DTGXYPlot")]
        public string XAxisTitle
        {
            get { return chartControl1.PrimaryXAxis.Title; }

            set { chartControl1.PrimaryXAxis.Title = value; }
        }

        /// <summary>
        /// Gets or sets the name of the Y-axis.
        /// </summary>
        /// <value>
        /// The name of the Y axis.
        /// </value>
        [Browsable(true)]
        [Description("Title for Y-Axis")]
        [Category("DTGXYPlot")]
        public string YAxisTitle
        {
            get { return chartControl1.PrimaryYAxis.Title; }

            set { chartControl1.PrimaryYAxis.Title = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to visible chart title, on the control. 
        /// In the CSV files, the title appears irrespective of this property to maintain the log.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [visible chart title]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(true)]
        [Description("Show/Hide the Chart Title")]
        [Category("DTGXYPlot")]
        public bool VisibleChartTitle
        {
            get { return _blnVisibleChartTitle; }

            set
            {
                _blnVisibleChartTitle = value;

                if (_blnVisibleChartTitle)
                {
                    chartControl1.Titles[0].Text = _strChartTitle;
                    chartControl1.Refresh();
                }
                else
                {
                    chartControl1.Titles[0].Text = string.Empty;
                    chartControl1.Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to VisibleSeriesName, on the control.
        /// Left as a Stub for now, Not in use. May or may not be removed in the future.
        /// </summary>
        /// <value>In Use for Now</value>
        [Browsable(true)]
        [Description("This property is now obsolete, used for backward compatability")]
        [Category("DTGXYPlot")]
        public bool VisibleSeriesName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the legend of the chart is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [visible legend]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(true)]
        [Description("Show/Hide the legend")]
        [Category("DTGXYPlot")]
        public bool VisibleLegend
        {
            get { return chartControl1.ShowLegend; }

            set { chartControl1.ShowLegend = value; }
        }

        /// <summary>
        /// Gets the no. of x-axis. This property is 0 for now.
        /// </summary>
        /// <value>Not in Use for Now</value>
        [Browsable(false)]
        [Category("DTGXYPlot")]
        public static int XAxisCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the no. of y-axis. This property is 0 for now.
        /// </summary>
        /// <value>Not in Use for Now</value>
        [Browsable(false)]
        [Category("DTGXYPlot")]
        public static int YAxisCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the no. of curves or curves that can be added to the control.
        /// Limited to 8, colors of curves are designed for 8 curves as well.
        /// </summary>
        /// <value>
        /// The count of the curve.
        /// </value>
        [Browsable(true)]
        [Description("Max possible curves")]
        [Category("DTGXYPlot")]
        public static int CurveCount
        {
            get { return XyPlotConstants.MAX_CURVE_COUNT; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to enable zoom of the chart.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [visible zoom]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(true)]
        [Description("Enable/Disable Zoom of the chart")]
        [Category("DTGXYPlot")]
        public bool EnableZoom
        {
            get { return chartControl1.EnableXZooming; }

            set
            {
                chartControl1.EnableXZooming = value;
                chartControl1.EnableYZooming = value;
                chartControl1.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the color of the chart back.
        /// Left as a Stub for now, Not in use. May or may not be removed in the future.
        /// </summary>
        /// <value>In Use for Now</value>
        [Browsable(true)]
        [Description("This property is now obsolete, used for backward compatability")]
        [Category("DTGXYPlot")]
        public Color ChartBackColor
        {
            get { return _clrTemp; }

            set { _clrTemp = value; }
        }

        /// <summary>
        /// Gets or sets the color of the drawing interior Area(Black Space).
        /// Left as a Stub for now, Not in use. May or may not be removed in the future.
        /// </summary>
        /// <value>In Use for Now</value>
        [Browsable(true)]
        [Description("This property is now obsolete, used for backward compatability")]
        [Category("DTGXYPlot")]
        public Color AreaColor
        {
            get { return _clrTemp; }

            set { _clrTemp = value; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Cleans up the control - by deleting all the current data.
        /// example: Reset will delete the current curve / curves as well as the axis created by the user.
        /// </summary>
        public void Reset()
        {
            try
            {
                if (chartControl1.Series.Count > 0)
                {
                    chartControl1.Series.Clear();
                }
                _intCurveCount = 0;
                chartControl1.ShowLegend = false;
                // The "Default" series is added without counting it, so the next AddCurve clears
                // it.
                AddNewSeries("Default", false, false);
            }
            catch (IndexOutOfRangeException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
        }

        /// <summary>
        /// Adds a new secondary Y axis.
        /// </summary>
        /// <param name="title">The title.</param>
        public void AddSecondaryYaxis(string title)
        {
            _secYaxis = true;
            _caSecYaxis = new ChartAxis(ChartOrientation.Vertical)
            {
                DrawGrid = false,
                ValueType = ChartValueType.Double,
                LabelIntersectAction = ChartLabelIntersectAction.Wrap,
                OpposedPosition = true,
                RangeType = ChartAxisRangeType.Auto,
                Title = title,
                TitleAlignment = StringAlignment.Center,
                TitleColor = chartControl1.PrimaryYAxis.TitleColor,
                TitleFont = chartControl1.PrimaryYAxis.TitleFont,
                TitleSpacing = chartControl1.PrimaryYAxis.TitleSpacing
            };

            // Only the latest axis is kept in _caSecYaxis, both for removal and for new series.
            chartControl1.Axes.Add(_caSecYaxis);
        }

        /// <summary>
        /// Adds a new secondary X axis.
        /// </summary>
        /// <param name="title">The title.</param>
        public void AddSecondaryXaxis(string title)
        {
            _secXaxis = true;
            _caSecXaxis = new ChartAxis(ChartOrientation.Horizontal)
            {
                DrawGrid = false,
                ValueType = ChartValueType.Double,
                LabelIntersectAction = ChartLabelIntersectAction.Wrap,
                OpposedPosition = true,
                RangeType = ChartAxisRangeType.Auto,
                Title = title,
                TitleAlignment = StringAlignment.Center,
                TitleColor = chartControl1.PrimaryXAxis.TitleColor,
                TitleFont = chartControl1.PrimaryXAxis.TitleFont,
                TitleSpacing = chartControl1.PrimaryXAxis.TitleSpacing
            };
            // Only the latest axis is kept in _caSecXaxis, both for removal and for new series.
            chartControl1.Axes.Add(_caSecXaxis);
        }

        /// <summary>
        /// Removes the secondary Y axis.
        /// </summary>
        public void RemoveSecondaryYaxis()
        {
            if (_secYaxis)
            {
                // Removes the axis this control added. Nothing happens if none was added.
                int index = chartControl1.Axes.IndexOf(_caSecYaxis);
                chartControl1.Axes.RemoveAt(index);
                _secYaxis = false;
            }
        }

        /// <summary>
        /// Removes the secondary X axis.
        /// </summary>
        public void RemoveSecondaryXaxis()
        {
            if (_secXaxis)
            {
                int index = chartControl1.Axes.IndexOf(_caSecXaxis);
                chartControl1.Axes.RemoveAt(index);
                _secXaxis = false;
            }
        }

        /// <summary>
        /// Adds the X axis - usually in the event that control has been assigned a connection.
        /// Chart must be having its primary(single) X-axis only.
        /// First, Delete all its existing axes, before calling this method.
        /// </summary>
        /// <param name="axisUnit">The name of the x-axis.</param>
        /// <param name="minRange">The minimum range.</param>
        /// <param name="maxRange">The maximum range.</param>
        /// <param name="intervals">The interval between each point on x axis.</param>
        /// <param name="axisColor">Color of the axis.</param>
        /// <param name="drawGrid">if set to <c>true</c> draw axis as a grid.</param>
        /// <param name="gridColor">Color of the grid.</param>
        /// <returns>
        /// index of the axis created or 0 on successful assignemnt
        /// </returns>
        public int AddXAxis(
            string axisUnit,
            double minRange,
            double maxRange,
            double intervals,
            Color axisColor,
            bool drawGrid,
            Color gridColor)
        {
            // Only the title is applied, and the return value is always 0.
            chartControl1.PrimaryXAxis.Title = axisUnit;
            return 0;
        }

        /// <summary>
        /// Adds the Y axis - usually in the event that control has been assigned a connection.
        /// Chart must be having its primary(single) Y-axis only.
        /// First, Delete all its existing axes, before calling this method.
        /// </summary>
        /// <param name="axisUnit">The name of the y-axis.</param>
        /// <param name="minRange">The minimum range.</param>
        /// <param name="maxRange">The maximum range.</param>
        /// <param name="intervals">The interval between each point on y axis.</param>
        /// <param name="axisColor">Color of the axis.</param>
        /// <param name="drawGrid">if set to <c>true</c> draw axis as a grid.</param>
        /// <param name="gridColor">Color of the grid.</param>
        /// <returns>
        /// index of the axis created or 0 on successful assignemnt
        /// </returns>
        public int AddYAxis(
            string axisUnit,
            double minRange,
            double maxRange,
            double intervals,
            Color axisColor,
            bool drawGrid,
            Color gridColor)
        {
            // Only the title is applied, and the return value is always 1.
            chartControl1.PrimaryYAxis.Title = axisUnit;
            return 1;
        }

        /// <summary>
        /// Does the same as AddCurve() but on successfully adding the new curve, 
        /// this method returns a unique curveIndex number, which can be used to add points to this curve.
        /// Preferably, will be using this method instead of AddCurve.
        ///
        /// #####In case the secondary Axis of respective type is not yet created###
        /// Default: Same as this method AddCurve(int axisXIndex, int axisYIndex, System.Drawing.Color curveColor)
        /// </summary>
        /// <param name="curveName">Name of the plotted curve.</param>
        /// <param name="secYaxis">if set to <c>true</c> use secondary Y axis.</param>
        /// <param name="secXaxis">if set to <c>true</c> use secondary X axis.</param>
        /// <returns>
        /// 0 <= curveIndex
        /// On successfully adding the new curve
        /// -1 on unsuccessful operation
        /// </returns>
        public int AddCurve(string curveName, bool secYaxis, bool secXaxis)
        {
            try
            {
                // Eight is both CurveCount and the size of CustomPalette. AddNewSeries picks the
                // colour by this count, so it must stay below 8.
                if (_intCurveCount >= XyPlotConstants.MAX_CURVE_COUNT)
                {
                    return -1;
                }

                // The first curve clears the placeholder series. These are the two sample series
                // from InitializeComponent, or the "Default" series from Reset.
                if (_intCurveCount == 0)
                {
                    if (chartControl1.Series.Count > 0)
                    {
                        chartControl1.Series.Clear();
                    }
                    AddNewSeries(curveName, secYaxis, secXaxis);
                }
                else
                {
                    AddNewSeries(curveName, secYaxis, secXaxis);
                }
                ++_intCurveCount;
                // A single curve is shown without a legend.
                chartControl1.ShowLegend = _intCurveCount != 1;
                // With more than three curves the legend checkboxes are always shown. With two or
                // three curves they follow VisibleLegendCheckBox.
                if (_intCurveCount > 3)
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else if (_intCurveCount >= 2 && _blnShowLegendCheckBox)
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else
                {
                    chartControl1.Legend.VisibleCheckBox = false;
                }
                // The returned index is the series position that DrawCurve expects.
                return _intCurveCount - 1;
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
                return -1;
            }
            catch (IndexOutOfRangeException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Adds a new curve with the given curveName, secondary axis are not associated with this curve.
        /// Does the same as AddCurve(string curveName), but on successfully adding the new curve, 
        /// this method returns a unique curveIndex number, which can be used to add points to this curve.
        /// A user can account for the number of curves that has been added to the control based on this returned curveIndex
        /// if (curveIndex == -1) -> unsuccessful operation, Z-axis does not exist
        /// if curveIndex is numeric, say n, then
        /// if n = 0; the newly added curve is the first curve.
        ///           user may need to add the Z-axis.
        /// if n &gt; 0; user does not need to add the axes because it is already set and at least
        /// one curve has already been added before this particular curve.
        /// </summary>
        /// <param name="curveName">Name of the curve.</param>
        /// <returns>
        /// 0 <= curveIndex
        /// On successfully adding the curve
        /// -1 on unsuccessful operation
        /// </returns>
        public int AddCurve(string curveName)
        {
            try
            {
                // Same limit and legend rules as the overload above, always on the primary axes.
                if (_intCurveCount >= XyPlotConstants.MAX_CURVE_COUNT)
                {
                    return -1;
                }

                if (_intCurveCount == 0)
                {
                    if (chartControl1.Series.Count > 0)
                    {
                        chartControl1.Series.Clear();
                    }
                    AddNewSeries(curveName, false, false);
                }
                else
                {
                    AddNewSeries(curveName, false, false);
                }
                ++_intCurveCount;
                chartControl1.ShowLegend = _intCurveCount != 1;
                if (_intCurveCount > 3)
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else if (_intCurveCount >= 2 && _blnShowLegendCheckBox)
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else
                {
                    chartControl1.Legend.VisibleCheckBox = false;
                }
                return _intCurveCount - 1;
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
                return -1;
            }
            catch (IndexOutOfRangeException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Used, when the control is to be associated with a connection (secondary axes are to be used).
        /// Returns a unique curveIndex number, which can be used to add points to this curve.
        /// A user can account for the number of curves that has been added to the control based on this returned curveIndex
        /// if (curveIndex == -1) -> unsuccessful operation, Z-axis does not exist
        /// if curveIndex is numeric, say n, then
        /// if n = 0; the newly added curve is the first curve.
        ///           user may need to add the Z-axis.
        /// if n &gt; 0; user does not need to add the axes because it is already set and at least
        /// one curve has already been added before this particular curve.
        /// </summary>
        /// <param name="curveName">Name of the curve.</param>
        /// <param name="axisXIndex">The index of the x-axis.</param>
        /// <param name="axisYIndex">The index of the y-axis.</param>
        /// <param name="curveColor">The color of the curve.</param>
        /// <returns>
        /// 0 <= curveIndex
        /// On successfully adding the curve
        /// -1 on unsuccessful operation
        /// </returns>
        public int AddCurve(string curveName, int axisXIndex, int axisYIndex, Color curveColor)
        {
            // This overload caps on Series.Count rather than _intCurveCount and requires only that
            // both axis indices are non-negative.
            if (axisXIndex >= 0 && axisYIndex >= 0 && chartControl1.Series.Count < XyPlotConstants.MAX_CURVE_COUNT)
            {
                if (_intCurveCount == 0)
                {
                    if (chartControl1.Series.Count > 0)
                    {
                        chartControl1.Series.Clear();
                    }
                    AddNewSeries(curveName, false, false);
                }
                else
                {
                    AddNewSeries(curveName, false, false);
                }
                ++_intCurveCount;
                chartControl1.ShowLegend = _intCurveCount != 1;
                if (_intCurveCount > 3)
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else if (_intCurveCount >= 2 && _blnShowLegendCheckBox)
                {
                    chartControl1.Legend.VisibleCheckBox = true;
                }
                else
                {
                    chartControl1.Legend.VisibleCheckBox = false;
                }
                return _intCurveCount - 1;
            }
            return -1;
        }

        /// <summary>
        /// Draws the curve, using the given curveIndex,
        /// which was obtained when registering a curve i.e., AddCurve(...)
        /// that returned curveIndex a(&gt;=0), valueX is the new X-point to be displayed,
        /// valueY is the new Y-point to be displayed, and the chart is updated automatically.
        /// Blocks the same point(valueX, valueY) from being added
        /// </summary>
        /// <param name="curveIndex">Index of the curve.</param>
        /// <param name="valueX">The new X point value.</param>
        /// <param name="valueY">The new Y point value.</param>
        public void DrawCurve(int curveIndex, double valueX, double valueY)
        {
            try
            {
                // An index outside the current series is ignored without a trace.
                if (curveIndex >= chartControl1.Series.Count || curveIndex < 0)
                {
                    return;
                }

                // This is a linear scan, so each added point is compared with every point already
                // on the curve. n points cost about n²/2 comparisons: 1000 points is roughly
                // 500,000.
                foreach (ChartPoint chartPoint in chartControl1.Series[curveIndex].Points)
                {
                    // With double.Epsilon as the bound only an exact match counts, so 1.0 and
                    // 1.0000001 are both kept.
                    if (Math.Abs(chartPoint.X - valueX) < double.Epsilon && Math.Abs(chartPoint.YValues[0] - valueY) < double.Epsilon)
                    {
                        return;
                    }
                }

                chartControl1.Series[curveIndex].Points.Add(valueX, new[] { valueY });
            }
            catch (IndexOutOfRangeException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
        }

        /// <summary>
        /// Sets the device name, the tag, the xml document and the grid that are printed along with the chart.
        /// </summary>
        public void SetPrintData(string devName, string tag, XmlDocument xdoc, DataGridView gridView)
        {
            // TrimEnd with an empty array removes trailing white space.
            _devname = _objParent.GetTextFromResource(devName).TrimEnd(new char[] { });
            _devTag = _objParent.GetTextFromResource(tag).TrimEnd(new char[] { });
            // A null grid or document keeps the one set by an earlier call. These flags are only
            // ever switched on.
            if (gridView != null)
            {
                _customGridPrint = true;
                _gridView = gridView;
            }

            if (xdoc != null)
            {
                _customDocPrint = true;
                _xDataDoc = xdoc;
            }
        }

        /// <summary>
        /// Method to get the data from a xml document.
        /// </summary>
        /// <param name="xdoc">XML document object</param>
        private void GetDataFromXml(XmlDocument xdoc)
        {
            if (xdoc == null)
            {
                return;
            }
            // If there is no Document element, or it has no children, one DataManager is still
            // built below from header slot 0 and a null parameter array.
            var parameters = new Parameters[1][];
            var document = (XmlElement) xdoc.GetElementsByTagName("Document").Item(0);
            int noOfGroups = 1;
            int i = 0;

            if (document != null && document.HasAttributes)
            {
                _docName = _objParent.GetTextFromResource(document.GetAttribute("Text"));
            }

            if (document != null && document.HasChildNodes)
            {
                XmlNodeList groupNodeList = xdoc.GetElementsByTagName("Group");
                int j = 0;

                noOfGroups = groupNodeList.Count;
                // One slot per Group element anywhere in the document, not only direct children of
                // Document.
                parameters = new Parameters[groupNodeList.Count][];

                foreach (XmlNode groupNode in groupNodeList)
                {
                    var groupElement = (XmlElement) groupNode;

                    if (groupElement.HasAttributes)
                    {
                        // Only groups with attributes take a header slot, while j advances for
                        // every group. Headers and parameter arrays pair up by position only when
                        // every group has attributes. _headernames holds ten entries, so no more
                        // than ten named groups fit.
                        _headernames[i++] = _objParent.GetTextFromResource(groupElement.GetAttribute("Text"));
                    }

                    if (groupElement.HasChildNodes)
                    {
                        XmlNodeList itemNodeList = groupElement.ChildNodes;

                        parameters[j] = new Parameters[itemNodeList.Count];

                        for (int k = 0; k < itemNodeList.Count; k++)
                        {
                            XmlNode itemNode = itemNodeList[k];

                            if (itemNode.Attributes != null)
                            {
                                // Attribute 0 is a resource id for the label. Attribute 1 is an
                                // item id whose live value GetItemValue reads.
                                parameters[j][k].Name = _objParent.GetTextFromResource(itemNode.Attributes[0].Value);
                                parameters[j][k].Value = (GetItemValue(itemNode.Attributes[1].Value)).Trim();
                            }
                        }
                    }
                    j++;
                }
            }

            // The static array is shared by all instances and rebuilt on every parse.
            _dataManagers = new DataManager[noOfGroups];

            for (int l = 0; l < noOfGroups; l++)
            {
                _dataManagers[l] = new DataManager(_headernames[l], parameters[l]);
            }
        }

        /// <summary>
        /// Extension method gets the data from ValveHealthReport XML and also SVTest XML object..
        /// </summary>
        /// <param name="xdoc">XML document object</param>
        /// <param name="deviceInfo">check for device info group</param>
        private void GetValveHealthReportDataFromXml(XmlDocument xdoc, bool deviceInfo)
        {
            if (xdoc == null)
            {
                return;
            }

            var parameters = new Parameters[1][];
            var document = (XmlElement)xdoc.GetElementsByTagName("Document").Item(0);

            int noOfGroups = 1;
            int i = 0;

            if (document != null && document.HasChildNodes)
            {
                XmlNodeList groupNodeList = xdoc.GetElementsByTagName("Group");
                int j = 0;
                parameters = new Parameters[groupNodeList.Count][];

                foreach (XmlNode groupNode in groupNodeList)
                {
                    var groupElement = (XmlElement)groupNode;

                    if (groupElement.HasAttributes)
                    {
                        _objParent.GetTextFromResource(groupElement.GetAttribute("Text"));

                        if (deviceInfo)
                        {
                            // Device info takes every group except TEST_SETTINGS, and the other
                            // branch takes only TEST_SETTINGS. The match is on the raw attribute,
                            // before any resource lookup.
                            if (!groupElement.GetAttribute("Text").Equals("TEST_SETTINGS"))
                            {
                                if (document.HasAttributes)
                                {
                                    _docName = _objParent.GetTextFromResource("DTM_IDENTIFICATION");
                                }

                                _headernames[i++] = _objParent.GetTextFromResource(groupElement.GetAttribute("Text"));
                                // This presumes exactly one TEST_SETTINGS group among all groups.
                                // With 4 groups, 3 device info tables are built.
                                noOfGroups = (groupNodeList.Count) - 1;

                                if (groupElement.HasChildNodes)
                                {
                                    XmlNodeList itemNodeList = groupElement.ChildNodes;

                                    parameters[j] = new Parameters[itemNodeList.Count];

                                    for (int k = 0; k < itemNodeList.Count; k++)
                                    {
                                        XmlNode itemNode = itemNodeList[k];

                                        if (itemNode.Attributes != null)
                                        {
                                            parameters[j][k].Name = _objParent.GetTextFromResource(itemNode.Attributes[0].Value);
                                            parameters[j][k].Value = GetItemValue(itemNode.Attributes[1].Value).Trim();
                                        }
                                    }
                                }
                                j++;
                            }
                        }
                        else
                        {
                            if (groupElement.GetAttribute("Text").Equals("TEST_SETTINGS") && groupElement.HasChildNodes)
                            {
                                if (document.HasAttributes)
                                {
                                    _docName = _objParent.GetTextFromResource(document.GetAttribute("Text"));
                                }

                                // TEST_SETTINGS is headed by the document name, not the group
                                // name. Neither i nor j advances in this branch, so only one group
                                // is stored, in slot 0.
                                _headernames[i] = _docName;
                                XmlNodeList itemNodeList = groupElement.ChildNodes;

                                parameters[j] = new Parameters[itemNodeList.Count];

                                for (int k = 0; k < itemNodeList.Count; k++)
                                {
                                    XmlNode itemNode = itemNodeList[k];

                                    if (itemNode.Attributes != null)
                                    {
                                        parameters[j][k].Name = _objParent.GetTextFromResource(itemNode.Attributes[0].Value);
                                        parameters[j][k].Value = GetItemValue(itemNode.Attributes[1].Value).Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (deviceInfo)
            {
                // Replaces the previous device info array; it is never appended to.
                _dataManagersDeviceInfo = new DataManager[noOfGroups];

                for (int l = 0; l < noOfGroups; l++)
                {
                    _dataManagersDeviceInfo[l] = new DataManager(_headernames[l], parameters[l]);
                }
            }
            else
            {
                for (int l = 0; l < noOfGroups; l++)
                {
                    // Appends rather than replaces. The static list grows with each call until
                    // PrintValveHealthReport clears it.
                    dataManager.Add(new DataManager(_headernames[l], parameters[l]));
                }
            }
        }

        /// <summary>
        /// Shows the preview and print.
        /// </summary>
        private void ShowPreviewAndPrint()
        {
            _pdPrintDialog = new PrintDialog();
            _psPageSettings = new PageSettings();
            _ppdPrintPreviewDlg = new PrintPreviewDialog();

            // size of the window is set to page
            try
            {
                _psPageSettings.Landscape = true;
                // The chart is rendered in monochrome for printing.
                chartControl1.PrintDocument.ColorMode = ChartPrintColorMode.Mono;

                ((PrintDocument)chartControl1.PrintDocument).DocumentName = chartControl1.Titles[0].Text;

                MultiPrintDocument mpdMultiprintDoc;
                // The paper order is parameters, chart, grid. Count is the total page count, with
                // the chart always one page. Example: 2 grid pages and 1 parameter page give 2 + 1
                // + 1 = 4.
                if (_customGridPrint && _customDocPrint)
                {
                    var gridPrintDocument = new PrintGridDocument(_gridView) { DocumentName = chartControl1.Titles[0].Text };

                    // The XML is parsed again on every print, so item values are read fresh each
                    // time.
                    GetDataFromXml(_xDataDoc);

                    var parameterPrintDocument = new PrintParameterDocument(_dataManagers) { DocumentName = _docName };
                    mpdMultiprintDoc = new MultiPrintDocument(new PrintDocument[] { parameterPrintDocument,
                                                              chartControl1.PrintDocument, gridPrintDocument })
                    {
                        Count =
                            (gridPrintDocument.IntTotalPages + parameterPrintDocument.IntTotalPages + 1)
                    };
                }
                else if (_customDocPrint)
                {
                    GetDataFromXml(_xDataDoc);
                    var parameterPrintDocument = new PrintParameterDocument(_dataManagers) { DocumentName = _docName };
                    mpdMultiprintDoc = new MultiPrintDocument(new PrintDocument[] { parameterPrintDocument, chartControl1.PrintDocument })
                    {
                        Count = (parameterPrintDocument.IntTotalPages + 1)
                    };
                }
                else if (_customGridPrint)
                {
                    var gridPrintDocument = new PrintGridDocument(_gridView)
                    {
                        DocumentName =
                            chartControl1.Titles[0].Text,
                    };
                    mpdMultiprintDoc = new MultiPrintDocument(new PrintDocument[] { chartControl1.PrintDocument, gridPrintDocument })
                    {
                        Count =
                            (gridPrintDocument.IntTotalPages + 1)
                    };
                }
                else
                {
                    mpdMultiprintDoc = new MultiPrintDocument(new PrintDocument[] { chartControl1.PrintDocument }) { Count = 1 };
                }
                mpdMultiprintDoc._resource = _objParent;
                mpdMultiprintDoc.DeviceName = _devname;
                mpdMultiprintDoc.DeviceTag = _devTag;
                mpdMultiprintDoc.DefaultPageSettings = _psPageSettings;
                mpdMultiprintDoc.DocumentName = _objParent.GetTextFromResource("RES_DOCNAME");

                _pdPrintDialog.Document = mpdMultiprintDoc;

                _ppdPrintPreviewDlg.Document = _pdPrintDialog.Document;

                // Removing before adding keeps exactly one BeginPrint subscription on the
                // document.
                _ppdPrintPreviewDlg.Document.BeginPrint -= DocumentBeginPrint;
                _ppdPrintPreviewDlg.Document.BeginPrint += DocumentBeginPrint;

                // Lets the preview's own rendering pass DocumentBeginPrint without a print dialog.
                // DocumentBeginPrint resets it.
                _blnLoading = true;

                _ppdPrintPreviewDlg.ShowDialog();
            }
            catch (DriveNotFoundException)
            {
                // All four print errors show the same resource message.
                Dlg.GetInstance.DTGMessageBox(
                    _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            catch (InvalidPrinterException)
            {
                Dlg.GetInstance.DTGMessageBox(
                    _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            catch (IOException)
            {
                Dlg.GetInstance.DTGMessageBox(
                _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly,
                _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            catch (InvalidOperationException)
            {
                Dlg.GetInstance.DTGMessageBox(
                    _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            finally
            {
                // Both dialogs are disposed after every attempt, including after an error message.
                _ppdPrintPreviewDlg.Dispose();
                _pdPrintDialog.Dispose();
            }
        }

        /// <summary>
        /// Extension method.
        /// Prepares the valve health report document.
        /// </summary>
        public void PrepareValveHealthReport()
        {
            chartControl1.PrintDocument.ColorMode = ChartPrintColorMode.Mono;
            ((PrintDocument)chartControl1.PrintDocument).DocumentName = chartControl1.Titles[0].Text;

            if (_customGridPrint && _customDocPrint)
            {
                PrintGridDocument gridPrintDocument = new PrintGridDocument(_gridView) { DocumentName = chartControl1.Titles[0].Text };
                // Appends the TEST_SETTINGS group to the static dataManager list. Every chart
                // prepared this way adds one more test settings table.
                GetValveHealthReportDataFromXml(_xDataDoc, false);
                // In the grid-and-document mode the chart joins the chart list and the grid joins
                // the page list, so the grid prints ahead of all charts.
                printableCharts.Add((PrintDocument)chartControl1.PrintDocument);
                printablePages.Add(gridPrintDocument);
            }
            else if (_customDocPrint)
            {
                GetValveHealthReportDataFromXml(_xDataDoc, false);
                // A chart whose title is still the InitializeComponent default "chartTitle1" is
                // left out of the report.
                if (!"chartTitle1".Equals(((PrintDocument)chartControl1.PrintDocument).DocumentName))
                {
                    printableCharts.Add((PrintDocument)chartControl1.PrintDocument);
                }
            }
            else if (!_customGridPrint)
            {
                printableCharts.Add((PrintDocument)chartControl1.PrintDocument);
            }
        }

        /// <summary>
        /// Extension method.
        /// Prepares the valve health report document - device info.
        /// </summary>
        public void PrepareValveHealthReportDeviceInfo()
        {
            // A null XmlResolver stops Load from fetching external DTDs or entities.
            var fileloc = new XmlDocument { XmlResolver = null };
            string helpFileName = _objDlg.GetInstallationRoot + _objSvItems.FetchHelpFileName();
            // The report layout file is expected beside the help file. Example:
            // "Root\Help\dev.chm" gives "Root\Help\ValveHealthReport.xml". With no backslash,
            // LastIndexOf returns -1, the prefix is empty, and the bare file name is resolved
            // against the current directory.
            var path = helpFileName.Substring(0, helpFileName.LastIndexOf('\\') + 1) + "ValveHealthReport.xml";

            if (!path.Equals(null))
            {
                try
                {
                    fileloc.Load(path);
                    // The resource label and the live device value are joined here. SetPrintData
                    // then passes the joined text through GetTextFromResource once more.
                    SetPrintData(_objParent.GetTextFromResource("DEVICE_NAME") + GetItemValue("Device_Type"),
                        _objParent.GetTextFromResource("TAG_NAME") + GetItemValue("tag"),
                        fileloc, null);
                    
                }
                catch (FileNotFoundException fileNotFoundException)
                {
                    ObjDebugger.DTGTraceMessage(
                    _objParent.GetTextFromResource("DTM_VALVEHEALTHREPORT"),
                        Severity.Error,
                         _objParent.GetTextFromResource("DTM_PRINTDATA_ERROR_DESC") + fileNotFoundException.StackTrace);

                    _objDlg.DTGMessageBox(
                      _objParent.GetTextFromResource("DTM_PRINTDATA_ERROR_DESC"),
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1,
                      default(MessageBoxOptions),
                      _objParent.GetTextFromResource("DTM_ERROR"),
                      "");
                }
                catch (Exception exception)
                {
                    ObjDebugger.DTGTraceMessage(
                    _objParent.GetTextFromResource("DTM_VALVEHEALTHREPORT"),
                        Severity.Error,
                         exception.StackTrace);
                }
            }

            // Runs even when loading failed. It then works on the _xDataDoc left by an earlier
            // SetPrintData, or returns at once if there is none.
            GetValveHealthReportDataFromXml(_xDataDoc, true);
        }

        /// <summary>
        /// Extension method.
        /// Prepares the valve health report document - test summary.
        /// </summary>
        /// <param name="testSummaryDataManager"> testSummaryDataManager object to prepare documents</param>
        public void PrepareValveHealthReportTestSummary(List<DataManager> testSummaryDataManager)
        {
            // Stores the caller's list by reference, so later changes by the caller reach the
            // report. It is not cleared after printing.
            dataManagerTestSummary = testSummaryDataManager;
        }

        /// <summary>
        /// Extension method.
        /// Prepares the valve health report document - test user summary.
        /// </summary>
        /// <param name="testUserDataManager"> testUserDataManager object to prepare documents</param>
        public void PrepareValveHealthReportTestUserSummary(List<DataManager> testUserDataManager)
        {
            var printableParameterDocument = new PrintParameterDocument(testUserDataManager.ToArray())
            {
                DocumentName = _objParent.GetTextFromResource("DTM_VALVEHEALTHREPORT")
            };
            // Test user summaries are queued ahead of the test summary pages that
            // PrintValveHealthReport adds.
            printablePages.Add(printableParameterDocument);
        }

        /// <summary>
        /// Extension method.
        /// Prepares the diagnosis history report documents
        /// </summary>
        /// <param name="printDoc"> printDoc object to prepare documents</param>
        /// <param name="pageCount"> diagnosis history report page coun</param>
        public void PrepareDiagnosisHistoryReport(PrintDocument printDoc, double pageCount)
        {
            // The diagnosis history starts a new page total, so it must be prepared before the
            // event history, which only adds to it. Convert.ToInt32 rounds a tie to the even
            // integer: 2.5 pages counts as 2 and 3.5 as 4.
            _diagEventHistPageCount = 0;
            _diagEventHistPageCount += Convert.ToInt32(pageCount);
            printDoc.DocumentName = "";
            _diagEventHistPages.Add(printDoc);
        }

        /// <summary>
        /// Extension method.
        /// Prepares the event history report
        /// </summary>
        /// <param name="printDoc"> printDoc object to prepare documents</param>
        /// <param name="pageCount"> event history report page count</param>
        public void PrepareEventHistoryReport(PrintDocument printDoc, double pageCount)
        {
            // Adds to the total started by PrepareDiagnosisHistoryReport. If this runs first, it
            // adds to whatever total is left in the static field.
            _diagEventHistPageCount += Convert.ToInt32(pageCount);
            printDoc.DocumentName = "";
            _diagEventHistPages.Add(printDoc);
        }

        /// <summary>
        /// Extension method.
        /// Prints the valve health report.
        /// </summary>
        public void PrintValveHealthReport()
        {
            // size of the window is set to page
            try
            {
                _psPageSettings = new PageSettings();
                _psPageSettings.Landscape = true;

                PrintParameterDocument printableParameterDocument;

                // Prints whatever list PrepareValveHealthReportTestSummary last stored. Before any
                // call it is the empty list created at startup.
                printableParameterDocument = new PrintParameterDocument(dataManagerTestSummary.ToArray()) { DocumentName = "" };
                printablePages.Add(printableParameterDocument);

                // _dataManagersDeviceInfo is only built by PrepareValveHealthReportDeviceInfo, so
                // that method has to run before this one.
                printableParameterDocument = new PrintParameterDocument(_dataManagersDeviceInfo) { DocumentName = "" };
                printablePages.Add(printableParameterDocument);

                printableParameterDocument = new PrintParameterDocument(dataManager.ToArray())
                {
                    DocumentName =
                        _objParent.GetTextFromResource("TEST_SETTINGS"),
                };
                printablePages.Add(printableParameterDocument);

                // Final order on paper is everything in printablePages, then the charts, then the
                // diagnosis and event history documents. printablePages holds the grid pages and
                // test user summaries in the order they were prepared, followed by the test
                // summary, device info and test settings added just above.
                var docs = new PrintDocument[printablePages.Count +
                                             printableCharts.Count + _diagEventHistPages.Count];

                int chartsCounter = 0;
                int eventCounter = 0;
                for (int i = 0; i < printablePages.Count; i++)
                {
                    docs[i] = printablePages[i];
                }
                for (int i = printablePages.Count; i < printablePages.Count + printableCharts.Count; i++)
                {
                    docs[i] = printableCharts[chartsCounter];
                    chartsCounter++;
                }
                for (int i = printablePages.Count + printableCharts.Count; i < printablePages.Count +
                     printableCharts.Count + _diagEventHistPages.Count; i++)
                {
                    docs[i] = _diagEventHistPages[eventCounter];
                    eventCounter++;
                }
                // Count adds the number of documents in the first two lists, the history page
                // total and one more. Example: 5 parameter documents, 3 charts and 4 history pages
                // give 5 + 3 + 4 + 1 = 13.
                _mpdMultiprintDoc = new MultiPrintDocument(docs)
                {
                    Count =
                        (printablePages.Count + printableCharts.Count +
                         _diagEventHistPageCount + 1)
                };

                _mpdMultiprintDoc._resource = _objParent;
                _mpdMultiprintDoc.DocumentName = _objParent.GetTextFromResource("RES_DOCNAME");
                _mpdMultiprintDoc.DeviceName = _devname;
                _mpdMultiprintDoc.DeviceTag = _devTag;
                _mpdMultiprintDoc.DefaultPageSettings = _psPageSettings;
                _pdPrintDialog = new PrintDialog();
                _ppdPrintPreviewDlg = new PrintPreviewDialog();
                _pdPrintDialog.Document = _mpdMultiprintDoc;
                _ppdPrintPreviewDlg.Document = _pdPrintDialog.Document;

                _ppdPrintPreviewDlg.Document.BeginPrint -= DocumentBeginPrint;
                _ppdPrintPreviewDlg.Document.BeginPrint += DocumentBeginPrint;

                _blnLoading = true;

                _ppdPrintPreviewDlg.ShowDialog();
            }
            catch (DriveNotFoundException)
            {
                Dlg.GetInstance.DTGMessageBox(
                    _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            catch (InvalidPrinterException)
            {
                Dlg.GetInstance.DTGMessageBox(
                    _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            catch (IOException)
            {
                Dlg.GetInstance.DTGMessageBox(
                _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly,
                _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            catch (InvalidOperationException)
            {
                Dlg.GetInstance.DTGMessageBox(
                    _objParent.GetTextFromResource("RES_PRINT_MESSAGE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objParent.GetTextFromResource("RES_PRINT"), null);
            }
            finally
            {
                _ppdPrintPreviewDlg.Dispose();
                _pdPrintDialog.Dispose();
                // These lists are static and shared by every instance, so clearing here keeps one
                // report's pages out of the next. dataManagerTestSummary and _dataManagersDeviceInfo
                // are not cleared and keep their last values.
                dataManager.Clear();
                printablePages.Clear();
                printableCharts.Clear();
                _diagEventHistPages.Clear();
                _diagEventHistPageCount = 0;
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Document the begin print.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void DocumentBeginPrint(object sender, PrintEventArgs e)
        {
            // BeginPrint fires when the preview renders its pages and again when the preview's own
            // print button sends the job. _blnRecursion lets the nested Print() below pass through
            // without asking the user a second time.
            if (_blnRecursion)
            {
                return;
            }

            // _blnLoading is true only for the first BeginPrint after the preview opens, which is
            // the preview rendering. Any later BeginPrint is a real print request. It is cancelled
            // and re-issued through the PrintDialog so the user can pick a printer.
            if (!_blnLoading)
            {
                e.Cancel = true;
                if (_pdPrintDialog.ShowDialog() == DialogResult.OK)
                {
                    // Print() raises BeginPrint on this same handler. The flag makes that nested
                    // call return at once, so it does not cancel and reopen the dialog.
                    _blnRecursion = true;
                    _pdPrintDialog.Document.Print();
                    _blnRecursion = false;
                }
            }

            // After the preview has rendered once, every further BeginPrint takes the print dialog
            // path above.
            _blnLoading = false;
        }

        /// <summary>
        /// Saves the chart data to a csv format.
        /// </summary>
        private void SaveChartDataToFile()
        {
            // Open a save file dialog with proper display, default and file filters.
            try
            {
                _objComDlg.Title = _objParent.GetTextFromResource("DTM_SAVE_XYPLOT");
                _objComDlg.Filter = "CSV Files (*.CSV)|*.csv";
                _objComDlg.CheckFileExists = false;
                _objComDlg.CheckPathExists = true;
                _objComDlg.DefaultExt = ".CSV";
                _objComDlg.AddExtension = true;

                var result = (DialogResult)_objComDlg.ShowSaveFileDialog();

                string strFileName;

                if (result == DialogResult.OK)
                {
                    strFileName = _objComDlg.FileName;
                }
                else
                {
                    return;
                }

                if (string.IsNullOrEmpty(strFileName))
                {
                    return;
                }

                var strb = new StringBuilder();

                strb.Append(!_blnHistogram ? "XYPlot" : "Histogram");
                strb.Append("\n");

                int maxCount = 0;

                for (int i = 0; i < chartControl1.Series.Count; i++)
                {
                    string strSeriesName = chartControl1.Series[i].Name;
                    strb.Append(strSeriesName);
                    strb.Append(";");
                    strb.Append(";");
                }

                strb.Append("\n");

                for (int i = 0; i < chartControl1.Series.Count; i++)
                {
                    if (!string.IsNullOrEmpty(XAxisTitle) && !string.IsNullOrEmpty(YAxisTitle))
                    {
                        strb.Append(XAxisTitle);
                        strb.Append(";");
                        strb.Append(YAxisTitle);
                        strb.Append(";");
                    }
                }

                strb.Append("\n");

                // The number of rows is set by the longest series.
                foreach (ChartSeries chartSeries in chartControl1.Series)
                {
                    maxCount = Math.Max(maxCount, chartSeries.Points.Count);
                }

                for (int i = 0; i < maxCount; i++)
                {
                    foreach (ChartSeries chartSeries in chartControl1.Series)
                    {
                        try
                        {
                            // If a shorter series has no point at i and the lookup throws an
                            // ArgumentException, the handler writes two empty cells so later
                            // columns stay aligned. Example: with 3 and 5 points, rows 4 and 5
                            // start with ";;".
                            ChartPoint cp = chartSeries.Points[i];

                            // this is because we are supposed to give two columns named X and Y to allow StreamWriter.writer in .csv format, display in the same order
                            strb.Append(cp.X);
                            // Numbers are appended in the thread culture set in
                            // RegisterForCultureInfo. The semicolon separator keeps a decimal
                            // comma from splitting a value.
                            strb.Append(";");
                            strb.Append(cp.YValues[0]);
                            strb.Append(";");
                        }
                        catch (ArgumentException exceptionMessage)
                        {
                            ObjDebugger.DTGTraceMessage(
                                _strControlName,
                                Severity.Error,
                                exceptionMessage.Message + exceptionMessage.StackTrace);
                            strb.Append(";");
                            strb.Append(";");
                        }
                    }
                    strb.Append("\n");
                }

                // we open a streamwriter for the csv format
                string strSb = strb.ToString();

                // Overwrites any existing file. Encoding.Unicode writes UTF-16 with a byte order
                // mark. WriteLine adds a line break after the final "\n", so the file ends with an
                // empty line.
                using (var sw = new StreamWriter(strFileName, false, Encoding.Unicode))
                {
                    // we write the contents of the streamwriter
                    sw.WriteLine(strSb);
                }
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
            catch (UnauthorizedAccessException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
            catch (FileNotFoundException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
            catch (IOException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
            catch (IndexOutOfRangeException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
            catch (ArgumentException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
        }

        /// <summary>
        /// Adds the new series - have used this method, in case if user wants to add additional
        /// method, that will sure become bulkier.
        /// </summary>
        /// <param name="seriesName">Name of the series.</param>
        /// <param name="secYaxis">if set to <c>true</c> add a new secondary Y axis.</param>
        /// <param name="secXaxis">if set to <c>true</c> add a new secondary X axis.</param>
        private void AddNewSeries(string seriesName, bool secYaxis, bool secXaxis)
        {
            var chartSeries = new ChartSeries(seriesName);
            if (!_blnHistogram)
            {
                chartSeries.Type = ChartSeriesType.Line;
                // With sorting off, points stay in insertion order, so a curve that turns back in
                // X is drawn as measured.
                chartSeries.SortPoints = false;
                chartSeries.Style.Border.Width = 2;
            }
            else
            {
                chartSeries.Type = ChartSeriesType.StepLine;
                chartSeries.SortPoints = false;
                chartSeries.Style.Border.Width = 1;
            }

            // The colour is taken before the count is incremented, so curve n gets palette entry
            // n.
            var seriesColor = (Color) chartControl1.CustomPalette.GetValue(_intCurveCount);
            chartSeries.Style.Interior = new BrushInfo(PatternStyle.None, seriesColor, seriesColor);

            // A secondary axis is used only when requested and already created. Otherwise the
            // series stays on the primary axis.
            if (secYaxis && _secYaxis)
            {
                chartSeries.YAxis = _caSecYaxis;
            }

            if (secXaxis && _secXaxis)
            {
                chartSeries.XAxis = _caSecXaxis;
            }

            chartControl1.Series.Add(chartSeries);
        }

        /// <summary>
        /// Sets the axis titles and chart name.
        /// </summary>
        private void SetAxisTitlesAndChartName()
        {
            if (!string.IsNullOrEmpty(chartControl1.PrimaryYAxis.Title))
            {
                chartControl1.PrimaryYAxis.Title = _objParent.GetTextFromResource(chartControl1.PrimaryYAxis.Title);
            }

            if (!string.IsNullOrEmpty(chartControl1.PrimaryXAxis.Title))
            {
                chartControl1.PrimaryXAxis.Title = _objParent.GetTextFromResource(chartControl1.PrimaryXAxis.Title);
            }

            if (!string.IsNullOrEmpty(chartControl1.Titles[0].Text))
            {
                chartControl1.Titles[0].Text = _objParent.GetTextFromResource(chartControl1.Titles[0].Text);
            }
        }

        /// <summary>
        /// Gets the tool tip from resource.
        /// </summary>
        /// <param name="resourceId">The resource identifier.</param>
        /// <returns>resource string</returns>
        private string GetToolTip(string resourceId)
        {
            var resource = _objParent.GetTextFromResource(resourceId);
            // Drops the first '&' mnemonic marker, so "&Save" becomes "Save". Only the first one
            // is removed, so "&&" leaves a single "&".
            int indexOfAnd = resource.IndexOf('&');

            if (indexOfAnd >= 0)
            {
                resource = resource.Remove(indexOfAnd, 1);
            }

            return resource;
        }

        /// <summary>
        /// Forms the toolbar.
        /// </summary>
        private void FormToolbar()
        {
            try
            {
                // Replaces the toolbar items from InitializeComponent with Save, Print and,
                // optionally, ReadCurve.
                if (chartControl1.ToolBar.Items.Count > 0)
                {
                    chartControl1.ToolBar.Items.Clear();
                }

                _chartToolBarSaveItem.Image = _objResourceServer.GetImage("SaveToCSV");
                // These names are the keys ToolBarItemClick switches on.
                _chartToolBarSaveItem.Name = "Save";

                _chartToolBarPrintItem.Image = _objResourceServer.GetImage("PrintHS");
                _chartToolBarPrintItem.Name = "Print";

                // Tooltips need resources from _objParent, which only Register sets. The call from
                // the constructor leaves them empty.
                if (_objParent != null)
                {
                    _chartToolBarSaveItem.ToolTip = GetToolTip("DTGUserCurve_Save");
                    _chartToolBarPrintItem.ToolTip = GetToolTip("DTGUserCurve_Print");
                }

                chartControl1.ToolBar.Items.Add(_chartToolBarSaveItem);
                chartControl1.ToolBar.Items.Add(_chartToolBarPrintItem);

                if (_blnUploadButtonVisible)
                {
                    _chartToolBarReadItem.Image = _objResourceServer.GetIcon("load values from device").ToBitmap();
                    _chartToolBarReadItem.Name = "ReadCurve";

                    chartControl1.ToolBar.Items.Add(_chartToolBarSplitter1);
                    chartControl1.ToolBar.Items.Add(_chartToolBarReadItem);

                    if (_objParent != null)
                    {
                        _chartToolBarReadItem.ToolTip = GetToolTip("DTM_LoadFDev");
                    }
                }

                chartControl1.ToolBar.ShowGrip = false;
                // FormToolbar runs from the constructor and again from Register; removing first
                // keeps a single handler.
                chartControl1.ToolBar.ItemClick -= ToolBarItemClick;
                chartControl1.ToolBar.ItemClick += ToolBarItemClick;
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    Name,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
        }

        /// <summary>
        /// Handles the Resize event of the DTGXYPlot control.
        /// Resizes the size if the size provided is less than 575,390.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DtgxyPlotResize(object sender, EventArgs e)
        {
            // Enforces a minimum size of 575 × 390. Setting Width here raises Resize again, which
            // then finds the size large enough and stops.
            if (Width < XyPlotConstants.CONTROL_WIDTH)
            {
                Width = XyPlotConstants.CONTROL_WIDTH;
            }

            if (Height < XyPlotConstants.CONTROL_HEIGHT)
            {
                Height = XyPlotConstants.CONTROL_HEIGHT;
            }
        }

        /// <summary>
        /// Toolbar Item click - executes, when the user clicks on save, Load or print button
        /// fires an event, which the parent of this control must handle.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ToolBarItemClick(object sender, EventArgs e)
        {
            var clickedItem = sender as ChartToolBarItem;
            try
            {
                if (clickedItem != null)
                {
                    switch (clickedItem.Name)
                    {
                        case "Save":
                            SaveChartDataToFile();
                            break;

                        case "Print":
                            ShowPreviewAndPrint();
                            break;

                        case "ReadCurve":
                            if (ReadCurveFromDevice != null)
                            {
                                // Raised with null EventArgs, so handlers must not read e.
                                ReadCurveFromDevice(this, null);
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
            }
        }

        #endregion Private Methods

        #region IRegUnregister Implementation

        /// <summary>
        /// Is used to make sure that such a parameter change can be committed.
        /// Not in use for now.
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Is used to distinguish between replicated and non replicated data.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Unchanged;
        }

        /// <summary>
        ///  Not in use for now.
        /// </summary>
        /// <returns>true</returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Refresh any labels or text after a language change.
        /// </summary>
        /// <returns>true</returns>
        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        /// <summary>
        /// Register the view at the IResource object according to interface defintion.
        /// Has to be called directly when the view is used standalone or
        /// through the SV agency.
        /// </summary>
        /// <param name="clsAppletItemManager">AppletItemManager object</param>
        /// <param name="parent">The parent.</param>
        /// <returns>
        ///   <para>GeneralCodes.OK on success, GeneralCode error otherwise;</para>
        /// </returns>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource parent)
        {
            GeneralCodes enmReturn = GeneralCodes.ERROR;

            // _objParent and _objAppletRef are kept even if the registration below fails.
            _objParent = parent;

            _objAppletRef = clsAppletItemManager;

            if (_objAppletRef != null)
            {
                enmReturn = _objAppletRef.fncRegisterView(this);
            }

            if (enmReturn != GeneralCodes.OK)
            {
                return (GeneralCodes.ERROR);
            }
            // The toolbar is rebuilt now that _objParent can supply tooltips.
            FormToolbar();
            // The current titles are treated as resource ids and replaced by their text. A second
            // Register would look up text that is already translated.
            SetAxisTitlesAndChartName();

            return (GeneralCodes.OK);
        }

        /// <summary>
        /// Used by the viewer agency before unloading.
        /// Must unregister from all items in the database
        /// and from the database itself.
        /// </summary>
        /// <returns>GeneralCodes.OK</returns>
        GeneralCodes IRegUnregister.UnRegister()
        {
            // After this, any member that calls through _objParent, _objAppletRef or _objComDlg
            // ends in a NullReferenceException.
            _objParent = null;
            _objAppletRef = null;
            _objComDlg = null;

            return (GeneralCodes.OK);
        }

        #endregion IRegUnregister Implementation

        #region IView Implementation

        /// <summary>
        /// Used to implement view specific code, that has to be executed
        /// when the view is closed or the object is deleted
        /// </summary>
        /// <returns>
        ///   <para>ViewResult.OK if ok;</para>
        /// </returns>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Used to hide the view.
        /// </summary>
        /// <returns>
        ///   <para>ViewResult.OK on success</para>
        /// </returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Method handles any item notification, that a view has registered for.
        /// </summary>
        /// <param name="lAppletItemHandle">The handle of the AppletItem that has changed (item identifier)</param>
        /// <param name="bShadowValue">TRUE when shadow value, else FALSE</param>
        /// <param name="lStateInfo">Indicates the type of the notify event (like online, value changed, ...)</param>
        /// <param name="lUserLong">Any kind of value or value type that was registered as callback value</param>
        /// <returns>
        ///   <para>ViewResult.OK on success</para>
        /// </returns>
        ViewResult IView.NotifyChanged(
            int lAppletItemHandle,
            bool bShadowValue,
            int lStateInfo,
            int lUserlong)
        {
            try
            {
                GeneralCodes enmReturn;

                // Notifications about shadow values are ignored.
                if (bShadowValue == false)
                {
                    switch (lUserlong)
                    {
                        // 2 and 3 are the callback values passed in RegisterConnectState and
                        // RegisterUserLevels.
                        case XyPlotConstants.HANDLE_CONNECT:
                            {
                                enmReturn = _objAppletRef.GetUIntValue(_intConnectHdl, ref _intConnectStatus);

                                if (enmReturn == GeneralCodes.OK)
                                {
                                    _enmConnectStatus = (ConnectState)_intConnectStatus;

                                    UpdateItemsOnUserLevelAndConnectStatus();
                                }
                            }
                            break;

                        case XyPlotConstants.HANDLE_USERLEVELS:
                            {
                                enmReturn = _objAppletRef.GetUIntValue(_intUserLevelHdl, ref _intUserLevelValue);

                                if (enmReturn == GeneralCodes.OK)
                                {
                                    _enmUserLevels = (SV4USER)_intUserLevelValue;

                                    UpdateItemsOnUserLevelAndConnectStatus();
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Method that is used to tell the view its AppletItemManager object.
        /// The view will implement code to get its related AppletItemManager object.
        /// </summary>
        /// <param name="lViewHandle">a unique handle, issued by the CreateView callback</param>
        /// <param name="clsAppletItemManager">The cls applet item manager.</param>
        /// <returns>
        ///   <para>ViewResult.OK on success</para>
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _intViewHandle = lViewHandle;
            // _objSvItems supplies the help file name that PrepareValveHealthReportDeviceInfo uses
            // to find its layout file.
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            try
            {
                // Each registration failure is only traced; the view still reports OK.
                GeneralCodes enmReturn = RegisterForCultureInfo();
                if (enmReturn != GeneralCodes.OK)
                {
                    ObjDebugger.DTGTraceMessage(_strControlName,
                                     Severity.Error,
                                     "RegisterForCultureInfo failed");
                }

                enmReturn = RegisterConnectState();
                if (enmReturn != GeneralCodes.OK)
                {
                    ObjDebugger.DTGTraceMessage(_strControlName,
                                     Severity.Error,
                                     "RegisterConnectState failed");
                }
                // Register for User Levels changes
                enmReturn = RegisterUserLevels();
                if (enmReturn != GeneralCodes.OK)
                {
                    ObjDebugger.DTGTraceMessage(_strControlName,
                                     Severity.Error,
                                     "RegisterUserLevels failed");
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exceptionMessage)
            {
                ObjDebugger.DTGTraceMessage(
                    _strControlName,
                    Severity.Error,
                    exceptionMessage.Message + exceptionMessage.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Used to show the view.
        /// </summary>
        /// <returns>
        ///   <para>ViewResult.OK on success</para>
        /// </returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Updates the state of the items based on user level and connect state.
        /// </summary>
        private void UpdateItemsOnUserLevelAndConnectStatus()
        {
            // The active read icon appears only at maintenance or specialist level while online.
            // Only the image changes here.
            if (_enmUserLevels == SV4USER.Maintenance ||
                _enmUserLevels == SV4USER.Planning)
            {
                if (_enmConnectStatus == ConnectState.Connected)
                {
                    _chartToolBarReadItem.Image = _objResourceServer.GetIcon("load values from device").ToBitmap();
                }
                else
                {
                    _chartToolBarReadItem.Image = _objResourceServer.GetImage("ReadDisable");
                }
            }
            else
            {
                _chartToolBarReadItem.Image = _objResourceServer.GetImage("ReadDisable");
            }
        }

        #endregion IView Implementation

        #region Service Methods

        /// <summary>
        /// Registers the state of the connect.
        /// </summary>
        /// <returns>GeneralCodes.OK otherwise GeneralCode error</returns>
        private GeneralCodes RegisterConnectState()
        {
            // Callback value 2 marks connect state changes in NotifyChanged.
            return _objAppletRef.fncRegisterViewAtAppletItem(
                "&&private&&Connect",
                false,
                _intViewHandle,
                ref _intConnectHdl,
                XyPlotConstants.HANDLE_CONNECT);
        }

        /// <summary>
        /// Registers the user levels.
        /// </summary>
        /// <returns>GeneralCodes.OK otherwise GeneralCode error</returns>
        private GeneralCodes RegisterUserLevels()
        {
            // Callback value 3 marks user level changes in NotifyChanged.
            return _objAppletRef.fncRegisterViewAtAppletItem(
                "&&private&&UserLevel",
                false,
                _intViewHandle,
                ref _intUserLevelHdl,
                XyPlotConstants.HANDLE_USERLEVELS);
        }

        /// <summary>
        /// Method gets the item value.
        /// </summary>
        /// <param name="svdObject"></param>
        /// <returns>item value otherwise object</returns>
        public string GetItemValue(string svdObject)
        {
            string value = string.Empty;

            // Every call registers again with callback 0 and overwrites _intObjectHdl, so the
            // field holds only the latest item.
            GeneralCodes generalCodes = _objAppletRef.fncRegisterViewAtAppletItem(svdObject, false,
                                                                                _intViewHandle, ref _intObjectHdl,
                                                                                0);

            if (generalCodes == GeneralCodes.OK)
            {
                generalCodes = _objAppletRef.fncGetAsString(_intObjectHdl, ref value, false);

                if (generalCodes == GeneralCodes.OK)
                {
                     generalCodes = _objAppletRef.DDManagInst.GetObjectDataTypeInfo(svdObject,
                                                       out _strIdentifier, out _typeId, out _typeData,
                                                      out _formatId, out _strFormatData);

                     if (generalCodes == GeneralCodes.OK && _formatId == FormatId.Enum)
                     {
                         generalCodes = _objAppletRef.DDManagInst.GetEnumerationData(_strFormatData, out _strIdentifier, out _arrEnumeration);

                         if (generalCodes == GeneralCodes.OK)
                         {
                             int enumKey;
                             // A value that is not numeric parses as 0, so the text for key 0 is
                             // shown if the enumeration has one.
                             int.TryParse(value, out enumKey);
                             if (_arrEnumeration.ContainsKey(enumKey))
                             {
                                 value = _objParent.GetTextFromResource(_arrEnumeration[enumKey]);
                             }
                         }
                     }

                     // Non-enum values, and enum values with no matching entry, are returned as
                     // read.
                     return value;
                }
            }

            // If registering or reading fails, the item id itself is returned and is printed in
            // place of the value.
            return svdObject;
        }

        /// <summary>
        /// Registers the state of the culture.
        /// </summary>
        /// <returns>GeneralCodes.OK otherwise GeneralCode error</returns>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes generalCodes =
                _objAppletRef.GetItemHandle("&&private&&CountryCode", out _intPrivCountryCodeHdl);

            if (generalCodes == GeneralCodes.OK)
            {
                generalCodes = _objAppletRef.GetUIntValue(_intPrivCountryCodeHdl, ref _intCountryCode);
                if (generalCodes == GeneralCodes.OK)
                {
                    // Changes only the calling thread's culture, which decides number formatting
                    // in the CSV export. If either lookup fails the culture is left as it was.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(_intCountryCode);
                }
            }

            return generalCodes;
        }

        #endregion Service Methods

        #region IDisposable implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var chartSeries3 = new ChartSeries();
            var chartSeries4 = new ChartSeries();
            var _chartToolBarSaveItem = new ChartToolBarSaveItem();
            var _chartToolBarCopyItem = new ChartToolBarCopyItem();
            var _chartToolBarPrintItem = new ChartToolBarPrintItem();
            var _chartToolBarPrintPreviewItem = new ChartToolBarPrintPreviewItem();
            var chartToolBarSplitter7 = new ChartToolBarSplitter();
            var _chartToolBarPaletteItem = new ChartToolBarPaletteItem();
            var _chartToolBarStyleItem = new ChartToolBarStyleItem();
            var _chartToolBarTypeItem = new ChartToolBarTypeItem();
            var _chartToolBarSeries3DItem = new ChartToolBarSeries3DItem();
            var _chartToolBarShowLegendItem = new ChartToolBarShowLegendItem();
            chartControl1 = new ChartControl();
            chartTitle1 = new ChartTitle();
            chartControl1.SuspendLayout();
            SuspendLayout();
            // 
            // chartControl1
            // 
            chartControl1.BackInterior = new BrushInfo(Color.FromArgb(240, 240, 240));
            chartControl1.BorderAppearance.BaseColor = Color.FromArgb(132, 132, 132);
            chartControl1.ChartArea.BackInterior = new BrushInfo(Color.Gainsboro);
            chartControl1.ChartArea.BorderColor = Color.Gray;
            chartControl1.ChartArea.BorderStyle = BorderStyle.FixedSingle;
            chartControl1.ChartInterior = new BrushInfo(Color.FromArgb(170, 170, 170));
            chartControl1.CustomPalette = new[]
			                              	{
			                              		Color.FromArgb(255, 128, 128),
			                              		Color.FromArgb(255, 192, 128),
			                              		Color.FromArgb(255, 255, 128),
			                              		Color.FromArgb(128, 255, 128),
			                              		Color.Maroon,
			                              		Color.FromArgb(128, 64, 0),
			                              		Color.Olive,
			                              		Color.FromArgb(0, 64, 64)
			                              	};
            chartControl1.Dock = DockStyle.Fill;
            chartControl1.ElementsSpacing = 1;
            chartControl1.EnableXZooming = true;
            chartControl1.EnableYZooming = true;
            chartControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                                        ((byte)(0)));
            chartControl1.ForeColor = Color.FromArgb(64, 64, 64);
            chartControl1.Legend.Border.ForeColor = Color.FromArgb(64, 64, 64);
            chartControl1.Legend.Location = new Point(537, 64);
            chartControl1.Legend.RepresentationType = ChartLegendRepresentationType.Line;
            chartControl1.Legend.VisibleCheckBox = true;
            chartControl1.LegendsPlacement = ChartPlacement.Outside;
            chartControl1.Location = new Point(0, 0);
            chartControl1.Name = "chartControl1";
            chartControl1.PrimaryXAxis.GridLineType.DashStyle = DashStyle.Dash;
            chartControl1.PrimaryXAxis.GridLineType.ForeColor = Color.White;
            chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.MultipleRows;
            chartControl1.PrimaryXAxis.LineType.ForeColor = Color.White;
            chartControl1.PrimaryXAxis.Title = "X Axis Title";
            chartControl1.PrimaryXAxis.TitleColor = Color.FromArgb(64, 64, 64);
            chartControl1.PrimaryYAxis.ForceZero = true;
            chartControl1.PrimaryYAxis.GridLineType.DashStyle = DashStyle.Dash;
            chartControl1.PrimaryYAxis.GridLineType.ForeColor = Color.White;
            chartControl1.PrimaryYAxis.LineType.ForeColor = Color.White;
            chartControl1.PrimaryYAxis.MinorGridLineType.ForeColor = Color.White;
            chartControl1.PrimaryYAxis.Title = "Y Axis Title";
            chartControl1.PrimaryYAxis.TitleColor = Color.FromArgb(64, 64, 64);
            chartSeries3.Name = "Default0";
            chartSeries3.Points.Add(1, 15);
            chartSeries3.Points.Add(2, 20);
            chartSeries3.Points.Add(3, 30);
            chartSeries3.Points.Add(4, 45);
            chartSeries3.Points.Add(5, 65);
            chartSeries3.Points.Add(6, 70);
            chartSeries3.Points.Add(7, 75);
            chartSeries3.Style.Border.Width = 2F;
            chartSeries3.Style.DisplayShadow = true;
            chartSeries3.Text = "Default0";
            chartSeries3.Type = ChartSeriesType.Line;
            chartSeries4.Name = "Default1";
            chartSeries4.Points.Add(1, 45);
            chartSeries4.Points.Add(2, 52);
            chartSeries4.Points.Add(3, 62);
            chartSeries4.Points.Add(4, 55);
            chartSeries4.Points.Add(5, 50);
            chartSeries4.Points.Add(6, 45);
            chartSeries4.Points.Add(7, 30);
            chartSeries4.Style.Border.Width = 2F;
            chartSeries4.Style.DisplayShadow = true;
            chartSeries4.Text = "Default1";
            chartSeries4.Type = ChartSeriesType.Line;
            chartControl1.Series.Add(chartSeries3);
            chartControl1.Series.Add(chartSeries4);
            chartControl1.ShowToolbar = true;
            chartControl1.ShowToolTips = true;
            chartControl1.Size = new Size(634, 428);
            chartControl1.TabIndex = 1;
            chartControl1.TextAlignment = StringAlignment.Near;
            chartControl1.Title.Alignment = ChartAlignment.Near;
            chartControl1.Title.Name = "Default";
            chartControl1.Titles.Add(chartTitle1);
            chartControl1.ToolBar.BackColor = Color.FromArgb(224, 224, 224);
            chartControl1.ToolBar.Behavior = ChartDockingFlags.CanDrag;
            chartControl1.ToolBar.Border.ForeColor = Color.FromArgb(224, 224, 224);
            chartControl1.ToolBar.Items.Add(_chartToolBarSaveItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarCopyItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarPrintItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarPrintPreviewItem);
            chartControl1.ToolBar.Items.Add(chartToolBarSplitter7);
            chartControl1.ToolBar.Items.Add(_chartToolBarPaletteItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarStyleItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarTypeItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarSeries3DItem);
            chartControl1.ToolBar.Items.Add(_chartToolBarShowLegendItem);
            chartControl1.ToolBar.Visible = true;
            chartControl1.ZoomDown = Keys.Down | Keys.Control;
            chartControl1.ZoomIn = Keys.Oemplus | Keys.Control;
            chartControl1.ZoomLeft = Keys.Left | Keys.Control;
            chartControl1.ZoomOut = Keys.OemMinus | Keys.Control;
            chartControl1.ZoomRight = Keys.Right | Keys.Control;
            chartControl1.ZoomUp = Keys.Up | Keys.Control;
            chartTitle1.Alignment = ChartAlignment.Near;
            chartTitle1.Border.BackColor = Color.Transparent;
            chartTitle1.Border.ForeColor = Color.FromArgb(64, 64, 64);
            chartTitle1.Name = "chartTitle1";
            chartTitle1.Text = "chartTitle1";
            // 
            // DTGXYPlot
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(chartControl1);
            Name = "EDP300_XYPlot";
            Size = new Size(634, 428);
            Resize += DtgxyPlotResize;
            chartControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// The components
        /// </summary>
        private IContainer components;
        private ChartControl chartControl1;
        private ChartTitle chartTitle1;
        #endregion IDisposable implementation
    }
}
