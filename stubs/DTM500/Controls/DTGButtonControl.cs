// Stand-in for the DTM500 framework library's button bar (DTGButtonControl): up to four
// buttons at the bottom of a view, right-aligned, each with its text, state and click event.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGButtonControl : UserControl
    {
        private readonly Button[] _buttons = new Button[4];
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };

        public DTGButtonControl()
        {
            for (int i = 3; i >= 0; i--)
            {
                int index = i;
                _buttons[i] = new Button { Size = new Size(90, 24), Margin = new Padding(3) };
                _buttons[i].Click += (s, e) => OnButtonClick(index, e);
            }
            _panel.Controls.AddRange(new Control[] { _buttons[3], _buttons[2], _buttons[1], _buttons[0] });
            Controls.Add(_panel);
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        private void OnButtonClick(int index, EventArgs e)
        {
            EventHandler handler = index == 0 ? Button1Click : index == 1 ? Button2Click : index == 2 ? Button3Click : Button4Click;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>The button (0..3), e.g. for a click.</summary>
        public Button Button(int index) { return _buttons[index]; }

        public string Button1Text { get { return _buttons[0].Text; } set { _buttons[0].Text = value; } }
        public string Button2Text { get { return _buttons[1].Text; } set { _buttons[1].Text = value; } }
        public string Button3Text { get { return _buttons[2].Text; } set { _buttons[2].Text = value; } }
        public string Button4Text { get { return _buttons[3].Text; } set { _buttons[3].Text = value; } }

        public bool Button1Enabled { get { return _buttons[0].Enabled; } set { _buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return _buttons[1].Enabled; } set { _buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return _buttons[2].Enabled; } set { _buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return _buttons[3].Enabled; } set { _buttons[3].Enabled = value; } }

        public bool ShowButton1 { get { return _shown[0]; } set { Show(0, value); } }
        public bool ShowButton2 { get { return _shown[1]; } set { Show(1, value); } }
        public bool ShowButton3 { get { return _shown[2]; } set { Show(2, value); } }
        public bool ShowButton4 { get { return _shown[3]; } set { Show(3, value); } }

        private readonly bool[] _shown = { true, true, true, true };

        private void Show(int index, bool shown)
        {
            _shown[index] = shown;
            _buttons[index].Visible = shown;
        }
    }
}
