// Stand-in for the Trend chart library (Trend.Trend): a plain line chart. Its channels (item,
// caption) come from the DTM's trend configuration file (ConfigFilename, beside the DTM and its MDF file), the
// ones listed in the item TREND_FILTER ("1;2;5") when that is set for a trend bound to its data item (ObjectNameTrend). Registered with the applet
// item manager, it reads its channels' items cyclically and draws each value it is given
// against time, the last TimeScopeInSeconds seconds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DRAVEVIO.DTM500.Library;

namespace Trend
{
    /// <summary>
    /// Register reads the channels, resets the start time and the series, and binds each channel
    /// item for cyclic reading. Changed, called back with an item name, appends (elapsed seconds,
    /// value) to that item's series and skips null, text and int-array values. OnPaint scales all
    /// series to one shared axis range and labels each channel in rows of three.
    /// </summary>
    public class Trend : UserControl, IRegUnregister
    {
        private const short Cycle = 10;
        private static readonly Color[] Palette = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta, Color.Olive, Color.Black };
        private readonly ItemBinding _binding;
        private readonly List<KeyValuePair<string, string>> _channels = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, List<PointF>> _series = new Dictionary<string, List<PointF>>();
        private DateTime _start;

        public Trend()
        {
            _binding = new ItemBinding(this, Changed);
            DoubleBuffered = true;
            TimeScopeInSeconds = 3600;
            XAxisIntervals = 5;
            YAxisIntervals = 5;
        }

        public Color AreaColor { get; set; } = Color.White;
        public Color ChartBackColor { get; set; } = Color.White;
        public Color GridColor { get; set; } = Color.Gray;
        public bool DrawGrid { get; set; }
        public string CaptionId { get; set; }
        public string ToolTipTextId { get; set; }
        public int HelpContextId { get; set; }
        public string ConfigFilename { get; set; }
        public string LogFilename { get; set; }
        public string SavePath { get; set; }
        public bool EnableAutoSave { get; set; }
        public bool EnableAutoScroll { get; set; }
        public bool EnableZoom { get; set; }
        public string ObjectNameTrend { get; set; }
        public enmStatusType StatusType { get; set; }
        public string TimeBase { get; set; }
        public double TimeScopeInSeconds { get; set; }
        public int XAxisIntervals { get; set; }
        public int YAxisIntervals { get; set; }

        /// <summary>The points drawn per channel item: (seconds since the first value, value).</summary>
        public IDictionary<string, List<PointF>> Series { get { return _series; } }

        public void EnableChartControl(bool enable)
        {
            Enabled = enable;
        }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            LoadChannels(appletItemManager);
            _start = DateTime.Now;
            _series.Clear();
            return _binding.Register(appletItemManager, parent, _channels.Select(c => ItemBinding.Item(c.Key, Cycle)).ToArray());
        }

        /// <summary>The channels of the configuration file, filtered by TREND_FILTER for a trend with a data item.</summary>
        private void LoadChannels(IAppletItemManager manager)
        {
            _channels.Clear();
            AppletItemManager concrete = manager as AppletItemManager;
            string folder = concrete != null && concrete.MdfFile != null ? Path.GetDirectoryName(concrete.MdfFile) : AppDomain.CurrentDomain.BaseDirectory;
            string file = string.IsNullOrEmpty(ConfigFilename) ? null : Path.Combine(folder, ConfigFilename);
            if (file == null || !File.Exists(file))
            {
                return;
            }
            string filter = string.Empty;
            int handle;
            if (!string.IsNullOrEmpty(ObjectNameTrend) && manager.GetItemHandle("TREND_FILTER", out handle) == GeneralCodes.OK)
            {
                manager.fncGetAsString(handle, ref filter, false);
            }
            string[] selected = (filter ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (XElement channel in XDocument.Load(file).Root.Elements("Channel"))
            {
                string id = (string)channel.Attribute("Id");
                if (selected.Length == 0 || selected.Contains(id))
                {
                    _channels.Add(new KeyValuePair<string, string>((string)channel.Attribute("Item"), (string)channel.Attribute("Caption")));
                }
            }
        }

        private void Changed(string name)
        {
            object value = _binding.Value(name);
            if (value == null || value is string || value is int[])
            {
                return;
            }
            List<PointF> points;
            if (!_series.TryGetValue(name, out points))
            {
                _series[name] = points = new List<PointF>();
            }
            points.Add(new PointF((float)(DateTime.Now - _start).TotalSeconds, Convert.ToSingle(value, CultureInfo.InvariantCulture)));
            Invalidate();
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.OK;
        }

        public bool CommitParameterChange() { return true; }

        public bool DiscardParameterChange() { return true; }

        public DataState ControlDataChanged() { return DataState.Unchanged; }

        public bool RefreshResourceString() { return true; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(ChartBackColor);
            Rectangle area = new Rectangle(50, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40 - 16 * ((_channels.Count + 2) / 3)));
            using (Brush brush = new SolidBrush(AreaColor))
            {
                g.FillRectangle(brush, area);
            }
            List<PointF> all = _series.Values.SelectMany(p => p).ToList();
            float xMax = all.Count == 0 ? 1 : Math.Max(all.Max(p => p.X), 1);
            float xMin = EnableAutoScroll ? Math.Max(0, xMax - (float)TimeScopeInSeconds) : 0;
            float yMin = all.Count == 0 ? 0 : all.Min(p => p.Y), yMax = all.Count == 0 ? 100 : all.Max(p => p.Y);
            float margin = Math.Max((yMax - yMin) / 20, 1);
            yMin -= margin;
            yMax += margin;
            using (Pen grid = new Pen(GridColor))
            {
                for (int i = 0; i <= YAxisIntervals; i++)
                {
                    int y = area.Bottom - i * area.Height / Math.Max(1, YAxisIntervals);
                    if (DrawGrid)
                    {
                        g.DrawLine(grid, area.Left, y, area.Right, y);
                    }
                    g.DrawString((yMin + i * (yMax - yMin) / Math.Max(1, YAxisIntervals)).ToString("G4", CultureInfo.CurrentCulture), Font, Brushes.Black, 0, y - 6);
                }
                g.DrawRectangle(grid, area);
            }
            Func<PointF, PointF> scale = p => new PointF(area.Left + (p.X - xMin) / Math.Max(xMax - xMin, 1e-3f) * area.Width,
                area.Bottom - (p.Y - yMin) / (yMax - yMin) * area.Height);
            for (int c = 0; c < _channels.Count; c++)
            {
                Color color = Palette[c % Palette.Length];
                List<PointF> points;
                if (_series.TryGetValue(_channels[c].Key, out points))
                {
                    PointF[] shown = points.Where(p => p.X >= xMin).Select(scale).ToArray();
                    using (Pen pen = new Pen(color, 1.5f))
                    {
                        if (shown.Length > 1)
                        {
                            g.DrawLines(pen, shown);
                        }
                    }
                }
                using (Brush brush = new SolidBrush(color))
                {
                    g.DrawString(_channels[c].Value ?? _channels[c].Key, Font, brush, 50 + (c % 3) * (area.Width / 3), area.Bottom + 6 + 16 * (c / 3));
                }
            }
        }
    }
}
