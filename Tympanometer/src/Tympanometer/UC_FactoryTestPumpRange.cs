/*
 * Drives the two ear-cup pumps through a native device handle for factory checks. Button handlers
 * send position commands to each cup: move to the slider value, stop, find home and find end. Two
 * timers run the repeated home/end loop and the chart refresh, and a start/stop pair hands a
 * min/max toggle range to the device. The handle m_kw is allocated in the constructor and freed in
 * Dispose, so every handler dereferences it only while the control is alive. Manual commands go
 * only to cups whose state is SingleTymp, while the loop and toggle commands are sent without that
 * check. Loop progress lives in static ClWaitForTest fields, while the per-side cycle counts live
 * in this instance.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public partial class UC_FactoryTestPumpRange : UserControl
    {
        private Color kPassColour = Color.Green;
        private Color kFailColor = Color.Red;

        /// <summary>
        /// Counts home-to-end switches per side in the tymp loop. These start at zero, only grow,
        /// and are shown in textBoxLeftLoopCnt and textBoxRightLoopCnt.
        /// </summary>
        int m_left_cnt;
        int m_right_cnt;

        public UC_FactoryTestPumpRange()
        {
            unsafe
            {
                // Allocated before InitializeComponent so the handle exists before any
                // designer-wired event can fire; the matching Kw.NHMFree call is in Dispose.
                m_kw = Kw.NHM(1);
            }
            InitializeComponent();
        }

        private void UserControlFactoryTestPumpRangeAndNoise_Load(object sender, EventArgs e)
        {
            // Only the limit texts are set here: home and end steps need at least 12, and range
            // needs at least 79.
            label_LeftHomeSteps_PassCriterion.Text = ">= 12";
            label_LeftEndSteps_PassCriterion.Text = ">= 12";
            label_RightHomeSteps_PassCriterion.Text = ">= 12";
            label_RightEndSteps_PassCriterion.Text = ">= 12";
            label_LeftPumpRange_PassCriterion.Text = ">= 79";
            label_RightPumpRange_PassCriterion.Text = ">= 79";
        }

        private void button_PumpMoveToDesiredPos_Click(object sender, EventArgs e)
        {
            unsafe
            {
                KwError res;

                // The slider runs from 0 to 120, so the byte cast never truncates. A cup not in
                // SingleTymp is skipped without notice.
                if (m_kw->LeftEarCup.State() == KwDeviceState.SingleTymp)
                {
                    res = m_kw->LeftEarCup.PositionMoveToDesiredPos((byte)trackBar_PumpDesiredPos.Value);
                    // Debug.Assert is compiled out of release builds, so in release a failed
                    // result is ignored.
                    Debug.Assert(res == KwError.Success);
                }
                if (m_kw->RightEarCup.State() == KwDeviceState.SingleTymp)
                {
                    res = m_kw->RightEarCup.PositionMoveToDesiredPos((byte)trackBar_PumpDesiredPos.Value);
                    Debug.Assert(res == KwError.Success);
                }
            }
        }

        private void button_PumpStop_Click(object sender, EventArgs e)
        {
            unsafe
            {
                /* Stop */
                if (m_kw->LeftEarCup.State() == KwDeviceState.SingleTymp)
                {
                    m_kw->LeftEarCup.PositionStop();
                }

                if (m_kw->RightEarCup.State() == KwDeviceState.SingleTymp)
                {
                    m_kw->RightEarCup.PositionStop();
                }
            }
        }

        private void button_Pause_Click(object sender, EventArgs e)
        {
            // While disabled, timerUpdate raises no Tick events, so OnTimerTickUpdate stops
            // refreshing; Play resumes it.
            timerUpdate.Enabled = false;
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = true;
        }

        private void button_FindHome_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                KwError res;

                /* Find Home */
                if (m_kw->LeftEarCup.State() == KwDeviceState.SingleTymp)
                {
                    res = m_kw->LeftEarCup.PositionFindHome();
                    Debug.Assert(res == KwError.Success);
                }
            }
        }

        private void button_FindHome_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                KwError res;

                /* Find Home */
                if (m_kw->RightEarCup.State() == KwDeviceState.SingleTymp)
                {
                    res = m_kw->RightEarCup.PositionFindHome();
                    Debug.Assert(res == KwError.Success);
                }
            }
        }

        private void button_FindEnd_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                KwError res;

                /* Find End */
                if (m_kw->LeftEarCup.State() == KwDeviceState.SingleTymp)
                {
                    res = m_kw->LeftEarCup.PositionFindEnd();
                    Debug.Assert(res == KwError.Success);
                }
            }
        }

        private void button_FindEnd_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                KwError res;

                /* Find End */
                if (m_kw->RightEarCup.State() == KwDeviceState.SingleTymp)
                {
                    res = m_kw->RightEarCup.PositionFindEnd();
                    Debug.Assert(res == KwError.Success);
                }
            }
        }

        private void OnTimerTickLoopTympPump(object sender, EventArgs e)
        {
            unsafe
            {
                // Each side advances only when FindHomeFinished reports true; otherwise this tick
                // does nothing for that side. Trace from uninit: the first finished tick issues
                // FindHome, the next issues FindEnd with count 1, then FindHome again, then
                // FindEnd with count 2.
                if (m_kw->LeftEarCup.FindHomeFinished())
                {
                    // The state fields are static, so they survive stopping and restarting the
                    // loop and are shared with any other instance. A restart therefore continues
                    // the alternation rather than starting again with FindHome.
                    if (ClWaitForTest.s_left_state_test == ClWaitForTest.LoopState.uninit ||
                        ClWaitForTest.s_left_state_test == ClWaitForTest.LoopState.FindEnd)
                    {
                        ClWaitForTest.s_left_state_test = ClWaitForTest.LoopState.FindHome;
                        m_kw->LeftEarCup.PositionFindHome();
                    }
                    else
                    {
                        ClWaitForTest.s_left_state_test = ClWaitForTest.LoopState.FindEnd;
                        m_kw->LeftEarCup.PositionFindEnd();
                        m_left_cnt = m_left_cnt + 1;
                        textBoxLeftLoopCnt.Text = Convert.ToString(m_left_cnt);
                    }
                }

                if (m_kw->RightEarCup.FindHomeFinished())
                {
                    if (ClWaitForTest.s_right_state_test == ClWaitForTest.LoopState.uninit ||
                        ClWaitForTest.s_right_state_test == ClWaitForTest.LoopState.FindEnd)
                    {
                        ClWaitForTest.s_right_state_test = ClWaitForTest.LoopState.FindHome;
                        m_kw->RightEarCup.PositionFindHome();
                    }
                    else
                    {
                        ClWaitForTest.s_right_state_test = ClWaitForTest.LoopState.FindEnd;
                        m_kw->RightEarCup.PositionFindEnd();
                        m_right_cnt = m_right_cnt + 1;
                        textBoxRightLoopCnt.Text = Convert.ToString(m_right_cnt);
                    }
                }


            }
        }

        private void OnButtonClickStopTympLoop(object sender, EventArgs e)
        {
            // This only stops new commands being issued: a home or end search already sent keeps
            // running, and the counters are not reset.
            timerLoopTympPump.Enabled = false;
        }

        private void OnButtonClickStartTympLoop(object sender, EventArgs e)
        {
            // No Interval is set for this timer, so it ticks at the WinForms default of 100 ms.
            timerLoopTympPump.Enabled = true;
        }

        private void OnButtonStopPosToggleClick(object sender, EventArgs e)
        {
            unsafe
            {
                KwError r;

                // Sent to both cups regardless of their state, unlike the manual buttons.
                r = m_kw->LeftEarCup.PositionStopToggle();
                Debug.Assert(r == KwError.Success);
                r = m_kw->RightEarCup.PositionStopToggle();
                Debug.Assert(r == KwError.Success);
            }
        }

        private void OnButtonStartPosToggleClick(object sender, EventArgs e)
        {
            unsafe
            {

                uint min;
                uint max;
                KwError r;

                // The min spinner uses the default 0..100 range and the max spinner 0..127. Both
                // hold whole numbers, so the uint conversion is exact, and the defaults give a
                // range of 50 to 80. The pair is passed to both cups unchanged.
                min = Convert.ToUInt32(numericUpDownMinPos.Value);
                max = Convert.ToUInt32(numericUpDownMaxPos.Value);

                r = m_kw->LeftEarCup.PositionStartToggle(min, max);
                Debug.Assert(r == KwError.Success);
                r = m_kw->RightEarCup.PositionStartToggle(min, max);
                Debug.Assert(r == KwError.Success);
            }
        }

        // Run Range: 1 while a side finds home, 2 while it finds the end, 0 when done.
        int m_left_range_state;
        int m_right_range_state;
        int m_chart_x;

        private void OnButtonClickRunHomeTest(object sender, EventArgs e)
        {
            unsafe
            {
                textBoxLeftHomeSteps.Text = "";
                textBoxRightHomeSteps.Text = "";
                m_kw->LeftEarCup.PositionRunHomeTest();
                m_kw->RightEarCup.PositionRunHomeTest();
            }
        }

        private void OnButtonClickRunEndTest(object sender, EventArgs e)
        {
            unsafe
            {
                textBoxLeftEndSteps.Text = "";
                textBoxRightEndSteps.Text = "";
                m_kw->LeftEarCup.PositionRunEndTest();
                m_kw->RightEarCup.PositionRunEndTest();
            }
        }

        private void OnButtonClickRunRangeTest(object sender, EventArgs e)
        {
            unsafe
            {
                textBoxLeftPumpRange.Text = "";
                textBoxRightPumpRange.Text = "";
                m_kw->LeftEarCup.PositionFindHome();
                m_kw->RightEarCup.PositionFindHome();
                m_left_range_state = 1;
                m_right_range_state = 1;
            }
        }

        /// <summary>
        /// Steps a side's range test: once home is found it runs to the end; once the end is found
        /// the position reached is the range in steps.
        /// </summary>
        private unsafe int updateRangeTest(KwEarCup* cup, int state, TextBox range)
        {
            if (state == 0 || !cup->FindHomeFinished())
            {
                return state;
            }
            if (state == 1)
            {
                cup->PositionFindEnd();
                return 2;
            }
            range.Text = cup->PositionCurrent().ToString();
            return 0;
        }

        private void OnTimerTickUpdate(object sender, EventArgs e)
        {
            unsafe
            {
                int left = m_kw->LeftEarCup.PositionCurrent();
                int right = m_kw->RightEarCup.PositionCurrent();
                textBox_CurrentPositionLeft.Text = left.ToString();
                textBox_CurrentPositionRight.Text = right.ToString();

                // The time axis spans six seconds; the plot starts again at 0 when it is full.
                double t = m_chart_x++ * timerUpdate.Interval / 1000.0;
                Module1.AddTimePoint(chartPumpPosition.Series["Left Pump Position"], t, left);
                Module1.AddTimePoint(chartPumpPosition.Series["Right Pump Position"], t, right);

                m_left_range_state = updateRangeTest(&m_kw->LeftEarCup, m_left_range_state, textBoxLeftPumpRange);
                m_right_range_state = updateRangeTest(&m_kw->RightEarCup, m_right_range_state, textBoxRightPumpRange);

                // The spare steps are shown once a home or end run has finished.
                if (m_kw->LeftEarCup.FindHomeFinished() && m_kw->LeftEarCup.HomeSpareSteps() > 0)
                    textBoxLeftHomeSteps.Text = m_kw->LeftEarCup.HomeSpareSteps().ToString();
                if (m_kw->RightEarCup.FindHomeFinished() && m_kw->RightEarCup.HomeSpareSteps() > 0)
                    textBoxRightHomeSteps.Text = m_kw->RightEarCup.HomeSpareSteps().ToString();
                if (m_kw->LeftEarCup.FindHomeFinished() && m_kw->LeftEarCup.EndSpareSteps() > 0)
                    textBoxLeftEndSteps.Text = m_kw->LeftEarCup.EndSpareSteps().ToString();
                if (m_kw->RightEarCup.FindHomeFinished() && m_kw->RightEarCup.EndSpareSteps() > 0)
                    textBoxRightEndSteps.Text = m_kw->RightEarCup.EndSpareSteps().ToString();
            }

            updatePassFail(textBoxLeftHomeSteps, pictureBox_LeftHomeSteps_PassFail, 12);
            updatePassFail(textBoxRightHomeSteps, pictureBox_RightHomeSteps_PassFail, 12);
            updatePassFail(textBoxLeftEndSteps, pictureBox_LeftEndSteps_PassFail, 12);
            updatePassFail(textBoxRightEndSteps, pictureBox_RightEndSteps_PassFail, 12);
            updatePassFail(textBoxLeftPumpRange, pictureBox_LeftPumpRange_PassFail, 79);
            updatePassFail(textBoxRightPumpRange, pictureBox_RightPumpRange_PassFail, 79);
        }

        /// <summary>Green when the result box holds at least the criterion, red when less, grey while empty.</summary>
        private void updatePassFail(TextBox result, PictureBox indicator, int criterion)
        {
            int value;
            if (!int.TryParse(result.Text, out value))
            {
                indicator.BackColor = Color.LightGray;
            }
            else
            {
                indicator.BackColor = value >= criterion ? kPassColour : kFailColor;
            }
        }
    }
}
