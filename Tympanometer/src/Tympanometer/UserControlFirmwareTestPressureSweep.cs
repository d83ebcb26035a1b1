/*
 * Binds the sweep panel's controls to a native FirmwareTestPressureSweep record reached through
 * the pointer m_p. Radio buttons write the gradient, its sign and the chart time range into that
 * record, and the side buttons point its state machine at the left or right sensor. The timer tick
 * polls the record: it locks the Sweep button while the state machine is not Inactive, copies Pmax
 * and Pmin into textboxes, recomputes pass flags and colours the indicators. Every handler
 * dereferences m_p, so it must be assigned before any event or tick runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlFirmwareTestPressureSweep : UserControl
    {
        /// <summary>
        /// Starts null; handlers dereference it without a check, and Dispose frees it through
        /// FirmwareTestPressureSweep.Delete and then resets it to null.
        /// </summary>
        FirmwareTestPressureSweep* m_p = null;
        SubUC_TestDetails m_uc_test_details;

        /// <summary>
        /// iec_mode (IEC 60645-5 5.2.4) adds the test details above the screen; the sweep then
        /// takes its rate and direction from them instead of the sweep settings.
        /// </summary>
        public UserControlFirmwareTestPressureSweep(bool iec_mode)
        {
            m_p = FirmwareTestPressureSweep.Create();
            InitializeComponent();
            this.Load += new EventHandler(this.UserControlFactoryTestPressureLag_Load);
            if (iec_mode)
            {
                m_uc_test_details = new SubUC_TestDetails();
                m_uc_test_details.Dock = DockStyle.Top;
                this.Controls.Add(m_uc_test_details);
                groupBoxSweepSettings.Enabled = false;
            }
            UpdateSweepSettings();
            timerUpdate.Enabled = true;
        }

        private void button_SweepClick(object sender, EventArgs e)
        {
            if (m_uc_test_details != null)
            {
                int rate = m_uc_test_details.GetSweepRate();
                m_p->Result_Pgradient = rate;
                m_p->Params_Sweep_Gradient = (FirmwareTestPressureSweep.Gradient)Math.Abs(rate);
            }
            m_p->StartSweep();
        }

        /// <summary>
        /// Plots the sweep: the measured pressure with its target and fitted average gradients,
        /// and the instantaneous gradient between the limits of ±10 % of the target.
        /// </summary>
        private void updateGraphs()
        {
            m_p->Update();
            FirmwareTestPressureSweep.P_history_t* P = &m_p->P_history;
            FirmwareTestPressureSweep.P_history_t* T = &m_p->T_history;
            if (P->count < 2)
            {
                return;
            }
            var measured = chart_Pressure_Sweep.Series["Measured Pressure"];
            var target = chart_Pressure_Sweep.Series["Target Gradient"];
            var average = chart_Pressure_Sweep.Series["Measured Average Gradient"];
            var gradient = chartGradient.Series["Measured"];
            var upper = chartGradient.Series["Upper Limit"];
            var lower = chartGradient.Series["Lower Limit"];
            foreach (var series in new[] { measured, target, average, gradient, upper, lower })
            {
                series.Points.Clear();
            }

            // Least-squares line through the samples gives the average gradient.
            double t0 = T->data[0], n = P->count, st = 0, sp = 0, stt = 0, stp = 0;
            for (int i = 0; i < P->count; i++)
            {
                double t = T->data[i] - t0;
                measured.Points.AddXY(t, P->data[i]);
                st += t; sp += P->data[i]; stt += t * t; stp += t * P->data[i];
                if (i > 0 && T->data[i] > T->data[i - 1])
                {
                    gradient.Points.AddXY(t, (P->data[i] - P->data[i - 1]) / (T->data[i] - T->data[i - 1]));
                }
            }
            double slope = (n * stp - st * sp) / Math.Max(1e-9, n * stt - st * st);
            double intercept = (sp - slope * st) / n;
            double t_end = T->data[P->count - 1] - t0;
            target.Points.AddXY(0, P->data[0]);
            target.Points.AddXY(t_end, P->data[0] + m_p->Result_Pgradient * t_end);
            average.Points.AddXY(0, intercept);
            average.Points.AddXY(t_end, intercept + slope * t_end);
            upper.Points.AddXY(0, m_p->Result_Pgradient * 1.1);
            upper.Points.AddXY(t_end, m_p->Result_Pgradient * 1.1);
            lower.Points.AddXY(0, m_p->Result_Pgradient * 0.9);
            lower.Points.AddXY(t_end, m_p->Result_Pgradient * 0.9);
            textBoxTargetGradient.Text = m_p->Result_Pgradient.ToString();
            textBoxAvgGradient.Text = slope.ToString("0");
        }

        // Pmax and Pmin of each sweep is used to determine if certain tests pass or fail
        private void UserControlFactoryTestPressureLag_Load(object sender, EventArgs e)
        {
            // The limits are read once here, so the labels show whatever the record holds at load;
            // after UpdateSweepSettings has run they read "(Pmax >= 200 daPa)" and "(Pmin <= -600
            // daPa)".
            label_SweepLeft_Pmax_PassCriterion.Text = "(Pmax >= " + m_p->Settings_PmaxAcceptable.ToString() + " daPa)";
            label_SweepLeft_Pmin_PassCriterion.Text = "(Pmin <= " + m_p->Settings_PminAcceptable.ToString() + " daPa)";
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            updateUI();
        }

        // This method updates all GUI fields wirh current values
        private void updateUI()
        {
            // Pass flags are recomputed on every call, so the indicators always follow the latest
            // results and limits rather than a stored verdict.
            enableAndDisableButtons();
            updateGraphs();
            updateTextboxes();
            updatePassFailIndicators();
        }

        // Updates the enabled status of all buttons
        private unsafe void enableAndDisableButtons()
        {
            // Define colors for buttons
            Color UnlockedBorder = Color.FromArgb(100, 100, 255);
            Color UnlockedBackgroundLight = Color.FromArgb(225, 225, 255);
            Color LockedBorder = Color.FromArgb(255, 100, 100);
            Color LockedBackgroundLight = Color.FromArgb(255, 225, 225);

            // True in any state other than Inactive.
            bool TestIsRunning = (m_p->Sweep_FSM.GetState() != FirmwareTestPressureSweep.States.Inactive) || (m_p->Sweep_FSM.GetState() != FirmwareTestPressureSweep.States.Inactive);

            // If a test is running
            if (TestIsRunning)
            {
                // Disabling the button stops a new sweep from being started while the state
                // machine is still busy.
                button_Sweep.Enabled = false;
                button_Sweep.FlatAppearance.BorderColor = LockedBorder;
            }
            else // We can run all tests
            {
                button_Sweep.Enabled = true;
                button_Sweep.FlatAppearance.BorderColor = UnlockedBorder;
            }
        }

        // For each test, the updated measured values/text are displayed in textboxes.
        private unsafe void updateTextboxes()
        {
            textBox_SweepLeft_Pmax.Text = m_p->Result_Pmax.ToString();
            textBox_SweepLeft_Pmin.Text = m_p->Result_Pmin.ToString();
        }

        // This updates the colors of the local Pass/Fail checkmarks
        private unsafe void updatePassFailIndicators()
        {
            // Define colors for buttons
            Color PassIndicatorColor = Color.Green;
            Color FailIndicatorColor = Color.Red;

            // Update local checkmarks
            if (m_p->Result_PmaxAbs < m_p->Settings_PmaxAbsAcceptable) { m_p->Results_PmaxAbsPass = 1; } else { m_p->Results_PmaxAbsPass = 0; }
            if (m_p->Result_Pmax >= m_p->Settings_PmaxAcceptable) { m_p->Results_PmaxPass = 1; } else { m_p->Results_PmaxPass = 0; }
            if (m_p->Result_Pmin <= m_p->Settings_PminAcceptable) { m_p->Results_PminPass = 1; } else { m_p->Results_PminPass = 0; }
            if (m_p->Result_Pminus < m_p->Settings_PmaxAbsAcceptable) { m_p->Results_P_1PminusPass = 1; } else { m_p->Results_P_1PminusPass = 0; }
            if (m_p->Result_Ppluss >= m_p->Settings_PmaxAcceptable) { m_p->Results_P_2PplussPass = 1; } else { m_p->Results_P_2PplussPass = 0; }
            if (m_p->Result_Pmin_Abs <= m_p->Settings_PminAcceptable) { m_p->Results_P_3PminAbsPass = 1; } else { m_p->Results_P_3PminAbsPass = 0; }

            if (m_p->Results_PmaxPass != 0)
            {
                pictureBox_SweepLeft_Pmax_PassFail.BackColor = PassIndicatorColor;
            }
            else
            {
                pictureBox_SweepLeft_Pmax_PassFail.BackColor = FailIndicatorColor;
            }
            if (m_p->Results_PminPass != 0)
            {
                pictureBox_SweepLeft_Pmin_PassFail.BackColor = PassIndicatorColor;
            }
            else
            {
                pictureBox_SweepLeft_Pmin_PassFail.BackColor = FailIndicatorColor;
            }
        }

        /// <summary>
        /// Walks the pointer range from begin to end and only widens *Pmax and *Pmin, so the caller
        /// must seed them first; an empty range leaves both unchanged. With seeds 0 and 0 and
        /// samples -50 and 120, the result is Pmax 120 and Pmin -50.
        /// </summary>
        private unsafe void FindPressureMinMax(FirmwareTestPressureSweep.P_history_t* P, double* Pmax, double* Pmin)
        {
            double* it = P->begin();
            double* end = P->end();
            // Loop all pressure values and find min and max pressure
            for (; it != end; ++it)
            {
                double P_current = *it;
                if (P_current > *Pmax)
                {
                    *Pmax = P_current;
                }
                if (P_current < *Pmin)
                {
                    *Pmin = P_current;
                }
            }
        }

        // This method selects gradient setting and assigns correct values
        // Sweet settings is a lot of information and is combinbed into one function.
        private unsafe void UpdateSweepSettings()
        {
            // The same limits are written for all six sweep choices, each time the selection
            // changes.
            m_p->Settings_PmaxAcceptable = 200;
            m_p->Settings_PminAcceptable = -600;
            // Each pair of buttons shares one Gradient value, and only the sign in
            // Result_Pgradient tells the direction apart. For example, radioButton400NP gives
            // Gradient_400daPas with +400, and radioButton400PN gives the same gradient with -400.
            if (radioButton200PN.Checked)
            {
                m_p->Params_Sweep_Gradient = FirmwareTestPressureSweep.Gradient.Gradient_200daPas;
                m_p->Result_Pgradient = -200;
            }
            else if (radioButton200NP.Checked)
            {
                m_p->Params_Sweep_Gradient = FirmwareTestPressureSweep.Gradient.Gradient_200daPas;
                m_p->Result_Pgradient = 200;
            }
            else if (radioButton400NP.Checked)
            {
                m_p->Params_Sweep_Gradient = FirmwareTestPressureSweep.Gradient.Gradient_400daPas;
                m_p->Result_Pgradient = 400;
            }
            else if (radioButton400PN.Checked)
            {
                m_p->Params_Sweep_Gradient = FirmwareTestPressureSweep.Gradient.Gradient_400daPas;
                m_p->Result_Pgradient = -400;
            }
            else if (radioButton50NP.Checked)
            {
                m_p->Params_Sweep_Gradient = FirmwareTestPressureSweep.Gradient.Gradient_50daPas;
                m_p->Result_Pgradient = 50;
            }
            else if (radioButton50PN.Checked)
            {
                m_p->Params_Sweep_Gradient = FirmwareTestPressureSweep.Gradient.Gradient_50daPas;
                m_p->Result_Pgradient = -50;
            }
            // Time axis is 17 s for 50 daPa/s sweeps and 6 s otherwise. Both charts get the same
            // maximum so that their time axes line up.
            int XAxis_range = 17;
            if (m_p->Params_Sweep_Gradient != FirmwareTestPressureSweep.Gradient.Gradient_50daPas)
            {
                XAxis_range = 6;
            }
            chart_Pressure_Sweep.ChartAreas[0].AxisX.Maximum = XAxis_range;
            chartGradient.ChartAreas[0].AxisX.Maximum = XAxis_range;
        }

        private unsafe void OnSideCheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLeft.Checked)
            {
                // The state machine is given the address of a sensor field inside the record. A
                // side switch raises CheckedChanged on both buttons, so this runs twice and sets
                // the same sensor both times.
                m_p->Sweep_FSM.SetPressureSensor(&m_p->PS_Left);
            }
            else
            {
                m_p->Sweep_FSM.SetPressureSensor(&m_p->PS_Right);
            }
        }

        private void OnSweepSettingsChanged(object sender, EventArgs e)
        {
            // Runs for the button being unchecked as well as the one being checked; both calls
            // read whichever button is now checked, so they give the same settings.
            UpdateSweepSettings();
        }
    }
}
