/*
 * Provides static helpers that read and write device items through the applet item manager, build
 * a navigation tree from menu data, and turn raw device values (temperatures, bit flags, packed
 * graph values, pressures) into display values. Item access always starts from the static
 * ObjAlwaysView: each item helper fetches GetIAppletItemManager into the shared
 * _objAppletItemManager field, resolves the item name to a handle and only then reads or writes,
 * returning the first status that is not OK. ObjAlwaysView, and ObjSvItems for tree building, must
 * be assigned before these helpers run. GetUIntValue returns ERROR for a null view, FillTree and
 * PutItemValue catch and log NullReferenceException, and the other item helpers let it reach the
 * caller. DiagTrendCycleTimeArgs is a separate EventArgs that carries a short cycle time.
 */
#region Namespaces

using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

#endregion

namespace VELVADEX
{
	/// <summary>
	/// EDP300Helper.
	/// </summary>
	public sealed class EDP300Helper
	{
        /// <summary>
        /// Linear is the only member and therefore has the value 0, so
        /// CheckBoltPositionAvailability treats only an actuator type reading of 0 as linear.
        /// </summary>
        private enum ActuatorType
        {
            Linear,
        }

        /// <summary>
        /// The member values are explicit, not sequential, so a number cast to PressureUnits hits a
        /// case in ConvertPercentageToPressureValue or GetPressureUnitText only when it is 6, 7, 12
        /// or 237; any other number gives 0 or an empty string.
        /// </summary>
        internal enum PressureUnits
        {
            Psi        = 6,
            bar        = 7,
            KPa        = 12,
            MPa        = 237,
        }

        /// <summary>
        /// The values are fixed from 0 to 5, so a stored or transferred result number keeps its
        /// meaning even if members are reordered.
        /// </summary>
        internal enum ValveHealthTestResult
        {
            NotSelected = 0,
            NotStarted = 1,
            Finished = 2,
            Passed = 3,
            Failed = 4,
            Aborted = 5,
        }

		#region Item Names
		// The items Operate follows: the frame's private items and the cyclic values it converts.
		internal const string CONNECT = "&&private&&Connect";
		/// <summary>
		/// FDT_LOCK uses the &amp;&amp;private_Fdt&amp;&amp; marker while its neighbours use
		/// &amp;&amp;private&amp;&amp;, so copy the exact prefix when adding a related name.
		/// </summary>
		internal const string FDT_LOCK = "&&private_Fdt&&Locked";
		internal const string FDT_PREPARETORELEASE = "&&private&&PreparetoRelease";
		internal const string FDT_PREPARETORELEASECOMM = "&&private&&PreparetoReleaseComm";
		/// <summary>
		/// These CYCLIC_ names alias the library's Constants and follow whatever it defines;
		/// CYCLIC_ELECTRONIC_TEMP is the only literal among them.
		/// </summary>
		internal const string CYCLIC_SETPOINT = Constants.SVD_COORDINATOR_SETPOINTBLKOUT;
		internal const string CYCLIC_SETPOINT_MA = Constants.SVD_COORDINATOR_SETPOINTBLKOUT_MA;
		internal const string CYCLIC_SET_VALUE = Constants.SVD_CURRENTIN_VALUE;
		internal const string CYCLIC_SET_VALUE_PERCENT = Constants.SVD_CURRENTIN_VALUE_PERCNT;
		internal const string CYCLIC_ELECTRONIC_TEMP = "electronicTemperature";
		internal const string CYCLIC_ELECTRONIC_UNIT = Constants.SVD_ENGINEERINGTEMPERATUREUNITS;
		#endregion

		#region Private and Static Variables

		/// <summary>
		/// Every item helper overwrites this from ObjAlwaysView.GetIAppletItemManager before using
		/// it, so it is never read with a value left over from an earlier call of the same helper;
		/// being static, it is shared by all callers.
		/// </summary>
		private static IAppletItemManager _objAppletItemManager;

		//Instance of IAlwaysView member
		public static IAlwaysView ObjAlwaysView;
        /// <summary>
        /// Declare IDlg. It holds reference to IDlgInitialize interface in "this.BaseSupportInit" function.
        /// </summary>
        public static IDlg ObjDlg;
        //Instance of DTGSVitems member
        public static DTGSVItems ObjSvItems;
        #endregion


