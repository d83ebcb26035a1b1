/*
 * Finds the extreme of a list in one linear pass, keeping a running value seeded from element
 * zero; the helpers share no state and may be called in any order.
 */
using System;
using System.Collections.Generic;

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
    }
}
