/*
 * Drives the left and right ear panels of a tympanogram chart. It enables or greys out the sweep
 * buttons by sweep state, shows sweep progress and a likely result type, and clears or purges
 * plotted results. It keeps the canal volume and manual pressure trackbars in step with stored
 * values, and reconfigures axes and legends for the compensation and units settings. Per-ear state
 * is reached through Module1 from the object at offset 64 of ikw_p for the left ear and offset 72
 * for the right. Several methods write back into that object at fixed offsets: 28 holds the last
 * shown sweep state and 34 the last shown pressure. Settings changes follow one order: flip the
 * stored flag, rebuild the chart from it, then call updateTympanogramDisplay.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;

namespace Tympanometer
{
    public partial class UC_Tympanogram : UserControl, UserControlBase
    {
        /// <summary>
        /// Places the two ECV trackbars side by side inside the chart's right edge, at 60% of the
        /// chart height and a little above vertical centre. Example: a chart at (0,0) sized 500x400
        /// with 45-pixel-wide bars gives height 240, Y = 160 * 0.35 - 8 = 48 and X = 500 - 90 + 10
        /// = 420. The left bar then sits at 375 and the right bar at 420, so they touch, and the
        /// right bar ends 35 pixels inside the chart. The positions depend on the chart's final
        /// size, which is why TympanogramResize squares the chart before calling this.
        /// </summary>
        private void resizeECVTrackbars()
        {
            // resize and relocate ECV trackbars to one side of the chart

            double trackbarHeight = chart_Tympanogram.Height * 0.6;
            double trackbarYLocation = chart_Tympanogram.Location.Y + (chart_Tympanogram.Height - trackbarHeight) * 0.35 - 8;
            double trackbarXLocation = chart_Tympanogram.Location.X + chart_Tympanogram.Width - trackBar_ECV_Left.Width - trackBar_ECV_Right.Width + 10;

            trackBar_ECV_Left.Height = Module1.ToInt(trackbarHeight);
            trackBar_ECV_Right.Height = Module1.ToInt(trackbarHeight);

            trackBar_ECV_Left.Location = new Point(Module1.ToInt(trackbarXLocation - trackBar_ECV_Left.Width), Module1.ToInt(trackbarYLocation));
            trackBar_ECV_Right.Location = new Point(Module1.ToInt(trackbarXLocation - trackBar_ECV_Left.Width + trackBar_ECV_Right.Width), Module1.ToInt(trackbarYLocation));
        }

        /// <summary>
        /// Each ear's buttons are enabled only when tbx reports true for that ear's object and tek
        /// returns SweepState.Idle. Any other state, or tbx false, disables them. The left-ear
        /// checks use the object at offset 64.
        /// </summary>
        private unsafe void updateButtons()
        {
            // Disable the tymp sweep buttons while sweep is in progress
            if (Module1.tbx(Module1.nhm((std.rv*)((byte*)ikw_p + 64))) && Module1.tek(Module1.nhm((std.rv*)((byte*)ikw_p + 64))) == SweepState.Idle)
            {
                enableTympButtonsLeft();
            }
            else
            {
                disableTympButtonsLeft();
            }
            // Same test for the right ear, using the object at offset 72.
            if (Module1.tbx(Module1.nhm((std.rv*)((byte*)ikw_p + 72))) && Module1.tek(Module1.nhm((std.rv*)((byte*)ikw_p + 72))) == SweepState.Idle)
            {
                enableTympButtonsRight();
            }
            else
            {
                disableTympButtonsRight();
            }
        }

        /// <summary>
        /// Greys the both-sides button and gives it a light border, returning early if it is
        /// already off. Each single-side disable calls this first, which keeps the both-sides
        /// button off while either side is off.
        /// </summary>
        private void disableTympButtonsBoth()
        {
            // runs whenever left or right side buttons are disabled & syncs up disabling of both side button
            if (!button_SweepBothSides.Enabled)
            {
                return;
            }
            button_SweepBothSides.Enabled = false;
            // Disabled borders use light shades (225) and enabled borders dark ones (100). Left
            // keeps blue at 255, right keeps red at 255, and the both-sides button is grey.
            button_SweepBothSides.FlatAppearance.BorderColor = Color.FromArgb(225, 225, 225);
        }

        /// <summary>
        /// Restores the dark border and returns early if the button is already on. The single-side
        /// enables call this only when the opposite side is already enabled.
        /// </summary>
        private void enableTympButtonsBoth()
        {
            // should only run if both buttons are set to true
            if (button_SweepBothSides.Enabled)
            {
                return;
            }
            button_SweepBothSides.Enabled = true;
            button_SweepBothSides.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
        }

        /// <summary>
        /// Disables the both-sides button before the left one. The early return skips both steps
        /// when the left button is already off.
        /// </summary>
        private void disableTympButtonsLeft()
        {
            // run when turning off Left side buttons
            if (!button_SweepLeftSide.Enabled)
            {
                return;
            }
            disableTympButtonsBoth();
            button_SweepLeftSide.Enabled = false;
            button_SweepLeftSide.FlatAppearance.BorderColor = Color.FromArgb(225, 225, 255);
        }

        /// <summary>
        /// Example: right enabled and left disabled, so both-sides turns on and then left does. If
        /// right is still disabled, both-sides stays off until enableTympButtonsRight finds left
        /// enabled.
        /// </summary>
        private void enableTympButtonsLeft()
        {
            // run whenever turning left side on; re-enables the both-sides button if the right side is already on
            if (button_SweepLeftSide.Enabled)
            {
                return;
            }
            if (button_SweepRightSide.Enabled)
            {
                enableTympButtonsBoth();
            }
            button_SweepLeftSide.Enabled = true;
            button_SweepLeftSide.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 255);
        }

        /// <summary>
        /// Has no early return, so every call disables both-sides and rewrites the right border
        /// colour.
        /// </summary>
        private void disableTympButtonsRight()
        {
            disableTympButtonsBoth();
            button_SweepRightSide.Enabled = false;
            button_SweepRightSide.FlatAppearance.BorderColor = Color.FromArgb(255, 225, 225);
        }

        /// <summary>
        /// Turns both-sides on only if the left button is already on, then enables the right button
        /// with a red border.
        /// </summary>
        private void enableTympButtonsRight()
        {
            if (button_SweepLeftSide.Enabled)
            {
                enableTympButtonsBoth();
            }
            button_SweepRightSide.Enabled = true;
            button_SweepRightSide.FlatAppearance.BorderColor = Color.FromArgb(255, 100, 100);
        }

        /// <summary>
        /// Removes every chart annotation, not only error text. The manual pressure handlers clear
        /// the same collection when a box is unchecked.
        /// </summary>
        private void clearTympanogramErrorMessage()
        {
            chart_Tympanogram.Annotations.Clear();
        }

        /// <summary>
        /// Resets the left ear's current result without discarding history. It applies tee to the
        /// left object, empties the current left series, and blanks the four result labels and the
        /// type label. It also restores their colour and visibility so the next result shows
        /// normally. The Old, Older, Oldest and Real series are kept; deleteLeftTympanogram removes
        /// those too.
        /// </summary>
        private unsafe void clearLeftTympanogram()
        {
            // First, "clear" the tympanogram (but don't delete anything)...
            Module1.tee(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));

            // clear the tympanogram displayed on the chart
            chart_Tympanogram.Series["Series_TympanogramLeft"].Points.Clear();
            // Forces the pending repaint now so the emptied series disappears immediately.
            chart_Tympanogram.Update();
            // Clear the TRW display
            ECV_left.Text = "";
            TPP_left.Text = "";
            SA_left.Text = "";
            TW_left.Text = "";
            // Clear the tympanogram left type of the screen
            label_DisplayLeft_TympanogramType.Text = "";


            // set the text colour back to black
            Color black = Color.Black;
            ECV_left.ForeColor = black;
            TPP_left.ForeColor = black;
            SA_left.ForeColor = black;
            TW_left.ForeColor = black;

            ECV_left.Visible = true;
            TPP_left.Visible = true;
            SA_left.Visible = true;
            TW_left.Visible = true;


        }

        /// <summary>
        /// Mirror of clearLeftTympanogram for the right ear, using the object at offset 72 and the
        /// right-side series and labels.
        /// </summary>
        private unsafe void clearRightTympanogram()
        {
            // First, "clear" the tympanogram (but don't delete anything)...
            Module1.tee(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));

            // clear the tympanogram displayed on the chart
            chart_Tympanogram.Series["Series_TympanogramRight"].Points.Clear();
            chart_Tympanogram.Update();
            // Clear the TRW display
            ECV_right.Text = "";
            TPP_right.Text = "";
            SA_right.Text = "";
            TW_right.Text = "";
            // Clear the tympanogram type off the screen
            label_DisplayRight_TympanogramType.Text = "";


            // set the text colour back to black
            Color black = Color.Black;
            ECV_right.ForeColor = black;
            TPP_right.ForeColor = black;
            SA_right.ForeColor = black;
            TW_right.ForeColor = black;

            ECV_right.Visible = true;
            TPP_right.Visible = true;
            SA_right.Visible = true;
            TW_right.Visible = true;
        }

        /// <summary>
        /// Runs clearLeftTympanogram first, so tee is applied to the left object before ted. It
        /// then empties every left series, including the three history series and the Real series,
        /// and refreshes the display so nothing stale remains.
        /// </summary>
        private unsafe void deleteLeftTympanogram()
        {
            // Purge all tympanogram data about the left ear...
            clearLeftTympanogram(); // reset and clear display/results
            Module1.ted(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
            chart_Tympanogram.Series["Series_TympanogramLeft"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramLeft_Old"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramLeft_Older"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramLeft_Oldest"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramLeftReal"].Points.Clear();
            updateTympanogramDisplay(); // reset and clear display/results
        }

        /// <summary>
        /// Mirror of deleteLeftTympanogram for the right ear: tee then ted on the object at offset
        /// 72, then all right series are emptied.
        /// </summary>
        private unsafe void deleteRightTympanogram()
        {
            // Purge all tympanogram data about the right ear...
            clearRightTympanogram(); // reset and clear display/results
            Module1.ted(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
            chart_Tympanogram.Series["Series_TympanogramRight"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRight_Old"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRight_Older"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRight_Oldest"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRightReal"].Points.Clear();
            updateTympanogramDisplay(); // reset and clear display/results
        }

        /// <summary>
        /// Copies the ECV label's text into that side's trackbar, scaled by 100 and clamped to the
        /// trackbar range. Example: "1.25" becomes 125; "9.9" becomes 990 and is cut to Maximum if
        /// that is lower. Text that does not parse, including the empty text left by the clear
        /// methods, leaves the trackbar unchanged. Only GenuineLeft and GenuineRight choose a label
        /// and trackbar.
        /// </summary>
        private void updateECVTrackbar(KwSide side)
        {
            TrackBar trackbar = null;
            double ecv = 0;
            Label targetLabel = null;

            if (side == KwSide.GenuineLeft)
            {
                targetLabel = ECV_left;
                trackbar = trackBar_ECV_Left;
            }
            else if (side == KwSide.GenuineRight)
            {
                targetLabel = ECV_right;
                trackbar = trackBar_ECV_Right;
            }

            if (double.TryParse(targetLabel.Text, out ecv))
            {
                ecv *= 100;
                if (ecv < trackbar.Minimum)
                {
                    ecv = trackbar.Minimum;
                }
                if (ecv > trackbar.Maximum)
                {
                    ecv = trackbar.Maximum;
                }
                // The cast truncates toward zero, e.g. 1.239 gives 123.9 and then 123.
                trackbar.Value = (int)ecv;
            }
        }

        /// <summary>
        /// Forwards to the four-argument overload, passing null and false as the last two
        /// arguments.
        /// </summary>
        private unsafe void plotTympanogram(Tympanogram* tympanogram, DataPointCollection points) // overloaded function for typical use
        {
            plotTympanogram(tympanogram, points, null, false);
        }

        /// <summary>
        /// Writes a likely result type for one ear. It does so only when tec returns true for T and
        /// szo(ikw_p) is exactly 226.0; otherwise the label is left as it was. side is read as an
        /// int: 1 selects the left label and any other value the right. The int at offset 132 of T
        /// picks the text: 1 to 7 name a type, 0, 8 and 9 blank the label, and any other value
        /// leaves it unchanged.
        /// </summary>
        private unsafe void updateTympanogramType(Tympanogram* T, KwSide* side)
        {
            Label output_label = null;
            if (Module1.tec(T) && Module1.szo(ikw_p) == 226.0)
            {
                if (*(int*)side == 1)
                {
                    output_label = label_DisplayLeft_TympanogramType;
                }
                else
                {
                    output_label = label_DisplayRight_TympanogramType;
                }
                switch (*(int*)((byte*)T + 132))
                {
                    case 0:
                        output_label.Text = "";
                        break;
                    case 1:
                        output_label.Text = "Possible Type A";
                        break;
                    case 2:
                        output_label.Text = "Possible Type As";
                        break;
                    case 3:
                        output_label.Text = "Possible Type Ad";
                        break;
                    case 4:
                        output_label.Text = "Possible Type B";
                        break;
                    case 5:
                        output_label.Text = "Possible Type C";
                        break;
                    case 6:
                        output_label.Text = "Possible perforation";
                        break;
                    case 7:
                        output_label.Text = "Possible blockage";
                        break;
                    case 8:
                        output_label.Text = "";
                        break;
                    case 9:
                        output_label.Text = "";
                        break;
                }
            }
        }


        /// <summary>
        /// Clears only the Old, Older and Oldest history series of both ears; the current, Real and
        /// manual series stay.
        /// </summary>
        private void clearOldTympanogramSeries(object sender, EventArgs e)
        {
            chart_Tympanogram.Series["Series_TympanogramLeft_Old"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramLeft_Older"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramLeft_Oldest"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRight_Old"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRight_Older"].Points.Clear();
            chart_Tympanogram.Series["Series_TympanogramRight_Oldest"].Points.Clear();
        }

        /// <summary>
        /// Flips the flag reached through jyi(szb(ikw_p)) and then rebuilds the axes from it.
        /// SelectMeatusCompensation reads that flag, so the toggle has to come first.
        /// </summary>
        private unsafe void toggleMeatusCompensation(object sender, EventArgs e)
        {
            Module1.toggle(Module1.jyi(Module1.szb(ikw_p)));
            SelectMeatusCompensation();
        }

        /// <summary>
        /// Flips the units flag reached through jyn(szb(ikw_p)) before SelectAdmittanceUnits reads
        /// it to relabel the axis and unit labels.
        /// </summary>
        private unsafe void toggleAdmittanceUnits(object sender, EventArgs e)
        {
            Module1.toggle(Module1.jyn(Module1.szb(ikw_p)));
            SelectAdmittanceUnits();
        }

        /// <summary>
        /// Rewrites a side's label and indicator only when the state from tek differs from the int
        /// stored at offset 28 of that side's object. It then saves the new state there, so an
        /// unchanged state causes no control updates. A state outside the five handled cases
        /// changes no controls but is still recorded.
        /// </summary>
        private unsafe void updateTestIndicators()
        {
            SweepState state = Module1.tek(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
            if (state != (SweepState)(*(int*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 64)) + 28)))
            {
                switch (state)
                {
                    case SweepState.Idle:
                        indicator_SweepStatus_Left.Image = null;
                        indicator_SweepStatus_Left.Visible = false;
                        label_SweepStatus_Left.Visible = false;
                        break;
                    case SweepState.Initialising:
                        label_SweepStatus_Left.Text = "Initialising";
                        label_SweepStatus_Left.Visible = true;
                        // Indicator images are looked up by name in m_resources; Initialising and
                        // Finalising share the white one.
                        indicator_SweepStatus_Left.Image = (Image)m_resources.GetObject("indicator_white");
                        indicator_SweepStatus_Left.Visible = true;
                        break;
                    case SweepState.Tone:
                        label_SweepStatus_Left.Text = "Audio Being Played";
                        label_SweepStatus_Left.Visible = true;
                        indicator_SweepStatus_Left.Image = (Image)m_resources.GetObject("indicator_orange");
                        indicator_SweepStatus_Left.Visible = true;
                        break;
                    case SweepState.Measure:
                        label_SweepStatus_Left.Text = "Sweep Underway";
                        label_SweepStatus_Left.Visible = true;
                        indicator_SweepStatus_Left.Image = (Image)m_resources.GetObject("indicator_purple");
                        indicator_SweepStatus_Left.Visible = true;
                        break;
                    case SweepState.Finalising:
                        label_SweepStatus_Left.Text = "Resetting Pump";
                        label_SweepStatus_Left.Visible = true;
                        indicator_SweepStatus_Left.Image = (Image)m_resources.GetObject("indicator_white");
                        indicator_SweepStatus_Left.Visible = true;
                        break;
                }
                *(int*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 64)) + 28) = (int)state;
            }

            // Same change check for the right ear, using offset 28 of the object at offset 72.
            state = Module1.tek(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
            if (state != (SweepState)(*(int*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 72)) + 28)))
            {
                switch (state)
                {
                    case SweepState.Idle:
                        indicator_SweepStatus_Right.Image = null;
                        indicator_SweepStatus_Right.Visible = false;
                        label_SweepStatus_Right.Visible = false;
                        break;
                    case SweepState.Initialising:
                        label_SweepStatus_Right.Text = "Initialising";
                        label_SweepStatus_Right.Visible = true;
                        indicator_SweepStatus_Right.Image = (Image)m_resources.GetObject("indicator_white");
                        indicator_SweepStatus_Right.Visible = true;
                        break;
                    case SweepState.Tone:
                        label_SweepStatus_Right.Text = "Audio Being Played";
                        label_SweepStatus_Right.Visible = true;
                        indicator_SweepStatus_Right.Image = (Image)m_resources.GetObject("indicator_orange");
                        indicator_SweepStatus_Right.Visible = true;
                        break;
                    case SweepState.Measure:
                        label_SweepStatus_Right.Text = "Sweep Underway";
                        label_SweepStatus_Right.Visible = true;
                        indicator_SweepStatus_Right.Image = (Image)m_resources.GetObject("indicator_purple");
                        indicator_SweepStatus_Right.Visible = true;
                        break;
                    case SweepState.Finalising:
                        label_SweepStatus_Right.Text = "Resetting Pump";
                        label_SweepStatus_Right.Visible = true;
                        indicator_SweepStatus_Right.Image = (Image)m_resources.GetObject("indicator_white");
                        indicator_SweepStatus_Right.Visible = true;
                        break;
                }
                *(int*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 72)) + 28) = (int)state;
            }
        }

        /// <summary>
        /// Updates a side's pressure trackbar only when rounded tbn differs from the short at
        /// offset 34 by more than 2. Example: stored 100 and tbn 101.6 rounds to 102, a difference
        /// of 2, so nothing changes. With tbn 103.4, it rounds to 103, a difference of 3. The value
        /// 103, truncated rather than rounded, is then clamped to the trackbar range, stored at
        /// offset 34 and shown.
        /// </summary>
        private unsafe void updatePressureTrackBars()
        {
            // The threshold of 2 keeps the manual pressure trackbar in step with the actual
            // pressure, as the stored value may differ slightly from the trackbar value
            short shorttemp = 2;
            short shorttemp2;
            if (Module1.abs(Module1.round(Module1.tbn(Module1.nhm((std.rv*)((byte*)ikw_p + 64)))) - *(short*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 64)) + 34)) > shorttemp)
            {
                shorttemp2 = (short)(int)Module1.tbn(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
                if (shorttemp2 < trackBar_PressureLeft.Minimum)
                {
                    shorttemp2 = (short)trackBar_PressureLeft.Minimum;
                }
                else if (shorttemp2 > trackBar_PressureLeft.Maximum)
                {
                    shorttemp2 = (short)trackBar_PressureLeft.Maximum;
                }
                *(short*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 64)) + 34) = shorttemp2;
                trackBar_PressureLeft.Value = shorttemp2;
            }
            if (Module1.abs(Module1.round(Module1.tbn(Module1.nhm((std.rv*)((byte*)ikw_p + 72)))) - *(short*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 72)) + 34)) > shorttemp)
            {
                // Until this line shorttemp holds the threshold; from here it carries the
                // right-ear pressure.
                shorttemp = (short)(int)Module1.tbn(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
                if (shorttemp < trackBar_PressureRight.Minimum)
                {
                    shorttemp = (short)trackBar_PressureRight.Minimum;
                }
                else if (shorttemp > trackBar_PressureRight.Maximum)
                {
                    shorttemp = (short)trackBar_PressureRight.Maximum;
                }
                *(short*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 72)) + 34) = shorttemp;
                trackBar_PressureRight.Value = shorttemp;
            }
        }

        /// <summary>
        /// With a non-zero flag the Y axis spans -0.5 to 1.5 with labels every 0.5. Both grids use
        /// interval 10000, offset by minus the axis minimum. That leaves only the grid line at zero
        /// inside the range (for Y, -0.5 + 0.5 = 0).
        /// </summary>
        private unsafe void SelectMeatusCompensation()
        {
            if (*(byte*)Module1.jyi(Module1.szb(ikw_p)) > 0)
            {
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Maximum = 1.5;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Minimum = -0.5;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Interval = 0.5;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.Interval = 10000;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.IntervalOffset = -((double)chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Minimum);
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.LineColor = Color.Gainsboro;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.LineWidth = 1;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.Interval = 10000;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.IntervalOffset = -((double)chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.Minimum);
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.LineColor = Color.Gainsboro;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.LineWidth = 1;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                // Enables only the legend that matches szo. The other legend keeps its current
                // state, and for any other value of szo neither legend is touched.
                if (Module1.szo(ikw_p) == 226.0)
                {
                    chart_Tympanogram.Legends["Legend_Tympanogram_AdultNorms"].Enabled = true;
                }
                else if (Module1.szo(ikw_p) == 1000.0)
                {
                    chart_Tympanogram.Legends["Legend_Tympanogram_ChildNorms"].Enabled = true;
                }
                // The chart is resized before the display update so the curves are redrawn on the
                // reconfigured axes.
                TympanogramResize(null, null); // facilitates the update process
                updateTympanogramDisplay(); // update to reflect new chart data
            }
            else
            {
                // With the flag zero the Y axis spans 0 to 6 with labels every 1 and grid lines
                // every 0.5. X grid lines are every 100, and both norm legends are hidden.
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Maximum = 6;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Minimum = 0;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Interval = 1;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.Enabled = true;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.Interval = 0.5;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.IntervalOffset = 0;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.LineColor = Color.Gainsboro;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.LineWidth = 1;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.Enabled = true;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.Interval = 100;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.IntervalOffset = 0;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.LineColor = Color.Gainsboro;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.LineWidth = 1;
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                chart_Tympanogram.Legends["Legend_Tympanogram_AdultNorms"].Enabled = false;
                chart_Tympanogram.Legends["Legend_Tympanogram_ChildNorms"].Enabled = false;

                TympanogramResize(null, null); // facilitates the update process
                updateTympanogramDisplay(); // update to reflect new chart data
            }
        }

        /// <summary>
        /// A non-zero flag shows cm3 on both SA unit labels and in the Y axis title. Otherwise the
        /// flag byte is written back as 0 and mmho is shown. Both branches end with
        /// updateTympanogramDisplay.
        /// </summary>
        private unsafe void SelectAdmittanceUnits()
        {
            if (*(byte*)Module1.jyn(Module1.szb(ikw_p)) > 0)
            {
                label_DisplayLeft_SA_units.Text = "cm3";
                label_DisplayRight_SA_units.Text = "cm3";
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Title = "Volume \n(cm3)";
            }
            else
            {
                *(sbyte*)(Module1.jyn(Module1.szb(ikw_p))) = 0;
                label_DisplayLeft_SA_units.Text = "mmho";
                label_DisplayRight_SA_units.Text = "mmho";
                chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"].AxisY.Title = "Admittance \n(mmho)";
            }
            updateTympanogramDisplay(); // update display for the selected units
        }

        /// <summary>
        /// Squares the chart before placing the trackbars, because their positions are computed
        /// from the chart's new size. SelectMeatusCompensation also calls this directly with null
        /// arguments.
        /// </summary>
        private void TympanogramResize(object sender, EventArgs e)
        {
            // resize the chart and both ECV bars
            makeTympanogramChartSquare();
            resizeECVTrackbars();
        }




        /// <summary>
        /// Repaints the chart when the manual pressure bar changes size.
        /// </summary>
        private void OnResizeManualPressureBar(object sender, EventArgs e)
        {
            chart_Tympanogram.Refresh();
        }



        /// <summary>
        /// The left and right manual pressure boxes are exclusive: checking left while right is
        /// checked unchecks right. Checking writes 0 to the byte SelectMeatusCompensation reads,
        /// without rebuilding the axes, then calls szt and tdt on the left object. Unchecking calls
        /// tds and tdr, empties the left manual series and removes all annotations, including any
        /// belonging to the right side.
        /// </summary>
        private unsafe void OnCB_LeftMan(object sender, EventArgs e)
        {
            if (cb_L_man_P.Checked && cb_R_man_P.Checked)
            {
                cb_R_man_P.Checked = false;
            }
            if (cb_L_man_P.Checked)
            {
                *(sbyte*)Module1.jyi(Module1.szb(ikw_p)) = 0;

                Module1.szt(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
                Module1.tdt(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
            }
            else
            {
                Module1.tds(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
                Module1.tdr(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
                chart_Tympanogram.Series["Series_LeftManual"].Points.Clear();
                chart_Tympanogram.Annotations.Clear();
            }
        }

        /// <summary>
        /// Mirror of OnCB_LeftMan for the right ear, using the object at offset 72; checking right
        /// unchecks left.
        /// </summary>
        private unsafe void OnCB_R_Man(object sender, EventArgs e)
        {
            if (cb_L_man_P.Checked && cb_R_man_P.Checked)
            {
                cb_L_man_P.Checked = false;
            }
            if (cb_R_man_P.Checked)
            {
                *(sbyte*)Module1.jyi(Module1.szb(ikw_p)) = 0;

                Module1.szt(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
                Module1.tdt(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
            }
            else
            {
                Module1.tds(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
                Module1.tdr(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
                chart_Tympanogram.Series["Series_RightManual"].Points.Clear();
                chart_Tympanogram.Annotations.Clear();
            }
        }


        /// <summary>
        /// Sets the trackbar back to the short stored at offset 34 of the left object, so any
        /// change is replaced by the value updatePressureTrackBars wrote there.
        /// </summary>
        private unsafe void trackBar_PressureLeft_ValueChanged(object sender, System.EventArgs e)
        {
            trackBar_PressureLeft.Value = *(short*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 64)) + 34);
        }

        /// <summary>
        /// Same for the right trackbar, reading offset 34 of the object at offset 72.
        /// </summary>
        private unsafe void trackBar_PressureRight_ValueChanged(object sender, System.EventArgs e)
        {
            trackBar_PressureRight.Value = *(short*)((byte*)Module1.nhm((std.rv*)((byte*)ikw_p + 72)) + 34);
        }

        /// <summary>
        /// The tympanogram count of each ear (0 left, 1 right) that the display last showed, and
        /// which held tympanogram the cycle picture shows (0 all, 1 newest … 4 oldest).
        /// </summary>
        private int[] m_shown_serial = new int[2];
        private int[] m_cycle = new int[2];

        private unsafe IKwEarCup* cupLeft()
        {
            return Module1.nhm((std.rv*)((byte*)ikw_p + 64));
        }

        private unsafe IKwEarCup* cupRight()
        {
            return Module1.nhm((std.rv*)((byte*)ikw_p + 72));
        }

        /// <summary>
        /// Pressure runs from -600 to +400 daPa on X; the Y axis, legends and unit labels follow
        /// the stored preferences.
        /// </summary>
        private void InitializeUI()
        {
            ChartArea area = chart_Tympanogram.ChartAreas["ChartArea_Tympanogram"];
            area.AxisX.Minimum = -600;
            area.AxisX.Maximum = 400;
            area.AxisX.Interval = 200;
            area.AxisX.Title = "Pressure (daPa)";
            // The norm box marks the region of a type A tympanogram (peak 0.3 to 1.5 mmho between
            // -100 and +100 daPa).
            DataPointCollection norms = chart_Tympanogram.Series["Series_AdultNorms"].Points;
            norms.AddXY(-100.0, 0.3);
            norms.AddXY(100.0, 0.3);
            norms.AddXY(100.0, 1.5);
            norms.AddXY(-100.0, 1.5);
            norms.AddXY(-100.0, 0.3);
            clearLeftTympanogram();
            clearRightTympanogram();
            UC_PageSelected();
        }

        /// <summary>
        /// Shows the current tympanogram of each ear with its figures, type and ECV bar.
        /// </summary>
        private unsafe void updateTympanogramDisplay()
        {
            bool markers = *Module1.ICyvoVia_TestPerry_get_plot_point_markers(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikw_p)) != 0;
            showTympanogram(cupLeft(), "Series_TympanogramLeft", "Series_TympanogramLeftReal", ECV_left, TPP_left, SA_left, TW_left, KwSide.GenuineLeft, markers);
            showTympanogram(cupRight(), "Series_TympanogramRight", "Series_TympanogramRightReal", ECV_right, TPP_right, SA_right, TW_right, KwSide.GenuineRight, markers);
            TestPreferences* test = UserPreferences.Test(Module1.szb(ikw_p));
            chart_Tympanogram.Series["Series_AdultNorms"].Enabled = test->norm_highlighting != 0 && *(byte*)Module1.jyi(Module1.szb(ikw_p)) > 0;
        }

        private unsafe void showTympanogram(IKwEarCup* cup, string series, string real_series, Label ecv, Label tpp, Label sa, Label tw, KwSide side, bool markers)
        {
            Tympanogram* T = cup->Tymp;
            if (!Module1.tec(T))
            {
                return;
            }
            plotTympanogram(T, chart_Tympanogram.Series[series].Points, chart_Tympanogram.Series[real_series].Points, markers);
            ecv.Text = T->ecv.ToString("0.00");
            tpp.Text = T->tpp.ToString("0");
            sa.Text = T->sa.ToString("0.00");
            tw.Text = T->tw.ToString("0");
            updateTympanogramType(T, &side);
            updateECVTrackbar(side);
        }

        /// <summary>
        /// Plots admittance over pressure, less the canal volume while meatus compensation is on.
        /// When real_points is a point collection it gets the measured points as markers, if
        /// markers is set, and is emptied otherwise.
        /// </summary>
        private unsafe void plotTympanogram(Tympanogram* tympanogram, DataPointCollection points, object real_points, bool markers)
        {
            double offset = *(byte*)Module1.jyi(Module1.szb(ikw_p)) > 0 ? tympanogram->ecv : 0;
            DataPointCollection real = real_points as DataPointCollection;
            points.Clear();
            if (real != null)
            {
                real.Clear();
            }
            for (int i = 0; i < tympanogram->count; i++)
            {
                points.AddXY(tympanogram->pressure[i], tympanogram->admittance[i] - offset);
                if (real != null && markers)
                {
                    real.AddXY(tympanogram->pressure[i], tympanogram->admittance[i] - offset);
                }
            }
        }

        /// <summary>
        /// Shows a tympanogram once the device has finished it.
        /// </summary>
        private unsafe void checkForNewTympanogram(IKwEarCup* cup, int index)
        {
            if (cup->TympSerial == m_shown_serial[index])
            {
                return;
            }
            m_shown_serial[index] = cup->TympSerial;
            if (Module1.tec(cup->Tymp))
            {
                updateTympanogramDisplay();
            }
        }

        /// <summary>
        /// Before a new test, while plots are held, the shown tympanograms move one place down the
        /// held series (the oldest drops out).
        /// </summary>
        private unsafe void holdTympanogram(string name)
        {
            string current = "Series_Tympanogram" + name;
            if (UserPreferences.Test(Module1.szb(ikw_p))->hold_plots != 0 && chart_Tympanogram.Series[current].Points.Count > 0)
            {
                copyPoints(current + "_Older", current + "_Oldest");
                copyPoints(current + "_Old", current + "_Older");
                copyPoints(current, current + "_Old");
            }
        }

        private void copyPoints(string from, string to)
        {
            DataPointCollection target = chart_Tympanogram.Series[to].Points;
            target.Clear();
            foreach (DataPoint point in chart_Tympanogram.Series[from].Points)
            {
                target.AddXY(point.XValue, point.YValues[0]);
            }
        }

        /// <summary>
        /// While a manual pressure box is checked, its ear's pump holds the pressure of the manual
        /// bar and the admittance at the present pressure is plotted.
        /// </summary>
        private unsafe void updateManualPressure(CheckBox box, IKwEarCup* cup, string series)
        {
            if (!box.Checked)
            {
                return;
            }
            double target = trackBar_manual_P_left.Value;
            if (cup->SetPoint != target || cup->Motion != IKwEarCup.MotionPressurise)
            {
                cup->PressuriseTo(target);
            }
            double offset = *(byte*)Module1.jyi(Module1.szb(ikw_p)) > 0 ? cup->ArtEcv : 0;
            DataPointCollection points = chart_Tympanogram.Series[series].Points;
            points.AddXY(cup->Pressure, cup->Admittance() - offset);
            if (points.Count > 500)
            {
                points.RemoveAt(0);
            }
        }

        private unsafe void updateSealStatus(IKwEarCup* cup, PictureBox indicator, Label label)
        {
            bool connected = Module1.syz(cup);
            label.Text = connected ? "Probe connected" : "No probe";
            indicator.BackColor = connected ? Color.LimeGreen : Color.Red;
        }

        public virtual unsafe void UC_UpdateUI()
        {
            updateButtons();
            updateTestIndicators();
            updatePressureTrackBars();
            checkForNewTympanogram(cupLeft(), 0);
            checkForNewTympanogram(cupRight(), 1);
            updateManualPressure(cb_L_man_P, cupLeft(), "Series_LeftManual");
            updateManualPressure(cb_R_man_P, cupRight(), "Series_RightManual");
            updateSealStatus(cupLeft(), indicator_SealStatus_Left, label_SealStatus_Left);
            updateSealStatus(cupRight(), indicator_SealStatus_Right, label_SealStatus_Right);
        }

        /// <summary>
        /// Takes up the preferences the start page may have changed: compensation, units, probe
        /// tone and sweep.
        /// </summary>
        public virtual unsafe void UC_PageSelected()
        {
            TestPreferences* test = UserPreferences.Test(Module1.szb(ikw_p));
            label_Tympanogram_ProbeFrequency.Text = Module1.szo(ikw_p).ToString("0") + " Hz";
            label_Tympanogram_SweepSpeed.Text = test->speed_daPa_s + " daPa/s, " + test->max_daPa + " to " + test->min_daPa + " daPa";
            pictureBox_Tympanogram_SweepDirection.Invalidate();
            SelectMeatusCompensation();
            SelectAdmittanceUnits();
        }

        /// <summary>
        /// Vents both ear cups so that each sweep starts from ambient pressure.
        /// </summary>
        public virtual unsafe void UC_StartPageActions()
        {
            Module1.tcn(cupLeft());
            Module1.tcn(cupRight());
        }

        private unsafe void ButTestLeft(object sender, EventArgs e)
        {
            cb_L_man_P.Checked = false;
            holdTympanogram("Left");
            clearLeftTympanogram();
            cupLeft()->StartTympanogram(Module1.szb(ikw_p));
        }

        private unsafe void ButTestRight(object sender, EventArgs e)
        {
            cb_R_man_P.Checked = false;
            holdTympanogram("Right");
            clearRightTympanogram();
            cupRight()->StartTympanogram(Module1.szb(ikw_p));
        }

        private void ButTestBoth(object sender, EventArgs e)
        {
            ButTestLeft(sender, e);
            ButTestRight(sender, e);
        }

        private void OnButtonClearLeft(object sender, EventArgs e)
        {
            deleteLeftTympanogram();
        }

        private void OnButtonClearRight(object sender, EventArgs e)
        {
            deleteRightTympanogram();
        }

        /// <summary>
        /// Steps through the held tympanograms of one ear: all, then each alone from the newest
        /// to the oldest.
        /// </summary>
        private void cycleTympanograms(int index, string name)
        {
            m_cycle[index] = (m_cycle[index] + 1) % 5;
            string[] series = { "Series_Tympanogram" + name, "Series_Tympanogram" + name + "_Old", "Series_Tympanogram" + name + "_Older", "Series_Tympanogram" + name + "_Oldest" };
            for (int i = 0; i < series.Length; i++)
            {
                chart_Tympanogram.Series[series[i]].Enabled = m_cycle[index] == 0 || m_cycle[index] == i + 1;
            }
        }

        private void PicLeftTympCycle(object sender, EventArgs e)
        {
            cycleTympanograms(0, "Left");
        }

        private void PicRightTympCycle(object sender, EventArgs e)
        {
            cycleTympanograms(1, "Right");
        }

        /// <summary>
        /// Turning hold off drops the held tympanograms.
        /// </summary>
        private unsafe void toggleHold(object sender, EventArgs e)
        {
            TestPreferences* test = UserPreferences.Test(Module1.szb(ikw_p));
            test->hold_plots = (byte)(test->hold_plots != 0 ? 0 : 1);
            if (test->hold_plots == 0)
            {
                clearOldTympanogramSeries(sender, e);
            }
        }

        /// <summary>
        /// Keeps the chart square and centred between the manual pressure bar and the right edge.
        /// </summary>
        private void makeTympanogramChartSquare()
        {
            int left = trackBar_manual_P_left.Right + 2;
            int size = Math.Max(50, Math.Min(panel_Tympanogram.Width - left - 4, panel_Tympanogram.Height - 26));
            chart_Tympanogram.Size = new Size(size, size);
            chart_Tympanogram.Location = new Point(left + Math.Max(0, (panel_Tympanogram.Width - left - size) / 2), 24);
            trackBar_manual_P_left.Height = size - 20;
        }

        private void OnPaintCycle(object sender, PaintEventArgs e)
        {
            Control box = (Control)sender;
            using (Pen pen = new Pen(Color.DimGray, 2))
            {
                e.Graphics.DrawArc(pen, 4, 4, box.Width - 10, box.Height - 10, 30, 300);
            }
        }

        /// <summary>
        /// An arrow in the sweep direction: to the left for positive to negative.
        /// </summary>
        private unsafe void OnPaintSweepDirection(object sender, PaintEventArgs e)
        {
            Control box = (Control)sender;
            bool pos_to_neg = UserPreferences.Test(Module1.szb(ikw_p))->pos_to_neg != 0;
            int y = box.Height / 2;
            int tip = pos_to_neg ? 2 : box.Width - 3;
            int tail = pos_to_neg ? box.Width - 3 : 2;
            int back = pos_to_neg ? 7 : box.Width - 8;
            using (Pen pen = new Pen(Color.DimGray, 2))
            {
                e.Graphics.DrawLine(pen, tail, y, tip, y);
                e.Graphics.DrawLine(pen, tip, y, back, y - 5);
                e.Graphics.DrawLine(pen, tip, y, back, y + 5);
            }
        }

        /// <summary>
        /// Releases the designer components; Dispose calls it.
        /// </summary>
        private void tkq()
        {
            DisposeComponents();
        }
    }
}
