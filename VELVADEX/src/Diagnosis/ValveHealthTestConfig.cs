/*
 * A WinForms panel for editing valve health test settings and the device operation mode, and for
 * starting the test. Each editable field is bound by name to a device data item. Saving commits
 * every test field and then starts the "ValveHealthConfig_Download" sequence through the
 * always-view object. Start does the same save, but first subscribes to the always-view save
 * notification; when that save is reported, the panel raises StartValveHealthTest once and
 * unsubscribes. The defaults button writes fixed values straight to the data items.
 * SetAlwaysViewObject must run before RefreshStrings or any button handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using VELVADEX.Properties;

namespace VELVADEX.Src.Diagnosis
{
    /// <summary>
    /// User control for the Valve Health Test Settings
    /// </summary>
    public class ValveHealthTestConfig : UserControl
    {
        #region Data Members
        
        /// <summary>
        /// Component Name
        /// </summary>
        private const string COMPONENT_NAME = "Valve health test config";
        
        /// <summary>
        /// DTGDebuggerHelper object Instantiated
        /// </summary>
        private readonly DTGDebuggerHelper _debugger = DTGDebuggerHelper.GetInstance;
        
        /// <summary>
        /// IAlwaysView object declared
        /// </summary>
        private IAlwaysView _alwaysView;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer controls. Their Text values are resource keys until RefreshStrings replaces
        /// them with loaded strings.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxTestConfig;
        private System.Windows.Forms.GroupBox gbxValveSignature;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgValveSignatureSteps;
        private System.Windows.Forms.GroupBox gbxSpeedOverTest;
        /// <summary>
        /// Bound to ValveDiag_valueBufferIPFactor, which the defaults button sets to 50.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAirCapacity;
        private System.Windows.Forms.GroupBox gbxStepResponse;
        /// <summary>
        /// Bound to ValveDiag_valueBufferSampleTime and shown in 20 ms units with no decimals.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeInterval;
        /// <summary>
        /// Bound to ValveDiag_stepResponseRange_1, the upper element of the step response pair.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEndPosition;
        /// <summary>
        /// Bound to ValveDiag_stepResponseRange_0, the lower element of the step response pair.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStartPosition;
        private System.Windows.Forms.GroupBox gbxValveSeat;
        private System.Windows.Forms.GroupBox grpAcptUIinput;
        /// <summary>
        /// Bound to ValveDiag_zeroPontCheckAI. It is committed on save, but the defaults button
        /// does not reset it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCheckBox dtgChkUniversalInput;
        /// <summary>
        /// Bound to ValveDiag_zeroPointUAITolerance_1 and shown in the engineering unit item.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUAIMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUAIMin;
        private System.Windows.Forms.GroupBox grpAccpTolerance;
        /// <summary>
        /// Bound to ValveDiag_zeroPointPositionTolerance_1, with two decimals.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtToleranceMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtToleranceMin;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnSetDefault;
        private System.Windows.Forms.GroupBox gbxOperationMode;
        private System.Windows.Forms.Button btnSetDeviceMode;
        /// <summary>
        /// Shows actualMode with a text cycle time of 10. This panel never commits it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUActualMode;
        private System.Windows.Forms.Label lblModeInfo;
        /// <summary>
        /// Bound to targetMode. Only the Set Mode button commits it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUTargetMode;
        private System.Windows.Forms.Button btnSaveSettings;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gbxAutoTest;
        #endregion

        #region Constructor
        /// <summary>
        /// ValveHealthTestConfig constructor
        /// </summary>
        public ValveHealthTestConfig()
        {
            // This must run first because it creates every control that the rest of the class
            // touches.
            InitializeComponent();
            // This runs after InitializeComponent, so the width of 150 replaces the designer value
            // of 145.
            dtgLCUTargetMode.ComboWidth = 150;
        }
        #endregion

        #region User defined Functions

        /// <summary>
        /// This function assigns a altView object
        /// </summary>
        /// <param name="alwaysView">
        /// always view object
        /// </param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // This must be called before any button is used, since every handler dereferences the
            // always-view object.
            _alwaysView = alwaysView;
        }

        /// <summary>
        /// This function initializes the reference strings
        /// </summary>
        internal void RefreshStrings()
        {
            // If no always-view object has been set, the first assignment throws and every caption
            // keeps its designer resource key.
            try
            {
                // Each caption is reloaded by key, so calling this again refreshes all of them.
                gbxAutoTest.Text = _alwaysView.LoadResString("VALVE_HEALTH_AUTO_TEST");
                gbxTestConfig.Text = _alwaysView.LoadResString("VAL_HLTH_TST_SETTINGS");
                gbxValveSignature.Text = _alwaysView.LoadResString("DTM_VALVESIGN");
                gbxSpeedOverTest.Text = _alwaysView.LoadResString("DTM_SPEEDOVERPOSTEST");
                gbxStepResponse.Text = _alwaysView.LoadResString("DTM_STEPRESPTEST");
                gbxValveSeat.Text = _alwaysView.LoadResString("DTM_VALVESEATTEST");
                grpAccpTolerance.Text = _alwaysView.LoadResString("GRPACCEPTTOLERANCE");
                grpAcptUIinput.Text = _alwaysView.LoadResString("GRPACCEPTUIINPUT");
                btnStart.Text = _alwaysView.LoadResString("BTN_START");
                btnSetDefault.Text = _alwaysView.LoadResString("BTN_DEFAULT_TEST_SETTINGS");
                btnSaveSettings.Text = _alwaysView.LoadResString("DTM_SAVE_SETTINGS");
                gbxOperationMode.Text = _alwaysView.LoadResString("DTM_OPERATIONMODE");
                btnSetDeviceMode.Text = _alwaysView.LoadResString("VAL_HLTH_SET_MODE");
               lblModeInfo.Text=_alwaysView.LoadResString("VAL_HLTH_SET_MODE_INFO");
            }
            catch (NullReferenceException)
            {
              
            }
        }

        /// <summary>
        /// Writes the Valve Health Test Settings
        /// </summary>
        private void DownloadTestSettings()
        {
            // If the always-view object is unset, all the commits still run but StartSequence
            // throws. The exception is swallowed, so no download happens and no save is reported.
            try
            {
                // The commits cover every editable test field except the mode fields, which this
                // panel writes through other paths.
                txtToleranceMin.CommitParameterChange();
                txtToleranceMax.CommitParameterChange();
                txtUAIMin.CommitParameterChange();
                txtUAIMax.CommitParameterChange();
                // The checkbox commits the same way as the text fields.
                dtgChkUniversalInput.CommitParameterChange();
                txtStartPosition.CommitParameterChange();
                txtTimeInterval.CommitParameterChange();
                txtEndPosition.CommitParameterChange();
                txtAirCapacity.CommitParameterChange();
                dtgValveSignatureSteps.CommitParameterChange();

                // The fields must be committed before the download sequence starts, or the
                // sequence writes the values that were held before the user's edits.
                _alwaysView.StartSequence("ValveHealthConfig_Download");
            }
            catch (NullReferenceException)
            {
                
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised to start the valve health test once the settings are saved
        /// </summary>
        internal event EventHandler<TestProgressArgs> StartValveHealthTest;
        
        /// <summary>
        /// This event handler writes the changed test parameters to the device
        /// </summary>
        /// <param name="sender">
        /// The sender object
        /// </param>
        /// <param name="e">
        /// event args
        /// </param>
        private void BtnStartClick(object sender, EventArgs e)
        {
            // Removing the handler before adding it keeps exactly one subscription, so repeated
            // clicks on Start before the save completes raise StartValveHealthTest only once.
            _alwaysView.ValveHealthSettingsSaved-=AlwaysViewValveHealthSettingsSaved;
            _alwaysView.ValveHealthSettingsSaved += AlwaysViewValveHealthSettingsSaved;
            // The subscription stays until some save is reported. If this download never leads to
            // a reported save, the next reported save starts the test, even one triggered by Save
            // Settings.
            DownloadTestSettings();
        }

        /// <summary>
        /// This Event Handler writes the device's Valve Health test parameters to default values
        /// </summary>
        /// <param name="sender">
        /// The sender object
        /// </param>
        /// <param name="e">
        /// event args
        /// </param>
        private void BtnResetClick(object sender, EventArgs e)
        {
            // Any cast or null failure stops the remaining writes. For example, if the third write
            // throws, the two position tolerances hold their defaults and every later item keeps
            // its old value.
            try
            {
                // The defaults are written straight to the data items and the download sequence is
                // not started, so they reach the device only when the settings are saved later.
                EDP300Helper.PutItemValue("ValveDiag_zeroPointPositionTolerance_0", -1d, DataType.Float);
                // The position tolerance defaults form a band from -1 to 1, written as floats.
                EDP300Helper.PutItemValue("ValveDiag_zeroPointPositionTolerance_1", 1d, DataType.Float);
                // The input acceptance band gets the same defaults, -1 to 1.
                EDP300Helper.PutItemValue("ValveDiag_zeroPointUAITolerance_0", -1d, DataType.Float);
                EDP300Helper.PutItemValue("ValveDiag_zeroPointUAITolerance_1", 1d, DataType.Float);
                // The step response range runs from 10 to 90, stored as a float pair: index 0 is
                // the start position and index 1 is the end position.
                EDP300Helper.PutItemValue("ValveDiag_stepResponseRange_0", 10, DataType.Float);
                // Together with the start value of 10, this gives an 80 percent step between start
                // and end.
                EDP300Helper.PutItemValue("ValveDiag_stepResponseRange_1", 90, DataType.Float);
                // The sample time is stored in units of 20 ms, as the unit caption of its field
                // shows, so 50 here gives 50 × 20 ms = 1 s.
                EDP300Helper.PutItemValue("ValveDiag_valueBufferSampleTime", 50, DataType.UInt);
                // The valve signature steps default to 10, written as an unsigned integer.
                EDP300Helper.PutItemValue("ValveDiag_valveSignatureSteps", 10, DataType.UInt);
                // The air capacity field, which has a percent caption, shows this default of 50.
                EDP300Helper.PutItemValue("ValveDiag_valueBufferIPFactor", 50, DataType.UInt);
            }
            catch (InvalidCastException)
            {
                
            }
            catch (NullReferenceException)
            {
                
            }
        }

        /// <summary>
        /// EventHandler for Setting the device Mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSetDeviceModeClick(object sender, EventArgs e)
        {
            // The target mode is committed first so that the write sequence picks up the selected
            // mode.
            dtgLCUTargetMode.CommitParameterChange();
            // The sequence is forced rather than started, unlike the settings download.
            _alwaysView.ForceSequence("WriteOperationMode");

        }

        /// <summary>
        /// EventHandler for saving the test settings in DD
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">parameters for event</param>
        private void BtnSaveSettingsClick(object sender, EventArgs e)
        {
            // This only saves; the Start button also saves and then starts the test when the save
            // is reported.
            DownloadTestSettings();
        }


        /// <summary>
        /// Called when Valve Health Settings are saved in Always view
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void AlwaysViewValveHealthSettingsSaved(object sender, EventArgs e)
        {
            // With no subscriber the save still completes, but no test is started.
            if (StartValveHealthTest != null)
            {
                // The sender is this control and the arguments are a new, empty TestProgressArgs.
                // The event is raised before the handler unsubscribes.
                StartValveHealthTest(this, new TestProgressArgs());
            }
           
            // The handler unsubscribes itself, so the test starts once per Start click; a later
            // plain save through Save Settings does not start it again.
            _alwaysView.ValveHealthSettingsSaved -= AlwaysViewValveHealthSettingsSaved;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on the finalizer path, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls added through Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValveHealthTestConfig));
            this.gbxTestConfig = new System.Windows.Forms.GroupBox();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.gbxValveSeat = new System.Windows.Forms.GroupBox();
            this.grpAcptUIinput = new System.Windows.Forms.GroupBox();
            this.dtgChkUniversalInput = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtUAIMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtUAIMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAccpTolerance = new System.Windows.Forms.GroupBox();
            this.txtToleranceMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtToleranceMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.gbxSpeedOverTest = new System.Windows.Forms.GroupBox();
            this.txtAirCapacity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetDefault = new System.Windows.Forms.Button();
            this.gbxStepResponse = new System.Windows.Forms.GroupBox();
            this.txtTimeInterval = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtEndPosition = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStartPosition = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.gbxValveSignature = new System.Windows.Forms.GroupBox();
            this.dtgValveSignatureSteps = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.gbxOperationMode = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblModeInfo = new System.Windows.Forms.Label();
            this.dtgLCUTargetMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLTUActualMode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetDeviceMode = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.gbxAutoTest = new System.Windows.Forms.GroupBox();
            this.gbxTestConfig.SuspendLayout();
            this.gbxValveSeat.SuspendLayout();
            this.grpAcptUIinput.SuspendLayout();
            this.grpAccpTolerance.SuspendLayout();
            this.gbxSpeedOverTest.SuspendLayout();
            this.gbxStepResponse.SuspendLayout();
            this.gbxValveSignature.SuspendLayout();
            this.gbxOperationMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbxAutoTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTestConfig
            // 
            this.gbxTestConfig.Controls.Add(this.btnSaveSettings);
            this.gbxTestConfig.Controls.Add(this.gbxValveSeat);
            this.gbxTestConfig.Controls.Add(this.gbxSpeedOverTest);
            this.gbxTestConfig.Controls.Add(this.btnSetDefault);
            this.gbxTestConfig.Controls.Add(this.gbxStepResponse);
            this.gbxTestConfig.Controls.Add(this.gbxValveSignature);
            this.gbxTestConfig.Location = new System.Drawing.Point(7, 91);
            this.gbxTestConfig.Name = "gbxTestConfig";
            this.gbxTestConfig.Size = new System.Drawing.Size(664, 292);
            this.gbxTestConfig.TabIndex = 0;
            this.gbxTestConfig.TabStop = false;
            this.gbxTestConfig.Text = "VALVEHEALTH_TESTS_SETTING";
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(524, 263);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(130, 23);
            this.btnSaveSettings.TabIndex = 7;
            this.btnSaveSettings.Text = "DTM_SAVE_SETTINGS";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.BtnSaveSettingsClick);
            // 
            // gbxValveSeat
            // 
            this.gbxValveSeat.Controls.Add(this.grpAcptUIinput);
            this.gbxValveSeat.Controls.Add(this.grpAccpTolerance);
            this.gbxValveSeat.Location = new System.Drawing.Point(6, 17);
            this.gbxValveSeat.Name = "gbxValveSeat";
            this.gbxValveSeat.Size = new System.Drawing.Size(648, 112);
            this.gbxValveSeat.TabIndex = 3;
            this.gbxValveSeat.TabStop = false;
            this.gbxValveSeat.Text = "DTM_VALVESEATTEST";
            // 
            // grpAcptUIinput
            // 
            this.grpAcptUIinput.Controls.Add(this.dtgChkUniversalInput);
            this.grpAcptUIinput.Controls.Add(this.txtUAIMax);
            this.grpAcptUIinput.Controls.Add(this.txtUAIMin);
            this.grpAcptUIinput.Location = new System.Drawing.Point(340, 14);
            this.grpAcptUIinput.Name = "grpAcptUIinput";
            this.grpAcptUIinput.Size = new System.Drawing.Size(300, 91);
            this.grpAcptUIinput.TabIndex = 6;
            this.grpAcptUIinput.TabStop = false;
            this.grpAcptUIinput.Text = "GRPACCEPTUIINPUT";
            // 
            // dtgChkUniversalInput
            // 
            this.dtgChkUniversalInput.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgChkUniversalInput.CaptionTextID = "SELECT_UNIVERSAL_INPUT";
            this.dtgChkUniversalInput.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgChkUniversalInput.CheckBoxText = "SELECT_UNIVERSAL_INPUT";
            this.dtgChkUniversalInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgChkUniversalInput.CycleTimeCheck = 0;
            this.dtgChkUniversalInput.Image = null;
            this.dtgChkUniversalInput.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgChkUniversalInput.ImageList = null;
            this.dtgChkUniversalInput.Location = new System.Drawing.Point(7, 68);
            this.dtgChkUniversalInput.Name = "dtgChkUniversalInput";
            this.dtgChkUniversalInput.ObjectNameCheck = "ValveDiag_zeroPontCheckAI";
            this.dtgChkUniversalInput.RegisterStatus = false;
            this.dtgChkUniversalInput.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.Default;
            this.dtgChkUniversalInput.ShowIcon = true;
            this.dtgChkUniversalInput.Size = new System.Drawing.Size(222, 17);
            this.dtgChkUniversalInput.TabIndex = 14;
            this.dtgChkUniversalInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgChkUniversalInput.ToolTipIcon = null;
            this.dtgChkUniversalInput.ToolTipText = "";
            // 
            // txtUAIMax
            // 
            this.txtUAIMax.AcceptsReturn = false;
            this.txtUAIMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUAIMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUAIMax.AutoSize = true;
            this.txtUAIMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUAIMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUAIMax.CaptionLabel = "DTM_MAX";
            this.txtUAIMax.CaptionUnit = "DTM_PERCNT";
            this.txtUAIMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUAIMax.CycleTimeText = ((short)(0));
            this.txtUAIMax.CycleTimeUnit = ((short)(0));
            this.txtUAIMax.HideSelection = true;
            this.txtUAIMax.LabelTextId = "DTM_MAX";
            this.txtUAIMax.LeftLabel = 0;
            this.txtUAIMax.LeftText = 108;
            this.txtUAIMax.LeftUnit = 264;
            this.txtUAIMax.Lines = new string[0];
            this.txtUAIMax.Location = new System.Drawing.Point(6, 42);
            this.txtUAIMax.MaxLength = 32767;
            this.txtUAIMax.MaxLimt = "";
            this.txtUAIMax.MinLimt = "";
            this.txtUAIMax.Multiline = false;
            this.txtUAIMax.Name = "txtUAIMax";
            this.txtUAIMax.ObjectNameDispVal = "";
            this.txtUAIMax.ObjectNameText = "ValveDiag_zeroPointUAITolerance_1";
            this.txtUAIMax.ObjectNameUnit = "engineeringUnit";
            this.txtUAIMax.PasswordChar = '\0';
            this.txtUAIMax.ReadOnly = false;
            this.txtUAIMax.RegisterStatusText = false;
            this.txtUAIMax.RegisterStatusUnit = false;
            this.txtUAIMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUAIMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtUAIMax.SetPrecision = 2;
            this.txtUAIMax.ShowIcon = true;
            this.txtUAIMax.Size = new System.Drawing.Size(291, 20);
            this.txtUAIMax.SuppressResize = true;
            this.txtUAIMax.TabIndex = 2;
            this.txtUAIMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUAIMax.TextWidth = 150;
            this.txtUAIMax.ToolTipIcon = null;
            this.txtUAIMax.ToolTipText = "";
            this.txtUAIMax.UnitTextId = "";
            this.txtUAIMax.UseSystemPasswordChar = false;
            this.txtUAIMax.VisibleLabel = true;
            this.txtUAIMax.VisibleUnit = true;
            this.txtUAIMax.WidthLabel = 78;
            this.txtUAIMax.WidthUnit = 25;
            this.txtUAIMax.WordWrap = true;
            // 
            // txtUAIMin
            // 
            this.txtUAIMin.AcceptsReturn = false;
            this.txtUAIMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUAIMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUAIMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUAIMin.AutoSize = true;
            this.txtUAIMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUAIMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUAIMin.CaptionLabel = "DTM_MIN";
            this.txtUAIMin.CaptionUnit = "DTM_PERCNT";
            this.txtUAIMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUAIMin.CycleTimeText = ((short)(0));
            this.txtUAIMin.CycleTimeUnit = ((short)(0));
            this.txtUAIMin.HideSelection = true;
            this.txtUAIMin.LabelTextId = "DTM_MIN";
            this.txtUAIMin.LeftLabel = 0;
            this.txtUAIMin.LeftText = 108;
            this.txtUAIMin.LeftUnit = 264;
            this.txtUAIMin.Lines = new string[0];
            this.txtUAIMin.Location = new System.Drawing.Point(6, 19);
            this.txtUAIMin.MaxLength = 32767;
            this.txtUAIMin.MaxLimt = "";
            this.txtUAIMin.MinLimt = "";
            this.txtUAIMin.Multiline = false;
            this.txtUAIMin.Name = "txtUAIMin";
            this.txtUAIMin.ObjectNameDispVal = "";
            this.txtUAIMin.ObjectNameText = "ValveDiag_zeroPointUAITolerance_0";
            this.txtUAIMin.ObjectNameUnit = "engineeringUnit";
            this.txtUAIMin.PasswordChar = '\0';
            this.txtUAIMin.ReadOnly = false;
            this.txtUAIMin.RegisterStatusText = false;
            this.txtUAIMin.RegisterStatusUnit = false;
            this.txtUAIMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUAIMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtUAIMin.SetPrecision = 2;
            this.txtUAIMin.ShowIcon = true;
            this.txtUAIMin.Size = new System.Drawing.Size(291, 20);
            this.txtUAIMin.SuppressResize = true;
            this.txtUAIMin.TabIndex = 2;
            this.txtUAIMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUAIMin.TextWidth = 150;
            this.txtUAIMin.ToolTipIcon = null;
            this.txtUAIMin.ToolTipText = "";
            this.txtUAIMin.UnitTextId = "";
            this.txtUAIMin.UseSystemPasswordChar = false;
            this.txtUAIMin.VisibleLabel = true;
            this.txtUAIMin.VisibleUnit = true;
            this.txtUAIMin.WidthLabel = 78;
            this.txtUAIMin.WidthUnit = 25;
            this.txtUAIMin.WordWrap = true;
            // 
            // grpAccpTolerance
            // 
            this.grpAccpTolerance.Controls.Add(this.txtToleranceMax);
            this.grpAccpTolerance.Controls.Add(this.txtToleranceMin);
            this.grpAccpTolerance.Location = new System.Drawing.Point(7, 14);
            this.grpAccpTolerance.Name = "grpAccpTolerance";
            this.grpAccpTolerance.Size = new System.Drawing.Size(326, 91);
            this.grpAccpTolerance.TabIndex = 5;
            this.grpAccpTolerance.TabStop = false;
            this.grpAccpTolerance.Text = "GRPACCEPTTOLERANCE";
            // 
            // txtToleranceMax
            // 
            this.txtToleranceMax.AcceptsReturn = false;
            this.txtToleranceMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtToleranceMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtToleranceMax.AutoSize = true;
            this.txtToleranceMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtToleranceMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtToleranceMax.CaptionLabel = "DTM_MAX";
            this.txtToleranceMax.CaptionUnit = "DTM_PERCNT";
            this.txtToleranceMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtToleranceMax.CycleTimeText = ((short)(0));
            this.txtToleranceMax.CycleTimeUnit = ((short)(0));
            this.txtToleranceMax.HideSelection = true;
            this.txtToleranceMax.LabelTextId = "DTM_MAX";
            this.txtToleranceMax.LeftLabel = 0;
            this.txtToleranceMax.LeftText = 100;
            this.txtToleranceMax.LeftUnit = 256;
            this.txtToleranceMax.Lines = new string[0];
            this.txtToleranceMax.Location = new System.Drawing.Point(6, 42);
            this.txtToleranceMax.MaxLength = 32767;
            this.txtToleranceMax.MaxLimt = "";
            this.txtToleranceMax.MinLimt = "";
            this.txtToleranceMax.Multiline = false;
            this.txtToleranceMax.Name = "txtToleranceMax";
            this.txtToleranceMax.ObjectNameDispVal = "";
            this.txtToleranceMax.ObjectNameText = "ValveDiag_zeroPointPositionTolerance_1";
            this.txtToleranceMax.ObjectNameUnit = "";
            this.txtToleranceMax.PasswordChar = '\0';
            this.txtToleranceMax.ReadOnly = false;
            this.txtToleranceMax.RegisterStatusText = false;
            this.txtToleranceMax.RegisterStatusUnit = false;
            this.txtToleranceMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToleranceMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtToleranceMax.SetPrecision = 2;
            this.txtToleranceMax.ShowIcon = true;
            this.txtToleranceMax.Size = new System.Drawing.Size(302, 20);
            this.txtToleranceMax.SuppressResize = true;
            this.txtToleranceMax.TabIndex = 2;
            this.txtToleranceMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToleranceMax.TextWidth = 150;
            this.txtToleranceMax.ToolTipIcon = null;
            this.txtToleranceMax.ToolTipText = "";
            this.txtToleranceMax.UnitTextId = "DTM_PERCNT";
            this.txtToleranceMax.UseSystemPasswordChar = false;
            this.txtToleranceMax.VisibleLabel = true;
            this.txtToleranceMax.VisibleUnit = true;
            this.txtToleranceMax.WidthLabel = 70;
            this.txtToleranceMax.WidthUnit = 45;
            this.txtToleranceMax.WordWrap = true;
            // 
            // txtToleranceMin
            // 
            this.txtToleranceMin.AcceptsReturn = false;
            this.txtToleranceMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtToleranceMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtToleranceMin.AutoSize = true;
            this.txtToleranceMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtToleranceMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtToleranceMin.CaptionLabel = "DTM_MIN";
            this.txtToleranceMin.CaptionUnit = "DTM_PERCNT";
            this.txtToleranceMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtToleranceMin.CycleTimeText = ((short)(0));
            this.txtToleranceMin.CycleTimeUnit = ((short)(0));
            this.txtToleranceMin.HideSelection = true;
            this.txtToleranceMin.LabelTextId = "DTM_MIN";
            this.txtToleranceMin.LeftLabel = 0;
            this.txtToleranceMin.LeftText = 100;
            this.txtToleranceMin.LeftUnit = 256;
            this.txtToleranceMin.Lines = new string[0];
            this.txtToleranceMin.Location = new System.Drawing.Point(6, 19);
            this.txtToleranceMin.MaxLength = 32767;
            this.txtToleranceMin.MaxLimt = "";
            this.txtToleranceMin.MinLimt = "";
            this.txtToleranceMin.Multiline = false;
            this.txtToleranceMin.Name = "txtToleranceMin";
            this.txtToleranceMin.ObjectNameDispVal = "";
            this.txtToleranceMin.ObjectNameText = "ValveDiag_zeroPointPositionTolerance_0";
            this.txtToleranceMin.ObjectNameUnit = "";
            this.txtToleranceMin.PasswordChar = '\0';
            this.txtToleranceMin.ReadOnly = false;
            this.txtToleranceMin.RegisterStatusText = false;
            this.txtToleranceMin.RegisterStatusUnit = false;
            this.txtToleranceMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToleranceMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtToleranceMin.SetPrecision = 2;
            this.txtToleranceMin.ShowIcon = true;
            this.txtToleranceMin.Size = new System.Drawing.Size(298, 20);
            this.txtToleranceMin.SuppressResize = true;
            this.txtToleranceMin.TabIndex = 2;
            this.txtToleranceMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToleranceMin.TextWidth = 150;
            this.txtToleranceMin.ToolTipIcon = null;
            this.txtToleranceMin.ToolTipText = "";
            this.txtToleranceMin.UnitTextId = "DTM_PERCNT";
            this.txtToleranceMin.UseSystemPasswordChar = false;
            this.txtToleranceMin.VisibleLabel = true;
            this.txtToleranceMin.VisibleUnit = true;
            this.txtToleranceMin.WidthLabel = 70;
            this.txtToleranceMin.WidthUnit = 40;
            this.txtToleranceMin.WordWrap = true;
            // 
            // gbxSpeedOverTest
            // 
            this.gbxSpeedOverTest.Controls.Add(this.txtAirCapacity);
            this.gbxSpeedOverTest.Location = new System.Drawing.Point(6, 209);
            this.gbxSpeedOverTest.Name = "gbxSpeedOverTest";
            this.gbxSpeedOverTest.Size = new System.Drawing.Size(333, 50);
            this.gbxSpeedOverTest.TabIndex = 1;
            this.gbxSpeedOverTest.TabStop = false;
            this.gbxSpeedOverTest.Text = "DTM_SPEEDOVERPOSTEST";
            // 
            // txtAirCapacity
            // 
            this.txtAirCapacity.AcceptsReturn = false;
            this.txtAirCapacity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAirCapacity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAirCapacity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAirCapacity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAirCapacity.AutoSize = true;
            this.txtAirCapacity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAirCapacity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAirCapacity.CaptionLabel = "DTM_AIRCAPACITY";
            this.txtAirCapacity.CaptionUnit = "ENM_HARTUNITS_PERCNT";
            this.txtAirCapacity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAirCapacity.CycleTimeText = ((short)(0));
            this.txtAirCapacity.CycleTimeUnit = ((short)(0));
            this.txtAirCapacity.HideSelection = true;
            this.txtAirCapacity.LabelTextId = "DTM_AIRCAPACITY";
            this.txtAirCapacity.LeftLabel = 0;
            this.txtAirCapacity.LeftText = 107;
            this.txtAirCapacity.LeftUnit = 263;
            this.txtAirCapacity.Lines = new string[0];
            this.txtAirCapacity.Location = new System.Drawing.Point(7, 17);
            this.txtAirCapacity.MaxLength = 32767;
            this.txtAirCapacity.MaxLimt = "";
            this.txtAirCapacity.MinLimt = "";
            this.txtAirCapacity.Multiline = false;
            this.txtAirCapacity.Name = "txtAirCapacity";
            this.txtAirCapacity.ObjectNameDispVal = "";
            this.txtAirCapacity.ObjectNameText = "ValveDiag_valueBufferIPFactor";
            this.txtAirCapacity.ObjectNameUnit = "";
            this.txtAirCapacity.PasswordChar = '\0';
            this.txtAirCapacity.ReadOnly = false;
            this.txtAirCapacity.RegisterStatusText = false;
            this.txtAirCapacity.RegisterStatusUnit = false;
            this.txtAirCapacity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAirCapacity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtAirCapacity.SetPrecision = 2;
            this.txtAirCapacity.ShowIcon = true;
            this.txtAirCapacity.Size = new System.Drawing.Size(295, 20);
            this.txtAirCapacity.SuppressResize = true;
            this.txtAirCapacity.TabIndex = 2;
            this.txtAirCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAirCapacity.TextWidth = 150;
            this.txtAirCapacity.ToolTipIcon = null;
            this.txtAirCapacity.ToolTipText = "";
            this.txtAirCapacity.UnitTextId = "ENM_HARTUNITS_PERCNT";
            this.txtAirCapacity.UseSystemPasswordChar = false;
            this.txtAirCapacity.VisibleLabel = true;
            this.txtAirCapacity.VisibleUnit = true;
            this.txtAirCapacity.WidthLabel = 77;
            this.txtAirCapacity.WidthUnit = 31;
            this.txtAirCapacity.WordWrap = true;
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(388, 263);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(130, 23);
            this.btnSetDefault.TabIndex = 5;
            this.btnSetDefault.Text = "BTN_DEFAULT_TEST_SETTINGS";
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Click += new System.EventHandler(this.BtnResetClick);
            // 
            // gbxStepResponse
            // 
            this.gbxStepResponse.Controls.Add(this.txtTimeInterval);
            this.gbxStepResponse.Controls.Add(this.txtEndPosition);
            this.gbxStepResponse.Controls.Add(this.txtStartPosition);
            this.gbxStepResponse.Location = new System.Drawing.Point(6, 132);
            this.gbxStepResponse.Name = "gbxStepResponse";
            this.gbxStepResponse.Size = new System.Drawing.Size(648, 75);
            this.gbxStepResponse.TabIndex = 2;
            this.gbxStepResponse.TabStop = false;
            this.gbxStepResponse.Text = "DTM_STEPRESPTEST";
            // 
            // txtTimeInterval
            // 
            this.txtTimeInterval.AcceptsReturn = false;
            this.txtTimeInterval.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTimeInterval.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTimeInterval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTimeInterval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTimeInterval.AutoSize = true;
            this.txtTimeInterval.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTimeInterval.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTimeInterval.CaptionLabel = "DTM_TIMEINTERVAL";
            this.txtTimeInterval.CaptionUnit = "UNIT_20MS";
            this.txtTimeInterval.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTimeInterval.CycleTimeText = ((short)(0));
            this.txtTimeInterval.CycleTimeUnit = ((short)(0));
            this.txtTimeInterval.HideSelection = true;
            this.txtTimeInterval.LabelTextId = "DTM_TIMEINTERVAL";
            this.txtTimeInterval.LeftLabel = 0;
            this.txtTimeInterval.LeftText = 108;
            this.txtTimeInterval.LeftUnit = 264;
            this.txtTimeInterval.Lines = new string[0];
            this.txtTimeInterval.Location = new System.Drawing.Point(6, 45);
            this.txtTimeInterval.MaxLength = 32767;
            this.txtTimeInterval.MaxLimt = "";
            this.txtTimeInterval.MinLimt = "";
            this.txtTimeInterval.Multiline = false;
            this.txtTimeInterval.Name = "txtTimeInterval";
            this.txtTimeInterval.ObjectNameDispVal = "";
            this.txtTimeInterval.ObjectNameText = "ValveDiag_valueBufferSampleTime";
            this.txtTimeInterval.ObjectNameUnit = "";
            this.txtTimeInterval.PasswordChar = '\0';
            this.txtTimeInterval.ReadOnly = false;
            this.txtTimeInterval.RegisterStatusText = false;
            this.txtTimeInterval.RegisterStatusUnit = false;
            this.txtTimeInterval.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTimeInterval.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtTimeInterval.SetPrecision = 0;
            this.txtTimeInterval.ShowIcon = true;
            this.txtTimeInterval.Size = new System.Drawing.Size(340, 20);
            this.txtTimeInterval.SuppressResize = true;
            this.txtTimeInterval.TabIndex = 14;
            this.txtTimeInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTimeInterval.TextWidth = 150;
            this.txtTimeInterval.ToolTipIcon = null;
            this.txtTimeInterval.ToolTipText = "TOOLTIP_PS_LASTTEST";
            this.txtTimeInterval.UnitTextId = "UNIT_20MS";
            this.txtTimeInterval.UseSystemPasswordChar = false;
            this.txtTimeInterval.VisibleLabel = true;
            this.txtTimeInterval.VisibleUnit = true;
            this.txtTimeInterval.WidthLabel = 78;
            this.txtTimeInterval.WidthUnit = 75;
            this.txtTimeInterval.WordWrap = true;
            // 
            // txtEndPosition
            // 
            this.txtEndPosition.AcceptsReturn = false;
            this.txtEndPosition.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEndPosition.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEndPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEndPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEndPosition.AutoSize = true;
            this.txtEndPosition.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEndPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEndPosition.CaptionLabel = "DTM_ENDPOSITION";
            this.txtEndPosition.CaptionUnit = "ENM_UNIT_PERCENT";
            this.txtEndPosition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEndPosition.CycleTimeText = ((short)(0));
            this.txtEndPosition.CycleTimeUnit = ((short)(0));
            this.txtEndPosition.HideSelection = true;
            this.txtEndPosition.LabelTextId = "DTM_ENDPOSITION";
            this.txtEndPosition.LeftLabel = 0;
            this.txtEndPosition.LeftText = 108;
            this.txtEndPosition.LeftUnit = 264;
            this.txtEndPosition.Lines = new string[0];
            this.txtEndPosition.Location = new System.Drawing.Point(346, 19);
            this.txtEndPosition.MaxLength = 32767;
            this.txtEndPosition.MaxLimt = "";
            this.txtEndPosition.MinLimt = "";
            this.txtEndPosition.Multiline = false;
            this.txtEndPosition.Name = "txtEndPosition";
            this.txtEndPosition.ObjectNameDispVal = "";
            this.txtEndPosition.ObjectNameText = "ValveDiag_stepResponseRange_1";
            this.txtEndPosition.ObjectNameUnit = "";
            this.txtEndPosition.PasswordChar = '\0';
            this.txtEndPosition.ReadOnly = false;
            this.txtEndPosition.RegisterStatusText = false;
            this.txtEndPosition.RegisterStatusUnit = false;
            this.txtEndPosition.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEndPosition.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEndPosition.SetPrecision = 0;
            this.txtEndPosition.ShowIcon = true;
            this.txtEndPosition.Size = new System.Drawing.Size(290, 20);
            this.txtEndPosition.SuppressResize = true;
            this.txtEndPosition.TabIndex = 13;
            this.txtEndPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEndPosition.TextWidth = 150;
            this.txtEndPosition.ToolTipIcon = null;
            this.txtEndPosition.ToolTipText = "TOOLTIP_ENDTESTPOS";
            this.txtEndPosition.UnitTextId = "ENM_UNIT_PERCENT";
            this.txtEndPosition.UseSystemPasswordChar = false;
            this.txtEndPosition.VisibleLabel = true;
            this.txtEndPosition.VisibleUnit = true;
            this.txtEndPosition.WidthLabel = 78;
            this.txtEndPosition.WidthUnit = 25;
            this.txtEndPosition.WordWrap = true;
            // 
            // txtStartPosition
            // 
            this.txtStartPosition.AcceptsReturn = false;
            this.txtStartPosition.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStartPosition.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStartPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStartPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStartPosition.AutoSize = true;
            this.txtStartPosition.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStartPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStartPosition.CaptionLabel = "DTM_STARTPOSITION";
            this.txtStartPosition.CaptionUnit = "ENM_UNIT_PERCENT";
            this.txtStartPosition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStartPosition.CycleTimeText = ((short)(0));
            this.txtStartPosition.CycleTimeUnit = ((short)(0));
            this.txtStartPosition.HideSelection = true;
            this.txtStartPosition.LabelTextId = "DTM_STARTPOSITION";
            this.txtStartPosition.LeftLabel = 0;
            this.txtStartPosition.LeftText = 108;
            this.txtStartPosition.LeftUnit = 264;
            this.txtStartPosition.Lines = new string[0];
            this.txtStartPosition.Location = new System.Drawing.Point(6, 19);
            this.txtStartPosition.MaxLength = 32767;
            this.txtStartPosition.MaxLimt = "";
            this.txtStartPosition.MinLimt = "";
            this.txtStartPosition.Multiline = false;
            this.txtStartPosition.Name = "txtStartPosition";
            this.txtStartPosition.ObjectNameDispVal = "";
            this.txtStartPosition.ObjectNameText = "ValveDiag_stepResponseRange_0";
            this.txtStartPosition.ObjectNameUnit = "";
            this.txtStartPosition.PasswordChar = '\0';
            this.txtStartPosition.ReadOnly = false;
            this.txtStartPosition.RegisterStatusText = false;
            this.txtStartPosition.RegisterStatusUnit = false;
            this.txtStartPosition.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStartPosition.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtStartPosition.SetPrecision = 0;
            this.txtStartPosition.ShowIcon = true;
            this.txtStartPosition.Size = new System.Drawing.Size(295, 20);
            this.txtStartPosition.SuppressResize = true;
            this.txtStartPosition.TabIndex = 12;
            this.txtStartPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartPosition.TextWidth = 150;
            this.txtStartPosition.ToolTipIcon = null;
            this.txtStartPosition.ToolTipText = "TOOLTIP_STARTTESTPOS";
            this.txtStartPosition.UnitTextId = "ENM_UNIT_PERCENT";
            this.txtStartPosition.UseSystemPasswordChar = false;
            this.txtStartPosition.VisibleLabel = true;
            this.txtStartPosition.VisibleUnit = true;
            this.txtStartPosition.WidthLabel = 78;
            this.txtStartPosition.WidthUnit = 30;
            this.txtStartPosition.WordWrap = true;
            // 
            // gbxValveSignature
            // 
            this.gbxValveSignature.Controls.Add(this.dtgValveSignatureSteps);
            this.gbxValveSignature.Location = new System.Drawing.Point(345, 209);
            this.gbxValveSignature.Name = "gbxValveSignature";
            this.gbxValveSignature.Size = new System.Drawing.Size(309, 50);
            this.gbxValveSignature.TabIndex = 0;
            this.gbxValveSignature.TabStop = false;
            this.gbxValveSignature.Text = "DTM_VALVESIGN";
            // 
            // dtgValveSignatureSteps
            // 
            this.dtgValveSignatureSteps.AcceptsReturn = false;
            this.dtgValveSignatureSteps.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgValveSignatureSteps.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgValveSignatureSteps.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgValveSignatureSteps.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgValveSignatureSteps.AutoSize = true;
            this.dtgValveSignatureSteps.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgValveSignatureSteps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgValveSignatureSteps.CaptionLabel = "DTM_VALVESTEPS";
            this.dtgValveSignatureSteps.CaptionUnit = null;
            this.dtgValveSignatureSteps.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgValveSignatureSteps.CycleTimeText = ((short)(0));
            this.dtgValveSignatureSteps.CycleTimeUnit = ((short)(0));
            this.dtgValveSignatureSteps.HideSelection = true;
            this.dtgValveSignatureSteps.LabelTextId = "DTM_VALVESTEPS";
            this.dtgValveSignatureSteps.LeftLabel = 0;
            this.dtgValveSignatureSteps.LeftText = 108;
            this.dtgValveSignatureSteps.LeftUnit = 264;
            this.dtgValveSignatureSteps.Lines = new string[0];
            this.dtgValveSignatureSteps.Location = new System.Drawing.Point(7, 19);
            this.dtgValveSignatureSteps.MaxLength = 32767;
            this.dtgValveSignatureSteps.MaxLimt = "";
            this.dtgValveSignatureSteps.MinLimt = "";
            this.dtgValveSignatureSteps.Multiline = false;
            this.dtgValveSignatureSteps.Name = "dtgValveSignatureSteps";
            this.dtgValveSignatureSteps.ObjectNameDispVal = "";
            this.dtgValveSignatureSteps.ObjectNameText = "ValveDiag_valveSignatureSteps";
            this.dtgValveSignatureSteps.ObjectNameUnit = "";
            this.dtgValveSignatureSteps.PasswordChar = '\0';
            this.dtgValveSignatureSteps.ReadOnly = false;
            this.dtgValveSignatureSteps.RegisterStatusText = false;
            this.dtgValveSignatureSteps.RegisterStatusUnit = false;
            this.dtgValveSignatureSteps.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgValveSignatureSteps.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgValveSignatureSteps.SetPrecision = 1;
            this.dtgValveSignatureSteps.ShowIcon = true;
            this.dtgValveSignatureSteps.Size = new System.Drawing.Size(270, 20);
            this.dtgValveSignatureSteps.SuppressResize = true;
            this.dtgValveSignatureSteps.TabIndex = 2;
            this.dtgValveSignatureSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgValveSignatureSteps.TextWidth = 150;
            this.dtgValveSignatureSteps.ToolTipIcon = null;
            this.dtgValveSignatureSteps.ToolTipText = "TOOLTIP_RESOLUTIONOFXAXIS";
            this.dtgValveSignatureSteps.UnitTextId = "";
            this.dtgValveSignatureSteps.UseSystemPasswordChar = false;
            this.dtgValveSignatureSteps.VisibleLabel = true;
            this.dtgValveSignatureSteps.VisibleUnit = true;
            this.dtgValveSignatureSteps.WidthLabel = 78;
            this.dtgValveSignatureSteps.WidthUnit = 5;
            this.dtgValveSignatureSteps.WordWrap = true;
            // 
            // gbxOperationMode
            // 
            this.gbxOperationMode.Controls.Add(this.pictureBox1);
            this.gbxOperationMode.Controls.Add(this.lblModeInfo);
            this.gbxOperationMode.Controls.Add(this.dtgLCUTargetMode);
            this.gbxOperationMode.Controls.Add(this.dtgLTUActualMode);
            this.gbxOperationMode.Controls.Add(this.btnSetDeviceMode);
            this.gbxOperationMode.Location = new System.Drawing.Point(7, 14);
            this.gbxOperationMode.Name = "gbxOperationMode";
            this.gbxOperationMode.Size = new System.Drawing.Size(664, 75);
            this.gbxOperationMode.TabIndex = 6;
            this.gbxOperationMode.TabStop = false;
            this.gbxOperationMode.Text = "DTM_OPERATIONMODE";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // lblModeInfo
            // 
            this.lblModeInfo.Location = new System.Drawing.Point(45, 44);
            this.lblModeInfo.Name = "lblModeInfo";
            this.lblModeInfo.Size = new System.Drawing.Size(497, 23);
            this.lblModeInfo.TabIndex = 8;
            this.lblModeInfo.Text = "VAL_HLTH_SET_MODE_INFO";
            this.lblModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtgLCUTargetMode
            // 
            this.dtgLCUTargetMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTargetMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTargetMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUTargetMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUTargetMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUTargetMode.CaptionLabel = "EDP_TARGET_MODE";
            this.dtgLCUTargetMode.CaptionUnit = null;
            this.dtgLCUTargetMode.ComboWidth = 145;
            this.dtgLCUTargetMode.CycleTimeCombo = 0;
            this.dtgLCUTargetMode.DataSource = null;
            this.dtgLCUTargetMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUTargetMode.DropDownHeight = 106;
            this.dtgLCUTargetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUTargetMode.DropDownWidth = 100;
            this.dtgLCUTargetMode.Editable = true;
            this.dtgLCUTargetMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUTargetMode.FormatInfo = null;
            this.dtgLCUTargetMode.FormattingEnabled = true;
            this.dtgLCUTargetMode.IntegralHeight = true;
            this.dtgLCUTargetMode.ItemHeight = 13;
            this.dtgLCUTargetMode.LabelTextId = "EDP_TARGET_MODE";
            this.dtgLCUTargetMode.LeftCombo = 102;
            this.dtgLCUTargetMode.LeftLabel = 0;
            this.dtgLCUTargetMode.LeftUnit = 253;
            this.dtgLCUTargetMode.Location = new System.Drawing.Point(402, 17);
            this.dtgLCUTargetMode.MaxDropDownItems = 8;
            this.dtgLCUTargetMode.MaxLength = 0;
            this.dtgLCUTargetMode.Name = "dtgLCUTargetMode";
            this.dtgLCUTargetMode.ObjectNameCombo = "targetMode";
            this.dtgLCUTargetMode.ObjectNameUnit = "";
            this.dtgLCUTargetMode.RegisterStatusCombo = false;
            this.dtgLCUTargetMode.RegisterStatusUnit = false;
            this.dtgLCUTargetMode.SelectedIndex = -1;
            this.dtgLCUTargetMode.SelectedItem = null;
            this.dtgLCUTargetMode.SelectedValue = null;
            this.dtgLCUTargetMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.dtgLCUTargetMode.ShowIcon = true;
            this.dtgLCUTargetMode.Size = new System.Drawing.Size(248, 21);
            this.dtgLCUTargetMode.Sorted = false;
            this.dtgLCUTargetMode.SuppressResize = true;
            this.dtgLCUTargetMode.TabIndex = 7;
            this.dtgLCUTargetMode.ToolTipIcon = null;
            this.dtgLCUTargetMode.ToolTipText = "";
            this.dtgLCUTargetMode.UnitTextId = "";
            this.dtgLCUTargetMode.VisibleLabel = true;
            this.dtgLCUTargetMode.VisibleUnit = false;
            this.dtgLCUTargetMode.WidthLabel = 72;
            this.dtgLCUTargetMode.WidthUnit = 21;
            // 
            // dtgLTUActualMode
            // 
            this.dtgLTUActualMode.AcceptsReturn = false;
            this.dtgLTUActualMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUActualMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUActualMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUActualMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUActualMode.AutoSize = true;
            this.dtgLTUActualMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUActualMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUActualMode.CaptionLabel = "EDP_ACTUAL_MODE";
            this.dtgLTUActualMode.CaptionUnit = null;
            this.dtgLTUActualMode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUActualMode.CycleTimeText = ((short)(10));
            this.dtgLTUActualMode.CycleTimeUnit = ((short)(0));
            this.dtgLTUActualMode.HideSelection = true;
            this.dtgLTUActualMode.LabelTextId = "EDP_ACTUAL_MODE";
            this.dtgLTUActualMode.LeftLabel = 0;
            this.dtgLTUActualMode.LeftText = 108;
            this.dtgLTUActualMode.LeftUnit = 264;
            this.dtgLTUActualMode.Lines = new string[0];
            this.dtgLTUActualMode.Location = new System.Drawing.Point(6, 18);
            this.dtgLTUActualMode.MaxLength = 32767;
            this.dtgLTUActualMode.MaxLimt = "";
            this.dtgLTUActualMode.MinLimt = "";
            this.dtgLTUActualMode.Multiline = false;
            this.dtgLTUActualMode.Name = "dtgLTUActualMode";
            this.dtgLTUActualMode.ObjectNameDispVal = "";
            this.dtgLTUActualMode.ObjectNameText = "actualMode";
            this.dtgLTUActualMode.ObjectNameUnit = "";
            this.dtgLTUActualMode.PasswordChar = '\0';
            this.dtgLTUActualMode.ReadOnly = false;
            this.dtgLTUActualMode.RegisterStatusText = false;
            this.dtgLTUActualMode.RegisterStatusUnit = false;
            this.dtgLTUActualMode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUActualMode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgLTUActualMode.SetPrecision = 1;
            this.dtgLTUActualMode.ShowIcon = true;
            this.dtgLTUActualMode.Size = new System.Drawing.Size(270, 20);
            this.dtgLTUActualMode.SuppressResize = true;
            this.dtgLTUActualMode.TabIndex = 6;
            this.dtgLTUActualMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLTUActualMode.TextWidth = 150;
            this.dtgLTUActualMode.ToolTipIcon = null;
            this.dtgLTUActualMode.ToolTipText = "";
            this.dtgLTUActualMode.UnitTextId = "";
            this.dtgLTUActualMode.UseSystemPasswordChar = false;
            this.dtgLTUActualMode.VisibleLabel = true;
            this.dtgLTUActualMode.VisibleUnit = true;
            this.dtgLTUActualMode.WidthLabel = 78;
            this.dtgLTUActualMode.WidthUnit = 5;
            this.dtgLTUActualMode.WordWrap = true;
            // 
            // btnSetDeviceMode
            // 
            this.btnSetDeviceMode.Location = new System.Drawing.Point(569, 43);
            this.btnSetDeviceMode.Name = "btnSetDeviceMode";
            this.btnSetDeviceMode.Size = new System.Drawing.Size(85, 23);
            this.btnSetDeviceMode.TabIndex = 5;
            this.btnSetDeviceMode.Text = "VAL_HLTH_SET_MODE";
            this.btnSetDeviceMode.UseVisualStyleBackColor = true;
            this.btnSetDeviceMode.Click += new System.EventHandler(this.BtnSetDeviceModeClick);
            // 
            // btnStart
            // 
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStart.Location = new System.Drawing.Point(529, 387);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(142, 25);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "BTN_START";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // gbxAutoTest
            // 
            this.gbxAutoTest.Controls.Add(this.gbxOperationMode);
            this.gbxAutoTest.Controls.Add(this.btnStart);
            this.gbxAutoTest.Controls.Add(this.gbxTestConfig);
            this.gbxAutoTest.Location = new System.Drawing.Point(14, 8);
            this.gbxAutoTest.Name = "gbxAutoTest";
            this.gbxAutoTest.Size = new System.Drawing.Size(683, 417);
            this.gbxAutoTest.TabIndex = 7;
            this.gbxAutoTest.TabStop = false;
            this.gbxAutoTest.Text = "VALVE_HEALTH_AUTO_TEST";
            // 
            // ValveHealthTestConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.gbxAutoTest);
            this.Name = "ValveHealthTestConfig";
            this.Size = new System.Drawing.Size(710, 433);
            this.gbxTestConfig.ResumeLayout(false);
            this.gbxValveSeat.ResumeLayout(false);
            this.grpAcptUIinput.ResumeLayout(false);
            this.grpAcptUIinput.PerformLayout();
            this.grpAccpTolerance.ResumeLayout(false);
            this.grpAccpTolerance.PerformLayout();
            this.gbxSpeedOverTest.ResumeLayout(false);
            this.gbxSpeedOverTest.PerformLayout();
            this.gbxStepResponse.ResumeLayout(false);
            this.gbxStepResponse.PerformLayout();
            this.gbxValveSignature.ResumeLayout(false);
            this.gbxValveSignature.PerformLayout();
            this.gbxOperationMode.ResumeLayout(false);
            this.gbxOperationMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbxAutoTest.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
