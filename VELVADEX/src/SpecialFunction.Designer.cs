namespace VELVADEX
{
    partial class SpecialFunction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecialFunction));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grpSpecialFunctions = new System.Windows.Forms.GroupBox();
            this.grpSquawk = new System.Windows.Forms.GroupBox();
            this.btnSquak = new System.Windows.Forms.Button();
            this.grpHARTCommunication = new System.Windows.Forms.GroupBox();
            this.btnDownloadHARTCommunication = new System.Windows.Forms.Button();
            this.cboHARTCommunication = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDeviceWriteProtection = new System.Windows.Forms.GroupBox();
            this.btnDownloadWriteProtection = new System.Windows.Forms.Button();
            this.cboDeviceWriteProtection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpWriteProtection = new System.Windows.Forms.GroupBox();
            this.dtgLTUAccessChannel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUDigitalInput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTULockDevice = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.grpSpecialFunctions.SuspendLayout();
            this.grpSquawk.SuspendLayout();
            this.grpHARTCommunication.SuspendLayout();
            this.grpDeviceWriteProtection.SuspendLayout();
            this.grpWriteProtection.SuspendLayout();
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
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.None;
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
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "Cancel";
            this.dtgButtonControl1.Button3Enabled = false;
            this.dtgButtonControl1.Button3Text = "Apply";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = false;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.grpSpecialFunctions);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 434);
            this.panel3.TabIndex = 2;
            // 
            // grpSpecialFunctions
            // 
            this.grpSpecialFunctions.Controls.Add(this.grpSquawk);
            this.grpSpecialFunctions.Controls.Add(this.grpHARTCommunication);
            this.grpSpecialFunctions.Controls.Add(this.grpDeviceWriteProtection);
            this.grpSpecialFunctions.Controls.Add(this.grpWriteProtection);
            this.grpSpecialFunctions.Location = new System.Drawing.Point(18, 18);
            this.grpSpecialFunctions.Name = "grpSpecialFunctions";
            this.grpSpecialFunctions.Size = new System.Drawing.Size(553, 330);
            this.grpSpecialFunctions.TabIndex = 2;
            this.grpSpecialFunctions.TabStop = false;
            this.grpSpecialFunctions.Text = "EXTRA_SP_FUNCS";
            // 
            // grpSquawk
            // 
            this.grpSquawk.Controls.Add(this.btnSquak);
            this.grpSquawk.Location = new System.Drawing.Point(15, 131);
            this.grpSquawk.Name = "grpSquawk";
            this.grpSquawk.Size = new System.Drawing.Size(522, 52);
            this.grpSquawk.TabIndex = 16;
            this.grpSquawk.TabStop = false;
            this.grpSquawk.Text = "Squawk";
            // 
            // btnSquak
            // 
            this.btnSquak.Location = new System.Drawing.Point(425, 17);
            this.btnSquak.Name = "btnSquak";
            this.btnSquak.Size = new System.Drawing.Size(75, 23);
            this.btnSquak.TabIndex = 17;
            this.btnSquak.Text = "PARA_SQUAWK";
            this.btnSquak.UseVisualStyleBackColor = true;
            this.btnSquak.Click += new System.EventHandler(this.btnSquak_Click);
            // 
            // grpHARTCommunication
            // 
            this.grpHARTCommunication.Controls.Add(this.btnDownloadHARTCommunication);
            this.grpHARTCommunication.Controls.Add(this.cboHARTCommunication);
            this.grpHARTCommunication.Location = new System.Drawing.Point(15, 245);
            this.grpHARTCommunication.Name = "grpHARTCommunication";
            this.grpHARTCommunication.Size = new System.Drawing.Size(522, 52);
            this.grpHARTCommunication.TabIndex = 15;
            this.grpHARTCommunication.TabStop = false;
            this.grpHARTCommunication.Text = "DTM_HARTCOMMUNICATION";
            // 
            // btnDownloadHARTCommunication
            // 
            this.btnDownloadHARTCommunication.Location = new System.Drawing.Point(425, 17);
            this.btnDownloadHARTCommunication.Name = "btnDownloadHARTCommunication";
            this.btnDownloadHARTCommunication.Size = new System.Drawing.Size(75, 23);
            this.btnDownloadHARTCommunication.TabIndex = 6;
            this.btnDownloadHARTCommunication.Text = "DTM_DOWNLOADHARTCOMMUNICATION";
            this.btnDownloadHARTCommunication.UseVisualStyleBackColor = true;
            this.btnDownloadHARTCommunication.Click += new System.EventHandler(this.btnDownloadHARTCommunication_Click_1);
            // 
            // cboHARTCommunication
            // 
            this.cboHARTCommunication.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboHARTCommunication.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboHARTCommunication.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboHARTCommunication.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboHARTCommunication.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboHARTCommunication.CaptionLabel = "DTM_HARTCOMMUNICATION";
            this.cboHARTCommunication.CaptionUnit = null;
            this.cboHARTCommunication.ComboWidth = 217;
            this.cboHARTCommunication.CycleTimeCombo = 0;
            this.cboHARTCommunication.DataSource = null;
            this.cboHARTCommunication.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboHARTCommunication.DropDownHeight = 106;
            this.cboHARTCommunication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHARTCommunication.DropDownWidth = 93;
            this.cboHARTCommunication.Editable = true;
            this.cboHARTCommunication.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboHARTCommunication.FormatInfo = null;
            this.cboHARTCommunication.FormattingEnabled = true;
            this.cboHARTCommunication.IntegralHeight = true;
            this.cboHARTCommunication.ItemHeight = 13;
            this.cboHARTCommunication.LabelTextId = "DTM_HARTCOMMUNICATION";
            this.cboHARTCommunication.LeftCombo = 165;
            this.cboHARTCommunication.LeftLabel = 0;
            this.cboHARTCommunication.LeftUnit = 388;
            this.cboHARTCommunication.Location = new System.Drawing.Point(15, 19);
            this.cboHARTCommunication.MaxDropDownItems = 8;
            this.cboHARTCommunication.MaxLength = 0;
            this.cboHARTCommunication.Name = "cboHARTCommunication";
            this.cboHARTCommunication.ObjectNameCombo = "HART_Communication";
            this.cboHARTCommunication.ObjectNameUnit = "";
            this.cboHARTCommunication.RegisterStatusCombo = false;
            this.cboHARTCommunication.RegisterStatusUnit = false;
            this.cboHARTCommunication.SelectedIndex = -1;
            this.cboHARTCommunication.SelectedItem = null;
            this.cboHARTCommunication.SelectedValue = null;
            this.cboHARTCommunication.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboHARTCommunication.ShowIcon = true;
            this.cboHARTCommunication.Size = new System.Drawing.Size(405, 21);
            this.cboHARTCommunication.Sorted = false;
            this.cboHARTCommunication.SuppressResize = true;
            this.cboHARTCommunication.TabIndex = 5;
            this.cboHARTCommunication.ToolTipIcon = null;
            this.cboHARTCommunication.ToolTipText = "";
            this.cboHARTCommunication.UnitTextId = "";
            this.cboHARTCommunication.VisibleLabel = true;
            this.cboHARTCommunication.VisibleUnit = true;
            this.cboHARTCommunication.WidthLabel = 135;
            this.cboHARTCommunication.WidthUnit = 15;
            // 
            // grpDeviceWriteProtection
            // 
            this.grpDeviceWriteProtection.Controls.Add(this.btnDownloadWriteProtection);
            this.grpDeviceWriteProtection.Controls.Add(this.cboDeviceWriteProtection);
            this.grpDeviceWriteProtection.Location = new System.Drawing.Point(15, 187);
            this.grpDeviceWriteProtection.Name = "grpDeviceWriteProtection";
            this.grpDeviceWriteProtection.Size = new System.Drawing.Size(522, 52);
            this.grpDeviceWriteProtection.TabIndex = 14;
            this.grpDeviceWriteProtection.TabStop = false;
            this.grpDeviceWriteProtection.Text = "DTM_DEVICEWRITEPROTECTION";
            // 
            // btnDownloadWriteProtection
            // 
            this.btnDownloadWriteProtection.Location = new System.Drawing.Point(425, 19);
            this.btnDownloadWriteProtection.Name = "btnDownloadWriteProtection";
            this.btnDownloadWriteProtection.Size = new System.Drawing.Size(75, 23);
            this.btnDownloadWriteProtection.TabIndex = 7;
            this.btnDownloadWriteProtection.Text = "DTM_DOWNLOADHARTCOMMUNICATION";
            this.btnDownloadWriteProtection.UseVisualStyleBackColor = true;
            this.btnDownloadWriteProtection.Click += new System.EventHandler(this.btnDownloadWriteProtection_Click);
            // 
            // cboDeviceWriteProtection
            // 
            this.cboDeviceWriteProtection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDeviceWriteProtection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDeviceWriteProtection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDeviceWriteProtection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDeviceWriteProtection.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDeviceWriteProtection.CaptionLabel = "EDP_DEV_WR_PROTEC";
            this.cboDeviceWriteProtection.CaptionUnit = null;
            this.cboDeviceWriteProtection.ComboWidth = 218;
            this.cboDeviceWriteProtection.CycleTimeCombo = 0;
            this.cboDeviceWriteProtection.DataSource = null;
            this.cboDeviceWriteProtection.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDeviceWriteProtection.DropDownHeight = 106;
            this.cboDeviceWriteProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceWriteProtection.DropDownWidth = 93;
            this.cboDeviceWriteProtection.Editable = true;
            this.cboDeviceWriteProtection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDeviceWriteProtection.FormatInfo = null;
            this.cboDeviceWriteProtection.FormattingEnabled = true;
            this.cboDeviceWriteProtection.IntegralHeight = true;
            this.cboDeviceWriteProtection.ItemHeight = 13;
            this.cboDeviceWriteProtection.LabelTextId = "EDP_DEV_WR_PROTEC";
            this.cboDeviceWriteProtection.LeftCombo = 165;
            this.cboDeviceWriteProtection.LeftLabel = 0;
            this.cboDeviceWriteProtection.LeftUnit = 389;
            this.cboDeviceWriteProtection.Location = new System.Drawing.Point(15, 19);
            this.cboDeviceWriteProtection.MaxDropDownItems = 8;
            this.cboDeviceWriteProtection.MaxLength = 0;
            this.cboDeviceWriteProtection.Name = "cboDeviceWriteProtection";
            this.cboDeviceWriteProtection.ObjectNameCombo = "lockDeviceSelection";
            this.cboDeviceWriteProtection.ObjectNameUnit = "";
            this.cboDeviceWriteProtection.RegisterStatusCombo = false;
            this.cboDeviceWriteProtection.RegisterStatusUnit = false;
            this.cboDeviceWriteProtection.SelectedIndex = -1;
            this.cboDeviceWriteProtection.SelectedItem = null;
            this.cboDeviceWriteProtection.SelectedValue = null;
            this.cboDeviceWriteProtection.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDeviceWriteProtection.ShowIcon = true;
            this.cboDeviceWriteProtection.Size = new System.Drawing.Size(405, 21);
            this.cboDeviceWriteProtection.Sorted = false;
            this.cboDeviceWriteProtection.SuppressResize = true;
            this.cboDeviceWriteProtection.TabIndex = 5;
            this.cboDeviceWriteProtection.ToolTipIcon = null;
            this.cboDeviceWriteProtection.ToolTipText = "";
            this.cboDeviceWriteProtection.UnitTextId = "";
            this.cboDeviceWriteProtection.VisibleLabel = true;
            this.cboDeviceWriteProtection.VisibleUnit = true;
            this.cboDeviceWriteProtection.WidthLabel = 135;
            this.cboDeviceWriteProtection.WidthUnit = 15;
            // 
            // grpWriteProtection
            // 
            this.grpWriteProtection.Controls.Add(this.dtgLTUAccessChannel);
            this.grpWriteProtection.Controls.Add(this.dtgLTUDigitalInput);
            this.grpWriteProtection.Controls.Add(this.dtgLTULockDevice);
            this.grpWriteProtection.Location = new System.Drawing.Point(15, 21);
            this.grpWriteProtection.Name = "grpWriteProtection";
            this.grpWriteProtection.Size = new System.Drawing.Size(522, 106);
            this.grpWriteProtection.TabIndex = 13;
            this.grpWriteProtection.TabStop = false;
            this.grpWriteProtection.Text = "PARA_DEV_WRITE_PROTECTION";
            // 
            // dtgLTUAccessChannel
            // 
            this.dtgLTUAccessChannel.AcceptsReturn = false;
            this.dtgLTUAccessChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUAccessChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUAccessChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUAccessChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUAccessChannel.AutoSize = true;
            this.dtgLTUAccessChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUAccessChannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUAccessChannel.CaptionLabel = "PARA_ACCESS_CHANNEL";
            this.dtgLTUAccessChannel.CaptionUnit = null;
            this.dtgLTUAccessChannel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUAccessChannel.CycleTimeText = ((short)(10));
            this.dtgLTUAccessChannel.CycleTimeUnit = ((short)(0));
            this.dtgLTUAccessChannel.HideSelection = true;
            this.dtgLTUAccessChannel.LabelTextId = "PARA_ACCESS_CHANNEL";
            this.dtgLTUAccessChannel.LeftLabel = 0;
            this.dtgLTUAccessChannel.LeftText = 165;
            this.dtgLTUAccessChannel.LeftUnit = 429;
            this.dtgLTUAccessChannel.Lines = new string[0];
            this.dtgLTUAccessChannel.Location = new System.Drawing.Point(15, 72);
            this.dtgLTUAccessChannel.MaxLength = 32767;
            this.dtgLTUAccessChannel.MaxLimt = "";
            this.dtgLTUAccessChannel.MinLimt = "";
            this.dtgLTUAccessChannel.Multiline = false;
            this.dtgLTUAccessChannel.Name = "dtgLTUAccessChannel";
            this.dtgLTUAccessChannel.ObjectNameDispVal = "";
            this.dtgLTUAccessChannel.ObjectNameText = "Coordinator_access";
            this.dtgLTUAccessChannel.ObjectNameUnit = "";
            this.dtgLTUAccessChannel.PasswordChar = '\0';
            this.dtgLTUAccessChannel.ReadOnly = false;
            this.dtgLTUAccessChannel.RegisterStatusText = false;
            this.dtgLTUAccessChannel.RegisterStatusUnit = false;
            this.dtgLTUAccessChannel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUAccessChannel.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTUAccessChannel.SetPrecision = 0;
            this.dtgLTUAccessChannel.ShowIcon = true;
            this.dtgLTUAccessChannel.Size = new System.Drawing.Size(424, 20);
            this.dtgLTUAccessChannel.SuppressResize = true;
            this.dtgLTUAccessChannel.TabIndex = 15;
            this.dtgLTUAccessChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLTUAccessChannel.TextWidth = 258;
            this.dtgLTUAccessChannel.ToolTipIcon = null;
            this.dtgLTUAccessChannel.ToolTipText = "";
            this.dtgLTUAccessChannel.UnitTextId = "";
            this.dtgLTUAccessChannel.UseSystemPasswordChar = false;
            this.dtgLTUAccessChannel.VisibleLabel = true;
            this.dtgLTUAccessChannel.VisibleUnit = false;
            this.dtgLTUAccessChannel.WidthLabel = 135;
            this.dtgLTUAccessChannel.WidthUnit = 48;
            this.dtgLTUAccessChannel.WordWrap = true;
            // 
            // dtgLTUDigitalInput
            // 
            this.dtgLTUDigitalInput.AcceptsReturn = false;
            this.dtgLTUDigitalInput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUDigitalInput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUDigitalInput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUDigitalInput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUDigitalInput.AutoSize = true;
            this.dtgLTUDigitalInput.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUDigitalInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUDigitalInput.CaptionLabel = "PARA_DIGITAL_INPUT";
            this.dtgLTUDigitalInput.CaptionUnit = null;
            this.dtgLTUDigitalInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUDigitalInput.CycleTimeText = ((short)(0));
            this.dtgLTUDigitalInput.CycleTimeUnit = ((short)(0));
            this.dtgLTUDigitalInput.HideSelection = true;
            this.dtgLTUDigitalInput.LabelTextId = "PARA_DIGITAL_INPUT";
            this.dtgLTUDigitalInput.LeftLabel = 0;
            this.dtgLTUDigitalInput.LeftText = 165;
            this.dtgLTUDigitalInput.LeftUnit = 429;
            this.dtgLTUDigitalInput.Lines = new string[0];
            this.dtgLTUDigitalInput.Location = new System.Drawing.Point(15, 46);
            this.dtgLTUDigitalInput.MaxLength = 32767;
            this.dtgLTUDigitalInput.MaxLimt = "";
            this.dtgLTUDigitalInput.MinLimt = "";
            this.dtgLTUDigitalInput.Multiline = false;
            this.dtgLTUDigitalInput.Name = "dtgLTUDigitalInput";
            this.dtgLTUDigitalInput.ObjectNameDispVal = "";
            this.dtgLTUDigitalInput.ObjectNameText = "binaryInputFunction";
            this.dtgLTUDigitalInput.ObjectNameUnit = "";
            this.dtgLTUDigitalInput.PasswordChar = '\0';
            this.dtgLTUDigitalInput.ReadOnly = false;
            this.dtgLTUDigitalInput.RegisterStatusText = false;
            this.dtgLTUDigitalInput.RegisterStatusUnit = false;
            this.dtgLTUDigitalInput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUDigitalInput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTUDigitalInput.SetPrecision = 0;
            this.dtgLTUDigitalInput.ShowIcon = true;
            this.dtgLTUDigitalInput.Size = new System.Drawing.Size(424, 20);
            this.dtgLTUDigitalInput.SuppressResize = true;
            this.dtgLTUDigitalInput.TabIndex = 14;
            this.dtgLTUDigitalInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLTUDigitalInput.TextWidth = 258;
            this.dtgLTUDigitalInput.ToolTipIcon = null;
            this.dtgLTUDigitalInput.ToolTipText = "";
            this.dtgLTUDigitalInput.UnitTextId = "";
            this.dtgLTUDigitalInput.UseSystemPasswordChar = false;
            this.dtgLTUDigitalInput.VisibleLabel = true;
            this.dtgLTUDigitalInput.VisibleUnit = false;
            this.dtgLTUDigitalInput.WidthLabel = 135;
            this.dtgLTUDigitalInput.WidthUnit = 48;
            this.dtgLTUDigitalInput.WordWrap = true;
            // 
            // dtgLTULockDevice
            // 
            this.dtgLTULockDevice.AcceptsReturn = false;
            this.dtgLTULockDevice.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTULockDevice.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTULockDevice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTULockDevice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTULockDevice.AutoSize = true;
            this.dtgLTULockDevice.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTULockDevice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTULockDevice.CaptionLabel = "PARA_LOCK_DEVICE";
            this.dtgLTULockDevice.CaptionUnit = null;
            this.dtgLTULockDevice.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTULockDevice.CycleTimeText = ((short)(0));
            this.dtgLTULockDevice.CycleTimeUnit = ((short)(0));
            this.dtgLTULockDevice.HideSelection = true;
            this.dtgLTULockDevice.LabelTextId = "PARA_LOCK_DEVICE";
            this.dtgLTULockDevice.LeftLabel = 0;
            this.dtgLTULockDevice.LeftText = 165;
            this.dtgLTULockDevice.LeftUnit = 429;
            this.dtgLTULockDevice.Lines = new string[0];
            this.dtgLTULockDevice.Location = new System.Drawing.Point(15, 20);
            this.dtgLTULockDevice.MaxLength = 32767;
            this.dtgLTULockDevice.MaxLimt = "";
            this.dtgLTULockDevice.MinLimt = "";
            this.dtgLTULockDevice.Multiline = true;
            this.dtgLTULockDevice.Name = "dtgLTULockDevice";
            this.dtgLTULockDevice.ObjectNameDispVal = "";
            this.dtgLTULockDevice.ObjectNameText = "dummylockDeviceSelection";
            this.dtgLTULockDevice.ObjectNameUnit = "";
            this.dtgLTULockDevice.PasswordChar = '\0';
            this.dtgLTULockDevice.ReadOnly = false;
            this.dtgLTULockDevice.RegisterStatusText = false;
            this.dtgLTULockDevice.RegisterStatusUnit = false;
            this.dtgLTULockDevice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTULockDevice.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTULockDevice.SetPrecision = 0;
            this.dtgLTULockDevice.ShowIcon = true;
            this.dtgLTULockDevice.Size = new System.Drawing.Size(424, 20);
            this.dtgLTULockDevice.SuppressResize = true;
            this.dtgLTULockDevice.TabIndex = 13;
            this.dtgLTULockDevice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLTULockDevice.TextWidth = 258;
            this.dtgLTULockDevice.ToolTipIcon = null;
            this.dtgLTULockDevice.ToolTipText = "";
            this.dtgLTULockDevice.UnitTextId = "";
            this.dtgLTULockDevice.UseSystemPasswordChar = false;
            this.dtgLTULockDevice.VisibleLabel = true;
            this.dtgLTULockDevice.VisibleUnit = false;
            this.dtgLTULockDevice.WidthLabel = 135;
            this.dtgLTULockDevice.WidthUnit = 48;
            this.dtgLTULockDevice.WordWrap = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(15, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(200, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_SPECIALFUNCTION1";
            // 
            // SpecialFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "SpecialFunction";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.grpSpecialFunctions.ResumeLayout(false);
            this.grpSquawk.ResumeLayout(false);
            this.grpHARTCommunication.ResumeLayout(false);
            this.grpDeviceWriteProtection.ResumeLayout(false);
            this.grpWriteProtection.ResumeLayout(false);
            this.grpWriteProtection.PerformLayout();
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
        private System.Windows.Forms.Label lblWindowName;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        internal DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpSpecialFunctions;
        private System.Windows.Forms.GroupBox grpHARTCommunication;
        private System.Windows.Forms.Button btnDownloadHARTCommunication;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboHARTCommunication;
        private System.Windows.Forms.GroupBox grpDeviceWriteProtection;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDeviceWriteProtection;
        private System.Windows.Forms.GroupBox grpWriteProtection;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUAccessChannel;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUDigitalInput;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTULockDevice;
        private System.Windows.Forms.Button btnDownloadWriteProtection;
        private System.Windows.Forms.GroupBox grpSquawk;
        private System.Windows.Forms.Button btnSquak;
    }
}
