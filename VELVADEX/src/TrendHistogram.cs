using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Xml;
using System.IO;
using System.Drawing.Printing;
using ButterflyDiagnostics;

namespace VELVADEX
{
    /// <summary>
    /// Platform for the Trend Histogram functionality. This class implements the interface of the
    /// DTM500 framework - IView. 
    /// This class has sub-class of EDP300-XYPlot
    /// </summary>
    public sealed partial class TrendHistogram : UserControl, IView
    {
        /// <summary>
        /// This name is used as the component name in trace messages.
        /// </summary>
        private const string COMPONENT_NAME = "ABBDTM EDP300 HART -> Diagnosis -> Trend Histogram";
        /// <summary>
        /// This width is applied to both time-window text boxes in RefreshStrings.
        /// </summary>
        private const int TEXT_WIDTH = 80;

        /// <summary>
        /// An instance of DRAVEVIO.DTM500.Library.DTGDebuggerHelper
        /// </summary>
        private DTGDebuggerHelper _objDebugHelper;
       
        /// <summary>
        /// An instance of DRAVEVIO.DTM500.Library.DTGSVItems
        /// </summary>
        private DTGSVItems _objSvItems;
        
        /// <summary>
        /// An instance of DTGAlwaysViewComponent
        /// </summary>
        private IAlwaysView _objAlwaysView;
        
        /// <summary>
        /// Curve value to trend hour.
        /// </summary>
        private int _intcurve1;
        /// <summary>
        /// Curve value to trend day.
        /// </summary>
        private int _intcurve2;
        /// <summary>
        /// Curve value to trend endless.
        /// </summary>
        private int _intcurve3;
        /// <summary> 
        /// Declaration of curve name as string 
        /// </summary>
        private string _strCurve1;
        /// <summary>
        /// Declaration of curve name as string 
        /// </summary>
        private string _strCurve2;
        /// <summary>
        /// Declaration of curve name as string 
        /// </summary>
        private string _strCurve3;

        IDlg _objDlg = null;

        /// <summary>
        /// TrendHistogram - This constructor is use to initialize all UI components. 
        /// </summary>
        public TrendHistogram()
        {
            InitializeComponent();
            // The debug helper is a shared instance and is taken once at construction.
            _objDebugHelper = DTGDebuggerHelper.GetInstance;
        }

        /// <summary>
        /// This instance implements the one of the interface IView
        /// method to destroy the instance of the DTM UI.
        /// </summary>
        /// <returns>Returns ViewResult.OK if successful 
        /// else returns ViewResult.ERROR</returns>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This instance implements the interface - DRAVEVIO.DTM500.Library.IView
        /// method to Hide the instance of the DTM UI.
        /// </summary>
        /// <returns>Returns ViewResult.OK if successful 
        /// else returns ViewResult.ERROR</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This instance implements the interface - DRAVEVIO.DTM500.Library.IView
        /// method which will notify any changes related to the items in the UI.
        /// </summary>
        /// <param name="lAppletItemHandle">An instance of DTGSVItems</param>
        /// <param name="bShadowValue">Boolean value whether it is shadow value</param>
        /// <param name="lStateInfo">Not used.</param>
        /// <param name="lUserlong">Not used.</param>
        /// <returns>Returns ViewResult.OK if successful 
        /// else returns ViewResult.ERROR</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            try
            {
                #region . Validation .
                // NotifyChanged can be called before SetAppletItemManagRef has created the item
                // list.
                if (_objSvItems == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                        "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.ERROR;
                }

                // Each handle maps to one registered item. Its name selects the case below.
                DTGSVItem objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error, "Failed to retrieve any items" +
                        "" + " using DTGSVItem");
                    return ViewResult.ERROR;
                }
                #endregion

                // Both values start at 0 and are shared by the window cases.
                int lNewValue, lOldValue = lNewValue = 0;
                Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Information, "Object called is  : " + objSVItem.ItemName);
