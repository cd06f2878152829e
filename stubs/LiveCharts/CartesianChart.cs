// Stand-in for the LiveCharts chart renderer (LiveCharts, LiveCharts.WinForms, LiveCharts.Wpf),
// whose real control is WPF-based and does not run on this platform. It is a plain WinForms control
// with the members that the dashboard uses, and it draws the line series it is given: the points
// joined by a line, the X labels, the Y values through the axis's LabelFormatter, the series title.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using LiveCharts.Wpf;

namespace LiveCharts
{
    public enum LegendLocation { None, Top, Bottom, Left, Right }

    public class ChartValues<T> : List<T>
    {
    }

    public class SeriesCollection : List<LineSeries>
    {
    }
}

namespace LiveCharts.Wpf
{
    public static class DefaultGeometries
    {
        /// <summary>
        /// A plain object in this stub, where LiveCharts gives a WPF geometry; the chart here only
        /// checks PointGeometry against null before drawing dots.
        /// </summary>
        public static readonly object Circle = new object();
    }

    public class LineSeries
    {
        public string Title { get; set; }
        public IList Values { get; set; }
        /// <summary>
        /// Never read here, so lines are drawn straight, whereas LiveCharts curves them by this
        /// value.
        /// </summary>
        public double LineSmoothness { get; set; }
        public object PointGeometry { get; set; }
        public double PointGeometrySize { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public IList<string> Labels { get; set; }
        public Func<double, string> LabelFormatter { get; set; }
    }
}

namespace System.Windows.Forms.Integration
{
    public class ChildChangedEventArgs : EventArgs
    {
    }
}

namespace LiveCharts.WinForms
{
    public class CartesianChart : Control
    {
        private SeriesCollection series = new SeriesCollection();
        private LegendLocation legendLocation;

        public CartesianChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Never raised in this stub, unlike ElementHost, which raises it when its hosted WPF child
        /// changes.
        /// </summary>
        public event EventHandler<ChildChangedEventArgs> ChildChanged;

        public SeriesCollection Series
        {
            get => series;
            set { series = value; Invalidate(); }
        }

        public List<Axis> AxisX { get; } = new List<Axis>();
        public List<Axis> AxisY { get; } = new List<Axis>();

        public LegendLocation LegendLocation
        {
            get => legendLocation;
            set { legendLocation = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle plot = new Rectangle(Padding.Left + 60, Padding.Top + 20, Width - Padding.Horizontal - 120, Height - Padding.Vertical - 50);
            if (plot.Width <= 0 || plot.Height <= 0) return;

            using (var axisPen = new Pen(ForeColor))
            {
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }

            Axis xAxis = AxisX.FirstOrDefault();
            Axis yAxis = AxisY.FirstOrDefault();
            var all = series.SelectMany(s => s.Values?.Cast<object>() ?? Enumerable.Empty<object>()).Select(Convert.ToDouble).ToList();
            double max = all.Count > 0 ? Math.Max(all.Max(), 0) : 1;
            double min = all.Count > 0 ? Math.Min(all.Min(), 0) : 0;
            if (max == min) max = min + 1;

            Func<double, string> format = yAxis?.LabelFormatter ?? (v => v.ToString());
            TextRenderer.DrawText(g, format(max), Font, new Point(Padding.Left, plot.Top - 6), ForeColor);
            TextRenderer.DrawText(g, format(min), Font, new Point(Padding.Left, plot.Bottom - 6), ForeColor);

            int legendX = plot.Left;
            foreach (LineSeries s in series)
            {
                var values = s.Values?.Cast<object>().Select(Convert.ToDouble).ToList() ?? new List<double>();
                float step = values.Count > 1 ? plot.Width / (float)(values.Count - 1) : 0;
                var points = values.Select((v, i) => new PointF(plot.Left + i * step, (float)(plot.Bottom - (v - min) / (max - min) * plot.Height))).ToArray();
                // Every series is drawn in dark blue with width 2, whatever it sets, whereas
                // LiveCharts gives each series its own colour.
                using (var pen = new Pen(Color.DarkBlue, 2))
                {
                    if (points.Length > 1) g.DrawLines(pen, points);
                    float size = (float)(s.PointGeometry != null ? s.PointGeometrySize : 0);
                    foreach (PointF p in points)
                        g.FillEllipse(Brushes.DarkBlue, p.X - size / 2, p.Y - size / 2, size, size);
                }

                for (int i = 0; i < points.Length && xAxis?.Labels != null && i < xAxis.Labels.Count; i++)
                    TextRenderer.DrawText(g, xAxis.Labels[i], Font, new Point((int)points[i].X - 20, plot.Bottom + 4), ForeColor);

                if (legendLocation != LegendLocation.None && s.Title != null)
                {
                    TextRenderer.DrawText(g, s.Title, Font, new Point(legendX, Padding.Top), ForeColor);
                    legendX += TextRenderer.MeasureText(s.Title, Font).Width + 20;
                }
            }
        }
    }
}
