// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's assembly throws
// NotImplementedException in Chart.BeginInit, Points.Clear, DataBindXY and HitTest. This chart
// draws each series as a line against its axis and finds the drawn point under the mouse.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private const int HIT_RADIUS = 5;
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText = string.Empty;

        public Chart()
        {
            this.Series = new SeriesCollection(this);
            this.DoubleBuffered = true;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public TitleCollection Titles { get; } = new TitleCollection();

        /// <summary>
        /// Raised as the mouse moves over the chart; the Text set by a handler is shown as a tooltip.
        /// </summary>
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        /// <summary>
        /// The plot area is a fixed inset of 60 px on the left and right, 40 on top and 50 at the
        /// bottom, so a 400×300 chart plots in 280×210 at (60, 40). The real Chart lays out each
        /// ChartArea from its position and contents instead.
        /// </summary>
        private Rectangle PlotArea
        {
            get { return new Rectangle(60, 40, this.Width - 120, this.Height - 90); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// requestedElement is ignored in this stub: only data points are tested, and the first one
        /// drawn within HIT_RADIUS pixels on both X and Y is hit. The real Chart tests for the
        /// element type requested.
        /// </summary>
        public HitTestResult HitTest(int x, int y, ChartElementType requestedElement)
        {
            int count = this.Series.Select(item => item.Points.Count).DefaultIfEmpty().Max();
            foreach (Series series in this.Series)
            {
                for (int i = 0; i < series.Points.Count; i++)
                {
                    PointF point = this.GetPointLocation(series, i, count);
                    if (Math.Abs(point.X - x) <= HIT_RADIUS && Math.Abs(point.Y - y) <= HIT_RADIUS)
                    {
                        return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, PointIndex = i };
                    }
                }
            }
            return new HitTestResult();
        }

        //points are spaced evenly along X by their index among count places
        private PointF GetPointLocation(Series series, int index, int count)
        {
            Rectangle plot = this.PlotArea;
            ChartArea area = this.ChartAreas.First(chartArea => chartArea.Name == series.ChartArea);
            Axis axis = series.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
            double value = (series.Points[index].YValues[0] - axis.Minimum) / (axis.Maximum - axis.Minimum);
            return new PointF(plot.Left + plot.Width * (index + 0.5f) / count, plot.Bottom - (float)(value * plot.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = this.PlotArea;
            StringFormat centered = new StringFormat { Alignment = StringAlignment.Center };
            foreach (Title title in this.Titles)
            {
                e.Graphics.DrawString(title.Text, title.Font ?? this.Font, new SolidBrush(title.ForeColor), new RectangleF(0, 5, this.Width, 30), centered);
            }
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            foreach (ChartArea area in this.ChartAreas)
            {
                e.Graphics.DrawString(area.AxisY.Maximum.ToString(), this.Font, Brushes.Black, 5, plot.Top);
                e.Graphics.DrawString(area.AxisY.Minimum.ToString(), this.Font, Brushes.Black, 5, plot.Bottom - 12);
                e.Graphics.DrawString(area.AxisY2.Maximum.ToString(), this.Font, Brushes.Black, plot.Right + 5, plot.Top);
                e.Graphics.DrawString(area.AxisY2.Minimum.ToString(), this.Font, Brushes.Black, plot.Right + 5, plot.Bottom - 12);
            }
            Series labelled = this.Series.OrderByDescending(series => series.Points.Count).FirstOrDefault();
            if (labelled == null || labelled.Points.Count == 0)
            {
                return;
            }
            for (int i = 0; i < labelled.Points.Count; i += labelled.Points.Count / 8 + 1)
            {
                float x = this.GetPointLocation(labelled, i, labelled.Points.Count).X;
                e.Graphics.DrawString(labelled.Points[i].AxisLabel, this.Font, Brushes.Black, new RectangleF(x - 40, plot.Bottom + 3, 80, 40), centered);
            }
            foreach (Series series in this.Series.Where(item => item.Points.Count > 0))
            {
                PointF[] points = Enumerable.Range(0, series.Points.Count).Select(i => this.GetPointLocation(series, i, labelled.Points.Count)).ToArray();
                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                {
                    e.Graphics.DrawLines(pen, points.Length == 1 ? new[] { points[0], points[0] + new SizeF(1, 0) } : points);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ToolTipEventArgs args = new ToolTipEventArgs(e.X, e.Y);
            this.GetToolTipText?.Invoke(this, args);
            if (args.Text != this.toolTipText)
            {
                this.toolTipText = args.Text;
                if (args.Text.Length == 0)
                {
                    this.toolTip.Hide(this);
                }
                else
                {
                    this.toolTip.Show(args.Text, this, e.X + 10, e.Y + 10);
                }
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Axis
    {
        /// <summary>
        /// Minimum and Maximum start at 0 and are never fitted to the data in this stub, so both
        /// must be set before points are placed. The real Axis starts them as NaN and scales to the
        /// data.
        /// </summary>
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string name)
        {
            Title title = new Title { Name = name, Text = name };
            this.Add(title);
            return title;
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        /// <summary>
        /// ChartType is never read here: every series draws as a connected line, even Point, which
        /// the real Chart draws as markers.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// Hands each series added to it the chart that draws its points.
    /// </summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        public SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Chart = this.chart;
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Chart { get; set; }

        public void DataBindXY(IEnumerable xValue, IEnumerable yValues)
        {
            this.Clear();
            foreach (DataPoint point in xValue.Cast<object>().Zip(yValues.Cast<object>(), (x, y) => new DataPoint { AxisLabel = Convert.ToString(x), YValues = new[] { Convert.ToDouble(y) } }))
            {
                this.Add(point);
            }
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.Chart?.Invalidate();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            this.Chart?.Invalidate();
        }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public Series Series { get; set; }
        public int PointIndex { get; set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(int x, int y)
        {
            this.X = x;
            this.Y = y;
            this.Text = string.Empty;
        }

        public int X { get; }
        public int Y { get; }
        public string Text { get; set; }
    }

    public enum AxisType { Primary, Secondary }

    public enum ChartElementType { Nothing, DataPoint }

    public enum SeriesChartType { Point, Line }
}
