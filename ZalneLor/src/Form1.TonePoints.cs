/*
 * Turns one patient's hearing-test results, read from a clinical-data XML object, into chart
 * series and per-frequency text labels on the form. plotTTGraphPoints reads one test result's
 * frequency and level strings and parses them with the invariant culture. It then routes them by
 * ear, conduction type, masking and mark type to sortGraphType. plotConnectionPoints draws each
 * line between neighbouring points as its own two-point series. The helpers decide whether a point
 * joins the one before it, using the shared scale in _testing_frequencies and the per-ear lists of
 * frequencies that carry a special mark type, and setMaskingLabels writes masked thresholds and
 * their masking levels into fixed labels. Every method reads form fields, so the per-ear
 * frequency, level and mark-type collections must already hold the current patient's data when
 * these run.
 */
using System.Windows.Forms;
using System;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace ZalneLor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Button VIEW RESULTS. Plots the graph between the connection points.
        /// </summary>
        /// <param name="side">Side determines which side of axis is being plotted (left, right, left Mask, Right Mask etc.)</param>

        private void plotConnectionPoints(string side)
        {
            // Left and LeftMasked read the same _frequency_all_left and _level_all_left
            // collections and draw the same segments. The side string is passed unchanged to
            // addNewConnectionPointSeries, so the two cases differ only in what that call does
            // with it.
            if (side == "Left" || side == "LeftMasked")
            {
                // The loop runs Count() times, but the guard below lets only the first Count()-1
                // indices through, so each i pairs point i with point i+1. With zero or one
                // frequency no segment is drawn. _level_all_left must be index-aligned with
                // _frequency_all_left and at least as long.
                for (int i = 0; i < _frequency_all_left.Count(); i++)
                {
                    if (i < (_frequency_all_left.Count() - 1))
                    {
                        // A segment is skipped when either end is a frequency listed in
                        // _left_air_frequency_marktype_all. Example: frequencies 250, 500, 1000,
                        // 2000 with 1000 in that list give a 250–500 line but no 500–1000 or
                        // 1000–2000 line, so a marked point stands alone.
                        if (!_left_air_frequency_marktype_all.Contains(_frequency_all_left[i]) && !_left_air_frequency_marktype_all.Contains(_frequency_all_left[i + 1]))
                        {
                            // Every segment gets a fresh series, and the two AddXY calls write
                            // into Series[_current_numberOfTTSeries]. That field must therefore
                            // point at the series just added; otherwise both points land in an
                            // older series and get joined onto its line.
                            addNewConnectionPointSeries(side);
                            this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_left[i], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_left[i], CultureInfo.InvariantCulture));
                            this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_left[i + 1], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_left[i + 1], CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
            else if (side == "LeftUCL")
            {
                // UCL points have no mark-type filter: every neighbouring pair in
                // _frequency_all_UCL_left is joined in stored order, one two-point series per
                // pair. _level_all_UCL_left must line up with it index for index.
                for (int i = 0; i < _frequency_all_UCL_left.Count(); i++)
                {
                    if (i < (_frequency_all_UCL_left.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_UCL_left[i], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_UCL_left[i], CultureInfo.InvariantCulture));
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_UCL_left[i + 1], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_UCL_left[i + 1], CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "RightUCL")
            {
                // Same pairing as the left UCL branch, over the right-ear UCL frequency and level
                // collections, which must be index-aligned and equally long.
                for (int i = 0; i < _frequency_all_UCL_right.Count(); i++)
                {
                    if (i < (_frequency_all_UCL_right.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_UCL_right[i], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_UCL_right[i], CultureInfo.InvariantCulture));
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_UCL_right[i + 1], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_UCL_right[i + 1], CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "LeftMCL")
            {
                // MCL pairs are joined like UCL pairs, with no mark-type check, so a list of n
                // frequencies yields n-1 series.
                for (int i = 0; i < _frequency_all_MCL_left.Count(); i++)
                {
                    if (i < (_frequency_all_MCL_left.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_MCL_left[i], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_MCL_left[i], CultureInfo.InvariantCulture));
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_MCL_left[i + 1], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_MCL_left[i + 1], CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "RightMCL")
            {
                // Right-ear MCL pairs, drawn the same way from _frequency_all_MCL_right and
                // _level_all_MCL_right.
                for (int i = 0; i < _frequency_all_MCL_right.Count(); i++)
                {
                    if (i < (_frequency_all_MCL_right.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_MCL_right[i], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_MCL_right[i], CultureInfo.InvariantCulture));
                        this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_MCL_right[i + 1], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_MCL_right[i + 1], CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "Right" || side =="RightMasked")
            {
                // Mirrors the left branch. Right and RightMasked read _frequency_all_right and
                // _level_all_right and skip any pair touching a frequency in
                // _right_air_frequency_marktype_all. A side matching no branch, such as
                // BoneUnmasked, draws nothing here.
                for (int i = 0; i < _frequency_all_right.Count(); i++)
                {
                    if (i < (_frequency_all_right.Count() - 1))
                    {
                        if (!_right_air_frequency_marktype_all.Contains(_frequency_all_right[i]) && !_right_air_frequency_marktype_all.Contains(_frequency_all_right[i + 1]))
                        {
                            addNewConnectionPointSeries(side);
                            this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_right[i], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_right[i], CultureInfo.InvariantCulture));
                            this.chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(Convert.ToDouble(_frequency_all_right[i + 1], CultureInfo.InvariantCulture), Convert.ToDouble(_level_all_right[i + 1], CultureInfo.InvariantCulture));
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Reports whether the point at index in freqArray should count as following a mark-type
        /// point. It returns true when the scale frequency just before it is in the ear's mark-type
        /// list. It also returns true when checkIfGapInFrequenciesHasMarktype finds a marked
        /// frequency before reaching any other point of freqArray. Only Left and Right are handled;
        /// any other side gives false.
        /// </summary>
        private bool previousFrequencyWasMarktype(int index, string[] freqArray, string side)
        {
            // The first point has nothing before it to be joined to.
            if (index == 0)
            {
                return false;
            }
            else
            {
                // This is the position on the full testing scale, not in freqArray. IndexOf
                // compares the text, and a frequency missing from the scale gives -1.
                var currentIndex = Array.IndexOf(_testing_frequencies, freqArray[index]);
                // (currentIndex - 1) >= 0 needs currentIndex of at least 1, so a frequency at scale
                // position 0, or one missing from the scale (-1), skips both checks and
                // returns false. Example: if _testing_frequencies began 125, 250, 500, a point at
                // 250 would check 125, but a point at 125 would check nothing.
                if (side == "Left" && (currentIndex - 1) >= 0)
                {
                    // The immediate neighbour on the scale carries a mark type.
                    if (_left_air_frequency_marktype_all.Contains(_testing_frequencies[currentIndex - 1]))
                    {
                        return true;
                    }
                    else
                    {
                        // Otherwise look further back along the ear's full frequency list for a
                        // marked entry that is not separated from this point by another point of
                        // freqArray.
                        if (checkIfGapInFrequenciesHasMarktype(side, freqArray[index], freqArray))
                        {
                            return true;
                        }
                    }

                }
                else if (side == "Right" && (currentIndex - 1) >= 0)
                {
                    // Right-ear version of the direct-neighbour check, against
                    // _right_air_frequency_marktype_all.
                    if (_right_air_frequency_marktype_all.Contains(_testing_frequencies[currentIndex - 1]))
                    {
                        return true;
                    }
                    else
                    {
                        // Right-ear version of the backward search past unmarked gaps.
                        if (checkIfGapInFrequenciesHasMarktype(side, freqArray[index], freqArray))
                        {
                            return true;
                        }
                    }
                }
                // Reached for a side other than Left or Right, for a frequency below scale
                // position 1, or when neither check found a marked predecessor.
                return false;
            }
        }

        /// <summary>
        /// Walks back from currentFreq through the ear's full frequency list and stops at the first
        /// entry that decides the answer. Another point of freqArray gives false; a mark-type
        /// frequency gives true. The freqArray test runs first, so an entry in both lists gives
        /// false. Example: list 250, 500, 1000, freqArray holding 250 and 1000, and 500 marked:
        /// from 1000 the walk meets 500 first and returns true. If 500 were unmarked, it would
        /// reach 250 and return false.
        /// </summary>
        private bool checkIfGapInFrequenciesHasMarktype(string side, string currentFreq, string[] freqArray)
        {
            if (side == "Left")
            {
                // IndexOf gives -1 when currentFreq is not in _frequency_all_left, and the loop
                // then never runs.
                int currentIndex = Array.IndexOf(_frequency_all_left, currentFreq);
                // The post-decrement tests the old value and then steps back, so the body sees
                // currentIndex-1 down to 0 and never the starting frequency itself.
                while (currentIndex-- > 0)
                {
                    if (freqArray.Contains(_frequency_all_left[currentIndex])) // if another test result is in between do not mark as connected
                    {
                        return false;
                    }
                    if (_left_air_frequency_marktype_all.Contains(_frequency_all_left[currentIndex])) // if the freq in between is marktype connect it up
                    {
                        return true;
                    }
                }
            }
            else if (side == "Right")
            {
                // Same backward walk over _frequency_all_right for the right ear.
                int currentIndex = Array.IndexOf(_frequency_all_right, currentFreq);
                while (currentIndex-- > 0)
                {
                    if (freqArray.Contains(_frequency_all_right[currentIndex])) // if another test result is in between do not mark as connected
                    {
                        return false;
                    }
                    // Right-ear mark-type check; a hit before any other point of freqArray means
                    // the gap is bridged by a marked frequency.
                    if (_right_air_frequency_marktype_all.Contains(_frequency_all_right[currentIndex].ToString())) // if the freq in between is marktype connect it up
                    {
                        return true;
                    }
                }
            }
            // Reached when the walk hits the start of the list undecided, when currentFreq is not
            // found, or for any other side.
            return false;
        }

        /// <summary>
        /// Reads the test result named by variable, parses its frequencies and levels to doubles
        /// and passes them, with the original frequency strings, to sortGraphType. The chain maps
        /// the caller's side, type and marktype onto sortGraphType's arguments. LeftMasked and
        /// RightMasked become Left or Right with the masked flag true. For air and bone thresholds,
        /// marktype_Normal becomes "Normal", while UCL and MCL keep "marktype_Normal". Any
        /// combination not listed, such as UCL or MCL with type bone or an unknown mark type, calls
        /// nothing.
        /// </summary>
        private void plotTTGraphPoints(string variable, string side, string type, string marktype, XML clinicalDataXML)
        {
            // Frequency and Level come back as parallel arrays: index i of one belongs with index
            // i of the other.
            string[] freq = clinicalDataXML.getTestResult(variable, "Frequency");
            string[] level = clinicalDataXML.getTestResult(variable, "Level");

            // doubleLevel is sized by level.Length but filled by the freq loop. level must
            // therefore have at least as many entries as freq, and any entries beyond freq's
            // length stay 0.
            double[] doubleFreq = new double[freq.Length];
            double[] doubleLevel = new double[level.Length];

            for (int i = 0; i < freq.Length; i++)
            {
                // Invariant-culture parsing reads '.' as the decimal point on any machine; text
                // that is not a number throws FormatException before anything is plotted.
                doubleFreq[i] = Convert.ToDouble(freq[i], CultureInfo.InvariantCulture);
                doubleLevel[i] = Convert.ToDouble(level[i], CultureInfo.InvariantCulture);
            }

            // Plain left air threshold: the ear name stays Left, masked is false and the mark type
            // is shortened to "Normal".
            if (side == "Left" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("Left", "air", false, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMasked" && type == "air" && marktype == "marktype_Normal")
            {
                // LeftMasked is reduced to the ear name Left, and the masking is carried by the
                // boolean instead.
                sortGraphType("Left", "air", true, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMasked" && type == "air" && marktype == "marktype_Normal")
            {
                // RightMasked is reduced to Right with masked true.
                sortGraphType("Right", "air", true, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Right" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "air", false, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Left" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                // Not-measurable and no-response marks pass their full marktype_ string through
                // unchanged, unlike the normal mark.
                sortGraphType("Left", "air", false, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Right" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "air", false, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Left" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "air", false, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Right" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "air", false, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMasked" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                // Masked air points with a not-measurable mark keep the full mark name and set
                // masked true.
                sortGraphType("Left", "air", true, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMasked" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "air", true, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMasked" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "air", true, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMasked" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "air", true, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Left" && type == "bone" && marktype == "marktype_Normal")
            {
                // Bone thresholds follow the same side mapping as air, with type bone passed
                // through.
                sortGraphType("Left", "bone", false, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "BoneUnmasked" && type == "bone" && marktype == "marktype_Normal")
            {
                // BoneUnmasked is passed on as its own side rather than as an ear, with masked
                // false.
                sortGraphType("BoneUnmasked", "bone", false, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Right" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "bone", false, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Left" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "bone", false, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "BoneUnmasked" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("BoneUnmasked", "bone", false, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Right" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "bone", false, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Left" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Left", "bone", false, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "BoneUnmasked" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("BoneUnmasked", "bone", false, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "Right" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "bone", false, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMasked" && type == "bone" && marktype == "marktype_Normal")
            {
                // Masked bone thresholds map like masked air: the ear name plus true.
                sortGraphType("Left", "bone", true, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMasked" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "bone", true, "Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMasked" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "bone", true, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMasked" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "bone", true, "marktype_NoResponse", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMasked" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                // Masked bone points with non-normal marks keep the full marktype_ string, as the
                // air branches do.
                sortGraphType("Left", "bone", true, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMasked" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "bone", true, "marktype_NotMeasurable", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftUCL" && type == "air" && marktype == "marktype_Normal")
            {
                // UCL and MCL keep their own side names and the unshortened marktype_Normal, and
                // are reached only with type air and the normal mark.
                sortGraphType("LeftUCL", "air", false, "marktype_Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightUCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("RightUCL", "air", false, "marktype_Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "LeftMCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("LeftMCL", "air", false, "marktype_Normal", doubleFreq, freq, doubleLevel);
            }
            else if (side == "RightMCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("RightMCL", "air", false, "marktype_Normal", doubleFreq, freq, doubleLevel);
            }
        }

        /// <summary>
        /// Returns false only when previousFrequency is the frequency directly before
        /// freqArray[index] on the _testing_frequencies scale, so the two points are scale
        /// neighbours; otherwise it returns true. Example, with a scale of 250, 500, 1000: 1000
        /// after 500 gives false, and 1000 after 250 gives true. Comparison is exact text, so
        /// "1000" and "1000.0" do not match.
        /// </summary>
        private bool FrequencyDoesNotFollowOn(int index, string[] freqArray, string previousFrequency)
        {
            // The first point has no predecessor, so it never counts as following on.
            if (index == 0)
            {
                return true;
            }

            // The scan starts at 1 because position 0 has no lower neighbour. A frequency found
            // only at position 0, or absent from the scale, falls through to true.
            for (int i = 1; i < _testing_frequencies.Count(); i++)
            {
                if (freqArray[index] == _testing_frequencies[i])
                {
                    // The scale entry one step down must equal the previous point's frequency text
                    // exactly.
                    if (previousFrequency == _testing_frequencies[i - 1])
                    {
                        return false;
                    }
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the per-frequency labels for one ear and conduction type. The masked threshold
        /// comes from the form's masked frequency and level lists, and the masking level from the
        /// _masking_max_ field of the other ear, where the masking was presented (the pairing of
        /// setUpTTchart, the viewer and the export). side selects Left, LeftBone,
        /// Right or RightBone; any other value changes nothing. Labels for frequencies with no
        /// masked result are not touched, so they keep whatever text they held before.
        /// </summary>
        private void setMaskingLabels(string side, XML clinicalDataXML)
        {
            if (side == "Left")
            {
                // Masking levels come from a separate test result as parallel Frequency and Level
                // string arrays.
                string[] FrequenciesMaskedLeft = clinicalDataXML.getTestResult(_masking_max_air_right, "Frequency");
                string[] LevelsMaskedLeft = clinicalDataXML.getTestResult(_masking_max_air_right, "Level");
                // _left_air_levels_masked[i] is used as the threshold for
                // _left_air_frequencies_masked[i], so the two lists must stay index-aligned and
                // the level list at least as long.
                for (int i = 0; i < _left_air_frequencies_masked.Count(); i++)
                {
                    // freq is the text used to look up the masking level. It must read exactly
                    // like the XML's frequency text: a value printing as 1000 matches "1000" but
                    // not "1000.0".
                    string freq = _left_air_frequencies_masked[i].ToString();
                    // The cast drops any fraction, so the switch keys on the whole-number
                    // frequency. A frequency without a case, such as 1250, is skipped and no label
                    // is written for it.
                    int adjustedFreq = (int)_left_air_frequencies_masked[i];
                    switch (adjustedFreq)
                    {
                        case 125:
                            // Each case sets the threshold label, then scans every masking entry.
                            // If the frequency appears more than once the last match wins; if it
                            // is absent, the masking label keeps its previous text.
                            lbl_left_125.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_125_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 250:
                            lbl_left_250.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_250_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 500:
                            lbl_left_500.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_500_maksing.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 750:
                            lbl_left_750.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_750_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1000:
                            lbl_left_1000.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_1000_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1500:
                            lbl_left_1500.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_1500_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 2000:
                            lbl_left_2000.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_2000_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 3000:
                            lbl_left_3000.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_3000_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 4000:
                            lbl_left_4000.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_4000_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        // 6000 and 8000 have cases only in the air blocks; the bone blocks below
                        // have no labels for them.
                        case 6000:
                            lbl_left_6000.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_6000_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 8000:
                            lbl_left_8000.Text = _left_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_8000_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                    }
                }
            }
            // This is a separate if, not else-if, but side holds one value, so at most one block
            // runs. Left bone has cases only from 250 to 4000, so a masked bone result at 125,
            // 6000 or 8000 writes nothing.
            if (side == "LeftBone")
            {
                // Left bone masking levels come from the test result named by
                // _masking_max_bone_right.
                string[] FrequenciesMaskedLeft = clinicalDataXML.getTestResult(_masking_max_bone_right, "Frequency");
                string[] LevelsMaskedLeft = clinicalDataXML.getTestResult(_masking_max_bone_right, "Level");

                // _left_bone_levels_masked must be index-aligned with
                // _left_bone_frequencies_masked, as in the air block.
                for (int i = 0; i < _left_bone_frequencies_masked.Count(); i++)
                {
                    string freq = _left_bone_frequencies_masked[i].ToString();
                    // Same truncating cast: only whole-number frequencies from 250 to 4000 reach a
                    // label.
                    int adjustedFreq = (int)_left_bone_frequencies_masked[i];
                    switch (adjustedFreq)
                    {
                        case 250:
                            lbl_left_250_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_250_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 500:
                            lbl_left_500_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_500_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 750:
                            lbl_left_750_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_750_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1000:
                            lbl_left_1000_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_1000_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1500:
                            lbl_left_1500_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_1500_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 2000:
                            lbl_left_2000_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_2000_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 3000:
                            lbl_left_3000_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_3000_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                        case 4000:
                            lbl_left_4000_bone.Text = _left_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedLeft.Length; j++)
                            {
                                if (freq == FrequenciesMaskedLeft[j])
                                {
                                    lbl_left_4000_bone_masking.Text = LevelsMaskedLeft[j] + " " + "dB";
                                }
                            }
                            break;
                    }
                }
            }
            // Right air mirrors left air over the same eleven frequencies, 125 to 8000, writing
            // the lbl_right_ labels.
            if (side == "Right")
            {
                // Right-ear air masking levels come from the test result named by
                // _masking_max_air_left.
                string[] FrequenciesMaskedRight = clinicalDataXML.getTestResult(_masking_max_air_left, "Frequency");
                string[] LevelsMaskedRight = clinicalDataXML.getTestResult(_masking_max_air_left, "Level");

                for (int i = 0; i < _right_air_frequencies_masked.Count(); i++)
                {
                    // Lookup text for the masking level; like the left side, it must match the XML
                    // frequency string exactly.
                    string freq = _right_air_frequencies_masked[i].ToString();
                    // Fractions are dropped here too, and frequencies without a case leave all
                    // labels untouched.
                    int adjustedFreq = (int)_right_air_frequencies_masked[i];
                    switch (adjustedFreq)
                    {
                        case 125:
                            lbl_right_125.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_125_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 250:
                            lbl_right_250.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_250_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 500:
                            lbl_right_500.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_500_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 750:
                            lbl_right_750.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_750_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1000:
                            lbl_right_1000.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_1000_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1500:
                            lbl_right_1500.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_1500_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 2000:
                            lbl_right_2000.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_2000_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 3000:
                            lbl_right_3000.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_3000_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 4000:
                            lbl_right_4000.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_4000_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 6000:
                            lbl_right_6000.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_6000_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 8000:
                            lbl_right_8000.Text = _right_air_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_8000_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                    }
                }
            }
            // Right bone, like left bone, covers only 250 to 4000.
            if (side == "RightBone")
            {
                // Right bone masking levels come from the test result named by
                // _masking_max_bone_left.
                string[] FrequenciesMaskedRight = clinicalDataXML.getTestResult(_masking_max_bone_left, "Frequency");
                string[] LevelsMaskedRight = clinicalDataXML.getTestResult(_masking_max_bone_left, "Level");

                // _right_bone_levels_masked must stay index-aligned with
                // _right_bone_frequencies_masked.
                for (int i = 0; i < _right_bone_frequencies_masked.Count(); i++)
                {
                    string freq = _right_bone_frequencies_masked[i].ToString();
                    // Whole-number frequency chooses the label pair; a missing masking entry
                    // leaves the masking label as it was.
                    int adjustedFreq = (int)_right_bone_frequencies_masked[i];
                    switch (adjustedFreq)
                    {
                        case 250:
                            lbl_right_250_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_250_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 500:
                            lbl_right_500_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_500_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 750:
                            lbl_right_750_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_750_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1000:
                            lbl_right_1000_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_1000_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 1500:
                            lbl_right_1500_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_1500_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 2000:
                            lbl_right_2000_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_2000_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 3000:
                            lbl_right_3000_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_3000_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                        case 4000:
                            lbl_right_4000_bone.Text = _right_bone_levels_masked[i].ToString() + " " + "dB";
                            for (int j = 0; j < FrequenciesMaskedRight.Length; j++)
                            {
                                if (freq == FrequenciesMaskedRight[j])
                                {
                                    lbl_right_4000_bone_masking.Text = LevelsMaskedRight[j] + " " + "dB";
                                }
                            }
                            break;
                    }
                }
            }
        }
    }
}
