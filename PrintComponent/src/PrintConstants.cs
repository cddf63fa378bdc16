using System;

namespace PrintComponent {
    /// <summary>
    /// DRAVEVIO: Logic - PrintConstants holds all the constants needed by the print component.
    /// </summary>
    sealed class PrintConstants {

        #region String constants

        /// <summary>
        /// Constant for Double Back Slash
        /// </summary>
        internal const string DOUBLEBACKSLASH = "\\";

        /// <summary>
        /// Constant for Double Forward Slash
        /// </summary>
        internal const string DOUBLEFORWARDSLASH = "//";
        
        /// <summary>
        /// Constant for Hyper Text Reference 
        /// </summary>
        internal const string HREF = "href";

        /// <summary>
        /// Constant for ResourceNameSpace
        /// </summary>
        internal const string RESNAMESPACE = "ResourceNameSpace";

        /// <summary>
        /// Constant for Double Amphasizes
        /// </summary>
        internal const string DOUBLEAMPHTML = "&amp;&amp;";

        /// <summary>
        /// Constant for Double &&
        /// </summary>
        internal const string DOUBLEAMP = "&&";

        /// <summary>
        /// Constant for DATE
        /// </summary>
        internal const string DATE = "DATE";

        /// <summary>
        /// Constant for TIME
        /// </summary>
        internal const string TIME = "TIME";

        /// <summary>
        /// Constant for VALUE
        /// </summary>
        internal const string VALUE = "VALUE";

        /// <summary>
        /// Constant for IDS_DATABASE_DATA string
        /// </summary>
        internal const string DB_VAL = "IDS_DATABASE_DATA";

        /// <summary>
        /// Constant for IDS_DEFAULT_DATA string
        /// </summary>
        internal const string DB_DEF = "IDS_DEFAULT_DATA";

        /// <summary>
        /// Constant for IDS_DEVICE_DATA string
        /// </summary>
        internal const string DB_DEV = "IDS_DEVICE_DATA";       

        /// <summary>
        /// Constant for USER
        /// </summary>
        internal const string USER = "USER";

        /// <summary>
        /// Constant for ORGANISATION
        /// </summary>
        internal const string ORGANISATION = "ORGANISATION";

        /// <summary>
        /// Constant for DEFAULTTAG
        /// </summary>
        internal const string DEFAULTTAG = "DEFAULTTAG";        

        /// <summary>
        /// Constant for DEVICETYPETEXT
        /// </summary>
        internal const string DEVICETYPETEXT = "DEVICETYPETEXT";

        /// <summary>
        /// Constant for DEVTYPETEXT
        /// </summary>
        internal const string DEVTYPETEXT = "DEVTYPETEXT";

        /// <summary>
        /// Constant for DEVICEID
        /// </summary>
        internal const string DEVICEID = "DEVICEID";

        /// <summary>
        /// Constant for DEVDESCLONG
        /// </summary>
        internal const string DEVDESCLONG = "DEVDESCLONG";

        /// <summary>
        /// Constant for VENDORID
        /// </summary>
        internal const string VENDORID = "VENDORID";

        /// <summary>
        /// Constant for VENDOR
        /// </summary>        
        internal const string VENDOR = "VENDOR";

        /// <summary>
        /// Constant for Select Page resource
        /// </summary>
        internal const string RES_SEL_PAGE = "DTM_PRN_SelPage";

        /// <summary>
        /// Constant for 2 Blank Spaces
        /// </summary>
        internal const string DOUBLE_SPACE = "  ";

        /// <summary>
        /// Constant for HTML &amp;
        /// </summary>
        internal const string HTML_CHAR_AMP = "&amp;";

        /// <summary>
        /// Constant for &
        /// </summary>
        internal const string CHAR_AMP = "&";

        /// <summary>
        /// Constant for .xml 
        /// </summary>
        internal const string XML_EXT_S = ".xml";

        /// <summary>
        /// Constant for .XML 
        /// </summary>
        internal const string XML_EXT_C = ".XML";

        /// <summary>
        /// Constant for _Online.xml 
        /// </summary>
        internal const string ONLINE_FILENAME = "_Online.xml";

        /// <summary>
        /// Constant for DTM_PRINTFILE 
        /// </summary>
        internal const string DTM_PRINTFILE = "PrintTemplateFile";

        /// <summary>
        /// Constant for SVD-XML path
        /// </summary>
        internal const string NAME_SVDPATH = @"XML\SVD-XML\";


        /// <summary>
        /// Constant for '$' delimiter
        /// </summary>
        internal const string RES_DELIMIT = "$";

        /// <summary>
        /// Constant for ProgID
        /// </summary>        
        internal const string PROID = @"ProgID";

        /// <summary>
        /// Constant for Standard Function
        /// </summary>
        internal const string STDFUNC = @"StdFunc";

        /// <summary>
        /// Constant for Document Variable
        /// </summary>
        internal const string VARIABLE = @"DocumentVariables";

        /// <summary>
        /// Constant for Document Name
        /// </summary>
        internal const string name_SCHEMA_FILE_DTMDOC = @"x-schema:DTMDocumentationSchema.xml";

        /// <summary>
        /// Constant for Information Name
        /// </summary>
        internal const string name_SCHEMA_FILE_DTMINFO = @"x-schema:DTMInformationSchema.xml";

        /// <summary>
        /// Constant for FDT Name
        /// </summary>
        internal const string name_SCHEMA_FILE_FDT = @"x-schema:FDTDataTypesSchema.xml";

        /// <summary>
        /// Constant for dtmdoc
        /// </summary>
        internal const string prefix_XMLNS_DTMDOC = @"dtmdoc";

        /// <summary>
        /// Constant for fdt
        /// </summary>
        internal const string prefix_XMLNS_FDT = @"fdt";

        /// <summary>
        /// Constant for dtmi
        /// </summary>
        internal const string prefix_XMLNS_DTMI = @"dtmi";

        #endregion

        #region Char constants

        /// <summary>
        /// Constant for double quote
        /// </summary>
        internal const char DOUBLEQUOTE = '\"';

        /// <summary>
        /// Constant for Null char
        /// </summary>
        internal const char NULLCHAR = '\0';

        /// <summary>
        /// Constant for Empty char
        /// </summary>
        internal const char EMPTYCHAR = ' ';

        /// <summary>
        /// Constant for Forward Slash
        /// </summary>
        internal const char FORWARDSLASH = '/';

        /// <summary>
        /// Constant for Data Seperater
        /// </summary>
        internal const char DATA_SEPERATOR = '#';

        /// <summary>
        /// Constant for Resource Seperater
        /// </summary>
        internal const char RES_SEPERATOR = '$';

        #endregion


        /// <summary>
        /// Constructs a PrintConstants instance
        /// </summary>
        private PrintConstants() { }
    }
}
