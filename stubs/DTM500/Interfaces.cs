// Stand-in for the DTM500 framework library (DRAVEVIO.DTM500.Library): the interfaces between
// the framework, the frame and the DTM's views, with the members the DTM calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IView
    {
        ViewResult SetAppletItemManagRef(int viewHandle, IAppletItemManager appletItemManager);
        ViewResult Show();
        ViewResult Hide();
        ViewResult Destroy();
        ViewResult NotifyChanged(int appletItemHandle, bool shadowValue, int stateInfo, int userLong);
    }

    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fdtManagerCallback);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag statusFlag, ref StatusInformation[] statusInfo);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset);
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag statusFlag, ref StatusInformation[] statusInfo);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type);
    }

    public interface IResource
    {
        Icon GetIconFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        string GetTextFromResource(string resourceId);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string name, string oldValue, string newValue);
        void UpdateParameterDataState(string name, DataState state);
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int page, ref bool next, ref bool finish);
    }

    public interface IFDTManagerCallback
    {
        bool NormalSequenceRequest(string requestId, string sequenceName);
        void OnItemListChanged(ItemListtype type);
        void ReleaseStartAlwaysViewRef();
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        IAppletItemManager FetchAppletItemmanager();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        void ProcessAuditTrailVariableEvent(string name, string oldValue, string newValue);
    }

    public interface ISequence
    {
        void RemoveRecordsOfSequence(string sequenceName, List<string> records);
    }

    public interface IResourceServer
    {
        string GetString(string key);
        void SetCulture(string culture);
        void SetCulture(int lcid);
        object GetIconFromFile(string id, string file);
        object GetImageFromFile(string id, string file);
        string GetStringFromFile(string id, string file);
        Icon GetIcon(string id);
        Image GetImage(string id);
    }

    public interface IDlg
    {
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile = null, long helpId = 0);
        IAppletItemManager AppletItemMngRef { set; }
        ICComDlg ComDlg { get; }
        string GetInstallationRoot { get; }
        void DTGErrorMsg(string component, SeverityLevel level, string message);
        /// <summary>The message box with a check box of that text (when the flag is set) the user may tick.</summary>
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, long helpId, bool showCheckBox, string checkBoxText);
    }

    public interface IAppletItemManager
    {
        ISequence GetISequenceInstance { get; }
        GeneralCodes GetItemHandle(string name, out int handle);
        GeneralCodes GetItemName(int handle, out string name);
        GeneralCodes fncGetAsString(int handle, ref string value, bool shadow);
        GeneralCodes fncGetBooleanValue(int handle, ref bool value);
        GeneralCodes fncGetBoolean(int handle, ref bool value, bool shadow);
        GeneralCodes GetFloat(int handle, ref float value, bool shadow);
        GeneralCodes GetUIntEx(int handle, ref uint value, bool shadow);
        GeneralCodes GetUIntValue(int handle, ref int value);
        GeneralCodes fncGetUIntValue(int handle, ref double value);
        IDDManager DDManagInst { get; }
        GeneralCodes fncGetString(int handle, ref string value, bool shadow);
        GeneralCodes fncGetPCA(int handle, ref int[] value, bool shadow);
        GeneralCodes fncGetOctets(int handle, ref int[] value, bool shadow);
        GeneralCodes fncPutBooleanValue(int handle, bool value);
        GeneralCodes fncPutValueAsString(int handle, string value);
        GeneralCodes fncPutStringValue(int handle, string value);
        GeneralCodes fncPutFloatValue(int handle, float value);
        GeneralCodes fncPutUIntValueEx(int handle, uint value);
        GeneralCodes fncPutOctetsValue(int handle, ref int[] value);
        /// <summary>Registers the view at the item; its NotifyChanged then gets the userLong given here.</summary>
        GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int handle, int userLong = 0, int interval = 0);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int handle, bool shadow);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncStartFormbyRef(ref IView view, string formName);
    }

    /// <summary>A control bound to items: registered with the item manager, committing or discarding its edits.</summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent);
        GeneralCodes UnRegister();
        bool CommitParameterChange();
        bool DiscardParameterChange();
        DataState ControlDataChanged();
        bool RefreshResourceString();
    }
}
