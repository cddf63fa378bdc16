/*
 * Shows a checkbox tree of device diagnostic conditions in six categories and converts between
 * that tree and a 48-bit alarm mask held in the device item "alarmMasking". SetAlwaysViewObject
 * must supply the host view first. SetAppletItemManagRef then registers the items, and
 * InitDiagnosisView loads an XML file into a table keyed by bit offset and builds the tree from
 * it. UpdateConfigTree turns each set mask bit into an unchecked node and each clear bit into a
 * checked node, and WriteConfiguration does the reverse. Both find nodes by localized text, so the
 * XML names and the enum strings must resolve to the same resource text. A separate checkbox
 * writes ALARM_BELL_ENABLE directly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace VELVADEX
{ 

    ///<summary>
    /// Main class for the HART EDP300 DiagnosisConfiguration DTM
    /// </summary>
    public sealed class DiagConfiguration : UserControl, IView, IResource
    {
        /// <summary>
        /// Eight bytes so that BitConverter.ToUInt64 can read a full ulong. UpdateConfigTree fills
        /// only the first six, so the top two bytes stay zero and bits 48 to 63 are never set.
        /// </summary>
        private readonly byte[] _bytarrDiagConfigbytes = new byte[8];
        /// <summary>
        /// Maps each XML BitOffset (an int) to a Hashtable of that entry's element values such as
        /// Name, Category and SimulationValue. StoreNodeData fills it and PrepareConfigurationTree
        /// reads it.
        /// </summary>
        private readonly Hashtable _htTreeNodesData = new Hashtable();
        private string _strDeviceHealth = string.Empty;
        private readonly XmlDocument _xdoc = new XmlDocument();
        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// True only while SetAppletItemManagRef assigns the alarm bell checkbox from the device
        /// value, so that DtgchkAlarmBellCheckedChanged does not write the same value straight
        /// back.
        /// </summary>
        private bool _blnAlarmValueUpdated;
        /// <summary>
        /// While true, CheckParent is checking a parent node, so the check is not pushed down to the
        /// parent's other children.
        /// </summary>
        private bool _blnCheckingParent;
        private const string STR_CONFIG_FILE_NAME = "DRAVEVIO EDP300-HART DiagnosisConfig.xml";
        /// <summary>
        /// Single-bit mask that UpdateConfigTree doubles on each pass, so on pass n it equals 1
        /// &lt;&lt; n.
        /// </summary>
        private ulong _lErrValue;
        private XmlNode[] _xNodes;
        private string _strEnum;
        private RadTreeNode _radRootNode, _radCategory1, _radCategory2, _radCategory3, _radCategory4, _radCategory5, _radCategory6;
        /// <summary>
        /// These fields and the next hold only the values of the last XML entry parsed by
        /// StoreNodeData. The values for each entry live in _htTreeNodesData.
        /// </summary>
        private string _strName, _strCategory, _strPossCause, _strSuggAction, _strMoreInfo;
        private int _intIconIndex, _intSeverity, _intBitOffset, _intSimlnBitoffset;
        /// <summary>
        /// US English until SetAppletItemManagRef replaces it with the host's country code.
        /// StoreNodeData uses its number format to parse integers from the XML.
        /// </summary>
        private CultureInfo _objCurrentCulture = new CultureInfo(1033);
        private IAsyncResult _objAsyncResult;

        private IContainer components;
        private RadTreeView radTreeViewConfig;
        private GroupBox grpConfiguration;
        private DTGCheckBox dtgchkAlarmBell;

        public DiagConfiguration()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// To disabling NameurConfiguration page and giving access to named users based on user
        /// </summary>
        /// <param name="blnFdtLocked"></param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // A locked host disables the tree, and Observer and Maintenance users get a disabled
            // tree even when it is unlocked. Only the tree is toggled; the alarm bell checkbox is
            // left as it is.
            radTreeViewConfig.Enabled = !blnFdtLocked;
            if (_objAlwaysView.UserLevel == SV4USER.Observer || _objAlwaysView.UserLevel == SV4USER.Maintenance)
            {
                radTreeViewConfig.Enabled = false;
            }
        }
        
        /// <summary>
        /// Load Strings
        /// </summary>
        internal void RefreshStrings()
        {
            // _objAlwaysView is dereferenced without a null check, so SetAlwaysViewObject must
            // have been called first.
            grpConfiguration.Text = _objAlwaysView.LoadResString("DIAG_CONFIGURATION");
            dtgchkAlarmBell.Text = _objAlwaysView.LoadResString("DTM_DIAG_ALRM_BELLON");
        }

        /// <summary>
        /// Diagnostic configuration tree update method
        /// </summary>
        private void UpdateConfigTree()
        {
            var iValue = new int[6];
            // Reads six octets of the mask. Convert.ToByte below throws OverflowException for any
            // octet outside 0 to 255.
            EDP300Helper.GetItemOctetsValue("alarmMasking", true, ref iValue);
            for (int i = 0; i < iValue.Length; i++)
            {
                _bytarrDiagConfigbytes[i] = Convert.ToByte(iValue[i]);
            }
            // Octet i holds bits 8i to 8i+7 on a little-endian machine, which matches
            // WriteConfiguration. Example: octets {5,0,0,0,0,0} give lValue 5, so bits 0 and 2 are
            // set and those two conditions show unchecked.
            ulong lValue = BitConverter.ToUInt64(_bytarrDiagConfigbytes, 0);
            // The enum string is fetched once and passed by ref to each per-bit lookup.
            _strEnum = _objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSTICS");
            _lErrValue = 0x1;
            // Bits 0 to 47 cover the six octets. A bit with no enum text is skipped, and any node
            // for it keeps its current state.
            for (int iError = 0; iError <= 47; iError++)
            {
                // A set bit means the condition is masked, so its node is unchecked; a clear bit
                // checks it. WriteConfiguration applies the same rule in reverse.
                if ((lValue & _lErrValue) != 0)
                {
                    string strMaskingString = DTGHelper.FncStringValFromEnmString(ref _strEnum, iError);
                    if (!string.IsNullOrEmpty(strMaskingString))
                    {
                        // The node is matched by localized text, so the resource text of the enum
                        // string must equal the node text built from the XML Name.
                        SetCheckState(_objAlwaysView.LoadResString(strMaskingString), false);
                    }
                }
                else
                {
                    string strMaskingString = DTGHelper.FncStringValFromEnmString(ref _strEnum, iError);
                    if (!string.IsNullOrEmpty(strMaskingString))
                    {
                        SetCheckState(_objAlwaysView.LoadResString(strMaskingString), true);
                    }
                }
                _lErrValue *= 2;
            }
            // Re-expands the tree because the expand and collapse glyphs are hidden in
            // InitializeComponent.
            _radRootNode.ExpandAll();
            radTreeViewConfig.Refresh();
            radTreeViewConfig.EndUpdate();
        }

        /// <summary>
        /// Method to set Node's checkbox state
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="checkState"></param>
        private void SetCheckState(string nodeName, bool checkState)
        {
            // Searches only the first root and its grandchildren, which are the condition nodes.
            // Every node whose text matches is set, so duplicate names all change together.
            foreach (var node in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (var childNode in node.Nodes)
                {
                    if (childNode.Text == nodeName)
                    {
                        childNode.Checked = checkState;
                        // Each matched node is reset to image index 0 as well.
                        childNode.ImageIndex = 0;
                        childNode.SelectedImageIndex = 0;
                    }
                    // Runs for every checked condition, not only the matched one, so each call
                    // re-checks the categories of all checked conditions. Unchecking never clears
                    // a parent here.
                    if (childNode.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                    {
                        CheckParent(childNode);
                    }
                }
                // A checked category in turn checks the root.
                if (node.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    CheckParent(node);
                }
            }
        }

        /// <summary>
        /// Checks the node's parent without pushing the state down to the parent's other children.
        /// </summary>
        private void CheckParent(RadTreeNode node)
        {
            // The flag is raised before the parent changes so that
            // RadTreeViewConfigNodeCheckedChanged does not push the new state down to the parent's
            // other children. It is cleared right after. Example: checking one sensor condition
            // checks the sensor category but leaves the other sensor conditions as they were.
            _blnCheckingParent = true;
            // GetParentByDepth with Level - 1 gives the direct parent of the node.
            node.GetParentByDepth(node.Level - 1).CheckState = Telerik.WinControls.Enumerations.ToggleState.On;
            _blnCheckingParent = false;
        }

        /// <summary>
        /// Method to get Node's checkbox state
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        private bool IsUnchecked(string nodeName)
        {
            // An empty tree, for example when the XML file was not found, reports false, so
            // WriteConfiguration masks no bit.
            if (radTreeViewConfig.Nodes.Count == 0)
            {
                return false;
            }
            foreach (var node in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (var childnode in node.Nodes)
                {
                    // Returns true only when a matching condition node exists and is unchecked. A
                    // name with no node counts as not masked.
                    if (childnode.Text == nodeName && !childnode.Checked)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Implementation of IView's Destroy function
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Removes the handler added in SetAppletItemManagRef, so the host no longer calls
            // UpdateConfigTree on a destroyed view.
            _objAlwaysView.UpdateNamurConfig -= ObjAlwaysViewUpdateNamurConfig;
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of IView's Hide Call Back Function.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of IView's NotifyChanged Function
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Changes flagged as coming from another view or from this view are ignored; only
                // other notifications can refresh the tree.
                if ((lStateInfo & (int)NotifyChangeValues.NOTIFY_CHANGED_BY_OTHER_VIEW) != 0)
                {
                    return ViewResult.OK;
                }
                if ((lStateInfo & (int)NotifyChangeValues.NOTIFY_CHANGED_BY_THIS_VIEW) != 0)
                {
                    return ViewResult.OK;
                }
                DTGSVItem objSvHelperItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objSvHelperItem == null)
                {
                    Diagnosis.ObjDebugger.DTGTraceMessage(Name, Severity.Error, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.ERROR;
                }
                // Only a change to the mask item rebuilds the check states. Every other item
                // returns OK without action.
                if (objSvHelperItem.ItemName == "alarmMasking")
                {
                    if (InvokeRequired)
                    {
                        //To update the configuration tree once the notification received.
                        _objAsyncResult = BeginInvoke(new MethodInvoker(UpdateConfigTree));
                        // EndInvoke blocks the calling thread until UpdateConfigTree has run on
                        // the UI thread.
                        EndInvoke(_objAsyncResult);
                    }
                    else
                    {
                        UpdateConfigTree();
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported as OK.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Implementation of IView's SetAppletItemManagRef Function
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool blnSuccess = true;
            try
            {
                // The item wrapper must exist before anything below registers or reads items.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Replaces the default culture before InitDiagnosisView parses numbers from the
                // XML.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                if (_objDtgItems == null)
                {
                    return ViewResult.ERROR;
                }
                // If the connect item or alarmMasking fails to register, the result becomes ERROR.
                // Registration still continues and the tree is still built.
                if (_objDtgItems.Register(DataTypeId.VISIBLESTRING, "&&private&&Connect", false, DTGSVItemType.SVItemConfig) == null)
                {
                    blnSuccess = false;
                }
                // Subscribed here and removed in Destroy.
                _objAlwaysView.UpdateNamurConfig += ObjAlwaysViewUpdateNamurConfig;
                _objDtgItems.Register(DataTypeId.BOOLEAN, "ALARM_BELL_ENABLE", false, DTGSVItemType.SVItemConfig);
                // The flag wraps the assignment so that the CheckedChanged handler returns early
                // instead of writing to the device.
                _blnAlarmValueUpdated = true;
                dtgchkAlarmBell.Checked = Convert.ToBoolean(_objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE"), _objAlwaysView.CurrentFrameCulture);
                _blnAlarmValueUpdated = false;
                if (_objDtgItems.Register(DataTypeId.DS_UNSIGNED, "alarmMasking", false, DTGSVItemType.SVItemConfig) == null)
                {
                    blnSuccess = false;
                }
                // Tree building is posted to the UI thread without waiting, so it may finish after
                // this method has returned.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(InitDiagnosisView));
                }
                else
                {
                    InitDiagnosisView();
                }
                if (blnSuccess)
                {
                    return ViewResult.OK;
                }
                return ViewResult.ERROR;
            }
            catch (NullReferenceException)
            {
                // Only NullReferenceException, for example when _objAlwaysView was never set, is
                // turned into ERROR; other exceptions propagate.
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Implementation of IView's Show Call Back function
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Initialise Diagnosis view
        /// </summary>
        private void InitDiagnosisView()
        {
            // Order matters, because the tree is built from the _htTreeNodesData table that the
            // load step fills.
            LoadConfigFileAndStoreData();
            PrepareConfigurationTree();
        }
        
        /// <summary>
        /// Loads NamurConfiguration(DiagConfig) xml file and calls StoreNodeData
        /// </summary>
        private void LoadConfigFileAndStoreData()
        {
            // A missing or unreadable file is swallowed, and the tree then holds only the root and
            // six categories. A malformed file (XmlException), non-numeric text (FormatException)
            // and a duplicate BitOffset (ArgumentException) are not caught here.
            try
            {
                // The help file name is resolved under the installation root, and only its
                // directory is kept; the config file is expected in that same directory.
                string strFileNameWithPath = _objDtgItems.FetchGeneralFileName("HelpFile");
                IDlg itfObjDlg = Dlg.GetInstance;
                strFileNameWithPath = Path.Combine(itfObjDlg.GetInstallationRoot, strFileNameWithPath);
                strFileNameWithPath = Path.Combine(Path.GetDirectoryName(strFileNameWithPath), STR_CONFIG_FILE_NAME);
                // A null XmlResolver stops XmlDocument.Load from resolving external DTDs or
                // entities.
                _xdoc.XmlResolver = null;
                _xdoc.Load(strFileNameWithPath);
                // Every DiagNode under Diagnosis is passed to StoreNodeData in document order.
                _xNodes = XMLHelper.GetSpecificNode(_xdoc, "Diagnosis", "DiagNode");
                foreach (XmlNode xNode in _xNodes)
                {
                    StoreNodeData(xNode);
                }
            }
            catch (DirectoryNotFoundException)
            {
                //Case handled if dot file is not there.
            }
            catch (FileNotFoundException)
            {
                //Case handled if dot file is not there.
            }
            catch (UnauthorizedAccessException)
            {
                //Case handled if dot file has wrong permission to access.
            }
            catch (FileLoadException)
            {
                //Case handled if dot file is not there.
            }
        }

        /// <summary>
        /// Store the Diagnostic config elements in Hashtable as key value pair
        /// </summary>
        /// <param name="xNode"></param>
        private void StoreNodeData(XmlNode xNode)
        {
            // Each element is optional and is added only if present. Name, Category and
            // SimulationValue are the ones PrepareConfigurationTree reads later.
            var objTreeNodeElementValues = new Hashtable();
            XmlNode nodeName = XMLHelper.GetSpecificNode(xNode, "Name");
            if (nodeName != null)
            {
                _strName = XMLHelper.GetNodeValue(nodeName);
                objTreeNodeElementValues.Add("Name", _strName);
            }
            XmlNode nodeCategory = XMLHelper.GetSpecificNode(xNode, "Category");
            if (nodeCategory != null)
            {
                _strCategory = XMLHelper.GetNodeValue(nodeCategory);
                objTreeNodeElementValues.Add("Category", _strCategory);
            }
            XmlNode nodePossCause = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (nodePossCause != null)
            {
                _strPossCause = XMLHelper.GetNodeValue(nodePossCause);
                objTreeNodeElementValues.Add("PossibleCause", _strPossCause);
            }
            XmlNode nodeSuggAction = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (nodeSuggAction != null)
            {
                _strSuggAction = XMLHelper.GetNodeValue(nodeSuggAction);
                objTreeNodeElementValues.Add("SuggestedAction", _strSuggAction);
            }
            XmlNode nodeIconIndex = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (nodeIconIndex != null)
            {
                // Parsed with the host culture's number format; non-numeric text throws
                // FormatException.
                _intIconIndex = int.Parse(XMLHelper.GetNodeValue(nodeIconIndex), _objCurrentCulture.NumberFormat);
                objTreeNodeElementValues.Add("IconIndex", _intIconIndex);
            }
            XmlNode nodeSimulationVal = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
            if (nodeSimulationVal != null)
            {
                _intSimlnBitoffset = int.Parse(XMLHelper.GetNodeValue(nodeSimulationVal), _objCurrentCulture.NumberFormat);
                objTreeNodeElementValues.Add("SimulationValue", _intSimlnBitoffset);
            }
            XmlNode nodeSeverity = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (nodeSeverity != null)
            {
                _intSeverity = int.Parse(XMLHelper.GetNodeValue(nodeSeverity), _objCurrentCulture.NumberFormat);
                objTreeNodeElementValues.Add("Severity", _intSeverity);
            }
            XmlNode nodeMoreInfo = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (nodeMoreInfo != null)
            {
                _strMoreInfo = XMLHelper.GetNodeValue(nodeMoreInfo);
                objTreeNodeElementValues.Add("MoreInfo", _strMoreInfo);
            }
            // Entries without BitOffset are discarded. An entry is stored under its bit offset, so
            // a second entry with the same offset makes Hashtable.Add throw ArgumentException.
            XmlNode nodeBitOffset = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            if (nodeBitOffset != null)
            {
                _intBitOffset = int.Parse(XMLHelper.GetNodeValue(nodeBitOffset), _objCurrentCulture.NumberFormat);
                _htTreeNodesData.Add(_intBitOffset, objTreeNodeElementValues);
            }
        }

        /// <summary>
        /// Preparing Diagonosis config tree view 
        /// </summary>
        private void PrepareConfigurationTree()
        {
            try
            {
                // Suspends repainting until EndUpdate below.
                radTreeViewConfig.BeginUpdate();
                _strDeviceHealth = "DTM_HEALTH";
                // The root node is added again on every call, so calling this twice gives two
                // roots. SetCheckState and IsUnchecked only look at Nodes[0].
                _radRootNode = new RadTreeNode(_objAlwaysView.LoadResString(_strDeviceHealth), 0, 0);
                _radRootNode.Text = _objAlwaysView.LoadResString(_strDeviceHealth);
                radTreeViewConfig.Nodes.Add(_radRootNode);
                // Six category nodes in a fixed order. Their texts come from resource keys that
                // match the Category values expected in the XML.
                _radCategory1 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_SENSOR"), 0, 0);
                _radRootNode.Nodes.Add(_radCategory1);
                _radCategory2 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_ACTUATOR"), 0, 0);
                _radRootNode.Nodes.Add(_radCategory2);
                _radCategory3 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_ELECTRONICS"), 0, 0);
                _radRootNode.Nodes.Add(_radCategory3);
                _radCategory4 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_CONFIGURATION"), 0, 0);
                _radRootNode.Nodes.Add(_radCategory4);
                _radCategory5 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_PROCESS"), 0, 0);
                _radRootNode.Nodes.Add(_radCategory5);
                _radCategory6 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_OPERATION"), 2, 0);
                _radRootNode.Nodes.Add(_radCategory6);

                // Only offsets 0 to 47 are visited, so table keys outside that range never appear.
                // Entries without SimulationValue are skipped.
                for (int iCount = 0; iCount <= 47; iCount++)
                {
                    if (_htTreeNodesData.ContainsKey(iCount))
                    {
                        var objTreeNodeElementValues = (Hashtable)_htTreeNodesData[iCount];
                        if (objTreeNodeElementValues.ContainsKey("SimulationValue"))
                        {
                            RadTreeNode radConditionNode;
                            // The node text is the localized Name, which SetCheckState and
                            // IsUnchecked later match. A missing Name throws
                            // NullReferenceException, caught below, and the remaining entries are
                            // then abandoned.
                            string strName = _objAlwaysView.LoadResString(objTreeNodeElementValues["Name"].ToString());
                            int iSimulationValue = (int)objTreeNodeElementValues["SimulationValue"];
                            // Category must equal one of the six keys exactly; any other value
                            // adds no node.
                            switch (objTreeNodeElementValues["Category"].ToString())
                            {
                                case "DIAG_SENSOR":
                                    radConditionNode = new RadTreeNode(strName, 0, 0);
                                    // Tag holds the entry's SimulationValue; nothing else here
                                    // reads it.
                                    radConditionNode.Tag = iSimulationValue;
                                    _radCategory1.Nodes.Add(radConditionNode);
                                    break;
                                case "DIAG_ACTUATOR":
                                    radConditionNode = new RadTreeNode(strName, 0, 0);
                                    radConditionNode.Tag = iSimulationValue;
                                    _radCategory2.Nodes.Add(radConditionNode);
                                    break;
                                case "DIAG_ELECTRONICS":
                                    radConditionNode = new RadTreeNode(strName, 0, 0);
                                    radConditionNode.Tag = iSimulationValue;
                                    _radCategory3.Nodes.Add(radConditionNode);
                                    break;
                               case "DIAG_CONFIGURATION":
                                    radConditionNode = new RadTreeNode(strName, 0, 0);
                                    radConditionNode.Tag = iSimulationValue;
                                    _radCategory4.Nodes.Add(radConditionNode);
                                    break;
                                case "DIAG_PROCESS":
                                    radConditionNode = new RadTreeNode(strName, 0, 0);
                                    radConditionNode.Tag = iSimulationValue;
                                    _radCategory5.Nodes.Add(radConditionNode);
                                    break;
                                case "DIAG_OPERATION":
                                    radConditionNode = new RadTreeNode(strName, 0, 0);
                                    radConditionNode.Tag = iSimulationValue;
                                    _radCategory6.Nodes.Add(radConditionNode);
                                    break;
                            }
                        }
                    }
                }
                radTreeViewConfig.CheckBoxes = true;
                _radRootNode.ExpandAll();
                radTreeViewConfig.EndUpdate();
            }
            catch (IndexOutOfRangeException)
            {
                //All strings will be available in resource for sure
            }
            catch (NullReferenceException)
            {
                //All strings will be assigned sometime
            }
        }

        /// <summary>
        /// Writes diagConfig configuration to the device
        /// </summary>
        internal void WriteConfiguration()
        {
            int iParamCount;
            var intParamValue = new int[6];
            string strEnum = _objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSTICS");
            // Builds six octets in which bit n goes to octet n / 8 at position n % 8. Example: n =
            // 10 adds 2^2 = 4 to octet 1.
            for (iParamCount = 0; iParamCount <= 47; iParamCount++)
            {   
                int iByteNumber;
                int iBitNumber;
                iByteNumber = iParamCount / 8;
                iBitNumber = iParamCount % 8;
                // Bits with no enum text stay 0, meaning not masked.
                string strMaskingString = DTGHelper.FncStringValFromEnmString(ref strEnum, (long)iParamCount);
                if (!string.IsNullOrEmpty(strMaskingString))
                {
                    bool blnMasked;
                    blnMasked = IsUnchecked(_objAlwaysView.LoadResString(strMaskingString));
                    if (blnMasked)
                    {
                        // Math.Pow gives 1 to 128. Each bit is visited once, so this addition
                        // works the same as a bitwise OR.
                        intParamValue[iByteNumber] = intParamValue[iByteNumber] + Convert.ToInt32(Math.Pow(2.0, iBitNumber));
                    }
                }
            }
            // The queued sequence "WriteDiagnosisMasking" starts only when the item value was
            // accepted with OK.
            GeneralCodes oStatus = _objDtgItems.PutItemValue("alarmMasking", intParamValue);
            if (oStatus == GeneralCodes.OK)
            {
                _objAlwaysView.StartSequenceInQueue("WriteDiagnosisMasking");
            }
        }

        /// <summary>
        /// Handler for the host's UpdateNamurConfig event. Like NotifyChanged, it marshals to the
        /// UI thread and waits for the refresh to finish.
        /// </summary>
        void ObjAlwaysViewUpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            if (InvokeRequired)
            {
                _objAsyncResult = BeginInvoke(new MethodInvoker(UpdateConfigTree));
                EndInvoke(_objAsyncResult);
            }
            else
            {
                UpdateConfigTree();
            }
        }

        private void DtgchkAlarmBellCheckedChanged(object sender, EventArgs e)
        {
            // Skips writes while SetAppletItemManagRef is setting the checkbox from the device
            // value.
            if (_blnAlarmValueUpdated)
            {
                return;
            }
            if (dtgchkAlarmBell.Checked)
            {
                // The flag is written as a float, 1 when checked and 0 when not.
                EDP300Helper.PutItemValue("ALARM_BELL_ENABLE", 1d, DataType.Float);
            }
            else
            {
                EDP300Helper.PutItemValue("ALARM_BELL_ENABLE", 0d, DataType.Float);
            }
        }

        /// <summary>
        /// Method to select parents/child nodes
        /// </summary>
        private void RadTreeViewConfigNodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // A category node (level 1) pushes its state onto all of its conditions, unless the
            // change came from CheckParent.
            if (e.Node.GetParentByDepth(e.Node.Level - 1) != null && e.Node.Level == 1 && !_blnCheckingParent)
            {
                foreach (RadTreeNode childNode in e.Node.Nodes)
                {
                    childNode.CheckState = e.Node.CheckState;
                }
            }
            // The root pushes its state onto every category and every condition. Example:
            // unchecking the root unchecks all conditions, so the next WriteConfiguration masks
            // every bit that has enum text.
            if (e.Node.Level == 0 && !_blnCheckingParent)
            {
                foreach (RadTreeNode childNode in e.Node.Nodes)
                {
                    childNode.CheckState = e.Node.CheckState;
                }
                for (int count = 0; count <= e.Node.Nodes.Count - 1; count++)
                {
                    foreach (RadTreeNode childNode in e.Node.Nodes[count].Nodes)
                    {
                        childNode.CheckState = e.Node.CheckState;
                    }
                }
            }
            // Checking a condition checks its category. Unchecking a condition leaves the category
            // as it is.
            if (e.Node.Level == 2 && e.Node.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                CheckParent(e.Node);
            }
            radTreeViewConfig.Refresh();
        }

        /// <summary>
        /// Sets the parent of the view
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Must be called before the members here that dereference _objAlwaysView.
            _objAlwaysView = alwaysView;
        }
        
        /// <summary>
        /// Dispose the manual resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The cast throws InvalidCastException if the host returns something that is not an
            // Icon.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // This is the only resource method here that tolerates a missing host view; in that
            // case it returns null.
            return _objAlwaysView != null ? _objAlwaysView.LoadResString(resourceId) : null;
        }

        /// <summary>
        /// This member and the other empty IResource members below do nothing in this view.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(String parameterName, String changedFrom, String changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        # region EasySetUp
        /// <summary>
        /// To Handle the next click event in EasySetUp
        /// </summary>
        /// <param name="nextControlIndex"></param>
        /// <param name="isLastControl"></param>
        /// <param name="isError"></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        # endregion

        /// <summary>
        /// Places the tree and the alarm bell checkbox inside the group box and wires both change
        /// handlers. The group box text is a resource key that RefreshStrings replaces. Expand and
        /// collapse glyphs are hidden, so the code keeps the tree fully expanded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radTreeViewConfig = new Telerik.WinControls.UI.RadTreeView();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.dtgchkAlarmBell = new DTGCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // radTreeViewConfig
            // 
            this.radTreeViewConfig.AccessibleName = "RadTreeView";
            this.radTreeViewConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeViewConfig.AllowDefaultContextMenu = false;
            this.radTreeViewConfig.BackColor = System.Drawing.Color.Transparent;
            this.radTreeViewConfig.CheckBoxes = true;
            this.radTreeViewConfig.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeViewConfig.Location = new System.Drawing.Point(15, 19);
            this.radTreeViewConfig.Name = "radTreeViewConfig";
            this.radTreeViewConfig.ShowExpandCollapse = false;
            this.radTreeViewConfig.ShowLines = true;
            this.radTreeViewConfig.Size = new System.Drawing.Size(506, 450);
            this.radTreeViewConfig.TabIndex = 0;
            this.radTreeViewConfig.Text = "radTreeView1";
            this.radTreeViewConfig.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.RadTreeViewConfigNodeCheckedChanged);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.dtgchkAlarmBell);
            this.grpConfiguration.Controls.Add(this.radTreeViewConfig);
            this.grpConfiguration.Location = new System.Drawing.Point(14, 17);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(542, 530);
            this.grpConfiguration.TabIndex = 1;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "DIAG_CONFIGURATION";
            // 
            // dtgchkAlarmBell
            // 
            this.dtgchkAlarmBell.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgchkAlarmBell.CaptionTextID = "DTM_ALARM_BELL";
            this.dtgchkAlarmBell.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgchkAlarmBell.CheckBoxText = "DTM_ALARM_BELL";
            this.dtgchkAlarmBell.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgchkAlarmBell.CycleTimeCheck = 0;
            this.dtgchkAlarmBell.Image = null;
            this.dtgchkAlarmBell.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgchkAlarmBell.ImageList = null;
            this.dtgchkAlarmBell.Location = new System.Drawing.Point(15, 484);
            this.dtgchkAlarmBell.Name = "dtgchkAlarmBell";
            this.dtgchkAlarmBell.ObjectNameCheck = "alarmBellEnable";
            this.dtgchkAlarmBell.RegisterStatus = false;
            this.dtgchkAlarmBell.SetIcon = ChkParameterIcon.Normal;
            this.dtgchkAlarmBell.ShowIcon = true;
            this.dtgchkAlarmBell.Size = new System.Drawing.Size(197, 17);
            this.dtgchkAlarmBell.TabIndex = 9;
            this.dtgchkAlarmBell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgchkAlarmBell.ToolTipIcon = null;
            this.dtgchkAlarmBell.ToolTipText = "";
            this.dtgchkAlarmBell.CheckedChanged += new System.EventHandler(this.DtgchkAlarmBellCheckedChanged);
            // 
            // DiagConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpConfiguration);
            this.Name = "DiagConfiguration";
            this.Size = new System.Drawing.Size(572, 558);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
