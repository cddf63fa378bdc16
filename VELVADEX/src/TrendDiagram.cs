using System;
using System.Windows.Forms;

namespace VELVADEX
{
    public sealed partial class TrendDiagram : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Private Member Variables
        private const int TEXT_WIDTH = 90;
        private DRAVEVIO.DTM500.Library.DTGSVItems objSvItems = null;
        private IAlwaysView objAlwaysView = null;
        private int intcurve1 = 0;
        private string strCurve1;
        private int intTimeFrame = 0;
        private DRAVEVIO.DTM500.Library.IDlg objDlg;
        #endregion
        #region Constructor
        public TrendDiagram()
        {
            InitializeComponent();
        }
        #endregion


        #region IView Members
        /// <summary>
        /// Called when the view is destroyed; nothing to release here
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Called when the view is hidden; nothing to do here
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Is called when the Always View program detects a change
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Items exist only after SetAppletItemManagRef has run; a notification before that
                // is rejected.
                if (null == objSvItems)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DRAVEVIO.DTM500.Library.Severity.Error, "Failed to retrieve any items using DTGSVItems");
                    return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
                }

                DRAVEVIO.DTM500.Library.DTGSVItem objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (null == objSvItem)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DRAVEVIO.DTM500.Library.Severity.Error, "Failed to retrieve any items using DTGSVItem");
                    return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
                }
                int intOldCurveUnit = 0;
                int intCurveUnitIndex = 0;

                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DRAVEVIO.DTM500.Library.Severity.Information, "Object called is  : " + objSvItem.ItemName);
                switch (objSvItem.ItemName)
                {
                    case "dummyTimeFrame":
                        // Notifications can come from a thread other than the UI thread. In that
                        // case the work is posted with BeginInvoke so the controls are only
                        // touched on their own thread.
                        if (!base.InvokeRequired)
                        {
                            UpdateTrendValue();
                        }
                        else
                        {
                            this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate() { this.UpdateTrendValue(); });
                        }
                        break;
                    case "dummyTrendDiagram":
                        objSvItems.GetItemCurrentUIntValue("dummyTrendDiagram", ref intCurveUnitIndex);
                        // The curve is redrawn only when this item reads 1. UploadGraphData clears
                        // it to 0 before queuing the read sequence.
                        if (intCurveUnitIndex == 1)
                        {
                            if (!base.InvokeRequired)
                            {
                                UpdateTrendValue();
                            }
                            else
                            {
                                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate() { this.UpdateTrendValue(); });
                            }
                        }
                        break;
                    case "dispDiagramTimeWindowHrs":
                        objSvItems.GetItemOldUIntValue("dispDiagramTimeWindowHrs", ref intOldCurveUnit);
                        objSvItems.GetItemCurrentUIntValue("dispDiagramTimeWindowHrs", ref intCurveUnitIndex);
                        // Acting only on a real change stops the two hour items from writing each
                        // other back and forth. Writing 24 here puts 23 on the device, and the
                        // display value computed back from that is again 24, so nothing further
                        // changes.
                        if (intOldCurveUnit != intCurveUnitIndex)
                        {
                            if (!base.InvokeRequired)
                            {
                                UpdateDiagramHours();
                            }
                            else
                            {
                                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate() { this.UpdateDiagramHours(); });
                            }
                        }
                        break;
                    case "dispDiagramTimeWindowDays":
                        objSvItems.GetItemOldUIntValue("dispDiagramTimeWindowDays", ref intOldCurveUnit);
                        objSvItems.GetItemCurrentUIntValue("dispDiagramTimeWindowDays", ref intCurveUnitIndex);
                        // Same change check as for hours, so the days pair settles after one
                        // round.
                        if (intOldCurveUnit != intCurveUnitIndex)
                        {
                            if (!base.InvokeRequired)
                            {
                                UpdateDiagramDays();
                            }
                            else
                            {
                                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate() { this.UpdateDiagramDays(); });
                            }
                        }
                        break;
                    case "diagramTimeWindowHrs":
                        objSvItems.GetItemOldUIntValue("diagramTimeWindowHrs", ref intOldCurveUnit);
                        objSvItems.GetItemCurrentUIntValue("diagramTimeWindowHrs", ref intCurveUnitIndex);
                        // Device side of the hours pair; a new device value is copied to the
                        // display item plus one.
                        if (intOldCurveUnit != intCurveUnitIndex)
                        {
                            if (!base.InvokeRequired)
                            {
                                UpdateDispDiagramHours();
                            }
                            else
                            {
                                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate() { this.UpdateDispDiagramHours(); });
                            }
                        }
                        break;
                    case "diagramTimeWindowDays":
                        objSvItems.GetItemOldUIntValue("diagramTimeWindowDays", ref intOldCurveUnit);
                        objSvItems.GetItemCurrentUIntValue("diagramTimeWindowDays", ref intCurveUnitIndex);
                        // Device side of the days pair; a new device value is copied to the
                        // display item plus one.
                        if (intOldCurveUnit != intCurveUnitIndex)
                        {
                            if (!base.InvokeRequired)
                            {
                                UpdateDispDiagramDays();
                            }
                            else
                            {
                                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate() { this.UpdateDispDiagramDays(); });
                            }
                        }
                        break;
                }
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (Exception)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
        }

        /// <summary>
        /// Use the Application Item Manager Object methods to register the tags to be polled and uses a method to load all graphical tags
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle,
               DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool reg_status = true;
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

                #region Register Items
                // Every item is attempted even after one fails. One failed registration makes the
                // whole call return DTGV_ERROR.
                if (null == objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, "dummyTimeFrame", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVItemConfig))
                {
                    reg_status = false;
                }
                if (null == objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, "dummyTrendDiagram", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVItemConfig))
                {
                    reg_status = false;
                }
                if (null == objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, "dispDiagramTimeWindowHrs", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVItemConfig))
                {
                    reg_status = false;
                }
                if (null == objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, "dispDiagramTimeWindowDays", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVItemConfig))
                {
                    reg_status = false;
                }
                if (null == objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, "diagramTimeWindowHrs", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVItemConfig))
                {
                    reg_status = false;
                }
                if (null == objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16, "diagramTimeWindowDays", false,DRAVEVIO.DTM500.Library.DTGSVItemType.SVItemConfig))
                {
                    reg_status = false;
                }
                #endregion
                // Runs whether or not registration succeeded.
                AddTrendCurves();
                if (reg_status == true)
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                else
                    return DRAVEVIO.DTM500.Library.ViewResult.ERROR; 
            }
            catch (NullReferenceException ex)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(this.Name, DRAVEVIO.DTM500.Library.Severity.Error, ex.Message + ex.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
            }
        }

        /// <summary>
        /// show Trend diagram
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Taking the generic interface as its argument this method sets a reference to the AlwaysViewObject for internal use.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // The other internal methods use this reference without a null check, so it must be
            // set before they are called.
            objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Used to apply user access rights in the View.
        /// </summary>
        /// <param name="blnFdtLocked">True when the frame application has locked the device</param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnChange.Enabled = !blnFdtLocked;
            btnReset.Enabled = !blnFdtLocked;
            btnUpdate.Enabled = !blnFdtLocked;

            // The lock state is applied first. View-only and operator users then lose all three
            // buttons whatever the lock state.
            if ((objAlwaysView.UserLevel == DRAVEVIO.DTM500.Library.SV4USER.Observer) ||
                (objAlwaysView.UserLevel == DRAVEVIO.DTM500.Library.SV4USER.Operator))
            {
                btnChange.Enabled = false;
                btnReset.Enabled = false;
                btnUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Extract string resources out of the string dictionary files and display to the user
        /// </summary>
        internal void RefreshStrings()
        {
            grpConfigure.Text = objAlwaysView.LoadResString("EDP_CONFIGURE");
            btnChange.Text = objAlwaysView.LoadResString("BTN_CHANGE");
            btnReset.Text = objAlwaysView.LoadResString("BTN_RESET");
            btnUpdate.Text = objAlwaysView.LoadResString("BTN_LOAD");
            this.dtgLTUTimeWinSet1.CaptionLabel = objAlwaysView.LoadResString("EDP_TIME_WINDOW_SET");
            this.dtgLTUTimeWinSet1.CaptionUnit = objAlwaysView.LoadResString("EDP_HOURS");
            this.dtgLTUTimeWinSet2.CaptionUnit = objAlwaysView.LoadResString("EDP_DAYS");
            this.dtgLCUTimeFrame.CaptionLabel = objAlwaysView.LoadResString("EDP_TIME_FRAME");
            // The caption is kept in strCurve1 because AddTrendCurves names the curve from it.
            // Before this runs, strCurve1 has no value.
            strCurve1 = objAlwaysView.LoadResString("AVG_CONTROL_DEVIATION");
            dtgTrendDiagram.ChartName = objAlwaysView.LoadResString("AVG_CONTROL_DEVIATION");
            dtgTrendDiagram.XAxisTitle = objAlwaysView.LoadResString("DTM_POSITION_PER");
            dtgTrendDiagram.YAxisTitle = objAlwaysView.LoadResString("DTM_DEVIATION_PERCNT");
            // Set the combo width
            this.dtgLTUTimeWinSet1.TextWidth = TEXT_WIDTH;
            this.dtgLTUTimeWinSet2.TextWidth = TEXT_WIDTH;
            this.dtgLCUTimeFrame.ComboWidth = TEXT_WIDTH;
            LoadGraphTypes();  // Load supported graph types from the string resource values
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// load the supported graph types
        /// </summary>
        private void LoadGraphTypes()
        {
            dtgTrendDiagram.AddCurve("AVG_CONTROL_DEVIATION");
        }
        /// <summary>
        /// Resets the graph and adds the trend curve to it
        /// </summary>
        private void AddTrendCurves()
        {
            // Reset and AddCurve are posted together to the UI thread when called from another
            // thread, so the curve is always added after the reset.
            // The returned index is kept in intcurve1 and used by every later DrawCurve call.
            if (base.InvokeRequired)
            {
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate()
                {
                    dtgTrendDiagram.Reset();
                    intcurve1 = dtgTrendDiagram.AddCurve(strCurve1);
                });
            }
            else
            {
                dtgTrendDiagram.Reset();
                intcurve1 = dtgTrendDiagram.AddCurve(strCurve1);
            }
        }

        /// <summary>
        /// This method update the trend value 
        /// </summary>
        private void UpdateTrendValue()
        {
            objSvItems.GetItemCurrentUIntValue("dummyTimeFrame", ref intTimeFrame);
            // 0 selects the hours history and 1 the days history. Any other value falls through to
            // the "avgControlDevEL_" items.
            if (intTimeFrame == 0)
            {
                AddedCurves("avgControlDevHrs_", intcurve1);
            }
            else if (intTimeFrame == 1)
            {
                AddedCurves("avgControlDevDays_", intcurve1);
            }
            else
            {
                AddedCurves("avgControlDevEL_", intcurve1);
            }
        }

        /// <summary>
        /// This method take the prefix and curve index as argument and draw curves based on data available.
        /// </summary>
        /// <param name="strCurveName">Prefix of the item names holding the curve values</param>
        /// <param name="intCurveIndex">Index of the curve to draw</param>
        private void AddedCurves(string strCurveName, int intCurveIndex)
        {
            string strAVGCurve = string.Empty;
            // The plot is cleared first so a new time frame replaces the old points instead of
            // adding to them.
            dtgTrendDiagram.Reset();
            intcurve1 = intCurveIndex = dtgTrendDiagram.AddCurve(strCurve1);
            for (int i = 0; i < 12; i++)
            {
                //Draws curves by reading the data from variables provided
                strAVGCurve = strCurveName + i.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat);
                float fltTrendCurve;
                EDP300Helper.GetItemFloatValue(strAVGCurve, true, out fltTrendCurve);
                dtgTrendDiagram.DrawCurve(intCurveIndex, i * 10, fltTrendCurve);
            }


        }

        /// <summary>
        /// This method updates the data frame hour value to device.
        /// </summary>
        private void UpdateDiagramHours()
        {
            int intSetHrs = 0;
            objSvItems.GetItemCurrentUIntValue("dispDiagramTimeWindowHrs", ref intSetHrs);
            //Decrementing the value by one after job starts
            int intHrs = intSetHrs - 1;
            EDP300Helper.PutItemValue("diagramTimeWindowHrs", intHrs, DataType.UInt);
        }

        /// <summary>
        /// This method update the days valuesto device
        /// </summary>
        private void UpdateDiagramDays()
        {
            int intSetDays = 0;
            objSvItems.GetItemCurrentUIntValue("dispDiagramTimeWindowDays", ref intSetDays);
            //Decrementing the value by one after job starts
            int intDays = intSetDays - 1;
            EDP300Helper.PutItemValue("diagramTimeWindowDays", intDays, DataType.UInt);
        }

        /// <summary>
        /// This method update the hour value that will give UI result.
        /// </summary>
        private void UpdateDispDiagramHours()
        {
            int intSetHrs = 0;
            objSvItems.GetItemCurrentUIntValue("diagramTimeWindowHrs", ref intSetHrs);
            //Incrementing the value by one after job finishes
            int intHrs = intSetHrs + 1;
            EDP300Helper.PutItemValue("dispDiagramTimeWindowHrs", intHrs, DataType.UInt);
        }

        /// <summary>
        /// This method update the days value that will give UI result.
        /// </summary>
        private void UpdateDispDiagramDays()
        {
            int intSetDays = 0;
            objSvItems.GetItemCurrentUIntValue("diagramTimeWindowDays", ref intSetDays);
            //Incrementing the value by one after job the job finishes
            int intDays = intSetDays + 1;
            EDP300Helper.PutItemValue("dispDiagramTimeWindowDays", intDays, DataType.UInt);
        }
        #endregion

        #region EventsHandler
        /// <summary>
        /// Updates time settings to the device 
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Changing the windows resets the diagram, so nothing is written unless the user
            // confirms with Yes.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_RESET_DIAGRAM"), MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, new MessageBoxOptions(), objAlwaysView.LoadResString("DTM_TRENDDIAGRAM"),
                 string.Empty, 0) == DialogResult.Yes)
            {
                ((DRAVEVIO.DTM500.Library.IRegUnregister)this.dtgLTUTimeWinSet1).CommitParameterChange();
                ((DRAVEVIO.DTM500.Library.IRegUnregister)this.dtgLTUTimeWinSet2).CommitParameterChange();

                // Both time window fields are committed before the write sequence is forced, so
                // the sequence sends the new values.
                objAlwaysView.ForceSequence("Write_Time_Windows");
            }
        }

        /// <summary>
        /// Updates reset button tag 
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The selector value must be written before the reset sequence runs, because the
            // sequence acts on it.
            EDP300Helper.PutItemValue("resetDataDiagramSel", DiagConstants.RESET_ALL_DIAGRAM, DataType.UInt);
            objAlwaysView.ForceSequence("ResetValveDiagHist_Slot2");
        }

        /// <summary>
        /// Uploads graph data from the device when the diagram requests it. 
        /// </summary>
        private void dtgTrendDiagram_ReadCurveFromDevice(object sender, EventArgs e)
        {
            UploadGraphData();
        }

        /// <summary>
        /// Uploads graph data
        /// </summary>
        private void UploadGraphData()
        {
            // Clearing the flag first means the curve is drawn only after the queued sequence sets
            // it again, not from an older value.
            EDP300Helper.PutItemValue("dummyTrendDiagram", 0, DataType.UInt);
            ((DRAVEVIO.DTM500.Library.IRegUnregister)this.dtgLCUTimeFrame).CommitParameterChange();
            AddTrendCurves();
            //Checks for the type of time frame and updates required curve data
            if (intTimeFrame == 0)
            {
                objAlwaysView.StartSequenceInQueue("Diagram_avgControlDev_Hours");
            }
            else if (intTimeFrame == 1)
            {
                objAlwaysView.StartSequenceInQueue("Diagram_avgControlDev_Days");
            }
            else
            {
                objAlwaysView.StartSequenceInQueue("Diagram_avgControlDev_EL");
            }
        }

        /// <summary>
        /// Updates trend graph. 
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UploadGraphData();
        }
        #endregion
    }
}
