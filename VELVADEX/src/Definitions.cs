/*
 * Enumerations shared across the program for data kinds, device modes, diagnosis states and unit
 * codes. Several members set explicit values, so their integers don't follow plain declaration
 * order.
 */
using System;

namespace VELVADEX
{
    public enum DataType
    {
        UInt,
        Float,
        Boolean,
        String,
        Octets
    }

    public enum Enum_TargetMode
    {
        OUTOFSERVICEMODE,
        AUTOMODE,
        HARTSETPOINTMODE,
        /// <summary>
        /// Aliasing makes MANDIRECTMODE and HARTSETPOINTMODE both 2, so MANSETPOINTMODE becomes 3.
        /// A switch can't list both names as separate cases, and ToString on 2 may return either
        /// name.
        /// </summary>
        MANDIRECTMODE = HARTSETPOINTMODE,
        MANSETPOINTMODE
    }

    public enum Enum_UserMode
    {
        USERMODEOFF,
        MANUAL_ADJUST = 0x11,
        /// <summary>
        /// Numbering continues from 0x11, so AUTO_ADJUST is 0x12 and DIAGNOSIS is 0x13. USERMODEOFF
        /// stays 0.
        /// </summary>
        AUTO_ADJUST,
        DIAGNOSIS
    }

    public enum Enum_OnOff
    {
        OFF,
        ON,
    }

    public enum Enum_ServiceMode
    {
        SERVICEMODE_OFF,
        SERVICE_SETPOINT = 0x21,
        /// <summary>
        /// This member is implicitly 0x22, so MAINTENANCE's explicit 0x23 is simply the next value.
        /// </summary>
        SERVICE_DIRECTSETDIAMETER,
        MAINTENANCE = 0x23
    }

    public enum Enum_SwitchFunction
    {
        POSITIONINFORMATION,
        DIAGNOSISSTATE
    }

    public enum Enum_IpType
    {
        SINGLE_SAFE,
        SINGLE_FREEZE,
        DOUBLE_SAFE,
        DOUBLE_FREEZE
    }

    public enum Enum_DiagStatus
    {
        OFF,
        ON,
        ONSEQCOMPLETED
    }

    public enum Enum_PartialStrokeState
    {
        NONE = 0x00,
        NOPARTIALSTROKE = 0x10,
        PS_STARTINTERVAL = 0x20,
        PS_START_HMI_DTM = 0x40,
        /// <summary>
        /// Numbering restarts at 6, giving timeout 7, out-of-range 8, user abort 9 and failed 10,
        /// below the 0x10, 0x20 and 0x40 codes.
        /// </summary>
        PS_TESTPASSED = 6,
        PS_TEST_TIMEOUT,
        PS_TEST_OUTOFRANGE,
        PS_TEST_USERABORT,
        PS_TEST_FAILED
    }

    public enum Enum_NamurClassification
    {
        None,
        FunctionCheck,
        OffSpecificatioin,
        Maintenance,
        Failure
    }

    public enum Enum_ArchiveRequestData
    {
        DESCRIPTION_ONLY,
        ALL
    }

    public enum Enum_OfflineDiagnosis
    {
        CONTROLLOOPTEST = 0,
        LEKAGETEST = 1,
        PARTIALSTROKE = 2,
        STEPRESPONSE = 3,
        VALUESIGNATURE = 4,
        SPEEDOVERPOSITION = 5,
        ZEROPOINT = 6,
        OFFLINEINIIT = 7,
        MOVELASTPOSITION = 8,
        WAITUNTILDONE = 9,
        OFFLINEREADY = 10,
        OFFLINEFAILED = 11,
    }

    public enum Enum_TemperatureUnit
    {
        NONE,
        DEGREE_C = 0x20,
        /// <summary>
        /// Follows from DEGREE_C: F is 0x21, R is 0x22, K is 0x23.
        /// </summary>
        DEGREE_F,
        DEGREE_R,
        DEGREE_K

    }
}
