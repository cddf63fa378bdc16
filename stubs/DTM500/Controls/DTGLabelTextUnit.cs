// Stand-in for the DTM500 framework library's label-text-unit control (DTGLabelTextUnit): a
// caption, a text box bound to an item (ObjectNameText, or the display item ObjectNameDispVal
// when set) and a unit label bound to a unit item (ObjectNameUnit, shown by its DD enumeration
// text). A value read from the device shows in the box; an edit is put back into the item shown on
// CommitParameterChange, within MinLimt..MaxLimt when these are set and within the limits the
// view sets in the items "&&CurrentLimitMin&&<item>" / "&&CurrentLimitMax&&<item>". An enumerated item shows
// the text of its value.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The base of the framework's text controls: caption, text box and unit, their layout and the text box's settings.</summary>
    public abstract class DTGIntermediateTextBox : UserControl
    {
        private int _textWidth = 80;

        public int TextWidth { get { return _textWidth; } set { _textWidth = value; Arrange(); } }

        protected readonly Label _label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected readonly TextBox _text = new TextBox();
        protected readonly Label _unit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected int _leftLabel, _widthLabel = 100, _leftText = 104, _leftUnit = 188, _widthUnit = 40;

        public string CaptionLabel { get { return _label.Text; } set { _label.Text = value; } }
        public string CaptionUnit { get { return _unit.Text; } set { _unit.Text = value; } }
        public ContentAlignment AlignmentLabel { get { return _label.TextAlign; } set { _label.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return _unit.TextAlign; } set { _unit.TextAlign = value; } }
        public bool VisibleLabel { get { return _label.Visible; } set { _label.Visible = value; } }
        public bool VisibleUnit { get { return _unit.Visible; } set { _unit.Visible = value; } }
        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; Arrange(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; Arrange(); } }
        public int LeftText { get { return _leftText; } set { _leftText = value; Arrange(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; Arrange(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; Arrange(); } }
        /// <summary>Decimals a number is shown with.</summary>
        public int SetPrecision { get; set; } = -1;
        public bool SuppressResize { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public Image ToolTipIcon { get; set; }
        public string ToolTipText { get; set; }
        public Color BackColorControl { get { return _text.BackColor; } set { _text.BackColor = value; } }

        public bool ReadOnly { get { return _text.ReadOnly; } set { _text.ReadOnly = value; } }
        public bool AcceptsReturn { get { return _text.AcceptsReturn; } set { _text.AcceptsReturn = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return _text.AutoCompleteMode; } set { _text.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _text.AutoCompleteSource; } set { _text.AutoCompleteSource = value; } }
        public CharacterCasing CharacterCasing { get { return _text.CharacterCasing; } set { _text.CharacterCasing = value; } }
        public bool HideSelection { get { return _text.HideSelection; } set { _text.HideSelection = value; } }
        public string[] Lines { get { return _text.Lines; } set { _text.Lines = value; } }
        public int MaxLength { get { return _text.MaxLength; } set { _text.MaxLength = value; } }
        public bool Multiline { get { return _text.Multiline; } set { _text.Multiline = value; } }
        public char PasswordChar { get { return _text.PasswordChar; } set { _text.PasswordChar = value; } }
        public ScrollBars ScrollBars { get { return _text.ScrollBars; } set { _text.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return _text.TextAlign; } set { _text.TextAlign = value; } }
        public bool UseSystemPasswordChar { get { return _text.UseSystemPasswordChar; } set { _text.UseSystemPasswordChar = value; } }
        public bool WordWrap { get { return _text.WordWrap; } set { _text.WordWrap = value; } }

        protected abstract void Arrange();

        /// <summary>The size the designer gives it: an AutoSize control does not grow to its laid-out parts.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return Size;
        }
    }

    public class DTGLabelTextUnit : DTGIntermediateTextBox, IRegUnregister
    {
        private readonly ItemBinding _binding;
        private string _shown = string.Empty;

        public DTGLabelTextUnit()
        {
            _binding = new ItemBinding(this, Changed);
            Controls.AddRange(new Control[] { _label, _text, _unit });
            _text.TextChanged += (s, e) =>
            {
                if (_binding.Registered && _text.Text != _shown)
                {
                    _binding.ReportState(ObjectNameText, DataState.Modified);
                }
            };
            Size = new Size(240, 20);
            Arrange();
        }

        #region Binding
        public string ObjectNameText { get; set; }
        public string ObjectNameUnit { get; set; }
        public string ObjectNameDispVal { get; set; }
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public string MaxLimt { get; set; }
        public string MinLimt { get; set; }
        public bool OutputCurrent { get; set; }

        private string ShownItem { get { return string.IsNullOrEmpty(ObjectNameDispVal) ? ObjectNameText : ObjectNameDispVal; } }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            GeneralCodes rc = _binding.Register(appletItemManager, parent, ItemBinding.Item(ObjectNameText, CycleTimeText),
                ItemBinding.Item(ObjectNameUnit, CycleTimeUnit), ItemBinding.Item(ObjectNameDispVal, CycleTimeText));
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
            if (name == ShownItem)
            {
                _shown = _binding.EnumText(name) ?? _binding.Text(name, SetPrecision);
                _text.Text = _shown;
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
            if (!_binding.Registered || string.IsNullOrEmpty(ObjectNameText) || _text.Text == _shown)
            {
                return true;
            }
            double value, limit;
            object current;
            if (double.TryParse(_text.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                && ((double.TryParse(MinLimt, NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && value < limit)
                    || (double.TryParse(MaxLimt, NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && value > limit)
                    || ((current = _binding.Stored("&&CurrentLimitMin&&" + ObjectNameText)) != null && value < Convert.ToDouble(current, CultureInfo.InvariantCulture))
                    || ((current = _binding.Stored("&&CurrentLimitMax&&" + ObjectNameText)) != null && value > Convert.ToDouble(current, CultureInfo.InvariantCulture))))
            {
                return false;
            }
            if (!_binding.Put(ShownItem, _text.Text))
            {
                return false;
            }
            _shown = _text.Text;
            _binding.ReportState(ObjectNameText, DataState.Unchanged);
            Changed(ShownItem);
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (_binding.Registered)
            {
                Changed(ShownItem);
            }
            return true;
        }

        public DataState ControlDataChanged()
        {
            return _binding.Registered && _text.Text != _shown ? DataState.Modified : DataState.Unchanged;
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
            if (_text == null)
            {
                return;
            }
            int height = ClientSize.Height;
            _label.SetBounds(_leftLabel, 0, _widthLabel, height);
            _text.SetBounds(_leftText, 0, TextWidth, height);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }
        #endregion

        #region The text box
        /// <summary>The text shown in the box.</summary>
        public override string Text { get { return _text.Text; } set { _text.Text = value; } }
        public new event KeyEventHandler KeyUp { add { _text.KeyUp += value; } remove { _text.KeyUp -= value; } }
        #endregion
    }
}