        #region Constructor
        /// <summary>
        /// Default constructor. Class has only static members, so constructor is private.
        /// </summary>
        EDP300Helper()
        {
            //No statements.
        }
        #endregion

		#region "Private Methods"

		/// <summary>
		/// FillTree: Insertion of data in Tree
		/// </summary>
		/// <param name="objTnode">objTnode</param>
		/// <param name="strParam">Parameter</param>
		/// <param name="sFunc">Function</param>
		static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
		{
			// Fills objTnode recursively from the menu data for strParam. The Sections entry is a
			// comma list of names: names that ObjSvItems.CheckForMenuItem reports as menus become
			// nodes tagged with their own name and are filled in turn, and the other names become
			// leaves. A missing Sections or FunctionName entry, or a null ObjSvItems or
			// ObjAlwaysView, throws NullReferenceException, which is logged, and the nodes already
			// added stay in place.
			try
			{
				Hashtable objHashTable = ObjSvItems.GetNormalMenuData(strParam);
				string strMenuDetails = objHashTable["Sections"].ToString();
				//To provide UI navigation. Important, otherwise Right Pane HELP would not work.
				sFunc = objHashTable["FunctionName"].ToString();
                // Split keeps empty entries, e.g. "A,,B, " gives "A", "", "B" and " ", and the
                // IsNullOrEmpty(Trim()) test below skips the blank ones. The entries themselves
                // are not trimmed, so " B" reaches CheckForMenuItem and LoadResString with its
                // leading space.
                string[] strValues = strMenuDetails.Trim().Split(new char[] { ',' });

               //UI namespace / classname is present in mdfserver.XML, lets only take classname from it.
                if (!string.IsNullOrEmpty( sFunc.Trim()))
                {
                    // Keeps only the text after the last dot: "Ns.Sub.PageClass" becomes
                    // "PageClass". With no dot, LastIndexOf returns -1 and Substring(0) keeps the
                    // whole string; the untrimmed string is used, so surrounding spaces remain.
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') +1);
                }

				RadTreeNode objTreenode;
				string strTemp;

				foreach (string strText in strValues)
				{
					if (!string.IsNullOrEmpty(strText.Trim()))
					{
						if (!ObjSvItems.CheckForMenuItem(strText))
						{
							// A leaf copies objTnode.Tag as it stands now; inside a submenu that
							// is the submenu name, which is assigned before the recursive call.
							objTreenode = new RadTreeNode
                                          {
                                              Text = ObjAlwaysView.LoadResString(strText),
                                              Tag = objTnode.Tag,
                                          };

						    objTnode.Nodes.Add(objTreenode);
						}
						else
						{
							objTreenode = new RadTreeNode(ObjAlwaysView.LoadResString(strText));
							strTemp = string.Empty;
							// The Tag must be set before recursing so that leaves created in the
							// recursive call copy this submenu name; the function name the
							// recursion returns in strTemp is discarded.
							objTreenode.Tag = strText;
							FillTree(objTreenode, strText, ref strTemp);
							objTnode.Nodes.Add(objTreenode);
						}
					}
				}
			}
			catch (NullReferenceException exception)
			{
			    // Only NullReferenceException is caught, and it is logged under the component name
			    // FEXHelper; any other exception from the menu data or the tree control reaches
			    // the caller.
			    DebugTrace.LogError("FEXHelper", "Exception Occured in FillTree :" + exception.Message);
                DebugTrace.LogError("FEXHelper", "Stack Trace :" + exception.StackTrace);
                
			}
		}

		#endregion

		#region "Internal Methods"

