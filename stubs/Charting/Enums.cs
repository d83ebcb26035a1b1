/*
 * Stand-in for System.Windows.Forms.DataVisualization.Charting (the WinForms chart control):
 * the enumerations that ZalneLor and Tympanometer name. Mono 6.8 ships that assembly
 * as a shell that throws NotImplementedException, so this plain replacement is built under the
 * same assembly name and referenced in its place.
 */
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, FastLine }

    public enum MarkerStyle { None, Square, Circle }

    public enum ChartDashStyle { Solid, Dash, Dot }

    public enum ChartImageFormat { Jpeg }

    /// <summary>Axes are drawn in either case.</summary>
    public enum AxisEnabled { Auto, True }

    /// <summary>Kept as set; labels keep the font they are given.</summary>
    [Flags]
    public enum LabelAutoFitStyles { IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, WordWrap = 64 }

    /// <summary>Y axis titles read upwards unless Horizontal.</summary>
    public enum TextOrientation { Auto, Horizontal }
}
