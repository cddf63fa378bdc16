// Stand-in for the DTM500 framework library's label-combo-unit control (DTGLblCmbUnit): a
// caption, a combo box bound to an enumerated item (ObjectNameCombo; its entries are the item's
// DD enumeration, limited by "&&ObjectLimit&&<item>" when that is set) and a unit label bound to
// a unit item. The item's value selects its entry; a choice is put back into the item on
// CommitParameterChange, at once for an item the DTM keeps for itself (a display selection).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The base of the framework's combo controls: caption, combo box and unit, their layout and the combo box's settings.</summary>
    public abstract class DTGIntermediateComboBox : UserControl
    {
        protected readonly Label _label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected readonly Label _unit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected int _leftLabel, _widthLabel = 100, _leftCombo = 104, _comboWidth = 120, _leftUnit = 228, _widthUnit = 40;

        public string CaptionLabel { get { return _label.Text; } set { _label.Text = value; } }
        public string CaptionUnit { get { return _unit.Text; } set { _unit.Text = value; } }
        public ContentAlignment AlignmentLabel { get { return _label.TextAlign; } set { _label.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return _unit.TextAlign; } set { _unit.TextAlign = value; } }
        public bool VisibleLabel { get { return _label.Visible; } set { _label.Visible = value; } }
        public bool VisibleUnit { get { return _unit.Visible; } set { _unit.Visible = value; } }
        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; Arrange(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; Arrange(); } }
        public int LeftCombo { get { return _leftCombo; } set { _leftCombo = value; Arrange(); } }
        public int ComboWidth { get { return _comboWidth; } set { _comboWidth = value; Arrange(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; Arrange(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; Arrange(); } }
        public bool SuppressResize { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public Image ToolTipIcon { get; set; }
        public string ToolTipText { get; set; }
        public Color BackColorControl { get { return _combo.BackColor; } set { _combo.BackColor = value; } }

        /// <summary>False: the choice cannot be changed.</summary>
        public bool Editable { get { return _combo.Enabled; } set { _combo.Enabled = value; } }

        public int SelectedIndex { get { return _combo.SelectedIndex; } set { _combo.SelectedIndex = value; } }
        public object SelectedItem { get { return _combo.SelectedItem; } set { _combo.SelectedItem = value; } }
        public object SelectedValue { get { return _combo.SelectedValue; } set { _combo.SelectedValue = value; } }
        public ComboBox.ObjectCollection Items { get { return _combo.Items; } }
        public object DataSource { get { return _combo.DataSource; } set { _combo.DataSource = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return _combo.AutoCompleteMode; } set { _combo.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _combo.AutoCompleteSource; } set { _combo.AutoCompleteSource = value; } }
        public DrawMode DrawMode { get { return _combo.DrawMode; } set { _combo.DrawMode = value; } }
        public int DropDownHeight { get { return _combo.DropDownHeight; } set { _combo.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return _combo.DropDownStyle; } set { _combo.DropDownStyle = value; } }
        public int DropDownWidth { get { return _combo.DropDownWidth; } set { _combo.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return _combo.FlatStyle; } set { _combo.FlatStyle = value; } }
        public IFormatProvider FormatInfo { get { return _combo.FormatInfo; } set { _combo.FormatInfo = value; } }
        public bool FormattingEnabled { get { return _combo.FormattingEnabled; } set { _combo.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return _combo.IntegralHeight; } set { _combo.IntegralHeight = value; } }
        public int ItemHeight { get { return _combo.ItemHeight; } set { _combo.ItemHeight = value; } }
        public int MaxDropDownItems { get { return _combo.MaxDropDownItems; } set { _combo.MaxDropDownItems = value; } }
        public int MaxLength { get { return _combo.MaxLength; } set { _combo.MaxLength = value; } }
        public bool Sorted { get { return _combo.Sorted; } set { _combo.Sorted = value; } }

        protected abstract void Arrange();
    }

    public class DTGLblCmbUnit : DTGIntermediateComboBox, IRegUnregister
    {
        private readonly ItemBinding _binding;
        private Enum_struct[] _entries = new Enum_struct[0];
        private int _shown = -1;

        public DTGLblCmbUnit()
        {
            _binding = new ItemBinding(this, Changed);
            Controls.AddRange(new Control[] { _label, _combo, _unit });
            _combo.SelectedIndexChanged += (s, e) =>
            {
                if (_binding.Registered && _combo.SelectedIndex != _shown)
                {
                    _binding.ReportState(ObjectNameCombo, DataState.Modified);
                    if (_binding.IsLocal(ObjectNameCombo))
                    {
                        CommitParameterChange();
                    }
                }
            };
            Size = new Size(270, 21);
            Arrange();
        }

        #region Binding
        public string ObjectNameCombo { get; set; }
        public string ObjectNameUnit { get; set; }
        public short CycleTimeCombo { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            GeneralCodes rc = _binding.Register(appletItemManager, parent, ItemBinding.Item(ObjectNameCombo, CycleTimeCombo), ItemBinding.Item(ObjectNameUnit, 0),
                ItemBinding.Item(string.IsNullOrEmpty(ObjectNameCombo) ? string.Empty : Limit, 0));
            RefreshResourceString();
            return rc;
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.OK;
        }

        /// <summary>The item that limits the entries offered.</summary>
        private string Limit { get { return "&&ObjectLimit&&" + ObjectNameCombo; } }

        private void Changed(string name)
        {
            if (name == Limit)
            {
                name = ObjectNameCombo;
            }
            if (name == ObjectNameCombo)
            {
                _entries = _binding.Enumeration(name);
                object value = _binding.Value(name);
                _combo.Items.Clear();
                _shown = -1;
                if (_entries.Length == 0)
                {
                    // An item without a DD enumeration shows its value as the only entry.
                    _combo.Items.Add(ItemBinding.Format(value, -1));
                    _shown = 0;
                }
                int number = value is string || value is int[] || value == null ? int.MinValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                for (int i = 0; i < _entries.Length; i++)
                {
                    _combo.Items.Add(_entries[i].sString);
                    if (_entries[i].Value == number)
                    {
                        _shown = i;
                    }
                }
                _combo.SelectedIndex = _shown;
            }
            if (name == ObjectNameUnit)
            {
                string text = _binding.EnumText(name);
                if (text != null)
                {
                    _unit.Text = text;
                }
            }
        }

        public bool CommitParameterChange()
        {
            if (!_binding.Registered || _entries.Length == 0 || _combo.SelectedIndex < 0 || _combo.SelectedIndex == _shown)
            {
                return true;
            }
            if (!_binding.Put(ObjectNameCombo, (uint)_entries[_combo.SelectedIndex].Value))
            {
                return false;
            }
            _binding.ReportState(ObjectNameCombo, DataState.Unchanged);
            Changed(ObjectNameCombo);
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (_binding.Registered)
            {
                Changed(ObjectNameCombo);
            }
            return true;
        }

        public DataState ControlDataChanged()
        {
            return _binding.Registered && _combo.SelectedIndex != _shown ? DataState.Modified : DataState.Unchanged;
        }

        public bool RefreshResourceString()
        {
            string text = _binding.ResourceText(LabelTextId);
            if (text != null && text != LabelTextId)
            {
                CaptionLabel = text;
            }
            text = _binding.ResourceText(UnitTextId);
            if (text != null && text != UnitTextId && (string.IsNullOrEmpty(ObjectNameUnit) || _binding.EnumText(ObjectNameUnit) == null))
            {
                CaptionUnit = text;
            }
            return true;
        }
        #endregion

        #region Captions and layout

        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }

        protected override void Arrange()
        {
            _label.SetBounds(_leftLabel, 0, _widthLabel, Math.Max(Height, 21));
            _combo.SetBounds(_leftCombo, 0, _comboWidth, _combo.Height);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, Math.Max(Height, 21));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }
        #endregion

    }
}
