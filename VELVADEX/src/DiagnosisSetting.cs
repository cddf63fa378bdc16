/*
 * A WinForms panel for diagnosis settings: it holds edit fields for the position-loop timeouts,
 * friction and stiction alarm limits, supply pressure limits, a diagnostics latch time and a
 * leakage sensitivity value. The host must call SetAlwaysViewObject before RefreshStrings, because
 * RefreshStrings reads its captions and the firmware flag from objAlwaysView. It must also call
 * IView.SetAppletItemManagRef before RegisterCyclicControls, because that method hands the stored
 * item manager to the two cyclic pressure controls. SetAppletItemManagRef registers nineteen float
 * items in objSvItems, and IView.NotifyChanged later looks those items up by handle. When one of
 * six reference items changes, NotifyChanged writes its new value into limit entries named
 * CurrentLimitMax and CurrentLimitMin of the paired low and high limit items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
#region DTM Specific
using DRAVEVIO.DTM500.Library;
#endregion


namespace VELVADEX
{
    // A so-called instantiable class, i.e. a class that is not an (interface) base
    // class itself
    public sealed partial class DiagnosisSetting : UserControl, IView
    {
        #region DTM Specific Globals
        /// <summary>
        /// Set only through SetAlwaysViewObject. It supplies every localized caption and the
        /// firmware flag that RefreshStrings reads, so RefreshStrings needs it to be set.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Stored by IView.SetAppletItemManagRef and later passed to each cyclic control in
        /// RegisterCyclicControls. Until then it is null.
        /// </summary>
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Created in IView.SetAppletItemManagRef for the given view handle. NotifyChanged uses it
        /// to map a notification handle back to an item name and to read the current and old float
        /// values.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Fixed text-box width that InitSize gives to 28 of the numeric fields: the six friction
        /// and stiction rows, the three position timeouts, the six actual values and the latch
        /// time. The pressure limit, supply pressure and leakage fields keep their designer widths.
        /// </summary>
        private const int TEXT_WIDTH = 30;
        /// <summary>
        /// Source tag passed with every trace and error message this class logs, so the messages
        /// can be traced back to this panel.
        /// </summary>
        private const string COMPONENT_NAME = "Diagnosis -> General Settings";
        /// <summary>
        /// Scratch reference reused by RegisterCyclicControls and UnregisterCyclicControls to call
        /// the interface on one control at a time. After either method runs, it is left pointing at
        /// dtgPressureUnit.
        /// </summary>
        private IRegUnregister objRegUnreg;
        #endregion

        #region Controls
        /// <summary>
        /// Designer container; Dispose releases it and everything added to it when managed disposal
        /// is requested.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpPositionLoopMonitoring;
        private System.Windows.Forms.Label lblPosTimeoutTime;
        private System.Windows.Forms.Label lblDeterminedPos;
        /// <summary>
        /// Position timeout fields; InitSize sizes them and CommitDataChanges commits them.
        /// </summary>
        private DTGLabelTextUnit dtgLTUPosTimeout;
        private DTGLabelTextUnit dtgLTUPosTimeoutDn;
        private DTGLabelTextUnit dtgLTUPosTimeoutUp;
        private System.Windows.Forms.Label lblDown;
        private System.Windows.Forms.Label lblUp;
        private System.Windows.Forms.GroupBox grpFrictionAlarmDetection;
        private System.Windows.Forms.GroupBox grpStictionAlarmDetection;
        private System.Windows.Forms.Label lblHighLimit1;
        private System.Windows.Forms.Label lblDetermined1;
        private System.Windows.Forms.Label lblHighLimit2;
        private System.Windows.Forms.Label lblDetermined2;
        private System.Windows.Forms.Label lblYOffsetDn;
        private System.Windows.Forms.Label lblYOffsetUp;
        private System.Windows.Forms.Label lblKpDown;
        private System.Windows.Forms.Label lblKpUp;
        private System.Windows.Forms.Label lblTvDown;
        private System.Windows.Forms.Label lblTvUp;
        /// <summary>
        /// The friction and stiction limit fields from here on come in high-limit, determined and
        /// low-limit triples per direction. All of them are sized by InitSize and committed by
        /// CommitDataChanges.
        /// </summary>
        private DTGLabelTextUnit dtgLTUYOffsetDn_HL;
        private DTGLabelTextUnit dtgLTUYOffsetUp_HL;
        private DTGLabelTextUnit dtgLTUYOffsetDn_Determined;
        private DTGLabelTextUnit dtgLTUYOffsetUp_Determined;
        private DTGLabelTextUnit dtgLTUKpDn_HL;
        private DTGLabelTextUnit dtgLTUKpDn_Determined;
        private DTGLabelTextUnit dtgLTUKpUp_HL;
        private DTGLabelTextUnit dtgLTUKpUp_Determined;
        private DTGLabelTextUnit dtgLTUTvDn_HL;
        private DTGLabelTextUnit dtgLTUTvDn_Determined;
        private DTGLabelTextUnit dtgLTUTvUp_HL;
        private DTGLabelTextUnit dtgLTUTvUp_Determined;
        private DTGLabelTextUnit dtgTimeLatch;
        private DTGLabelTextUnit dtgLTUYOffDnLowLim;
        private DTGLabelTextUnit dtgLTUYOffUpLowLim;
        private DTGLabelTextUnit dtgLTUkpDnLowLim;
        private DTGLabelTextUnit dtgLTUkpUpLowLim;
        private DTGLabelTextUnit dtgLTUTvUpLowLim;
        private DTGLabelTextUnit dtgLTUTvDnLowLim;
        private System.Windows.Forms.Label lblLowLimit1;
        private System.Windows.Forms.Label lblLowLimit2;
        /// <summary>
        /// The six actual-value fields get the common width in InitSize but are not part of the
        /// CommitDataChanges list.
        /// </summary>
        private DTGLabelTextUnit dtgOffsetdownActual;
        private DTGLabelTextUnit DTGoffsetUpActual;
        private DTGLabelTextUnit dtgKPdownActual;
        private DTGLabelTextUnit dtgKPUPActual;
        private DTGLabelTextUnit dtgTVDownActual;
        private DTGLabelTextUnit dtgTVupActual;
        private System.Windows.Forms.Label lblActualValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpPressure;
        private System.Windows.Forms.Label lblPressLowLimit;
        private System.Windows.Forms.Label lblPressureHighLimit;
        private DTGLabelTextUnit dtgPressureLowLimit;
        private DTGLabelTextUnit dtgPressureHighLimit;
        /// <summary>
        /// One of only two controls registered as cyclic, through RegisterCyclicControls; it is not
        /// in the commit list.
        /// </summary>
        private DTGLabelTextUnit dtgSupplyPressure;
        private System.Windows.Forms.Label lblPressureLimits;
        private System.Windows.Forms.Label lblPressureActual;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.GroupBox grpDiagnosisLatch;
        /// <summary>
        /// Combo-box unit selector, registered as cyclic together with dtgSupplyPressure.
        /// </summary>
        private DTGLblCmbUnit dtgPressureUnit;
        /// <summary>
        /// Attached only to lblPosTimeoutTime, where RefreshStrings gives it the same text as the
        /// label, so the full caption shows on hover.
        /// </summary>
        private System.Windows.Forms.ToolTip lblPosTimeoutTooltip;
        /// <summary>
        /// Shown or hidden in RefreshStrings according to the firmware flag of objAlwaysView.
        /// </summary>
        private System.Windows.Forms.GroupBox gpBxLeakageSetting;
        /// <summary>
        /// Committed by CommitDataChanges even when its group is hidden. InitSize does not resize
        /// it.
        /// </summary>
        private DTGLabelTextUnit dtgLTULeakageSensitivity;
        #endregion

        /// <summary>
        /// The designer layout is built first and InitSize runs after it, because InitSize casts
        /// and resizes the field controls that InitializeComponent creates.
        /// </summary>
        public DiagnosisSetting()
        {

            // Creates and lays out all controls listed above. No strings are localized here; that
            // waits for RefreshStrings.
            InitializeComponent();
            // This is done because the automatic positioning of components
            // of the GUI is not handling the different languages as expected
            InitSize();

        }

        #region DTM Specific Functions
        /***********************************************************************
        * Subroutine   : SetAlwaysViewObject
        * Description  : used to set always view reference
        * Parameters   :alwaysView
        * Return       : None
        ***********************************************************************/
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Stores the reference without a null check. A later RefreshStrings call depends on it
            // being non-null for every caption after the visibility check.
            objAlwaysView = alwaysView;
        }
        /***********************************************************************
        * Subroutine   : RefreshStrings
        * Description  : This method is used set the label strings and tooltip
        *                of all the controls for the view 
        * Parameters   :None
        * Return       : None
        ***********************************************************************/
        internal void RefreshStrings()
        {
            // The leakage group is shown only when objAlwaysView exists and reports the firmware
            // flag as true. A null objAlwaysView hides it here, but the lines below still
            // dereference objAlwaysView.
            if ((null != objAlwaysView) && (true == objAlwaysView.IsFirmware_01_02_06))
            {
                gpBxLeakageSetting.Visible = true;
            }
            else
            {
                gpBxLeakageSetting.Visible = false;
            }
            // From here on each caption is fetched by resource key on every call, so calling
            // RefreshStrings again after a language change relabels the panel in place.
            grpPositionLoopMonitoring.Text = objAlwaysView.LoadResString("DIAG_POS_LOOP_MONITORING");
            lblDeterminedPos.Text = objAlwaysView.LoadResString("DIAG_DETERMINED_POS");
            lblUp.Text = objAlwaysView.LoadResString("DIAG_UP");
            lblDown.Text = objAlwaysView.LoadResString("DIAG_DOWN");
            // The timeout caption is loaded once and used both as label text and as tooltip text,
            // so the two always match.
            string sTooltip = objAlwaysView.LoadResString("DIAG_POS_TIMEOUT_TIME");
            this.lblPosTimeoutTime.Text = sTooltip;
            this.lblPosTimeoutTooltip.SetToolTip(this.lblPosTimeoutTime, sTooltip);
            grpFrictionAlarmDetection.Text = objAlwaysView.LoadResString("DIAG_FRICTION_ALARM_DETECTION");
            
            // The friction and stiction groups reuse the same DIAG_LOW_LIMIT, DIAG_DETERMINED and
            // DIAG_HIGH_LIMIT keys, so their column headers always read alike.
            lblLowLimit1.Text = objAlwaysView.LoadResString("DIAG_LOW_LIMIT");
            lblDetermined1.Text = objAlwaysView.LoadResString("DIAG_DETERMINED");
            lblHighLimit1.Text = objAlwaysView.LoadResString("DIAG_HIGH_LIMIT");
            lblKpUp.Text = objAlwaysView.LoadResString("DIAG_KP_UP");
            lblKpDown.Text = objAlwaysView.LoadResString("DIAG_KP_DN");
            lblYOffsetUp.Text = objAlwaysView.LoadResString("DIAG_Y_OFFSET_UP");
            lblYOffsetDn.Text = objAlwaysView.LoadResString("DIAG_Y_OFFSET_DN");

            grpStictionAlarmDetection.Text = objAlwaysView.LoadResString("DIAG_STICTION_ALARM_DETECTION");
            lblDetermined2.Text = objAlwaysView.LoadResString("DIAG_DETERMINED");
            lblLowLimit2.Text = objAlwaysView.LoadResString("DIAG_LOW_LIMIT");
            lblHighLimit2.Text = objAlwaysView.LoadResString("DIAG_HIGH_LIMIT");
            lblTvUp.Text = objAlwaysView.LoadResString("DIAG_TV_UP");
            lblTvDown.Text = objAlwaysView.LoadResString("DIAG_TV_DN");

            // Caption for the pressure unit column, which goes with the dtgPressureUnit selector.
            lblUnit.Text = objAlwaysView.LoadResString("DTM_UNIT");
            // This text is replaced later in the method by the GRP_PRESSURE string, so that later
            // value is the one displayed.
            grpPressure.Text = objAlwaysView.LoadResString("DIAG_INPUT_PRESSURE");
            lblPressLowLimit.Text = objAlwaysView.LoadResString("DIAG_LOW_LIMIT");
            lblPressureHighLimit.Text = objAlwaysView.LoadResString("DIAG_HIGH_LIMIT");
            // DIAG_ACTUAL is also used for lblActualValue and label1 below, so all three
            // actual-value headings share one string.
            lblPressureActual.Text = objAlwaysView.LoadResString("DIAG_ACTUAL");

            lblActualValue.Text = objAlwaysView.LoadResString("DIAG_ACTUAL");
            // Heading over the low and high supply pressure limit fields.
            lblPressureLimits.Text = objAlwaysView.LoadResString("DIAG_SUPPLYPRESSURELIMITS");

            // Caption for the group that holds the latch time field, whose own caption is set just
            // below.
            grpDiagnosisLatch.Text = objAlwaysView.LoadResString("GRP_DIAGNOSTICSLATCH");
            this.label1.Text = objAlwaysView.LoadResString("DIAG_ACTUAL");

            ((DTGIntermediateTextBox)this.dtgTimeLatch).CaptionLabel = objAlwaysView.LoadResString("DIAG_TIME_LATCH");
            // Overwrites the DIAG_INPUT_PRESSURE text given to the same group box earlier in this
            // method.
            this.grpPressure.Text = objAlwaysView.LoadResString("GRP_PRESSURE");

            //Diagnostics Leakage
            this.gpBxLeakageSetting.Text = objAlwaysView.LoadResString("GRP_DIAGNOSTICSLEAKAGESETTINGS");
            ((DTGIntermediateTextBox)this.dtgLTULeakageSensitivity).CaptionLabel = objAlwaysView.LoadResString("DIAG_LEAKAGE_SENSIVITY");

        }// End of function RefreshStrings

        /***********************************************************************
         * Subroutine   : RegisterCyclicControls
         * Description  : This method is used to register to the
         *                SV items on which PD Handler is subscribed.
         *                This method should only be called once all 
         *                the references are in place.
         * Parameters   :None
         * Return       : None
         ***********************************************************************/
        internal void RegisterCyclicControls(IResource objParent)
        {
            // The control converts directly to IRegUnregister, so the scratch field can call
            // Register on it. objAppletItemManager must already be set by
            // IView.SetAppletItemManagRef, or a null manager is passed on.
            this.objRegUnreg = this.dtgSupplyPressure;
            this.objRegUnreg.Register(this.objAppletItemManager, objParent);

            // Only the supply pressure and pressure unit controls are registered for cyclic
            // updates. The editable limit fields are not handled here.
            this.objRegUnreg = this.dtgPressureUnit;
            this.objRegUnreg.Register(this.objAppletItemManager, objParent);

        }//end of RegisterCyclicControls

        /***********************************************************************
         * Subroutine   : UnregisterCyclicControls
         * Description  : This method is used when device is disconnected. This will
         *                Unregister all the cyclic control so tahtwhen device comes
         *                on line again It should register for all control
         *                
         * Parameters   :None
         * Return       : None
         ***********************************************************************/
        internal void UnregisterCyclicControls()
        {
            // The same two controls as in RegisterCyclicControls are handled here, in the same
            // order, so that a later Register call can bring them back.
            this.objRegUnreg = this.dtgSupplyPressure;
            // The check skips UnRegister when the control field is still null, for example if this
            // runs before the designer has created the control.
            if (null != objRegUnreg)
            {
                this.objRegUnreg.UnRegister();
            }

            // After this step, objRegUnreg keeps referring to the pressure unit control until the
            // next register or unregister call.
            this.objRegUnreg = this.dtgPressureUnit;
            if (null != objRegUnreg)
            {
                this.objRegUnreg.UnRegister();
            }

        }//end of UnregisterCyclicControls
        #endregion

        #region IView Members

        /// <summary>
        /// Nothing is released here. Cyclic registration is undone only through
        /// UnregisterCyclicControls, which the host has to call separately.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding does no work and always reports success.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called for each changed item. It keeps the limits of six friction and stiction groups
        /// consistent with their reference values. Returns OK when the notification is ignored or
        /// handled, and ERROR when objSvItems is missing or a null dereference occurs.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Bit flags tested against lStateInfo. For example, lStateInfo 0x18 or 0x08 returns OK
            // at once, while 0x04 goes on to the item lookup.
            const int DTG_EVSV_ASA_NOTIFY_INFO_DISABLED = 0x00000010;
            // UI is informed to save its data
            const int DTG_EVSV_ASA_NOTIFY_INFO_ASKSAVE = 0x00000008;
            // Any exception other than NullReferenceException is caught below and still reported
            // as OK, so a failure inside PutItemValue does not surface to the caller.
            try
            {
                
                // Do nothing and return Ok if the item is informed to save its data or the application requests the HART Item to disable the updating of its real time data.
                if (((lStateInfo & DTG_EVSV_ASA_NOTIFY_INFO_ASKSAVE) > 0) || ((lStateInfo & DTG_EVSV_ASA_NOTIFY_INFO_DISABLED) > 0))
                {
                    // An early exit here means no limit is touched while the host is saving or has
                    // switched real-time updates off.
                    return ViewResult.OK;
                }

                // Serious Error
                if (objSvItems == null)
                {
                    // Happens when IView.SetAppletItemManagRef has not yet run, since that is the
                    // only place objSvItems is created.
                    return ViewResult.ERROR;
                }

                // If the handle maps to no item and null comes back, the ItemName access below
                // throws NullReferenceException, which the first catch turns into ERROR.
                DTGSVItem item = objSvItems.GetItemByHandle(lAppletItemHandle);
                // Both values start at 0. If neither getter writes them, they compare equal and no
                // limit is pushed.
                float newvalue = 0;
                float oldvalue = 0;

                // Each case group covers one reference item and its two limits. Whichever of the
                // three names triggered the call, only the reference item's current and old values
                // are compared. Names not listed, such as PressureZ, fall through and return OK
                // with no action.
                switch (item.ItemName)
                {
                    // Reference 0 pairs with the up-direction Kp limits.
                    case "ipvmReference_0":            
                    case "ipvmUpKpLowLimit":
                    case "ipvmUpKpHighLimit":
                        // For example, if ipvmReference_0 moves from 1.0 to 1.5, newvalue is 1.5
                        // and oldvalue is 1.0, so 1.5 is written to both limit entries below.
                        objSvItems.GetItemCurrentFloatValue("ipvmReference_0", ref newvalue);
                        objSvItems.GetItemOldFloatValue("ipvmReference_0", ref oldvalue);

                        // This is an exact float comparison, so any change, however small,
                        // triggers the two writes. A limit notification that arrives while the
                        // reference is unchanged writes nothing.
                        if (newvalue != oldvalue)
                        {
                            // The float is boxed into an object because PutItemValue takes the
                            // value as object, with the type given separately as DataType.Float.
                            object obj = (newvalue);
                            // PutItemValue used to update remote variable value immediately
                            EDP300Helper.PutItemValue("&&CurrentLimitMax&&ipvmUpKpLowLimit", obj, DataType.Float);
                            // The same value goes to the low limit's CurrentLimitMax entry and to
                            // the high limit's CurrentLimitMin entry.
                            EDP300Helper.PutItemValue("&&CurrentLimitMin&&ipvmUpKpHighLimit", obj, DataType.Float);
                        }
                        break;

                    // Reference 1 pairs with the down-direction Kp limits. The steps are the same
                    // as in the group above.
                    case "ipvmReference_1":
                    case "ipvmDnKpHighLimit":
                    case "ipvmDnKpLowLimit":
                        // Only the reference item is read, even when the trigger was one of the
                        // two limit items.
                        objSvItems.GetItemCurrentFloatValue("ipvmReference_1", ref newvalue);
                        objSvItems.GetItemOldFloatValue("ipvmReference_1", ref oldvalue);
                        if (newvalue != oldvalue)
                        {
                            object obj = (newvalue);                          
                            // PutItemValue used to update remote variable value immediately
                            EDP300Helper.PutItemValue("&&CurrentLimitMax&&ipvmDnKpLowLimit", obj, DataType.Float);
                            // The low limit gets its CurrentLimitMax entry and the high limit gets
                            // its CurrentLimitMin entry, both from the same reference value.
                            EDP300Helper.PutItemValue("&&CurrentLimitMin&&ipvmDnKpHighLimit", obj, DataType.Float);
                        }
                        break;

                    // Reference 2 pairs with the up-direction Tv limits.
                    case "ipvmReference_2":
                    case "ipvmUpTvLowLimit":
                    case "ipvmUpTvHighLimit":
                        objSvItems.GetItemCurrentFloatValue("ipvmReference_2", ref newvalue);
                        objSvItems.GetItemOldFloatValue("ipvmReference_2", ref oldvalue);
                        // An unchanged reference skips both writes, just as in the Kp groups.
                        if (newvalue != oldvalue)
                        {
                            object obj = (newvalue);
                            // PutItemValue used to update remote variable value immediately
                            EDP300Helper.PutItemValue("&&CurrentLimitMax&&ipvmUpTvLowLimit", obj, DataType.Float);
                            // Same pairing: CurrentLimitMin goes on the high limit and
                            // CurrentLimitMax on the low limit.
                            EDP300Helper.PutItemValue("&&CurrentLimitMin&&ipvmUpTvHighLimit", obj, DataType.Float);
                        }
                        break;

                    // Reference 3 pairs with the down-direction Tv limits.
                    case "ipvmReference_3":
                    case "ipvmDnTvLowLimit":
                    case "ipvmDnTvHighLimit":
                        objSvItems.GetItemCurrentFloatValue("ipvmReference_3", ref newvalue);
                        objSvItems.GetItemOldFloatValue("ipvmReference_3", ref oldvalue);
                        if (newvalue != oldvalue)
                        { 
                            object obj = (newvalue);
                            // PutItemValue used to update remote variable value immediately
                            EDP300Helper.PutItemValue("&&CurrentLimitMax&&ipvmDnTvLowLimit", obj, DataType.Float);
                            // Both entries receive the identical boxed reference value.
                            EDP300Helper.PutItemValue("&&CurrentLimitMin&&ipvmDnTvHighLimit", obj, DataType.Float);
                        }
                        break;

                    // Reference 4 pairs with the up-direction offset limits.
                    case "ipvmReference_4":
                    case "ipvmUpOffsetLowLimit":
                    case "ipvmUpOffsetHighLimit":
                        objSvItems.GetItemCurrentFloatValue("ipvmReference_4", ref newvalue);
                        objSvItems.GetItemOldFloatValue("ipvmReference_4", ref oldvalue);
                        if (newvalue != oldvalue)
                        {
                            object obj = (newvalue);
                            // PutItemValue used to update remote variable value immediately
                            EDP300Helper.PutItemValue("&&CurrentLimitMax&&ipvmUpOffsetLowLimit", obj, DataType.Float);
                            // Writes the CurrentLimitMin entry of the up-offset high limit.
                            EDP300Helper.PutItemValue("&&CurrentLimitMin&&ipvmUpOffsetHighLimit", obj, DataType.Float);
                        }
                        break;

                    // Reference 5 pairs with the down-direction offset limits, the last of the six
                    // groups.
                    case "ipvmReference_5":
                    case "ipvmDnOffsetLowLimit":
                    case "ipvmDnOffsetHighLimit":
                        objSvItems.GetItemCurrentFloatValue("ipvmReference_5", ref newvalue);
                        objSvItems.GetItemOldFloatValue("ipvmReference_5", ref oldvalue);
                        if (newvalue != oldvalue)
                        {
                            object obj = (newvalue);
                            // PutItemValue used to update remote variable value immediately
                            EDP300Helper.PutItemValue("&&CurrentLimitMax&&ipvmDnOffsetLowLimit", obj, DataType.Float);
                            // Writes the CurrentLimitMin entry of the down-offset high limit.
                            EDP300Helper.PutItemValue("&&CurrentLimitMin&&ipvmDnOffsetHighLimit", obj, DataType.Float);
                        }                        
                        break;

                }  // switch ends       
             
                // Reached after a handled case or an unlisted item name.
                return ViewResult.OK;

            }
            catch (NullReferenceException)
            {
                // Covers a missing item for the handle and any other null dereference in the
                // lookup or the writes.
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                // Every other exception type is swallowed and reported as success.
                return ViewResult.OK;
            }

        }//end of NotifyChanged

        /// <summary>
        /// Stores the manager, builds a fresh item list for the view handle and registers 19 float
        /// config items: six references, PressureZ and twelve limits. Each registration is tried
        /// even if an earlier one failed, and any failure makes the result ERROR.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool result = true;
                // Stored before any registration, so RegisterCyclicControls still receives the
                // manager even when some items fail to register.
                objAppletItemManager = clsAppletItemManager;

                // Add reference to SVItems manager
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Serious Error
                if (objSvItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }

                // A null return marks a failed registration. It is logged and recorded in result,
                // and the method goes on with the next item instead of returning.
                if (objSvItems.Register(DataTypeId.FLOAT,
                                "ipvmReference_0",
                                false,
                                DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmReference_0");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                                "ipvmReference_1",
                                false,
                                DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmReference_1");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                              "ipvmReference_2",
                              false,
                              DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmReference_2");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                                "ipvmReference_3",
                                false,
                                DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmReference_3");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                                "ipvmReference_4",
                                false,
                                DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmReference_4");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                                "ipvmReference_5",
                                false,
                                DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmReference_5");
                    result = false;
                }

                // PressureZ is registered here, but NotifyChanged has no case for it, so its
                // changes produce no action in this class.
                if (objSvItems.Register(DataTypeId.FLOAT,
                               "PressureZ",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register PressureZ");
                    result = false;
                }

                // The twelve limit items from here on are the ones whose names appear in the case
                // labels of NotifyChanged, so their notifications reach the matching reference
                // check.
                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmUpKpHighLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmUpKpHighLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmUpKpLowLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmUpKpLowLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                              "ipvmDnKpHighLimit",
                              false,
                              DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmDnKpHighLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmDnKpLowLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmDnKpLowLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmUpOffsetHighLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmUpOffsetHighLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmUpOffsetLowLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmUpOffsetLowLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmDnOffsetHighLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmDnOffsetHighLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                              "ipvmDnOffsetLowLimit",
                              false,
                              DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmDnOffsetLowLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmUpTvHighLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmUpTvHighLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmUpTvLowLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmUpTvLowLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                               "ipvmDnTvHighLimit",
                               false,
                               DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmDnTvHighLimit");
                    result = false;
                }

                if (objSvItems.Register(DataTypeId.FLOAT,
                              "ipvmDnTvLowLimit",
                              false,
                              DTGSVItemType.SVItemConfig) == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to Register ipvmDnTvLowLimit");
                    result = false;
                }

                // For example, if 18 of the 19 registrations succeed, result is false and the
                // method returns ERROR, although the 18 items stay registered.
                if (result)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.ERROR;
                }

            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here; any other exception propagates to
                // the host.
                Diagnosis.ObjDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }//End of SetAppletItemManagRef

        /// <summary>
        /// Showing does no work. Captions and cyclic registration come from RefreshStrings and
        /// RegisterCyclicControls instead.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region "Methodes"

        /// <summary>
        /// CommitDataChanges method commits the changes made to all the EDD parameters
        /// </summary>
        internal void CommitDataChanges()
        {
            ((IRegUnregister)this.dtgLTUKpDn_Determined).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUKpDn_HL).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUkpDnLowLim).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUKpUp_Determined).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUKpUp_HL).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUkpUpLowLim).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUPosTimeout).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUPosTimeoutDn).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUPosTimeoutUp).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUTvDn_Determined).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUTvDn_HL).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUTvDnLowLim).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUTvUp_Determined).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUTvUp_HL).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUTvUpLowLim).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUYOffDnLowLim).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUYOffsetDn_Determined).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUYOffsetDn_HL).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUYOffsetUp_Determined).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUYOffsetUp_HL).CommitParameterChange();
            ((IRegUnregister)this.dtgLTUYOffUpLowLim).CommitParameterChange();
            ((IRegUnregister)this.dtgPressureHighLimit).CommitParameterChange();
            ((IRegUnregister)this.dtgPressureLowLimit).CommitParameterChange();
            ((IRegUnregister)this.dtgTimeLatch).CommitParameterChange();
            ((IRegUnregister)this.dtgLTULeakageSensitivity).CommitParameterChange();
        }//End of CommitDataChanges        
        #endregion 

        /// <summary>
        /// Sets one fixed text width on 28 field controls after the designer layout, overriding
        /// their layout width. Each cast assumes the control derives from DTGIntermediateTextBox,
        /// and a control that does not would throw InvalidCastException in the constructor.
        /// </summary>
        private void InitSize()
        {
            ((DTGIntermediateTextBox)this.dtgLTUkpUpLowLim).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUKpUp_Determined).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUKpUp_HL).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgLTUkpDnLowLim).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUKpDn_Determined).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUKpDn_HL).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgLTUTvUpLowLim).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUTvUp_Determined).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUTvUp_HL).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgLTUTvDnLowLim).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUTvDn_Determined).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUTvDn_HL).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgLTUYOffUpLowLim).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUYOffsetUp_Determined).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUYOffsetUp_HL).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgLTUYOffDnLowLim).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUYOffsetDn_Determined).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUYOffsetDn_HL).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgLTUPosTimeoutUp).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUPosTimeoutDn).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgLTUPosTimeout).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgKPdownActual).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgKPUPActual).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.DTGoffsetUpActual).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgOffsetdownActual).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgTVupActual).TextWidth = DiagnosisSetting.TEXT_WIDTH;
            ((DTGIntermediateTextBox)this.dtgTVDownActual).TextWidth = DiagnosisSetting.TEXT_WIDTH;

            ((DTGIntermediateTextBox)this.dtgTimeLatch).TextWidth = DiagnosisSetting.TEXT_WIDTH;

        }//End of InitSize

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on explicit disposal and only if the designer
            // created a container. A finalizer call with disposing false skips them.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            // The base control disposal runs in every case, after the container cleanup.
            base.Dispose(disposing);
        }//End of Dispose
        #endregion

    }//End of DiagnosisSetting  
}//End of VELVADEX
