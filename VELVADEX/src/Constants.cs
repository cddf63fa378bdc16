/*
 * Collects the fixed names and numbers the rest of the program uses as keys: sequence names, menu
 * names, device-variable names, HART record names, help indexes, group codes, unit codes and
 * response codes. Every member is a const field of one static class, so nothing is set up at run
 * time and no state is shared beyond these fixed values. C# copies a public const value into each
 * assembly that references it, so a changed value reaches other assemblies only once they are
 * rebuilt. Several constants hold the same text or number, so two names can select the same item.
 */
namespace VELVADEX
{
	/// <summary>
	/// Declared static, so it has no instances and no run-time state; members are read as
	/// Constants.Name. The #region blocks only group the source text, so moving a constant between
	/// regions changes nothing for callers. Public constants can be reached from other assemblies,
	/// while the internal ones can be reached only inside this assembly.
	/// </summary>
	public static class Constants
	{
		#region constants

		/// <summary>
		/// Values of the form &amp;&amp;Category&amp;&amp;Name pack a category and an item into one
		/// string. The text after the second &amp;&amp; here is the same text as MENU_CONNECT, but
		/// any comparison sees the whole value, so the plain name and the tagged name are different
		/// keys.
		/// </summary>
		public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
		#region Resource Name
		/// <summary>
		/// The spaces are part of the value. Both this and the XML file name are single literal
		/// strings, not paths built from parts.
		/// </summary>
		public const string ResourceNameSpace = "DRAVEVIO DTM EDP300-HART Resources";
		public const string XMLFILENAME = "DRAVEVIO EDP300-HART DiagnosisConfig.xml";
		/// <summary>
		/// The start and stop names for the leakage test are two independent strings. Nothing in
		/// this class pairs them, so renaming one leaves the other as it was.
		/// </summary>
		public const string SEQUENCE_LEAKAGETEST_STOP = "LeakageTestStop";
		public const string SEQUENCE_LEAKAGETEST_START = "LeakageTestStart";
		#endregion

		#region Sequence Name
		/// <summary>
		/// Each SEQUENCE_STATE_ value puts the &amp;&amp;Sequence_State&amp;&amp; tag in front of a
		/// sequence word, which keeps it apart from the bare sequence names such as SEQUENCE_UPLOAD
		/// further down.
		/// </summary>
		public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";
		public const string SEQUENCE_STATE_SETPOINTMODE_W = "&&Sequence_State&&SetpointMode_W";
		/// <summary>
		/// The text after the tag, UploadUserCurve, is the same text as the value of
		/// SEQ_UPLOAD_USERCURVE.
		/// </summary>
		public const string SEQUENCE_STATE_UPLOADUSERCURVE = "&&Sequence_State&&UploadUserCurve";
		/// <summary>
		/// No single rule builds these names: some end in _UploadData and others in _Upload, and
		/// the letter case differs (Stepresponse here, StepResponse in
		/// SEQUENCE_STEPRESPONSE_DOWNLOAD). String equality in .NET is case-sensitive by default,
		/// so each value has to be used exactly as written.
		/// </summary>
		public const string SEQUENCE_STEPRESPONSE_UPLOAD = "Stepresponse_UploadData";
		public const string SEQUENCE_FRICTIONSTICTION_UPLOAD = "FrictionStiction_UploadData";
		public const string SEQUENCE_SPEEDOVERPOSITION_UPLOAD = "SpeedOverPosition_Upload";
		/// <summary>
		/// Holds the same text as SEQUENCE_SPEEOVERPOSITOIN_ARCHIVEBUFFERDATA, so wherever the
		/// string is compared, the two constants select the same sequence. Changing one value does
		/// not change the other.
		/// </summary>
		public const string SEQUENCE_SPEEDOVERPOSITION_READARCHIVE = "SpeedOverPosition_ReadArchive";
		public const string SEQUENCE_VALVESIGNATURELOADDATA = "ValveSignature_UploadData";
		
		//Write Sequences
		public const string SEQUENCE_WRITESIMULATION = "WriteSimulationSwitch";
		public const string SEQUENCE_STEPRESPONSE_DOWNLOAD = "StepResponse_Download";
		public const string SEQUENCE_SPEEDOVERPOSITION_DOWNLOAD = "SpeedOverPosition_Download";
		public const string SEQUENCE_SPEEDOVERPOSITION_SAVEARCHIVE = "SpeedOverPosition_SaveArchive";
		/// <summary>
		/// The ALL load puts the word ALL in the middle of its value, while the numbered load ends
		/// in 1. They are separate strings, and neither is a prefix of the other.
		/// </summary>
		public const string SEQUENCE_SPEEDOVERPOSISTION_LOADARCHIVE_ALL = "SpeedOverPosition_ALL_LoadArchive";
		public const string SEQUENCE_SPEEDOVERPOSITION_LOADARCHIVE1 = "SpeedOverPosition_LoadArchive1";
		public const string SEQUENCE_SPEEOVERPOSITOIN_ARCHIVEBUFFERDATA = "SpeedOverPosition_ReadArchive";
		/// <summary>
		/// The download value is written DownLoad, with a capital L, while the upload value is
		/// written Upload. Each must be kept exactly as written.
		/// </summary>
		public const string SEQUENCE_NAMURCONFIGURATION_DOWNLOAD = "NamurConfiguration_DownLoad";
		public const string SEQUENCE_NAMURCONFIGURATION_UPLOAD = "NamurConfiguration_Upload"; 
		public const string SEQUENCE_PARTIALSTROKETEST_START = "PartialStrokeTest_Start";
		public const string SEQUENCE_CALIBRATION_OUTPUTSENSOR = "Calib_OutputSensor";
		/// <summary>
		/// Holds the same text as SVD_ENM_PRESSURE in the housing-variant group, so both constants
		/// name the same variable.
		/// </summary>
		public const string SVD_PRESSUREOPTIONS = "ENM_PRESSURE";
		public const string SEQUENCE_CALIBRATION_ALLSENSORS="Calib_AllSensors";

		/// <summary>
		/// The reset and clear sequence names here start with a capital letter. Variables worded
		/// almost the same way in the Diagnosis region, such as resetTravelCounter, start with a
		/// lower-case letter, so a case-sensitive match never confuses the two.
		/// </summary>
		public const string SEQUENCE_RESET_TRAVEL_COUNTER = "ResetTravelCounter";
		public const string SEQUENCE_RESET_MOVEMENT_COUNTER = "ResetMovementCounter";
		public const string SEQUENCE_CLEAR_ALARM_HISTROY = "ClearAlarmHistory";
		public const string SEQUENCE_RESET_DIAG_STATUS = "ResetDiagnosisStatus";
		public const string SEQUENCE_SAVESPECIALFUNCTION = "SaveSpecialFunction";
		
		public const string SEQUENCE_RESET_FACTORY_SETTINGS = "ResetfactorySettings";
		/// <summary>
		/// This is the download sequence. SVD_HARTCOMMUNICATION in the single-data-access region
		/// holds the different text HART_Communication.
		/// </summary>
		public const string SEQUENCE_HARTCOMMUNICATION = "HARTCommunication_Download";
		public const string SEQUENCE_RESET_DEVICE = "ResetDevice";
		public const string SEQUENCE_WRITE_DATACOUNTERS = "WriteDataAndCounters";
		/// <summary>
		/// The sequence name ResetConfigurationChangedFlag and the variable name
		/// confChangeCounterValue held by SVD_CONFIG_CHANGE are separate keys.
		/// </summary>
		public const string SEQUENCE_CONFIG_CHANGE = "ResetConfigurationChangedFlag";