		/// <summary>
		/// To read mdf Xml to get device specific tree.
		/// </summary>
		/// <param name="radTreeView"></param>
		/// <param name="rootName"></param>
        internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
		{
			// A null tree or an empty rootName returns with the tree unchanged, before
			// ObjAlwaysView is touched.
			if (radTreeView == null)
			{
				return;
			}
			//MDF File data
			if (string.IsNullOrEmpty(rootName))
			{
				return;
			}

			// The root is filled first and its Tag is set afterwards to the class-name part that
			// FillTree returned through sFunc. The finished subtree is then added to the control
			// in one Add call.
			RadTreeNode objTnode = new RadTreeNode(ObjAlwaysView.LoadResString(rootName));
			string sFunc = string.Empty;
			FillTree(objTnode, rootName, ref sFunc);
			objTnode.Tag = sFunc;
			radTreeView.Nodes.Add(objTnode);
		}


		/// <summary>
		/// Returns the boolean value of itemname
		/// </summary>
		/// <param name="strObjectName">Name of the item</param>
		/// <param name="shadow">Shadow.</param>
		/// <param name="blnResult">boolen value of the item</param>
		/// <returns>GeneralCode value</returns>
        internal static GeneralCodes GetItemBooleanValue(string strObjectName, bool shadow, out bool blnResult)
        {
            // Reads in two steps: resolve the handle, then read with the shadow flag. blnResult
            // stays false unless both steps return OK, so the returned code is the only way to
            // tell a stored false from a failed read.
            _objAppletItemManager = ObjAlwaysView.GetIAppletItemManager;
			blnResult = false;
			int objectHandle;
			GeneralCodes operationStatus;
			operationStatus = _objAppletItemManager.GetItemHandle(strObjectName, out objectHandle);
			if (GeneralCodes.OK == operationStatus)
			{
				bool boolValue = false;
				operationStatus = _objAppletItemManager.fncGetBoolean(objectHandle, ref boolValue, shadow);
				if (GeneralCodes.OK == operationStatus)
				{
					blnResult = boolValue;
				}
			}
			return operationStatus;
		}

		/// <summary>
		/// Returns the float value of itemname
		/// </summary>
		/// <param name="strObjectName">Name of the item</param>
		/// <param name="fltResult">float value of the item</param>
		/// <returns>GeneralCode value</returns>
		internal static GeneralCodes GetItemFloatValue(string strObjectName, bool shadow, out float fltResult)
		{
			_objAppletItemManager = ObjAlwaysView.GetIAppletItemManager;
            // As with the boolean read, a failed lookup or read leaves 0, which only the returned
            // status distinguishes from a stored 0.
            fltResult = 0.00f;
			int objectHandle;
			GeneralCodes operationStatus;
			operationStatus = _objAppletItemManager.GetItemHandle(strObjectName, out objectHandle);
			if (GeneralCodes.OK == operationStatus)
			{
				float floatValue = 0.00f;
				operationStatus = _objAppletItemManager.GetFloat(objectHandle, ref floatValue, shadow);
				if (GeneralCodes.OK == operationStatus)
				{
					fltResult = floatValue;
				}
			}
			return operationStatus;
			
		}

		/// <summary>
		/// Returns the string value of itemname
		/// </summary>
		/// <param name="strObjectName">Name of the item</param>
		/// <param name="strResult">string value of the item</param>
		/// <returns>GeneralCode value</returns>
		internal static GeneralCodes GetItemStringValue(string strObjectName, bool shadow, out string strResult)
		{
			_objAppletItemManager = ObjAlwaysView.GetIAppletItemManager;
            // On failure strResult is the empty string, never null, so callers must check the
            // status and not the text.
            strResult = string.Empty;
			int objectHandle;
			GeneralCodes operationStatus;
			operationStatus = _objAppletItemManager.GetItemHandle(strObjectName, out objectHandle);
			if (GeneralCodes.OK == operationStatus)
			{
				string stringValue = string.Empty;
				operationStatus = _objAppletItemManager.fncGetString(objectHandle, ref stringValue, shadow);
				if (GeneralCodes.OK == operationStatus)
				{
					strResult = stringValue;
				}
			}
			return operationStatus;
		}

