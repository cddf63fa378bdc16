using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Resources;
using System.Globalization;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;


#pragma warning disable 7035

namespace VELVADEX
{
    /// <summary>
    /// Handles events for IView Interface Implementation
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region Globle members
        private const String COMPONENT_NAME = "DRAVEVIO DTM EDP300-HART StartAlways View";
        /// <summary>
        /// Starts true so the first pass runs the connect sequence.
        /// </summary>
        private Boolean _blnStartConnectSeq = true;
        private String _strResponseMessage = String.Empty;
        private GeneralCodes _rc = GeneralCodes.OK;
        private IAppletItemManager _objAppItemManager;
        private IFDTManagerCallback _objFDTManagerCallback;        
        private DTGSequenceManager _objSequenceManager;
        private DTGRecordManager _objRecordManager;
        private IResourceServer _objResourseServer = null;
        private DTGMenuManager _menuManager;
        private DTGSequence _objCurrentSequence = null;
        private DTGRecord _objRecord;
        private ItemListtype _objItemListType = ItemListtype.Eunits1793;
        private System.Globalization.CultureInfo _objCurrentCultureInfo = null;
        private DTGSVItems _objSvItems = null;        
        private SV4USER _objUserLevel;
        private IDlg _objDlg;
        private Int32 _intCountrycode;
        private Int32 _intHARTSupported = 0;
        private Boolean _blnFirstRead = false;
        private Boolean _blnDisposed;
        private Boolean _sequenceReadActive = false;
        private Boolean _seqAdjustDone = false;
        private Boolean _blnReadAdjustActive = false;
        private Boolean _blnWriteActive = false;
        private Boolean _blnIsConnected = false;
        private Boolean _blnFDTLock = false;
        private Boolean _blnIsExpectionOccured = false;
        private readonly DTGDebuggerHelper _objDebugHelper;
        private Boolean _blnIsEasySetupFinishClick = false;
        /// <summary>
        /// Six-element working buffers for diagnosis values, paired with the eight-byte raw arrays
        /// below.
        /// </summary>
        private Int32[] _intarrDiagTmp = new Int32[6];
        private Int32[] _intarrDiagExtTmp = new Int32[6];
        private Byte[] bytarrDiagbytes = new Byte[8];
        private Byte[] bytarrDiagExtbytes = new Byte[8];
        private String _enmStr = String.Empty;
        private Int64 _lDiagValue;
        private UInt64 _ulErrValue;
        private Boolean _blnIsCommunicatioActive = false;
        private Boolean _blnCheckEmpty;
        private Boolean _isFirmware_01_02_06;
        private Boolean _isFirmware_01_01_00;


        #endregion

        #region Events

        /// <summary>
        /// Event for Frame culture changed
        /// </summary>
        public event EventHandler<FrameCultureArgs> FrameCultureChanged;

        /// <summary>
        /// Event that sends message when user level changes
        /// </summary>
        public event EventHandler<UserLevelArgs> UserLevelUpdate;

        /// <summary>
        /// Event that sends message when FDT Lock status changes
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Event for sends message when trend values are updated
        /// </summary>
        public event EventHandler<SequenceOverArgs> UpdateTrendValues;

        /// <summary>
        /// Event to send the message while uploading the archive to load next archive
        /// </summary>
        public event EventHandler<LoadArchiveArgs> OnNextArchive;

        /// <summary>
        /// Event to send the message while uploading the archive to Draw Graph
        /// </summary>
        public event EventHandler<LoadArchiveArgs> OnAdjustDrawGraph;

        /// <summary>
        /// Event to Update namur configuration.
        /// </summary>
        public event EventHandler<LoadArchiveArgs> UpdateNamurConfig;

        /// <summary>
        /// Event for Update Changes for HP/LP after Upload button is clicked
        /// </summary>
        event EventHandler<SequenceOverArgs> UpdateChangesAfterUpload;
        
        /// <summary>
        /// Event to handle Adjust Sensors for HP/LP after Upload button is clicked
        /// </summary>
        event EventHandler<LoadArchiveArgs> AdjustPressureSensors;

        /// <summary>
        /// Raised when Valve Health Setting has been saved.
        /// </summary>
        public event EventHandler<EventArgs> ValveHealthSettingsSaved;

        #endregion

        #region Functions