		//Read Sequences
		public const string SEQ_READ_DATA_COUNTERS = "ReadDataCounters";
		/// <summary>
		/// There are two read names for the special function, and the second carries a HART5
		/// suffix. The constants HART5 and HART7 further down hold the revisions 5 and 7 as plain
		/// integers.
		/// </summary>
		public const string SEQ_READ_SPECIAL_FUNC = "ReadSpecialFunction";
		public const string SEQ_READ_SPECIAL_FUNCHART5 = "ReadSpecialFunctionHART5";
		public const string SEQ_LOAD_CONTROLPARAM_ARCHIVE = "LoadControlParamArchive";
		/// <summary>
		/// The five SaveToArchive names are numbered Slot0 to Slot4. They are zero-based, like the
		/// values 0 to 4 held by SLOT_NUMBER_1 to SLOT_NUMBER_5. The write-protection download
		/// placed between Slot2 and Slot3 is not part of that series.
		/// </summary>
		public const string SEQ_SAVE_TO_CONTROLPARAM_SLOT0 = "SaveToArchive_Slot0";
		public const string SEQ_SAVE_TO_CONTROLPARAM_SLOT1 = "SaveToArchive_Slot1";
		public const string SEQ_SAVE_TO_CONTROLPARAM_SLOT2 = "SaveToArchive_Slot2";
		public const string SEQUENCE_WRITEPROTECTION_DOWNLOAD = "WriteProtection_Download";
		public const string SEQ_SAVE_TO_CONTROLPARAM_SLOT3 = "SaveToArchive_Slot3";
		public const string SEQ_SAVE_TO_CONTROLPARAM_SLOT4 = "SaveToArchive_Slot4";
		/// <summary>
		/// The read and write diagnosis-settings names differ only in their first word.
		/// </summary>
		public const string SEQ_READ_DIAG_SETTINGS = "ReadDiagnosisSettings";
		public const string SEQUENCE_VALVEHEALTHCONFIG_DOWNLOAD = "ValveHealthConfig_Download";
		public const string SEQ_WRITE_DIAG_SETTINGS = "WriteDiagnosisSettings";
		/// <summary>
		/// Variables named hostTimeStamp_ for day, month, year and time are listed in the Host
		/// TimeStamp region.
		/// </summary>
		public const string SEQ_WRITEHOSTTIMESTAMP = "WriteHostTimeStamp";
		public const string SEQ_WRITEVALVEMOUNTINGTIMESTAMP = "WriteValveMountingTimeStamp";
		/// <summary>
		/// This read/write simulation pair is separate from SEQUENCE_WRITESIMULATION above, which
		/// holds the different string WriteSimulationSwitch.
		/// </summary>
		public const string SEQ_READ_SIMULATION = "ReadSimulation";
		public const string SEQ_WRITE_SIMULATION = "WriteSimulation";
		public const string SEQ_READ_OPERATIONMODE = "ReadOperationMode";
		public const string SEQ_WRITE_OPERATIONMODE = "WriteOperationMode";
		public const string SEQ_IDENTIFY_DOWNLOAD = "Identify_Download";
		public const string SEQ_IDENTIFY_UPLOAD = "Identify_Upload";
		public const string SEQ_WRITE_MANUALSETPOINT = "WriteManulSetpoint";
		/// <summary>
		/// These two values are upper case with underscores, unlike the mixed-case names around
		/// them. WRITE_DIAG_SIMLN is a prefix of WRITE_DIAG_SIMLN_OFF, so a StartsWith test for the
		/// shorter value also matches the longer one; only full equality tells them apart.
		/// </summary>
		public const string SEQ_WRITE_DIAG_SIMLN_OFF = "WRITE_DIAG_SIMLN_OFF";
		public const string SEQ_WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";
		/// <summary>
		/// Has neither the SEQ_ nor the SEQUENCE_ prefix of its neighbours, but it sits in the same
		/// region and its value has the same form.
		/// </summary>
		public const string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";
		#endregion
		#region Menu Names
		/// <summary>
		/// Menu names are bare words. The Connect value also forms the tail of
		/// PRIVATE_MENUSTATE_CONNECT.
		/// </summary>
		public const string MENU_CONNECT = "Connect";
		public const string MENU_DISCONNECT = "Disconnect";
		public const string MENU_MAIN_OPERATION = "MainOperation";
		public const string MENU_IDENTIFICATION = "Identification";
		public const string MENU_PARAMETERIZE = "Parameterize";
		public const string MENU_EASY_SETUP = "EasySetUp";
		public const string MENU_ABOUT = "About";
		public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
		public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
		public const string MENU_SAVETODEVICE = "SaveToDevice";
		public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
		public const string MENU_SAVETODATABASE = "SaveToDataBase";
		public const string MENU_PRINT = "Print";
		public const string MENU_OPERATE = "Operate";
		public const string MENU_SIMULATION = "Simulation";
		public const string CONTROLLER_DEADBANDCTRLTIME = "Controller_deadbandCtrlTime";
		public const string MENU_CALIBRATION = "Calibration";
		public const string MENU_DIAGNOSIS = "Diagnosis";
		/// <summary>
		/// Its value also forms the tail of MENUSTATE_EASYSETUP in the Configuration Window region.
		/// It is a different string from MENU_EASY_SETUP, whose value is EasySetUp.
		/// </summary>
		public const string MENU_TZIDC_EASYSETUP = "EDP300_EasySetUp";
		/// <summary>
		/// The key text is Resets, which is not the word in the identifier. Any lookup receives
		/// Resets.
		/// </summary>
		public const string MENU_EXTRAS = "Resets";
		public const string MENU_SPECIALFUNCTION = "SpecialFunction";
		/// <summary>
		/// The value has the DTM_ form used by resource keys such as RES_OPERATE, not the
		/// plain-word form of the other menu names.
		/// </summary>
		public const string MENU_PARTIALSTROKETEST = "DTM_PARTSTKETEST";

		#endregion Menu Names
		#region Resource

		public const string RES_OPERATE = "DTM_OPERATE";
		#endregion

		#region ObjectLimit
		/// <summary>
		/// Object limit keys use the &amp;&amp;ObjectLimit&amp;&amp; tag. The tail targetMode is
		/// the same text as the values of SVD_TARGETMODE and SVD_VALVEDIAG_TARGETMODE.
		/// </summary>
		public const string OBJECTLIMIT_SELECTEDPV="&&ObjectLimit&&selectedPV";
		public const string OBJECTLIMIT_SELECTION="&&ObjectLimit&&SELECTION";
		public const string OBJECTLIMIT_TARGETMODE="&&ObjectLimit&&targetMode";
		#endregion
		public const string COMPONENT_NAME_ADJUST_SETVAL = "VELVADEX AdjustSetValues";

		#region Sub Device Variable Names
		#region ConfigDevice
		public const string SVD_DIRECTSETDIAMETER = "directSetDiameter";
		
		#endregion
		#region Identification
		
		/// <summary>
		/// Most identification names are lower camel case, but Device_Type and DEVICE_ID_DISPLAY
		/// are not. Each name is matched as written.
		/// </summary>
		public const string SVD_MFR_ID						= "mfrId";
		public const string SVD_EXT_MFR_ID					= "extendedMfrId";
		public const string SVD_DUMMY_MFR_ID				= "dummy_mfrId";
		public const string SVD_MFR_DEVICE_TYPE				= "mfrDeviceType";
		public const string SVD_DEVICE_TYPE					= "Device_Type";
		/// <summary>
		/// The identifier reads TRANS_SPEC_REV, but the value is deviceRevisionLevel, and the value
		/// is what any lookup uses.
		/// </summary>
		public const string SVD_TRANS_SPEC_REV				= "deviceRevisionLevel";
		public const string SVD_UNIV_CMD_REV				= "univCmdRev";
		public const string SVD_TAG							= "tag";
		public const string SVD_DESCRIPTOR					= "descriptor";
		public const string SVD_MESSAGE						= "deviceMessage";
		public const string SVD_DATE_ALL					= "deviceInstallDate";
		/// <summary>
		/// The identifier names a serial number, but the value is finalAssyNumber.
		/// FINAL_ASSEMBLY_NUMBER_HART_UNIVERS further down is a separate string.
		/// </summary>
		public const string SVD_DEVICE_SERIAL_NUMBER		= "finalAssyNumber";
		/// <summary>
		/// The display and raw forms come in pairs: DEVICE_ID_DISPLAY with deviceIdNumber, and
		/// hardwareRevisionStr with hardwareRevision.
		/// </summary>
		public const string SVD_DEVICE_ID_DISPLAY			= "DEVICE_ID_DISPLAY";
		public const string SVD_DEVICE_ID					= "deviceIdNumber";
		public const string SVD_HARDW_REV_DISPLAY			= "hardwareRevisionStr";
		public const string SVD_HARDW_REV					= "hardwareRevision";
		public const string SVD_SOFTWR_REV					= "softwareRevision";
		public const string SVD_IP_TYP						= "ipType";
		public const string SVD_OPTIONEN					= "activatedOptions";
		public const string SVD_OPTIONSSTRING				= "IdenactivatedOptions";
		public const string SVD_LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL			= "LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL";

		#endregion
		#region  Observe
		public const string SVD_SV_UNITS = "SV_Units";

