/*
 * Mirrors two ear cups, reached through the pointer mp, in a partial Windows Forms control and
 * sends commands to them. The update methods do the same thing for each side. They convert the
 * cup's native device state with CalibrationDataDB.makeDeviceStateFromNativeDeviceState. When that
 * equals STATE_DEVICE_NORMAL, they show and refresh that side's controls from the cup; otherwise
 * they hide them, and the last written values stay in place. Button handlers read the form's
 * numeric inputs and trackbars and forward them to one cup, to both in left-then-right order, or
 * to a single call on mp. Every access through mp needs an unsafe context, so each method wraps
 * its body in an unsafe block.
 */
using System;
using System.Windows.Forms;

namespace Tympanometer
{
    public partial class UserControlPcbFunctionality : UserControl
    {
        /// <summary>
        /// Refreshes the gap check boxes. A side whose device state is not normal is hidden instead
        /// of updated, so its Checked value stays at whatever was last written.
        /// </summary>
        private void updateGapSensorData()
        {
            unsafe
            {
                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState(mp->earCup_left->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    checkBox_OpticalGapClosed_Left.Visible = true;
                    // The box is checked when isValveConnected returns false, so it shows the
                    // inverse of that reading.
                    checkBox_OpticalGapClosed_Left.Checked = !mp->earCup_left->isValveConnected();
                }
                else checkBox_OpticalGapClosed_Left.Visible = false;

                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState( mp->earCup_right->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    checkBox_OpticalGapClosed_Right.Visible = true;
                    checkBox_OpticalGapClosed_Right.Checked = !mp->earCup_right->isValveConnected();
                }
                else checkBox_OpticalGapClosed_Right.Visible = false;
            }
        }

        private void updateAudio()
        {
        }

        private void changeMicSource()
        {
        }

        /// <summary>
        /// Shows the four readings per side as text. Each value is formatted by its own ToString,
        /// so units and decimal places follow that value's type, not this control.
        /// </summary>
        private void updateTextBoxes()
        {
            unsafe
            {
                // The state test is made separately per side, so a right cup in another state
                // never hides the left readings, and the reverse.
                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState( mp->earCup_left->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    textBox_EnvironmentalSensor_Temperature_Left.Visible = true;
                    textBox_EnvironmentalSensor_BarometricPressure_Left.Visible = true;
                    textBox_EnvironmentalSensor_Humidity_Left.Visible = true;
                    textBox_PressureSensor_Left.Visible = true;

                    textBox_EnvironmentalSensor_Temperature_Left.Text = mp->KU_EnvironmentalTemperature_Left->ToString();
                    textBox_EnvironmentalSensor_BarometricPressure_Left.Text = mp->KU_EnvironmentalPressure_Left->ToString();
                    textBox_EnvironmentalSensor_Humidity_Left.Text = mp->KU_EnvironmentalHumidity_Left->ToString();
                    textBox_PressureSensor_Left.Text = mp->KU_PressureSensorValue_Left->ToString();
                    
                }
                else
                {
                    textBox_EnvironmentalSensor_Temperature_Left.Visible = false;
                    textBox_EnvironmentalSensor_BarometricPressure_Left.Visible = false;
                    textBox_EnvironmentalSensor_Humidity_Left.Visible = false;
                    textBox_PressureSensor_Left.Visible = false;
                }

                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState(mp->earCup_right->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    textBox_EnvironmentalSensor_Temperature_Right.Visible = true;
                    textBox_EnvironmentalSensor_BarometricPressure_Right.Visible = true;
                    textBox_EnvironmentalSensor_Humidity_Right.Visible = true;
                    textBox_PressureSensor_Right.Visible = true;

                    textBox_EnvironmentalSensor_Temperature_Right.Text = mp->KU_EnvironmentalTemperature_Right->ToString();
                    textBox_EnvironmentalSensor_BarometricPressure_Right.Text = mp->KU_EnvironmentalPressure_Right->ToString();
                    textBox_EnvironmentalSensor_Humidity_Right.Text = mp->KU_EnvironmentalHumidity_Right->ToString();
                    textBox_PressureSensor_Right.Text = mp->KU_PressureSensorValue_Right->ToString();
                }
                else
                {
                    textBox_EnvironmentalSensor_Temperature_Right.Visible = false;
                    textBox_EnvironmentalSensor_BarometricPressure_Right.Visible = false;
                    textBox_EnvironmentalSensor_Humidity_Right.Visible = false;
                    textBox_PressureSensor_Right.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens both valves, left then right. There is no device-state check here, unlike the
        /// update methods, so a cup in any state still receives the call.
        /// </summary>
        private void button_ValveOpen_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->openValve();
                mp->earCup_right->openValve();
            }
        }

        /// <summary>
        /// Follows the same pattern as opening: both cups, left first, no state check.
        /// </summary>
        private void button_ValveClose_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->closeValve();
                mp->earCup_right->closeValve();
            }
        }

