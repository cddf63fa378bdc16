/*
 * A user control that gathers a set of test details typed into the form and returns them as one
 * DataManager record built from name and value pairs. SetAlwaysViewObject should be called first:
 * RefreshStrings uses the stored IAlwaysView to swap the resource keys shown as designer label
 * text for localized strings, and GetTestUserSummary uses it to name each entered value.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VELVADEX.Src.Diagnosis
{
    public partial class ConfigurationData : UserControl
    {
        #region Private Members

        private IAlwaysView _alwaysView;

        /// <summary>
        /// Static, so every instance shares this one list; each GetTestUserSummary call clears and
        /// refills it, and any list returned earlier is the same object and changes with it.
        /// </summary>
        private static List<DataManager> dataManagerTestUserSummary = new List<DataManager>();

        #endregion

        #region Constructor

        public ConfigurationData()
        {
            InitializeComponent();
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Keeps the string source that RefreshStrings and GetTestUserSummary look up localized
        /// text from.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _alwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            // With no string source set, the labels keep the resource keys the designer assigned.
            if (_alwaysView == null)
            {
                return;
            }
            gbxConfigData.Text = _alwaysView.LoadResString("TEST_DETAILS");
            lblName.Text = _alwaysView.LoadResString("VALVE_HEALTH_NAME");
            lblDate.Text = _alwaysView.LoadResString("VAL_HLTH_CREATED");
            lblDept.Text = _alwaysView.LoadResString("VAL_HLTH_DEPT");
            lblCompany.Text = _alwaysView.LoadResString("VAL_HLTH_COMPANY");
            lblAddress1.Text = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN1");
            lblAddress2.Text = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN2");
            lblAddress3.Text = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN3");
            lblAddress4.Text = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN4");
            lblTelephone.Text = _alwaysView.LoadResString("VAL_HLTH_TELEPHONE");
            lblEmail.Text = _alwaysView.LoadResString("VAL_HLTH_EMAIL");
            lblPlantTag.Text = _alwaysView.LoadResString("VAL_HLTH_PLANT_TAG");
            lblActuatorType.Text = _alwaysView.LoadResString("VAL_HLTH_ACT_TYPE");
            lblSlNo.Text = _alwaysView.LoadResString("VAL_HLTH_SR_NO");
            lblVersion.Text = _alwaysView.LoadResString("VAL_HLTH_VERSION");
        }

        /// <summary>
        /// Requires SetAlwaysViewObject to have been called, because _alwaysView is used here
        /// without the null check RefreshStrings has.
        /// </summary>
        internal List<DataManager> GetTestUserSummary()
        {
            // Fourteen entries, one per input field, in the form's top-to-bottom order; each Name
            // is the same localized label text shown beside the field, and each Value is that
            // field's text with surrounding spaces trimmed.
            Parameters[] parameters = new Parameters[14];
            dataManagerTestUserSummary.Clear();

            parameters[0].Name = _alwaysView.LoadResString("VALVE_HEALTH_NAME");
            parameters[0].Value = txtName.Text.Trim();

            parameters[1].Name = _alwaysView.LoadResString("VAL_HLTH_CREATED");
            // DateTime.ToString() uses the current culture's format, so this text differs between
            // machines with different regional settings.
            parameters[1].Value = dtPicDate.Value.ToString().Trim();

            parameters[2].Name = _alwaysView.LoadResString("VAL_HLTH_DEPT");
            parameters[2].Value = txtDept.Text.Trim();

            parameters[3].Name = _alwaysView.LoadResString("VAL_HLTH_COMPANY");
            parameters[3].Value = txtCompany.Text.Trim();

            parameters[4].Name = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN1");
            parameters[4].Value = txtAddress1.Text.Trim();

            parameters[5].Name = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN2");
            parameters[5].Value = txtAddress2.Text.Trim();

            parameters[6].Name = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN3");
            parameters[6].Value = txtAddress3.Text.Trim();

            parameters[7].Name = _alwaysView.LoadResString("VAL_HLTH_ADDRESS_LN4");
            parameters[7].Value = txtAddress4.Text.Trim();

            parameters[8].Name = _alwaysView.LoadResString("VAL_HLTH_TELEPHONE");
            parameters[8].Value = txtTelephone.Text.Trim();

            parameters[9].Name = _alwaysView.LoadResString("VAL_HLTH_EMAIL");
            parameters[9].Value = txtEmail.Text.Trim();

            parameters[10].Name = _alwaysView.LoadResString("VAL_HLTH_PLANT_TAG");
            parameters[10].Value = txtPlantTag.Text.Trim();

            parameters[11].Name = _alwaysView.LoadResString("VAL_HLTH_ACT_TYPE");
            parameters[11].Value = txtActuatorType.Text.Trim();

            parameters[12].Name = _alwaysView.LoadResString("VAL_HLTH_SR_NO");
            parameters[12].Value = txtSlNo.Text.Trim();

            parameters[13].Name = _alwaysView.LoadResString("VAL_HLTH_VERSION");
            parameters[13].Value = txtVersion.Text.Trim();

            // The returned list ends up with a single DataManager holding all fourteen parameters.
            dataManagerTestUserSummary.Add(new DataManager("", parameters));

            return dataManagerTestUserSummary;
        }

        #endregion
    }
}
