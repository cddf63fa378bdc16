namespace VELVADEX
{
    sealed partial class TrendHistogram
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
            this.grpConfigure = new System.Windows.Forms.GroupBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.dtgLCUTimeFrame = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.dtgLTUTimeWinSet2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUTimeWinSet1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTrendHistogram = new VELVADEX.EDP300_XYPlot();
            this.grpConfigure.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConfigure
            // 
            this.grpConfigure.Controls.Add(this.btnUpdate);
            this.grpConfigure.Controls.Add(this.dtgLCUTimeFrame);
            this.grpConfigure.Controls.Add(this.btnReset);
            this.grpConfigure.Controls.Add(this.btnChange);
            this.grpConfigure.Controls.Add(this.dtgLTUTimeWinSet2);
            this.grpConfigure.Controls.Add(this.dtgLTUTimeWinSet1);
            this.grpConfigure.Location = new System.Drawing.Point(14, 17);
            this.grpConfigure.Name = "grpConfigure";
            this.grpConfigure.Size = new System.Drawing.Size(648, 75);
            this.grpConfigure.TabIndex = 0;
            this.grpConfigure.TabStop = false;
            this.grpConfigure.Text = "EDP_CONFIGURE";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(472, 45);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "BTN_LOAD";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.BtnUpdateClick);
            // 
            // dtgLCUTimeFrame
            // 
            this.dtgLCUTimeFrame.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTimeFrame.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTimeFrame.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUTimeFrame.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUTimeFrame.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUTimeFrame.CaptionLabel = "EDP_SELECT_PARAM";
            this.dtgLCUTimeFrame.CaptionUnit = null;
            this.dtgLCUTimeFrame.ComboWidth = 280;
            this.dtgLCUTimeFrame.CycleTimeCombo = 0;
            this.dtgLCUTimeFrame.DataSource = null;
            this.dtgLCUTimeFrame.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUTimeFrame.DropDownHeight = 106;
            this.dtgLCUTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUTimeFrame.DropDownWidth = 95;
            this.dtgLCUTimeFrame.Editable = true;
            this.dtgLCUTimeFrame.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUTimeFrame.FormatInfo = null;
            this.dtgLCUTimeFrame.FormattingEnabled = true;
            this.dtgLCUTimeFrame.IntegralHeight = true;
            this.dtgLCUTimeFrame.ItemHeight = 13;
            this.dtgLCUTimeFrame.LabelTextId = "EDP_SELECT_PARAM";
            this.dtgLCUTimeFrame.LeftCombo = 140;
            this.dtgLCUTimeFrame.LeftLabel = 0;
            this.dtgLCUTimeFrame.LeftUnit = 426;
            this.dtgLCUTimeFrame.Location = new System.Drawing.Point(6, 45);
            this.dtgLCUTimeFrame.MaxDropDownItems = 8;
            this.dtgLCUTimeFrame.MaxLength = 0;
            this.dtgLCUTimeFrame.Name = "dtgLCUTimeFrame";
            this.dtgLCUTimeFrame.ObjectNameCombo = "dummyTrendHistParamSelection";
            this.dtgLCUTimeFrame.ObjectNameUnit = "";
            this.dtgLCUTimeFrame.RegisterStatusCombo = false;
            this.dtgLCUTimeFrame.RegisterStatusUnit = false;
            this.dtgLCUTimeFrame.SelectedIndex = -1;
            this.dtgLCUTimeFrame.SelectedItem = null;
            this.dtgLCUTimeFrame.SelectedValue = null;
            this.dtgLCUTimeFrame.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ParameterFrame;
            this.dtgLCUTimeFrame.ShowIcon = false;
            this.dtgLCUTimeFrame.Size = new System.Drawing.Size(432, 21);
            this.dtgLCUTimeFrame.Sorted = false;
            this.dtgLCUTimeFrame.SuppressResize = true;
            this.dtgLCUTimeFrame.TabIndex = 2;
            this.dtgLCUTimeFrame.ToolTipIcon = null;
            this.dtgLCUTimeFrame.ToolTipText = "";
            this.dtgLCUTimeFrame.UnitTextId = "";
            this.dtgLCUTimeFrame.VisibleLabel = true;
            this.dtgLCUTimeFrame.VisibleUnit = true;
            this.dtgLCUTimeFrame.WidthLabel = 110;
            this.dtgLCUTimeFrame.WidthUnit = 5;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(553, 45);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "BTN_RESET";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.BtnResetClick);
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(553, 16);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 6;
            this.btnChange.Text = "BTN_CHANGE";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.BtnChangeClick);
            // 
            // dtgLTUTimeWinSet2
            // 
            this.dtgLTUTimeWinSet2.AcceptsReturn = false;
            this.dtgLTUTimeWinSet2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTimeWinSet2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTimeWinSet2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUTimeWinSet2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUTimeWinSet2.AutoSize = true;
            this.dtgLTUTimeWinSet2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUTimeWinSet2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUTimeWinSet2.CaptionLabel = "";
            this.dtgLTUTimeWinSet2.CaptionUnit = "EDP_DAYS";
            this.dtgLTUTimeWinSet2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUTimeWinSet2.CycleTimeText = 0;
            this.dtgLTUTimeWinSet2.CycleTimeUnit = 0;
            this.dtgLTUTimeWinSet2.HideSelection = true;
            this.dtgLTUTimeWinSet2.LabelTextId = "";
            this.dtgLTUTimeWinSet2.LeftLabel = 0;
            this.dtgLTUTimeWinSet2.LeftText = 35;
            this.dtgLTUTimeWinSet2.LeftUnit = 131;
            this.dtgLTUTimeWinSet2.Lines = new string[0];
            this.dtgLTUTimeWinSet2.Location = new System.Drawing.Point(308, 19);
            this.dtgLTUTimeWinSet2.MaxLength = 32767;
            this.dtgLTUTimeWinSet2.MaxLimt = "";
            this.dtgLTUTimeWinSet2.MinLimt = "";
            this.dtgLTUTimeWinSet2.Multiline = false;
            this.dtgLTUTimeWinSet2.Name = "dtgLTUTimeWinSet2";
            this.dtgLTUTimeWinSet2.ObjectNameDispVal = "dispHistogramTWDays";
            this.dtgLTUTimeWinSet2.ObjectNameText = "histogramTWDays";
            this.dtgLTUTimeWinSet2.ObjectNameUnit = "";
            this.dtgLTUTimeWinSet2.PasswordChar = '\0';
            this.dtgLTUTimeWinSet2.ReadOnly = false;
            this.dtgLTUTimeWinSet2.RegisterStatusText = false;
            this.dtgLTUTimeWinSet2.RegisterStatusUnit = false;
            this.dtgLTUTimeWinSet2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUTimeWinSet2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterFrame;
            this.dtgLTUTimeWinSet2.SetPrecision = 0;
            this.dtgLTUTimeWinSet2.ShowIcon = true;
            this.dtgLTUTimeWinSet2.Size = new System.Drawing.Size(180, 20);
            this.dtgLTUTimeWinSet2.SuppressResize = true;
            this.dtgLTUTimeWinSet2.TabIndex = 1;
            this.dtgLTUTimeWinSet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUTimeWinSet2.TextWidth = 90;
            this.dtgLTUTimeWinSet2.ToolTipIcon = null;
            this.dtgLTUTimeWinSet2.ToolTipText = "TOOLTIP_EDP_DIAG_CHANGE_TIME";
            this.dtgLTUTimeWinSet2.UnitTextId = "EDP_DAYS";
            this.dtgLTUTimeWinSet2.UseSystemPasswordChar = false;
            this.dtgLTUTimeWinSet2.VisibleLabel = true;
            this.dtgLTUTimeWinSet2.VisibleUnit = true;
            this.dtgLTUTimeWinSet2.WidthLabel = 5;
            this.dtgLTUTimeWinSet2.WidthUnit = 50;
            this.dtgLTUTimeWinSet2.WordWrap = true;
            // 
            // dtgLTUTimeWinSet1
            // 
            this.dtgLTUTimeWinSet1.AcceptsReturn = false;
            this.dtgLTUTimeWinSet1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTimeWinSet1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUTimeWinSet1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUTimeWinSet1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUTimeWinSet1.AutoSize = true;
            this.dtgLTUTimeWinSet1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUTimeWinSet1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUTimeWinSet1.CaptionLabel = "EDP_TIME_WINDOW_SET";
            this.dtgLTUTimeWinSet1.CaptionUnit = "EDP_HOURS";
            this.dtgLTUTimeWinSet1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUTimeWinSet1.CycleTimeText = 0;
            this.dtgLTUTimeWinSet1.CycleTimeUnit = 0;
            this.dtgLTUTimeWinSet1.HideSelection = true;
            this.dtgLTUTimeWinSet1.LabelTextId = "EDP_TIME_WINDOW_SET";
            this.dtgLTUTimeWinSet1.LeftLabel = 0;
            this.dtgLTUTimeWinSet1.LeftText = 140;
            this.dtgLTUTimeWinSet1.LeftUnit = 236;
            this.dtgLTUTimeWinSet1.Lines = new string[0];
            this.dtgLTUTimeWinSet1.Location = new System.Drawing.Point(6, 19);
            this.dtgLTUTimeWinSet1.MaxLength = 32767;
            this.dtgLTUTimeWinSet1.MaxLimt = "";
            this.dtgLTUTimeWinSet1.MinLimt = "";
            this.dtgLTUTimeWinSet1.Multiline = false;
            this.dtgLTUTimeWinSet1.Name = "dtgLTUTimeWinSet1";
            this.dtgLTUTimeWinSet1.ObjectNameDispVal = "dispHistogramTWHrs";
            this.dtgLTUTimeWinSet1.ObjectNameText = "histogramTWHrs";
            this.dtgLTUTimeWinSet1.ObjectNameUnit = "";
            this.dtgLTUTimeWinSet1.PasswordChar = '\0';
            this.dtgLTUTimeWinSet1.ReadOnly = false;
            this.dtgLTUTimeWinSet1.RegisterStatusText = false;
            this.dtgLTUTimeWinSet1.RegisterStatusUnit = false;
            this.dtgLTUTimeWinSet1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUTimeWinSet1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParameterFrame;
            this.dtgLTUTimeWinSet1.SetPrecision = 0;
            this.dtgLTUTimeWinSet1.ShowIcon = true;
            this.dtgLTUTimeWinSet1.Size = new System.Drawing.Size(287, 20);
            this.dtgLTUTimeWinSet1.SuppressResize = true;
            this.dtgLTUTimeWinSet1.TabIndex = 0;
            this.dtgLTUTimeWinSet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUTimeWinSet1.TextWidth = 90;
            this.dtgLTUTimeWinSet1.ToolTipIcon = null;
            this.dtgLTUTimeWinSet1.ToolTipText = "TOOLTIP_EDP_DIAG_CHANGE_TIME";
            this.dtgLTUTimeWinSet1.UnitTextId = "";
            this.dtgLTUTimeWinSet1.UseSystemPasswordChar = false;
            this.dtgLTUTimeWinSet1.VisibleLabel = true;
            this.dtgLTUTimeWinSet1.VisibleUnit = true;
            this.dtgLTUTimeWinSet1.WidthLabel = 110;
            this.dtgLTUTimeWinSet1.WidthUnit = 50;
            this.dtgLTUTimeWinSet1.WordWrap = true;
            // 
            // dtgTrendHistogram
            // 
            this.dtgTrendHistogram.AreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgTrendHistogram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgTrendHistogram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgTrendHistogram.ChartBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgTrendHistogram.ChartName = "";
            this.dtgTrendHistogram.EnableZoom = true;
            this.dtgTrendHistogram.GroupName = "";
            this.dtgTrendHistogram.Histogram = true;
            this.dtgTrendHistogram.LegendPosition = VELVADEX.EnumLegendPosition.Bottom;
            this.dtgTrendHistogram.Location = new System.Drawing.Point(14, 99);
            this.dtgTrendHistogram.Name = "dtgTrendHistogram";
            this.dtgTrendHistogram.Size = new System.Drawing.Size(648, 417);
            this.dtgTrendHistogram.TabIndex = 1;
            this.dtgTrendHistogram.VisibleChartTitle = true;
            this.dtgTrendHistogram.VisibleLegend = true;
            this.dtgTrendHistogram.VisibleLegendCheckBox = false;
            this.dtgTrendHistogram.VisibleSeriesName = false;
            this.dtgTrendHistogram.VisibleToolbar = true;
            this.dtgTrendHistogram.VisibleUploadButton = true;
            this.dtgTrendHistogram.XAxisRangeType = VELVADEX.EnumPrimaryAxisRangeType.Auto;
            this.dtgTrendHistogram.XAxisTitle = "X Axis Title";
            this.dtgTrendHistogram.YAxisRangeType = VELVADEX.EnumPrimaryAxisRangeType.Auto;
            this.dtgTrendHistogram.YAxisTitle = "Y Axis Title";
            this.dtgTrendHistogram.ReadCurveFromDevice += new System.EventHandler(this.DtgTrendHistogramReadCurveFromDevice);
            // 
            // TrendHistogram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtgTrendHistogram);
            this.Controls.Add(this.grpConfigure);
            this.Name = "TrendHistogram";
            this.Size = new System.Drawing.Size(669, 519);
            this.grpConfigure.ResumeLayout(false);
            this.grpConfigure.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpConfigure;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnChange;
        private global::DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUTimeWinSet2;
        private global::DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUTimeWinSet1;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUTimeFrame;
        private System.Windows.Forms.Button btnUpdate;
        private EDP300_XYPlot dtgTrendHistogram;
    }
}
