// Stand-in for the DTM500 framework library (DRAVEVIO.DTM500.Library): its enums, flags and
// structs, each value defined once under the spelling most callers use.
using System;

namespace DRAVEVIO.DTM500.Library
{
    public enum GeneralCodes { OK, ERROR }

    public enum ViewResult { OK, ERROR }

    public enum Severity { Error, Information, Backdoor }

    /// <summary>Levels of the messages a control reports through IDlg.DTGErrorMsg.</summary>
    /// <summary>States of a sequence, as its sequence item carries them.</summary>
    public enum Sequence { Ready, PreRunning, SQ_WRITE_IDENT, Aborting }

    /// <summary>Answers a view gives a sequence.</summary>
    public enum Action { ToReady }

    public enum RecordState { Okay, Fail, Done, NOK_Basic, NOK_Manufacturer }

    public enum ConnectState : short { Disconnected, Connected, FDTLock, Service }

    public enum DTGSVItemType { DTGSVITEM_TYPE_LOCAL, SVItemConfig, dtgSVSequence, dtgSVRecord }

    public enum DataTypeId { INTEGER16, BOOLEAN, VISIBLESTRING, PACKEDASCII, FLOAT, DS_UNSIGNED, DS_ASCII, DS_TIME, DS_ENUM }

    public enum SingleDataAccessType { Write, Validate, WriteValueOffline, WriteError, ReadValueOffline, ReadError }

    public enum DatasetComparisonStatusFlag { NoMismatch, MismatchExisting }

    public enum DeviceStatusFlag { NotStarted, Ok, Warning }

    public enum ItemListtype { Eunits1793, OFFLINE_ITEM_LIST, ONLINE_ITEM_LIST }

    public enum DeviceHARTSupport { HART_SUPPORTEDVERSION5 = 5 }

    public enum DTGBroadcastType { dtgFDTItemListChanged = 1 }

    public enum MenuType { e_Toolbar, e_MainMenu, e_DynamicMenu }

    /// <summary>User levels the frame hands the DTM.</summary>
    public enum SV4USER { Observer, Operator, Maintenance, Planning, Administrator }

    public enum DataState { Unchanged, Modified, Invalid }

    /// <summary>Flags of the state information passed to IView.NotifyChanged.</summary>
    public static class DTGStateFlag
    {
        public const int dtgStateApplication = 1;
        public const int dtgStateTimerCommunication = 2;
        public const int dtgStateShadowCopy = 4;
    }

    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    public struct Enum_struct
    {
        public int Value;
        public string sString;
    }

    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state) { SeqState = state; }
        public Sequence SeqState { get; private set; }
    }

    public class RecordStateEventArgs : EventArgs
    {
        public RecordStateEventArgs(RecordState state) { State = state; }
        public RecordState State { get; private set; }
    }
}
