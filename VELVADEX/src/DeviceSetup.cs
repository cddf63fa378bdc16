/*
 * Hosts a device setup page of labelled combo boxes and text fields, plus a chart of the total
 * setpoint characteristic. Each combo and text field is tied to a device item through its
 * ObjectNameCombo or ObjectNameText property, and its caption starts as a resource key until
 * RefreshStrings replaces it. The host supplies the string source with SetAlwaysView, redraws the
 * chart through UpdateGraph, and registers the view with SetAppletItemManagRef so that later
 * change notifications for the actuator type or software features can switch the bolt position
 * combo on or off. SetAlwaysView must run before RefreshStrings, and SetAppletItemManagRef must
 * run before NotifyChanged; Destroy clears the string source and disposes the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using static VELVADEX.Parameterize;

namespace VELVADEX
{
    /// <summary>
    /// Summary description for DeviceSetup.
    /// </summary>
    public sealed class DeviceSetup : UserControl, IView
    {
        #region Constants

        /// <summary>
        /// These combo widths are applied at runtime by RefreshStrings. COMBOWIDTH_1 is used for
        /// the vent, curve and direction combos, and COMBOWIDTH_2 for the actuator type and bolt
        /// position combos.
        /// </summary>
        private const int COMBOWIDTH_1 = 100;
        private const int COMBOWIDTH_2 = 147;

        #endregion

        #region Data

        /// <summary>
        /// Supplies localized strings. It is set by SetAlwaysView, or by UpdateGraph when still
        /// null, and CleanUp sets it back to null.
        /// </summary>
        private IAlwaysView _alwaysView;
        /// <summary>
        /// Turns the item handles in notifications into item names. NotifyChanged reads it; only
        /// SetAppletItemManagRef sets it.
        /// </summary>
        private IAppletItemManager _clsAppletItemManager;
        /// <summary>
        /// Holds the curve index that AddCurve returned in the current UpdateGraph call. It is
        /// written and read only inside that call.
        /// </summary>
        private int _curveIndex;
        private System.ComponentModel.IContainer components;
        private GroupBox grpBasicSetting;
        private DTGLblCmbUnit dtgLCUVentPosition;
        private DTGLblCmbUnit dtgLCUCharCurve;
        private DTGLblCmbUnit dtgLCUSetPtDirection;
        private DTGLblCmbUnit dtgLCUActuatorType;
        private GroupBox grpValveRange;
        private DTGLabelTextUnit dtgLTULimitMax;
        private DTGLabelTextUnit dtgLTULimitMin;
        private GroupBox grpWorkingRange;
        private DTGLabelTextUnit dtgLTUMaxWorkingRange;
        private DTGLabelTextUnit dtgLTUMinWorkingRange;
        /// <summary>
        /// The chart is cleared and rebuilt by every UpdateGraph call. CleanUp disposes it
        /// directly, ahead of the normal disposal of child controls.
        /// </summary>
        private EDP300_XYPlot dtgxyPlot1;
        private Label lblInSensorRange;
        private Label lblInWorkingRange;

        /// <summary>
        /// The bolt position combo is the only control here whose Enabled state changes at runtime,
        /// and only UpdateUi changes it.
        /// </summary>
        private DTGLblCmbUnit dtgBlotPosition;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// After construction the captions still show the designer's resource keys, such as
        /// PARA_VENT_POS. Localized text appears only after SetAlwaysView and RefreshStrings.
        /// </summary>
        public DeviceSetup()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set Always view reference
        /// </summary>
        /// <param name="alwaysView">ReferenceParam.</param>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            _alwaysView = alwaysView;
        }


        /// <summary>
        /// Refresh strings in DeviceSetup view
        /// </summary>
        internal void RefreshStrings()
        {
            // Basic setting.
            grpBasicSetting.Text = _alwaysView.LoadResString("PARAM_BASIC_SETTING");
            // Every lookup goes through _alwaysView, so this method throws NullReferenceException
            // if no string source has been set or CleanUp has run.
            grpValveRange.Text = _alwaysView.LoadResString("PARA_VALVE_RANGE");
            grpWorkingRange.Text = _alwaysView.LoadResString("PARA_WORKING_RANGE");


            // Total characteristics chart.
            dtgxyPlot1.ChartName = _alwaysView.LoadResString("PARA_TOTAL_CHAR");
            // Both axis titles replace the designer placeholders "X Axis Title" and "Y Axis
            // Title".
            dtgxyPlot1.XAxisTitle = _alwaysView.LoadResString("DTM_SETPOINT_PER_0_100");
            dtgxyPlot1.YAxisTitle = _alwaysView.LoadResString("DTM_POSITION_PER");

            // These captions overwrite the resource keys that InitializeComponent put in
            // CaptionLabel.
            dtgLCUVentPosition.CaptionLabel = _alwaysView.LoadResString("PARA_VENT_POS");
            dtgLCUActuatorType.CaptionLabel = _alwaysView.LoadResString("PARA_ACT_TYPE");
            dtgLCUSetPtDirection.CaptionLabel = _alwaysView.LoadResString("PARA_SETPT_DIRECTION");
            dtgLCUCharCurve.CaptionLabel = _alwaysView.LoadResString("PARA_CHAR_CURVE");

            dtgLTULimitMin.CaptionLabel = _alwaysView.LoadResString("PARA_LIMIT_MIN");
            dtgLTULimitMax.CaptionLabel = _alwaysView.LoadResString("PARA_LIMIT_MAX");
            lblInSensorRange.Text = _alwaysView.LoadResString("PARA_LIMIT_IN_SENSOR_RANGE");

            dtgLTUMinWorkingRange.CaptionLabel = _alwaysView.LoadResString("PARA_WR_MIN");
            dtgLTUMaxWorkingRange.CaptionLabel = _alwaysView.LoadResString("PARA_WR_MAX");
            lblInWorkingRange.Text = _alwaysView.LoadResString("PARA_LIMIT_IN_WORKING_RANGE");

            // These widths override the designer values of 202 and 196 each time the strings are
            // refreshed.
            dtgLCUVentPosition.ComboWidth = COMBOWIDTH_1;
            dtgLCUCharCurve.ComboWidth = COMBOWIDTH_1;
            dtgLCUActuatorType.ComboWidth = COMBOWIDTH_2;
            dtgLCUSetPtDirection.ComboWidth = COMBOWIDTH_1;

            dtgBlotPosition.ComboWidth = COMBOWIDTH_2;
        }

        /// <summary>
        /// Handle update graph.
        /// </summary>
        /// <param name="dblarrXAxis">ReferenceParam.</param>
        /// <param name="dblarrYAxis">ReferenceParam.</param>
        /// <param name="objAlwysView">ReferenceParam.</param>
        internal void UpdateGraph(double[] dblarrXAxis, double[] dblarrYAxis, IAlwaysView objAlwysView)
        {
            // Only null and index exceptions are traced and swallowed here. Any other exception
            // reaches the caller.
            try
            {
                // This is a fallback for when SetAlwaysView was never called. A reference that is
                // already set is not replaced.
                if (_alwaysView == null)
                {
                    _alwaysView = objAlwysView;
                }
                // Reset the graph.
                dtgxyPlot1.Reset();

                // A new curve is added on every call, and its index is stored for the DrawCurve
                // calls below.
                _curveIndex = dtgxyPlot1.AddCurve("Series1");

                // The loop is bounded by the X array only. If the Y array is shorter, the
                // IndexOutOfRangeException is caught below and the curve keeps the points drawn so
                // far. For example, 11 X values and 10 Y values plot 10 points.
                for (int i = 0; i < dblarrXAxis.Length; i++)
                {
                    // Point i pairs X[i] with Y[i]. A null X array fails at Length, after the new
                    // curve has already been added, so the chart is left with one empty curve.
                    dtgxyPlot1.DrawCurve(_curveIndex, dblarrXAxis[i], dblarrYAxis[i]);
                }
            }

            catch (NullReferenceException ex)

            {

                // The chart has already been reset at this point, so it shows whatever was drawn
                // before the failure. The trace is logged at Information severity under the
                // control's Name.
                ObjDebugHelper.DTGTraceMessage(this.Name, Severity.Information, ex.Message + ex.StackTrace);

            }


            catch (IndexOutOfRangeException ex)

            {

                // A shorter Y array ends up here, and the points already drawn stay on the chart.
                ObjDebugHelper.DTGTraceMessage(this.Name, Severity.Information, ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// Gets called when Device setup is deleted.
        /// </summary>
        internal void CleanUp()
        {
            // The plot is disposed here, while the other child controls are disposed through the
            // normal control disposal path.
            _alwaysView = null;
            // Only the plot is released here. The group boxes and fields stay in the Controls
            // collection until Dispose runs.
            if (dtgxyPlot1 != null)
            {
                dtgxyPlot1.Dispose();
            }
        }

        /// <summary>
        /// This changes a control, so it must run on the UI thread. NotifyChanged makes sure of
        /// that.
        /// </summary>
        private void UpdateUi(bool enable)
        {
            // The value comes from CheckBoltPositionAvailability in NotifyChanged and is applied
            // as it is, with no further check here.
            dtgBlotPosition.Enabled = enable;

        }
        #endregion

        #region IView Members

        /// <summary>
        /// Destroy the Device Setup view.
        /// </summary>
        /// <returns>View result.</returns>
        ViewResult IView.Destroy()
        {
            // After this call _alwaysView is null, so RefreshStrings would throw until
            // SetAlwaysView or UpdateGraph sets it again.
            CleanUp();
            // Destroy returns OK on every call, so callers cannot detect a failure through the
            // result.
            return ViewResult.OK;
        }


        /// <summary>
        /// Hide the Device Setup view.
        /// </summary>
        /// <returns>View result.</returns>
        ViewResult IView.Hide()
        {
            // Hide changes no controls or references, so a later Show finds the view in the same
            // state.
            return ViewResult.OK;
        }

        /// <summary>
        /// Handle notifications
        /// </summary>
        /// <param name="lAppletItemHandle">ReferenceParam.</param>
        /// <param name="bShadowValue">ReferenceParam.</param>
        /// <param name="lStateInfo">ReferenceParam.</param>
        /// <param name="lUserlong">ReferenceParam.</param>
        /// <returns>View result.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // GetItemName fills this local through its out parameter.
            string itemName;
            // _clsAppletItemManager is only set in SetAppletItemManagRef, so that must run before
            // any notification reaches this method.
            _clsAppletItemManager.GetItemName(lAppletItemHandle, out itemName);

            // If GetItemName leaves itemName null, no case matches, because a switch on a null
            // string matches no case label, and the method returns OK.
            switch (itemName)
            {
                // Both items drive the bolt position availability, so they share one branch. Any
                // other item name is ignored and still returns OK.
                case "actuatorType":
                case "softwareFeatures":
                    // Availability is computed again on every matching notification. bShadowValue,
                    // lStateInfo and lUserlong are not read anywhere in this method.
                    bool enable = EDP300Helper.CheckBoltPositionAvailability();
                    // Notifications can arrive on a thread other than the one that owns this
                    // control. The enable flag is computed on the calling thread, and only the
                    // control update is queued to the UI thread with BeginInvoke, so this call
                    // does not wait for it.
                    if (this.InvokeRequired)
                    {
                        // The anonymous method captures the local enable, so the queued UI update
                        // applies the value computed on the notifying thread.
                        MethodInvoker method = delegate
                        {
                            UpdateUi(enable);
                        };

                        this.BeginInvoke(method);
                    }
                    else
                    {
                        UpdateUi(enable);
                    }
                    break;
            }
            return ViewResult.OK;
        }


        /// <summary>
        /// Set AppletItemManager refrence at View layer
        /// </summary>
        /// <param name="lViewHandle">ReferenceParam.</param>
        /// <param name="clsAppletItemManager">ReferenceParam.</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The same local is passed by ref to both registrations, so the second call can
            // overwrite what the first stored. Its value is not used after these calls.
            int viewHandle = 0;
            bool bSuccess = true;

            // The manager reference is kept even when registration fails below.
            _clsAppletItemManager = clsAppletItemManager;

            
            // Both registrations are always attempted, even when the first one fails.
            // bSuccess turns false on a failure, so a failure of either one returns
            // ErrorStateView.
            if (clsAppletItemManager.fncRegisterViewAtAppletItem("actuatorType", false, lViewHandle, ref viewHandle, 0, 0) != GeneralCodes.OK)
                bSuccess = false;
            // This registration differs from the one above only in the item name and in the second
            // argument, which is true here and false above.
            if (clsAppletItemManager.fncRegisterViewAtAppletItem("softwareFeatures", true, lViewHandle, ref viewHandle, 0, 0) != GeneralCodes.OK)
                bSuccess = false;

            if (bSuccess == false)
                return ViewResult.ERROR;

            return ViewResult.OK;
        }



        /// <summary>
        /// Show the Device Setup view.
        /// </summary>
        /// <returns>View result.</returns>
        ViewResult IView.Show()
        {
            // Show returns OK without refreshing strings or the graph, so the host must call
            // RefreshStrings and UpdateGraph itself.
            return ViewResult.OK;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, only the designer components container is released here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // In Windows Forms, base.Dispose also disposes the controls in the Controls
            // collection. Through the group boxes, that reaches every field and the chart.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            grpBasicSetting = new GroupBox();
            dtgLCUCharCurve = new DTGLblCmbUnit();
            dtgBlotPosition = new DTGLblCmbUnit();
            dtgLCUSetPtDirection = new DTGLblCmbUnit();
            dtgLCUActuatorType = new DTGLblCmbUnit();
            dtgLCUVentPosition = new DTGLblCmbUnit();
            grpValveRange = new GroupBox();
            lblInSensorRange = new Label();
            dtgLTULimitMax = new DTGLabelTextUnit();
            dtgLTULimitMin = new DTGLabelTextUnit();
            grpWorkingRange = new GroupBox();
            lblInWorkingRange = new Label();
            dtgxyPlot1 = new EDP300_XYPlot();
            dtgLTUMaxWorkingRange = new DTGLabelTextUnit();
            dtgLTUMinWorkingRange = new DTGLabelTextUnit();
            grpBasicSetting.SuspendLayout();
            grpValveRange.SuspendLayout();
            grpWorkingRange.SuspendLayout();
            SuspendLayout();
            // 
            // grpBasicSetting
            // 
            grpBasicSetting.Controls.Add(dtgLCUCharCurve);
            grpBasicSetting.Controls.Add(dtgBlotPosition);
            grpBasicSetting.Controls.Add(dtgLCUSetPtDirection);
            grpBasicSetting.Controls.Add(dtgLCUActuatorType);
            grpBasicSetting.Controls.Add(dtgLCUVentPosition);
            grpBasicSetting.Location = new Point(17, 12);
            grpBasicSetting.Name = "grpBasicSetting";
            grpBasicSetting.Size = new Size(696, 107);
            grpBasicSetting.TabIndex = 0;
            grpBasicSetting.TabStop = false;
            grpBasicSetting.Text = "PARAM_BASIC_SETTING";
            // 
            // dtgLCUCharCurve
            // 
            dtgLCUCharCurve.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLCUCharCurve.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLCUCharCurve.AutoCompleteMode = AutoCompleteMode.None;
            dtgLCUCharCurve.AutoCompleteSource = AutoCompleteSource.None;
            dtgLCUCharCurve.BackColorControl = SystemColors.Window;
            dtgLCUCharCurve.CaptionLabel = "PARA_CHAR_CURVE";
            dtgLCUCharCurve.CaptionUnit = null;
            dtgLCUCharCurve.ComboWidth = 202;
            dtgLCUCharCurve.CycleTimeCombo = 0;
            dtgLCUCharCurve.DataSource = null;
            dtgLCUCharCurve.DrawMode = DrawMode.Normal;
            dtgLCUCharCurve.DropDownHeight = 106;
            dtgLCUCharCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLCUCharCurve.DropDownWidth = 135;
            dtgLCUCharCurve.Editable = true;
            dtgLCUCharCurve.FlatStyle = FlatStyle.Standard;
            dtgLCUCharCurve.FormatInfo = null;
            dtgLCUCharCurve.FormattingEnabled = true;
            dtgLCUCharCurve.IntegralHeight = true;
            dtgLCUCharCurve.ItemHeight = 13;
            dtgLCUCharCurve.LabelTextId = "PARA_CHAR_CURVE";
            dtgLCUCharCurve.LeftCombo = 170;
            dtgLCUCharCurve.LeftLabel = 0;
            dtgLCUCharCurve.LeftUnit = 378;
            dtgLCUCharCurve.Location = new Point(8, 74);
            dtgLCUCharCurve.MaxDropDownItems = 8;
            dtgLCUCharCurve.MaxLength = 0;
            dtgLCUCharCurve.Name = "dtgLCUCharCurve";
            dtgLCUCharCurve.ObjectNameCombo = "Setpoint_characteristics";
            dtgLCUCharCurve.ObjectNameUnit = "";
            dtgLCUCharCurve.RegisterStatusCombo = false;
            dtgLCUCharCurve.RegisterStatusUnit = false;
            dtgLCUCharCurve.SelectedIndex = -1;
            dtgLCUCharCurve.SelectedItem = null;
            dtgLCUCharCurve.SelectedValue = null;
            dtgLCUCharCurve.SetIcon = ComboParameterIcon.DTM_COMBO_PARAM_READ_WRITE;
            dtgLCUCharCurve.ShowIcon = true;
            dtgLCUCharCurve.Size = new Size(380, 21);
            dtgLCUCharCurve.Sorted = false;
            dtgLCUCharCurve.SuppressResize = true;
            dtgLCUCharCurve.TabIndex = 3;
            dtgLCUCharCurve.ToolTipIcon = null;
            dtgLCUCharCurve.ToolTipText = "";
            dtgLCUCharCurve.UnitTextId = "";
            dtgLCUCharCurve.VisibleLabel = true;
            dtgLCUCharCurve.VisibleUnit = true;
            dtgLCUCharCurve.WidthLabel = 140;
            dtgLCUCharCurve.WidthUnit = 0;
            // 
            // dtgBlotPosition
            // 
            dtgBlotPosition.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgBlotPosition.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgBlotPosition.AutoCompleteMode = AutoCompleteMode.None;
            dtgBlotPosition.AutoCompleteSource = AutoCompleteSource.None;
            dtgBlotPosition.BackColorControl = SystemColors.Window;
            dtgBlotPosition.CaptionLabel = "BOLT_POSITION";
            dtgBlotPosition.CaptionUnit = null;
            dtgBlotPosition.ComboWidth = 202;
            dtgBlotPosition.CycleTimeCombo = 0;
            dtgBlotPosition.DataSource = null;
            dtgBlotPosition.DrawMode = DrawMode.Normal;
            dtgBlotPosition.DropDownHeight = 106;
            dtgBlotPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgBlotPosition.DropDownWidth = 25;
            dtgBlotPosition.Editable = true;
            dtgBlotPosition.FlatStyle = FlatStyle.Standard;
            dtgBlotPosition.FormatInfo = null;
            dtgBlotPosition.FormattingEnabled = true;
            dtgBlotPosition.IntegralHeight = true;
            dtgBlotPosition.ItemHeight = 13;
            dtgBlotPosition.LabelTextId = "BOLT_POSITION";
            dtgBlotPosition.LeftCombo = 170;
            dtgBlotPosition.LeftLabel = 0;
            dtgBlotPosition.LeftUnit = 378;
            dtgBlotPosition.Location = new Point(300, 47);
            dtgBlotPosition.MaxDropDownItems = 8;
            dtgBlotPosition.MaxLength = 0;
            dtgBlotPosition.Name = "dtgBlotPosition";
            dtgBlotPosition.ObjectNameCombo = "boltPosition";
            dtgBlotPosition.ObjectNameUnit = "";
            dtgBlotPosition.RegisterStatusCombo = false;
            dtgBlotPosition.RegisterStatusUnit = false;
            dtgBlotPosition.SelectedIndex = -1;
            dtgBlotPosition.SelectedItem = null;
            dtgBlotPosition.SelectedValue = null;
            dtgBlotPosition.SetIcon = ComboParameterIcon.DTM_COMBO_PARAM_READ_WRITE;
            dtgBlotPosition.ShowIcon = true;
            dtgBlotPosition.Size = new Size(379, 21);
            dtgBlotPosition.Sorted = false;
            dtgBlotPosition.SuppressResize = true;
            dtgBlotPosition.TabIndex = 4;
            dtgBlotPosition.ToolTipIcon = null;
            dtgBlotPosition.ToolTipText = "";
            dtgBlotPosition.UnitTextId = "";
            dtgBlotPosition.VisibleLabel = true;
            dtgBlotPosition.VisibleUnit = true;
            dtgBlotPosition.WidthLabel = 140;
            dtgBlotPosition.WidthUnit = 0;
            // 
            // dtgLCUSetPtDirection
            // 
            dtgLCUSetPtDirection.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLCUSetPtDirection.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLCUSetPtDirection.AutoCompleteMode = AutoCompleteMode.None;
            dtgLCUSetPtDirection.AutoCompleteSource = AutoCompleteSource.None;
            dtgLCUSetPtDirection.BackColorControl = SystemColors.Window;
            dtgLCUSetPtDirection.CaptionLabel = "PARA_SETPT_DIRECTION";
            dtgLCUSetPtDirection.CaptionUnit = null;
            dtgLCUSetPtDirection.ComboWidth = 196;
            dtgLCUSetPtDirection.CycleTimeCombo = 0;
            dtgLCUSetPtDirection.DataSource = null;
            dtgLCUSetPtDirection.DrawMode = DrawMode.Normal;
            dtgLCUSetPtDirection.DropDownHeight = 106;
            dtgLCUSetPtDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLCUSetPtDirection.DropDownWidth = 25;
            dtgLCUSetPtDirection.Editable = true;
            dtgLCUSetPtDirection.FlatStyle = FlatStyle.Standard;
            dtgLCUSetPtDirection.FormatInfo = null;
            dtgLCUSetPtDirection.FormattingEnabled = true;
            dtgLCUSetPtDirection.IntegralHeight = true;
            dtgLCUSetPtDirection.ItemHeight = 13;
            dtgLCUSetPtDirection.LabelTextId = "PARA_SETPT_DIRECTION";
            dtgLCUSetPtDirection.LeftCombo = 170;
            dtgLCUSetPtDirection.LeftLabel = 0;
            dtgLCUSetPtDirection.LeftUnit = 372;
            dtgLCUSetPtDirection.Location = new Point(7, 47);
            dtgLCUSetPtDirection.MaxDropDownItems = 8;
            dtgLCUSetPtDirection.MaxLength = 0;
            dtgLCUSetPtDirection.Name = "dtgLCUSetPtDirection";
            dtgLCUSetPtDirection.ObjectNameCombo = "effectiveDirection";
            dtgLCUSetPtDirection.ObjectNameUnit = "";
            dtgLCUSetPtDirection.RegisterStatusCombo = false;
            dtgLCUSetPtDirection.RegisterStatusUnit = false;
            dtgLCUSetPtDirection.SelectedIndex = -1;
            dtgLCUSetPtDirection.SelectedItem = null;
            dtgLCUSetPtDirection.SelectedValue = null;
            dtgLCUSetPtDirection.SetIcon = ComboParameterIcon.DTM_COMBO_PARAM_READ_WRITE;
            dtgLCUSetPtDirection.ShowIcon = true;
            dtgLCUSetPtDirection.Size = new Size(373, 21);
            dtgLCUSetPtDirection.Sorted = false;
            dtgLCUSetPtDirection.SuppressResize = true;
            dtgLCUSetPtDirection.TabIndex = 2;
            dtgLCUSetPtDirection.ToolTipIcon = null;
            dtgLCUSetPtDirection.ToolTipText = "";
            dtgLCUSetPtDirection.UnitTextId = "";
            dtgLCUSetPtDirection.VisibleLabel = true;
            dtgLCUSetPtDirection.VisibleUnit = true;
            dtgLCUSetPtDirection.WidthLabel = 140;
            dtgLCUSetPtDirection.WidthUnit = 0;
            // 
            // dtgLCUActuatorType
            // 
            dtgLCUActuatorType.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLCUActuatorType.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLCUActuatorType.AutoCompleteMode = AutoCompleteMode.None;
            dtgLCUActuatorType.AutoCompleteSource = AutoCompleteSource.None;
            dtgLCUActuatorType.BackColorControl = SystemColors.Window;
            dtgLCUActuatorType.CaptionLabel = "PARA_ACT_TYPE";
            dtgLCUActuatorType.CaptionUnit = null;
            dtgLCUActuatorType.ComboWidth = 202;
            dtgLCUActuatorType.CycleTimeCombo = 0;
            dtgLCUActuatorType.DataSource = null;
            dtgLCUActuatorType.DrawMode = DrawMode.Normal;
            dtgLCUActuatorType.DropDownHeight = 106;
            dtgLCUActuatorType.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLCUActuatorType.DropDownWidth = 25;
            dtgLCUActuatorType.Editable = true;
            dtgLCUActuatorType.FlatStyle = FlatStyle.Standard;
            dtgLCUActuatorType.FormatInfo = null;
            dtgLCUActuatorType.FormattingEnabled = true;
            dtgLCUActuatorType.IntegralHeight = true;
            dtgLCUActuatorType.ItemHeight = 13;
            dtgLCUActuatorType.LabelTextId = "PARA_ACT_TYPE";
            dtgLCUActuatorType.LeftCombo = 170;
            dtgLCUActuatorType.LeftLabel = 0;
            dtgLCUActuatorType.LeftUnit = 378;
            dtgLCUActuatorType.Location = new Point(300, 20);
            dtgLCUActuatorType.MaxDropDownItems = 8;
            dtgLCUActuatorType.MaxLength = 0;
            dtgLCUActuatorType.Name = "dtgLCUActuatorType";
            dtgLCUActuatorType.ObjectNameCombo = "actuatorType";
            dtgLCUActuatorType.ObjectNameUnit = "";
            dtgLCUActuatorType.RegisterStatusCombo = false;
            dtgLCUActuatorType.RegisterStatusUnit = false;
            dtgLCUActuatorType.SelectedIndex = -1;
            dtgLCUActuatorType.SelectedItem = null;
            dtgLCUActuatorType.SelectedValue = null;
            dtgLCUActuatorType.SetIcon = ComboParameterIcon.DTM_COMBO_PARAM_READ_WRITE;
            dtgLCUActuatorType.ShowIcon = true;
            dtgLCUActuatorType.Size = new Size(380, 21);
            dtgLCUActuatorType.Sorted = false;
            dtgLCUActuatorType.SuppressResize = true;
            dtgLCUActuatorType.TabIndex = 1;
            dtgLCUActuatorType.ToolTipIcon = null;
            dtgLCUActuatorType.ToolTipText = "";
            dtgLCUActuatorType.UnitTextId = "";
            dtgLCUActuatorType.VisibleLabel = true;
            dtgLCUActuatorType.VisibleUnit = true;
            dtgLCUActuatorType.WidthLabel = 140;
            dtgLCUActuatorType.WidthUnit = 0;
            // 
            // dtgLCUVentPosition
            // 
            dtgLCUVentPosition.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLCUVentPosition.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLCUVentPosition.AutoCompleteMode = AutoCompleteMode.None;
            dtgLCUVentPosition.AutoCompleteSource = AutoCompleteSource.None;
            dtgLCUVentPosition.BackColorControl = SystemColors.Window;
            dtgLCUVentPosition.CaptionLabel = "PARA_VENT_POS";
            dtgLCUVentPosition.CaptionUnit = null;
            dtgLCUVentPosition.ComboWidth = 196;
            dtgLCUVentPosition.CycleTimeCombo = 0;
            dtgLCUVentPosition.DataSource = null;
            dtgLCUVentPosition.DrawMode = DrawMode.Normal;
            dtgLCUVentPosition.DropDownHeight = 106;
            dtgLCUVentPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLCUVentPosition.DropDownWidth = 25;
            dtgLCUVentPosition.Editable = true;
            dtgLCUVentPosition.FlatStyle = FlatStyle.Standard;
            dtgLCUVentPosition.FormatInfo = null;
            dtgLCUVentPosition.FormattingEnabled = true;
            dtgLCUVentPosition.IntegralHeight = true;
            dtgLCUVentPosition.ItemHeight = 13;
            dtgLCUVentPosition.LabelTextId = "PARA_VENT_POS";
            dtgLCUVentPosition.LeftCombo = 170;
            dtgLCUVentPosition.LeftLabel = 0;
            dtgLCUVentPosition.LeftUnit = 372;
            dtgLCUVentPosition.Location = new Point(8, 20);
            dtgLCUVentPosition.MaxDropDownItems = 8;
            dtgLCUVentPosition.MaxLength = 0;
            dtgLCUVentPosition.Name = "dtgLCUVentPosition";
            dtgLCUVentPosition.ObjectNameCombo = "out1ExhaustPosition";
            dtgLCUVentPosition.ObjectNameUnit = "";
            dtgLCUVentPosition.RegisterStatusCombo = false;
            dtgLCUVentPosition.RegisterStatusUnit = false;
            dtgLCUVentPosition.SelectedIndex = -1;
            dtgLCUVentPosition.SelectedItem = null;
            dtgLCUVentPosition.SelectedValue = null;
            dtgLCUVentPosition.SetIcon = ComboParameterIcon.DTM_COMBO_PARAM_READ_WRITE;
            dtgLCUVentPosition.ShowIcon = true;
            dtgLCUVentPosition.Size = new Size(373, 21);
            dtgLCUVentPosition.Sorted = false;
            dtgLCUVentPosition.SuppressResize = true;
            dtgLCUVentPosition.TabIndex = 0;
            dtgLCUVentPosition.ToolTipIcon = null;
            dtgLCUVentPosition.ToolTipText = "";
            dtgLCUVentPosition.UnitTextId = "";
            dtgLCUVentPosition.VisibleLabel = true;
            dtgLCUVentPosition.VisibleUnit = true;
            dtgLCUVentPosition.WidthLabel = 140;
            dtgLCUVentPosition.WidthUnit = 0;
            // 
            // grpValveRange
            // 
            grpValveRange.Controls.Add(lblInSensorRange);
            grpValveRange.Controls.Add(dtgLTULimitMax);
            grpValveRange.Controls.Add(dtgLTULimitMin);
            grpValveRange.Location = new Point(17, 122);
            grpValveRange.Name = "grpValveRange";
            grpValveRange.Size = new Size(696, 65);
            grpValveRange.TabIndex = 1;
            grpValveRange.TabStop = false;
            grpValveRange.Text = "PARA_VALVE_RANGE";
            // 
            // lblInSensorRange
            // 
            lblInSensorRange.Location = new Point(578, 23);
            lblInSensorRange.Name = "lblInSensorRange";
            lblInSensorRange.Size = new Size(100, 20);
            lblInSensorRange.TabIndex = 2;
            lblInSensorRange.Text = "PARA_LIMIT_IN_SENSOR_RANGE";
            // 
            // dtgLTULimitMax
            // 
            dtgLTULimitMax.AcceptsReturn = false;
            dtgLTULimitMax.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTULimitMax.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTULimitMax.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTULimitMax.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTULimitMax.AutoSize = true;
            dtgLTULimitMax.BackColorControl = SystemColors.Window;
            dtgLTULimitMax.BorderStyle = BorderStyle.Fixed3D;
            dtgLTULimitMax.CaptionLabel = "PARA_LIMIT_MAX";
            dtgLTULimitMax.CaptionUnit = null;
            dtgLTULimitMax.CharacterCasing = CharacterCasing.Normal;
            dtgLTULimitMax.CycleTimeText = 0;
            dtgLTULimitMax.CycleTimeUnit = 0;
            dtgLTULimitMax.HideSelection = true;
            dtgLTULimitMax.LabelTextId = "PARA_LIMIT_MAX";
            dtgLTULimitMax.LeftLabel = 0;
            dtgLTULimitMax.LeftText = 170;
            dtgLTULimitMax.LeftUnit = 266;
            dtgLTULimitMax.Lines = new string[] {};
            dtgLTULimitMax.Location = new Point(300, 23);
            dtgLTULimitMax.MaxLength = 32767;
            dtgLTULimitMax.MaxLimt = "";
            dtgLTULimitMax.MinLimt = "";
            dtgLTULimitMax.Multiline = false;
            dtgLTULimitMax.Name = "dtgLTULimitMax";
            dtgLTULimitMax.ObjectNameDispVal = "";
            dtgLTULimitMax.ObjectNameText = "operatingRange_1";
            dtgLTULimitMax.ObjectNameUnit = "";
            dtgLTULimitMax.PasswordChar = '\0';
            dtgLTULimitMax.ReadOnly = false;
            dtgLTULimitMax.RegisterStatusText = false;
            dtgLTULimitMax.RegisterStatusUnit = false;
            dtgLTULimitMax.ScrollBars = ScrollBars.None;
            dtgLTULimitMax.SetIcon = ParameterIcon.ReadWrite;
            dtgLTULimitMax.SetPrecision = 2;
            dtgLTULimitMax.ShowIcon = true;
            dtgLTULimitMax.Size = new Size(272, 20);
            dtgLTULimitMax.SuppressResize = true;
            dtgLTULimitMax.TabIndex = 5;
            dtgLTULimitMax.TextAlign = HorizontalAlignment.Right;
            dtgLTULimitMax.TextWidth = 90;
            dtgLTULimitMax.ToolTipIcon = null;
            dtgLTULimitMax.ToolTipText = "DTM_VENTPOSITIONTOOLTIP";
            dtgLTULimitMax.UnitTextId = "";
            dtgLTULimitMax.UseSystemPasswordChar = false;
            dtgLTULimitMax.VisibleLabel = true;
            dtgLTULimitMax.VisibleUnit = true;
            dtgLTULimitMax.WidthLabel = 140;
            dtgLTULimitMax.WidthUnit = 5;
            dtgLTULimitMax.WordWrap = true;
            // 
            // dtgLTULimitMin
            // 
            dtgLTULimitMin.AcceptsReturn = false;
            dtgLTULimitMin.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTULimitMin.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTULimitMin.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTULimitMin.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTULimitMin.AutoSize = true;
            dtgLTULimitMin.BackColorControl = SystemColors.Window;
            dtgLTULimitMin.BorderStyle = BorderStyle.Fixed3D;
            dtgLTULimitMin.CaptionLabel = "PARA_LIMIT_MIN";
            dtgLTULimitMin.CaptionUnit = null;
            dtgLTULimitMin.CharacterCasing = CharacterCasing.Normal;
            dtgLTULimitMin.CycleTimeText = 0;
            dtgLTULimitMin.CycleTimeUnit = 0;
            dtgLTULimitMin.HideSelection = true;
            dtgLTULimitMin.LabelTextId = "PARA_LIMIT_MIN";
            dtgLTULimitMin.LeftLabel = 0;
            dtgLTULimitMin.LeftText = 170;
            dtgLTULimitMin.LeftUnit = 266;
            dtgLTULimitMin.Lines = new string[] {};
            dtgLTULimitMin.Location = new Point(8, 23);
            dtgLTULimitMin.MaxLength = 32767;
            dtgLTULimitMin.MaxLimt = "";
            dtgLTULimitMin.MinLimt = "";
            dtgLTULimitMin.Multiline = false;
            dtgLTULimitMin.Name = "dtgLTULimitMin";
            dtgLTULimitMin.ObjectNameDispVal = "";
            dtgLTULimitMin.ObjectNameText = "operatingRange_0";
            dtgLTULimitMin.ObjectNameUnit = "";
            dtgLTULimitMin.PasswordChar = '\0';
            dtgLTULimitMin.ReadOnly = false;
            dtgLTULimitMin.RegisterStatusText = false;
            dtgLTULimitMin.RegisterStatusUnit = false;
            dtgLTULimitMin.ScrollBars = ScrollBars.None;
            dtgLTULimitMin.SetIcon = ParameterIcon.ReadWrite;
            dtgLTULimitMin.SetPrecision = 2;
            dtgLTULimitMin.ShowIcon = true;
            dtgLTULimitMin.Size = new Size(272, 20);
            dtgLTULimitMin.SuppressResize = true;
            dtgLTULimitMin.TabIndex = 4;
            dtgLTULimitMin.TextAlign = HorizontalAlignment.Right;
            dtgLTULimitMin.TextWidth = 90;
            dtgLTULimitMin.ToolTipIcon = null;
            dtgLTULimitMin.ToolTipText = "DTM_VENTPOSITIONTOOLTIP";
            dtgLTULimitMin.UnitTextId = "";
            dtgLTULimitMin.UseSystemPasswordChar = false;
            dtgLTULimitMin.VisibleLabel = true;
            dtgLTULimitMin.VisibleUnit = true;
            dtgLTULimitMin.WidthLabel = 140;
            dtgLTULimitMin.WidthUnit = 5;
            dtgLTULimitMin.WordWrap = true;
            // 
            // grpWorkingRange
            // 
            grpWorkingRange.Controls.Add(lblInWorkingRange);
            grpWorkingRange.Controls.Add(dtgxyPlot1);
            grpWorkingRange.Controls.Add(dtgLTUMaxWorkingRange);
            grpWorkingRange.Controls.Add(dtgLTUMinWorkingRange);
            grpWorkingRange.Location = new Point(17, 190);
            grpWorkingRange.Name = "grpWorkingRange";
            grpWorkingRange.Size = new Size(696, 467);
            grpWorkingRange.TabIndex = 2;
            grpWorkingRange.TabStop = false;
            grpWorkingRange.Text = "PARA_WORKING_RANGE";
            // 
            // lblInWorkingRange
            // 
            lblInWorkingRange.Location = new Point(578, 23);
            lblInWorkingRange.Name = "lblInWorkingRange";
            lblInWorkingRange.Size = new Size(100, 20);
            lblInWorkingRange.TabIndex = 9;
            lblInWorkingRange.Text = "PARA_LIMIT_IN_WORKING_RANGE";
            // 
            // dtgxyPlot1
            // 
            dtgxyPlot1.AreaColor = Color.FromArgb(240, 240, 240);
            dtgxyPlot1.BackColor = Color.FromArgb(240, 240, 240);
            dtgxyPlot1.ChartBackColor = Color.FromArgb(240, 240, 240);
            dtgxyPlot1.ChartName = "PARA_TOTAL_CHAR";
            dtgxyPlot1.EnableZoom = true;
            dtgxyPlot1.GroupName = "";
            dtgxyPlot1.Histogram = false;
            dtgxyPlot1.LegendPosition = EnumLegendPosition.LegendUpperLeft;
            dtgxyPlot1.Location = new Point(10, 61);
            dtgxyPlot1.Name = "dtgxyPlot1";
            dtgxyPlot1.Size = new Size(646, 390);
            dtgxyPlot1.TabIndex = 8;
            dtgxyPlot1.VisibleChartTitle = true;
            dtgxyPlot1.VisibleLegend = true;
            dtgxyPlot1.VisibleLegendCheckBox = false;
            dtgxyPlot1.VisibleSeriesName = true;
            dtgxyPlot1.VisibleToolbar = true;
            dtgxyPlot1.VisibleUploadButton = false;
            dtgxyPlot1.XAxisTitle = "X Axis Title";
            dtgxyPlot1.YAxisTitle = "Y Axis Title";
            // 
            // dtgLTUMaxWorkingRange
            // 
            dtgLTUMaxWorkingRange.AcceptsReturn = false;
            dtgLTUMaxWorkingRange.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUMaxWorkingRange.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUMaxWorkingRange.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUMaxWorkingRange.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUMaxWorkingRange.AutoSize = true;
            dtgLTUMaxWorkingRange.BackColorControl = SystemColors.Window;
            dtgLTUMaxWorkingRange.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUMaxWorkingRange.CaptionLabel = "PARA_WR_MAX";
            dtgLTUMaxWorkingRange.CaptionUnit = null;
            dtgLTUMaxWorkingRange.CharacterCasing = CharacterCasing.Normal;
            dtgLTUMaxWorkingRange.CycleTimeText = 0;
            dtgLTUMaxWorkingRange.CycleTimeUnit = 0;
            dtgLTUMaxWorkingRange.HideSelection = true;
            dtgLTUMaxWorkingRange.LabelTextId = "PARA_WR_MAX";
            dtgLTUMaxWorkingRange.LeftLabel = 0;
            dtgLTUMaxWorkingRange.LeftText = 170;
            dtgLTUMaxWorkingRange.LeftUnit = 266;
            dtgLTUMaxWorkingRange.Lines = new string[] {};
            dtgLTUMaxWorkingRange.Location = new Point(300, 23);
            dtgLTUMaxWorkingRange.MaxLength = 32767;
            dtgLTUMaxWorkingRange.MaxLimt = "";
            dtgLTUMaxWorkingRange.MinLimt = "";
            dtgLTUMaxWorkingRange.Multiline = false;
            dtgLTUMaxWorkingRange.Name = "dtgLTUMaxWorkingRange";
            dtgLTUMaxWorkingRange.ObjectNameDispVal = "";
            dtgLTUMaxWorkingRange.ObjectNameText = "Setpoint_outputScaling_1";
            dtgLTUMaxWorkingRange.ObjectNameUnit = "";
            dtgLTUMaxWorkingRange.PasswordChar = '\0';
            dtgLTUMaxWorkingRange.ReadOnly = false;
            dtgLTUMaxWorkingRange.RegisterStatusText = false;
            dtgLTUMaxWorkingRange.RegisterStatusUnit = false;
            dtgLTUMaxWorkingRange.ScrollBars = ScrollBars.None;
            dtgLTUMaxWorkingRange.SetIcon = ParameterIcon.ReadWrite;
            dtgLTUMaxWorkingRange.SetPrecision = 1;
            dtgLTUMaxWorkingRange.ShowIcon = true;
            dtgLTUMaxWorkingRange.Size = new Size(272, 20);
            dtgLTUMaxWorkingRange.SuppressResize = true;
            dtgLTUMaxWorkingRange.TabIndex = 7;
            dtgLTUMaxWorkingRange.TextAlign = HorizontalAlignment.Right;
            dtgLTUMaxWorkingRange.TextWidth = 90;
            dtgLTUMaxWorkingRange.ToolTipIcon = null;
            dtgLTUMaxWorkingRange.ToolTipText = "DTM_UPPERWRKINGRANGE";
            dtgLTUMaxWorkingRange.UnitTextId = "";
            dtgLTUMaxWorkingRange.UseSystemPasswordChar = false;
            dtgLTUMaxWorkingRange.VisibleLabel = true;
            dtgLTUMaxWorkingRange.VisibleUnit = true;
            dtgLTUMaxWorkingRange.WidthLabel = 140;
            dtgLTUMaxWorkingRange.WidthUnit = 5;
            dtgLTUMaxWorkingRange.WordWrap = true;
            // 
            // dtgLTUMinWorkingRange
            // 
            dtgLTUMinWorkingRange.AcceptsReturn = false;
            dtgLTUMinWorkingRange.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUMinWorkingRange.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUMinWorkingRange.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUMinWorkingRange.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUMinWorkingRange.AutoSize = true;
            dtgLTUMinWorkingRange.BackColorControl = SystemColors.Window;
            dtgLTUMinWorkingRange.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUMinWorkingRange.CaptionLabel = "PARA_WR_MIN";
            dtgLTUMinWorkingRange.CaptionUnit = null;
            dtgLTUMinWorkingRange.CharacterCasing = CharacterCasing.Normal;
            dtgLTUMinWorkingRange.CycleTimeText = 0;
            dtgLTUMinWorkingRange.CycleTimeUnit = 0;
            dtgLTUMinWorkingRange.HideSelection = true;
            dtgLTUMinWorkingRange.LabelTextId = "PARA_WR_MIN";
            dtgLTUMinWorkingRange.LeftLabel = 0;
            dtgLTUMinWorkingRange.LeftText = 170;
            dtgLTUMinWorkingRange.LeftUnit = 266;
            dtgLTUMinWorkingRange.Lines = new string[] {};
            dtgLTUMinWorkingRange.Location = new Point(8, 23);
            dtgLTUMinWorkingRange.MaxLength = 32767;
            dtgLTUMinWorkingRange.MaxLimt = "";
            dtgLTUMinWorkingRange.MinLimt = "";
            dtgLTUMinWorkingRange.Multiline = false;
            dtgLTUMinWorkingRange.Name = "dtgLTUMinWorkingRange";
            dtgLTUMinWorkingRange.ObjectNameDispVal = "";
            dtgLTUMinWorkingRange.ObjectNameText = "Setpoint_outputScaling_0";
            dtgLTUMinWorkingRange.ObjectNameUnit = "";
            dtgLTUMinWorkingRange.PasswordChar = '\0';
            dtgLTUMinWorkingRange.ReadOnly = false;
            dtgLTUMinWorkingRange.RegisterStatusText = false;
            dtgLTUMinWorkingRange.RegisterStatusUnit = false;
            dtgLTUMinWorkingRange.ScrollBars = ScrollBars.None;
            dtgLTUMinWorkingRange.SetIcon = ParameterIcon.ReadWrite;
            dtgLTUMinWorkingRange.SetPrecision = 1;
            dtgLTUMinWorkingRange.ShowIcon = true;
            dtgLTUMinWorkingRange.Size = new Size(272, 20);
            dtgLTUMinWorkingRange.SuppressResize = true;
            dtgLTUMinWorkingRange.TabIndex = 6;
            dtgLTUMinWorkingRange.TextAlign = HorizontalAlignment.Right;
            dtgLTUMinWorkingRange.TextWidth = 90;
            dtgLTUMinWorkingRange.ToolTipIcon = null;
            dtgLTUMinWorkingRange.ToolTipText = "DTM_LOWERWRKINGRANGE";
            dtgLTUMinWorkingRange.UnitTextId = "";
            dtgLTUMinWorkingRange.UseSystemPasswordChar = false;
            dtgLTUMinWorkingRange.VisibleLabel = true;
            dtgLTUMinWorkingRange.VisibleUnit = true;
            dtgLTUMinWorkingRange.WidthLabel = 140;
            dtgLTUMinWorkingRange.WidthUnit = 5;
            dtgLTUMinWorkingRange.WordWrap = true;
            // 
            // DeviceSetup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoScrollMargin = new Size(20, 20);
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpWorkingRange);
            Controls.Add(grpValveRange);
            Controls.Add(grpBasicSetting);
            Name = "DeviceSetup";
            Size = new Size(739, 677);
            grpBasicSetting.ResumeLayout(false);
            grpValveRange.ResumeLayout(false);
            grpValveRange.PerformLayout();
            grpWorkingRange.ResumeLayout(false);
            grpWorkingRange.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
