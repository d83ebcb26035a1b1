/*
 * Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (the WinForms chart
 * control). Mono 6.8 ships that assembly as a shell that throws NotImplementedException, so
 * ZalneLor and Tympanometer reference this plain replacement instead. It keeps what the
 * code sets and draws it with System.Drawing: titles, legends, each chart area with its axes,
 * grids and tick marks, and the series (points by marker image or marker style, lines).
 * SaveImage writes the same drawing to an image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Colours for series that set none, in the order the series stand.
        static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkOrchid, Color.Goldenrod,
            Color.Teal, Color.Crimson, Color.SaddleBrown
        };

        const int TickSize = 4;
        const int Pad = 6;

        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            Images = new NamedImagesCollection(this);
            Annotations = new AnnotationCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public TitleCollection Titles { get; }
        public NamedImagesCollection Images { get; }
        public AnnotationCollection Annotations { get; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Writes the chart, drawn at its current size, to the stream.</summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(imageStream, ImageFormat.Jpeg);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF rest = new RectangleF(bounds.X + Pad, bounds.Y + Pad, bounds.Width - 2 * Pad, bounds.Height - 2 * Pad);

            foreach (Title title in Titles)
            {
                if (!title.Visible || string.IsNullOrEmpty(title.Text))
                {
                    continue;
                }
                SizeF size = g.MeasureString(title.Text, title.Font);
                g.DrawString(title.Text, title.Font, Brushes.Black, rest.X + (rest.Width - size.Width) / 2, rest.Y);
                rest.Y += size.Height + 2;
                rest.Height -= size.Height + 2;
            }

            // Legends that no chart area holds take a column at the right of the chart.
            List<Legend> outside = Legends.Where(l => l.Enabled && AreaOf(l) == null && LegendItems(l).Any()).ToList();
            foreach (Legend legend in outside)
            {
                SizeF size = MeasureLegend(g, legend);
                DrawLegend(g, legend, new PointF(rest.Right - size.Width, rest.Y));
                rest.Width -= size.Width + Pad;
            }

            if (rest.Width < 10 || rest.Height < 10)
            {
                return;
            }
            List<ChartArea> areas = ChartAreas.ToList();
            for (int i = 0; i < areas.Count; i++)
            {
                float h = rest.Height / areas.Count;
                DrawArea(g, areas[i], new RectangleF(rest.X, rest.Y + i * h, rest.Width, h));
            }
            foreach (Legend legend in Legends)
            {
                ChartArea area = AreaOf(legend);
                if (legend.Enabled && area != null && LegendItems(legend).Any())
                {
                    SizeF size = MeasureLegend(g, legend);
                    DrawLegend(g, legend, new PointF(area.PlotRectangle.Right - size.Width - 2, area.PlotRectangle.Y + 2));
                }
            }
        }

        ChartArea AreaOf(Legend legend)
        {
            return ChartAreas.FindByName(legend.DockedToChartArea);
        }

        ChartArea AreaOf(Series series)
        {
            ChartArea area = ChartAreas.FindByName(series.ChartArea);
            return area ?? (ChartAreas.Count > 0 ? ChartAreas[0] : null);
        }

        Color ColorOf(Series series)
        {
            return series.Color.IsEmpty ? Palette[Series.IndexOf(series) % Palette.Length] : series.Color;
        }

        // ---- chart areas ----

        void DrawArea(Graphics g, ChartArea area, RectangleF box)
        {
            List<Series> series = Series.Where(s => s.Enabled && AreaOf(s) == area).ToList();
            Axis x = area.AxisX, y = area.AxisY;
            SetScale(x, series.SelectMany(s => s.Points).Select(p => p.XValue));
            SetScale(y, series.SelectMany(s => s.Points).Select(p => p.YValues[0]));

            List<KeyValuePair<double, string>> xLabels = Labels(x), yLabels = Labels(y);

            RectangleF plot;
            if (!area.InnerPlotPosition.Auto)
            {
                ElementPosition p = area.InnerPlotPosition;
                plot = new RectangleF(box.X + box.Width * p.X / 100, box.Y + box.Height * p.Y / 100,
                    box.Width * p.Width / 100, box.Height * p.Height / 100);
            }
            else
            {
                float labelHeight = x.LabelStyle.Font.GetHeight(g);
                float yLabelWidth = yLabels.Select(l => g.MeasureString(l.Value, y.LabelStyle.Font).Width).DefaultIfEmpty(0).Max();
                float lastXLabel = xLabels.Select(l => g.MeasureString(l.Value, x.LabelStyle.Font).Width).DefaultIfEmpty(0).Max();
                float left = yLabelWidth + TickSize + 2 + (y.Title != "" ? y.TitleFont.GetHeight(g) + 2 : 0);
                float bottom = labelHeight + TickSize + 2 + (x.Title != "" ? x.TitleFont.GetHeight(g) + 2 : 0);
                float top = y.LabelStyle.Font.GetHeight(g) / 2 + 2;
                float right = lastXLabel / 2 + 2;
                plot = new RectangleF(box.X + left, box.Y + top, box.Width - left - right, box.Height - top - bottom);
            }
            if (plot.Width < 2 || plot.Height < 2)
            {
                return;
            }
            area.PlotRectangle = plot;
            x.PixelStart = plot.Left;
            x.PixelEnd = plot.Right;
            y.PixelStart = plot.Bottom;
            y.PixelEnd = plot.Top;

            // Grids under the data, minor first.
            DrawGrid(g, x, x.MinorGrid, plot, true);
            DrawGrid(g, y, y.MinorGrid, plot, true);
            DrawGrid(g, x, x.MajorGrid, plot, false);
            DrawGrid(g, y, y.MajorGrid, plot, false);

            if (area.BorderWidth > 0)
            {
                using (Pen pen = new Pen(Color.Black, area.BorderWidth))
                {
                    g.DrawRectangle(pen, plot.X, plot.Y, plot.Width, plot.Height);
                }
            }

            foreach (Series s in series)
            {
                DrawSeries(g, s, x, y, plot);
            }

            DrawAxis(g, x, y, xLabels, plot);
            DrawAxis(g, y, x, yLabels, plot);
        }

        /// <summary>Fixes the ends and interval of an axis from what the code set and the data.</summary>
        static void SetScale(Axis axis, IEnumerable<double> data)
        {
            List<double> values = data.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)
                && (!axis.IsLogarithmic || v > 0)).Select(axis.ToAxisUnits).ToList();
            double min = IsSet(axis.Minimum) ? axis.ToAxisUnits(axis.Minimum) : double.NaN;
            double max = IsSet(axis.Maximum) ? axis.ToAxisUnits(axis.Maximum) : double.NaN;
            double interval = axis.Interval > 0 ? axis.Interval : double.NaN;
            if (axis.IsLogarithmic)
            {
                interval = IsSet(interval) ? interval : 1;
                min = IsSet(min) ? min : (values.Count > 0 ? Math.Floor(values.Min()) : 0);
                max = IsSet(max) ? max : (values.Count > 0 ? Math.Ceiling(values.Max()) : min + 1);
            }
            else
            {
                double dataMin = values.Count > 0 ? values.Min() : 0, dataMax = values.Count > 0 ? values.Max() : 1;
                if (axis.IsStartedFromZero)
                {
                    dataMin = Math.Min(dataMin, 0);
                    dataMax = Math.Max(dataMax, 0);
                }
                double low = IsSet(min) ? min : dataMin, high = IsSet(max) ? max : dataMax;
                if (!IsSet(interval))
                {
                    interval = NiceInterval((high > low ? high - low : Math.Abs(low) + 1) / 5);
                }
                min = IsSet(min) ? min : Math.Floor(dataMin / interval) * interval;
                max = IsSet(max) ? max : Math.Ceiling(dataMax / interval) * interval;
            }
            if (!(max > min))
            {
                max = min + interval;
            }
            axis.ScaleMin = min;
            axis.ScaleMax = max;
            axis.ScaleInterval = interval;
        }

        static bool IsSet(double value)
        {
            return !double.IsNaN(value);
        }

        /// <summary>1, 2 or 5 times a power of ten, at least the raw step.</summary>
        static double NiceInterval(double raw)
        {
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / magnitude;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
        }

        /// <summary>Positions in axis units from the start of the axis (plus an offset) at each interval.</summary>
        static IEnumerable<double> Steps(Axis axis, double interval, double offset)
        {
            if (!(interval > 0))
            {
                yield break;
            }
            double span = axis.ScaleMax - axis.ScaleMin;
            if (span / interval > 1000)
            {
                yield break;
            }
            double first = axis.IsLogarithmic ? axis.ScaleMin + offset
                : Math.Ceiling((axis.ScaleMin - offset) / interval - 1e-9) * interval + offset;
            for (double p = first; p <= axis.ScaleMax + span * 1e-9; p += interval)
            {
                yield return p;
            }
        }

        /// <summary>The axis labels, one per interval, in the label format.</summary>
        static List<KeyValuePair<double, string>> Labels(Axis axis)
        {
            return Steps(axis, axis.ScaleInterval, 0).Select(p =>
            {
                double value = Math.Round(axis.FromAxisUnits(p), 9);
                string text = axis.LabelStyle.Format != "" ? value.ToString(axis.LabelStyle.Format) : value.ToString();
                return new KeyValuePair<double, string>(p, text);
            }).ToList();
        }

        static void DrawGrid(Graphics g, Axis axis, Grid grid, RectangleF plot, bool minor)
        {
            if (!grid.Enabled || grid.LineWidth <= 0)
            {
                return;
            }
            IEnumerable<double> positions;
            if (!minor)
            {
                positions = Steps(axis, grid.Interval > 0 ? grid.Interval : axis.ScaleInterval, grid.IntervalOffset);
            }
            else if (grid.Interval > 0 || !axis.IsLogarithmic)
            {
                positions = Steps(axis, grid.Interval > 0 ? grid.Interval : axis.ScaleInterval / 5, 0);
            }
            else
            {
                // Between two powers a and base*a of a logarithmic axis: a line at every a
                // (every a/2 for base 2), such as 2a ... 9a for base 10 and 1.5a for base 2.
                List<double> list = new List<double>();
                foreach (double p in Steps(axis, axis.ScaleInterval, 0))
                {
                    double a = axis.FromAxisUnits(p), step = axis.LogarithmBase <= 2 ? a / 2 : a;
                    for (double v = a + step; v < a * axis.LogarithmBase - step / 2; v += step)
                    {
                        list.Add(axis.ToAxisUnits(v));
                    }
                }
                positions = list.Where(p => p < axis.ScaleMax);
            }
            using (Pen pen = MakePen(grid.LineColor, grid.LineWidth, grid.LineDashStyle))
            {
                foreach (double p in positions)
                {
                    float px = axis.PositionToPixel(p);
                    if (axis.IsHorizontal)
                    {
                        g.DrawLine(pen, px, plot.Top, px, plot.Bottom);
                    }
                    else
                    {
                        g.DrawLine(pen, plot.Left, px, plot.Right, px);
                    }
                }
            }
        }

        /// <summary>The axis line (at Crossing when set), tick marks, labels and title.</summary>
        static void DrawAxis(Graphics g, Axis axis, Axis other, List<KeyValuePair<double, string>> labels, RectangleF plot)
        {
            float edge = axis.IsHorizontal ? plot.Bottom : plot.Left;
            float line = edge;
            if (IsSet(axis.Crossing))
            {
                double c = other.ToAxisUnits(axis.Crossing);
                if (c >= other.ScaleMin && c <= other.ScaleMax)
                {
                    line = other.PositionToPixel(c);
                }
            }
            using (Pen pen = new Pen(axis.LineColor, 1))
            {
                if (axis.IsHorizontal)
                {
                    g.DrawLine(pen, plot.Left, line, plot.Right, line);
                }
                else
                {
                    g.DrawLine(pen, line, plot.Top, line, plot.Bottom);
                }
                foreach (TickMark tick in new[] { axis.MajorTickMark, axis.MinorTickMark })
                {
                    if (!tick.Enabled)
                    {
                        continue;
                    }
                    double interval = tick.Interval > 0 ? tick.Interval : tick == axis.MajorTickMark ? axis.ScaleInterval : axis.ScaleInterval / 5;
                    float size = tick == axis.MajorTickMark ? TickSize : TickSize / 2;
                    foreach (double p in Steps(axis, interval, 0))
                    {
                        float px = axis.PositionToPixel(p);
                        if (axis.IsHorizontal)
                        {
                            g.DrawLine(pen, px, edge, px, edge + size);
                        }
                        else
                        {
                            g.DrawLine(pen, edge - size, px, edge, px);
                        }
                    }
                }
            }

            Font font = axis.LabelStyle.Font;
            float labelExtent = 0;
            foreach (KeyValuePair<double, string> label in labels)
            {
                float px = axis.PositionToPixel(label.Key);
                SizeF size = g.MeasureString(label.Value, font);
                if (axis.IsHorizontal)
                {
                    g.DrawString(label.Value, font, Brushes.Black, px - size.Width / 2, edge + TickSize + 1);
                    labelExtent = Math.Max(labelExtent, size.Height);
                }
                else
                {
                    g.DrawString(label.Value, font, Brushes.Black, edge - TickSize - 1 - size.Width, px - size.Height / 2);
                    labelExtent = Math.Max(labelExtent, size.Width);
                }
            }

            if (string.IsNullOrEmpty(axis.Title))
            {
                return;
            }
            SizeF titleSize = g.MeasureString(axis.Title, axis.TitleFont);
            float along = axis.TitleAlignment == StringAlignment.Near ? 0 : axis.TitleAlignment == StringAlignment.Far ? 1 : 0.5f;
            if (axis.IsHorizontal)
            {
                float tx = plot.Left + (plot.Width - titleSize.Width) * along;
                g.DrawString(axis.Title, axis.TitleFont, Brushes.Black, tx, edge + TickSize + 2 + labelExtent);
            }
            else if (axis.TextOrientation == TextOrientation.Horizontal)
            {
                g.DrawString(axis.Title, axis.TitleFont, Brushes.Black, plot.Left, plot.Top - titleSize.Height);
            }
            else
            {
                // Rotated to read upwards; "Near" is the bottom of the axis.
                GraphicsState state = g.Save();
                g.TranslateTransform(edge - TickSize - 2 - labelExtent - titleSize.Height,
                    plot.Bottom - (plot.Height - titleSize.Width) * along);
                g.RotateTransform(-90);
                g.DrawString(axis.Title, axis.TitleFont, Brushes.Black, 0, 0);
                g.Restore(state);
            }
        }

        // ---- series ----

        /// <summary>Lines are cut at the plot's edge; markers on the edge show whole.</summary>
        void DrawSeries(Graphics g, Series series, Axis x, Axis y, RectangleF plot)
        {
            Region clip = g.Clip;
            g.SetClip(plot);
            Color color = ColorOf(series);
            List<PointF> points = new List<PointF>();
            foreach (DataPoint point in series.Points)
            {
                double px = x.ToAxisUnits(point.XValue), py = y.ToAxisUnits(point.YValues[0]);
                if (!double.IsNaN(px) && !double.IsNaN(py) && !double.IsInfinity(px) && !double.IsInfinity(py))
                {
                    points.Add(new PointF(x.PositionToPixel(px), y.PositionToPixel(py)));
                }
            }
            bool isLine = series.ChartType == SeriesChartType.Line || series.ChartType == SeriesChartType.FastLine;
            if (isLine && points.Count > 1 && series.BorderWidth > 0)
            {
                using (Pen pen = MakePen(color, series.BorderWidth, series.BorderDashStyle))
                {
                    g.DrawLines(pen, points.ToArray());
                }
            }
            plot.Inflate(series.MarkerSize, series.MarkerSize);
            g.SetClip(plot);
            NamedImage image = Images.FindByName(series.MarkerImage);
            MarkerStyle style = series.MarkerStyle;
            if (!isLine && style == MarkerStyle.None)
            {
                // A point series always shows its points; with no marker set, as circles.
                style = MarkerStyle.Circle;
            }
            if (series.ChartType == SeriesChartType.FastLine || (image == null && style == MarkerStyle.None))
            {
                points.Clear();
            }
            Color markerColor = series.MarkerColor.IsEmpty ? color : series.MarkerColor;
            foreach (PointF p in points)
            {
                if (image != null && image.Image != null)
                {
                    Image img = image.Image;
                    g.DrawImage(img, new RectangleF(p.X - img.Width / 2f, p.Y - img.Height / 2f, img.Width, img.Height));
                }
                else
                {
                    DrawMarker(g, style, markerColor, series.MarkerSize, p);
                }
            }
            g.Clip = clip;
        }

        static void DrawMarker(Graphics g, MarkerStyle style, Color color, int size, PointF p)
        {
            RectangleF r = new RectangleF(p.X - size / 2f, p.Y - size / 2f, size, size);
            using (SolidBrush brush = new SolidBrush(color))
            {
                if (style == MarkerStyle.Square)
                {
                    g.FillRectangle(brush, r);
                }
                else
                {
                    g.FillEllipse(brush, r);
                }
            }
        }

        static Pen MakePen(Color color, int width, ChartDashStyle dash)
        {
            Pen pen = new Pen(color, width);
            switch (dash)
            {
                case ChartDashStyle.Dash: pen.DashStyle = DashStyle.Dash; break;
                case ChartDashStyle.Dot: pen.DashStyle = DashStyle.Dot; break;
                default: pen.DashStyle = DashStyle.Solid; break;
            }
            return pen;
        }

        // ---- legends ----

        IEnumerable<Series> LegendItems(Legend legend)
        {
            // A series that names no legend goes to the first one.
            return Series.Where(s => s.Enabled && (s.Legend == legend.Name
                || (s.Legend == "" && Legends.Count > 0 && Legends[0] == legend)));
        }

        SizeF MeasureLegend(Graphics g, Legend legend)
        {
            float width = 0, height = 0;
            foreach (Series s in LegendItems(legend))
            {
                SizeF size = g.MeasureString(s.Name, Font);
                width = Math.Max(width, size.Width);
                height += size.Height;
            }
            return new SizeF(width + 28, height + 6);
        }

        void DrawLegend(Graphics g, Legend legend, PointF at)
        {
            SizeF box = MeasureLegend(g, legend);
            g.FillRectangle(Brushes.White, at.X, at.Y, box.Width, box.Height);
            g.DrawRectangle(Pens.Gray, at.X, at.Y, box.Width, box.Height);
            float top = at.Y + 3;
            foreach (Series s in LegendItems(legend))
            {
                float h = Font.GetHeight(g);
                if (s.ChartType == SeriesChartType.Point)
                {
                    DrawMarker(g, s.MarkerStyle == MarkerStyle.Square ? MarkerStyle.Square : MarkerStyle.Circle,
                        s.MarkerColor.IsEmpty ? ColorOf(s) : s.MarkerColor, 8, new PointF(at.X + 13, top + h / 2));
                }
                else
                {
                    using (Pen pen = MakePen(ColorOf(s), Math.Max(2, s.BorderWidth), s.BorderDashStyle))
                    {
                        g.DrawLine(pen, at.X + 4, top + h / 2, at.X + 22, top + h / 2);
                    }
                }
                g.DrawString(s.Name, Font, Brushes.Black, at.X + 25, top);
                top += h;
            }
        }
    }
}