#region . ItemName .

                switch (objSVItem.ItemName)
                {
                    case "dummyTrendHistParamSelection":
                        // NotifyChanged may arrive on a non-UI thread. BeginInvoke queues the
                        // redraw on the UI thread and does not block the caller.
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)UpdateTrendValue);
                        }
                        else
                        {
                            UpdateTrendValue();
                        }
                        break;

                    case "dummyTrendHistogram":
                        {
                            int dummyTrendHistogram1 = 0;
                            _objSvItems.GetItemCurrentUIntValue("dummyTrendHistogram", ref dummyTrendHistogram1);
                            // Only a value of 1 redraws. UploadGraphData writes 0 before it queues
                            // the upload, so a stale value does not redraw curves mid-upload.
                            if (dummyTrendHistogram1 == 1)
                            {
                                if (InvokeRequired)
                                {
                                    BeginInvoke((MethodInvoker)UpdateTrendValue);
                                }
                                else
                                {
                                    UpdateTrendValue();
                                }
                            }
                        }
                        break;

                    case "dispHistogramTWHrs":
                        _objSvItems.GetItemOldUIntValue("dispHistogramTWHrs",
                            ref lOldValue);
                        _objSvItems.GetItemCurrentUIntValue("dispHistogramTWHrs", ref lNewValue);
                        // The displayed and stored items write to each other. Acting only on a
                        // real change is what stops them from updating each other without end.
                        if (lOldValue != lNewValue)
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke((MethodInvoker)UpdateHistogramHours);
                            }
                            else
                            {
                                UpdateHistogramHours();
                            }
                        }
                        break;

                    case "dispHistogramTWDays":
                        _objSvItems.GetItemOldUIntValue("dispHistogramTWDays",
                            ref lOldValue);
                        _objSvItems.GetItemCurrentUIntValue("dispHistogramTWDays", ref lNewValue);
                        if (lOldValue != lNewValue)
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke((MethodInvoker)UpdateHistogramDays);
                            }
                            else
                            {
                                UpdateHistogramDays();
                            }
                        }
                        break;

                    case "histogramTWHrs":
                        _objSvItems.GetItemOldUIntValue("histogramTWHrs",
                            ref lOldValue);
                        _objSvItems.GetItemCurrentUIntValue("histogramTWHrs",
                            ref lNewValue);
                        // Only a real change is copied back to the display item. Without this
                        // check the hours pair would keep triggering each other.
                        if (lOldValue != lNewValue)
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke((MethodInvoker)UpdateDispHistogramHours);
                            }
                            else
                            {
                                UpdateDispHistogramHours();
                            }
                        }
                        break;

                    case "histogramTWDays":
                        _objSvItems.GetItemOldUIntValue("histogramTWDays",
                            ref lOldValue);
                        _objSvItems.GetItemCurrentUIntValue("histogramTWDays",
                            ref lNewValue);
                        if (lOldValue != lNewValue)
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke((MethodInvoker)UpdateDispHistogramDays);
                            }
                            else
                            {
                                UpdateDispHistogramDays();
                            }
                        }
                        break;
                    default:
                        break;
                }
#endregion
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception is swallowed and still reported as VR_OK.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This method implements the interface - DRAVEVIO.DTM500.Library.IView 
        /// method which will set the appletAppletItemManager and the View Handle
        /// to the UI
        /// </summary>
        /// <param name="lViewHandle">updates the Handle</param>
        /// <param name="clsAppletItemManager">instance of DRAVEVIO.DTM500.Library.IAppletItemManager</param>
        /// <returns>Returns ViewResult.OK if successful 
        /// else returns ViewResult.ERROR</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Every item is registered even after one fails. The result is false if any
                // registration returned null, and the curves are still initialized.
                bool result = true;
                // _objDlg is set here, so SetPrintData depends on this method having run.
                _objDlg = Dlg.GetInstance;
                //Supply the view handle and put in this object
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                #region register device
                // All six items are registered on change, so NotifyChanged receives updates for
                // each of them.
                if (_objSvItems.Register(DataTypeId.INTEGER16,
                   "dummyTrendHistParamSelection", false, DTGSVItemType.SVItemConfig) == null)
                {
                    result = false;
                }
                if (_objSvItems.Register(DataTypeId.INTEGER16, "dummyTrendHistogram",
                    false, DTGSVItemType.SVItemConfig) == null)
                {
                    result = false;
                }
                if (_objSvItems.Register(DataTypeId.INTEGER16,
                    "dispHistogramTWHrs", false, DTGSVItemType.SVItemConfig) == null)
                {
                    result = false;
                }
                if (_objSvItems.Register(DataTypeId.INTEGER16,
                    "dispHistogramTWDays", false, DTGSVItemType.SVItemConfig) == null)
                {
                    result = false;
                }
                if (_objSvItems.Register(DataTypeId.INTEGER16,
                    "histogramTWHrs", false, DTGSVItemType.SVItemConfig) == null)
                {
                    result = false;
                }
                if (_objSvItems.Register(DataTypeId.INTEGER16, "histogramTWDays", false,
                    DTGSVItemType.SVItemConfig) == null)
                {
                    result = false;
                }
