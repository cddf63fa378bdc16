using System;

namespace VELVADEX
{
    /// <summary>
    /// Class contains the constant strings used across the application
    /// </summary>
    internal sealed class DiagConstants
    {
        /// <summary>
        /// Constructor to hide the implicit public constructor
        /// </summary>
        private DiagConstants()
        {

        }

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_VAL_HLTH_TEST_SUMMARY = "VAL_HLTH_TEST_SUMMARY";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_VAL_HLTH_PRINT_REPORT = "VAL_HLTH_PRINT_REPORT";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_ENM_TEST_NOT_STARTED = "ENM_TEST_NOT_STARTED";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_TEST_NOT_SELECTED = "TEST_NOT_SELECTED";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_TEST_ABORTED = "TEST_ABORTED";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_PREPARE_TEST = "PREPARE_TEST";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_ENM_TEST_IN_PROGRESS = "ENM_TEST_IN_PROGRESS";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_VAL_HLTH_LOAD_RESULT = "VAL_HLTH_LOAD_RESULT";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_UPLOAD_FAILED = "TEST_UPLOAD_FAILED";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_ENM_PS_TESTPASSED = "ENM_PS_TESTPASSED";

        /// <summary> 
        /// Resource id for diagnosis
        /// </summary>
        internal const string RES_ENM_PS_TEST_FAILED = "ENM_PS_TEST_FAILED";

        /// <summary>       
        /// Start value of the test progress
        /// </summary>
        internal const int TEST_START_VALUE = 1;

        /// <summary>
        /// Download start value of the test progress
        /// </summary>
        internal const int TEST_DOWNLOAD_START_VALUE = 6;

        /// <summary>
        /// Result upload start value of the test progress
        /// </summary>
        internal const int TEST_RESULT_UPLOAD_START_VALUE = 110;

        /// <summary>
        /// Finish value of the test progress
        /// </summary>
        internal const int TEST_FINISH_VALUE = 140;

        /// <summary>
        /// Progress offset of the test progress
        /// </summary>
        internal const int TEST_PROGRESS_OFFSET = 6;

        /// <summary>
        /// Stictoin and Friction Resource string
        /// </summary>
        internal const string RES_FRIC_STIC_INFO = "FRIC_STIC_INFO";

        /// <summary>
        /// Manual test resource
        /// </summary>
        internal const string RES_DIAG_TEST_SELECTION = "DIAG_TEST_SELECTION";

        /// <summary>
        /// String for Diagnostics History
        /// </summary>
        internal const string RES_VAL_HLTH_LOAD_EVENT_DIAG_HISTORY = "VAL_HLTH_LOAD_EVENT_DIAG_HISTORY";

        /// <summary>
        /// Enhanced Diagnostics Health resource "Valve health manual test"
        /// </summary>
        internal const string RES_VALVE_HEALTH_MANUAL_TEST = "VALVE_HEALTH_MANUAL_TEST";

        /// <summary>
        /// Enhanced Diagnostics Health resource "Valve health automatic test"
        /// </summary>
        internal const string RES_VALVE_HEALTH_AUTO_TEST = "VALVE_HEALTH_AUTO_TEST";

        /// <summary>
        /// Enhanced Diagnostics Health resource detailed info on manual test
        /// </summary>
        internal const string RES_VALVE_HEALTH_MANUAL_TEST_INFO = "VALVE_HEALTH_MANUAL_TEST_INFO";

        /// <summary>
        /// Enhanced Diagnostics Health resource detailed info on envelope curve creation
        /// </summary>
        internal const string RES_VALVE_HEALTH_AUTO_TEST_INFO = "VALVE_HEALTH_AUTO_TEST_INFO";
        
        #region Diagnosis
        #region Resource string
        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_DIAG_TESTS = "DTM_DIAG_TESTS";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_HEALTH = "DTM_HEALTH";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_DEV_NAME = "DIAG_DEV_NAME";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_DIAGNOSIS = "DTM_DIAGNOSTICS";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_OVERVIEW = "DTM_DIAG_OVERVIEW";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_PROTOCOL = "DTM_PROTOCOL";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_CONFIGURATION = "DTM_CONFIGURATION";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_SIMULATION = "DTM_SIMULATION";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_TREND_HISTOGRAM = "DTM_TRENDHIST";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_TREND_DIAGRAM = "DTM_TRENDDIAGRAM";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_DRAG_INDICATORS = "DTM_DRAGIND";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_EVENT_HISTORY = "DTM_EVENTHISTORY";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_DIAG_HISTORY = "DTM_DIAGHISTORY";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_ONLINETREND = "DTM_ONLINETREND";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_FRICTION_STICTION = "DTM_FRICTIONSETT";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_SPEEDOVERPOSITION = "DTM_SPEEDOVERPOSTEST";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_STEPRESPONSE = "DTM_STEPRESPTEST";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_VALVESIGNATURE = "DTM_VALVESIGN";

        /// <summary>String for Valvesign_FrictionSticktion in tabs
        /// </summary>
        internal const string RES_VALVESIGN_FRICT_STICT = "DTM_VALVESIGN_FRICT_STICT";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_VALVESEATTEST = "DTM_VALVESEATTEST";
        
        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_LEAKTEST = "DTM_LEAKTEST";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_PARTIALSTROKETEST = "DTM_PARTSTKETEST";        
        
        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_SLOTCONFIGURATION = "DIA_NECONFIG";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_DATA_COUNTERS = "DTM_DATACOUNT";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_GEN_SETTINGS = "DTM_GENERALSETTINGS";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_ONLINETRENDARCHIVE = "DTM_ONLINETRENDARCHIVE";

