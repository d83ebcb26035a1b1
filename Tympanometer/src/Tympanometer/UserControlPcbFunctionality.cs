/*
 * Declares the fields of a partial UserControl: its layout panels, buttons, numeric inputs, check
 * and radio boxes, track bars, text boxes, charts and a timer, plus a raw pointer to an unmanaged
 * UC_PcbFunctionality object. The class is marked unsafe because a pointer-typed field is only
 * allowed in an unsafe context, so the project must build with unsafe code enabled.
 * cleanupResources releases both kinds of resource in a fixed order: first the managed component
 * container, then the unmanaged object through Module1.UC_PcbFunctionality_Object_Destroy. After
 * that it clears the pointer, so a repeated call finds it null and does not destroy the same
 * object again.
 */
using System.Windows.Forms;

namespace Tympanometer {
    public unsafe partial class UserControlPcbFunctionality : UserControl {

        /// <summary>
        /// TableLayoutPanel fields arrange their child controls in a grid of rows and columns. The
        /// fields below are grouped by name into audio, tympanometry, motor, environmental sensor,
        /// valve, pressure sensor, gap sensor, USB and LED sections.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Audio_TympMic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AudioControls;
        private System.Windows.Forms.GroupBox groupBox_Speaker_Presets;
        private System.Windows.Forms.Button button_PresetAudio_2;
        private System.Windows.Forms.Button button_PresetAudio_3;
        private System.Windows.Forms.Button button_PresetAudio_4;
        private System.Windows.Forms.Button button_PresetAudio_1;
        private System.Windows.Forms.GroupBox groupBox_Speaker_Manual;
        /// <summary>
        /// Most per-ear controls come as a _Left and _Right pair, with a Both or Bone variant where
        /// they play sound. Shared motor commands such as Home, Centre and Max have a single copy.
        /// </summary>
        private System.Windows.Forms.Button button_PlayAudio_Right;
        private System.Windows.Forms.Button button_PlayAudio_Both;
        private System.Windows.Forms.Button button_PlayAudio_Left;
        /// <summary>
        /// NumericUpDown.Value is a decimal that is kept within the control's Minimum and Maximum,
        /// so these inputs can only hold values in whatever range those properties set. The value
        /// needs an explicit cast before it can be used as an int or double.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_ManualAudio_Frequency;
        private System.Windows.Forms.Label label_ManualAudio_Frequency;
        private System.Windows.Forms.NumericUpDown numericUpDown_ManualAudio_LevelDB;
        private System.Windows.Forms.NumericUpDown numericUpDown_ManualAudio_DurationMs;
        private System.Windows.Forms.Label label_ManualAudio_DurationMs;
        private System.Windows.Forms.Label label_ManualAudio_LevelDB;
        private System.Windows.Forms.GroupBox groupBox_Tympanometry;
        private System.Windows.Forms.Button button_Tymp_Right;
        private System.Windows.Forms.Button button_Tymp_Both;
        private System.Windows.Forms.Button button_Tymp_Left;
        private System.Windows.Forms.Button button_Calibrate_Right;
        private System.Windows.Forms.Button button_Calibrate_Both;
        private System.Windows.Forms.Button button_Calibrate_Left;
        /// <summary>
        /// RadioButtons that share one parent container and keep the default AutoCheck uncheck each
        /// other, so at most one of these three can be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Tympanometer_CavityVolumeC;
        private System.Windows.Forms.RadioButton radioButton_Tympanometer_CavityVolumeB;
        private System.Windows.Forms.RadioButton radioButton_Tympanometer_CavityVolumeA;
        private System.Windows.Forms.Label label_TympMic;
        /// <summary>
        /// Chart controls from System.Windows.Forms.DataVisualization keep their data in
        /// Series.Points. That collection grows with every added point unless points are removed,
        /// so redraw cost rises with the number of points kept.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_FFTphase_admittanceTone;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_RawAudio_TympMic;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_FFTmagnitude_admittanceTone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Tymp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Motor;
        private System.Windows.Forms.Label label_Motor;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_PumpPosition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EnvironmentalSensor;
        private System.Windows.Forms.Label label_EnvironmentalSensor;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Humidity;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_BarometricPressure;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Temperature;
        /// <summary>
        /// Readings in these text boxes are plain strings, so getting a number back out of them
        /// means parsing the text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_EnvironmentalSensor_BarometricPressure_Left;
        private System.Windows.Forms.TextBox textBox_EnvironmentalSensor_Temperature_Left;
        private System.Windows.Forms.TextBox textBox_EnvironmentalSensor_Humidity_Left;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Valve;
        private System.Windows.Forms.Label label_Valve;
        private System.Windows.Forms.Button button_ValveOpen;
        private System.Windows.Forms.RadioButton radioButton_ValveOpen_Left;
        private System.Windows.Forms.RadioButton radioButton_ValveClosed_Left;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PressureSensor;
        private System.Windows.Forms.Label label_PressureSensor;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_GaugePressure;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_GapSensor;
        private System.Windows.Forms.CheckBox checkBox_OpticalGapClosed_Left;
        private System.Windows.Forms.Label label_GapSensor;
        private System.Windows.Forms.Panel panel_ValveStatus_Left;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread through the message loop, so its
        /// handler can update the controls here directly. Interval is in milliseconds, and a
        /// long-running handler delays both later ticks and user input.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EnvironmentalSensor_BarometricPressure;
        private System.Windows.Forms.TextBox textBox_EnvironmentalSensor_BarometricPressure_Right;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EnvironmentalSensor_Temperature;
        private System.Windows.Forms.TextBox textBox_EnvironmentalSensor_Temperature_Right;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EnvironmentalSensor_Humidity;
        private System.Windows.Forms.TextBox textBox_EnvironmentalSensor_Humidity_Right;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PressureSensor_Textboxes;
        private System.Windows.Forms.TextBox textBox_PressureSensor_Right;
        private System.Windows.Forms.TextBox textBox_PressureSensor_Left;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_GapSensor_Tickboxes;
        private System.Windows.Forms.CheckBox checkBox_OpticalGapClosed_Right;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_ValveStatus_Right;
        private System.Windows.Forms.RadioButton radioButton_ValveOpen_Right;
        private System.Windows.Forms.RadioButton radioButton_ValveClosed_Right;
        private System.Windows.Forms.Panel panel_ValveCommands;
        private System.Windows.Forms.Button button_ValveClose;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_RawAudio_Speaker;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Admittance;
        private System.Windows.Forms.Button button_PlayBone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Motor_CommandsAndStatus;
        private System.Windows.Forms.Panel panel_Motor_Left;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpReady_Left;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpFaulty_Left;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpBusy_Left;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpReadyForSweep_Left;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpConnected_Left;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label_Motor_Current_Left;
        /// <summary>
        /// TrackBar.Value is an int that must lie between Minimum and Maximum, and setting it
        /// outside that range throws ArgumentOutOfRangeException. For example, with Maximum at 100,
        /// writing 120 to a current or desired position bar throws unless the value is clamped
        /// first.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_Motor_CurrentPos_Left;
        private System.Windows.Forms.Label label_Motor_Desired_Left;
        private System.Windows.Forms.TrackBar trackBar_Motor_DesiredPos_Left;
        private System.Windows.Forms.Button button_ForceBlow_Left;
        private System.Windows.Forms.Button button_ForceSuck_Left;
        private System.Windows.Forms.Button button_Motor_MoveToDesired_Left;
        private System.Windows.Forms.Button button_Motor_Max;
        private System.Windows.Forms.Button button_Motor_Centre;
        private System.Windows.Forms.Button button_Motor_Home;
        private System.Windows.Forms.Button button_Motor_FindHomeOnly;
        private System.Windows.Forms.Label label_Motor_CurrentValue_Left;
        private System.Windows.Forms.Label label_Motor_DesiredValue_Left;
        private System.Windows.Forms.Button button_Motor_FindEndOnly;
        private System.Windows.Forms.Button button_Motor_FindEnd;
        private System.Windows.Forms.Button button_Motor_FindHome;
        private System.Windows.Forms.Panel panel_Motor_Right;
        private System.Windows.Forms.Label label_Motor_CurrentValue_Right;
        private System.Windows.Forms.Label label_Motor_DesiredValue_Right;
        private System.Windows.Forms.Label label_Motor_Current_Right;
        private System.Windows.Forms.TrackBar trackBar_Motor_CurrentPos_Right;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpReady_Right;
        private System.Windows.Forms.Button button_ForceBlow_Right;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpFaulty_Right;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpBusy_Right;
        private System.Windows.Forms.Label label_Motor_Desired_Right;
        private System.Windows.Forms.Button button_ForceSuck_Right;
        private System.Windows.Forms.TrackBar trackBar_Motor_DesiredPos_Right;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpReadyForSweep_Right;
        private System.Windows.Forms.CheckBox checkBox_Motor_PumpConnected_Right;
        private System.Windows.Forms.Button button_Motor_MoveToDesired_Right;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_ControlLeft_SN;
        private System.Windows.Forms.Label label_CodecLeft_SN;
        private System.Windows.Forms.Label label_ControlLeft;
        private System.Windows.Forms.Label label_CodecLeft;
        private System.Windows.Forms.Label label_ControlRight_SN;
        private System.Windows.Forms.Label label_CodecRight_SN;
        private System.Windows.Forms.Label label_ControlRight;
        private System.Windows.Forms.Label label_CodecRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_USB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_SpeakerAndTympControls;
        private System.Windows.Forms.Label label_SpeakerTympAndLedControls;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AmbientNoiseMic;
        private System.Windows.Forms.Label label_AmbientNoiseMic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_resetLedColours;
        private System.Windows.Forms.Button button_setLedsToWhite;
        private System.Windows.Forms.GroupBox LEDs;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_FFT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_RawAudio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AdmittanceTone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox_SpeechAndWavFiles;
        private System.Windows.Forms.Button button_SpeechAndWavFiles_PlayLeft;
        private System.Windows.Forms.Button button_SpeechAndWavFiles_PlayBoth;
        private System.Windows.Forms.Button button_SpeechAndWavFiles_PlayRight;
        private System.Windows.Forms.Button button_SpeechAndWavFiles_PlayBone;
        private System.Windows.Forms.Label label_SpeechAndWavFiles_dBHL;
        /// <summary>
        /// Like the manual audio inputs, this holds a decimal clamped to its own Minimum and
        /// Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_SpeechAndWavFiles_dBHL;
        private System.Windows.Forms.Label label_SpeechAndWavFiles_LoadedFile;
        private System.Windows.Forms.Button button_SpeechAndWavFiles_LoadFile;
        /// <summary>
        /// Holds components that were added to it. Disposing it disposes each of them, which is why
        /// cleanupResources handles it first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A pointer field starts out null. cleanupResources treats null as meaning there is
        /// nothing to destroy. The garbage collector does not track what this points at, so that
        /// object stays alive until it is destroyed through this field.
        /// </summary>
        private UC_PcbFunctionality* mp; // pointer asigned to unmanaged object

        /// <summary>
        /// Both steps run in order with no try/finally, so if components.Dispose throws, the
        /// unmanaged destroy call below does not run. Each step checks for null first, so the
        /// method also works when either resource was never set.
        /// </summary>
        private void cleanupResources() {
            // Clean up the designer components
            if (components != null) {
                components.Dispose();
            }

            // Clean up the unmanaged object
            if (this.mp != null) {
                Module1.UC_PcbFunctionality_Object_Destroy(this.mp);
                // Clearing the field straight after the destroy call stops this class from passing
                // the same address to destroy again, and from using it afterwards.
                this.mp = null;
            }
        }
    }
}