        String IAlwaysView.LoadResString(string strResourceName)
        {
            // A resource server that echoes the key back means it has no entry for it, so the
            // lookup falls through to this class's own LoadResString.
            String strValue = _objResourseServer.GetString(strResourceName);
            // Three outcomes: the key echoed back goes to the local fallback, null returns the key
            // itself as the display text, and anything else is the translated string.
            if (strValue != null && strValue.Equals(strResourceName))
            {
                return this.LoadResString(strResourceName);
            }
            else if (strValue == null)
            {
                // Returning the key rather than null lets callers display it directly, so a
                // missing text shows its resource name instead of failing.
                return strResourceName;
            }
            else
            {
                return strValue;
            }
        }

        SV4USER IAlwaysView.UserLevel
        {
            get
            {
                return _objUserLevel;
            }
        }

        /// <summary>
        /// Current Frame Culture
        /// </summary>
        System.Globalization.CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get { return _objCurrentCultureInfo; }
        }

        /// <summary>
        /// DTGDlg Reference.
        /// </summary>
        IDlg IAlwaysView.GetDtgDlg
        {
            get { return _objDlg; }
        }

        /// <summary>
        /// Connect Button Status
        /// </summary>
        Boolean IAlwaysView.IsConnected
        {
            get
            {
                return _blnIsConnected;
            }
        }

        /// <summary>
        /// Sequence Expection Status
        /// </summary>
        Boolean IAlwaysView.IsSequenceExpection
        {
            get { return _blnIsExpectionOccured; }
            set { this._blnIsExpectionOccured = value; }
        }
        /// <summary>
        /// Communication Active.
        /// </summary>
        Boolean IAlwaysView.IsCommunicationActive
        {
            get
            {
                // The getter reads the shared "&&private&&CommunicationActive" item each time, so
                // the field holds the last value read and can be overwritten here; if the item
                // cannot be read, false is the value passed as the default.
                Helper.GetItemBooleanValue("&&private&&CommunicationActive", false, out _blnIsCommunicatioActive);
                return _blnIsCommunicatioActive;
            }
            set
            {
                // The setter updates the field and also writes the same item, so other views
                // reading the item see the change.
                _blnIsCommunicatioActive = value;
                Helper.PutItemValue("&&private&&CommunicationActive", _blnIsCommunicatioActive, DataType.Boolean);
            }
        }

        /// <summary>
        /// Is Firmware of the device is higher than 01_02_06
        /// </summary>
        Boolean IAlwaysView.IsFirmware_01_02_06
        {
            get { return this._isFirmware_01_02_06; }
            set { this._isFirmware_01_02_06 = value; }
        }

        /// <summary>
        /// Is Firmware is between 01_01_00 and 01_02_06
        /// </summary>
        Boolean IAlwaysView.IsFirmware_01_01_00
        {
            get { return this._isFirmware_01_01_00; }
            set { this._isFirmware_01_01_00 = value; }
        }

        /// <summary>
        /// FDT Lock Status
        /// </summary>
        Boolean IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return _blnFDTLock;
            }
        }

        /// <summary>
        /// To send sequence request for a specific job in Queue.
        /// </summary>
        /// <param name="sIdentifier">a specific identifier of job to be performed</param>
        Boolean IAlwaysView.StartSequenceInQueue(String sIdentifier)
        {
            // Each queued request gets a fresh GUID as its request id, so two requests with the
            // same identifier stay distinguishable to the FDT manager.
            return _objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), sIdentifier);
        }

        /// <summary>
        /// event handler registration for UpdateTrendValues
        /// </summary>
        event EventHandler<SequenceOverArgs> IAlwaysView.UpdateTrendValues
        {
            // The explicit interface event forwards to the class's own event, so handlers added
            // through IAlwaysView and directly share one invocation list.
            add { this.UpdateTrendValues += value; }
            remove { this.UpdateTrendValues -= value; }

        }

        /// <summary>
        /// event handler registration for AdjustPressureSensors
        /// </summary>
        event EventHandler<LoadArchiveArgs> IAlwaysView.AdjustPressureSensors
        {
            // AdjustPressureSensors is declared without an access modifier, so it is private and
            // reachable from outside only through this interface accessor.
            add { this.AdjustPressureSensors += value; }
            remove { this.AdjustPressureSensors -= value; }
        }

        /// <summary>
        /// event handler registration for UpdateChangesAfterUpload
        /// </summary>
        event EventHandler<SequenceOverArgs> IAlwaysView.UpdateChangesAfterUpload
        {
            // UpdateChangesAfterUpload is also private, so outside subscribers must attach through
            // IAlwaysView.
            add { this.UpdateChangesAfterUpload += value; }
            remove { this.UpdateChangesAfterUpload -= value; }
        }

        /// <summary>
        /// event handler registration for UpdateNamurConfig.
        /// </summary>
        event EventHandler<LoadArchiveArgs> IAlwaysView.UpdateNamurConfig
        {
            add { this.UpdateNamurConfig += value; }
            remove { this.UpdateNamurConfig -= value; }
        }

        /// <summary>
        /// event handler registration for LoadNextArchive
        /// </summary>
        event EventHandler<LoadArchiveArgs> IAlwaysView.LoadNextArchive
        {
            // LoadNextArchive on the interface maps onto OnNextArchive, so subscribers of either
            // name receive the same raises.
            add { this.OnNextArchive += value; }
            remove { this.OnNextArchive -= value; }
        }

        /// <summary>
        /// event handler registration for DrawGraph
        /// </summary>
        event EventHandler<LoadArchiveArgs> IAlwaysView.DrawGraph
        {
            // DrawGraph on the interface maps onto OnAdjustDrawGraph.
            add { this.OnAdjustDrawGraph += value; }
            remove { this.OnAdjustDrawGraph -= value; }
        }

        /// <summary>
        /// event handler registration for FDTLockStatus
        /// </summary>
        event EventHandler<CustomEventArgs> IAlwaysView.FDTLockStatus
        {
            add { this.FDTLockStatus += value; }
            remove { this.FDTLockStatus -= value; }
        }
        /// <summary>
        /// event to raise event history read completion
        /// </summary>
        public event EventHandler<CustomEventArgs> EventHistoryReadCompleted;
        /// <summary>
        /// event to raise diagnostic history read completion.
        /// </summary>
        public event EventHandler<CustomEventArgs> DiagnosticHistoryReadCompleted;
        Int32 IAlwaysView.EdphartSupport
        {
            get
            {
                // Holds whatever value the caller last set; the view does not compute it itself
                // and it starts at 0.
                return this._intHARTSupported;
            }
            set
            {
                this._intHARTSupported = value;
            }
        }

        Boolean IAlwaysView.IsEasySetupFinishClick
        {
            get { return _blnIsEasySetupFinishClick; }
            set { _blnIsEasySetupFinishClick = value; }
        }
        #endregion

        /// <summary>
        /// Class Constructor.
        /// </summary>
        public AlwaysView()
        {
            _objDebugHelper = DTGDebuggerHelper.GetInstance;
            // The view starts in en-US for both the culture property and the resource server until
            // the frame culture is changed.
            _objCurrentCultureInfo = new System.Globalization.CultureInfo("en-US");
            _objResourseServer = new ResourceServer();
            // Texts requested before any culture change are resolved in en-US.
            _objResourseServer.SetCulture("en-US");
        }

        /// <summary>
        /// Start DTM Sequences.
        /// </summary>
        /// <param name="sequenceName">name of sequence to start</param>
        GeneralCodes IAlwaysView.StartSequence(String sequenceName)
        {
            GeneralCodes rc = GeneralCodes.OK;
            rc = this.StartSequence(sequenceName);
            
            if (rc == GeneralCodes.OK)
            {
                // Success is traced with Severity.Error as well as failure, so both outcomes
                // appear in the trace whatever severity filter is in use.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Sequence Started : " + sequenceName);
            }
            else
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Start Sequence failed for: " + sequenceName);
            }
            
            return rc;
        }

        /// <summary>
        /// Start DTM Sequences.
        /// </summary>
        /// <param name="sequenceName">name of sequence to start</param>
        GeneralCodes IAlwaysView.ForceSequence(String sequenceName)
        {
            // ERROR is the starting value so that the not-connected early return reports failure
            // without calling the sequence items.
            GeneralCodes rc = GeneralCodes.ERROR;
            
            // Forcing a sequence is refused while disconnected; unlike StartSequence, this path
            // checks the connection before handing the name to _objSvItems.
            if (!_blnIsConnected)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Can't Start Sequence : Device State is not connected");
                return rc;
            }
            // _objSvItems must be assigned before this point; it starts as null and the
            // constructor does not set it.
            rc = _objSvItems.ForceSequence(sequenceName);

            if (rc != GeneralCodes.OK)
            {
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " + sequenceName + "Reason: " + rc);
                return rc;
            }
            else
            {
                // Logged at Error severity like the failure branch, so a successful force is also
                // visible in the trace.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Sequence " + sequenceName + " started Successfully");    
            }
            
            return rc;
        }


        /// <summary>
        /// This method is used to close MainView.
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Destroy releases the view's objects through DisposeObjects with true and always
            // reports OK to the caller.
            DisposeObjects(true);

            return ViewResult.OK;
        }

        /// <summary>
        /// This method is used to hide MainView.
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hiding has no state to change here and always reports OK.
            return ViewResult.OK;
        }
    }
}
