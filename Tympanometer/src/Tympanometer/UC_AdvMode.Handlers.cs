/*
 * Service panel code that turns button, radio and numeric control events into calls on the native
 * device through the ikw_p pointer. Most handlers read the side stored in UI_SIDE_SELECT, fetch
 * that side's pump control from ikw_p and pass it to one static ICyvoviaNet function. A few
 * handlers act on a fixed side or on both sides, and the gauge-pressure ones read the radio
 * buttons directly. Tone and stimulus handlers read level, frequency and duration from numeric
 * controls, and reflex stimuli are capped below a per-frequency limit for that side. The gain
 * controls all funnel into UpdateControlParameters, which resends every gain to both sides.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
    public partial class UC_AdvMode : UserControl, UserControlBase
    {
        /// <summary>
        /// Refreshes the screen from device state in two steps. First, one per-tab routine is
        /// chosen by the selected tab, so hidden tabs are not refreshed; if none of the listed tabs
        /// is selected, no tab routine runs. Then the loop count labels and the five plots are
        /// updated whatever tab is showing.
        /// </summary>
        private unsafe void updateAdvancedModeUI()
        {
            if (tabControl_AdvancedMode.SelectedTab == tabPage_Graphs)
            {
                updateAdvancedModeUI_Graphs();
            }
            else if (tabControl_AdvancedMode.SelectedTab == tabPage_Status)
            {
                updateAdvancedModeUI_Status();
            }
            else if (tabControl_AdvancedMode.SelectedTab == tabPage_Voltages)
            {
                updateAdvancedModeUI_Voltages();
            }
            else if (tabControl_AdvancedMode.SelectedTab == tabPageMicro)
            {
                updateAdvancedModeUI_Micro();
            }
            else if (tabControl_AdvancedMode.SelectedTab == tabPage_Reflexes)
            {
                updateAdvancedModeUI_Reflexes();
            }

            // A side's loop count label is rewritten only when isEarCup accepts that side's pump
            // control; otherwise the label keeps its last text. The two sides are checked
            // independently, so one label can update while the other stays stale.
            if (ICyvoviaNet.isEarCup(ikw_p->get_pump_control_left()))
            {
                label_LoopCountLeft.Text = "Loop count (left):    " + ICyvoviaNet.nc2e_m_left_sweep_total(ikw_p);
            }
            if (ICyvoviaNet.isEarCup(ikw_p->get_pump_control_right()))
            {
                label_LoopCountRight.Text = "Loop count (right):  " + ICyvoviaNet.nc2e_m_right_sweep_total(ikw_p);
            }

            // The five plots run on every call in this fixed order, each given ikw_p and reading
            // the device itself.
            plotPWM_new(ikw_p);
            plotIntegral_new(ikw_p);
            plotPressureRate_new(ikw_p);
            plotControlTargetCheck_new(ikw_p);
            plotActualPressure_new(ikw_p);
        }

        private unsafe void plotFilteredAudio(stdrootns.tyvaf* cyvoviaGeneric, DataPointCollection points)
        {
            ICyvoVia* cyvovia = (ICyvoVia*)cyvoviaGeneric;
        }

        private unsafe void plotPWM(stdrootns.tyvaf* cyvoviaGeneric, DataPointCollection points)
        {
            ICyvoVia* cyvovia = (ICyvoVia*)cyvoviaGeneric;

        }

        private unsafe void plotIntegral(stdrootns.tyvaf* cyvoviaGeneric, DataPointCollection points)
        {
            ICyvoVia* cyvovia = (ICyvoVia*)cyvoviaGeneric;

        }

        private unsafe void plotPressureRate(stdrootns.tyvaf* cyvoviaGeneric, DataPointCollection points)
        {
            ICyvoVia* cyvovia = (ICyvoVia*)cyvoviaGeneric;

        }

        private unsafe void plotControlTargetCheck(stdrootns.tyvaf* cyvoviaGeneric, DataPointCollection points)
        {
            ICyvoVia* cyvovia = (ICyvoVia*)cyvoviaGeneric;
        }

        /// <summary>
        /// Stores the side in UI_SIDE_SELECT, which the pump, valve, motor, sweep-search and force
        /// handlers read on their next click. CheckedChanged is raised on unchecking as well as on
        /// checking.
        /// </summary>
        private void radioButton_SideSelectRight_CheckedChanged(object sender, EventArgs e)
        {
            UI_SIDE_SELECT = KwSide.Right;
        }
        private void radioButton_SideSelectLeft_CheckedChanged(object sender, EventArgs e)
        {
            UI_SIDE_SELECT = KwSide.Left;
        }

        /// <summary>
        /// Sends nothing when UI_SIDE_SELECT holds anything other than Left or Right. The valve and
        /// motor handlers below use the same if/else-if shape with the same rule.
        /// </summary>
        private unsafe void button_PumpOn_Click(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.pressurizeSystem(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.pressurizeSystem(ikw_p->get_pump_control_right());

            }
        }
        private unsafe void button_PumpOff_Click(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.depressurizeSystem(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.depressurizeSystem(ikw_p->get_pump_control_right());
            }
        }

        private unsafe void button_ValveOpen_Click(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.openValve(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.openValve(ikw_p->get_pump_control_right());
            }

        }
        private unsafe void button_ValveClose_Click(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.closeValve(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.closeValve(ikw_p->get_pump_control_right());
            }
        }

        private unsafe void button_PumpMoveToDesiredPos_Click(object sender, EventArgs e)
        {
            // desiredPos is the trackbar value narrowed to byte. In the default unchecked context
            // only the low 8 bits survive, so the trackbar range has to stay within 0 to 255; for
            // example, 300 would arrive as 44.
            byte desiredPos;

            if (UI_SIDE_SELECT == KwSide.Left)
            {
                desiredPos = (byte)trackBar_PumpDesiredPos.Value;
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_position_byte_degree(ikw_p->get_pump_control_left(), desiredPos);
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                desiredPos = (byte)trackBar_PumpDesiredPos.Value;
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_position_byte_degree(ikw_p->get_pump_control_right(), desiredPos);
            }
        }

        private unsafe void button_PumpMoveHome_Click(object sender, EventArgs e)
        {
            // The slider is reset to 0 before the home command, so it shows the home position even
            // when no side command is sent.
            trackBar_PumpDesiredPos.Value = 0;

            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_home_position(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_home_position(ikw_p->get_pump_control_right());
            }
        }
        private unsafe void button_PumpCenter_Click(object sender, EventArgs e)
        {

            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_center_position(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_center_position(ikw_p->get_pump_control_right());
            }
        }

        private unsafe void button_PumpMoveEnd_Click(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_end_position(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_move_to_end_position(ikw_p->get_pump_control_right());

            }
        }
        /// <summary>
        /// Stop reaches only the selected side, whereas OnButCancel sends a stop acknowledgement to
        /// both sides.
        /// </summary>
        private unsafe void button_PumpStop_Click(object sender, EventArgs e)
        {

            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_stop(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_stop(ikw_p->get_pump_control_right());
            }
        }

        /// <summary>
        /// Runs the home-only sweep on the selected side. buttonClickFindEndOnly is the end-only
        /// counterpart and handles the side the same way.
        /// </summary>
        private unsafe void buttonClickFindHomeOnly(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_run_sweep_found_home_only(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_run_sweep_found_home_only(ikw_p->get_pump_control_right());
            }

        }
        private unsafe void buttonClickFindEndOnly(object sender, EventArgs e)
        {
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_run_sweep_found_end_only(ikw_p->get_pump_control_left());
            }
            else if (UI_SIDE_SELECT == KwSide.Right)
            {
                ICyvoviaNet.nc2e_irvp_EarCup_run_sweep_found_end_only(ikw_p->get_pump_control_right());
            }

        }
        /// <summary>
        /// Unlike the selected-side handlers, the sweep test and the microphone buttons below
        /// always address the fixed side named by the button.
        /// </summary>
        private unsafe void button_SweepLeft_Click(object sender, EventArgs e)
        {
            ICyvoviaNet.sweepTest(ikw_p->get_pump_control_left());
        }
        /// <summary>
        /// MicOn opens and MicOff closes that side's valve, without checking UI_SIDE_SELECT.
        /// </summary>
        private unsafe void button_MicOnLeft_Click(object sender, EventArgs e)
        {
            ICyvoviaNet.openValve(ikw_p->get_pump_control_left());
        }

        private unsafe void button_MicOffLeft_Click(object sender, EventArgs e)
        {
            ICyvoviaNet.closeValve(ikw_p->get_pump_control_left());
        }

        private unsafe void button_MicOnRight_Click(object sender, EventArgs e)
        {
            ICyvoviaNet.openValve(ikw_p->get_pump_control_right());
        }
        private unsafe void button_MicOffRight_Click(object sender, EventArgs e)
        {
            ICyvoviaNet.closeValve(ikw_p->get_pump_control_right());
        }

        /// <summary>
        /// Level, frequency and duration are read fresh on every click, so edits take effect on the
        /// next press.
        /// </summary>
        private unsafe void button_PresentLeft_Click(object sender, EventArgs e)
        {
            double db_level = (double)numericUpDown_Audiometer_LevelDB.Value;
            double nFrequency = (double)numericUpDown_Audiometer_Frequency.Value;
            int nDuration_ms = (int)numericUpDown_Audiometer_DurationMs.Value;

            // A frequency of -1 selects a left-side chirp from the audiometer instead of a tone.
            // The decimal converts to exactly -1.0, so the equality test holds. The duration is
            // not used in this branch.
            if (nFrequency == -1)
            { //enable chirps
                ICyvoviaNet.e2_audiometer_chirp(ikw_p->get_audiometer(), db_level, KwSide.Left);
            }
            else
            {
                // Any other frequency is played as a tone of the given level, frequency and length
                // through the left pump control.
                ICyvoviaNet.nc2e_irvp_EarCup_mic_present_tone(ikw_p->get_pump_control_left(), db_level, nFrequency, nDuration_ms);
            }
        }

        /// <summary>
        /// Mirrors the left handler and reads the same controls. The chirp is sent as KwSide.Right
        /// and the tone goes through the right pump control.
        /// </summary>
        private unsafe void button_PresentRight_Click(object sender, EventArgs e)
        {
            double db_level = (double)numericUpDown_Audiometer_LevelDB.Value;
            double nFrequency = (double)numericUpDown_Audiometer_Frequency.Value;
            int nDuration_ms = (int)numericUpDown_Audiometer_DurationMs.Value;

            if (nFrequency == -1)
            { //enable chirps
                ICyvoviaNet.e2_audiometer_chirp(ikw_p->get_audiometer(), db_level, KwSide.Right);
            }
            else
            {
                ICyvoviaNet.nc2e_irvp_EarCup_mic_present_tone(ikw_p->get_pump_control_right(), db_level, nFrequency, nDuration_ms);
            }
        }

        /// <summary>
        /// Runs the left calibration handler to completion, then the right one, passing both the
        /// same sender and arguments.
        /// </summary>
        private void button_CalibrateBoth_Click(object sender, EventArgs e)
        {
            this.button_CalibrateLeft_Click(sender, e);
            this.button_CalibrateRight_Click(sender, e);
        }


        /// <summary>
        /// Play sets plotsActive and Pause clears it; these two handlers are the only writers of
        /// the flag in this code.
        /// </summary>
        private void button_Play_Click(object sender, EventArgs e)
        {
            plotsActive = true;
        }
        private void button_Pause_Click(object sender, EventArgs e)
        {
            plotsActive = false;
        }

        private void button_LinearPlot_Click(object sender, EventArgs e)
        {
            // Puts the Y axis of both FFT charts on a linear 0 to 1 scale. Chart areas are looked
            // up by name, so renaming an area in the designer makes the lookup throw.
            chart_FFTmagnitude_admittanceTone.ChartAreas["ChartArea_FFTmagnitude_admittanceTone"].AxisY.IsLogarithmic = false;
            chart_FFTmagnitude_admittanceTone.ChartAreas["ChartArea_FFTmagnitude_admittanceTone"].AxisY.Minimum = 0;
            chart_FFTmagnitude_admittanceTone.ChartAreas["ChartArea_FFTmagnitude_admittanceTone"].AxisY.Maximum = 1;

            chart_FFT.ChartAreas["ChartArea_FFT"].AxisY.IsLogarithmic = false;
            chart_FFT.ChartAreas["ChartArea_FFT"].AxisY.Minimum = 0;
            chart_FFT.ChartAreas["ChartArea_FFT"].AxisY.Maximum = 1;
        }
        private void button_LogPlot_Click(object sender, EventArgs e)
        {
            // A logarithmic axis cannot start at 0, so the minimum is raised to 1e-6. With the
            // maximum of 1, the axis spans six decades.
            chart_FFTmagnitude_admittanceTone.ChartAreas["ChartArea_FFTmagnitude_admittanceTone"].AxisY.IsLogarithmic = true;
            chart_FFTmagnitude_admittanceTone.ChartAreas["ChartArea_FFTmagnitude_admittanceTone"].AxisY.Minimum = 1e-6;
            chart_FFTmagnitude_admittanceTone.ChartAreas["ChartArea_FFTmagnitude_admittanceTone"].AxisY.Maximum = 1;

            chart_FFT.ChartAreas["ChartArea_FFT"].AxisY.IsLogarithmic = true;
            chart_FFT.ChartAreas["ChartArea_FFT"].AxisY.Minimum = 1e-6;
            chart_FFT.ChartAreas["ChartArea_FFT"].AxisY.Maximum = 1;
        }

        /// <summary>
        /// The same start position goes to both sides. Convert.ToByte rounds the decimal to the
        /// nearest whole number, with ties going to even, and throws OverflowException outside 0 to
        /// 255. The control's range must therefore fit in a byte.
        /// </summary>
        private unsafe void numericUpDown_sweepStartPos_ValueChanged(object sender, EventArgs e)
        {
            ICyvoviaNet.set_sweep_start_position(ikw_p->get_pump_control_left(), Convert.ToByte(numericUpDown_SweepStartPosition.Value));
            ICyvoviaNet.set_sweep_start_position(ikw_p->get_pump_control_right(), Convert.ToByte(numericUpDown_SweepStartPosition.Value));
        }

        /// <summary>
        /// Plays a single tone through the left pump control, using the reflex tab's level,
        /// frequency and duration controls. The right handler passes the same three values inline.
        /// </summary>
        private unsafe void button_AdvModeReflexes_SingleTonePlayLeft_Click(object sender, EventArgs e)
        {
            double db_single_tone_level = (double)numericUpDown_AdvModeReflexes_SingleToneLevel.Value;
            double nFrequency = (double)numericUpDown_AdvModeReflexes_SingleToneFreq.Value;
            int duration_ms = (int)numericUpDown_AdvModeReflexes_SingleToneDuration.Value;

            ICyvoviaNet.nc2e_irvp_EarCup_mic_present_tone(ikw_p->get_pump_control_left(), db_single_tone_level, nFrequency, duration_ms);
        }
        
        private unsafe void button_AdvModeReflexes_SingleTonePlayRight_Click(System.Object sender, System.EventArgs e){
            ICyvoviaNet.nc2e_irvp_EarCup_mic_present_tone(ikw_p->get_pump_control_right(), (double)numericUpDown_AdvModeReflexes_SingleToneLevel.Value, (double)numericUpDown_AdvModeReflexes_SingleToneFreq.Value, (int)numericUpDown_AdvModeReflexes_SingleToneDuration.Value);
        }

        /// <summary>
        /// Reflex presentation is enabled on both sides at once through the audiometer rather than
        /// a pump control. The stop button ends it with a single audiometer call.
        /// </summary>
        private unsafe void button_AdvModeReflexes_StartReflexPresentationMode_Click(object sender, EventArgs e)
        {
            ICyvoviaNet.audiometer_reflex_state_enable(ikw_p->get_audiometer(), KwSide.Both);
        }

        private unsafe void button_AdvModeReflexes_StopReflexPresentationMode_Click(object sender, EventArgs e)
        {

            ICyvoviaNet.e2_audiometer_reflex_state_stop(ikw_p->get_audiometer());
        }

        private unsafe void button_AdvModeReflexes_StartAdmittanceTone_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds the level, with ties going to even, before it is narrowed to
            // short; for example, 70.5 becomes 70 and 71.5 becomes 72.
            short dbAdtTone = (short)Convert.ToInt32(numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Value);
            double frqAdt = Convert.ToDouble(numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Value);

            // Both setters run before the start call. Reordering them would start the reference
            // tone state before the new level and frequency are stored on ikw_p.
            ikw_p->audiometer_setReferenceToneTargetdB_SPL(dbAdtTone);
            ikw_p->audiometer_setReferenceToneHz(frqAdt);
            ICyvoviaNet.audiometer_reflex_state_reference_tone_start(ikw_p->get_audiometer());
        }

        private void button_AdvModeReflexes_StopAdmittanceTone_Click(object sender, EventArgs e)
        {
        }

        private unsafe void button_AdvModeReflexes_StimulusPlayLeft_Click(object sender, EventArgs e)
        {
            double db_level = (double)numericUpDown_AdvModeReflexes_StimulusLevel.Value;
            // 500 Hz is the starting value, and it stays in force when no frequency radio button
            // is checked.
            double nFrequency = 500;    //default
            // The duration is truncated to a whole number before it is multiplied by 1000, so 2.7
            // becomes 2000 rather than 2700.
            int stimulusduration = (int)numericUpDown_AdvModeReflexes_StimulusDuration.Value * 1000;
            if (radioButton_AdvModeReflexes_Stimulus500.Checked)
            {
                nFrequency = 500;
            }
            else if (radioButton_AdvModeReflexes_Stimulus1000.Checked)
            {
                nFrequency = 1000;
            }
            else if (radioButton_AdvModeReflexes_Stimulus2000.Checked)
            {
                nFrequency = 2000;
            }
            else if (radioButton_AdvModeReflexes_Stimulus4000.Checked)
            {
                nFrequency = 4000;
            }

            // Asks the left pump control for its output limit at the chosen frequency; the level
            // is then capped strictly below that limit.
            float dbMax = ICyvoviaNet.mic_getOutputLimitForTargetDbAt_frq(ikw_p->get_pump_control_left(), nFrequency);

            // A level at or above the limit is replaced by the limit minus 2 and written back to
            // the control as a truncated integer. For example, a limit of 100.5 and a request of
            // 105 sends 98.5 and shows 98. A level below the limit passes unchanged.
            if (db_level >= dbMax)
            {
                db_level = dbMax - 2;
                numericUpDown_AdvModeReflexes_StimulusLevel.Value = (int)db_level;
            }

            // The stimulus goes through the audiometer with the side given explicitly, while the
            // cap came from that side's pump control.
            ICyvoviaNet.audiometer_stimulus_reflex_state_present_stimulus_signal(ikw_p->get_audiometer(), db_level, nFrequency, stimulusduration, KwSide.Left);
        }

        /// <summary>
        /// Same steps as the left stimulus handler, except that the limit comes from the right pump
        /// control and the stimulus is sent as KwSide.Right.
        /// </summary>
        private unsafe void button_AdvModeReflexes_StimulusPlayRight_Click(object sender, EventArgs e)
        {
            double db_level = (double)numericUpDown_AdvModeReflexes_StimulusLevel.Value;
            double nFrequency = 500;    //default
            int stimulusduration = (int)numericUpDown_AdvModeReflexes_StimulusDuration.Value * 1000;

            if (radioButton_AdvModeReflexes_Stimulus500.Checked)
            {
                nFrequency = 500;
            }
            else if (radioButton_AdvModeReflexes_Stimulus1000.Checked)
            {
                nFrequency = 1000;
            }
            else if (radioButton_AdvModeReflexes_Stimulus2000.Checked)
            {
                nFrequency = 2000;
            }
            else if (radioButton_AdvModeReflexes_Stimulus4000.Checked)
            {
                nFrequency = 4000;
            }

            float dbMax = ICyvoviaNet.mic_getOutputLimitForTargetDbAt_frq(ikw_p->get_pump_control_right(), nFrequency);

            if (db_level >= dbMax)
            {
                db_level = dbMax - 2;
                numericUpDown_AdvModeReflexes_StimulusLevel.Value = (int)db_level;
            }

            ICyvoviaNet.audiometer_stimulus_reflex_state_present_stimulus_signal(ikw_p->get_audiometer(), db_level, nFrequency, stimulusduration, KwSide.Right);
        }

        /// <summary>
        /// Saves a CSV snapshot for each probe, right side first, then left.
        /// </summary>
        private unsafe void OnButtonClickCSV_Snapshot(object sender, EventArgs e)
        {
            ICyvoviaNet.saveProbeSnapshotToCSV(ikw_p->get_pump_control_right());
            ICyvoviaNet.saveProbeSnapshotToCSV(ikw_p->get_pump_control_left());
        }

        /// <summary>
        /// Recording starts on both sides together, right side first; the stop handler uses the
        /// same order.
        /// </summary>
        private unsafe void OnButtonStartRecordWav(object sender, EventArgs e)
        {
            ICyvoviaNet.mic_startRecordWav(ikw_p->get_pump_control_right());
            ICyvoviaNet.mic_startRecordWav(ikw_p->get_pump_control_left());
        }

        private unsafe void OnButtonStopRecord(object sender, EventArgs e)
        {
            ICyvoviaNet.mic_stopRecordWav(ikw_p->get_pump_control_right());
            ICyvoviaNet.mic_stopRecordWav(ikw_p->get_pump_control_left());
        }

        /// <summary>
        /// Runs the flat sweep calibration on the right pump control. OnButtonReflexCalLeft passes
        /// the left pump control to the same function.
        /// </summary>
        private unsafe void OnButtonClickReflexCal(object sender, EventArgs e)
        {
            ICyvoviaNet.mic_present_sweep_cal_flat_right_alt(ikw_p->get_pump_control_right());
        }

        private unsafe void OnReflexPhaseChanged(object sender, EventArgs e)
        {
            // The phase value goes straight to the right side's probe tone; no handler here sends
            // a phase to the left side.
            double nPhase = Convert.ToDouble(numericUpDownReflexPhase.Value);
            ICyvoviaNet.mic_change_probe_tone_phase_right(ikw_p->get_pump_control_right(), nPhase);
        }

        private void OnCheckedChangedStimulusCancellation(object sender, EventArgs e)
        {
        }

        private unsafe void OnButtonReflexCalLeft(object sender, EventArgs e)
        {
            ICyvoviaNet.mic_present_sweep_cal_flat_right_alt(ikw_p->get_pump_control_left());
        }

        /// <summary>
        /// All four gain and PWM controls route to UpdateControlParameters, so a change to any one
        /// of them resends every value.
        /// </summary>
        private void OnNumericUpDownKi(object sender, EventArgs e)
        {
            UpdateControlParameters();
        }
        private void OnNumericUpDownKp(object sender, EventArgs e)
        {
            UpdateControlParameters();

        }

        private void OnNumericUpDownKd(object sender, EventArgs e)
        {
            UpdateControlParameters();
        }

        private void OnNumericUpDownPWM(object sender, EventArgs e)
        {
            UpdateControlParameters();
        }

        /// <summary>
        /// Sends the PWM step size, then ki, kp and kd, each to the left and then the right pump
        /// control, so both sides receive identical settings.
        /// </summary>
        private unsafe void UpdateControlParameters()
        {
            // Convert.ToUInt16 rounds ties to even and throws OverflowException outside 0 to
            // 65535. That exception stops the gains below from being sent.
            ushort nPWM = Convert.ToUInt16(numericUpDownPWM.Value); //unsigned
            ICyvoviaNet.nc2_irvp_set_pwm_pressurization_step_size(ikw_p->get_pump_control_left(), nPWM);
            ICyvoviaNet.nc2_irvp_set_pwm_pressurization_step_size(ikw_p->get_pump_control_right(), nPWM);

            // The gains are signed, so negative values pass through. Convert.ToInt32 rounds the
            // decimal the same way as above.
            int nKi = Convert.ToInt32(numericUpDownMicro_ki.Value); //signed
            ICyvoviaNet.nc2_update_control_constant_ki(ikw_p->get_pump_control_left(), nKi);
            ICyvoviaNet.nc2_update_control_constant_ki(ikw_p->get_pump_control_right(), nKi);

            int nKp = Convert.ToInt32(numericUpDownMicro_kp.Value); //signed
            ICyvoviaNet.nc2_update_control_constant_kp(ikw_p->get_pump_control_left(), nKp);
            ICyvoviaNet.nc2_update_control_constant_kp(ikw_p->get_pump_control_right(), nKp);

            int nKd = Convert.ToInt32(num_up_dwn_uC_kd.Value); //signed
            ICyvoviaNet.nc2_update_control_constant_kd(ikw_p->get_pump_control_left(), nKd);
            ICyvoviaNet.nc2_update_control_constant_kd(ikw_p->get_pump_control_right(), nKd);
        }

        private unsafe void OnButtonClickedForceBlow(object sender, EventArgs e)
        {
            // 0xFFFF is ushort.MaxValue, the largest PWM value this parameter can carry.
            ushort pwm = 0xFFFF;
            // Any side other than Left, including an unset one, drives the right pump control. The
            // pump handlers above, by contrast, send nothing in that case.
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.irvp_forceblow(ikw_p->get_pump_control_left(), pwm);
            }
            else
            {
                ICyvoviaNet.irvp_forceblow(ikw_p->get_pump_control_right(), pwm);
            }
        }
        private unsafe void OnButtonClickedForceSuck(object sender, EventArgs e)
        {
            // Uses the same side rule and PWM value as force blow, but calls the force-suck
            // command instead.
            ushort pwm = 0xFFFF;
            if (UI_SIDE_SELECT == KwSide.Left)
            {
                ICyvoviaNet.nc2e_mcu_force_suck(ikw_p->get_pump_control_left(), pwm);
            }
            else
            {
                ICyvoviaNet.nc2e_mcu_force_suck(ikw_p->get_pump_control_right(), pwm);
            }
        }

        private unsafe void button_InvertGaugePressure_Click(object sender, EventArgs e)
        {
            // The gauge-pressure handlers read the radio buttons' Checked state rather than
            // UI_SIDE_SELECT. When neither button is checked, invert and uninvert send nothing.
            if (radioButton_SideSelectLeft.Checked)
            {
                ICyvoviaNet.invertGaugePressure_sign(ikw_p->get_pump_control_left());
            }
            else if (radioButton_SideSelectRight.Checked)
            {
                ICyvoviaNet.invertGaugePressure_sign(ikw_p->get_pump_control_right());
            }
        }

        private unsafe void button_UninvertGaugePressure_Click(object sender, EventArgs e)
        {
            if (radioButton_SideSelectLeft.Checked)
            {
                ICyvoviaNet.uninvertGaugePressure_sign(ikw_p->get_pump_control_left());
            }
            else if (radioButton_SideSelectRight.Checked)
            {
                ICyvoviaNet.uninvertGaugePressure_sign(ikw_p->get_pump_control_right());
            }
        }

        private unsafe void ButNullGaugePressureSensor(object sender, EventArgs e)
        {
            // The conditional sends to the left pump control only when the left radio button is
            // checked. Every other state, including none checked, nulls the right sensor.
            ICyvoviaNet.nullGaugePressureSensor(
                (radioButton_SideSelectLeft.Checked)
                    ? ikw_p->get_pump_control_left()
                    : ikw_p->get_pump_control_right()
            );
        }

        private unsafe void OnButtonLeftReInit(object sender, EventArgs e)
        {
            // Reinitialises serial communication for the left pump; the right button does the same
            // for the right pump.
            ICyvoviaNet.nc2e_mcu_pump_init_serial_com(ikw_p->get_pump_control_left());
        }

        private unsafe void OnButtonRightReInit(object sender, EventArgs e)
        {
            ICyvoviaNet.nc2e_mcu_pump_init_serial_com(ikw_p->get_pump_control_right());
        }

        private unsafe void ButStarRightSweepLoop(object sender, EventArgs e)
        {
            // Start and stop share one call: a second argument of true enables the loop and false
            // disables it. The checkbox flag is passed in both cases.
            ICyvoviaNet.nc2e_irvp_EarCup_looping_calibration_or_control_enable(
                ikw_p->get_pump_control_right(), true, checkBoxReEndPumpAtIntervals.Checked /*re-end pump every once in a while*/
            );
        }

        private unsafe void ButStartLeftSweepLoop(object sender, EventArgs e)
        {
            ICyvoviaNet.nc2e_irvp_EarCup_looping_calibration_or_control_enable(
                ikw_p->get_pump_control_left(), true, checkBoxReEndPumpAtIntervals.Checked /*re-end pump every once in a while*/
            );
        }

        private unsafe void ButStopRightSweepLoop(object sender, EventArgs e)
        {
            ICyvoviaNet.nc2e_irvp_EarCup_looping_calibration_or_control_enable(
                ikw_p->get_pump_control_right(), false, checkBoxReEndPumpAtIntervals.Checked /* re-end pump every once in a while*/
            );
        }

        private unsafe void ButStopLeftSweepLoop(object sender, EventArgs e)
        {
            ICyvoviaNet.nc2e_irvp_EarCup_looping_calibration_or_control_enable(
                ikw_p->get_pump_control_left(), false, checkBoxReEndPumpAtIntervals.Checked /* re-end pump every once in a while*/
            );
        }
        private unsafe void OnButCancel(object sender, EventArgs e)
        {
            // Sends a stop acknowledgement to both pump controls, left first, regardless of the
            // selected side.
            ICyvoviaNet.irvp_stop_ack(ikw_p->get_pump_control_left());
            ICyvoviaNet.irvp_stop_ack(ikw_p->get_pump_control_right());
        }

        private unsafe void OnPrateErrorMultiplier(object sender, EventArgs e)
        {
            // The multiplier is rounded to int and sent to the left pump control only.
            int pEM = Convert.ToInt32(num_up_dwn_prate_error_mult.Value);
            ICyvoviaNet.set_pEM(ikw_p->get_pump_control_left(), pEM);
        }

        /// <summary>
        /// Times and last readings of the micro-controller plots, per side (0 left, 1 right).
        /// </summary>
        private System.Diagnostics.Stopwatch m_plot_clock = System.Diagnostics.Stopwatch.StartNew();
        private double m_plot_last_t;
        private double[] m_plot_last_position = new double[2];
        private double[] m_plot_last_pressure = new double[2];
        private double[] m_plot_integral = new double[2];

        /// <summary>
        /// Points kept per series on the scrolling plots.
        /// </summary>
        private const int kPlotPoints = 300;

        private unsafe IKwEarCup* selectedCup()
        {
            return (IKwEarCup*)(UI_SIDE_SELECT == KwSide.Right ? ikw_p->get_pump_control_right() : ikw_p->get_pump_control_left());
        }

        private static void addScrollingPoint(Series series, double x, double y)
        {
            series.Points.AddXY(x, y);
            while (series.Points.Count > kPlotPoints)
            {
                series.Points.RemoveAt(0);
            }
        }

        /// <summary>
        /// Sensor readings, pump position, valve and pump state of the selected side.
        /// </summary>
        private unsafe void updateAdvancedModeUI_Status()
        {
            IKwEarCup* cup = selectedCup();
            cup->Update();
            label_SensorMeasurements_GaugePressure.Text = "Gauge: " + cup->GaugeReading().ToString("0.0") + " daPa";
            label_SensorMeasurements_Temp.Text = "Temperature: " + cup->Temperature.ToString("0.0") + " degC";
            label_SensorMeasurements_BarometricPressure.Text = "Barometric: " + cup->Ambient.ToString("0.0") + " kPa";
            trackBar_PumpCurrentPos.Value = Math.Max(trackBar_PumpCurrentPos.Minimum, Math.Min(trackBar_PumpCurrentPos.Maximum, cup->PositionFromHome));
            radioButton_ValveStateOpen.Checked = cup->ValveOpen != 0;
            radioButton_ValveStateClosed.Checked = cup->ValveOpen == 0;
            checkBox_PumpConnected.Checked = cup->Connected != 0;
            checkBox_PumpReady.Checked = cup->Connected != 0 && !cup->MotorBusy;
            checkBox_PumpBusy.Checked = cup->MotorBusy;
            checkBox_PumpFault.Checked = cup->Connected == 0;
            checkBox_PumpReadyForSweep.Checked = Module1.tbx(cup);
            checkBoxOpticalGapClosed.Checked = cup->ValveOpen == 0;
        }

        /// <summary>
        /// Gauge pressure, pump position and admittance of both sides over time, and the spectrum
        /// of what each probe plays (the probe tone and any tone presented).
        /// </summary>
        private unsafe void updateAdvancedModeUI_Graphs()
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            IKwEarCup*[] cups = { (IKwEarCup*)ikw_p->get_pump_control_left(), (IKwEarCup*)ikw_p->get_pump_control_right() };
            string[] names = { "Left", "Right" };
            for (int i = 0; i < 2; i++)
            {
                IKwEarCup* cup = cups[i];
                cup->Update();
                addScrollingPoint(chart_GaugePressure.Series[names[i]], t, cup->GaugeReading());
                addScrollingPoint(chart_PumpPos.Series[names[i]], t, cup->PositionFromHome);
                addScrollingPoint(chart_Admittance.Series[names[i]], t, cup->Admittance());
                addScrollingPoint(chart_FFTmagnitude_admittanceTone.Series[names[i]], t, cup->Admittance() / 6.0);
                Series spectrum = chart_FFT.Series[names[i]];
                spectrum.Points.Clear();
                spectrum.Points.AddXY(226.0, cup->Admittance() / 6.0);
                if (cup->ToneLeft > 0)
                {
                    spectrum.Points.AddXY(cup->ToneHz < 0 ? 2000.0 : cup->ToneHz, cup->TonedB / 120.0);
                }
            }
        }

        private unsafe void updateAdvancedModeUI_Voltages()
        {
            updateVoltages((IKwEarCup*)ikw_p->get_pump_control_left(), label_VoltagesLeft_Vbus, label_VoltagesLeft_Vdd, label_VoltagesLeft_Vboost, chart_VoltagesLeft);
            updateVoltages((IKwEarCup*)ikw_p->get_pump_control_right(), label_VoltagesRight_Vbus, label_VoltagesRight_Vdd, label_VoltagesRight_Vboost, chart_VoltagesRight);
        }

        private unsafe void updateVoltages(IKwEarCup* cup, Label vbus, Label vdd, Label vboost, Chart chart)
        {
            double t = m_plot_clock.Elapsed.TotalSeconds;
            double[] volts = { cup->Voltage(0), cup->Voltage(1), cup->Voltage(2) };
            vbus.Text = "Vbus: " + volts[0].ToString("0.00") + " V";
            vdd.Text = "Vdd: " + volts[1].ToString("0.00") + " V";
            vboost.Text = "Vboost: " + volts[2].ToString("0.00") + " V";
            if (plotsActive)
            {
                addScrollingPoint(chart.Series["Vbus"], t, volts[0]);
                addScrollingPoint(chart.Series["Vdd"], t, volts[1]);
                addScrollingPoint(chart.Series["Vboost"], t, volts[2]);
            }
        }

        private unsafe void updateAdvancedModeUI_Micro()
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            addScrollingPoint(chartMicro_PumpPosition.Series["Left"], t, ikw_p->left_cup.p->PositionFromHome);
            addScrollingPoint(chartMicro_PumpPosition.Series["Right"], t, ikw_p->right_cup.p->PositionFromHome);
        }

        /// <summary>
        /// Admittance of both probes over time: a stimulus that reaches the ear's reflex threshold
        /// shows as a dip.
        /// </summary>
        private unsafe void updateAdvancedModeUI_Reflexes()
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            addScrollingPoint(chartAdvModeReflexesAdmittance.Series["Left"], t, ikw_p->left_cup.p->AdmittanceWithReflex());
            addScrollingPoint(chartAdvModeReflexesAdmittance.Series["Right"], t, ikw_p->right_cup.p->AdmittanceWithReflex());
        }

        /// <summary>
        /// Each plot below adds one point per side at the time of the call; the rates and the
        /// integral come from the change since the previous call, which plotActualPressure_new,
        /// the last of the five, records.
        /// </summary>
        private unsafe void plotPWM_new(ICyvoVia* ikw)
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            double dt = Math.Max(t - m_plot_last_t, 1e-3);
            // Drive as a percentage of the pump's full speed.
            addScrollingPoint(chartMicro_PWM.Series["Left"], t, 100.0 * (ikw->left_cup.p->Position - m_plot_last_position[0]) / dt / IKwEarCup.StepsPerSecond);
            addScrollingPoint(chartMicro_PWM.Series["Right"], t, 100.0 * (ikw->right_cup.p->Position - m_plot_last_position[1]) / dt / IKwEarCup.StepsPerSecond);
        }

        private unsafe void plotIntegral_new(ICyvoVia* ikw)
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            double dt = Math.Max(t - m_plot_last_t, 1e-3);
            IKwEarCup*[] cups = { ikw->left_cup.p, ikw->right_cup.p };
            for (int i = 0; i < 2; i++)
            {
                // The error only builds up while the pump controls the pressure.
                bool controlling = cups[i]->Motion == IKwEarCup.MotionPressurise || cups[i]->Motion == IKwEarCup.MotionSweep;
                m_plot_integral[i] = controlling ? m_plot_integral[i] + (cups[i]->SetPoint - cups[i]->Pressure) * dt : 0;
            }
            addScrollingPoint(chartMicro_Integral.Series["Left"], t, m_plot_integral[0]);
            addScrollingPoint(chartMicro_Integral.Series["Right"], t, m_plot_integral[1]);
        }

        private unsafe void plotPressureRate_new(ICyvoVia* ikw)
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            double dt = Math.Max(t - m_plot_last_t, 1e-3);
            addScrollingPoint(chartMicro_PressureRate.Series["Left"], t, (ikw->left_cup.p->Pressure - m_plot_last_pressure[0]) / dt);
            addScrollingPoint(chartMicro_PressureRate.Series["Right"], t, (ikw->right_cup.p->Pressure - m_plot_last_pressure[1]) / dt);
        }

        private unsafe void plotControlTargetCheck_new(ICyvoVia* ikw)
        {
            if (!plotsActive)
            {
                return;
            }
            double t = m_plot_clock.Elapsed.TotalSeconds;
            IKwEarCup* cup = selectedCup();
            addScrollingPoint(chartMicroControlTargetCheck.Series["Target"], t, cup->SetPoint);
            addScrollingPoint(chartMicroControlTargetCheck.Series["Left"], t, ikw->left_cup.p->Pressure);
            addScrollingPoint(chartMicroControlTargetCheck.Series["Right"], t, ikw->right_cup.p->Pressure);
        }

        private unsafe void plotActualPressure_new(ICyvoVia* ikw)
        {
            double t = m_plot_clock.Elapsed.TotalSeconds;
            if (plotsActive)
            {
                addScrollingPoint(chartMicro_GaugePressure.Series["Left"], t, ikw->left_cup.p->GaugeReading());
                addScrollingPoint(chartMicro_GaugePressure.Series["Right"], t, ikw->right_cup.p->GaugeReading());
            }
            m_plot_last_t = t;
            m_plot_last_position[0] = ikw->left_cup.p->Position;
            m_plot_last_position[1] = ikw->right_cup.p->Position;
            m_plot_last_pressure[0] = ikw->left_cup.p->Pressure;
            m_plot_last_pressure[1] = ikw->right_cup.p->Pressure;
        }

        /// <summary>
        /// Checks the probe in the cavity chosen on the tympanometer group (0.5, 2.0 or 5.0 cm3).
        /// </summary>
        private int selectedCavity()
        {
            if (radioButton_Tympanometer_CavityVolumeB.Checked)
            {
                return 1;
            }
            if (radioButton_Tympanometer_CavityVolumeC.Checked)
            {
                return 2;
            }
            return 0;
        }

        private unsafe void button_CalibrateLeft_Click(object sender, EventArgs e)
        {
            ((IKwEarCup*)ikw_p->get_pump_control_left())->StartCheck(selectedCavity());
        }

        private unsafe void button_CalibrateRight_Click(object sender, EventArgs e)
        {
            ((IKwEarCup*)ikw_p->get_pump_control_right())->StartCheck(selectedCavity());
        }
    }
}