        /// <summary>
        /// Reads isValveOpen once per side and sets Checked on only the matching radio button of
        /// that side's pair.
        /// </summary>
        private void updateValveData()
        {
            unsafe
            {
                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState(mp->earCup_left->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    panel_ValveStatus_Left.Visible = true;
                    if (mp->earCup_left->isValveOpen())
                    {
                        radioButton_ValveOpen_Left.Checked = true;
                    }
                    else
                    {
                        radioButton_ValveClosed_Left.Checked = true;
                    }
                }
                else
                {
                    panel_ValveStatus_Left.Visible = false;
                }

                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState( mp->earCup_right->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    panel_ValveStatus_Right.Visible = true;
                    if (mp->earCup_right->isValveOpen())
                    {

                        radioButton_ValveOpen_Right.Checked = true;
                    }
                    else
                    {
                        radioButton_ValveClosed_Right.Checked = true;
                    }
                }
                else
                {
                    panel_ValveStatus_Right.Visible = false;
                }
            }
        }

        /// <summary>
        /// Refreshes each normal side's pump position, its target label and five status flags, each
        /// flag read by its own call on the cup.
        /// </summary>
        private void updateMotorData()
        {
            unsafe
            {
                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState(mp->earCup_left->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    panel_Motor_Left.Visible = true;
                    // TrackBar.Value throws ArgumentOutOfRangeException when the position lies
                    // outside the bar's Minimum..Maximum, so the bar's range must cover every
                    // position the cup can report.
                    trackBar_Motor_CurrentPos_Left.Value = mp->earCup_left->getCurrentMotorPosition();
                    // The label reads the position with a second call rather than copying it from
                    // the trackbar.
                    label_Motor_CurrentValue_Left.Text = mp->earCup_left->getCurrentMotorPosition().ToString();
                    // This label echoes the target chosen on the other trackbar, not a value
                    // reported by the cup.
                    label_Motor_DesiredValue_Left.Text = trackBar_Motor_DesiredPos_Left.Value.ToString();

                    checkBox_Motor_PumpConnected_Left.Checked = mp->earCup_left->getPumpIsConnected();
                    checkBox_Motor_PumpReady_Left.Checked = mp->earCup_left->isMotorReady();
                    checkBox_Motor_PumpReadyForSweep_Left.Checked = mp->earCup_left->isMotorReadyForSweep();
                    checkBox_Motor_PumpBusy_Left.Checked = mp->earCup_left->isMotorBusy();
                    checkBox_Motor_PumpFaulty_Left.Checked = mp->earCup_left->getPumpIsFaulty();
                }
                else
                {
                    panel_Motor_Left.Visible = false;
                }

                if (CalibrationDataDB.makeDeviceStateFromNativeDeviceState( mp->earCup_right->getDeviceState()) == KwDeviceState.STATE_DEVICE_NORMAL)
                {
                    panel_Motor_Right.Visible = true;
                    trackBar_Motor_CurrentPos_Right.Value = mp->earCup_right->getCurrentMotorPosition();
                    label_Motor_CurrentValue_Right.Text = mp->earCup_right->getCurrentMotorPosition().ToString();
                    label_Motor_DesiredValue_Right.Text = trackBar_Motor_DesiredPos_Right.Value.ToString();

                    checkBox_Motor_PumpConnected_Right.Checked = mp->earCup_right->getPumpIsConnected();
                    checkBox_Motor_PumpReady_Right.Checked = mp->earCup_right->isMotorReady();
                    checkBox_Motor_PumpReadyForSweep_Right.Checked = mp->earCup_right->isMotorReadyForSweep();
                    checkBox_Motor_PumpBusy_Right.Checked = mp->earCup_right->isMotorBusy();
                    checkBox_Motor_PumpFaulty_Right.Checked = mp->earCup_right->getPumpIsFaulty();
                }
                else
                {
                    panel_Motor_Right.Visible = false;
                }
            }
        }

