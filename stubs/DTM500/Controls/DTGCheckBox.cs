// Stand-in for the DTM500 framework library's check box (DTGCheckBox): checked while its item
// (ObjectNameCheck) is true or non-zero; a change is put back into the item on
// CommitParameterChange.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCheckBox : CheckBox, IRegUnregister
    {
        private readonly ItemBinding _binding;
        private bool _shown;

        public DTGCheckBox()
        {
            _binding = new ItemBinding(this, Changed);
        }

        public string CheckBoxText { get { return Text; } set { Text = value; } }
        public string CaptionTextID { get; set; }
        public string ObjectNameCheck { get; set; }
        public short CycleTimeCheck { get; set; }
        public bool RegisterStatus { get; set; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public Image ToolTipIcon { get; set; }
        public string ToolTipText { get; set; }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            GeneralCodes rc = _binding.Register(appletItemManager, parent, ItemBinding.Item(ObjectNameCheck, CycleTimeCheck));
            RefreshResourceString();
            return rc;
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.OK;
        }

        private void Changed(string name)
        {
            object value = _binding.Value(name);
            _shown = value is bool ? (bool)value : value != null && !(value is string) && !(value is int[]) && Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            // Through CheckState, so that CheckStateChanged is raised under Mono as well.
            CheckState = _shown ? CheckState.Checked : CheckState.Unchecked;
        }

        public bool CommitParameterChange()
        {
            if (!_binding.Registered || Checked == _shown)
            {
                return true;
            }
            object value = _binding.Value(ObjectNameCheck);
            if (!_binding.Put(ObjectNameCheck, value is bool ? (object)Checked : (uint)(Checked ? 1 : 0)))
            {
                return false;
            }
            Changed(ObjectNameCheck);
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (_binding.Registered)
            {
                Changed(ObjectNameCheck);
            }
            return true;
        }

        public DataState ControlDataChanged()
        {
            return _binding.Registered && Checked != _shown ? DataState.Modified : DataState.Unchanged;
        }

        public bool RefreshResourceString()
        {
            string text = _binding.ResourceText(CaptionTextID);
            if (text != null && text != CaptionTextID)
            {
                Text = text;
            }
            return true;
        }
    }
}