		/// <summary>
		/// Returns the UInt value of itemname
		/// </summary>
		/// <param name="objectName">Name of the item</param>
		/// <param name="value">UInt value of the item</param>
		/// <param name="shadow">Shadow param</param>
		/// <returns>GeneralCode value</returns>
        internal static GeneralCodes GetUIntValue(string objectName, bool shadow, out uint value)
		{
			// value is cleared before the null check, so an ERROR for a missing view always comes
			// with 0.
			value = 0;
			if (null == ObjAlwaysView)
			{
                return GeneralCodes.ERROR;
			}
			_objAppletItemManager = ObjAlwaysView.GetIAppletItemManager;
			int objectHandle;
			GeneralCodes operationStatus;
			operationStatus = _objAppletItemManager.GetItemHandle(objectName, out objectHandle);
			if (GeneralCodes.OK == operationStatus)
			{
				// GetUIntEx writes straight into the out parameter, so if it fails, value holds
				// whatever it left there, which is not necessarily 0.
				operationStatus = _objAppletItemManager.GetUIntEx(objectHandle, ref value, shadow);
			}
            return operationStatus;
		}

        /// <summary>
        /// Returns the Array (Octets) value of itemname
        /// </summary>
        /// <param name="strObjectName">Name of the item</param>
        /// <param name="shadow">Shadow param</param>
        /// <param name="arrintResult">int array value of the item</param>
        /// <returns>GeneralCode value</returns>
        internal static GeneralCodes GetItemOctetsValue(string strObjectName, bool shadow, ref int[] arrintResult)
        {
            // arrintResult is passed by ref and is not touched when the handle lookup fails, so
            // the caller's array stays as it was in that case.
            _objAppletItemManager = ObjAlwaysView.GetIAppletItemManager;
            int objectHandle;
            GeneralCodes operationStatus;
            operationStatus = _objAppletItemManager.GetItemHandle(strObjectName, out objectHandle);

            if (GeneralCodes.OK == operationStatus)
            {
                operationStatus = _objAppletItemManager.fncGetOctets(objectHandle, ref arrintResult, shadow);
            }
            return operationStatus;
        }

        /// <summary>
        /// Writes the given temperature unchanged to the item for its own unit, then writes the
        /// other three converted values as Float items. Example from 100 °C: F = 1.8·100+32 = 212,
        /// K = 373.15, R = 373.15·1.8 = 671.67. A unit matching no case writes nothing, and all
        /// PutItemValue statuses are ignored.
        /// </summary>
        internal static void UpdateTemperatureValues(int intTempUnit, Double dblTempratureValue)
        {
            Double dblUnitsValue;
            switch (intTempUnit)
            {
                case TTempUnitSelectionHost.ENM_DegC:
                    // Float items hold single precision, so a value such as 671.67 is stored as
                    // the nearest float.
                    PutItemValue(ItemNames.strElectronicTemperatureDegC, dblTempratureValue, DataType.Float);
                    dblUnitsValue = (1.8 * dblTempratureValue) + 32;
                    PutItemValue(ItemNames.strElectronicTemperatureDegF, dblUnitsValue, DataType.Float);
                    dblUnitsValue = dblTempratureValue + 273.15;
                    PutItemValue(ItemNames.strElectronicTemperatureDegK, dblUnitsValue, DataType.Float);
                    dblUnitsValue = (dblTempratureValue + 273.15) * 1.8;
                    PutItemValue(ItemNames.strElectronicTemperatureDegR, dblUnitsValue, DataType.Float);                    
                    break;

                case TTempUnitSelectionHost.ENM_DegF:
                    PutItemValue(ItemNames.strElectronicTemperatureDegF, dblTempratureValue, DataType.Float);
                    // 0.555555555555556 is 5/9 rounded. From 212 °F: C = (212−32)·5/9 = 100, K =
                    // (212+459.67)·5/9 = 373.15, R = 212+459.67 = 671.67.
                    dblUnitsValue = (dblTempratureValue - 32) * 0.555555555555556;
                    PutItemValue(ItemNames.strElectronicTemperatureDegC, dblUnitsValue, DataType.Float);
                    dblUnitsValue = ((dblTempratureValue + 459.67) * 0.555555555555556);
                    PutItemValue(ItemNames.strElectronicTemperatureDegK, dblUnitsValue, DataType.Float);
                    dblUnitsValue = dblTempratureValue + 459.67;
                    PutItemValue(ItemNames.strElectronicTemperatureDegR, dblUnitsValue, DataType.Float);                    
                    break;

                case TTempUnitSelectionHost.ENM_DegR:
                    PutItemValue(ItemNames.strElectronicTemperatureDegR, dblTempratureValue, DataType.Float);
                    // From 671.67 °R: C = (671.67−491.67)·5/9 = 100, F = 671.67−459.67 = 212, K =
                    // 671.67·5/9 = 373.15.
                    dblUnitsValue = (dblTempratureValue - 491.67) * 0.555555555555556;
                    PutItemValue(ItemNames.strElectronicTemperatureDegC, dblUnitsValue, DataType.Float);
                    dblUnitsValue = dblTempratureValue - 459.67;
                    PutItemValue(ItemNames.strElectronicTemperatureDegF, dblUnitsValue, DataType.Float);
                    dblUnitsValue = (dblTempratureValue * 0.555555555555556);
                    PutItemValue(ItemNames.strElectronicTemperatureDegK, dblUnitsValue, DataType.Float);
                    break;

                case TTempUnitSelectionHost.ENM_DegK:
                    PutItemValue(ItemNames.strElectronicTemperatureDegK, dblTempratureValue, DataType.Float);
                    // From 373.15 K: C = 100, F = 373.15·1.8−459.67 = 212, R = 373.15·1.8 =
                    // 671.67.
                    dblUnitsValue = dblTempratureValue - 273.15;
                    PutItemValue(ItemNames.strElectronicTemperatureDegC, dblUnitsValue, DataType.Float);
                    dblUnitsValue = (dblTempratureValue * 1.8) - 459.67;
                    PutItemValue(ItemNames.strElectronicTemperatureDegF, dblUnitsValue, DataType.Float);
                    dblUnitsValue = dblTempratureValue * 1.8;                    
                    PutItemValue(ItemNames.strElectronicTemperatureDegR, dblUnitsValue, DataType.Float);
                    break;
            }
        }