        /// <summary>
        /// Plays the manual tone on the left cup only, passing the level, frequency and duration
        /// inputs in that order. Casting the decimal values to int drops any fraction, so 999.7
        /// becomes 999.
        /// </summary>
        private void button_PlayAudio_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->playAudio((int)numericUpDown_ManualAudio_LevelDB.Value, (int)numericUpDown_ManualAudio_Frequency.Value, (int)numericUpDown_ManualAudio_DurationMs.Value);

            }
        }

        private void button_PlayAudio_Both_Click(object sender, EventArgs e)
        {
            unsafe
            {
                // Left is called before right with identical values, so the two tones are started
                // by two separate calls rather than one shared command.
                mp->earCup_left->playAudio((int)numericUpDown_ManualAudio_LevelDB.Value, (int)numericUpDown_ManualAudio_Frequency.Value, (int)numericUpDown_ManualAudio_DurationMs.Value);
                mp->earCup_right->playAudio((int)numericUpDown_ManualAudio_LevelDB.Value, (int)numericUpDown_ManualAudio_Frequency.Value, (int)numericUpDown_ManualAudio_DurationMs.Value);
            }
        }

        private void button_PlayAudio_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_right->playAudio((int)numericUpDown_ManualAudio_LevelDB.Value, (int)numericUpDown_ManualAudio_Frequency.Value, (int)numericUpDown_ManualAudio_DurationMs.Value);
            }
        }

        /// <summary>
        /// Plays a preset tone on both cups. z, y and x fill the same argument slots as the manual
        /// level, frequency and duration inputs, but are passed as double, double and int.
        /// </summary>
        private void button_PresetAudio_1_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double z = 72;
                double y = 226;
                int x = 1000;
                mp->earCup_left->playAudio(z, y, x);
                mp->earCup_right->playAudio(z, y, x);
            }
        }

        /// <summary>
        /// Matches preset 1 except for the value in the frequency slot; z and x are the same in all
        /// four presets.
        /// </summary>
        private void button_PresetAudio_2_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double z = 72;
                double y = 1000;
                int x = 1000;
                mp->earCup_left->playAudio(z, y, x);
                mp->earCup_right->playAudio(z, y, x);
            }
        }

        private void button_PresetAudio_3_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double z = 72;
                double y = 8000;
                int x = 1000;
                mp->earCup_left->playAudio(z, y, x);
                mp->earCup_right->playAudio(z, y, x);
            }
        }

        private void button_PresetAudio_4_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double z = 72;
                double y = 16000;
                int x = 1000;
                mp->earCup_left->playAudio(z, y, x);
                mp->earCup_right->playAudio(z, y, x);
            }
        }

        /// <summary>
        /// The bone tone goes through mp itself rather than an ear cup. It uses the same three
        /// manual inputs with the same truncating casts.
        /// </summary>
        private void button_PlayBone_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->playBoneAudio((int)numericUpDown_ManualAudio_LevelDB.Value, (int)numericUpDown_ManualAudio_Frequency.Value, (int)numericUpDown_ManualAudio_DurationMs.Value);
            }
        }

        /// <summary>
        /// The cavity volume comes from getCavityVolumeForCalibration and is passed unchanged to
        /// the left cup only.
        /// </summary>
        private void button_Calibrate_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double cavityVolume = getCavityVolumeForCalibration();

                mp->earCup_left->calibrateSystemVolume(cavityVolume);
            }
        }

        private void button_Calibrate_Both_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double cavityVolume = getCavityVolumeForCalibration();

                mp->earCup_left->calibrateSystemVolume(cavityVolume);
                // The volume is fetched again before the right cup is calibrated, so each side
                // gets the result of its own call instead of reusing the left one.
                cavityVolume = getCavityVolumeForCalibration();
                mp->earCup_right->calibrateSystemVolume(cavityVolume);
            }
        }

        private void button_Calibrate_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                double cavityVolume = getCavityVolumeForCalibration();
                mp->earCup_right->calibrateSystemVolume(cavityVolume);
            }
        }

        /// <summary>
        /// Starts a sweep on the left cup alone; the right cup is not touched.
        /// </summary>
        private void button_Tymp_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->startTympSweep();
            }
        }

        /// <summary>
        /// Both sweeps start through one call on mp instead of two per-cup startTympSweep calls.
        /// </summary>
        private void button_Tymp_Both_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->startTympSweeps();
            }
        }

        private void button_Tymp_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_right->startTympSweep();
            }
        }

        #region On Gap Pump To A Position
        private void button_Motor_MoveToDesired_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                // The cast to byte keeps only the low eight bits of the trackbar value: values 0
                // to 255 pass unchanged, while 300 would be sent as 44.
                mp->earCup_left->moveMotorToPosition((byte)trackBar_Motor_DesiredPos_Left.Value);
            }
        }

        private void button_Motor_MoveToDesired_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                // The right side reads its own desired-position trackbar, so the two cups can be
                // given different targets.
                mp->earCup_right->moveMotorToPosition((byte)trackBar_Motor_DesiredPos_Right.Value);
            }
        }
        #endregion

        private void button_ForceSuck_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                // The Suck buttons call pumpOut and the Blow buttons call pumpIn, each with the
                // same fixed argument on both sides.
                mp->earCup_left->pumpOut(65535);
            }
        }

        private void button_ForceSuck_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_right->pumpOut(65535);
            }
        }

        private void button_ForceBlow_Left_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->pumpIn(65535);
            }
        }

        private void button_ForceBlow_Right_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_right->pumpIn(65535);
            }
        }

        #region On Gap Pump To Different Motor Positions
        /// <summary>
        /// Each motor button in this group sends the same routine to the left cup and then to the
        /// right, with no device-state check.
        /// </summary>
        private void button_Motor_FindHome_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->forceMotorFindHome();
                mp->earCup_right->forceMotorFindHome();
            }
        }

        private void button_Motor_FindEnd_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->forceMotorFindEnd();
                mp->earCup_right->forceMotorFindEnd();
            }
        }

        private void button_Motor_FindEndOnly_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->calibrateMotorEndOnly();
                mp->earCup_right->calibrateMotorEndOnly();
            }
        }

        private void button_Motor_FindHomeOnly_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->calibrateMotorHomeOnly();
                mp->earCup_right->calibrateMotorHomeOnly();
            }
        }

        private void button_Motor_Home_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->moveMotorToPositionOne();
                mp->earCup_right->moveMotorToPositionOne();
            }
        }

        private void button_Motor_Centre_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->moveMotorToCentre();
                mp->earCup_right->moveMotorToCentre();
            }
        }

        private void button_Motor_Max_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->moveMotorToPositionMax();
                mp->earCup_right->moveMotorToPositionMax();
            }
        }
        #endregion

        /// <summary>
        /// Returns the part of the name after the last backslash. For "C:\tones\a.wav", the last
        /// backslash is at index 8, so Substring(9) gives "a.wav". With no backslash, LastIndexOf
        /// returns -1, which is replaced by 0, so the whole string comes back. A name ending in a
        /// backslash yields an empty string. Forward slashes are not treated as separators, and a
        /// null argument throws NullReferenceException.
        /// </summary>
        private string getFilenameWithoutPath(string filename)
        {
            short lastBackslashPosition = (short)filename.LastIndexOf("\\");
            if (lastBackslashPosition < 0)
            {
                lastBackslashPosition = 0;
            }
            else
            {
                lastBackslashPosition += 1;
            }

            string modFilename = filename.Substring(lastBackslashPosition);

            return modFilename;
        }

        /// <summary>
        /// Copies s into unmanaged memory as a null-terminated ANSI string, hands that pointer to
        /// os-&gt;operatorEq, then frees it. The buffer exists only for the duration of that call,
        /// so os must not keep the pointer afterwards. Characters the system ANSI code page cannot
        /// represent are converted by StringToHGlobalAnsi and may not come through unchanged.
        /// </summary>
        private unsafe void MarshalString(string s, std.ez* os)
        {
            sbyte* newS;

            IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(s);
            newS = (sbyte*)intPtr.ToPointer();
            os->operatorEq(newS);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
        }

        /// <summary>
        /// Sets the left cup to StaticBlueColour and the right cup to StaticRedColour from
        /// IIRKApexMain, so each side gets its own fixed colour.
        /// </summary>
        private void button_resetLedColours_Click(object sender, EventArgs e)
        {
            unsafe
            {
                mp->earCup_left->setLedColour(IIRKApexMain.StaticBlueColour);
                mp->earCup_right->setLedColour(IIRKApexMain.StaticRedColour);
            }
        }

        private void button_SpeechAndWavFiles_PlayBone_Click(object sender, EventArgs e)
        {

        }
    }
}