        /// <summary> 
        /// Diagnosis resource id
        /// </summary>
        internal const string RES_ALARMMASKING = "DTM_ALARMMASKING";

        /// <summary>
        ///  Enhance Diagnosis resource id  for butterfly
        /// </summary>
        internal const string RES_BUTTERFLYDIAG = "DTM_BUTTERFLYDIAG";

        /// <summary>
        /// constant for Select trend
        /// </summary>
        internal const string SVD_SELECTTREND = "SelectTrend";
        #endregion

        #region Variables

        /// <summary>
        /// Stepresponse Factor
        /// </summary>
        internal const int STEPRESPONSE_FACTOR = 320;

        /// <summary> 
        /// String for Data Diagnosis recording
        /// </summary>
        internal const string RES_DIAGNOSISRECORDING = "DIAGNOSISRECORDING";
        
        /// <summary>
        /// Enumeration for the actual status of the valve leakage test
        /// </summary>
        internal enum ValveLeakageTestActualStatus
        {
            /// <summary>
            /// TestNOt started but check devicess
            /// </summary>
            NoOfflineDiagnostics = 0,
            /// <summary>
            /// Device failure before/during leakage test
            /// </summary>
            DiagnosticsFailed = 1,
            /// <summary>
            /// Zero position test passed
            /// </summary>
            ZeroPositionPassed = 2,
            /// <summary>
            /// zero position Test failed
            /// </summary>
            ZeroPositionFailed = 3,
            /// <summary>
            /// leakage Test Passed 
            /// </summary>
            LeakagePassed = 4,
            /// <summary>
            /// leakagee Test failed 
            /// </summary>
            LeakageFailed = 5
        }

        /// <summary>
        /// Enumeration for the displayed status of the valve leakage test
        /// </summary>
        internal enum ValveLeakageTestDisplayStatus
        {
            /// <summary>
            /// TestNOt started but check devicess
            /// </summary>
            TestNotStarted = 0,
            /// <summary>
            /// probably test running
            /// </summary>
            TestInProgress = 1,
            /// <summary>
            /// Device failure before/during leakage test
            /// </summary>
            TestCouldNotStart = 2,
            /// <summary>
            /// test Ok
            /// </summary>
            TestPassed = 3,
            /// <summary>
            /// error
            /// </summary>
            TestFailed = 4
        }


        /// <summary> 
        /// String for Severity 
        /// </summary>
        internal const string RES_SEVERITY = "DTM_DIAG_SEVERITY";
        
        /// <summary> 
        /// String for Condition 
        /// </summary>
        internal const string RES_CONDITION = "DTM_DIAG_COND";
        
        /// <summary> 
        /// String for Possible causes 
        /// </summary>
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        
        /// <summary> 
        /// String for Suggested actions 
        /// </summary>
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";

        /// <summary> 
        /// String for Totalizer
        /// </summary>
        internal const string RES_TOTALIZER = "DTM_TOTALIZER";

        /// <summary> 
        /// String for Diagnostic Sensor
        /// </summary>
        internal const string RES_DIAG_SENSOR = "DIAG_SENSOR";

        /// <summary> 
        /// String for Diagnostic Actuator
        /// </summary>
        internal const string RES_DIAG_ACTUATOR = "DIAG_ACTUATOR";

        /// <summary> 
        /// String for Diagnostic Electronics
        /// </summary>
        internal const string RES_DIAG_ELECTRONICS = "DIAG_ELECTRONICS";

        /// <summary> 
        /// String for Diagnostic Configuration
        /// </summary>
        internal const string RES_DIAG_CONFIGURATION = "DIAG_CONFIGURATION";

        /// <summary> 
        /// String for Diagnostic Process
        /// </summary>
        internal const string RES_DIAG_PROCESS = "DIAG_PROCESS";

        /// <summary> 
        /// String for Diagnostic Operation
        /// </summary>
        internal const string RES_DIAG_OPERATION = "DIAG_OPERATION";

        /// <summary> 
        /// String for Diagnostic NamurClass
        /// </summary>
        internal const string RES_NAMURCLASS = "DTM_NamurClass";

        /// <summary>
        /// String for PLM
        /// </summary>
        internal const string RES_POSITIONINGLOOPMONITORING = "DTM_POSITIONINGLOOPMONITORING";

        /// <summary>
        /// String for various general settings
        /// </summary>
        internal const string RES_GENERALSETTINGS = "DTM_GENERALSETTINGS";

        /// <summary>
        /// String for Alarm Description
        /// </summary>
        internal const string RES_ALADESC = "FEX_AlarmDesc";

        /// <summary>
        /// String for Alarm Counter
        /// </summary>
        internal const string RES_ALARMCOUNTER = "FEX_AlarmCount";

        /// <summary>
        /// String for Alarm Timestamp
        /// </summary>
        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";

        /// <summary>
        /// String for Alarm duration
        /// </summary>
        internal const string RES_ALARMDUR = "DTM_ALARMDURATION";

        /// <summary>
        /// String for Alarm Count
        /// </summary>
        internal const string RES_ALARMCOUNT = "DTM_COUNT";
        
        /// <summary> 
        /// String for Event Buffer
        /// </summary> 
        internal const string RES_EVENT_BUFFER = "DTM_EVENT_BUFFER"; 
        
        #region Variable Names
        /// <summary>
        /// Diagnostics Variable: For Leakage Test to get the status value
        /// </summary>
        internal const string SVD_LEAKAGETESTSTATUS = "LeakageTestStatus";

