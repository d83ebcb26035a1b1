/*
 * Runs the pump seal test screen on a periodic timer: each tick reads state through m_p, redraws
 * it, and refreshes the readouts and the pass/fail colour. Each button passes m_p->m_cup through
 * Module1.nhm to a Module1 call for the test, valve or gauge action. The Test button stays
 * disabled while Module1.tbx returns false. Every member dereferences m_p, so m_p must point to a
 * live FactoryTest_PumpSeal before the control loads or the timer ticks.
 */
using std;
using std.chrono;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public partial class UserControlFactoryTestPumpSeal : UserControl
    {
        // Constructor.

        public UserControlFactoryTestPumpSeal()
        {
            unsafe
            {
                // Load and the side radios read the record, so it comes before the controls.
                m_p = FactoryTest_PumpSeal.Create(KwSide.Left);
            }
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: updateTextBoxesAndBools writes the pass flag, and
        /// updatePassFailIndicators reads it right after, so swapping the two would colour the box
        /// from the previous tick.
        /// </summary>
        private void updateUI()
        {
            enableAndDisableButtons();
            updateSensorData();
            updateGraphs();
            doCalculations();
            updateTextBoxesAndBools();
            updatePassFailIndicators();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            updateUI();
        }

        unsafe private void enableAndDisableButtons()
        {
            var gray_color = Color.FromArgb(100, 100, 100);
            var vertical_color = Color.FromArgb(225, 225, 225);

            if (Module1.tbx(Module1.nhm(&m_p->m_cup)))
            {
                button_Test.Enabled = true;
                button_Test.FlatAppearance.BorderColor = gray_color;
            }
            else
            {
                button_Test.Enabled = false;
                button_Test.FlatAppearance.BorderColor = vertical_color;
            }
        }

        unsafe private void updateTextBoxesAndBools()
        {
            textBox_PeakPressure.Text = m_p->peak_pressure_daPa.ToString();
            textBox_CurrentPressure.Text = m_p->measured_pressure_daPa.ToString();
            // Rounds to tenths: the count is divided by 1000, scaled by 10, rounded away from zero
            // and divided by 10, so 2345 gives 2.3 and 2350 gives 2.4.
            textBox_CurrentDecayDuration.Text = (Math.Round((double)Module1.nwu(&m_p->m_elapsed_time)
                                               * ((double)1 / 1000) * 10, MidpointRounding.AwayFromZero) / (double)10).ToString(); //s
            textBox_DecayRateAbsolute.Text = string.Format("{0:0.0}", m_p->m_decay_rate_daPa_per_s);
            textBox_DecayRatePercentage.Text = string.Format("{0:0.0}", m_p->m_decay_rate_percentage_per_s);
            // The flag becomes nonzero only when the percentage rate is strictly above
            // pass_decay_rate_percentage_per_s; a rate equal to the limit leaves it zero.
            if (m_p->m_decay_rate_percentage_per_s > m_p->pass_decay_rate_percentage_per_s)
                m_p->m_b_decay_rate_pass = Convert.ToSByte(true);
            else
                m_p->m_b_decay_rate_pass = Convert.ToSByte(false);
        }

        unsafe private void updatePassFailIndicators()
        {
            var pass_color = Color.Green;
            var fail_color = Color.Red;

            // A nonzero flag paints the box red; zero paints it green.
            if (m_p->m_b_decay_rate_pass != 0)
                pictureBox_PassFail.BackColor = fail_color;
            else
                pictureBox_PassFail.BackColor = pass_color;
        }

        unsafe private void button_Test_Click(object sender, EventArgs e)
        {
            // The button can only be clicked if Module1.tbx allowed it on the last tick.
            // Each test starts its own measurement: the peak and its time are reset.
            SelectKwSide();
            Module1.tez(Module1.nhm(&m_p->m_cup), m_p->defined_pressure_daPa);
        }

        unsafe private void button_NullGaugePressure_Click(object sender, EventArgs e)
        {
            Module1.szw(Module1.nhm(&m_p->m_cup));
        }

        unsafe private void button_InvertGaugePressure_Click(object sender, EventArgs e)
        {
            Module1.szy(Module1.nhm(&m_p->m_cup));
        }

        unsafe private void button_UninvertGaugePressure_Click(object sender, EventArgs e)
        {
            Module1.szx(Module1.nhm(&m_p->m_cup));
        }

        unsafe private void button_OpenValve_Click(object sender, EventArgs e)
        {
            Module1.szr(Module1.nhm(&m_p->m_cup));
        }

        unsafe private void button_CloseValve_Click(object sender, EventArgs e)
        {
            Module1.szt(Module1.nhm(&m_p->m_cup));
        }

        /// <summary>
        /// Play and Pause only toggle the refresh timer, so the valve and gauge buttons keep
        /// working while the readouts, graph and colour freeze.
        /// </summary>
        private void button_Pause_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = false;
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = true;
        }
        private void OnRadioButtonSideChanged(object sender, EventArgs e)
        {
            SelectKwSide();
        }

        // Timer ticks since the screen opened (the chart's time axis).
        private int m_chart_x;

        unsafe private void SelectKwSide()
        {
            m_p->SelectSide(radioButtonSideLeft.Checked ? KwSide.Left : KwSide.Right);
        }

        unsafe private void updateSensorData()
        {
            m_p->ReadPressure();
        }

        /// <summary>Plots the pressure on the chart's six-second time axis.</summary>
        unsafe private void updateGraphs()
        {
            Module1.AddTimePoint(chart_Pressure.Series["Series_Pressure"], m_chart_x++ * timerUpdate.Interval / 1000.0, m_p->measured_pressure_daPa);
        }

        unsafe private void doCalculations()
        {
            m_p->CalculateDecay();
        }
    }
}