		/// <summary>
		/// Many names in this region pair a base name with a derived form ending in _PERCENTAGE,
		/// _percent, _mA, _SHOW, _Display or _FLOAT. For example, SV and SV_PERCENTAGE. The
		/// suffixes differ in case, so a name built by appending a suffix matches only if it copies
		/// the exact case shown here.
		/// </summary>
		public const string SVD_SV_PERCENTAGE = "SV_PERCENTAGE";
		public const string SVD_SV = "SV";
		public const string SVD_SV_SHADOW_MA = "SV_shadow_mA";
		public const string SVD_SV_SHADOW_PERCENT = "SV_shadow_Percent";
		public const string SVD_DIGITAL_SETPOINT = "Digital_Setpoint";
		public const string SVD_DIGITAL_SETPOINT_DISPLAYINPERCENT = "Digital_Setpoint_DisplayinPercent";
		/// <summary>
		/// readBack_min and readBack_max each have an _mA companion, while Travelrange_max and
		/// Travelrange_min have _percent companions.
		/// </summary>
		public const string SVD_READBACK_MIN = "readBack_min";
		public const string SVD_READBACK_MIN_MA = "readBack_min_mA";	
		public const string SVD_READBACK_MAX = "readBack_max";
		public const string SVD_READBACK_MAX_MA = "readBack_max_mA";
		public const string SVD_TRAVELRANGE_MAX = "Travelrange_max";
		public const string SVD_TRAVELRANGE_MAX_PERCENT = "Travelrange_max_percent";
		/// <summary>
		/// shutclose is listed before its _percent form. For shutopen a few lines down, the
		/// _percent form comes first; the order has no effect.
		/// </summary>
		public const string SVD_SHUTCLOSE = "shutclose";
		public const string SVD_DEADANGLEOPEN_PERCENT = "deadAngleOpen_percent";
		public const string SVD_DEADANGLECLOSE_PERCENT = "deadAngleClose_percent";
		public const string SVD_SHUTCLOSE_PERCENT = "shutclose_percent";
		public const string SVD_TRAVELRANGE_MIN = "Travelrange_min";
		public const string SVD_TRAVELRANGE_MIN_PERCENT = "Travelrange_min_percent";
		public const string SVD_VENTILBEREICH_MAX = "Ventilbereich_max";
		public const string SVD_VENTILBEREICH_MAX_PERCENT = "Ventilbereich_max_percent";
		public const string SVD_VENTILBEREICH_MIN = "Ventilbereich_min";
		public const string SVD_VENTILBEREICH_MIN_PERCENT = "Ventilbereich_min_percent";
		public const string SVD_DEADBAND_PERCENT = "deadband_percent";
		public const string SVD_DEADBAND = "deadband";
		public const string SVD_TOLERANCE_PERCENT = "Tolerance_percent";
		public const string SVD_TOLERANCE = "Tolerance";
		/// <summary>
		/// deadbandLowLimit has a companion with a _Float suffix. KP_UP_FLOAT and KP_DN_FLOAT
		/// appear here only in their upper-case _FLOAT form.
		/// </summary>
		public const string SVD_DEADBANDLOWLIMIT_FLOAT = "deadbandLowLimit_Float";
		public const string SVD_DEADBANDLOWLIMIT = "deadbandLowLimit";
		public const string SVD_SHUTOPEN_PERCENT = "shutopen_percent";
		public const string SVD_SHUTOPEN = "shutopen";
		/// <summary>
		/// SIM_POSITION, GO_PULS_DN, GO_PULS_UP, UP_OFFSET and DN_OFFSET each have an upper-case
		/// _SHOW companion. Ablauf_Index uses a lower-case _show.
		/// </summary>
		public const string SVD_SIM_POSITION_SHOW = "SIM_POSITION_SHOW";
		public const string SVD_SIM_POSITION = "SIM_POSITION";
		public const string SVD_KP_UP_FLOAT = "KP_UP_FLOAT";
		public const string SVD_KP_DN_FLOAT = "KP_DN_FLOAT";
		public const string SVD_UPWEGSPEED_FLOAT = "upWegSpeed_FLOAT";
		public const string SVD_UPWEGSPEED = "upWegSpeed";
		public const string SVD_DNWEGSPEED_FLOAT = "dnWegSpeed_FLOAT";
		public const string SVD_DNWEGSPEED = "dnWegSpeed";
		public const string SVD_GO_PULS_DN_SHOW = "GO_PULS_DN_SHOW";
		public const string SVD_GO_PULS_DN = "GO_PULS_DN";
		public const string SVD_GO_PULS_UP_SHOW = "GO_PULS_UP_SHOW";
		public const string SVD_GO_PULS_UP = "GO_PULS_UP";
		public const string SVD_UP_OFFSET_SHOW = "UP_OFFSET_SHOW";
		public const string SVD_UP_OFFSET = "UP_OFFSET";
		public const string SVD_DN_OFFSET_SHOW = "DN_OFFSET_SHOW";
		public const string SVD_DN_OFFSET = "DN_OFFSET";
		public const string SVD_ABLAUF_INDEX_SHOW = "Ablauf_Index_show";
		public const string SVD_ABLAUF_INDEX = "Ablauf_Index";
		public const string SVD_SQUAWK = "squawk";
		public const string SVD_DEVICESTATUSSTRING4PROTOCOL	= "DeviceStatusString4Protocol";
		public const string SVD_STATUS_FLAGS = "STATUS_FLAGS";
		public const string SVD_ALARM_CODE = "ALARM_CODE";
		/// <summary>
		/// Weg_Integral_Limit, Hub_Count and Hub_Count_Limit each have a _Display companion, and
		/// Weg_Integral gets its own further down.
		/// </summary>
		public const string SVD_WEG_INTEGRAL_LIMIT = "Weg_Integral_Limit";
		public const string SVD_WEG_INTEGRAL_LIMIT_DISPLAY = "Weg_Integral_Limit_Display";
		public const string SVD_HUB_COUNT_LIMIT = "Hub_Count_Limit";
		public const string SVD_HUB_COUNT = "Hub_Count";
		public const string SVD_HUB_COUNT_DISPLAY = "Hub_Count_Display";
		public const string SVD_HUB_COUNT_LIMIT_DISPLAY = "Hub_Count_Limit_Display";
		public const string SVD_MY_ERROR_HANDLING = "MY_ERROR_HANDLING";
		public const string SVD_ALARM_MIN = "Alarm_Min";
		public const string SVD_ALARM_MAX = "Alarm_Max";
		/// <summary>
		/// Autokonf_mode and Autokonf_mode1 differ only by the trailing 1, so a prefix test for the
		/// first also matches the second.
		/// </summary>
		public const string SVD_AUTO_CONFIG_LOCK = "Autokonf_Sperre";
		public const string SVD_AUTO_CONFIG_MODE = "Autokonf_mode";
		public const string SVD_AUTO_CONFIG_MODE1 = "Autokonf_mode1";
		public const string SVD_FEDERWIRKUNG_ANTRIEB = "Federwirkung_Antrieb";
		public const string SVD_TV_FAR = "TV_FAR";
		public const string SVD_TV = "TV";
		public const string SVD_PV="PV";
		public const string SVD_PV_PERCENTAGE="PV_PERCENTAGE";
		/// <summary>
		/// The square brackets are part of the names MIN_VALUE[mA] and MAX_VALUE[mA].
		/// </summary>
		public const string SVD_MIN_VALUE_MA = "MIN_VALUE[mA]";
		public const string SVD_MAX_VALUE_MA = "MAX_VALUE[mA]";
		public const string SVD_SETPOINT_SOURCE = "Setpoint_Source";
		public const string SVD_SETPOINT_REF_RANGE = "Setpoint_Reference_Range";
		public const string SVD_SV_LOWER_RANGE = "SV_Lower_Range";
		public const string SVD_SV_UPPER_RANGE = "SV_Upper_Range";
		public const string SVD_DNSPEEDCTRL = "dnSpeedCtrl";
		public const string SVD_UPSPEEDCTRL = "upSpeedCtrl";
		public const string SVD_DIGITAL_INPUT_FUNCTION = "Digital_Input_Function";
		public const string SVD_RB_KL_VERLAUF = "RB_KL_VERLAUF";
		public const string SVD_RB_ALARM_SELECT_CODE = "RB_ALARM_SELECT_CODE";
		/// <summary>
		/// Only SW1 and SW2 have _over forms. The alarm switch code has no such form here.
		/// </summary>
		public const string SVD_SWITCH_CODE_SW1_OVER = "Switch_Code_SW1_over";
		public const string SVD_SWITCH_CODE_SW2_OVER = "Switch_Code_SW2_over";
		public const string SVD_SWITCH_CODE_SW1 ="Switch_Code_SW1";
		public const string SVD_SWITCH_CODE_SW2 ="Switch_Code_SW2";
		public const string SVD_SWITCH_CODE_ALARM ="Switch_Code_Alarm";
		/// <summary>
		/// pidParTVup and pidParTVdown are different strings from the SVD_TV value TV and from the
		/// KP names pidParKPup and pidParKPdown in the archive region.
		/// </summary>
		public const string SVD_TV_UP = "pidParTVup";
		public const string SVD_TV_DN = "pidParTVdown";
		public const string SVD_HUB_HYSTERESE = "Hub_Hysterese" ;
		public const string SVD_HEBELNULLPKT = "hebelNullPkt";
		public const string SVD_VV = "VV";
		public const string SVD_POSITIONCTRL = "positionCtrl";
		public const string SVD_WEG_INTEGRAL = "Weg_Integral";
		public const string SVD_WEG_INTEGRAL_DISPLAY = "Weg_Integral_Display" ;
		/// <summary>
		/// The identifier names a code, but the value is hwWriteProtection.
		/// </summary>
		public const string SVD_WRITE_PROT_CODE = "hwWriteProtection";
		public const string SVD_RB_CURR = "RB_CURR"; 
		public const string SVD_FINAL_ASSEMBLY_NUMBER_HART_UNIVERS = "FINAL_ASSEMBLY_NUMBER_HART_UNIVERS";

		//Linearization points 
		public const string SVD_LINEARIZATIONPOINT_LOGON_ = "Linearizationpoint_login_";
		/// <summary>
		/// Both linearization names end with an underscore, as do the ValveBuffer and
		/// controllerParameterArchive names. The trailing underscore has to stay, or any text
		/// joined onto it would run straight into the last word.
		/// </summary>
		public const string SVD_LINEARIZATIONPOINT_LOGOFF_ = "Linearizationpoint_logout_";
		public const string SVD_LINEARIZATIONPOINT_COUNT = "Linearizationpoint_Count";

		//Vatve action(Unit of pressure Y1,Y2,Px)
		public const string SVD_SV_UNITS_CODE = "SV_Units_Code";
		public const string SVD_AUTO_ADJ_STATE = "autoAdjustState";
		/// <summary>
		/// targetMode and userMode appear again as SVD_VALVEDIAG_TARGETMODE and
		/// SVD_VALVEDIAG_USERMODE with identical text, so those constants name the same variables.
		/// </summary>
		public const string SVD_TARGETMODE = "targetMode";
		public const string SVD_ACTUALMODE = "actualMode";
		public const string SVD_USERMODE = "userMode";
		//value: = 32-Degree c(C),33-Degree F(F),34-Degree R(R),35-Degree K(K)
		public const int DEGREE_C = 32;
		/// <summary>
		/// The four temperature codes 32 to 35 are consecutive. A code outside that range matches
		/// none of them.
		/// </summary>
		public const int DEGREE_F = 33;
		public const int DEGREE_R = 34;
		public const int DEGREE_K = 35;
		
		//Value: = 6(psi_Y1Y2), 7(bar_Y1Y2), 
		public const int PRESSUREUNIT_PSI = 6;
		/// <summary>
		/// According to their comments, the Y1Y2 codes 6 and 7 and the Px codes 12 and 237 form two
		/// separate pairs, so a Px code is not a valid Y1Y2 code.
		/// </summary>
		public const int PRESSUREUNIT_BAR = 7;
		
		//Value: = 12(kPa_Px), 237(MPa_Px), 
		public const int PRESSUREUNIT_KPA = 12;
		public const int PRESSUREUNIT_MPA = 237;

		//housingvariant
		public const string SVD_ENM_ANALOG_FEEDBACK 		= "ENM_ANALOG_FB";
		/// <summary>
		/// The eight ENM_ option names here cover the same eight options as the eight
		/// ActivatedOptions_ names in the Housing Option region. The words are not always written
		/// the same way in both lists: ANALOG_FB here is AnalogFeedback there.
		/// </summary>
		public const string SVD_ENM_DIGITAL_FEEDBACK 		= "ENM_DIGITAL_FB";
		public const string SVD_ENM_PRESSURE				= "ENM_PRESSURE";
		public const string SVD_ENM_UNIVERSAL_AI			= "ENM_UNIVERSAL_AI";
		public const string SVD_ENM_HART					= "ENM_HART"; 
		public const string SVD_ENM_EXTERNAL_POS_SENSOR		= "ENM_EXTERNAL_POS_SENSOR";
		public const string SVD_ENM_CONTACTLESS_POS_SENSOR	= "ENM_CONTACTLESS_POS_SENSOR";
		public const string SVD_ENM_SAFETY_SHUT_OFF 		= "ENM_SAFETY_SHUT_OFF";
		/// <summary>
		/// This value is lower camel case, unlike the ENM_ values above it.
		/// </summary>
		public const string SVD_COORDINATOR_SERVICEMODE		= "serviceMode";
		#endregion Sub Device Variable Names

		#region singledataaccess
		public const string SVD_HARTCOMMUNICATION = "HART_Communication";

		#endregion
		#region SVDGroup int constants
		
		// Flag for friction test data load
		public const int SVD_FRICTIONTGROUP                                 = 2;
 
 		// Flag for stiction test data load
		public const int SVD_STICTIONGROUP                                  = 4;