        /// <summary>
        /// Diagnostics Variable: For Valve seat Test to get the status value
        /// </summary>
        internal const string SVD_VALVESEATTESTSTATUS = "ValveseatTestStatus";

        /// <summary>
        /// Diagnostics Variable for saving zero tolerance
        /// </summary>
        internal const string SVD_VALVEDIAG_ZEROPOINTPOSITIONTOLERANCE_0 = "ValveDiag_zeroPointPositionTolerance_0";

        /// <summary>
        /// Diagnostics Variable for saving zero tolerance
        /// </summary>
        internal const string SVD_VALVEDIAG_ZEROPOINTPOSITIONTOLERANCE_1 = "ValveDiag_zeroPointPositionTolerance_1";

        /// <summary>
        /// Diagnostics Variable for saving zero UAI tolerance
        /// </summary>
        internal const string SVD_VALVEDIAG_ZEROPOINTUAITOLERANCE_0 = "ValveDiag_zeroPointUAITolerance_0";

        /// <summary>
        /// Diagnostics Variable for saving zero UAI  tolerance
        /// </summary>
        internal const string SVD_VALVEDIAG_ZEROPOINTUAITOLERANCE_1 = "ValveDiag_zeroPointUAITolerance_1";

        /// <summary>
        /// Diagnostics Variable for saving step response range
        /// </summary>
        internal const string SVD_VALVEDIAG_STEPRESPONSERANGE_0 = "ValveDiag_stepResponseRange_0";

        /// <summary>
        /// Diagnostics Variable for saving step response range
        /// </summary>
        internal const string SVD_VALVEDIAG_STEPRESPONSERANGE_1 = "ValveDiag_stepResponseRange_1";

        /// <summary>
        /// Diagnostics Variable for the number of steps used to generate the valve signature
        /// </summary>
        internal const string SVD_VALVEDIAG_VALVESIGNATURESTEPS = "ValveDiag_valveSignatureSteps";

        /// <summary>
        /// Amount of last unique values of UA (value buffer factor for IP)
        /// </summary>
        internal const string SVD_VALVEDIAG_VALUEBUFFERIPFACTOR = "ValveDiag_valueBufferIPFactor";

        /// <summary>
        /// Image name for delete
        /// </summary>
        internal const string IMG_DEL = "DeleteHS";

        /// <summary>
        /// Image name for save
        /// </summary>
        internal const string IMG_SAVE = "saveHS";

        /// <summary>
        /// Image name for print
        /// </summary>
        internal const string IMG_PRINT = "PrintHS";

        /// <summary>
        /// Resource for Diagnosis settings
        /// </summary>
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSTICSSETTINGS";       
        
        /// <summary>
        /// Resource for Diagnosis Monitoring
        /// </summary>
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSTICSMONITORING"; 

        #endregion
        #endregion
        
        #region device variables
        /// <summary>
        /// Ext5Status
        /// </summary> 
        internal const string SVD_DIAGNOSIS_EXT5 = "deviceStatus5";

        /// <summary>
        /// Ext7Status
        /// </summary>
        internal const string SVD_DIAGNOSIS_EXT7 = "deviceStatus7";

        /// <summary>
        /// SVD_DIAG_SIMUL_STATUS
        /// </summary>
        internal const string SVD_DIAG_SIMUL_STATUS = "diagnosisSimulationStatus";

        /// <summary>
        /// SVD_PB_DIAG_SIMUL
        /// </summary>
        internal const string SVD_PB_DIAG_SIMUL = "diagnosisSimulation";



        #endregion 
        
        #region Local variable
      

        /// <summary>
        /// ExtDiagnositcsConstants- ALARM_MASKING - Csontant added
        /// </summary>
        internal const string SVD_ALARM_MASKING = "alarmMasking";

        /// <summary>
        /// SVD_ALARM_BELL_ENABLE
        /// </summary>
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";