        internal static void GetDiagnosisFlags(int intValue, out bool blnNVError, out bool blnNVBusy)
        {
            // Mask 0x40 tests bit 6 and mask 0x20 tests bit 5; Convert.ToBoolean on an int is true
            // for any nonzero result. For example, 0x60 sets both flags and 0x40 sets only
            // blnNVError.
            blnNVError = Convert.ToBoolean(intValue & 0x40);
            blnNVBusy = Convert.ToBoolean(intValue & 0x20);
        }

        internal static bool GetAlarmMaskState(int intNamurNo, int[] arrAlarmMask)
        {
            // Each array element carries eight NAMUR bits: the element index is No >> 3 and the
            // bit is No & 7, e.g. No 13 gives element 1, bit 5. A clear bit returns true and a set
            // bit returns false. A number past the array end throws IndexOutOfRangeException.
            int intArrayPos = intNamurNo >> 3;
            int intBitPos = intNamurNo & 7;
            if((arrAlarmMask[intArrayPos] & (1 << intBitPos)) == 0)
            {
                return true;
            }
            return false;
        }

        internal static void GetSwitchPointFlags(ulong uValue, out bool blnSwitchPoint1, out bool blnSwithPoint2)
        {
            // The loop moves a single-bit mask from bit 0 to bit 47 but acts only at 44 and 45, so
            // blnSwitchPoint1 is bit 44 of uValue and blnSwithPoint2 is bit 45. For example,
            // 0x3000_0000_0000 sets both; bits above 47 are never looked at.
            ulong uBitVal = 1;
            blnSwitchPoint1 = false;
            blnSwithPoint2 = false;
            for (int intMask = 0; intMask <= 47; intMask++)
            {
                if(intMask == 44)
                {
                    if((uValue & uBitVal) != 0)
                    {
                        blnSwitchPoint1 = true;
                    }
                    else
                    {
                        blnSwitchPoint1 = false;
                    }
                }
                if(intMask == 45)
                {
                    if((uValue & uBitVal) != 0)
                    {
                        blnSwithPoint2 = true;
                    }
                    else
                    {
                        blnSwithPoint2 = false;
                    }
                }
                uBitVal = uBitVal << 0x1;
            }
        }

