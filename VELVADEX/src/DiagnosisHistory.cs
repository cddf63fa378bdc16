/*
 * Shows a device's alarm history in a six-column list and lets the user reload, print, save as CSV
 * or clear it, or write the host clock to the device. SetAlwaysViewObject registers the list and
 * subscribes to DiagnosticHistoryReadCompleted. The load button clears the list and queues the
 * READ_HISTORY sequence. When the event arrives, UpdateDiagHistory reads the alarmHistory octets
 * and walks 48 bits; for each set bit it takes texts from the table given to SetDiagnosis and,
 * where enabled, reads the alarm's counter, timestamp and duration through EDP300Helper. The
 * static methods reach a view's list by its IAlwaysView through a shared weak table, so code
 * outside the control can clear or copy it. SetAlwaysViewObject must run before ApplyUserAccess,
 * RefreshStrings or the handlers that use _objAlwaysView, and CleanUP removes the subscription.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Text;
using System.Runtime.CompilerServices;

using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Summary description for DiagnosisHistory.
    /// </summary>
    public sealed class DiagnosisHistory : System.Windows.Forms.UserControl
    {
        #region "GlobalDeclaration"

        /// <summary>
        /// Set by SetAlwaysViewObject; it supplies resource strings, the frame culture, the user
        /// level, sequence control and the history-read event.
        /// </summary>
        IAlwaysView _objAlwaysView;
        /// <summary>
        /// Supplies the save-file dialog used in btnSave_Click; set by SetDLG.
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Maps a bit number, stored as a boxed int, to a Hashtable with the keys Name,
        /// PossibleCause, SuggestedAction, MoreInfo and SimulationValue, read by UpdateDiagHistory.
        /// Keys of another type, such as strings or longs, don't match ContainsKey with an int.
        /// </summary>
        Hashtable _htReadHistory = new Hashtable();

        /// <summary>
        /// Receives the six alarmHistory octets, one per element. Each must fit in a byte, because
        /// Convert.ToByte in UpdateDiagHistory throws OverflowException otherwise.
        /// </summary>
        private int[] _arrintHistoryBits = new int[6];

        /// <summary>
        /// Eight bytes so BitConverter.ToUInt64 can read them. Only the first six are written; the
        /// last two stay zero, which keeps bits 48 to 63 clear.
        /// </summary>
        byte[] arrbytDiagExtbytes = new byte[8];
        /// <summary>
        /// Bit set of active history entries; UpdateDiagHistory overwrites any value stored by
        /// SetDiagnosis with the one built from alarmHistory.
        /// </summary>
        ulong _ulValue;

        /// <summary>
        /// Output fields of ReadAlarmCounterAndTimeStamp, read back by UpdateDiagHistory right
        /// after each call; values pass between the two methods here instead of through parameters.
        /// </summary>
        string _strAlarmTimeStamp;
        string _strAlarmDuration;
        uint _alarmCounter;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpDiagHistory;
        private System.Windows.Forms.Button btnLoadDiagHistory;
        /// <summary>
        /// Each view's own list. The static report and clear methods reach it through ReportLists,
        /// by the view's always view (one per device).
        /// </summary>
        private PrintableListView printableListView1;
        /// <summary>
        /// ConditionalWeakTable compares keys by reference and doesn't keep an IAlwaysView alive,
        /// so an entry goes away with its view.
        /// </summary>
        private static readonly ConditionalWeakTable<IAlwaysView, PrintableListView> ReportLists = new ConditionalWeakTable<IAlwaysView, PrintableListView>();
        private System.Windows.Forms.ColumnHeader clmTime;
        private System.Windows.Forms.ColumnHeader clmCondition;
        private System.Windows.Forms.ColumnHeader clnPossibleCause;
        private System.Windows.Forms.ColumnHeader clmSugAction;
        private System.Windows.Forms.ColumnHeader clmTotalizer;
        private System.Windows.Forms.ColumnHeader clnAlarmDuration;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSetTimeStamp;

        #endregion

        #region "NonSaveDataMembers"

        #endregion

        #region "DefaultFunctions"

        /// <summary>
        /// InitializeComponent creates printableListView1, so it has to run before
        /// SetAlwaysViewObject registers that list.
        /// </summary>
        public DiagnosisHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Functions"
        internal void SetAlwaysViewObject(IAlwaysView iAlwaysView)
        {
            _objAlwaysView = iAlwaysView;
            // Add throws ArgumentException for a key already present, so any earlier list for the
            // same view is removed first; the list of the most recent control wins.
            ReportLists.Remove(iAlwaysView);
            ReportLists.Add(iAlwaysView, printableListView1);
            // Each call adds another subscription, so calling this twice without CleanUP runs
            // UpdateDiagHistory twice per read.
            _objAlwaysView.DiagnosticHistoryReadCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_DiagHistoryReadCompleted);
        }
        internal void SetDLG(IDlg dlgValue)
        {
            _objDlg = dlgValue;
        }

        /// <summary>
        /// To set controls for UserAccess
        /// </summary>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // A locked FDT disables all five buttons; the user-level check below can only disable
            // further, never re-enable.
            btnDelete.Enabled = !blnFdtLocked;
            btnPrint.Enabled = !blnFdtLocked;
            btnSave.Enabled = !blnFdtLocked;
            btnLoadDiagHistory.Enabled = !blnFdtLocked;
            btnSetTimeStamp.Enabled = !blnFdtLocked;

            // Observer and Operator users get no buttons whatever the lock state.
            if (_objAlwaysView.UserLevel == SV4USER.Observer || _objAlwaysView.UserLevel == SV4USER.Operator)
            {

                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
                btnLoadDiagHistory.Enabled = false;
                btnSetTimeStamp.Enabled = false;
            }

        }
        /// <summary>
        /// To update labels of Controls with selected language
        /// </summary>
        internal void RefreshStrings()
        {
            grpDiagHistory.Text = _objAlwaysView.LoadResString("DTM_DIAGHISTORY");
            btnLoadDiagHistory.Text = _objAlwaysView.LoadResString("LOAD_DATA");
            btnSetTimeStamp.Text = _objAlwaysView.LoadResString("DIAG_SET_TIMESTAMP");
            // Column indices 0 to 5 follow the order of Columns.AddRange in InitializeComponent,
            // which GetValveHealthReportData and btnSave_Click also use.
            printableListView1.Columns[0].Text = _objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            printableListView1.Columns[1].Text = _objAlwaysView.LoadResString("FEX_AlarmDesc");
            printableListView1.Columns[2].Text = _objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
            printableListView1.Columns[3].Text = _objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
            printableListView1.Columns[4].Text = _objAlwaysView.LoadResString("DTM_TOTALIZER");
            printableListView1.Columns[5].Text = _objAlwaysView.LoadResString("DTM_ALARMDURATION");
        }

        /// <summary>
        /// To assigned the extended status of PAR dif to ulValue
        /// </summary>
        /// <param name="hashTable">hashtable containing data read of diagnosis file</param>
        /// <param name="ulvalue">64 bit  ulValue depicting the bit of diagnostics  set</param>
        internal void SetDiagnosis(Hashtable hashTable, ulong ulvalue)
        {
            // The table is kept by reference, so changes the caller makes later show up in the
            // next UpdateDiagHistory.
            _htReadHistory = hashTable;
            _ulValue = ulvalue;
        }

        /// <summary>
        /// Release the events on stop reading
        /// </summary>
        internal void CleanUP()
        {
            // Removing a newly created delegate works because delegates compare equal by target
            // and method, so this undoes the subscription made in SetAlwaysViewObject.
            _objAlwaysView.DiagnosticHistoryReadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_DiagHistoryReadCompleted);
        }

        #endregion

        #region "PrivateSub"

        /// <summary>
        /// Reads Alarm counter and Timestamp
        /// </summary>
        /// <param name="intAlarmnumber">Alarm History bit set</param>
        private void ReadAlarmCounterAndTimeStamp(int intAlarmnumber)
        {
            uint uiTimetochecking, uiDay, uiMonth, uiYear, uiAlarmTimeDurationDays;
            GeneralCodes generalcode = GeneralCodes.OK;
            // Each item name ends with the alarm number taken from the table's SimulationValue;
            // alarm 3, for example, reads diagnosisConditionDetailsAlarmCounter_3. The counter is
            // read whatever the validity flag says.
            EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmCounter_" + intAlarmnumber, true, out _alarmCounter);
            uint bytValidity;
            EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmValidation_" + intAlarmnumber, true, out bytValidity);
            // Only a validity flag of exactly 1 produces a timestamp; any other value leaves
            // _strAlarmTimeStamp empty, while the counter and duration are still read.
            if (bytValidity == 1)
            {
                //Get time stamp
                EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmTimeDate_day_" + intAlarmnumber, true, out uiDay);
                EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmTimeDate_month_" + intAlarmnumber, true, out uiMonth);
                EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmTimeDate_year_" + intAlarmnumber, true, out uiYear);
                // The device stores the year as an offset from 1900; btnSetTimeStamp_Click writes
                // it the same way.
                uiYear = 1900 + uiYear;
                //Read Time in 1/32 milisecond

                EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmTimeDate_time_" + intAlarmnumber, true, out uiTimetochecking);

                // Time of day arrives in 1/32 ms ticks: 115200000 / 32 = 3600000 ms, which
                // FromMilliseconds turns into 01:00:00. Integer division drops the sub-millisecond
                // remainder.
                uiTimetochecking = uiTimetochecking / 32;
                TimeSpan alarmTimeOfDay;
                alarmTimeOfDay = TimeSpan.FromMilliseconds(uiTimetochecking);
                // Format is dd/MM/yyyy, then two spaces, then HH:mm:ss, the same in every culture.
                _strAlarmTimeStamp = uiDay.ToString("00") + "/" + uiMonth.ToString("00") + "/" +
                    uiYear.ToString("0000") + "  " + alarmTimeOfDay.Hours.ToString("00") + ":" +
                    alarmTimeOfDay.Minutes.ToString("00") + ":" +
                    alarmTimeOfDay.Seconds.ToString("00");

            }
            else
            {
                _strAlarmTimeStamp = string.Empty;
            }

            //Get Time in Days first
            EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmTimeCounterDay_" + intAlarmnumber, true, out uiAlarmTimeDurationDays);
            // Whole days come from a separate counter; only this number uses the frame culture's
            // number format.
            _strAlarmDuration = uiAlarmTimeDurationDays.ToString(_objAlwaysView.CurrentFrameCulture.NumberFormat) + "d";
            //Get Time in MilliSeconds
            generalcode = EDP300Helper.GetUIntValue("diagnosisConditionDetailsAlarmTimeCounterMsec_" + intAlarmnumber, true, out uiTimetochecking);
            //Convert Timemilisecond to Date and Time

            TimeSpan alarmDurationPart;
            // Only the Hours, Minutes and Seconds parts of the millisecond counter are shown. With
            // 2 days and 3723000 ms the result is 2d1h2m3s, without zero padding.
            alarmDurationPart = TimeSpan.FromMilliseconds(uiTimetochecking);
            _strAlarmDuration = _strAlarmDuration + alarmDurationPart.Hours + "h" + alarmDurationPart.Minutes + "m" + alarmDurationPart.Seconds + "s";

            // generalcode holds only the status of the millisecond read; the results of the other
            // reads are not checked here.
            if (generalcode != GeneralCodes.OK)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Error in ReadAlarmCounterAndTimeStamp");
            }
        }

        #endregion

        #region "PublicSub"
        /// <summary>
        /// Updates Diagnosis History
        /// </summary>
        private void UpdateDiagHistory()
        {
            // Mask for the current bit, doubled at the end of each pass: 1, 2, 4, and so on up to
            // 2^47.
            ulong startvalue = 1;
            EDP300Helper.GetItemOctetsValue("alarmHistory", true, ref _arrintHistoryBits);
            for (int i = 0; i < _arrintHistoryBits.Length; i++)
            {
                // On a little-endian machine BitConverter puts octet 0 in bits 0 to 7, octet 1 in
                // bits 8 to 15, and so on. For example, octets {5,0,0,0,0,0} give 5, so bits 0 and
                // 2 each produce a row.
                arrbytDiagExtbytes[i] = Convert.ToByte(_arrintHistoryBits[i]);
            }

            _ulValue = BitConverter.ToUInt64(arrbytDiagExtbytes, 0);
            Hashtable htResults = new Hashtable();
            string strMoreInfo = string.Empty;
            string[] arrStrAdd = new string[6];
            // 48 bits, one for each bit of the six octets.
            for (int intbitnumber = 0; intbitnumber <= 47; intbitnumber++)
            {
                if ((_ulValue & startvalue) != 0)
                {
                    if (_htReadHistory.ContainsKey(intbitnumber))
                    {
                        htResults = (Hashtable)_htReadHistory[intbitnumber];
                    }
                    // MoreInfo names a resource whose localized text picks the row type; only the
                    // exact text "yes" leads to reading the alarm's details from the device.
                    strMoreInfo = _objAlwaysView.LoadResString(htResults["MoreInfo"].ToString());
                    if (strMoreInfo == "yes")
                    {
                        // SimulationValue is the alarm number that ReadAlarmCounterAndTimeStamp
                        // uses to build the device item names.
                        int intAlarmnumber = Convert.ToInt32(htResults["SimulationValue"].ToString(), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ReadAlarmCounterAndTimeStamp(intAlarmnumber);
                        arrStrAdd[0] = _strAlarmTimeStamp;
                        arrStrAdd[1] = _objAlwaysView.LoadResString(htResults["Name"].ToString());
                        arrStrAdd[2] = _objAlwaysView.LoadResString(htResults["PossibleCause"].ToString());
                        arrStrAdd[3] = _objAlwaysView.LoadResString(htResults["SuggestedAction"].ToString());
                        arrStrAdd[4] = Convert.ToString(_alarmCounter, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        arrStrAdd[5] = _strAlarmDuration;
                    }
                    else
                    {
                        // Entries without details show NA for timestamp, counter and duration but
                        // keep their three texts.
                        arrStrAdd[0] = "NA";
                        arrStrAdd[1] = _objAlwaysView.LoadResString(htResults["Name"].ToString());
                        arrStrAdd[2] = _objAlwaysView.LoadResString(htResults["PossibleCause"].ToString());
                        arrStrAdd[3] = _objAlwaysView.LoadResString(htResults["SuggestedAction"].ToString());
                        arrStrAdd[4] = "NA";
                        arrStrAdd[5] = "NA";
                    }
                    // ListViewItem builds its own subitems from the array's strings, so refilling
                    // arrStrAdd for the next bit doesn't change this row.
                    ListViewItem lvwDiagHistory = new ListViewItem(arrStrAdd);
                    if (!printableListView1.Items.Contains(lvwDiagHistory))
                    {
                        // Inserting at index 0 puts later bits above earlier ones, so the highest
                        // set bit ends up at the top of the list.
                        printableListView1.Items.Insert(0, lvwDiagHistory);
                    }
                    // Called for each row so the buttons follow the row count.
                    EnableDisableButtons();
                }
                startvalue *= 2;
            }
        }
        /// <summary>
        /// To Enable/ Disable button of Diagnostic History
        /// </summary>
        private void EnableDisableButtons()
        {
            // Only the row count decides here; the user level and the FDT lock are not consulted.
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

        #region "EventHandler"

        /// <summary>
        /// To update Diagnosis History
        /// </summary>
        /// <param name="sender">Object that invokes event</param>
        /// <param name="e">custom example</param>
        private void objAlwaysView_DiagHistoryReadCompleted(object sender, CustomEventArgs e)
        {
            // The event may be raised on a non-UI thread. BeginInvoke queues UpdateDiagHistory on
            // the control's thread without waiting, because list items must be changed on that
            // thread.
            if (this.InvokeRequired == false)
            {
                UpdateDiagHistory();
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(UpdateDiagHistory));
            }
        }
        /// <summary>
        /// Initiates Sequence to read diagnostic history 
        /// </summary>
        /// <param name="sender">Object that invokes event</param>
        /// <param name="e">EventArgs example</param>
        private void btnLoadDiagHistory_Click(object sender, System.EventArgs e)
        {
            if (printableListView1.Items.Count > 0)
            {
                printableListView1.Items.Clear();
            }
            // Old rows are cleared first; rows return only through UpdateDiagHistory once
            // DiagnosticHistoryReadCompleted is raised.
            _objAlwaysView.StartSequenceInQueue("READ_HISTORY");
        }


        /// <summary>
        /// Allow the user to print or priview the diagnosis History
        /// </summary>
        /// <param name="sender">Object that invokes event</param>
        /// <param name="e">EventArgs example</param>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // call the method for printing from PrintableListView class
            printableListView1.Print();
        }

        /// <summary>
        /// Clears the device's list for the valve health report; button states are not refreshed
        /// here.
        /// </summary>
        internal static void ValveHealthReportClearEventHistory(IAlwaysView objAlwaysView)
        {
            PrintableListView printableListView1;
            // TryGetValue leaves the list null when the view was never registered through
            // SetAlwaysViewObject.
            ReportLists.TryGetValue(objAlwaysView, out printableListView1);
            if (printableListView1.Items.Count > 0)
            {
                printableListView1.Items.Clear();
            }
            return;
        }

        /// <summary>
        /// Copies the device's list into a new six-column grid using the same resource headers as the
        /// list. Returns null if a null reference or short item breaks the copy.
        /// </summary>
        internal static DataGridView GetValveHealthReportData(IAlwaysView objAlwaysView)
        { 
            try
            {
                PrintableListView printableListView1;
                ReportLists.TryGetValue(objAlwaysView, out printableListView1);
                // The grid is created here and placed on no form; the caller takes it over.
                DataGridView dataGridView = new DataGridView();
                dataGridView.ColumnCount = 6;
                dataGridView.Columns[0].HeaderText= objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                dataGridView.Columns[1].HeaderText = objAlwaysView.LoadResString("FEX_AlarmDesc");
                dataGridView.Columns[2].HeaderText = objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
                dataGridView.Columns[3].HeaderText = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
                dataGridView.Columns[4].HeaderText = objAlwaysView.LoadResString("DTM_TOTALIZER");  
                dataGridView.Columns[5].HeaderText = objAlwaysView.LoadResString("DTM_ALARMDURATION");    
                
 
                // Rows are copied in list order, so the top row, which holds the highest bit,
                // comes first; every item needs six subitems.
                for (int i = 0; i < printableListView1.Items.Count; i++)
                {
                    string[] arrstr = new string[6];
                    ListViewItem lv = printableListView1.Items[i];
                    for (int j = 0; j < 6; j++)
                    {
                        arrstr[j]=lv.SubItems[j].Text;
                    } 
                    // Rows.Add fills cells by position, matching the six columns set above.
                    dataGridView.Rows.Add(arrstr);
                }
                return dataGridView;
            }
            catch (NullReferenceException ex)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage("DiagnosisHistory", Severity.Error, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage("DiagnosisHistory", Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage("DiagnosisHistory", Severity.Error, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage("DiagnosisHistory", Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// To save diagnosis History in csv file 
        /// </summary>
        /// <param name="sender">Object that invokes event</param>
        /// <param name="e">EventArgs example</param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ComDlg comes from the dialog object set by SetDLG; a null object ends in the
                // NullReferenceException handler, which only writes a trace.
                ICComDlg icomdlg = _objDlg.ComDlg;

                icomdlg.AddExtension = true;
                icomdlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                icomdlg.DefaultExt = ".csv";
                icomdlg.Title = _objAlwaysView.LoadResString("DTM_SAVE_AS");

                // Only Cancel stops the save; any other result goes on to write to FileName.
                DialogResult dlgResult = (DialogResult)icomdlg.ShowSaveFileDialog();
                if (dlgResult == DialogResult.Cancel)
                    return;

                string filename = icomdlg.FileName;
                // StreamWriter creates or overwrites the file as UTF-8; an IOException or
                // UnauthorizedAccessException here is caught by the filtered handler below.
                StreamWriter sw = new StreamWriter(filename);
                // The header uses the same resource keys, in the same order, as the list columns.
                string strInfo =  _objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP") + "," +
                  _objAlwaysView.LoadResString("FEX_AlarmDesc") + "," +
                  _objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + "," +
                  _objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + "," +
                  _objAlwaysView.LoadResString("DTM_TOTALIZER") + "," +
                  _objAlwaysView.LoadResString("DTM_ALARMDURATION") + ",";


                // writting header in text file
                sw.WriteLine(strInfo);

                for (int i = 0; i < printableListView1.Items.Count; i++)
                {
                   string  strInfo1=String.Empty;

                    StringBuilder stbBuild = new StringBuilder(strInfo1);
                    ListViewItem lv = printableListView1.Items[i];

                    for (int j = 0; j < 6; j++)
                    {
                        // Commas go only between fields, so each data row has six fields.
                        if (j == 0)
                        {
                            stbBuild.Append(lv.SubItems[j].Text);
                        }
                        else
                        {
                            stbBuild.Append("," + lv.SubItems[j].Text);
                        }
                    }
                    strInfo1 = stbBuild.ToString();
                    sw.WriteLine(strInfo1);
                    // writting data in csv file
                }
                // close the stream to write complete file
                sw.Close();
            }
            catch (NullReferenceException ex)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// To delete the history on the view
        /// </summary>
        /// <param name="sender">Object that invokes event</param>
        /// <param name="e">EventArgs example</param>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (printableListView1.Items.Count > 0)
            {
                // Button2, which is No, is the default, so Enter keeps the rows; only No returns,
                // and any other result clears the list.
                DialogResult dlgResult = Dlg.GetInstance.DTGMessageBox(_objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, _objAlwaysView.LoadResString("DTM_CONFIRMATIOM"), string.Empty, 0);
                if (dlgResult == DialogResult.No)
                {
                    return;
                }
                printableListView1.Items.Clear();
                // With the list now empty, this disables delete, print and save.
                EnableDisableButtons();
            }
        }
        /// <summary>
        /// Sets time stamp of Device to current time stamp of the host
        /// </summary>
        /// <param name="sender">Object that invokes event</param>
        /// <param name="e">EventArgs example</param>
        private void btnSetTimeStamp_Click(object sender, System.EventArgs e)
        {
            float fTimeOfDay;

            // Day and month are written unchanged; the year is written as an offset from 1900,
            // matching ReadAlarmCounterAndTimeStamp.
            EDP300Helper.PutItemValue("hostTimeStamp_day", DateTime.Now.Day, DataType.UInt);
            EDP300Helper.PutItemValue("hostTimeStamp_month", DateTime.Now.Month, DataType.UInt);
            EDP300Helper.PutItemValue("hostTimeStamp_year", DateTime.Now.Year - 1900, DataType.UInt);
            // Dividing by 0.03125 multiplies by 32 and gives 1/32 ms ticks: noon is 43200000 ms,
            // or 1382400000 ticks.
            fTimeOfDay = (float)(DateTime.Now.TimeOfDay.TotalMilliseconds / 0.03125);
            EDP300Helper.PutItemValue("hostTimeStamp_time", fTimeOfDay, DataType.UInt);
            // All four items are put before the WriteHostTimeStamp sequence is forced.
            _objAlwaysView.ForceSequence("WriteHostTimeStamp");

        }


        #endregion

        #region "Component Designer generated code"

        /// <summary>
        /// Columns are added in the order time, condition, possible cause, suggested action,
        /// totalizer and duration, and indices 0 to 5 elsewhere rely on that order. RefreshStrings
        /// replaces the texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagHistory = new System.Windows.Forms.GroupBox();
            this.btnSetTimeStamp = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnLoadDiagHistory = new System.Windows.Forms.Button();
            printableListView1 = new PrintableListView();
            this.clmTime = new System.Windows.Forms.ColumnHeader();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clnPossibleCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTotalizer = new System.Windows.Forms.ColumnHeader();
            this.clnAlarmDuration = new System.Windows.Forms.ColumnHeader();
            this.grpDiagHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagHistory
            // 
            this.grpDiagHistory.Controls.Add(this.btnSetTimeStamp);
            this.grpDiagHistory.Controls.Add(this.btnDelete);
            this.grpDiagHistory.Controls.Add(this.btnSave);
            this.grpDiagHistory.Controls.Add(this.btnPrint);
            this.grpDiagHistory.Controls.Add(this.btnLoadDiagHistory);
            this.grpDiagHistory.Controls.Add(printableListView1);
            this.grpDiagHistory.Location = new System.Drawing.Point(14, 17);
            this.grpDiagHistory.Name = "grpDiagHistory";
            this.grpDiagHistory.Size = new System.Drawing.Size(644, 354);
            this.grpDiagHistory.TabIndex = 1;
            this.grpDiagHistory.TabStop = false;
            this.grpDiagHistory.Text = "DIAGNOSIS_HISTORY";
            // 
            // btnSetTimeStamp
            // 
            this.btnSetTimeStamp.Location = new System.Drawing.Point(484, 315);
            this.btnSetTimeStamp.Name = "btnSetTimeStamp";
            this.btnSetTimeStamp.Size = new System.Drawing.Size(143, 23);
            this.btnSetTimeStamp.TabIndex = 6;
            this.btnSetTimeStamp.Text = "DIAG_SET_TIMESTAMP";
            this.btnSetTimeStamp.UseVisualStyleBackColor = true;
            this.btnSetTimeStamp.Click += new System.EventHandler(this.btnSetTimeStamp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = VELVADEX.Properties.Resources.btnDelete_BackgroundImage;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Location = new System.Drawing.Point(608, -1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = VELVADEX.Properties.Resources.btnSave_BackgroundImage;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(583, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = VELVADEX.Properties.Resources.btnPrint_BackgroundImage;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Location = new System.Drawing.Point(558, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnLoadDiagHistory
            // 
            this.btnLoadDiagHistory.Location = new System.Drawing.Point(12, 315);
            this.btnLoadDiagHistory.Name = "btnLoadDiagHistory";
            this.btnLoadDiagHistory.Size = new System.Drawing.Size(143, 23);
            this.btnLoadDiagHistory.TabIndex = 1;
            this.btnLoadDiagHistory.Text = "LOAD_DIAG_HISTORY";
            this.btnLoadDiagHistory.UseVisualStyleBackColor = true;
            this.btnLoadDiagHistory.Click += new System.EventHandler(this.btnLoadDiagHistory_Click);
            // 
            // printableListView1
            // 
            printableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmTime,
            this.clmCondition,
            this.clnPossibleCause,
            this.clmSugAction,
            this.clmTotalizer,
            this.clnAlarmDuration});
            printableListView1.GridLines = true;
            printableListView1.Location = new System.Drawing.Point(12, 27);
            printableListView1.Name = "printableListView1";
            printableListView1.Size = new System.Drawing.Size(615, 282);
            printableListView1.TabIndex = 0;
            printableListView1.UseCompatibleStateImageBehavior = false;
            printableListView1.View = System.Windows.Forms.View.Details;
            // 
            // clmTime
            // 
            this.clmTime.Text = "TimeStamp";
            this.clmTime.Width = 80;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "Condition";
            this.clmCondition.Width = 103;
            // 
            // clnPossibleCause
            // 
            this.clnPossibleCause.Text = "Posible Cause";
            this.clnPossibleCause.Width = 131;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Text = "Suggested Action";
            this.clmSugAction.Width = 139;
            // 
            // clmTotalizer
            // 
            this.clmTotalizer.Text = "Totalizer";
            this.clmTotalizer.Width = 69;
            // 
            // clnAlarmDuration
            // 
            this.clnAlarmDuration.Text = "Alarm Duration";
            this.clnAlarmDuration.Width = 83;
            // 
            // DiagnosisHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagHistory);
            this.Name = "DiagnosisHistory";
            this.Size = new System.Drawing.Size(680, 387);
            this.grpDiagHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }

}
