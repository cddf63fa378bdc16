/*
 * Shows the universal analog input settings as a WinForms control that the host drives through
 * IView. SetAppletItemManagRef registers six items with DTGSVItems. NotifyChanged later looks up
 * each changed handle and, for those six names, moves the matching update onto the UI thread. The
 * range handlers read one end's current value and write it to the partner field as a limit through
 * EDP300Helper. The mode and characteristic handlers enable the groups or the edit button.
 * SetAlwaysView must run before RefreshStrings and before any input-range update, because both
 * read strings or culture from objAlwaysView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Settings view for the universal analog input. It keeps the paired min/max fields' limits
    /// consistent by writing derived limits back whenever one end changes.
    /// </summary>
    public sealed class UniversalInput : UserControl, IView
    {
        #region Constant fields

        /// <summary>
        /// Used as the trace source for every warning this view logs.
        /// </summary>
        private const string COMPONENT_NAME = "Parameterize -> Universal Input Scaling";

        #endregion

        #region Instance variables

        /// <summary>
        /// No local variables are used to store SV items. Use DTGSVItems
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Set only by SetAlwaysView. RefreshStrings reads resource strings from it, and the
        /// input-range limit updates read the number format of the current culture from it.
        /// </summary>
        private IAlwaysView objAlwaysView;

        #endregion

        #region Event and event handler implementation

        /// <summary>
        /// Display the user defined curve applet
        /// </summary>
        public event EventHandler<EventArgs> DisplayUniversalUserDefCurve;
        #endregion

        #region Constructor
        /// <summary>
        /// objSvItems stays null after construction, so a NotifyChanged that arrives before
        /// SetAppletItemManagRef returns ERROR rather than touching items.
        /// </summary>
        public UniversalInput()
        {
            InitializeComponent();
        }
        #endregion


        #region Event handlers
        /// <summary>
        /// Initializes the view.
        /// </summary>
        /// <param name="lViewHandle">Handle for the View.</param>
        /// <param name="clsAppletItemManager">Reference to the applet item manager</param>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
            try
            {
                // Starts true and can only be cleared, so a single failed registration decides the
                // result no matter how many others succeed.
                bool register = true;
                // Each call builds a fresh item list bound to this view handle and replaces the
                // field. Handles from an earlier call are then no longer found by NotifyChanged's
                // lookup.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Every registration is attempted even after one fails, so all failures get
                // traced. The view reports Fail if any registration returned null. Only the four
                // float items trace a warning on failure.
                if (objSvItems.Register(DataTypeId.DS_ENUM, "UniversalAI_characteristics", false, DTGSVItemType.SVItemConfig) == null)        //Input Characteristics (Linear, Square Root, Radiometric)
                {
                    register = false;
                }

                if (objSvItems.Register(DataTypeId.DS_ENUM, "ENM_UNIVERSAL_AI", false, DTGSVItemType.SVItemConfig) == null)         //Universal Input Scaling ON/OFF
                {
                    register = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_inputScaling_0", false, DTGSVItemType.SVItemConfig) == null)		//Input Range Min
                {
                    Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_inputScaling_0");
                    register = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_inputScaling_1", false, DTGSVItemType.SVItemConfig) == null)		//Input Range Max
                {
                    Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_inputScaling_1");
                    register = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_outputScaling_0", false, DTGSVItemType.SVItemConfig) == null)		//Output Scaling Range Min
                {
                    Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_outputScaling_0");
                    register = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_outputScaling_1", false, DTGSVItemType.SVItemConfig) == null)		//Output Scaling Range Max
                {
                    Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_outputScaling_1");
                    register = false;
                }

                // The items registered here are the ones NotifyChanged switches on. Other names
                // fall through the switch and return OK.
                if (register)
                {
                    // Reached only when all six Register calls returned a non-null item.
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.ERROR;
                }
            }
            catch (NullReferenceException ex)
            {
                // Only null dereferences are caught here, for example when the manager passed in
                // is null. Any other exception type reaches the caller of SetAppletItemManagRef.
                Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// When an applet's SV changes, the dtm calls this method and the the View 
        /// checks what applet item has been changed and then updates the GUI accordingly.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the variable which changed</param>
        /// <param name="bShadowValue">Shadow value flag</param>
        /// <param name="lStateInfo">State information of the item</param>
        /// <param name="lUserlong">User defined value</param>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
            // Looked up from the handle on every notification, so it always reflects the list
            // built by the latest SetAppletItemManagRef call.
            DTGSVItem item;

            try
            {
                // NotifyChanged can run before SetAppletItemManagRef has created the item list, or
                // after registration threw. In that case the view reports Fail instead of
                // dereferencing null.
                if(objSvItems == null)
                {
                    Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.ERROR;
                }

                // A handle that was never registered through this list, or that belongs to another
                // view, yields null and is reported as ERROR.
                item = objSvItems.GetItemByHandle(lAppletItemHandle);

                if(item == null)
                {
                    Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItem");
                    return ViewResult.ERROR;
                }

                // Matched exactly and case-sensitively against the six registered names. Any other
                // name leaves the switch with no update and still returns OK.
                switch (item.ItemName)
                {
                    case "UniversalAI_inputScaling_0":
                        // Change notifications may arrive off the UI thread. BeginInvoke marshals
                        // the update onto the control's thread without blocking the caller. A
                        // change to the min updates the max field's limit.
                        if (this.InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateSetpointMaxLimit));
                        }
                        else
                        {
                            // On the UI thread the update runs before NotifyChanged returns. On
                            // the BeginInvoke path it runs later, so a caller cannot assume the
                            // limits are already written when OK comes back.
                            UpdateSetpointMaxLimit();
                        }
                        break;

                    // Each range end has its own case. A change to one end never recomputes its
                    // own limit, only its partner's.
                    case "UniversalAI_inputScaling_1":

                        // A change to the max updates the min field's limit, the reverse of the
                        // case above.
                        if (this.InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateSetpointMinLimit));
                        }
                        else
                        {
                            UpdateSetpointMinLimit();
                        }

                        break;

                    // The scaling on/off item controls the enabled state of the groups. Unlike the
                    // range cases, no limit is written here.
                    case "ENM_UNIVERSAL_AI":

                        if (this.InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(EnableDisableControls));
                        }
                        else
                        {
                            EnableDisableControls();
                        }

                        break;


                    // Only the Edit button reacts to this item. The combo box shows the value
                    // through its own binding to the same name.
                    case "UniversalAI_characteristics":

                        if (this.InvokeRequired)
                        {
                            // A change of characteristic decides whether the user-defined curve
                            // editor can be opened.
                            BeginInvoke(new MethodInvoker(EnableDisableButton));
                        }
                        else
                        {
                            EnableDisableButton();
                        }

                        break;


                    // Output scaling uses its own pair of handlers, which apply no span and no
                    // rounding, unlike the input range cases above.
                    case "UniversalAI_outputScaling_0":

                        if (this.InvokeRequired)
                        {
                            // A change to the output min updates the output max's lower limit.
                            BeginInvoke(new MethodInvoker(UpdateScalingMaxLimits));
                        }
                        else
                        {
                            UpdateScalingMaxLimits();
                        }

                        break;


                    case "UniversalAI_outputScaling_1":

                        if (this.InvokeRequired)
                        {
                            // A change to the output max updates the output min's upper limit.
                            BeginInvoke(new MethodInvoker(UpdateScalingMinLimits));
                        }
                        else
                        {
                            UpdateScalingMinLimits();
                        }


                        break;

                }
                // OK means the update has run or is queued, not that the values written to the
                // limits were accepted.
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                 Parameterize.ObjDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                 return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
		}


        /// <summary>
        /// Destroys the view.
        /// </summary>
		ViewResult IView.Destroy()
		{
            // Resets the flag that btnEdit_Click sets to 1 before opening the curve editor, so the
            // flag does not stay set after this view is gone.
            EDP300Helper.PutItemValue("UnivDummyValue", 0, DataType.UInt);
            // The flag is written even when the curve editor was never opened, so it is always 0
            // after Destroy.
            return ViewResult.OK;
		}
		/// <summary>
		/// Hiding keeps every control and registration. A later Show needs no new setup.
		/// </summary>
		ViewResult IView.Hide()
		{
            return ViewResult.OK;
		}
       
        /// <summary>
        /// Shows the view.
        /// </summary>
		ViewResult IView.Show()
		{
            return ViewResult.OK;
		}

        #endregion

        #region IView Methods

        /// <summary>
        /// Sets the View reference used to access common properties.
        /// </summary>
        /// <param name="alwaysView">Object with access to common properties.</param>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            // Stored without a check. A null here only fails later, in RefreshStrings or an
            // input-range update.
            objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Change the contents of the View for the current culture.
        /// </summary>
        internal void RefreshStrings()
        {
            // Needs SetAlwaysView to have been called first; objAlwaysView is dereferenced with no
            // null check.
            grpActualValue.Text = objAlwaysView.LoadResString("PAR_ACTUAL_VALUE");
            grpInputRange.Text = objAlwaysView.LoadResString("PAR_INPUT_RANGE");
            grpDamping.Text = objAlwaysView.LoadResString("PAR_DAMPING");
            grpCharCurve.Text = objAlwaysView.LoadResString("PAR_CHARCURVE");
            grpScaling.Text = objAlwaysView.LoadResString("PAR_SCALING");
            grpActualValue1.Text = objAlwaysView.LoadResString("PAR_VALUE");
            btnEdit.Text = objAlwaysView.LoadResString("EDP_EDIT");


            // The field captions come from resource IDs and replace designer texts such as "Total
            // Input Current", so they follow the culture of the frame.
            dtgLTUTrueIPCurrent.CaptionLabel = objAlwaysView.LoadResString("PAR_TRUE_INPUT_CURRENT");
            dtgLTUInputRangeMin.CaptionLabel = objAlwaysView.LoadResString("PAR_INPUT_RANGE_MIN");
            dtgLTUInputRangeMax.CaptionLabel = objAlwaysView.LoadResString("PAR_INPUT_RANGE_MAX");
            dtgLTUInputDampingRange.CaptionLabel = objAlwaysView.LoadResString("PAR_INPUT_DAMPING_RAMP");
            dtgLCUDigitalInputDI.CaptionLabel = objAlwaysView.LoadResString("PAR_INPUT_CHAR");
            txtUserConfigCurve.Text = objAlwaysView.LoadResString("PAR_USERCONFIGCURVE");
            dtgLTUEnggUnit.CaptionLabel = objAlwaysView.LoadResString("PAR_ENG_UNIT");       
            dtgLTUInputScalingMin.CaptionLabel = objAlwaysView.LoadResString("PAR_SCALING_MIN");
            dtgLTUInputScalingMax.CaptionLabel = objAlwaysView.LoadResString("PAR_SCALING_MAX");
            dtgLTUCalulatedValue.CaptionLabel = objAlwaysView.LoadResString("PAR_CALCULATED_VAL");
            // Overrides the designer's combo width of 210 each time the strings are refreshed.
            dtgLCUDigitalInputDI.ComboWidth = 90;
        }
        
        /// <summary>
        /// Updates the Setpoint Max limit
        /// </summary>
        private void UpdateSetpointMaxLimit()
        {
            float fltInputMin = 0;
            string strMax = string.Empty;

            // The value is read from the item list at the moment the notification is handled, not
            // taken from the text in the field.
            objSvItems.GetItemCurrentFloatValue("UniversalAI_inputScaling_0", ref fltInputMin);
            // Keeps a minimum span of 1.6 between the input range ends. The lowest allowed max is
            // min + 1.6, rounded to one decimal to match the field precision. Example: min 4.0
            // gives a max range of "5.6 …20.0 mA".
            strMax = Convert.ToString(Math.Round((fltInputMin + 1.6), 1), objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Convert.ToString drops trailing zeros and uses the culture's separator. For example,
            // min 3.4 gives 5.0 and shows "5 …20.0 mA", and under a comma culture min 4.0 shows
            // "5,6 …20.0 mA". The upper end, 20.0, is fixed text.
            dtgLTUInputRangeMax.ToolTipText = strMax + " …20.0 mA";

            // Pushes the derived lower limit onto the max field via the "&&CurrentLimitMin&&"
            // prefix. Without it the max field would accept values closer to min than 1.6.
            EDP300Helper.PutItemValue("&&CurrentLimitMin&&UniversalAI_inputScaling_1", Math.Round(fltInputMin + 1.6, 1), DataType.Float);

        }


        /// <summary>
        /// Updates the Setpoint Min limit
        /// </summary>
        private void UpdateSetpointMinLimit()
        {
            float fltInputMax = 0;
            string strMin = string.Empty;

            objSvItems.GetItemCurrentFloatValue("UniversalAI_inputScaling_1", ref fltInputMax);
            // Mirror of the max-limit rule. The highest allowed min is max - 1.6, rounded to one
            // decimal. Example: max 20.0 gives a min range of "4.0 …18.4 mA".
            strMin = Convert.ToString(Math.Round((fltInputMax - 1.6), 1), objAlwaysView.CurrentFrameCulture.NumberFormat);
            // The lower end "4.0" is fixed text. Only the upper bound follows the stored max
            // value.
            dtgLTUInputRangeMin.ToolTipText = "4.0 …" + strMin + " mA";

            // Writes the derived upper limit onto the min field via the "&&CurrentLimitMax&&"
            // prefix. The tooltip and the limit use the same rounded value so the two cannot
            // disagree.
            EDP300Helper.PutItemValue("&&CurrentLimitMax&&UniversalAI_inputScaling_0", Math.Round(fltInputMax - 1.6, 1), DataType.Float);
        }


        /// <summary>
        /// Updates the Scaling Min limits
        /// </summary>
        private void UpdateScalingMinLimits()
        {
            float fltOutputMax = 0;
            // Reads the output max as it is currently stored. An update to the max that is still
            // pending is not seen here.
            objSvItems.GetItemCurrentFloatValue("UniversalAI_outputScaling_1", ref fltOutputMax);
            // Output scaling allows no gap between its ends. The current max becomes the min
            // field's upper limit as it stands, with no offset and no rounding.
            EDP300Helper.PutItemValue("&&CurrentLimitMax&&UniversalAI_outputScaling_0", fltOutputMax, DataType.Float);
        }


        /// <summary>
        /// Updates the Scaling Max limits
        /// </summary>
        private void UpdateScalingMaxLimits()
        {
            float fltOutputMin = 0;

            // The order of read and write matters. The min is read first, so the limit written
            // belongs to the value that caused the notification.
            objSvItems.GetItemCurrentFloatValue("UniversalAI_outputScaling_0", ref fltOutputMin);
            // The current output min becomes the max field's lower limit, so the max may equal the
            // min but never go below it.
            EDP300Helper.PutItemValue("&&CurrentLimitMin&&UniversalAI_outputScaling_1", fltOutputMin, DataType.Float);
        }
        
        /// <summary>
        /// Enable/Disable the Edit button
        /// </summary>
        private void EnableDisableButton()
        {
            int intCharacteristics = 0;

            // The unsigned enum value is read into an int. The comparison below only tests for 1,
            // so the sign of larger values has no effect.
            objSvItems.GetItemCurrentUIntValue("UniversalAI_characteristics", ref intCharacteristics);
           
            // Only the enum value 1 enables the curve editor button. Any other value, including a
            // failed read that leaves 0, disables it.
            if (intCharacteristics == 1)
            {
                // Only the button's state changes here. The curve editor itself opens only through
                // btnEdit_Click.
                btnEdit.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the Engng units
        /// </summary>
        private void UpdateEngineeringUnits()
        {
            // The unit fields receive the raw text typed into the engineering-unit field, which is
            // used as their unit text ID.
            dtgLTUCalulatedValue.UnitTextId = dtgLTUEnggUnit.Text;
            // All three scaled fields get the same unit text, so the output min, output max and
            // calculated value always show one unit.
            dtgLTUInputScalingMax.UnitTextId = dtgLTUEnggUnit.Text;
            dtgLTUInputScalingMin.UnitTextId = dtgLTUEnggUnit.Text;
        }

        /// <summary>
        /// To enable/ disable diffrent ENM controls of UniversalInput Applet
        /// </summary>
        private void EnableDisableControls()
        {
            int intENM = 0;

            // Read again on every call, so repeated notifications give the same result for the
            // same stored value.
            objSvItems.GetItemCurrentUIntValue("ENM_UNIVERSAL_AI", ref intENM);

            // Only the value 1 enables the groups. Every other value disables all five groups
            // together. The calculated value group grpActualValue1 is never toggled here.
            if (intENM == 1)
            {
                // The five groups change together. Damping and the characteristic curve follow the
                // on/off item even though they are not range fields.
                grpActualValue.Enabled = true;
                grpInputRange.Enabled = true;
                grpDamping.Enabled = true;
                grpCharCurve.Enabled = true;
                grpScaling.Enabled = true;
            }
            else
            {
                grpActualValue.Enabled = false;
                grpInputRange.Enabled = false;
                grpDamping.Enabled = false;
                grpCharCurve.Enabled = false;
                grpScaling.Enabled = false;
            }
        }
        
        #region Event handler
        /// <summary>
        /// handles KeyUp event on EngUnit textbox and updates the corrsponding GUI Texts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgEngUnit_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp is raised on the UI thread, so the InvokeRequired branch does not normally
            // run. It only matters if this handler is called from elsewhere.
            if (this.InvokeRequired)
            {
                // The anonymous delegate wraps the update so it can be queued with BeginInvoke
                // like the method groups in NotifyChanged.
                MethodInvoker mi = delegate
                {
                    UpdateEngineeringUnits();
                };
                BeginInvoke(mi);
            }
            else
            {
                // On the UI thread, the units follow each key release, including edits such as
                // backspace, rather than waiting for focus to leave the field.
                UpdateEngineeringUnits();
            }
        }

        /// <summary>
        /// handles Edit On click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Sets the flag before raising the event, so it is already written when the curve
            // editor is shown. Destroy resets it to 0.
            EDP300Helper.PutItemValue("UnivDummyValue", 1, DataType.UInt);
            // Nothing happens beyond setting the flag when no handler is subscribed.
            if (DisplayUniversalUserDefCurve != null)
            {
                // Subscribers receive this view as sender and a new EventArgs that carries no
                // data. The flag written just above is the only state passed along.
                DisplayUniversalUserDefCurve(this, new EventArgs());
            }
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposed only when it is non-null, in Dispose below.
        /// </summary>
        private IContainer components;
        private GroupBox grpActualValue;
        private DTGLabelTextUnit dtgLTUTrueIPCurrent;
        private GroupBox grpInputRange;
        private DTGLabelTextUnit dtgLTUInputRangeMax;
        private DTGLabelTextUnit dtgLTUInputRangeMin;
        private GroupBox grpDamping;
        private GroupBox grpCharCurve;
        private DTGLabelTextUnit dtgLTUInputDampingRange;
        private Button btnEdit;
        private Label txtUserConfigCurve;
        private DTGLblCmbUnit dtgLCUDigitalInputDI;
        private GroupBox grpScaling;
        private DTGLabelTextUnit dtgLTUInputScalingMin;
        private DTGLabelTextUnit dtgLTUInputScalingMax;
        private DTGLabelTextUnit dtgLTUEnggUnit;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox1;
        private GroupBox grpActualValue1;
        private DTGLabelTextUnit dtgLTUCalulatedValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The managed container is released only on an explicit dispose, not during
            // finalization. base.Dispose still runs in both cases and tears down the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the six group boxes and their fields. It binds each field to a device item
        /// through ObjectNameText or ObjectNameCombo, binds the scaled fields' units to
        /// "engineeringUnit", and wires btnEdit's Click and the unit field's KeyUp. The fields
        /// bound to the four range items are the ones whose limits the update methods write, so
        /// their ObjectNameText values must stay equal to the names registered in
        /// SetAppletItemManagRef.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UniversalInput));
            this.grpActualValue = new GroupBox();
            this.dtgLTUTrueIPCurrent = new DTGLabelTextUnit();
            this.grpInputRange = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.dtgLTUInputRangeMax = new DTGLabelTextUnit();
            this.dtgLTUInputRangeMin = new DTGLabelTextUnit();
            this.grpDamping = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.dtgLTUInputDampingRange = new DTGLabelTextUnit();
            this.grpCharCurve = new GroupBox();
            this.pictureBox3 = new PictureBox();
            this.btnEdit = new Button();
            this.txtUserConfigCurve = new Label();
            this.dtgLCUDigitalInputDI = new DTGLblCmbUnit();
            this.grpScaling = new GroupBox();
            this.pictureBox4 = new PictureBox();
            this.dtgLTUEnggUnit = new DTGLabelTextUnit();
            this.dtgLTUInputScalingMax = new DTGLabelTextUnit();
            this.dtgLTUInputScalingMin = new DTGLabelTextUnit();
            this.grpActualValue1 = new GroupBox();
            this.dtgLTUCalulatedValue = new DTGLabelTextUnit();
            this.grpActualValue.SuspendLayout();
            this.grpInputRange.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpDamping.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpCharCurve.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.grpScaling.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.grpActualValue1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpActualValue
            // 
            this.grpActualValue.Controls.Add(this.dtgLTUTrueIPCurrent);
            this.grpActualValue.Location = new Point(17, 12);
            this.grpActualValue.Name = "grpActualValue";
            this.grpActualValue.Size = new Size(516, 47);
            this.grpActualValue.TabIndex = 0;
            this.grpActualValue.TabStop = false;
            this.grpActualValue.Text = "PAR_ACTUAL_VALUE";
            // 
            // dtgLTUTrueIPCurrent
            // 
            this.dtgLTUTrueIPCurrent.AcceptsReturn = false;
            this.dtgLTUTrueIPCurrent.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUTrueIPCurrent.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUTrueIPCurrent.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUTrueIPCurrent.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUTrueIPCurrent.AutoSize = true;
            this.dtgLTUTrueIPCurrent.BackColorControl = SystemColors.Window;
            this.dtgLTUTrueIPCurrent.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUTrueIPCurrent.CaptionLabel = "Total Input Current";
            this.dtgLTUTrueIPCurrent.CaptionUnit = null;
            this.dtgLTUTrueIPCurrent.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUTrueIPCurrent.CycleTimeText = 10;
            this.dtgLTUTrueIPCurrent.CycleTimeUnit = 0;
            this.dtgLTUTrueIPCurrent.HideSelection = true;
            this.dtgLTUTrueIPCurrent.LabelTextId = "PAR_TRUE_INPUT_CURRENT";
            this.dtgLTUTrueIPCurrent.LeftLabel = 0;
            this.dtgLTUTrueIPCurrent.LeftText = 165;
            this.dtgLTUTrueIPCurrent.LeftUnit = 261;
            this.dtgLTUTrueIPCurrent.Lines = new string[0];
            this.dtgLTUTrueIPCurrent.Location = new Point(8, 17);
            this.dtgLTUTrueIPCurrent.MaxLength = 32767;
            this.dtgLTUTrueIPCurrent.MaxLimt = "";
            this.dtgLTUTrueIPCurrent.MinLimt = "";
            this.dtgLTUTrueIPCurrent.Multiline = false;
            this.dtgLTUTrueIPCurrent.Name = "dtgLTUTrueIPCurrent";
            this.dtgLTUTrueIPCurrent.ObjectNameDispVal = "";
            this.dtgLTUTrueIPCurrent.ObjectNameText = "inputCurrent";
            this.dtgLTUTrueIPCurrent.ObjectNameUnit = "";
            this.dtgLTUTrueIPCurrent.PasswordChar = '\0';
            this.dtgLTUTrueIPCurrent.ReadOnly = false;
            this.dtgLTUTrueIPCurrent.RegisterStatusText = false;
            this.dtgLTUTrueIPCurrent.RegisterStatusUnit = false;
            this.dtgLTUTrueIPCurrent.ScrollBars = ScrollBars.None;
            this.dtgLTUTrueIPCurrent.SetIcon = ParameterIcon.None;
            this.dtgLTUTrueIPCurrent.SetPrecision = 1;
            this.dtgLTUTrueIPCurrent.ShowIcon = true;
            this.dtgLTUTrueIPCurrent.Size = new Size(293, 20);
            this.dtgLTUTrueIPCurrent.SuppressResize = true;
            this.dtgLTUTrueIPCurrent.TabIndex = 0;
            this.dtgLTUTrueIPCurrent.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUTrueIPCurrent.TextWidth = 90;
            this.dtgLTUTrueIPCurrent.ToolTipIcon = null;
            this.dtgLTUTrueIPCurrent.ToolTipText = "PAR_INPUT_RANGE_TOOLTIP";
            this.dtgLTUTrueIPCurrent.UnitTextId = "ENM_HARTUNITS_MA";
            this.dtgLTUTrueIPCurrent.UseSystemPasswordChar = false;
            this.dtgLTUTrueIPCurrent.VisibleLabel = true;
            this.dtgLTUTrueIPCurrent.VisibleUnit = true;
            this.dtgLTUTrueIPCurrent.WidthLabel = 135;
            this.dtgLTUTrueIPCurrent.WidthUnit = 30;
            this.dtgLTUTrueIPCurrent.WordWrap = true;
            // 
            // grpInputRange
            // 
            this.grpInputRange.Controls.Add(this.pictureBox1);
            this.grpInputRange.Controls.Add(this.dtgLTUInputRangeMax);
            this.grpInputRange.Controls.Add(this.dtgLTUInputRangeMin);
            this.grpInputRange.Location = new Point(17, 62);
            this.grpInputRange.Name = "grpInputRange";
            this.grpInputRange.Size = new Size(516, 118);
            this.grpInputRange.TabIndex = 1;
            this.grpInputRange.TabStop = false;
            this.grpInputRange.Text = "PAR_INPUT_RANGE";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(357, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 90);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // dtgLTUInputRangeMax
            // 
            this.dtgLTUInputRangeMax.AcceptsReturn = false;
            this.dtgLTUInputRangeMax.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUInputRangeMax.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUInputRangeMax.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUInputRangeMax.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUInputRangeMax.AutoSize = true;
            this.dtgLTUInputRangeMax.BackColorControl = SystemColors.Window;
            this.dtgLTUInputRangeMax.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUInputRangeMax.CaptionLabel = "PAR_INPUT_RANGE_MAX";
            this.dtgLTUInputRangeMax.CaptionUnit = null;
            this.dtgLTUInputRangeMax.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUInputRangeMax.CycleTimeText = 0;
            this.dtgLTUInputRangeMax.CycleTimeUnit = 0;
            this.dtgLTUInputRangeMax.HideSelection = true;
            this.dtgLTUInputRangeMax.LabelTextId = "PAR_INPUT_RANGE_MAX";
            this.dtgLTUInputRangeMax.LeftLabel = 0;
            this.dtgLTUInputRangeMax.LeftText = 165;
            this.dtgLTUInputRangeMax.LeftUnit = 261;
            this.dtgLTUInputRangeMax.Lines = new string[0];
            this.dtgLTUInputRangeMax.Location = new Point(8, 45);
            this.dtgLTUInputRangeMax.MaxLength = 32767;
            this.dtgLTUInputRangeMax.MaxLimt = "";
            this.dtgLTUInputRangeMax.MinLimt = "";
            this.dtgLTUInputRangeMax.Multiline = false;
            this.dtgLTUInputRangeMax.Name = "dtgLTUInputRangeMax";
            this.dtgLTUInputRangeMax.ObjectNameDispVal = "";
            this.dtgLTUInputRangeMax.ObjectNameText = "UniversalAI_inputScaling_1";
            this.dtgLTUInputRangeMax.ObjectNameUnit = "";
            this.dtgLTUInputRangeMax.PasswordChar = '\0';
            this.dtgLTUInputRangeMax.ReadOnly = false;
            this.dtgLTUInputRangeMax.RegisterStatusText = false;
            this.dtgLTUInputRangeMax.RegisterStatusUnit = false;
            this.dtgLTUInputRangeMax.ScrollBars = ScrollBars.None;
            this.dtgLTUInputRangeMax.SetIcon = ParameterIcon.None;
            this.dtgLTUInputRangeMax.SetPrecision = 1;
            this.dtgLTUInputRangeMax.ShowIcon = true;
            this.dtgLTUInputRangeMax.Size = new Size(293, 20);
            this.dtgLTUInputRangeMax.SuppressResize = true;
            this.dtgLTUInputRangeMax.TabIndex = 2;
            this.dtgLTUInputRangeMax.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUInputRangeMax.TextWidth = 90;
            this.dtgLTUInputRangeMax.ToolTipIcon = null;
            this.dtgLTUInputRangeMax.ToolTipText = "PAR_INPUT_RANGE_TOOLTIP";
            this.dtgLTUInputRangeMax.UnitTextId = "ENM_HARTUNITS_MA";
            this.dtgLTUInputRangeMax.UseSystemPasswordChar = false;
            this.dtgLTUInputRangeMax.VisibleLabel = true;
            this.dtgLTUInputRangeMax.VisibleUnit = true;
            this.dtgLTUInputRangeMax.WidthLabel = 135;
            this.dtgLTUInputRangeMax.WidthUnit = 30;
            this.dtgLTUInputRangeMax.WordWrap = true;
            // 
            // dtgLTUInputRangeMin
            // 
            this.dtgLTUInputRangeMin.AcceptsReturn = false;
            this.dtgLTUInputRangeMin.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUInputRangeMin.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUInputRangeMin.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUInputRangeMin.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUInputRangeMin.AutoSize = true;
            this.dtgLTUInputRangeMin.BackColorControl = SystemColors.Window;
            this.dtgLTUInputRangeMin.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUInputRangeMin.CaptionLabel = "PAR_INPUT_RANGE_MIN";
            this.dtgLTUInputRangeMin.CaptionUnit = null;
            this.dtgLTUInputRangeMin.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUInputRangeMin.CycleTimeText = 0;
            this.dtgLTUInputRangeMin.CycleTimeUnit = 0;
            this.dtgLTUInputRangeMin.HideSelection = true;
            this.dtgLTUInputRangeMin.LabelTextId = "PAR_INPUT_RANGE_MIN";
            this.dtgLTUInputRangeMin.LeftLabel = 0;
            this.dtgLTUInputRangeMin.LeftText = 165;
            this.dtgLTUInputRangeMin.LeftUnit = 261;
            this.dtgLTUInputRangeMin.Lines = new string[0];
            this.dtgLTUInputRangeMin.Location = new Point(8, 19);
            this.dtgLTUInputRangeMin.MaxLength = 32767;
            this.dtgLTUInputRangeMin.MaxLimt = "";
            this.dtgLTUInputRangeMin.MinLimt = "";
            this.dtgLTUInputRangeMin.Multiline = false;
            this.dtgLTUInputRangeMin.Name = "dtgLTUInputRangeMin";
            this.dtgLTUInputRangeMin.ObjectNameDispVal = "";
            this.dtgLTUInputRangeMin.ObjectNameText = "UniversalAI_inputScaling_0";
            this.dtgLTUInputRangeMin.ObjectNameUnit = "";
            this.dtgLTUInputRangeMin.PasswordChar = '\0';
            this.dtgLTUInputRangeMin.ReadOnly = false;
            this.dtgLTUInputRangeMin.RegisterStatusText = false;
            this.dtgLTUInputRangeMin.RegisterStatusUnit = false;
            this.dtgLTUInputRangeMin.ScrollBars = ScrollBars.None;
            this.dtgLTUInputRangeMin.SetIcon = ParameterIcon.None;
            this.dtgLTUInputRangeMin.SetPrecision = 1;
            this.dtgLTUInputRangeMin.ShowIcon = true;
            this.dtgLTUInputRangeMin.Size = new Size(293, 20);
            this.dtgLTUInputRangeMin.SuppressResize = true;
            this.dtgLTUInputRangeMin.TabIndex = 1;
            this.dtgLTUInputRangeMin.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUInputRangeMin.TextWidth = 90;
            this.dtgLTUInputRangeMin.ToolTipIcon = null;
            this.dtgLTUInputRangeMin.ToolTipText = "PAR_INPUT_RANGE_TOOLTIP";
            this.dtgLTUInputRangeMin.UnitTextId = "ENM_HARTUNITS_MA";
            this.dtgLTUInputRangeMin.UseSystemPasswordChar = false;
            this.dtgLTUInputRangeMin.VisibleLabel = true;
            this.dtgLTUInputRangeMin.VisibleUnit = true;
            this.dtgLTUInputRangeMin.WidthLabel = 135;
            this.dtgLTUInputRangeMin.WidthUnit = 30;
            this.dtgLTUInputRangeMin.WordWrap = true;
            // 
            // grpDamping
            // 
            this.grpDamping.Controls.Add(this.pictureBox2);
            this.grpDamping.Controls.Add(this.dtgLTUInputDampingRange);
            this.grpDamping.Location = new Point(17, 183);
            this.grpDamping.Name = "grpDamping";
            this.grpDamping.Size = new Size(516, 116);
            this.grpDamping.TabIndex = 2;
            this.grpDamping.TabStop = false;
            this.grpDamping.Text = "PAR_DAMPING";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.Damping1;
            this.pictureBox2.Location = new Point(357, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(100, 88);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // dtgLTUInputDampingRange
            // 
            this.dtgLTUInputDampingRange.AcceptsReturn = false;
            this.dtgLTUInputDampingRange.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUInputDampingRange.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUInputDampingRange.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUInputDampingRange.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUInputDampingRange.AutoSize = true;
            this.dtgLTUInputDampingRange.BackColorControl = SystemColors.Window;
            this.dtgLTUInputDampingRange.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUInputDampingRange.CaptionLabel = "PAR_INPUT_DAMPING_RAMP";
            this.dtgLTUInputDampingRange.CaptionUnit = null;
            this.dtgLTUInputDampingRange.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUInputDampingRange.CycleTimeText = 0;
            this.dtgLTUInputDampingRange.CycleTimeUnit = 0;
            this.dtgLTUInputDampingRange.HideSelection = true;
            this.dtgLTUInputDampingRange.LabelTextId = "PAR_INPUT_DAMPING_RAMP";
            this.dtgLTUInputDampingRange.LeftLabel = 0;
            this.dtgLTUInputDampingRange.LeftText = 165;
            this.dtgLTUInputDampingRange.LeftUnit = 261;
            this.dtgLTUInputDampingRange.Lines = new string[0];
            this.dtgLTUInputDampingRange.Location = new Point(8, 48);
            this.dtgLTUInputDampingRange.MaxLength = 32767;
            this.dtgLTUInputDampingRange.MaxLimt = "";
            this.dtgLTUInputDampingRange.MinLimt = "";
            this.dtgLTUInputDampingRange.Multiline = false;
            this.dtgLTUInputDampingRange.Name = "dtgLTUInputDampingRange";
            this.dtgLTUInputDampingRange.ObjectNameDispVal = "";
            this.dtgLTUInputDampingRange.ObjectNameText = "inputDamping";
            this.dtgLTUInputDampingRange.ObjectNameUnit = "";
            this.dtgLTUInputDampingRange.PasswordChar = '\0';
            this.dtgLTUInputDampingRange.ReadOnly = false;
            this.dtgLTUInputDampingRange.RegisterStatusText = false;
            this.dtgLTUInputDampingRange.RegisterStatusUnit = false;
            this.dtgLTUInputDampingRange.ScrollBars = ScrollBars.None;
            this.dtgLTUInputDampingRange.SetIcon = ParameterIcon.None;
            this.dtgLTUInputDampingRange.SetPrecision = 1;
            this.dtgLTUInputDampingRange.ShowIcon = true;
            this.dtgLTUInputDampingRange.Size = new Size(291, 20);
            this.dtgLTUInputDampingRange.SuppressResize = true;
            this.dtgLTUInputDampingRange.TabIndex = 3;
            this.dtgLTUInputDampingRange.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUInputDampingRange.TextWidth = 90;
            this.dtgLTUInputDampingRange.ToolTipIcon = null;
            this.dtgLTUInputDampingRange.ToolTipText = "PAR_INPUT_DAMPING_RAMP_TOOLTIP";
            this.dtgLTUInputDampingRange.UnitTextId = "ENM_HARTUNITS_SEC";
            this.dtgLTUInputDampingRange.UseSystemPasswordChar = false;
            this.dtgLTUInputDampingRange.VisibleLabel = true;
            this.dtgLTUInputDampingRange.VisibleUnit = true;
            this.dtgLTUInputDampingRange.WidthLabel = 135;
            this.dtgLTUInputDampingRange.WidthUnit = 30;
            this.dtgLTUInputDampingRange.WordWrap = true;
            // 
            // grpCharCurve
            // 
            this.grpCharCurve.Controls.Add(this.pictureBox3);
            this.grpCharCurve.Controls.Add(this.btnEdit);
            this.grpCharCurve.Controls.Add(this.txtUserConfigCurve);
            this.grpCharCurve.Controls.Add(this.dtgLCUDigitalInputDI);
            this.grpCharCurve.Location = new Point(17, 302);
            this.grpCharCurve.Name = "grpCharCurve";
            this.grpCharCurve.Size = new Size(516, 116);
            this.grpCharCurve.TabIndex = 3;
            this.grpCharCurve.TabStop = false;
            this.grpCharCurve.Text = "PAR_CHARCURVE";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Properties.Resources.CharCurve2;
            this.pictureBox3.Location = new Point(357, 17);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(100, 88);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(172, 63);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(90, 23);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "EDP_EDIT";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // txtUserConfigCurve
            // 
            this.txtUserConfigCurve.AutoSize = true;
            this.txtUserConfigCurve.Location = new Point(8, 63);
            this.txtUserConfigCurve.Name = "txtUserConfigCurve";
            this.txtUserConfigCurve.Size = new Size(142, 13);
            this.txtUserConfigCurve.TabIndex = 2;
            this.txtUserConfigCurve.Text = "PAR_USERCONFIGCURVE";
            // 
            // dtgLCUDigitalInputDI
            // 
            this.dtgLCUDigitalInputDI.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLCUDigitalInputDI.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLCUDigitalInputDI.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLCUDigitalInputDI.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLCUDigitalInputDI.BackColorControl = SystemColors.Window;
            this.dtgLCUDigitalInputDI.CaptionLabel = "PAR_INPUT_CHAR";
            this.dtgLCUDigitalInputDI.CaptionUnit = null;
            this.dtgLCUDigitalInputDI.ComboWidth = 210;
            this.dtgLCUDigitalInputDI.CycleTimeCombo = 0;
            this.dtgLCUDigitalInputDI.DataSource = null;
            this.dtgLCUDigitalInputDI.DrawMode = DrawMode.Normal;
            this.dtgLCUDigitalInputDI.DropDownHeight = 106;
            this.dtgLCUDigitalInputDI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLCUDigitalInputDI.DropDownWidth = 90;
            this.dtgLCUDigitalInputDI.Editable = true;
            this.dtgLCUDigitalInputDI.FlatStyle = FlatStyle.Standard;
            this.dtgLCUDigitalInputDI.FormatInfo = null;
            this.dtgLCUDigitalInputDI.FormattingEnabled = true;
            this.dtgLCUDigitalInputDI.IntegralHeight = true;
            this.dtgLCUDigitalInputDI.ItemHeight = 13;
            this.dtgLCUDigitalInputDI.LabelTextId = "PAR_INPUT_CHAR";
            this.dtgLCUDigitalInputDI.LeftCombo = 165;
            this.dtgLCUDigitalInputDI.LeftLabel = 0;
            this.dtgLCUDigitalInputDI.LeftUnit = 381;
            this.dtgLCUDigitalInputDI.Location = new Point(8, 31);
            this.dtgLCUDigitalInputDI.MaxDropDownItems = 8;
            this.dtgLCUDigitalInputDI.MaxLength = 0;
            this.dtgLCUDigitalInputDI.Name = "dtgLCUDigitalInputDI";
            this.dtgLCUDigitalInputDI.ObjectNameCombo = "UniversalAI_characteristics";
            this.dtgLCUDigitalInputDI.ObjectNameUnit = "";
            this.dtgLCUDigitalInputDI.RegisterStatusCombo = false;
            this.dtgLCUDigitalInputDI.RegisterStatusUnit = false;
            this.dtgLCUDigitalInputDI.SelectedIndex = -1;
            this.dtgLCUDigitalInputDI.SelectedItem = null;
            this.dtgLCUDigitalInputDI.SelectedValue = null;
            this.dtgLCUDigitalInputDI.SetIcon = ComboParameterIcon.None;
            this.dtgLCUDigitalInputDI.ShowIcon = true;
            this.dtgLCUDigitalInputDI.Size = new Size(386, 21);
            this.dtgLCUDigitalInputDI.Sorted = false;
            this.dtgLCUDigitalInputDI.SuppressResize = true;
            this.dtgLCUDigitalInputDI.TabIndex = 4;
            this.dtgLCUDigitalInputDI.ToolTipIcon = null;
            this.dtgLCUDigitalInputDI.ToolTipText = "PAR_INPUT_CHAR_TOOLTIP";
            this.dtgLCUDigitalInputDI.UnitTextId = "";
            this.dtgLCUDigitalInputDI.VisibleLabel = true;
            this.dtgLCUDigitalInputDI.VisibleUnit = true;
            this.dtgLCUDigitalInputDI.WidthLabel = 135;
            this.dtgLCUDigitalInputDI.WidthUnit = 5;
            // 
            // grpScaling
            // 
            this.grpScaling.Controls.Add(this.pictureBox4);
            this.grpScaling.Controls.Add(this.dtgLTUEnggUnit);
            this.grpScaling.Controls.Add(this.dtgLTUInputScalingMax);
            this.grpScaling.Controls.Add(this.dtgLTUInputScalingMin);
            this.grpScaling.Location = new Point(17, 421);
            this.grpScaling.Name = "grpScaling";
            this.grpScaling.Size = new Size(516, 116);
            this.grpScaling.TabIndex = 4;
            this.grpScaling.TabStop = false;
            this.grpScaling.Text = "PAR_SCALING";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(357, 17);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(100, 88);
            this.pictureBox4.TabIndex = 56;
            this.pictureBox4.TabStop = false;
            // 
            // dtgLTUEnggUnit
            // 
            this.dtgLTUEnggUnit.AcceptsReturn = false;
            this.dtgLTUEnggUnit.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUEnggUnit.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUEnggUnit.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUEnggUnit.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUEnggUnit.AutoSize = true;
            this.dtgLTUEnggUnit.BackColorControl = SystemColors.Window;
            this.dtgLTUEnggUnit.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUEnggUnit.CaptionLabel = "PAR_ENG_UNIT";
            this.dtgLTUEnggUnit.CaptionUnit = null;
            this.dtgLTUEnggUnit.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUEnggUnit.CycleTimeText = 0;
            this.dtgLTUEnggUnit.CycleTimeUnit = 0;
            this.dtgLTUEnggUnit.HideSelection = true;
            this.dtgLTUEnggUnit.LabelTextId = "PAR_ENG_UNIT";
            this.dtgLTUEnggUnit.LeftLabel = 0;
            this.dtgLTUEnggUnit.LeftText = 165;
            this.dtgLTUEnggUnit.LeftUnit = 261;
            this.dtgLTUEnggUnit.Lines = new string[0];
            this.dtgLTUEnggUnit.Location = new Point(8, 22);
            this.dtgLTUEnggUnit.MaxLength = 32767;
            this.dtgLTUEnggUnit.MaxLimt = "";
            this.dtgLTUEnggUnit.MinLimt = "";
            this.dtgLTUEnggUnit.Multiline = false;
            this.dtgLTUEnggUnit.Name = "dtgLTUEnggUnit";
            this.dtgLTUEnggUnit.ObjectNameDispVal = "";
            this.dtgLTUEnggUnit.ObjectNameText = "engineeringUnit";
            this.dtgLTUEnggUnit.ObjectNameUnit = "";
            this.dtgLTUEnggUnit.PasswordChar = '\0';
            this.dtgLTUEnggUnit.ReadOnly = false;
            this.dtgLTUEnggUnit.RegisterStatusText = false;
            this.dtgLTUEnggUnit.RegisterStatusUnit = false;
            this.dtgLTUEnggUnit.ScrollBars = ScrollBars.None;
            this.dtgLTUEnggUnit.SetIcon = ParameterIcon.None;
            this.dtgLTUEnggUnit.SetPrecision = 2;
            this.dtgLTUEnggUnit.ShowIcon = true;
            this.dtgLTUEnggUnit.Size = new Size(293, 20);
            this.dtgLTUEnggUnit.SuppressResize = true;
            this.dtgLTUEnggUnit.TabIndex = 6;
            this.dtgLTUEnggUnit.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUEnggUnit.TextWidth = 90;
            this.dtgLTUEnggUnit.ToolTipIcon = null;
            this.dtgLTUEnggUnit.ToolTipText = "PAR_ENG_UNIT_TOOLTIP";
            this.dtgLTUEnggUnit.UnitTextId = "";
            this.dtgLTUEnggUnit.UseSystemPasswordChar = false;
            this.dtgLTUEnggUnit.VisibleLabel = true;
            this.dtgLTUEnggUnit.VisibleUnit = true;
            this.dtgLTUEnggUnit.WidthLabel = 135;
            this.dtgLTUEnggUnit.WidthUnit = 30;
            this.dtgLTUEnggUnit.WordWrap = true;
            this.dtgLTUEnggUnit.KeyUp += new KeyEventHandler(this.dtgEngUnit_KeyUp);
            // 
            // dtgLTUInputScalingMax
            // 
            this.dtgLTUInputScalingMax.AcceptsReturn = false;
            this.dtgLTUInputScalingMax.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUInputScalingMax.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUInputScalingMax.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUInputScalingMax.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUInputScalingMax.AutoSize = true;
            this.dtgLTUInputScalingMax.BackColorControl = SystemColors.Window;
            this.dtgLTUInputScalingMax.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUInputScalingMax.CaptionLabel = "PAR_SCALING_MAX";
            this.dtgLTUInputScalingMax.CaptionUnit = null;
            this.dtgLTUInputScalingMax.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUInputScalingMax.CycleTimeText = 0;
            this.dtgLTUInputScalingMax.CycleTimeUnit = 0;
            this.dtgLTUInputScalingMax.HideSelection = true;
            this.dtgLTUInputScalingMax.LabelTextId = "PAR_SCALING_MAX";
            this.dtgLTUInputScalingMax.LeftLabel = 0;
            this.dtgLTUInputScalingMax.LeftText = 165;
            this.dtgLTUInputScalingMax.LeftUnit = 261;
            this.dtgLTUInputScalingMax.Lines = new string[0];
            this.dtgLTUInputScalingMax.Location = new Point(8, 74);
            this.dtgLTUInputScalingMax.MaxLength = 32767;
            this.dtgLTUInputScalingMax.MaxLimt = "";
            this.dtgLTUInputScalingMax.MinLimt = "";
            this.dtgLTUInputScalingMax.Multiline = false;
            this.dtgLTUInputScalingMax.Name = "dtgLTUInputScalingMax";
            this.dtgLTUInputScalingMax.ObjectNameDispVal = "";
            this.dtgLTUInputScalingMax.ObjectNameText = "UniversalAI_outputScaling_1";
            this.dtgLTUInputScalingMax.ObjectNameUnit = "engineeringUnit";
            this.dtgLTUInputScalingMax.PasswordChar = '\0';
            this.dtgLTUInputScalingMax.ReadOnly = false;
            this.dtgLTUInputScalingMax.RegisterStatusText = false;
            this.dtgLTUInputScalingMax.RegisterStatusUnit = false;
            this.dtgLTUInputScalingMax.ScrollBars = ScrollBars.None;
            this.dtgLTUInputScalingMax.SetIcon = ParameterIcon.None;
            this.dtgLTUInputScalingMax.SetPrecision = 2;
            this.dtgLTUInputScalingMax.ShowIcon = true;
            this.dtgLTUInputScalingMax.Size = new Size(323, 20);
            this.dtgLTUInputScalingMax.SuppressResize = true;
            this.dtgLTUInputScalingMax.TabIndex = 8;
            this.dtgLTUInputScalingMax.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUInputScalingMax.TextWidth = 90;
            this.dtgLTUInputScalingMax.ToolTipIcon = null;
            this.dtgLTUInputScalingMax.ToolTipText = "DTM_UIMINTOOLTIP";
            this.dtgLTUInputScalingMax.UnitTextId = "";
            this.dtgLTUInputScalingMax.UseSystemPasswordChar = false;
            this.dtgLTUInputScalingMax.VisibleLabel = true;
            this.dtgLTUInputScalingMax.VisibleUnit = true;
            this.dtgLTUInputScalingMax.WidthLabel = 135;
            this.dtgLTUInputScalingMax.WidthUnit = 60;
            this.dtgLTUInputScalingMax.WordWrap = true;
            // 
            // dtgLTUInputScalingMin
            // 
            this.dtgLTUInputScalingMin.AcceptsReturn = false;
            this.dtgLTUInputScalingMin.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUInputScalingMin.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUInputScalingMin.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUInputScalingMin.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUInputScalingMin.AutoSize = true;
            this.dtgLTUInputScalingMin.BackColorControl = SystemColors.Window;
            this.dtgLTUInputScalingMin.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUInputScalingMin.CaptionLabel = "PAR_SCALING_MIN";
            this.dtgLTUInputScalingMin.CaptionUnit = null;
            this.dtgLTUInputScalingMin.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUInputScalingMin.CycleTimeText = 0;
            this.dtgLTUInputScalingMin.CycleTimeUnit = 0;
            this.dtgLTUInputScalingMin.HideSelection = true;
            this.dtgLTUInputScalingMin.LabelTextId = "PAR_SCALING_MIN";
            this.dtgLTUInputScalingMin.LeftLabel = 0;
            this.dtgLTUInputScalingMin.LeftText = 165;
            this.dtgLTUInputScalingMin.LeftUnit = 261;
            this.dtgLTUInputScalingMin.Lines = new string[0];
            this.dtgLTUInputScalingMin.Location = new Point(8, 48);
            this.dtgLTUInputScalingMin.MaxLength = 32767;
            this.dtgLTUInputScalingMin.MaxLimt = "";
            this.dtgLTUInputScalingMin.MinLimt = "";
            this.dtgLTUInputScalingMin.Multiline = false;
            this.dtgLTUInputScalingMin.Name = "dtgLTUInputScalingMin";
            this.dtgLTUInputScalingMin.ObjectNameDispVal = "";
            this.dtgLTUInputScalingMin.ObjectNameText = "UniversalAI_outputScaling_0";
            this.dtgLTUInputScalingMin.ObjectNameUnit = "engineeringUnit";
            this.dtgLTUInputScalingMin.PasswordChar = '\0';
            this.dtgLTUInputScalingMin.ReadOnly = false;
            this.dtgLTUInputScalingMin.RegisterStatusText = false;
            this.dtgLTUInputScalingMin.RegisterStatusUnit = false;
            this.dtgLTUInputScalingMin.ScrollBars = ScrollBars.None;
            this.dtgLTUInputScalingMin.SetIcon = ParameterIcon.None;
            this.dtgLTUInputScalingMin.SetPrecision = 2;
            this.dtgLTUInputScalingMin.ShowIcon = true;
            this.dtgLTUInputScalingMin.Size = new Size(323, 20);
            this.dtgLTUInputScalingMin.SuppressResize = true;
            this.dtgLTUInputScalingMin.TabIndex = 7;
            this.dtgLTUInputScalingMin.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUInputScalingMin.TextWidth = 90;
            this.dtgLTUInputScalingMin.ToolTipIcon = null;
            this.dtgLTUInputScalingMin.ToolTipText = "DTM_UIMINTOOLTIP";
            this.dtgLTUInputScalingMin.UnitTextId = "";
            this.dtgLTUInputScalingMin.UseSystemPasswordChar = false;
            this.dtgLTUInputScalingMin.VisibleLabel = true;
            this.dtgLTUInputScalingMin.VisibleUnit = true;
            this.dtgLTUInputScalingMin.WidthLabel = 135;
            this.dtgLTUInputScalingMin.WidthUnit = 60;
            this.dtgLTUInputScalingMin.WordWrap = true;
            // 
            // grpActualValue1
            // 
            this.grpActualValue1.Controls.Add(this.dtgLTUCalulatedValue);
            this.grpActualValue1.Location = new Point(17, 540);
            this.grpActualValue1.Name = "grpActualValue1";
            this.grpActualValue1.Size = new Size(516, 49);
            this.grpActualValue1.TabIndex = 5;
            this.grpActualValue1.TabStop = false;
            this.grpActualValue1.Text = "PAR_VALUE";
            // 
            // dtgLTUCalulatedValue
            // 
            this.dtgLTUCalulatedValue.AcceptsReturn = false;
            this.dtgLTUCalulatedValue.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLTUCalulatedValue.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLTUCalulatedValue.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLTUCalulatedValue.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLTUCalulatedValue.AutoSize = true;
            this.dtgLTUCalulatedValue.BackColorControl = SystemColors.Window;
            this.dtgLTUCalulatedValue.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLTUCalulatedValue.CaptionLabel = "PAR_CALCULATED_VAL";
            this.dtgLTUCalulatedValue.CaptionUnit = null;
            this.dtgLTUCalulatedValue.CharacterCasing = CharacterCasing.Normal;
            this.dtgLTUCalulatedValue.CycleTimeText = 10;
            this.dtgLTUCalulatedValue.CycleTimeUnit = 0;
            this.dtgLTUCalulatedValue.HideSelection = true;
            this.dtgLTUCalulatedValue.LabelTextId = "PAR_CALCULATED_VAL";
            this.dtgLTUCalulatedValue.LeftLabel = 0;
            this.dtgLTUCalulatedValue.LeftText = 165;
            this.dtgLTUCalulatedValue.LeftUnit = 261;
            this.dtgLTUCalulatedValue.Lines = new string[0];
            this.dtgLTUCalulatedValue.Location = new Point(8, 19);
            this.dtgLTUCalulatedValue.MaxLength = 32767;
            this.dtgLTUCalulatedValue.MaxLimt = "";
            this.dtgLTUCalulatedValue.MinLimt = "";
            this.dtgLTUCalulatedValue.Multiline = false;
            this.dtgLTUCalulatedValue.Name = "dtgLTUCalulatedValue";
            this.dtgLTUCalulatedValue.ObjectNameDispVal = "";
            this.dtgLTUCalulatedValue.ObjectNameText = "UniversalAI_scaledOutValue";
            this.dtgLTUCalulatedValue.ObjectNameUnit = "engineeringUnit";
            this.dtgLTUCalulatedValue.PasswordChar = '\0';
            this.dtgLTUCalulatedValue.ReadOnly = false;
            this.dtgLTUCalulatedValue.RegisterStatusText = false;
            this.dtgLTUCalulatedValue.RegisterStatusUnit = false;
            this.dtgLTUCalulatedValue.ScrollBars = ScrollBars.None;
            this.dtgLTUCalulatedValue.SetIcon = ParameterIcon.None;
            this.dtgLTUCalulatedValue.SetPrecision = 0;
            this.dtgLTUCalulatedValue.ShowIcon = true;
            this.dtgLTUCalulatedValue.Size = new Size(323, 20);
            this.dtgLTUCalulatedValue.SuppressResize = true;
            this.dtgLTUCalulatedValue.TabIndex = 9;
            this.dtgLTUCalulatedValue.TextAlign = HorizontalAlignment.Right;
            this.dtgLTUCalulatedValue.TextWidth = 90;
            this.dtgLTUCalulatedValue.ToolTipIcon = null;
            this.dtgLTUCalulatedValue.ToolTipText = "";
            this.dtgLTUCalulatedValue.UnitTextId = "";
            this.dtgLTUCalulatedValue.UseSystemPasswordChar = false;
            this.dtgLTUCalulatedValue.VisibleLabel = true;
            this.dtgLTUCalulatedValue.VisibleUnit = true;
            this.dtgLTUCalulatedValue.WidthLabel = 135;
            this.dtgLTUCalulatedValue.WidthUnit = 60;
            this.dtgLTUCalulatedValue.WordWrap = true;
            // 
            // UniversalInput
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new Size(0, 20);
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpActualValue1);
            this.Controls.Add(this.grpScaling);
            this.Controls.Add(this.grpCharCurve);
            this.Controls.Add(this.grpDamping);
            this.Controls.Add(this.grpInputRange);
            this.Controls.Add(this.grpActualValue);
            this.Name = "UniversalInput";
            this.Size = new Size(572, 624);
            this.grpActualValue.ResumeLayout(false);
            this.grpActualValue.PerformLayout();
            this.grpInputRange.ResumeLayout(false);
            this.grpInputRange.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpDamping.ResumeLayout(false);
            this.grpDamping.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpCharCurve.ResumeLayout(false);
            this.grpCharCurve.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.grpScaling.ResumeLayout(false);
            this.grpScaling.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.grpActualValue1.ResumeLayout(false);
            this.grpActualValue1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }

}