		//interpret the last data load operation
		public const int SVDGROUP_UL_DATA_LOADED 							= 2;
		/// <summary>
		/// SVDGROUP_ codes run from 2 to 39 without a gap, and each value is used once within that
		/// prefix. The flags SVD_FRICTIONTGROUP (2) and SVD_STICTIONGROUP (4) reuse the numbers of
		/// SVDGROUP_UL_DATA_LOADED and SVDGROUP_UL_SV_CALC. The two flags sit on separate bits, so
		/// together they make 6 without either hiding the other.
		/// </summary>
		public const int SVDGROUP_SOFTWAREVERSION 							= 3;
		
		//float value calculation
		public const int SVDGROUP_UL_SV_CALC			 					= 4;
		
		// analog input active  value calculation from reference, values 0...10000
		public const int SVDGROUP_UL_DIGITAL_SETP_CALC	 					= 5;
		
		// analog input active  value calculation from reference, values 0...10000
		public const int SVDGROUP_UL_VALUE_0_10000_TO_4_20_CALC	 			= 6	;
		
		// analog input active  value calculation from reference, values 4.000-20.000
		public const int SVDGROUP_UL_VALUE_4_20_TO_0_10000_CALC				= 7	;
		
		// change value uint 0.01% to float [%]
		public const int SVDGROUP_UL_VALUE_UINT_DIV_100_2FLOAT_CALC			= 8	;
		
		// change value float [%] to uint 0.01%
		public const int SVDGROUP_UL_VALUE_FLOAT_MUL_100_2UINT_CALC			= 9	;
		
		// change value float [%] to int 0.01%
		public const int SVDGROUP_UL_VALUE_FLOAT_MUL_100_2INT_CALC			= 10	;
		
		// change value int 0.01% to float [%]
		public const int SVDGROUP_UL_VALUE_INT_DIV_100_2FLOAT_CALC			= 11	;
		
		// change value float [mA] to uint 0.1 [mA]
		public const int SVDGROUP_UL_VALUE_FLOAT_MUL_10_2UINT_CALC			= 12	;
		
		// change value uint 0.1 [mA] to float [mA]
		public const int SVDGROUP_UL_VALUE_UINT_DIV_10_2FLOAT_CALC			= 13	;
		
		// change value uint 50 usec to float [s]
		public const int SVDGROUP_UL_VALUE_UINT_DIV_20_2UINT_CALC			= 14	;
		
		// change value float [s] to uint 50 usec
		public const int SVDGROUP_UL_VALUE_UINT_MUL_20_2UINT_CALC			= 15	;
		
		// change value int [-254,254] to float [-1.0,1.0]
		public const int SVDGROUP_UL_VALUE_INT_DIV_254_2FLOAT_CALC			= 16	;
		
		// change value float [-1.0,1.0] to int [-254,254]
		public const int SVDGROUP_UL_VALUE_FLOAT_MUL_254_2INT_CALC			= 17	;

		// calculate the AKL index
		public const int SVDGROUP_UL_AKL_IDX_CALC							= 18	;
		
		// builds a string with the options string; it goes to the parent SVD                            
		public const int SVDGROUP_UL_BUILD_OPTIONS_STRING					= 19	;

		// calculates from ushort the corresponding float data 
		// Cmd48 cnp status */    
		public const int SVDGROUP_UL_CMD48									= 20	;

		// calculates floatvalue weg() in % from single vars Weg_INTEGRAL, Weg_INTEGRAL_LIMIT
		public const int SVDGROUP_UL_WEG_FORCE_CALC							= 21 ;

		// calculates floatvalue hub in 0.01 % from single vars hubcount_LIMIT
		public const int SVDGROUP_UL_HUB_FORCE_CALC							= 22 ;

		public const int SVDGROUP_UL_ACTUALIZE_PM							= 23 ;   

		// calculates from ushort the corresponding float data 
		// OPTIONS 1 Feld */    
		public const int SVDGROUP_UL_OPTIONS								= 24	;

		// calculates from ushort the corresponding float data 
		// Cmd48 cnp status for CYCLIC CALL */    
		public const int SVDGROUP_UL_CMD48_CYCLIC							= 25	;

		// calculates from ip reference float the corresponding ip module float data 
		// ip module */    
		public const int SVDGROUP_UL_IP_MODULE								= 26	;
		public const int SVDGROUP_UL_CHANGE_LIMITS_OR_OTHER					= 27	;
		public const int SVDGROUP_AV_IP_MODULE								= 28	;

		/// <summary>
		/// The unspecific, shadow-select and Autokonf_Sperre group codes 29 to 31 have no comment.
		/// Their meaning is carried only by their names.
		/// </summary>
		public const int SVDGROUP_USER_LONG_UNSPECFIC						= 29	;
		public const int SVDGROUP_UL_SIM_SELECT_SHADOW						= 30	;
		/// <summary>
		/// Autokonf_Sperre is also the variable name held by SVD_AUTO_CONFIG_LOCK.
		/// </summary>
		public const int SVDGROUP_UL_AUTOKONF_SPERRE						= 31	;
		
		//unregister commands 		
		public const int SVDGROUP_UL_UNREGISTER								= 32	;
		public const int SVDGROUP_UL_READ_FEDERWIRKUNG						= 33	;
		/// <summary>
		/// The Cmd48 group exists in three forms with distinct codes: 20 for the plain form, 25 for
		/// the cyclic form and 34 for the shadow form.
		/// </summary>
		public const int SVDGROUP_UL_CMD48_SHADOW							= 34	;
		public const int SVDGROUP_MASTER_RESET_W							= 35	;
		/// <summary>
		/// Shares its wording with the singledataaccess region, which holds the variable name
		/// SVD_HARTCOMMUNICATION.
		/// </summary>
		public const int SVDGROUP_SINGLEDATAACCESS							= 36 ;
		public const int SVDGROUP_TOTAL_CHARACTERISTIC						= 37 ;
		public const int SVDGROUP_DIAG_TREND								= 38;
		public const int SVDGROUP_DIAG_EVENT_HISTORY						= 39;
		#endregion	 

		#region record named
		/// <summary>
		/// Record names join HART_CMD_ to command numbers marked W or R. RECORD_200R_201W in the
		/// SpeedoverPosition region uses the numbers of this pair's neighbour in the opposite
		/// order, HART_CMD_200R_201W, and that string differs from both values here.
		/// </summary>
		public const string RECORD_HART_CMD_201W_200R = "HART_CMD_201W_200R";
		public const string RECORD_HART_CMD_199W_198R = "HART_CMD_199W_198R";
		#endregion

		#region whole module static constants

		public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&Upload";
		public const string SEQUENCE_STATE_EASYSETUPUPLOAD = "&&Sequence_State&&EasySetup_Upload";
		public const string SEQUENCE_VALVEDIAGNOSIS_STOP = "ValveDiagnosis_Stop";
		public const string SEQUENCE_VALVESEATTEST_START = "ValveSeatTest_Start";
		public const string SEQUENCE_CANCELCALIBRATION = "Cancel_Calibration";
		/// <summary>
		/// Ventilate_PressureY1Y2 is a sequence name. SVD_VENTILATEPRESSURE holds the different
		/// string VentilatePressure.
		/// </summary>
		public const string SEQUENCE_VENTILATEPRESSURES = "Ventilate_PressureY1Y2";
		public const string SEQUENCE_CALIBRATEPRESSURE_Y2 = "Calib_PressureY2";
		public const string SEQUENCE_CALIBRATEPRESSURE_Y1 = "Calib_PressureY1";
		
		public const string SEQUENCE_UPLOADIDENTIFICATION = "UploadIdentification";
		public const string SEQUENCE_UPLOADOPERATIONFORM = "UploadOperationForm";
		public const string SEQUENCE_UPLOADREGLERDATEN = "UploadReglerDaten";
		public const string SEQUENCE_UPLOADSOFTWAREVERSION = "UploadSoftwareVersion";
		public const string SEQ_READ_DEVSTATUS = "Read_DeviceStatus";
		/// <summary>
		/// These hold the bare words Upload and Download. SEQUENCE_STATE_UPLOAD carries Upload
		/// after its tag.
		/// </summary>
		public const string SEQUENCE_UPLOAD = "Upload";
		public const string SEQUENCE_DOWNLOAD = "Download";
		public const string SEQ_PARAMETRIZE_UPLOAD = "Parameterize_Upload";
		public const string SEQ_PARAMETRIZE_DOWNLOAD = "Parameterize_Download";
		public const string SEQ_HISTOGRAM_UPLOAD = "Histogram_Upload";
		/// <summary>
		/// The three average control-deviation diagram names differ only in their final word:
		/// Hours, Days or EL.
		/// </summary>
		public const string SEQ_AVG_CTRL_DEV_HRS = "Diagram_avgControlDev_Hours";
		public const string SEQ_AVG_CTRL_DEV_DAYS = "Diagram_avgControlDev_Days";
		public const string SEQ_AVG_CTRL_DEV_EL = "Diagram_avgControlDev_EL";
		/// <summary>
		/// The five drag-indicator names share the DragIndicator_ prefix, so they can be told apart
		/// only by the word after it.
		/// </summary>
		public const string SEQ_DRAG_INDI_TEMP = "DragIndicator_Temperature";
		public const string SEQ_DRAG_INDI_PRESS = "DragIndicator_Pressure";
		public const string SEQ_DRAG_INDI_UNIVAI = "DragIndicator_UnivAI";
		public const string SEQ_DRAG_INDI_CTRLDEV = "DragIndicator_CntrlDeviation";
		public const string SEQ_DRAG_INDI_DPOVER = "DragIndicator_DpOver";
		public const string SEQ_READ_EVENT_BUFFER = "ReadEventBuffer";
		/// <summary>
		/// These two values are upper case, unlike ReadEventBuffer just above.
		/// </summary>
		public const string SEQ_READ_EVENTHISTORY_DIAGHISTORY = "READ_EVENTHISTORY_DIAGHISTORY";
		public const string SEQ_READ_HISTORY = "READ_HISTORY";
		/// <summary>
		/// Both values end in the plural Windows.
		/// </summary>
		public const string SEQ_READ_TIME_WINDOW = "Read_Time_Windows";
		public const string SEQ_WRITE_TIME_WINDOW = "Write_Time_Windows";
		/// <summary>
		/// These reset slots are numbered 1 to 3, unlike the SaveToArchive slots, which run from 0
		/// to 4.
		/// </summary>
		public const string SEQ_RESET_VALVEDIAGHIST_SLOT1 = "ResetValveDiagHist_Slot1";
		public const string SEQ_RESET_VALVEDIAGHIST_SLOT2 = "ResetValveDiagHist_Slot2";
		public const string SEQ_RESET_VALVEDIAGHIST_SLOT3 = "ResetValveDiagHist_Slot3";
		public const string SEQ_UPLOAD_USERCURVE = "UploadUserCurve";
		public const string SEQ_DOWNLOAD_USERCURVE = "DownloadUserCurve"; 
		public const string SEQ_READ_USERDEF_UNIV_AI_CHAR = "ReadUserdefinedUniversalAICharacteristic";
		public const string SEQ_WRITE_USERDEF_UNIV_AI_CHAR = "WriteUserdefinedUniversalAICharacteristic";
		/// <summary>
		/// EasySetup_Upload and Upload_EasySetup contain the same words in reverse order and are
		/// different strings. The first also forms the tail of SEQUENCE_STATE_EASYSETUPUPLOAD.
		/// </summary>
		public const string SEQ_EASYSETUP_UPLOAD = "EasySetup_Upload";
		public const string SEQ_UPLOAD_EASYSETUP = "Upload_EasySetup";
		public const string SEQ_EASYSETUP_DOWNLOAD = "EasySetup_Download";
		/// <summary>
		/// The start value ends in 1, as StartAutoAdjust1, while the stop value has no digit.
		/// </summary>
		public const string SEQ_START_AUTO_ADJUST = "StartAutoAdjust1";
		public const string SEQ_STOP_AUTO_ADJUST = "StopAutoAdjust";
		public const string SEQ_READ_FRICTION_STICTION = "ReadFrictionStiction";
		public const string SEQ_WRITE_FRICTION_STICTION = "WriteFrictionStiction"; 
		/// <summary>
		/// Both enum names start with lower-case enm and upper-case ENM_ respectively, so each is
		/// used exactly as written.
		/// </summary>
		public const string SVDENUM_ENMRESPONSECODE = "enmResponseCode";
		public const string SVDENUM_AO_DISPLAYVALUE = "ENM_ACTIVATEDOPTIONSDISPLAYVALUE"; 
		public const string SVD_ENM_LOCK_DEVICE_STATUS = "ENM_LOCK_DEVICE_STATUS";
		//diagnosis
		public const int DIAGNOSIS_CONFIG_HELPINDEX		= 1067;
		/// <summary>
		/// The seven diagnosis help indexes use each number from 1062 to 1068 exactly once.
		/// </summary>
		public const int DIAGNOSIS_OVERVIEW_HELPINDEX	= 1062;

