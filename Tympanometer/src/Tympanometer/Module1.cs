/*
 * Finds the extreme of a list in one linear pass, keeping a running value seeded from element
 * zero; the helpers share no state and may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
    internal partial class Module1
    {
        #region Sample Range Helpers

        /// <summary>
        /// Returns the smallest value in the list, starting from the first element.
        /// </summary>
        internal static double Min(List<double> values)
        {
            // An empty list throws ArgumentOutOfRangeException here, so callers must pass at least
            // one reading.
            double result = values[0];

            foreach (double value in values)
            {
                // Comparisons with NaN are false, so a NaN at index zero is returned unchanged
                // while later NaNs are skipped; {3.5, 1.2, 2.0} gives 1.2.
                if (value < result)
                    result = value;
            }

            return result;
        }

        /// <summary>
        /// Returns the largest value in the list, starting from the first element.
        /// </summary>
        internal static byte Max(List<byte> values)
        {
            byte result = values[0];

            foreach (byte value in values)
            {
                // Ties leave result unchanged; {7, 200, 200} ends at 200.
                if (value > result)
                    result = value;
            }

            return result;
        }

        /// <summary>
        /// Returns the smallest value in the list, starting from the first element.
        /// </summary>
        internal static byte Min(List<byte> values)
        {
            // Bytes cannot be NaN, so the result is always an element of the list.
            byte result = values[0];

            foreach (byte value in values)
            {
                if (value < result)
                    result = value;
            }

            return result;
        }

        #endregion

        #region UI Helpers

        /// <summary>
        /// Clicks whichever of the two buttons is not checked. PerformClick raises Click as a user
        /// click would, so the buttons' handlers run.
        /// </summary>
        internal static void ToggleRadioButton(RadioButton rb1, RadioButton rb2)
        {
            if (rb1.Checked)
            {
                rb2.PerformClick();
            }
            else
            {
                rb1.PerformClick();
            }
        }

        /// <summary>
        /// The last checked button wins if more than one is checked. If none is checked, index stays 0
        /// and selection moves to the second button. Selection wraps around.
        /// </summary>
        internal static void SelectNextRadioButton(RadioButton[] rb_list)
        {
            uint i, index;

            index = 0;

            uint size = (uint)rb_list.Length;

            for (i = 0; i < size; ++i)
            {
                if (rb_list[i].Checked)
                {
                    index = i;
                }
            }

            if (index + 1 < size)
            {
                index += 1;
            }
            else
            {
                index = 0;
            }

            rb_list[index].Select();
        }

        /// <summary>
        /// Clears Visible and Enabled together so the two states stay in step; ButtonShow sets both
        /// back.
        /// </summary>
        internal static void ButtonHide(Button but)
        {
            but.Visible = false;
            but.Enabled = false;
        }

        internal static void ButtonShow(Button but)
        {
            but.Visible = true;
            but.Enabled = true;
        }

        /// <summary>
        /// Writes the raw byte 1 or 0, so the flag always ends as a plain true or false.
        /// </summary>
        internal static unsafe void toggle(bool* toggle_me)
        {
            if (*toggle_me == false)
            {
                *(sbyte*)toggle_me = 1;
            }
            else
            {
                *(sbyte*)toggle_me = 0;
            }
        }

        internal static double abs(double _Xx)
        {
            return Math.Abs(_Xx);
        }

        /// <summary>
        /// Rounds half away from zero, as the C runtime's round does.
        /// </summary>
        internal static double round(double x)
        {
            return Math.Round(x, MidpointRounding.AwayFromZero);
        }

        internal static int lround(double x)
        {
            return (int)Math.Round(x, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Adds a point at t seconds to a series on a six-second time axis: t is wrapped at the
        /// axis' end, and the series is cleared when it wraps, so the plot starts again at 0.
        /// </summary>
        internal static void AddTimePoint(Series series, double t, double value)
        {
            double x = t % 6.0;
            if (series.Points.Count > 0 && x < series.Points[series.Points.Count - 1].XValue)
            {
                series.Points.Clear();
            }
            series.Points.AddXY(x, value);
        }

        #endregion

        #region Device Handle

        /// <summary>
        /// The ear cup of one side of a device handle: the holders sit at +64 (left) and +72 (right).
        /// </summary>
        internal static unsafe IKwEarCup* EarCup(ICyvoVia* ikw_p, KwSide side)
        {
            return nhm((std.rv*)((byte*)ikw_p + (side == KwSide.Right ? 72 : 64)));
        }

        #endregion
    }
}
