// Stand-in for the DTM500 framework library's user curve control (DTGUserCurveNew): a table of
// the curve's points (X, Y; at most MaxNoOfRows) beside a drawing of the curve, with a toolbar that
// asks the owner to read the curve from the device (ReadUserCurve) or to write it (WriteUserCurve).
// The owner shows a curve with DisplayUserCurve. Before WriteUserCurve the points in the table are
// put into the items ObjectNameX_NN / ObjectNameY_NN (NN two digits) and the point count into
// ObjectNamePointCount; points outside the X/Y limits, or X values not rising, are refused.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public enum EnumCurveMode { FreeCurve }

    public enum EnumFreeCurveStartupMode { Default }

    public enum EnumCurveBehaviour { Free }

    public class DTGUserCurveNew : UserControl, IRegUnregister
    {
        private readonly ToolStrip _toolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton _read = new ToolStripButton("Read") { Name = "Read" };
        private readonly ToolStripButton _write = new ToolStripButton("Write") { Name = "Write" };
        private readonly ToolStripMenuItem _readItem = new ToolStripMenuItem("Read");
        private readonly ToolStripMenuItem _writeItem = new ToolStripMenuItem("Write");
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Left, Width = 220, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };
        private readonly Panel _plot = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly ItemBinding _binding;

        public DTGUserCurveNew()
        {
            _binding = new ItemBinding(this, name => { });
            _grid.Columns.Add("X", "X");
            _grid.Columns.Add("Y", "Y");
            _grid.CellValueChanged += (s, e) => _plot.Invalidate();
            _plot.Paint += PaintCurve;
            _toolbar.Items.AddRange(new ToolStripItem[] { _read, _write });
            _read.Click += (s, e) => Read();
            _write.Click += (s, e) => Write();
            _readItem.Click += (s, e) => Read();
            _writeItem.Click += (s, e) => Write();
            _grid.ContextMenuStrip = new ContextMenuStrip();
            _grid.ContextMenuStrip.Items.AddRange(new ToolStripItem[] { _readItem, _writeItem });
            Controls.AddRange(new Control[] { _plot, _grid, _toolbar });
            VisibleReadWriteCmdItems = true;
        }

        public event EventHandler ReadUserCurve;

        public event EventHandler WriteUserCurve;

        #region Properties
        public EnumCurveMode CurveMode { get; set; }
        public EnumFreeCurveStartupMode FreeCurveStartupMode { get; set; }
        public EnumCurveBehaviour Y_CurveBehaviour { get; set; }
        public int HelpContextID { get; set; }
        public int MaxNoOfRows { get; set; } = 22;
        public bool MaxNoOfRowsNeeded { get; set; }
        public string ObjectNameX { get; set; }
        public string ObjectNameY { get; set; }
        public string ObjectNamePointCount { get; set; }
        public string ObjectNameFixedCurves { get; set; }
        public string UserCurveCaptionID { get; set; }
        public string X_AxisTitle { get { return _grid.Columns[0].HeaderText; } set { _grid.Columns[0].HeaderText = value; } }
        public string Y_AxisTitle { get { return _grid.Columns[1].HeaderText; } set { _grid.Columns[1].HeaderText = value; } }
        public double X_MinValue { get; set; }
        public double X_MaxValue { get; set; } = 100;
        public double Y_MinValue { get; set; }
        public double Y_MaxValue { get; set; } = 100;
        public bool X_DuplicatesAllowed { get; set; }

        /// <summary>The read and write entries of the table's context menu.</summary>
        public bool VisibleReadWriteCmdItems
        {
            get { return _readItem.Visible; }
            set { _readItem.Visible = value; _writeItem.Visible = value; }
        }
        public bool EnableReadCmdItem { get { return _readItem.Enabled; } set { _readItem.Enabled = value; } }
        public bool EnableWriteCmdItem { get { return _writeItem.Enabled; } set { _writeItem.Enabled = value; } }
        #endregion

        /// <summary>Shows a curve: points[0] the X values, points[1] the Y values.</summary>
        public void DisplayUserCurve(double[][] points)
        {
            _grid.Rows.Clear();
            int count = Math.Min(points[0].Length, MaxNoOfRows);
            for (int i = 0; i < count; i++)
            {
                _grid.Rows.Add(points[0][i].ToString(CultureInfo.CurrentCulture), points[1][i].ToString(CultureInfo.CurrentCulture));
            }
            _plot.Invalidate();
        }

        /// <summary>The points in the table; false (the row marked) if one is not a number, is outside the limits or X does not rise.</summary>
        private bool TryGetPoints(out List<PointF> points)
        {
            points = new List<PointF>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                row.ErrorText = string.Empty;
                double x, y = 0;
                bool ok = double.TryParse(Convert.ToString(row.Cells[0].Value), NumberStyles.Float, CultureInfo.CurrentCulture, out x)
                    && double.TryParse(Convert.ToString(row.Cells[1].Value), NumberStyles.Float, CultureInfo.CurrentCulture, out y)
                    && x >= X_MinValue && x <= X_MaxValue && y >= Y_MinValue && y <= Y_MaxValue
                    && (points.Count == 0 || x > points[points.Count - 1].X || (X_DuplicatesAllowed && x == points[points.Count - 1].X));
                if (!ok)
                {
                    row.ErrorText = "X " + X_MinValue + "…" + X_MaxValue + ", Y " + Y_MinValue + "…" + Y_MaxValue;
                    return false;
                }
                points.Add(new PointF((float)x, (float)y));
            }
            return true;
        }

        private void Read()
        {
            if (ReadUserCurve != null)
            {
                ReadUserCurve(this, EventArgs.Empty);
            }
        }

        private void Write()
        {
            if (!CommitParameterChange())
            {
                return;
            }
            if (WriteUserCurve != null)
            {
                WriteUserCurve(this, EventArgs.Empty);
            }
        }

        private void PaintCurve(object sender, PaintEventArgs e)
        {
            List<PointF> points = new List<PointF>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                double x, y = 0;
                if (double.TryParse(Convert.ToString(row.Cells[0].Value), NumberStyles.Float, CultureInfo.CurrentCulture, out x)
                    && double.TryParse(Convert.ToString(row.Cells[1].Value), NumberStyles.Float, CultureInfo.CurrentCulture, out y))
                {
                    float w = _plot.ClientSize.Width - 1, h = _plot.ClientSize.Height - 1;
                    points.Add(new PointF((float)((x - X_MinValue) / (X_MaxValue - X_MinValue) * w),
                        (float)(h - (y - Y_MinValue) / (Y_MaxValue - Y_MinValue) * h)));
                }
            }
            if (points.Count > 1)
            {
                e.Graphics.DrawLines(Pens.Blue, points.ToArray());
            }
        }

        #region IRegUnregister
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            return _binding.Register(appletItemManager, parent);
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.OK;
        }

        /// <summary>Puts the table's points into the curve's items.</summary>
        public bool CommitParameterChange()
        {
            List<PointF> points;
            if (!_binding.Registered || !TryGetPoints(out points))
            {
                return false;
            }
            if (points.Count == 0)
            {
                return true;
            }
            for (int i = 0; i < points.Count; i++)
            {
                _binding.Put(ObjectNameX + "_" + i.ToString("00", CultureInfo.InvariantCulture), points[i].X);
                _binding.Put(ObjectNameY + "_" + i.ToString("00", CultureInfo.InvariantCulture), points[i].Y);
            }
            if (!string.IsNullOrEmpty(ObjectNamePointCount))
            {
                _binding.Put(ObjectNamePointCount, (uint)points.Count);
            }
            return true;
        }

        public bool DiscardParameterChange() { return true; }

        public DataState ControlDataChanged() { return DataState.Unchanged; }

        public bool RefreshResourceString() { return true; }
        #endregion
    }
}
