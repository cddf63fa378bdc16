// Stand-in for the DTM500 framework library: the enums, structs and interfaces of its UI
// controls (icons, status bar states, observe objects, context help, help dialog, item states).
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The state icon beside a text parameter.</summary>
    public enum ParameterIcon { None, Default, Normal, ReadWrite, READONLY, BROWN, ICON_WHITE, ParameterFrame, DeviceCheckState }

    /// <summary>The state icon beside a combo parameter.</summary>
    public enum ComboParameterIcon { None, Default, Normal, DTM_COMBO_PARAM_READ_WRITE, BROWN, ParameterFrame, DeviceCheckState }

    /// <summary>The state icon beside a check box parameter.</summary>
    public enum ChkParameterIcon { None, Default, Normal, ReadWrite, DeviceCheckState }

    public enum ConnectionState { Undefined, Disconnected, Connected }

    public enum DataSource { None, Device }

    public enum DeviceDiagnosisStatus { None, Normal, Failure, MaintenanceRequired, OutOfSpecification, CheckFunction }

    public enum InstanceDataSet { None, Valid }

    /// <summary>Whether a chart shows online (device) or offline data.</summary>
    public enum enmStatusType { NONE, DTG_ONLINE }

    /// <summary>One value the Observe control shows: its item, caption and unit.</summary>
    public struct ObserveObject_struct
    {
        public string ObjectName;
        public string LabelTextId;
        public string ObjectNameUnit;
        public string UnitTextId;
        public int Precision;
    }

    /// <summary>A view that names its help topic.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(System.Windows.Forms.Control parent, int countryCode, string helpFile);
    }

    /// <summary>Masks of the state information passed to IView.NotifyChanged.</summary>
    /// <summary>Flags of the state information telling a view who changed an item.</summary>
    public enum NotifyChangeValues { NOTIFY_CHANGED_BY_THIS_VIEW = 8, NOTIFY_CHANGED_BY_OTHER_VIEW = 16 }

    public enum SVItemState { VALIDSTATES = DTGStateFlag.dtgStateApplication | DTGStateFlag.dtgStateTimerCommunication | DTGStateFlag.dtgStateShadowCopy }
}
