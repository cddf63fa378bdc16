namespace VELVADEX
{
    public sealed partial class DiagnosisSetting
    {
        /// <summary>
        /// The page's controls, each bound by its object name to the device item it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpPositionLoopMonitoring = new System.Windows.Forms.GroupBox();
            this.lblPosTimeoutTime = new System.Windows.Forms.Label();
            this.lblDeterminedPos = new System.Windows.Forms.Label();
            this.dtgLTUPosTimeout = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUPosTimeoutDn = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUPosTimeoutUp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblDown = new System.Windows.Forms.Label();
            this.lblUp = new System.Windows.Forms.Label();
            this.grpFrictionAlarmDetection = new System.Windows.Forms.GroupBox();
            this.grpStictionAlarmDetection = new System.Windows.Forms.GroupBox();
            this.lblHighLimit1 = new System.Windows.Forms.Label();
            this.lblDetermined1 = new System.Windows.Forms.Label();
            this.lblHighLimit2 = new System.Windows.Forms.Label();
            this.lblDetermined2 = new System.Windows.Forms.Label();
            this.lblYOffsetDn = new System.Windows.Forms.Label();
            this.lblYOffsetUp = new System.Windows.Forms.Label();
            this.lblKpDown = new System.Windows.Forms.Label();
            this.lblKpUp = new System.Windows.Forms.Label();
            this.lblTvDown = new System.Windows.Forms.Label();
            this.lblTvUp = new System.Windows.Forms.Label();
            this.dtgLTUYOffsetDn_HL = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUYOffsetUp_HL = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUYOffsetDn_Determined = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUYOffsetUp_Determined = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUKpDn_HL = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUKpDn_Determined = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUKpUp_HL = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUKpUp_Determined = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTvDn_HL = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTvDn_Determined = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTvUp_HL = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTvUp_Determined = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTimeLatch = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUYOffDnLowLim = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUYOffUpLowLim = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUkpDnLowLim = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUkpUpLowLim = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTvUpLowLim = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTvDnLowLim = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblLowLimit1 = new System.Windows.Forms.Label();
            this.lblLowLimit2 = new System.Windows.Forms.Label();
            this.dtgOffsetdownActual = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.DTGoffsetUpActual = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgKPdownActual = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgKPUPActual = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTVDownActual = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTVupActual = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblActualValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpPressure = new System.Windows.Forms.GroupBox();
            this.lblPressLowLimit = new System.Windows.Forms.Label();
            this.lblPressureHighLimit = new System.Windows.Forms.Label();
            this.dtgPressureLowLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgPressureHighLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgSupplyPressure = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblPressureLimits = new System.Windows.Forms.Label();
            this.lblPressureActual = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.grpDiagnosisLatch = new System.Windows.Forms.GroupBox();
            this.dtgPressureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.lblPosTimeoutTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.gpBxLeakageSetting = new System.Windows.Forms.GroupBox();
            this.dtgLTULeakageSensitivity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.SuspendLayout();
            // 
            // lblPosTimeoutTime
            // 
            this.lblPosTimeoutTime.Name = "lblPosTimeoutTime";
            this.lblPosTimeoutTime.Location = new System.Drawing.Point(10, 22);
            this.lblPosTimeoutTime.Size = new System.Drawing.Size(160, 18);
            this.lblPosTimeoutTime.Text = "DIAG_POS_TIMEOUT_TIME";
            // 
            // dtgLTUPosTimeout
            // 
            this.dtgLTUPosTimeout.Name = "dtgLTUPosTimeout";
            this.dtgLTUPosTimeout.ObjectNameText = "ValveDiag_positioningTimeLimit";
            this.dtgLTUPosTimeout.VisibleLabel = false;
            this.dtgLTUPosTimeout.LeftText = 0;
            this.dtgLTUPosTimeout.VisibleUnit = false;
            this.dtgLTUPosTimeout.Location = new System.Drawing.Point(180, 20);
            this.dtgLTUPosTimeout.Size = new System.Drawing.Size(60, 20);
            // 
            // lblDeterminedPos
            // 
            this.lblDeterminedPos.Name = "lblDeterminedPos";
            this.lblDeterminedPos.Location = new System.Drawing.Point(10, 48);
            this.lblDeterminedPos.Size = new System.Drawing.Size(160, 18);
            this.lblDeterminedPos.Text = "DIAG_DETERMINED_POS";
            // 
            // lblUp
            // 
            this.lblUp.Name = "lblUp";
            this.lblUp.Location = new System.Drawing.Point(180, 48);
            this.lblUp.Size = new System.Drawing.Size(60, 18);
            this.lblUp.Text = "DIAG_UP";
            // 
            // lblDown
            // 
            this.lblDown.Name = "lblDown";
            this.lblDown.Location = new System.Drawing.Point(250, 48);
            this.lblDown.Size = new System.Drawing.Size(60, 18);
            this.lblDown.Text = "DIAG_DOWN";
            // 
            // dtgLTUPosTimeoutUp
            // 
            this.dtgLTUPosTimeoutUp.Name = "dtgLTUPosTimeoutUp";
            this.dtgLTUPosTimeoutUp.ObjectNameText = "ValveDiag_positioningTimeUp";
            this.dtgLTUPosTimeoutUp.VisibleLabel = false;
            this.dtgLTUPosTimeoutUp.LeftText = 0;
            this.dtgLTUPosTimeoutUp.VisibleUnit = false;
            this.dtgLTUPosTimeoutUp.Location = new System.Drawing.Point(180, 68);
            this.dtgLTUPosTimeoutUp.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUPosTimeoutDn
            // 
            this.dtgLTUPosTimeoutDn.Name = "dtgLTUPosTimeoutDn";
            this.dtgLTUPosTimeoutDn.ObjectNameText = "ValveDiag_positioningTimeDn";
            this.dtgLTUPosTimeoutDn.VisibleLabel = false;
            this.dtgLTUPosTimeoutDn.LeftText = 0;
            this.dtgLTUPosTimeoutDn.VisibleUnit = false;
            this.dtgLTUPosTimeoutDn.Location = new System.Drawing.Point(250, 68);
            this.dtgLTUPosTimeoutDn.Size = new System.Drawing.Size(60, 20);
            // 
            // lblLowLimit1
            // 
            this.lblLowLimit1.Name = "lblLowLimit1";
            this.lblLowLimit1.Location = new System.Drawing.Point(110, 18);
            this.lblLowLimit1.Size = new System.Drawing.Size(70, 18);
            this.lblLowLimit1.Text = "DIAG_LOW_LIMIT";
            // 
            // lblDetermined1
            // 
            this.lblDetermined1.Name = "lblDetermined1";
            this.lblDetermined1.Location = new System.Drawing.Point(180, 18);
            this.lblDetermined1.Size = new System.Drawing.Size(70, 18);
            this.lblDetermined1.Text = "DIAG_DETERMINED";
            // 
            // lblHighLimit1
            // 
            this.lblHighLimit1.Name = "lblHighLimit1";
            this.lblHighLimit1.Location = new System.Drawing.Point(250, 18);
            this.lblHighLimit1.Size = new System.Drawing.Size(70, 18);
            this.lblHighLimit1.Text = "DIAG_HIGH_LIMIT";
            // 
            // lblActualValue
            // 
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Location = new System.Drawing.Point(320, 18);
            this.lblActualValue.Size = new System.Drawing.Size(70, 18);
            this.lblActualValue.Text = "DIAG_ACTUAL";
            // 
            // lblKpUp
            // 
            this.lblKpUp.Name = "lblKpUp";
            this.lblKpUp.Location = new System.Drawing.Point(10, 42);
            this.lblKpUp.Size = new System.Drawing.Size(95, 18);
            this.lblKpUp.Text = "DIAG_KP_UP";
            // 
            // dtgLTUkpUpLowLim
            // 
            this.dtgLTUkpUpLowLim.Name = "dtgLTUkpUpLowLim";
            this.dtgLTUkpUpLowLim.ObjectNameText = "ipvmUpKpLowLimit";
            this.dtgLTUkpUpLowLim.VisibleLabel = false;
            this.dtgLTUkpUpLowLim.LeftText = 0;
            this.dtgLTUkpUpLowLim.VisibleUnit = false;
            this.dtgLTUkpUpLowLim.Location = new System.Drawing.Point(110, 40);
            this.dtgLTUkpUpLowLim.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUKpUp_Determined
            // 
            this.dtgLTUKpUp_Determined.Name = "dtgLTUKpUp_Determined";
            this.dtgLTUKpUp_Determined.ObjectNameText = "ipvmReference_0";
            this.dtgLTUKpUp_Determined.VisibleLabel = false;
            this.dtgLTUKpUp_Determined.LeftText = 0;
            this.dtgLTUKpUp_Determined.VisibleUnit = false;
            this.dtgLTUKpUp_Determined.Location = new System.Drawing.Point(180, 40);
            this.dtgLTUKpUp_Determined.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUKpUp_HL
            // 
            this.dtgLTUKpUp_HL.Name = "dtgLTUKpUp_HL";
            this.dtgLTUKpUp_HL.ObjectNameText = "ipvmUpKpHighLimit";
            this.dtgLTUKpUp_HL.VisibleLabel = false;
            this.dtgLTUKpUp_HL.LeftText = 0;
            this.dtgLTUKpUp_HL.VisibleUnit = false;
            this.dtgLTUKpUp_HL.Location = new System.Drawing.Point(250, 40);
            this.dtgLTUKpUp_HL.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgKPUPActual
            // 
            this.dtgKPUPActual.Name = "dtgKPUPActual";
            this.dtgKPUPActual.ObjectNameText = "pidParKPup";
            this.dtgKPUPActual.ReadOnly = true;
            this.dtgKPUPActual.VisibleLabel = false;
            this.dtgKPUPActual.LeftText = 0;
            this.dtgKPUPActual.VisibleUnit = false;
            this.dtgKPUPActual.Location = new System.Drawing.Point(320, 40);
            this.dtgKPUPActual.Size = new System.Drawing.Size(60, 20);
            // 
            // lblKpDown
            // 
            this.lblKpDown.Name = "lblKpDown";
            this.lblKpDown.Location = new System.Drawing.Point(10, 68);
            this.lblKpDown.Size = new System.Drawing.Size(95, 18);
            this.lblKpDown.Text = "DIAG_KP_DN";
            // 
            // dtgLTUkpDnLowLim
            // 
            this.dtgLTUkpDnLowLim.Name = "dtgLTUkpDnLowLim";
            this.dtgLTUkpDnLowLim.ObjectNameText = "ipvmDnKpLowLimit";
            this.dtgLTUkpDnLowLim.VisibleLabel = false;
            this.dtgLTUkpDnLowLim.LeftText = 0;
            this.dtgLTUkpDnLowLim.VisibleUnit = false;
            this.dtgLTUkpDnLowLim.Location = new System.Drawing.Point(110, 66);
            this.dtgLTUkpDnLowLim.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUKpDn_Determined
            // 
            this.dtgLTUKpDn_Determined.Name = "dtgLTUKpDn_Determined";
            this.dtgLTUKpDn_Determined.ObjectNameText = "ipvmReference_1";
            this.dtgLTUKpDn_Determined.VisibleLabel = false;
            this.dtgLTUKpDn_Determined.LeftText = 0;
            this.dtgLTUKpDn_Determined.VisibleUnit = false;
            this.dtgLTUKpDn_Determined.Location = new System.Drawing.Point(180, 66);
            this.dtgLTUKpDn_Determined.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUKpDn_HL
            // 
            this.dtgLTUKpDn_HL.Name = "dtgLTUKpDn_HL";
            this.dtgLTUKpDn_HL.ObjectNameText = "ipvmDnKpHighLimit";
            this.dtgLTUKpDn_HL.VisibleLabel = false;
            this.dtgLTUKpDn_HL.LeftText = 0;
            this.dtgLTUKpDn_HL.VisibleUnit = false;
            this.dtgLTUKpDn_HL.Location = new System.Drawing.Point(250, 66);
            this.dtgLTUKpDn_HL.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgKPdownActual
            // 
            this.dtgKPdownActual.Name = "dtgKPdownActual";
            this.dtgKPdownActual.ObjectNameText = "pidParKPdown";
            this.dtgKPdownActual.ReadOnly = true;
            this.dtgKPdownActual.VisibleLabel = false;
            this.dtgKPdownActual.LeftText = 0;
            this.dtgKPdownActual.VisibleUnit = false;
            this.dtgKPdownActual.Location = new System.Drawing.Point(320, 66);
            this.dtgKPdownActual.Size = new System.Drawing.Size(60, 20);
            // 
            // lblYOffsetUp
            // 
            this.lblYOffsetUp.Name = "lblYOffsetUp";
            this.lblYOffsetUp.Location = new System.Drawing.Point(10, 94);
            this.lblYOffsetUp.Size = new System.Drawing.Size(95, 18);
            this.lblYOffsetUp.Text = "DIAG_Y_OFFSET_UP";
            // 
            // dtgLTUYOffUpLowLim
            // 
            this.dtgLTUYOffUpLowLim.Name = "dtgLTUYOffUpLowLim";
            this.dtgLTUYOffUpLowLim.ObjectNameText = "ipvmUpOffsetLowLimit";
            this.dtgLTUYOffUpLowLim.VisibleLabel = false;
            this.dtgLTUYOffUpLowLim.LeftText = 0;
            this.dtgLTUYOffUpLowLim.VisibleUnit = false;
            this.dtgLTUYOffUpLowLim.Location = new System.Drawing.Point(110, 92);
            this.dtgLTUYOffUpLowLim.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUYOffsetUp_Determined
            // 
            this.dtgLTUYOffsetUp_Determined.Name = "dtgLTUYOffsetUp_Determined";
            this.dtgLTUYOffsetUp_Determined.ObjectNameText = "ipvmReference_4";
            this.dtgLTUYOffsetUp_Determined.VisibleLabel = false;
            this.dtgLTUYOffsetUp_Determined.LeftText = 0;
            this.dtgLTUYOffsetUp_Determined.VisibleUnit = false;
            this.dtgLTUYOffsetUp_Determined.Location = new System.Drawing.Point(180, 92);
            this.dtgLTUYOffsetUp_Determined.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUYOffsetUp_HL
            // 
            this.dtgLTUYOffsetUp_HL.Name = "dtgLTUYOffsetUp_HL";
            this.dtgLTUYOffsetUp_HL.ObjectNameText = "ipvmUpOffsetHighLimit";
            this.dtgLTUYOffsetUp_HL.VisibleLabel = false;
            this.dtgLTUYOffsetUp_HL.LeftText = 0;
            this.dtgLTUYOffsetUp_HL.VisibleUnit = false;
            this.dtgLTUYOffsetUp_HL.Location = new System.Drawing.Point(250, 92);
            this.dtgLTUYOffsetUp_HL.Size = new System.Drawing.Size(60, 20);
            // 
            // DTGoffsetUpActual
            // 
            this.DTGoffsetUpActual.Name = "DTGoffsetUpActual";
            this.DTGoffsetUpActual.ObjectNameText = "ipOffsetUp";
            this.DTGoffsetUpActual.ReadOnly = true;
            this.DTGoffsetUpActual.VisibleLabel = false;
            this.DTGoffsetUpActual.LeftText = 0;
            this.DTGoffsetUpActual.VisibleUnit = false;
            this.DTGoffsetUpActual.Location = new System.Drawing.Point(320, 92);
            this.DTGoffsetUpActual.Size = new System.Drawing.Size(60, 20);
            // 
            // lblYOffsetDn
            // 
            this.lblYOffsetDn.Name = "lblYOffsetDn";
            this.lblYOffsetDn.Location = new System.Drawing.Point(10, 120);
            this.lblYOffsetDn.Size = new System.Drawing.Size(95, 18);
            this.lblYOffsetDn.Text = "DIAG_Y_OFFSET_DN";
            // 
            // dtgLTUYOffDnLowLim
            // 
            this.dtgLTUYOffDnLowLim.Name = "dtgLTUYOffDnLowLim";
            this.dtgLTUYOffDnLowLim.ObjectNameText = "ipvmDnOffsetLowLimit";
            this.dtgLTUYOffDnLowLim.VisibleLabel = false;
            this.dtgLTUYOffDnLowLim.LeftText = 0;
            this.dtgLTUYOffDnLowLim.VisibleUnit = false;
            this.dtgLTUYOffDnLowLim.Location = new System.Drawing.Point(110, 118);
            this.dtgLTUYOffDnLowLim.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUYOffsetDn_Determined
            // 
            this.dtgLTUYOffsetDn_Determined.Name = "dtgLTUYOffsetDn_Determined";
            this.dtgLTUYOffsetDn_Determined.ObjectNameText = "ipvmReference_5";
            this.dtgLTUYOffsetDn_Determined.VisibleLabel = false;
            this.dtgLTUYOffsetDn_Determined.LeftText = 0;
            this.dtgLTUYOffsetDn_Determined.VisibleUnit = false;
            this.dtgLTUYOffsetDn_Determined.Location = new System.Drawing.Point(180, 118);
            this.dtgLTUYOffsetDn_Determined.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUYOffsetDn_HL
            // 
            this.dtgLTUYOffsetDn_HL.Name = "dtgLTUYOffsetDn_HL";
            this.dtgLTUYOffsetDn_HL.ObjectNameText = "ipvmDnOffsetHighLimit";
            this.dtgLTUYOffsetDn_HL.VisibleLabel = false;
            this.dtgLTUYOffsetDn_HL.LeftText = 0;
            this.dtgLTUYOffsetDn_HL.VisibleUnit = false;
            this.dtgLTUYOffsetDn_HL.Location = new System.Drawing.Point(250, 118);
            this.dtgLTUYOffsetDn_HL.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgOffsetdownActual
            // 
            this.dtgOffsetdownActual.Name = "dtgOffsetdownActual";
            this.dtgOffsetdownActual.ObjectNameText = "ipOffsetDn";
            this.dtgOffsetdownActual.ReadOnly = true;
            this.dtgOffsetdownActual.VisibleLabel = false;
            this.dtgOffsetdownActual.LeftText = 0;
            this.dtgOffsetdownActual.VisibleUnit = false;
            this.dtgOffsetdownActual.Location = new System.Drawing.Point(320, 118);
            this.dtgOffsetdownActual.Size = new System.Drawing.Size(60, 20);
            // 
            // lblLowLimit2
            // 
            this.lblLowLimit2.Name = "lblLowLimit2";
            this.lblLowLimit2.Location = new System.Drawing.Point(110, 18);
            this.lblLowLimit2.Size = new System.Drawing.Size(70, 18);
            this.lblLowLimit2.Text = "DIAG_LOW_LIMIT";
            // 
            // lblDetermined2
            // 
            this.lblDetermined2.Name = "lblDetermined2";
            this.lblDetermined2.Location = new System.Drawing.Point(180, 18);
            this.lblDetermined2.Size = new System.Drawing.Size(70, 18);
            this.lblDetermined2.Text = "DIAG_DETERMINED";
            // 
            // lblHighLimit2
            // 
            this.lblHighLimit2.Name = "lblHighLimit2";
            this.lblHighLimit2.Location = new System.Drawing.Point(250, 18);
            this.lblHighLimit2.Size = new System.Drawing.Size(70, 18);
            this.lblHighLimit2.Text = "DIAG_HIGH_LIMIT";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(320, 18);
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.Text = "DIAG_ACTUAL";
            // 
            // lblTvUp
            // 
            this.lblTvUp.Name = "lblTvUp";
            this.lblTvUp.Location = new System.Drawing.Point(10, 42);
            this.lblTvUp.Size = new System.Drawing.Size(95, 18);
            this.lblTvUp.Text = "DIAG_TV_UP";
            // 
            // dtgLTUTvUpLowLim
            // 
            this.dtgLTUTvUpLowLim.Name = "dtgLTUTvUpLowLim";
            this.dtgLTUTvUpLowLim.ObjectNameText = "ipvmUpTvLowLimit";
            this.dtgLTUTvUpLowLim.VisibleLabel = false;
            this.dtgLTUTvUpLowLim.LeftText = 0;
            this.dtgLTUTvUpLowLim.VisibleUnit = false;
            this.dtgLTUTvUpLowLim.Location = new System.Drawing.Point(110, 40);
            this.dtgLTUTvUpLowLim.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUTvUp_Determined
            // 
            this.dtgLTUTvUp_Determined.Name = "dtgLTUTvUp_Determined";
            this.dtgLTUTvUp_Determined.ObjectNameText = "ipvmReference_2";
            this.dtgLTUTvUp_Determined.VisibleLabel = false;
            this.dtgLTUTvUp_Determined.LeftText = 0;
            this.dtgLTUTvUp_Determined.VisibleUnit = false;
            this.dtgLTUTvUp_Determined.Location = new System.Drawing.Point(180, 40);
            this.dtgLTUTvUp_Determined.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUTvUp_HL
            // 
            this.dtgLTUTvUp_HL.Name = "dtgLTUTvUp_HL";
            this.dtgLTUTvUp_HL.ObjectNameText = "ipvmUpTvHighLimit";
            this.dtgLTUTvUp_HL.VisibleLabel = false;
            this.dtgLTUTvUp_HL.LeftText = 0;
            this.dtgLTUTvUp_HL.VisibleUnit = false;
            this.dtgLTUTvUp_HL.Location = new System.Drawing.Point(250, 40);
            this.dtgLTUTvUp_HL.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgTVupActual
            // 
            this.dtgTVupActual.Name = "dtgTVupActual";
            this.dtgTVupActual.ObjectNameText = "pidParTVup";
            this.dtgTVupActual.ReadOnly = true;
            this.dtgTVupActual.VisibleLabel = false;
            this.dtgTVupActual.LeftText = 0;
            this.dtgTVupActual.VisibleUnit = false;
            this.dtgTVupActual.Location = new System.Drawing.Point(320, 40);
            this.dtgTVupActual.Size = new System.Drawing.Size(60, 20);
            // 
            // lblTvDown
            // 
            this.lblTvDown.Name = "lblTvDown";
            this.lblTvDown.Location = new System.Drawing.Point(10, 68);
            this.lblTvDown.Size = new System.Drawing.Size(95, 18);
            this.lblTvDown.Text = "DIAG_TV_DN";
            // 
            // dtgLTUTvDnLowLim
            // 
            this.dtgLTUTvDnLowLim.Name = "dtgLTUTvDnLowLim";
            this.dtgLTUTvDnLowLim.ObjectNameText = "ipvmDnTvLowLimit";
            this.dtgLTUTvDnLowLim.VisibleLabel = false;
            this.dtgLTUTvDnLowLim.LeftText = 0;
            this.dtgLTUTvDnLowLim.VisibleUnit = false;
            this.dtgLTUTvDnLowLim.Location = new System.Drawing.Point(110, 66);
            this.dtgLTUTvDnLowLim.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUTvDn_Determined
            // 
            this.dtgLTUTvDn_Determined.Name = "dtgLTUTvDn_Determined";
            this.dtgLTUTvDn_Determined.ObjectNameText = "ipvmReference_3";
            this.dtgLTUTvDn_Determined.VisibleLabel = false;
            this.dtgLTUTvDn_Determined.LeftText = 0;
            this.dtgLTUTvDn_Determined.VisibleUnit = false;
            this.dtgLTUTvDn_Determined.Location = new System.Drawing.Point(180, 66);
            this.dtgLTUTvDn_Determined.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgLTUTvDn_HL
            // 
            this.dtgLTUTvDn_HL.Name = "dtgLTUTvDn_HL";
            this.dtgLTUTvDn_HL.ObjectNameText = "ipvmDnTvHighLimit";
            this.dtgLTUTvDn_HL.VisibleLabel = false;
            this.dtgLTUTvDn_HL.LeftText = 0;
            this.dtgLTUTvDn_HL.VisibleUnit = false;
            this.dtgLTUTvDn_HL.Location = new System.Drawing.Point(250, 66);
            this.dtgLTUTvDn_HL.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgTVDownActual
            // 
            this.dtgTVDownActual.Name = "dtgTVDownActual";
            this.dtgTVDownActual.ObjectNameText = "pidParTVdown";
            this.dtgTVDownActual.ReadOnly = true;
            this.dtgTVDownActual.VisibleLabel = false;
            this.dtgTVDownActual.LeftText = 0;
            this.dtgTVDownActual.VisibleUnit = false;
            this.dtgTVDownActual.Location = new System.Drawing.Point(320, 66);
            this.dtgTVDownActual.Size = new System.Drawing.Size(60, 20);
            // 
            // lblPressureLimits
            // 
            this.lblPressureLimits.Name = "lblPressureLimits";
            this.lblPressureLimits.Location = new System.Drawing.Point(10, 42);
            this.lblPressureLimits.Size = new System.Drawing.Size(95, 18);
            this.lblPressureLimits.Text = "DIAG_SUPPLYPRESSURELIMITS";
            // 
            // lblPressLowLimit
            // 
            this.lblPressLowLimit.Name = "lblPressLowLimit";
            this.lblPressLowLimit.Location = new System.Drawing.Point(110, 18);
            this.lblPressLowLimit.Size = new System.Drawing.Size(70, 18);
            this.lblPressLowLimit.Text = "DIAG_LOW_LIMIT";
            // 
            // lblPressureHighLimit
            // 
            this.lblPressureHighLimit.Name = "lblPressureHighLimit";
            this.lblPressureHighLimit.Location = new System.Drawing.Point(180, 18);
            this.lblPressureHighLimit.Size = new System.Drawing.Size(70, 18);
            this.lblPressureHighLimit.Text = "DIAG_HIGH_LIMIT";
            // 
            // lblPressureActual
            // 
            this.lblPressureActual.Name = "lblPressureActual";
            this.lblPressureActual.Location = new System.Drawing.Point(250, 18);
            this.lblPressureActual.Size = new System.Drawing.Size(70, 18);
            this.lblPressureActual.Text = "DIAG_ACTUAL";
            // 
            // lblUnit
            // 
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Location = new System.Drawing.Point(320, 18);
            this.lblUnit.Size = new System.Drawing.Size(70, 18);
            this.lblUnit.Text = "DTM_UNIT";
            // 
            // dtgPressureLowLimit
            // 
            this.dtgPressureLowLimit.Name = "dtgPressureLowLimit";
            this.dtgPressureLowLimit.ObjectNameText = "Pressure_PressureAlarmLimits_0";
            this.dtgPressureLowLimit.VisibleLabel = false;
            this.dtgPressureLowLimit.LeftText = 0;
            this.dtgPressureLowLimit.VisibleUnit = false;
            this.dtgPressureLowLimit.Location = new System.Drawing.Point(110, 40);
            this.dtgPressureLowLimit.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgPressureHighLimit
            // 
            this.dtgPressureHighLimit.Name = "dtgPressureHighLimit";
            this.dtgPressureHighLimit.ObjectNameText = "Pressure_PressureAlarmLimits_1";
            this.dtgPressureHighLimit.VisibleLabel = false;
            this.dtgPressureHighLimit.LeftText = 0;
            this.dtgPressureHighLimit.VisibleUnit = false;
            this.dtgPressureHighLimit.Location = new System.Drawing.Point(180, 40);
            this.dtgPressureHighLimit.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgSupplyPressure
            // 
            this.dtgSupplyPressure.Name = "dtgSupplyPressure";
            this.dtgSupplyPressure.ObjectNameText = "PressureZ";
            this.dtgSupplyPressure.CycleTimeText = 10;
            this.dtgSupplyPressure.ReadOnly = true;
            this.dtgSupplyPressure.VisibleLabel = false;
            this.dtgSupplyPressure.LeftText = 0;
            this.dtgSupplyPressure.VisibleUnit = false;
            this.dtgSupplyPressure.Location = new System.Drawing.Point(250, 40);
            this.dtgSupplyPressure.Size = new System.Drawing.Size(60, 20);
            // 
            // dtgPressureUnit
            // 
            this.dtgPressureUnit.Name = "dtgPressureUnit";
            this.dtgPressureUnit.ObjectNameCombo = "PressureUnit";
            this.dtgPressureUnit.VisibleLabel = false;
            this.dtgPressureUnit.VisibleUnit = false;
            this.dtgPressureUnit.LeftCombo = 0;
            this.dtgPressureUnit.ComboWidth = 70;
            this.dtgPressureUnit.Editable = false;
            this.dtgPressureUnit.Location = new System.Drawing.Point(320, 40);
            this.dtgPressureUnit.Size = new System.Drawing.Size(72, 21);
            // 
            // dtgTimeLatch
            // 
            this.dtgTimeLatch.Name = "dtgTimeLatch";
            this.dtgTimeLatch.ObjectNameText = "diagnosisLatchTime";
            this.dtgTimeLatch.WidthLabel = 200;
            this.dtgTimeLatch.LeftText = 206;
            this.dtgTimeLatch.LeftUnit = 242;
            this.dtgTimeLatch.Location = new System.Drawing.Point(10, 20);
            this.dtgTimeLatch.Size = new System.Drawing.Size(300, 20);
            // 
            // dtgLTULeakageSensitivity
            // 
            this.dtgLTULeakageSensitivity.Name = "dtgLTULeakageSensitivity";
            this.dtgLTULeakageSensitivity.ObjectNameText = "leakageSensitivity";
            this.dtgLTULeakageSensitivity.WidthLabel = 200;
            this.dtgLTULeakageSensitivity.LeftText = 206;
            this.dtgLTULeakageSensitivity.LeftUnit = 242;
            this.dtgLTULeakageSensitivity.Location = new System.Drawing.Point(10, 20);
            this.dtgLTULeakageSensitivity.Size = new System.Drawing.Size(300, 20);
            // 
            // grpPositionLoopMonitoring
            // 
            this.grpPositionLoopMonitoring.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPosTimeoutTime, this.dtgLTUPosTimeout, this.lblDeterminedPos, this.lblUp, this.lblDown, this.dtgLTUPosTimeoutUp, this.dtgLTUPosTimeoutDn });
            this.grpPositionLoopMonitoring.Location = new System.Drawing.Point(14, 10);
            this.grpPositionLoopMonitoring.Name = "grpPositionLoopMonitoring";
            this.grpPositionLoopMonitoring.Size = new System.Drawing.Size(420, 96);
            this.grpPositionLoopMonitoring.TabStop = false;
            this.grpPositionLoopMonitoring.Text = "DIAG_POS_LOOP_MONITORING";
            // 
            // grpFrictionAlarmDetection
            // 
            this.grpFrictionAlarmDetection.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblLowLimit1, this.lblDetermined1, this.lblHighLimit1, this.lblActualValue, this.lblKpUp, this.dtgLTUkpUpLowLim, this.dtgLTUKpUp_Determined, this.dtgLTUKpUp_HL, this.dtgKPUPActual, this.lblKpDown, this.dtgLTUkpDnLowLim, this.dtgLTUKpDn_Determined, this.dtgLTUKpDn_HL, this.dtgKPdownActual, this.lblYOffsetUp, this.dtgLTUYOffUpLowLim, this.dtgLTUYOffsetUp_Determined, this.dtgLTUYOffsetUp_HL, this.DTGoffsetUpActual, this.lblYOffsetDn, this.dtgLTUYOffDnLowLim, this.dtgLTUYOffsetDn_Determined, this.dtgLTUYOffsetDn_HL, this.dtgOffsetdownActual });
            this.grpFrictionAlarmDetection.Location = new System.Drawing.Point(14, 110);
            this.grpFrictionAlarmDetection.Name = "grpFrictionAlarmDetection";
            this.grpFrictionAlarmDetection.Size = new System.Drawing.Size(420, 150);
            this.grpFrictionAlarmDetection.TabStop = false;
            this.grpFrictionAlarmDetection.Text = "DIAG_FRICTION_ALARM_DETECTION";
            // 
            // grpStictionAlarmDetection
            // 
            this.grpStictionAlarmDetection.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblLowLimit2, this.lblDetermined2, this.lblHighLimit2, this.label1, this.lblTvUp, this.dtgLTUTvUpLowLim, this.dtgLTUTvUp_Determined, this.dtgLTUTvUp_HL, this.dtgTVupActual, this.lblTvDown, this.dtgLTUTvDnLowLim, this.dtgLTUTvDn_Determined, this.dtgLTUTvDn_HL, this.dtgTVDownActual });
            this.grpStictionAlarmDetection.Location = new System.Drawing.Point(14, 264);
            this.grpStictionAlarmDetection.Name = "grpStictionAlarmDetection";
            this.grpStictionAlarmDetection.Size = new System.Drawing.Size(420, 98);
            this.grpStictionAlarmDetection.TabStop = false;
            this.grpStictionAlarmDetection.Text = "DIAG_STICTION_ALARM_DETECTION";
            // 
            // grpPressure
            // 
            this.grpPressure.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPressureLimits, this.lblPressLowLimit, this.lblPressureHighLimit, this.lblPressureActual, this.lblUnit, this.dtgPressureLowLimit, this.dtgPressureHighLimit, this.dtgSupplyPressure, this.dtgPressureUnit });
            this.grpPressure.Location = new System.Drawing.Point(14, 366);
            this.grpPressure.Name = "grpPressure";
            this.grpPressure.Size = new System.Drawing.Size(420, 70);
            this.grpPressure.TabStop = false;
            this.grpPressure.Text = "GRP_PRESSURE";
            // 
            // grpDiagnosisLatch
            // 
            this.grpDiagnosisLatch.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtgTimeLatch });
            this.grpDiagnosisLatch.Location = new System.Drawing.Point(14, 440);
            this.grpDiagnosisLatch.Name = "grpDiagnosisLatch";
            this.grpDiagnosisLatch.Size = new System.Drawing.Size(420, 46);
            this.grpDiagnosisLatch.TabStop = false;
            this.grpDiagnosisLatch.Text = "GRP_DIAGNOSTICSLATCH";
            // 
            // gpBxLeakageSetting
            // 
            this.gpBxLeakageSetting.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtgLTULeakageSensitivity });
            this.gpBxLeakageSetting.Location = new System.Drawing.Point(14, 490);
            this.gpBxLeakageSetting.Name = "gpBxLeakageSetting";
            this.gpBxLeakageSetting.Size = new System.Drawing.Size(420, 46);
            this.gpBxLeakageSetting.TabStop = false;
            this.gpBxLeakageSetting.Text = "GRP_DIAGNOSTICSLEAKAGESETTINGS";
            // 
            // DiagnosisSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grpPositionLoopMonitoring, this.grpFrictionAlarmDetection, this.grpStictionAlarmDetection, this.grpPressure, this.grpDiagnosisLatch, this.gpBxLeakageSetting });
            this.Name = "DiagnosisSetting";
            this.Size = new System.Drawing.Size(614, 541);
            this.ResumeLayout(false);
        }
    }
}