        /// <summary>
        /// Help function to put value to Item using AppletItemManager
        /// </summary>
        /// <param name="strObjectName"></param>
        /// <param name="value"></param>
        /// <param name="dtType"></param>
        /// <returns></returns>
        internal static GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
		{
			// Resolves the handle, then writes according to dtType, converting value with
			// ObjAlwaysView.CurrentFrameCulture so that string input is parsed with that culture's
			// decimal separator. A dtType outside the five cases writes nothing and returns the OK
			// from the handle lookup.
			GeneralCodes operationStatus;
			int objectHandle;
			try
			{
				_objAppletItemManager = ObjAlwaysView.GetIAppletItemManager;
				operationStatus = _objAppletItemManager.GetItemHandle(strObjectName, out objectHandle);
				if (GeneralCodes.OK == operationStatus)
				{
					switch (dtType)
					{
						case DataType.Boolean:
							operationStatus = _objAppletItemManager.fncPutBooleanValue(objectHandle, 
                                Convert.ToBoolean(value, ObjAlwaysView.CurrentFrameCulture));
							break;

						case DataType.Float:
							operationStatus = _objAppletItemManager.fncPutFloatValue(objectHandle,
                                Convert.ToSingle(value, ObjAlwaysView.CurrentFrameCulture));
							break;

						case DataType.UInt:
							// Convert.ToUInt32 throws OverflowException for negatives or values
							// above uint.MaxValue, and FormatException for text it cannot parse;
							// neither is caught here.
							operationStatus = _objAppletItemManager.fncPutUIntValueEx(objectHandle, 
                                Convert.ToUInt32(value, ObjAlwaysView.CurrentFrameCulture));
							break;

						case DataType.String:
							operationStatus = _objAppletItemManager.fncPutStringValue(objectHandle, 
                                Convert.ToString(value, ObjAlwaysView.CurrentFrameCulture));
							break;
						
						case DataType.Octets:
							// Octets requires an int[]; any other type throws
							// InvalidCastException, which is not caught. The array goes by ref
							// through a local, so a replacement array set by fncPutOctetsValue is
							// not seen by the caller.
							int[] arrintOctValue = (int[])value;
							operationStatus = _objAppletItemManager.fncPutOctetsValue(objectHandle, ref arrintOctValue);
							break;
					}
				}
			}
			catch(NullReferenceException exception)
			{
			    DebugTrace.LogError(
			                     "FEXHelper", 
			                     "Exception Occured in PutItemValue :" + exception.Message);
                DebugTrace.LogError("FEXHelper", "Stack Trace :" + exception.StackTrace);
                // A null view or item manager ends here: the error is logged under FEXHelper and
                // ERROR is returned.
                operationStatus = GeneralCodes.ERROR;
			}
            return operationStatus;
		}

		/// <summary>
		/// SetPrecision: Set Decimal Precision
		/// </summary>
		/// <param name="value"></param>
		/// <param name="precision"></param>
		/// <returns>Value value</returns>
        internal static string SetPrecision(string componentName, object value, int precision, 
            System.Globalization.CultureInfo currentCulture)
		{
			try
			{
				// Builds a composite format such as "{0:f2}" from precision, so 3.14159 with
				// precision 2 gives "3.14", or "3,14" under a culture with a decimal comma. A null
				// value converts to 0 and gives "0.00". Text that is not a number lands in the
				// FormatException branch. OverflowException derives from ArithmeticException and
				// is caught by the second branch, but an object that is not convertible throws
				// InvalidCastException, which is not caught.
				string strCommonValue = "{0:f" + precision + "}";
                double dblPrecValue = Convert.ToDouble(value, currentCulture);
                return String.Format(currentCulture, strCommonValue, dblPrecValue);
			}
			catch(NullReferenceException exception)
			{
                DebugTrace.LogError(
			                        componentName, 
			                        "Exception Occured in SetPrecision :" + exception.Message);
                DebugTrace.LogError(componentName, "Stack Trace :" + exception.StackTrace);
				return string.Empty;
			}
			catch(ArithmeticException exception)
			{
                DebugTrace.LogError(
			                        componentName, 
			                        "Exception Occured in SetPrecision :" + exception.Message);
                DebugTrace.LogError(componentName, "Stack Trace :" + exception.StackTrace);
				return string.Empty;
			}
			catch(FormatException exception)
			{
                DebugTrace.LogError(
			                        componentName, 
			                        "Exception Occured in SetPrecision :" + exception.Message);
                DebugTrace.LogError(componentName, "Stack Trace :" + exception.StackTrace);
				return string.Empty;
			}
		}

