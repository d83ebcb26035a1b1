/*
 * Stand-in for System.Windows.Forms.DataVisualization.Charting (the WinForms chart control):
 * the elements a chart holds (chart areas with their axes, series with their points, legends,
 * titles, marker images, the annotation list) and their collections, with the members that
 * ZalneLor and Tympanometer use. They keep what the code sets; Chart draws them.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>An element that a collection finds by its name.</summary>
    public abstract class ChartNamedElement
    {
        public virtual string Name { get; set; } = "";
    }

    /// <summary>Elements of a chart, reachable by index or by name; changes repaint the chart.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart Owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            Owner = owner;
        }

        public T this[string name]
        {
            get
            {
                T element = FindByName(name);
                if (element == null)
                {
                    throw new ArgumentException("No element named '" + name + "' in the collection.");
                }
                return element;
            }
        }

        internal T FindByName(string name)
        {
            foreach (T element in this)
            {
                if (element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is Series series)
            {
                series.Chart = Owner;
            }
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner) { }

        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart owner) : base(owner) { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart owner) : base(owner) { }
    }

    public class NamedImagesCollection : ChartNamedElementCollection<NamedImage>
    {
        internal NamedImagesCollection(Chart owner) : base(owner) { }
    }

    public class AnnotationCollection : ChartNamedElementCollection<Annotation>
    {
        internal AnnotationCollection(Chart owner) : base(owner) { }
    }

    /// <summary>An image that series name as their marker.</summary>
    public class NamedImage : ChartNamedElement
    {
        public NamedImage(string name, Image image)
        {
            Name = name;
            Image = image;
        }

        public Image Image { get; set; }
    }

    /// <summary>A position in percent of the chart (or of the chart area for InnerPlotPosition).</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(true);
            AxisY = new Axis(false);
            AxisX2 = new Axis(true);
        }

        public Axis AxisX { get; set; }
        public Axis AxisY { get; set; }
        /// <summary>Kept as set; like an axis that no series uses, it is not drawn.</summary>
        public Axis AxisX2 { get; set; }
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
        public int BorderWidth { get; set; } = 1;
        public bool IsSameFontSizeForAllAxes { get; set; }

        /// <summary>Where the plot (inside the axes) was last drawn, in pixels.</summary>
        internal RectangleF PlotRectangle;
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        internal Grid(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public double Interval { get; set; } = double.NaN;
        public double IntervalOffset { get; set; }
    }

    public class TickMark : Grid
    {
        internal TickMark(bool enabled) : base(enabled) { }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; } = true;
    }

    /// <summary>
    /// One axis of a chart area. Minimum, Maximum and Interval are NaN until set, and then come
    /// from the data. On a logarithmic axis, Minimum and Maximum are values and Interval counts
    /// powers of LogarithmBase.
    /// </summary>
    public class Axis
    {
        internal readonly bool IsHorizontal;

        internal Axis(bool horizontal)
        {
            IsHorizontal = horizontal;
        }

        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; } = double.NaN;
        public bool IsReversed { get; set; }
        public bool IsLogarithmic { get; set; }
        public double LogarithmBase { get; set; } = 10;
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public TextOrientation TextOrientation { get; set; } = TextOrientation.Auto;
        public Color LineColor { get; set; } = Color.Black;
        public double Crossing { get; set; } = double.NaN;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid(true);
        public Grid MinorGrid { get; set; } = new Grid(false);
        public TickMark MajorTickMark { get; set; } = new TickMark(true);
        public TickMark MinorTickMark { get; set; } = new TickMark(false);
        public AxisScaleView ScaleView { get; set; } = new AxisScaleView();

        // The scale in use while drawing: the ends in axis units (powers of the base on a
        // logarithmic axis), the interval, and the pixel span.
        internal double ScaleMin, ScaleMax, ScaleInterval;
        internal float PixelStart, PixelEnd;

        /// <summary>A value in axis units: its logarithm on a logarithmic axis.</summary>
        internal double ToAxisUnits(double value)
        {
            if (!IsLogarithmic)
            {
                return value;
            }
            return value > 0 ? Math.Log(value, LogarithmBase) : double.NaN;
        }

        internal double FromAxisUnits(double position)
        {
            return IsLogarithmic ? Math.Pow(LogarithmBase, position) : position;
        }

        /// <summary>The pixel of a position given in axis units.</summary>
        internal float PositionToPixel(double position)
        {
            double fraction = (position - ScaleMin) / (ScaleMax - ScaleMin);
            if (IsReversed)
            {
                fraction = 1 - fraction;
            }
            return (float)(PixelStart + fraction * (PixelEnd - PixelStart));
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    /// <summary>The points of one series; changes repaint the chart.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        internal void Changed()
        {
            _series.Chart?.Invalidate();
        }

        public int AddXY(double xValue, params double[] yValues)
        {
            Add(new DataPoint { XValue = xValue, YValues = yValues.Length > 0 ? yValues : new double[] { 0 } });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }

    public class Series : ChartNamedElement
    {
        internal Chart Chart;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Point;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        bool _enabled = true;

        /// <summary>A disabled series is neither drawn nor listed in a legend; a change repaints the chart.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                Points.Changed();
            }
        }
        public Color Color { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; } = Color.Empty;
        public string MarkerImage { get; set; } = "";
    }

    /// <summary>A list of series names and colours: at the right of the chart, or inside the
    /// plot of the chart area it is docked to.</summary>
    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public string DockedToChartArea { get; set; } = "NotSet";
    }

    /// <summary>A line of text above the chart areas.</summary>
    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public bool Visible { get; set; } = true;
    }

    /// <summary>An annotation of a chart. The built code only clears the chart's annotations.</summary>
    public abstract class Annotation : ChartNamedElement
    {
    }
}