		public const int DIAGNOSIS_EVENTHISTORY_HELPINDEX = 1063;

		public const int DIAGNOSIS_ONLINE_TREND_HELPINDEX = 1064;

		public const int DIAGNOSIS_BUTTERFLY_HELPINDEX = 1065;

		public const int DIAGNOSIS_PROTOCOL_HELPINDEX = 1066;

		public const int DIAGNOSIS_RESETLOADCOUNTERS_HELPINDEX = 1068;
		
		/// <summary>
		/// The remaining help indexes are plain ints. OVERVIEW_HELPINDEX, HELPINDEX_GENERAL and
		/// HELPINDEX_DEVICE_SETUP all hold 1048 and open the same topic, so changing one of them
		/// separates it from the other two.
		/// </summary>
		public const int EASYSETUP_HELPINDEX = 1045;
		public const int EXTRAS_HELPINDEX = 1040;
		public const int ADJUST_SETVALUE_HELPINDEX = 1058;
		public const int SIMULATION_HELPINDEX = 1059;
		public const int OBSERVE_HELPINDEX = 1056;
		public const int TREND_HELPINDEX = 1057;
		public const int OVERVIEW_HELPINDEX = 1048;
		public const int HELPINDEX_INPUT = 1049;
		public const int HELPINDEX_FEEDBACK = 1050;
		public const int HELPINDEX_GENERAL = 1048;
		public const int HELPINDEX_CONTROLPARAMETER = 1051;
		public const int HELPINDEX_USER_DEFINED_CHAR = 1053;
		public const int HELPINDEX_VALUE_PARAMETER = 1054;
		public const int HELPINDEX_MAITENANCE_COUNTER = 1052;
		public const int HELPINDEX_DEVICE_SETUP = 1048;
		public const int INDEX_SETPOINT_mA = 3;
		public const int INDEX_TEMPERATURE = 6;
		public const int INDEX_DEVICE_STATUS = 7;
		public const int COMBOWIDTH = 125;
		public const int DEFAULT_VALUE = 0;
		/// <summary>
		/// With these values, Fahrenheit is Celsius times 1.8 plus 32. For example, 25 °C gives 25
		/// × 1.8 + 32 = 77 °F. Both constants are internal to this assembly.
		/// </summary>
		internal const double FAHRENHEIT_MUL_FACTOR = 1.8;
		internal const double FAHRENHEIT_ADD_FACTOR = 32;
		/// <summary>
		/// These unit codes are typed byte, unlike the int unit codes above. The byte is widened
		/// when compared with an int, and both values fit in a byte.
		/// </summary>
		public const byte HART_UNIT_mA = 39;
		public const byte HART_UNIT_PERCENT = 57;
		public const int CMD_48_UPDATE_TIME_BY_STS_BIT = 10;
		//HART Protocol constants
		public const int HART5 = 5;
		/// <summary>
		/// The revisions are plain integers 5 and 7, distinct from any other code in this class
		/// only by name.
		/// </summary>
		public const int HART7 = 7;

		#endregion 
		#region Hart 5 Specific
		public const int MAXPOINTINSLOT = 22;
		/// <summary>
		/// 1033 is the Windows locale identifier for English (United States).
		/// </summary>
		public const int ENGLISH = 1033;
		#endregion 
		#region Diagnosis
		/// <summary>
		/// The point limits are 400, 120 and 680 for valve signature, step response and speed over
		/// position respectively.
		/// </summary>
		public const int MAXIMUM_VALVESIGNATUREPOINTS = 400;
		public const int MAXIMUM_STEPRESPONSEPOINTS = 120;
		public const int MAXIMUM_SPEEDOVERPOSITION = 680;
		public const double PRESSURECALCULATION_FACTOR = 0.8;
		public const int TWO = 2;
		
		#endregion
		#region PlotGraph
		/// <summary>
		/// The plot X axis spans XAXISLOWLIMIT 0 to XAXISHIGHLIMIT 100, and MIN_VALUE to MAX_VALUE
		/// spans the same 0 to 100. The only Y limit given is the low one, -100.
		/// </summary>
		public const int TOTAL_POINTS = 100;
		public const int MIN_VALUE = 0;
		public const int MAX_VALUE = 100;
		public const int XAXISLOWLIMIT = 0;
		public const int XAXISHIGHLIMIT = 100;
		public const int YAXISLOWLIMIT = -100;
		public const int INITALPOSITIONX = 13;
		public const int DIAGSLOT41 = 41;
		public const int INITALPOSITIONY = 17;
		/// <summary>
		/// Unlike the other SVD_ names, which are strings, this one is an int.
		/// </summary>
		public const int SVD_NAMURHANDLE = 102;
		#endregion
		#region Resources
		/// <summary>
		/// The V3 limits come in low/high pairs: KP from 0.1 to 120, TV from 10 to 450 and
		/// tolerance from 0.31 to 10. The TV limits are ushort, so they cannot hold negative
		/// values.
		/// </summary>
		public const double KP_UP_MIN_LIMIT_V3	= 0.1;
		public const double KP_UP_MAX_LIMIT_V3	= 120;
		public const ushort TV_UP_MIN_LIMIT_V3	= 10;
		public const ushort TV_UP_MAX_LIMIT_V3	= 450;
		public const double TOLERANCE_MIN_LIMIT_V3 = 0.31;
		public const double TOLERANCE_MAX_LIMIT_V3 = 10;

		/// <summary>
		/// The six characteristic codes run from 0 to 5. Linear is 0, the four equal-percentage
		/// ratios are 1 to 4, and the user characteristic is 5.
		/// </summary>
		public const int ENM_LINEAR					= 0;
		public const int ENM_EQUAL_PERCENTAGE_1_25  = 1;
		public const int ENM_EQUAL_PERCENTAGE_1_50  = 2;
		public const int ENM_EQUAL_PERCENTAGE_25_1	= 3;
		public const int ENM_EQUAL_PERCENTAGE_50_1	= 4;
		public const int ENM_USER_CHARACTERISTICS	= 5;

	
		//parameter
		public const int	DIRECTION_DIRECT		= 0;
		/// <summary>
		/// Direction uses 0 for direct and 1 for inverse. The string forms DIRECT and INVERSE are
		/// PARAM_DIRECTION_ constants in the archive region. The service-mode and user-defined
		/// values that follow belong to other enumerations and happen to reuse 0 and 1.
		/// </summary>
		public const int	DIRECTION_INVERSE		= 1;
		public const int ENM_MODE_SERVICE_MODE_OFF	= 0;
		public const int ENM_USERDEFINED			= 1;
		
		/// <summary>
		/// Resource keys use the DTM_ prefix. The identifiers are written RES_PARM_ or RES_PARAM_
		/// (as in RES_PARAM_GENERAL), so both spellings have to be searched when looking for one of
		/// them.
		/// </summary>
		public const string RES_PARM_DEVICE_SETUP			= "DTM_DEVICE_SETUP";
		public const string RES_PARM_OVERVIEW				= "DTM_OVERVIEW";
		public const string RES_PARM_USER_DEF_CHAR			= "DTM_USER_DEF_CHAR";
		public const string RES_PARM_MAINT_CNT				= "DTM_MAINT_CNT";
		public const string RES_PARM_VALVE_PARAMETER		= "DTM_VALVE_PARAMETER";
		public const string RES_PARM_CONTROL_PARAMETER		= "DTM_CONTROL_PARAMETER";	
		public const string RES_PARM_FEEDBACK				= "DTM_FEEDBACK";
		public const string RES_PARAM_GENERAL				= "DTM_GENERAL";
		public const string RES_PARM_INPUT					= "DTM_INPUT";
		public const string RES_PARAM_UNIV_INPUT			= "DTM_UNI_IP";
		public const string RES_PARM_PARAMETERIZE			= "DTM_PARAMETERIZE";
		public const string RES_OBSERVE						= "DTM_OBSERVE";
		public const string RES_TREND						= "DTM_TREND";
		public const string RES_ADJUSTSETVALUES				= "DTM_ADJUST_SET_VALUE";
		
