/*
 * Small static string helpers for print output: a replace that leaves null untouched, HTML
 * escaping of evaluated values, and a lookup of an integer's enumeration text through the applet
 * manager's data dictionary.
 */
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;


namespace PrintComponent
{
    sealed class PrintHelper
    {

        private PrintHelper()
        {
        }


        internal static void ReplaceEntity(ref string Objname, string oldValue, string newValue)
        {
            if (Objname != null)
                Objname = Objname.Replace(oldValue, newValue);
        }

        /// <summary>
        /// Escapes through ReplaceEntity with "&amp;" first, so the ampersands of entities added
        /// later are not escaped again; for example "a&lt;b" becomes "a&amp;lt;b", not
        /// "a&amp;amp;lt;b".
        /// </summary>
        internal static string GetCorrectValue(string sValue)
        {
            //convert the html_mask chars in evaluated string to correct prefix			
            ReplaceEntity(ref sValue, "&", "&amp;");
            ReplaceEntity(ref sValue, "<", "&lt;");
            ReplaceEntity(ref sValue, ">", "&gt;");
            ReplaceEntity(ref sValue, "'", "&#39;");
            ReplaceEntity(ref sValue, "\"", "&quot;");
            ReplaceEntity(ref sValue, "°", "&#176;");
            return sValue;
        }

        internal static string sEnumValue(int iObjValue, string sEnumName, IAppletItemManager objAppManager)
        {
            if (string.IsNullOrEmpty(sEnumName))
                return string.Empty;

            string sDLLName;
            Dictionary<int, string> dcEnum;
            // An empty enumeration name, a non-OK code or a value missing from the table all give
            // an empty string.
            GeneralCodes iRetVal = objAppManager.DDManagInst.GetEnumerationData(sEnumName, out sDLLName, out dcEnum);
            if (iRetVal != GeneralCodes.OK)
                return string.Empty;

            if (dcEnum.ContainsKey(iObjValue))
                return dcEnum[iObjValue];

            return string.Empty;
        }
    }
}
