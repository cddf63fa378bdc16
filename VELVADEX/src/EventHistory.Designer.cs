namespace VELVADEX
{
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    public sealed partial class EventHistory
    {
        private System.ComponentModel.IContainer components;
        private GroupBox grpEventHistory;
        private Button btnLoadEventHistory;
        private PrintableListView printableListView1;
        private ColumnHeader clmTime;
        private ColumnHeader clmEvent;
        private ColumnHeader clmCondition;
        private Button btnDelete;
        private Button btnSave;
        private Button btnPrint;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEventHistory = new GroupBox();
            this.btnDelete = new Button();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            this.btnLoadEventHistory = new Button();
            printableListView1 = new PrintableListView();
            this.clmTime = new ColumnHeader();
            this.clmEvent = new ColumnHeader();
            this.clmCondition = new ColumnHeader();
            this.grpEventHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEventHistory
            // 
            this.grpEventHistory.Controls.Add(this.btnDelete);
            this.grpEventHistory.Controls.Add(this.btnSave);
            this.grpEventHistory.Controls.Add(this.btnPrint);
            this.grpEventHistory.Controls.Add(this.btnLoadEventHistory);
            this.grpEventHistory.Controls.Add(printableListView1);
            this.grpEventHistory.Location = new System.Drawing.Point(14, 17);
            this.grpEventHistory.Name = "grpEventHistory";
            this.grpEventHistory.Size = new System.Drawing.Size(625, 363);
            this.grpEventHistory.TabIndex = 0;
            this.grpEventHistory.TabStop = false;
            this.grpEventHistory.Text = "DIAGNOSTICS_EVENT_HISTORY";
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = Properties.Resources.btnDelete_BackgroundImage;
            this.btnDelete.BackgroundImageLayout = ImageLayout.Center;
            this.btnDelete.Location = new System.Drawing.Point(595, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = Properties.Resources.btnSave_BackgroundImage;
            this.btnSave.BackgroundImageLayout = ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(570, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 6;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = Properties.Resources.btnPrint_BackgroundImage;
            this.btnPrint.BackgroundImageLayout = ImageLayout.Center;
            this.btnPrint.Location = new System.Drawing.Point(545, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // btnLoadEventHistory
            // 
            this.btnLoadEventHistory.Location = new System.Drawing.Point(245, 328);
            this.btnLoadEventHistory.Name = "btnLoadEventHistory";
            this.btnLoadEventHistory.Size = new System.Drawing.Size(143, 23);
            this.btnLoadEventHistory.TabIndex = 1;
            this.btnLoadEventHistory.Text = "LOAD_EVENT_HISTORY";
            this.btnLoadEventHistory.UseVisualStyleBackColor = true;
            this.btnLoadEventHistory.Click += new System.EventHandler(this.BtnLoadEventHistoryClick);
            // 
            // printableListView1
            // 
            printableListView1.Columns.AddRange(new ColumnHeader[] {
            this.clmTime,
            this.clmEvent,
            this.clmCondition});
            printableListView1.GridLines = true;
            printableListView1.Location = new System.Drawing.Point(13, 27);
            printableListView1.Name = "printableListView1";
            printableListView1.Size = new System.Drawing.Size(597, 294);
            printableListView1.TabIndex = 0;
            printableListView1.UseCompatibleStateImageBehavior = false;
            printableListView1.View = View.Details;
            // 
            // clmTime
            // 
            this.clmTime.Text = "TimeStamp";
            this.clmTime.Width = 180;
            // 
            // clmEvent
            // 
            this.clmEvent.Text = "Event";
            this.clmEvent.Width = 139;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "Condition";
            this.clmCondition.Width = 269;
            // 
            // EventHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpEventHistory);
            this.Name = "EventHistory";
            this.Size = new System.Drawing.Size(654, 398);
            this.grpEventHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
