/*
 * Binds a butterfly diagnostics control to four applet items (left up, right up, left archive,
 * right archive) and pushes their numeric values into the control. RegisterControlItem stores the
 * applet item manager and registers the view. SetAppletItemManagRef then takes the view handle,
 * reads the country code once to pick a culture, and registers each of the four object names the
 * control holds. A name that is not a registrable item is parsed as an English-format number and
 * shown as a fixed value, while a registered item is checked for an accepted type and format
 * through the DD manager. Later updates arrive through NotifyChanged, routed by the user handle
 * given at registration, and a NullReferenceException caught in the format check, the four
 * registrations or NotifyChanged unregisters every item and the view.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace ButterflyDiagnostics
{
    /// <summary>
    /// PURPOSE : View implementation that connects the butterfly diagnostics user control to its applet items.
    /// </summary>
    internal class DTGButterFlyView : IView
    {
        /// <summary>
        /// User handles passed to fncRegisterViewAtAppletItem for the four items. NotifyChanged
        /// receives the same number as lUserlong and switches on it to pick the control value to
        /// update, so the four must stay distinct.
        /// </summary>
        private const int USERHANDLE_LEFT_UP = 12;
        private const int USERHANDLE_RIGHT_UP = 13;
        private const int USERHANDLE_LEFT_ARCHIVE = 14;
        private const int USERHANDLE_RIGHT_ARCHIVE = 15;
        /// <summary>
        /// DD manager taken from ObjMyAppletRef in SetAppletItemManagRef. CheckFormatLim
        /// dereferences it, so it stays null until that call.
        /// </summary>
        private IDDManager _objDdm;
        /// <summary>
        /// Handle of the CountryCode applet item. RegisterForCultureInfo fills it and unregisters
        /// it again before returning.
        /// </summary>
        internal int IntPrivCountryCodeHdl;
        /// <summary>
        /// View handle handed in by SetAppletItemManagRef. It keeps its default of zero unless that
        /// method has already run, including when RegisterControlItem registers the Connect item.
        /// </summary>
        private int _intMyViewHandle;
        private int _intMyConnectHandle;
        /// <summary>
        /// Item handles written through ref by the Register methods. NotifyChanged reads values
        /// through them and the UnRegister methods release them.
        /// </summary>
        private int _intMyItemLeftUpHandle;
        private int _intMyItemRightUpHandle;
        private int _intMyItemLeftArchiveHandle;
        private int _intMyItemRightArchiveHandle;
        /// <summary>
        /// Control being served, set through SetControlRef. Every Register method and
        /// RegisterForCultureInfo read its names and message dialog.
        /// </summary>
        private ButterflyDiagnostics _objControl;

        /// <summary>
        /// Country code used as an LCID. 1033 (English, United States) stays in place when the
        /// CountryCode item cannot be read. RegisterForCultureInfo casts it to int to build
        /// ObjCurrentCultureInfo.
        /// </summary>
        internal double DblCountryCode = 1033;

        /// <summary>
        /// Applet item manager stored by RegisterControlItem. SetAppletItemManagRef and every
        /// registration use this field, not the manager passed to SetAppletItemManagRef.
        /// </summary>
        internal IAppletItemManager ObjMyAppletRef;

        public DTGButterFlyView()
        {
        }
        /// <summary>
        /// Shared out target of the TryParse calls in all four Register methods. Its value only
        /// matters right after a successful parse.
        /// </summary>
        private double _dblResultInfo;
        /// <summary>
        /// Fixed English culture for parsing numeric literals typed as object names, so a literal
        /// such as 12.5 reads the same whatever the country code.
        /// </summary>
        private readonly CultureInfo _objCultureInfoEng = new CultureInfo(1033);
        /// <summary>
        /// Culture for live item values in NotifyChanged. RegisterForCultureInfo replaces it when
        /// the country code is read.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo = new CultureInfo(1033);


        /// <summary>
        /// PURPOSE : Check format of logged object
        /// </summary>
        private bool CheckFormatLim ( string sObjectName )
        {
            bool blnFormatValid = false;
            try
            {
                int handle;
                // Looks up the logged object by name among the DD manager's object entries, then
                // fetches its data type and format. The type check runs only when the combined
                // result code equals OK.
                GeneralCodes intRes = _objDdm.GetEntryHandleByName( "object", sObjectName, out handle );

                int blockhandle;
                string name;
                string strInfo;
                DataTypeId datatype;
                FormatId objectFormat;
                intRes |= _objDdm.GetObjectDataTypeInfo( handle, out name, out datatype, out blockhandle, out objectFormat, out strInfo );
                if (intRes == GeneralCodes.OK)
                {
                    // Example: an INTEGER16 object with Fomt_Integer passes. The same object with
                    // any other format fails, and the caller clears the name.
                    if ((datatype == DataTypeId.VISIBLESTRING) || (datatype == DataTypeId.INTEGER16) || (datatype == DataTypeId.FLOAT) ||
                        (datatype == DataTypeId.FLOAT))
                    {
                        if ((objectFormat == FormatId.Fomt_Integer) || (objectFormat == FormatId.Fomt_Floating_Point))
                        {
                            blnFormatValid = true;
                        }
                    }
                }
                return blnFormatValid;
            }
            catch (NullReferenceException exc)
            {
                //.2 eliminating the ondemand error message box.
                UnRegisterControlItem();

                // Every item and the view are already released at this point, for instance after
                // _objDdm was still null. The caller still receives false and clears the name.
                _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Error, exc.Message);
                return (false);
            }

        }


        /// <summary>
        /// Must run before SetAppletItemManagRef, which reads ObjMyAppletRef. The Connect item is
        /// registered with user handle 0, which matches none of the cases in NotifyChanged. Its
        /// result is not checked; only the result of registering the view is returned.
        /// </summary>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            ObjMyAppletRef = clsAppletItemManager;
            ObjMyAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, _intMyViewHandle, ref _intMyConnectHandle,
                        0, (short)0);
            return ObjMyAppletRef.fncRegisterView(this);
        }
        /// <summary>
        /// Reads the country code once. It registers at the private CountryCode item, reads the
        /// item's value into DblCountryCode, builds ObjCurrentCultureInfo from it and reports the
        /// outcome on the control's dialog. On either failure the culture stays as it was, 1033 by
        /// default.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            var intRes = ObjMyAppletRef.fncRegisterViewAtAppletItem("&&private&&CountryCode", false, _intMyViewHandle, ref IntPrivCountryCodeHdl, 0, (short)0);
            if (intRes == GeneralCodes.OK)
            {
                intRes = ObjMyAppletRef.fncGetUIntValue(IntPrivCountryCodeHdl, ref DblCountryCode);
                if (intRes == GeneralCodes.OK)
                {
                    // Example: a stored 1033.0 becomes CultureInfo(1033). An identifier the system
                    // does not know makes the constructor throw.
                    ObjCurrentCultureInfo = new CultureInfo((int) DblCountryCode);
                    _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Information, "Registeration to CountryCode-appletItem done");
                }
                else
                    _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Information, "Error in getting value from CountryCode-appletItem.");
            }
            else
                _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Information, "Error                   in Registering to CountryCode-appletItem.");

            // The item is released whatever the outcome, and NotifyChanged has no case for its
            // user handle 0, so the culture stays as read here.
            ObjMyAppletRef.fncUnRegisterViewAtAppletItem(_intMyViewHandle, IntPrivCountryCodeHdl, false);
            return intRes;
        }
        /// <summary>
        /// Register control specific BENS to PSR
        /// </summary>
        private GeneralCodes RegisterItemLeftUp()
        {
            var intRes = GeneralCodes.OK;


            // The result starts as ERROR and becomes OK only on a successful registration
            // with an accepted format, or on a parsable literal. Every other path returns the
            // error.
            intRes = unchecked(GeneralCodes.ERROR);
            try
            {
                // Tries the name typed on the control as an applet item, passing
                // USERHANDLE_LEFT_UP so that later updates are routed to LeftUpValue in
                // NotifyChanged.
                var intRegRes = ObjMyAppletRef.fncRegisterViewAtAppletItem(_objControl.ObjectNameLeftUp, false, _intMyViewHandle, ref _intMyItemLeftUpHandle,
                        USERHANDLE_LEFT_UP, (short)0);
                if (intRegRes == GeneralCodes.OK)
                {
                     // An object whose type or format is rejected has its name cleared, which
                     // drops the binding on the control. The method then returns ERROR
                     // even though the registration itself succeeded.
                     if (CheckFormatLim(_objControl.ObjectNameLeftUp) == false)
                    {
                        _objControl.ObjectNameLeftUp = string.Empty;
                        return intRes;
                    }

                    intRes = GeneralCodes.OK;
                    Trace.WriteLine(_objControl.Name + @" ObjectNameLeftUp is registered                                       successfuly");
                }
                else
                {
                    // When the name is not a registrable item, it is tried as an English-format
                    // number. For example, "12.5" sets LeftUpValue to 12.5 and returns OK, while a
                    // non-numeric name leaves the value alone and returns ERROR.
                    if (
                        double.TryParse(_objControl.ObjectNameLeftUp, NumberStyles.Any, _objCultureInfoEng.NumberFormat,
                                        out _dblResultInfo)
                        )
                    {
                        _objControl.LeftUpValue = _dblResultInfo;
                        intRes = GeneralCodes.OK;
                    }
                }
                return intRes;
            }
            catch (NullReferenceException exc)
            {
                //.2 eliminating the ondemand error message box.
                UnRegisterControlItem();

                // All registrations have been released by this point. The exception text goes to
                // the control's dialog as an error.
                _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Error, exc.Message);
                return unchecked(GeneralCodes.ERROR);
            }

        }

        /// <summary>
        /// Register control specific BENS to PSR
        /// </summary>
        private GeneralCodes RegisterItemRightUp()
        {
            var intRes = GeneralCodes.OK;


            intRes = unchecked(GeneralCodes.ERROR);
            try
            {
                // Same flow as RegisterItemLeftUp for the right-up name. The result is ERROR
                // unless registration succeeds with an accepted format, or the name parses as an
                // English-format number, which then goes to RightUpValue.
                var intRegRes = ObjMyAppletRef.fncRegisterViewAtAppletItem(_objControl.ObjectNameRightUp, false, _intMyViewHandle, ref _intMyItemRightUpHandle,
                        USERHANDLE_RIGHT_UP, (short)0);

                if (intRegRes == GeneralCodes.OK)
                {
                     if (CheckFormatLim(_objControl.ObjectNameRightUp) == false)
                    {
                        // Clearing the name unbinds the rejected object from the control.
                        _objControl.ObjectNameRightUp = string.Empty;
                        return intRes;
                    }

                    intRes = GeneralCodes.OK;
                    Trace.WriteLine(_objControl.Name + @" ObjectNameRightUp is registered                                     successfuly");
                }
                else
                {
                    if (
                        double.TryParse(_objControl.ObjectNameRightUp, NumberStyles.Any, _objCultureInfoEng.NumberFormat,out _dblResultInfo))
                    {
                        _objControl.RightUpValue = _dblResultInfo;
                        intRes = GeneralCodes.OK;
                    }
                }
                return intRes;
            }
            catch (NullReferenceException exc)
            {
                //.2 eliminating the ondemand error message box.
                UnRegisterControlItem();

                _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Error, exc.Message);
                return unchecked(GeneralCodes.ERROR);
            }

        }

        /// <summary>
        /// Register control specific BENS to PSR
        /// </summary>
        private GeneralCodes RegisterItemLeftArchive()
        {
            var intRes = GeneralCodes.OK;


            intRes = unchecked(GeneralCodes.ERROR);
            try
            {
                // Same flow as RegisterItemLeftUp for the left-archive name, with
                // USERHANDLE_LEFT_ARCHIVE and LeftArchiveValue.
                var intRegRes = ObjMyAppletRef.fncRegisterViewAtAppletItem(_objControl.ObjectNameLeftArchive, false, _intMyViewHandle, ref _intMyItemLeftArchiveHandle,
                        USERHANDLE_LEFT_ARCHIVE, (short)0);

                if (intRegRes == GeneralCodes.OK)
                {
                    if (CheckFormatLim(_objControl.ObjectNameLeftArchive) == false)
                    {
                        _objControl.ObjectNameLeftArchive = string.Empty;
                        return intRes;
                    }

                    intRes = GeneralCodes.OK;
                    Trace.WriteLine(_objControl.Name + @" ObjectNameLeftArchive is registered                                 successfuly");
                }
                else
                {
                    if (
                        double.TryParse(_objControl.ObjectNameLeftArchive, NumberStyles.Any, _objCultureInfoEng.NumberFormat, out _dblResultInfo))
                    {
                        _objControl.LeftArchiveValue = _dblResultInfo;
                        intRes = GeneralCodes.OK;
                    }
                }
                return intRes;
            }
            catch (NullReferenceException exc)
            {
                UnRegisterControlItem();

                _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Error, exc.Message);
                return unchecked(GeneralCodes.ERROR);
            }

        }

        /// <summary>
        /// Register control specific BENS to PSR
        /// </summary>
        private GeneralCodes RegisterItemRightArchive()
        {
            var intRes = GeneralCodes.OK;


            intRes = unchecked(GeneralCodes.ERROR);
            try
            {
                // Same flow as RegisterItemLeftUp for the right-archive name, with
                // USERHANDLE_RIGHT_ARCHIVE and RightArchiveValue.
                var intRegRes = ObjMyAppletRef.fncRegisterViewAtAppletItem(_objControl.ObjectNameRightArchive, false, _intMyViewHandle, ref _intMyItemRightArchiveHandle,
                        USERHANDLE_RIGHT_ARCHIVE, (short)0);

                if (intRegRes == GeneralCodes.OK)
                {
                    if (CheckFormatLim(_objControl.ObjectNameRightArchive) == false)
                    {
                        _objControl.ObjectNameRightArchive = string.Empty;
                        return intRes;
                    }

                    // Unlike the other three, a successful registration here writes no trace line.
                    intRes = GeneralCodes.OK;
                }
                else
                {
                    if (
                        double.TryParse(_objControl.ObjectNameRightArchive, NumberStyles.Any, _objCultureInfoEng.NumberFormat, out _dblResultInfo))
                    {
                        _objControl.RightArchiveValue = _dblResultInfo;
                        intRes = GeneralCodes.OK;
                    }
                }
                return intRes;
            }
            catch (NullReferenceException exc)
            {
                UnRegisterControlItem();

                _objControl.ObjDlg.DTGErrorMsg(_objControl.Name, SeverityLevel.Error, exc.Message);
                return unchecked(GeneralCodes.ERROR);
            }

        }


        /// <summary>
        /// Un-register Item from PSR
        /// </summary>
        private GeneralCodes UnRegisterItemLeftUp()
        {
            // Releases the left-up item by the handle stored at registration. All four item
            // releases pass true, while RegisterForCultureInfo passes false.
            return (GeneralCodes)ObjMyAppletRef.fncUnRegisterViewAtAppletItem(_intMyViewHandle, _intMyItemLeftUpHandle, true);
        }

        /// <summary>
        /// Un-register Item from PSR
        /// </summary>
        private GeneralCodes UnRegisterItemRightUp()
        {
            return (GeneralCodes)ObjMyAppletRef.fncUnRegisterViewAtAppletItem(_intMyViewHandle, _intMyItemRightUpHandle, true);
        }

        /// <summary>
        /// Un-register Item from PSR
        /// </summary>
        private GeneralCodes UnRegisterItemLeftArchive()
        {
            return (GeneralCodes)ObjMyAppletRef.fncUnRegisterViewAtAppletItem(_intMyViewHandle, _intMyItemLeftArchiveHandle, true);
        }

        /// <summary>
        /// Un-register Item from PSR
        /// </summary>
        private GeneralCodes UnRegisterItemRightArchive()
        {
            return (GeneralCodes)ObjMyAppletRef.fncUnRegisterViewAtAppletItem(_intMyViewHandle, _intMyItemRightArchiveHandle, true);
        }

        /// <summary>
        /// Write-only hook through which the control hands itself to the view. It has to be set
        /// before SetAppletItemManagRef, since the registrations read the control's names.
        /// </summary>
        internal ButterflyDiagnostics SetControlRef
        {
            set { _objControl = value; }
        }
        /// <summary>
        /// Un-register Item from PSR
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Releases the four items in a fixed order and ignores each result. An item that was
            // never registered is released with whatever handle its field holds, zero by default.
            UnRegisterItemLeftUp();
            UnRegisterItemRightUp();
            UnRegisterItemLeftArchive();
            UnRegisterItemRightArchive();

            // Repeats the Connect registration that RegisterControlItem makes, with the same
            // arguments, before the view itself is unregistered.
            ObjMyAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, _intMyViewHandle, ref _intMyConnectHandle,
                        0, (short)0);

            ObjMyAppletRef.fncUnRegisterView(this);

            // Returns OK whatever the individual calls reported, so callers cannot see a failed
            // release.
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Destroy takes no action. Registrations are released only through UnRegisterControlItem.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return (ViewResult.OK);
        }

        /// <summary>
        /// Hide takes no action and reports OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return (ViewResult.OK);
        }

        /// <summary>
        /// Function is called when an applet item is updated
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item that changed</param>
        /// <param name="bShadowValue">True if applet item value is a shadow</param>
        /// <param name="lStateInfo">applet item information flags</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            var strItemValue = string.Empty;
            try
            {
                GeneralCodes intRes;
                string strCultureText;
                // lUserlong carries the user handle given at registration and selects the item;
                // lAppletItemHandle is not read. Any other value falls through and returns OK.
                switch (lUserlong)
                {
                    case USERHANDLE_LEFT_UP:
                        intRes = ObjMyAppletRef.fncGetAsString(_intMyItemLeftUpHandle, ref strItemValue, false);
                        if (intRes == GeneralCodes.OK)
                        {

                            // The raw text goes through DTGHelper with the current culture. The
                            // control value is updated only when that result is not null and
                            // differs from the configured object name.
                            strCultureText = DTGHelper.ConvertToCultureSpecificNumericValue(ObjCurrentCultureInfo, strItemValue, 0);
                            if (strCultureText != null && !strCultureText.Equals(_objControl.ObjectNameLeftUp))
                            {
                                // strItemValue is parsed with the current culture. Text that does not
                                // fit it throws FormatException, which the NullReferenceException
                                // handler does not catch.
                                _objControl.LeftUpValue = Convert.ToDouble(strItemValue, ObjCurrentCultureInfo);
                            }
                        }
                        break;
                    case USERHANDLE_RIGHT_UP:
                        intRes = ObjMyAppletRef.fncGetAsString(_intMyItemRightUpHandle, ref strItemValue, false);
                        if (intRes == GeneralCodes.OK)
                        {

                            strCultureText = DTGHelper.ConvertToCultureSpecificNumericValue(ObjCurrentCultureInfo, strItemValue, 0);
                            if (strCultureText != null && !strCultureText.Equals(_objControl.ObjectNameRightUp))
                            {
                                // Same as the left-up case, for the right-up item and
                                // RightUpValue.
                                _objControl.RightUpValue = Convert.ToDouble(strItemValue, ObjCurrentCultureInfo);
                            }
                        }
                        break;
                    case USERHANDLE_LEFT_ARCHIVE:
                        intRes = ObjMyAppletRef.fncGetAsString(_intMyItemLeftArchiveHandle, ref strItemValue, false);
                        if (intRes == GeneralCodes.OK)
                        {

                            strCultureText = DTGHelper.ConvertToCultureSpecificNumericValue(ObjCurrentCultureInfo, strItemValue, 0);
                            if (strCultureText != null && !strCultureText.Equals(_objControl.ObjectNameLeftArchive))
                            {
                                // Same as the left-up case, for the left-archive item and
                                // LeftArchiveValue.
                                _objControl.LeftArchiveValue = Convert.ToDouble(strItemValue, ObjCurrentCultureInfo);
                            }
                        }
                        break;
                    case USERHANDLE_RIGHT_ARCHIVE:
                        intRes = ObjMyAppletRef.fncGetAsString(_intMyItemRightArchiveHandle, ref strItemValue, false);
                        if (intRes == GeneralCodes.OK)
                        {

                            strCultureText = DTGHelper.ConvertToCultureSpecificNumericValue(ObjCurrentCultureInfo, strItemValue, 0);
                            if (strCultureText != null && !strCultureText.Equals(_objControl.ObjectNameRightArchive))
                            {
                                // Same as the left-up case, for the right-archive item and
                                // RightArchiveValue.
                                _objControl.RightArchiveValue = Convert.ToDouble(strItemValue, ObjCurrentCultureInfo);
                            }
                        }
                        break;
                }
                return (ViewResult.OK);
            }
            catch (NullReferenceException)
            {
                // Unlike the Register methods, no error message is sent here; the caller only
                // receives ERROR.
                UnRegisterControlItem();

                return ViewResult.ERROR;
            }
        }


        /// <summary>
        /// Function is called to hand over the view handle and register the applet items
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Takes the DD manager from ObjMyAppletRef, so RegisterControlItem must already have
            // stored it; the clsAppletItemManager parameter is not read.
            _objDdm = ObjMyAppletRef.DDManagInst;
            // Stored before any registration, since every fncRegisterViewAtAppletItem call below
            // passes it.
            _intMyViewHandle = lViewHandle;
            // The country code comes first, so the culture is set before any item value is read. A
            // failure is only traced.
            var intRes = RegisterForCultureInfo();
            if (intRes != GeneralCodes.OK)
                Trace.WriteLine("RegisterForCultureInfo failed");

            // The four results are ignored and OK is returned regardless. A failed item shows only
            // as a cleared name, an error message or an unchanged value.
            RegisterItemLeftUp();
            RegisterItemRightUp();
            RegisterItemLeftArchive();
            RegisterItemRightArchive();
            return ViewResult.OK;
        }

        /// <summary>
        /// Show, like Hide, takes no action and reports OK.
        /// </summary>
        ViewResult IView.Show()
        {
            return (ViewResult.OK);
        }
    }
}