        /// <summary>
        /// string for Diagnosis Detail related variables
        /// </summary>
        internal const string SVD_DIAG_DETAILS_TIMESTAMPLASTALARMDAY = "diagnosisConditionDetailsTimeStampLastAlarmDay_";
        /// <summary>
        /// This text ends with an underscore, so it is a prefix and not a complete variable name;
        /// the full name is built by appending a suffix. Numbered names elsewhere in this class,
        /// such as "Position_0", show that form. This prefix and the Msec prefix on the next line
        /// both begin "diagnosisConditionDetailsTimeStampLastAlarm" and differ only in the unit
        /// part. Keep that shared text identical when editing either one, or the day and
        /// millisecond names built from the same suffix will stop forming a matching pair.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_TIMESTAMPLASTALARMMSEC = "diagnosisConditionDetailsTimeStampLastAlarmMsec_";
        /// <summary>
        /// This is a prefix like the others in this group, and the counter name is built by
        /// appending a suffix after the trailing underscore. Use the same suffix as for the
        /// timestamp and duration prefixes so that all the values built from them refer to the same
        /// entry. If the underscore is removed, the appended suffix runs straight into "Counter"
        /// and a different name results.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARMCOUNTER = "diagnosisConditionDetailsAlarmCounter_";
        /// <summary>
        /// The alarm time counter is held under two prefixes, this "Day" one and the "Msec" one on
        /// the next line. They are one quantity split across two variables, so read or write both
        /// with the same suffix. Either half on its own gives only part of the value.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARMTIMECOUNTERDAY = "diagnosisConditionDetailsAlarmTimeCounterDay_";
        /// <summary>
        /// This is the millisecond half of the pair whose day half is on the line above. The two
        /// prefixes differ only in "Day" versus "Msec", so a slip between the constants still
        /// builds a valid-looking name and fails quietly. Check that the constant matches the unit
        /// the caller expects.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARMTIMECOUNTERMSEC = "diagnosisConditionDetailsAlarmTimeCounterMsec_";
        /// <summary>
        /// This is a prefix for the validation entry of the same detail set, again completed by an
        /// appended suffix. The trailing underscore is part of the name, so keep it when changing
        /// the text.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARMVALIDATION = "diagnosisConditionDetailsAlarmValidation_";
        /// <summary>
        /// The alarm date is split across four prefixes: day, month, year and time, on this line
        /// and the next three. All four must take the same suffix to describe one alarm. Unlike
        /// "productionTimeStamp_day", which is already complete, these end in an extra underscore
        /// and still need that suffix.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARM_DAY = "diagnosisConditionDetailsAlarmTimeDate_day_";
        /// <summary>
        /// This is the month part of the four-part alarm date, completed by the same suffix as the
        /// day, year and time prefixes beside it.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARM_MONTH = "diagnosisConditionDetailsAlarmTimeDate_month_";
        /// <summary>
        /// This is the year part of the four-part alarm date. It takes the same suffix as its
        /// neighbours so that it belongs to the same alarm entry.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARM_YEAR = "diagnosisConditionDetailsAlarmTimeDate_year_";
        /// <summary>
        /// This is the time part of the four-part alarm date, which closes the group. The name
        /// reads "time_" with a trailing underscore, unlike SVD_PRODUCTION_TIMESTAMP_TIME and
        /// SVD_HOST_TIMESTAMP_TIME, which are complete names without one. Do not swap these
        /// constants, since the built names would differ.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARM_TIME = "diagnosisConditionDetailsAlarmTimeDate_time_";

        /// <summary>
        /// SVD_PRODUCTION_TIMESTAMP_DAY
        /// </summary>
        internal const string SVD_PRODUCTION_TIMESTAMP_DAY = "productionTimeStamp_day";

        /// <summary>
        /// SVD_PRODUCTION_TIMESTAMP_MONTH
        /// </summary>
        internal const string SVD_PRODUCTION_TIMESTAMP_MONTH = "productionTimeStamp_month";

        /// <summary>
        /// SVD_PRODUCTION_TIMESTAMP_YEAR
        /// </summary>
        internal const string SVD_PRODUCTION_TIMESTAMP_YEAR = "productionTimeStamp_year";

        /// <summary>
        /// SVD_PRODUCTION_TIMESTAMP_TIME
        /// </summary>
        internal const string SVD_PRODUCTION_TIMESTAMP_TIME = "productionTimeStamp_time";

        /// <summary>
        /// SVD_VALVEMOUNTING_TIMESTAMP_DAY
        /// </summary>
        internal const string SVD_VALVEMOUNTING_TIMESTAMP_DAY = "valveMountingTimeStamp_day";

        /// <summary>
        /// SVD_VALVEMOUNTING_TIMESTAMP_MONTH
        /// </summary>
        internal const string SVD_VALVEMOUNTING_TIMESTAMP_MONTH = "valveMountingTimeStamp_month";

        /// <summary>
        /// SVD_VALVEMOUNTING_TIMESTAMP_YEAR
        /// </summary>
        internal const string SVD_VALVEMOUNTING_TIMESTAMP_YEAR = "valveMountingTimeStamp_year";

        /// <summary>
        /// SVD_VALVEMOUNTING_TIMESTAMP_TIME
        /// </summary>
        internal const string SVD_VALVEMOUNTING_TIMESTAMP_TIME = "valveMountingTimeStamp_time";

        /// <summary>
        /// SVD_HOST_TIMESTAMP_DAY
        /// </summary>
        internal const string SVD_HOST_TIMESTAMP_DAY = "hostTimeStamp_day";

        /// <summary>
        /// SVD_HOST_TIMESTAMP_MONTH
        /// </summary>
        internal const string SVD_HOST_TIMESTAMP_MONTH = "hostTimeStamp_month";

        /// <summary>
        /// SVD_HOST_TIMESTAMP_YEAR
        /// </summary>
        internal const string SVD_HOST_TIMESTAMP_YEAR = "hostTimeStamp_year";

        /// <summary>
        /// SVD_HOST_TIMESTAMP_TIME
        /// </summary>
        internal const string SVD_HOST_TIMESTAMP_TIME = "hostTimeStamp_time";
        /// <summary>
        /// ConstantSVD_TOTALOPERATIONTIMESINCEPROD
        /// </summary>
        internal const string SVD_TOTALOPERATIONTIMESINCEPROD = "totalOperationTimeSinceProduction";

        /// <summary>
        /// ConstantSVD_TOTALOPERATIONTIMESINCEVALVEMOUNTING
        /// </summary>
        internal const string SVD_TOTALOPERATIONTIMESINCEVALVEMOUNTING = "totalOperationTimeSinceValveMounting";

        /// <summary>
        /// ConstantSVD_TIME_VALUE
        /// </summary>
        internal const string SVD_TIME_VALUE = "timeValue";


        /// <summary>
        /// SVD_DIAG_CONDITION_IDX
        /// </summary>
        internal const string SVD_DIAG_CONDITION_IDX = "DIAG_CONDITION_IDX";

        /// <summary> 
        /// For History
        /// </summary>
        internal const string SVD_DIAG_EXT_HISTORY = "alarmHistory";


