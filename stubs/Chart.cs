// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's build of that assembly throws
// NotImplementedException from Chart.BeginInit, so the window could not open. The project file
// compiles this in its place where the OS is not Windows. It holds only the types and members that
// MainForm uses and draws each series as a line.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking
    {
        Left
    }

    public enum SeriesChartType
    {
        Spline
    }

    public enum ChartValueType
    {
        Single,
        UInt32
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            // Legends are only stored here and never drawn, while the real Chart draws a legend
            // box from these entries.
            Legends = new Collection<Legend>();
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public int BorderlineWidth { get; set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public Collection<Legend> Legends { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Plots the series of the first chart area: X runs over that area's X axis range by point
        /// index, Y over the range of the points (taking in zero when IsStartedFromZero is set).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(50, 8, Width - 58, Height - 20);
            if (ChartAreas.Count == 0 || plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            e.Graphics.DrawRectangle(Pens.Gray, plot);

            ChartArea area = ChartAreas[0];
            double[] all = Series.SelectMany(s => s.Points).ToArray();
            if (all.Length == 0)
            {
                return;
            }
            double low = all.Min();
            double high = all.Max();
            if (area.AxisY.IsStartedFromZero)
            {
                low = Math.Min(low, 0);
                high = Math.Max(high, 0);
            }
            if (high - low < 1e-9)
            {
                low -= 1;
                high += 1;
            }
            double xMin = double.IsNaN(area.AxisX.Minimum) ? 0 : area.AxisX.Minimum;
            double xMax = double.IsNaN(area.AxisX.Maximum) ? all.Length : area.AxisX.Maximum;
            // Only the two ends of the Y range are labelled, with no gridlines or X labels,
            // whereas the real Chart labels both axes at regular intervals.
            e.Graphics.DrawString(high.ToString("G5"), Font, Brushes.Black, 2, plot.Top);
            e.Graphics.DrawString(low.ToString("G5"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);

            foreach (Series series in Series.Where(s => s.Points.Count >= 2))
            {
                PointF[] line = series.Points.Select((y, i) => new PointF(
                    plot.Left + (float)((i - xMin) / (xMax - xMin) * plot.Width),
                    plot.Bottom - (float)((y - low) / (high - low) * plot.Height))).ToArray();
                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                {
                    e.Graphics.DrawLines(pen, line);
                }
            }
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            // The cursor flags are only stored and this stub handles no mouse input, while the
            // real Chart lets the user place a cursor or drag a selection when IsUserEnabled or
            // IsUserSelectionEnabled is set.
            CursorX = new Cursor();
        }

        internal Chart Chart { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Cursor CursorX { get; private set; }
        public string Name { get; set; }

        /// <summary>
        /// The Y range is worked out from the points whenever the chart paints, so recalculating
        /// it is a repaint.
        /// </summary>
        public void RecalculateAxesScale()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }
    }

    public class Axis
    {
        public Axis()
        {
            Maximum = double.NaN;
            Minimum = double.NaN;
            IsStartedFromZero = true;
            ScrollBar = new AxisScrollBar();
        }

        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public bool IsStartedFromZero { get; set; }
        public AxisScrollBar ScrollBar { get; private set; }
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class Legend
    {
        public StringAlignment Alignment { get; set; }
        public string DockedToChartArea { get; set; }
        public Docking Docking { get; set; }
        public bool Enabled { get; set; }
        public bool IsTextAutoFit { get; set; }
        public string Name { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        internal Chart Chart { get; set; }
        public int BorderWidth { get; set; }
        public string ChartArea { get; set; }
        /// <summary>
        /// OnPaint ignores ChartType, the marker settings and the value types, so a Spline series
        /// is drawn as straight segments rather than the smoothed curve the real Chart draws.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public string Legend { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; }
        public string Name { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    /// <summary>
    /// The Y values of a series in the order they were added; each change repaints the chart.
    /// </summary>
    public class DataPointCollection : Collection<double>
    {
        private Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// AddY returns nothing here and stores a bare double, while the real
        /// DataPointCollection.AddY creates a DataPoint and returns its index.
        /// </summary>
        public void AddY(double yValue)
        {
            Add(yValue);
        }

        protected override void InsertItem(int index, double item)
        {
            base.InsertItem(index, item);
            Repaint();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Repaint();
        }

        private void Repaint()
        {
            if (series.Chart != null)
            {
                series.Chart.Invalidate();
            }
        }
    }
}
