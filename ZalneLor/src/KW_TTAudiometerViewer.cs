/*
 * Parses a clinical XML record into per-ear hearing results and draws them as a tone-threshold
 * audiogram on one chart, using one series per marker group and one per connecting line segment. A
 * caller passes the XML text to setDataForTTViewer and then calls setGraph. setGraph reads the ROW
 * attributes, registers the marker images, sets up the axes, sorts each result set into masked or
 * not masked and into normal, no-response or not-measurable groups, and plots those groups;
 * getTTChartBytes can then export what was drawn. The sorting helpers pass their results through
 * shared fields, namely frequency;level| strings and frequency-keyed lists, so the order of steps
 * inside setGraph matters. Every added series goes through one shared counter, which must stay
 * equal to the index of the newest series.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using ZalneLor.Properties;

namespace ZalneLor {
    public partial class KW_TTAudiometerViewer : Form {

        /// <summary>
        /// Test frequencies in ascending order, written exactly like the frequency text in the data
        /// so that string comparisons match. The adjacency checks use only positions in this array:
        /// an entry's predecessor is the entry before it here, so 1000 follows 750, not 500.
        /// Inserting, removing or reordering entries changes which points count as neighbours in
        /// previousFrequencyWasMarktype and FrequencyDoesNotFollowOn.
        /// </summary>
        internal static string[] _testing_frequencies = {

            "125",
            "250",
            "500",
            "750",
            "1000",
            "1500",
            "2000",
            "3000",
            "4000",
            "6000",
            "8000",
            "9000",
            "10000",
            "11200",
            "12500",
            "14000",
            "16000",
            "18000"
        };

        /// <summary>
        /// XML text stored by setDataForTTViewer. setGraph parses it each time it runs, and nothing
        /// else reads it.
        /// </summary>
        private string _data;


        //Clinical data storage
        private string _left_air;
        /// <summary>
        /// The per-ear air and bone result strings come from ROW attributes in getAudiogramPoints.
        /// They are handed to getTestResult, which is asked for Frequency and Level arrays that the
        /// code then indexes in parallel. An empty string means no result, and setGraph skips that
        /// ear's whole block.
        /// </summary>
        private string _right_air;

        private string _left_bone;
        private string _right_bone;
        /// <summary>
        /// Bone results read from the bone_unmasked attribute. Their mark codes come from the
        /// marktype_bone_bilat attribute rather than a per-ear one, and they are drawn with their
        /// own gray and blue markers instead of a left or right colour.
        /// </summary>
        private string _bone_unmasked;

        /// <summary>
        /// Uncomfortable-level results per ear. They are plotted as a single normal group with
        /// dashed connecting lines and are never split into masked or marked groups.
        /// </summary>
        private string _left_UCL;
        private string _right_UCL;

        /// <summary>
        /// Most-comfortable-level results per ear, handled exactly like the UCL strings but with
        /// their own marker images.
        /// </summary>
        private string _left_MCL;
        private string _right_MCL;

        /// <summary>
        /// Masking levels per frequency. A '|' is appended when the value is non-empty so the
        /// string ends with the same pair separator that the built strings use.
        /// seperateMaskedValues treats a frequency as masked only when its masking level is
        /// something other than -20, -10 or 0.
        /// </summary>
        private string _masking_max_air_left;
        private string _masking_max_air_right;

        private string _masking_max_bone_left;
        private string _masking_max_bone_right;
        /// <summary>
        /// Never read from the XML. getAudiogramPoints sets it to -20 at every test frequency, so
        /// every bone-unmasked frequency ends up in the not-masked group.
        /// </summary>
        private string _masking_max_bone_unmasked;

        /// <summary>
        /// Receives either the whole result string when no masking data exists for it, or the
        /// not-masked subset rebuilt by seperateMaskedValues with '.0' removed from each level.
        /// </summary>
        private string _left_air_noMasking;
        private string _right_air_noMasking;

        private string _left_bone_noMasking;
        private string _right_bone_noMasking;

        /// <summary>
        /// Set from _bone_unmasked when it is empty, otherwise rebuilt by the BoneUnmasked branch
        /// of seperateMaskedValues.
        /// </summary>
        private string _bone_unmasked_noMasking;

        /// <summary>
        /// Masked subset per ear and conduction, rebuilt from an empty string by
        /// seperateMaskedValues as frequency;level| pairs.
        /// </summary>
        private string _left_air_Masking;
        private string _right_air_Masking;

        private string _left_bone_Masking;
        private string _right_bone_Masking;

        /// <summary>
        /// Per-frequency mark codes for each result set, read in getAudiogramPoints.
        /// seperateMarktypeValues pairs them with results by frequency and trims two characters
        /// from each code, so a code like 2.0 is compared as 2.
        /// </summary>
        private string _left_air_marktype;
        private string _right_air_marktype;

        private string _left_bone_marktype;
        private string _right_bone_marktype;
        private string _bone_unmasked_marktype;

        /// <summary>
        /// Six accumulators per ear and conduction, one for each mix of masked or not masked and
        /// normal, no-response or not measurable. Each starts as null, and appending to null in C#
        /// gives just the appended text. setGraph plots a group only when its accumulator is
        /// non-null, so a group that received no frequency adds no series at all.
        /// </summary>
        private string _left_air_masked_NotMeasurable;
        private string _left_air_masked_NoResponse;
        private string _left_air_NotMasked_NotMeasurable;
        private string _left_air_NotMasked_NoResponse;

        private string _left_air_masked_Normal;
        private string _left_air_NotMasked_Normal;


        /// <summary>
        /// Left bone accumulators, filled and plotted the same way as the left air ones but with
        /// bone marker images and no connecting lines.
        /// </summary>
        private string _left_bone_masked_NotMeasurable;
        private string _left_bone_masked_NoResponse;
        private string _left_bone_NotMasked_NotMeasurable;
        private string _left_bone_NotMasked_NoResponse;

        private string _left_bone_masked_Normal;
        private string _left_bone_NotMasked_Normal;

        /// <summary>
        /// Bone-unmasked accumulators. Only the three NotMasked ones are ever appended to, because
        /// the BoneUnmasked branch of seperateMaskedAndMarktypeValues tests only the not-masked
        /// list.
        /// </summary>
        private string _bone_unmasked_masked_NotMeasurable;
        private string _bone_unmasked_masked_NoResponse;
        private string _bone_unmasked_NotMasked_NotMeasurable;
        private string _bone_unmasked_NotMasked_NoResponse;

        private string _bone_unmasked_masked_Normal;
        private string _bone_unmasked_NotMasked_Normal;


        /// <summary>
        /// Right air accumulators, mirroring the left ones and drawn in red.
        /// </summary>
        private string _right_air_masked_NotMeasurable;
        private string _right_air_masked_NoResponse;
        private string _right_air_NotMasked_NotMeasurable;
        private string _right_air_NotMasked_NoResponse;

        private string _right_air_masked_Normal;
        private string _right_air_NotMasked_Normal;


        /// <summary>
        /// Right bone accumulators, mirroring the left bone ones and drawn in red.
        /// </summary>
        private string _right_bone_masked_NotMeasurable;
        private string _right_bone_masked_NoResponse;
        private string _right_bone_NotMasked_NotMeasurable;
        private string _right_bone_NotMasked_NoResponse;

        private string _right_bone_masked_Normal;
        private string _right_bone_NotMasked_Normal;


        private List<double> _left_air_frequencies = new List<double>();
        private List<double> _right_air_frequencies = new List<double>();
        private List<double> _left_air_levels = new List<double>();
        private List<double> _right_air_levels = new List<double>();

        /// <summary>
        /// Frequencies and levels of masked responses, appended by seperateMaskedValues.
        /// seperateMaskedAndMarktypeValues checks membership by parsed double value, so the stored
        /// text form of a frequency does not matter as long as it parses to the same number.
        /// </summary>
        private List<double> _left_air_frequencies_masked = new List<double>();
        private List<double> _right_air_frequencies_masked = new List<double>();
        private List<double> _left_air_levels_masked = new List<double>();
        private List<double> _right_air_levels_masked = new List<double>();

        private List<double> _left_bone_frequencies_masked = new List<double>();
        private List<double> _right_bone_frequencies_masked = new List<double>();
        private List<double> _left_bone_levels_masked = new List<double>();
        private List<double> _right_bone_levels_masked = new List<double>();

        /// <summary>
        /// Nothing in seperateMaskedValues adds to these two lists, so the masked test for
        /// bone-unmasked frequencies is always false.
        /// </summary>
        private List<double> _bone_unmasked_frequencies_masked = new List<double>();
        private List<double> _bone_unmasked_levels_masked = new List<double>();

        /// <summary>
        /// Frequencies and levels of not-masked responses, appended by seperateMaskedValues. A
        /// response frequency that has no usable masking entry goes here, not to the masked lists.
        /// </summary>
        private List<double> _left_air_frequencies_NotMasked = new List<double>();
        private List<double> _right_air_frequencies_NotMasked = new List<double>();
        private List<double> _left_air_levels_NotMasked = new List<double>();
        private List<double> _right_air_levels_NotMasked = new List<double>();

        private List<double> _left_bone_frequencies_NotMasked = new List<double>();
        private List<double> _right_bone_frequencies_NotMasked = new List<double>();
        private List<double> _left_bone_levels_NotMasked = new List<double>();
        private List<double> _right_bone_levels_NotMasked = new List<double>();

        private List<double> _bone_unmasked_frequencies_NotMasked = new List<double>();
        private List<double> _bone_unmasked_levels_NotMasked = new List<double>();

        /// <summary>
        /// Frequencies whose mark code is neither -1 nor 0, paired by index with the result level
        /// trimmed of its last two characters. plotConnectionPoints and the gap checks read the air
        /// lists to stop lines and series runs at marked frequencies.
        /// </summary>
        private List<string> _left_air_frequency_marktype_all = new List<string>();
        private List<string> _right_air_frequency_marktype_all = new List<string>();
        private List<string> _left_air_level_marktype_all = new List<string>();
        private List<string> _right_air_level_marktype_all = new List<string>();

        private List<string> _left_bone_frequency_marktype_all = new List<string>();
        private List<string> _right_bone_frequency_marktype_all = new List<string>();
        private List<string> _left_bone_level_marktype_all = new List<string>();
        private List<string> _right_bone_level_marktype_all = new List<string>();

        private List<string> _bone_unmasked_frequency_marktype_all = new List<string>();
        private List<string> _bone_unmasked_level_marktype_all = new List<string>();

        /// <summary>
        /// Frequencies whose mark code is 3 or 2, with matching trimmed levels.
        /// seperateMaskedAndMarktypeValues routes them to the NoResponse groups.
        /// </summary>
        private List<string> _left_air_frequency_marktype_NoResponse = new List<string>();
        private List<string> _right_air_frequency_marktype_NoResponse = new List<string>();
        private List<string> _left_air_level_marktype_NoResponse = new List<string>();
        private List<string> _right_air_level_marktype_NoResponse = new List<string>();

        private List<string> _left_bone_frequency_marktype_NoResponse = new List<string>();
        private List<string> _right_bone_frequency_marktype_NoResponse = new List<string>();
        private List<string> _left_bone_level_marktype_NoResponse = new List<string>();
        private List<string> _right_bone_level_marktype_NoResponse = new List<string>();

        private List<string> _bone_unmasked_frequency_marktype_NoResponse = new List<string>();
        private List<string> _bone_unmasked_level_marktype_NoResponse = new List<string>();


        /// <summary>
        /// Frequencies whose mark code is 1, with matching trimmed levels. These are tested before
        /// the NoResponse ones, so a frequency that sat in both lists would land in a NotMeasurable
        /// group.
        /// </summary>
        private List<string> _left_air_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _right_air_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _left_air_level_marktype_NotMeasurable = new List<string>();
        private List<string> _right_air_level_marktype_NotMeasurable = new List<string>();

        private List<string> _left_bone_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _right_bone_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _left_bone_level_marktype_NotMeasurable = new List<string>();
        private List<string> _right_bone_level_marktype_NotMeasurable = new List<string>();

        private List<string> _bone_unmasked_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _bone_unmasked_level_marktype_NotMeasurable = new List<string>();

        private List<string> _left_UCL_frequency = new List<string>();
        private List<string> _right_UCL_frequency = new List<string>();
        private List<string> _left_UCL_level = new List<string>();
        private List<string> _right_UCL_level = new List<string>();

        private List<string> _left_MCL_frequency = new List<string>();
        private List<string> _right_MCL_frequency = new List<string>();
        private List<string> _left_MCL_level = new List<string>();
        private List<string> _right_MCL_level = new List<string>();

        /// <summary>
        /// Index of the newest chart series. It starts at 0 because InitializeComponent already
        /// adds Series1 at index 0, so the first series added here lands at index 1. Every add
        /// increments it first, and every Points.AddXY uses it as the index, so the counter must
        /// keep matching Series.Count - 1.
        /// </summary>
        private int _current_numberOfTTSeries;

        /// <summary>
        /// Frequency and level arrays of the result set currently being plotted.
        /// plotConnectionPoints and checkIfGapInFrequenciesHasMarktype read them. setGraph fills
        /// them from air results and later overwrites them with UCL and MCL results, so the air gap
        /// checks must run before those later blocks.
        /// </summary>
        private string[] _frequency_all_left;
        private string[] _frequency_all_right;
        private string[] _level_all_left;
        private string[] _level_all_right;

        /// <summary>
        /// The titles set here replace the texts that InitializeComponent gave the form and the
        /// label.
        /// </summary>
        public KW_TTAudiometerViewer(){
            InitializeComponent();
            this.Text = "CyvoVia - Tone Threshold Audiogram";
            graph_lbl.Text = "Tone Threshold Audiogram";
        }

        /// <summary>
        /// Only stores the text. Nothing is parsed until setGraph, which must be called after this.
        /// </summary>
        public void setDataForTTViewer(string clinicalData)
        {
            _data = clinicalData;
        }

        /// <summary>
        /// Draws everything in a fixed order. It loads the XML, reads the attributes, registers the
        /// marker images, styles the axes, and splits each result set into masked and not-masked
        /// parts. Then, per ear and conduction, it classifies marks, draws connecting lines and
        /// draws marker groups, and finally draws UCL and MCL. The field lists are only ever
        /// appended to and the chart series are never removed, so a second call adds to what the
        /// first left behind.
        /// </summary>
        public void setGraph()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities that the text
            // refers to.
            doc.XmlResolver = null;
            doc.LoadXml(_data);

            // Every ROW element in the document is passed along. getKWXMLattributes picks the
            // named attributes out of this list.
            XmlNodeList elemList = doc.GetElementsByTagName("ROW");
            // One XML helper instance is threaded through every parsing and plotting step below.
            XML clinicalDataXML = new XML();
            getAudiogramPoints(elemList, clinicalDataXML);

            // The marker series name their images by string, so the images have to be in the
            // chart's Images collection before any series asks for them.
            setUpGraphImages();
            chart_TTAudiogram.ChartAreas[0].BorderWidth = 0;


            chart_TTAudiogram.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
            // Covers -20 to 110 dB in 10 dB steps. Zooming is turned off so the export always
            // shows this full range.
            chart_TTAudiogram.ChartAreas[0].AxisY.Maximum = 110;
            chart_TTAudiogram.ChartAreas[0].AxisY.Minimum = -20;
            chart_TTAudiogram.ChartAreas[0].AxisY.Interval = 10;

            // Reversed so that -20 dB sits at the top and larger hearing levels plot lower, as the
            // chart title implies.
            chart_TTAudiogram.ChartAreas[0].AxisY.IsReversed = true;
            chart_TTAudiogram.ChartAreas[0].AxisY.Title = "Hearing Level (dB)";
            chart_TTAudiogram.ChartAreas[0].AxisY.LabelStyle.Font = new Font("Trebuchet MS", 10, FontStyle.Bold);
            chart_TTAudiogram.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            chart_TTAudiogram.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 10, FontStyle.Bold);

            chart_TTAudiogram.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            // A base-2 log axis puts each octave (125, 250, 500 and so on) at an equal spacing
            // between the 125 Hz and 16000 Hz limits.
            chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = true;
            chart_TTAudiogram.ChartAreas[0].AxisX.IsStartedFromZero = false;
            chart_TTAudiogram.ChartAreas[0].AxisX.LogarithmBase = 2;
            chart_TTAudiogram.ChartAreas[0].AxisX.Maximum = 16000;
            chart_TTAudiogram.ChartAreas[0].AxisX.Minimum = 125;

            // The '#' format prints axis labels as whole numbers with no decimals.
            chart_TTAudiogram.ChartAreas[0].AxisX.LabelStyle.Format = "#";

            chart_TTAudiogram.ChartAreas[0].AxisX.Title = "Frequency (Hz)";
            chart_TTAudiogram.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 10, FontStyle.Bold);
            chart_TTAudiogram.ChartAreas[0].AxisX.LabelStyle.Font = new Font("Trebuchet MS", 10, FontStyle.Bold);
            
            chart_TTAudiogram.ChartAreas[0].AxisX.MajorGrid.LineColor=
                Color.FromArgb(175, 175, 175);
            chart_TTAudiogram.ChartAreas[0].AxisY.MajorGrid.LineColor =
                Color.FromArgb(175, 175, 175);

            chart_TTAudiogram.ChartAreas[0].AxisX.LineColor = Color.FromArgb(175, 175, 175);
            chart_TTAudiogram.ChartAreas[0].AxisY.LineColor = Color.FromArgb(175, 175, 175);

            // A result set is split into masked and not-masked parts only when both the results
            // and a masking string exist. Otherwise the whole result goes into the noMasking
            // field, and the masked and not-masked double lists stay empty.
            if (_left_air != "" && _masking_max_air_left != "")
            {
                seperateMaskedValues("LeftAir", _left_air, _masking_max_air_right, clinicalDataXML);
            }
            else
            {
                _left_air_noMasking = _left_air;
            }

            if (_right_air != "" && _masking_max_air_right != "")
            {
                seperateMaskedValues("RightAir", _right_air, _masking_max_air_left, clinicalDataXML);
            }
            else
            {
                _right_air_noMasking = _right_air;
            }

            if (_left_bone != "" && _masking_max_bone_left != "")
            {
                seperateMaskedValues("LeftBone", _left_bone, _masking_max_bone_right, clinicalDataXML);
            }
            else
            {
                _left_bone_noMasking = _left_bone;
            }

            if (_right_bone != "" && _masking_max_bone_right != "")
            {
                seperateMaskedValues("RightBone", _right_bone, _masking_max_bone_left, clinicalDataXML);
            }
            else
            {
                _right_bone_noMasking = _right_bone;
            }

            // _masking_max_bone_unmasked is a fixed non-empty string, so only _bone_unmasked being
            // empty skips the split here.
            if (_bone_unmasked != "" && _masking_max_bone_unmasked != "")
            {
                seperateMaskedValues("BoneUnmasked", _bone_unmasked, _masking_max_bone_unmasked, clinicalDataXML);
            }
            else
            {
                _bone_unmasked_noMasking = _bone_unmasked;
            }
            // The X axis stays linear while points are added and is switched back to a base-2 log
            // axis after the last series.
            chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = false;
            if (_left_air != "")
            {
                // The shared left arrays must hold the air results before plotConnectionPoints and
                // before any gap check that sortGraphType makes while plotting the normal groups.
                _frequency_all_left = clinicalDataXML.getTestResult(_left_air, "Frequency");
                _level_all_left = clinicalDataXML.getTestResult(_left_air, "Level");
                // Order matters here. Mark codes must be collected before the groups are built,
                // because seperateMaskedAndMarktypeValues tests the marktype lists. The air
                // marktype_all list must be complete before plotConnectionPoints decides which
                // segments to skip.
                seperateMarktypeValues("Left", clinicalDataXML);
                seperateMaskedAndMarktypeValues("Left", _left_air, clinicalDataXML);
                // Lines for the left air results are added as their own series before any marker
                // series for this ear.
                plotConnectionPoints("Left");

                // Masked groups are plotted under the LeftMasked side, which plotTTGraphPoints
                // turns into side Left with masked set to true. Each non-null accumulator becomes
                // at least one new point series.
                if (_left_air_masked_Normal != null)
                {
                    plotTTGraphPoints(_left_air_masked_Normal, "LeftMasked", "air", "marktype_Normal", clinicalDataXML);
                }
                if (_left_air_masked_NoResponse != null)
                {
                    plotTTGraphPoints(_left_air_masked_NoResponse, "LeftMasked", "air", "marktype_NoResponse", clinicalDataXML);
                }
                if (_left_air_masked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_left_air_masked_NotMeasurable, "LeftMasked", "air", "marktype_NotMeasurable", clinicalDataXML);
                }

                // Not-masked groups use the plain Left side. Only the Normal groups, masked or
                // not, can be split into several series by the gap checks in sortGraphType.
                if (_left_air_NotMasked_NoResponse != null)
                {
                    plotTTGraphPoints(_left_air_NotMasked_NoResponse, "Left", "air", "marktype_NoResponse", clinicalDataXML);
                }
                if (_left_air_NotMasked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_left_air_NotMasked_NotMeasurable, "Left", "air", "marktype_NotMeasurable", clinicalDataXML);
                }
                if (_left_air_NotMasked_Normal != null)
                {
                    plotTTGraphPoints(_left_air_NotMasked_Normal, "Left", "air", "marktype_Normal", clinicalDataXML);
                }
                
            }

            // Bone gets no connecting lines and does not touch the shared arrays. sortGraphType
            // runs its gap checks only for air, so each bone group is a single series.
            if (_left_bone != "")
            {
                seperateMarktypeValues("LeftBone", clinicalDataXML);
                seperateMaskedAndMarktypeValues("LeftBone", _left_bone, clinicalDataXML);

                if (_left_bone_masked_Normal != null)
                {
                    plotTTGraphPoints(_left_bone_masked_Normal, "LeftMasked", "bone", "marktype_Normal", clinicalDataXML);
                }
                if (_left_bone_masked_NoResponse != null)
                {
                    plotTTGraphPoints(_left_bone_masked_NoResponse, "LeftMasked", "bone", "marktype_NoResponse", clinicalDataXML);
                }
                if (_left_bone_masked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_left_bone_masked_NotMeasurable, "LeftMasked", "bone", "marktype_NotMeasurable", clinicalDataXML);
                }

                if (_left_bone_NotMasked_NoResponse != null)
                {
                    plotTTGraphPoints(_left_bone_NotMasked_NoResponse, "Left", "bone", "marktype_NoResponse", clinicalDataXML);
                }
                if (_left_bone_NotMasked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_left_bone_NotMasked_NotMeasurable, "Left", "bone", "marktype_NotMeasurable", clinicalDataXML);
                }
                if (_left_bone_NotMasked_Normal != null)
                {
                    plotTTGraphPoints(_left_bone_NotMasked_Normal, "Left", "bone", "marktype_Normal", clinicalDataXML);
                }

            }

            // Same sequence as the left air block, using the shared right arrays and red styling.
            if (_right_air != "")
            {
                _frequency_all_right = clinicalDataXML.getTestResult(_right_air, "Frequency");
                _level_all_right = clinicalDataXML.getTestResult(_right_air, "Level");
                seperateMarktypeValues("Right", clinicalDataXML);
                seperateMaskedAndMarktypeValues("Right", _right_air, clinicalDataXML);
                plotConnectionPoints("Right");

                if (_right_air_masked_Normal != null)
                {
                    plotTTGraphPoints(_right_air_masked_Normal, "RightMasked", "air", "marktype_Normal", clinicalDataXML);
                }
                if (_right_air_masked_NoResponse != null)
                {
                    plotTTGraphPoints(_right_air_masked_NoResponse, "RightMasked", "air", "marktype_NoResponse", clinicalDataXML);
                }
                if (_right_air_masked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_right_air_masked_NotMeasurable, "RightMasked", "air", "marktype_NotMeasurable", clinicalDataXML);
                }

                if (_right_air_NotMasked_NoResponse != null)
                {
                    plotTTGraphPoints(_right_air_NotMasked_NoResponse, "Right", "air", "marktype_NoResponse", clinicalDataXML);
                }
                if (_right_air_NotMasked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_right_air_NotMasked_NotMeasurable, "Right", "air", "marktype_NotMeasurable", clinicalDataXML);
                }
                if (_right_air_NotMasked_Normal != null)
                {
                    plotTTGraphPoints(_right_air_NotMasked_Normal, "Right", "air", "marktype_Normal", clinicalDataXML);
                }
                
            }
            
            if (_right_bone != "")
            {
                seperateMarktypeValues("RightBone", clinicalDataXML);
                seperateMaskedAndMarktypeValues("RightBone", _right_bone, clinicalDataXML);

                if (_right_bone_masked_Normal != null)
                {
                    plotTTGraphPoints(_right_bone_masked_Normal, "RightMasked", "bone", "marktype_Normal", clinicalDataXML);
                }
                if (_right_bone_masked_NoResponse != null)
                {
                    plotTTGraphPoints(_right_bone_masked_NoResponse, "RightMasked", "bone", "marktype_NoResponse", clinicalDataXML);
                }
                if (_right_bone_masked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_right_bone_masked_NotMeasurable, "RightMasked", "bone", "marktype_NotMeasurable", clinicalDataXML);
                }

                if (_right_bone_NotMasked_NoResponse != null)
                {
                    plotTTGraphPoints(_right_bone_NotMasked_NoResponse, "Right", "bone", "marktype_NoResponse", clinicalDataXML);
                }
                if (_right_bone_NotMasked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_right_bone_NotMasked_NotMeasurable, "Right", "bone", "marktype_NotMeasurable", clinicalDataXML);
                }
                if (_right_bone_NotMasked_Normal != null)
                {
                    plotTTGraphPoints(_right_bone_NotMasked_Normal, "Right", "bone", "marktype_Normal", clinicalDataXML);
                }

            }


            // Only the three NotMasked groups are plotted, because the masked bone-unmasked
            // accumulators are never filled.
            if (_bone_unmasked != "")
            {
                seperateMarktypeValues("BoneUnmasked", clinicalDataXML);
                seperateMaskedAndMarktypeValues("BoneUnmasked", _bone_unmasked, clinicalDataXML);

                if (_bone_unmasked_NotMasked_NoResponse != null)
                {
                    plotTTGraphPoints(_bone_unmasked_NotMasked_NoResponse, "BoneUnmasked", "bone", "marktype_NoResponse", clinicalDataXML);
                }
                if (_bone_unmasked_NotMasked_NotMeasurable != null)
                {
                    plotTTGraphPoints(_bone_unmasked_NotMasked_NotMeasurable, "BoneUnmasked", "bone", "marktype_NotMeasurable", clinicalDataXML);
                }
                if (_bone_unmasked_NotMasked_Normal != null)
                {
                    plotTTGraphPoints(_bone_unmasked_NotMasked_Normal, "BoneUnmasked", "bone", "marktype_Normal", clinicalDataXML);
                }

            }
            
            // Overwrites the shared left arrays with UCL results so that plotConnectionPoints
            // joins every adjacent UCL pair with a dashed line. Air plotting has finished by now,
            // so its gap checks are no longer affected.
            if (_left_UCL != "")
            {
                _frequency_all_left = clinicalDataXML.getTestResult(_left_UCL, "Frequency");
                _level_all_left = clinicalDataXML.getTestResult(_left_UCL, "Level");
                plotConnectionPoints("LeftUCL");
                // The whole UCL string is drawn as one normal group. UCL keeps the marktype_Normal
                // spelling all the way into addNewTTChartSeries, which is the only spelling its
                // UCL branches accept.
                plotTTGraphPoints(_left_UCL, "LeftUCL", "air", "marktype_Normal", clinicalDataXML);
            }
            
            if (_right_UCL != "")
            {
                _frequency_all_right = clinicalDataXML.getTestResult(_right_UCL, "Frequency");
                _level_all_right = clinicalDataXML.getTestResult(_right_UCL, "Level");
                plotConnectionPoints("RightUCL");
                plotTTGraphPoints(_right_UCL, "RightUCL", "air", "marktype_Normal", clinicalDataXML);
            }
            
            // MCL follows the UCL pattern and again overwrites the shared left arrays. Nothing
            // after it reads them.
            if (_left_MCL != "")
            {
                _frequency_all_left = clinicalDataXML.getTestResult(_left_MCL, "Frequency");
                _level_all_left = clinicalDataXML.getTestResult(_left_MCL, "Level");
                plotConnectionPoints("LeftMCL");
                plotTTGraphPoints(_left_MCL, "LeftMCL", "air", "marktype_Normal", clinicalDataXML);
            }
            
            if (_right_MCL != "")
            {
                _frequency_all_right = clinicalDataXML.getTestResult(_right_MCL, "Frequency");
                _level_all_right = clinicalDataXML.getTestResult(_right_MCL, "Level");
                plotConnectionPoints("RightMCL");
                plotTTGraphPoints(_right_MCL, "RightMCL", "air", "marktype_Normal", clinicalDataXML);
            }

            // The log scale set before plotting is restored now that every series has its points.
            chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = true;
            chart_TTAudiogram.ChartAreas[0].AxisX.LogarithmBase = 2;
            // Dotted minor grid lines appear between octaves only after the log axis is back on.
            chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
            chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.FromArgb(198, 198, 198);
            chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

        }


        /// <summary>
        /// Copies the named attributes from the ROW list into fields. Each value is used as
        /// returned, and every later empty-string test in setGraph depends on what
        /// getKWXMLattributes returns for an absent attribute.
        /// </summary>
        private void getAudiogramPoints(XmlNodeList elemList, XML clinicalDataXML)
        {
            _left_air = clinicalDataXML.getKWXMLattributes(elemList, "air_left");
            _right_air = clinicalDataXML.getKWXMLattributes(elemList, "air_right");
            _left_bone = clinicalDataXML.getKWXMLattributes(elemList, "bone_left");
            _right_bone = clinicalDataXML.getKWXMLattributes(elemList, "bone_right");

            _left_UCL = clinicalDataXML.getKWXMLattributes(elemList, "ucl_left");
            _right_UCL = clinicalDataXML.getKWXMLattributes(elemList, "ucl_right");
            _left_MCL = clinicalDataXML.getKWXMLattributes(elemList, "mcl_left");
            _right_MCL = clinicalDataXML.getKWXMLattributes(elemList, "mcl_right");

            _bone_unmasked = clinicalDataXML.getKWXMLattributes(elemList, "bone_unmasked");

            // Each masking string gets a trailing '|' only when non-empty, so an empty value stays
            // empty and keeps the masking split skipped.
            _masking_max_air_left = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_air_left");
            if (_masking_max_air_left != "")
            {
                _masking_max_air_left = _masking_max_air_left + "|";
            }
                
            _masking_max_air_right = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_air_right");
            
            if (_masking_max_air_right != "")
            {
                _masking_max_air_right = _masking_max_air_right + "|";
            }
            _masking_max_bone_left = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_bone_left");
            if (_masking_max_bone_left != "")
            {
                _masking_max_bone_left = _masking_max_bone_left + "|";
            }
            _masking_max_bone_right = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_bone_right");
            if (_masking_max_bone_right != "")
            {
                _masking_max_bone_right = _masking_max_bone_right + "|";
            }
            // The fixed -20 level at each of the 18 test frequencies is one of the three values
            // that seperateMaskedValues reads as no masking, so for example 1000 lands in the
            // not-masked group.
            _masking_max_bone_unmasked = "125;-20|250;-20|500;-20|750;-20|1000;-20|1500;-20|2000;-20|3000;-20|4000;-20|6000;-20|8000;-20|9000;-20|10000;-20|11200;-20|12500;-20|14000;-20|16000;-20|18000;-20|";

            // The bone-unmasked codes come from the marktype_bone_bilat attribute. The other four
            // come from per-ear attributes.
            _left_air_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_air_left");
            _right_air_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_air_right");
            _left_bone_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_bone_left");
            _right_bone_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_bone_right");
            _bone_unmasked_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_bone_bilat");
        }

        /// <summary>
        /// Returns a new bitmap scaled to the given size. The source image is left alone, and the
        /// caller owns the returned bitmap.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Exports the chart as currently drawn, so call it after setGraph. The bytes are a JPEG of
        /// the whole chart control.
        /// </summary>
        public byte[] getTTChartBytes()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                chart_TTAudiogram.SaveImage(stream, ChartImageFormat.Jpeg);
                // ToArray copies the buffer, so the returned array is still valid after the using
                // block disposes the stream.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Min throws InvalidOperationException on an empty list, so callers need at least one
        /// value.
        /// </summary>
        private double getMinimumValue(List<double> values)
        {
            return values.Min();
        }
        
        /// <summary>
        /// Splits one result string into masked and not-masked parts. For each result frequency, it
        /// looks up the masking string; if any masking entry at that frequency has a level other
        /// than -20, -10 or 0, the result is masked. Example: results 500;30|1000;45| with masking
        /// 500;40|1000;-20| give masked 500;30| and not masked 1000;45|. The matching type branch
        /// then rebuilds the string fields and appends to the double lists.
        /// </summary>
        private void seperateMaskedValues(string type, string all_responces, string MaskingValues,
            XML clinicalDataXML)
        {
            string[] frequency_all = clinicalDataXML.getTestResult(all_responces, "Frequency");
            string[] level_all = clinicalDataXML.getTestResult(all_responces, "Level");

            string[] frequency_masking = clinicalDataXML.getTestResult(MaskingValues, "Frequency");
            string[] level_masking = clinicalDataXML.getTestResult(MaskingValues, "Level");

            List<string> responces_NotMasked_frequncies = new List<string>();
            List<string> responces_Masked_frequncies = new List<string>();
            List<string> responces_Masked_levels = new List<string>();
            List<string> responces_NotMasked_levels = new List<string>();

            // Relies on frequency_all and level_all being the same length and in the same order,
            // because level_all[i] is read for frequency_all[i].
            for (int i = 0; i < frequency_all.Length; i++)
            {
                bool masked = false;
                string frequency = frequency_all[i];
                for (int j = 0; j < frequency_masking.Length; j++)
                {
                    // The excluded levels are listed both with and without a trailing .0, so
                    // either text form counts as no masking.
                    if (frequency_masking[j] == frequency && level_masking[j] !=
                        "-20" && level_masking[j] != "-20.0" && level_masking[j] !=
                        "-10" && level_masking[j] != "-10.0" && level_masking[j] !=
                        "0" && level_masking[j] != "0.0")
                    {
                        // No break follows this, so if the masking string held the same frequency
                        // twice with usable levels, the result would be added to the masked lists
                        // twice.
                        responces_Masked_frequncies.Add(frequency);
                        responces_Masked_levels.Add(level_all[i]);
                        masked = true;
                    }
                }
                // Only frequencies with no usable masking entry reach the not-masked lists. This
                // keeps each frequency in exactly one of the two groups unless the masking string
                // repeats a frequency.
                if (!masked)
                {
                    responces_NotMasked_frequncies.Add(frequency);
                    responces_NotMasked_levels.Add(level_all[i]);
                }
            }

            if (type == "LeftAir")
            {

                // The string is reset here, but the double lists are only appended to, so repeated
                // calls accumulate entries in the lists.
                _left_air_Masking = "";
                for (int i = 0; i < responces_Masked_frequncies.Count; i++)
                {
                    // Removing '.0' turns a level such as 45.0 into 45 before it is written back
                    // as a frequency;level| pair.
                    string hearingLevel = responces_Masked_frequncies[i] + ";" + responces_Masked_levels[i].Replace(".0", "") + "|";
                    _left_air_Masking = _left_air_Masking + hearingLevel;

                    // Frequencies are parsed with the invariant culture, so a '.' decimal
                    // separator is read the same way on any machine.
                    _left_air_frequencies_masked.Add(Convert.ToDouble(responces_Masked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _left_air_levels_masked.Add(Convert.ToDouble(responces_Masked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }

                _left_air_noMasking = "";
                for (int i = 0; i < responces_NotMasked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_NotMasked_frequncies[i] + ";" +
                        responces_NotMasked_levels[i].Replace(".0", "") + "|";
                    _left_air_noMasking = _left_air_noMasking + hearingLevel;

                    _left_air_frequencies_NotMasked.Add(Convert.ToDouble(responces_NotMasked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _left_air_levels_NotMasked.Add(Convert.ToDouble(responces_NotMasked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "LeftBone")
            {

                _left_bone_Masking = "";
                for (int i = 0; i < responces_Masked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_Masked_frequncies[i] + ";" 
                        + responces_Masked_levels[i].Replace(".0", "") + "|";
                    _left_bone_Masking = _left_bone_Masking + hearingLevel;

                    _left_bone_frequencies_masked.Add(Convert.ToDouble(responces_Masked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _left_bone_levels_masked.Add(Convert.ToDouble(responces_Masked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }

                _left_bone_noMasking = "";
                for (int i = 0; i < responces_NotMasked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_NotMasked_frequncies[i] + ";" +
                        responces_NotMasked_levels[i].Replace(".0", "") + "|";
                    _left_bone_noMasking = _left_bone_noMasking + hearingLevel;

                    _left_bone_frequencies_NotMasked.Add(Convert.ToDouble(responces_NotMasked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _left_bone_levels_NotMasked.Add(Convert.ToDouble(responces_NotMasked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "RightAir")
            {

                _right_air_Masking = "";
                for (int i = 0; i < responces_Masked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_Masked_frequncies[i] + ";" +
                        responces_Masked_levels[i].Replace(".0", "") + "|";
                    _right_air_Masking = _right_air_Masking + hearingLevel;

                    _right_air_frequencies_masked.Add(Convert.ToDouble(responces_Masked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _right_air_levels_masked.Add(Convert.ToDouble(responces_Masked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }

                _right_air_noMasking = "";
                for (int i = 0; i < responces_NotMasked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_NotMasked_frequncies[i] + ";" +
                        responces_NotMasked_levels[i].Replace(".0", "") + "|";
                    _right_air_noMasking = _right_air_noMasking + hearingLevel;

                    _right_air_frequencies_NotMasked.Add(Convert.ToDouble(responces_NotMasked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _right_air_levels_NotMasked.Add(Convert.ToDouble(responces_NotMasked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "RightBone")
            {

                _right_bone_Masking = "";
                for (int i = 0; i < responces_Masked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_Masked_frequncies[i] + ";" +
                        responces_Masked_levels[i].Replace(".0", "") + "|";
                    _right_bone_Masking = _right_bone_Masking + hearingLevel;

                    _right_bone_frequencies_masked.Add(Convert.ToDouble(responces_Masked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _right_bone_levels_masked.Add(Convert.ToDouble(responces_Masked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }

                _right_bone_noMasking = "";
                for (int i = 0; i < responces_NotMasked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_NotMasked_frequncies[i] + ";" +
                        responces_NotMasked_levels[i].Replace(".0", "") + "|";
                    _right_bone_noMasking = _right_bone_noMasking + hearingLevel;

                    _right_bone_frequencies_NotMasked.Add(Convert.ToDouble(responces_NotMasked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _right_bone_levels_NotMasked.Add(Convert.ToDouble(responces_NotMasked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "BoneUnmasked")
            {

                _bone_unmasked_noMasking = "";
                for (int i = 0; i < responces_NotMasked_frequncies.Count; i++)
                {
                    string hearingLevel = responces_NotMasked_frequncies[i] + ";" +
                        responces_NotMasked_levels[i].Replace(".0", "") + "|";
                    _bone_unmasked_noMasking = _bone_unmasked_noMasking + hearingLevel;

                    _bone_unmasked_frequencies_NotMasked.Add(Convert.ToDouble(responces_NotMasked_frequncies[i],
                        System.Globalization.CultureInfo.InvariantCulture));
                    _bone_unmasked_levels_NotMasked.Add(Convert.ToDouble(responces_NotMasked_levels[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }

        /// <summary>
        /// Adds one two-point line series for a connecting segment and returns its index. Air and
        /// masked air share a solid line, while UCL and MCL use dashed lines; left is blue and
        /// right red. The counter goes into each name so the names stay distinct. A side outside
        /// the listed values still raises the counter without adding a series, which breaks the
        /// index rule callers rely on.
        /// </summary>
        private int addNewConnectionPointSeries(string side)
        {
            return addNewConnectionPointSeries(chart_TTAudiogram, ref _current_numberOfTTSeries, side);
        }

        /// <summary>
        /// The same for any tone chart and its series counter (Form1 draws its own chart with it).
        /// </summary>
        internal static int addNewConnectionPointSeries(Chart chart_TTAudiogram, ref int _current_numberOfTTSeries, string side)
        {
            // Incremented before the add so that the new series, appended at the end of the
            // collection, sits at this index.
            _current_numberOfTTSeries++;

            if (side == "Left" || side == "LeftMasked")
            {
                chart_TTAudiogram.Series.Add("Connection Points Left " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Line;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                // Markers are turned off so the segment shows only as a line. The data points
                // themselves are drawn by separate point series.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;

            }
            else if (side == "LeftUCL")
            {
                // UCL and MCL segments are dashed, which keeps them apart from the solid threshold
                // lines of the same colour.
                chart_TTAudiogram.Series.Add("Connection Points Left UCL " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Line;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderDashStyle = ChartDashStyle.Dash;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
            }
            else if (side == "RightUCL")
            {
                chart_TTAudiogram.Series.Add("Connection Points Right UCL " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Line;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderDashStyle = ChartDashStyle.Dash;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
            }
            else if (side == "LeftMCL")
            {
                chart_TTAudiogram.Series.Add("Connection Points Left MCL " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Line;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderDashStyle = ChartDashStyle.Dash;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
            }
            else if (side == "RightMCL")
            {
                chart_TTAudiogram.Series.Add("Connection Points Right MCL " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Line;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderDashStyle = ChartDashStyle.Dash;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
            }
            else if (side == "Right" || side == "RightMasked")
            {
                chart_TTAudiogram.Series.Add("Connection Points Right " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Line;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;

            }
            // Returns the index of the new series. plotConnectionPoints ignores it and reads the
            // counter field directly.
            return _current_numberOfTTSeries;
        }

        /// <summary>
        /// Creates one point series whose marker is a named image chosen by side, conduction,
        /// masked flag and mark string. Air, bone and bone-unmasked groups must pass Normal for
        /// plain points, while UCL and MCL must pass marktype_Normal. A combination with no branch
        /// still raises the counter but adds no series, so the next AddXY would target a missing
        /// index.
        /// </summary>
        private int addNewTTChartSeries(string side, string type, bool masked, string Marktype)
        {
            _current_numberOfTTSeries++;
            // Every branch sets MarkerStyle to None and supplies a MarkerImage, so each point is
            // drawn with the 15-by-15 image registered in setUpGraphImages under that exact name.
            if (side == "Left" && type == "air" && !masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Left Ear series air " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_cross";
            }
            else if (side == "Right" && type == "air" && !masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Right Ear air series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_circle";
            }
            // The conditions are mutually exclusive, so at most one branch runs even though the
            // else-if chain restarts here.
            if (side == "Left" && type == "air" && masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Left Ear air masked series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_masked_air_left";
            }
            else if (side == "Right" && type == "air" && masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Right Ear air masked series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_masked_air_right";
            }
            else if (side == "Left" && type == "air" && !masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Left Ear air No response series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MaxPlateau_air_left";
            }
            else if (side == "Right" && type == "air" && !masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Right Ear air no responce series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MaxPlateau_air_right";
            }
            else if (side == "Left" && type == "air" && !masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Left Ear air not measurable series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MinPlateau_air_left";
            }
            else if (side == "Right" && type == "air" && !masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Right Ear air not measurable series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MinPlateau_air_right";
            }
            else if (side == "Left" && type == "air" && masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Left Ear air No response series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MaxPlateauMasked_air_left";
            }
            else if (side == "Right" && type == "air" && masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Right Ear air no responce series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MaxPlateauMasked_air_right";
            }
            else if (side == "Left" && type == "air" && masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Left Ear air not measurable series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MinPlateauMasked_air_left";
            }
            else if (side == "Right" && type == "air" && masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Right Ear air not measurable series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MinPlateauMasked_air_right";
            }
            else if (side == "Left" && type == "bone" && !masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Left Ear Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_left";
            }
            else if (side == "Right" && type == "bone" && !masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Right Ear Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right";
            }
            else if (side == "Left" && type == "bone" && masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Left Ear Masked Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_left_masked";
            }
            else if (side == "Right" && type == "bone" && masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("Right Ear Masked Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_masked";
            }
            else if (side == "Left" && type == "bone" && masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Left Ear Masked Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_left_masked_maxPlateau";
            }
            else if (side == "Right" && type == "bone" && masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Right Ear Masked Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_masked_maxPlateau";
            }
            else if (side == "Left" && type == "bone" && masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Left Ear Masked Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_left_masked_minPlateau";
            }
            else if (side == "Right" && type == "bone" && masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Right Ear Masked Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_masked_minPlateau";
            }
            else if (side == "Left" && type == "bone" && !masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Left Ear Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_left_maxPlateau";
            }
            else if (side == "Right" && type == "bone" && !masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("Right Ear Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_maxPlateau";
            }
            else if (side == "Left" && type == "bone" && !masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Left Ear Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_left_minPlateau";
            }
            else if (side == "Right" && type == "bone" && !masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("Right Ear Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_minPlateau";
            }
            else if (side == "LeftUCL" && type == "air" && !masked && Marktype == "marktype_Normal")
            {
                chart_TTAudiogram.Series.Add("Left UCL normal marktype " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_ucl_left";
            }
            else if (side == "RightUCL" && type == "air" && !masked && Marktype == "marktype_Normal")
            {
                chart_TTAudiogram.Series.Add("Right UCL normal marktype " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_ucl_right";
            }
            else if (side == "LeftMCL" && type == "air" && !masked && Marktype == "marktype_Normal")
            {
                chart_TTAudiogram.Series.Add("Left MCL normal marktype " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_mcl_left";
            }
            else if (side == "RightMCL" && type == "air" && !masked && Marktype == "marktype_Normal")
            {
                chart_TTAudiogram.Series.Add("Right MCL normal marktype " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_mcl_right";
            }
            else if (side == "BoneUnmasked" && type == "bone" && !masked && Marktype == "Normal")
            {
                chart_TTAudiogram.Series.Add("BoneUnmasked Ear Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_unmasked";
            }
            else if (side == "BoneUnmasked" && type == "bone" && !masked && Marktype == "marktype_NoResponse")
            {
                chart_TTAudiogram.Series.Add("BoneUnmasked Ear Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Gray;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_unmasked_maxPlateau";
            }
            else if (side == "BoneUnmasked" && type == "bone" && !masked && Marktype == "marktype_NotMeasurable")
            {
                chart_TTAudiogram.Series.Add("BoneUnmasked Ear Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Gray;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_unmasked_minPlateau";
            }
            // Returns the new series index. sortGraphType ignores it and indexes through the
            // counter field. When no branch matched, the counter is stepped back so it stays one
            // below the series count for the next call.
            if (chart_TTAudiogram.Series.Count <= _current_numberOfTTSeries)
                return _current_numberOfTTSeries--;
            return _current_numberOfTTSeries;
        }

        /// <summary>
        /// Adds one group of points to fresh series. For a normal air group it opens a new series
        /// before any point that previousFrequencyWasMarktype flags, so a run broken by a marked
        /// frequency continues in a separate series. All other groups stay in the one series made
        /// first. The two double arrays are parallel, and frequency holds the same values as text
        /// for the adjacency lookups.
        /// </summary>
        private void sortGraphType(string side, string type, bool masking, string marktype, double[] frequency_double, string[] frequency, double[] level_double) {
            // The first series is created even when the arrays are empty, so an empty group still
            // adds one series with no points.
            addNewTTChartSeries(side, type, masking, marktype);
            for (int i = 0; i < frequency_double.Length; i++)
            {
                // Only air groups passed with marktype Normal can split. UCL and MCL pass
                // marktype_Normal and bone is excluded, so they never reach the check.
                if (marktype == "Normal" && type == "air" && previousFrequencyWasMarktype(i, frequency, side))
                {
                    addNewTTChartSeries(side, type, masking, marktype);
                    chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(frequency_double[i], level_double[i]);
                }
                else {
                    chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(frequency_double[i], level_double[i]);
                }           
            }
        }

        /// <summary>
        /// Adds one dashed or solid two-point series per adjacent pair of results in the shared
        /// arrays. For air, a segment is skipped when either end is in the ear's marktype_all list.
        /// Example: with 500, 1000 and 2000, where 1000 is marked, both segments touch 1000 and no
        /// line is drawn. UCL and MCL join every adjacent pair.
        /// </summary>
        private void plotConnectionPoints(string side)
        {
            if (side == "Left" || side == "LeftMasked")
            {
                // Count() is the LINQ extension on the array, and the i < Count - 1 test inside
                // the loop stops the last index from reaching for a next element.
                for (int i = 0; i < _frequency_all_left.Count(); i++)
                {
                    // Both ends are tested so that a line never leads into or out of a marked
                    // frequency. Unmarked neighbours on either side of a marked one stay
                    // unconnected.
                    if ((i < (_frequency_all_left.Count() - 1))
                        && !_left_air_frequency_marktype_all.Contains(_frequency_all_left[i])
                        && !_left_air_frequency_marktype_all.Contains(_frequency_all_left[i + 1]))
                    {
                        // Each segment becomes its own series, so n results can add up to n - 1
                        // series and advance the counter by that much.
                        addNewConnectionPointSeries(side);
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_left[i], 
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_left[i], 
                            System.Globalization.CultureInfo.InvariantCulture));
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_left[i + 1], 
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_left[i + 1], 
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "LeftUCL")
            {
                // UCL results are joined without mark checks, since no mark codes are ever
                // collected for UCL.
                for (int i = 0; i < _frequency_all_left.Count(); i++)
                {
                    if (i < (_frequency_all_left.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_left[i], 
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_left[i], 
                            System.Globalization.CultureInfo.InvariantCulture));
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_left[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_left[i + 1], 
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "LeftMCL")
            {
                for (int i = 0; i < _frequency_all_left.Count(); i++)
                {
                    if (i < (_frequency_all_left.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_left[i], 
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_left[i], 
                            System.Globalization.CultureInfo.InvariantCulture));
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_left[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_left[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "Right" || side == "RightMasked")
            {
                // Right air mirrors the left branch, using the right marktype_all list and the
                // shared right arrays.
                for (int i = 0; i < _frequency_all_right.Count(); i++)
                {
                    if ((i < (_frequency_all_right.Count() - 1))
                        && !_right_air_frequency_marktype_all.Contains(_frequency_all_right[i])
                        && !_right_air_frequency_marktype_all.Contains(_frequency_all_right[i + 1]))
                    {
                        addNewConnectionPointSeries(side);
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_right[i],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_right[i],
                            System.Globalization.CultureInfo.InvariantCulture));
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_right[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_right[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "RightUCL")
            {
                for (int i = 0; i < _frequency_all_right.Count(); i++)
                {
                    if (i < (_frequency_all_right.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_right[i],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_right[i],
                            System.Globalization.CultureInfo.InvariantCulture));
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_right[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_right[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            else if (side == "RightMCL")
            {
                for (int i = 0; i < _frequency_all_right.Count(); i++)
                {
                    if (i < (_frequency_all_right.Count() - 1))
                    {
                        addNewConnectionPointSeries(side);
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_right[i],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_right[i],
                            System.Globalization.CultureInfo.InvariantCulture));
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].
                            Points.AddXY(Convert.ToDouble(_frequency_all_right[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(_level_all_right[i + 1],
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
        }

        
        /// <summary>
        /// Returns false only when freqArray[index] is a test frequency other than 125 and
        /// previousFrequency is the test frequency just before it. Example: 1000 with previous 750
        /// gives false, while 1000 with previous 500 gives true. Index 0 and a frequency outside
        /// the test list also return true.
        /// </summary>
        private bool FrequencyDoesNotFollowOn(int index, string[] freqArray, string previousFrequency) {
            if (index == 0) {
                return true;
            }
            
            // Starting at 1 leaves 125 without a predecessor, so a 125 entry falls through to the
            // final true.
            for (int i = 1; i < _testing_frequencies.Count(); i++) {
                if (freqArray[index] == _testing_frequencies[i]) {
                    if (previousFrequency == _testing_frequencies[i - 1]) {
                        return false;
                    }
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Tells sortGraphType whether a plotted air point should start a new series. The answer is
        /// true when the test frequency just below it is marked, or when a marked result lies
        /// between it and the previous point of the same group. Example: results 500, 750 and 1000
        /// with 750 marked and a normal group of 500 and 1000 make 1000 return true. The first
        /// point of a group always returns false.
        /// </summary>
        private bool previousFrequencyWasMarktype(int index, string[] freqArray, string side)
        {
            if (index == 0) {
                return false;
            }

            // IndexOf gives -1 for a frequency outside the test list, which then fails the range
            // check below and returns false.
            int mid = Array.IndexOf(_testing_frequencies, freqArray[index]);

            if (side == "Left" || side == "LeftMasked") {
                // Requiring mid - 1 of at least 0 means 250 Hz and above are checked; 125 has
                // nothing below it on the scale.
                if ((mid - 1) >= 0) {
                    if (_left_air_frequency_marktype_all.Contains(_testing_frequencies[mid - 1])) {
                        return true;
                    }
                    // The gap check catches a marked result that is not the immediate lower test
                    // frequency, for example when 1500 is marked and the point is 3000 with 2000
                    // untested.
                    if (checkIfGapInFrequenciesHasMarktype(side, freqArray[index],  freqArray)) {
                        return true;
                    }
                }
            }
            if (side == "Right" || side == "RightMasked") {
                if ((mid - 1) >= 0) {
                    if (_right_air_frequency_marktype_all.Contains(_testing_frequencies[mid - 1])) {
                        return true;
                    }
                    if (checkIfGapInFrequenciesHasMarktype(side, freqArray[index],  freqArray)) {
                        return true;
                    }
                }
            }
            return false;
            
        }

        /// <summary>
        /// Walks backwards through the ear's full results from currentFreq. If it reaches a
        /// frequency that is in the plotted group first, it returns false; if it reaches a marked
        /// one first, it returns true. Example: results 500, 1000 and 2000 with 1000 marked and a
        /// group of 500 and 2000: starting from 2000 it meets 1000, which is marked, so it returns
        /// true. Running off the start also gives false.
        /// </summary>
        private bool checkIfGapInFrequenciesHasMarktype(string side, string currentFreq, 
            string[] freqArray)
        {
            if (side == "Left" || side == "LeftMasked")
            {
                // Reads the shared left arrays, so they must still hold the air results that the
                // current group came from.
                int index = Array.IndexOf(_frequency_all_left, currentFreq);            
                // The post-decrement tests the old value and the body sees the previous position.
                // A currentFreq missing from the results gives -1 and skips the loop.
                while (index-- > 0)
                {
                    // Reaching a point of the same group first means there is no marked gap
                    // between the two points.
                    if (freqArray.Contains(_frequency_all_left[index]))
                    {
                        return false;
                    }
                    if (_left_air_frequency_marktype_all.Contains(
                        _frequency_all_left[index]))
                    {
                        return true;
                    }
                }
            }
            else if(side == "Right" || side == "RightMasked")
            {
                int index = Array.IndexOf(_frequency_all_right, currentFreq);
                while (index-- > 0)
                {
                    if (freqArray.Contains(_frequency_all_right[index]))
                    {
                        return false;
                    }
                    if (_right_air_frequency_marktype_all.Contains(
                        _frequency_all_right[index].ToString()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    
        /// <summary>
        /// Reads one accumulator string into parallel frequency and level arrays and forwards them
        /// to sortGraphType. It turns the LeftMasked and RightMasked sides into Left or Right with
        /// masked set to true, and maps marktype_Normal to Normal except for UCL and MCL. A side,
        /// type and mark combination missing from the list draws nothing.
        /// </summary>
        private void plotTTGraphPoints(string variable, string side, string type, string marktype,
            XML clinicalDataXML)
        {

            string[] frequency = clinicalDataXML.getTestResult(variable, "Frequency");
            string[] level = clinicalDataXML.getTestResult(variable, "Level");

            // level_double takes its length from level, but the loop indexes it by
            // frequency.Length, so level must have at least as many entries as frequency.
            double[] frequency_double = new double[frequency.Length];
            double[] level_double = new double[level.Length];

            for (int i = 0; i < frequency.Length; i++)
            {
                frequency_double[i] = Convert.ToDouble(frequency[i],
                        System.Globalization.CultureInfo.InvariantCulture);
                // An empty level is left at the default 0.0, so that point plots at 0 dB rather
                // than being skipped.
                if (!string.IsNullOrEmpty(level[i]))
                {
                    level_double[i] = Convert.ToDouble(level[i],
                        System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            // Normal air groups are renamed to Normal, the only mark string under which
            // sortGraphType splits series at marked gaps.
            if (side == "Left" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("Left", "air", false, "Normal", frequency_double, frequency, level_double);               
            }
            else if (side == "LeftMasked" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("Left", "air", true, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "RightMasked" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "air", true, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "Right" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "air", false, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "Left" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Left", "air", false, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "Right" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "air", false, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "Left" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "air", false, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "Right" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "air", false, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "LeftMasked" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Left", "air", true, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "RightMasked" && type == "air" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "air", true, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "LeftMasked" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "air", true, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "RightMasked" && type == "air" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "air", true, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "Left" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("Left", "bone", false, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "Right" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "bone", false, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "Left" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "bone", false, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "Right" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "bone", false, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "Left" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Left", "bone", false, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "Right" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "bone", false, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "LeftMasked" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("Left", "bone", true, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "RightMasked" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("Right", "bone", true, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "LeftMasked" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Left", "bone", true, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "RightMasked" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("Right", "bone", true, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "LeftMasked" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Left", "bone", true, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "RightMasked" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("Right", "bone", true, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }
            else if (side == "LeftUCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("LeftUCL", "air", false, "marktype_Normal", frequency_double, frequency, level_double);
            }
            else if(side == "RightUCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("RightUCL", "air", false, "marktype_Normal", frequency_double, frequency, level_double);
            }
            else if (side == "LeftMCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("LeftMCL", "air", false, "marktype_Normal", frequency_double, frequency, level_double);
            } 
            else if(side == "RightMCL" && type == "air" && marktype == "marktype_Normal")
            {
                sortGraphType("RightMCL", "air", false, "marktype_Normal", frequency_double, frequency, level_double);
            }
            else if (side == "BoneUnmasked" && type == "bone" && marktype == "marktype_Normal")
            {
                sortGraphType("BoneUnmasked", "bone", false, "Normal", frequency_double, frequency, level_double);
            }
            else if (side == "BoneUnmasked" && type == "bone" && marktype == "marktype_NoResponse")
            {
                sortGraphType("BoneUnmasked", "bone", false, "marktype_NoResponse", frequency_double, frequency, level_double);
            }
            else if (side == "BoneUnmasked" && type == "bone" && marktype == "marktype_NotMeasurable")
            {
                sortGraphType("BoneUnmasked", "bone", false, "marktype_NotMeasurable", frequency_double, frequency, level_double);
            }


        }

        /// <summary>
        /// Pairs each result with its mark code by frequency and sorts the frequencies into the
        /// all, NoResponse and NotMeasurable lists for that side. Example: mark 1000;2.0| with
        /// result 1000;95.0| adds 1000 with level 95 to both the all list and the NoResponse list.
        /// These lists are only appended to. An unknown side matches no branch and changes nothing.
        /// </summary>
        private void seperateMarktypeValues(string side, XML clinicalDataXML)
        {
            if (side == "Left")
            {
                string[] frequencies_marktype = clinicalDataXML.getTestResult(
                    _left_air_marktype, "Frequency");
                string[] levels_marktype = clinicalDataXML.getTestResult(
                    _left_air_marktype, "Level");

                string[] frequency_masking = clinicalDataXML.getTestResult(
                    _left_air, "Frequency");
                string[] level_masking = clinicalDataXML.getTestResult(
                    _left_air, "Level");

                // Removing the last two characters turns 95.0 into 95. Each level must be at least
                // two characters long, or Remove throws ArgumentOutOfRangeException.
                for (int i = 0; i < level_masking.Length; i++)
                {
                    level_masking[i] = level_masking[i].Remove(level_masking[i].Length - 2);
                }
                // Mark codes are trimmed the same way, so 2.0 becomes 2 before the string
                // comparisons below.
                for (int i = 0; i < levels_marktype.Length; i++)
                {
                    levels_marktype[i] = levels_marktype[i].Remove(levels_marktype[i].Length - 2);
                }

                for (int i = 0; i < frequency_masking.Length; i++)
                {
                    for (int j = 0; j < frequencies_marktype.Length; j++)
                    {
                        // The nested loop compares every result frequency with every mark
                        // frequency, so a frequency repeated in either string is added once per
                        // matching pair.
                        if (frequency_masking[i] == frequencies_marktype[j])
                        {
                            // Codes -1 and 0 are left out of the all list. Any other code,
                            // including ones outside 1 to 3, is added and breaks connecting lines.
                            if (levels_marktype[j] != "-1" && levels_marktype[j] != "0")
                            {
                                _left_air_frequency_marktype_all.Add(frequencies_marktype[j]);
                                _left_air_level_marktype_all.Add(level_masking[i]);
                            }
                            // Codes 3 and 2 share the NoResponse lists and code 1 uses
                            // NotMeasurable. The all-list test runs first and separately, so a
                            // marked frequency is in the all list and in at most one of these two.
                            if (levels_marktype[j] == "3" || levels_marktype[j] == "2")
                            {
                                _left_air_frequency_marktype_NoResponse.Add(frequencies_marktype[j]);
                                _left_air_level_marktype_NoResponse.Add(level_masking[i]);
                            }
                            else if (levels_marktype[j] == "1")
                            {
                                _left_air_frequency_marktype_NotMeasurable.Add(frequencies_marktype[j]);
                                _left_air_level_marktype_NotMeasurable.Add(level_masking[i]);
                            }
                        }
                    }
                }

            }
            // Starts a new if rather than continuing the chain, but the side strings exclude each
            // other, so only one block runs per call.
            if (side == "LeftBone")
            {
                string[] frequencies_marktype = clinicalDataXML.getTestResult(
                    _left_bone_marktype, "Frequency");
                string[] levels_marktype = clinicalDataXML.getTestResult(
                    _left_bone_marktype, "Level");

                string[] frequency_masking = clinicalDataXML.getTestResult(
                    _left_bone, "Frequency");
                string[] level_masking = clinicalDataXML.getTestResult(
                    _left_bone, "Level");

                for (int i = 0; i < level_masking.Length; i++)
                {
                    level_masking[i] = level_masking[i].Remove(level_masking[i].Length - 2);
                }
                for (int i = 0; i < levels_marktype.Length; i++)
                {
                    levels_marktype[i] = levels_marktype[i].Remove(levels_marktype[i].Length - 2);
                }

                for (int i = 0; i < frequency_masking.Length; i++)
                {
                    for (int j = 0; j < frequencies_marktype.Length; j++)
                    {
                        if (frequency_masking[i] == frequencies_marktype[j])
                        {
                            if (levels_marktype[j] != "-1" && levels_marktype[j] != "0")
                            {
                                _left_bone_frequency_marktype_all.Add(frequencies_marktype[j]);
                                _left_bone_level_marktype_all.Add(level_masking[i]);
                            }
                            if (levels_marktype[j] == "3" || levels_marktype[j] == "2")
                            {
                                _left_bone_frequency_marktype_NoResponse.Add(frequencies_marktype[j]);
                                _left_bone_level_marktype_NoResponse.Add(level_masking[i]);
                            }
                            else if (levels_marktype[j] == "1")
                            {
                                _left_bone_frequency_marktype_NotMeasurable.Add(frequencies_marktype[j]);
                                _left_bone_level_marktype_NotMeasurable.Add(level_masking[i]);
                            }
                        }
                    }
                }

            }
            else if (side == "Right")
            {
                string[] frequencies_marktype = clinicalDataXML.getTestResult(
                    _right_air_marktype, "Frequency");
                string[] levels_marktype = clinicalDataXML.getTestResult(
                    _right_air_marktype, "Level");

                string[] frequency_masking = clinicalDataXML.getTestResult(
                    _right_air, "Frequency");
                string[] level_masking = clinicalDataXML.getTestResult(
                    _right_air, "Level");

                for (int i = 0; i < level_masking.Length; i++)
                {
                    level_masking[i] = level_masking[i].Remove(level_masking[i].Length - 2);
                }
                for (int i = 0; i < levels_marktype.Length; i++)
                {
                    levels_marktype[i] = levels_marktype[i].Remove(levels_marktype[i].Length - 2);
                }

                for (int i = 0; i < frequency_masking.Length; i++)
                {
                    for (int j = 0; j < frequencies_marktype.Length; j++)
                    {
                        if (frequency_masking[i] == frequencies_marktype[j])
                        {
                            if (levels_marktype[j] != "-1" && levels_marktype[j] != "0")
                            {
                                _right_air_frequency_marktype_all.Add(frequencies_marktype[j]);
                                _right_air_level_marktype_all.Add(level_masking[i]);
                            }
                            if (levels_marktype[j] == "3" || levels_marktype[j] == "2")
                            {
                                _right_air_frequency_marktype_NoResponse.Add(frequencies_marktype[j]);
                                _right_air_level_marktype_NoResponse.Add(level_masking[i]);
                            }
                            else if (levels_marktype[j] == "1")
                            {
                                _right_air_frequency_marktype_NotMeasurable.Add(frequencies_marktype[j]);
                                _right_air_level_marktype_NotMeasurable.Add(level_masking[i]);
                            }
                        }
                    }
                }
            }
            else if (side == "RightBone")
            {
                string[] frequencies_marktype = clinicalDataXML.getTestResult(
                    _right_bone_marktype, "Frequency");
                string[] levels_marktype = clinicalDataXML.getTestResult(
                    _right_bone_marktype, "Level");

                string[] frequency_masking = clinicalDataXML.getTestResult(
                    _right_bone, "Frequency");
                string[] level_masking = clinicalDataXML.getTestResult(
                    _right_bone, "Level");

                for (int i = 0; i < level_masking.Length; i++)
                {
                    level_masking[i] = level_masking[i].Remove(level_masking[i].Length - 2);
                }
                for (int i = 0; i < levels_marktype.Length; i++)
                {
                    levels_marktype[i] = levels_marktype[i].Remove(levels_marktype[i].Length - 2);
                }

                for (int i = 0; i < frequency_masking.Length; i++)
                {
                    for (int j = 0; j < frequencies_marktype.Length; j++)
                    {
                        if (frequency_masking[i] == frequencies_marktype[j])
                        {
                            if (levels_marktype[j] != "-1" && levels_marktype[j] != "0")
                            {
                                _right_bone_frequency_marktype_all.Add(frequencies_marktype[j]);
                                _right_bone_level_marktype_all.Add(level_masking[i]);
                            }
                            if (levels_marktype[j] == "3" || levels_marktype[j] == "2")
                            {
                                _right_bone_frequency_marktype_NoResponse.Add(frequencies_marktype[j]);
                                _right_bone_level_marktype_NoResponse.Add(level_masking[i]);
                            }
                            else if (levels_marktype[j] == "1")
                            {
                                _right_bone_frequency_marktype_NotMeasurable.Add(frequencies_marktype[j]);
                                _right_bone_level_marktype_NotMeasurable.Add(level_masking[i]);
                            }
                        }
                    }
                }
            }
            // Bone-unmasked codes come from the bilateral mark string and fill the bone_unmasked
            // lists, which seperateMaskedAndMarktypeValues reads next.
            if (side == "BoneUnmasked")
            {
                string[] frequencies_marktype = clinicalDataXML.getTestResult(
                    _bone_unmasked_marktype, "Frequency");
                string[] levels_marktype = clinicalDataXML.getTestResult(
                    _bone_unmasked_marktype, "Level");

                string[] frequency_masking = clinicalDataXML.getTestResult(
                    _bone_unmasked, "Frequency");
                string[] level_masking = clinicalDataXML.getTestResult(
                    _bone_unmasked, "Level");

                for (int i = 0; i < level_masking.Length; i++)
                {
                    level_masking[i] = level_masking[i].Remove(level_masking[i].Length - 2);
                }
                for (int i = 0; i < levels_marktype.Length; i++)
                {
                    levels_marktype[i] = levels_marktype[i].Remove(levels_marktype[i].Length - 2);
                }

                for (int i = 0; i < frequency_masking.Length; i++)
                {
                    for (int j = 0; j < frequencies_marktype.Length; j++)
                    {
                        if (frequency_masking[i] == frequencies_marktype[j])
                        {
                            if (levels_marktype[j] != "-1" && levels_marktype[j] != "0")
                            {
                                _bone_unmasked_frequency_marktype_all.Add(frequencies_marktype[j]);
                                _bone_unmasked_level_marktype_all.Add(level_masking[i]);
                            }
                            if (levels_marktype[j] == "3" || levels_marktype[j] == "2")
                            {
                                _bone_unmasked_frequency_marktype_NoResponse.Add(frequencies_marktype[j]);
                                _bone_unmasked_level_marktype_NoResponse.Add(level_masking[i]);
                            }
                            else if (levels_marktype[j] == "1")
                            {
                                _bone_unmasked_frequency_marktype_NotMeasurable.Add(frequencies_marktype[j]);
                                _bone_unmasked_level_marktype_NotMeasurable.Add(level_masking[i]);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds the six group strings for one side from its full result string. Each frequency
        /// goes to exactly one group, chosen by its mark (not measurable, then no response, then
        /// normal) and by which of the masked or not-masked double lists holds it. Both double
        /// lists are filled only by seperateMaskedValues, so a frequency found in neither falls
        /// through every branch and is not added to any group.
        /// </summary>
        private void seperateMaskedAndMarktypeValues(string side, string all_responces, XML clinicalDataXML)
        {
            string[] frequency_all = clinicalDataXML.getTestResult(all_responces, "Frequency");
            string[] level_all = clinicalDataXML.getTestResult(all_responces, "Level");

            for (int i = 0; i < level_all.Length; i++)
            {
                // Levels are trimmed by two characters, so 45.0 is written as 45 in the group
                // strings. Shorter levels make Remove throw.
                level_all[i] = level_all[i].Remove(level_all[i].Length - 2);
            }

            for (int i = 0; i < frequency_all.Count(); i++)
            {
                string frequency = frequency_all[i];
                // Every group string is built from frequency;level| pairs, the same form that
                // plotTTGraphPoints passes back to getTestResult.
                string freqAndLevel = frequency_all[i] + ";" +
                        level_all[i] + "|";

                if (side == "Left")
                {                    
                    bool marktype_notMeasurable = _left_air_frequency_marktype_NotMeasurable.
                        Contains(frequency);
                    bool marktype_NoResponse = _left_air_frequency_marktype_NoResponse.
                        Contains(frequency);
                    // The text frequency is parsed to a double with the invariant culture, the
                    // same way seperateMaskedValues stored it, so the Contains test compares equal
                    // values.
                    bool frequency_masked = _left_air_frequencies_masked.
                        Contains(Convert.ToDouble(frequency, 
                        System.Globalization.CultureInfo.InvariantCulture));
                    bool frequency_notMasked = _left_air_frequencies_NotMasked.
                        Contains(Convert.ToDouble(frequency, 
                        System.Globalization.CultureInfo.InvariantCulture));

                    // The branches are tested in order: not measurable, then no response, then
                    // normal, with masked checked before not masked in each pair. The first match
                    // wins and at most one accumulator grows per frequency.
                    if (marktype_notMeasurable && frequency_masked)
                    {
                        _left_air_masked_NotMeasurable = _left_air_masked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_notMeasurable && frequency_notMasked)
                    {
                        _left_air_NotMasked_NotMeasurable = _left_air_NotMasked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_masked)
                    {
                        _left_air_masked_NoResponse = _left_air_masked_NoResponse + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_notMasked)
                    {
                        _left_air_NotMasked_NoResponse = _left_air_NotMasked_NoResponse + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_masked)
                    {
                        _left_air_masked_Normal = _left_air_masked_Normal + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_notMasked)
                    {
                        _left_air_NotMasked_Normal = _left_air_NotMasked_Normal + freqAndLevel;
                    }
                }

                // Left bone repeats the left air rules with the bone lists filled earlier by
                // seperateMaskedValues and seperateMarktypeValues.
                if (side == "LeftBone")
                {
                    bool marktype_notMeasurable = _left_bone_frequency_marktype_NotMeasurable.
                        Contains(frequency);
                    bool marktype_NoResponse = _left_bone_frequency_marktype_NoResponse.
                        Contains(frequency);
                    bool frequency_masked = _left_bone_frequencies_masked.
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));
                    bool frequency_notMasked = _left_bone_frequencies_NotMasked.
                        Contains(Convert.ToDouble(frequency, 
                        System.Globalization.CultureInfo.InvariantCulture));

                    if (marktype_notMeasurable && frequency_masked)
                    {
                        _left_bone_masked_NotMeasurable = _left_bone_masked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_notMeasurable && frequency_notMasked)
                    {
                        _left_bone_NotMasked_NotMeasurable = _left_bone_NotMasked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_masked)
                    {
                        _left_bone_masked_NoResponse = _left_bone_masked_NoResponse + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_notMasked)
                    {
                        _left_bone_NotMasked_NoResponse = _left_bone_NotMasked_NoResponse + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_masked)
                    {
                        _left_bone_masked_Normal = _left_bone_masked_Normal + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_notMasked)
                    {
                        _left_bone_NotMasked_Normal = _left_bone_NotMasked_Normal + freqAndLevel;
                    }
                }
                else if (side == "Right")
                {
                    bool marktype_notMeasurable = _right_air_frequency_marktype_NotMeasurable.  
                        Contains(frequency);
                    bool marktype_NoResponse = _right_air_frequency_marktype_NoResponse.    
                        Contains(frequency);
                    bool frequency_masked = _right_air_frequencies_masked.          
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));
                    bool frequency_notMasked = _right_air_frequencies_NotMasked.    
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));

                    if (marktype_notMeasurable && frequency_masked)
                    {
                        _right_air_masked_NotMeasurable = _right_air_masked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_notMeasurable && frequency_notMasked)
                    {
                        _right_air_NotMasked_NotMeasurable = _right_air_NotMasked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_masked) 
                    {
                        _right_air_masked_NoResponse = _right_air_masked_NoResponse + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_notMasked) 
                    {
                        _right_air_NotMasked_NoResponse = _right_air_NotMasked_NoResponse +freqAndLevel;
                    }
                    else if(!marktype_NoResponse && !marktype_notMeasurable && frequency_masked)
                    {
                        _right_air_masked_Normal = _right_air_masked_Normal + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_notMasked)
                    {
                        _right_air_NotMasked_Normal = _right_air_NotMasked_Normal + freqAndLevel;
                    }
                }
                else if (side == "RightBone")
                {
                    bool marktype_notMeasurable = _right_bone_frequency_marktype_NotMeasurable.
                        Contains(frequency);
                    bool marktype_NoResponse = _right_bone_frequency_marktype_NoResponse.
                        Contains(frequency);
                    bool frequency_masked = _right_bone_frequencies_masked.
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));
                    bool frequency_notMasked = _right_bone_frequencies_NotMasked.
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));

                    if (marktype_notMeasurable && frequency_masked)
                    {
                        _right_bone_masked_NotMeasurable = _right_bone_masked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_notMeasurable && frequency_notMasked)
                    {
                        _right_bone_NotMasked_NotMeasurable = _right_bone_NotMasked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_masked)
                    {
                        _right_bone_masked_NoResponse = _right_bone_masked_NoResponse + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_notMasked)
                    {
                        _right_bone_NotMasked_NoResponse = _right_bone_NotMasked_NoResponse + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_masked)
                    {
                        _right_bone_masked_Normal = _right_bone_masked_Normal + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_notMasked)
                    {
                        _right_bone_NotMasked_Normal = _right_bone_NotMasked_Normal + freqAndLevel;
                    }
                }
                else if (side == "BoneUnmasked")
                {
                    // Only the not-masked test can succeed for bone-unmasked, so only the three
                    // NotMasked groups are ever built here.
                    bool marktype_notMeasurable = _bone_unmasked_frequency_marktype_NotMeasurable.
                        Contains(frequency);
                    bool marktype_NoResponse = _bone_unmasked_frequency_marktype_NoResponse.
                        Contains(frequency);
                    bool frequency_masked = _bone_unmasked_frequencies_masked.
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));
                    bool frequency_notMasked = _bone_unmasked_frequencies_NotMasked.
                        Contains(Convert.ToDouble(frequency,
                        System.Globalization.CultureInfo.InvariantCulture));

                    if (marktype_notMeasurable && frequency_notMasked)
                    {
                        _bone_unmasked_NotMasked_NotMeasurable = _bone_unmasked_NotMasked_NotMeasurable + freqAndLevel;
                    }
                    else if (marktype_NoResponse && frequency_notMasked)
                    {
                        _bone_unmasked_NotMasked_NoResponse = _bone_unmasked_NotMasked_NoResponse + freqAndLevel;
                    }
                    else if (!marktype_NoResponse && !marktype_notMeasurable && frequency_notMasked)
                    {
                        _bone_unmasked_NotMasked_Normal = _bone_unmasked_NotMasked_Normal + freqAndLevel;
                    }

                }
            }
        }
    
        /// <summary>
        /// Registers 31 marker images, each resized to 15 by 15 and named with the exact strings
        /// that addNewTTChartSeries assigns to MarkerImage. A series whose name has no registered
        /// image gets no marker image, so the names here and there must stay in step. Calling this
        /// twice would add the same names again.
        /// </summary>
        private void setUpGraphImages() {
            // Each Resources property is scaled into a new bitmap, and the chart's named image
            // keeps that bitmap for the life of the chart.
            Image image = resizeImage(Properties.Resources.cross, new Size(15, 15));
            NamedImage my_image_cross = new NamedImage("my_image_cross", image);
            this.chart_TTAudiogram.Images.Add(my_image_cross);

            Image image2 = resizeImage(Properties.Resources.circle, new Size(15, 15));
            NamedImage my_image_circle = new NamedImage("my_image_circle", image2);
            this.chart_TTAudiogram.Images.Add(my_image_circle);

            // The red triangle is registered as the masked right air marker.
            Image image3 = resizeImage(Properties.Resources.triangleRed, new Size(15, 15));
            NamedImage my_image_masked_air_rigth = new NamedImage("my_image_masked_air_right", image3);
            this.chart_TTAudiogram.Images.Add(my_image_masked_air_rigth);

            Image image4 = resizeImage(Properties.Resources.boneLeftSquare, new Size(15, 15));
            NamedImage my_image_masked_air_left = new NamedImage("my_image_masked_air_left", image4);
            this.chart_TTAudiogram.Images.Add(my_image_masked_air_left);

            // The four unmasked air plateau images, left and right, cover the no-response and
            // not-measurable marks when no masking was used.
            Image image5 = resizeImage(Properties.Resources.airLeftNotMaskedMaxPlateau, new Size(15, 15));
            NamedImage my_image_MaxPlateau_air_left = new NamedImage("my_image_MaxPlateau_air_left", image5);
            this.chart_TTAudiogram.Images.Add(my_image_MaxPlateau_air_left);

            Image image6 = resizeImage(Properties.Resources.LeftAirMinPlateau, new Size(15, 15));
            NamedImage my_image_MinPlateau_air_left = new NamedImage("my_image_MinPlateau_air_left", image6);
            this.chart_TTAudiogram.Images.Add(my_image_MinPlateau_air_left);

            Image image7 = resizeImage(Properties.Resources.rightEarMaxPlateau, new Size(15, 15));
            NamedImage my_image_MaxPlateau_air_right = new NamedImage("my_image_MaxPlateau_air_right", image7);
            this.chart_TTAudiogram.Images.Add(my_image_MaxPlateau_air_right);

            Image image8 = resizeImage(Properties.Resources.RightEarMinPlateau, new Size(15, 15));
            NamedImage my_image_MinPlateau_air_right = new NamedImage("my_image_MinPlateau_air_right", image8);
            this.chart_TTAudiogram.Images.Add(my_image_MinPlateau_air_right);

            Image image9 = resizeImage(Properties.Resources.airLeftMaskedMaxPlateau, new Size(15, 15));
            NamedImage my_image_MaxPlateauMasked_air_left = new NamedImage("my_image_MaxPlateauMasked_air_left", image9);
            this.chart_TTAudiogram.Images.Add(my_image_MaxPlateauMasked_air_left);

            Image image10 = resizeImage(Properties.Resources.leftEarMaaskedMinPlateau, new Size(15, 15));
            NamedImage my_image_MinPlateauMasked_air_left = new NamedImage("my_image_MinPlateauMasked_air_left", image10);
            this.chart_TTAudiogram.Images.Add(my_image_MinPlateauMasked_air_left);

            Image image11 = resizeImage(Properties.Resources.rightEarMaskedMaxPlateau, new Size(15, 15));
            NamedImage my_image_MaxPlateauMasked_air_right = new NamedImage("my_image_MaxPlateauMasked_air_right", image11);
            this.chart_TTAudiogram.Images.Add(my_image_MaxPlateauMasked_air_right);

            Image image12 = resizeImage(Properties.Resources.rightEarMaskedMinPlateau, new Size(15, 15));
            NamedImage my_image_MinPlateauMasked_air_right = new NamedImage("my_image_MinPlateauMasked_air_right", image12);
            this.chart_TTAudiogram.Images.Add(my_image_MinPlateauMasked_air_right);

            // The bone images come in four sets per ear: plain, masked, masked plateau and
            // unmasked plateau. Each set is named to match the bone branches in
            // addNewTTChartSeries.
            Image image13 = resizeImage(Properties.Resources.boneLeft, new Size(15, 15));
            NamedImage my_image_bone_left = new NamedImage("my_image_bone_left", image13);
            this.chart_TTAudiogram.Images.Add(my_image_bone_left);

            Image image14 = resizeImage(Properties.Resources.boneRight, new Size(15, 15));
            NamedImage my_image_bone_right = new NamedImage("my_image_bone_right", image14);
            this.chart_TTAudiogram.Images.Add(my_image_bone_right);

            Image image15 = resizeImage(Properties.Resources.boneLeftMasked, new Size(15, 15));
            NamedImage my_image_bone_left_masked = new NamedImage("my_image_bone_left_masked", image15);
            this.chart_TTAudiogram.Images.Add(my_image_bone_left_masked);

            Image image16 = resizeImage(Properties.Resources.BoneRightMasked, new Size(15, 15));
            NamedImage my_image_bone_right_masked = new NamedImage("my_image_bone_right_masked", image16);
            this.chart_TTAudiogram.Images.Add(my_image_bone_right_masked);

            Image image17 = resizeImage(Properties.Resources.BoneLeftMaskedMinPlateau, new Size(15, 15));
            NamedImage my_image_bone_left_masked_minPlateau = new NamedImage("my_image_bone_left_masked_minPlateau", image17);
            this.chart_TTAudiogram.Images.Add(my_image_bone_left_masked_minPlateau);

            Image image18 = resizeImage(Properties.Resources.BoneRightMaskedMinPlateau, new Size(15, 15));
            NamedImage my_image_bone_right_masked_minPlateau = new NamedImage("my_image_bone_right_masked_minPlateau", image18);
            this.chart_TTAudiogram.Images.Add(my_image_bone_right_masked_minPlateau);

            Image image19 = resizeImage(Properties.Resources.BoneLeftMaskedMaxPlateau, new Size(15, 15));
            NamedImage my_image_bone_left_masked_maxPlateau = new NamedImage("my_image_bone_left_masked_maxPlateau", image19);
            this.chart_TTAudiogram.Images.Add(my_image_bone_left_masked_maxPlateau);

            Image image20 = resizeImage(Properties.Resources.BoneRightMaskedMaxPlateau, new Size(15, 15));
            NamedImage my_image_bone_right_masked_maxPlateau = new NamedImage("my_image_bone_right_masked_maxPlateau", image20);
            this.chart_TTAudiogram.Images.Add(my_image_bone_right_masked_maxPlateau);

            Image image21 = resizeImage(Properties.Resources.BoneLeftMaxPlateau, new Size(15, 15));
            NamedImage my_image_bone_left_maxPlateau = new NamedImage("my_image_bone_left_maxPlateau", image21);
            this.chart_TTAudiogram.Images.Add(my_image_bone_left_maxPlateau);

            Image image22 = resizeImage(Properties.Resources.BoneRightMaxPlateau, new Size(15, 15));
            NamedImage my_image_bone_right_maxPlateau = new NamedImage("my_image_bone_right_maxPlateau", image22);
            this.chart_TTAudiogram.Images.Add(my_image_bone_right_maxPlateau);

            Image image23 = resizeImage(Properties.Resources.BoneLeftMinPlateau, new Size(15, 15));
            NamedImage my_image_bone_left_minPlateau = new NamedImage("my_image_bone_left_minPlateau", image23);
            this.chart_TTAudiogram.Images.Add(my_image_bone_left_minPlateau);

            Image image24 = resizeImage(Properties.Resources.BoneRightMinPlateau, new Size(15, 15));
            NamedImage my_image_bone_right_minPlateau = new NamedImage("my_image_bone_right_minPlateau", image24);
            this.chart_TTAudiogram.Images.Add(my_image_bone_right_minPlateau);

            // UCL and MCL markers are one image per ear and are used only with the marktype_Normal
            // groups.
            Image image25 = resizeImage(Properties.Resources.leftAirUCL, new Size(15, 15));
            NamedImage my_image_ucl_left = new NamedImage("my_image_ucl_left", image25);
            this.chart_TTAudiogram.Images.Add(my_image_ucl_left);

            Image image26 = resizeImage(Properties.Resources.rightAirUCL, new Size(15, 15));
            NamedImage my_image_ucl_right = new NamedImage("my_image_ucl_right", image26);
            this.chart_TTAudiogram.Images.Add(my_image_ucl_right);

            Image image27 = resizeImage(Properties.Resources.leftAirMCL, new Size(15, 15));
            NamedImage my_image_mcl_left = new NamedImage("my_image_mcl_left", image27);
            this.chart_TTAudiogram.Images.Add(my_image_mcl_left);

            Image image28 = resizeImage(Properties.Resources.rightAirMCL, new Size(15, 15));
            NamedImage my_image_mcl_right = new NamedImage("my_image_mcl_right", image28);
            this.chart_TTAudiogram.Images.Add(my_image_mcl_right);

            // The three bone-unmasked images match the normal blue series and the gray plateau
            // series for the bilateral bone results.
            Image image29 = resizeImage(Properties.Resources.BoneUnmaskedMinPlateau, new Size(15, 15));
            NamedImage my_image_bone_unmasked_minPlateau = new NamedImage("my_image_bone_unmasked_minPlateau", image29);
            this.chart_TTAudiogram.Images.Add(my_image_bone_unmasked_minPlateau);

            Image image30 = resizeImage(Properties.Resources.BoneUnmaskedMaxPlateau, new Size(15, 15));
            NamedImage my_image_bone_unmasked_maxPlateau = new NamedImage("my_image_bone_unmasked_maxPlateau", image30);
            this.chart_TTAudiogram.Images.Add(my_image_bone_unmasked_maxPlateau);

            Image image31 = resizeImage(Properties.Resources.BoneUnmasked, new Size(15, 15));
            NamedImage my_image_bone_unmasked = new NamedImage("my_image_bone_unmasked", image31);
            this.chart_TTAudiogram.Images.Add(my_image_bone_unmasked);
        }
    }
}