#endregion
                // to initialize Graph/Curve values.
                AddTrendCurves();
               

                return result ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException exception)
            {
                Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error,
                    exception.Message + exception.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// This method implements the interface - DRAVEVIO.DTM500.Library.IView 
        /// method which will Show the instance in full size when invoked.
        /// </summary>
        /// <returns>Returns ViewResult.OK if successful 
        /// else returns ViewResult.ERROR</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// AlwaysView Object ,Read the always view commands.
        /// </summary>
        /// <param name="alwaysView">An instance of
        /// DRAVEVIO.DTM500.Library.DTGAlwaysViewComponent which will Create different views
        /// based on the different ALWAYS_VIEW XML and will Invokes the methods.</param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// To disable/enable Uploaud botton ,
        /// </summary>
        /// <param name="blnFdtLocked"></param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // The FDT lock is applied first, then the user role. Operator and service levels
            // therefore stay disabled even when the frame is unlocked.
            btnChange.Enabled = !blnFdtLocked;
            btnReset.Enabled = !blnFdtLocked;
            btnUpdate.Enabled = !blnFdtLocked;

            // This needs SetAlwaysViewObject to have been called first, otherwise _objAlwaysView
            // is null here.
            if (_objAlwaysView.UserLevel == SV4USER.Operator ||
                _objAlwaysView.UserLevel == SV4USER.Observer)
            {
                btnChange.Enabled = false;
                btnReset.Enabled = false;
                btnUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// This method is used to refresh all labels from ResourceServer
        /// </summary>
        internal void RefreshStrings()
        {
            // RefreshStrings needs _objAlwaysView. Its last step, SetPrintData, also needs _objDlg
            // and _objSvItems, which are set in SetAppletItemManagRef.
            grpConfigure.Text = _objAlwaysView.LoadResString("EDP_CONFIGURE");
            btnChange.Text = _objAlwaysView.LoadResString("BTN_CHANGE");
            btnReset.Text = _objAlwaysView.LoadResString("BTN_RESET");

            //Reload the graph
            btnUpdate.Text = _objAlwaysView.LoadResString("BTN_LOAD");

            //hours and days label
            dtgLTUTimeWinSet1.CaptionLabel = _objAlwaysView.LoadResString("EDP_TIME_WINDOW_SET");
            dtgLTUTimeWinSet1.CaptionUnit = _objAlwaysView.LoadResString("EDP_HOURS");
            dtgLTUTimeWinSet2.CaptionUnit = _objAlwaysView.LoadResString("EDP_DAYS");

            //- curve name string
            _strCurve1 = _objAlwaysView.LoadResString("ENM_HOUR");
            // The curve names must be loaded before LoadGraphTypes and AddTrendCurves use them.
            _strCurve2 = _objAlwaysView.LoadResString("ENM_DAY");
            _strCurve3 = _objAlwaysView.LoadResString("ENM_ENDLESS");

            //Axis title-
            dtgTrendHistogram.XAxisTitle = _objAlwaysView.LoadResString("DTM_POSITION_PER");
            dtgTrendHistogram.YAxisTitle = _objAlwaysView.LoadResString("DTM_PERCNT");

            //This set the label/Unit combobox text length to correct length
            dtgLTUTimeWinSet1.TextWidth = TEXT_WIDTH;
            dtgLTUTimeWinSet2.TextWidth = TEXT_WIDTH;

            //This sets the combobox width of Select time frame textbox
            dtgLCUTimeFrame.ComboWidth = 280;

            // This runs after the curve names above are loaded, so the curves carry the translated
            // names.
            LoadGraphTypes();

            //Update print data
            SetPrintData();
        }

        /// <summary>
        /// Set the print data to the Graph object from XML help file.
        /// </summary>
        private void SetPrintData()
        {
            //Load the XML from the help file.
            XmlDocument dom = new XmlDocument();
            
            // The help file name is joined to the installation root. Only its folder is used, to
            // find TrendHistogram.xml beside it.
            String xmlFileName = this._objDlg.GetInstallationRoot + this._objSvItems.FetchHelpFileName();
            
            // The +1 keeps the trailing backslash: "...\Help\x.chm" becomes "...\Help\". With no
            // backslash, LastIndexOf returns -1 and the folder is empty, so the XML name is
            // resolved relative to the working folder.
            string FolderPath1 = xmlFileName.Substring(0, xmlFileName.LastIndexOf('\\') + 1);
            
            String helpPath = FolderPath1 + "TrendHistogram.xml";
            
            if (!helpPath.Equals(null))
            {
                try
                {
                    // A missing file shows a message box. Other load errors are only traced, and
                    // print data is left unchanged.
                    dom.Load(helpPath);
                    dtgTrendHistogram.SetPrintData(_objAlwaysView.LoadResString("DEVICE_NAME") + dtgTrendHistogram.GetItemValue("Device_Type"), _objAlwaysView.LoadResString("TAG_NAME") + dtgTrendHistogram.GetItemValue("tag"), dom, null);
                }
                catch (FileNotFoundException fileNotFoundException)
                {
                    this._objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                                         (_objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC")) + fileNotFoundException.StackTrace);
                                      _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_PRINTDATA_ERROR_DESC"),
                       MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                       (MessageBoxOptions)0, _objAlwaysView.LoadResString("DTM_ERROR"), "", 0);
                }
                catch (Exception exception)
                {
                    this._objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information,
                        exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// This method call the curve names for percentage histogram
        /// </summary>
        private void LoadGraphTypes()
        {
            dtgTrendHistogram.AddCurve(_strCurve1);
            dtgTrendHistogram.AddCurve(_strCurve2);
            dtgTrendHistogram.AddCurve(_strCurve3);
        }

        /// <summary>
        /// Add 3 curves
        /// </summary>
        private void AddTrendCurves()
        {
            //Reset the trend curves
            if (InvokeRequired)
            {
                 // Reset has to run on the UI thread. EndInvoke waits for it, so the AddCurve
                 // calls below never run on a chart that has not been cleared yet.
                 IAsyncResult asyncResult = BeginInvoke(new MethodInvoker(delegate { dtgTrendHistogram.Reset(); }));
                 EndInvoke(asyncResult);
            }
            else
            {
                dtgTrendHistogram.Reset();
            }

            //get the curves and Save the intcurve_ values
                _intcurve1 = dtgTrendHistogram.AddCurve(_strCurve1);
                _intcurve2 = dtgTrendHistogram.AddCurve(_strCurve2);
                _intcurve3 = dtgTrendHistogram.AddCurve(_strCurve3);
        }

        /// <summary>
        /// Based on the histogram selection , Display the curves
        /// </summary>
        private void UpdateTrendValue()
        {
#region Percentage histogram
            //Reset the trend curves, Get the curves and Save the intcurve_ values
            AddTrendCurves();
            
            // The stored selection value picks the item family. A value not matched by any case
            // leaves the three curves empty after the reset above.
            int lItemValue = 0;
            _objSvItems.GetItemCurrentUIntValue("dummyTrendHistParamSelection",
                ref lItemValue);
            //On the basis of selected in combobox text , 
            switch (lItemValue)
            {
                /* Based on the value chosen in the combobox, 
                 * look for the required items and draw the curves*/
                case (int)Histogram.POSITION:
                    {
                        AddedCurves("cntrPosHrs_", _intcurve1);
                        AddedCurves("cntrPosDays_", _intcurve2);
                        AddedCurves("cntrPosEL_", _intcurve3);
                        break;
                    }
                case (int)Histogram.USER_AREA_INTEGRATOR:
                    {
                        AddedCurves("cntrUaiHrs_", _intcurve1);
                        AddedCurves("cntrUaiDays_", _intcurve2);
                        AddedCurves("cntrUaiEL_", _intcurve3);
                        break;
                    }
                case (int)Histogram.VALVE_CYCLE_WORK_OVER_POSITIOIN:
                    {
                        AddedCurves("cntrValveCycOvrPosHrs_", _intcurve1);
                        AddedCurves("cntrValveCycOvrPosDays_", _intcurve2);
                        AddedCurves("cntrValveCycOvrPosEL_", _intcurve3);
                        break;
                    }
                case (int)Histogram.VALVE_MOVEMENTS_OVER_POSITION:
                    {
                        AddedCurves("cntrValveMvmntsOvrPosHrs_", _intcurve1);
                        AddedCurves("cntrValveMvmntsOvrPosDays_", _intcurve2);
                        AddedCurves("cntrValveMvmntsOvrPosEL_", _intcurve3);
                        break;
                    }
                case (int)Histogram.DISTANCE_GAUGES_OVER_POSITION:
                    {
                        AddedCurves("cntrPosTimeOutOvrPosHrs_", _intcurve1);
                        AddedCurves("cntrPosTimeOutOvrPosDays_", _intcurve2);
                        AddedCurves("cntrPosTimeOutOvrPosEL_", _intcurve3);
                        break;
                    }
                case (int)Histogram.FRICTION:
                    {
                        AddedCurves("frictionHours_", _intcurve1);
                        AddedCurves("frictionDays_", _intcurve2);
                        AddedCurves("frictionEL_", _intcurve3);
                        break;
                    }
                case (int)Histogram.STICTION:
                    {
                        AddedCurves("stictionHours_", _intcurve1);
                        AddedCurves("stictionDays_", _intcurve2);
                        AddedCurves("stictionEL_", _intcurve3);
                        break;
                    }
                default:
                    break;
            }
#endregion
        }
        /// <summary>
        /// This method is used to add curve values to the diagram
        /// </summary>
        /// <param name="strCurveName">this is the curve name</param>
        /// <param name="intCurveIndex">this is the curve value to which curve added.</param>
        private void AddedCurves(string strCurveName, int intCurveIndex)
        {
            // Each curve has 12 device items, suffixed 0 to 11. Index n is drawn at x = n * 10, so
            // "cntrPosHrs_3" lands at x 30 and the last item lands at x 110.
            for (int lidx = 0; lidx < 12; lidx++)
            {
                
                // The suffix is formatted with the frame culture's number format so that it
                // matches the item names.
                string strItemname = strCurveName + lidx.ToString(
                    _objAlwaysView.CurrentFrameCulture.NumberFormat);
                float dblValueToadd;
                // The value comes back through the out parameter, and the return value of the call
                // is not checked.
                EDP300Helper.GetItemFloatValue(strItemname, false, out dblValueToadd);
                dtgTrendHistogram.DrawCurve (intCurveIndex, lidx * 10, dblValueToadd);
            }
        }

        /// <summary>
        /// Updates the Histogram Hours current value to Oldvalue, required for combobox selectionchangecommitted event method
        /// </summary>
        private void UpdateHistogramHours()
        {
            int lIntdisp = 0;
            _objSvItems.GetItemCurrentUIntValue("dispHistogramTWHrs", ref lIntdisp);
            // The window is shown one higher than the device stores it, so a displayed 24 is
            // written back as 23. Writing histogramTWHrs raises NotifyChanged for that item, which
            // calls UpdateDispHistogramHours.
            int lIntnewValue = lIntdisp - 1;
            EDP300Helper.PutItemValue("histogramTWHrs", lIntnewValue, DataType.UInt);
           
        }

        /// <summary>
        /// Updates the Histogram Days current value to Oldvalue, required for combobox selectionchangecommitted event method
        /// </summary>
        private void UpdateHistogramDays()
        {
            int lIntdisp = 0;
            _objSvItems.GetItemCurrentUIntValue("dispHistogramTWDays", ref lIntdisp);
            // This mirrors UpdateHistogramHours for the days window: a displayed 7 is stored as 6.
            int lIntnewValue = lIntdisp - 1;
            EDP300Helper.PutItemValue("histogramTWDays", lIntnewValue, DataType.UInt);
        }

        /// <summary>
        /// Updates the Histogram disphours current value to Oldvalue, required for combobox selectionchangecommitted event method
        /// </summary>
        private void UpdateDispHistogramHours()
        {
            int lIntvalue = 0;
            _objSvItems.GetItemCurrentUIntValue("histogramTWHrs", ref lIntvalue);
            // This is the inverse of UpdateHistogramHours: a stored 23 is shown as 24. The round
            // trip 24 -> 23 -> 24 writes the same display value back, so the old/new check in
            // NotifyChanged ends the exchange.
            int lIntnewValue = lIntvalue + 1;
            EDP300Helper.PutItemValue("dispHistogramTWHrs", lIntnewValue, DataType.UInt);
        }

        /// <summary>
        /// Updates the Histogram dispdays current value to Oldvalue, required for combobox selectionchangecommitted event method
        /// </summary>
        private void UpdateDispHistogramDays()
        {
            int lIntvalue = 0;
            _objSvItems.GetItemCurrentUIntValue("histogramTWDays", ref lIntvalue);
            // This mirrors UpdateDispHistogramHours for the days window: a stored value of 6 is
            // shown as 7.
            int lIntnewValue = lIntvalue + 1;
            EDP300Helper.PutItemValue("dispHistogramTWDays", lIntnewValue, DataType.UInt);
        }

        /// <summary>
        /// Reads the curve data from the device.
        /// </summary>
        private void DtgTrendHistogramReadCurveFromDevice(object sender, EventArgs e)
        {
            UploadGraphData();
        }

        /// <summary>
        /// Change button click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnChangeClick(object sender, EventArgs e)
        {
            // The curves are cleared before the question is asked, so they stay empty even if the
            // user answers No.
            AddTrendCurves();
            if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_RESET_DIAGRAM"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                (MessageBoxOptions)0,
                _objAlwaysView.LoadResString("DTM_TRENDHIST"), "", 0) == DialogResult.Yes)
            {
                ((IRegUnregister)dtgLTUTimeWinSet1).CommitParameterChange();
                ((IRegUnregister)dtgLTUTimeWinSet2).CommitParameterChange();
                // Both time-window boxes are committed first, so the sequence writes the values
                // just entered.
                _objAlwaysView.ForceSequence("Write_Time_Windows");
            }
        }

        /// <summary>
        /// Reset button click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnResetClick(object sender, EventArgs e)
        {
            // The trailing note says 21 selects the histograms. The selector has to be written
            // before the reset sequence is forced.
            EDP300Helper.PutItemValue("resetHistogramSel", DiagConstants.RESET_ALL_HISTOGRAM, DataType.UInt); //21 - Value for Histograms
            // As the trailing note says, only slot 1 is reset.
            _objAlwaysView.ForceSequence("ResetValveDiagHist_Slot1"); // Only Slot1
        }

        /// <summary>
        /// Update botton click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUpdateClick(object sender, EventArgs e)
        {
            UploadGraphData();
        }

        /// <summary>
        /// Uploading the Graph Data
        /// </summary>
        private void UploadGraphData()
        {
            // The curves are cleared and the print data is refreshed before the upload is queued.
            AddTrendCurves();
            SetPrintData();
            // The trigger is cleared before the upload starts, so that only a later value of 1
            // causes a redraw.
            EDP300Helper.PutItemValue("dummyTrendHistogram", 0, DataType.UInt);
            // StartSequenceInQueue queues the upload, while the Change and Reset handlers call
            // ForceSequence.
            _objAlwaysView.StartSequenceInQueue("Histogram_Upload");
        }
    }
}
