/*
 * Draws a butterfly diagram as a WinForms control. The four values become vertical offsets from
 * the midline of a plot rectangle: the two Up values are drawn above it and the two Archive values
 * below it, at the left and right edges. Two crossing lines join left-up to right-archive and
 * left-archive to right-up. Each paint scales the values so the largest reaches half the plot
 * height, draws the lines, fills the bow-tie between them, and then fills the small triangle
 * around the crossing point. That triangle uses one color when the crossing lies above the midline
 * and another when it lies on or below it. The value, caption, object-name and color setters only
 * call Invalidate, so the picture is rebuilt on the next paint. Through IRegUnregister the host
 * registers the control with an applet item manager via a DTGButterFlyView, resolves the tooltip
 * text through the parent resource, and can later refresh culture and text or unregister.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace ButterflyDiagnostics
{
    public sealed partial class ButterflyDiagnostics : DTGIntermediateButterfly, IRegUnregister
    {
        #region Constants
        /// <summary>
        /// Size of the value buffer that holds the four values gathered on each paint, in the order
        /// LeftUp, RightUp, LeftArchive, RightArchive.
        /// </summary>
        private const int POINTS_TO_DRAW = 4;
        /// <summary>
        /// Inset in pixels of the plot rectangle from the control's top-left corner.
        /// </summary>
        private const int RECT_OFFSET = 10;
        internal const string NANVALUE = "-/-";
        #endregion

        #region Variables

        string _strObjectNameLeftUp = "0";
        string _strObjectNameLeftArchive = "0";
        string _strObjectNameRightUp = "0";
        string _strObjectNameRightArchive = "0";

        /// <summary>
        /// Scaled offsets in pixels from the midline, written by CalculateProportion and read by
        /// DrawButterflyLines. When the largest value is not positive they keep whatever the
        /// previous paint left, which starts at 0.
        /// </summary>
        double _dblLeftUp = 0;
        double _dblRightUp = 0;
        double _dblLeftArchive = 0;
        double _dblRightArchive = 0;

        /// <summary>
        /// Raw values as set through the public value properties, before any scaling.
        /// </summary>
        double _dblLeftUpValue = 0;
        double _dblRightUpValue = 0;
        double _dblLeftArchiveValue = 0;
        double _dblRightArchiveValue = 0;

        bool _blnRegisterStatus;

        /// <summary>
        /// Reused on every paint, so GetMaxVal sees exactly the four current values and no
        /// allocation is needed per paint.
        /// </summary>
        readonly double[] _dblValueCollection = new double[POINTS_TO_DRAW];

        /// <summary>
        /// Plot area, rebuilt from Width and Height on each paint. Every coordinate below is
        /// derived from it.
        /// </summary>
        Rectangle _rectButterfly;

        /// <summary>
        /// Line endpoints set by DrawButterflyLines. The fill and intersection methods read them,
        /// so DrawButterflyLines must run first within a paint.
        /// </summary>
        PointF _pointBtrFlyRightUp;
        PointF _pointBtrFlyLeftUp;
        PointF _pointBtrFlyArchiveLeftDown;
        PointF _pointBtrFlyArchiveRightDown;

        /// <summary>
        /// Crossing point of the two lines, and the points where each line crosses the midline;
        /// together they form the triangle filled by FillInterSectionColor.
        /// </summary>
        private PointF _ptInterSectionofBtrflyLines; 
        private PointF _ptIntSectionMidlineandLine1;
        private PointF _ptIntSectionMidlineandLine2;

        /// <summary>
        /// Graphics of the paint event in progress, shared by the drawing helpers. It is only
        /// meaningful while ButterflyPaint is running.
        /// </summary>
        private Graphics _graphics;
        /// <summary>
        /// Black outline pen, used both for the plot rectangle and for the two butterfly lines.
        /// </summary>
        Pen pen;

        internal IDlg ObjDlg;
        internal IResource ObjParent;
        internal DTGButterFlyView ObjClsDtgButterflyView;

        /// <summary>
        /// Defaults for the crossing triangle (green below, red above the midline) and for the
        /// bow-tie fill (blue).
        /// </summary>
        Color _colorBelowMidLine = Color.LimeGreen;
        Color _colorAboveMidLine = Color.Red;
        Color _colorButterflyArea = Color.Blue;

        private string _strTextToolTip = String.Empty;

        private string _strToolTipTextID = string.Empty;

        private string _strCaption = "Caption";
        #endregion

        #region Constructors
        public ButterflyDiagnostics()
        {
            InitializeComponent();
            // Double buffering lets the several fills of one paint reach the screen together
            // instead of flickering one by one.
            this.DoubleBuffered = true;

            var solidBrush = new SolidBrush(Color.Black);
            pen = new Pen(solidBrush, 0.1f);
        }

        #endregion

        #region Neccessary Properties

        /// <summary>
        /// Used to assign ObjectName for LeftUp.
        /// </summary>
        /// <seealso cref="ObjectNameLeftArchive"/>
        /// <seealso cref="ObjectNameRightUp"/>
        /// <seealso cref="ObjectNameRightArchive"/>
        [DefaultValue("0")]
        [Category("ButterflyDiagnostics:Value")]
        [Description("Left Up")]
        [Bindable(true)]
        public string ObjectNameLeftUp
        {
            // Like the other object-name properties, the value is stored and a repaint is
            // requested. The paint code shown reads only the numeric values, not these names.
            get { return _strObjectNameLeftUp; }
            set
            {
                try
                {
                    _strObjectNameLeftUp = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Used to assign object name for Right Up.
        /// </summary>
        /// <seealso cref="ObjectNameLeftUp"/>
        /// <seealso cref="ObjectNameLeftArchive"/>
        /// <seealso cref="ObjectNameRightArchive"/>
        [DefaultValue("0")]
        [Category("ButterflyDiagnostics:Value")]
        [Description("Right Up")]
        [Bindable(true)]
        public string ObjectNameRightUp
        {
            get { return _strObjectNameRightUp; }
            set
            {
                try
                {
                    _strObjectNameRightUp = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Used to assign ObjectName for Left Archive.
        /// </summary>
        /// <seealso cref="ObjectNameLeftUp"/>
        /// <seealso cref="ObjectNameRightUp"/>
        /// <seealso cref="ObjectNameRightArchive"/>
        [DefaultValue("0")]
        [Category("ButterflyDiagnostics:Value")]
        [Description("Left Archive")]
        [Bindable(true)]
        public string ObjectNameLeftArchive
        {
            get { return _strObjectNameLeftArchive; }
            set
            {
                try
                {
                    _strObjectNameLeftArchive = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Used to assign ObjectName for Right Archive.
        /// </summary>
        /// <seealso cref="ObjectNameLeftUp"/>
        /// <seealso cref="ObjectNameRightUp"/>
        /// <seealso cref="ObjectNameLeftArchive"/>
        [DefaultValue("0")]
        [Category("ButterflyDiagnostics:Value")]
        [Description("Right Archive")]
        [Bindable(true)]
        public string ObjectNameRightArchive
        {
            get { return _strObjectNameRightArchive; }
            set
            {
                try
                {
                    _strObjectNameRightArchive = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        [Category("ButterflyDiagnostics:Value")]
        [Description("Caption")]
        [DefaultValue("0")]
        [Bindable(true)]
        public override string CaptionText
        {
            // The caption is kept in a local field and also passed to the base class, so the base
            // class receives every change before the repaint.
            get { return _strCaption; }
            set
            {
                try
                {
                    _strCaption = value;
                    base.CaptionText = _strCaption;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Value plotted for Left Up.
        /// </summary>
        /// <seealso cref="RightUpValue"/>
        /// <seealso cref="LeftArchiveValue"/>
        /// <seealso cref="RightArchiveValue"/>
        [Category("ButterflyDiagnostics:Value")]
        [Description("Get/set the value of LeftUp value.")]
        [Browsable(false)]
        public double LeftUpValue
        {
            // Hidden from the designer and meant to be set from code. Any double is accepted, and
            // scaling happens only at paint time against the largest of the four values.
            get { return _dblLeftUpValue; }
            set
            {
                try
                {
                    _dblLeftUpValue = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Value plotted for Right Up.
        /// </summary>
        /// <seealso cref="LeftUpValue"/>
        /// <seealso cref="LeftArchiveValue"/>
        /// <seealso cref="RightArchiveValue"/>
        [Category("ButterflyDiagnostics:Value")]
        [Description("Get/set the value of RightUp value.")]
        [Browsable(false)]
        public double RightUpValue
        {
            get { return _dblRightUpValue; }
            set
            {
                try
                {
                    _dblRightUpValue = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        

        /// <summary>
        /// Value plotted for Left Archive.
        /// </summary>
        /// <seealso cref="LeftUpValue"/>
        /// <seealso cref="RightUpValue"/>
        /// <seealso cref="RightArchiveValue"/>
        [Category("ButterflyDiagnostics:Value")]
        [Description("Get/set the value of LeftArchive value.")]
        [Browsable(false)]
        public double LeftArchiveValue
        {
            get { return _dblLeftArchiveValue; }
            set
            {
                try
                {
                    _dblLeftArchiveValue = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        


        /// <summary>
        /// Value plotted for Right Archive.
        /// </summary>
        /// <seealso cref="LeftUpValue"/>
        /// <seealso cref="RightUpValue"/>
        /// <seealso cref="LeftArchiveValue"/>
        [Category("ButterflyDiagnostics:Value")]
        [Description("Get/set the value of RightArchive value.")]
        [Browsable(false)]
        public double RightArchiveValue
        {
            get { return _dblRightArchiveValue; }
            set
            {
                try
                {
                    _dblRightArchiveValue = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Register status to ButterFly.
        /// </summary>
        [Browsable(true)]
        public bool RegisterStatus
        {
            // Stored only, with no repaint. UnRegister sets it back to false.
            get { return _blnRegisterStatus; }
            set
            {
                try
                {
                    _blnRegisterStatus = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Used to display text in tooltip
        /// </summary>
        /// <seealso cref="ToolTipText"/>
        /// <seealso cref="ToolTipTextID"/>
        [Browsable(true)]
        [Category("ButterflyDiagnostics:Value")]
        public string ToolTipText
        {
            // Set-only. Register and RefreshResourceString overwrite this text with the string
            // resolved from ToolTipTextID, so a value set directly lasts only until the next of
            // those calls.
            set
            {
                try
                {
                    _strTextToolTip = value;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Used to assign resource ID for Tool tip
        /// </summary>
        /// <seealso cref="ToolTipText"/>
        /// <seealso cref="ToolTipTextID"/>
        [Browsable(true)]
        [Category("ButterflyDiagnostics:Value")]
        [Description("ID for a string in a resource file to display the ToolTipText")]
        public string ToolTipTextID
        {
            // Looked up only inside Register and RefreshResourceString. Changing it afterwards has
            // no visible effect until one of them runs again.
            get { return _strToolTipTextID; }
            set
            {
                try
                {
                    _strToolTipTextID = value; 
                }
                catch (ArgumentNullException)
                {
                }
            }

        }

        [Category("ButterflyDiagnostics:Color")]
        [Description("Color Above MidLine          ")]
        [DefaultValue("0")]
        [Bindable(true)]
        public Color ColorAboveMidLine
        {
            get
            {
                // Used for the crossing triangle when the crossing point has a smaller y than the
                // midline, that is, when it lies higher on screen.
                return _colorAboveMidLine;
            }
            set
            {
                try
                {
                    _colorAboveMidLine=value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        [Category("ButterflyDiagnostics:Color")]
        [Description("Color Below MidLine          ")]
        [DefaultValue("0")]
        [Bindable(true)]
        public Color ColorBelowMidLine
        {
            get
            {
                // Used for the crossing triangle when the crossing point lies on or below the
                // midline, since any case that is not strictly above falls here.
                return _colorBelowMidLine;
            }
            set
            {
                try
                {
                    _colorBelowMidLine=value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        
        [Category("ButterflyDiagnostics:Color")]
        [Description("Color Butterfly Area")]
        [DefaultValue("0")]
        [Bindable(true)]
        public Color ColorButterflyArea
        {
            get
            {
                // Fill color of the bow-tie polygon bounded by the two lines and the left and
                // right edges of the plot.
                return _colorButterflyArea;
            }
            set
            {
                try
                {
                    _colorButterflyArea = value;
                    Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// When true, a paint still draws the outline rectangle and still scales the values, but
        /// draws no lines or fills. It does not call Invalidate, so a change shows only on the next
        /// repaint.
        /// </summary>
        [Browsable(false)]
        public bool RestrictPlot { get; set; }
        #endregion

        #region Control Events

        /// <summary>
        /// Generate Graphics
        /// </summary>
        private void ButterflyPaint(object sender, PaintEventArgs e)
        {
            // The Graphics is stored in a field because DrawMain and its helpers draw through
            // _graphics rather than receiving it as a parameter.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            _graphics = e.Graphics;

            //Adding up all the values that needs proportion to be calculated
            _dblValueCollection[0] = _dblLeftUpValue;
            _dblValueCollection[1] = _dblRightUpValue;
            _dblValueCollection[2] = _dblLeftArchiveValue;
            _dblValueCollection[3] = _dblRightArchiveValue;
            // For example, values 8, 4, 2 and 6 give a maxVal of 8, so in CalculateProportion
            // LeftUp fills the full half-height and the others fill smaller fractions of it.
            var maxVal = GetMaxVal(_dblValueCollection);

            // A 200 by 140 control gives the rectangle (10, 10, 180, 100): a 10-pixel margin left,
            // top and right, 30 pixels below, and a midline at y = 60.
            _rectButterfly = new Rectangle(RECT_OFFSET, RECT_OFFSET, (Width - 20), (Height - 40));
            e.Graphics.DrawRectangle(pen, _rectButterfly);

            // Scaling must happen before DrawMain, because the line endpoints are built from the
            // scaled fields.
            CalculateProportion(maxVal);
            if (!RestrictPlot) DrawMain();

        }

        /// <summary>
        /// Used to repaint the control when its size changes.
        /// </summary>
        private void ButterflySizeChanged(object sender, EventArgs e)
        {
            // The plot rectangle depends on Width and Height, so a resize has to trigger a full
            // repaint to recompute every point.
            Invalidate();
        }

        /// <summary>
        /// DTG butterFly enter 
        /// </summary>
        private void DtgButterFlyEnter(object sender, EventArgs e)
        {
            // The designer wires both Enter and MouseHover to this control, so sender is the
            // control itself. A null or empty text, for example when the resource lookup failed,
            // leaves the tooltip unchanged.
            if (!string.IsNullOrEmpty(_strTextToolTip))
                toolTip1.SetToolTip((Control) sender, _strTextToolTip);
        }

        /// <summary>
        /// DTG butterFly mouse hover
        /// </summary>
        private void DtgButterFlyMouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_strTextToolTip))
                toolTip1.SetToolTip((Control) sender, _strTextToolTip);
        }
        /// <summary>
        /// DTG butterfly main 
        /// Draw correspondnig butterfly lines 
        /// Filling colours in Archives and Units Vertex's
        /// </summary>
        private void DrawMain()
        {
            // The order matters. The lines set the four endpoints, the bow-tie fill is painted
            // over them, the intersection is computed from those endpoints, and the crossing
            // triangle is painted last so it sits on top of the blue area.
            DrawButterflyLines();
            FillButterflyAreaColors();
            PointOfIntersectionOfTwoLines();
            FillInterSectionColor();
        }
        #endregion
        #region Color Fill
        /// <summary>
        /// Used  to fill color in the area of intersection
        /// </summary>
        private void FillInterSectionColor()
        {
            SolidBrush brush;
            PointF[] points = new PointF[3];
            // Same midline as in DrawButterflyLines. Screen y grows downward, so a smaller y means
            // above the midline.
            var midPointDistance = _rectButterfly.Height / 2.0;
            var yMidLine = midPointDistance + _rectButterfly.Top;
            points[0] = _ptIntSectionMidlineandLine1;
            points[1] = _ptInterSectionofBtrflyLines;
            points[2] = _ptIntSectionMidlineandLine2;
            // Parallel lines, or a line lying flat on the midline, produce NaN or infinite
            // coordinates through division by zero. In those cases no triangle is drawn.
            foreach (var point in points)
                if (float.IsNaN(point.X) || float.IsInfinity(point.X) || float.IsNaN(point.Y) || float.IsInfinity(point.Y))
                    return;
            // Continuing the example in PointOfIntersectionOfTwoLines, the crossing at y = 50 lies
            // above the midline at 60, so the above-midline color is used.
            if (_ptInterSectionofBtrflyLines.Y < yMidLine)
                brush = new SolidBrush(_colorAboveMidLine);
            else
                brush = new SolidBrush(_colorBelowMidLine);
            _graphics.FillPolygon(brush, points);
        }

        /// <summary>
        /// Used in getting points that needs to be considered for drawing Area intersection lines
        /// </summary>
        private void PointOfIntersectionOfTwoLines()
        {
            // Both lines run from the left edge to the right edge, so each slope divides by the
            // plot width. The values are computed in double, as screen y grows downward.
            double xIntersection, yIntersection, yMidLine2, intercept1, xMidLine1, yMidLine1,x2MidLine2,intercept2;
            // Tan of the aimed triangle
            double m1 =
                (float)
                    ((_pointBtrFlyArchiveRightDown.Y - _pointBtrFlyLeftUp.Y)/
                     (_pointBtrFlyArchiveRightDown.X - _pointBtrFlyLeftUp.X));
            double m2 =
                (float)
                    ((_pointBtrFlyRightUp.Y - _pointBtrFlyArchiveLeftDown.Y)/
                     (_pointBtrFlyRightUp.X - _pointBtrFlyArchiveLeftDown.X));

            var midDis = _rectButterfly.Height/2.0f;
            double xMidLine = 0;
            double yMidLine = midDis + _rectButterfly.Top;

            //Y=MX+C
            //C=  -MX+Y
            intercept1 = (-(m1 *_pointBtrFlyLeftUp.X)) + _pointBtrFlyLeftUp.Y;
            intercept2 = -m2*_pointBtrFlyArchiveLeftDown.X + _pointBtrFlyArchiveLeftDown.Y;

            //Y1=Y2
            //MX+C1=MX+C2
            //MX-M2X = C2-C1
            //X(M-M2) = C2- C1
            //X= C2-C1/ (M-M2)
            xIntersection = (intercept2 -intercept1) /(m1 - m2);
            //Tan=m1 where m1=Y/X
            //Y=m1*X 
            yIntersection = m1* xIntersection + intercept1;

            xMidLine1 = (yMidLine - intercept1)/(m1 - xMidLine);
            yMidLine1 = m1 * xMidLine1 + intercept1;

            x2MidLine2 = (yMidLine - intercept2)/(m2 - xMidLine);
            yMidLine2 = m2*x2MidLine2 + intercept2;

            _ptInterSectionofBtrflyLines = new PointF((float) xIntersection, (float) yIntersection);
            _ptIntSectionMidlineandLine1 = new PointF((float) xMidLine1, (float) yMidLine1);
            _ptIntSectionMidlineandLine2 = new PointF((float) x2MidLine2, (float) yMidLine2);
        }
        /// <summary>
        /// Used in filling the colours for the regions Between lines.
        /// </summary>
        private void FillButterflyAreaColors()
        {
            var points = new PointF[4];
            points[0] = _pointBtrFlyLeftUp;
            points[1] = _pointBtrFlyArchiveLeftDown;
            points[2] = _pointBtrFlyRightUp;
            points[3] = _pointBtrFlyArchiveRightDown;

            _graphics.FillPolygon(new SolidBrush(ColorButterflyArea), points);
        }
        #endregion
        /// <summary>
        /// Starts below every finite double, so the result is the largest element even when all are
        /// negative. NaN entries never compare greater, and an empty array would return
        /// double.MinValue.
        /// </summary>
        private static double GetMaxVal(double[] doubleCollection)
        {
            //get maximum element
            var max = double.MinValue;
            foreach (var number in doubleCollection)
            {
                if (number > max)
                {
                    max = number;
                }
            }
            return max;
        }

        
        #region Drawing ButterFly Lines
        /// <summary>
        /// Used to Draw butterfly lines using Graphics and Rectangles by concept of Points.
        /// </summary>
        private void DrawButterflyLines()
        {
            //Left Up Conditon
            var HalfRow = _rectButterfly.Height/2.0f;
            // Up values are subtracted from the midline, so they plot higher on screen. With Top
            // 10, height 100 and a scaled LeftUp of 50, this gives y = 10, the top edge of the
            // plot.
            var topLeftRow = _rectButterfly.Top + HalfRow - (float) _dblLeftUp;
            _pointBtrFlyLeftUp = new PointF(_rectButterfly.Left, topLeftRow);

            //Right Archive Condition
            var rightCol = _rectButterfly.Left + _rectButterfly.Width;
            // rightCol is the right edge of the plot. Archive values are added to the midline, so
            // they plot lower: a scaled RightArchive of 20 gives y = 80.
            var midRow = (float) _rectButterfly.Top + HalfRow;
            var bottomRightRow = midRow + (float) _dblRightArchive;
            _pointBtrFlyArchiveRightDown = new PointF(rightCol, bottomRightRow);

            _graphics.DrawLine(pen, _pointBtrFlyLeftUp, _pointBtrFlyArchiveRightDown);

            //Left Archive Condition
            var bottomLeftRow = _rectButterfly.Top + HalfRow + (float) _dblLeftArchive;
            _pointBtrFlyArchiveLeftDown = new PointF(_rectButterfly.Left, bottomLeftRow);

            //Right Up Condition
            var topRightRow = _rectButterfly.Top + HalfRow - (float)_dblRightUp;
            _pointBtrFlyRightUp = new PointF(rightCol, topRightRow);
           
            _graphics.DrawLine(pen, _pointBtrFlyArchiveLeftDown, _pointBtrFlyRightUp);
        }
        /// <summary>
        /// Used to Calculate relative proportions of all sides with respect to equal Proportionality
        /// So that it can be plotted Equal Butterfly,so that effect of lines and effect are seen 
        /// easily.
        /// </summary>
        private void CalculateProportion(double maxVal)
        {
            // Height / 2 is integer division, so a height of 101 scales to 50 pixels. For example,
            // with maxVal 8 and height 100, a value of 4 becomes 4 * 50 / 8 = 25 pixels from the
            // midline. A value above the midline-relative range cannot occur, since the largest
            // value maps to exactly the half-height.
            if (maxVal > 0)
            {
                _dblLeftUp = _dblLeftUpValue*(_rectButterfly.Height/2)/maxVal;
                _dblRightUp = _dblRightUpValue*(_rectButterfly.Height/2)/maxVal;
                _dblLeftArchive = _dblLeftArchiveValue*(_rectButterfly.Height/2)/maxVal;
                _dblRightArchive = _dblRightArchiveValue*(_rectButterfly.Height/2)/maxVal;
            }
        }
        #endregion
        #region ICONsole Register Unregister UIP
        /// <summary>
        /// Register
        /// </summary>
        private GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // An existing view is unregistered before a new one is created, so repeated
                // registration replaces the view instead of leaving two registered.
                if (ObjClsDtgButterflyView != null) UnRegister();
                if (ObjDlg == null) ObjDlg = Dlg.GetInstance;
                ObjDlg.AppletItemMngRef = clsAppletItemManager;
                ObjClsDtgButterflyView = new DTGButterFlyView();
                // The view gets a reference back to this control before it registers its items.
                ObjClsDtgButterflyView.SetControlRef = this;
                var intRetVal = ObjClsDtgButterflyView.RegisterControlItem(clsAppletItemManager);

                // ObjParent has to be set before this point, which IRegUnregister.Register does,
                // or the tooltip text resolves to an empty string.
                _strTextToolTip = TextFromResource(_strToolTipTextID);

                if (intRetVal != GeneralCodes.OK)
                {
                    ObjDlg.DTGErrorMsg(Name, SeverityLevel.Error,
                        "Butterfly Control is not registered");
                }
                else
                    ObjDlg.DTGErrorMsg(Name, SeverityLevel.Information,
                        "Butterfly Control is registered sucessfully");
                // OK is returned even when the view registration failed. That failure is
                // reported only through the message above.
                return GeneralCodes.OK;
            }
            catch (Exception exception)
            {
                // Any failure is rethrown to the caller. When the caught exception wraps another
                // one, the inner exception is thrown in its place.
                if (exception.InnerException == null) throw;
                throw exception.InnerException;
            }
        }

        /// <summary>
        /// UnRegister
        /// </summary>
        private GeneralCodes UnRegister()
        {
            // ERROR is returned when there was nothing to unregister. The register status is
            // cleared in either case.
            var retVal = GeneralCodes.ERROR;
            if (ObjClsDtgButterflyView != null)
            {
                // The view reference is dropped after it is unregistered, so the next Register
                // builds a fresh DTGButterFlyView.
                retVal = ObjClsDtgButterflyView.UnRegisterControlItem();
                ObjClsDtgButterflyView = null;
            }

            _blnRegisterStatus = false;
            return retVal;
        }
        #endregion
        #region Text Methods
        /// <summary>
        /// Get TextStrings Of ResourceId
        /// </summary>
        public string TextFromResource(string resourceId)
        {
            // With no parent resource the result is an empty string. If the lookup throws
            // NullReferenceException, the message is reported through ObjDlg and the method
            // returns null. Either result turns the tooltip off in the Enter and hover handlers.
            var displayedText = string.Empty;
            try
            {
                if (ObjParent != null)
                {
                    displayedText = ObjParent.GetTextFromResource(resourceId);
                }
            }
            catch (NullReferenceException NullEx)
            {
                ObjDlg.DTGErrorMsg(Name, SeverityLevel.Error, NullEx.Message);
                return null;
            }
            return displayedText;
        }
        #endregion
        #region Interface IRegUnregister Methods
        /// <summary>
        /// CommitParameterChange
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            // Always accepts the commit, because the control holds no pending parameter changes.
            return true;
        }

        /// <summary>
        /// ControlDataChanged
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            // Always reports Modified, regardless of what was actually set.
            return DataState.Modified;
        }

        /// <summary>
        /// RefreshResourceString
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                // The view's country code is read by reference. If no view is registered, this
                // dereference throws NullReferenceException, which falls into the catch below.
                var retVal = ObjClsDtgButterflyView.ObjMyAppletRef.fncGetUIntValue(
                    ObjClsDtgButterflyView.IntPrivCountryCodeHdl
                    , ref ObjClsDtgButterflyView.DblCountryCode);
                if (retVal == GeneralCodes.OK)
                {
                    // The code is treated as a culture identifier. Passing false makes the culture
                    // ignore user overrides of its settings.
                    ObjClsDtgButterflyView.ObjCurrentCultureInfo = new CultureInfo((int) ObjClsDtgButterflyView.DblCountryCode, false);
                    ObjDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Registeration to                            CountryCode-appletItem done");
                }
                else
                    ObjDlg.DTGErrorMsg(Name, SeverityLevel.Information,"Error in getting value from CountryCode-appletItem.");

                // The tooltip text is resolved again even when the country code could not be read,
                // and the method still returns true in that case. It returns false only from the
                // NullReferenceException catch.
                _strTextToolTip = TextFromResource(_strToolTipTextID);
                return true;
            }
            catch (NullReferenceException NullEx)
            {
                ObjDlg.DTGErrorMsg(Name, SeverityLevel.Error, NullEx.Message);
                return false;
            }
        }

        /// <summary>
        /// Register
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // The dialog object, the applet item manager and the parent resource must all be in
            // place before the private Register runs, because that method reports through ObjDlg
            // and resolves text through ObjParent.
            if (ObjDlg == null) ObjDlg = new Dlg();
            ObjDlg.AppletItemMngRef = clsAppletItemManager;
            ObjParent = Parent;

            return Register(clsAppletItemManager);
        }

        /// <summary>
        /// DiscardParameterChange
        /// </summary>
        bool IRegUnregister.DiscardParameterChange()
        {
            // Always accepts the discard, as there is nothing to roll back.
            return true;
        }

        /// <summary>
        /// UnRegister
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            // Passes through the private result, so the caller sees ERROR when no view was
            // registered.
            return UnRegister();
        }

        #endregion
    }
}
