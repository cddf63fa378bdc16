using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using System.Xml.XPath;
using System.Globalization;
using System.IO;
using System.Collections;
using System.Diagnostics;

namespace PrintComponent {
    /// <summary>
    /// DRAVEVIO: Interface - generic print-component needed for DevicePrintComponent.
    /// </summary>
    [ComVisible(true)]
    public sealed class GenericPrint : DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IRegUnregister, IDisposable {

        /// <summary>
        /// Stores Resource Server instance
        /// </summary>
        private IResourceServer objResSvr;

        /// <summary>
        /// Stores Current application item handle
        /// </summary>
        private int lCurrentSource;

        /// <summary>
        /// Stores View Handle instance
        /// </summary>
        private int intObjItemViewHandle;

        /// <summary>
        /// Stores AppletItem Manager instance
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager objPrViewAppletItemManager;

        /// <summary>
        /// Stores Dialog instance
        /// </summary>
        private DRAVEVIO.DTM500.Library.IDlg objDlg;

        /// <summary>
        /// Represents a boolean which is either true or false
        /// </summary>
        private bool blnValue;

        /// <summary>
        /// Stores Resource Instance
        /// </summary>
        private DRAVEVIO.DTM500.Library.IResource objResource;

        /// <summary>
        /// Stores XmlProcess instance
        /// </summary>
        private XmlProcess objXmlProcess;

        /// <summary>
        /// Store XML File name
        /// </summary>
        private string xmlFileName;

        /// <summary>
        /// Stores XSL File name
        /// </summary>
        private string xslFileName;

        /// <summary>
        /// Represents a boolean which is either true or false.
        /// </summary>
        private bool blnGuiVisible;

        /// <summary>
        /// Store Main Parent Instance
        /// </summary>
        private PrintPreviewBrowser objMainParent;

        /// <summary>
        /// Stores string for Resource Name space
        /// </summary>
        private string strResourceNamespace;

        /// <summary>
        /// Stores Save Temp data
        /// </summary>
        private int intDataSet;

        /// <summary>
        /// Represents a bolean which is either true or false
        /// </summary>
        private bool blnIsDisposed;

        /// <summary>
        /// Stores Array List of Views
        /// </summary>
        private ArrayList arrList;

        /// <summary>
        /// Stores XML Document
        /// </summary>
        private string strXmlDocument;

        /// <summary>
        /// Store Seperator for StringBuilder
        /// </summary>
        private string[] objStr;

        /// <summary>
        /// Store Database name
        /// </summary>
        private string sDatabaseName = String.Empty;

        /// <summary>
        /// Store for Country code
        /// </summary>
        private int intCountryCode = 1033;

        #region Documetation XML Accessors
        /// <summary>
        /// Sets XML Document
        /// </summary>
        internal string SXmlDocument {
			set {
				strXmlDocument = value;
			}
		}
        #endregion

        #region METHOD_Print                         

        /// <summary>
        /// Constructs a GenericPrint instance
        /// </summary>
        /// <param name="xml">String for XML file name</param>
        /// <param name="countryCode">Country Code</param>
        public GenericPrint(String xml, double countryCode) {
            // Assign XML and XSL file name
            xmlFileName = xml;
            // The stylesheet is resolved relative to the folder of the XML template, using the
            // href of its xml-stylesheet processing instruction.
            String xmlFolder = Path.GetDirectoryName(xml);
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the template
            // loads.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(xmlFileName);            
            XPathNavigator nav = xmlDocument.CreateNavigator();
            this.xslFileName = xmlFolder + @"\" + GetXslFileName(TreeWalk(nav));
            // Code to get Resource Country Code
            intCountryCode = (int)countryCode;
            // Instantiate ResourceServer class
            this.objResSvr = new ResourceServer(intCountryCode);            
        }