		//operationmode
		public const string RES_OPERATIONMODE  = "OPR_ASV_OPERATION_MODE";
		#endregion
		#region Adjust SetValue Window

		public const string SVD_AUTO_ADJUST_PROGRESS = "autoAdjustProgress";

		#endregion

		#region IdentifyDevice

		public const string SVD_DIG_SOFTWARE_YEAR              = "softwareYear";

		public const string SVD_DIG_SOFTWARE_DATE_STR          = "softwareDateStr";

		public const string SVD_DIG_SOFTWARE_REVISION_STR		= "softwareRevisionStr";
		/// <summary>
		/// The value carries the digits 11 inside it, and NamurUpdated is a separate name.
		/// </summary>
		public const string SVD_NAMUR_CONFIGURATION = "NamurConfiguration11";
		public const string SVD_NAMURUPDATED = "NamurUpdated";
		#endregion
		
		#region Easy Setup
		/// <summary>
		/// The base temperature name has no unit suffix. Its four companions end in DegF, DegR,
		/// DegK and DegC.
		/// </summary>
		public const string SVD_ELECTRONICTEMPERATURE = "electronicTemperature";
		public const string SVD_ELECTRONICTEMPERATUREDEGF = "electronicTemperatureDegF";
		public const string SVD_ELECTRONICTEMPERATUREDEGR = "electronicTemperatureDegR";
		public const string SVD_ELECTRONICTEMPERATUREDEGK = "electronicTemperatureDegK";
		public const string SVD_ELECTRONICTEMPERATUREDEGC = "electronicTemperatureDegC";
		/// <summary>
		/// These values have &amp;&amp; on both sides and no second segment, unlike the
		/// &amp;&amp;Category&amp;&amp;Name values.
		/// </summary>
		public const string CURRENT_MINLIMIT = "&&CurrentLimitMin&&";
		public const string CURRENT_MAXLIMIT = "&&CurrentLimitMax&&";
		#endregion Easy Setup

		#region Housing Option
		
		public const string SVD_AO_ANALOGFEEDBACK = "ActivatedOptions_AnalogFeedback";
		public const string SVD_AO_DIGITALFEEDBACK = "ActivatedOptions_DigitalFeedback";
		public const string SVD_AO_PRESSURE = "ActivatedOptions_PRESSURE";
		public const string SVD_AO_UNIVERSAL_AI = "ActivatedOptions_UNIVERSAL_AI";
		/// <summary>
		/// This is the one name in this region that is not an ActivatedOptions_ name.
		/// </summary>
		public const string SVD_DEACTIVATEPRESSUREY2 = "Pressure_DeactivateY2";
		public const string SVD_AO_HART = "ActivatedOptions_HART";
		public const string SVD_AO_EXTERNAL_POS_SENSOR = "ActivatedOptions_EXTERNAL_POS_SENSOR";
		public const string SVD_CONTACTLESS_POS_SENSOR	= "ActivatedOptions_CONTACTLESS_POS_SENSOR"; 
		public const string SVD_SAFETY_SHUT_OFF			 = "ActivatedOptions_SAFETY_SHUT_OFF"; 
		
		#endregion
		#region Parameterize Window
		//Setpoint
		public const string SVD_COORDINATOR_SETPOINTBLKOUT = "Coordinator_setpointBkOut";
		/// <summary>
		/// The mA form is written _Ma, and the percent form of the coordinator value below is
		/// written _PER.
		/// </summary>
		public const string SVD_COORDINATOR_SETPOINTBLKOUT_MA = "Coordinator_setpointBkOut_Ma";
		
		//CurrentIn
		public const string SVD_CURRENTIN_VALUE = "Coordinator_Value";
		public const string SVD_CURRENTIN_VALUE_PERCNT = "Coordinator_Value_PER"; 

		//Pressureunits
		public const string SVD_ENGINEERINGTEMPERATUREUNITS = "electronicTemperatureUnit";
		public const string SVD_PRESSUREUNITS = "PressureUnit";
		public const string SVD_VALVEDIAG_POSITIONINGTIMELIMIT = "ValveDiag_positioningTimeLimit";
		public const string SVD_VALVEDIAG_OFFLINEDIAGNOSIS = "ValveDiag_OfflineDiagnosis";
		/// <summary>
		/// Holds the same text as SVD_TARGETMODE, and SVD_VALVEDIAG_USERMODE likewise matches
		/// SVD_USERMODE, so each pair names one variable.
		/// </summary>
		public const string SVD_VALVEDIAG_TARGETMODE = "targetMode";
		public const string SVD_VALVEDIAG_OFFLINEDIAGNOSISMODE = "ValveDiag_OfflineDianosisMode";
		public const string SVD_VALVEDIAG_USERMODE = "userMode";
		public const string SVD_VALVEDIAG_OFFLINESTATE = "ValveDiag_offlineState";
		public const string SVD_VALVEDIAG_PROGRESS = "ValveDiag_Progress";
		public const string SVD_BUFFERVALUENUMBER = "ValveDiag_BufferNumber";
		public const string SVD_VALVEDIAG_BUFFERSLOT = "ValveDiag_valueBufferSlot";
		public const string SVD_VALVEDIAGNOSIS_PSDEADTIME = "ValveDiagnosis_PSDeadTime";
		public const string SVD_VALVEDIAG_BUFFERINDEX = "ValveDiag_valueBufferIndex";
		public const string SVD_VALVEDIAG_INDEXES = "ValveDiag_Indexes";
		public const string SVD_VALVEDIAG_BUFFERTIME = "ValveDiag_valueBufferSampleTime";
		/// <summary>
		/// The buffer names from X and Y through Y2 to Y6 all end in an underscore. No Y1 form is
		/// listed between Y and Y2.
		/// </summary>
		public const string SVD_VALVEDIAG_VALVEBUFFERX = "ValveDiag_ValveBufferX_";
		public const string SVD_VALVEDIAG_VALVEBUFFERY = "ValveDiag_ValveBufferY_";
		public const string SVD_VALVEDIAG_VALVEBUFFERY2 = "ValveDiag_ValveBufferY2_";
		public const string SVD_VALVEDIAG_VALVEBUFFERY3 = "ValveDiag_ValveBufferY3_";//Valve signature shutoff velocity KT
		public const string SVD_VALVEDIAG_VALVEBUFFERY4 = "ValveDiag_ValveBufferY4_";
		public const string SVD_VALVEDIAG_VALVEBUFFERY5 = "ValveDiag_ValveBufferY5_";//Valvesignature OL speedNuaklineMax
		public const string SVD_VALVEDIAG_VALVEBUFFERY6 = "ValveDiag_ValveBufferY6_";//Valvesignature CL speedNuaklineMax
		public const string SVD_VALVEDIAG_ARCHIVENUMBER = "ValveDiag_archinveNumberV";	

		#endregion
		#region ValveTravelCounter
		/// <summary>
		/// The MIN and MAX names extend valveTravelCounterLimit, and valveCycleCounterLimit below
		/// follows the same pattern.
		/// </summary>
		public const string SVD_VALVE_TRAVEL_COUNTER_MIN = "valveTravelCounterLimit_MIN";
		public const string SVD_VALVE_TRAVEL_COUNTER_MAX = "valveTravelCounterLimit_MAX";

		//masking
		public const string SEQUENCE_ALARMMASKING_DOWNLOAD = "WriteAlarmMasking_Downoad";
		public const string SVD_VALVEDIAG_STOP = "StopValveDiagnosis";

		//ValveSignature
		public const string SVD_VALVEDIAG_ARCHIVENOS = "VaveDiag_ArchiveNo";
		#endregion
		#region SpeedoverPosition
		/// <summary>
		/// The value HART_CMD_200R_201W differs from RECORD_HART_CMD_201W_200R because the command
		/// order is reversed.
		/// </summary>
		public const string RECORD_200R_201W = "HART_CMD_200R_201W";

		#endregion
		#region Host TimeStamp
		/// <summary>
		/// The four host timestamp parts have separate names for day, month, year and time.
		/// </summary>
		public const string SVD_HOSTTIMESTAMP_DAY = "hostTimeStamp_day";
		public const string SVD_HOSTTIMESTAMP_MONTH = "hostTimeStamp_month";
		public const string SVD_HOSTTIMESTAMP_YEAR = "hostTimeStamp_year";
		public const string SVD_HOSTTIMESTAMP_TIME = "hostTimeStamp_time";
		#endregion Host TimeStamp
		#region Configuration Window
		/// <summary>
		/// Internal to this assembly. The tail after &amp;&amp;Menu_State&amp;&amp; is the same
		/// text as the Easy Setup menu name in the Menu Names region.
		/// </summary>
		internal const string MENUSTATE_EASYSETUP = "&&Menu_State&&EDP300_EasySetUp";
		#endregion
		
		//SpeedOverPosition
		public const string SVD_VALVEDIAG_ARCHIVENOS_SPEEDOVER = "ValveDiag_ArchiveNo_SPOver";

