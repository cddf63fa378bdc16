namespace VELVADEX
{
    using DRAVEVIO.DTM500.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Reflection;    
    using System.Runtime.CompilerServices;
    using static VELVADEX.Diagnosis;

    /// <summary>
    /// Displays the Event History
    /// </summary>
    public sealed partial class EventHistory : UserControl
    {
        private IAlwaysView _alwaysView;
        /// <summary>The list of each device's view, by its always view, for the static report and clear methods.</summary>
        private static readonly ConditionalWeakTable<IAlwaysView, PrintableListView> ReportLists = new ConditionalWeakTable<IAlwaysView, PrintableListView>();
        DTGSVItems _svItems;
        IDlg _dlg;

        #region Constructor

        /// <summary>
        /// non parameterized constructor
        /// </summary>
        public EventHistory()
        {
            // "InitializeComponent()" Required method for Designer support 
            this.InitializeComponent();
        }

        #endregion

        #region NonPublic Methods
        /// <summary>
        /// Set the IAlwaysView object interface        
        /// </summary>
        /// <param name="iAlwaysView">IAlwaysView interface</param>
        internal void SetAlwaysViewObject(IAlwaysView iAlwaysView)
        {
            // A later call replaces _alwaysView, but the handler on the earlier object stays
            // subscribed.
            _alwaysView = iAlwaysView;
            ReportLists.Remove(iAlwaysView);
            ReportLists.Add(iAlwaysView, printableListView1);
            _alwaysView.EventHistoryReadCompleted += new EventHandler<CustomEventArgs>(ObjAlwaysViewHistoryReadCompleted);
        }

        /// <summary>
        /// Determine who the user is and act accordingly
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {            
            //disable if the FDT is locked
            this.btnDelete.Enabled = !blnFdtLocked;
            // These buttons follow the lock state here. EnableDisableButtons can enable delete,
            // print and save again later, based only on the item count.
            this.btnPrint.Enabled = !blnFdtLocked;
            this.btnSave.Enabled = !blnFdtLocked;
            this.btnLoadEventHistory.Enabled = !blnFdtLocked;

            // This check runs after the lock check, so supervisory and operator users keep these
            // buttons disabled whether or not the FDT is locked.
            if ((byte)this._alwaysView.UserLevel == (int)SV4USER.Observer ||
                (byte)this._alwaysView.UserLevel == (int)SV4USER.Operator)
            {
                this.btnDelete.Enabled = false;
                this.btnPrint.Enabled = false;
                this.btnSave.Enabled = false;
                this.btnLoadEventHistory.Enabled = false;
            }            
        }

        /// <summary>
        /// Method to do cleanup 
        /// </summary>
        internal void CleanUp()
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method. This must run before the control is dropped, or _alwaysView keeps it
            // reachable.
            _alwaysView.EventHistoryReadCompleted -= new EventHandler<CustomEventArgs>(ObjAlwaysViewHistoryReadCompleted);            
        }

        /// <summary>
        /// Set the necessary objects for Event History view
        /// </summary>
        /// <param name="svItems">Service view common items</param>
        /// <param name="dlgValue">Dialog object</param>
        internal void SetItems(DTGSVItems svItems, IDlg dlgValue)
        {
            this._dlg = dlgValue;
            this._svItems = svItems;
        }

        /// <summary>
        /// Update the resource string for the MFC string resource IDs
        /// </summary>
        internal void RefreshStrings()
        {
            // The resource keys here match those used for the CSV header and the health-report
            // grid, so all three show the same column titles.
            this.grpEventHistory.Text = _alwaysView.LoadResString("DIAGNOSTICS_EVENT_HISTORY");
            this.btnLoadEventHistory.Text = _alwaysView.LoadResString("LOAD_DATA");
            printableListView1.Columns[0].Text = _alwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            printableListView1.Columns[1].Text = _alwaysView.LoadResString("DTM_EVENT_BUFFER");
            printableListView1.Columns[2].Text = _alwaysView.LoadResString("FEX_AlarmDesc");
        }

        /// <summary>
        /// Update the Event History Display
        /// </summary>
        void UpdateEventHistory()
        {
            string strDescription = string.Empty;
            string[] strvalues = new string[3];

            //Event History Display
            for (int intCounter = 0; intCounter < 32; intCounter++)
            {
                uint nEventCode;
                // The slot index is formatted with the current frame culture to build the
                // parameter name, for 32 slots from 0 to 31.
                EDP300Helper.GetUIntValue("eventCodeBuffer_" + intCounter.ToString(_alwaysView.CurrentFrameCulture.NumberFormat), false, out nEventCode);
                //In DD 0.8, 255 is the DD defined code which implies 'empty'.                  
                if (nEventCode != 255u)
                {
                    // Convert.ToInt16 throws OverflowException for codes above 32767, and no catch
                    // in this method handles it.
                    int intEventCode = Convert.ToInt16(nEventCode);
                    string strAlarm = _svItems.FncEnumFromDdm2String("ENM_DEVICE_DIAG_SIM");
                    // Get the alarm description
                    string strAlarmDesc = DTGHelper.FncStringValFromEnmString(ref strAlarm, intEventCode);
                    uint nTime;
                    EDP300Helper.GetUIntValue("eventTimeBuffer_" + intCounter.ToString(_alwaysView.CurrentFrameCulture.NumberFormat), false, out nTime);
                    //Get the alarm state
                    uint nAlarmState;
                    EDP300Helper.GetUIntValue("eventStateBuffer_" + intCounter.ToString(_alwaysView.CurrentFrameCulture.NumberFormat), false, out nAlarmState);
                    uint nPowerUpTime;
                    // The operation time is read again for every non-empty slot, not once before
                    // the loop.
                    EDP300Helper.GetUIntValue("totalOperationTimeSinceProduction", false, out nPowerUpTime);
                    // The casts to long keep the subtraction signed, so an event older than the
                    // current operation time gives a negative offset instead of wrapping as uint.
                    // The difference is added to the PC's current time. For example, nTime 1000
                    // and nPowerUpTime 4600 give -3600, so the event is shown one hour before now.
                    double dblOffsetSeconds = (long)nTime - (long)nPowerUpTime;
                    DateTime time = System.DateTime.Now;
                    time = time.AddSeconds(dblOffsetSeconds);
                    string strDateTime = time.ToString("dd/MM/yyyy HH:mm:ss");

                    if (nAlarmState == 0)
                    {
                        strDescription = _alwaysView.LoadResString("CLEAR_ALARM");
                    }
                    else if (nAlarmState == 1)
                    {
                        strDescription = _alwaysView.LoadResString("SET_ALARM");
                    }
                    // strvalues is reused for each row, and the ListViewItem is built from its
                    // current contents right away.
                    strvalues[0] = strDateTime;
                    strvalues[1] = strDescription;
                    strvalues[2] = _alwaysView.LoadResString(strAlarmDesc);
                    
                    ListViewItem itemObj = new ListViewItem(strvalues);
                    if (!printableListView1.Items.Contains(itemObj))
                    {
                        // Each row is inserted at the top, so slot 31 ends up first and slot 0
                        // last.
                        printableListView1.Items.Insert(0, itemObj);
                    }
                }
            }
        }

        /// <summary>
        /// Enable or disable the respective buttons
        /// </summary>
        void EnableDisableButtons()
        {
            //enable buttons only if list contains items
            if (printableListView1.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {                
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Event Handler for the Click of the Load Event History Button
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Arguments</param>
        void BtnLoadEventHistoryClick(object sender, EventArgs e)
        {
            if (printableListView1.Items.Count > 0)
                printableListView1.Items.Clear();

            // The list is cleared first, so its rows come only from the new read. They appear once
            // EventHistoryReadCompleted fires, not when this method returns.
            _alwaysView.StartSequenceInQueue("ReadEventBuffer");
        }

        /// <summary>
        /// trigger print of the event list
        /// </summary>
        /// <param name="sender">The Object forming the event</param>
        /// <param name="e">EventArgs</param>
        void BtnPrintClick(object sender, EventArgs e)
        {   
            printableListView1.Print();
        }

        /// <summary>
        /// Clear Event History Contents
        /// </summary>
        /// <remarks>This method is called only from Valve Health Report</remarks>
        internal static void ValveHealthReportClearEventHistory(IAlwaysView alwaysView)
        {
            // This clears the list of the device's view, and no instance is needed.
            PrintableListView printableListView1;
            ReportLists.TryGetValue(alwaysView, out printableListView1);
            if (printableListView1.Items.Count > 0)
                printableListView1.Items.Clear();                        
        }

        /// <summary>
        /// Gets the DataGridView contents
        /// </summary>
        /// <returns>Returns DataGridview object</returns>
        /// <remarks>This method is called only from Valve Health Report</remarks>
        internal static DataGridView GetValveHealthReportData(IAlwaysView alwaysView)
        {
            try
            {
                DataGridView dgvEventHistory = new DataGridView();
                dgvEventHistory.ColumnCount = 3;
                dgvEventHistory.Columns[0].HeaderText = alwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                dgvEventHistory.Columns[1].HeaderText = alwaysView.LoadResString("DTM_EVENT_BUFFER");
                dgvEventHistory.Columns[2].HeaderText = alwaysView.LoadResString("FEX_AlarmDesc");
                string[] strRow = new string[3];
                // This reads the list of the device's view. With no rows it returns a grid with
                // headers only.
                PrintableListView printableListView1;
                ReportLists.TryGetValue(alwaysView, out printableListView1);
                for (int intItemIndex = 0; intItemIndex < printableListView1.Items.Count; intItemIndex++)
                {
                    ListViewItem itemObj = printableListView1.Items[intItemIndex];
                    for (int i = 0; i < 3; i++)
                    {
                        // Each row is expected to hold three subitems, the same as the three
                        // columns built in UpdateEventHistory.
                        strRow[i] = itemObj.SubItems[i].Text;
                    }
                    dgvEventHistory.Rows.Add(strRow);
                }
                return dgvEventHistory;
            }
            catch (NullReferenceException nullReferenceException)
            {
                ObjDebugger.DTGTraceMessage("EventHistory", Severity.Error, "Exception Occured in DiagOverview:" + nullReferenceException.Message);
                ObjDebugger.DTGTraceMessage("EventHistory", Severity.Error, "Stack Trace :" + nullReferenceException.StackTrace);
            }
            catch (IndexOutOfRangeException outOfRangeException)
            {
                ObjDebugger.DTGTraceMessage("EventHistory", Severity.Error, "Exception Occured in DiagOverview:" + outOfRangeException.Message);
                ObjDebugger.DTGTraceMessage("EventHistory", Severity.Error, "Stack Trace :" + outOfRangeException.StackTrace);
            }
            // Callers get null when a NullReferenceException or IndexOutOfRangeException was
            // caught.
            return null;
        }

        /// <summary>
        /// Event Handler for the click of the save button
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Arguments</param>
        void BtnSaveClick(object sender, EventArgs e)
        {
            try
            {
                ICComDlg commonDlg = this._dlg.ComDlg;
                commonDlg.AddExtension = true;
                commonDlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                commonDlg.DefaultExt = ".csv";
                commonDlg.Title = _alwaysView.LoadResString("DTM_SAVE_AS");

                // On Cancel the method returns before any file is opened.
                DialogResult retVal = (DialogResult)commonDlg.ShowSaveFileDialog();
                if (retVal == DialogResult.Cancel)
                    return;
                String strPath = commonDlg.FileName;

                // StreamWriter creates or overwrites the file and writes UTF-8.
                StreamWriter objOutput = new StreamWriter(strPath);
                // The header line ends with a trailing comma. Data rows do not.
                string strWriteLine = _alwaysView.LoadResString("DTM_DIAG_TIMESTAMP") +
                                    ","+ _alwaysView.LoadResString("DTM_EVENT_BUFFER") +
                                    ","+ _alwaysView.LoadResString("FEX_AlarmDesc") + ",";

                objOutput.WriteLine(strWriteLine);
                for (int intItemCount = 0; intItemCount < printableListView1.Items.Count; intItemCount++)
                {
                    strWriteLine = string.Empty;
                    StringBuilder strBuilder = new StringBuilder(strWriteLine);                    
                    ListViewItem itemObj = printableListView1.Items[intItemCount];
                    for (int intItemIndex = 0; intItemIndex < 3; intItemIndex++)
                    {
                        // The first field goes in without a comma, so each row holds exactly three
                        // comma-separated fields.
                        if (strBuilder.Length == 0)
                        {
                            strBuilder.Append(itemObj.SubItems[intItemIndex].Text);
                        }
                        else
                        {
                            strBuilder.Append("," + itemObj.SubItems[intItemIndex].Text);
                        }
                    }
                    strWriteLine = strBuilder.ToString();
                    objOutput.WriteLine(strWriteLine);
                }
                // Close is reached only if every write succeeds.
                objOutput.Close();
            }
            catch (NullReferenceException nullReferenceException)
            {
                ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Exception Occured in DiagOverview:" + nullReferenceException.Message);
                ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Stack Trace :" + nullReferenceException.StackTrace);
            }
            catch (IndexOutOfRangeException outOfRangeException)
            {
                ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Exception Occured in DiagOverview:" + outOfRangeException.Message);
                ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Stack Trace :" + outOfRangeException.StackTrace);
            }
            catch (Exception fileException) when (fileException is IOException || fileException is UnauthorizedAccessException)
            {
                ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Exception Occured in DiagOverview:" + fileException.Message);
                ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Stack Trace :" + fileException.StackTrace);
            }
        }

        /// <summary>
        /// Event Handler for the click event of the delete button
        /// </summary>        
        void BtnDeleteClick(object sender, EventArgs e)
        {
            //Check if the Event History record contains values.
            if (printableListView1.Items.Count > 0)
            {
                // Button2 makes No the default, so pressing Enter keeps the records.
                DialogResult dialogResult = Dlg.GetInstance.DTGMessageBox(_alwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, (MessageBoxOptions)0, _alwaysView.LoadResString("DTM_CONFIRMATIOM"), "", (long)0);
                if (dialogResult == DialogResult.No)
                    return;

                //Clear the list.
                printableListView1.Items.Clear();
                // With the list now empty, delete, print and save are disabled until a new load.
                EnableDisableButtons();
            }
        }

        /// <summary>
        /// Update the event history when read sequence completes
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Argument</param>
        void ObjAlwaysViewHistoryReadCompleted(object sender, CustomEventArgs e)
        {
            // The read-completed event can arrive off the UI thread. BeginInvoke queues the list
            // update on the control's thread and returns without waiting for it.
            if (!this.InvokeRequired)
            {
                UpdateEventHistory();
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(UpdateEventHistory));
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    #endregion
    }
}
