/*
 * A WinForms user control lists the device resets, and each button writes one item through
 * EDP300Helper.PutItemValue and then asks the always-view to force a sequence with a matching
 * name. The host must call SetAlwaysView before RefreshStrings, and before any click or hover
 * handler, since all of them read objAlwaysView. IView.SetAppletItemManagRef must run before the
 * Reset Device or Load Factory Settings buttons are used, because those two read objDlg to show a
 * confirmation dialog. The counter, history and configuration-change resets run at once with no
 * prompt. Hovering over a label shows a tooltip whose text is loaded from resources.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    public sealed partial class Reset : UserControl, IView
    {
        #region Private Members
        /// <summary>
        /// View supplied by the host, used to look up resource strings and to call ForceSequence;
        /// it stays null until SetAlwaysView runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog helper set in SetAppletItemManagRef and used only by the two confirmation
        /// prompts.
        /// </summary>
        private IDlg objDlg;
        private readonly DTGDebuggerHelper objDebugHelper;
        #endregion
        /// <summary>
        /// Constructor of Reset class
        /// </summary>
        public Reset()
        {
            InitializeComponent();
            // Singleton used here only to trace the NullReferenceException caught in
            // SetAppletItemManagRef.
            objDebugHelper = DTGDebuggerHelper.GetInstance;
        }
        /// <summary>
        /// This method stores the inbstance of AlwaysView
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
        }
        /// <summary>
        /// Method to Refresh the Tab strings according to the selected language
        /// </summary>
        internal void RefreshStrings()
        {
            // While no always-view is set, the controls keep the resource keys the designer put in
            // their Text.
            if (objAlwaysView != null)
            {
                grpReset.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESETS");
                lblResetTravelCounter.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_TRAVEL_COUNTER");
                lblResetMovementCounter.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_MOVEMENT_COUNTER");
                lblResetAlarmHistory.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_ALARM_HISTORY");
                lblResetDiagHistory.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_DIAG_HISTORY");
                lblResetDevice.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_DEVICE");
                lblLoadFactorySettings.Text = objAlwaysView.LoadResString("DTM_EXTRAS_LOAD_FACTORY_SETTINGS");
                lblConfigChange.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_CONFIG_CHANGE");
                // All seven buttons share the same caption key, "DTM_EXTRAS_RESET".
                btnResetTravelCounter.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
                btnResetMovementCounter.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
                btnResetAlarmHistory.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
                btnResetDiagHistory.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
                btnResetDevice.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
                btnLoadFactorySettings.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
                btnConfigChange.Text = objAlwaysView.LoadResString("DTM_EXTRAS_RESET");
            }
        }

        #region IView Members

        /// <summary>
        /// Destroy, Hide, NotifyChanged and Show have no work to do here and return OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Both arguments are ignored and only the Dlg singleton is fetched. The result is OK, or
        /// ERROR if a NullReferenceException is caught; its message and stack trace are traced
        /// first.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool bSuccess = true;
                objDlg = Dlg.GetInstance;

                if (bSuccess == true)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.ERROR;
                }
            }
            catch (NullReferenceException nEx)
            {
                objDebugHelper.DTGTraceMessage(Name, Severity.Error, nEx.Message + nEx.StackTrace);
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        private void btnResetDevice_Click(object sender, EventArgs e)
        {
            // Only an OK result writes to the device; Cancel or closing the dialog leaves it
            // unchanged.
            if ((objDlg.DTGMessageBox(objAlwaysView.LoadResString("EDP_RESET_POSITIONER_MESSAGE"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("EDP_RESET_POSITIONER"), "", 0L) == DialogResult.OK))
            {
                // Writes 1 as an unsigned int to "resetDevice", then forces the "ResetDevice"
                // sequence.
                EDP300Helper.PutItemValue("resetDevice", 1, DataType.UInt);
                objAlwaysView.ForceSequence("ResetDevice");
            }
        }

        private void btnLoadFactorySettings_Click(object sender, EventArgs e)
        {
            // Same confirm-then-write pattern as Reset Device, this time for the "resetToDefaults"
            // item.
            if ((objDlg.DTGMessageBox(objAlwaysView.LoadResString("EDP_LOAD_FAC_SETTINGS_MESSAGE"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("EDP_LOAD_FAC_SETTINGS"), "", 0L) == DialogResult.OK))
            {
                EDP300Helper.PutItemValue("resetToDefaults", 1, DataType.UInt);
                objAlwaysView.ForceSequence("ResetfactorySettings");
            }
        }

        private void btnResetMovementCounter_Click(object sender, EventArgs e)
        {
            // Counter resets skip confirmation: each writes 1 to its item and then forces its
            // sequence.
            EDP300Helper.PutItemValue("resetMovementCounter", 1, DataType.UInt);
            objAlwaysView.ForceSequence("ResetMovementCounter");
            
        }

        private void btnResetTravelCounter_Click(object sender, EventArgs e)
        {
            EDP300Helper.PutItemValue("resetTravelCounter", 1, DataType.UInt);
            objAlwaysView.ForceSequence("ResetTravelCounter");
            
        }

        private void btnResetDiagHistory_Click(object sender, EventArgs e)
        {
            // The diagnosis-history button writes "clearDeviceStatus" and forces the
            // "ResetDiagnosisStatus" sequence.
            EDP300Helper.PutItemValue("clearDeviceStatus", 1, DataType.UInt);
            objAlwaysView.ForceSequence("ResetDiagnosisStatus");
            
        }

        private void btnResetAlarmHistory_Click(object sender, EventArgs e)
        {
            EDP300Helper.PutItemValue("clearAlarmHistory", 1, DataType.UInt);
            objAlwaysView.ForceSequence("ClearAlarmHistory");
        }

        // for Configuration changed flag reset
        private void btnConfigChange_Click(object sender, EventArgs e)
        {
            // Unlike the other resets, this writes 0 rather than 1, straight to the counter item
            // "confChangeCounterValue".
            EDP300Helper.PutItemValue("confChangeCounterValue", 0, DataType.UInt);
            objAlwaysView.ForceSequence("ResetConfigurationChangedFlag");
        }
        // Added Tooltip support for the reset widgets.
        private void lblResetTravelCounter_MouseHover(object sender, EventArgs e)
        {
            // The text is looked up on every hover, so the tooltip follows the current language
            // without calling RefreshStrings.
            string txt = objAlwaysView.LoadResString("DTM_TOOLTIP_RESET_TRAVEL_COUNTER");
            // The tooltip is set on whichever control raised the event, so this handler depends on
            // being wired to a Control.
            toolTipReset.SetToolTip((Control)sender, txt);
        }
        // Added Tooltip support for the reset widgets.
        private void lblResetMovementCounter_MouseHover(object sender, EventArgs e)
        {
            string txt = objAlwaysView.LoadResString("DTM_TOOLTIP_RESET_TRAVEL_COUNTER");
            toolTipReset.SetToolTip((Control)sender, txt);
        }
        // Added Tooltip support for the reset widgets.
        private void lblResetAlarmHistory_MouseHover(object sender, EventArgs e)
        {
            string txt = objAlwaysView.LoadResString("DTM_TOOLTIP_RESET_ALARM_HISTORY");
            toolTipReset.SetToolTip((Control)sender, txt);
        }
        // Added Tooltip support for the reset widgets.
        private void lblResetDiagHistory_MouseHover(object sender, EventArgs e)
        {
            string txt = objAlwaysView.LoadResString("DTM_TOOLTIP_RESET_DIAG_HISTORY");
            toolTipReset.SetToolTip((Control)sender, txt);
        }

        // Added Tooltip support for the reset widgets.
        private void lblConfigChange_MouseHover(object sender, EventArgs e)
        {
            // The tooltip reuses the label's own caption key instead of a separate tooltip key.
            string txt = objAlwaysView.LoadResString("DTM_EXTRAS_RESET_CONFIG_CHANGE");
            toolTipReset.SetToolTip((Control)sender, txt);
        }

    }
}
