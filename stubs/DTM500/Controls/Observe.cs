// Stand-in for the DTM500 framework library's Observe control: a read-only list of the values
// a view hands it (ObserveObject_struct: item, caption, unit), one row each, bound to their
// items and read cyclically from the device.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class Observe : UserControl
    {
        /// <summary>Cycle time of the rows' reads.</summary>
        private const short Cycle = 10;

        private readonly FlowLayoutPanel _rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public Observe()
        {
            Controls.Add(_rows);
        }

        public string ObjectNameObserve { get; set; }

        /// <summary>The rows shown, one per observe object.</summary>
        public DTGLabelTextUnit[] Rows
        {
            get
            {
                DTGLabelTextUnit[] rows = new DTGLabelTextUnit[_rows.Controls.Count];
                _rows.Controls.CopyTo(rows, 0);
                return rows;
            }
        }

        public void Init(IAppletItemManager appletItemManager, IResource resource, ObserveObject_struct[] observeObjects)
        {
            foreach (DTGLabelTextUnit row in Rows)
            {
                row.UnRegister();
                row.Dispose();
            }
            _rows.Controls.Clear();
            foreach (ObserveObject_struct entry in observeObjects ?? new ObserveObject_struct[0])
            {
                DTGLabelTextUnit row = new DTGLabelTextUnit
                {
                    Size = new Size(420, 22),
                    WidthLabel = 220,
                    LeftText = 224,
                    TextWidth = 100,
                    LeftUnit = 328,
                    WidthUnit = 80,
                    ReadOnly = true,
                    CaptionLabel = entry.LabelTextId,
                    LabelTextId = entry.LabelTextId,
                    CaptionUnit = entry.UnitTextId,
                    UnitTextId = entry.UnitTextId,
                    ObjectNameText = entry.ObjectName,
                    ObjectNameUnit = entry.ObjectNameUnit,
                    CycleTimeText = Cycle,
                    SetPrecision = entry.Precision,
                };
                _rows.Controls.Add(row);
                row.Register(appletItemManager, resource);
            }
        }
    }
}
