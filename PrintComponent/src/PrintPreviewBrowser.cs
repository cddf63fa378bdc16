using System;
using DRAVEVIO.DTM500.Library;

namespace PrintComponent
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class PrintPreviewBrowser : System.Windows.Forms.Form, IView, IDisposable
    {
        private IDlg objDLg;
        internal IAppletItemManager objManager;
        private GenericPrint objPrintView;

        private string strDTMDocfile = string.Empty;
        private string strWebDocText = string.Empty;
        private DTGSVItems _objSvItems;
        internal int intHandle;
        private int intCountryCodeHdl;
        private int intConnectHdl;
        private int intMenuStateConnectHdl;
        internal ConnectState enmConnectState;
        internal int intConnectMenuState;
        internal double dblCountryCode;
        private int intPrepareToReleaseHdl;
        private bool blnIsDisposed;
        private IResourceServer objResourceServer;
        private string strResNameSpace;
        private string customViewPrintFileName = null;
        public System.Windows.Forms.WebBrowser webBrowser1;
        public string PrintFileName
        {
            set { customViewPrintFileName = value;}
            get { return customViewPrintFileName; }
        }
        internal string docString { set { strWebDocText = value; } }
        internal IResourceServer ResourceServer { set { objResourceServer = value; } }
        internal string ResourceServerNameSpace { set { strResNameSpace = value; } }
        private System.ComponentModel.IContainer components = null;
        public PrintPreviewBrowser()
        {
            InitializeComponent();
        }

        internal void showBrowser()
        {
            // Setting DocumentText loads the page asynchronously; the print preview appears from
            // DocumentCompleted, not here.
            webBrowser1.DocumentText = strWebDocText;
        }

        #region IView Members

        ViewResult IView.Destroy()
        {
            if (objPrintView != null) objPrintView.CloseAll();
            objManager = null;
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (lAppletItemHandle == intCountryCodeHdl)
                {
                    // Refreshes the country code, but an open print view keeps the code it was
                    // built with, because the view is built only once in Show.
                    objManager.fncGetUIntValue(intCountryCodeHdl, ref dblCountryCode);
                }
                else if (lAppletItemHandle == intPrepareToReleaseHdl)
                {
                    System.Diagnostics.Trace.WriteLine("DTMPrintView  IView.NotifyChanged() -> intPrepareToReleaseHdl");
                    bool blnValue = false;
                    objManager.fncGetBooleanValue(this.intPrepareToReleaseHdl, ref blnValue);
                    // Only a true value closes the print view and unregisters this view;
                    // afterwards objManager is null, so a later notification ends up in the
                    // NullReferenceException handler and still reports Success.
                    if(blnValue)
                    {
                        System.Diagnostics.Trace.WriteLine("DTMPrintView  IView.NotifyChanged() -> Going to close Print.");
                        if (objPrintView != null) objPrintView.CloseAll();
                        if (this.objManager != null)
                        {
                            System.Diagnostics.Trace.WriteLine("DTGPrintView:::   Unregistering");
                            this.objManager.fncUnRegisterView((IView)this);
                            this.objManager = null;
                        }
                        System.Diagnostics.Trace.WriteLine("DTMPrintView:::   Unregistering");
                    }
                }
                
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'NotifyChanged' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                GeneralCodes enmCode = GeneralCodes.OK;

                if (objDLg == null) objDLg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                objDLg.AppletItemMngRef = clsAppletItemManager;

                this.intHandle = lViewHandle;
                objManager = clsAppletItemManager;

                IDDManager objDDMng = null;
                objDDMng = objManager.DDManagInst;

                enmCode = objManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, this.intHandle, ref this.intConnectHdl);

                if (enmCode == GeneralCodes.OK)
                {
                    // The state stays Unknown if the Connect item cannot be registered or read,
                    // which selects the offline template below.
                    this.enmConnectState = ConnectState.Unknown;
                    double dblValue = 0;

                    enmCode = objManager.fncGetUIntValue(this.intConnectHdl, ref dblValue);

                    if (enmCode == GeneralCodes.OK)
                    {
                        // The value comes back as a double and is cast through int to the enum, so
                        // a fractional value is truncated.
                        this.enmConnectState = (ConnectState)(int)dblValue;
                    }
                }

                enmCode = objManager.fncRegisterViewAtAppletItem("&&Menu_State&&Connect", false, this.intHandle, ref this.intMenuStateConnectHdl);

                if (enmCode == GeneralCodes.OK)
                {
                    double dblValue = 0;
                    enmCode = objManager.fncGetUIntValue(this.intMenuStateConnectHdl, ref dblValue);

                    if (enmCode == GeneralCodes.OK)
                    {
                        this.intConnectMenuState = (int)dblValue;
                    }
                }

                //Get the doc file location.
                int intFilehandle = 0;
                enmCode = clsAppletItemManager.fncRegisterViewAtAppletItem("&&private&&PRINT_FILE", false, this.intHandle, ref intFilehandle);
                if (enmCode == GeneralCodes.OK)
                    clsAppletItemManager.fncGetAsString(intFilehandle, ref this.strDTMDocfile, false);
                this.strDTMDocfile = strDTMDocfile.Trim();
                // Padding NUL characters are stripped after whitespace, so whitespace that comes
                // before a trailing NUL is left in place.
                this.strDTMDocfile = strDTMDocfile.Trim('\0');

                System.String strinstallationPath = objDLg.GetInstallationRoot;

                System.String helpFileName = objDLg.GetInstallationRoot + this._objSvItems.FetchHelpFileName() ;

                // A PRINT_FILE value from the applet item wins outright; the custom name, the
                // online template and the offline template are only tried when it is empty after
                // trimming.
                if (string.IsNullOrEmpty(strDTMDocfile))
                {
                    if(!string.IsNullOrEmpty(customViewPrintFileName)){
                        // The custom name sits in the help file's folder: with a help path of
                        // "C:\App\Help\x.chm" and name "p.xml", the result is "C:\App\Help\p.xml".
                        // If the help path has no backslash, LastIndexOf gives -1 and the custom
                        // name is used with no folder.
                        strDTMDocfile = helpFileName.Substring(0,helpFileName.LastIndexOf('\\') +1) + customViewPrintFileName;
                    }
                    else{
                        enmCode = objDDMng.GetGeneralFilename("PrintTemplateFile", out strDTMDocfile);

                        if (enmCode != GeneralCodes.OK)
                        {
                            objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Unable to get the locationfor the XML for Print-function");
                            // This is the only failure path that reports an error; all other
                            // registration failures leave their fields at their defaults.
                            return ViewResult.ERROR;
                        }
                        else
                        {
                            // The online template is used when connected, or when not connected
                            // but the menu state has the Connected bit set; ConnectState.Connected
                            // is 2, so this tests bit 0x2 of the menu state value.
                            if (this.enmConnectState == ConnectState.Connected || (this.enmConnectState != ConnectState.Connected && (this.intConnectMenuState & (int)ConnectState.Connected) != 0))
                            {
                                strDTMDocfile = strinstallationPath + @"XML\SVD-XML\" + strDTMDocfile;
                                // Only the first matching case is rewritten, and every occurrence
                                // of it is replaced, so "a.xml.xml" becomes
                                // "a_Online.xml_Online.xml"; an upper-case ".XML" ends up as
                                // lower-case "_Online.xml".
                                if (strDTMDocfile.Contains(".xml"))
                                    strDTMDocfile = strDTMDocfile.Replace(".xml", "_Online.xml");
                                else if (strDTMDocfile.Contains(".XML"))
                                    strDTMDocfile = strDTMDocfile.Replace(".XML", "_Online.xml");
                            }
                            else
                                strDTMDocfile = strinstallationPath + @"XML\SVD-XML\" + strDTMDocfile;
                        }
                    }
                }

                //Get the countrycode.
                enmCode = objManager.fncRegisterViewAtAppletItem("&&private&&CountryCode", false, this.intHandle, ref intCountryCodeHdl);
                if (enmCode == GeneralCodes.OK)
                {
                    dblCountryCode = 0;
                    enmCode = objManager.fncGetUIntValue(this.intCountryCodeHdl, ref dblCountryCode);
                }

                // The PreparetoRelease handle is registered last, so any NullReferenceException
                // earlier in this method leaves the handle at 0 while Success is still returned.
                enmCode = objManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease", false, this.intHandle, ref this.intPrepareToReleaseHdl);
                
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                System.Diagnostics.Trace.WriteLine("DTM500: Print-Component Method is  'SetAppletItemManager' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.Show()
        {
            // The print view is built once from the file and country code fixed at that point;
            // later calls only show it again.
            if (objPrintView == null)
            {                
                try
                {
                    objPrintView = new GenericPrint(strDTMDocfile, this.dblCountryCode);
                }
                catch (NullReferenceException ex)
                {
                    objDLg.DTGErrorMsg("Print Constrcutor   ", SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Input file is not in correct format.");
                    return ViewResult.ERROR;
                }
                catch (System.Xml.XmlException ex)
                {
                    objDLg.DTGErrorMsg("Print Constrcutor   ", SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Input file is not in correct format.");
                    return ViewResult.ERROR;
                }
                catch(ArgumentException ex)
                {
                    objDLg.DTGErrorMsg("Print Constrcutor   ", SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Input file is not in correct format.");
                    return ViewResult.ERROR;	
                }
                catch(System.IO.PathTooLongException ex)
                {
                    objDLg.DTGErrorMsg("Print Constrcutor   ", SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Input file is not in correct format.");
                    return ViewResult.ERROR;	
                }
                catch(System.IO.IOException ex)
                {
                    objDLg.DTGErrorMsg("Print Constrcutor   ", SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                    objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Input file is not in correct format.");
                    return ViewResult.ERROR;	
                }
                
                objPrintView.SetViewRef(this);
                // The print view is shown only if its XSL file validates; if validation fails the
                // view is kept anyway, and a later Show displays it without checking again.
                if (objPrintView.ValidateXslFile(true))

                {

                    objPrintView.Show();
                }
                else objDLg.DTGErrorMsg("DTMPrintView", SeverityLevel.Warning, "Unable to Validate the XML");
            }
            else
                objPrintView.Show();
            
            return ViewResult.OK;
        }
        internal void UnregisterView()
        {
            System.Diagnostics.Trace.WriteLine("DTM500: Print-Component DTMPrintView::  is  Unregistering ");
            Dispose();
        }
        #endregion

        /// <summary>
        /// This hides Form.Dispose, so it does not call Dispose(bool) and the components and base
        /// form are not released through this path.
        /// </summary>
        public void Dispose()
        {
            // The flag makes Dispose run only once; it unregisters this view and disposes the
            // print view.
            if (blnIsDisposed) return;
            blnIsDisposed = true;
            if (objManager != null) objManager.fncUnRegisterView((IView)this);
            objManager = null;
            if (objPrintView != null) objPrintView.Dispose();
            System.GC.SuppressFinalize(this);
        }
        private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // Every completed navigation opens the print preview dialog, including the navigation
            // that setting DocumentText in showBrowser starts.
            webBrowser1.BringToFront();
            webBrowser1.ShowPrintPreviewDialog();
        }

        internal enum ConnectState
        {
            Disconnected = 0,
            Connecting,
            Connected,
            Disconnecting,
            Disconnected_Disturbed,
            Unknown
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(600, 1000);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(600, 1000);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // PrintPreviewBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 862);
            this.Controls.Add(this.webBrowser1);
            this.Name = "PrintPreviewBrowser";
            this.Text = "PrintPreviewBrowser";
            this.ResumeLayout(false);

        }
    }
}