        /// <summary>
        /// dummy for time frame
        /// </summary>
        internal const string SVD_DUMMY_TIMEFRAME = "dummyTimeFrame";

        /// <summary>
        /// dymmy for trend histogram
        /// </summary>
        internal const string SVD_DUMMY_TRENDHISTOGRAM = "dummyTrendHistogram";


        /// <summary>
        /// dummy for trend diagram
        /// </summary>
        internal const string SVD_DUMMY_TRENDDIAGRAM = "dummyTrendDiagram";

        /// <summary>
        /// Trend selection variable
        /// </summary>
        internal const string SVD_DUMMY_TREND_HIST_PARAM_SELECTION = "dummyTrendHistParamSelection";   

        /// <summary>
        /// Reset histogram history
        /// </summary>
        internal const string SVD_RESET_HISTOGRAM_SEL = "resetHistogramSel";

        /// <summary>
        /// Reset Diagram history
        /// </summary>
        internal const string SVD_RESET_DIAGRAM_SEL = "resetDataDiagramSel";

        /// <summary>
        /// Reset Trend history
        /// </summary>
        internal const string SVD_RESET_TREND_SEL = "resetTrendSel";

        /// <summary>
        /// Histogram Time in hrs to be create
        /// </summary>
        internal const string SVD_HISTOGRAM_TWHRS = "histogramTWHrs";

        /// <summary>
        /// Histogram Time in days to be created
        /// </summary>
        internal const string SVD_HISTOGRAM_TWDAYS = "histogramTWDays";

        /// <summary>
        /// Histogram Time in hrs created
        /// </summary>
        internal const string SVD_DUMMY_HISTOGRAM_TWHRS = "dispHistogramTWHrs";

        /// <summary>
        /// Histogram Time in days created
        /// </summary>
        internal const string SVD_DUMMY_HISTOGRAM_TWDAYS = "dispHistogramTWDays";

        /// <summary>
        /// Diagram Time in hrs to be create
        /// </summary>
        internal const string SVD_DIAGRAM_TWHRS = "diagramTimeWindowHrs";

        /// <summary>
        /// Diagram Time in days to be created
        /// </summary>
        internal const string SVD_DIAGRAM_TWDAYS = "diagramTimeWindowDays";

        /// <summary>
        /// Diagram Time in hrs created
        /// </summary>
        internal const string SVD_DUMMY_DIAGRAM_TWHRS = "dispDiagramTimeWindowHrs";

        /// <summary>
        /// Diagram Time in days created
        /// </summary>
        internal const string SVD_DUMMY_DIAGRAM_TWDAYS = "dispDiagramTimeWindowDays";

        /// <summary>
        /// Trend Time in hrs to be create
        /// </summary>
        internal const string SVD_TREND_TWHRS = "trendTimeWindowHrs";

        /// <summary>
        /// Trend Time in days to be created
        /// </summary>
        internal const string SVD_TREND_TWDAYS = "trendTimeWindowDays";

        /// <summary>
        /// Trend Time in hrs created
        /// </summary>
        internal const string SVD_DUMMY_TREND_TWHRS = "dispTrendTimeWindowHrs";

        /// <summary>
        /// Trend Time in days created
        /// </summary>
        internal const string SVD_DUMMY_TREND_TWDAYS = "dispTrendTimeWindowDays";
 
        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_DRAG_INDICATORS - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_DRAG_INDICATORS = "dummy_DragIndicators";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_DATACOUNTER - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_DATACOUNTER = "dummyDataCounter";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_VALUETRAVELCOUNTER_LIMIT - Newly Added
        /// </summary>
        internal const string SVD_VALUETRAVELCOUNTER_LIMIT = "valveTravelCounterLimit";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_VALUECYCLECOUNTER_LIMIT - Newly Added
        /// </summary>
        internal const string SVD_VALUECYCLECOUNTER_LIMIT = "valveCycleCounterLimit";

        /// <summary>
        /// Constant variable used to hold selection value
        /// </summary>
        internal const string SVD_SELECTION = "SELECTION";

        /// <summary>
        /// SVD_TEST_SELECTION
        /// </summary>
        internal const string SVD_TEST_SELECTION = "ValveDiag_TestProfile";

        /// <summary>
        /// targetMode string
        /// </summary>
        internal const string SVD_TARGET_MODE = "targetMode";

        /// <summary>
        /// Valve Diagnosis offline userMode string
        /// </summary>
        internal const string SVD_OFFLINEDIAG_MODE = "ValveDiag_OfflineDianosisMode";

        /// <summary>
        /// userMode string
        /// </summary>
        internal const string SVD_USER_MODE = "userMode";

        /// <summary>
        /// Diagnosis new Timestamp value
        /// </summary>
        internal const string SVD_TIMESTAMP_VALUE = "timeValue";

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string BUFFER_STATE_TREND = "bufferStateTrend";

        /// <summary>
        /// It was 17 in DEVDES tool kit
        /// </summary>
        internal const int TREND_BUFFER_STATE = 17;

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string BUFFER_FILLING_LEVEL_TREND = "bufferFillingLevelTrend";

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string TMESTAMP_TREND = "timeStampValueTrend";

        /// <summary>
        /// string for diagnosis-PVData
        /// </summary>
        internal const string SVD_PVSV = "PVSV";

        /// <summary>
        /// string for diagnosis-PVTrend
        /// </summary>
        internal const string SVD_PVTREND = "PVTrend";

        /// <summary>
        /// string for diagnosis-SVTrend
        /// </summary>
        internal const string SVD_SVTREND = "SVTrend";

