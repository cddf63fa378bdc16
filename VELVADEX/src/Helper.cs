using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace VELVADEX
{
    #region Helper
    /// <summary>
    /// Shared static state for one view at a time. Assigning AlwaysView or AppletItemManager changes
    /// the target for every caller.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Constant for component name
        /// </summary>
        internal const string COMPONENT_NAME = "SAV - Helper class";        

        #region Internal Data Members
        private static IAlwaysView objAlwaysView;
        private static string strCurrentSequenceName;
        private static string strCurrentRecordName;
        private static IAppletItemManager objAppletItemManager;
        #endregion

        #region Public Properties
        /// <summary>
        /// Set IAlwaysView object
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            // This is write-only. Set it before any Put or Get call, because those calls
            // dereference it without checking.
            set
            {
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// Set the SequneceName
        /// </summary>
        public static string CurrentSequenceName
        {
            get
            {
                return Helper.strCurrentSequenceName;
            }
            set
            {
                Helper.strCurrentSequenceName = value;
            }
        }

        /// <summary>
        /// Set the Current Record Name
        /// </summary>
        public static string CurrentRecordName
        {
            get
            {
                return Helper.strCurrentRecordName;
            }
            set
            {
                Helper.strCurrentRecordName = value;
            }
        }

        /// <summary>
        /// Sets the IAppletItemManager object
        /// </summary>
        internal static IAppletItemManager AppletItemManager
        {
            // This is write-only. PutItemValue and GetItemBooleanValue overwrite it from the view,
            // so a value set here lasts only until one of them runs.
            set
            {
                objAppletItemManager = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Puts the value to DD object.
        /// </summary>
        /// <param name="strObjectName">Name of the DD Object.</param>
        /// <param name="value">The value to put</param>
        /// <param name="dtType">The datatype</param>
        internal static GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
        {
            int hItemHandle;
            GeneralCodes retVal;

            try
            {
                hItemHandle = -1;
                //get ItemHandle from DDSLSupport using ItemName
                objAppletItemManager = objAlwaysView.GetIAppletItemManager;
                retVal = GeneralCodes.ERROR;

                retVal = objAppletItemManager.GetItemHandle(strObjectName, out hItemHandle);
                if (GeneralCodes.OK == retVal)
                {
                    // A data type with no case here leaves retVal as the success code from the
                    // handle lookup, so nothing is written but success is still reported.
                    switch (dtType)
                    {
                        case DataType.Boolean:
                            // Values are converted with the current frame culture. A string "1,5"
                            // reads as 1.5 under a culture whose decimal separator is a comma.
                            retVal = objAppletItemManager.fncPutBooleanValue(hItemHandle, Convert.ToBoolean(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;

                        case DataType.Float:
                            retVal = objAppletItemManager.fncPutFloatValue(hItemHandle, Convert.ToSingle(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;

                        case DataType.UInt:
                            // A negative or oversized value throws OverflowException here, for
                            // example -1. Only NullReferenceException is caught below, so
                            // conversion errors reach the caller.
                            retVal = objAppletItemManager.fncPutUIntValueEx(hItemHandle, Convert.ToUInt32(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;

                        case DataType.String:
                            retVal = objAppletItemManager.fncPutStringValue(hItemHandle, Convert.ToString(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("EDPHelper", "Exception Occured in PutItemValue :" + ex.Message);
                DebugTrace.LogError("EDPHelper", "Stack Trace :" + ex.StackTrace);
                retVal = GeneralCodes.ERROR;
            }

            return retVal;
        }

        /// <summary>
        /// Get the Boolean Object Value.
        /// </summary>
        /// <param name="strObjectName">Name of the DD Object</param>
        /// <param name="shadow">Whether its a shadow read or not.</param>
        /// <param name="blnResult">True - checked / False -unchecked.</param>
        internal static GeneralCodes GetItemBooleanValue(string strObjectName, bool shadow, out bool blnResult)
        {
            int hItemHandle = -1;
            // The manager is fetched from the view, which must be set, or this throws
            // NullReferenceException. Unlike PutItemValue, nothing is caught here.
            objAppletItemManager = objAlwaysView.GetIAppletItemManager;
            
            // The out value must be set on every path, so false is the result whenever any step
            // fails.
            blnResult = false;
            GeneralCodes retVal = GeneralCodes.ERROR;            

            retVal = objAppletItemManager.GetItemHandle(strObjectName, out hItemHandle);
            if (GeneralCodes.OK == retVal)
            {
                bool actualResult = false;
                retVal = objAppletItemManager.fncGetBoolean(hItemHandle, ref actualResult, shadow);
                // blnResult is copied only on success, so a failed read never returns a partly
                // read value.
                if (GeneralCodes.OK == retVal)
                {
                    blnResult = actualResult;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the float value of the item.
        /// </summary>
        /// <param name="objectName">Name of the DD Object.</param>
        /// <param name="shadow">Is Shadow Read</param>
        /// <returns>The float value of the DD Object.</returns>
        internal static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int objHandle = -1;
            // The caller gets -1 when the handle lookup fails, because the status code is not
            // returned. A real value of -1 looks the same.
            float result = -1;

            // This uses the stored item manager without refreshing it from the view, so it needs
            // AppletItemManager to have been set, or an earlier PutItemValue or GetItemBooleanValue
            // call to have stored it.
            GeneralCodes gCode = objAppletItemManager.GetItemHandle(objectName, out objHandle);
            if (gCode == GeneralCodes.OK)
            {
                gCode = objAppletItemManager.GetFloat(objHandle, ref result, shadow);                
            }

            return result;
        }

        /// <summary>
        /// Returns the UInt32 value of the item.
        /// </summary>
        /// <param name="objectName">Name of the DD object.</param>
        /// <param name="shadow">is shadow read.</param>
        /// <returns>UInt32 value of the object.</returns>
        internal static UInt32 GetUIntObjectValue(string objectName, bool shadow)
        {
            int objHandle = -1;
            // The caller gets 0 when the handle lookup fails, so a failed read looks the same as a
            // real zero.
            UInt32 result = 0;

            GeneralCodes gCode = objAppletItemManager.GetItemHandle(objectName, out objHandle);
            if (gCode == GeneralCodes.OK)
            {
                gCode = objAppletItemManager.GetUIntEx(objHandle, ref result, shadow);               
            }

            return result;
        }

        /// <summary>
        /// Returns the string value of the item.
        /// </summary>
        /// <param name="objectName">Name of the DD Object.</param>
        /// <param name="shadow">Is Shadow Read</param>
        /// <returns>The string value of the DD Object.</returns>
        internal static string GetStringObjectValue(string objectName, bool shadow)
        {
            int objHandle = -1;
            // The caller gets an empty string when the handle lookup fails, so a failed read looks
            // the same as an empty value.
            string result = string.Empty;

            GeneralCodes gCode = objAppletItemManager.GetItemHandle(objectName, out objHandle);
            if (gCode == GeneralCodes.OK)
            {
                gCode = objAppletItemManager.fncGetString(objHandle, ref result, shadow);                
            }

            return result;
        }

        /// <summary>
        /// Returns the character array value of the item.
        /// </summary>
        /// <param name="objectName">Name of the DD Object.</param>
        /// <param name="shadow">Is Shadow Read</param>
        /// <returns>The character value of the DD Object.</returns>
        internal static string GetPCAObjectValue(string objectName, bool shadow)
        {
            int objHandle = -1;
            // The buffer holds 16 entries, and fncGetPCA may replace it through ref.
            int[] result = new int[16];

            // This uses the stored item manager without refreshing it, the same as the other value
            // getters.
            GeneralCodes gCode = objAppletItemManager.GetItemHandle(objectName, out objHandle);
            if (gCode == GeneralCodes.OK)
            {
                gCode = objAppletItemManager.fncGetPCA(objHandle, ref result, shadow);
            }
            return new string(Array.ConvertAll(result, c => (char)c)).TrimEnd('\0');
        }

        /// <summary>
        /// This is created once, when the static class is first used.
        /// </summary>
        internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        #endregion
    }
    #endregion

    /// <summary>
    /// Class To pass Sequence that is over.
    /// </summary>
    public class SequenceOverArgs : EventArgs
    {
        /// <summary>
        /// Private Variable to store the sequencName.
        /// </summary>
        private string sequencName;

        /// <summary>
        /// Name of the Sequence
        /// </summary>
        public string SequenceName
        {
            get { return sequencName; }
            set { sequencName = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sequenceName">Name fo the sequence</param>
        public SequenceOverArgs(string sequenceName)
        {
            this.SequenceName = sequenceName;
        }
    }
}
