/*
 * Shows a device's live setpoint, position, deviation, dead band and range values as formatted
 * text fields and as bars made by moving and resizing Windows Forms panels. SetAlwaysView must
 * supply the culture and resource source first. SetAppletItemManagRef then creates svItems and
 * registers every item, including the cyclic ones. Each change arrives in NotifyChanged, which
 * writes a formatted copy into a string item that a label binds to and, for range or value items,
 * queues DrawPanels or AdjustValue. AdjustValue places its bars from the panel geometry DrawPanels
 * sets. IView.Destroy calls CleanUp, which releases svItems and the always-view reference.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VELVADEX
{
    /// <summary>
    /// Summary description for AdjustSetValue.
    /// </summary>
    public sealed class AdjustSetValue : UserControl, IView, IResource, IContextHelp
    {
        #region Variable and Constant Declaration

        private const string COMPONENT_NAME = "Operate -> AdjustSetValues";
        /// <summary>
        /// Passed as the source name to DebugTrace.LogError for each registration failure in
        /// SetAppletItemManagRef and RegisterCyclicControlObjects, and for the exception logged
        /// there.
        /// </summary>
        private const string LOG_COMPONENT_NAME = "VELVADEX AdjustSetValues";

        /// <summary>
        /// These item names serve both for registration and as case labels in NotifyChanged. A name
        /// must match exactly in both places, or its notifications fall to the default case and are
        /// ignored.
        /// </summary>
        private const string SVD_POSITIONEXTERN = "Coordinator_setpointBkOut";
        private const string SVD_SV = "Coordinator_Value";
        private const string SVD_CONTROLDEVIATION = "Coordinator_controlDeviation";
        /// <summary>
        /// The operating range limits. DrawPanels maps them onto pnlValueRange inside pnlBasis.
        /// </summary>
        private const string SVD_VALVERANGE_MIN = "operatingRange_0";
        private const string SVD_VALVERANGE_MAX = "operatingRange_1";
        /// <summary>
        /// The travel range limits. DrawPanels maps them onto pnlTravelRange, which lies inside
        /// pnlValueRange.
        /// </summary>
        private const string SVD_TRAVELRANGE_MIN = "Setpoint_outputScaling_0";
        private const string SVD_TRAVELRANGE_MAX = "Setpoint_outputScaling_1";
        /// <summary>
        /// The switch points are read as whole numbers in DrawPanels and used only to place the
        /// picMin and picMax icons along the travel range.
        /// </summary>
        private const string SVD_SWITCHPOINT_1 = "switchingPoint1";
        private const string SVD_SWITCHPOINT_2 = "switchingPoint2";
        /// <summary>
        /// This percent item drives both the setpoint label, through its _PREC copy, and the
        /// setpoint bar pnlShapeW in AdjustValue.
        /// </summary>
        private const string SVD_COORDINATOR_SETPOINTOUT = "CurrentIn_percentValue";
        private const string SVD_GMODE_TRAGETMODE = "gMode_TargetMode";
        /// <summary>
        /// AdjustValue reads the dead band to size the hatched pnlDeadBand over the deviation bar.
        /// </summary>
        private const string SVD_ACTIVE_DEADBAND = "deadband";

        /// <summary>
        /// Passed as the group handle to each cyclic registration in RegisterCyclicControlObjects.
        /// </summary>
        private int intGroupHdl = -1;
        /// <summary>
        /// Created in SetAppletItemManagRef and set to null by CleanUp. Every method that reads
        /// item values goes through it. Calls after CleanUp throw NullReferenceException, which
        /// those methods catch.
        /// </summary>
        private DTGSVItems svItems;

        /// <summary>
        /// DrawPanels first reads the raw range limits into these fields. It then overwrites the
        /// operating range pair with percentages of the parent width.
        /// </summary>
        private double dblVentilMax, dblVentilMin, dblTravelMax, dblTravelMin;
        /// <summary>
        /// AdjustValue reads these afresh on each pass. They keep the last value read, even after a
        /// pass that returned early on NaN.
        /// </summary>
        private double dblReadBack = 0.0, dblSetPoint = 0.0, dblDevation = 0.0, dblDeadBand = 0.0;
        /// <summary>
        /// Both paint handlers set these to red on transparent before building their brush, so the
        /// initial values never reach a drawing.
        /// </summary>
        private Color diagonalLineColor = Color.Yellow, diagonalBackColor = Color.DarkBlue;
        /// <summary>
        /// Supplies the culture for every parse and format, the resource strings, and the supported
        /// status revision. SetAlwaysView sets it and CleanUp clears it.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private readonly DTGDebuggerHelper objDebugHelper;
        /// <summary>
        /// SetPrecision uses this field as its scratch text and its result. NotifyChanged declares
        /// a local of the same name that hides it.
        /// </summary>
        private string strTemp;

        #endregion

        #region End of Scroll Declarations

        /// <summary>
        /// UnRegisterCyclicControls reuses this field for each control cast in turn, so afterwards
        /// it holds the last control.
        /// </summary>
        private IRegUnregister regUnreg;

        #endregion

        #region Designer Controls

        /// <summary>
        /// The designer container. It owns imageList1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox gbxAdjSetVal;
        private GroupBox groupBox3;
        private DTGLabel lblPVX;
        private DTGLabel lblSPW;
        private DTGLabel lblSP;
        private GroupBox groupBox4;
        private DTGLabel lblDevWX;
        private DTGLabelTextUnit dtgLTUUnivInput;
        private DTGLblCmbUnit dtgLCUDeviceStatus;
        private DTGLabel lblHubMin;
        private DTGLabel lblVentilMin;
        private DTGLabel lblWkRng;
        private DTGLabel lblMaxWkRng;
        private GroupBox groupBox2;
        private DTGLabel dtgLabel15;
        private DTGLabel lblVentilMax;
        private DTGLabel dtgLabel2;
        private DTGLabel dtgLabel1;
        private DTGLabel dtgLabel3;
        private GroupBox grpValueRange;
        private Panel pnlBasis;
        private DTGLabel lblHubMax;
        private GroupBox grpWX;
        private Panel pnlWx;
        private Panel pnlShapeW;
        private GroupBox gtpWxBack;
        private Panel panel1;
        private Panel pnlDeadBand;
        private Panel pnlWxBack;
        private Panel pnlShapeX;
        private PictureBox picMax;
        private PictureBox picMin;
        private Panel pnlValueRange;
        private Panel pnlTravelRange;
        private ImageList imageList1;
        private DTGLabelTextUnit dtgLTUSetpoint_Percent;
        private DTGLabelTextUnit dtgLTUSetpoint_mA;
        private DTGLabelTextUnit dtgLTUDeviation;
        private DTGLabelTextUnit dtgLTUPosition;
        private DTGLabelTextUnit dtgLTUDeviceTemp;
        private DTGLabelTextUnit dtgLTUSupplyPressure;

        #endregion

        #region Construction And Destruction
        /// <summary>
        /// Summary description for AdjustSetValue.
        /// </summary>
        /// <param></param>
        /// <returns></returns>
        /// 
        public AdjustSetValue()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Layout of the status combo is set after InitializeComponent, so these values replace
            // the designer's widths.
            objDebugHelper = DTGDebuggerHelper.GetInstance;
            dtgLCUDeviceStatus.WidthLabel = 130;
            dtgLCUDeviceStatus.ComboWidth = 330;
            dtgLCUDeviceStatus.WidthUnit = 5;
            dtgLCUDeviceStatus.Width = 503;
            // Initial switch point icons use the same images as the active state set in
            // AdjustValue.
            picMin.Image = imageList1.Images[1];
            // Image indexes 1 and 3 are the active-state icons. AdjustValue swaps them for 0 and 2
            // when the status flags are clear.
            picMax.Image = imageList1.Images[3];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. The applet items are released by CleanUp
            // through IView.Destroy.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IView Implemantation

        ViewResult IView.Destroy()
        {
            // Destroy releases the item collection. Notifications that arrive afterward fail
            // inside the handlers, and their exceptions are swallowed.
            CleanUp();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding does no work. Registrations and panel geometry stay as they are, so notifications
        /// keep updating the view while it is hidden.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Always view notification arrives here
        /// so when ever SVD item value is changed display
        /// will be update by this method
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The order inside is: resolve the handle, then format and store the text, then set
            // the icon, then schedule a redraw where the item affects a bar.
            try
            {
                // Notifications for handles not registered through svItems are reported as errors.
                // All other failures inside this method are swallowed and reported as success.
                var objItm = svItems.GetItemByHandle(lAppletItemHandle);

                // A handle not in svItems yields null here. It is the only path that reports ERROR
                // to the caller.
                if (objItm == null)
                    return ViewResult.ERROR;

                svItems.GetItemCurrentValue(objItm.ItemName);

                if ((lStateInfo & 8) < 0)
                    return ViewResult.OK;

                // These locals are reset on every call, so no value carries over from an earlier
                // notification.
                double dblVal = 0;
                double dblTemp = 0;
                // This local hides the field of the same name. SetPrecision also writes the field,
                // but only its return value reaches this local.
                String strTemp = "0";
                string strValue = string.Empty;   // Dummy variable to change to string format

                // Several cases read a fixed item rather than the one that changed. For example, a
                // device status change re-reads the percent value and then redraws through
                // AdjustValue.
                switch (objItm.ItemName)
                {
                    case SVD_SWITCHPOINT_1:           //these swpoints aren't allocted to labels
                    case SVD_SWITCHPOINT_2:        // & are internally used to draw swpnts on
                    case SVD_VALVERANGE_MAX:       // the ValveRange Panel
                    case SVD_VALVERANGE_MIN:
                    case SVD_TRAVELRANGE_MAX:
                    case SVD_TRAVELRANGE_MIN:
                        // All four range limits must have a value before drawing. Otherwise the
                        // panel sizes would be computed from partial data.
                        if (svItems.GetItemCurrentValue(SVD_VALVERANGE_MAX) == null || 
                            svItems.GetItemCurrentValue(SVD_VALVERANGE_MIN) == null ||
                            svItems.GetItemCurrentValue(SVD_TRAVELRANGE_MAX) == null || 
                            svItems.GetItemCurrentValue(SVD_TRAVELRANGE_MIN) == null)
                            return ViewResult.OK;

                        // Notifications may arrive off the UI thread. BeginInvoke queues the
                        // drawing on the control's thread without blocking the caller.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(DrawPanels));
                        else
                            DrawPanels();
                        // Range changes redraw only the range panels. AdjustValue runs only when a
                        // value item changes, so the bars keep their old offsets until then.
                        break;

                    // Whichever of these three items changed, the value formatted is always the
                    // percent item. The two status cases rely on the AdjustValue call below to
                    // refresh the switch point icons.
                    case SVD_COORDINATOR_SETPOINTOUT:
                    case "deviceStatus7":
                    case "deviceStatus5":
                        dblVal = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_COORDINATOR_SETPOINTOUT),
                                                    objAlwaysView.CurrentFrameCulture.NumberFormat);

                        // Values whose text form is in exponent notation are formatted with G
                        // instead of F. F2 would print a tiny value as 0.00.
                        if (dblVal.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat).Contains("E"))
                        {
                            strTemp = SetPrecision(dblVal, 2, true);
                        }
                        else
                        {
                            // In fixed mode, 12.3456 with F2 becomes "12.35", and 7 becomes
                            // "7.00", always with two decimals.
                            strTemp = SetPrecision(dblVal, 2, false);
                        }
                        // The label shows the _PREC string item, not the raw value, so the
                        // formatted text must be written before the label refreshes.
                        svItems.PutItemStringValue("CurrentIn_percentValue_PREC", strTemp);

                        // The icon is set only after the string item is written, so the label is
                        // marked once its new text is in place.
                        dtgLTUSetpoint_Percent.SetIcon = ParameterIcon.BROWN;
                        // AdjustValue runs later on the UI thread and reads the items' values at
                        // that moment, not the value formatted here.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(AdjustValue));
                        else
                            AdjustValue();
                        break;

                    // The universal input updates only its label and triggers no redraw.
                    case "UniversalAI_scaledOutValue":
                        dblTemp = Convert.ToDouble(svItems.GetItemCurrentValue("UniversalAI_scaledOutValue"),
                                                   objAlwaysView.CurrentFrameCulture.NumberFormat);

                        // NaN is shown as "-/-" instead of a number. The comparison is against the
                        // culture's NaN text.
                        if (dblTemp.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat) != "NaN")
                        {
                            // Rounding, then converting, drops trailing zeros: 12.3456 shows as
                            // "12.35", but 12.5 shows as "12.5". This differs from the fixed F2
                            // text the _PREC items get.
                            strValue = Convert.ToString(Math.Round(dblTemp, 2),
                                                         objAlwaysView.CurrentFrameCulture.NumberFormat);
                            // The universal input goes through a separate _Dummy string item,
                            // rounded to two decimals, which is what the label binds to.
                            EDP300Helper.PutItemValue("UniversalAI_scaledOutValue_Dummy", strValue, DataType.String);
                        }
                        else
                        {
                            // Writing "-/-" replaces the last number, so the label does not keep
                            // showing a stale value while the input is NaN.
                            strValue = "-/-";
                            EDP300Helper.PutItemValue("UniversalAI_scaledOutValue_Dummy", strValue, DataType.String);
                        }

                        dtgLTUUnivInput.SetIcon = ParameterIcon.BROWN;
                        break;

                    case SVD_ACTIVE_DEADBAND:
                    // A dead band change reuses the position path so that AdjustValue redraws the
                    // dead band panel too.
                    case SVD_POSITIONEXTERN:
                        // The position item is read here even when the dead band was the item that
                        // changed. The position text is rewritten as a side effect.
                        dblTemp = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_POSITIONEXTERN),
                                                   objAlwaysView.CurrentFrameCulture.NumberFormat);

                        if (dblTemp.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat) != "NaN")
                        {
                            strValue = Convert.ToString(Math.Round(dblTemp, 2),
                                                         objAlwaysView.CurrentFrameCulture.NumberFormat);
                            // The position label binds to this _Dummy item, so it shows the
                            // rounded form, for example 45.678 as "45.68".
                            EDP300Helper.PutItemValue("Coordinator_setpointBkOut_Dummy", strValue, DataType.String);

                        }
                        else
                        {
                            strValue = "-/-";
                            EDP300Helper.PutItemValue("Coordinator_setpointBkOut_Dummy", strValue, DataType.String);
                        }
                        // The icon is marked before the redraw is queued, so the label updates
                        // even if AdjustValue later returns early on NaN.
                        dtgLTUPosition.SetIcon = ParameterIcon.BROWN;
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(AdjustValue));
                        else
                            AdjustValue();
                        break;

                    // The milliampere value updates only its label. No bar depends on it.
                    case "CurrentIn_current":
                        dblVal = Convert.ToDouble(svItems.GetItemCurrentValue("CurrentIn_current"),
                                                  objAlwaysView.CurrentFrameCulture.NumberFormat);

                        if (dblVal.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat).Contains("E"))
                        {
                            strTemp = SetPrecision(dblVal, 2, true);
                        }
                        else
                        {
                            strTemp = SetPrecision(dblVal, 2, false);
                        }
                        // Written under the name the mA label binds to. Without this write the
                        // label would keep its previous text.
                        svItems.PutItemStringValue("CurrentIn_current_PREC", strTemp);

                        dtgLTUSetpoint_mA.SetIcon = ParameterIcon.BROWN;
                        break;

                    // A deviation change redraws through AdjustValue. That pass also repositions
                    // the position and setpoint bars and resizes the dead band.
                    case SVD_CONTROLDEVIATION:
                        dblVal = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_CONTROLDEVIATION),
                                                  objAlwaysView.CurrentFrameCulture.NumberFormat);

                        if (dblVal.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat).Contains("E"))
                        {
                            strTemp = SetPrecision(dblVal, 2, true);
                        }
                        else
                        {
                            strTemp = SetPrecision(dblVal, 2, false);
                        }
                        svItems.PutItemStringValue("Coordinator_controlDeviation_PREC", strTemp);

                        dtgLTUDeviation.SetIcon = ParameterIcon.BROWN;
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(AdjustValue));
                        else
                            AdjustValue();
                        break;

                    // The temperature and pressure cases below only format text for their labels
                    // and trigger no redraw.
                    case "electronicTemperature":
                        dblVal = Convert.ToDouble(svItems.GetItemCurrentValue("electronicTemperature"),
                                                    objAlwaysView.CurrentFrameCulture.NumberFormat);

                        if (dblVal.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat).Contains("E"))
                        {
                            strTemp = SetPrecision(dblVal, 2, true);
                        }
                        else
                        {
                            strTemp = SetPrecision(dblVal, 2, false);
                        }
                        svItems.PutItemStringValue("electronicTemperature_PREC", strTemp);

                        dtgLTUDeviceTemp.SetIcon = ParameterIcon.BROWN;
                        break;

                    case "PressureZ":
                        dblVal = Convert.ToDouble(svItems.GetItemCurrentValue("PressureZ"),
                                                    objAlwaysView.CurrentFrameCulture.NumberFormat);

                        if (dblVal.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat).Contains("E"))
                        {
                            strTemp = SetPrecision(dblVal, 2, true);
                        }
                        else
                        {
                            strTemp = SetPrecision(dblVal, 2, false);
                        }
                        svItems.PutItemStringValue("PressureZ_PREC", strTemp);

                        dtgLTUSupplyPressure.SetIcon = ParameterIcon.BROWN;
                        break;

                    // Other registered items, such as the private CommunicationActive flag, reach
                    // this case and cause no update.
                    default:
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
        /// Sets the value with fixed double precision notation.
        /// </summary>
        /// <param name="value">Value to use.</param>
        /// <param name="precision">Precision for the number. value=0.343 , precision=1 => 0.3</param>
        /// <returns>Fixed-point string-formatted number.</returns>
        private String SetPrecision(double value, int precision, bool exp)
        {
            // The precision is an int; the format string is built from it, for example "F" + 2
            // gives "F2".
            if (!exp)
            {
                // The result is stored in the strTemp field as well as returned, so the field
                // holds the last formatted text.
                strTemp = "F" + precision;
                // The culture decides the separator, so 0.343 with precision 2 gives "0.34" or
                // "0,34".
                strTemp = value.ToString(strTemp, objAlwaysView.CurrentFrameCulture.NumberFormat);
            }
            else
            {
                // In exponent mode the precision counts significant digits, so one is added.
                // Precision 2 gives G3, and 1.2345E-05 shows as 1.23E-05. In fixed mode precision
                // 2 gives F2, and 0.343 shows as 0.34.
                precision++;
                strTemp = "G" + (precision);
                strTemp = value.ToString(strTemp, objAlwaysView.CurrentFrameCulture.NumberFormat);
            }
            // The returned string is the same object now held in the field.
            return strTemp;
        }

        /// <summary>
        /// Redraws the bars in a fixed order: position bar, status icons, setpoint bar, deviation
        /// bar, then dead band. A NaN readback or setpoint ends the pass early, so every step after
        /// it keeps its last state. Only IndexOutOfRangeException and NullReferenceException are
        /// caught here.
        /// </summary>
        private void AdjustValue()
        {
            double dblX = 0.0;
            double dblDiff = 0.0;

            // Six octets of device status are filled here. If neither revision matches, the array
            // stays all zero and both switch point flags are decoded from zero.
            var statusValues = new int[6];
            var arrByte = new byte[8];
            ulong deviceStatus;
            bool blMin = false;
            bool blMax = false;

            try
            {

                #region Setpoint_Percentage

                dblReadBack = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_POSITIONEXTERN),
                                               objAlwaysView.CurrentFrameCulture);

                // A NaN readback aborts the whole refresh. The setpoint, deviation, dead band and
                // switch point icons then keep their last state.
                if (dblReadBack.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat) == "NaN")
                    return;

                // Both pnlBasis and pnlWx are 472 pixels wide. So an x offset measured in pnlBasis
                // lines up in pnlWx, where the bars sit. With the designer layout this is 34 + 35
                // = 69.
                dblX = Convert.ToDouble(pnlValueRange.Left + pnlTravelRange.Left, objAlwaysView.CurrentFrameCulture);

                //Multiply dblReadBack with the pnlTravelRange.Width to get the required length 
                dblDiff = Convert.ToDouble(pnlTravelRange.Width * dblReadBack / 100, objAlwaysView.CurrentFrameCulture);
                // For a negative value, Left moves back by |dblDiff| and Width is the magnitude,
                // so the bar ends at the travel range start.
                if (dblDiff < 0)
                {
                    // A readback of -10 gives dblDiff = -33.2, so Left = 69 - 33.2, which rounds
                    // to 36, and Width rounds to 33. The bar then ends where the travel range
                    // starts.
                    pnlShapeX.Left = Convert.ToInt32(dblX + dblDiff, objAlwaysView.CurrentFrameCulture);
                    pnlShapeX.Width = Convert.ToInt32((-1 * dblDiff), objAlwaysView.CurrentFrameCulture);
                }
                else
                {
                    pnlShapeX.Left = Convert.ToInt32(dblX, objAlwaysView.CurrentFrameCulture);
                    pnlShapeX.Width = Convert.ToInt32(dblDiff, objAlwaysView.CurrentFrameCulture);
                }
                // A zero-width panel would disappear, so a 1 px bar marks a zero value.
                if (dblDiff == 0)
                    pnlShapeX.Width = 1;
                #endregion

                uint cmdRev;
                // AdjustValue picks the status item by this device-reported revision.
                // RegisterCyclicControlObjects and UnRegisterCyclicControlObjects pick it by
                // objAlwaysView.EdphartSupport instead.
                EDP300Helper.GetUIntValue("univCmdRev", true, out cmdRev);
                // Which status item is read depends on the command revision reported by the
                // device. For any other revision statusValues stays all zero.
                if (cmdRev == 5)
                {
                    // statusValues is passed by reference, so the helper fills it or replaces it
                    // with the octets it read.
                    EDP300Helper.GetItemOctetsValue("deviceStatus5", true, ref statusValues);
                }
                else if (cmdRev == 7)
                {
                    EDP300Helper.GetItemOctetsValue("deviceStatus7", true, ref statusValues);
                }

                // Six status octets fill the low six bytes of an eight-byte buffer. The top two
                // stay zero, so the 64-bit value only carries the device's six bytes. BitConverter
                // uses machine byte order, so statusValues[0] becomes the lowest byte on
                // little-endian hosts.
                for (var intTemp = 0; intTemp < statusValues.Length; intTemp++)
                {
                    arrByte[intTemp] = Convert.ToByte(statusValues[intTemp]);
                }
                deviceStatus = BitConverter.ToUInt64(arrByte, 0);

                // Both flags start false, and as out arguments they are always assigned by the
                // helper before the icons are chosen.
                EDP300Helper.GetSwitchPointFlags(deviceStatus, out blMin, out blMax);
                // Images 1 and 3 mark an active switch point and 0 and 2 an inactive one, as set
                // by the flags below. The constructor starts with 1 and 3.
                if (blMin)
                {
                    picMin.Image = imageList1.Images[1];
                }
                else
                {
                    picMin.Image = imageList1.Images[0];
                }
                if (blMax)
                {
                    picMax.Image = imageList1.Images[3];
                }
                else
                {
                    picMax.Image = imageList1.Images[2];
                }

                #region Setpoint_W

                // The setpoint is read only after the switch icons are updated, so a NaN setpoint
                // still leaves fresh icons.
                dblSetPoint = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_COORDINATOR_SETPOINTOUT, true),
                                               objAlwaysView.CurrentFrameCulture);
                // NaN setpoint also returns early, so deviation and dead band are not redrawn in
                // that pass.
                if (dblSetPoint.ToString(objAlwaysView.CurrentFrameCulture) == "NaN")
                    return;

                dblX = Convert.ToDouble(pnlValueRange.Left + pnlTravelRange.Left, objAlwaysView.CurrentFrameCulture);

                //Multiply dblSetPoint with the pnlTravelRange.Width to get the required length
                dblDiff = Convert.ToDouble(pnlTravelRange.Width * dblSetPoint / 100, objAlwaysView.CurrentFrameCulture);
                // Same geometry as the position bar: the setpoint bar starts at the travel range
                // start in pixels of the travel range width.
                if (dblDiff < 0)
                {
                    pnlShapeW.Left = Convert.ToInt32(dblX + dblDiff, objAlwaysView.CurrentFrameCulture);
                    pnlShapeW.Width = Convert.ToInt32((-1 * dblDiff), objAlwaysView.CurrentFrameCulture);
                }
                else
                {
                    pnlShapeW.Left = Convert.ToInt32(dblX, objAlwaysView.CurrentFrameCulture);
                    pnlShapeW.Width = Convert.ToInt32(dblDiff, objAlwaysView.CurrentFrameCulture);
                }
                if (dblDiff == 0)
                    pnlShapeW.Width = 1;

                #endregion

                #region Deviation

                // The deviation is not tested for NaN here, unlike the readback, the setpoint and
                // the dead band.
                dblDevation = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_CONTROLDEVIATION),
                                               objAlwaysView.CurrentFrameCulture);
                // pnlBasis.Width / 2 is integer division. For the designer width of 472 the centre
                // is 236.
                dblX = pnlBasis.Width / 2;
                // The bar spans -10 %..+10 % across the full width, matching the -10% and +10%
                // labels. A deviation of 10 gives 472 * 10 / 20 = 236, which is exactly the right
                // half.
                dblDiff = pnlBasis.Width * dblDevation / 20;

                if (0 > dblDiff)
                {
                    //-dblX is Half of the pnlBasisWidth i.e., half of 472 which is 236.
                    //Make sure pnlWxBack starts from 0 Position[X]
                    if (dblDiff < -1 * dblX)
                    {
                        pnlWxBack.Left = 0;
                        pnlWxBack.Width = Convert.ToInt32(dblX, objAlwaysView.CurrentFrameCulture);
                    }
                    else
                    {
                        // A negative deviation within range spans from centre + dblDiff to the
                        // centre. For -5 that is 236 - 118 = 118, with a width of 118.
                        pnlWxBack.Left = Convert.ToInt32(dblX + dblDiff, objAlwaysView.CurrentFrameCulture);
                        pnlWxBack.Width = Convert.ToInt32((-1 * dblDiff), objAlwaysView.CurrentFrameCulture);
                    }
                }
                else
                {
                    // A positive deviation starts at the centre. A deviation of +5 gives Left 236
                    // and Width 472 * 5 / 20 = 118.
                    pnlWxBack.Left = Convert.ToInt32(dblX, objAlwaysView.CurrentFrameCulture);
                    pnlWxBack.Width = Convert.ToInt32(dblDiff, objAlwaysView.CurrentFrameCulture);
                }
                // A zero deviation leaves a 1 pixel mark at the centre, since Left was already set
                // to dblX in the branch above.
                if (dblDiff == 0)
                    pnlWxBack.Width = 1;

                #endregion

                #region DeadBand

                // The dead band is read last, so an exception from an earlier step leaves the
                // hatched area at its previous size.
                dblDeadBand = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_ACTIVE_DEADBAND, true),
                                               objAlwaysView.CurrentFrameCulture);
                if (dblDeadBand.ToString(objAlwaysView.CurrentFrameCulture) != "NaN")
                {
                    // Dead band uses a 10 % full scale and is centred. Dead band 1 gives a width
                    // of 472 / 10 = 47 and a Left of (472 - 47) / 2 = 212. A NaN dead band leaves
                    // the previous size unchanged.
                    pnlDeadBand.Width = Convert.ToInt32(dblDeadBand * pnlBasis.Width / 10, objAlwaysView.CurrentFrameCulture);
                    pnlDeadBand.Left = Convert.ToInt32((pnlBasis.Width - pnlDeadBand.Width) / 2, objAlwaysView.CurrentFrameCulture);
                }
                #endregion

            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Called with the view handle and the item manager. It replaces svItems with a new
        /// collection and registers every item. SetAlwaysView must have run first, because
        /// RegisterCyclicControlObjects reads objAlwaysView, and a null there throws into the catch
        /// below.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Every item registered below belongs to this collection. CleanUp disposes it, and
                // after that notifications can no longer resolve handles.
                svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // This flag collects failures from the non-cyclic registrations below. Any single
                // false makes the method return ERROR.
                bool blnSVDItemRegIsOk = true;
                dtgLTUSetpoint_mA.OutputCurrent = false;
                // Both icons start as BROWN here. The universal input icon is set again with each
                // new value in NotifyChanged.
                dtgLTUUnivInput.SetIcon = ParameterIcon.BROWN;
                dtgLCUDeviceStatus.SetIcon = ComboParameterIcon.BROWN;

                // Registration continues after a failure so that every failing item is logged. The
                // method returns ERROR if any one failed.
                if (svItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register Private Applet item &&private&&CommunicationActive");
                    blnSVDItemRegIsOk = false;
                }

                //Registration of SVD-Objects                
                if (svItems.Register(DataTypeId.FLOAT, SVD_SWITCHPOINT_1, true,
                                           DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object switchingPoint1");
                    blnSVDItemRegIsOk = false;
                }

                if (svItems.Register(DataTypeId.FLOAT, SVD_SWITCHPOINT_2, true,
                                           DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object switchingPoint2");
                    blnSVDItemRegIsOk = false;
                }

                if (svItems.Register(DataTypeId.FLOAT, SVD_VALVERANGE_MAX, true,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object operatingRange_1");
                    blnSVDItemRegIsOk = false;
                }

                if (svItems.Register(DataTypeId.FLOAT, SVD_VALVERANGE_MIN, true,
                                             200, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object operatingRange_0");
                    blnSVDItemRegIsOk = false;
                }

                if (svItems.Register(DataTypeId.FLOAT, SVD_TRAVELRANGE_MAX, true,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME, "Failed to Register SVD Object Setpoint_outputScaling_1");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.FLOAT, SVD_TRAVELRANGE_MIN, true, 200,
                                             DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object Setpoint_outputScaling_0");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.FLOAT, SVD_ACTIVE_DEADBAND, true, 200,
                                             DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object deadband");
                    blnSVDItemRegIsOk = false;
                }
                // The five VISIBLESTRING _PREC items hold the text NotifyChanged formats with
                // SetPrecision. The designer binds each matching label's ObjectNameText to one of
                // these names.
                if (svItems.Register(DataTypeId.VISIBLESTRING, "CurrentIn_percentValue_PREC", false,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object CurrentIn_percentValue_PREC ");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.VISIBLESTRING, "CurrentIn_current_PREC", false,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object CurrentIn_current_PREC ");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.VISIBLESTRING, "Coordinator_controlDeviation_PREC", false,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object Coordinator_controlDeviation_PREC ");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.VISIBLESTRING, "electronicTemperature_PREC", false,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object electronicTemperature_PREC ");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.VISIBLESTRING, "PressureZ_PREC", false,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object PressureZ_PREC ");
                    blnSVDItemRegIsOk = false;
                }
                if (svItems.Register(DataTypeId.VISIBLESTRING, "HART_Communication", true,
                                            DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME,
                                        "Failed to Register SVD Object PressureZ_PREC ");
                    blnSVDItemRegIsOk = false;
                }
                // Cyclic items are registered here as well as through RegisterCyclicControls. The
                // result of this call does not affect the value returned here.
                RegisterCyclicControlObjects();

                // Failures are only counted, never undone, so items that registered successfully
                // stay registered even when ERROR is returned.
                if (blnSVDItemRegIsOk == false)
                {
                    return ViewResult.ERROR;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException objNullExp)
            {
                // A NullReferenceException from any registration step lands here. Items registered
                // before it stay in svItems, and the failure is logged with its stack trace.
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Exception Occured in Sensor configuration :" + objNullExp.Message);
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Stack Trace :" + objNullExp.StackTrace);
                return ViewResult.ERROR;
            }
        }
        #endregion
        #region IView Members

        /// <summary>
        /// Showing does not refresh anything. The display changes only when NotifyChanged receives
        /// a new value.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region PnlDeadband Paint Event
        /// <summary>
        /// The panel's Paint event calls this handler, which is wired in InitializeComponent. A new
        /// HatchBrush is built on each paint from the colour fields it has just set.
        /// </summary>
        private void pnlDeadBand_Paint(object sender, PaintEventArgs e)
        {
            Graphics objGraphics = e.Graphics;
            //diagonalPattern HAtchBrush object with all the 3 arguments
            HatchStyle diagonalHatchStyle = HatchStyle.DiagonalCross;
            diagonalLineColor = Color.Red;
            diagonalBackColor = Color.Transparent;
            // The dead band is drawn as a red cross-hatch over a transparent background, so the
            // deviation bar stays visible beneath it.
            var diagonalPattern = new HatchBrush(diagonalHatchStyle, diagonalLineColor, diagonalBackColor);
            // The fill covers the panel's current size, so the width and left set in AdjustValue
            // decide the hatched area.
            objGraphics.FillRectangle(diagonalPattern, 0, 0, pnlDeadBand.Size.Width, pnlDeadBand.Size.Height);
        }
        #endregion

        #region PnlTraveRange Paint Event
        /// <summary>
        /// The Paint event of pnlTravelRange, wired in InitializeComponent, calls this handler. It
        /// draws the same red cross-hatch over the travel range rectangle.
        /// </summary>
        private void pntTravelRange_Paint(object sender, PaintEventArgs e)
        {
            Graphics objGraphics = e.Graphics;
            //diagonalPattern HAtchBrush object with all the 3 arguments
            HatchStyle diagonalHatchStyle = HatchStyle.DiagonalCross;
            diagonalLineColor = Color.Red;
            diagonalBackColor = Color.Transparent;
            // The travel range is hatched the same way on top of the navy operating range panel.
            var diagonalPattern = new HatchBrush(diagonalHatchStyle, diagonalLineColor, diagonalBackColor);
            // The width comes from the panel's current Width, which DrawPanels sets from the
            // travel limits.
            objGraphics.FillRectangle(diagonalPattern, 0, 0, pnlTravelRange.Width, pnlTravelRange.Size.Height);
        }
        #endregion
        #region LastUsed Helper Methods
        /// <summary>
        /// The collection is cleared after disposing, so a later CleanUp does not dispose it twice.
        /// </summary>
        private void CleanUp()
        {
            if (svItems != null)
            {
                svItems.Dispose();
                svItems = null;
            }

            // Dropping the always-view reference makes later formatting calls throw. NotifyChanged
            // and AdjustValue catch those exceptions.
            objAlwaysView = null;
        }

        /// <summary>
        /// Lays out the range strip: it reads the switch points and the four limits, orders each
        /// pair, converts them to percentages of each parent's width, and then places the limit
        /// labels and switch point icons under the resulting edges. AdjustValue later starts its
        /// bars at the travel range's left edge.
        /// </summary>
        private void DrawPanels()
        {
            int intMaster = 0;
            double dblTemp = 0, dblDiff = 0;
            try
            {
                // Switch points are truncated to int before the percentage is applied, so
                // fractional switch points are dropped.
                int intSP_1 = Convert.ToInt32(svItems.GetItemCurrentValue(SVD_SWITCHPOINT_1, true), objAlwaysView.CurrentFrameCulture);
                int intSP_2 = Convert.ToInt32(svItems.GetItemCurrentValue(SVD_SWITCHPOINT_2, true), objAlwaysView.CurrentFrameCulture);
                dblVentilMax = Math.Round(Convert.ToDouble(svItems.GetItemCurrentValue(SVD_VALVERANGE_MAX, true),
                                                          objAlwaysView.CurrentFrameCulture));
                dblVentilMin = Convert.ToDouble(svItems.GetItemCurrentValue(SVD_VALVERANGE_MIN, true),
                                                objAlwaysView.CurrentFrameCulture);
                dblTravelMax = Math.Round(Convert.ToDouble(svItems.GetItemCurrentValue(SVD_TRAVELRANGE_MAX, true),
                                                           objAlwaysView.CurrentFrameCulture));
                dblTravelMin = Math.Round(Convert.ToDouble(svItems.GetItemCurrentValue(SVD_TRAVELRANGE_MIN, true),
                                                           objAlwaysView.CurrentFrameCulture));

                //if the valve range values are illogical
                if (dblVentilMin > dblVentilMax)
                {
                    dblDiff = dblVentilMax;      //swap the values 
                    dblVentilMax = dblVentilMin;
                    dblVentilMin = dblDiff;
                }
                // The span is taken after the swap, so reversed limits give the same span as
                // ordered ones. For example, 100..0 gives 100.
                dblDiff = Math.Abs(dblVentilMin - dblVentilMax);

                dblTemp = dblVentilMin;
                // Worked example with operating range 0..100: diff = 100, max becomes (0 + 135 +
                // 100) * 0.37 = 86.95 and min becomes 135 * 0.37 = 49.95. Both are percentages of
                // the parent width, applied a few lines below. The original minimum is kept in
                // dblTemp because dblVentilMin is overwritten next.
                dblVentilMax = (dblTemp + 135 + dblDiff) * 0.37;
                dblVentilMin = (dblTemp + 135) * 0.37;

                //If the travel values are illogical 
                if (dblTravelMin > dblTravelMax)
                {
                    dblDiff = dblTravelMax;      //swap the values 
                    dblTravelMax = dblTravelMin;
                    dblTravelMin = dblDiff;
                }
                // Left and right edges are percentages of the parent width. With parent 472 and
                // min 49.95, Left = 236. Width is the right edge minus Left, not a separate
                // percentage.
                pnlValueRange.Left = Convert.ToInt32(dblVentilMin * pnlValueRange.Parent.Width / 100, objAlwaysView.CurrentFrameCulture);

                // Continuing the example, the right edge is 86.95 * 472 / 100 = 410.4, so Width =
                // 410.4 - 236, which rounds to 174.
                pnlValueRange.Width = Convert.ToInt32(dblVentilMax * pnlValueRange.Parent.Width / 100 - pnlValueRange.Left, objAlwaysView.CurrentFrameCulture);

                // Label positions are in groupBox2 coordinates, so the offsets of grpValueRange
                // and pnlBasis are added to the panel's own Left. Each label is then shifted by
                // half its width so that it is centred on the edge.
                intMaster = grpValueRange.Left + pnlBasis.Left;
                // With the designer layout, 72 + 8 = 80, and adding Left 236 gives 316.
                // lblVentilMin is 21 wide, and 21 / 2 is 10 in integer division, so its Left is
                // 306.
                intMaster += pnlValueRange.Left;
                lblVentilMin.Left = intMaster - Convert.ToInt32(lblVentilMin.Width / 2, objAlwaysView.CurrentFrameCulture);
                // The right label is centred on 316 + 174 = 490. With a width of 33, its Left
                // becomes 490 - 16 = 474.
                lblVentilMax.Left = intMaster + pnlValueRange.Width;
                lblVentilMax.Left -= Convert.ToInt32(lblVentilMax.Width / 2);
                // Travel 10..90 inside a 174-pixel value range gives Left = 17.4, which rounds to
                // 17, and Width = 156.6 - 17 = 139.6, which rounds to 140.
                pnlTravelRange.Left = Convert.ToInt32(dblTravelMin * pnlTravelRange.Parent.Width / 100, objAlwaysView.CurrentFrameCulture);
                pnlTravelRange.Width = Convert.ToInt32(dblTravelMax * pnlTravelRange.Parent.Width /
                                                            100 - pnlTravelRange.Left, objAlwaysView.CurrentFrameCulture);

                //Set the coordinates of the lblWay min and lblWayMax relative to the Wayrange panel
                intMaster = grpValueRange.Left + pnlBasis.Left;
                // pnlTravelRange lies inside pnlValueRange, so its parent's Left is added as well
                // to reach groupBox2 coordinates.
                intMaster += pnlTravelRange.Parent.Left + pnlTravelRange.Left;
                // The travel labels use the same half-width centring as the operating range labels
                // above, in groupBox2 coordinates.
                lblHubMin.Left = intMaster - Convert.ToInt32((lblHubMin.Width / 2), objAlwaysView.CurrentFrameCulture);
                lblHubMax.Left = intMaster + pnlTravelRange.Width - Convert.ToInt32(lblHubMax.Width / 2, objAlwaysView.CurrentFrameCulture);

                //Set the coordinates of the switchPoint symbols relative to the pnlTravelRange!
                picMin.Left = intMaster + pnlTravelRange.Width * intSP_1 / 100 - picMin.Width;
                picMax.Left = intMaster + pnlTravelRange.Width * intSP_2 / 100;
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }
        #endregion

        #region Interfaces to main Container

        /// <summary>
        /// Get the contextHelp Id for current view.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // The main container reads this fixed help index when it asks for context help on
                // this view.
                return Constants.ADJUST_SETVALUE_HELPINDEX;
            }
        }

        //Property to get Icon from a resource file
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Resource lookups are forwarded to the parent, which must implement IResource or the
            // cast throws.
            return ((IResource)Parent).GetIconFromResource(ResourceId);
        }

        //Property to get Image from a resource file
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            // Like the icon lookup, this and the text lookup below cast Parent to IResource and
            // throw if the parent is not one.
            return ((IResource)Parent).GetImageFromResource(ResourceId);
        }

        //Property to get String from a resource file
        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)Parent).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This view takes no action for the launch and setup notifications below. The
        /// IsLaunchedfromMDI setter also discards its value.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// Parameter changes are not audited by this view, and the calls below do nothing.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        #endregion

        #region IView Implementation

        /// <summary>
        /// SetAlwaysView
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            // Calling this again replaces the reference. Later formatting and registration use the
            // new culture and revision at once.
            objAlwaysView = alwaysView;
        }

        /// <summary>
        /// RefreshStrings
        /// </summary>
        /// <param name="ctrlItemhandler">DTGCtrlItemHandler</param>        
        internal void RefreshStrings(DTGCtrlItemHandler ctrlItemhandler)
        {
            // Sets the Strings as per the current corporate identity
            if (objAlwaysView == null)
                return;

            if (ctrlItemhandler == null)
                return;

            // The group box and the plain labels hold their resource keys as design-time text, so
            // those keys show until this method runs.
            gbxAdjSetVal.Text = objAlwaysView.LoadResString("DTM_DEV_ADJUST_SET_VALUES");
            lblMaxWkRng.Text = objAlwaysView.LoadResString("DTM_MAX WORK RANGE");
            lblWkRng.Text = objAlwaysView.LoadResString("DTM_WORKING RANGE");
            lblSPW.Text = objAlwaysView.LoadResString("DTM_SP_W");
            lblPVX.Text = objAlwaysView.LoadResString("DTM_PV [X]");
            lblSP.Text = objAlwaysView.LoadResString("DTM_SWITCH POINTS");
            lblDevWX.Text = objAlwaysView.LoadResString("DTM_DEV.[W-X]");

            // The composite label-text-unit controls take their text through CaptionLabel rather
            // than Text.
            dtgLTUPosition.CaptionLabel = objAlwaysView.LoadResString("DTM_POSITION[X][PERCNT]");
            dtgLTUDeviation.CaptionLabel = objAlwaysView.LoadResString("DTM_DEVIATION_W_X_PERCNT");
            dtgLTUDeviceTemp.CaptionLabel = objAlwaysView.LoadResString("DTM_DEVICE TEMPERATURE_DEGCEL");
            dtgLTUSupplyPressure.CaptionLabel = objAlwaysView.LoadResString("DTM_SUPPLYPRESS");
            dtgLTUSetpoint_Percent.CaptionLabel = objAlwaysView.LoadResString("DTM_SETPOINT[W][PERCNT]:");
            dtgLTUSetpoint_mA.CaptionLabel = objAlwaysView.LoadResString("DTM_SETPOINT_W_MA");
            dtgLTUUnivInput.CaptionLabel = objAlwaysView.LoadResString("DIA_UNI_INPUT");
            dtgLCUDeviceStatus.CaptionLabel = objAlwaysView.LoadResString("DIA_DEVICE_STATUS");
        }

        /// <summary>
        /// RegisterCyclicControlObjects
        /// </summary>
        /// <returns></returns>
        internal ViewResult RegisterCyclicControlObjects()
        {
            // Any single failed registration below makes the method return ERROR. Registration
            // continues, so every failure is logged.
            bool blnRegIsOk = true;

            // Cyclic items use intGroupHdl, which stays -1 in this class.
            if (svItems.Register(DataTypeId.FLOAT, SVD_COORDINATOR_SETPOINTOUT, true,
                                       intGroupHdl, (short)10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Failed to Register SVD Object CurrentIn_percentValue");
                blnRegIsOk = false;
            }
            if (svItems.Register(DataTypeId.FLOAT, SVD_POSITIONEXTERN, true,
                                       intGroupHdl, (short)10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Failed to Register SVD Object Coordinator_setpointBkOut");
                blnRegIsOk = false;
            }
            if (svItems.Register(DataTypeId.FLOAT, "UniversalAI_scaledOutValue", true,
                                       intGroupHdl, (short)10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME, "Failed to Register SVD Object UniversalAI_scaledOutValue");
                blnRegIsOk = false;
            }
            if (svItems.Register(DataTypeId.FLOAT, "CurrentIn_current", true, intGroupHdl,
                                       (short)10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Failed to Register SVD Object CurrentIn_current ");
                blnRegIsOk = false;
            }
            if (svItems.Register(DataTypeId.FLOAT, SVD_CONTROLDEVIATION, true, intGroupHdl, (short)10,
                                       DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Failed to Register SVD Object Coordinator_controlDeviation ");
                blnRegIsOk = false;
            }
            if (svItems.Register(DataTypeId.FLOAT, "electronicTemperature", true, intGroupHdl, (short)10,
                                       DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Failed to Register SVD Object electronicTemperature ");
                blnRegIsOk = false;
            }
            if (svItems.Register(DataTypeId.FLOAT, "PressureZ", true, intGroupHdl, (short)10,
                                       DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME,
                                    "Failed to Register SVD Object PressureZ ");
                blnRegIsOk = false;
            }
            // Only the status item matching the device's supported revision is registered, and
            // unregistration below uses the same test. The two must agree or an item stays
            // registered.
            if (objAlwaysView.EdphartSupport == 5)
            {
                if (svItems.Register(DataTypeId.DS_UNSIGNED, "deviceStatus5", true, 221, (short)10,
                                     DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    DebugTrace.LogError(LOG_COMPONENT_NAME, "Failed to Register SVD Object Hart 5 Device Status");
                    blnRegIsOk = false;
                }
            }
            else if (objAlwaysView.EdphartSupport == 7)
            {
                if (svItems.Register(DataTypeId.DS_UNSIGNED, "deviceStatus7", true, 221, (short)10,
                                 DTGSVItemType.DTGSVITEM_TYPE_LOCAL) == null)
                {
                    // The revision 7 branch logs the same message text as revision 5.
                    DebugTrace.LogError(LOG_COMPONENT_NAME, "Failed to Register SVD Object Hart 5 Device Status");
                    blnRegIsOk = false;
                }
            }

            
            // SetAppletItemManagRef ignores this result, while RegisterCyclicControls discards it
            // as well.
            if (blnRegIsOk)
                return ViewResult.OK;

            return ViewResult.ERROR;
        }

        /// <summary>
        /// UnRegisterCyclicControls
        /// </summary>
        public void UnRegisterCyclicControls()
        {
            // Unregister SVD for DEVICE TEMPERATURE_DEGCEL
            regUnreg = dtgLTUDeviceTemp as IRegUnregister;
            // Each control is cast and null-checked, so a control that does not implement
            // IRegUnregister is skipped here.
            if (regUnreg != null)
                regUnreg.UnRegister();

            // Unregister SVD for supplysup press
            regUnreg = dtgLTUSupplyPressure as IRegUnregister;
            if (regUnreg != null)
                regUnreg.UnRegister();

            // Unregister SVD for device status
            regUnreg = dtgLCUDeviceStatus as IRegUnregister;
            if (regUnreg != null)
                regUnreg.UnRegister();

            // The controls release their own registrations first, and then the item registrations
            // are removed from svItems.
            UnRegisterCyclicControlObjects();
        }

        /// <summary>
        /// UnRegisterCyclicControlObjects
        /// </summary>
        internal void UnRegisterCyclicControlObjects()
        {
            // Any exception during unregistration is swallowed so that the remaining steps of
            // teardown still run. A failure midway leaves the later items registered.
            try
            {
                // These items are unregistered in the same order RegisterCyclicControlObjects
                // registers them. If svItems is null, the first call throws and the catch ends the
                // method.
                svItems.UnRegister(svItems.GetItemByName(SVD_COORDINATOR_SETPOINTOUT));
                svItems.UnRegister(svItems.GetItemByName(SVD_POSITIONEXTERN));
                svItems.UnRegister(svItems.GetItemByName("UniversalAI_scaledOutValue"));
                svItems.UnRegister(svItems.GetItemByName("CurrentIn_current"));
                svItems.UnRegister(svItems.GetItemByName(SVD_CONTROLDEVIATION));
                svItems.UnRegister(svItems.GetItemByName("electronicTemperature"));
                svItems.UnRegister(svItems.GetItemByName("PressureZ"));
                if (objAlwaysView.EdphartSupport == 5)
                {
                    svItems.UnRegister(svItems.GetItemByName("deviceStatus5"));
                }
                else if (objAlwaysView.EdphartSupport == 7)
                {
                    svItems.UnRegister(svItems.GetItemByName("deviceStatus7"));
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// RegisterCyclicControls
        /// </summary>
        /// <param name="objParent">IResource</param>
        public void RegisterCyclicControls(IResource objParent)
        {
            // The controls UnRegisterCyclicControls released are registered again with the parent.
            RegisterCyclicControlObjects();
            // Unlike UnRegisterCyclicControls, this loop casts each control directly, so a control
            // without IRegUnregister would throw InvalidCastException here.
            foreach (IRegUnregister control in new IRegUnregister[] { dtgLTUDeviceTemp, dtgLTUSupplyPressure, dtgLCUDeviceStatus })
            {
                // The manager is taken from svItems, so this only works between
                // SetAppletItemManagRef and CleanUp.
                control.Register(svItems.AppletItemManager, objParent);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AdjustSetValue));
            gbxAdjSetVal = new GroupBox();
            dtgLTUSupplyPressure = new DTGLabelTextUnit();
            dtgLTUPosition = new DTGLabelTextUnit();
            dtgLTUDeviceTemp = new DTGLabelTextUnit();
            dtgLTUDeviation = new DTGLabelTextUnit();
            dtgLTUSetpoint_mA = new DTGLabelTextUnit();
            dtgLTUSetpoint_Percent = new DTGLabelTextUnit();
            dtgLCUDeviceStatus = new DTGLblCmbUnit();
            groupBox2 = new GroupBox();
            lblVentilMax = new DTGLabel();
            lblVentilMin = new DTGLabel();
            grpValueRange = new GroupBox();
            pnlBasis = new Panel();
            pnlValueRange = new Panel();
            pnlTravelRange = new Panel();
            lblHubMin = new DTGLabel();
            lblHubMax = new DTGLabel();
            lblWkRng = new DTGLabel();
            lblMaxWkRng = new DTGLabel();
            dtgLTUUnivInput = new DTGLabelTextUnit();
            groupBox4 = new GroupBox();
            dtgLabel3 = new DTGLabel();
            dtgLabel2 = new DTGLabel();
            dtgLabel1 = new DTGLabel();
            gtpWxBack = new GroupBox();
            panel1 = new Panel();
            pnlWxBack = new Panel();
            pnlDeadBand = new Panel();
            lblDevWX = new DTGLabel();
            groupBox3 = new GroupBox();
            picMin = new PictureBox();
            picMax = new PictureBox();
            grpWX = new GroupBox();
            pnlWx = new Panel();
            pnlShapeX = new Panel();
            pnlShapeW = new Panel();
            lblSP = new DTGLabel();
            lblPVX = new DTGLabel();
            lblSPW = new DTGLabel();
            dtgLabel15 = new DTGLabel();
            imageList1 = new ImageList(components);
            gbxAdjSetVal.SuspendLayout();
            groupBox2.SuspendLayout();
            grpValueRange.SuspendLayout();
            pnlBasis.SuspendLayout();
            pnlValueRange.SuspendLayout();
            groupBox4.SuspendLayout();
            gtpWxBack.SuspendLayout();
            panel1.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)picMin).BeginInit();
            ((ISupportInitialize)picMax).BeginInit();
            grpWX.SuspendLayout();
            pnlWx.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAdjSetVal
            // 
            gbxAdjSetVal.BackColor = Color.Transparent;
            gbxAdjSetVal.Controls.Add(dtgLTUSupplyPressure);
            gbxAdjSetVal.Controls.Add(dtgLTUPosition);
            gbxAdjSetVal.Controls.Add(dtgLTUDeviceTemp);
            gbxAdjSetVal.Controls.Add(dtgLTUDeviation);
            gbxAdjSetVal.Controls.Add(dtgLTUSetpoint_mA);
            gbxAdjSetVal.Controls.Add(dtgLTUSetpoint_Percent);
            gbxAdjSetVal.Controls.Add(dtgLCUDeviceStatus);
            gbxAdjSetVal.Controls.Add(groupBox2);
            gbxAdjSetVal.Controls.Add(dtgLTUUnivInput);
            gbxAdjSetVal.Controls.Add(groupBox4);
            gbxAdjSetVal.Controls.Add(groupBox3);
            gbxAdjSetVal.Location = new Point(17, 12);
            gbxAdjSetVal.Name = "gbxAdjSetVal";
            gbxAdjSetVal.Size = new Size(604, 489);
            gbxAdjSetVal.TabIndex = 0;
            gbxAdjSetVal.TabStop = false;
            gbxAdjSetVal.Text = "DTM_DEV_ADJUST_SET_VALUES";
            // 
            // dtgLTUSupplyPressure
            // 
            dtgLTUSupplyPressure.AcceptsReturn = false;
            dtgLTUSupplyPressure.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUSupplyPressure.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUSupplyPressure.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUSupplyPressure.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUSupplyPressure.AutoSize = true;
            dtgLTUSupplyPressure.BackColorControl = SystemColors.Window;
            dtgLTUSupplyPressure.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUSupplyPressure.CaptionLabel = "DTM_SUPPLYPRESS";
            dtgLTUSupplyPressure.CaptionUnit = "pressureUnit";
            dtgLTUSupplyPressure.CharacterCasing = CharacterCasing.Normal;
            dtgLTUSupplyPressure.CycleTimeText = 0;
            dtgLTUSupplyPressure.CycleTimeUnit = 10;
            dtgLTUSupplyPressure.HideSelection = true;
            dtgLTUSupplyPressure.LabelTextId = "DTM_SUPPLYPRESS";
            dtgLTUSupplyPressure.LeftLabel = 0;
            dtgLTUSupplyPressure.LeftText = 160;
            dtgLTUSupplyPressure.LeftUnit = 226;
            dtgLTUSupplyPressure.Lines = new string[0];
            dtgLTUSupplyPressure.Location = new Point(12, 447);
            dtgLTUSupplyPressure.MaxLength = 32767;
            dtgLTUSupplyPressure.MaxLimt = "";
            dtgLTUSupplyPressure.MinLimt = "";
            dtgLTUSupplyPressure.Multiline = true;
            dtgLTUSupplyPressure.Name = "dtgLTUSupplyPressure";
            dtgLTUSupplyPressure.ObjectNameDispVal = "";
            dtgLTUSupplyPressure.ObjectNameText = "PressureZ_PREC";
            dtgLTUSupplyPressure.ObjectNameUnit = "pressureUnit";
            dtgLTUSupplyPressure.PasswordChar = '\0';
            dtgLTUSupplyPressure.ReadOnly = false;
            dtgLTUSupplyPressure.RegisterStatusText = false;
            dtgLTUSupplyPressure.RegisterStatusUnit = false;
            dtgLTUSupplyPressure.ScrollBars = ScrollBars.None;
            dtgLTUSupplyPressure.SetIcon = ParameterIcon.None;
            dtgLTUSupplyPressure.SetPrecision = 2;
            dtgLTUSupplyPressure.ShowIcon = true;
            dtgLTUSupplyPressure.Size = new Size(271, 20);
            dtgLTUSupplyPressure.SuppressResize = true;
            dtgLTUSupplyPressure.TabIndex = 44;
            dtgLTUSupplyPressure.TextAlign = HorizontalAlignment.Right;
            dtgLTUSupplyPressure.TextWidth = 60;
            dtgLTUSupplyPressure.ToolTipIcon = null;
            dtgLTUSupplyPressure.ToolTipText = "";
            dtgLTUSupplyPressure.UnitTextId = "";
            dtgLTUSupplyPressure.UseSystemPasswordChar = false;
            dtgLTUSupplyPressure.VisibleLabel = true;
            dtgLTUSupplyPressure.VisibleUnit = true;
            dtgLTUSupplyPressure.WidthLabel = 130;
            dtgLTUSupplyPressure.WidthUnit = 44;
            dtgLTUSupplyPressure.WordWrap = true;
            // 
            // dtgLTUPosition
            // 
            dtgLTUPosition.AcceptsReturn = false;
            dtgLTUPosition.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUPosition.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUPosition.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUPosition.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUPosition.AutoSize = true;
            dtgLTUPosition.BackColorControl = SystemColors.Window;
            dtgLTUPosition.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUPosition.CaptionLabel = "Position[X][%]:";
            dtgLTUPosition.CaptionUnit = "%";
            dtgLTUPosition.CharacterCasing = CharacterCasing.Normal;
            dtgLTUPosition.CycleTimeText = 0;
            dtgLTUPosition.CycleTimeUnit = 0;
            dtgLTUPosition.HideSelection = true;
            dtgLTUPosition.LabelTextId = "DTM_POSITION[X][PERCNT]";
            dtgLTUPosition.LeftLabel = 0;
            dtgLTUPosition.LeftText = 160;
            dtgLTUPosition.LeftUnit = 226;
            dtgLTUPosition.Lines = new string[0];
            dtgLTUPosition.Location = new Point(12, 371);
            dtgLTUPosition.MaxLength = 32767;
            dtgLTUPosition.MaxLimt = "";
            dtgLTUPosition.MinLimt = "";
            dtgLTUPosition.Multiline = true;
            dtgLTUPosition.Name = "dtgLTUPosition";
            dtgLTUPosition.ObjectNameDispVal = "";
            dtgLTUPosition.ObjectNameText = "Coordinator_setpointBkOut_Dummy";
            dtgLTUPosition.ObjectNameUnit = "";
            dtgLTUPosition.PasswordChar = '\0';
            dtgLTUPosition.ReadOnly = false;
            dtgLTUPosition.RegisterStatusText = false;
            dtgLTUPosition.RegisterStatusUnit = false;
            dtgLTUPosition.ScrollBars = ScrollBars.None;
            dtgLTUPosition.SetIcon = ParameterIcon.None;
            dtgLTUPosition.SetPrecision = 2;
            dtgLTUPosition.ShowIcon = true;
            dtgLTUPosition.Size = new Size(250, 20);
            dtgLTUPosition.SuppressResize = true;
            dtgLTUPosition.TabIndex = 43;
            dtgLTUPosition.TextAlign = HorizontalAlignment.Right;
            dtgLTUPosition.TextWidth = 60;
            dtgLTUPosition.ToolTipIcon = null;
            dtgLTUPosition.ToolTipText = "";
            dtgLTUPosition.UnitTextId = "ENM_HARTUNITS_PERCNT";
            dtgLTUPosition.UseSystemPasswordChar = false;
            dtgLTUPosition.VisibleLabel = true;
            dtgLTUPosition.VisibleUnit = true;
            dtgLTUPosition.WidthLabel = 130;
            dtgLTUPosition.WidthUnit = 22;
            dtgLTUPosition.WordWrap = true;
            // 
            // dtgLTUDeviceTemp
            // 
            dtgLTUDeviceTemp.AcceptsReturn = false;
            dtgLTUDeviceTemp.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUDeviceTemp.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUDeviceTemp.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUDeviceTemp.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUDeviceTemp.AutoSize = true;
            dtgLTUDeviceTemp.BackColorControl = SystemColors.Window;
            dtgLTUDeviceTemp.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUDeviceTemp.CaptionLabel = "Device Temperature[°C]:";
            dtgLTUDeviceTemp.CaptionUnit = null;
            dtgLTUDeviceTemp.CharacterCasing = CharacterCasing.Normal;
            dtgLTUDeviceTemp.CycleTimeText = 0;
            dtgLTUDeviceTemp.CycleTimeUnit = 10;
            dtgLTUDeviceTemp.HideSelection = true;
            dtgLTUDeviceTemp.LabelTextId = "DTM_DEVICE TEMPERATURE_DEGCEL";
            dtgLTUDeviceTemp.LeftLabel = 0;
            dtgLTUDeviceTemp.LeftText = 160;
            dtgLTUDeviceTemp.LeftUnit = 226;
            dtgLTUDeviceTemp.Lines = new string[0];
            dtgLTUDeviceTemp.Location = new Point(12, 423);
            dtgLTUDeviceTemp.MaxLength = 32767;
            dtgLTUDeviceTemp.MaxLimt = "";
            dtgLTUDeviceTemp.MinLimt = "";
            dtgLTUDeviceTemp.Multiline = true;
            dtgLTUDeviceTemp.Name = "dtgLTUDeviceTemp";
            dtgLTUDeviceTemp.ObjectNameDispVal = "";
            dtgLTUDeviceTemp.ObjectNameText = "electronicTemperature_PREC";
            dtgLTUDeviceTemp.ObjectNameUnit = "electronicTemperatureUnit";
            dtgLTUDeviceTemp.PasswordChar = '\0';
            dtgLTUDeviceTemp.ReadOnly = false;
            dtgLTUDeviceTemp.RegisterStatusText = false;
            dtgLTUDeviceTemp.RegisterStatusUnit = false;
            dtgLTUDeviceTemp.ScrollBars = ScrollBars.None;
            dtgLTUDeviceTemp.SetIcon = ParameterIcon.None;
            dtgLTUDeviceTemp.SetPrecision = 1;
            dtgLTUDeviceTemp.ShowIcon = true;
            dtgLTUDeviceTemp.Size = new Size(258, 20);
            dtgLTUDeviceTemp.SuppressResize = true;
            dtgLTUDeviceTemp.TabIndex = 42;
            dtgLTUDeviceTemp.TextAlign = HorizontalAlignment.Right;
            dtgLTUDeviceTemp.TextWidth = 60;
            dtgLTUDeviceTemp.ToolTipIcon = null;
            dtgLTUDeviceTemp.ToolTipText = "";
            dtgLTUDeviceTemp.UnitTextId = "";
            dtgLTUDeviceTemp.UseSystemPasswordChar = false;
            dtgLTUDeviceTemp.VisibleLabel = true;
            dtgLTUDeviceTemp.VisibleUnit = true;
            dtgLTUDeviceTemp.WidthLabel = 130;
            dtgLTUDeviceTemp.WidthUnit = 30;
            dtgLTUDeviceTemp.WordWrap = true;
            // 
            // dtgLTUDeviation
            // 
            dtgLTUDeviation.AcceptsReturn = false;
            dtgLTUDeviation.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUDeviation.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUDeviation.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUDeviation.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUDeviation.AutoSize = true;
            dtgLTUDeviation.BackColorControl = SystemColors.Window;
            dtgLTUDeviation.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUDeviation.CaptionLabel = "Deviation[W-X][%]:";
            dtgLTUDeviation.CaptionUnit = null;
            dtgLTUDeviation.CharacterCasing = CharacterCasing.Normal;
            dtgLTUDeviation.CycleTimeText = 0;
            dtgLTUDeviation.CycleTimeUnit = 0;
            dtgLTUDeviation.HideSelection = true;
            dtgLTUDeviation.LabelTextId = "DTM_DEVIATION_W_X_PERCNT";
            dtgLTUDeviation.LeftLabel = 0;
            dtgLTUDeviation.LeftText = 160;
            dtgLTUDeviation.LeftUnit = 226;
            dtgLTUDeviation.Lines = new string[0];
            dtgLTUDeviation.Location = new Point(12, 397);
            dtgLTUDeviation.MaxLength = 32767;
            dtgLTUDeviation.MaxLimt = "";
            dtgLTUDeviation.MinLimt = "";
            dtgLTUDeviation.Multiline = true;
            dtgLTUDeviation.Name = "dtgLTUDeviation";
            dtgLTUDeviation.ObjectNameDispVal = "";
            dtgLTUDeviation.ObjectNameText = "Coordinator_controlDeviation_PREC";
            dtgLTUDeviation.ObjectNameUnit = "";
            dtgLTUDeviation.PasswordChar = '\0';
            dtgLTUDeviation.ReadOnly = false;
            dtgLTUDeviation.RegisterStatusText = false;
            dtgLTUDeviation.RegisterStatusUnit = false;
            dtgLTUDeviation.ScrollBars = ScrollBars.None;
            dtgLTUDeviation.SetIcon = ParameterIcon.None;
            dtgLTUDeviation.SetPrecision = 1;
            dtgLTUDeviation.ShowIcon = true;
            dtgLTUDeviation.Size = new Size(249, 20);
            dtgLTUDeviation.SuppressResize = true;
            dtgLTUDeviation.TabIndex = 41;
            dtgLTUDeviation.TextAlign = HorizontalAlignment.Right;
            dtgLTUDeviation.TextWidth = 60;
            dtgLTUDeviation.ToolTipIcon = null;
            dtgLTUDeviation.ToolTipText = "";
            dtgLTUDeviation.UnitTextId = "ENM_HARTUNITS_PERCNT";
            dtgLTUDeviation.UseSystemPasswordChar = false;
            dtgLTUDeviation.VisibleLabel = true;
            dtgLTUDeviation.VisibleUnit = true;
            dtgLTUDeviation.WidthLabel = 130;
            dtgLTUDeviation.WidthUnit = 22;
            dtgLTUDeviation.WordWrap = true;
            // 
            // dtgLTUSetpoint_mA
            // 
            dtgLTUSetpoint_mA.AcceptsReturn = false;
            dtgLTUSetpoint_mA.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUSetpoint_mA.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUSetpoint_mA.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUSetpoint_mA.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUSetpoint_mA.AutoSize = true;
            dtgLTUSetpoint_mA.BackColorControl = SystemColors.Window;
            dtgLTUSetpoint_mA.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUSetpoint_mA.CaptionLabel = "Setpoint[W][mA]:";
            dtgLTUSetpoint_mA.CaptionUnit = "mA";
            dtgLTUSetpoint_mA.CharacterCasing = CharacterCasing.Normal;
            dtgLTUSetpoint_mA.CycleTimeText = 0;
            dtgLTUSetpoint_mA.CycleTimeUnit = 0;
            dtgLTUSetpoint_mA.HideSelection = true;
            dtgLTUSetpoint_mA.LabelTextId = "DTM_SETPOINT_W_MA";
            dtgLTUSetpoint_mA.LeftLabel = 0;
            dtgLTUSetpoint_mA.LeftText = 160;
            dtgLTUSetpoint_mA.LeftUnit = 226;
            dtgLTUSetpoint_mA.Lines = new string[0];
            dtgLTUSetpoint_mA.Location = new Point(280, 397);
            dtgLTUSetpoint_mA.MaxLength = 32767;
            dtgLTUSetpoint_mA.MaxLimt = "";
            dtgLTUSetpoint_mA.MinLimt = "";
            dtgLTUSetpoint_mA.Multiline = true;
            dtgLTUSetpoint_mA.Name = "dtgLTUSetpoint_mA";
            dtgLTUSetpoint_mA.ObjectNameDispVal = "";
            dtgLTUSetpoint_mA.ObjectNameText = "CurrentIn_current_PREC";
            dtgLTUSetpoint_mA.ObjectNameUnit = "";
            dtgLTUSetpoint_mA.PasswordChar = '\0';
            dtgLTUSetpoint_mA.ReadOnly = false;
            dtgLTUSetpoint_mA.RegisterStatusText = false;
            dtgLTUSetpoint_mA.RegisterStatusUnit = false;
            dtgLTUSetpoint_mA.ScrollBars = ScrollBars.None;
            dtgLTUSetpoint_mA.SetIcon = ParameterIcon.None;
            dtgLTUSetpoint_mA.SetPrecision = 2;
            dtgLTUSetpoint_mA.ShowIcon = true;
            dtgLTUSetpoint_mA.Size = new Size(249, 20);
            dtgLTUSetpoint_mA.SuppressResize = true;
            dtgLTUSetpoint_mA.TabIndex = 40;
            dtgLTUSetpoint_mA.TextAlign = HorizontalAlignment.Right;
            dtgLTUSetpoint_mA.TextWidth = 60;
            dtgLTUSetpoint_mA.ToolTipIcon = null;
            dtgLTUSetpoint_mA.ToolTipText = "";
            dtgLTUSetpoint_mA.UnitTextId = "ENM_HARTUNITS_MA";
            dtgLTUSetpoint_mA.UseSystemPasswordChar = false;
            dtgLTUSetpoint_mA.VisibleLabel = true;
            dtgLTUSetpoint_mA.VisibleUnit = true;
            dtgLTUSetpoint_mA.WidthLabel = 130;
            dtgLTUSetpoint_mA.WidthUnit = 22;
            dtgLTUSetpoint_mA.WordWrap = true;
            // 
            // dtgLTUSetpoint_Percent
            // 
            dtgLTUSetpoint_Percent.AcceptsReturn = false;
            dtgLTUSetpoint_Percent.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUSetpoint_Percent.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUSetpoint_Percent.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUSetpoint_Percent.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUSetpoint_Percent.AutoSize = true;
            dtgLTUSetpoint_Percent.BackColorControl = SystemColors.Window;
            dtgLTUSetpoint_Percent.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUSetpoint_Percent.CaptionLabel = "Setpoint[W][%]:";
            dtgLTUSetpoint_Percent.CaptionUnit = null;
            dtgLTUSetpoint_Percent.CharacterCasing = CharacterCasing.Normal;
            dtgLTUSetpoint_Percent.CycleTimeText = 0;
            dtgLTUSetpoint_Percent.CycleTimeUnit = 0;
            dtgLTUSetpoint_Percent.HideSelection = true;
            dtgLTUSetpoint_Percent.LabelTextId = "DTM_SETPOINT[W][PERCNT]:";
            dtgLTUSetpoint_Percent.LeftLabel = 0;
            dtgLTUSetpoint_Percent.LeftText = 160;
            dtgLTUSetpoint_Percent.LeftUnit = 226;
            dtgLTUSetpoint_Percent.Lines = new string[0];
            dtgLTUSetpoint_Percent.Location = new Point(280, 371);
            dtgLTUSetpoint_Percent.MaxLength = 32767;
            dtgLTUSetpoint_Percent.MaxLimt = "";
            dtgLTUSetpoint_Percent.MinLimt = "";
            dtgLTUSetpoint_Percent.Multiline = true;
            dtgLTUSetpoint_Percent.Name = "dtgLTUSetpoint_Percent";
            dtgLTUSetpoint_Percent.ObjectNameDispVal = "";
            dtgLTUSetpoint_Percent.ObjectNameText = "CurrentIn_percentValue_PREC";
            dtgLTUSetpoint_Percent.ObjectNameUnit = "";
            dtgLTUSetpoint_Percent.PasswordChar = '\0';
            dtgLTUSetpoint_Percent.ReadOnly = false;
            dtgLTUSetpoint_Percent.RegisterStatusText = false;
            dtgLTUSetpoint_Percent.RegisterStatusUnit = false;
            dtgLTUSetpoint_Percent.ScrollBars = ScrollBars.None;
            dtgLTUSetpoint_Percent.SetIcon = ParameterIcon.None;
            dtgLTUSetpoint_Percent.SetPrecision = 2;
            dtgLTUSetpoint_Percent.ShowIcon = true;
            dtgLTUSetpoint_Percent.Size = new Size(250, 20);
            dtgLTUSetpoint_Percent.SuppressResize = true;
            dtgLTUSetpoint_Percent.TabIndex = 1;
            dtgLTUSetpoint_Percent.TextAlign = HorizontalAlignment.Right;
            dtgLTUSetpoint_Percent.TextWidth = 60;
            dtgLTUSetpoint_Percent.ToolTipIcon = null;
            dtgLTUSetpoint_Percent.ToolTipText = "";
            dtgLTUSetpoint_Percent.UnitTextId = "ENM_HARTUNITS_PERCNT";
            dtgLTUSetpoint_Percent.UseSystemPasswordChar = false;
            dtgLTUSetpoint_Percent.VisibleLabel = true;
            dtgLTUSetpoint_Percent.VisibleUnit = true;
            dtgLTUSetpoint_Percent.WidthLabel = 130;
            dtgLTUSetpoint_Percent.WidthUnit = 22;
            dtgLTUSetpoint_Percent.WordWrap = true;
            // 
            // dtgLCUDeviceStatus
            // 
            dtgLCUDeviceStatus.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLCUDeviceStatus.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLCUDeviceStatus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            dtgLCUDeviceStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            dtgLCUDeviceStatus.BackColorControl = SystemColors.Window;
            dtgLCUDeviceStatus.CaptionLabel = "DIA_DEVICE_STATUS";
            dtgLCUDeviceStatus.CaptionUnit = null;
            dtgLCUDeviceStatus.ComboWidth = 204;
            dtgLCUDeviceStatus.CycleTimeCombo = 10;
            dtgLCUDeviceStatus.DataSource = null;
            dtgLCUDeviceStatus.DrawMode = DrawMode.Normal;
            dtgLCUDeviceStatus.DropDownHeight = 106;
            dtgLCUDeviceStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLCUDeviceStatus.DropDownWidth = 40;
            dtgLCUDeviceStatus.Editable = true;
            dtgLCUDeviceStatus.FlatStyle = FlatStyle.Standard;
            dtgLCUDeviceStatus.FormatInfo = null;
            dtgLCUDeviceStatus.FormattingEnabled = true;
            dtgLCUDeviceStatus.IntegralHeight = true;
            dtgLCUDeviceStatus.ItemHeight = 13;
            dtgLCUDeviceStatus.LabelTextId = "DIA_DEVICE_STATUS";
            dtgLCUDeviceStatus.LeftCombo = 160;
            dtgLCUDeviceStatus.LeftLabel = 0;
            dtgLCUDeviceStatus.LeftUnit = 370;
            dtgLCUDeviceStatus.Location = new Point(280, 447);
            dtgLCUDeviceStatus.MaxDropDownItems = 8;
            dtgLCUDeviceStatus.MaxLength = 0;
            dtgLCUDeviceStatus.Name = "dtgLCUDeviceStatus";
            dtgLCUDeviceStatus.ObjectNameCombo = "classification";
            dtgLCUDeviceStatus.ObjectNameUnit = "";
            dtgLCUDeviceStatus.RegisterStatusCombo = false;
            dtgLCUDeviceStatus.RegisterStatusUnit = false;
            dtgLCUDeviceStatus.SelectedIndex = -1;
            dtgLCUDeviceStatus.SelectedItem = null;
            dtgLCUDeviceStatus.SelectedValue = null;
            dtgLCUDeviceStatus.SetIcon = ComboParameterIcon.None;
            dtgLCUDeviceStatus.ShowIcon = true;
            dtgLCUDeviceStatus.Size = new Size(375, 21);
            dtgLCUDeviceStatus.Sorted = false;
            dtgLCUDeviceStatus.SuppressResize = true;
            dtgLCUDeviceStatus.TabIndex = 10;
            dtgLCUDeviceStatus.ToolTipIcon = null;
            dtgLCUDeviceStatus.ToolTipText = "";
            dtgLCUDeviceStatus.UnitTextId = "";
            dtgLCUDeviceStatus.VisibleLabel = true;
            dtgLCUDeviceStatus.VisibleUnit = true;
            dtgLCUDeviceStatus.WidthLabel = 130;
            dtgLCUDeviceStatus.WidthUnit = 5;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblVentilMax);
            groupBox2.Controls.Add(lblVentilMin);
            groupBox2.Controls.Add(grpValueRange);
            groupBox2.Controls.Add(lblHubMin);
            groupBox2.Controls.Add(lblHubMax);
            groupBox2.Controls.Add(lblWkRng);
            groupBox2.Controls.Add(lblMaxWkRng);
            groupBox2.Location = new Point(12, 13);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(573, 133);
            groupBox2.TabIndex = 39;
            groupBox2.TabStop = false;
            // 
            // lblVentilMax
            // 
            lblVentilMax.AutoSize = true;
            lblVentilMax.Caption = "100%";
            lblVentilMax.LabelTextID = "";
            lblVentilMax.Location = new Point(526, 32);
            lblVentilMax.Name = "lblVentilMax";
            lblVentilMax.ObjectNameLabel = "";
            lblVentilMax.SetPrecision = 0;
            lblVentilMax.Size = new Size(33, 13);
            lblVentilMax.TabIndex = 38;
            lblVentilMax.Text = "100%";
            lblVentilMax.ToolTipTextID = "";
            // 
            // lblVentilMin
            // 
            lblVentilMin.AutoSize = true;
            lblVentilMin.Caption = "0%";
            lblVentilMin.LabelTextID = "";
            lblVentilMin.Location = new Point(74, 32);
            lblVentilMin.Name = "lblVentilMin";
            lblVentilMin.ObjectNameLabel = "";
            lblVentilMin.SetPrecision = 0;
            lblVentilMin.Size = new Size(21, 13);
            lblVentilMin.TabIndex = 36;
            lblVentilMin.Text = "0%";
            lblVentilMin.ToolTipTextID = "";
            // 
            // grpValueRange
            // 
            grpValueRange.Controls.Add(pnlBasis);
            grpValueRange.Location = new Point(72, 44);
            grpValueRange.Name = "grpValueRange";
            grpValueRange.Size = new Size(491, 47);
            grpValueRange.TabIndex = 41;
            grpValueRange.TabStop = false;
            // 
            // pnlBasis
            // 
            pnlBasis.BackColor = Color.Transparent;
            pnlBasis.BorderStyle = BorderStyle.FixedSingle;
            pnlBasis.Controls.Add(pnlValueRange);
            pnlBasis.Location = new Point(8, 15);
            pnlBasis.Name = "pnlBasis";
            pnlBasis.Size = new Size(472, 24);
            pnlBasis.TabIndex = 0;
            // 
            // pnlValueRange
            // 
            pnlValueRange.BackColor = Color.Navy;
            pnlValueRange.BackgroundImageLayout = ImageLayout.None;
            pnlValueRange.Controls.Add(pnlTravelRange);
            pnlValueRange.Location = new Point(34, 0);
            pnlValueRange.Name = "pnlValueRange";
            pnlValueRange.Size = new Size(402, 24);
            pnlValueRange.TabIndex = 2;
            // 
            // pnlTravelRange
            // 
            pnlTravelRange.BackColor = Color.Transparent;
            pnlTravelRange.BorderStyle = BorderStyle.FixedSingle;
            pnlTravelRange.Location = new Point(35, 0);
            pnlTravelRange.Name = "pnlTravelRange";
            pnlTravelRange.Size = new Size(332, 24);
            pnlTravelRange.TabIndex = 2;
            pnlTravelRange.Paint += new PaintEventHandler(pntTravelRange_Paint);
            // 
            // lblHubMin
            // 
            lblHubMin.AutoSize = true;
            lblHubMin.Caption = "0%";
            lblHubMin.LabelTextID = "";
            lblHubMin.Location = new Point(74, 94);
            lblHubMin.Name = "lblHubMin";
            lblHubMin.ObjectNameLabel = "";
            lblHubMin.SetPrecision = 0;
            lblHubMin.Size = new Size(21, 13);
            lblHubMin.TabIndex = 37;
            lblHubMin.Text = "0%";
            lblHubMin.ToolTipTextID = "";
            // 
            // lblHubMax
            // 
            lblHubMax.AutoSize = true;
            lblHubMax.Caption = "100%";
            lblHubMax.LabelTextID = "";
            lblHubMax.Location = new Point(526, 94);
            lblHubMax.Name = "lblHubMax";
            lblHubMax.ObjectNameLabel = "";
            lblHubMax.SetPrecision = 0;
            lblHubMax.Size = new Size(33, 13);
            lblHubMax.TabIndex = 8;
            lblHubMax.Text = "100%";
            lblHubMax.ToolTipTextID = "";
            // 
            // lblWkRng
            // 
            lblWkRng.AutoSize = true;
            lblWkRng.Caption = "DTM_WORKING RANGE";
            lblWkRng.LabelTextID = "";
            lblWkRng.Location = new Point(6, 114);
            lblWkRng.Name = "lblWkRng";
            lblWkRng.ObjectNameLabel = "";
            lblWkRng.SetPrecision = 0;
            lblWkRng.Size = new Size(131, 13);
            lblWkRng.TabIndex = 35;
            lblWkRng.Text = "DTM_WORKING RANGE";
            lblWkRng.ToolTipTextID = "";
            // 
            // lblMaxWkRng
            // 
            lblMaxWkRng.AutoSize = true;
            lblMaxWkRng.Caption = "DTM_MAX WORK RANGE";
            lblMaxWkRng.LabelTextID = "";
            lblMaxWkRng.Location = new Point(6, 15);
            lblMaxWkRng.Name = "lblMaxWkRng";
            lblMaxWkRng.ObjectNameLabel = "";
            lblMaxWkRng.SetPrecision = 0;
            lblMaxWkRng.Size = new Size(138, 13);
            lblMaxWkRng.TabIndex = 34;
            lblMaxWkRng.Text = "DTM_MAX WORK RANGE";
            lblMaxWkRng.ToolTipTextID = "";
            // 
            // dtgLTUUnivInput
            // 
            dtgLTUUnivInput.AcceptsReturn = false;
            dtgLTUUnivInput.AlignmentLabel = ContentAlignment.MiddleLeft;
            dtgLTUUnivInput.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLTUUnivInput.AutoCompleteMode = AutoCompleteMode.None;
            dtgLTUUnivInput.AutoCompleteSource = AutoCompleteSource.None;
            dtgLTUUnivInput.AutoSize = true;
            dtgLTUUnivInput.BackColorControl = SystemColors.Window;
            dtgLTUUnivInput.BorderStyle = BorderStyle.Fixed3D;
            dtgLTUUnivInput.CaptionLabel = "Universal Input";
            dtgLTUUnivInput.CaptionUnit = "%";
            dtgLTUUnivInput.CharacterCasing = CharacterCasing.Normal;
            dtgLTUUnivInput.CycleTimeText = 0;
            dtgLTUUnivInput.CycleTimeUnit = 0;
            dtgLTUUnivInput.HideSelection = true;
            dtgLTUUnivInput.LabelTextId = "DIA_UNI_INPUT";
            dtgLTUUnivInput.LeftLabel = 0;
            dtgLTUUnivInput.LeftText = 160;
            dtgLTUUnivInput.LeftUnit = 226;
            dtgLTUUnivInput.Lines = new string[] { "0" };
            dtgLTUUnivInput.Location = new Point(280, 421);
            dtgLTUUnivInput.MaxLength = 32767;
            dtgLTUUnivInput.MaxLimt = "";
            dtgLTUUnivInput.MinLimt = "";
            dtgLTUUnivInput.Multiline = false;
            dtgLTUUnivInput.Name = "dtgLTUUnivInput";
            dtgLTUUnivInput.ObjectNameDispVal = "";
            dtgLTUUnivInput.ObjectNameText = "UniversalAI_scaledOutValue_Dummy";
            dtgLTUUnivInput.ObjectNameUnit = "engineeringUnit";
            dtgLTUUnivInput.PasswordChar = '\0';
            dtgLTUUnivInput.ReadOnly = false;
            dtgLTUUnivInput.RegisterStatusText = false;
            dtgLTUUnivInput.RegisterStatusUnit = false;
            dtgLTUUnivInput.ScrollBars = ScrollBars.None;
            dtgLTUUnivInput.SetIcon = ParameterIcon.None;
            dtgLTUUnivInput.SetPrecision = 2;
            dtgLTUUnivInput.ShowIcon = true;
            dtgLTUUnivInput.Size = new Size(308, 20);
            dtgLTUUnivInput.SuppressResize = true;
            dtgLTUUnivInput.TabIndex = 9;
            dtgLTUUnivInput.TextAlign = HorizontalAlignment.Right;
            dtgLTUUnivInput.TextWidth = 60;
            dtgLTUUnivInput.ToolTipIcon = null;
            dtgLTUUnivInput.ToolTipText = "";
            dtgLTUUnivInput.UnitTextId = "";
            dtgLTUUnivInput.UseSystemPasswordChar = false;
            dtgLTUUnivInput.VisibleLabel = true;
            dtgLTUUnivInput.VisibleUnit = true;
            dtgLTUUnivInput.WidthLabel = 130;
            dtgLTUUnivInput.WidthUnit = 80;
            dtgLTUUnivInput.WordWrap = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(dtgLabel3);
            groupBox4.Controls.Add(dtgLabel2);
            groupBox4.Controls.Add(dtgLabel1);
            groupBox4.Controls.Add(gtpWxBack);
            groupBox4.Controls.Add(lblDevWX);
            groupBox4.Location = new Point(12, 279);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(573, 84);
            groupBox4.TabIndex = 9;
            groupBox4.TabStop = false;
            // 
            // dtgLabel3
            // 
            dtgLabel3.AutoSize = true;
            dtgLabel3.Caption = "0%";
            dtgLabel3.LabelTextID = "";
            dtgLabel3.Location = new Point(309, 15);
            dtgLabel3.Name = "dtgLabel3";
            dtgLabel3.ObjectNameLabel = "";
            dtgLabel3.SetPrecision = 0;
            dtgLabel3.Size = new Size(21, 13);
            dtgLabel3.TabIndex = 39;
            dtgLabel3.Text = "0%";
            dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLabel2
            // 
            dtgLabel2.AutoSize = true;
            dtgLabel2.Caption = "+10%";
            dtgLabel2.LabelTextID = "";
            dtgLabel2.Location = new Point(535, 14);
            dtgLabel2.Name = "dtgLabel2";
            dtgLabel2.ObjectNameLabel = "";
            dtgLabel2.SetPrecision = 0;
            dtgLabel2.Size = new Size(33, 13);
            dtgLabel2.TabIndex = 40;
            dtgLabel2.Text = "+10%";
            dtgLabel2.ToolTipTextID = "";
            // 
            // dtgLabel1
            // 
            dtgLabel1.AutoSize = true;
            dtgLabel1.Caption = "-10%";
            dtgLabel1.LabelTextID = "";
            dtgLabel1.Location = new Point(69, 14);
            dtgLabel1.Name = "dtgLabel1";
            dtgLabel1.ObjectNameLabel = "";
            dtgLabel1.SetPrecision = 0;
            dtgLabel1.Size = new Size(30, 13);
            dtgLabel1.TabIndex = 39;
            dtgLabel1.Text = "-10%";
            dtgLabel1.ToolTipTextID = "";
            // 
            // gtpWxBack
            // 
            gtpWxBack.Controls.Add(panel1);
            gtpWxBack.Location = new Point(72, 29);
            gtpWxBack.Name = "gtpWxBack";
            gtpWxBack.Size = new Size(491, 47);
            gtpWxBack.TabIndex = 42;
            gtpWxBack.TabStop = false;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pnlWxBack);
            panel1.Controls.Add(pnlDeadBand);
            panel1.Location = new Point(8, 15);
            panel1.Name = "panel1";
            panel1.Size = new Size(472, 24);
            panel1.TabIndex = 0;
            // 
            // pnlWxBack
            // 
            pnlWxBack.BackColor = Color.Navy;
            pnlWxBack.BorderStyle = BorderStyle.FixedSingle;
            pnlWxBack.Location = new Point(241, -1);
            pnlWxBack.Name = "pnlWxBack";
            pnlWxBack.Size = new Size(124, 24);
            pnlWxBack.TabIndex = 0;
            // 
            // pnlDeadBand
            // 
            pnlDeadBand.BackColor = Color.Transparent;
            pnlDeadBand.BackgroundImageLayout = ImageLayout.None;
            pnlDeadBand.Location = new Point(59, -1);
            pnlDeadBand.Name = "pnlDeadBand";
            pnlDeadBand.Size = new Size(103, 24);
            pnlDeadBand.TabIndex = 1;
            pnlDeadBand.Paint += new PaintEventHandler(pnlDeadBand_Paint);
            // 
            // lblDevWX
            // 
            lblDevWX.AutoSize = true;
            lblDevWX.Caption = "DTM_DEV.[W-X]";
            lblDevWX.LabelTextID = "";
            lblDevWX.Location = new Point(6, 49);
            lblDevWX.Name = "lblDevWX";
            lblDevWX.ObjectNameLabel = "";
            lblDevWX.SetPrecision = 1;
            lblDevWX.Size = new Size(89, 13);
            lblDevWX.TabIndex = 0;
            lblDevWX.Text = "DTM_DEV.[W-X]";
            lblDevWX.ToolTipTextID = "";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(picMin);
            groupBox3.Controls.Add(picMax);
            groupBox3.Controls.Add(grpWX);
            groupBox3.Controls.Add(lblSP);
            groupBox3.Controls.Add(lblPVX);
            groupBox3.Controls.Add(lblSPW);
            groupBox3.Location = new Point(12, 153);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(573, 120);
            groupBox3.TabIndex = 8;
            groupBox3.TabStop = false;
            // 
            // picMin
            // 
            picMin.Location = new Point(106, 95);
            picMin.Name = "picMin";
            picMin.Size = new Size(24, 22);
            picMin.SizeMode = PictureBoxSizeMode.AutoSize;
            picMin.TabIndex = 11;
            picMin.TabStop = false;
            // 
            // picMax
            // 
            picMax.Location = new Point(506, 95);
            picMax.Name = "picMax";
            picMax.Size = new Size(24, 22);
            picMax.TabIndex = 10;
            picMax.TabStop = false;
            // 
            // grpWX
            // 
            grpWX.Controls.Add(pnlWx);
            grpWX.Location = new Point(72, 11);
            grpWX.Name = "grpWX";
            grpWX.Size = new Size(491, 80);
            grpWX.TabIndex = 9;
            grpWX.TabStop = false;
            // 
            // pnlWx
            // 
            pnlWx.BorderStyle = BorderStyle.FixedSingle;
            pnlWx.Controls.Add(pnlShapeX);
            pnlWx.Controls.Add(pnlShapeW);
            pnlWx.Location = new Point(8, 19);
            pnlWx.Name = "pnlWx";
            pnlWx.Size = new Size(472, 49);
            pnlWx.TabIndex = 0;
            // 
            // pnlShapeX
            // 
            pnlShapeX.BackColor = Color.Maroon;
            pnlShapeX.BorderStyle = BorderStyle.FixedSingle;
            pnlShapeX.Location = new Point(0, 24);
            pnlShapeX.Name = "pnlShapeX";
            pnlShapeX.Size = new Size(472, 24);
            pnlShapeX.TabIndex = 2;
            // 
            // pnlShapeW
            // 
            pnlShapeW.BackColor = Color.Cyan;
            pnlShapeW.BorderStyle = BorderStyle.FixedSingle;
            pnlShapeW.Location = new Point(0, 0);
            pnlShapeW.Name = "pnlShapeW";
            pnlShapeW.Size = new Size(472, 24);
            pnlShapeW.TabIndex = 0;
            // 
            // lblSP
            // 
            lblSP.AutoSize = true;
            lblSP.Caption = "DTM_SWITCH POINTS";
            lblSP.LabelTextID = "";
            lblSP.Location = new Point(6, 96);
            lblSP.Name = "lblSP";
            lblSP.ObjectNameLabel = "";
            lblSP.SetPrecision = 1;
            lblSP.Size = new Size(123, 13);
            lblSP.TabIndex = 8;
            lblSP.Text = "DTM_SWITCH POINTS";
            lblSP.ToolTipTextID = "";
            // 
            // lblPVX
            // 
            lblPVX.AutoSize = true;
            lblPVX.Caption = "DTM_PV [X]";
            lblPVX.LabelTextID = "";
            lblPVX.Location = new Point(6, 62);
            lblPVX.Name = "lblPVX";
            lblPVX.ObjectNameLabel = "";
            lblPVX.SetPrecision = 1;
            lblPVX.Size = new Size(67, 13);
            lblPVX.TabIndex = 4;
            lblPVX.Text = "DTM_PV [X]";
            lblPVX.ToolTipTextID = "";
            // 
            // lblSPW
            // 
            lblSPW.AutoSize = true;
            lblSPW.Caption = "DTM_SP_W";
            lblSPW.LabelTextID = "";
            lblSPW.Location = new Point(6, 35);
            lblSPW.Name = "lblSPW";
            lblSPW.ObjectNameLabel = "";
            lblSPW.SetPrecision = 1;
            lblSPW.Size = new Size(68, 13);
            lblSPW.TabIndex = 0;
            lblSPW.Text = "DTM_SP_W";
            lblSPW.ToolTipTextID = "";
            // 
            // dtgLabel15
            // 
            dtgLabel15.AutoSize = true;
            dtgLabel15.Caption = "100%";
            dtgLabel15.LabelTextID = "";
            dtgLabel15.Location = new Point(504, 85);
            dtgLabel15.Name = "dtgLabel15";
            dtgLabel15.ObjectNameLabel = "";
            dtgLabel15.SetPrecision = 0;
            dtgLabel15.Size = new Size(33, 13);
            dtgLabel15.TabIndex = 8;
            dtgLabel15.Text = "100%";
            dtgLabel15.ToolTipTextID = "";
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "ico101.ico");
            imageList1.Images.SetKeyName(1, "ico102.ico");
            imageList1.Images.SetKeyName(2, "Pfeil_gr_High.ico");
            imageList1.Images.SetKeyName(3, "Pfeil_rt_High.ico");
            // 
            // AdjustSetValue
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(gbxAdjSetVal);
            Name = "AdjustSetValue";
            Size = new Size(641, 513);
            gbxAdjSetVal.ResumeLayout(false);
            gbxAdjSetVal.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            grpValueRange.ResumeLayout(false);
            pnlBasis.ResumeLayout(false);
            pnlValueRange.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            gtpWxBack.ResumeLayout(false);
            panel1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)picMin).EndInit();
            ((ISupportInitialize)picMax).EndInit();
            grpWX.ResumeLayout(false);
            pnlWx.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