        /// <summary>
        /// string for diagnosis-timestamp of diagnosis trend
        /// </summary>
        internal const string SVD_TIMESTAM_DIAG_TREND = "timeStampDiagTrend";

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_HRS_0 = "trendTempHrs_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_HRS_1 = "trendTempHrs_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_HRS_2 = "trendTempHrs_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_DAYS_0 = "trendTempDays_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_DAYS_1 = "trendTempDays_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_DAYS_2 = "trendTempDays_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_EL_0 = "trendTempEL_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_EL_1 = "trendTempEL_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_TEMP_EL_2 = "trendTempEL_2";


        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_HRS_0 = "trendZPressHrs_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_HRS_1 = "trendZPressHrs_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_HRS_2 = "trendZPressHrs_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_DAYS_0 = "trendZPressDays_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_DAYS_1 = "trendZPressDays_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_DAYS_2 = "trendZPressDays_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_EL_0 = "trendZPressEL_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_EL_1 = "trendZPressEL_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_PRESS_EL_2 = "trendZPressEL_2";

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_HRS_0 = "trendUniAIHrs_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_HRS_1 = "trendUniAIHrs_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_HRS_2 = "trendUniAIHrs_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_DAYS_0 = "trendUniAIDays_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_DAYS_1 = "trendUniAIDays_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_DAYS_2 = "trendUniAIDays_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_EL_0 = "trendUniAIEL_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_EL_1 = "trendUniAIEL_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_UNIVAI_EL_2 = "trendUniAIEL_2";

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_HRS_0 = "trendCntrlDeviationHrs_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_HRS_1 = "trendCntrlDeviationHrs_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_HRS_2 = "trendCntrlDeviationHrs_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_DAYS_0 = "trendCntrlDeviationDays_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_DAYS_1 = "trendCntrlDeviationDays_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_DAYS_2 = "trendCntrlDeviationDays_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_EL_0 = "trendCntrlDeviationEL_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_EL_1 = "trendCntrlDeviationEL_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_CTRL_DEV_EL_2 = "trendCntrlDeviationEL_2";

        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_HRS_0 = "trendDpOverHrs_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_HRS_1 = "trendDpOverHrs_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_HRS_2 = "trendDpOverHrs_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_DAYS_0 = "trendDpOverDays_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_DAYS_1 = "trendDpOverDays_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_DAYS_2 = "trendDpOverDays_2";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_EL_0 = "trendDpOverEL_0";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_EL_1 = "trendDpOverEL_1";
        /// <summary>
        /// string for diagnosis
        /// </summary>
        internal const string SVD_TREND_DP_OVER_EL_2 = "trendDpOverEL_2";

        /// <summary>
        /// Position_0 variable
        /// </summary>
        internal const string SVD_POSITION_0 = "Position_0";

        /// <summary>
        /// Position_1 variable
        /// </summary>
        internal const string SVD_POSITION_1 = "Position_1";

        /// <summary>
        /// Position_2 variable
        /// </summary>
        internal const string SVD_POSITION_2 = "Position_2";

        /// <summary>
        /// Position_3 variable
        /// </summary>
        internal const string SVD_POSITION_3 = "Position_3";

        /// <summary>
        /// Position_4 variable
        /// </summary>
        internal const string SVD_POSITION_4 = "Position_4";

        /// <summary>
        /// Position_5 variable
        /// </summary>
        internal const string SVD_POSITION_5 = "Position_5";

        /// <summary>
        /// Position_6 variable
        /// </summary>
        internal const string SVD_POSITION_6 = "Position_6";

        /// <summary>
        /// Position_7 variable
        /// </summary>
        internal const string SVD_POSITION_7 = "Position_7";

        /// <summary>
        /// Position_8 variable
        /// </summary>
        internal const string SVD_POSITION_8 = "Position_8";

        /// <summary>
        /// Position_9 variable
        /// </summary>
        internal const string SVD_POSITION_9 = "Position_9";

        /// <summary>
        /// Position_10 variable
        /// </summary>
        internal const string SVD_POSITION_10 = "Position_10";

        /// <summary>
        /// PressFrictLimit_0 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT0 = "PressFrictLimit_0";

        /// <summary>
        /// PressFrictLimit_1 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT1 = "PressFrictLimit_1";

        /// <summary>
        /// PressFrictLimit_2 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT2 = "PressFrictLimit_2";

        /// <summary>
        /// PressFrictLimit_3 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT3 = "PressFrictLimit_3";

        /// <summary>
        /// PressFrictLimit_4 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT4 = "PressFrictLimit_4";

        /// <summary>
        /// PressFrictLimit_5 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT5 = "PressFrictLimit_5";

        /// <summary>
        /// PressFrictLimit_6 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT6 = "PressFrictLimit_6";

        /// <summary>
        /// PressFrictLimit_7 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT7 = "PressFrictLimit_7";

        /// <summary>
        /// PressFrictLimit_8 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT8 = "PressFrictLimit_8";

        /// <summary>
        /// PressFrictLimit_9 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT9 = "PressFrictLimit_9";

        /// <summary>
        /// PressFrictLimit_10 variable
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT10 = "PressFrictLimit_10";

        /// <summary>
        /// PressStictLimit_0 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT0 = "PressStictLimit_0";

        /// <summary>
        /// PressStictLimit_1 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT1 = "PressStictLimit_1";

        /// <summary>
        /// PressStictLimit_2 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT2 = "PressStictLimit_2";

        /// <summary>
        /// PressStictLimit_3 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT3 = "PressStictLimit_3";

        /// <summary>
        /// PressStictLimit_4 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT4 = "PressStictLimit_4";