		#region PartialstrokeTest
		//ValveSignature
		public const string SVD_VALVEDIAG_ARCHIVENOS_VALVESIG = "ValveDiag_ArchiveNo_VlSig";
		public const string SVD_VALVEDIAG_ARCHIVEREQUESTEDDATA = "ValveDiag_archiveRequestData";
		public const string SVD_VALVEDIAG_ARCHIVEDAY = "ValveDiag_ArchiveBufferDay";
		public const string SVD_VALVEDIAG_ARCHIVEMONTH = "ValveDiag_ArchiveBufferMonth";
		public const string SVD_VALVEDIAG_ARCHIVEYEAR = "ValveDiag_ArchiveBufferYear";
		/// <summary>
		/// Four time names, Time1 to Time4, follow the day, month and year names of the same
		/// archive buffer.
		/// </summary>
		public const string SVD_VALVEDIAG_ARCHIVETIME1 = "ValveDiag_ArchiveBufferTime1";
		public const string SVD_VALVEDIAG_ARCHIVETIME2 = "ValveDiag_ArchiveBufferTime2";
		public const string SVD_VALVEDIAG_ARCHIVETIME3 = "ValveDiag_ArchiveBufferTime3";
		public const string SVD_VALVEDIAG_ARCHIVETIME4 = "ValveDiag_ArchiveBufferTime4";
		public const string SVD_VALVEDIAG_OFFLINEDIAGNOSISFLAGS	= "ValveDiag_OfflineDiagnosisFlags";
		public const string SVD_VALVDIAG_PARTIALSTROKETIMEOUT = "ValveDiag_partialStrokeTimeOut";
		public const string SVD_VALVDIAG_TIMETOPARTIALSTROKE = "ValveDiag_timetoPartialStroke";
		/// <summary>
		/// LastTest and NextTest are the only PartialStroke_ names. The rest of the region uses
		/// ValveDiag_.
		/// </summary>
		public const string SVD_PARTIALSTROKE_LASTEST = "PartialStroke_LastTest";
		public const string SVD_PARTIALSTROKE_NEXTEST = "PartialStroke_NextTest";
		public const string SVD_VALVDIAG_PARTIALSTROKEINTERVAL = "ValveDiag_partialStrokeInterval";
		public const string SVD_VALVDIAG_PARTIALSTROKEMOVEMENT = "ValveDiag_partialStrokeMovement";
		public const string SVD_VALVDIAG_PARTIALSTROKESTATE = "ValveDiag_partialStrokeState";
		#endregion

		#region EasySetUp Window

		/// <summary>
		/// Scaling, range and output-scaling values come as _0 and _1 pairs, such as SCALINGMA_0
		/// and SCALINGMA_1.
		/// </summary>
		public const string SVD_SCALINGMA0="SCALINGMA_0";
		public const string SVD_SCALINGMA1="SCALINGMA_1";
		public const string SVD_RAMP_OPEN="rampOpen";
		public const string SVD_RAMP_CLOSE="rampClose";
		public const string SVD_T1="t1";
		public const string SVD_BINARY_IN_FUNC="binaryInputFunction";
		public const string SVD_BINARY_IN_ACTIVELVL="binaryInputActiveLevel";
		public const string SVD_IN_SETPOINT="binaryInputSetpoint";
		public const string SVD_OUT1_EXHAUSTPOS="out1ExhaustPosition";
		public const string SVD_ACTUATOR_TYPE="actuatorType";
		public const string SVD_SOFTWAREFEATURES="softwareFeatures";
		public const string SVD_DIRECTION="effectiveDirection";
		public const string SVD_SETPT_CHAR="Setpoint_characteristics";
		public const string SVD_OPERATING_RANGE0="operatingRange_0";
		public const string SVD_OPERATING_RANGE1="operatingRange_1";
		public const string SVD_SP_OSCALING0="Setpoint_outputScaling_0";
		public const string SVD_SP_OSCALING1="Setpoint_outputScaling_1";
		/// <summary>
		/// The counter limits for travel and cycle each have _MIN and _MAX companions. The cycle
		/// counter also has a hysteresis name.
		/// </summary>
		public const string SVD_VALVE_TRAVEL_COUNTER_LIM="valveTravelCounterLimit";
		public const string SVD_VALVE_CYCLE_COUNTER_LIM="valveCycleCounterLimit";
		public const string SVD_VALVE_CYCLE_COUNTER_LIM_MIN="valveCycleCounterLimit_MIN";
		public const string SVD_VALVE_CYCLE_COUNTER_LIM_MAX="valveCycleCounterLimit_MAX";

		public const string SVD_VALVE_CYCLE_COUNTER_HYS="valveCycleCounterHysteresis";
		public const string SVD_INPUT_CURRENT="inputCurrent";
		public const string SVD_UAI_IN_SCALING0="UniversalAI_inputScaling_0";
		public const string SVD_UAI_IN_SCALING1="UniversalAI_inputScaling_1";
		public const string SVD_INPUT_DAMPING="inputDamping";
		public const string SVD_USERCONFIGCURVE="UniversalAI_characteristics";
		public const string SVD_ENGG_UNIT="engineeringUnit";
		public const string SVD_UAI_OP_SCALING0="UniversalAI_outputScaling_0";
		public const string SVD_UAI_OP_SCALING1="UniversalAI_outputScaling_1";
		public const string SVD_UAI_SCALEDOUTVALUE="UniversalAI_scaledOutValue";
		public const string SVD_AO_CURRENT_LOLIM="aoCurrentRange_lolim";
		public const string SVD_AO_CURRENT_HILIM="aoCurrentRange_hilim";
		public const string SVD_AO_ACTING="aoActing";
		public const string SVD_READBACK_CHAR="readbackCharacteristic";
		/// <summary>
		/// The switch settings come in pairs numbered 1 and 2. The digit is placed after the word
		/// in switchingPoint1 and inside the word in switch1Function.
		/// </summary>
		public const string SVD_SW_POINT1="switchingPoint1";
		public const string SVD_SW_POINT2="switchingPoint2";
		public const string SVD_SW_FUNC1="switch1Function";
		public const string SVD_SW_FUNC2="switch2Function";
		public const string SVD_SW_ACTIVELEVEL1="switch1ActiveLevel";
		public const string SVD_SW_ACTIVELEVEL2="switch2ActiveLevel";
		public const string SVD_SW_TRIGGER1="switch1Trigger";
		public const string SVD_SW_TRIGGER2="switch2Trigger";
		public const string SVD_AO_CONN_LOST_ALARM="aoConnectionLostAlarm";
		public const string SVD_LIM_POS_BEHAVIOUR_SWITCH_DN="limitPositionBehaviourSwitchDn";
		public const string SVD_LIM_POS_BEHAVIOUR_SWITCH_UP="limitPositionBehaviourSwitchUp";
		public const string SVD_LOWCUTOFF="lowCutOff";
		public const string SVD_HIGHCUTOFF="highCutOff";
		public const string SVD_DEADANGLEOPEN="deadAngleOpen";
		public const string SVD_DEADANGLECLOSE="deadAngleClose";

		#endregion EasySetUp Window
		#region RetrieveFromDevice Specified Archive
		public const string SVD_DATEHIST_OLD0 = "DATEHIST_OLD0";
		/// <summary>
		/// pidParKPup and pidParKPdown are the current names. Their archived counterparts share the
		/// controllerParameterArchive_ prefix.
		/// </summary>
		public const string SVD_KP_UP = "pidParKPup";
		public const string SVD_SELECTARCHIVE = "SelectArchive";
		public const string SVD_KP_DN = "pidParKPdown";
		/// <summary>
		/// SVD_CONTROLPARAM_ARCHIVE and all nine _OLD names hold the identical text
		/// controllerParameterArchive_. Any one of these ten constants yields the same string, and
		/// the identifier alone does not tell them apart at run time.
		/// </summary>
		public const string SVD_TV_UP_OLD = "controllerParameterArchive_";
		public const string SVD_TV_DN_OLD = "controllerParameterArchive_";
		public const string SVD_DEADBAND_OLD = "controllerParameterArchive_";
		public const string SVD_IPOFFSET_VENTING_OLD = "controllerParameterArchive_";
		public const string SVD_IPOFFSET_EXHAUST_OLD = "controllerParameterArchive_";
		public const string SVD_PAR_S0_OLD = "controllerParameterArchive_";
		public const string SVD_PAR_N_OLD = "controllerParameterArchive_";
		public const string SVD_ADAPTION_SWITCH = "adaptionSwitch";
		
		public const string SVD_KP_UP_OLD = "controllerParameterArchive_";
		/// <summary>
		/// The slot numbers are zero-based, so SLOT_NUMBER_n holds n − 1. For example,
		/// SLOT_NUMBER_3 is 2.
		/// </summary>
		public const int SLOT_NUMBER_1 = 0;
		public const int SLOT_NUMBER_2 = 1;
		public const int SLOT_NUMBER_3 = 2;
		public const int SLOT_NUMBER_4 = 3;
		public const int SLOT_NUMBER_5 = 4;
		public const string SVD_KP_DN_OLD = "controllerParameterArchive_";
		public const string PARAM_DIRECTION_DIRECT = "DIRECT";
		public const string PARAM_DIRECTION_INVERSE = "INVERSE";
		/// <summary>
		/// These ENM_ constants are strings with an ENUM_ prefix, whereas ENM_LINEAR and the others
		/// in the Resources region are ints. The ENM_ prefix alone does not show the type.
		/// </summary>
		public const string ENM_FAST = "ENUM_FAST";
		public const string ENM_MEDIUM = "ENUM_MEDIUM";
		public const string ENM_SLOW = "ENUM_SLOW";
		public const string PARAM_SETPOINT_CHARACTERISTIC_GP = "GP";
		public const string PARAM_SETPOINT_CHARACTERISTIC_IGP = "IGP";
		public const string PARAM_SETPOINT_CHARACTERISTIC_LINEAR = "LINEAR";
		public const string SVD_IPOFFSETUP = "ipOffsetUp";
		public const string SVD_IPOFFSETDN = "ipOffsetDn";
		/// <summary>
		/// SVD_ZONE holds parS0 and SVD_DEADBAND_APPROACH holds parN. The identifiers differ from
		/// the values.
		/// </summary>
		public const string SVD_ZONE = "parS0";
		public const string SVD_DEADBAND_APPROACH = "parN";
		public const string SVD_CONTROLPARAM_ARCHIVE = "controllerParameterArchive_";
		/// <summary>
		/// The date prefix starts with controllerParameterArchive, but the character after it is D,
		/// not an underscore. A StartsWith test for controllerParameterArchive_ therefore does not
		/// match controllerParameterArchiveDate_ names.
		/// </summary>
		public const string SVD_CONTROLPARAM_ARCHIVE_DATE = "controllerParameterArchiveDate_";
		public const string SVD_TESTPROFILEENDLESS = "ValveDiag_TestProfileEndless";
		#endregion
		#region ServiceMode
		/// <summary>
		/// The pressure names differ only in their final letter and digit: Z, Y1 or Y2.
		/// </summary>
		public const string SVD_PRESSURE_Z = "PressureZ";
		public const string SVD_PRESSURE_Y1 = "PressureY1";
		public const string SVD_PRESSURE_Y2 = "PressureY2";
		#endregion
		#region Diagnosis
		public const string SVD_DEVICE_STATUS_5 = "deviceStatus5";

