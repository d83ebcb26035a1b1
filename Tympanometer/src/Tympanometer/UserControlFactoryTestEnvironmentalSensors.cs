/*
 * Compares the unit's temperature, pressure and humidity readings with lab values typed in by the
 * tester. All state lives in an unmanaged FactoryTest_EnvironmentalSensors struct reached through
 * m_p. Load writes the pass limits into the criterion labels, and the lab text boxes write parsed
 * values back into the struct. updateUI writes accuracy and stability flags into the struct, and
 * the indicators are then coloured from those flags.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Tympanometer
{
    public partial class UserControlFactoryTestEnvironmentalSensors : UserControl
    {
        /// <summary>
        /// Every method dereferences this pointer with no null check, so it must point to a live
        /// struct before Load or any event handler runs.
        /// </summary>
        private unsafe FactoryTest_EnvironmentalSensors* m_p;

        /// <summary>
        /// Takes the native test object before the controls, because Load and the lab boxes read
        /// it, then starts the sampling timer.
        /// </summary>
        public unsafe UserControlFactoryTestEnvironmentalSensors()
        {
            m_p = FactoryTest_EnvironmentalSensors.Create();
            InitializeComponent();
            timerUpdate.Enabled = true;
        }

        private unsafe void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }
            if (m_p != null)
            {
                FactoryTest_EnvironmentalSensors.Delete(m_p);
                m_p = null;
            }
        }

        #region Initialization related methods

        private unsafe void UserControlFactoryTestEnvironmentalSensors_Load(object sender, EventArgs e)
        {
            {
                // Setting Text raises TextChanged on this box, and its handler parses the text
                // back into LabPressure, so the lab pressure starts equal to the current sensor
                // reading.
                textBox_BarometricPressure_Lab.Text = m_p->MeasuredPressure.ToString();
                label_RequiredTemperatureAccuracy.Text = "(± " + m_p->TemperatureAccuracyLimit.ToString() + " °C)";

                // Temperature and humidity labels add "s.d. != 0" because their stability checks
                // reject a zero deviation; the pressure check does not, so its label omits it.
                label_RequiredTemperatureStability.Text = "(s.d. < " + m_p->TemperatureStdDevLimit.ToString() + " °C)\n(s.d. != 0)";

                label_BarometricPressureAccuracy_PassCriterion.Text = "(± " + m_p->PressureAccuracyLimit.ToString() + " kPa)";

                label_BarometricPressureStability_PassCriterion.Text = "(s.d. < " + m_p->PressureStdDevLimit.ToString() + " kPa)";

                label_HumidityAccuracy_PassCriterion.Text = "(± " + m_p->HumidityAccuracyLimit.ToString() + " %)";

                label_HumidityStability_PassCriterion.Text = "(s.d. < " + m_p->HumidityStdDevLimit.ToString() + " %)\n(s.d. != 0)";
            }
        }

        #endregion

        #region Update

        private void updateUI()
        {
            // updatePassFailIndicators must stay after updateTextBoxesAndBools, because it only
            // reads the pass flags that method has just written into the struct.
            updateSensorData();
            updateGraphs();
            updateTextBoxesAndBools();
            updatePassFailIndicators();
        }

        private unsafe void updateTextBoxesAndBools()
        {
            textBox_Temperature_Measured.Text = m_p->MeasuredTemperature.ToString();
            // Accuracy passes only when the absolute difference is strictly below the limit:
            // measured 22.4, lab 22.0 and limit 0.5 give 0.4 < 0.5, a pass, while a difference
            // equal to the limit fails.
            if (Math.Abs(m_p->MeasuredTemperature - m_p->LabTemperature) < m_p->TemperatureAccuracyLimit)
            {
                m_p->TemperatureAccuracyPass = 1;
            }
            else
            {
                m_p->TemperatureAccuracyPass = 0;
            }

            // The deviation is computed from the history held inside the struct and stored back
            // into it, so other code reading TemperatureStdDev sees the value shown here.
            m_p->TemperatureStdDev = Module1.StandardDeviation(&m_p->TemperatureHistory);
            textBox_TemperatureStability.Text = m_p->TemperatureStdDev.ToString();
            // A deviation of exactly zero fails. With limit 0.1, 0.05 passes but 0 fails.
            if (m_p->TemperatureStdDev < m_p->TemperatureStdDevLimit && m_p->TemperatureStdDev != 0.0)
            {
                m_p->TemperatureStabilityPass = 1;
            }
            else
            {
                m_p->TemperatureStabilityPass = 0;
            }

            textBox_BarometricPressure_Measured.Text = m_p->MeasuredPressure.ToString();
            if (Math.Abs(m_p->MeasuredPressure - m_p->LabPressure) < m_p->PressureAccuracyLimit)
            {
                m_p->PressureAccuracyPass = 1;
            }
            else
            {
                m_p->PressureAccuracyPass = 0;
            }

            m_p->PressureStdDev = Module1.StandardDeviation(&m_p->PressureHistory);
            textBox_BarometricPressureStability.Text = m_p->PressureStdDev.ToString();
            // There is no zero exclusion here, so a perfectly constant pressure history passes.
            if (m_p->PressureStdDev < m_p->PressureStdDevLimit)
            {
                m_p->PressureStabilityPass = 1;
            }
            else
            {
                m_p->PressureStabilityPass = 0;
            }

            textBox_Humidity_Measured.Text = m_p->MeasuredHumidity.ToString();
            if (Math.Abs(m_p->MeasuredHumidity - m_p->LabHumidity) < m_p->HumidityAccuracyLimit)
            {
                m_p->HumidityAccuracyPass = 1;
            }
            else
            {
                m_p->HumidityAccuracyPass = 0;
            }

            // Same flow as temperature, with the deviation held in a local before it is stored and
            // displayed.
            var sd = Module1.StandardDeviation(&m_p->HumidityHistory);
            m_p->HumidityStdDev = sd;
            textBox_HumidityStability.Text = sd.ToString();
            if (m_p->HumidityStdDev < m_p->HumidityStdDevLimit && m_p->HumidityStdDev != 0.0)
            {
                m_p->HumidityStabilityPass = 1;
            }
            else
            {
                m_p->HumidityStabilityPass = 0;
            }
        }

        private unsafe void updatePassFailIndicators()
        {

            var greenColour = Color.Green;
            var redColour = Color.Red;

            // Any nonzero flag shows green and zero shows red; until the first update the boxes
            // keep their designer BackColor.
            if (m_p->TemperatureAccuracyPass != 0)
            {
                pictureBox_TemperatureAccuracy_PassFail.BackColor = greenColour;
            }
            else
            {
                pictureBox_TemperatureAccuracy_PassFail.BackColor = redColour;
            }

            if (m_p->TemperatureStabilityPass != 0)
            {
                pictureBox_TemperatureStability_PassFail.BackColor = greenColour;
            }
            else
            {
                pictureBox_TemperatureStability_PassFail.BackColor = redColour;
            }


            if (m_p->PressureAccuracyPass != 0)
            {
                pictureBox_BarometricPressureAccuracy_PassFail.BackColor = greenColour;
            }
            else
            {
                pictureBox_BarometricPressureAccuracy_PassFail.BackColor = redColour;
            }

            if (m_p->PressureStabilityPass != 0)
            {
                pictureBox_BarometricPressureStability_PassFail.BackColor = greenColour;
            }
            else
            {
                pictureBox_BarometricPressureStability_PassFail.BackColor = redColour;
            }


            if (m_p->HumidityAccuracyPass != 0)
            {
                pictureBox_HumidityAccuracy_PassFail.BackColor = greenColour;
            }
            else
            {
                pictureBox_HumidityAccuracy_PassFail.BackColor = redColour;
            }

            if (m_p->HumidityStabilityPass != 0)
            {
                pictureBox_HumidityStability_PassFail.BackColor = greenColour;
            }
            else
            {
                pictureBox_HumidityStability_PassFail.BackColor = redColour;
            }
        }

        #endregion

        #region Events

        #region TextBox Events

        private unsafe void textBox_Temperature_Lab_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            // A valid number updates LabTemperature at once; "-" and an empty box are left alone
            // so a negative value can be typed, and they keep the previous lab value.
            if (double.TryParse(textBox_Temperature_Lab.Text, out val))
            {
                m_p->LabTemperature = val;
            }
            else 
            {
                // Clearing the box re-raises TextChanged with an empty string, which this branch
                // then ignores. Typing "2" then "2a" sets 2, clears the box and leaves
                // LabTemperature at 2.
                if (textBox_Temperature_Lab.Text != "-" && textBox_Temperature_Lab.Text != "")
                    textBox_Temperature_Lab.Text = "";
            }
        }

        /// <summary>
        /// Bound to textBox_BarometricPressure_Lab and follows the same parse-or-clear rule,
        /// writing LabPressure.
        /// </summary>
        private unsafe void textBox_BarometricPressure_Expected_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(textBox_BarometricPressure_Lab.Text, out val))
            {
                m_p->LabPressure = val;
            }
            else
            {
                if (textBox_BarometricPressure_Lab.Text != "-" && textBox_BarometricPressure_Lab.Text != "")
                    textBox_BarometricPressure_Lab.Text = "";
            }
        }

        /// <summary>
        /// Same parse-or-clear rule for humidity, writing LabHumidity.
        /// </summary>
        private unsafe void textBox_Humidity_Lab_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(textBox_Humidity_Lab.Text, out val))
            {
                m_p->LabHumidity = val;
            }
            else
            {
                if (textBox_Humidity_Lab.Text != "-" && textBox_Humidity_Lab.Text != "")
                    textBox_Humidity_Lab.Text = "";
            }
        }
        #endregion
        /// <summary>
        /// Both side radio buttons share this handler, and switching sides raises CheckedChanged on
        /// each of them, so SelectKwSide runs twice per switch.
        /// </summary>
        private void OnRadioButtonSideChanged(object sender, EventArgs e)
        {
            SelectKwSide();
        }

        private unsafe void OnButLED(object sender, EventArgs e)
        {
            // Sets the left LED and then the right LED to LedWhite, both reached through the
            // device found from m_p.
            Module1.SetLedColour(Module1.GetLed(&Module1.GetDevice(m_p)->LedLeft), Module1.LedWhite);
            Module1.SetLedColour(Module1.GetLed(&Module1.GetDevice(m_p)->LedRight), Module1.LedWhite);
        }
        #endregion

        private unsafe void SelectKwSide()
        {
            m_p->SelectSide(radioButtonSideLeft.Checked ? KwSide.Left : KwSide.Right);
        }

        private unsafe void updateSensorData()
        {
            m_p->Sample();
        }

        /// <summary>
        /// Plots each sensor's history against the time of its samples, so a line reaches the end
        /// once the history holds enough samples for the stability figure.
        /// </summary>
        private unsafe void updateGraphs()
        {
            plotHistory(chart_Temperature.Series["Series_Temperature"], &m_p->TemperatureHistory);
            plotHistory(chart_BarometricPressure.Series["Series_BarometricPressure"], &m_p->PressureHistory);
            plotHistory(chart_Humidity.Series["Series_Humidity"], &m_p->HumidityHistory);
        }

        private unsafe void plotHistory(System.Windows.Forms.DataVisualization.Charting.Series series, SensorHistory* history)
        {
            series.Points.Clear();
            int oldest = history->count < SensorHistory.Capacity ? 0 : history->next;
            for (int i = 0; i < history->count; i++)
            {
                series.Points.AddXY(i * timerUpdate.Interval / 1000.0, history->samples[(oldest + i) % SensorHistory.Capacity]);
            }
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            updateUI();
        }

        /// <summary>A new pump under test starts with fresh readings.</summary>
        private void textBox_PumpID_TextChanged(object sender, EventArgs e)
        {
            SelectKwSide();
        }
    }
}
