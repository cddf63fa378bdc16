/*
 * Handles printing, event reactions and interface plumbing for the friction/stiction graph view.
 * For a printout, it gathers eleven rows of position, friction-limit and stiction-limit values
 * into an off-screen DataGridView. It passes that table, with device and tag captions, to the
 * dtgxyPlot1 plot, which also prepares and prints the report. When _objAlwaysView raises
 * DrawGraph, the graph is redrawn and named cyclic and diagnosis items are unregistered from
 * _objSvItems. The download button commits every edited limit control before it starts the write
 * sequence, and the IResource icon, image and text lookups are passed on to the parent control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// This class is used to draw the Friction/Stiction Graph View.
    /// </summary>
    public sealed partial class FrictionStiction : UserControl, IView, IResource, IContextHelp
    {
        private void SetPrintData()
        {
            // These three calls run before any _positionN, _frictionN or _stictionN field is read
            // below, so the table is built only after they have finished.
            GetFrictionValues();
            GetStictionValues();
            GetPositionValues();
            // The grid is never added to a form; it serves only as a data carrier that the plot's
            // print path reads from.
            var dvwTable = new DataGridView();
            
            // Setting ColumnCount creates the three columns up front. Without it, the Columns[0]
            // to Columns[2] indexing below would throw ArgumentOutOfRangeException.
            dvwTable.ColumnCount = 3;
            // Name identifies each column in code, while HeaderText is the caption that is shown.
            // Both take the same localized resource string.
            dvwTable.Columns[0].Name = _objAlwaysView.LoadResString("DIA_POSITION");
            dvwTable.Columns[1].Name = _objAlwaysView.LoadResString("EDP_FR_LIMIT");
            dvwTable.Columns[2].Name = _objAlwaysView.LoadResString("EDP_ST_LIMIT");
            dvwTable.Columns[0].HeaderText = _objAlwaysView.LoadResString("DIA_POSITION");
            dvwTable.Columns[1].HeaderText = _objAlwaysView.LoadResString("EDP_FR_LIMIT");
            dvwTable.Columns[2].HeaderText = _objAlwaysView.LoadResString("EDP_ST_LIMIT");
            // Each string[] binds as the params object[] of Rows.Add, so the three strings become
            // three cells of one row rather than a single cell.
            var row = new string[] { _position0.ToString(), _friction0.ToString(), _stiction0.ToString() };
            dvwTable.Rows.Add(row);
            // Rows are added in index order, so point 0 is the top row and point 10 is the
            // eleventh and last row.
            row = new string[] { _position1.ToString(), _friction1.ToString(), _stiction1.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position2.ToString(), _friction2.ToString(), _stiction2.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position3.ToString(), _friction3.ToString(), _stiction3.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position4.ToString(), _friction4.ToString(), _stiction4.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position5.ToString(), _friction5.ToString(), _stiction5.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position6.ToString(), _friction6.ToString(), _stiction6.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position7.ToString(), _friction7.ToString(), _stiction7.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position8.ToString(), _friction8.ToString(), _stiction8.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position9.ToString(), _friction9.ToString(), _stiction9.ToString() };
            dvwTable.Rows.Add(row);
            row = new string[] { _position10.ToString(), _friction10.ToString(), _stiction10.ToString() };
            dvwTable.Rows.Add(row);
           
            // Each caption is the localized label joined directly to the item value with no
            // separator; for example, the TAG_NAME text followed by the tag value. The explicit
            // XmlDocument cast gives the null argument a definite type for overload resolution.
            dtgxyPlot1.SetPrintData(_objAlwaysView.LoadResString("DEVICE_NAME") + dtgxyPlot1.GetItemValue("Device_Type"), _objAlwaysView.LoadResString("TAG_NAME") + dtgxyPlot1.GetItemValue("tag"), (XmlDocument)null, dvwTable);
        }

        /// <summary>
        /// This method is used to set the required properties before Printing.
        /// </summary>
        public void PrepareValveHealthReport()
        {
            // Visible is set before the plot prepares, so the control is shown while that happens.
            // SendToBack then puts it at the back of the sibling z-order, so the other controls
            // stay on top of it.
            Visible = true;
            SendToBack();
            dtgxyPlot1.PrepareValveHealthReport();
        }

        /// <summary>
        /// This method is used to Print the View.
        /// </summary> 
        public void PrintValveHealthReport()
        {
            // Printing is handed entirely to the plot; this view adds nothing of its own to the
            // print step.
            dtgxyPlot1.PrintValveHealthReport();
        }

        /// <summary>
        /// This method will be called when after loading archive data, drawGraph event raised.
        /// </summary>
        /// <param name="sender">sender of this method.</param>
        /// <param name="e">event args.</param>
        private void ObjAlwaysViewDrawGraph(object sender, LoadArchiveArgs e)
        {
            // DrawGraph follows each valve signature's upload, whose buffers hold the measured
            // pressure, so this view redraws on every one once it is registered.
            if (_blnDrawFrictionStiction)
            {
                // The redraw comes first, and the subscriptions are dropped afterwards.
                // _blnDrawFrictionStiction is not cleared here, so every later DrawGraph also
                // redraws.
                UpdateDpGraph();

                // The archive flag is reset right after the diagnosis flags are unregistered, so
                // that unregistration runs only once per archive load.
                if (_blnDrawFromArchive)
                {
                    UnRegisterDiagnosisFlags();
                    _blnDrawFromArchive = false;
                }

                // The cyclic items are unregistered on every handled DrawGraph, whether or not the
                // data came from an archive.
                UnregisterCyclicObjects();
            }
        }

        /// <summary>
        /// Set the default text column width for DtgLblTxtUnit controls.
        /// This is used to ensure alignment of all the DtgLblTxtUnit controls in the UI.
        /// </summary>
        private void InitSize()
        {
            ((DTGIntermediateTextBox)dtgLTUF0).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF1).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF2).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF3).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF4).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF5).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF5).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF6).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF7).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF8).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF9).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUF10).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS0).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS1).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS2).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS3).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS4).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS5).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS6).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS7).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS8).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS9).TextWidth = TEXT_WIDTH;
            ((DTGIntermediateTextBox)dtgLTUS10).TextWidth = TEXT_WIDTH;
        }

        #region IFDT Members

        /// <summary>
        /// This method is called to free objects that have been allocated during the view
        /// </summary>
        private void CleanUp()
        {
            //Deregistering all the Components

            _objAlwaysView.DrawGraph -= ObjAlwaysViewDrawGraph;
        }
        #endregion

        #region Interface Methods
        /// <summary>
        /// Commit Data Changes
        /// </summary>
        internal void ComitDataChanges()
        {
            // commit change for parameter content
            ((IRegUnregister)dtgLTUF0).CommitParameterChange();

            ((IRegUnregister)dtgLTUF1).CommitParameterChange();

            ((IRegUnregister)dtgLTUF2).CommitParameterChange();

            ((IRegUnregister)dtgLTUF3).CommitParameterChange();

            ((IRegUnregister)dtgLTUF4).CommitParameterChange();

            ((IRegUnregister)dtgLTUF5).CommitParameterChange();

            ((IRegUnregister)dtgLTUF6).CommitParameterChange();

            ((IRegUnregister)dtgLTUF7).CommitParameterChange();

            ((IRegUnregister)dtgLTUF8).CommitParameterChange();

            ((IRegUnregister)dtgLTUF9).CommitParameterChange();

            ((IRegUnregister)dtgLTUF10).CommitParameterChange();

            ((IRegUnregister)dtgLTUS0).CommitParameterChange();

            ((IRegUnregister)dtgLTUS1).CommitParameterChange();

            ((IRegUnregister)dtgLTUS2).CommitParameterChange();

            ((IRegUnregister)dtgLTUS3).CommitParameterChange();

            ((IRegUnregister)dtgLTUS4).CommitParameterChange();

            ((IRegUnregister)dtgLTUS5).CommitParameterChange();

            ((IRegUnregister)dtgLTUS6).CommitParameterChange();

            ((IRegUnregister)dtgLTUS7).CommitParameterChange();

            ((IRegUnregister)dtgLTUS8).CommitParameterChange();

            ((IRegUnregister)dtgLTUS9).CommitParameterChange();

            ((IRegUnregister)dtgLTUS10).CommitParameterChange();

            ((IRegUnregister)DTGChkDeactivatePy2).CommitParameterChange();

        }

        /// <summary>
        /// This method is used to Unregister Cyclic objects.
        /// </summary>
        private void UnregisterCyclicObjects()
        {
            // _objSvItem is reused as a scratch field for each lookup, so after this method it
            // holds the last item looked up, or null.
            _objSvItem = _objSvItems.GetItemByName("ValveDiag_offlineState");
            // A null result means no item by that name exists in _objSvItems, and that name is
            // skipped rather than unregistered.
            if (_objSvItem != null)
            {
                _objSvItems.UnRegister(_objSvItem);
            }
            _objSvItem = _objSvItems.GetItemByName("ValveDiag_Progress");
            if (_objSvItem != null)
            {
                _objSvItems.UnRegister(_objSvItem);
            }
            // The trace line is written whether or not either item was found.
            _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Information, "End of UnregisteringCyclicObjects");
        }

        /// <summary>
        /// This method is used to Unregister Diagnosis Flags.
        /// </summary>
        private void UnRegisterDiagnosisFlags()
        {
            // This follows the same look-up-then-unregister pattern as UnregisterCyclicObjects,
            // but for the single diagnosis-flags item.
            _objSvItem = _objSvItems.GetItemByName("ValveDiag_OfflineDiagnosisFlags");
            if (_objSvItem != null)
            {
                _objSvItems.UnRegister(_objSvItem);
            }
        }
        #endregion

        #region IResource

        /// <summary>
        /// Retrieves an Icon given its ID
        /// </summary>
        /// <param name="resourceId">The Resource ID</param>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The lookup is forwarded to the parent. A null Parent throws NullReferenceException,
            // and a parent that does not implement IResource throws InvalidCastException.
            return ((IResource)Parent).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// Retrieves an Image given its ID
        /// </summary>
        /// <param name="resourceId">The Resource ID</param>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Images come from the parent in the same way as icons, with the same failure on a
            // null or non-IResource parent.
            return ((IResource)Parent).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Retrieves Text given its ID
        /// </summary>
        /// <param name="resourceId">The Resource ID</param>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Text comes from the parent in the same way as icons, with the same failure on a null
            // or non-IResource parent.
            return ((IResource)Parent).GetTextFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {

        }

        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                // The help ID is a fixed constant and does not depend on the view's state.
                return 1067;
            }
        }

        #endregion

        private void ChbxFlipGraphCheckStateChanged(object sender, EventArgs e)
        {
            // The checkbox state decides which quantity the graph draws on the x axis.
            _positionAsXaxis = chbxFlipGraph.Checked;
            // The graph is redrawn at once, so the new axis choice shows without waiting for the
            // next DrawGraph event.
            UpdateDpGraph();
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            // All 23 bound controls are committed first: eleven friction limits, eleven stiction
            // limits and the checkbox. This way the write sequence started next runs after the
            // edited values have been committed.
            ComitDataChanges();
            // The sequence is started by name through the shared _objAlwaysView.
            _objAlwaysView.StartSequence("WriteFrictionStiction");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose (disposing is true),
            // because they are managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose is always called, whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
