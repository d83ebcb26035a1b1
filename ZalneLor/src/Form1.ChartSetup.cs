/*
 * Configures the two hearing charts, reads one test's values out of the clinical XML, and routes
 * frequency/level points into pure-tone chart series. setUpCharts registers every marker picture
 * under a string name in each chart's Images collection, and series find their marker picture by
 * that same name, so it has to run before any series asks for one. getAudiogramPoints fills the
 * form's string fields from an XmlNodeList through XML.getKWXMLattributes, one attribute per
 * field. sortGraphType then opens series through addNewTTChartSeries and adds points to the series
 * indexed by the shared counter _current_numberOfTTSeries, which ties those two calls together.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using Drawing = System.Drawing;
using Axis = System.Windows.Forms.DataVisualization.Charting.Axis;

namespace ZalneLor
{
    public partial class Form1 : Form
    {
        private void setUpCharts()
        {
            // Add markers icons for masking parts
            System.Drawing.Image newImageCross = resizeImage(Properties.Resources.cross, new Drawing.Size(15, 15));
            // The string given to NamedImage is the lookup key, and it must match a series'
            // MarkerImage text exactly; "my_image_cross" is used that way for Series[0] further
            // down. Each picture is first scaled to 15×15 by resizeImage, so all markers render at
            // one size.
            NamedImage NImg1 = new NamedImage("my_image_cross", newImageCross);
            chart_TTAudiogram.Images.Add(NImg1);
            // The same NamedImage object goes into both charts, because the speech chart also
            // draws these cross and circle markers.
            chart_SDAudiogram.Images.Add(NImg1);

            // The circle is registered under the name that the second speech-chart series uses as
            // its marker, so both charts can show it.
            Drawing.Image newImageCircle = resizeImage(Properties.Resources.circle, new Drawing.Size(15, 15));
            NamedImage NImg2 = new NamedImage("my_image_circle", newImageCircle);
            chart_TTAudiogram.Images.Add(NImg2);
            chart_SDAudiogram.Images.Add(NImg2);

            // From here on, the images are added only to the pure-tone chart; the speech chart
            // cannot resolve these names.
            Drawing.Image newImageTriangleRed = resizeImage(Properties.Resources.triangleRed, new Drawing.Size(15, 15));
            NamedImage NImg3 = new NamedImage("my_image_masked_air_right", newImageTriangleRed);
            chart_TTAudiogram.Images.Add(NImg3);

            Drawing.Image newImageBoneLeftSquare = resizeImage(Properties.Resources.boneLeftSquare, new Drawing.Size(15, 15));
            NamedImage NImg4 = new NamedImage("my_image_masked_air_left", newImageBoneLeftSquare);
            chart_TTAudiogram.Images.Add(NImg4);

            // Add markers for max and min plateaus
            Drawing.Image newImageAirLeftMCMaxPlt = resizeImage(Properties.Resources.airLeftNotMaskedMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg41 = new NamedImage("my_image_MaxPlateau_air_left", newImageAirLeftMCMaxPlt);
            chart_TTAudiogram.Images.Add(NImg41);

            Drawing.Image newImageAirLeftNonMCMinPlt = resizeImage(Properties.Resources.LeftAirMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg42 = new NamedImage("my_image_MinPlateau_air_left", newImageAirLeftNonMCMinPlt);
            chart_TTAudiogram.Images.Add(NImg42);

            Drawing.Image newImageAirRightMCMaxPlt = resizeImage(Properties.Resources.rightEarMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg43 = new NamedImage("my_image_MaxPlateau_air_right", newImageAirRightMCMaxPlt);
            chart_TTAudiogram.Images.Add(NImg43);

            Drawing.Image newImageAirRightNonMCMinPlt = resizeImage(Properties.Resources.RightEarMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg44 = new NamedImage("my_image_MinPlateau_air_right", newImageAirRightNonMCMinPlt);
            chart_TTAudiogram.Images.Add(NImg44);

            Drawing.Image newImageAirLeftMCMaxMaskPlt = resizeImage(Properties.Resources.airLeftMaskedMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg45 = new NamedImage("my_image_MaxPlateauMasked_air_left", newImageAirLeftMCMaxMaskPlt);
            chart_TTAudiogram.Images.Add(NImg45);

            Drawing.Image newImageAirLeftMCMinMaskPlt = resizeImage(Properties.Resources.leftEarMaaskedMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg45b = new NamedImage("my_image_MinPlateauMasked_air_left", newImageAirLeftMCMinMaskPlt);
            chart_TTAudiogram.Images.Add(NImg45b);

            Drawing.Image newImageAirRightMCMaxMaskPlt = resizeImage(Properties.Resources.rightEarMaskedMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg46 = new NamedImage("my_image_MaxPlateauMasked_air_right", newImageAirRightMCMaxMaskPlt);
            chart_TTAudiogram.Images.Add(NImg46);

            Drawing.Image newImageAirRightMCMinMaskPlt = resizeImage(Properties.Resources.rightEarMaskedMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg46b = new NamedImage("my_image_MinPlateauMasked_air_right", newImageAirRightMCMinMaskPlt);
            chart_TTAudiogram.Images.Add(NImg46b);

            // Add markers icons for graph parts
            Drawing.Image newImageBoneLeft = resizeImage(Properties.Resources.boneLeft, new Drawing.Size(15, 15));
            NamedImage NImg5 = new NamedImage("my_image_bone_left", newImageBoneLeft);
            chart_TTAudiogram.Images.Add(NImg5);

            Drawing.Image newImageBoneRight = resizeImage(Properties.Resources.boneRight, new Drawing.Size(15, 15));
            NamedImage NImg6 = new NamedImage("my_image_bone_right", newImageBoneRight); ;
            chart_TTAudiogram.Images.Add(NImg6);

            Drawing.Image newImageBoneLeftMasked = resizeImage(Properties.Resources.boneLeftMasked, new Drawing.Size(15, 15));
            NamedImage NImg7 = new NamedImage("my_image_bone_left_masked", newImageBoneLeftMasked);
            chart_TTAudiogram.Images.Add(NImg7);

            Drawing.Image newImageBoneRightMasked = resizeImage(Properties.Resources.BoneRightMasked, new Drawing.Size(15, 15));
            NamedImage NImg8 = new NamedImage("my_image_bone_right_masked", newImageBoneRightMasked); ;
            chart_TTAudiogram.Images.Add(NImg8);

            // Add markers for max and min plateaus
            Drawing.Image newImageBoneLeftMCMinPlt = resizeImage(Properties.Resources.BoneLeftMaskedMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg91 = new NamedImage("my_image_bone_left_masked_minPlateau", newImageBoneLeftMCMinPlt);
            chart_TTAudiogram.Images.Add(NImg91);

            Drawing.Image newImageBoneRightMCMinPlt = resizeImage(Properties.Resources.BoneRightMaskedMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg8a = new NamedImage("my_image_bone_right_masked_minPlateau", newImageBoneRightMCMinPlt);
            chart_TTAudiogram.Images.Add(NImg8a);

            Drawing.Image newImageBoneLeftMCMaxPlt = resizeImage(Properties.Resources.BoneLeftMaskedMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg9 = new NamedImage("my_image_bone_left_masked_maxPlateau", newImageBoneLeftMCMaxPlt);
            chart_TTAudiogram.Images.Add(NImg9);

            Drawing.Image newImageBoneRightMCMaxPlt = resizeImage(Properties.Resources.BoneRightMaskedMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg10 = new NamedImage("my_image_bone_right_masked_maxPlateau", newImageBoneRightMCMaxPlt);
            chart_TTAudiogram.Images.Add(NImg10);

            Drawing.Image newImageCrossBoneLeftNonMCMaxPlt = resizeImage(Properties.Resources.BoneLeftMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg11 = new NamedImage("my_image_bone_left_maxPlateau", newImageCrossBoneLeftNonMCMaxPlt);
            chart_TTAudiogram.Images.Add(NImg11);

            Drawing.Image newImageCrossBoneRightNonMCMaxPlt = resizeImage(Properties.Resources.BoneRightMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg12 = new NamedImage("my_image_bone_right_maxPlateau", newImageCrossBoneRightNonMCMaxPlt);
            chart_TTAudiogram.Images.Add(NImg12);

            Drawing.Image newImageCrossBoneLeftNonMCMinPlt = resizeImage(Properties.Resources.BoneLeftMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg13 = new NamedImage("my_image_bone_left_minPlateau", newImageCrossBoneLeftNonMCMinPlt);
            chart_TTAudiogram.Images.Add(NImg13);

            Drawing.Image newImageCrossBoneRightNonMCMinPlt = resizeImage(Properties.Resources.BoneRightMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg14 = new NamedImage("my_image_bone_right_minPlateau", newImageCrossBoneRightNonMCMinPlt);
            chart_TTAudiogram.Images.Add(NImg14);

            // These markers cover the ucl and mcl curves of each ear. They correspond to the
            // ucl_/mcl_ attributes read in getAudiogramPoints.
            Drawing.Image newImageCrossLeftAirUCL = resizeImage(Properties.Resources.leftAirUCL, new Drawing.Size(15, 15));
            NamedImage NImg15 = new NamedImage("my_image_ucl_left", newImageCrossLeftAirUCL);
            chart_TTAudiogram.Images.Add(NImg15);

            Drawing.Image newImageCrossRightAirUCL = resizeImage(Properties.Resources.rightAirUCL, new Drawing.Size(15, 15));
            NamedImage NImg16 = new NamedImage("my_image_ucl_right", newImageCrossRightAirUCL);
            chart_TTAudiogram.Images.Add(NImg16);

            Drawing.Image newImageCrossLeftAirMCL = resizeImage(Properties.Resources.leftAirMCL, new Drawing.Size(15, 15));
            NamedImage NImg17 = new NamedImage("my_image_mcl_left", newImageCrossLeftAirMCL);
            chart_TTAudiogram.Images.Add(NImg17);

            Drawing.Image newImageCrossRightAirMCL = resizeImage(Properties.Resources.rightAirMCL, new Drawing.Size(15, 15));
            NamedImage NImg18 = new NamedImage("my_image_mcl_right", newImageCrossRightAirMCL);
            chart_TTAudiogram.Images.Add(NImg18);

            // These three markers are for bone values that belong to neither ear, matching the
            // "bone_unmasked" attribute and the fixed string built in getAudiogramPoints.
            Drawing.Image newImageBoneUnMasked_MinPlateau = resizeImage(Properties.Resources.BoneUnmaskedMinPlateau, new Drawing.Size(15, 15));
            NamedImage NImg92 = new NamedImage("my_image_bone_unmasked_minPlateau", newImageBoneUnMasked_MinPlateau);
            chart_TTAudiogram.Images.Add(NImg92);

            Drawing.Image newImageBoneUnMasked_MaxPlateau = resizeImage(Properties.Resources.BoneUnmaskedMaxPlateau, new Drawing.Size(15, 15));
            NamedImage NImg93 = new NamedImage("my_image_bone_unmasked_maxPlateau", newImageBoneUnMasked_MaxPlateau);
            chart_TTAudiogram.Images.Add(NImg93);

            Drawing.Image newImageBoneunMasked = resizeImage(Properties.Resources.BoneUnmasked, new Drawing.Size(15, 15));
            NamedImage NImg19 = new NamedImage("my_image_bone_unmasked", newImageBoneunMasked);
            chart_TTAudiogram.Images.Add(NImg19);

            // Set the graph attributes
            chart_TTAudiogram.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
            chart_TTAudiogram.ChartAreas[0].AxisY.Maximum = 110;
            // The range runs from -20 to 110 in steps of 10, which gives 14 gridlines. The axis is
            // reversed, so -20 sits at the top and larger levels plot lower down.
            chart_TTAudiogram.ChartAreas[0].AxisY.Minimum = -20;
            chart_TTAudiogram.ChartAreas[0].AxisY.Interval = 10;
            chart_TTAudiogram.ChartAreas[0].AxisY.IsReversed = true;
            chart_TTAudiogram.ChartAreas[0].AxisY.Title = "Hearing Level (dB)";
            chart_TTAudiogram.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            chart_TTAudiogram.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            chart_TTAudiogram.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            chart_TTAudiogram.ChartAreas[0].BorderWidth = 0;
            chart_TTAudiogram.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            // Without this setting, the axis could start at 0 and ignore the 125 minimum. The
            // visible frequency span is 125 to 16000 Hz.
            chart_TTAudiogram.ChartAreas[0].AxisX.IsStartedFromZero = false;
            chart_TTAudiogram.ChartAreas[0].AxisX.Maximum = 16000;
            chart_TTAudiogram.ChartAreas[0].AxisX.Minimum = 125; // because we have converted the 0.125khz to a 125 and we need it the to show
            // The custom format "#" prints whole numbers without group separators. For example,
            // 16000 is labelled "16000" and not "16,000".
            chart_TTAudiogram.ChartAreas[0].AxisX.LabelStyle.Format = "#"; // Don't show as thousands!
            chart_TTAudiogram.ChartAreas[0].AxisX.Title = "Frequency (Hz)";
            chart_TTAudiogram.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            chart_TTAudiogram.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            // A single light grey is used for both grids and both axis lines on the pure-tone
            // chart.
            chart_TTAudiogram.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(175, 175, 175);
            chart_TTAudiogram.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(175, 175, 175);
            chart_TTAudiogram.ChartAreas[0].AxisX.LineColor = System.Drawing.Color.FromArgb(175, 175, 175);
            chart_TTAudiogram.ChartAreas[0].AxisY.LineColor = System.Drawing.Color.FromArgb(175, 175, 175);

            // On the speech chart, hearing level runs along X from -20 to 115. An interval of 10
            // labels -20, -10, 0 and so on up to 110.
            chart_SDAudiogram.ChartAreas[0].AxisX.Minimum = -20;
            chart_SDAudiogram.ChartAreas[0].AxisX.Maximum = 115;
            chart_SDAudiogram.ChartAreas[0].AxisX.Interval = 10;
            chart_SDAudiogram.ChartAreas[0].AxisX.Title = "Hearing Level (dB)";
            chart_SDAudiogram.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            chart_SDAudiogram.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            chart_SDAudiogram.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);

            chart_SDAudiogram.ChartAreas[0].BorderWidth = 0;
            chart_SDAudiogram.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            // Percentage runs from 0 to 100 and is not reversed, so higher scores plot higher.
            // This is the opposite of the pure-tone Y axis.
            chart_SDAudiogram.ChartAreas[0].AxisY.Maximum = 100;
            chart_SDAudiogram.ChartAreas[0].AxisY.Minimum = 0;
            chart_SDAudiogram.ChartAreas[0].AxisY.IsReversed = false;
            chart_SDAudiogram.ChartAreas[0].AxisY.Title = "Percentage (%)";
            chart_SDAudiogram.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            chart_SDAudiogram.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold);
            chart_SDAudiogram.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(168, 168, 168);
            chart_SDAudiogram.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(168, 168, 168);
            chart_SDAudiogram.ChartAreas[0].AxisY.MajorGrid.Interval = 10;

            //Set the series attributes

            // The Left Ear Series
            chart_SDAudiogram.Series[0].ChartType = SeriesChartType.Line;
            chart_SDAudiogram.Series[0].MarkerSize = 12;
            chart_SDAudiogram.Series[0].BorderWidth = 2;
            chart_SDAudiogram.Series[0].MarkerStyle = MarkerStyle.None;
            chart_SDAudiogram.Series[0].Color = System.Drawing.Color.Blue;
            chart_SDAudiogram.Series[0].MarkerImage = "my_image_cross";

            // The Right Ear Series
            chart_SDAudiogram.Series.Add("Right Ear");
            chart_SDAudiogram.Series[1].ChartType = SeriesChartType.Line;
            chart_SDAudiogram.Series[1].MarkerSize = 12;
            chart_SDAudiogram.Series[1].BorderWidth = 2;
            chart_SDAudiogram.Series[1].MarkerStyle = MarkerStyle.None;
            chart_SDAudiogram.Series[1].Color = System.Drawing.Color.Red;
            chart_SDAudiogram.Series[1].MarkerImage = "my_image_circle";
        }

        /// <summary>
        /// Each call overwrites every field listed below with the value read for its attribute
        /// name, so the fields always reflect the most recently read test.
        /// </summary>
        private void getAudiogramPoints(XmlNodeList elemList, XML clinicalDataXML)
        {

            _left_air = clinicalDataXML.getKWXMLattributes(elemList, "air_left");
            _right_air = clinicalDataXML.getKWXMLattributes(elemList, "air_right");
            _left_bone = clinicalDataXML.getKWXMLattributes(elemList, "bone_left");
            _right_bone = clinicalDataXML.getKWXMLattributes(elemList, "bone_right");
            _left_TT_UCL = clinicalDataXML.getKWXMLattributes(elemList, "ucl_left");
            _right_TT_UCL = clinicalDataXML.getKWXMLattributes(elemList, "ucl_right");
            _left_TT_MCL = clinicalDataXML.getKWXMLattributes(elemList, "mcl_left");
            _right_TT_MCL = clinicalDataXML.getKWXMLattributes(elemList, "mcl_right");
            _bone_unmasked = clinicalDataXML.getKWXMLattributes(elemList, "bone_unmasked");
            _calibrationDate = clinicalDataXML.getKWXMLattributes(elemList, "device_last_calibration_date");
            // The serial number is stored next to the calibration-date attribute, so both come
            // from the same node list as the thresholds.
            _audiometer_serialNumber = clinicalDataXML.getKWXMLattributes(elemList, "cyvovia_serial_number");
            _automatic_left_pta = clinicalDataXML.getKWXMLattributes(elemList, "pta_left");
            _automatic_right_pta = clinicalDataXML.getKWXMLattributes(elemList, "pta_right");
            _test_notes = clinicalDataXML.getKWXMLattributes(elemList, "care_giver_interpretation");
            //General info
            if (_audiometer != "CyvoVia")
            {
                _audiometer = clinicalDataXML.getKWXMLattributes(elemList, "audiometer");
            }
            
            // Masking levels and values:
            _masking_max_air_left = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_air_left");
            // A non-empty masking string gets a trailing "|", which makes it end with a separator
            // like the fixed string built below. For example, "500;60" becomes "500;60|". An empty
            // value stays empty, so no lone "|" is produced.
            if (_masking_max_air_left != "")
            {
                _masking_max_air_left += "|";
            }

            _masking_max_air_right = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_air_right");
            if (_masking_max_air_right != "")
            {
                _masking_max_air_right += "|";
            }

            _masking_max_bone_left = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_bone_left");
            if (_masking_max_bone_left != "")
            {
                _masking_max_bone_left += "|";
            }

            _masking_max_bone_right = clinicalDataXML.getKWXMLattributes(elemList, "masking_max_bone_right");
            if (_masking_max_bone_right != "")
            {
                _masking_max_bone_right += "|";
            }

            // This string is not read from the XML; it is fixed. It has 18 "frequency;level"
            // pairs, each separated and ended by "|", and every level is -20, the top of the
            // reversed pure-tone Y axis.
            _masking_max_bone_unmasked = "125;-20|250;-20|500;-20|750;-20|1000;-20" +
                "|1500;-20|2000;-20|3000;-20|4000;-20|6000;-20|8000;-20|9000;-20|10000;-20|11200;-20|12500;-20" +
                "|14000;-20|16000;-20|18000;-20|";

            // The marktype strings decide how sortGraphType splits a curve. Only an air curve
            // whose marktype equals "Normal" can be broken into several series.
            _left_air_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_air_left");
            _right_air_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_air_right");
            _left_bone_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_bone_left");
            _right_bone_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_bone_right");
            _bone_unmasked_marktype = clinicalDataXML.getKWXMLattributes(elemList, "marktype_bone_bilat");
        }

        /// <summary>
        /// A new series is always opened first, so every call draws at least one series even when
        /// frequency_double is empty. frequency and level_double are indexed with the same f as
        /// frequency_double and must be at least that long.
        /// </summary>
        private void sortGraphType(string side, string type, bool masking, string marktype, double[] frequency_double, string[] frequency, double[] level_double)
        {
            // The point loop writes to whatever series _current_numberOfTTSeries indexes after
            // this call, so the call has to leave that index on the series it created.
            addNewTTChartSeries(side, type, masking, marktype);

            for (int f = 0; f < frequency_double.Length; ++f)
            {
                // Suppose three frequencies of a "Normal" air curve, with
                // previousFrequencyWasMarktype true only at f = 1. Point 0 goes into the first
                // series, and points 1 and 2 go into a second series opened at f = 1. The chart
                // then draws no line between points 0 and 1.
                if ((marktype == "Normal") && (type == "air"))
                {
                    // The check receives the raw frequency strings and the side, not the parsed
                    // doubles.
                    if (previousFrequencyWasMarktype(f, frequency, side))
                    {
                        addNewTTChartSeries(side, type, masking, marktype);
                        // The point is added after the new series is opened, so it becomes the
                        // first point of that series and not the last point of the previous one.
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(frequency_double[f], level_double[f]);
                    }
                    else
                    {
                        chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(frequency_double[f], level_double[f]);
                    }

                }
                else
                {
                    // Bone curves and non-"Normal" air curves keep every point in the one series
                    // opened at the start, so their line is never broken.
                    chart_TTAudiogram.Series[_current_numberOfTTSeries].Points.AddXY(frequency_double[f], level_double[f]);
                }
            }
        }
    }
}
