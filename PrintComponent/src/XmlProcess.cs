/*
 * Turns an XML data file into one HTML print preview by running small stylesheets cut out of a
 * single XSL file. The constructor parses the XML, either from passed text or from the file, and
 * loads the XSL as a DOM; the setters supply the resource server, applet manager and dialog that
 * later steps call. Transform calls Start, which builds a stylesheet for each name in the node
 * list with GetXSLString, runs it, and fills #name# markers with object values and $id$ markers
 * with resource strings through outputString. The pages are then merged into one HTML body and
 * shown in the preview browser.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Xml.Xsl;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

using DRer = System.Diagnostics.Trace;



//******************************************************************************
// *
// * Module-File:
// *      xmlprocess.cs
// *
// * Description:
// *     The module implements the class XmlProcess, that processes the XML and 
// *    XSL file and Transforms information present in Nodes onto HTML pages.
// *
//*******************************************************************************

namespace PrintComponent
{
    /// <summary>
    /// Start replaces objXslTransform, strBuild and objWriter for every node, and outputString
    /// reads strBuild once the writer is closed, so these steps must stay in that order within each
    /// loop pass.
    /// </summary>
    internal class XmlProcess
    {
        #region "Member Variables"
        /// <summary>
        /// ArrayList of SVDObjects to be Converted
        /// </summary>
        private ArrayList arrNodList = null;

        #region "Member Variables"
        /// <summary>
        /// Current Index
        /// </summary>
        private int intIndex = 0;

        /// <summary>
        /// XMLTextWriter Object
        /// </summary>
        private XmlTextWriter objWriter = null;

        /// <summary>
        /// String Builder Member
        /// </summary>
        private StringBuilder strBuild = null;

        /// <summary>
        /// XslCompiledTransform Object
        /// </summary>
        private System.Xml.Xsl.XslCompiledTransform objXslTransform = null;

        /// <summary>
        /// XML Document Object
        /// </summary>
        private XPathDocument objXPathDocument = null;

        /// <summary>
        /// XMLDocument Object
        /// </summary>
        private XmlDocument objXmlDoc = null;

        /// <summary>
        /// XmlNamespaceManager to Manage theNameSpaces
        /// </summary>
        private XmlNamespaceManager objXmlNamespaceManager = null;

        /// <summary>
        /// ArrayList of Transformed Output Strings
        /// </summary>
        private System.Collections.ArrayList arrList;

        /// <summary>
        /// IDlg Object
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Preview Browser Member
        /// </summary>
        private PrintPreviewBrowser objPrintPrieviewBrowser;

        /// <summary>
        /// Resource Server Interface Member
        /// </summary>
        private IResourceServer objResourceServer = null;

        /// <summary>
        /// Member to hold ResourceServerName
        /// </summary>
        private string strResNameSpace;

        /// <summary>
        /// Object for PrintService
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// Handle of PrintUnit
        /// </summary>
        private int intPrintHandle;

        /// <summary>
        /// Variable to hold the Current Value source
        /// </summary>
        private int intCurrentSource;

        /// <summary>
        /// Member to hold the Database Data
        /// </summary>
        private string strDataBase;

        /// <summary>
        /// Boolean for CorrectBus
        /// </summary>
        private Boolean blnValue;

        #endregion

        #region "InternalProperties"
        /// <summary>
        /// LoadResString reads this, and Start hands it to the preview browser; while it is null,
        /// every $id$ marker is replaced by an empty string.
        /// </summary>
        internal IResourceServer ResourceServer
        {
            set
            {
                objResourceServer = value;
            }
        }

        /// <summary>
        /// If this is still null when ReadObjValue runs, ReadObjValue fills it from the data
        /// dictionary's "ResourceNameSpace" string; LoadResString passes it with every file lookup.
        /// </summary>
        internal string ResourceServerNameSpace
        {
            set
            {
                strResNameSpace = value;
            }
        }

        /// <summary>
        /// Must be set before Transform: ReadObjValue reads the data dictionary and registers
        /// object views through it, and an unset value ends in its NullReferenceException handler,
        /// which makes that marker disappear from the page.
        /// </summary>
        internal IAppletItemManager AppManagerInstance
        {
            set
            {
                objAppManager = value;
            }
        }

        /// <summary>
        /// Must be set before Transform, because the missing-file message and every error handler
        /// in Transform and Start report through this dialog.
        /// </summary>
        internal IDlg SetDTGDlg
        {
            set
            {
                objDlg = value;
            }
        }

        #endregion

        #endregion

        #region " Constructor"

        /// <summary>
        /// Constructor for the class XmlProcess.
        /// </summary>
        public XmlProcess(
            String xmlFile,
            String xslFile,
            ArrayList nodes,
            string strXmlText,
            int iHandle,
            int iSource,
            string sDataBase,
            Boolean bValue
            )
        {
            // Each listed exception is only written to the trace, so a failure leaves the later
            // fields null and the object is still created; Start then fails on the missing parts
            // and reports it.
            try
            {
                objPrintPrieviewBrowser = new PrintPreviewBrowser();
                intPrintHandle = iHandle;
                intCurrentSource = iSource;
                strDataBase = sDataBase;
                blnValue = bValue;

                strXmlFileName = xmlFile;
                strXslFileName = xslFile;
                arrNodList = nodes;
                // With no text given, the XML file is loaded and serialized back with OuterXml, so
                // both cases continue from a string.
                if (strXmlText == null)
                {
                    XmlDocument xmlDocTemp = new XmlDocument();
                    // A null resolver keeps the load from fetching any external DTD or entity; the
                    // XSL load below does the same.
                    xmlDocTemp.XmlResolver = null;
                    xmlDocTemp.Load(strXmlFileName);
                    strXmlText = xmlDocTemp.OuterXml;
                }
                // The text is encoded as ASCII before parsing, so any character above 127 reaches
                // the XPathDocument as '?'.
                MemoryStream oRead = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(strXmlText));
                TextReader tr = new StreamReader(oRead);
                objXPathDocument = new XPathDocument(tr);

                // The XSL file is kept as a DOM rather than compiled, since GetXSLString and
                // CheckForInternalNodes pick templates out of it by comment and by match
                // attribute.
                objXmlDoc = new XmlDocument();
                objXmlDoc.XmlResolver = null;
                objXmlDoc.Load(xslFile);
                objXmlNamespaceManager = new XmlNamespaceManager(objXmlDoc.NameTable);
                // Prefix "a" is bound to the XSLT namespace so the XPath queries //a:stylesheet
                // and //a:template can find the XSL elements.
                objXmlNamespaceManager.AddNamespace("a", "http://www.w3.org/1999/XSL/Transform");
            }
            catch (NullReferenceException e)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + e.Message + " : " + e.StackTrace);
            }
            catch (XmlException XmlE)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + XmlE.Message + " : " + XmlE.StackTrace);
            }
            catch (ArgumentNullException ANEException)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' andexception is: " + ANEException.Message + " : " + ANEException.StackTrace);
            }
            catch (ArgumentOutOfRangeException Aore)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + Aore.Message + " : " + Aore.StackTrace);
            }
            catch (FileNotFoundException FNFException)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + FNFException.Message + " : " + FNFException.StackTrace);
            }
            catch (DirectoryNotFoundException DNFException)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + DNFException.Message + " : " + DNFException.StackTrace);

            }
            catch (OutOfMemoryException OutOfMEMException)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + OutOfMEMException.Message + " : " + OutOfMEMException.StackTrace);
            }
            catch (IOException IOEXception)
            {
                DRer.WriteLine("DTM500: Print-Component Method is  'xmlProcess-Constructor' and exception is: " + IOEXception.Message + " : " + IOEXception.StackTrace);
            }
        }
        #endregion
        #region "FileProperties"

        private String strXmlFileName = String.Empty;
        private String strXslFileName = String.Empty;
        #endregion
        #region " Methods"
        /// <summary>
        /// Returns the merged HTML body from Start, or an empty string when a file is missing or an
        /// error is reported.
        /// </summary>
        internal string Transform()
        {
            string str = String.Empty;
            try
            {
                // Both paths must exist on disk; the XML path is checked even when the constructor
                // parsed passed-in text.
                if (File.Exists(strXmlFileName) && File.Exists(strXslFileName))
                {
                    str = Start();
                }
                else
                {
                    objDlg.DTGMessageBox("Either XML or XSL file does not Exist.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint");
                }
            }
            catch (NullReferenceException e)
            {
                // Errors that escape Start are shown in a message box, and the method returns the
                // empty string.
                objDlg.DTGMessageBox("Application Exited with Error: " + e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint");
            }
            catch (FileNotFoundException FNFException)
            {
                objDlg.DTGMessageBox("Application Exited with Error: " + FNFException.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint");
            }
            catch (DirectoryNotFoundException DNFException)
            {
                objDlg.DTGMessageBox("Application Exited with Error: " + DNFException.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint");
            }
            catch (IOException IOEXception)
            {
                objDlg.DTGMessageBox("Application Exited with Error: " + IOEXception.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint");
            }

            return str;
        }


        /// <summary>
        /// This method returns the XSLString from the xsl file based on the node intex passed
        /// </summary>
        /// <param name="str">Index of the node in the object</param>
        /// <returns>String of the Xsl</returns>
        internal string GetXSLString(string str)
        {
            // Only direct children of the stylesheet element are scanned. A comment whose trimmed
            // text equals str, ignoring case, selects the node after it and stops the scan; any
            // earlier comment containing "option" selects the node after it as the option block,
            // and the last such comment wins. Example: children <!--Options-->, T1, <!--Page1-->,
            // T2 with str "page1" give option T1 and page T2.
            XmlNode objStylesheetNode = objXmlDoc.SelectSingleNode("//a:stylesheet", objXmlNamespaceManager);
            XmlNode objNode = null;
            XmlNode objNodeOption = null;
            foreach (XmlNode obj in objStylesheetNode.ChildNodes)
            {
                if (obj.NodeType == XmlNodeType.Comment)
                {
                    if (string.Compare(obj.Value.Trim(), str.Trim(), true, CultureInfo.CurrentCulture) == 0)
                    {
                        objNode = obj.NextSibling;
                        break;
                    }
                    else if (obj.Value.Trim().ToLower(CultureInfo.CurrentCulture).Contains("option"))
                    {
                        objNodeOption = obj.NextSibling;
                    }
                }
            }
            string xslString = null;
            // Both a page node and an option node are required; otherwise null is returned, and
            // Start's ASCII encoding of it throws ArgumentNullException, which ends the whole run
            // in Start's handler.
            if (objNode != null && objNodeOption != null)
            {
                // The assembled stylesheet is a new root with HTML output, then the option block
                // and the page node, then each template the page applies (added by
                // CheckForInternalNodes), and finally the closing tag.
                xslString = "<xsl:stylesheet version = '2.0'\nxmlns:xsl='http://www.w3.org/1999/XSL/Transform'\n><xsl:output method =\"html\"\n/>" + objNodeOption.OuterXml + objNode.OuterXml;
                CheckForInternalNodes(ref xslString, objNode);
                xslString += "\n</xsl:stylesheet>";
            }

            return xslString;
        }

        /// <summary>
        /// This method Starts the Transformation
        /// </summary>
        private string Start()
        {
            string retResult = string.Empty;
            try
            {
                // The list holds one output string per node name; it is rebuilt on each call, and
                // AddString(true, …) also reads from it.
                arrList = new ArrayList(arrNodList.Count + 1);
                foreach (string objNode in arrNodList)
                {
                    // A fresh transform, builder and writer for each node keep each page's output
                    // separate; the writer is closed before outputString reads strBuild, so all
                    // output has been flushed into it.
                    objXslTransform = new System.Xml.Xsl.XslCompiledTransform();
                    strBuild = new StringBuilder();
                    objWriter = new XmlTextWriter(new StringWriter(strBuild, CultureInfo.CurrentCulture));
                    // Each list entry is the text of a comment in the XSL file that marks one page
                    // template.
                    string xslString = GetXSLString(objNode);
                    MemoryStream memoryStreamObj = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(xslString));
                    XmlTextReader objReader = new XmlTextReader(memoryStreamObj);
                    objReader.XmlResolver = null;
                    // These settings enable the XSLT document() function and embedded script
                    // blocks, and the null resolver passed to Load resolves no external resources.
                    XsltSettings objSettings = new XsltSettings(true, true);
                    objXslTransform.Load(objReader, objSettings, null);
                    XmlWriterSettings objXmlWriterSettings = objXslTransform.OutputSettings.Clone();
                    objXmlWriterSettings.CheckCharacters = false;
                    // Every page runs against the same parsed XML document.
                    objXslTransform.Transform(objXPathDocument, null, objWriter);
                    objWriter.Close();
                    // outputString fills the markers before the page is stored; a failed fill
                    // stores null, which makes the merge below throw into the
                    // NullReferenceException handler.
                    arrList.Add(outputString());
                }
                IEnumerator enumerator = arrList.GetEnumerator();
                int currentCount = 0;
                StringBuilder joinedPages = new StringBuilder();
                // itemCount is the index of the last page, the only later page that keeps its
                // closing tags.
                int itemCount = arrList.Count - 1;
                while (enumerator.MoveNext())
                {
                    string strItem = string.Empty;
                    strItem = enumerator.Current.ToString();
                    // The first page keeps everything up to its body content. Later pages are cut
                    // to the text after the first "body" plus five characters, which skips
                    // "body>". All but the last lose "</body></html>". Example with three pages:
                    // "<html><head/><body>A</body></html>", "…<body>B</body></html>" and
                    // "…<body>C</body></html>" join to "<html><head/><body>ABC</body></html>". The
                    // closing text must match "</body></html>" exactly to be removed.
                    if (currentCount == 0)
                        strItem = strItem.Replace("</body></html>", string.Empty);
                    else
                    {
                        int index = strItem.IndexOf("body");
                        strItem = strItem.Substring(index + 5);
                        if (currentCount != itemCount)
                            strItem = strItem.Replace("</body></html>", string.Empty);
                    }
                    joinedPages.Append(strItem);
                    currentCount = currentCount + 1;
                }
                // The browser needs the resource server before it is shown.
                this.objPrintPrieviewBrowser.ResourceServer = objResourceServer;
                this.ResourceServerNameSpace = this.strResNameSpace;
                // The preview gets the merged pages with the doctype and meta tag added, while the
                // caller gets the merged pages without them.
                string strInit = AddString(false, joinedPages.ToString());
                string str = AddString(true, null);
                this.objPrintPrieviewBrowser.docString = strInit;
                this.objPrintPrieviewBrowser.ShowInTaskbar = false;
                this.objPrintPrieviewBrowser.showBrowser();
                retResult = joinedPages.ToString();
            }
            catch (NullReferenceException e)
            {
                // Any listed failure in the loop or the merge abandons all pages: the error goes
                // to the dialog's error log, the preview is not shown and an empty string is
                // returned.
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + e.Message + e.StackTrace);
            }
            catch (ArgumentNullException e)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + e.Message + e.StackTrace);
            }
            catch (ArgumentOutOfRangeException ARGOORException)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + ARGOORException.Message + ARGOORException.StackTrace);
            }
            catch (FileNotFoundException FileNotFoundException)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + FileNotFoundException.Message + FileNotFoundException.StackTrace);
            }
            catch (DirectoryNotFoundException DIRNFoundException)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + DIRNFoundException.Message + DIRNFoundException.StackTrace);
            }
            catch (OutOfMemoryException OutOfMEMException)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + OutOfMEMException.Message + OutOfMEMException.StackTrace);
            }
            catch (IOException IOException)
            {
                objDlg.DTGErrorMsg("DTGPrint-XMlProcess", SeverityLevel.Error, "Error Ocured in Start " + IOException.Message + IOException.StackTrace);
            }
            return retResult;
        }

        /// <summary>
        /// Searches the transformed string for Variables and replaces it with evaluated values
        /// </summary>
        /// <param name="cDataSepr">Separator Charcter</param>
        /// <param name="strRawData">Full String</param>
        /// <returns>Evaluated String</returns>
        private String SearchAndReplace(Char cDataSepr, String strRawData)
        {
            try
            {
                String resultString = String.Empty;
                String strObjValue = String.Empty;

                //Workaround to marksymbol CDATA samples.

                strRawData = strRawData.Replace("&amp;amp;&amp;amp;", "&&");
                // Splitting on the separator puts the text between each pair of separators at the
                // odd indexes, and Length / 2 counts those pairs. Example with '$': "a$IDS_X$b"
                // gives ["a","IDS_X","b"], one pair, and index 1 becomes the resource text for
                // IDS_X. The separators are dropped when the pieces are joined again.
                String[] stringSplit = strRawData.Split(cDataSepr);
                int len = stringSplit.Length / 2;
                for (int i = 0; i < len; i++)
                {
                    String strMarkerSymbol = String.Empty;
                    strMarkerSymbol = stringSplit[(i * 2) + 1].Replace(cDataSepr, ' ');
                    strObjValue = LoadResString(strMarkerSymbol);
                    stringSplit[(i * 2) + 1] = strObjValue;
                }
                StringBuilder stringbuild = new StringBuilder(resultString);
                foreach (String strSingle in stringSplit)
                {
                    stringbuild.Append(strSingle);
                }
                resultString = stringbuild.ToString();

                return resultString;
            }
            catch (NullReferenceException e)
            {
                // A NullReferenceException is traced and null is returned, so outputString passes
                // null on for that page.
                Trace.WriteLine("Print" + e.Message + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Loads the Resource Strmg for sId
        /// </summary>
        /// <param name="sId">Resource Id</param>
        /// <returns>returns the Resource String</returns>
        private string LoadResString(string sId)
        {
            if (objResourceServer == null)
                return string.Empty;

            // The namespaced file lookup is tried first; a result equal to the id counts as not
            // found, and the server's general string lookup is used instead.
            string resString = sId;
            resString = objResourceServer.GetStringFromFile(sId, strResNameSpace).ToString();
            if (resString.Equals(sId))
                resString = objResourceServer.GetString(sId);
            return resString;
        }


        /// <summary>
        /// Function to Search and Replace the Special XML symbols
        /// </summary>
        /// <param name="Objname">Object String </param>
        /// <param name="oldValue">Bad Character</param>
        /// <param name="newValue">Replaceing Charcter</param>
        private static void sar(ref string Objname, string oldValue, string newValue)
        {
            // Unlike PrintHelper.ReplaceEntity, there is no null check here, so a null Objname
            // throws.
            Objname = Objname.Replace(oldValue, newValue);
        }


        /// <summary>
        /// Adds Default string for final Display.
        /// </summary>
        /// <param name="Default">Adds Default Values if True.</param>
        /// <param name="OriginalString">Orignal Transformation string. for Default false</param>
        /// <returns>Color Coded String for Output</returns>
        private string AddString(Boolean Default, string OriginalString)
        {

            // The HTML 4.01 strict doctype is put in front of the chosen text: the stored page at
            // intIndex when Default is true, otherwise OriginalString. intIndex is never changed
            // in this class, so the Default case uses the first page.
            string docTypeString = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\" \"http://www.w3.org/TR/html4/strict.dtd\">";
            if (Default)
                docTypeString += arrList[intIndex].ToString();
            else
                docTypeString += OriginalString;

            // Each exact lowercase "<head>" gets a us-ascii meta tag right after it; a head tag
            // with attributes or in other case is left alone, and a page without one gets no meta
            // tag.
            docTypeString = docTypeString.Replace("<head>", "<head><meta http-equiv=\"Content-Type\" CONTENT=\"text/html; charset=us-ascii\">");
            return docTypeString;
        }

        private void CheckForInternalNodes(ref string xslString, XmlNode absNode)
        {
            if (absNode != null)
            {
                foreach (XmlNode obj in absNode.ChildNodes)
                {
                    if (obj.ChildNodes.Count > 0)
                        CheckForInternalNodes(ref xslString, obj);
                    if (obj.LocalName == "apply-templates" && obj.Attributes.Count > 0)
                    {
                        // Only the first attribute is read, so the select attribute must come
                        // first on apply-templates; one without attributes has no template to add.
                        XmlNode objNode = objXmlDoc.SelectSingleNode("//a:template[@match ='" + obj.Attributes[0].Value.Trim(' ', '/') + "']", objXmlNamespaceManager);
                        if (objNode != null)
                            xslString = xslString + objNode.OuterXml;
                    }
                }
            }
        }

        /// <summary>
        /// Method to Sort the Document in Proper Order.
        /// </summary>
        /// <returns>Formated Data</returns>
        private string outputString()
        {
            // Passing '\0' makes the first pass split on '#'. Object markers are filled before
            // resource markers because ReadObjValue wraps enum texts in '$', so the second pass
            // turns them into resource strings. A null from the first pass skips the second and is
            // returned as is.
            string retString = this.SearchAndReplaceSVDObject('\0', this.strBuild.ToString());
            if (retString != null)
                retString = SearchAndReplace('$', retString);
            return retString;
        }

        /// <summary>
        /// This Function searches the output string with the Object and Replaces with the Value that it is holding
        /// </summary>
        /// <param name="cDataSepr"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        private String SearchAndReplaceSVDObject(Char cDataSepr, String s)
        {
            try
            {
                String resultString = String.Empty;
                int iObjvalue = -5;
                String strObjValue = String.Empty;
                String tempString = String.Empty;
                tempString = s;
                tempString = tempString.Replace("&amp;&amp;", "&&");
                String[] stringSplit;
                // '\0' stands for the default separator '#'; any other character is used as given.
                if (cDataSepr == '\0')
                    stringSplit = tempString.Split('#');
                else
                    stringSplit = tempString.Split(cDataSepr);
                // As in SearchAndReplace, each odd index holds a name between two separators.
                // Example: "Tag #DEVICEID# ok" splits into ["Tag ","DEVICEID"," ok"], and index 1
                // is replaced by the value ReadObjValue returns.
                int len = stringSplit.Length / 2;
                for (int i = 0; i < len; i++)
                {
                    //CurrentObjectName
                    String tobjName = string.Empty;
                    int indexValue = (i * 2) + 1;
                    if (cDataSepr == '\0')
                        tobjName = stringSplit[indexValue].Replace('#', ' ');
                    else
                        tobjName = stringSplit[indexValue].Replace(cDataSepr, ' ');
                    // The true flag makes ReadObjValue trim the name; a null result is stored and
                    // the join below appends it as nothing, so that marker disappears.
                    strObjValue = ReadObjValue(tobjName, true, ref iObjvalue);
                    stringSplit[indexValue] = strObjValue;
                }
                StringBuilder tempBuild = new StringBuilder(resultString);
                foreach (String strSingle in stringSplit)
                {
                    tempBuild.Append(strSingle);
                }
                resultString = tempBuild.ToString();

                return resultString;
            }

            catch (NullReferenceException e)
            {
                // Failures return null, which outputString passes on without running the resource
                // pass.
                Trace.WriteLine("Print" + e.Message + e.StackTrace);
                return null;
            }
            catch (ArgumentOutOfRangeException e)
            {
                Trace.WriteLine("Print" + e.Message + e.StackTrace);
                return null;
            }
        }

        //*********************************************************************
        //The Function takes Name of the Object and returns 
        //the Value stored in the Object NAME

        //Return value      :       Value of the Object

        //*******************************************************************
        // This method Reads The value of the SVDObject for the selected Variables.
        string ReadObjValue(string Objname, bool blnMitTrenn, ref int Index)
        {
            // Resolves one marker name to display text. Fixed names are filled locally or from the
            // data dictionary, and any other name is read as an object value through a temporary
            // view. Every result is HTML-escaped at the end, and a NullReferenceException yields
            // null.
            try
            {
                string sBuf = string.Empty;
                int g_hViewPrint = 0;
                GeneralCodes error = GeneralCodes.ERROR;
                DataTypeId Type = DataTypeId.INTEGER16;
                int unit = 0;
                string description = string.Empty;
                FormatId Format = FormatId.Enum;
                string sEnumName = string.Empty;
                string sObjValue = string.Empty;
                // The untrimmed name is kept as the fallback text for when the object cannot be
                // registered.
                sObjValue = Objname;
                if (blnMitTrenn)
                    Objname = Objname.Trim();
                IDDManager IDD = this.objAppManager.DDManagInst;

                // The namespace is fetched once and reused by every later LoadResString call; the
                // returned code is overwritten further down.
                if (this.strResNameSpace == null)
                    error = IDD.GetGeneralString("ResourceNameSpace", out this.strResNameSpace);

                //Variables with default Values
                switch (Objname)
                {
                    case "DATE":
                        sBuf = System.DateTime.Now.ToShortDateString();
                        break;
                    case "TIME":
                        sBuf = System.DateTime.Now.ToShortTimeString();
                        break;
                    // VALUE describes the data source: 0, 1 and 2 select three resource texts,
                    // with 1 also appending two spaces and the database text; any other source
                    // leaves the text empty.
                    case "VALUE":
                        switch (this.intCurrentSource)
                        {
                            case 0:
                                sBuf = this.LoadResString("IDS_DEFAULT_DATA");
                                break;
                            case 1:
                                sBuf = this.LoadResString("IDS_DATABASE_DATA") + @"  " + this.strDataBase;
                                break;
                            case 2:
                                sBuf = this.LoadResString("IDS_DEVICE_DATA");
                                break;
                        }
                        break;
                    case "USER":
                        sBuf = GetRegisteredOwner();
                        break;
                    case "ORGANISATION":
                        sBuf = GetRegisteredOrganization();
                        break;
                    // For these names the data dictionary's general string is used, and on any
                    // error the trimmed marker name is printed instead; DEVICETYPETEXT is looked
                    // up under the key DEVTYPETEXT.
                    case "DEFAULTTAG":
                        error = IDD.GetGeneralString("DEFAULTTAG", out sBuf);
                        if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            sBuf = Objname;
                        break;
                    case "DEVICETYPETEXT":
                        error = IDD.GetGeneralString("DEVTYPETEXT", out sBuf);
                        if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            sBuf = Objname;
                        break;
                    case "DEVICEID":
                        error = IDD.GetGeneralString("DEVICEID", out sBuf);
                        if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            sBuf = Objname;
                        break;
                    case "DEVDESCLONG":
                        error = IDD.GetGeneralString("DEVDESCLONG", out sBuf);
                        if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            sBuf = Objname;
                        break;
                    case "VENDORID":
                        error = IDD.GetGeneralString("VENDORID", out sBuf);
                        if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            sBuf = Objname;
                        break;
                    case "VENDOR":
                        error = IDD.GetGeneralString("VENDOR", out sBuf);
                        if (error != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                            sBuf = Objname;
                        break;
                    default:
                        // The name has "&amp;" turned back into "&" so it matches the object name
                        // the applet item expects.
                        PrintHelper.ReplaceEntity(ref Objname, "&amp;", "&");
                        // The view is first registered with blnValue; if that fails, it is
                        // registered again with false, and blnBackuptEnable records this so the
                        // read and the unregister use the same flag as the registration that
                        // worked.
                        error = this.objAppManager.fncRegisterViewAtAppletItem(Objname, this.blnValue, this.intPrintHandle, ref g_hViewPrint, 0, 0);
                        bool blnBackuptEnable = false;
                        //change readonly state if not avaiable online.
                        if (error != GeneralCodes.OK)
                        {
                            blnBackuptEnable = true;
                            // Register in Directbuffer if not Available
                            error = this.objAppManager.fncRegisterViewAtAppletItem(Objname, false, this.intPrintHandle, ref g_hViewPrint, 0, 0);
                        }

                        if (error == GeneralCodes.OK)
                        {
                            //Get the CurrentObject as String
                            if (blnBackuptEnable)
                                error = this.objAppManager.fncGetAsString(g_hViewPrint, ref sBuf, false);
                            else
                                error = this.objAppManager.fncGetAsString(g_hViewPrint, ref sBuf, this.blnValue);

                            // A null read returns an empty string directly, skipping the escaping
                            // at the end.
                            if (sBuf == null)
                                return string.Empty;
                            // The text is cut at the first NUL character; a NUL at index 0 leaves
                            // it unchanged, because only a positive index cuts.
                            int iend = sBuf.IndexOf('\0');
                            if (iend > 0)
                                sBuf = sBuf.Substring(0, iend);
                            if (error == GeneralCodes.OK)
                                error = IDD.GetObjectDataTypeInfo(Objname, out description,
                                                                  out Type, out unit,
                                                                  out Format, out sEnumName);
                            // Only a value read with its type info is parsed: if the read or the
                            // lookup fails, Format may still hold its starting value ENUM.
                            if (error == GeneralCodes.OK && Format == FormatId.Enum)
                            {
                                // The raw value is parsed as the enumeration key and replaced by
                                // its text wrapped in '$', which outputString's second pass looks
                                // up as a resource id. Example: raw "2" with enumeration {2:
                                // "IDS_ON"} becomes "$IDS_ON$", and then the resource text for
                                // IDS_ON.
                                Index = int.Parse(sBuf, CultureInfo.CurrentCulture);
                                sBuf = '$' + PrintHelper.sEnumValue(Index, sEnumName, this.objAppManager) + '$';
                            }

                            // Unregistering uses the same flag as the registration that worked.
                            if (blnBackuptEnable)
                                error = (GeneralCodes)this.objAppManager.fncUnRegisterViewAtAppletItem(this.intPrintHandle, g_hViewPrint, false);
                            else
                                error = (GeneralCodes)this.objAppManager.fncUnRegisterViewAtAppletItem(this.intPrintHandle, g_hViewPrint, this.blnValue);
                        }
                        else
                            sBuf = sObjValue;
                        break;
                }
                // Every other result, including date, time and fallback names, passes through
                // PrintHelper.GetCorrectValue; '$' is not escaped, so enum wrappers survive for
                // the resource pass.
                sBuf = PrintHelper.GetCorrectValue(sBuf);
                return sBuf;
            }
            catch (NullReferenceException e)
            {
                Trace.WriteLine("Print " + e.Message + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        ///	Gets the organisation name under which the windows account has been registered.
        /// </summary>
        /// <returns>this method returns an empty string because its not implemented.</returns>
        private static string GetRegisteredOrganization()
        {
            return string.Empty;
        }// end of function GetRegisteredOrganization

        /// <summary>
        ///	Gets the name of the owner under whose name windows has been registered.
        /// </summary>
        /// <returns>this method returns an empty string because its not implemented.</returns>
        private static string GetRegisteredOwner()
        {
            return string.Empty;
        }// end of function GetRegisteredOwner
        #endregion


        /// <summary>
        /// Releases only the output builder; other fields keep their values, and the result is
        /// always true.
        /// </summary>
        public bool clean()
        {
            this.strBuild = null;
            return true;
        }

    }
}