        /// <summary>
        /// PressStictLimit_5 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT5 = "PressStictLimit_5";

        /// <summary>
        /// PressStictLimit_6 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT6 = "PressStictLimit_6";

        /// <summary>
        /// PressStictLimit_7 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT7 = "PressStictLimit_7";

        /// <summary>
        /// PressStictLimit_8 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT8 = "PressStictLimit_8";

        /// <summary>
        /// PressStictLimit_9 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT9 = "PressStictLimit_9";

        /// <summary>
        /// PressStictLimit_10 variable
        /// </summary>
        internal const string SVD_PRESS_STICTION_LIMIT10 = "PressStictLimit_10";

        #region Date and operation time variables

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_PROD_DATE - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_PROD_DATE = "dummyProductionDate";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_VALVEMOUNTING_DATE - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_VALVEMOUNTING_DATE = "dummyValveMountingDate";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_OPTIMESINCEPROD - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_OPTIMESINCEPROD = "DispTotalOperationTimeSinceProduction";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_OPTIMESINCEVALVEMOUNTING - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_OPTIMESINCEVALVEMOUNTING = "DispTotalOperationTimeSinceValveMounting";

        /// <summary>
        /// ExtDiagnositcsConstants-SVD_DUMMY_TIMEVALUE - Newly Added
        /// </summary>
        internal const string SVD_DUMMY_TIMEVALUE = "DispTimeValue";
        #endregion

        #endregion

        /// <summary>
        /// Number of diagnosis bits
        /// </summary>
        internal const int BIT_COUNT = 47;


        /// <summary>
        /// ExtDiagnositcsConstants-COLUMN_CNT - Newly Added
        /// </summary>
        internal const int COLUMN_CNT = 7;

        #region Layout variables

        /// <summary>
        /// Layout variable for histogram reset
        /// </summary>
        internal const int RESET_ALL_HISTOGRAM = 21;

        /// <summary>
        /// Layout variable for diagram reset
        /// </summary>
        internal const int RESET_ALL_DIAGRAM = 3;

        #endregion



        #region ENum variales
        /// <summary>
        /// Enum for temperature selection
        /// </summary>
        internal const int TEMPERATURE = 0;

        /// <summary>
        /// Enum for pressure selection
        /// </summary>
        internal const int PRESSURE = 1;

        /// <summary>
        /// Enum for UnivInput selection
        /// </summary>
        internal const int UNIV_INPUT = 2;

        /// <summary>
        /// Enum for ControlDeviation selection
        /// </summary>
        internal const int CONTROL_DEVIATION = 3;

        /// <summary>
        /// Enum for DifferentialPress selection
        /// </summary>
        internal const int DIFF_PRESSURE = 4;


        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_TEMPERATURE_HOURS = 0;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_TEMPERATURE_DAYS = 1;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_TEMPERATURE_ENDLESS = 2;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_Z_PRESSURE_HOURS = 3;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_Z_PRESSURE_DAYS = 4;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_Z_PRESSURE_ENDLESS = 5;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_UAI_HOURS = 6;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_UAI_DAYS = 7;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_UAI_ENDLESS = 8;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_CNTRL_DEVIATION_HOURS = 9;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_CNTRL_DEVIATION_DAYS = 10;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_CNTRL_DEVIATION_ENDLESS = 11;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_DIFFERENTIAL_PRESS_HOURS = 12;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_DIFFERENTIAL_PRESS_DAYS = 13;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_DIFFERENTIAL_PRESS_ENDLESS = 14;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_RESET_ALL_TRENDS = 15;

        /// <summary>
        /// Enum for RESET_ALL_TRENDS
        /// </summary>
        internal const int ENM_NO_TREND_RESET = 16;

        /// <summary>
        /// Enum for MANUAL_TEST_SINUS_SWEEP for Valve signature
        /// </summary>
        internal const int ENM_SINUS_SWEEP = 10;

        /// <summary>
        ///  Enumeration for the user Mode 
        /// </summary>
        internal const int ENM_MODE_OUT_OF_SERVICE = 0;

        /// <summary>
        /// Constant Resource for bit 5- controlLoopTest;
        /// </summary>
        internal const int ENM_CONTROLLOOPTEST = 0;

        /// <summary>
        ///  Enumeration for User Mode Options
        /// </summary>
        internal const int ENM_MODE_DIAGNOSTICS = 19;

        /// <summary>
        ///  Enumeration for User Mode Options
        /// </summary>
        internal const int ENM_MODE_USER_MODE_OFF = 0;


        #endregion //Enum variable End here.

        #region Constant Variables


        #region Value Range Defintion
        #region temparature value range
        /// <summary>
        /// -40 degrees celcius - Minimum trend range start value for temparature
        /// </summary>
        internal const string TEMP_MIN_LIMIT = "-40°C";

        /// <summary>
        /// 85 c degrees celcius - Maximum trend range value for temparature
        /// </summary>
        internal const string TEMP_MAX_LIMIT = "85°C";

        /// <summary>
        /// Minimum temperature limit
        /// </summary>
        internal const int TEMP_MIN_LIMIT_VAL = -40;

        /// <summary>
        /// Maximum tenmperature limit
        /// </summary>
        internal const int TEMP_MAX_LIMIT_VAL = 85;

        /// <summary>
        /// Absolute minumum value for temperatiure limit
        /// </summary>
        internal const int TEMP_MINLIMIT_ABSOLUTE_VAL = 40;

        /// <summary>
        ///-40 degrees fahrenheit - Minimum trend range start value for temparature-F
        /// </summary>
        internal const string TEMP_MIN_LIMIT_F = "-40°F";

