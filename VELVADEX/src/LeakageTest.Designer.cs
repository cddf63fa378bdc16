namespace VELVADEX
{
    partial class LeakageTest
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
            this.grpLeakageTest = new System.Windows.Forms.GroupBox();
            this.txtTextResult = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.grpLeakageTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLeakageTest
            // 
            this.grpLeakageTest.Controls.Add(this.txtTextResult);
            this.grpLeakageTest.Controls.Add(this.btnStop);
            this.grpLeakageTest.Controls.Add(this.btnPrint);
            this.grpLeakageTest.Controls.Add(this.btnStart);
            this.grpLeakageTest.Location = new System.Drawing.Point(14, 8);
            this.grpLeakageTest.Name = "grpLeakageTest";
            this.grpLeakageTest.Size = new System.Drawing.Size(294, 109);
            this.grpLeakageTest.TabIndex = 0;
            this.grpLeakageTest.TabStop = false;
            this.grpLeakageTest.Text = "DTM_LEAKAGETEST";
            // 
            // txtTextResult
            // 
            this.txtTextResult.AcceptsReturn = false;
            this.txtTextResult.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTextResult.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTextResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTextResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTextResult.AutoSize = true;
            this.txtTextResult.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTextResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTextResult.CaptionLabel = "DTM_TESTRESULT";
            this.txtTextResult.CaptionUnit = "";
            this.txtTextResult.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTextResult.CycleTimeText = ((short)(0));
            this.txtTextResult.CycleTimeUnit = ((short)(0));
            this.txtTextResult.HideSelection = true;
            this.txtTextResult.LabelTextId = "DTM_TESTRESULT";
            this.txtTextResult.LeftLabel = 0;
            this.txtTextResult.LeftText = 110;
            this.txtTextResult.LeftUnit = 256;
            this.txtTextResult.Lines = new string[0];
            this.txtTextResult.Location = new System.Drawing.Point(6, 72);
            this.txtTextResult.MaxLength = 32767;
            this.txtTextResult.MaxLimt = "";
            this.txtTextResult.MinLimt = "";
            this.txtTextResult.Multiline = false;
            this.txtTextResult.Name = "txtTextResult";
            this.txtTextResult.ObjectNameDispVal = "";
            this.txtTextResult.ObjectNameText = "LeakageTestStatus";
            this.txtTextResult.ObjectNameUnit = "";
            this.txtTextResult.PasswordChar = '\0';
            this.txtTextResult.ReadOnly = false;
            this.txtTextResult.RegisterStatusText = false;
            this.txtTextResult.RegisterStatusUnit = false;
            this.txtTextResult.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTextResult.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.READONLY;
            this.txtTextResult.SetPrecision = 0;
            this.txtTextResult.ShowIcon = true;
            this.txtTextResult.Size = new System.Drawing.Size(273, 20);
            this.txtTextResult.SuppressResize = true;
            this.txtTextResult.TabIndex = 2;
            this.txtTextResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextResult.TextWidth = 140;
            this.txtTextResult.ToolTipIcon = null;
            this.txtTextResult.ToolTipText = "";
            this.txtTextResult.UnitTextId = "";
            this.txtTextResult.UseSystemPasswordChar = false;
            this.txtTextResult.VisibleLabel = true;
            this.txtTextResult.VisibleUnit = true;
            this.txtTextResult.WidthLabel = 80;
            this.txtTextResult.WidthUnit = 16;
            this.txtTextResult.WordWrap = true;
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(178, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "BTNSTOP";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.BtnStopClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(102, 19);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "BTN_PRINT";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(26, 19);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "BTNSTART";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // LeakageTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpLeakageTest);
            this.Name = "LeakageTest";
            this.Size = new System.Drawing.Size(322, 133);
            this.grpLeakageTest.ResumeLayout(false);
            this.grpLeakageTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpLeakageTest;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnStart;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTextResult;
    }
}
