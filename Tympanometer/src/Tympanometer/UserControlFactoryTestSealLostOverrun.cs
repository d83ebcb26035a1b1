/*
 * Drives a factory test screen for two ear cups, each run through an unmanaged tester struct
 * reached by the pointer m_p. Button handlers load pressure targets and reset the stored results
 * in that struct, then start the ear cup's command sequence. The update timer refreshes the
 * values, then redraws buttons, charts, readouts and pass/fail lights from the same struct. The
 * range boxes set the End-test limits, which the End buttons need before they run. m_p must point
 * at a live tester before the control loads; Dispose releases it and sets it to null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlFactoryTestSealLostOverrun : UserControl
    {
        /// <summary>
        /// Unmanaged tester state that every handler reads and writes: limits, measured extremes,
        /// pass flags and the two ear-cup pointers. Dispose calls
        /// destruct_FactoryTester_SealLostOverrun only while this is non-null, then clears it.
        /// </summary>
        private FactoryTester_SealLostOverrun* m_p;

        //*******************************************************************************************
        //member functions:
        //*******************************************************************************************

        #region Init und Reset

        public UserControlFactoryTestSealLostOverrun()
        {
            // Load reads the limits from the tester, so it comes before the controls.
            m_p = FactoryTester_SealLostOverrun.Create();
            InitializeComponent();
        }

        private void destruct_FactoryTester_SealLostOverrun()
        {
            FactoryTester_SealLostOverrun.Delete(m_p);
        }


        /// <summary>
        /// Runs on Load and dereferences m_p at once, so the tester must be attached before the
        /// control is shown.
        /// </summary>
        private void UserControlFactoryTestSealLostOverrun_Load(object sender, EventArgs e)
        {
            // The prompt labels are blank until an End test is clicked without a range.
            label_PleaseEnterARange_Left.Text = "";
            label_PleaseEnterARange_Right.Text = "";
            // Criterion labels show the limits the indicators compare against. For example, a
            // stored range of 100 gives "(pos > 100)" and an after-limit of 112 gives "(pos <
            // 112)".
            label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Text = "(pos > " + m_p->m_i1_testingEnd_testRange.ToString() + ")";
            label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Text = "(pos < " + m_p->m_i1_testingEnd_maximumPositionAfter.ToString() + ")";
            label_TestingHome_MinPositionBefore_PassCriterion_Left.Text = "(pos < " + m_p->m_i1_testingHome_maximumPositionBefore.ToString() + ")";
            label_TestingHome_MinPositionAfter_PassCriterion_Left.Text = "(pos > " + m_p->m_i1_testingHome_minimumPositionAfter.ToString() + ")";
            label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Text = "(pos > " + m_p->m_i2_testingEnd_testRange.ToString() + ")";
            label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Text = "(pos < " + m_p->m_i2_testingEnd_maximumPositionAfter.ToString() + ")";
            label_TestingHome_MinPositionBefore_PassCriterion_Right.Text = "(pos < " + m_p->m_i1_testingHome_maximumPositionBefore.ToString() + ")";
            label_TestingHome_MinPositionAfter_PassCriterion_Right.Text = "(pos > " + m_p->m_i1_testingHome_minimumPositionAfter.ToString() + ")";
            
        }

        /// <summary>
        /// The designer leaves this timer disabled. In the code shown, it starts only when Play is
        /// clicked.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Values are refreshed before the UI is drawn, so each tick shows the readings of that
            // tick.
            updateValuesAndOpenValveIfRequired();
            updateUI();
        }


        private void updateUI()
        {
            // Button state is set first, so a test started on the previous tick is locked out
            // before anything else is drawn.
            enableAndDisableButtons();
            updateGraphs();
            updateTextboxes();
            updatePassFailIndicators();
        }



        /// <summary>
        /// While an ear cup reports it is executing commands, both of its buttons are disabled, so
        /// a second sweep cannot be queued on top of a running one.
        /// </summary>
        private void enableAndDisableButtons()
        {
            // The blue pair serves the left buttons and the red pair the right buttons, matching
            // their designer colors. The strong shade borders a ready button and the pale shade a
            // busy one.
            Color kw_enabled = Color.FromArgb(100, 100, 255);
            Color w_enabled = Color.FromArgb(225, 225, 255);
            Color kw_disabled = Color.FromArgb(255, 100, 100);
            Color w_disabled = Color.FromArgb(255, 225, 225);

            // left:
            if (m_p->m_p_earCup_left->m_b_isEarCupCurrentlyExecutingCommands == true)
            {
                button_TestLeftEnd.Enabled = false;
                button_TestLeftEnd.FlatAppearance.BorderColor = w_enabled;
                button_TestLeftHome.Enabled = false;
                button_TestLeftHome.FlatAppearance.BorderColor = w_enabled;
            }
            else
            {
                button_TestLeftEnd.Enabled = true;
                button_TestLeftEnd.FlatAppearance.BorderColor = kw_enabled;
                button_TestLeftHome.Enabled = true;
                button_TestLeftHome.FlatAppearance.BorderColor = kw_enabled;
            }

            // right:
            if (m_p->m_p_earCup_right->m_b_isEarCupCurrentlyExecutingCommands == true)
            {
                button_TestRightEnd.Enabled = false;
                button_TestRightEnd.FlatAppearance.BorderColor = w_disabled;
                button_TestRightHome.Enabled = false;
                button_TestRightHome.FlatAppearance.BorderColor = w_disabled;
            }
            else
            {
                button_TestRightEnd.Enabled = true;
                button_TestRightEnd.FlatAppearance.BorderColor = kw_disabled;
                button_TestRightHome.Enabled = true;
                button_TestRightHome.FlatAppearance.BorderColor = kw_disabled;
            }

        }


        /// <summary>
        /// Copies the live pressure, the current motor position and the four recorded extremes per
        /// ear into read-only boxes. No limits are applied here.
        /// </summary>
        private void updateTextboxes()
        {
            // current pressure:
            textBox_CurrentPressure_Left.Text = m_p->m_p_earCup_left->CavityPressure_usedForControlling_daPa.ToString();
            textBox_CurrentPosition_Left.Text = m_p->m_i1_currentPosition.ToString();
            textBox_TestingEnd_MaxPositionBefore_Left.Text = m_p->m_i1_testingEnd_maximumPositionBefore.ToString();
            textBox_TestingEnd_MaxPositionAfter_Left.Text = m_p->m_i1_testingEnd_minimumPositionAfter.ToString();
            textBox_TestingHome_MinPositionBefore_Left.Text = m_p->m_i1_testingHome_minimumPositionBefore.ToString();
            textBox_TestingHome_MinPositionAfter_Left.Text = m_p->m_i1_testingHome_maximumPositionAfter.ToString();

            textBox_CurrentPressure_Right.Text = m_p->m_p_earCup_right->CavityPressure_usedForControlling_daPa.ToString();
            textBox_CurrentPosition_Right.Text = m_p->m_i2_currentPosition.ToString();
            textBox_TestingEnd_MaxPositionBefore_Right.Text = m_p->m_i2_testingEnd_maximumPositionBefore.ToString();
            textBox_TestingEnd_MaxPositionAfter_Right.Text = m_p->m_i2_testingEnd_minimumPositionAfter.ToString();
            textBox_TestingHome_MinPositionBefore_Right.Text = m_p->m_i2_testingHome_minimumPositionBefore.ToString();
            textBox_TestingHome_MinPositionAfter_Right.Text = m_p->m_i2_testingHome_maximumPositionAfter.ToString();


        }

        /// <summary>
        /// Recomputes every pass flag from the current extremes on each tick and stores it back in
        /// the struct. Only then does it paint the lights green or red.
        /// </summary>
        private void updatePassFailIndicators()
        {
            Color correct = Color.Green;
            Color incorrect = Color.Red;
            //left:
            if (m_p->m_i1_testingEnd_maximumPositionBefore > m_p->m_i1_testingEnd_testRange)
            {
                m_p->m_b1_testingEnd_maxPositionBefore = true;
            }
            else
            {
                m_p->m_b1_testingEnd_maxPositionBefore = false;
            }

            // This flag is true on failure, so its light below is painted the other way round.
            // With range 100 the limit is 112: a value of 110 leaves the flag false and shows
            // green, while 112 sets it and shows red.
            if (m_p->m_i1_testingEnd_minimumPositionAfter < m_p->m_i1_testingEnd_maximumPositionAfter)
            {
                m_p->m_b1_testingEnd_maxPositionAfter = false;
            }
            else
            {
                m_p->m_b1_testingEnd_maxPositionAfter = true;
            }

            // Home "before" passes when the value stays strictly below the stored home limit. A
            // value equal to the limit fails.
            if (m_p->m_i1_testingHome_minimumPositionBefore < m_p->m_i1_testingHome_maximumPositionBefore)
            {
                m_p->m_b1_testingHome_minPositionBefore = true;
            }
            else
            {
                m_p->m_b1_testingHome_minPositionBefore = false;
            }

            // As with End "after", a true flag means failure. A value at or below the limit sets
            // it true and shows red.
            if (m_p->m_i1_testingHome_maximumPositionAfter > m_p->m_i1_testingHome_minimumPositionAfter)
            {
                m_p->m_b1_testingHome_minPositionAfter = false;
            }
            else
            {
                m_p->m_b1_testingHome_minPositionAfter = true;
            }


            //right:
            if (m_p->m_i2_testingEnd_maximumPositionBefore > m_p->m_i2_testingEnd_testRange)
            {
                m_p->m_b2_testingEnd_maxPositionBefore = true;
            }
            else
            {
                m_p->m_b2_testingEnd_maxPositionBefore = false;
            }
            if (m_p->m_i2_testingEnd_minimumPositionAfter < m_p->m_i2_testingEnd_maximumPositionAfter)
            {
                m_p->m_b2_testingEnd_maxPositionAfter = false;
            }
            else
            {
                m_p->m_b2_testingEnd_maxPositionAfter = true;
            }
            if (m_p->m_i2_testingHome_minimumPositionBefore < m_p->m_i1_testingHome_maximumPositionBefore)
            {
                m_p->m_b2_testingHome_minPositionBefore = true;
            }
            else
            {
                m_p->m_b2_testingHome_minPositionBefore = false;
            }
            if (m_p->m_i2_testingHome_maximumPositionAfter > m_p->m_i1_testingHome_minimumPositionAfter)
            {
                m_p->m_b2_testingHome_minPositionAfter = false;
            }
            else
            {
                m_p->m_b2_testingHome_minPositionAfter = true;
            }


            // show results by setting the colors of the Picturboxes
            if (m_p->m_b1_testingEnd_maxPositionBefore == true)
            {
                pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.BackColor = correct;
            }
            else
            {
                pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.BackColor = incorrect;
            }

            if (m_p->m_b1_testingEnd_maxPositionAfter == true)
            {
                pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.BackColor = incorrect;
            }
            else
            {
                pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.BackColor = correct;
            }

            if (m_p->m_b1_testingHome_minPositionBefore == true)
            {
                pictureBox_TestingHome_MinPositionBefore_PassFail_Left.BackColor = correct;
            }
            else
            {
                pictureBox_TestingHome_MinPositionBefore_PassFail_Left.BackColor = incorrect;
            }
             if (m_p->m_b1_testingHome_minPositionAfter == true)
            {
                pictureBox_TestingHome_MinPositionAfter_PassFail_Left.BackColor = incorrect;
            }
            else
            {
                pictureBox_TestingHome_MinPositionAfter_PassFail_Left.BackColor = correct;
            }





            if (m_p->m_b2_testingEnd_maxPositionBefore == true)
            {
                pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.BackColor = correct;
            }
            else
            {
                pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.BackColor = incorrect;
            }

            if (m_p->m_b2_testingEnd_maxPositionAfter == true)
            {
                pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.BackColor = incorrect;
            }
            else
            {
                pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.BackColor = correct;
            }

            if (m_p->m_b2_testingHome_minPositionBefore == true)
            {
                pictureBox_TestingHome_MinPositionBefore_PassFail_Right.BackColor = correct;
            }
            else
            {
                pictureBox_TestingHome_MinPositionBefore_PassFail_Right.BackColor = incorrect;
            }
            if (m_p->m_b2_testingHome_minPositionAfter == true)
            {
                pictureBox_TestingHome_MinPositionAfter_PassFail_Right.BackColor = incorrect;
            }
            else
            {
                pictureBox_TestingHome_MinPositionAfter_PassFail_Right.BackColor = correct;
            }

        }



        #endregion

        #region GUI-Actions

        /// <summary>
        /// A range of 0 means none has been entered. This is the initial case, and typing "0" sets
        /// it too. Clearing the box does not reset it, because a failed parse leaves the stored
        /// range unchanged.
        /// </summary>
        private void button_TestLeftEnd_Click(object sender, EventArgs e)
        {
            if (m_p->m_i1_testingEnd_testRange == 0)
            {
                textBox_Range_Left.Focus();
                label_PleaseEnterARange_Left.Text = "please enter a range";
            }
            else
            {
                // The pressure target is set before executeCommands, so the sweep runs toward it.
                m_p->m_p_earCup_left->setEarCupPressureInEarCanalCavityInDaPa(m_p->m_d1_testingEnd_pressureDeltaForSweeps);
                label_PleaseEnterARange_Left.Text = "";
                // Results from an earlier run are zeroed, so a stale extreme cannot pass the new
                // test.
                m_p->m_i1_testingEnd_maximumPositionBefore = 0;
                m_p->m_i1_testingEnd_minimumPositionAfter = 0;
                // This marks the run as an End sweep in the shared struct, as opposed to a Home
                // sweep.
                m_p->m_b1_testingHome_wasLastSweepAHome = false;
                // Starts the ear cup. Its busy flag then disables both left buttons on the next
                // tick.
                m_p->m_p_earCup_left->executeCommands();
            }
        }


        /// <summary>
        /// Home needs no range. It sets the cavity pressure before the sweep, then the tube
        /// pressure to reach once the sweep completes, and only then starts the ear cup.
        /// </summary>
        private void button_TestLeftHome_Click(object sender, EventArgs e)
        {
            m_p->m_p_earCup_left->setEarCupPressureInEarCanalCavityInDaPa(m_p->m_d1_testingHome_pressureDeltaBeforeSweep);
            m_p->m_p_earCup_left->setEarCupTubePressureAfterPressureSweepCompletedInDaPa(m_p->m_d1_testingHome_pressureDeltaCompletingSweep);
            // Both Home readouts start from the motor's current sweep path in steps, narrowed to
            // short.
            m_p->m_i1_testingHome_minimumPositionBefore = (short) m_p->m_p_earCup_left->getSweepPositionPathOfPressureMotorInSteps();
            m_p->m_i1_testingHome_maximumPositionAfter = (short) m_p->m_p_earCup_left->getSweepPositionPathOfPressureMotorInSteps();
            m_p->m_b1_testingHome_wasLastSweepAHome = true;
            m_p->m_p_earCup_left->executeCommands();

        }


        /// <summary>
        /// Mirrors the left End test on the right ear cup and its i2 fields. The range guard and
        /// the zeroing of old results work the same way.
        /// </summary>
        private void button_TestRightEnd_Click(object sender, EventArgs e)
        {
            if (m_p->m_i2_testingEnd_testRange == 0)
            {
                textBox_Range_Right.Focus();
                label_PleaseEnterARange_Right.Text = "please enter a range";
            }
            else
            {
                m_p->m_p_earCup_right->setEarCupPressureInEarCanalCavityInDaPa(m_p->m_d1_testingEnd_pressureDeltaForSweeps);
                label_PleaseEnterARange_Right.Text = "";
                m_p->m_i2_testingEnd_maximumPositionBefore = 0;
                m_p->m_i2_testingEnd_minimumPositionAfter = 0;
                m_p->m_b2_testingHome_wasLastSweepAHome = false;
                m_p->m_p_earCup_right->executeCommands();
            }
        }

        /// <summary>
        /// Mirrors the left Home test on the right ear cup, writing the i2 readouts and the b2 home
        /// flag.
        /// </summary>
        private void button_TestRightHome_Click(object sender, EventArgs e)
        {
            m_p->m_p_earCup_right->setEarCupPressureInEarCanalCavityInDaPa(m_p->m_d1_testingHome_pressureDeltaBeforeSweep);
            m_p->m_p_earCup_right->setEarCupTubePressureAfterPressureSweepCompletedInDaPa(m_p->m_d1_testingHome_pressureDeltaCompletingSweep);
            m_p->m_i2_testingHome_minimumPositionBefore = (short)m_p->m_p_earCup_right->getSweepPositionPathOfPressureMotorInSteps();
            m_p->m_i2_testingHome_maximumPositionAfter = (short)m_p->m_p_earCup_right->getSweepPositionPathOfPressureMotorInSteps();
            m_p->m_b2_testingHome_wasLastSweepAHome = true;
            m_p->m_p_earCup_right->executeCommands();

        }


        /// <summary>
        /// Pausing only stops the timer, so the readouts, charts, lights and button states freeze
        /// until Play is clicked.
        /// </summary>
        private void button_Pause_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = false;
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = true;
        }



        /// <summary>
        /// Accepts any integer up to 255 and sets the End limits from it: the before-threshold is
        /// the value itself and the after-limit is the value plus 12. For example, 100 gives "(pos
        /// &gt; 100)" and "(pos &lt; 112)".
        /// </summary>
        private void textBox_Range_Left_TextChanged(object sender, EventArgs e)
        {

            int i1_zw = 0;
            if (Int32.TryParse(textBox_Range_Left.Text, out i1_zw) && i1_zw <= 255)
            {
                m_p->m_i1_testingEnd_testRange = (short)i1_zw;
                m_p->m_i1_testingEnd_maximumPositionAfter = (short)(i1_zw + 12);
                // refresh the labels: 
                label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Text = "(pos > " + m_p->m_i1_testingEnd_testRange.ToString() + ")";
                label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Text = "(pos < " + m_p->m_i1_testingEnd_maximumPositionAfter.ToString() + ")";
            }
            else
            {
                // Clearing the box raises TextChanged once more with empty text. That parse fails
                // too, and the stored range keeps its last valid value.
                textBox_Range_Left.Text = "";
            }

        }

        /// <summary>
        /// Same rule as the left box, applied to the right ear's i2 fields: entering 50 sets the
        /// range to 50 and the after-limit to 62.
        /// </summary>
        private void textBox_Range_Right_TextChanged(object sender, EventArgs e)
        {
            int i1_zw = 0;
            if (Int32.TryParse(textBox_Range_Right.Text, out i1_zw) && i1_zw <= 255)
            {

                m_p->m_i2_testingEnd_testRange = (short)i1_zw;
                m_p->m_i2_testingEnd_maximumPositionAfter = (short)(i1_zw + 12);
                // refresh the labels: 
                label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Text = "(pos > " + m_p->m_i2_testingEnd_testRange.ToString() + ")";
                label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Text = "(pos < " + m_p->m_i2_testingEnd_maximumPositionAfter.ToString() + ")";
            }
            else
            {
                // Rejected text is wiped. Values above 255 and non-numeric input both land here.
                textBox_Range_Right.Text = "";
            }
        }

        #endregion


        private int m_chart_x;

        /// <summary>
        /// Follows both ear cups: the current positions, the extreme position while a test's
        /// commands run ("before") and the position once they have finished ("after"), when the
        /// valve is opened again.
        /// </summary>
        private void updateValuesAndOpenValveIfRequired()
        {
            bool wasExecutingLeft = m_p->m_p_earCup_left->m_b_isEarCupCurrentlyExecutingCommands;
            bool wasExecutingRight = m_p->m_p_earCup_right->m_b_isEarCupCurrentlyExecutingCommands;
            m_p->m_p_earCup_left->Update();
            m_p->m_p_earCup_right->Update();
            m_p->m_i1_currentPosition = (short)m_p->m_p_earCup_left->getSweepPositionPathOfPressureMotorInSteps();
            m_p->m_i2_currentPosition = (short)m_p->m_p_earCup_right->getSweepPositionPathOfPressureMotorInSteps();

            if (wasExecutingLeft)
            {
                if (m_p->m_b1_testingHome_wasLastSweepAHome)
                    m_p->m_i1_testingHome_minimumPositionBefore = Math.Min(m_p->m_i1_testingHome_minimumPositionBefore, m_p->m_i1_currentPosition);
                else
                    m_p->m_i1_testingEnd_maximumPositionBefore = Math.Max(m_p->m_i1_testingEnd_maximumPositionBefore, m_p->m_i1_currentPosition);
                if (!m_p->m_p_earCup_left->m_b_isEarCupCurrentlyExecutingCommands)
                {
                    m_p->m_p_earCup_left->cup->OpenValve();
                    if (m_p->m_b1_testingHome_wasLastSweepAHome)
                        m_p->m_i1_testingHome_maximumPositionAfter = m_p->m_i1_currentPosition;
                    else
                        m_p->m_i1_testingEnd_minimumPositionAfter = m_p->m_i1_currentPosition;
                }
            }
            if (wasExecutingRight)
            {
                if (m_p->m_b2_testingHome_wasLastSweepAHome)
                    m_p->m_i2_testingHome_minimumPositionBefore = Math.Min(m_p->m_i2_testingHome_minimumPositionBefore, m_p->m_i2_currentPosition);
                else
                    m_p->m_i2_testingEnd_maximumPositionBefore = Math.Max(m_p->m_i2_testingEnd_maximumPositionBefore, m_p->m_i2_currentPosition);
                if (!m_p->m_p_earCup_right->m_b_isEarCupCurrentlyExecutingCommands)
                {
                    m_p->m_p_earCup_right->cup->OpenValve();
                    if (m_p->m_b2_testingHome_wasLastSweepAHome)
                        m_p->m_i2_testingHome_maximumPositionAfter = m_p->m_i2_currentPosition;
                    else
                        m_p->m_i2_testingEnd_minimumPositionAfter = m_p->m_i2_currentPosition;
                }
            }
        }

        /// <summary>Plots the positions and cavity pressures of both sides on the charts' six-second time axes.</summary>
        private void updateGraphs()
        {
            double t = m_chart_x++ * timerUpdate.Interval / 1000.0;
            Module1.AddTimePoint(chart_Position.Series["Series_Position_Left"], t, m_p->m_i1_currentPosition);
            Module1.AddTimePoint(chart_Position.Series["Series_Position_Right"], t, m_p->m_i2_currentPosition);
            Module1.AddTimePoint(chart_Pressure.Series["Series_Pressure_Left"], t, m_p->m_p_earCup_left->CavityPressure_usedForControlling_daPa);
            Module1.AddTimePoint(chart_Pressure.Series["Series_Pressure_Right"], t, m_p->m_p_earCup_right->CavityPressure_usedForControlling_daPa);
        }
    }
}