        /// <summary>
        /// Fetching xsl filename
        /// </summary>
        /// <param name="stylesheetText">xml-stylesheet</param>
        /// <returns>XSL File name</returns>
        private static String GetXslFileName(string stylesheetText) {
            try {
                int index = 0;
                String strKey = "href";
                String strvalue = String.Empty;

                // The +6 below skips the four letters of "href", then the '=' and the opening
                // quote. For example, href="Print.xsl" yields Print.xsl, cut at the closing quote.
                index = stylesheetText.IndexOf(strKey);
                //Moving the index.
                strvalue = stylesheetText.Substring(index + 6);
                // The value ends at the first double quote after the start. If there is none,
                // Substring throws, and the method returns null.
                index = strvalue.IndexOf('\"');
                strvalue = strvalue.Substring(0, index);
                return strvalue;
            } catch(NullReferenceException nullEx) {
                Trace.WriteLine( "Print + GetXslFileName" + nullEx.Message + nullEx.StackTrace);
                return null;
            } catch(ArgumentOutOfRangeException aorEx) {
                Trace.WriteLine("Print + GetXslFileName" + aorEx.Message + aorEx.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Called when user is trying to register view to an applet item
        /// </summary>
        /// <param name="sObjectName">Object name</param>
        /// <param name="bShadow">Boolean value</param>
        /// <param name="lViewHandle">Current view handle</param>
        /// <param name="lAppletHandle">Current applet handle</param>
        /// <param name="lUserLong">To distinguish different use of the same applet item</param>
        /// <param name="lUpdateInterVal">Update interval for the registration in ms</param>
        /// <returns>General Code indicating success or failure</returns>
        private DRAVEVIO.DTM500.Library.GeneralCodes ViewRegisterAppletItem(String sObjectName, bool bShadow, int lViewHandle, ref int lAppletHandle, int lUserLong, int lUpdateInterVal) {
            try {
                DRAVEVIO.DTM500.Library.GeneralCodes ret = DRAVEVIO.DTM500.Library.GeneralCodes.ERROR;
            
                // The user value is narrowed to Int16 before it is widened back to int, so values
                // outside -32768..32767 wrap. The update interval is likewise cast to short.
                ret = this.objPrViewAppletItemManager.fncRegisterViewAtAppletItem(sObjectName, bShadow, lViewHandle, ref lAppletHandle, (int)(System.Int16)lUserLong, (short)lUpdateInterVal);
               if (ret != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                    this.objDlg.DTGErrorMsg("DTGPrint", DRAVEVIO.DTM500.Library.SeverityLevel.FatalError, "Registration for " + sObjectName + " failed ");
                else
                    this.objDlg.DTGErrorMsg("DTGPrint", DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Registration for " + sObjectName + " success ");

                // Failure is only reported through the dialog message. On this path the caller
                // always gets OK, and lCurrentSource may stay 0.
                return DRAVEVIO.DTM500.Library.GeneralCodes.OK;
            } catch(NullReferenceException nullEx) {
                Trace.WriteLine("Print " + nullEx.Message + nullEx.StackTrace);
                // ERROR is returned only when the manager or dialog is null.
                return DRAVEVIO.DTM500.Library.GeneralCodes.ERROR;                
            }
        }
        
        /// <summary>
        /// Gets Regidtered Organization Name
        /// </summary>
        /// <returns>String for Organization name</returns>
        private static String GetRegisteredOrganization() {
            return String.Empty;
        }

        /// <summary>
        /// Gets registered Owner name
        /// </summary>
        /// <returns>String for Owner name</returns>
        private static String GetRegisteredOwner() {
            return String.Empty;
        }

        #region Resouce LoadString Function

        /// <summary>
        /// Gets resource string from resource file
        /// </summary>
        /// <param name="ResourceId">ID of the string to be retrived</param>
        /// <returns>String corresponding to the ID</returns>
        private String Toolkit_LoadResString(string ResourceId) {
            return this.objResource.GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Gets Value from resource reference for particular Namespace
        /// </summary>
        /// <param name="sId">String to which resource has to be fetched</param>
        /// <returns>String from resource</returns>
        private String LoadResString(String sId) {

            // Check for objResSvr
            if (objResSvr == null) {
                return String.Empty;
            } else {
                // If the resource server returns the id unchanged, the string is taken to be
                // missing from the namespace file, and the global resource lookup is tried
                // instead.
                string s = sId;

                // Get resouce string from Resource Server
                s = this.objResSvr.GetStringFromFile(sId, this.strResourceNamespace).ToString();

                // String might not be in resouce file. So getting from Resource Manager
                if (s.Equals(sId)) {
                    s = this.objResSvr.GetString(sId);
                }

                return s;
            }

        }

        #endregion        

        /// <summary>
        /// Called when user is trying to destroy view completely and not just hide it.
        /// This method should prompt the user to save objects before closing if necessary.
        /// </summary>
        /// <returns>Destroy result - See ViewResult enum for values - Window View</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy() {
            Trace.WriteLine("DTGPrintView  IView.Destroy()");
            CloseAll();
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Called when user is trying to Hide view completely and not just show it.
        /// </summary>
        /// <returns>Hide result - See ViewResult enum for values - Window View</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide() {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Method that will be called when an object (IAppletItem) changes its values.
        /// Views that registered to the particular object will get this message.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to the applet item object</param>
        /// <param name="bShadowValue">Indicate if device (False) or shadow (True) value should be notified</param>
        /// <param name="lStateInfo">State information (will be received)</param>
        /// <param name="lUserlong">Specifies which user has changed the value</param>
        /// <returns>Notification result</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) {
            try {
                Trace.WriteLine("DTGPrintView  IView.NotifyChanged()");
                // intEnumIndex is needed only for the ref parameter, and its result is discarded here.
                int intEnumIndex = 0;
                DRAVEVIO.DTM500.Library.GeneralCodes enErrorNumber;
                // Only changes of the current-source item registered in SetAppletItemManagRef
                // matter here. Other handles are ignored, yet still answered with OK.
                if (lAppletItemHandle == lCurrentSource) {
                    enErrorNumber = this.objPrViewAppletItemManager.GetUIntValue(lCurrentSource, ref intDataSet);
                    if (enErrorNumber == GeneralCodes.OK) {
                        // intDataSet selects the data source. A value of 2 makes later reads use
                        // shadow values (blnValue true). A value of 1 clears the shadow flag and
                        // refreshes the database file name shown by the VALUE placeholder.
                        if (intDataSet == 2) {
                            blnValue = true;
                        } else if (intDataSet == 1) {
                            blnValue = false;
                            // Set value of Database name
                            sDatabaseName = ReadObjValue("&&private_PM&&FileName", false, ref intEnumIndex);
                        }
                    }
                }
                return DRAVEVIO.DTM500.Library.ViewResult.OK;

            } catch(NullReferenceException nullEx) {
                Trace.WriteLine("Print" + nullEx.Message + nullEx.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
            }
        }

        /// <summary>
        /// First Method called when the applet instantiates all her views
        /// </summary>
        /// <param name="lViewHandle">Various Viewhandles for View</param>       
        /// <param name="clsAppletItemManager">Applet manager reference</param>
        /// <returns>result of method call</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager) {
            try {
                this.intObjItemViewHandle = lViewHandle;
                this.objPrViewAppletItemManager = clsAppletItemManager;
                if (this.objDlg == null) {
                    this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                    this.objDlg.AppletItemMngRef = this.objPrViewAppletItemManager;
                }
                // Register view with current source application item
                ViewRegisterAppletItem("&&private&&CurrentSource", false, intObjItemViewHandle, ref lCurrentSource, 0, 0);
                // Get resource namespace from DD Manager
                if (String.IsNullOrEmpty(strResourceNamespace))
                    this.objPrViewAppletItemManager.DDManagInst.GetGeneralString(PrintConstants.RESNAMESPACE, out strResourceNamespace);
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            } catch(NullReferenceException nullEx) {
                Trace.WriteLine("Print" + nullEx.Message + nullEx.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Called when user is trying to show an hidden view.
        /// </summary>
        /// <returns>Show result - See ViewResult enum for values - Window View</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show() {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Genrates XML File with value
        /// </summary>
        /// <param name="cDataSepr">Sepertor '#'</param>
        /// <param name="bXML">Boolean value to check for xml or xsl file</param>
        /// <param name="s">XML String</param>
        /// <returns>XML String with value</returns>
        public String SearchAndReplace(char cDataSepr, bool bXML, String s) {
            // Builds a document from a template by swapping '#'-delimited placeholders (or ones
            // split on cDataSepr) for their values, then joining the pieces again. When s is null,
            // the template file is read from disk: the XML file if bXML is true, otherwise the XSL
            // file. Returns null if a null reference or an index out of range is hit along the
            // way.
            try {
                String objFileContent = String.Empty;
                // -5 is the marker for "no enum index read yet". ReadObjValue only overwrites it
                // through its ref argument when the object has an enum format.
                int intEnumIndex = -5;
                string strvalue = String.Empty;
                string strXMLfile = String.Empty;
                //Opening the prefix xml
                //If no string is passed just read the xml file///else do the manipulation on the xml string itself
                if (s == null) {
                    //If xml
                    if (bXML)
                        strXMLfile = new StreamReader(this.xmlFileName).ReadToEnd();
                    else //xsl
                        strXMLfile = new StreamReader(this.xslFileName).ReadToEnd();
                } else
                    strXMLfile = s;
                //Have to check this one as the xml file contains &amp;&amp; for &&.
                strXMLfile = strXMLfile.Replace(PrintConstants.DOUBLEAMPHTML, PrintConstants.DOUBLEAMP);
                //Default seperator is '#'
                string[] objStr;
                if (cDataSepr == PrintConstants.NULLCHAR)
                    objStr = strXMLfile.Split(PrintConstants.DATA_SEPERATOR);
                else
                    objStr = strXMLfile.Split(cDataSepr);
                // After the split, placeholders sit at the odd indices. For example,
                // "a#DATE#b#TIME#c" splits into five pieces, which gives two pairs, and indices 1
                // and 3 get replaced. An unmatched trailing separator leaves its last piece as
                // literal text.
                int intPairCount = objStr.Length / 2;
                for (int intCount = 0; intCount < intPairCount; intCount++) {
                    String strPlaceholder = String.Empty;
                    if (cDataSepr == PrintConstants.NULLCHAR)
                        strPlaceholder = objStr[(intCount * 2) + 1].Replace(PrintConstants.DATA_SEPERATOR, PrintConstants.EMPTYCHAR);
                    else
                        strPlaceholder = objStr[(intCount * 2) + 1].Replace(cDataSepr, PrintConstants.EMPTYCHAR);
                    if (bXML)
                        strvalue = ReadObjValue(strPlaceholder, true, ref intEnumIndex);
                    else {
                        // In the XSL pass, placeholders are resource ids. They are looked up, and
                        // the result is passed through PrintHelper.GetCorrectValue.
                        strvalue = PrintHelper.GetCorrectValue(LoadResString(strPlaceholder));
                    }
                    //The Null Chars have to be removed as we are getting the string from the xsl file or Device it contains Null char
                    if (strvalue != null)
                        strvalue = strvalue.Replace(PrintConstants.NULLCHAR, PrintConstants.EMPTYCHAR).Trim();
                    int intIndex = 0;
                    intIndex = (intCount * 2) + 3;
                    // When an enum index was read and the next placeholder names the same object,
                    // the first occurrence receives the numeric index and the second receives the
                    // display text. This needs intIndex to be below the number of pieces.
                    if (intEnumIndex != -5) {
                        if (intIndex < objStr.Length) {
                            if (objStr[(intCount * 2) + 1] == objStr[(intCount * 2) + 3]) {
                                objStr[(intCount * 2) + 1] = intEnumIndex.ToString(CultureInfo.CurrentCulture);
                                objStr[(intCount * 2) + 3] = strvalue;
                                // Skips the second occurrence, since it has just been filled, and
                                // resets the marker for the next pair.
                                intCount++;
                                intEnumIndex = -5;
                            } else
                                objStr[(intCount * 2) + 1] = strvalue;
                        } else
                            objStr[(intCount * 2) + 1] = strvalue;
                    } else
                        objStr[(intCount * 2) + 1] = strvalue;
                }
                StringBuilder objBuilder = new StringBuilder(objFileContent);
                //Appending the data to the StringBuilder.
                foreach (String strTemp in objStr)
                    objBuilder.Append(strTemp);
                objFileContent = objBuilder.ToString();
                return objFileContent;

            } catch(NullReferenceException nullEx) {
                Trace.WriteLine("Print" + nullEx.Message + nullEx.StackTrace);
                return null;
            } catch(ArgumentOutOfRangeException argOORex) {
                Trace.WriteLine("Print" + argOORex.Message + argOORex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Read Object value
        /// </summary>
        /// <param name="objName">Object name</param>
        /// <param name="blnMitTrenn">Defines if the object name is trimmed and upper-cased</param>
        /// <param name="index">Objct index</param>
        /// <returns>Read value</returns>
        public String ReadObjValue(String objName, bool blnMitTrenn, ref int index) {
            try {
                String objRead = String.Empty;
                int iOpenAppItemHandle = 0;
                DRAVEVIO.DTM500.Library.GeneralCodes enErrorNumber = DRAVEVIO.DTM500.Library.GeneralCodes.ERROR;
                DRAVEVIO.DTM500.Library.DataTypeId enTypeID = DRAVEVIO.DTM500.Library.DataTypeId.INTEGER16;
                int intTypeSize = 0;
                string strTypeName = String.Empty;
                DRAVEVIO.DTM500.Library.FormatId enFormatID = DRAVEVIO.DTM500.Library.FormatId.Enum;
                String strEnumName = String.Empty;
                String strSource = String.Empty;

                //Copying the String
                strSource = objName;
                // Only the XML pass passes true, so template placeholders are matched
                // case-insensitively by upper-casing. strSource keeps the original text so it can
                // be echoed back on failure.
                if (blnMitTrenn) {
                    objName = objName.Trim().ToUpper(CultureInfo.CurrentCulture);
                }
                DRAVEVIO.DTM500.Library.IDDManager objManager = this.objPrViewAppletItemManager.DDManagInst;
                if (String.IsNullOrEmpty(strResourceNamespace))
                    enErrorNumber = objManager.GetGeneralString(PrintConstants.RESNAMESPACE, out strResourceNamespace);
                switch(objName) {
                    case PrintConstants.DATE:
                        objRead = DateTime.Now.ToShortDateString();
                        break;
                    case PrintConstants.TIME:
                        objRead = DateTime.Now.ToShortTimeString();
                        break;
                    case PrintConstants.VALUE: {
                            // Any intDataSet other than 0, 1 or 2 leaves VALUE as an empty string.
                            switch(intDataSet) {
                                case 0:
                                    objRead = Toolkit_LoadResString(PrintConstants.DB_DEF);
                                    break;
                                case 1:
                                    objRead = Toolkit_LoadResString(PrintConstants.DB_VAL) + PrintConstants.DOUBLE_SPACE + sDatabaseName;
                                    break;
                                case 2:
                                    objRead = Toolkit_LoadResString(PrintConstants.DB_DEV);
                                    break;
                            }
                        }
                        break;
                    case PrintConstants.USER:
                        objRead = GetRegisteredOwner();
                        break;
                    case PrintConstants.ORGANISATION:
                        objRead = GetRegisteredOrganization();
                        break;
                    case PrintConstants.DEFAULTTAG:
                        // For each of the general-string cases, a failed lookup falls back to the
                        // placeholder text itself, so the printout shows the name and not a blank.
                        enErrorNumber = objManager.GetGeneralString("DEFAULTTAG", out objRead);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            objRead = strSource;
                        break;
                    case PrintConstants.DEVICETYPETEXT:
                        enErrorNumber = objManager.GetGeneralString(PrintConstants.DEVTYPETEXT, out objRead);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            objRead = strSource;
                        break;
                    case PrintConstants.DEVICEID:
                        enErrorNumber = objManager.GetGeneralString(PrintConstants.DEVICEID, out objRead);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            objRead = strSource;
                        break;
                    case PrintConstants.DEVDESCLONG:
                        enErrorNumber = objManager.GetGeneralString(PrintConstants.DEVDESCLONG, out objRead);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            objRead = strSource;
                        break;
                    case PrintConstants.VENDORID:
                        enErrorNumber = objManager.GetGeneralString(PrintConstants.VENDORID, out objRead);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            objRead = strSource;
                        break;
                    case PrintConstants.VENDOR:
                        enErrorNumber = objManager.GetGeneralString(PrintConstants.VENDOR, out objRead);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            objRead = strSource;
                        break;
                    default:
                        //Its an AppletItem
                        //Convert HTML AND sign to plain AND sign                        
                        PrintHelper.ReplaceEntity(ref objName, PrintConstants.HTML_CHAR_AMP, PrintConstants.CHAR_AMP);
                        // The first attempt uses the current shadow flag. If it fails, the item is
                        // registered for device values (false), and the read below uses that
                        // flag for this item only.
                        bool blnShadow = blnValue;
                        enErrorNumber = this.objPrViewAppletItemManager.fncRegisterViewAtAppletItem(objName, blnShadow, intObjItemViewHandle, ref iOpenAppItemHandle, 0, 0);
                        if (enErrorNumber != DRAVEVIO.DTM500.Library.GeneralCodes.OK) {
                            blnShadow = false;
                            enErrorNumber = this.objPrViewAppletItemManager.fncRegisterViewAtAppletItem(objName, false, intObjItemViewHandle, ref iOpenAppItemHandle, 0, 0);
                        }
                        if (enErrorNumber == DRAVEVIO.DTM500.Library.GeneralCodes.OK) {
                            // A null read yields an empty string, and the item is left registered
                            // in this case.
                            enErrorNumber = this.objPrViewAppletItemManager.fncGetAsString(iOpenAppItemHandle, ref objRead, blnShadow);
                            if (objRead == null)
                                return String.Empty;
                            //Remove the null chars
                            int iIndex = objRead.IndexOf(PrintConstants.NULLCHAR);
                            // The string is cut at the first NUL. A NUL at position 0 is not cut
                            // here; SearchAndReplace later replaces it with a space and trims.
                            if (iIndex > 0) 
                                objRead = objRead.Substring(0, iIndex);

                            if (enErrorNumber == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                                enErrorNumber = objManager.GetObjectDataTypeInfo(objName, out strTypeName, out enTypeID, out intTypeSize, out enFormatID, out strEnumName);

                            // enFormatID starts as Enum. If the type info lookup is skipped or
                            // fails, the value is still treated as an enum.
                            if (enFormatID == DRAVEVIO.DTM500.Library.FormatId.Enum) {
                                // The raw numeric value is returned to the caller through index.
                                // If it does not parse, index becomes 0.
                                Int32.TryParse(objRead, NumberStyles.Any, CultureInfo.CurrentCulture, out index);
                                // The enum text is wrapped in '$' so that the later XSL pass,
                                // which splits on RES_SEPERATOR, can resolve it as a resource id.
                                objRead ="$" + PrintHelper.sEnumValue(index, strEnumName, objPrViewAppletItemManager)+"$";
                            }
                           
                            // Each item is registered only for the duration of one read and is
                            // unregistered afterwards.
                            enErrorNumber = (DRAVEVIO.DTM500.Library.GeneralCodes)this.objPrViewAppletItemManager.fncUnRegisterViewAtAppletItem(intObjItemViewHandle, iOpenAppItemHandle, blnShadow);
                        } else
                            objRead = strSource;
                        break;
                }
                return PrintHelper.GetCorrectValue(objRead);
            } catch(NullReferenceException nullEx) {
                Trace.WriteLine("Print " + nullEx.Message + nullEx.StackTrace);
                // A null return here ends up as null in the joined output, where StringBuilder
                // appends nothing.
                return null;
            } catch(ArgumentException argEx) {
                Trace.WriteLine("Print " + argEx.Message + argEx.StackTrace);
                return null;
            } catch(FormatException formatEx) {
                Trace.WriteLine("Print " + formatEx.Message + formatEx.StackTrace);
                return null;
            } catch(OverflowException overEx) {
                Trace.WriteLine("Print " + overEx.Message + overEx.StackTrace);
                return null;
            }
        }
        #endregion

        #region METHOD_Interface IRegUnregister

        /// <summary>
        /// Called to commit parameter changes to the device.
        /// </summary>
        /// <returns><c>true</c> after successful commit, otherwise <c>false</c>.</returns>
        bool DRAVEVIO.DTM500.Library.IRegUnregister.CommitParameterChange() {
            return true;
        }
        /// <summary>
        /// Reports whether the control data has changed
        /// </summary>
        /// <returns>Data state</returns>
        DRAVEVIO.DTM500.Library.DataState DRAVEVIO.DTM500.Library.IRegUnregister.ControlDataChanged() {
            return DRAVEVIO.DTM500.Library.DataState.Unchanged;
        }
        /// <summary>
        /// Called to discard parameter changes
        /// </summary>
        /// <returns>Always true</returns>
        bool DRAVEVIO.DTM500.Library.IRegUnregister.DiscardParameterChange() {
            return true;
        }
        /// <summary>
        /// Called to refresh resource strings
        /// </summary>
        /// <returns>Always true</returns>
        bool DRAVEVIO.DTM500.Library.IRegUnregister.RefreshResourceString() {
            return true;
        }
        /// <summary>
        /// Registers this view with the applet item manager
        /// </summary>
        /// <param name="clsAppletItemManager">Applet manager reference</param>
        /// <param name="Parent">Resource instance</param>
        /// <returns>General Code indicating success or failure</returns>
        DRAVEVIO.DTM500.Library.GeneralCodes DRAVEVIO.DTM500.Library.IRegUnregister.Register(DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager, DRAVEVIO.DTM500.Library.IResource Parent) {
            try {
                if (this.objDlg == null) {
                    this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                this.objDlg.AppletItemMngRef = clsAppletItemManager;
                this.objResource = Parent;
                this.objPrViewAppletItemManager = clsAppletItemManager;
                // Registers this object as a view so that the manager delivers IView calls. It
                // must come after objPrViewAppletItemManager is assigned.
                this.objPrViewAppletItemManager.fncRegisterView(this);
                return DRAVEVIO.DTM500.Library.GeneralCodes.OK;
            } catch(NullReferenceException nullEx) {
                Trace.WriteLine("Print" + nullEx.Message + nullEx.StackTrace);
                return DRAVEVIO.DTM500.Library.GeneralCodes.ERROR;
            }
        }
        /// <summary>
        /// Unregisters this view from the applet item manager
        /// </summary>
        /// <returns>General Code indicating success or failure</returns>
        DRAVEVIO.DTM500.Library.GeneralCodes DRAVEVIO.DTM500.Library.IRegUnregister.UnRegister() {
            // This throws if Register or SetAppletItemManagRef was never called, or after CloseAll
            // has cleared the manager.
            return this.objPrViewAppletItemManager.fncUnRegisterView(this);
        }
        #endregion

        #region METHOD_internal Print-Component adapt-Interface

        /// <summary>
        /// Generates the XML file from node, XML document, XSL document
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="xmlFileName">XML File Name</param>
        /// <param name="xslFileName">XSL File name</param>
        /// <returns>XML File</returns>
        public String TranformXml(String node, String xmlFileName, String xslFileName) {
            // arrList is replaced on every call, so it holds only the requested node.
            this.arrList = new ArrayList();            
            try {
                this.arrList.Add(node);
                String strTransform = String.Empty;
                // The transform only runs on the first call. Once objXmlProcess exists, later
                // calls return an empty string.
                if (this.objXmlProcess == null) {
                    // The XML pass runs before XmlProcess is built, yet the document passed in is
                    // the earlier strXmlDocument. The new text is stored only afterwards, for
                    // later constructions.
                    String strXml = SearchAndReplace(PrintConstants.NULLCHAR, true, null);
                    this.objXmlProcess = new XmlProcess(xmlFileName, xslFileName, this.arrList, this.strXmlDocument, this.intObjItemViewHandle, this.intDataSet, this.sDatabaseName, this.blnValue);
                    this.objXmlProcess.AppManagerInstance = this.objPrViewAppletItemManager;
                    this.objXmlProcess.SetDTGDlg = this.objDlg;
                    this.SXmlDocument = strXml;
                    if (this.arrList.Count > 0) {
                        if (this.objXmlProcess.clean())
                            strTransform = this.objXmlProcess.Transform();
                    }
                }
                return strTransform;
            } catch(NullReferenceException nullEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'TranformXml' and exception is: " + nullEx.Message + " : " + nullEx.StackTrace);
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets XSL string for node
        /// </summary>
        /// <param name="node">Node in XML</param>
        /// <returns>XSL Stirng</returns>
        public String GetXSLforNode(String node) {
            this.arrList = new ArrayList();
            String strReturn = String.Empty;
            try {
                this.arrList.Add(node);
                if (this.objXmlProcess == null)
                    this.objXmlProcess = new XmlProcess(this.xmlFileName, this.xslFileName, this.arrList, this.strXmlDocument, this.intObjItemViewHandle, this.intDataSet, this.sDatabaseName, this.blnValue);

                this.objXmlProcess.AppManagerInstance = this.objPrViewAppletItemManager;
                this.objXmlProcess.SetDTGDlg = this.objDlg;
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(this.xmlFileName);
                XmlNode objNode = null;

                // This relies on the root element being the third child node of the template. That
                // fits a declaration and a stylesheet instruction coming first; a different prolog
                // shifts the index.
                XmlNodeList objNodeList = xmlDocument.ChildNodes[2].ChildNodes;
                foreach (XmlNode node1 in objNodeList) {
                    // The match is case-insensitive. If several children match, the last one wins.
                    if ((String.Compare(node1.Name, node, true, CultureInfo.CurrentCulture) == 0)) {
                        objNode = node1;
                    }
                }

                if (objNode == null) {
                    System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'DTGSelctPages-GetXSLforNode' and objNode is null");
                    return String.Empty;
                }


                // The matched node must carry a "name" attribute, or a NullReferenceException ends
                // in an empty result.
                string strName = objNode.Attributes["name"].Value.ToString(CultureInfo.CurrentCulture);
                if (this.arrList.Count > 0) {
                    strReturn = this.objXmlProcess.GetXSLString(strName);
                }
                // The returned XSL text still holds '$'-delimited resource ids, and these are
                // localized here.
                return SearchAndReplace(PrintConstants.RES_SEPERATOR, false, strReturn);
            } catch(NullReferenceException nullEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'GetXSLforNode' and exception is: " + nullEx.Message + " : " + nullEx.StackTrace);
                return String.Empty;
            }
        }

        /// <summary>
        /// Validates XSL File
        /// </summary>
        /// <param name="guiVisible">GUI - default visible</param>
        /// <returns>Boolean value</returns>
        public bool ValidateXslFile(bool guiVisible) {
            try {
                if (this.objXmlProcess == null) {
                    // objMainParent must be set via SetViewRef before the first call. The manager
                    // is taken from it.
                    this.objPrViewAppletItemManager = objMainParent.objManager;
                    this.objXmlProcess = new XmlProcess(this.xmlFileName, this.xslFileName, this.arrList, this.strXmlDocument, this.intObjItemViewHandle, this.intDataSet, this.sDatabaseName, this.blnValue);
                    this.objXmlProcess.AppManagerInstance = this.objPrViewAppletItemManager;
                    this.objXmlProcess.SetDTGDlg = this.objDlg;
                    this.objXmlProcess.ResourceServer = this.objResSvr;
                    this.objXmlProcess.ResourceServerNameSpace = this.strResourceNamespace;
                    // guiVisible is stored only when XmlProcess is first created. Later calls
                    // ignore it.
                    this.blnGuiVisible = guiVisible;
                }
                return InternalValidateXslFile();
            } catch(NullReferenceException nullEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'ValidateXslFile' and exception is: " + nullEx.Message + " : " + nullEx.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Internal Valid Validate XSL File
        /// </summary>
        /// <returns>Boolean value</returns>
        internal bool InternalValidateXslFile() {
            arrList = new ArrayList();
            try {
                // If reading throws, the reader is not closed on that path.
                StreamReader reader = new StreamReader(xslFileName);
                String xslDoc = reader.ReadToEnd();
                reader.Close();
                // The option list is the comma-separated text between "Option>" and "</Option".
                // The +7 is the length of "Option>". For example, "<Option>A, B</Option>" gives
                // "A" and " B"; entries are not trimmed individually.
                int index = xslDoc.IndexOf("Option>");
                int endIndex = xslDoc.IndexOf("</Option");
                // An index of 0 counts as not found, and a file without both tags still validates
                // as true, with an empty arrList.
                if (index > 0 && endIndex > 0) {
                    xslDoc = xslDoc.Substring(index + 7, endIndex - index - 7).Trim();
                    this.objStr = xslDoc.Split(',');
                    foreach (String strValue in objStr) {
                        arrList.Add(strValue);
                    }
                }
                return true;
            } catch(NullReferenceException nullEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + nullEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            } catch(ArgumentNullException argEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + argEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            } catch(ArgumentOutOfRangeException argorEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + argorEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            } catch(FileNotFoundException fnfEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + fnfEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            } catch(DirectoryNotFoundException dnfEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + dnfEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            } catch(OutOfMemoryException oomEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + oomEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            } catch(IOException ioEx) {
                this.objDlg.DTGMessageBox("Error Ocured in Validating " + ioEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
        }

        /// <summary>
        /// Method used to show output
        /// </summary>
        public void Show() {
            try {
                if (this.objXmlProcess != null) {
                    this.objDlg.DTGErrorMsg("DTGPrint", DRAVEVIO.DTM500.Library.SeverityLevel.Status, "Starting to Process");
                    // Show always rebuilds XmlProcess with shadow values (true), and only if a
                    // process was created earlier by one of the other methods.
                    this.objXmlProcess = new XmlProcess(this.xmlFileName, this.xslFileName, this.arrList, this.strXmlDocument, this.intObjItemViewHandle, this.intDataSet, this.sDatabaseName, true);
                    this.objXmlProcess.AppManagerInstance = this.objPrViewAppletItemManager;
                    this.objXmlProcess.SetDTGDlg = this.objDlg;
                    if (this.objXmlProcess.clean()) {
                        // The resource server is attached after clean() and before Transform,
                        // since the transform localizes text.
                        this.objXmlProcess.ResourceServer = this.objResSvr;
                        this.objXmlProcess.ResourceServerNameSpace = this.strResourceNamespace;
                        this.objXmlProcess.Transform();
                    }
                }
            } catch(NullReferenceException nullEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'Show' and exception is: " + nullEx.Message + " : " + nullEx.StackTrace);
            }
        }

        /// <summary>
        /// Method used to Close all processes
        /// </summary>
        public void CloseAll() {
            Trace.WriteLine("DTGPrintView:::   Inside Closeall");
            // The manager is cleared after unregistering, so repeated calls, such as Destroy
            // followed by CloseAll, unregister only once.
            if (this.objPrViewAppletItemManager != null) {
                Trace.WriteLine("DTGPrintView:::   Unregistering");
                this.objPrViewAppletItemManager.fncUnRegisterView(this);
                this.objPrViewAppletItemManager = null;                
            }            
        }

        /// <summary>
        /// Extracts Document Variables funcition from the XML 
        /// </summary>
        /// <param name="xmlDocument">XML document</param>
        /// <param name="progID">PROGID Attribute Value</param>
        /// <param name="stdFunc">STDFunc Attrbiute Value</param>
        /// <returns>DocumentVairables String</returns>
        public static string GetFunctionFromXML(String xmlDocument, string progID, string stdFunc) {
            // Empty input gives an empty string, while a valid document with no match gives null.
            // Callers see two different "nothing" results.
            if(String.IsNullOrEmpty(xmlDocument) || String.IsNullOrEmpty(progID)) {
                return String.Empty;
            }
            // Initialize the parameter to XML document
            try {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                if (xmlDocument != null) {
                    doc.LoadXml(xmlDocument);
                    // The XPath is "//" followed by the upper-cased ProgID, so element names in
                    // the document must be upper case. stdFunc is not used.
                    String strXPath = PrintConstants.DOUBLEFORWARDSLASH + progID.ToUpper(CultureInfo.CurrentCulture);
                    //Select the nodes.
                    XmlNode objNode = doc.SelectSingleNode(strXPath);
                    if (objNode != null) {
                        return objNode.OuterXml;
                    }
                }
                return null;
            } catch(NullReferenceException nullEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'GetFunctionFromXML' and exception is: " + nullEx.Message + " : " + nullEx.StackTrace);
                return null;
            } catch(XmlException xmlEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'GetFunctionFromXML' and exception is: " + xmlEx.Message + " : " + xmlEx.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Method used to Search all the indvidual xml-stylesheet
        /// </summary>
        /// <param name="nav">Object of XPathNavigator</param>
        /// <returns>String</returns>
        private String TreeWalk(XPathNavigator nav) {
            try {
                String strReturn = String.Empty;
                // This is a depth-first search for the xml-stylesheet processing instruction, and
                // its text is returned, e.g. type="text/xsl" href="x.xsl".
                if (nav.NodeType ==
                 System.Xml.XPath.XPathNodeType.ProcessingInstruction &&
                 String.Compare(nav.LocalName, "xml-stylesheet", true, CultureInfo.CurrentCulture) == 0) {
                    strReturn = nav.Value.ToString(CultureInfo.CurrentCulture);
                } else if (String.IsNullOrEmpty(strReturn)) {
                    if (nav.HasChildren) {
                        // Move to first child
                        nav.MoveToFirstChild();
                        strReturn = TreeWalk(nav);
                        // Move back to the parent
                        nav.MoveToParent();
                    }
                    // Move to the next sibling, Recursive call and contine walking
                    if (nav.MoveToNext())
                        strReturn = TreeWalk(nav);
                }
                return strReturn;
            } catch(NullReferenceException nullEx) {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'TreeWalk' and exception is: " + nullEx.Message + " : " + nullEx.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Unregister view with AppletItem
        /// </summary>
        internal void UnregisterView() {
            // Disposing unregisters through the parent browser.
            this.Dispose();
        }

        
        /// <summary>
        /// Initialized View Reference
        /// </summary>
        /// <param name="objRef">PrintPreviewBrowser instance</param>
        internal void SetViewRef(PrintPreviewBrowser objRef) {
            this.objMainParent = objRef;
            if (this.objDlg == null) {
                this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            }
            // The dialog singleton is pointed at the browser's manager before this view registers
            // with it.
            this.objDlg.AppletItemMngRef = objRef.objManager;
            // Register MainParent as View object with AppletManager to get notifications.
            objMainParent.objManager.fncRegisterView(this);       
        }
        #endregion Print-Component adapt-METHOD_Interface

        /// <summary>
        /// Section to Dispose Print Component
        /// </summary>
        public void Dispose() {
            if (this.blnIsDisposed)
                return;

            // Set the flag to true, meaning the method was called.
            this.blnIsDisposed = true;
            // Requires SetViewRef to have been called; objMainParent is otherwise null.
            this.objMainParent.UnregisterView();
            // Call to SuppressFinalize in case GC.
            GC.SuppressFinalize(this);
        }

    }
}
