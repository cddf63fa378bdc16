/*
 * Shows a valve's friction and stiction limit curves, plus measured pressure-difference points, on
 * one XY plot. The host passes the always-view object first. SetAppletItemManagRef then registers
 * the 22 limit items and the pressure unit item, builds the empty plot and subscribes to
 * DrawGraph. NotifyChanged reacts to later item changes: a new pressure unit is stored for the
 * next rebuild, and a changed limit triggers UpdateDpGraph. UpdateDpGraph resets the plot, draws
 * pressure-difference points from the diagnosis buffers and overlays the limits against position.
 * Every drawing step reads _positionAsXaxis, so axis titles and point coordinates swap together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using System.Reflection;
using System.Diagnostics;


#pragma warning disable 1591, 1570

namespace VELVADEX
{
    public sealed partial class FrictionStiction : UserControl, IView, IResource, IContextHelp
    {
        #region Private variables

        private const int TEXT_WIDTH = 30;

        private const string COMPONENT_NAME = "ValveDiagnosis-> Friction/Stiction";

        /// <summary>
        /// Pressure axis title that InitlaizeXyPlot builds from the localized pressure label
        /// followed by the unit text in parentheses.
        /// </summary>
        private string _pressureUnitDisplay;
        /// <summary>
        /// Source of localized strings and of the DrawGraph event. SetAppletItemManagRef and
        /// UpdateDpGraph use it directly, so it must be set before they run; only RefreshStrings
        /// checks it for null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Item registry for this view. It stays null until SetAppletItemManagRef runs, and
        /// NotifyChanged reports ERROR while it is null.
        /// </summary>
        private DTGSVItems _objSvItems;

        private bool _blnDrawFromArchive = false;
        /// <summary>
        /// Set to true once SetAppletItemManagRef has registered the items and built the plot.
        /// </summary>
        private bool _blnDrawFrictionStiction;
        /// <summary>
        /// Curve handles returned by AddCurve. They belong to the plot built by the latest
        /// InitlaizeXyPlot, because Reset discards every curve and the handles are reassigned
        /// afterwards.
        /// </summary>
        private int _frictionCurveIndex;
        private int _stictionCurveIndex;
        private int _diffPressureCurveIndex;
        /// <summary>
        /// Counts loop sets in UpdateDpGraph. It is reset to zero at the start of every call and
        /// compared with the buffer number to stop the loop.
        /// </summary>
        private int _intBufferCount = 0;
        /// <summary>
        /// Orientation flag: true plots position on X and pressure on Y. InitlaizeXyPlot's axis
        /// titles and the coordinates in every draw routine follow it, so they only agree after a
        /// rebuild that reads the same value.
        /// </summary>
        private bool _positionAsXaxis = true;

        /// <summary>
        /// Eleven friction limit points. GetFrictionValues fills index n from item
        /// PressFrictLimit_n, and the draw routines pair it with _position of the same index.
        /// </summary>
        private double _friction0;
        private double _friction1;
        private double _friction2;
        private double _friction3;
        private double _friction4;
        private double _friction5;
        private double _friction6;
        private double _friction7;
        private double _friction8;
        private double _friction9;
        private double _friction10;

        /// <summary>
        /// Eleven position values, read from items Position_0 to Position_10 as unsigned integers
        /// and widened to double. They supply the position coordinate for both limit curves.
        /// </summary>
        private double _position0;
        private double _position1;
        private double _position2;
        private double _position3;
        private double _position4;
        private double _position5;
        private double _position6;
        private double _position7;
        private double _position8;
        private double _position9;
        private double _position10;

        /// <summary>
        /// Eleven stiction limit points, filled from PressStictLimit_0 to PressStictLimit_10 and
        /// paired by index with the positions, like the friction fields.
        /// </summary>
        private double _stiction0;
        private double _stiction1;
        private double _stiction2;
        private double _stiction3;
        private double _stiction4;
        private double _stiction5;
        private double _stiction6;
        private double _stiction7;
        private double _stiction8;
        private double _stiction9;
        private double _stiction10;
        /// <summary>
        /// Result of the most recent BeginInvoke, shared by every marshaled call. It is waited on
        /// only where EndInvoke follows directly.
        /// </summary>
        private IAsyncResult _objAsyncRestult;
        /// <summary>
        /// Unit used to convert buffer percentages into pressure and to label the pressure axis.
        /// NotifyChanged updates it when the PressureUnit item changes; until then it holds the
        /// enum's default value.
        /// </summary>
        private EDP300Helper.PressureUnits _pressureUnit;
        private DTGSVItem _objSvItem;
        /// <summary>
        /// Debugger helper instance, fetched once in the constructor.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugHelper;

        #endregion

        #region Controls

        /// <summary>
        /// Designer-created controls. The shown code draws only to dtgxyPlot1; RefreshStrings sets
        /// the text of the group box, labels, checkbox, button and info label.
        /// </summary>
        private IContainer components;
        private GroupBox grpFrictionSettings;
        private Label lblStictionLimit;
        private EDP300_XYPlot dtgxyPlot1;
        private DTGCheckBox DTGChkDeactivatePy2;
        private Panel panel22;
        private Label lblPosition;
        private Panel panel38;
        private DTGLabelTextUnit dtgLTUP1;
        private Panel panel33;
        private DTGLabelTextUnit dtgLTUP10;
        private Label lblFrictionLimit;
        private Panel panel32;
        private DTGLabelTextUnit dtgLTUS10;
        private Panel panel21;
        private DTGLabelTextUnit dtgLTUP0;
        private Panel panel31;
        private DTGLabelTextUnit dtgLTUF10;
        private Panel panel1;
        private DTGLabelTextUnit dtgLTUF0;
        private Panel panel30;
        private DTGLabelTextUnit dtgLTUP9;
        private Panel panel29;
        private DTGLabelTextUnit dtgLTUP8;
        private Panel panel11;
        private DTGLabelTextUnit dtgLTUS0;
        private Panel panel28;
        private DTGLabelTextUnit dtgLTUP7;
        private Panel panel2;
        private DTGLabelTextUnit dtgLTUF1;
        private Panel panel27;
        private DTGLabelTextUnit dtgLTUP6;
        private Panel panel3;
        private DTGLabelTextUnit dtgLTUF2;
        private Panel panel26;
        private DTGLabelTextUnit dtgLTUP5;
        private Panel panel4;
        private DTGLabelTextUnit dtgLTUF3;
        private Panel panel25;
        private DTGLabelTextUnit dtgLTUP4;
        private Panel panel5;
        private DTGLabelTextUnit dtgLTUF4;
        private Panel panel24;
        private DTGLabelTextUnit dtgLTUP3;
        private Panel panel6;
        private DTGLabelTextUnit dtgLTUF5;
        private Panel panel23;
        private DTGLabelTextUnit dtgLTUP2;
        private Panel panel7;
        private DTGLabelTextUnit dtgLTUF6;
        private Panel panel20;
        private DTGLabelTextUnit dtgLTUS9;
        private Panel panel8;
        private DTGLabelTextUnit dtgLTUF7;
        private Panel panel19;
        private DTGLabelTextUnit dtgLTUS8;
        private Panel panel9;
        private DTGLabelTextUnit dtgLTUF8;
        private Panel panel18;
        private DTGLabelTextUnit dtgLTUS7;
        private Panel panel10;
        private DTGLabelTextUnit dtgLTUF9;
        private Panel panel17;
        private DTGLabelTextUnit dtgLTUS6;
        private Panel panel12;
        private DTGLabelTextUnit dtgLTUS1;
        private Panel panel16;
        private DTGLabelTextUnit dtgLTUS5;
        private Panel panel13;
        private DTGLabelTextUnit dtgLTUS2;
        private Panel panel15;
        private DTGLabelTextUnit dtgLTUS4;
        private Panel panel14;
        private DTGLabelTextUnit dtgLTUS3;
        private CheckBox chbxFlipGraph;
        private Button btnDownload;
        private Label lblInfo;
        private PictureBox pictureBox2;

        #endregion

        #region Constructor and public methods

        public FrictionStiction()
        {
            // Controls are created first, so InitSize runs on existing controls.
            InitializeComponent();
            InitSize();

            _objDebugHelper = DTGDebuggerHelper.GetInstance;

        }


        /// <summary>
        /// Call this before SetAppletItemManagRef, which uses the object for plot strings and for
        /// the DrawGraph subscription.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Reapplies localized text to the plot and the controls, and does nothing until the
        /// always-view object is set. The Y-axis title is set to position whatever _positionAsXaxis
        /// holds; the next InitlaizeXyPlot assigns both titles by orientation.
        /// </summary>
        internal void RefreshStrings()
        {
            if (_objAlwaysView == null) return;
            dtgxyPlot1.ChartName = _objAlwaysView.LoadResString("EDD_FRICTION_DETECTION_SETTINGS");
            dtgxyPlot1.YAxisTitle = _objAlwaysView.LoadResString("DTM_POSITION");
            grpFrictionSettings.Text = _objAlwaysView.LoadResString("EDD_FRICTION_DETECTION_SETTINGS");
            lblFrictionLimit.Text = _objAlwaysView.LoadResString("EDP_FR_LIMIT");
            lblStictionLimit.Text = _objAlwaysView.LoadResString("EDP_ST_LIMIT");
            lblPosition.Text = _objAlwaysView.LoadResString("DIA_POSITION");
            chbxFlipGraph.Text = _objAlwaysView.LoadResString("DTM_FLIP_GRAPH");
            btnDownload.Text = _objAlwaysView.LoadResString("FRIC_STICT_SAVE_LIMITS");
            lblInfo.Text = _objAlwaysView.LoadResString("FRIC_STIC_INFO");

        }

        /// <summary>
        /// Delegates teardown to CleanUp and reports OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            CleanUp();

            return ViewResult.OK;
        }

        /// <summary>
        /// DTM does not support 'Hide' feature.
        /// Returns ViewResult.OK.
        /// </summary>
        /// <returns>ViewResult Vals_NoError</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called for each changed applet item. It looks the handle up in the registry and
        /// dispatches on the item name; unlisted names return OK with no action. Exceptions thrown
        /// here are caught and also reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (_objSvItems == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                        "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.ERROR;
                }
                var item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                        "Failed to retrieve any items using DTGSVItem");
                    return ViewResult.ERROR;
                }
                switch (item.ItemName)
                {
                    // Only stores the new unit and redraws nothing. The new unit reaches the axis
                    // title and the percentage conversion on the next UpdateDpGraph.
                    case "PressureUnit":
                        uint unit;
                        EDP300Helper.GetUIntValue("PressureUnit", true, out unit);
                        _pressureUnit = (EDP300Helper.PressureUnits) unit;
                        break;
                    // Any of the 22 limit items triggers a full plot rebuild. Off the UI thread
                    // the rebuild is queued with BeginInvoke and not awaited, so this method
                    // returns before drawing finishes.
                    case "PressFrictLimit_0":
                    case "PressFrictLimit_1":
                    case "PressFrictLimit_2":
                    case "PressFrictLimit_3":
                    case "PressFrictLimit_4":
                    case "PressFrictLimit_5":
                    case "PressFrictLimit_6":
                    case "PressFrictLimit_7":
                    case "PressFrictLimit_8":
                    case "PressFrictLimit_9":
                    case "PressFrictLimit_10":
                    case "PressStictLimit_0":
                    case "PressStictLimit_1":
                    case "PressStictLimit_2":
                    case "PressStictLimit_3":
                    case "PressStictLimit_4":
                    case "PressStictLimit_5":
                    case "PressStictLimit_6":
                    case "PressStictLimit_7":
                    case "PressStictLimit_8":
                    case "PressStictLimit_9":
                    case "PressStictLimit_10":
                        if (!InvokeRequired)
                        {
                            UpdateDpGraph();
                        }
                        else
                        {
                            MethodInvoker method = () =>
                            {
                                UpdateDpGraph();
                            };
                            _objAsyncRestult = BeginInvoke(method);
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
            
        }

  
        /// <summary>
        /// Creates the registry for the given view, registers the 23 items this control watches,
        /// then builds the empty plot. A failed registration only marks the result as ERROR; the
        /// remaining items are still registered and the plot is still built.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                var bReturn = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_0") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_1") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_2") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_3") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_4") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_5") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_6") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_7") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_8") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_9") == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressFrictLimit_10") == null) bReturn = false;

                // Stiction items pass two extra arguments, false and 4, that the friction items
                // leave out; both groups are registered as FLOAT.
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_0", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_1", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_2", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_3", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_4", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_5", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_6", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_7", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_8", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_9", false, 4) == null) bReturn = false;
                if (_objSvItems.Register(DataTypeId.FLOAT, "PressStictLimit_10", false, 4) == null) bReturn = false;

                // The unit is registered as an unsigned value; NotifyChanged turns its changes
                // into _pressureUnit.
                if (_objSvItems.Register(DataTypeId.DS_UNSIGNED, "PressureUnit", true) == null) bReturn = false;

                // Plot setup touches controls, so off the UI thread it is marshaled with
                // BeginInvoke, and EndInvoke blocks until it has run. That keeps SetPrintData and
                // the event subscription ordered after the plot exists.
                if (InvokeRequired)
                {
                    MethodInvoker method = () =>
                    {
                        InitlaizeXyPlot();
                    };
                    _objAsyncRestult = BeginInvoke(method);
                    EndInvoke(_objAsyncRestult);
                }
                else
                {
                    InitlaizeXyPlot();
                }
                SetPrintData();
                _blnDrawFrictionStiction = true;
                // DrawGraph is attached only after the curves and titles exist.
                _objAlwaysView.DrawGraph += ObjAlwaysViewDrawGraph;
                return bReturn ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException ex)
            {
                // Only null-reference failures are caught here, for example a missing always-view
                // object; they are logged with the stack trace. Other exception types propagate to
                // the caller.
                Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                    ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
            
        }

        /// <summary>
        /// DTM does not support 'Show' feature.
        /// Returns ViewResult.OK.
        /// </summary>
        /// <returns>ViewResult Vals_NoError</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Reads all eleven friction, stiction and position values fresh from the items, then adds
        /// them as points to the two limit curves in the current orientation. The curves must
        /// already exist, which UpdateDpGraph ensures by resetting the plot first.
        /// </summary>
        private void UpdateFrictionGraph()
        {
            GetFrictionValues();
            GetStictionValues();
            GetPositionValues();
            if (_positionAsXaxis)
            {
                DrawPositionAsXaxis();
            }
            else
            {
            DrawPositionAsYaxis();
            }

        }

        /// <summary>
        /// Flipped orientation: limit value on X and position on Y. Each curve receives its points
        /// in index order 0 to 10, pairing limit n with position n.
        /// </summary>
        private void DrawPositionAsYaxis()
        {
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction0, _position0);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction1, _position1);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction2, _position2);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction3, _position3);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction4, _position4);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction5, _position5);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction6, _position6);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction7, _position7);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction8, _position8);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction9, _position9);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _friction10, _position10);

            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction0, _position0);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction1, _position1);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction2, _position2);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction3, _position3);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction4, _position4);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction5, _position5);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction6, _position6);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction7, _position7);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction8, _position8);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction9, _position9);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _stiction10, _position10);
        }

        /// <summary>
        /// Default orientation: position on X and limit value on Y. Pairing and order match
        /// DrawPositionAsYaxis, with the coordinates swapped.
        /// </summary>
        private void DrawPositionAsXaxis()
        {
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position0, _friction0);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position1, _friction1);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position2, _friction2);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position3, _friction3);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position4, _friction4);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position5, _friction5);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position6, _friction6);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position7, _friction7);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position8, _friction8);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position9, _friction9);
            dtgxyPlot1.DrawCurve(_frictionCurveIndex, _position10, _friction10);

            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position0, _stiction0);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position1, _stiction1);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position2, _stiction2);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position3, _stiction3);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position4, _stiction4);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position5, _stiction5);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position6, _stiction6);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position7, _stiction7);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position8, _stiction8);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position9, _stiction9);
            dtgxyPlot1.DrawCurve(_stictionCurveIndex, _position10, _stiction10);
          

        }

        /// <summary>
        /// Copies the eleven stiction limits into fields, widening each float to double. The single
        /// local carries one value at a time.
        /// </summary>
        private void GetStictionValues()
        {
            float value;
            EDP300Helper.GetItemFloatValue("PressStictLimit_0", false, out value);
            _stiction0 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_1", false, out value);
            _stiction1 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_2", false, out value);
            _stiction2 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_3", false, out value);
            _stiction3 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_4", false, out value);
            _stiction4 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_5", false, out value);
            _stiction5 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_6", false, out value);
            _stiction6 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_7", false, out value);
            _stiction7 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_8", false, out value);
            _stiction8 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_9", false, out value);
            _stiction9 = value;

            EDP300Helper.GetItemFloatValue("PressStictLimit_10", false, out value);
            _stiction10 = value;
        }

        /// <summary>
        /// Same pattern as GetStictionValues, for the friction limit items.
        /// </summary>
        private void GetFrictionValues()
        {
            float value;
            EDP300Helper.GetItemFloatValue("PressFrictLimit_0", false, out value);
            _friction0 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_1", false, out value);
            _friction1 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_2", false, out value);
            _friction2 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_3", false, out value);
            _friction3 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_4", false, out value);
            _friction4 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_5", false, out value);
            _friction5 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_6", false, out value);
            _friction6 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_7", false, out value);
            _friction7 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_8", false, out value);
            _friction8 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_9", false, out value);
            _friction9 = value;

            EDP300Helper.GetItemFloatValue("PressFrictLimit_10", false, out value);
            _friction10 = value;

        }

        private void GetPositionValues()
        {
            uint value;
            EDP300Helper.GetUIntValue("Position_0", false, out value);
            _position0 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_1", false, out value);
            _position1 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_2", false, out value);
            _position2 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_3", false, out value);
            _position3 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_4", false, out value);
            _position4 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_5", false, out value);
            _position5 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_6", false, out value);
            _position6 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_7", false, out value);
            _position7 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_8", false, out value);
            _position8 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_9", false, out value);
            _position9 = Convert.ToDouble(value);

            EDP300Helper.GetUIntValue("Position_10", false, out value);
            _position10 = Convert.ToDouble(value);

        }


        /// <summary>
        /// Rebuilds the whole plot. It clears the plot and recreates the three curves, draws
        /// pressure-difference points from the diagnosis buffers, overlays the friction and
        /// stiction limits, then repaints. NotifyChanged calls it on limit changes, either directly
        /// on the UI thread or through BeginInvoke.
        /// </summary>
        internal void UpdateDpGraph()
        {

            double x1Values;
            double x2Values;
            double y1Values;
            double y2Values;
            double y3Value1;
            double y3Value2;
            double dp1;
            double dp2;
            double x;
            double y;

            // Reset before the loop so each rebuild counts from zero.
            _intBufferCount = 0;
            // Clearing and recreating curves must happen on the UI thread and finish before any
            // point is drawn, hence the blocking EndInvoke.
            if (InvokeRequired)
            {
                MethodInvoker method = () =>
                {
                    InitlaizeXyPlot();
                };
                _objAsyncRestult = BeginInvoke(method);
                EndInvoke(_objAsyncRestult);

            }
            else
            {
                InitlaizeXyPlot();
            }

            uint noOfBuffers;
            uint bufferIndex;
            // Number of buffers to plot; each loop set below yields up to two points.
            EDP300Helper.GetUIntValue("ValveDiag_BufferNumber", false, out noOfBuffers);


            // Sets run from 0 to noOfBuffers/2 - 1 in integer division. With 5 buffers, 5/2 is 2,
            // so sets 0 and 1 run and four points are drawn. With 0 or 1 buffer the bound is -1
            // and the body never runs.
            for (var intNoOfSets = 0; intNoOfSets <= (Math.Abs(noOfBuffers /2) - 1); intNoOfSets++)
            {

                // Guard on the set counter, which grows by one per set.
                if (_intBufferCount > noOfBuffers) break;
                //1st X value and Y2, Y3 values

                EDP300Helper.GetUIntValue("ValveDiag_ValveBufferX_" + intNoOfSets, true, out bufferIndex);
                // Each set names three buffers through its X, Y2 and Y3 items. GetGraphValues
                // turns each buffer index into two samples, which feed the set's first and second
                // point.
                EDP300Helper.GetGraphValues(Convert.ToInt32(bufferIndex), out x1Values, out x2Values);

                EDP300Helper.GetUIntValue("ValveDiag_ValveBufferY2_" + intNoOfSets, true, out bufferIndex);
                EDP300Helper.GetGraphValues(Convert.ToInt32(bufferIndex), out y1Values, out y2Values);

                // Y2 and Y3 samples arrive as percentages and are converted to pressure in the
                // current unit before subtracting. X samples stay as position.
                y1Values = EDP300Helper.ConvertPercentageToPressureValue(y1Values, _pressureUnit);
                y2Values = EDP300Helper.ConvertPercentageToPressureValue(y2Values, _pressureUnit);

                EDP300Helper.GetUIntValue("ValveDiag_ValveBufferY3_" + intNoOfSets, true, out bufferIndex);
                EDP300Helper.GetGraphValues(Convert.ToInt32(bufferIndex), out y3Value1, out y3Value2);

                y3Value1 = EDP300Helper.ConvertPercentageToPressureValue(y3Value1, _pressureUnit);
                y3Value2 = EDP300Helper.ConvertPercentageToPressureValue(y3Value2, _pressureUnit);

                //1st pressure difference between Y2/Y3 value                
                dp1 = Math.Abs(y1Values - y3Value1);
                //2nd pressure difference between Y2/Y3 value
                dp2 = Math.Abs(y2Values - y3Value2);


                // The point pairs the absolute Y2–Y3 difference with the first X sample; for
                // example, Y2 of 3.5 and Y3 of 1.2 give 2.3. The orientation decides which value
                // goes on X.
                if (_positionAsXaxis)
                {
                    x = x1Values;
                    y = dp1;

                }
                else
                {
                    x = dp1;
                    y = x1Values;

                }


                // The lambda captures the x and y variables, not their values. Waiting with
                // EndInvoke ensures the point is drawn before they are overwritten for the second
                // point.
                if (InvokeRequired)
                {
                    MethodInvoker method = () =>
                    {
                        dtgxyPlot1.DrawCurve(_diffPressureCurveIndex, x, y);
                    };
                    _objAsyncRestult = BeginInvoke(method);
                    EndInvoke(_objAsyncRestult);
                }
                else
                {
                    dtgxyPlot1.DrawCurve(_diffPressureCurveIndex, x, y);
                }

                // The counter rises once per set, after the first point. The check below skips the
                // second point only when the set count equals the buffer number.
                _intBufferCount++;
                if (_intBufferCount == noOfBuffers) break;

                // Second point of the set, built from the second X sample and the second pressure
                // difference.
                if (_positionAsXaxis)
                {
                    x = x2Values;
                    y = dp2;

                }
                else
                {
                    x = dp2;
                    y = x2Values;

                }

                if (InvokeRequired)
                {
                    MethodInvoker method = () =>
                    {
                        dtgxyPlot1.DrawCurve(_diffPressureCurveIndex, x, y);
                    };
                    _objAsyncRestult = BeginInvoke(method);
                    EndInvoke(_objAsyncRestult);
                }
                else
                {
                    dtgxyPlot1.DrawCurve(_diffPressureCurveIndex, x, y);
                }

                // Same stop condition, checked after the second point.
                if (_intBufferCount == noOfBuffers) break;
            }
            // The limits go onto the friction and stiction curves recreated by the reset above,
            // after the difference points.
            UpdateFrictionGraph();
            // A single repaint after all points have been added.
            dtgxyPlot1.Refresh();

        }

        
        /// <summary>
        /// Clears the plot and creates the friction, stiction and pressure-difference curves in
        /// that order, storing their handles for the draw routines. It then titles the axes by
        /// _positionAsXaxis, labels the pressure axis with the current _pressureUnit, and refreshes
        /// print data. It needs the always-view object and must run on the UI thread.
        /// </summary>
        private void InitlaizeXyPlot()
        {
            dtgxyPlot1.Reset();
            _pressureUnitDisplay = _objAlwaysView.LoadResString("DTM_PRESSURE") + " ( " +
                                   EDP300Helper.GetPressureUnitText(_pressureUnit) + " )";
            _frictionCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_FRICTION"));
            _stictionCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("DTM_STICTION"));
            _diffPressureCurveIndex = dtgxyPlot1.AddCurve(_objAlwaysView.LoadResString("ENM_DIFF_PRESSURE"));

            if (_positionAsXaxis)
            {
                dtgxyPlot1.XAxisTitle = _objAlwaysView.LoadResString("DTM_POSITION");
                dtgxyPlot1.YAxisTitle = _pressureUnitDisplay;

            }
            else
            {
                dtgxyPlot1.YAxisTitle = _objAlwaysView.LoadResString("DTM_POSITION");
                dtgxyPlot1.XAxisTitle = _pressureUnitDisplay;
            }

            
            // Print data is set after the curves and titles, so it is built from the plot's
            // current setup.
            SetPrintData();


        }

    }
}
