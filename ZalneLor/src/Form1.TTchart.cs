/*
 * Draws a tone-threshold result (_TT_KW_Clinical_Data, KW XML) on chart_TTAudiogram and fills the
 * summary beside it. setUpTTchart drives the sorting and plotting helpers of the other Form1 parts
 * in the order that KW_TTAudiometerViewer.setGraph uses: read the attributes, split each result
 * into masked and not-masked tones and into normal, no-response and not-measurable marks, draw the
 * connecting lines and then one point series per group; UCL and MCL come last, with dashed lines.
 * The frequency scale and the connecting-line series are the viewer's (_testing_frequencies,
 * addNewConnectionPointSeries). setUpSummary shows the device, PTA and notes, and the masking
 * table.
 */
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace ZalneLor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The test frequencies in ascending order: the same scale as the viewer's.
        /// </summary>
        private static readonly string[] _testing_frequencies = KW_TTAudiometerViewer._testing_frequencies;

        /// <summary>
        /// Adds one connecting-line series to chart_TTAudiogram, as the viewer does for its chart.
        /// </summary>
        private int addNewConnectionPointSeries(string side)
        {
            return KW_TTAudiometerViewer.addNewConnectionPointSeries(chart_TTAudiogram, ref _current_numberOfTTSeries, side);
        }

        /// <summary>
        /// Plots the stored tone result. The sorting helpers only append to their lists and strings,
        /// so the groups of a previous result are emptied first; the chart keeps its (cleared) series
        /// and new ones are added after them.
        /// </summary>
        private void setUpTTchart()
        {
            foreach (IList list in new IList[] {
                _left_air_frequencies_masked, _right_air_frequencies_masked,
                _left_air_levels_masked, _right_air_levels_masked, _left_bone_frequencies_masked,
                _right_bone_frequencies_masked, _left_bone_levels_masked, _right_bone_levels_masked,
                _bone_unmasked_frequencies_masked, _bone_unmasked_levels_masked,
                _left_air_frequencies_NotMasked, _right_air_frequencies_NotMasked,
                _left_air_levels_NotMasked, _right_air_levels_NotMasked,
                _left_bone_frequencies_NotMasked, _right_bone_frequencies_NotMasked,
                _left_bone_levels_NotMasked, _right_bone_levels_NotMasked,
                _bone_unmasked_frequencies_NotMasked, _bone_unmasked_levels_NotMasked,
                _left_air_frequency_marktype_all, _right_air_frequency_marktype_all,
                _left_air_level_marktype_all, _right_air_level_marktype_all,
                _left_bone_frequency_marktype_all, _right_bone_frequency_marktype_all,
                _left_bone_level_marktype_all, _right_bone_level_marktype_all,
                _bone_unmasked_level_marktype_all, _bone_unmasked_frequency_marktype_all,
                _left_air_frequency_marktype_NoResponse, _right_air_frequency_marktype_NoResponse,
                _left_air_level_marktype_NoResponse, _right_air_level_marktype_NoResponse,
                _left_bone_frequency_marktype_NoResponse, _right_bone_frequency_marktype_NoResponse,
                _left_bone_level_marktype_NoResponse, _right_bone_level_marktype_NoResponse,
                _bone_unmasked_level_marktype_NoResponse,
                _bone_unmasked_frequency_marktype_NoResponse,
                _left_air_frequency_marktype_NotMeasurable,
                _right_air_frequency_marktype_NotMeasurable, _left_air_level_marktype_NotMeasurable,
                _right_air_level_marktype_NotMeasurable,
                _bone_unmasked_frequency_marktype_NotMeasurable,
                _bone_unmasked_level_marktype_NotMeasurable,
                _left_bone_frequency_marktype_NotMeasurable,
                _right_bone_frequency_marktype_NotMeasurable,
                _left_bone_level_marktype_NotMeasurable, _right_bone_level_marktype_NotMeasurable })
            {
                list.Clear();
            }
            _left_air_masked_NotMeasurable = _left_air_masked_NoResponse =
            _left_air_NotMasked_NotMeasurable = _left_air_NotMasked_NoResponse =
            _left_air_masked_Normal = _left_air_NotMasked_Normal = _left_bone_masked_NotMeasurable =
            _left_bone_masked_NoResponse = _left_bone_NotMasked_NotMeasurable =
            _left_bone_NotMasked_NoResponse = _left_bone_masked_Normal = _left_bone_NotMasked_Normal
            = _right_air_masked_NotMeasurable = _right_air_masked_NoResponse =
            _right_air_NotMasked_NotMeasurable = _right_air_NotMasked_NoResponse =
            _right_air_masked_Normal = _right_air_NotMasked_Normal =
            _right_bone_masked_NotMeasurable = _right_bone_masked_NoResponse =
            _right_bone_NotMasked_NotMeasurable = _right_bone_NotMasked_NoResponse =
            _right_bone_masked_Normal = _right_bone_NotMasked_Normal =
            _bone_unmasked_masked_NotMeasurable = _bone_unmasked_masked_NoResponse =
            _bone_unmasked_NotMasked_NotMeasurable = _bone_unmasked_NotMasked_NoResponse =
            _bone_unmasked_masked_Normal = _bone_unmasked_NotMasked_Normal = null;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(_TT_KW_Clinical_Data);
            XmlNodeList elemList = doc.GetElementsByTagName("ROW");
            XML clinicalDataXML = new XML();
            getAudiogramPoints(elemList, clinicalDataXML);

            // The masking presented to the other ear decides which tones of an ear were masked.
            if (_left_air != "" && _masking_max_air_left != "")
            {
                seperateMaskedValues("LeftAir", _left_air, _masking_max_air_right, clinicalDataXML);
            }
            if (_right_air != "" && _masking_max_air_right != "")
            {
                seperateMaskedValues("RightAir", _right_air, _masking_max_air_left, clinicalDataXML);
            }
            if (_left_bone != "" && _masking_max_bone_left != "")
            {
                seperateMaskedValues("LeftBone", _left_bone, _masking_max_bone_right, clinicalDataXML);
            }
            if (_right_bone != "" && _masking_max_bone_right != "")
            {
                seperateMaskedValues("RightBone", _right_bone, _masking_max_bone_left, clinicalDataXML);
            }
            if (_bone_unmasked != "")
            {
                seperateMaskedValues("BoneUnmasked", _bone_unmasked, _masking_max_bone_unmasked, clinicalDataXML);
            }

            // Points are added on a linear axis; the callers switch it to the log scale afterwards.
            chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = false;
            if (_left_air != "")
            {
                _frequency_all_left = clinicalDataXML.getTestResult(_left_air, "Frequency");
                _level_all_left = clinicalDataXML.getTestResult(_left_air, "Level");
                seperateMarktypeValues("Left", clinicalDataXML);
                seperateMaskedAndMarktypeValues("Left", _left_air, clinicalDataXML);
                plotConnectionPoints("Left");
                plotTTGroups("Left", "LeftMasked", "air", _left_air_masked_Normal, _left_air_masked_NoResponse, _left_air_masked_NotMeasurable,
                    _left_air_NotMasked_NoResponse, _left_air_NotMasked_NotMeasurable, _left_air_NotMasked_Normal, clinicalDataXML);
            }
            if (_left_bone != "")
            {
                seperateMarktypeValues("LeftBone", clinicalDataXML);
                seperateMaskedAndMarktypeValues("LeftBone", _left_bone, clinicalDataXML);
                plotTTGroups("Left", "LeftMasked", "bone", _left_bone_masked_Normal, _left_bone_masked_NoResponse, _left_bone_masked_NotMeasurable,
                    _left_bone_NotMasked_NoResponse, _left_bone_NotMasked_NotMeasurable, _left_bone_NotMasked_Normal, clinicalDataXML);
            }
            if (_right_air != "")
            {
                _frequency_all_right = clinicalDataXML.getTestResult(_right_air, "Frequency");
                _level_all_right = clinicalDataXML.getTestResult(_right_air, "Level");
                seperateMarktypeValues("Right", clinicalDataXML);
                seperateMaskedAndMarktypeValues("Right", _right_air, clinicalDataXML);
                plotConnectionPoints("Right");
                plotTTGroups("Right", "RightMasked", "air", _right_air_masked_Normal, _right_air_masked_NoResponse, _right_air_masked_NotMeasurable,
                    _right_air_NotMasked_NoResponse, _right_air_NotMasked_NotMeasurable, _right_air_NotMasked_Normal, clinicalDataXML);
            }
            if (_right_bone != "")
            {
                seperateMarktypeValues("RightBone", clinicalDataXML);
                seperateMaskedAndMarktypeValues("RightBone", _right_bone, clinicalDataXML);
                plotTTGroups("Right", "RightMasked", "bone", _right_bone_masked_Normal, _right_bone_masked_NoResponse, _right_bone_masked_NotMeasurable,
                    _right_bone_NotMasked_NoResponse, _right_bone_NotMasked_NotMeasurable, _right_bone_NotMasked_Normal, clinicalDataXML);
            }
            // Unmasked bone has no ear and is never masked: only its not-masked groups exist.
            if (_bone_unmasked != "")
            {
                seperateMarktypeValues("BoneUnmasked", clinicalDataXML);
                seperateMaskedAndMarktypeValues("BoneUnmasked", _bone_unmasked, clinicalDataXML);
                plotTTGroups("BoneUnmasked", null, "bone", null, null, null,
                    _bone_unmasked_NotMasked_NoResponse, _bone_unmasked_NotMasked_NotMeasurable, _bone_unmasked_NotMasked_Normal, clinicalDataXML);
            }

            // UCL and MCL: one normal group each, every neighbouring pair joined.
            if (_left_TT_UCL != "")
            {
                _frequency_all_UCL_left = clinicalDataXML.getTestResult(_left_TT_UCL, "Frequency");
                _level_all_UCL_left = clinicalDataXML.getTestResult(_left_TT_UCL, "Level");
                plotConnectionPoints("LeftUCL");
                plotTTGraphPoints(_left_TT_UCL, "LeftUCL", "air", "marktype_Normal", clinicalDataXML);
            }
            if (_right_TT_UCL != "")
            {
                _frequency_all_UCL_right = clinicalDataXML.getTestResult(_right_TT_UCL, "Frequency");
                _level_all_UCL_right = clinicalDataXML.getTestResult(_right_TT_UCL, "Level");
                plotConnectionPoints("RightUCL");
                plotTTGraphPoints(_right_TT_UCL, "RightUCL", "air", "marktype_Normal", clinicalDataXML);
            }
            if (_left_TT_MCL != "")
            {
                _frequency_all_MCL_left = clinicalDataXML.getTestResult(_left_TT_MCL, "Frequency");
                _level_all_MCL_left = clinicalDataXML.getTestResult(_left_TT_MCL, "Level");
                plotConnectionPoints("LeftMCL");
                plotTTGraphPoints(_left_TT_MCL, "LeftMCL", "air", "marktype_Normal", clinicalDataXML);
            }
            if (_right_TT_MCL != "")
            {
                _frequency_all_MCL_right = clinicalDataXML.getTestResult(_right_TT_MCL, "Frequency");
                _level_all_MCL_right = clinicalDataXML.getTestResult(_right_TT_MCL, "Level");
                plotConnectionPoints("RightMCL");
                plotTTGraphPoints(_right_TT_MCL, "RightMCL", "air", "marktype_Normal", clinicalDataXML);
            }
        }

        /// <summary>
        /// Plots the six groups of one ear and transducer that seperateMaskedAndMarktypeValues built;
        /// a group that received no tone is null and adds no series.
        /// </summary>
        private void plotTTGroups(string side, string maskedSide, string type, string masked_Normal, string masked_NoResponse, string masked_NotMeasurable,
            string NotMasked_NoResponse, string NotMasked_NotMeasurable, string NotMasked_Normal, XML clinicalDataXML)
        {
            string[,] groups = new string[,]
            {
                { masked_Normal, maskedSide, "marktype_Normal" },
                { masked_NoResponse, maskedSide, "marktype_NoResponse" },
                { masked_NotMeasurable, maskedSide, "marktype_NotMeasurable" },
                { NotMasked_NoResponse, side, "marktype_NoResponse" },
                { NotMasked_NotMeasurable, side, "marktype_NotMeasurable" },
                { NotMasked_Normal, side, "marktype_Normal" }
            };
            for (int group = 0; group < groups.GetLength(0); group++)
            {
                if (groups[group, 0] != null)
                {
                    plotTTGraphPoints(groups[group, 0], groups[group, 1], type, groups[group, 2], clinicalDataXML);
                }
            }
        }

        /// <summary>
        /// Shows the audiometer, calibration date, serial number, PTA and notes of the result that
        /// setUpTTchart read, and its masked thresholds with their masking levels in the tables.
        /// </summary>
        private void setUpSummary()
        {
            textBox_audiometer.Text = _audiometer;
            textBox_calibrationDate.Text = _calibrationDate;
            textBox_Serial_Number.Text = _audiometer_serialNumber;
            textBox_left_pta.Text = _automatic_left_pta;
            textBox_right_pta.Text = _automatic_right_pta;
            textBox_notes.Text = _test_notes;

            XML clinicalDataXML = new XML();
            setAllMaskingLabelsToNull();
            setMaskingLabels("Left", clinicalDataXML);
            setMaskingLabels("LeftBone", clinicalDataXML);
            setMaskingLabels("Right", clinicalDataXML);
            setMaskingLabels("RightBone", clinicalDataXML);
        }
    }
}
