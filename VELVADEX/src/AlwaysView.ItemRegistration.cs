using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace VELVADEX
{
    /// <summary>
    /// This class used to implement IView interface to support
    /// StartAlways operations.
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region Events

        #region IView implementation

        #region Set AppItemMemberecRef - the start of all the registration
        /// <summary>
        /// The host calls this first, and it sets up everything else. It stores the item manager,
        /// builds the item collection and the managers, registers menus, then the local items, then
        /// the sequences and records. The order matters because each later step uses objects made
        /// by the earlier ones.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager appletItemManager)
        {
            // This starts as an error so the method reports an error unless the full registration
            // path completes.
            ViewResult viewResult = ViewResult.ERROR;
            // This flag collects registration failures. It starts true, and each failing Register
            // call sets it false without returning early. Only the final result at the end of the
            // block reads it.
            bool blnResult = true; 
            try
            {
                //Stroe Applet item manager reference
                _objAppItemManager = appletItemManager;
                // The helper gets the manager before any item is registered, because code that
                // goes through Helper expects it to be set by this point.
                Helper.AppletItemManager = _objAppItemManager;

                //Create an instance of DTGSVItems
                _objSvItems = new DTGSVItems(appletItemManager, viewHandle);

                //Get Dialog instance
                _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                //Check if SV Items is null then return error
                if (_objSvItems == null)
                {
                    // If the item collection is missing, nothing can be registered, so the method
                    // returns at once. Menus, managers and Helper.AlwaysView are then left unset.
                    _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.ERROR;
                }
                else //Else continue processing
                {
                    //Create an instance of Menu Manager
                    _menuManager = new DTGMenuManager(_objSvItems);

                    //Create the instance of record manager
                    _objRecordManager = new DTGRecordManager(_objSvItems);

                    //Create an instance of Sequence Manager
                    _objSequenceManager = new DTGSequenceManager(_objSvItems);

                    //Create an instance of culture information
                    _objCurrentCultureInfo = new CultureInfo(Constants.ENGLISH);

                    // Menus are registered before the items below. Menu registration uses only the
                    // managers created just above.
                    RegisterMenus();

                    // This is published after the managers and menus exist. Code reaching the view
                    // through Helper can therefore rely on them being constructed.
                    Helper.AlwaysView = this;

                    #region Register Private items

                    // Every registration checks for a null return, which means the item was not
                    // created. The item name and data type must match the names read back through
                    // GetItemByName and GetItemCurrentValue elsewhere.
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&private&&UserLevel", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item User level");
                        blnResult = false;
                    }                    

                    //Register the private item FDT Locked
                    if (null == _objSvItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item FDT Locked");
                        blnResult = false;
                    }

                    //Register the private item Current Source
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&private&&CurrentSource", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item Current Source");
                        blnResult = false;
                    }

                    //Register the private item Connect
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&private&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item Connect");
                        blnResult = false;
                    }

                    //Register the private item Menu_State Connect
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&Menu_State&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register MenuStateConnect");
                        blnResult = false;
                    }

                    //Register the item Alarm Code
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "ALARM_CODE", true, 25, 10, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ALARM_CODE");
                        blnResult = false;
                    }

                    //Register the private item country code
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&private&&CountryCode", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item country code");
                        blnResult = false;
                    }

                    //Register the private item &&Menu_State&&Connect
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&Menu_State&&Connect", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet&&Menu_State&&Connect");
                        blnResult = false;                     
                    }

                    //Register the private item Userleveel
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "&&private&&UserLevel", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                        blnResult = false;
                    }

                    //Register the private item IdenactivatedOptions
                    if (null == _objSvItems.Register(DataTypeId.VISIBLESTRING, "IdenactivatedOptions", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register IdenactivatedOptions");
                        blnResult = false;
                    }
                    //Register the private item activatedOptions
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "activatedOptions", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register activatedOptions");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of Status flags
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "STATUS_FLAGS", true, 20, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register STATUS_FLAGS");
                        blnResult = false;
                    }
                    else //Unregister the STATUS_FLAGS
                    {
                        _objSvItems.UnRegister(_objSvItems.GetItemByName("STATUS_FLAGS"));
                    }

                    //create an internal variable for Revision to store content of Tag name
                    if (null == _objSvItems.Register(DataTypeId.VISIBLESTRING, "&&private_PM&&TagName", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame &&private_PM&&TagName");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of Descriptor
                    if (null == _objSvItems.Register(DataTypeId.VISIBLESTRING, "&&private_PM&&Descriptor", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item &&private_PM&&Descriptor");
                        blnResult = false;
                    }

                    #endregion

                    //HART031221: Start - Register the private items used in desription pages and DTM
                    //create an internal variable for Revision to store content of software revision
                    if (null == _objSvItems.Register(DataTypeId.VISIBLESTRING, "softwareRevisionStr", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM softwareRevisionStr");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of Tag name
                    if (null == _objSvItems.Register(DataTypeId.PACKEDASCII, "tag", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM tag");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of Descriptor
                    if (null == _objSvItems.Register(DataTypeId.PACKEDASCII, "descriptor", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to Register descriptor");
                        blnResult = false;
                    }
                    
                     //create an internal variable for Revision to store content of finalAssyNumber
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "finalAssyNumber", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register finalAssyNumber");
                        blnResult = false;
                    }
                    
                   
                      //create an internal variable for Revision to store content of univCmdRev
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "univCmdRev", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register univCmdRev");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of electronicTemperature
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "electronicTemperature", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectelectronicTemperature");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of electronicTemperatureUnit
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "electronicTemperatureUnit", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectelectronicTemperatureUnit");
                        blnResult = false;
                    }
                     
                    // Registering valveCycleCounterLimit object
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "valveCycleCounterLimit", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectvalveCycleCounterLimit");
                        blnResult = false;
                    }                  



                    // Registering valveTravelCounterLimit object
                    if (null == _objSvItems.Register(DataTypeId.INTEGER16, "valveTravelCounterLimit", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register the ObjectvalveTravelCounterLimit");
                        blnResult = false;
                    }                    



                    //create an internal variable for Revision to store content of valveCycleCounterHysteresis
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "valveCycleCounterHysteresis", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for valveCycleCounterHysteresis");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of pidParKPup
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "pidParKPup", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  pidParKPup");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of pidParTVup
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "pidParTVup", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  pidParTVup");
                        blnResult = false;
                    }

                    //HART031221: End - Register the private items used in desription pages and DTM

                     #region ENG_VAR SWAP REGISTRATION   

                    //HART031221: Start -  Register the private items used in controller menu there assignments
                    //create an internal variable for Revision to store content of ipOffsetUp
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "ipOffsetUp", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  ipOffsetUp");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of deadband
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "deadband", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  deadband");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of parS0
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "parS0", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  parS0");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of pidParKPdown
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "pidParKPdown", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  pidParKPdown");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of pidParTVdown
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "pidParTVdown", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  pidParTVdown");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of ipOffsetDn
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "ipOffsetDn", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  ipOffsetDn");
                        blnResult = false;
                    }

                    // Controller items are FLOAT and are registered without a shadow copy, like
                    // the other controller parameters in this block.
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "Controller_deadbandCtrlTime", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  Controller_deadbandCtrlTime");
                        blnResult = false;
                    }
                    //HART031221: End -  Register the private items used in controller menu there assignments
                    // AI Scaling
                    //create an internal variable for Revision to store content of operatingRange_lolim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "operatingRange_0", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  operatingRange_0");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of operatingRange_hilim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "operatingRange_1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  operatingRange_1");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of Setpoint_outputScaling_lolim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "Setpoint_outputScaling_0", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  Setpoint_outputScaling_0");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of Setpoint_outputScaling_hilim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "Setpoint_outputScaling_1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register  Setpoint_outputScaling_1");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of aoCurrentRange_lolim                    
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "aoCurrentRange_lolim", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for aoCurrentRange_lolim");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of aoCurrentRange_hilim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "aoCurrentRange_hilim", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for aoCurrentRange_hilim");
                        blnResult = false;
                    }
                   
                    //create an internal variable for Revision to store content of switchingPoint1
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "switchingPoint1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for switchingPoint1");
                        blnResult = false;
                    }                    
                    //create an internal variable for Revision to store content of switchingPoint2
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "switchingPoint2", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for switchingPoint2");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of SCALINGMA_0
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "SCALINGMA_0", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for SCALINGMA_0");
                        blnResult = false;
                    }
                  
                    //create an internal variable for Revision to store content of SCALINGMA_1
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "SCALINGMA_1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for SCALINGMA_1");
                        blnResult = false;
                    }
                    

                     //create an internal variable for Revision to store content of rampOpen
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "rampOpen", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for rampOpen");
                        blnResult = false;
                    }  
                   
                    //create an internal variable for Revision to store content of rampClose
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "rampClose", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for rampClose");
                        blnResult = false;
                    }                    

                    //create an internal variable for Revision to store content of t1
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "t1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for t1");
                        blnResult = false;
                    }  
                    

                    //HART040221: Start
                    //create an internal variable for Revision to store content of binaryInputSetpoint
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "binaryInputSetpoint", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for binaryInputSetpoint");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of lolim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_inputScaling_0", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_inputScaling_0");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of hilim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_inputScaling_1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_inputScaling_1");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of lolim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_outputScaling_0", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_outputScaling_0");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of hilim
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_outputScaling_1", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_outputScaling_1");
                        blnResult = false;
                    }
                    
                    //create an internal variable for Revision to store content of inputCurrent
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "inputCurrent", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for inputCurrent");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of inputDamping
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "inputDamping", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for inputDamping");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of UniversalAI_scaledOutValue
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "UniversalAI_scaledOutValue", true, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for UniversalAI_scaledOutValue");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of lowCutOff
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "lowCutOff", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for lowCutOff");
                        blnResult = false;
                    }
                    //create an internal variable for Revision to store content of deadAngleClose                     
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "deadAngleClose", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for deadAngleClose");
                        blnResult = false;
                    }
                    
                     //create an internal variable for Revision to store content of highCutOff
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "highCutOff", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for highCutOff");
                        blnResult = false;
                    }

                    //create an internal variable for Revision to store content of deadAngleOpen
                    if (null == _objSvItems.Register(DataTypeId.FLOAT, "deadAngleOpen", false, DTGSVItemType.DTGSVITEM_TYPE_LOCAL))
                    {
                        _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Registration failed for deadAngleOpen");
                        blnResult = false;
                    }
                    #endregion

                    #region Register sequences
                    // Sequences and records are registered after all items exist, because the
                    // managers were built over the same item collection. Their outcome does not
                    // change blnResult.
                    RegisterSequences();
                    #endregion    
                 
                    #region Register Records
                    //Register Records
                    RegisterRecords();
                    #endregion     
                    // The overall result is an error if any single registration failed, but
                    // registration does not stop at the first failure. Every item is still
                    // attempted and logged, so one bad name never hides the others.
                    viewResult = (blnResult ? ViewResult.OK : ViewResult.ERROR);
                }
                // This is reached only when the item collection was created. The value is
                // RESULT_OK exactly when every registration above succeeded.
                return viewResult;
            }
            catch (NullReferenceException ex)
            {
                // Only a NullReferenceException is caught here. It is logged with its stack trace
                // and reported as an error, while any other exception type reaches the host.
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                _objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }
        #endregion

        #region Show
        /// <summary>
        /// Showing needs no work here, because everything was prepared during
        /// SetAppletItemManagRef, so it always reports success.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #endregion

        #endregion

        #region Private functions

        /// <summary>
        /// To Update register temperature values (°C, °F, °K, °R) 
        /// readend from device into registers.
        /// </summary>
        /// <param name="intTempUnit">Integer value variable to hold device tempreature unit status register.
        ///  Status:0x20 = "celsius",0x21 = "fahrenheit",0x22 = "rankine",0x23 = "kelvin".
        ///</param>
        /// <param name="dblTempratureValue">Contains currnet value of device tempreature unit.
        /// </param>
        private static void UpdateTemperatureValues(uint intTempUnit, double dblTempratureValue)
        {
            //Local variable to hold converted value unit.
            double dblConvertedValue;

            // Units other than the four handled codes fall through the switch. In that case no
            // electronicTemperatureDeg* item is written, and the previous values stay as they
            // were.
            switch (intTempUnit)
            {
                // For a Celsius reading, the raw value is stored as DegC and the other three
                // scales are derived from it. For example, 25 °C gives 77 °F, 298.15 K and 536.67
                // °R.
                case Constants.DEGREE_C: //C
                    Helper.PutItemValue("electronicTemperatureDegC",
                       dblTempratureValue, DataType.Float);
                    //F=1.8*C+32
                    dblConvertedValue = (1.8 * dblTempratureValue) + 32;
                    Helper.PutItemValue("electronicTemperatureDegF",
                       dblConvertedValue, DataType.Float);
                    // The Kelvin offset is 273.15. For example, -40 °C gives 233.15 K.
                    dblConvertedValue = dblTempratureValue + 273.15;
                    Helper.PutItemValue("electronicTemperatureDegK",
                       dblConvertedValue, DataType.Float);
                    // Rankine is Kelvin scaled by 1.8. For example, 0 °C gives 273.15 K, which
                    // gives 491.67 °R.
                    dblConvertedValue = (dblTempratureValue + 273.15) * 1.8;
                    Helper.PutItemValue("electronicTemperatureDegR",
                       dblConvertedValue, DataType.Float);
                    break;

                // For a Fahrenheit reading, the raw value is stored as DegF and the other scales
                // are derived from it, using 0.555 as the degree-size factor.
                case Constants.DEGREE_F://F
                    Helper.PutItemValue("electronicTemperatureDegF",
                       dblTempratureValue, DataType.Float);
                    dblConvertedValue = ((dblTempratureValue - 32) * 0.555);
                    Helper.PutItemValue("electronicTemperatureDegC",
                       dblConvertedValue, DataType.Float);
                    dblConvertedValue = (dblTempratureValue + 459.67) * 0.555;
                    Helper.PutItemValue("electronicTemperatureDegK",
                       dblConvertedValue, DataType.Float);
                    // Rankine is Fahrenheit shifted by 459.67, because both use the same degree
                    // size.
                    dblConvertedValue = dblTempratureValue + 459.67;
                    Helper.PutItemValue("electronicTemperatureDegR",
                       dblConvertedValue, DataType.Float);
                    break;

                // For a Rankine reading, the raw value is stored as DegR and the other scales are
                // derived from it.
                case Constants.DEGREE_R://R
                    Helper.PutItemValue("electronicTemperatureDegR",
                       dblTempratureValue, DataType.Float);
                    dblConvertedValue = ((dblTempratureValue - 491.67) * 0.555);
                    Helper.PutItemValue("electronicTemperatureDegC",
                       dblConvertedValue, DataType.Float);
                    // Fahrenheit is Rankine shifted back by 459.67. For example, 491.67 °R gives
                    // 32 °F.
                    dblConvertedValue = dblTempratureValue - 459.67;
                    Helper.PutItemValue("electronicTemperatureDegF",
                       dblConvertedValue, DataType.Float);
                    dblConvertedValue = (dblTempratureValue * 0.555);
                    Helper.PutItemValue("electronicTemperatureDegK",
                       dblConvertedValue, DataType.Float);
                    break;

                // For a Kelvin reading, the raw value is stored as DegK and the other scales are
                // derived from it. For example, 300 K gives 26.85 °C, 80.33 °F and 540 °R.
                case Constants.DEGREE_K://K
                    Helper.PutItemValue("electronicTemperatureDegK",
                       dblTempratureValue, DataType.Float);
                    dblConvertedValue = dblTempratureValue - 273.15;
                    Helper.PutItemValue("electronicTemperatureDegC",
                       dblConvertedValue, DataType.Float);
                    // Fahrenheit is Kelvin times 1.8 minus 459.67. For example, 273.15 K gives
                    // 491.67 - 459.67 = 32 °F.
                    dblConvertedValue = (dblTempratureValue * 1.8) - 459.67;
                    Helper.PutItemValue("electronicTemperatureDegF",
                       dblConvertedValue, DataType.Float);
                    // Rankine and Kelvin share the absolute zero point, so only the 1.8 scale
                    // factor applies.
                    dblConvertedValue = (dblTempratureValue * 1.8);
                    Helper.PutItemValue("electronicTemperatureDegR",
                       dblConvertedValue, DataType.Float);
                    break;
            }
        }

        /// <summary>
        /// To Unregister Records.
        /// </summary>
        private void UnRegisterRecordEvents()
        {
            // A null list means there are no records to detach from, so the method returns without
            // touching any event.
            List<DTGRecord> fetchAllRegisteredRecords = _objRecordManager.FetchAllRegisteredRecords();
            if (fetchAllRegisteredRecords == null)
            {
                return;
            }
            foreach (DTGRecord rec in fetchAllRegisteredRecords)
            {
                // A matching delegate instance is removed, so the handler must be the same method
                // that RegisterRecordEvents attached. Removing a handler that was never attached
                // has no effect.
                rec.RecordStateChanged -= new EventHandler<RecordStateEventArgs>(RecordRecordStateChanged);
            }

        }

        /// <summary>
        /// To Unregister sequences
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            // A null list means no sequences were registered, so there are no handlers to remove.
            List<DTGSequence> fetchAllRegisteredSequences = _objSequenceManager.FetchAllRegisteredSequences();
            if (fetchAllRegisteredSequences == null)
            {
                return;
            }
            foreach (DTGSequence seq in fetchAllRegisteredSequences)
            {
                // Both handlers are removed from every sequence, whichever of them was actually
                // attached. Removing one that is not attached leaves the event unchanged.
                seq.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(SeqUploadSequenceStateChanged);
                seq.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(SeqDownloadSequenceStateChanged);
            }
        }

        #endregion

        #region Local functions

        /// <summary>
        /// Sets values to structure dataset with current SV item values
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="dataType">data type</param>
        /// <param name="groupName">group name</param>
        /// <param name="index">index</param>
        /// <param name="dataset">stucture dataset</param>
        /// <param name="shadow">whether parameter is current(false) or shadowed(true)</param>
        /// <returns>true when updated successfully</returns>
        private bool UpdateDataSetforSingleDataAccess(string objectName, DataTypeId dataType, int groupName, int index, ref DatasetItem[] dataset, bool shadow)
        {
            // This stays true unless the item can be neither found nor registered with the
            // requested shadow setting.
            bool result = true;

            //Get item by Name            
            DTGSVItem item = _objSvItems.GetItemByName(objectName);

            //Check if the item is null
            if (item == null)
            {
                //Register the item 
                item = _objSvItems.Register(dataType, objectName, shadow, groupName, DTGSVItemType.DTGSVITEM_TYPE_LOCAL);
            }
            //check if item requested is for shadow while item is not a shadow one
            else if (item.Shadow != shadow)
            {
                //Register the item 
                item = _objSvItems.Register(dataType, objectName, shadow, groupName, DTGSVItemType.DTGSVITEM_TYPE_LOCAL);
            }

           
            //Check if the item is successfully registered
            if (item != null)
            {
                // The value is formatted with the fixed culture created at start-up (LCID 1033).
                // This keeps decimal separators independent of the machine's regional settings.
                string strValue = Convert.ToString(_objSvItems.GetItemCurrentValue(objectName, shadow), _objCurrentCultureInfo);

                // The index must lie within the dataset array, or this throws
                // IndexOutOfRangeException. The entry is filled only when an item exists.
                dataset[index].Parameter = objectName;
                dataset[index].Value = strValue;
            }
            else
            {
                // When registration fails, the dataset entry at this index is left unchanged and
                // the caller gets false.
                result = false;
            }
            return result;
        }
        #endregion

        #region Init records

        /// <summary>
        /// Registers an record to record manager
        /// </summary>
        private void RegisterRecords()
        {
            // All records are registered first, so that the following steps see the full set of
            // records held by the manager.
            _objRecordManager.RegisterAllRecords();
            // This runs between registering all records and attaching their events, so events are
            // attached only to the records that remain registered.
            UnRegisterRecords();
            // State-change events are attached last, after the record set is final.
            // UnRegisterRecordEvents must detach the same handler on teardown.
            RegisterRecordEvents();
        }
        #endregion
    }
}