		public const string SVD_DEVICE_STATUS_7 = "deviceStatus7";
		/// <summary>
		/// diagnosisSimulation and alarmMasking are the values. The identifiers end in EXT and
		/// CONFIG_R.
		/// </summary>
		public const string SVD_DIAGNOSIS_EXT = "diagnosisSimulation";
		public const string SVD_DIAGNOSIS_CONFIG_R = "alarmMasking";
		public const string SVD_RESET_TRAVEL_COUNTER = "resetTravelCounter";
		public const string SVD_RESET_MOVEMENT_COUNTER = "resetMovementCounter";
		public const string SVD_ALARMHISTORY = "alarmHistory";
		public const string SVD_CLEAR_ALARM_HISTORY = "clearAlarmHistory";
		public const string SVD_CONFIG_CHANGE = "confChangeCounterValue";
		public const string SVD_CLEARDEVICE_STATUS = "clearDeviceStatus";
		public const string SVD_RESET_TO_DEFAULTS = "resetToDefaults";
		public const string SVD_RESET_DEVICE = "resetDevice";
		/// <summary>
		/// The status name and its dummy selection name are separate strings.
		/// </summary>
		public const string SVD_LOCKDEVICESTATUS = "lockDeviceStatus";
		public const string SVD_LOCKDEVICESTATUSSTRING = "dummylockDeviceSelection";
		public const string SVD_BINARY_OUTPUT_ALARM_MASK = "binaryOutputDiagnosisMask";
		public const string SVD_SWITCH_DIAGMASK1 = "switchDiagMasking1";
		public const string SVD_SWITCH_DIAGMASK2 = "switchDiagMasking2";
		#endregion
		#region TrendHist
		/// <summary>
		/// The four trend and drag dummies are internal to this assembly. The dummies below are
		/// public.
		/// </summary>
		internal const string SVD_DUMMY_TREND_HIST = "dummyTrendHistogram";
		internal const string SVD_DUMMY_TREND_DIAG = "dummyTrendDiagram";
		internal const string SVD_DUMMY_DRAG_INDI = "dummy_DragIndicators";
		internal const string SVD_DUMMY_READ_EVENT = "dummy_ReadEvent";
		public const string SVD_UNIV_DUMMY_VALUE = "UnivDummyValue";
		public const string SVD_DUMMY_AUTO_ADJUST = "dummyAutoAdjust";
		public const string SVD_DUMMY_DATA_COUNTERS = "dummyDataCounter";
		public const string SVD_DUMMY_LOAD_CTRLPARAM = "dummyLoadControlParam";
		#endregion TrendHist
		#region Parameterize
		/// <summary>
		/// Six reference names run from ipvmReference_0 to ipvmReference_5.
		/// </summary>
		public const string SVD_IPVMREFERENCE_0 = "ipvmReference_0";
		public const string SVD_IPVMREFERENCE_1 = "ipvmReference_1";
		public const string SVD_IPVMREFERENCE_2 = "ipvmReference_2";
		public const string SVD_IPVMREFERENCE_3 = "ipvmReference_3";
		public const string SVD_IPVMREFERENCE_4 = "ipvmReference_4";
		public const string SVD_IPVMREFERENCE_5 = "ipvmReference_5";
		/// <summary>
		/// Each ipvm limit pair uses _0 and _1. The region also has separate HighLimit and LowLimit
		/// names for the same quantities, and these are different strings.
		/// </summary>
		public const string SVD_IPKPUPLIMIT_0 = "ipvmUpKpLimits_0";
		public const string SVD_IPKPUPLIMIT_1 = "ipvmUpKpLimits_1";
		public const string SVD_IPKPDOWNLIMIT_0 = "ipvmDnKpLimits_0";
		public const string SVD_IPKPDOWNLIMIT_1 = "ipvmDnKpLimits_1";
		public const string SVD_IPTVUPLIMIT_0 = "ipvmUpTvLimits_0";
		public const string SVD_IPTVUPLIMIT_1 = "ipvmUpTvLimits_1";
		public const string SVD_IPTVDOWNLIMIT_0 = "ipvmDnTvLimits_0";
		public const string SVD_IPTVDOWNLIMIT_1 = "ipvmDnTvLimits_1";
		public const string SVD_OFFSETUPLIMIT_0 = "ipvmUpOffsetLimits_0";
		public const string SVD_OFFSETUPLIMIT_1 = "ipvmUpOffsetLimits_1";
		public const string SVD_OFFSETDOWNLIMIT_0 = "ipvmDnOffsetLimits_0";
		public const string SVD_OFFSETDOWNLIMIT_1 = "ipvmDnOffsetLimits_1";

		/// <summary>
		/// The pressure alarm limits are _0 and _1 of one array-style name, with the low limit at
		/// _0 and the high limit at _1.
		/// </summary>
		public const string SVD_PRESSURELOWLIMIT = "Pressure_PressureAlarmLimits_0";
		public const string SVD_PRESSUREHIGHLIMIT = "Pressure_PressureAlarmLimits_1";
		public const string SVD_KPUPHIGHLIMIT = "ipvmUpKpHighLimit";
		public const string SVD_KPUPLOWLIMIT = "ipvmUpKpLowLimit";
		public const string SVD_KPDOWNHIGHLIMIT = "ipvmDnKpHighLimit";
		public const string SVD_KPDOWNLOWLIMIT = "ipvmDnKpLowLimit";
		public const string SVD_OFFSETUPHIGHLIMIT = "ipvmUpOffsetHighLimit";
		public const string SVD_OFFSETUPLOWLIMIT = "ipvmUpOffsetLowLimit";
		public const string SVD_OFFSETDOWNHIGHLIMIT = "ipvmDnOffsetHighLimit";
		public const string SVD_OFFSETDOWNLOWLIMIT = "ipvmDnOffsetLowLimit";
		public const string SVD_TVUPHIGHLIMIT = "ipvmUpTvHighLimit";
		public const string SVD_TVUPLOWLIMIT = "ipvmUpTvLowLimit";
		public const string SVD_TVDOWNHIGHLIMIT = "ipvmDnTvHighLimit";
		public const string SVD_TVDOWNLOWLIMIT = "ipvmDnTvLowLimit";

		public const string SVD_VENTILATEPRESSURE = "VentilatePressure";
		#endregion
		public const string TREND_FILTER = "TREND_FILTER";
		public const string RECORD_160R_161W = "HART_CMD_160R_161W";
		/// <summary>
		/// 166W, 166W_1 and 166W_3 are three distinct record strings, and none is a prefix of
		/// another except the bare 166W form.
		/// </summary>
		public const string RECORD_166W = "HART_CMD_166W";
		public const string RECORD_166W_1 = "HART_CMD_166W_1";
		
		public const string RECORD_166W_3 = "HART_CMD_166W_3";
		
		public const string RECORD_219W = "HART_CMD_219W";
		public const string RECORD_131R = "HART_CMD_131R";
		public const string RECORD_204R = "HART_CMD_204R";
		public const string RECORD_211W = "HART_CMD_211W";
		#endregion
		
		#region global static constants

		/// <summary>
		/// This is the smallest positive double, equal to double.Epsilon. Every nonzero double has
		/// a magnitude at least this large, so only zero falls below it.
		/// </summary>
		internal const double EPSILON_DOUBLE = 4.94065645841247E-324;

		#region ResponseCodes

		// no command specific errors, error free operation
		internal const int RES_NOERROR				= 0;
		// command specific errors
		internal const int RES_RESERVED				= 1; // obsolete

		// 2 Invalid selection will be thrown when a write command is given out of write protection.
		internal const int RES_INVALIDSELECTION		= 2;
		/// <summary>
		/// Codes 3 to 6 have no comment, and their meaning rests on their names. As ints they are
		/// compared against the response code of a command.
		/// </summary>
		internal const int RES_PARMETERTOOLARGE		= 3;
		internal const int RES_PARMETERTOOSMALL		= 4;
		internal const int RES_TOOFEWDATABYTESRECEIVE = 5;
		internal const int RES_TRNSMTRSPECCMDERR	= 6;

		// 7 Write protected
		internal const int RES_WRITEPROTECTED		= 7;

		// 8 set to nearest possible value
		internal const int RES_SETTONEARSETPOSSIBLEVALUE = 8;

		// 9 signals a too hight lower 
		// range value that cannot be verified by the device
		internal const int RES_LOWERRANGEVALUEHIGH	= 9;
		// device was set to multidrop mode
		internal const int RES_DEVICEWASSETTOMULTIDROPMODE = 11;

		// 10 signals a too low lower 
		// range value that cannot be verified by the device
		internal const int RES_LOWERRANGEVALUELOW	= 10;

		// 11 signals a too hight upper 
		// range value that cannot be verified by the device
		internal const int RES_UPPERRANGEVALUEHIGH	= 11;

		// 12 signals a too low upper 
		// range value that cannot be verified by the device
		internal const int RES_UPPERRANGEVALUELOW	= 12;

		// 13 signals a too low lower upper 
		// range value that cannot be verified by the device
		internal const int RES_SPANTOOSMALL			= 13;
		/// <summary>
		/// These codes (16, 20, 32, 64 and 66) are internal and not consecutive, so one cannot be
		/// reached from another by adding one.
		/// </summary>
		internal const int RES_ACCESSRESTRICTED		= 16;
		internal const int RES_INVALIDEXTNDCMDNUMBER   =	20;
		internal const int RES_DEVICEBUSY			= 32;
		internal const int RES_COMMANDNOTIMPLEMENTED = 64;
		internal const int RES_SETTONEARSETPOSSIBLEVALUEERROR = 66;
		
		//customspecificerrors
		// range value that cannot be verified by the device
		internal const int RES_RESVRD_SPANTOOSMALL = 72;

		// customer specific ranges
		internal const int RES_CMD_112 = 112;
		/// <summary>
		/// Codes 112 to 115 are consecutive and are named only by their number.
		/// </summary>
		internal const int RES_CMD_113 = 113;
		internal const int RES_CMD_114 = 114;
		internal const int RES_CMD_115 = 115;

		#endregion ResponseCodes

		#endregion
		#endregion
	}
}
