namespace VELVADEX.Src.Diagnosis
{
    partial class ConfigurationData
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
            this.gbxConfigData = new System.Windows.Forms.GroupBox();
            this.txtAddress4 = new System.Windows.Forms.TextBox();
            this.lblAddress4 = new System.Windows.Forms.Label();
            this.txtAddress3 = new System.Windows.Forms.TextBox();
            this.lblAddress3 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtSlNo = new System.Windows.Forms.TextBox();
            this.txtActuatorType = new System.Windows.Forms.TextBox();
            this.txtPlantTag = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtTelephone = new System.Windows.Forms.TextBox();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.lblSlNo = new System.Windows.Forms.Label();
            this.lblActuatorType = new System.Windows.Forms.Label();
            this.lblPlantTag = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblDept = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtPicDate = new System.Windows.Forms.DateTimePicker();
            this.gbxConfigData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxConfigData
            // 
            this.gbxConfigData.Controls.Add(this.txtAddress4);
            this.gbxConfigData.Controls.Add(this.lblAddress4);
            this.gbxConfigData.Controls.Add(this.txtAddress3);
            this.gbxConfigData.Controls.Add(this.lblAddress3);
            this.gbxConfigData.Controls.Add(this.txtAddress2);
            this.gbxConfigData.Controls.Add(this.lblAddress2);
            this.gbxConfigData.Controls.Add(this.txtAddress1);
            this.gbxConfigData.Controls.Add(this.txtVersion);
            this.gbxConfigData.Controls.Add(this.txtSlNo);
            this.gbxConfigData.Controls.Add(this.txtActuatorType);
            this.gbxConfigData.Controls.Add(this.txtPlantTag);
            this.gbxConfigData.Controls.Add(this.txtEmail);
            this.gbxConfigData.Controls.Add(this.txtTelephone);
            this.gbxConfigData.Controls.Add(this.txtDept);
            this.gbxConfigData.Controls.Add(this.txtName);
            this.gbxConfigData.Controls.Add(this.txtCompany);
            this.gbxConfigData.Controls.Add(this.lblName);
            this.gbxConfigData.Controls.Add(this.lblVersion);
            this.gbxConfigData.Controls.Add(this.lblTelephone);
            this.gbxConfigData.Controls.Add(this.lblSlNo);
            this.gbxConfigData.Controls.Add(this.lblActuatorType);
            this.gbxConfigData.Controls.Add(this.lblPlantTag);
            this.gbxConfigData.Controls.Add(this.lblEmail);
            this.gbxConfigData.Controls.Add(this.lblAddress1);
            this.gbxConfigData.Controls.Add(this.lblCompany);
            this.gbxConfigData.Controls.Add(this.lblDept);
            this.gbxConfigData.Controls.Add(this.lblDate);
            this.gbxConfigData.Controls.Add(this.dtPicDate);
            this.gbxConfigData.Location = new System.Drawing.Point(14, 8);
            this.gbxConfigData.Name = "gbxConfigData";
            this.gbxConfigData.Size = new System.Drawing.Size(473, 444);
            this.gbxConfigData.TabIndex = 0;
            this.gbxConfigData.TabStop = false;
            this.gbxConfigData.Text = "TEST_DETAILS";
            // 
            // txtAddress4
            // 
            this.txtAddress4.Location = new System.Drawing.Point(143, 229);
            this.txtAddress4.MaxLength = 50;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(300, 20);
            this.txtAddress4.TabIndex = 28;
            // 
            // lblAddress4
            // 
            this.lblAddress4.Location = new System.Drawing.Point(11, 232);
            this.lblAddress4.Name = "lblAddress4";
            this.lblAddress4.Size = new System.Drawing.Size(120, 13);
            this.lblAddress4.TabIndex = 27;
            this.lblAddress4.Text = "VAL_HLTH_ADDRESS_LN4";
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(143, 199);
            this.txtAddress3.MaxLength = 50;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(300, 20);
            this.txtAddress3.TabIndex = 26;
            // 
            // lblAddress3
            // 
            this.lblAddress3.Location = new System.Drawing.Point(11, 202);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(120, 13);
            this.lblAddress3.TabIndex = 25;
            this.lblAddress3.Text = "VAL_HLTH_ADDRESS_LN3";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(142, 169);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(300, 20);
            this.txtAddress2.TabIndex = 24;
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(10, 172);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(120, 13);
            this.lblAddress2.TabIndex = 23;
            this.lblAddress2.Text = "VAL_HLTH_ADDRESS_LN2";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(143, 139);
            this.txtAddress1.MaxLength = 50;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(300, 20);
            this.txtAddress1.TabIndex = 22;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(143, 409);
            this.txtVersion.MaxLength = 50;
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(300, 20);
            this.txtVersion.TabIndex = 21;
            // 
            // txtSlNo
            // 
            this.txtSlNo.Location = new System.Drawing.Point(143, 379);
            this.txtSlNo.MaxLength = 50;
            this.txtSlNo.Name = "txtSlNo";
            this.txtSlNo.Size = new System.Drawing.Size(300, 20);
            this.txtSlNo.TabIndex = 20;
            // 
            // txtActuatorType
            // 
            this.txtActuatorType.Location = new System.Drawing.Point(143, 349);
            this.txtActuatorType.MaxLength = 50;
            this.txtActuatorType.Name = "txtActuatorType";
            this.txtActuatorType.Size = new System.Drawing.Size(300, 20);
            this.txtActuatorType.TabIndex = 19;
            // 
            // txtPlantTag
            // 
            this.txtPlantTag.Location = new System.Drawing.Point(143, 319);
            this.txtPlantTag.MaxLength = 50;
            this.txtPlantTag.Name = "txtPlantTag";
            this.txtPlantTag.Size = new System.Drawing.Size(300, 20);
            this.txtPlantTag.TabIndex = 18;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(143, 289);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 20);
            this.txtEmail.TabIndex = 17;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(143, 259);
            this.txtTelephone.MaxLength = 20;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(300, 20);
            this.txtTelephone.TabIndex = 16;
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(143, 79);
            this.txtDept.MaxLength = 50;
            this.txtDept.Name = "txtDept";
            this.txtDept.Size = new System.Drawing.Size(300, 20);
            this.txtDept.TabIndex = 15;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(143, 19);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 14;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(143, 109);
            this.txtCompany.MaxLength = 50;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(300, 20);
            this.txtCompany.TabIndex = 12;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(11, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(127, 13);
            this.lblName.TabIndex = 11;
            this.lblName.Text = "VALVE_HEALTH_NAME";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(11, 412);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(116, 13);
            this.lblVersion.TabIndex = 10;
            this.lblVersion.Text = "VAL_HLTH_VERSION";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(11, 262);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(133, 13);
            this.lblTelephone.TabIndex = 9;
            this.lblTelephone.Text = "VAL_HLTH_TELEPHONE";
            // 
            // lblSlNo
            // 
            this.lblSlNo.AutoSize = true;
            this.lblSlNo.Location = new System.Drawing.Point(11, 382);
            this.lblSlNo.Name = "lblSlNo";
            this.lblSlNo.Size = new System.Drawing.Size(105, 13);
            this.lblSlNo.TabIndex = 8;
            this.lblSlNo.Text = "VAL_HLTH_SR_NO";
            // 
            // lblActuatorType
            // 
            this.lblActuatorType.AutoSize = true;
            this.lblActuatorType.Location = new System.Drawing.Point(11, 352);
            this.lblActuatorType.Name = "lblActuatorType";
            this.lblActuatorType.Size = new System.Drawing.Size(123, 13);
            this.lblActuatorType.TabIndex = 7;
            this.lblActuatorType.Text = "VAL_HLTH_ACT_TYPE";
            // 
            // lblPlantTag
            // 
            this.lblPlantTag.AutoSize = true;
            this.lblPlantTag.Location = new System.Drawing.Point(11, 322);
            this.lblPlantTag.Name = "lblPlantTag";
            this.lblPlantTag.Size = new System.Drawing.Size(131, 13);
            this.lblPlantTag.TabIndex = 6;
            this.lblPlantTag.Text = "VAL_HLTH_PLANT_TAG";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(11, 292);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(100, 13);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "VAL_HLTH_EMAIL";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(11, 142);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(120, 13);
            this.lblAddress1.TabIndex = 4;
            this.lblAddress1.Text = "VAL_HLTH_ADDRESS_LN1";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(11, 112);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(121, 13);
            this.lblCompany.TabIndex = 3;
            this.lblCompany.Text = "VAL_HLTH_COMPANY";
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(11, 82);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(97, 13);
            this.lblDept.TabIndex = 2;
            this.lblDept.Text = "VAL_HLTH_DEPT";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(11, 52);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(119, 13);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "VAL_HLTH_CREATED";
            // 
            // dtPicDate
            // 
            this.dtPicDate.Location = new System.Drawing.Point(143, 49);
            this.dtPicDate.Name = "dtPicDate";
            this.dtPicDate.Size = new System.Drawing.Size(300, 20);
            this.dtPicDate.TabIndex = 0;
            // 
            // ConfigurationData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxConfigData);
            this.Name = "ConfigurationData";
            this.Size = new System.Drawing.Size(505, 466);
            this.gbxConfigData.ResumeLayout(false);
            this.gbxConfigData.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxConfigData;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.Label lblSlNo;
        private System.Windows.Forms.Label lblActuatorType;
        private System.Windows.Forms.Label lblPlantTag;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtPicDate;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.TextBox txtSlNo;
        private System.Windows.Forms.TextBox txtActuatorType;
        private System.Windows.Forms.TextBox txtPlantTag;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtTelephone;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.TextBox txtAddress4;
        private System.Windows.Forms.Label lblAddress4;
        private System.Windows.Forms.TextBox txtAddress3;
        private System.Windows.Forms.Label lblAddress3;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox txtAddress1;
    }
}
