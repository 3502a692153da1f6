// Stand-in for the .NET Framework chart control, which Mono ships unimplemented. It holds only
// what Graph_Montage.cs uses: line series drawn by point index, their names, and a cursor that a
// left mouse press places.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkOrange, Color.Purple,
            Color.Teal, Color.Brown, Color.DeepPink, Color.Olive, Color.SlateGray };

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        Rectangle PlotArea => new Rectangle(50, 30, Math.Max(1, Width - 70), Math.Max(1, Height - 60));

        static float XOf(double index, Rectangle plot, int count) => plot.Left + (float)(index * plot.Width / (count - 1));

        int PointCount => Series.Count == 0 ? 0 : Series.Max(s => s.Points.Count);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ChartArea area = ChartAreas.FirstOrDefault();
            Rectangle plot = PlotArea;
            if (e.Button == MouseButtons.Left && area != null && area.CursorX.IsUserEnabled && plot.Contains(e.Location) && PointCount > 0)
            {
                area.CursorX.Position = Math.Round((double)(e.X - plot.Left) / plot.Width * (PointCount - 1));
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = PlotArea;
            g.DrawRectangle(Pens.Black, plot);
            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            List<double> ys = shown.SelectMany(s => s.Points.Select(p => p[1])).DefaultIfEmpty().ToList();
            double min = ys.Min(), span = Math.Max(ys.Max() - min, 1e-9);
            int count = PointCount;
            float legendX = plot.Left;
            foreach (Series s in shown)
            {
                Color colour = palette[Series.IndexOf(s) % palette.Length];
                using (Brush brush = new SolidBrush(colour))
                {
                    g.DrawString(s.Name, Font, brush, legendX, 8);
                }
                legendX += g.MeasureString(s.Name, Font).Width + 12;
                if (s.Points.Count < 2) continue;
                PointF[] line = s.Points.Select((p, i) => new PointF(XOf(i, plot, count),
                    plot.Bottom - (float)((p[1] - min) / span * plot.Height))).ToArray();
                using (Pen pen = new Pen(colour))
                {
                    g.DrawLines(pen, line);
                }
            }
            ChartArea area = ChartAreas.FirstOrDefault();
            if (area != null && !double.IsNaN(area.CursorX.Position) && count > 1)
            {
                float x = XOf(area.CursorX.Position, plot, count);
                g.DrawLine(Pens.Red, x, plot.Top, x, plot.Bottom);
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        public SeriesCollection(Chart chart) { this.chart = chart; }

        /// <summary>
        /// A name that is not present makes First throw InvalidOperationException here, unlike the
        /// library, whose indexer throws ArgumentException.
        /// </summary>
        public Series this[string name] => this.First(s => s.Name == name);

        /// <summary>
        /// Names are not checked here, unlike the library, which throws ArgumentException when a
        /// series is added under a name already in use.
        /// </summary>
        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Series
    {
        bool enabled = true;

        internal Chart Chart { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// Ignored by this stub: points are always spaced by index, whereas the library plots the
        /// stored X values when this is false.
        /// </summary>
        public bool IsXValueIndexed { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Chart?.Invalidate(); }
        }
    }

    /// <summary>Each point is { x, y }.</summary>
    public class DataPointCollection : List<double[]>
    {
        public void AddXY(double x, double y) { Add(new[] { x, y }); }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public AxisCursor CursorX { get; } = new AxisCursor();
        public Axis AxisX { get; } = new Axis();
    }

    public class AxisCursor
    {
        public bool IsUserEnabled { get; set; }
        /// <summary>
        /// Ignored here, so dragging selects nothing, while the library lets the user select a
        /// range when this is set.
        /// </summary>
        public bool IsUserSelectionEnabled { get; set; }
        public double Position { get; set; } = double.NaN;
    }

    public class Axis
    {
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
    }
}
