/*
 * Holds compile-time constants shared across the assembly: print file names, resource key strings,
 * a few layout and option values, and the percentage and pressure limits that
 * EDP300Helper.ConvertPercentageToPressureValue passes to ConvertToNewScale. Public const values
 * are copied into any other assembly that reads them when that assembly is built, so changing a
 * public file name here needs those assemblies rebuilt as well. The internal constants are visible
 * only inside this assembly.
 */
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Declarations for constants.
    /// </summary>
    public static class DTMConstants
    {
        #region File Name Constants
        /// <summary>
        /// Name of Valve Seat Test print xml file.
        /// </summary>
        public const string DTM_VALVESEATTESTPRINTFILE = "ValveSeatTest_Print.xml";
        /// <summary>
        /// Name of Leakage Test print xml file.
        /// </summary>
        public const string DTM_LEAKAGETESTPRINTFILE = "LeakageTest_Print.xml";
        /// <summary>
        /// Name of partial stroke test print xml file
        /// </summary>
        public const string DTM_PARTIALSTROKETESTPRINTFILE = "PartialStrokeTest_Print.xml"; 
        #endregion

        /// <summary>
        /// Used does not hit or miss the cycle with a change in timer interval.
        /// </summary>
        internal const int FURTHER_TX_CHECK_POLL_INTERVAL = 10;

        #region Resource Constants
        // AUTO DIAGNOSIS TEST EXECUTION could not be connected
        internal const string RES_AUTO_DIAG_TEST_EXECUTION = "AUTO_DIAG_TEST_EXECUTION";

        //Test Details
        internal const string RES_TEST_DETAILS = "TEST_DETAILS";

        // The DTM finish procedure was run through:
        internal const string RES_DTM_FINISH = "DTM_FINISH";

        //Seperator which is used to display in titleBar
        internal const string RES_DTM_SEPERATOR = "DTM_SEPERATOR";

        /// <summary>
        /// The prefix here is RESVAL_ rather than the RES_ used by its neighbours, so a search for
        /// RES_VAL_HLTH_SET_MODE_INFO will not find it; its value is still the key without the
        /// prefix.
        /// </summary>
        internal const string RESVAL_HLTH_SET_MODE_INFO = "VAL_HLTH_SET_MODE_INFO";

        internal const string RES_VAL_HLTH_SET_MODE = "VAL_HLTH_SET_MODE";

        internal const string RES_DTM_OPERATIONMODE = "DTM_OPERATIONMODE";

        internal const string RES_DTM_SAVE_SETTINGS = "DTM_SAVE_SETTINGS";

        internal const string RES_VAL_HLTH_ABORT_CONFIRM = "VAL_HLTH_ABORT_CONFIRM";

        internal const string RES_VAL_HLTH_TEST_PROGRESS = "VAL_HLTH_TEST_PROGRESS";

        internal const string RES_DTM_CLOSE = "DTM_CLOSE";

        internal const string RES_DTM_ABORT = "DTM_ABORT";

        /// <summary>
        /// In this block each value is the constant name with the RES_ prefix removed, so a new key
        /// added in the same style can be found from either the constant or the string.
        /// </summary>
        internal const string RES_VAL_HLTH_VERSION = "VAL_HLTH_VERSION";
        internal const string RES_VAL_HLTH_SR_NO = "VAL_HLTH_SR_NO";
        internal const string RES_VAL_HLTH_ACT_TYPE = "VAL_HLTH_ACT_TYPE";
        internal const string RES_VAL_HLTH_PLANT_TAG = "VAL_HLTH_PLANT_TAG";
        internal const string RES_VAL_HLTH_EMAIL = "VAL_HLTH_EMAIL";
        internal const string RES_VAL_HLTH_TELEPHONE = "VAL_HLTH_TELEPHONE";
        internal const string RES_VAL_HLTH_ADDRESS_LN1 = "VAL_HLTH_ADDRESS_LN1";
        internal const string RES_VAL_HLTH_ADDRESS_LN2 = "VAL_HLTH_ADDRESS_LN2";
        internal const string RES_VAL_HLTH_ADDRESS_LN3 = "VAL_HLTH_ADDRESS_LN3";
        internal const string RES_VAL_HLTH_ADDRESS_LN4 = "VAL_HLTH_ADDRESS_LN4";
        internal const string RES_VAL_HLTH_COMPANY = "VAL_HLTH_COMPANY";
        internal const string RES_VAL_HLTH_DEPT = "VAL_HLTH_DEPT";
        internal const string RES_VAL_HLTH_CREATED = "VAL_HLTH_CREATED";

        internal const string RES_VALVE_HEALTH_NAME = "VALVE_HEALTH_NAME";

        internal const string RES_DTM_FINISHED = "DTM_FINISHED";

        internal const string RES_DIA_SETTINGS = "DIA_SETTINGS";

        internal const string RES_BTN_DEFAULT_TEST_SETTINGS = "BTN_DEFAULT_TEST_SETTINGS";

        internal const string RES_VALVE_HEALTH_BACK = "VALVE_HEALTH_BACK";

        internal const string RES_VALVE_HEALTH_NEXT = "VALVE_HEALTH_NEXT";

        internal const string RES_VALVE_HEALTH_HOME = "VALVE_HEALTH_HOME";

        /// <summary>
        /// These values are key strings rather than display text, so changing one changes which
        /// entry a lookup asks for, not what the user sees directly.
        /// </summary>
        internal const string RES_DTM_VALVESIGN = "DTM_VALVESIGN";
        internal const string RES_DIAG_FRICTION_STICTION_SETTINGS = "DIAG_FRICTION_STICTION_SETTINGS";
        internal const string RES_DTM_SPEEDOVERPOSTEST = "DTM_SPEEDOVERPOSTEST";
        internal const string RES_DTM_STEPRESPTEST = "DTM_STEPRESPTEST";
        internal const string RES_DTM_LEAKTEST = "DTM_LEAKTEST";
        internal const string RES_DTM_VALVESEATTEST = "DTM_VALVESEATTEST";
        internal const string RES_VALVE_HEALTH_REPORT = "VALVE_HEALTH_REPORT";
        internal const string RES_VALVE_HEALTH_TEST_SELECTION_ERROR = "VALVE_HEALTH_TEST_SELECTION_ERROR";
        internal const string RES_VAL_HLTH_TST_SETTINGS = "VAL_HLTH_TST_SETTINGS";
        internal const string RES_GRPACCEPTUIINPUT = "GRPACCEPTUIINPUT";
        internal const string RES_GRPACCEPTTOLERANCE = "GRPACCEPTTOLERANCE";
        internal const string RES_BTN_START = "BTN_START";
        internal const string RES_DIA_TEST_SELECTION = "DIA_TEST_SELECTION";
        #endregion

        #region Other Constants
        internal const int ENM_BI_HOLD_USER_SETPOINT = 2;
        internal const int INPUT_COMBO_WIDTH = 216;
        internal const int FEEDBACK_COMBO_WIDTH = 90;
        /// <summary>
        /// The active and deactive option values form a 1 and 0 pair; any comparison written
        /// against OPTION_MODULE_ACTIVE matches only the value 1, not every nonzero value.
        /// </summary>
        internal const int OPTION_MODULE_ACTIVE = 1;
        internal const int OPTION_MODULE_DEACTIVE = 0;
        /// <summary>
        /// 5e-324 is the smallest positive double, the same value as double.Epsilon, so a test such
        /// as Math.Abs(a - b) &lt; EPSILON_DOUBLE is true only when the difference is exactly zero.
        /// </summary>
        internal const double EPSILON_DOUBLE = 5e-324;

        #region Pressure and Units
        /// <summary>
        /// The four maximums describe one span in four units: 10 bar = 1 MPa = 1000 kPa ≈ 145.04
        /// psi, and every minimum is 0. A given percentage therefore means the same pressure
        /// whichever unit is chosen, e.g. 50 % gives 5 bar or 72.52 psi.
        /// </summary>
        internal const double PRESSURE_UNIT_PSI_MAX_VALUE = 145.04;
        internal const double PRESSURE_UNIT_PSI_MIN_VALUE = 0;
        internal const double PRESSURE_UNIT_BAR_MAX_VALUE = 10;
        internal const double PRESSURE_UNIT_BAR_MIN_VALUE = 0;
        internal const double PRESSURE_UNIT_MPA_MAX_VALUE = 1;
        internal const double PRESSURE_UNIT_MPA_MIN_VALUE = 0;
        internal const double PRESSURE_UNIT_KPA_MAX_VALUE = 1000;
        internal const double PRESSURE_UNIT_KPA_MIN_VALUE = 0;
        /// <summary>
        /// Input range for the percentage-to-pressure conversion; MAX minus MIN is the divisor in
        /// ConvertToNewScale, so the two must never be equal. The spellings PRECENTAGE and
        /// PERECNTAGE differ and must be used as written.
        /// </summary>
        internal const double PRECENTAGE_MAX_VALUE = 100;
        internal const double PERECNTAGE_MIN_VALUE = 0;
        #endregion
        #endregion
    }
}
