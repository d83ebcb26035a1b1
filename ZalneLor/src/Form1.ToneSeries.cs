/*
 * Adds one styled point series to chart_TTAudiogram per call, picking its label text, colour and
 * marker image from four inputs: a side value, air or bone, a masked flag and a mark type string.
 * The form-level counter _current_numberOfTTSeries is shared by every call. It is raised first and
 * then used as the collection index of the series just added, so it has to stay one below the
 * chart's series count between calls. Every matching branch sets the same point chart type, marker
 * size 12 and border width 2, and differs only in label, colour and image. The counter value is
 * returned as the index of the new series.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace ZalneLor
{
    public partial class Form1 : Form
    {
        #region TT method to be repeated 

        /// <summary>
        /// Each argument is matched with an exact, case-sensitive string comparison, plus the
        /// masked flag. Every accepted combination appears in exactly one branch, so a call adds at
        /// most one series. Accepted sides are Left, Right, BoneUnmasked, LeftUCL, RightUCL,
        /// LeftMCL and RightMCL, and accepted types are air and bone. A null or unrecognised
        /// argument matches no branch and throws nothing here. For example, side Left, type bone,
        /// masked false, Marktype Normal adds a blue series marked with my_image_bone_left.
        /// </summary>
        private int addNewTTChartSeries(string side, string type, bool masked, string Marktype)
        {
            // The counter is raised before the Add so that it already equals the index the new
            // series will receive. Worked case: the chart holds three series at indices 0 to 2 and
            // the counter is 2. It becomes 3, Add places the new series at index 3, and the lines
            // below style that series. If the counter and the series count drift apart, the
            // indexer reaches a different series or throws ArgumentOutOfRangeException. The
            // increment runs even when no branch below matches.
            _current_numberOfTTSeries++;

            // Left ear, unmasked air, plain Normal mark type. Throughout this method every Left,
            // LeftUCL and LeftMCL series is blue, and every Right, RightUCL and RightMCL series is
            // red.
            if (side == "Left" && type == "air" && !masked && Marktype == "Normal")
            {
                // The counter is appended to every label, so two calls with identical inputs still
                // produce distinct names. The chart's series collection rejects a repeated name.
                chart_TTAudiogram.Series.Add("Left Ear series air " + _current_numberOfTTSeries);
                // The new series is reached by position, not by its label, so this lookup relies
                // on the counter-to-index rule kept by the increment above.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                // Size 12 is shared by every branch, so all markers on the audiogram have the same
                // footprint whichever image they use.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                // The built-in marker shape is switched off, so the image named on MarkerImage is
                // the only thing that marks each point.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                // The chart resolves this string as a named image or image file when it draws. It
                // must therefore match an image available to chart_TTAudiogram, and nothing in
                // this method checks that the image exists.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_cross";
            }

            else if (side == "Right" && type == "air" && !masked && Marktype == "Normal")
            {
                // Right-ear counterpart of the branch above. Only the label text, the red colour
                // and the circle image differ.
                chart_TTAudiogram.Series.Add("Right Ear air series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;

                // Here the colour is set before the marker style, the reverse of the left branch.
                // Each is a separate property, so the order does not change the result.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_circle";
            }

            // A plain if starts a second chain here rather than continuing the first. No
            // combination is tested by more than one branch across both chains, so still at most
            // one block runs per call.
            if (side == "Left" && type == "air" && masked && Marktype == "Normal")
            {
                // Masked left air, Normal mark type. Masking changes only the marker image, never
                // the colour, which still follows the ear.
                chart_TTAudiogram.Series.Add("Left Ear air masked series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                // Masked and unmasked results for the same ear come from separate image names.
                // This keeps the two kinds of point apart on the chart even though both are blue.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_masked_air_left";
            }

            else if (side == "Right" && type == "air" && masked && Marktype == "Normal")
            {
                // Right-ear counterpart of the masked air branch, red with the right masked-air
                // image.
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
                // The air and bone cases expect the bare word Normal, while the response cases
                // expect the prefixed strings marktype_NoResponse and marktype_NotMeasurable. A
                // caller that passes Normal to these branches, or marktype_Normal to the air or
                // bone Normal branches, adds no series.
                chart_TTAudiogram.Series.Add("Left Ear air No response series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                // marktype_NoResponse always maps to a MaxPlateau image in this method, for air
                // and bone, masked or not, and for BoneUnmasked.
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_MaxPlateau_air_left";
            }

            else if (side == "Right" && type == "air" && !masked && Marktype == "marktype_NoResponse")
            {
                // Right ear, unmasked air, no response. It is red with the right MaxPlateau image,
                // mirroring the left branch.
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
                // Left ear, unmasked air, marktype_NotMeasurable. This mark type always maps to a
                // MinPlateau image, just as marktype_NoResponse maps to MaxPlateau.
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
                // Right ear, unmasked air, not measurable. It is red with the right MinPlateau
                // image.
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
                // Masked air with no response switches to the MaxPlateauMasked image family. The
                // colour is still chosen by ear alone.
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
                // Right-ear masked no-response counterpart, red with the right MaxPlateauMasked
                // image.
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
                // Left ear, masked air, not measurable. It is blue with the left MinPlateauMasked
                // image.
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
                // Right ear, masked air, not measurable. It is red with the right MinPlateauMasked
                // image.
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
                // The bone-conduction branches start here. They keep the same ear colours and the
                // same Normal, NoResponse and NotMeasurable strings, but take their markers from
                // the bone image family.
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
                // Right-ear unmasked bone, Normal. It is red with my_image_bone_right.
                chart_TTAudiogram.Series.Add("Right Ear Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right";
            }
            else if (side == "BoneUnmasked" && type == "bone" && !masked && Marktype == "Normal")
            {
                // BoneUnmasked is a side value of its own rather than a left or right ear. It is
                // accepted only with type bone and masked false, so passing it with air or with
                // masked true adds nothing. Its Normal case is blue.
                chart_TTAudiogram.Series.Add("BoneUnmasked Ear Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Blue;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_unmasked";
            }
            else if (side == "Left" && type == "bone" && masked && Marktype == "Normal")
            {
                // Left masked bone, Normal. The masked flag selects the _masked image variant, and
                // the colour stays blue.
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
                // Right masked bone, Normal, red with the right masked bone image.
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
                // Masked bone with no response uses the masked maxPlateau bone image, matching the
                // MaxPlateau rule used for air.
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
                // Right-ear counterpart of the masked bone no-response branch, in red.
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
                // Masked bone, not measurable, maps to the masked minPlateau bone image for the
                // left ear.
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
                // Right-ear counterpart of the masked bone not-measurable branch, in red.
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
                // Unmasked left bone with no response uses my_image_bone_left_maxPlateau. Masked
                // input for the same ear goes to the masked branch above instead.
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
                // Right unmasked bone, no response. It is red with the right maxPlateau bone
                // image.
                chart_TTAudiogram.Series.Add("Right Ear Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_maxPlateau";
            }

            else if (side == "BoneUnmasked" && type == "bone" && !masked && Marktype == "marktype_NoResponse")
            {
                // Unlike its Normal case, a BoneUnmasked series with no response is drawn gray
                // rather than blue.
                chart_TTAudiogram.Series.Add("BoneUnmasked Ear Max Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Gray;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_unmasked_maxPlateau";
            }

            else if (side == "Left" && type == "bone" && !masked && Marktype == "marktype_NotMeasurable")
            {
                // Unmasked left bone, not measurable. It is blue with the left minPlateau bone
                // image.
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
                // Unmasked right bone, not measurable. It is red with the right minPlateau bone
                // image.
                chart_TTAudiogram.Series.Add("Right Ear Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_right_minPlateau";
            }

            else if (side == "BoneUnmasked" && type == "bone" && !masked && Marktype == "marktype_NotMeasurable")
            {
                // BoneUnmasked with not measurable is also gray. Gray appears only for these two
                // BoneUnmasked response cases.
                chart_TTAudiogram.Series.Add("BoneUnmasked Ear Min Plateau Bone series " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Gray;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_bone_unmasked_minPlateau";
            }

            else if (side == "LeftUCL" && type == "air" && !masked && Marktype == "marktype_Normal")
            {
                // UCL and MCL values arrive as side values, always with type air and masked false,
                // and they match only the prefixed marktype_Normal. Any other mark type, bone type
                // or masked flag for these sides adds no series.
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
                // Right UCL uses red and my_image_ucl_right under the same narrow match rule as
                // the left UCL branch.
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
                // Left MCL follows the same rule as UCL: air, unmasked, marktype_Normal only. It
                // is blue with my_image_mcl_left.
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
                // Right MCL is the last accepted combination. It is red with my_image_mcl_right.
                chart_TTAudiogram.Series.Add("Right MCL normal marktype " + _current_numberOfTTSeries);
                chart_TTAudiogram.Series[_current_numberOfTTSeries].ChartType = SeriesChartType.Point;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerSize = 12;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].BorderWidth = 2;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].Color = Color.Red;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerStyle = MarkerStyle.None;
                chart_TTAudiogram.Series[_current_numberOfTTSeries].MarkerImage = "my_image_mcl_right";
            }

            // The counter is returned whether or not a branch added a series. When nothing
            // matched, the value is one past the last valid series index. The counter is then
            // stepped back so it stays one below the series count for the next call.
            if (chart_TTAudiogram.Series.Count <= _current_numberOfTTSeries)
                return _current_numberOfTTSeries--;
            return _current_numberOfTTSeries;
        }
        #endregion
    }
}
