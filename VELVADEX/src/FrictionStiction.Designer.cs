namespace VELVADEX
{
    public sealed partial class FrictionStiction
    {
        /// <summary>
        /// The limit table (per support point: position, friction limit and stiction limit, each
        /// in its own panel), the deactivate-Py2 check box, the download button and the plot.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpFrictionSettings = new System.Windows.Forms.GroupBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblFrictionLimit = new System.Windows.Forms.Label();
            this.lblStictionLimit = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.dtgLTUP0 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgLTUF0 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel11 = new System.Windows.Forms.Panel();
            this.dtgLTUS0 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel38 = new System.Windows.Forms.Panel();
            this.dtgLTUP1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtgLTUF1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel12 = new System.Windows.Forms.Panel();
            this.dtgLTUS1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel23 = new System.Windows.Forms.Panel();
            this.dtgLTUP2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtgLTUF2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel13 = new System.Windows.Forms.Panel();
            this.dtgLTUS2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel24 = new System.Windows.Forms.Panel();
            this.dtgLTUP3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dtgLTUF3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel14 = new System.Windows.Forms.Panel();
            this.dtgLTUS3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel25 = new System.Windows.Forms.Panel();
            this.dtgLTUP4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dtgLTUF4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dtgLTUS4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel26 = new System.Windows.Forms.Panel();
            this.dtgLTUP5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtgLTUF5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel16 = new System.Windows.Forms.Panel();
            this.dtgLTUS5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel27 = new System.Windows.Forms.Panel();
            this.dtgLTUP6 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dtgLTUF6 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel17 = new System.Windows.Forms.Panel();
            this.dtgLTUS6 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel28 = new System.Windows.Forms.Panel();
            this.dtgLTUP7 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dtgLTUF7 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel18 = new System.Windows.Forms.Panel();
            this.dtgLTUS7 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel29 = new System.Windows.Forms.Panel();
            this.dtgLTUP8 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dtgLTUF8 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel19 = new System.Windows.Forms.Panel();
            this.dtgLTUS8 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel30 = new System.Windows.Forms.Panel();
            this.dtgLTUP9 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dtgLTUF9 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel20 = new System.Windows.Forms.Panel();
            this.dtgLTUS9 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel33 = new System.Windows.Forms.Panel();
            this.dtgLTUP10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel31 = new System.Windows.Forms.Panel();
            this.dtgLTUF10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.panel32 = new System.Windows.Forms.Panel();
            this.dtgLTUS10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.DTGChkDeactivatePy2 = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.dtgxyPlot1 = new VELVADEX.EDP300_XYPlot();
            this.chbxFlipGraph = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.grpFrictionSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFrictionSettings
            // 
            this.grpFrictionSettings.Controls.Add(this.panel22);
            this.grpFrictionSettings.Controls.Add(this.lblFrictionLimit);
            this.grpFrictionSettings.Controls.Add(this.lblStictionLimit);
            this.grpFrictionSettings.Controls.Add(this.panel21);
            this.grpFrictionSettings.Controls.Add(this.panel1);
            this.grpFrictionSettings.Controls.Add(this.panel11);
            this.grpFrictionSettings.Controls.Add(this.panel38);
            this.grpFrictionSettings.Controls.Add(this.panel2);
            this.grpFrictionSettings.Controls.Add(this.panel12);
            this.grpFrictionSettings.Controls.Add(this.panel23);
            this.grpFrictionSettings.Controls.Add(this.panel3);
            this.grpFrictionSettings.Controls.Add(this.panel13);
            this.grpFrictionSettings.Controls.Add(this.panel24);
            this.grpFrictionSettings.Controls.Add(this.panel4);
            this.grpFrictionSettings.Controls.Add(this.panel14);
            this.grpFrictionSettings.Controls.Add(this.panel25);
            this.grpFrictionSettings.Controls.Add(this.panel5);
            this.grpFrictionSettings.Controls.Add(this.panel15);
            this.grpFrictionSettings.Controls.Add(this.panel26);
            this.grpFrictionSettings.Controls.Add(this.panel6);
            this.grpFrictionSettings.Controls.Add(this.panel16);
            this.grpFrictionSettings.Controls.Add(this.panel27);
            this.grpFrictionSettings.Controls.Add(this.panel7);
            this.grpFrictionSettings.Controls.Add(this.panel17);
            this.grpFrictionSettings.Controls.Add(this.panel28);
            this.grpFrictionSettings.Controls.Add(this.panel8);
            this.grpFrictionSettings.Controls.Add(this.panel18);
            this.grpFrictionSettings.Controls.Add(this.panel29);
            this.grpFrictionSettings.Controls.Add(this.panel9);
            this.grpFrictionSettings.Controls.Add(this.panel19);
            this.grpFrictionSettings.Controls.Add(this.panel30);
            this.grpFrictionSettings.Controls.Add(this.panel10);
            this.grpFrictionSettings.Controls.Add(this.panel20);
            this.grpFrictionSettings.Controls.Add(this.panel33);
            this.grpFrictionSettings.Controls.Add(this.panel31);
            this.grpFrictionSettings.Controls.Add(this.panel32);
            this.grpFrictionSettings.Controls.Add(this.DTGChkDeactivatePy2);
            this.grpFrictionSettings.Controls.Add(this.btnDownload);
            this.grpFrictionSettings.Location = new System.Drawing.Point(3, 3);
            this.grpFrictionSettings.Name = "grpFrictionSettings";
            this.grpFrictionSettings.Size = new System.Drawing.Size(300, 420);
            this.grpFrictionSettings.TabIndex = 0;
            this.grpFrictionSettings.TabStop = false;
            this.grpFrictionSettings.Text = "EDD_FRICTION_DETECTION_SETTINGS";
            // 
            // panel22, lblPosition, lblFrictionLimit, lblStictionLimit: the column headings
            // 
            this.panel22.Controls.Add(this.lblPosition);
            this.panel22.Location = new System.Drawing.Point(8, 18);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(76, 20);
            this.lblPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Text = "DIA_POSITION";
            this.lblFrictionLimit.Location = new System.Drawing.Point(88, 18);
            this.lblFrictionLimit.Name = "lblFrictionLimit";
            this.lblFrictionLimit.Size = new System.Drawing.Size(100, 20);
            this.lblFrictionLimit.Text = "EDP_FR_LIMIT";
            this.lblStictionLimit.Location = new System.Drawing.Point(192, 18);
            this.lblStictionLimit.Name = "lblStictionLimit";
            this.lblStictionLimit.Size = new System.Drawing.Size(100, 20);
            this.lblStictionLimit.Text = "EDP_ST_LIMIT";
            // 
            // panel21, dtgLTUP0: Position_0
            // 
            this.panel21.Controls.Add(this.dtgLTUP0);
            this.panel21.Location = new System.Drawing.Point(8, 42);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP0.Name = "dtgLTUP0";
            this.dtgLTUP0.ObjectNameText = "Position_0";
            this.dtgLTUP0.VisibleLabel = false;
            this.dtgLTUP0.LeftText = 0;
            this.dtgLTUP0.TextWidth = 40;
            this.dtgLTUP0.ReadOnly = true;
            this.dtgLTUP0.LeftUnit = 44;
            this.dtgLTUP0.WidthUnit = 30;
            this.dtgLTUP0.CaptionUnit = "%";
            this.dtgLTUP0.TabIndex = 1;
            // 
            // panel1, dtgLTUF0: PressFrictLimit_0
            // 
            this.panel1.Controls.Add(this.dtgLTUF0);
            this.panel1.Location = new System.Drawing.Point(88, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF0.Name = "dtgLTUF0";
            this.dtgLTUF0.ObjectNameText = "PressFrictLimit_0";
            this.dtgLTUF0.VisibleLabel = false;
            this.dtgLTUF0.LeftText = 0;
            this.dtgLTUF0.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF0.SetPrecision = 2;
            this.dtgLTUF0.LeftUnit = 40;
            this.dtgLTUF0.WidthUnit = 56;
            this.dtgLTUF0.TabIndex = 2;
            // 
            // panel11, dtgLTUS0: PressStictLimit_0
            // 
            this.panel11.Controls.Add(this.dtgLTUS0);
            this.panel11.Location = new System.Drawing.Point(192, 42);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS0.Name = "dtgLTUS0";
            this.dtgLTUS0.ObjectNameText = "PressStictLimit_0";
            this.dtgLTUS0.VisibleLabel = false;
            this.dtgLTUS0.LeftText = 0;
            this.dtgLTUS0.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS0.SetPrecision = 2;
            this.dtgLTUS0.LeftUnit = 40;
            this.dtgLTUS0.WidthUnit = 56;
            this.dtgLTUS0.TabIndex = 3;
            // 
            // panel38, dtgLTUP1: Position_1
            // 
            this.panel38.Controls.Add(this.dtgLTUP1);
            this.panel38.Location = new System.Drawing.Point(8, 68);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP1.Name = "dtgLTUP1";
            this.dtgLTUP1.ObjectNameText = "Position_1";
            this.dtgLTUP1.VisibleLabel = false;
            this.dtgLTUP1.LeftText = 0;
            this.dtgLTUP1.TextWidth = 40;
            this.dtgLTUP1.ReadOnly = true;
            this.dtgLTUP1.LeftUnit = 44;
            this.dtgLTUP1.WidthUnit = 30;
            this.dtgLTUP1.CaptionUnit = "%";
            this.dtgLTUP1.TabIndex = 4;
            // 
            // panel2, dtgLTUF1: PressFrictLimit_1
            // 
            this.panel2.Controls.Add(this.dtgLTUF1);
            this.panel2.Location = new System.Drawing.Point(88, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF1.Name = "dtgLTUF1";
            this.dtgLTUF1.ObjectNameText = "PressFrictLimit_1";
            this.dtgLTUF1.VisibleLabel = false;
            this.dtgLTUF1.LeftText = 0;
            this.dtgLTUF1.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF1.SetPrecision = 2;
            this.dtgLTUF1.LeftUnit = 40;
            this.dtgLTUF1.WidthUnit = 56;
            this.dtgLTUF1.TabIndex = 5;
            // 
            // panel12, dtgLTUS1: PressStictLimit_1
            // 
            this.panel12.Controls.Add(this.dtgLTUS1);
            this.panel12.Location = new System.Drawing.Point(192, 68);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS1.Name = "dtgLTUS1";
            this.dtgLTUS1.ObjectNameText = "PressStictLimit_1";
            this.dtgLTUS1.VisibleLabel = false;
            this.dtgLTUS1.LeftText = 0;
            this.dtgLTUS1.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS1.SetPrecision = 2;
            this.dtgLTUS1.LeftUnit = 40;
            this.dtgLTUS1.WidthUnit = 56;
            this.dtgLTUS1.TabIndex = 6;
            // 
            // panel23, dtgLTUP2: Position_2
            // 
            this.panel23.Controls.Add(this.dtgLTUP2);
            this.panel23.Location = new System.Drawing.Point(8, 94);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP2.Name = "dtgLTUP2";
            this.dtgLTUP2.ObjectNameText = "Position_2";
            this.dtgLTUP2.VisibleLabel = false;
            this.dtgLTUP2.LeftText = 0;
            this.dtgLTUP2.TextWidth = 40;
            this.dtgLTUP2.ReadOnly = true;
            this.dtgLTUP2.LeftUnit = 44;
            this.dtgLTUP2.WidthUnit = 30;
            this.dtgLTUP2.CaptionUnit = "%";
            this.dtgLTUP2.TabIndex = 7;
            // 
            // panel3, dtgLTUF2: PressFrictLimit_2
            // 
            this.panel3.Controls.Add(this.dtgLTUF2);
            this.panel3.Location = new System.Drawing.Point(88, 94);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF2.Name = "dtgLTUF2";
            this.dtgLTUF2.ObjectNameText = "PressFrictLimit_2";
            this.dtgLTUF2.VisibleLabel = false;
            this.dtgLTUF2.LeftText = 0;
            this.dtgLTUF2.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF2.SetPrecision = 2;
            this.dtgLTUF2.LeftUnit = 40;
            this.dtgLTUF2.WidthUnit = 56;
            this.dtgLTUF2.TabIndex = 8;
            // 
            // panel13, dtgLTUS2: PressStictLimit_2
            // 
            this.panel13.Controls.Add(this.dtgLTUS2);
            this.panel13.Location = new System.Drawing.Point(192, 94);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS2.Name = "dtgLTUS2";
            this.dtgLTUS2.ObjectNameText = "PressStictLimit_2";
            this.dtgLTUS2.VisibleLabel = false;
            this.dtgLTUS2.LeftText = 0;
            this.dtgLTUS2.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS2.SetPrecision = 2;
            this.dtgLTUS2.LeftUnit = 40;
            this.dtgLTUS2.WidthUnit = 56;
            this.dtgLTUS2.TabIndex = 9;
            // 
            // panel24, dtgLTUP3: Position_3
            // 
            this.panel24.Controls.Add(this.dtgLTUP3);
            this.panel24.Location = new System.Drawing.Point(8, 120);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP3.Name = "dtgLTUP3";
            this.dtgLTUP3.ObjectNameText = "Position_3";
            this.dtgLTUP3.VisibleLabel = false;
            this.dtgLTUP3.LeftText = 0;
            this.dtgLTUP3.TextWidth = 40;
            this.dtgLTUP3.ReadOnly = true;
            this.dtgLTUP3.LeftUnit = 44;
            this.dtgLTUP3.WidthUnit = 30;
            this.dtgLTUP3.CaptionUnit = "%";
            this.dtgLTUP3.TabIndex = 10;
            // 
            // panel4, dtgLTUF3: PressFrictLimit_3
            // 
            this.panel4.Controls.Add(this.dtgLTUF3);
            this.panel4.Location = new System.Drawing.Point(88, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF3.Name = "dtgLTUF3";
            this.dtgLTUF3.ObjectNameText = "PressFrictLimit_3";
            this.dtgLTUF3.VisibleLabel = false;
            this.dtgLTUF3.LeftText = 0;
            this.dtgLTUF3.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF3.SetPrecision = 2;
            this.dtgLTUF3.LeftUnit = 40;
            this.dtgLTUF3.WidthUnit = 56;
            this.dtgLTUF3.TabIndex = 11;
            // 
            // panel14, dtgLTUS3: PressStictLimit_3
            // 
            this.panel14.Controls.Add(this.dtgLTUS3);
            this.panel14.Location = new System.Drawing.Point(192, 120);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS3.Name = "dtgLTUS3";
            this.dtgLTUS3.ObjectNameText = "PressStictLimit_3";
            this.dtgLTUS3.VisibleLabel = false;
            this.dtgLTUS3.LeftText = 0;
            this.dtgLTUS3.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS3.SetPrecision = 2;
            this.dtgLTUS3.LeftUnit = 40;
            this.dtgLTUS3.WidthUnit = 56;
            this.dtgLTUS3.TabIndex = 12;
            // 
            // panel25, dtgLTUP4: Position_4
            // 
            this.panel25.Controls.Add(this.dtgLTUP4);
            this.panel25.Location = new System.Drawing.Point(8, 146);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP4.Name = "dtgLTUP4";
            this.dtgLTUP4.ObjectNameText = "Position_4";
            this.dtgLTUP4.VisibleLabel = false;
            this.dtgLTUP4.LeftText = 0;
            this.dtgLTUP4.TextWidth = 40;
            this.dtgLTUP4.ReadOnly = true;
            this.dtgLTUP4.LeftUnit = 44;
            this.dtgLTUP4.WidthUnit = 30;
            this.dtgLTUP4.CaptionUnit = "%";
            this.dtgLTUP4.TabIndex = 13;
            // 
            // panel5, dtgLTUF4: PressFrictLimit_4
            // 
            this.panel5.Controls.Add(this.dtgLTUF4);
            this.panel5.Location = new System.Drawing.Point(88, 146);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF4.Name = "dtgLTUF4";
            this.dtgLTUF4.ObjectNameText = "PressFrictLimit_4";
            this.dtgLTUF4.VisibleLabel = false;
            this.dtgLTUF4.LeftText = 0;
            this.dtgLTUF4.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF4.SetPrecision = 2;
            this.dtgLTUF4.LeftUnit = 40;
            this.dtgLTUF4.WidthUnit = 56;
            this.dtgLTUF4.TabIndex = 14;
            // 
            // panel15, dtgLTUS4: PressStictLimit_4
            // 
            this.panel15.Controls.Add(this.dtgLTUS4);
            this.panel15.Location = new System.Drawing.Point(192, 146);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS4.Name = "dtgLTUS4";
            this.dtgLTUS4.ObjectNameText = "PressStictLimit_4";
            this.dtgLTUS4.VisibleLabel = false;
            this.dtgLTUS4.LeftText = 0;
            this.dtgLTUS4.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS4.SetPrecision = 2;
            this.dtgLTUS4.LeftUnit = 40;
            this.dtgLTUS4.WidthUnit = 56;
            this.dtgLTUS4.TabIndex = 15;
            // 
            // panel26, dtgLTUP5: Position_5
            // 
            this.panel26.Controls.Add(this.dtgLTUP5);
            this.panel26.Location = new System.Drawing.Point(8, 172);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP5.Name = "dtgLTUP5";
            this.dtgLTUP5.ObjectNameText = "Position_5";
            this.dtgLTUP5.VisibleLabel = false;
            this.dtgLTUP5.LeftText = 0;
            this.dtgLTUP5.TextWidth = 40;
            this.dtgLTUP5.ReadOnly = true;
            this.dtgLTUP5.LeftUnit = 44;
            this.dtgLTUP5.WidthUnit = 30;
            this.dtgLTUP5.CaptionUnit = "%";
            this.dtgLTUP5.TabIndex = 16;
            // 
            // panel6, dtgLTUF5: PressFrictLimit_5
            // 
            this.panel6.Controls.Add(this.dtgLTUF5);
            this.panel6.Location = new System.Drawing.Point(88, 172);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF5.Name = "dtgLTUF5";
            this.dtgLTUF5.ObjectNameText = "PressFrictLimit_5";
            this.dtgLTUF5.VisibleLabel = false;
            this.dtgLTUF5.LeftText = 0;
            this.dtgLTUF5.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF5.SetPrecision = 2;
            this.dtgLTUF5.LeftUnit = 40;
            this.dtgLTUF5.WidthUnit = 56;
            this.dtgLTUF5.TabIndex = 17;
            // 
            // panel16, dtgLTUS5: PressStictLimit_5
            // 
            this.panel16.Controls.Add(this.dtgLTUS5);
            this.panel16.Location = new System.Drawing.Point(192, 172);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS5.Name = "dtgLTUS5";
            this.dtgLTUS5.ObjectNameText = "PressStictLimit_5";
            this.dtgLTUS5.VisibleLabel = false;
            this.dtgLTUS5.LeftText = 0;
            this.dtgLTUS5.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS5.SetPrecision = 2;
            this.dtgLTUS5.LeftUnit = 40;
            this.dtgLTUS5.WidthUnit = 56;
            this.dtgLTUS5.TabIndex = 18;
            // 
            // panel27, dtgLTUP6: Position_6
            // 
            this.panel27.Controls.Add(this.dtgLTUP6);
            this.panel27.Location = new System.Drawing.Point(8, 198);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP6.Name = "dtgLTUP6";
            this.dtgLTUP6.ObjectNameText = "Position_6";
            this.dtgLTUP6.VisibleLabel = false;
            this.dtgLTUP6.LeftText = 0;
            this.dtgLTUP6.TextWidth = 40;
            this.dtgLTUP6.ReadOnly = true;
            this.dtgLTUP6.LeftUnit = 44;
            this.dtgLTUP6.WidthUnit = 30;
            this.dtgLTUP6.CaptionUnit = "%";
            this.dtgLTUP6.TabIndex = 19;
            // 
            // panel7, dtgLTUF6: PressFrictLimit_6
            // 
            this.panel7.Controls.Add(this.dtgLTUF6);
            this.panel7.Location = new System.Drawing.Point(88, 198);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF6.Name = "dtgLTUF6";
            this.dtgLTUF6.ObjectNameText = "PressFrictLimit_6";
            this.dtgLTUF6.VisibleLabel = false;
            this.dtgLTUF6.LeftText = 0;
            this.dtgLTUF6.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF6.SetPrecision = 2;
            this.dtgLTUF6.LeftUnit = 40;
            this.dtgLTUF6.WidthUnit = 56;
            this.dtgLTUF6.TabIndex = 20;
            // 
            // panel17, dtgLTUS6: PressStictLimit_6
            // 
            this.panel17.Controls.Add(this.dtgLTUS6);
            this.panel17.Location = new System.Drawing.Point(192, 198);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS6.Name = "dtgLTUS6";
            this.dtgLTUS6.ObjectNameText = "PressStictLimit_6";
            this.dtgLTUS6.VisibleLabel = false;
            this.dtgLTUS6.LeftText = 0;
            this.dtgLTUS6.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS6.SetPrecision = 2;
            this.dtgLTUS6.LeftUnit = 40;
            this.dtgLTUS6.WidthUnit = 56;
            this.dtgLTUS6.TabIndex = 21;
            // 
            // panel28, dtgLTUP7: Position_7
            // 
            this.panel28.Controls.Add(this.dtgLTUP7);
            this.panel28.Location = new System.Drawing.Point(8, 224);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP7.Name = "dtgLTUP7";
            this.dtgLTUP7.ObjectNameText = "Position_7";
            this.dtgLTUP7.VisibleLabel = false;
            this.dtgLTUP7.LeftText = 0;
            this.dtgLTUP7.TextWidth = 40;
            this.dtgLTUP7.ReadOnly = true;
            this.dtgLTUP7.LeftUnit = 44;
            this.dtgLTUP7.WidthUnit = 30;
            this.dtgLTUP7.CaptionUnit = "%";
            this.dtgLTUP7.TabIndex = 22;
            // 
            // panel8, dtgLTUF7: PressFrictLimit_7
            // 
            this.panel8.Controls.Add(this.dtgLTUF7);
            this.panel8.Location = new System.Drawing.Point(88, 224);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF7.Name = "dtgLTUF7";
            this.dtgLTUF7.ObjectNameText = "PressFrictLimit_7";
            this.dtgLTUF7.VisibleLabel = false;
            this.dtgLTUF7.LeftText = 0;
            this.dtgLTUF7.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF7.SetPrecision = 2;
            this.dtgLTUF7.LeftUnit = 40;
            this.dtgLTUF7.WidthUnit = 56;
            this.dtgLTUF7.TabIndex = 23;
            // 
            // panel18, dtgLTUS7: PressStictLimit_7
            // 
            this.panel18.Controls.Add(this.dtgLTUS7);
            this.panel18.Location = new System.Drawing.Point(192, 224);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS7.Name = "dtgLTUS7";
            this.dtgLTUS7.ObjectNameText = "PressStictLimit_7";
            this.dtgLTUS7.VisibleLabel = false;
            this.dtgLTUS7.LeftText = 0;
            this.dtgLTUS7.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS7.SetPrecision = 2;
            this.dtgLTUS7.LeftUnit = 40;
            this.dtgLTUS7.WidthUnit = 56;
            this.dtgLTUS7.TabIndex = 24;
            // 
            // panel29, dtgLTUP8: Position_8
            // 
            this.panel29.Controls.Add(this.dtgLTUP8);
            this.panel29.Location = new System.Drawing.Point(8, 250);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP8.Name = "dtgLTUP8";
            this.dtgLTUP8.ObjectNameText = "Position_8";
            this.dtgLTUP8.VisibleLabel = false;
            this.dtgLTUP8.LeftText = 0;
            this.dtgLTUP8.TextWidth = 40;
            this.dtgLTUP8.ReadOnly = true;
            this.dtgLTUP8.LeftUnit = 44;
            this.dtgLTUP8.WidthUnit = 30;
            this.dtgLTUP8.CaptionUnit = "%";
            this.dtgLTUP8.TabIndex = 25;
            // 
            // panel9, dtgLTUF8: PressFrictLimit_8
            // 
            this.panel9.Controls.Add(this.dtgLTUF8);
            this.panel9.Location = new System.Drawing.Point(88, 250);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF8.Name = "dtgLTUF8";
            this.dtgLTUF8.ObjectNameText = "PressFrictLimit_8";
            this.dtgLTUF8.VisibleLabel = false;
            this.dtgLTUF8.LeftText = 0;
            this.dtgLTUF8.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF8.SetPrecision = 2;
            this.dtgLTUF8.LeftUnit = 40;
            this.dtgLTUF8.WidthUnit = 56;
            this.dtgLTUF8.TabIndex = 26;
            // 
            // panel19, dtgLTUS8: PressStictLimit_8
            // 
            this.panel19.Controls.Add(this.dtgLTUS8);
            this.panel19.Location = new System.Drawing.Point(192, 250);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS8.Name = "dtgLTUS8";
            this.dtgLTUS8.ObjectNameText = "PressStictLimit_8";
            this.dtgLTUS8.VisibleLabel = false;
            this.dtgLTUS8.LeftText = 0;
            this.dtgLTUS8.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS8.SetPrecision = 2;
            this.dtgLTUS8.LeftUnit = 40;
            this.dtgLTUS8.WidthUnit = 56;
            this.dtgLTUS8.TabIndex = 27;
            // 
            // panel30, dtgLTUP9: Position_9
            // 
            this.panel30.Controls.Add(this.dtgLTUP9);
            this.panel30.Location = new System.Drawing.Point(8, 276);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP9.Name = "dtgLTUP9";
            this.dtgLTUP9.ObjectNameText = "Position_9";
            this.dtgLTUP9.VisibleLabel = false;
            this.dtgLTUP9.LeftText = 0;
            this.dtgLTUP9.TextWidth = 40;
            this.dtgLTUP9.ReadOnly = true;
            this.dtgLTUP9.LeftUnit = 44;
            this.dtgLTUP9.WidthUnit = 30;
            this.dtgLTUP9.CaptionUnit = "%";
            this.dtgLTUP9.TabIndex = 28;
            // 
            // panel10, dtgLTUF9: PressFrictLimit_9
            // 
            this.panel10.Controls.Add(this.dtgLTUF9);
            this.panel10.Location = new System.Drawing.Point(88, 276);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF9.Name = "dtgLTUF9";
            this.dtgLTUF9.ObjectNameText = "PressFrictLimit_9";
            this.dtgLTUF9.VisibleLabel = false;
            this.dtgLTUF9.LeftText = 0;
            this.dtgLTUF9.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF9.SetPrecision = 2;
            this.dtgLTUF9.LeftUnit = 40;
            this.dtgLTUF9.WidthUnit = 56;
            this.dtgLTUF9.TabIndex = 29;
            // 
            // panel20, dtgLTUS9: PressStictLimit_9
            // 
            this.panel20.Controls.Add(this.dtgLTUS9);
            this.panel20.Location = new System.Drawing.Point(192, 276);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS9.Name = "dtgLTUS9";
            this.dtgLTUS9.ObjectNameText = "PressStictLimit_9";
            this.dtgLTUS9.VisibleLabel = false;
            this.dtgLTUS9.LeftText = 0;
            this.dtgLTUS9.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS9.SetPrecision = 2;
            this.dtgLTUS9.LeftUnit = 40;
            this.dtgLTUS9.WidthUnit = 56;
            this.dtgLTUS9.TabIndex = 30;
            // 
            // panel33, dtgLTUP10: Position_10
            // 
            this.panel33.Controls.Add(this.dtgLTUP10);
            this.panel33.Location = new System.Drawing.Point(8, 302);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(76, 22);
            this.dtgLTUP10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUP10.Name = "dtgLTUP10";
            this.dtgLTUP10.ObjectNameText = "Position_10";
            this.dtgLTUP10.VisibleLabel = false;
            this.dtgLTUP10.LeftText = 0;
            this.dtgLTUP10.TextWidth = 40;
            this.dtgLTUP10.ReadOnly = true;
            this.dtgLTUP10.LeftUnit = 44;
            this.dtgLTUP10.WidthUnit = 30;
            this.dtgLTUP10.CaptionUnit = "%";
            this.dtgLTUP10.TabIndex = 31;
            // 
            // panel31, dtgLTUF10: PressFrictLimit_10
            // 
            this.panel31.Controls.Add(this.dtgLTUF10);
            this.panel31.Location = new System.Drawing.Point(88, 302);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUF10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUF10.Name = "dtgLTUF10";
            this.dtgLTUF10.ObjectNameText = "PressFrictLimit_10";
            this.dtgLTUF10.VisibleLabel = false;
            this.dtgLTUF10.LeftText = 0;
            this.dtgLTUF10.ObjectNameUnit = "PressureUnit";
            this.dtgLTUF10.SetPrecision = 2;
            this.dtgLTUF10.LeftUnit = 40;
            this.dtgLTUF10.WidthUnit = 56;
            this.dtgLTUF10.TabIndex = 32;
            // 
            // panel32, dtgLTUS10: PressStictLimit_10
            // 
            this.panel32.Controls.Add(this.dtgLTUS10);
            this.panel32.Location = new System.Drawing.Point(192, 302);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(100, 22);
            this.dtgLTUS10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLTUS10.Name = "dtgLTUS10";
            this.dtgLTUS10.ObjectNameText = "PressStictLimit_10";
            this.dtgLTUS10.VisibleLabel = false;
            this.dtgLTUS10.LeftText = 0;
            this.dtgLTUS10.ObjectNameUnit = "PressureUnit";
            this.dtgLTUS10.SetPrecision = 2;
            this.dtgLTUS10.LeftUnit = 40;
            this.dtgLTUS10.WidthUnit = 56;
            this.dtgLTUS10.TabIndex = 33;
            // 
            // DTGChkDeactivatePy2
            // 
            this.DTGChkDeactivatePy2.CaptionTextID = "DTM_DEACTIVATE_PY2";
            this.DTGChkDeactivatePy2.Location = new System.Drawing.Point(8, 332);
            this.DTGChkDeactivatePy2.Name = "DTGChkDeactivatePy2";
            this.DTGChkDeactivatePy2.ObjectNameCheck = "Pressure_DeactivateY2";
            this.DTGChkDeactivatePy2.Size = new System.Drawing.Size(284, 20);
            this.DTGChkDeactivatePy2.TabIndex = 34;
            this.DTGChkDeactivatePy2.Text = "DTM_DEACTIVATE_PY2";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(8, 362);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(150, 26);
            this.btnDownload.TabIndex = 35;
            this.btnDownload.Text = "FRIC_STICT_SAVE_LIMITS";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // dtgxyPlot1
            // 
            this.dtgxyPlot1.Location = new System.Drawing.Point(310, 8);
            this.dtgxyPlot1.Name = "dtgxyPlot1";
            this.dtgxyPlot1.Size = new System.Drawing.Size(540, 415);
            this.dtgxyPlot1.TabIndex = 36;
            // 
            // chbxFlipGraph: checked as the view starts (position on the X axis)
            // 
            this.chbxFlipGraph.AutoSize = true;
            this.chbxFlipGraph.Checked = true;
            this.chbxFlipGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxFlipGraph.Location = new System.Drawing.Point(310, 430);
            this.chbxFlipGraph.Name = "chbxFlipGraph";
            this.chbxFlipGraph.Size = new System.Drawing.Size(122, 17);
            this.chbxFlipGraph.TabIndex = 37;
            this.chbxFlipGraph.Text = "DTM_FLIP_GRAPH";
            this.chbxFlipGraph.UseVisualStyleBackColor = true;
            this.chbxFlipGraph.CheckStateChanged += new System.EventHandler(this.ChbxFlipGraphCheckStateChanged);
            // 
            // pictureBox2, lblInfo
            // 
            this.pictureBox2.Location = new System.Drawing.Point(8, 432);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabStop = false;
            this.lblInfo.Location = new System.Drawing.Point(30, 430);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(270, 40);
            this.lblInfo.Text = "FRIC_STIC_INFO";
            // 
            // FrictionStiction
            // 
            this.Controls.Add(this.grpFrictionSettings);
            this.Controls.Add(this.dtgxyPlot1);
            this.Controls.Add(this.chbxFlipGraph);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblInfo);
            this.Name = "FrictionStiction";
            this.Size = new System.Drawing.Size(863, 480);
            this.grpFrictionSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
