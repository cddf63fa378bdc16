using System;

namespace VELVADEX
{
    /// <summary>
    /// This Enum defines all help ID's used in EDP300HART Debug DTM at various places.
    /// This will override the MDF file defined help ID's which are being used in 
    /// online/offline DTM's.
    /// </summary>
    internal enum HelpIdDefines
    {
        /*
         * For F1 HELP 
         */
        HID_Introduction = 1001,

        /// <summary>
        /// The IDs run consecutively from 1001; each number must stay unique and match the entry in
        /// the help file.
        /// </summary>
        HID_BasicTerms = 1002,

        HID_FDTDTMApplicationsAndComponents = 1003,

        HID_ConnectionModes = 1004,

        HID_DataSources = 1005,

        HID_UploadsAndDownloads = 1006,

        HID_BasicFunctions = 1007,

        HID_OperateGtObserve = 1008,

        HID_OperateGtTrend = 1009,

        HID_Diagnostics = 1010,

        HID_DiagnosticsOverview = 1011,

        HID_DiagnosticsOverviewSimulation = 1012,

        HID_DiagnosticsConfiguration = 1013,

        HID_ConfigurationPROFIBUSOnly = 1014,

        HID_ModuleSelection = 1015,

        HID_PROFIBUSStatusEncoding = 1016,

        HID_DefaultDataSets = 1017,

        HID_FunctionsOfAnDRAVEVIODeviceDTM = 1018,

        HID_StandardFunctions = 1019,

        HID_AdditionalFunctions = 1020,

        HID_SingleDTMPagesFunctionsBehavior = 1021,

        /* "Identification" Area */
        HID_IdentificationArea = 1022,

        /* "View" Area */
        HID_Toolbar = 1023,
        /// <summary>
        /// IDs for the parts of the "View" area.
        /// </summary>
        HID_NavigationArea = 1024,
        HID_ApplicationArea = 1025,
        HID_DeviceAndDTMParameters = 1026,
        HID_FunctionArea = 1027,

        /* "Status" Area */
        HID_StatusBar = 1028,
        HID_ConnectionStatus = 1029,

        /* "Data Source" Area */
        HID_DataSource = 1030,        

        /* "User Profile" Area */
        HID_UserProfile = 1031,

        /*
         * For "Help" Buttons further
         */

        /* "Main Operation" Entire GUIDTM */
           
        /* a. Single Page Functions/Behavior */
        HID_DTMMainOperMOViewFuncBeha = 1032,

        /* b. Toolbar */
        HID_MainOperationMOToolbar = 1033,

        /* c. "Main Menu" Bar */
        HID_MainOperationMOMenuBar = 1034,
        /// <summary>
        /// IDs for the entries of the main menu bar.
        /// </summary>
        HID_DeviceData = 1035,
        HID_Edit = 1036,
        HID_View = 1037,
        HID_Device = 1038,
        HID_Extras = 1039,
        HID_Help = 1040,

        /* g. Navigation Area */
        HID_MainOperationMONavigationArea = 1041,
        
        /* h. Application Area */
        HID_MainOperationMOApplicationArea = 1042,
        /// <summary>
        /// IDs for the pages of the application area.
        /// </summary>
        HID_Identification = 1043,
        HID_EasySetUp = 1044,
        HID_Overview = 1045,
        HID_Configuration = 1046,
        HID_Overview2 = 1047,
        HID_Input = 1048,
        HID_Feedback = 1049,
        HID_ControlParameters = 1050,
        HID_ValveParameters = 1051,
        HID_General = 1052,
        HID_Operate = 1053,
        HID_Observe = 1054,
        HID_OperatingMode = 1055,
        HID_Calibration = 1056,
        HID_DiagnosticPressureSensors = 1057,
        HID_MeasuredValues = 1058,
        HID_Simulation = 1059,
        HID_SimulationModeOnOff = 1060,

        /* New Fudction Area */
        HID_Diagnostics2 = 1061,
        /// <summary>
        /// IDs for the pages of the diagnostics function area.
        /// </summary>
        HID_Overview3 = 1062,
        HID_OnlineTrendArchive = 1063,
        HID_OnlineCycleTest = 1064,
        HID_OnlineHistory = 1065,
        HID_Totalizer = 1066,
        HID_ValveSignature = 1067,
        HID_FrictionRecognitionSettings = 1068,
        HID_SpeedInRelationToPositionTest = 1069,
        HID_ValveStepResponse = 1070,
        HID_ValveSeatTest = 1071,
        HID_LeakageTest = 1072,
        HID_PartialStrokeTest = 1073,
        HID_DragIndicator = 1074,
        HID_TrendHistogram = 1075,
        HID_TrendDiagram = 1076,
        HID_GeneralSettings = 1077,
        HID_NE107Configuration = 1078,
        HID_DiagnosticsFeedbackConfiguration = 1079,
        HID_ButterflyDiagnostics = 1080,
        HID_CountersAndData = 1081,
        HID_Extras2 = 1082,
        HID_Reset = 1083,        
    };
}
