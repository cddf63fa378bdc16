using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Diagnosis page "Alarm masking": which diagnosis conditions drive the binary output and the
    /// two switches. Each mask is a six-octet item with one bit per condition of
    /// ENM_DEVICE_DIAGNOSIS; a checked condition has its bit set. SaveAlarms puts the checks into
    /// the items, and Diagnosis then writes them (WriteAlarmMasking_Downoad).
    /// </summary>
    public sealed class AlarmMasking : UserControl, IView
    {
        /// <summary>
        /// RefreshStrings titles the boxes by position in this array, so index 0 must stay the
        /// binary output and 1 and 2 the switches.
        /// </summary>
        private static readonly string[] Masks = { "binaryOutputDiagnosisMask", "switchDiagMasking1", "switchDiagMasking2" };

        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Empty until SetAppletItemManagRef, so ShowMask and SaveAlarms loop over nothing before
        /// then.
        /// </summary>
        private Enum_struct[] _conditions = new Enum_struct[0];

        private readonly GroupBox[] grpMasks = new GroupBox[Masks.Length];
        private readonly CheckedListBox[] chklstMasks = new CheckedListBox[Masks.Length];

        public AlarmMasking()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpMasks[0].Text = _objAlwaysView.LoadResString("DIAG_BINARY_OUTPUT");
            grpMasks[1].Text = _objAlwaysView.LoadResString("DIAG_SWITCH1");
            grpMasks[2].Text = _objAlwaysView.LoadResString("DIAG_SWITCH2");
            for (int i = 0; i < Masks.Length; i++)
            {
                ShowMask(i);
            }
        }

        /// <summary>Puts the checked conditions of each mask into its item.</summary>
        internal void SaveAlarms()
        {
            for (int i = 0; i < Masks.Length; i++)
            {
                int[] octets = new int[6];
                // Item j must be condition j, which holds because ShowMask adds the items in
                // _conditions order. A list that is still empty writes six zero octets, clearing
                // every bit of that mask.
                for (int j = 0; j < _conditions.Length && j < chklstMasks[i].Items.Count; j++)
                {
                    int bit = _conditions[j].Value;
                    if (chklstMasks[i].GetItemChecked(j) && bit < 48)
                    {
                        // Bit 13 goes into octet 1 as 1 << 5, which is 32. The bit < 48 test keeps
                        // the index inside the six octets.
                        octets[bit / 8] |= 1 << (bit % 8);
                    }
                }
                _objSvItems.PutItemValue(Masks[i], octets);
            }
        }

        /// <summary>Lists the conditions and checks those whose bit the mask item has set.</summary>
        private void ShowMask(int mask)
        {
            if (_objSvItems == null || _objAlwaysView == null)
            {
                return;
            }
            int[] octets = _objSvItems.GetItemCurrentValue(Masks[mask]) as int[] ?? new int[6];
            CheckedListBox list = chklstMasks[mask];
            // The list is rebuilt from the item, so checks that SaveAlarms has not stored yet are
            // lost.
            list.Items.Clear();
            foreach (Enum_struct condition in _conditions)
            {
                int bit = condition.Value;
                // A bit past the end of the item reads as unset. A missing or non-int[] value
                // leaves every box unchecked.
                bool set = bit / 8 < octets.Length && (octets[bit / 8] & (1 << (bit % 8))) != 0;
                list.Items.Add(_objAlwaysView.LoadResString(condition.sString), set);
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _conditions = _objSvItems.GetEnumerationData("ENM_DEVICE_DIAGNOSIS");
            bool blnResult = true;
            foreach (string mask in Masks)
            {
                // &= does not short-circuit, so every mask is registered even after one
                // registration fails.
                blnResult &= _objSvItems.Register(DataTypeId.DS_UNSIGNED, mask, false, DTGSVItemType.SVItemConfig) != null;
            }
            for (int i = 0; i < Masks.Length; i++)
            {
                ShowMask(i);
            }
            return blnResult ? ViewResult.OK : ViewResult.ERROR;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _objSvItems == null ? null : _objSvItems.GetItemByHandle(lAppletItemHandle);
            int mask = item == null ? -1 : Array.IndexOf(Masks, item.ItemName);
            if (mask < 0)
            {
                return ViewResult.ERROR;
            }
            if (InvokeRequired)
            {
                // This runs later on the UI thread, and OK is returned before the list is redrawn.
                BeginInvoke(new MethodInvoker(() => ShowMask(mask)));
            }
            else
            {
                ShowMask(mask);
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            if (_objSvItems != null)
            {
                _objSvItems.Dispose();
            }
            return ViewResult.OK;
        }

        private void InitializeComponent()
        {
            for (int i = 0; i < Masks.Length; i++)
            {
                grpMasks[i] = new GroupBox { Name = "grpMask" + i, Location = new Point(14 + 266 * i, 14), Size = new Size(256, 370), Text = Masks[i] };
                chklstMasks[i] = new CheckedListBox { Name = "chklstMask" + i, Dock = DockStyle.Fill, CheckOnClick = true };
                grpMasks[i].Controls.Add(chklstMasks[i]);
                Controls.Add(grpMasks[i]);
            }
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "AlarmMasking";
            Size = new Size(821, 400);
        }
    }
}
