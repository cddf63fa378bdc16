namespace VELVADEX
{
    partial class Calibration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grpDiagPressueSensor = new System.Windows.Forms.GroupBox();
            this.grpCalib2Atmospher = new System.Windows.Forms.GroupBox();
            this.btnVentilateY2 = new System.Windows.Forms.Button();
            this.btnVentilateY1 = new System.Windows.Forms.Button();
            this.btnCancelCalibration = new System.Windows.Forms.Button();
            this.btnCalibrateY2 = new System.Windows.Forms.Button();
            this.btnCalibrateY1 = new System.Windows.Forms.Button();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblCalibratey2 = new System.Windows.Forms.Label();
            this.lblCalibrateY1 = new System.Windows.Forms.Label();
            this.btnAdjust2 = new System.Windows.Forms.Button();
            this.btnAdjust1 = new System.Windows.Forms.Button();
            this.lblAllSensor = new System.Windows.Forms.Label();
            this.lblOpenSensor = new System.Windows.Forms.Label();
            this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
            this.dtgPressureY2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgPressureY1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgSupplyPressure = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.grpDiagPressueSensor.SuspendLayout();
            this.grpCalib2Atmospher.SuspendLayout();
            this.grpMeasuredValues.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = false;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.EnableKeyMap = true;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 499);
            this.radTreeView1.TabIndex = 7;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = false;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = false;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = false;
            this.dtgButtonControl1.ShowButton4 = true;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.grpDiagPressueSensor);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 434);
            this.panel3.TabIndex = 2;
            // 
            // grpDiagPressueSensor
            // 
            this.grpDiagPressueSensor.Controls.Add(this.grpCalib2Atmospher);
            this.grpDiagPressueSensor.Controls.Add(this.grpMeasuredValues);
            this.grpDiagPressueSensor.Location = new System.Drawing.Point(14, 17);
            this.grpDiagPressueSensor.Name = "grpDiagPressueSensor";
            this.grpDiagPressueSensor.Size = new System.Drawing.Size(565, 314);
            this.grpDiagPressueSensor.TabIndex = 1;
            this.grpDiagPressueSensor.TabStop = false;
            this.grpDiagPressueSensor.Text = "GRP_DIAGPRESSURESENSOR";
            // 
            // grpCalib2Atmospher
            // 
            this.grpCalib2Atmospher.Controls.Add(this.btnVentilateY2);
            this.grpCalib2Atmospher.Controls.Add(this.btnVentilateY1);
            this.grpCalib2Atmospher.Controls.Add(this.btnCancelCalibration);
            this.grpCalib2Atmospher.Controls.Add(this.btnCalibrateY2);
            this.grpCalib2Atmospher.Controls.Add(this.btnCalibrateY1);
            this.grpCalib2Atmospher.Controls.Add(this.lblCancel);
            this.grpCalib2Atmospher.Controls.Add(this.lblCalibratey2);
            this.grpCalib2Atmospher.Controls.Add(this.lblCalibrateY1);
            this.grpCalib2Atmospher.Controls.Add(this.btnAdjust2);
            this.grpCalib2Atmospher.Controls.Add(this.btnAdjust1);
            this.grpCalib2Atmospher.Controls.Add(this.lblAllSensor);
            this.grpCalib2Atmospher.Controls.Add(this.lblOpenSensor);
            this.grpCalib2Atmospher.Location = new System.Drawing.Point(13, 130);
            this.grpCalib2Atmospher.Name = "grpCalib2Atmospher";
            this.grpCalib2Atmospher.Size = new System.Drawing.Size(540, 170);
            this.grpCalib2Atmospher.TabIndex = 1;
            this.grpCalib2Atmospher.TabStop = false;
            this.grpCalib2Atmospher.Text = "GRP_CALIB2ATMOSPHERE";
            // 
            // btnVentilateY2
            // 
            this.btnVentilateY2.Location = new System.Drawing.Point(270, 102);
            this.btnVentilateY2.Name = "btnVentilateY2";
            this.btnVentilateY2.Size = new System.Drawing.Size(89, 23);
            this.btnVentilateY2.TabIndex = 4;
            this.btnVentilateY2.Text = "BTN_VENTILATEY2";
            this.btnVentilateY2.UseVisualStyleBackColor = true;
            this.btnVentilateY2.Click += new System.EventHandler(this.btnVentilateY2_Click);
            // 
            // btnVentilateY1
            // 
            this.btnVentilateY1.Location = new System.Drawing.Point(270, 73);
            this.btnVentilateY1.Name = "btnVentilateY1";
            this.btnVentilateY1.Size = new System.Drawing.Size(89, 23);
            this.btnVentilateY1.TabIndex = 3;
            this.btnVentilateY1.Text = "BTN_VENTILATEY1";
            this.btnVentilateY1.UseVisualStyleBackColor = true;
            this.btnVentilateY1.Click += new System.EventHandler(this.btnVentilateY1_Click);
            // 
            // btnCancelCalibration
            // 
            this.btnCancelCalibration.Location = new System.Drawing.Point(270, 129);
            this.btnCancelCalibration.Name = "btnCancelCalibration";
            this.btnCancelCalibration.Size = new System.Drawing.Size(89, 23);
            this.btnCancelCalibration.TabIndex = 5;
            this.btnCancelCalibration.Text = "BTN_CANCEL";
            this.btnCancelCalibration.UseVisualStyleBackColor = true;
            this.btnCancelCalibration.Click += new System.EventHandler(this.btnCancelCalibration_Click);
            // 
            // btnCalibrateY2
            // 
            this.btnCalibrateY2.Location = new System.Drawing.Point(145, 102);
            this.btnCalibrateY2.Name = "btnCalibrateY2";
            this.btnCalibrateY2.Size = new System.Drawing.Size(89, 23);
            this.btnCalibrateY2.TabIndex = 7;
            this.btnCalibrateY2.Text = "BTN_ADJUST";
            this.btnCalibrateY2.UseVisualStyleBackColor = true;
            this.btnCalibrateY2.Visible = false;
            this.btnCalibrateY2.Click += new System.EventHandler(this.btnCalibrateY2_Click);
            // 
            // btnCalibrateY1
            // 
            this.btnCalibrateY1.Location = new System.Drawing.Point(145, 73);
            this.btnCalibrateY1.Name = "btnCalibrateY1";
            this.btnCalibrateY1.Size = new System.Drawing.Size(89, 23);
            this.btnCalibrateY1.TabIndex = 6;
            this.btnCalibrateY1.Text = "BTN_ADJUST";
            this.btnCalibrateY1.UseVisualStyleBackColor = true;
            this.btnCalibrateY1.Visible = false;
            this.btnCalibrateY1.Click += new System.EventHandler(this.btnCalibrateY1_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.AutoSize = true;
            this.lblCancel.Location = new System.Drawing.Point(5, 134);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(150, 13);
            this.lblCancel.TabIndex = 6;
            this.lblCancel.Text = "DTM_CANCELCALIBRATION";
            // 
            // lblCalibratey2
            // 
            this.lblCalibratey2.AutoSize = true;
            this.lblCalibratey2.Location = new System.Drawing.Point(5, 106);
            this.lblCalibratey2.Name = "lblCalibratey2";
            this.lblCalibratey2.Size = new System.Drawing.Size(109, 13);
            this.lblCalibratey2.TabIndex = 5;
            this.lblCalibratey2.Text = "DTM_CALIBRATEY2";
            // 
            // lblCalibrateY1
            // 
            this.lblCalibrateY1.AutoSize = true;
            this.lblCalibrateY1.Location = new System.Drawing.Point(6, 78);
            this.lblCalibrateY1.Name = "lblCalibrateY1";
            this.lblCalibrateY1.Size = new System.Drawing.Size(109, 13);
            this.lblCalibrateY1.TabIndex = 4;
            this.lblCalibrateY1.Text = "DTM_CALIBRATEY1";
            // 
            // btnAdjust2
            // 
            this.btnAdjust2.Location = new System.Drawing.Point(270, 46);
            this.btnAdjust2.Name = "btnAdjust2";
            this.btnAdjust2.Size = new System.Drawing.Size(89, 23);
            this.btnAdjust2.TabIndex = 2;
            this.btnAdjust2.Text = "BTN_ADJUST";
            this.btnAdjust2.UseVisualStyleBackColor = true;
            this.btnAdjust2.Click += new System.EventHandler(this.btnAdjust2_Click);
            // 
            // btnAdjust1
            // 
            this.btnAdjust1.Location = new System.Drawing.Point(270, 17);
            this.btnAdjust1.Name = "btnAdjust1";
            this.btnAdjust1.Size = new System.Drawing.Size(89, 23);
            this.btnAdjust1.TabIndex = 1;
            this.btnAdjust1.Text = "BTN_ADJUST";
            this.btnAdjust1.UseVisualStyleBackColor = true;
            this.btnAdjust1.Click += new System.EventHandler(this.btnAdjust1_Click);
            // 
            // lblAllSensor
            // 
            this.lblAllSensor.AutoSize = true;
            this.lblAllSensor.Location = new System.Drawing.Point(5, 50);
            this.lblAllSensor.Name = "lblAllSensor";
            this.lblAllSensor.Size = new System.Drawing.Size(101, 13);
            this.lblAllSensor.TabIndex = 1;
            this.lblAllSensor.Text = "DTM_ALLSENSOR";
            // 
            // lblOpenSensor
            // 
            this.lblOpenSensor.AutoSize = true;
            this.lblOpenSensor.Location = new System.Drawing.Point(5, 22);
            this.lblOpenSensor.Name = "lblOpenSensor";
            this.lblOpenSensor.Size = new System.Drawing.Size(168, 13);
            this.lblOpenSensor.TabIndex = 0;
            this.lblOpenSensor.Text = "DTM_CALIBSUPPLYPRESSURE";
            // 
            // grpMeasuredValues
            // 
            this.grpMeasuredValues.Controls.Add(this.dtgPressureY2);
            this.grpMeasuredValues.Controls.Add(this.dtgPressureY1);
            this.grpMeasuredValues.Controls.Add(this.dtgSupplyPressure);
            this.grpMeasuredValues.Location = new System.Drawing.Point(13, 22);
            this.grpMeasuredValues.Name = "grpMeasuredValues";
            this.grpMeasuredValues.Size = new System.Drawing.Size(540, 100);
            this.grpMeasuredValues.TabIndex = 0;
            this.grpMeasuredValues.TabStop = false;
            this.grpMeasuredValues.Text = "GRP_MESURDVALUES";
            // 
            // dtgPressureY2
            // 
            this.dtgPressureY2.AcceptsReturn = false;
            this.dtgPressureY2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgPressureY2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgPressureY2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgPressureY2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgPressureY2.AutoSize = true;
            this.dtgPressureY2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgPressureY2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgPressureY2.CaptionLabel = "DTM_PRESSUREY2";
            this.dtgPressureY2.CaptionUnit = "pressureUnit";
            this.dtgPressureY2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgPressureY2.CycleTimeText = ((short)(10));
            this.dtgPressureY2.CycleTimeUnit = ((short)(10));
            this.dtgPressureY2.HideSelection = true;
            this.dtgPressureY2.LabelTextId = "DTM_PRESSUREY2";
            this.dtgPressureY2.LeftLabel = 0;
            this.dtgPressureY2.LeftText = 135;
            this.dtgPressureY2.LeftUnit = 231;
            this.dtgPressureY2.Lines = new string[0];
            this.dtgPressureY2.Location = new System.Drawing.Point(8, 70);
            this.dtgPressureY2.MaxLength = 32767;
            this.dtgPressureY2.MaxLimt = "";
            this.dtgPressureY2.MinLimt = "";
            this.dtgPressureY2.Multiline = false;
            this.dtgPressureY2.Name = "dtgPressureY2";
            this.dtgPressureY2.ObjectNameDispVal = "";
            this.dtgPressureY2.ObjectNameText = "PressureY2";
            this.dtgPressureY2.ObjectNameUnit = "pressureUnit";
            this.dtgPressureY2.PasswordChar = '\0';
            this.dtgPressureY2.ReadOnly = false;
            this.dtgPressureY2.RegisterStatusText = false;
            this.dtgPressureY2.RegisterStatusUnit = false;
            this.dtgPressureY2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgPressureY2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_WHITE;
            this.dtgPressureY2.SetPrecision = 1;
            this.dtgPressureY2.ShowIcon = true;
            this.dtgPressureY2.Size = new System.Drawing.Size(282, 20);
            this.dtgPressureY2.SuppressResize = true;
            this.dtgPressureY2.TabIndex = 1;
            this.dtgPressureY2.TabStop = false;
            this.dtgPressureY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgPressureY2.TextWidth = 90;
            this.dtgPressureY2.ToolTipIcon = null;
            this.dtgPressureY2.ToolTipText = "TOOLTIP_CALIB_PRESSUREY2";
            this.dtgPressureY2.UnitTextId = "ENM_UNIT_BAR";
            this.dtgPressureY2.UseSystemPasswordChar = false;
            this.dtgPressureY2.VisibleLabel = true;
            this.dtgPressureY2.VisibleUnit = true;
            this.dtgPressureY2.WidthLabel = 105;
            this.dtgPressureY2.WidthUnit = 50;
            this.dtgPressureY2.WordWrap = true;
            // 
            // dtgPressureY1
            // 
            this.dtgPressureY1.AcceptsReturn = false;
            this.dtgPressureY1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgPressureY1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgPressureY1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgPressureY1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgPressureY1.AutoSize = true;
            this.dtgPressureY1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgPressureY1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgPressureY1.CaptionLabel = "DTM_PRESSUREY1";
            this.dtgPressureY1.CaptionUnit = "pressureUnit";
            this.dtgPressureY1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgPressureY1.CycleTimeText = ((short)(10));
            this.dtgPressureY1.CycleTimeUnit = ((short)(10));
            this.dtgPressureY1.HideSelection = true;
            this.dtgPressureY1.LabelTextId = "DTM_PRESSUREY1";
            this.dtgPressureY1.LeftLabel = 0;
            this.dtgPressureY1.LeftText = 135;
            this.dtgPressureY1.LeftUnit = 231;
            this.dtgPressureY1.Lines = new string[0];
            this.dtgPressureY1.Location = new System.Drawing.Point(8, 44);
            this.dtgPressureY1.MaxLength = 32767;
            this.dtgPressureY1.MaxLimt = "";
            this.dtgPressureY1.MinLimt = "";
            this.dtgPressureY1.Multiline = false;
            this.dtgPressureY1.Name = "dtgPressureY1";
            this.dtgPressureY1.ObjectNameDispVal = "";
            this.dtgPressureY1.ObjectNameText = "PressureY1";
            this.dtgPressureY1.ObjectNameUnit = "pressureUnit";
            this.dtgPressureY1.PasswordChar = '\0';
            this.dtgPressureY1.ReadOnly = false;
            this.dtgPressureY1.RegisterStatusText = false;
            this.dtgPressureY1.RegisterStatusUnit = false;
            this.dtgPressureY1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgPressureY1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_WHITE;
            this.dtgPressureY1.SetPrecision = 1;
            this.dtgPressureY1.ShowIcon = true;
            this.dtgPressureY1.Size = new System.Drawing.Size(282, 20);
            this.dtgPressureY1.SuppressResize = true;
            this.dtgPressureY1.TabIndex = 46;
            this.dtgPressureY1.TabStop = false;
            this.dtgPressureY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgPressureY1.TextWidth = 90;
            this.dtgPressureY1.ToolTipIcon = null;
            this.dtgPressureY1.ToolTipText = "TOOLTIP_CALIB_PRESSUREY1";
            this.dtgPressureY1.UnitTextId = "";
            this.dtgPressureY1.UseSystemPasswordChar = false;
            this.dtgPressureY1.VisibleLabel = true;
            this.dtgPressureY1.VisibleUnit = true;
            this.dtgPressureY1.WidthLabel = 105;
            this.dtgPressureY1.WidthUnit = 50;
            this.dtgPressureY1.WordWrap = true;
            // 
            // dtgSupplyPressure
            // 
            this.dtgSupplyPressure.AcceptsReturn = false;
            this.dtgSupplyPressure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgSupplyPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgSupplyPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgSupplyPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgSupplyPressure.AutoSize = true;
            this.dtgSupplyPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgSupplyPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgSupplyPressure.CaptionLabel = "DTM_SUPPLYPRESSURE";
            this.dtgSupplyPressure.CaptionUnit = "pressureUnit";
            this.dtgSupplyPressure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgSupplyPressure.CycleTimeText = ((short)(10));
            this.dtgSupplyPressure.CycleTimeUnit = ((short)(10));
            this.dtgSupplyPressure.HideSelection = true;
            this.dtgSupplyPressure.LabelTextId = "DTM_SUPPLYPRESSURE";
            this.dtgSupplyPressure.LeftLabel = 0;
            this.dtgSupplyPressure.LeftText = 135;
            this.dtgSupplyPressure.LeftUnit = 231;
            this.dtgSupplyPressure.Lines = new string[0];
            this.dtgSupplyPressure.Location = new System.Drawing.Point(8, 18);
            this.dtgSupplyPressure.MaxLength = 32767;
            this.dtgSupplyPressure.MaxLimt = "";
            this.dtgSupplyPressure.MinLimt = "";
            this.dtgSupplyPressure.Multiline = false;
            this.dtgSupplyPressure.Name = "dtgSupplyPressure";
            this.dtgSupplyPressure.ObjectNameDispVal = "";
            this.dtgSupplyPressure.ObjectNameText = "PressureZ";
            this.dtgSupplyPressure.ObjectNameUnit = "pressureUnit";
            this.dtgSupplyPressure.PasswordChar = '\0';
            this.dtgSupplyPressure.ReadOnly = false;
            this.dtgSupplyPressure.RegisterStatusText = false;
            this.dtgSupplyPressure.RegisterStatusUnit = false;
            this.dtgSupplyPressure.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgSupplyPressure.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_WHITE;
            this.dtgSupplyPressure.SetPrecision = 1;
            this.dtgSupplyPressure.ShowIcon = true;
            this.dtgSupplyPressure.Size = new System.Drawing.Size(282, 20);
            this.dtgSupplyPressure.SuppressResize = true;
            this.dtgSupplyPressure.TabIndex = 45;
            this.dtgSupplyPressure.TabStop = false;
            this.dtgSupplyPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgSupplyPressure.TextWidth = 90;
            this.dtgSupplyPressure.ToolTipIcon = null;
            this.dtgSupplyPressure.ToolTipText = "TOOLTIP_SUPPLYPRESSURE";
            this.dtgSupplyPressure.UnitTextId = "";
            this.dtgSupplyPressure.UseSystemPasswordChar = false;
            this.dtgSupplyPressure.VisibleLabel = true;
            this.dtgSupplyPressure.VisibleUnit = true;
            this.dtgSupplyPressure.WidthLabel = 105;
            this.dtgSupplyPressure.WidthUnit = 50;
            this.dtgSupplyPressure.WordWrap = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(15, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(160, 17);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "DTM_CALIBRATION1";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Valid;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Calibration";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.grpDiagPressueSensor.ResumeLayout(false);
            this.grpCalib2Atmospher.ResumeLayout(false);
            this.grpCalib2Atmospher.PerformLayout();
            this.grpMeasuredValues.ResumeLayout(false);
            this.grpMeasuredValues.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Label lblCaption;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        internal DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpDiagPressueSensor;
        private System.Windows.Forms.GroupBox grpMeasuredValues;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgPressureY1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgSupplyPressure;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgPressureY2;
        private System.Windows.Forms.GroupBox grpCalib2Atmospher;
        private System.Windows.Forms.Label lblAllSensor;
        private System.Windows.Forms.Label lblOpenSensor;
        private System.Windows.Forms.Button btnAdjust2;
        private System.Windows.Forms.Button btnAdjust1;
        private System.Windows.Forms.Button btnVentilateY2;
        private System.Windows.Forms.Button btnVentilateY1;
        private System.Windows.Forms.Button btnCancelCalibration;
        private System.Windows.Forms.Button btnCalibrateY2;
        private System.Windows.Forms.Button btnCalibrateY1;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblCalibratey2;
        private System.Windows.Forms.Label lblCalibrateY1;
    }
}
