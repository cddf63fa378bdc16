namespace VELVADEX
{
    partial class Reset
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnResetAlarmHistory = new System.Windows.Forms.Button();
            this.lblResetAlarmHistory = new System.Windows.Forms.Label();
            this.btnResetMovementCounter = new System.Windows.Forms.Button();
            this.btnResetTravelCounter = new System.Windows.Forms.Button();
            this.lblResetDevice = new System.Windows.Forms.Label();
            this.lblResetMovementCounter = new System.Windows.Forms.Label();
            this.lblResetTravelCounter = new System.Windows.Forms.Label();
            this.grpReset = new System.Windows.Forms.GroupBox();
            this.lblConfigChange = new System.Windows.Forms.Label();
            this.btnConfigChange = new System.Windows.Forms.Button();
            this.btnResetDiagHistory = new System.Windows.Forms.Button();
            this.lblResetDiagHistory = new System.Windows.Forms.Label();
            this.btnLoadFactorySettings = new System.Windows.Forms.Button();
            this.btnResetDevice = new System.Windows.Forms.Button();
            this.lblLoadFactorySettings = new System.Windows.Forms.Label();
            this.toolTipReset = new System.Windows.Forms.ToolTip(this.components);
            this.grpReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnResetAlarmHistory
            // 
            this.btnResetAlarmHistory.Location = new System.Drawing.Point(254, 167);
            this.btnResetAlarmHistory.Name = "btnResetAlarmHistory";
            this.btnResetAlarmHistory.Size = new System.Drawing.Size(76, 23);
            this.btnResetAlarmHistory.TabIndex = 2;
            this.btnResetAlarmHistory.Text = "DTM_EXTRAS_RESET";
            this.btnResetAlarmHistory.UseVisualStyleBackColor = true;
            this.btnResetAlarmHistory.Click += new System.EventHandler(this.btnResetAlarmHistory_Click);
            // 
            // lblResetAlarmHistory
            // 
            this.lblResetAlarmHistory.AutoSize = true;
            this.lblResetAlarmHistory.Location = new System.Drawing.Point(7, 172);
            this.lblResetAlarmHistory.Name = "lblResetAlarmHistory";
            this.lblResetAlarmHistory.Size = new System.Drawing.Size(219, 13);
            this.lblResetAlarmHistory.TabIndex = 10;
            this.lblResetAlarmHistory.Text = "DTM_EXTRAS_RESET_ALARM_HISTORY";
            this.lblResetAlarmHistory.MouseHover += new System.EventHandler(this.lblResetAlarmHistory_MouseHover);
            // 
            // btnResetMovementCounter
            // 
            this.btnResetMovementCounter.Location = new System.Drawing.Point(254, 80);
            this.btnResetMovementCounter.Name = "btnResetMovementCounter";
            this.btnResetMovementCounter.Size = new System.Drawing.Size(76, 23);
            this.btnResetMovementCounter.TabIndex = 1;
            this.btnResetMovementCounter.Text = "DTM_EXTRAS_RESET";
            this.btnResetMovementCounter.UseVisualStyleBackColor = true;
            this.btnResetMovementCounter.Click += new System.EventHandler(this.btnResetMovementCounter_Click);
            // 
            // btnResetTravelCounter
            // 
            this.btnResetTravelCounter.Location = new System.Drawing.Point(254, 109);
            this.btnResetTravelCounter.Name = "btnResetTravelCounter";
            this.btnResetTravelCounter.Size = new System.Drawing.Size(76, 23);
            this.btnResetTravelCounter.TabIndex = 0;
            this.btnResetTravelCounter.Text = "DTM_EXTRAS_RESET";
            this.btnResetTravelCounter.UseVisualStyleBackColor = true;
            this.btnResetTravelCounter.Click += new System.EventHandler(this.btnResetTravelCounter_Click);
            // 
            // lblResetDevice
            // 
            this.lblResetDevice.AutoSize = true;
            this.lblResetDevice.Location = new System.Drawing.Point(7, 27);
            this.lblResetDevice.Name = "lblResetDevice";
            this.lblResetDevice.Size = new System.Drawing.Size(167, 13);
            this.lblResetDevice.TabIndex = 2;
            this.lblResetDevice.Text = "DTM_EXTRAS_RESET_DEVICE";
            // 
            // lblResetMovementCounter
            // 
            this.lblResetMovementCounter.AutoSize = true;
            this.lblResetMovementCounter.Location = new System.Drawing.Point(7, 85);
            this.lblResetMovementCounter.Name = "lblResetMovementCounter";
            this.lblResetMovementCounter.Size = new System.Drawing.Size(249, 13);
            this.lblResetMovementCounter.TabIndex = 1;
            this.lblResetMovementCounter.Text = "DTM_EXTRAS_RESET_MOVEMENT_COUNTER";
            this.lblResetMovementCounter.MouseHover += new System.EventHandler(this.lblResetMovementCounter_MouseHover);
            // 
            // lblResetTravelCounter
            // 
            this.lblResetTravelCounter.AutoSize = true;
            this.lblResetTravelCounter.Location = new System.Drawing.Point(7, 114);
            this.lblResetTravelCounter.Name = "lblResetTravelCounter";
            this.lblResetTravelCounter.Size = new System.Drawing.Size(229, 13);
            this.lblResetTravelCounter.TabIndex = 0;
            this.lblResetTravelCounter.Text = "DTM_EXTRAS_RESET_TRAVEL_COUNTER";
            this.lblResetTravelCounter.MouseHover += new System.EventHandler(this.lblResetTravelCounter_MouseHover);
            // 
            // grpReset
            // 
            this.grpReset.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpReset.Controls.Add(this.lblConfigChange);
            this.grpReset.Controls.Add(this.btnConfigChange);
            this.grpReset.Controls.Add(this.btnResetAlarmHistory);
            this.grpReset.Controls.Add(this.lblResetAlarmHistory);
            this.grpReset.Controls.Add(this.btnResetDiagHistory);
            this.grpReset.Controls.Add(this.lblResetDiagHistory);
            this.grpReset.Controls.Add(this.btnLoadFactorySettings);
            this.grpReset.Controls.Add(this.btnResetDevice);
            this.grpReset.Controls.Add(this.btnResetMovementCounter);
            this.grpReset.Controls.Add(this.btnResetTravelCounter);
            this.grpReset.Controls.Add(this.lblLoadFactorySettings);
            this.grpReset.Controls.Add(this.lblResetDevice);
            this.grpReset.Controls.Add(this.lblResetMovementCounter);
            this.grpReset.Controls.Add(this.lblResetTravelCounter);
            this.grpReset.Location = new System.Drawing.Point(17, 12);
            this.grpReset.Name = "grpReset";
            this.grpReset.Size = new System.Drawing.Size(384, 266);
            this.grpReset.TabIndex = 0;
            this.grpReset.TabStop = false;
            this.grpReset.Text = "DTM_DEV_RESET";
            // 
            // lblConfigChange
            // 
            this.lblConfigChange.AutoSize = true;
            this.lblConfigChange.Location = new System.Drawing.Point(6, 201);
            this.lblConfigChange.Name = "lblConfigChange";
            this.lblConfigChange.Size = new System.Drawing.Size(219, 13);
            this.lblConfigChange.TabIndex = 12;
            this.lblConfigChange.Text = "DTM_EXTRAS_RESET_CONFIG_CHANGE";
            this.lblConfigChange.MouseHover += new System.EventHandler(this.lblConfigChange_MouseHover);
            // 
            // btnConfigChange
            // 
            this.btnConfigChange.Location = new System.Drawing.Point(254, 196);
            this.btnConfigChange.Name = "btnConfigChange";
            this.btnConfigChange.Size = new System.Drawing.Size(76, 23);
            this.btnConfigChange.TabIndex = 11;
            this.btnConfigChange.Text = "DTM_EXTRAS_RESET";
            this.btnConfigChange.UseVisualStyleBackColor = true;
            this.btnConfigChange.Click += new System.EventHandler(this.btnConfigChange_Click);
            // 
            // btnResetDiagHistory
            // 
            this.btnResetDiagHistory.Location = new System.Drawing.Point(254, 138);
            this.btnResetDiagHistory.Name = "btnResetDiagHistory";
            this.btnResetDiagHistory.Size = new System.Drawing.Size(76, 23);
            this.btnResetDiagHistory.TabIndex = 3;
            this.btnResetDiagHistory.Text = "DTM_EXTRAS_RESET";
            this.btnResetDiagHistory.UseVisualStyleBackColor = true;
            this.btnResetDiagHistory.Click += new System.EventHandler(this.btnResetDiagHistory_Click);
            // 
            // lblResetDiagHistory
            // 
            this.lblResetDiagHistory.AutoSize = true;
            this.lblResetDiagHistory.Location = new System.Drawing.Point(7, 143);
            this.lblResetDiagHistory.Name = "lblResetDiagHistory";
            this.lblResetDiagHistory.Size = new System.Drawing.Size(208, 13);
            this.lblResetDiagHistory.TabIndex = 8;
            this.lblResetDiagHistory.Text = "DTM_EXTRAS_RESET_DIAG_HISTORY";
            this.lblResetDiagHistory.MouseHover += new System.EventHandler(this.lblResetDiagHistory_MouseHover);
            // 
            // btnLoadFactorySettings
            // 
            this.btnLoadFactorySettings.Location = new System.Drawing.Point(253, 51);
            this.btnLoadFactorySettings.Name = "btnLoadFactorySettings";
            this.btnLoadFactorySettings.Size = new System.Drawing.Size(76, 23);
            this.btnLoadFactorySettings.TabIndex = 5;
            this.btnLoadFactorySettings.Text = "DTM_EXTRAS_RESET";
            this.btnLoadFactorySettings.UseVisualStyleBackColor = true;
            this.btnLoadFactorySettings.Click += new System.EventHandler(this.btnLoadFactorySettings_Click);
            // 
            // btnResetDevice
            // 
            this.btnResetDevice.Location = new System.Drawing.Point(254, 22);
            this.btnResetDevice.Name = "btnResetDevice";
            this.btnResetDevice.Size = new System.Drawing.Size(76, 23);
            this.btnResetDevice.TabIndex = 4;
            this.btnResetDevice.Text = "DTM_EXTRAS_RESET";
            this.btnResetDevice.UseVisualStyleBackColor = true;
            this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // 
            // lblLoadFactorySettings
            // 
            this.lblLoadFactorySettings.AutoSize = true;
            this.lblLoadFactorySettings.Location = new System.Drawing.Point(7, 56);
            this.lblLoadFactorySettings.Name = "lblLoadFactorySettings";
            this.lblLoadFactorySettings.Size = new System.Drawing.Size(231, 13);
            this.lblLoadFactorySettings.TabIndex = 3;
            this.lblLoadFactorySettings.Text = "DTM_EXTRAS_LOAD_FACTORY_SETTINGS";
            // 
            // Reset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpReset);
            this.Name = "Reset";
            this.Size = new System.Drawing.Size(443, 309);
            this.grpReset.ResumeLayout(false);
            this.grpReset.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnResetAlarmHistory;
        private System.Windows.Forms.Label lblResetAlarmHistory;
        private System.Windows.Forms.Button btnResetMovementCounter;
        private System.Windows.Forms.Button btnResetTravelCounter;
        private System.Windows.Forms.Label lblResetDevice;
        private System.Windows.Forms.Label lblResetMovementCounter;
        private System.Windows.Forms.Label lblResetTravelCounter;
        private System.Windows.Forms.GroupBox grpReset;
        private System.Windows.Forms.Button btnResetDiagHistory;
        private System.Windows.Forms.Label lblResetDiagHistory;
        private System.Windows.Forms.Button btnLoadFactorySettings;
        private System.Windows.Forms.Button btnResetDevice;
        private System.Windows.Forms.Label lblLoadFactorySettings;
        private System.Windows.Forms.ToolTip toolTipReset;
        private System.Windows.Forms.Button btnConfigChange;
        private System.Windows.Forms.Label lblConfigChange;
    }
}
