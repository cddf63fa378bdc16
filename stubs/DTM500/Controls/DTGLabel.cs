// Stand-in for the DTM500 framework library's label (DTGLabel): a caption from the resources
// (LabelTextID), or the value of an item (ObjectNameLabel) shown with SetPrecision decimals.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabel : Label, IRegUnregister
    {
        private readonly ItemBinding _binding;
        private readonly ToolTip _toolTip = new ToolTip();

        public DTGLabel()
        {
            _binding = new ItemBinding(this, name => Text = _binding.Text(name, SetPrecision));
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string LabelTextID { get; set; }
        public string ToolTipTextID { get; set; }
        public string ObjectNameLabel { get; set; }
        public bool RegisterStatus { get; set; }
        public int SetPrecision { get; set; } = -1;

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            GeneralCodes rc = _binding.Register(appletItemManager, parent, ItemBinding.Item(ObjectNameLabel, 0));
            RefreshResourceString();
            return rc;
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.OK;
        }

        public bool CommitParameterChange() { return true; }

        public bool DiscardParameterChange() { return true; }

        public DataState ControlDataChanged() { return DataState.Unchanged; }

        public bool RefreshResourceString()
        {
            string text = _binding.ResourceText(LabelTextID);
            if (text != null && text != LabelTextID && string.IsNullOrEmpty(ObjectNameLabel))
            {
                Text = text;
            }
            text = _binding.ResourceText(ToolTipTextID);
            if (text != null)
            {
                _toolTip.SetToolTip(this, text);
            }
            return true;
        }
    }
}