        internal static void ButterflyClear(ButterflyDiagnostics.ButterflyDiagnostics dtgButterfly)
        {
            //Reset diagram
            dtgButterfly.LeftArchiveValue = 0.0;
            dtgButterfly.LeftUpValue = 0.0;
            dtgButterfly.RightUpValue = 0.0;
            dtgButterfly.RightArchiveValue = 0.0;
            // A single Invalidate after all four values are zeroed, so the next redraw sees them
            // cleared together.
            dtgButterfly.Invalidate();
        }

        /// <summary>
        /// extracting two Characters from integer 
        /// converting to 16 bit
        /// </summary>
        /// <param name="intValue">32 bit value</param>
        /// <param name="dblValue1">16bit value</param>
        /// <param name="dblValue2">16bit value</param>
        internal static void GetGraphValues(int intValue, out double dblValue1, out double dblValue2)
        {
            // Uses the low three bytes, little-endian as BitConverter returns them on such
            // machines, as two 12-bit fields: value1 is bits 12–23 and value2 is bits 0–11. Each
            // field is shifted into the top 12 bits of a ushort, read as short so its top bit is
            // the sign, and divided by 256, giving steps of 1/16. For 0x010020, raw1 = 0x0100
            // gives 1.0 and raw2 = 0x0200 gives 2.0; a field of 0xFFF gives −0.0625.
            byte[] bytValue = BitConverter.GetBytes(Convert.ToInt32(intValue));
            ushort usRawValue1 = (ushort)((bytValue[2] << 8) | (bytValue[1] & 0xF0));
            ushort usRawValue2 = (ushort)(((bytValue[1] << 12) & 0xF000) | (bytValue[0] << 4));
            dblValue1 = (short)usRawValue1 / 256.0;
            dblValue2 = (short)usRawValue2 / 256.0;
        }


        /// <summary>
        /// Checks the availability of bolt position
        /// </summary>
        /// <returns>
        /// bool
        /// </returns>
        internal static bool CheckBoltPositionAvailability()
        {
            // Returns true only when the actuator type reads 0 (Linear) and bit 0 of the software
            // features is set. The type is read with shadow false and the features with shadow
            // true, and both statuses are ignored. If the type lookup fails, the value stays 0 and
            // the check goes on as linear, so the result then rests on the features bit alone.
            uint intActuatorType;
            GetUIntValue(ItemNames.strActuatorType, false, out intActuatorType);
            uint ssFeatures;
            GetUIntValue(ItemNames.strSoftwareFeatures, true, out ssFeatures);

            bool blnBoltPositionAvail; 
            byte[] bytValues = BitConverter.GetBytes(ssFeatures);
            // BitArray numbers bits from the least significant bit of the first byte, so bt[0]
            // equals ssFeatures & 1.
            BitArray bt = new BitArray(bytValues);

            //Actuator type 0 = Linear actuator
            if (intActuatorType == (int)ActuatorType.Linear)
            {
                //ssFeatures Bit0 set: Additional Data (Bolt Position) is displayed 
                if (bt[0])
                {
                    blnBoltPositionAvail = true;
                }
                else
                {
                    blnBoltPositionAvail = false;
                }
            }
            else
            {
                blnBoltPositionAvail = false;
            }

            return blnBoltPositionAvail;
        }