        /// <summary>
        ///185 degrees fahrenheit - Maximum trend range value for temparature-F
        /// </summary>
        internal const string TEMP_MAX_LIMIT_F = "185°F";

        /// <summary>
        /// Minimum temperature limit in°F
        /// </summary>
        internal const int TEMP_MIN_LIMIT_VAL_F = -40;

        /// <summary>
        /// Maximum tenmperature limit in°F
        /// </summary>
        internal const int TEMP_MAX_LIMIT_VAL_F = 185;

        /// <summary>
        ///420 R Rankine- Minimum trend range start value for temparature-Rankine- For Gas
        /// </summary>
        internal const string TEMP_MIN_LIMIT_R = "420°R";

        /// <summary>
        /// 645 R Rankine- Maximum trend range value for temparature-Rankine- For Gas
        /// </summary>
        internal const string TEMP_MAX_LIMIT_R = "645°R";

        /// <summary>
        /// Minimum temperature limit in Rankine- For Gas
        /// </summary>
        internal const int TEMP_MIN_LIMIT_VAL_R = 420;

        /// <summary>
        /// Maximum temperature limit in Rankine- For Gas
        /// </summary>
        internal const int TEMP_MAX_LIMIT_VAL_R = 645;

        /// <summary>
        /// 233 Kelvin - Minimum trend range start value for temparature-Kelvin
        /// </summary>
        internal const string TEMP_MIN_LIMIT_K = "233°K";

        /// <summary>
        ///358 Kelvin - Maximum trend range value for temparature-Kelvin
        /// </summary>
        internal const string TEMP_MAX_LIMIT_K = "358°K";

        /// <summary>
        /// Minimum temperature limit in Kelvin
        /// </summary>
        internal const int TEMP_MIN_LIMIT_VAL_K = 233;

        /// <summary>
        /// Maximum temperature limit in Kelvin
        /// </summary>
        internal const int TEMP_MAX_LIMIT_VAL_K = 358;

        #endregion

        #region pressure value range
        /// <summary>
        /// 0bar - Minimum trend range start value for pressure
        /// </summary>
        internal const string PRESS_MIN_LIMIT = "0 bar";

        /// <summary>
        /// 10 bar - Maximum trend range end value for pressure
        /// </summary>
        internal const string PRESS_MAX_LIMIT = "10 bar";

        /// <summary>
        /// Minimum pressure limit
        /// </summary>
        internal const int PRESS_MIN_LIMIT_VAL = 0;

        /// <summary>
        /// Maximum pressure limit
        /// </summary>
        internal const int PRESS_MAX_LIMIT_VAL = 10;

        /// <summary>
        /// 0 psi - Minimum trend range start value for pressure-psi
        /// </summary>
        internal const string PRESS_MIN_LIMIT_PSI = "0 psi";

        /// <summary>
        /// 145.038 psi - Maximum trend range end value for pressure-psi
        /// </summary>
        internal const string PRESS_MAX_LIMIT_PSI = "145.038 psi";

        /// <summary>
        /// 0 kPa - Minimum trend range start value for pressure-kpa
        /// </summary>
        internal const string PRESS_MIN_LIMIT_KPA = "0 kPa";

        /// <summary>
        /// 1000.0 kPa - Maximum trend range end value for pressure-kpa
        /// </summary>
        internal const string PRESS_MAX_LIMIT_KPA = "1000.0 kPa";

        /// <summary>
        /// 0 MPa - Minimum trend range start value for pressure-MPa
        /// </summary>
        internal const string PRESS_MIN_LIMIT_MPA = "0 MPa";

        /// <summary>
        /// 1 MPa - Maximum trend range end value for pressure-MPa
        /// </summary>
        internal const string PRESS_MAX_LIMIT_MPA = "1 MPa";

        #endregion

        #region CtrlDeviation value range
        /// <summary>
        /// Minimum control deviation limit
        /// </summary>
        internal const int CTRL_DEV_MIN_LIMIT_VAL = -127;

        /// <summary>
        /// Maximum control deviation limit
        /// </summary>
        internal const int CTRL_DEV_MAX_LIMIT_VAL = 127;
        #endregion

        #region Differential Pressure value range
        /// <summary>
        /// 0 bar - Minimum trend range start value for pressure
        /// </summary>
        internal const string DIFF_PRESS_MIN_LIMIT = "0 bar";

        /// <summary>
        ///Maximum trend range end value for pressure
        /// </summary>
        internal const string DIFF_PRESS_MAX_LIMIT = "10 bar";

        /// <summary>
        /// Minimum differential pressure limit 
        /// </summary>
        internal const int DIFF_PRESS_MIN_LIMIT_VAL = 0;

        /// <summary>
        /// Maximum differrential pressure limit 
        /// </summary>
        internal const int DIFF_PRESS_MAX_LIMIT_VAL = 10;

        /// <summary>
        /// Constant indicating Histogram number of steps as 127
        /// </summary>
        internal const int CONTROL_DEVIATION_MIN = 127;        
        #endregion

        #endregion

        #endregion

        #region new constants
        /// <summary>
        /// Constant holding the value for Diagnosis confirm command text
        /// </summary>
        internal const string DIAG_CONFIRM = "DTM_CONFIRMATIOM";

        /// <summary>
        /// Constant holding the value for Diagnosis confirm del command text
        /// </summary>
        internal const string DIAG_CONFIRM_DELETE = "DTM_DIAG_DEL_DIAG_REC"; 
        #endregion
        #endregion

    }
}