        internal static double ConvertToNewScale(double inputValue, double inputRangeMaxValue, 
            double inputRangeMinValue, double outputRangeMaxValue, double outputRangeMinValue)
        {
            // Linear mapping between two ranges, with each range's maximum given before its
            // minimum. For example, 25 in 0–100 mapped to 0–10 gives (25/100)·10+0 = 2.5. Values
            // outside the input range are extrapolated, not clamped. An equal input max and min
            // divides by zero in double arithmetic, giving infinity or NaN rather than an
            // exception.
            double dblOutputValue = (((inputValue - inputRangeMinValue) / (inputRangeMaxValue - inputRangeMinValue)) * (outputRangeMaxValue - outputRangeMinValue)) + outputRangeMinValue;
            return dblOutputValue;


        }
        internal static double ConvertPercentageToPressureValue (double inputPressure, PressureUnits pressureUnit)
        {
            double outputValue = 0;
            // Maps 0–100 % onto 0 to the unit's maximum, e.g. 50 % gives 72.52 in Psi and 500 in
            // KPa. Any other PressureUnits value returns 0.
            switch (pressureUnit)
            {
                case PressureUnits.bar:
                    outputValue = ConvertToNewScale(inputPressure, DTMConstants.PRECENTAGE_MAX_VALUE, DTMConstants.PERECNTAGE_MIN_VALUE, DTMConstants.PRESSURE_UNIT_BAR_MAX_VALUE, DTMConstants.PRESSURE_UNIT_BAR_MIN_VALUE);
                    break;

                case PressureUnits.KPa:
                    outputValue = ConvertToNewScale(inputPressure, DTMConstants.PRECENTAGE_MAX_VALUE, DTMConstants.PERECNTAGE_MIN_VALUE, DTMConstants.PRESSURE_UNIT_KPA_MAX_VALUE, DTMConstants.PRESSURE_UNIT_KPA_MIN_VALUE);
                    break;

                case PressureUnits.MPa:
                    outputValue = ConvertToNewScale(inputPressure, DTMConstants.PRECENTAGE_MAX_VALUE, DTMConstants.PERECNTAGE_MIN_VALUE, DTMConstants.PRESSURE_UNIT_MPA_MAX_VALUE, DTMConstants.PRESSURE_UNIT_MPA_MIN_VALUE);
                    break;

                case PressureUnits.Psi:
                    outputValue = ConvertToNewScale(inputPressure, DTMConstants.PRECENTAGE_MAX_VALUE, DTMConstants.PERECNTAGE_MIN_VALUE, DTMConstants.PRESSURE_UNIT_PSI_MAX_VALUE, DTMConstants.PRESSURE_UNIT_PSI_MIN_VALUE);
                    break;
            }
            return outputValue;
        }

        internal static string GetPressureUnitText(PressureUnits pressureUnit)
        {
            string strPressure = string.Empty;
            // Units matching no case return the empty string. The text is loaded through
            // ObjAlwaysView, so the view must be set for any matching unit.
            switch (pressureUnit)
            {
                case PressureUnits.bar:
                    strPressure = ObjAlwaysView.LoadResString(ResourceNames.RES_ENM_BAR);
                    break;

                case PressureUnits.KPa:
                    strPressure = ObjAlwaysView.LoadResString(ResourceNames.RES_ENM_KPA);
                    break;

                case PressureUnits.MPa:
                    strPressure = ObjAlwaysView.LoadResString(ResourceNames.RES_ENM_MPA);
                    break;

                case PressureUnits.Psi:
                    strPressure = ObjAlwaysView.LoadResString(ResourceNames.RES_ENM_PSI);
                    break;                
            }
            return strPressure;
        }

		#endregion
	}

    /// <summary>
    /// Class for changing diagnosis trend graph cycle time with respect to timer interval.
    /// </summary>
    public class DiagTrendCycleTimeArgs : EventArgs
    {
        /// <summary>
        /// The cycle time has both a constructor value and a public setter, so a handler can change
        /// CycleTime on the same instance and whoever raised the event can read the new value
        /// afterwards.
        /// </summary>
        private short _intCycleTime;
        public short CycleTime
        {
            get 
            {
                return _intCycleTime;
            }
            set 
            {
                _intCycleTime = value;
            }
        }

        public DiagTrendCycleTimeArgs(short cycleTime)
        {
            _intCycleTime = cycleTime;
        }
    }

}
