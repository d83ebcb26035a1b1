/*
 * Windows Forms page that hosts the advanced engineering tabs and connects them to a native device
 * object held as a raw pointer. The constructor builds the designer controls, embeds a
 * firmware-command control into its tab, and writes the current side selection into the shared
 * Module1.dns. The host drives the page through the UserControlBase members: UC_UpdateUI passes
 * refreshes on to updateAdvancedModeUI, UC_PageSelected copies two values from the native object
 * into the audiometer inputs and makes calls on sub-objects at byte offsets 64 and 72, and
 * UC_PageDeselected makes its own calls on those same offsets and on offset 80. The pointer passed
 * to the constructor is shared by this page, the embedded firmware control and every Module1 call.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
	public unsafe partial class UC_AdvMode : UserControl, UserControlBase
	{
		/// <summary>
		/// Set to true by the constructor before anything else runs; protected, so derived classes
		/// can read or change it.
		/// </summary>
		protected bool plotsActive;

		/// <summary>
		/// Designer-built tab set; the firmware tab's content is not declared here but added at run
		/// time by the constructor.
		/// </summary>
		private TabControl tabControl_AdvancedMode;

		private TabPage tabPage_Status;

		private TableLayoutPanel tableLayoutPanel_AdvancedModePageGrid_Status;

		private GroupBox groupBox_DeviceInformation;

		private GroupBox groupBox_DeviceInformation_Right;

		private Label label_DeviceInformation_Right_CodecSN;

		private Label label_DeviceInformation_Right_ControlSN;

		private Label label_DeviceInformation_Right_CodecConnectionStatus;

		private Label label_DeviceInformation_Right_ControlConnectionStatus;

		private GroupBox groupBox_DeviceInformation_Left;

		private Label label_DeviceInformation_Left_CodecSN;

		private Label label_DeviceInformation_Left_ControlSN;

		private Label label_DeviceInformation_Left_CodecConnectionStatus;

		private Label label_DeviceInformation_Left_ControlConnectionStatus;

		private GroupBox groupBox_PumpControl;

		private Button button2;

		private Button button1;

		private GroupBox groupBox_GaugePressureButtons;

		private Button buttonNullGaugePressure;

		private Button button_InvertGaugePressure;

		private Button button_UninvertGaugePressure;

		private CheckBox checkBoxOpticalGapClosed;

		private Button buttonForceSuck;

		private Button buttonForceBlow;

		private NumericUpDown numericUpDown_SweepStartPosition;

		private Label label_SweepStartPosition;

		private GroupBox groupBox_AttenuatorState;

		private Label label_AttenuatorState_Value;

		private RadioButton radioButton_AttenuatorState_Off;

		private RadioButton radioButton_AttenuatorState_On;

		private GroupBox groupBox_PGA;

		private Label label_PGA_RightGainValue;

		private Label label_PGA_LeftGainValue;

		private GroupBox groupBox_PumpPosition;

		private Button button_PumpStop;

		private Label label_PumpMaxPosition;

		private Label label_PumpDesiredPos;

		private Label label_PumpCurrentPos;

		private Button button_PumpMoveCenter;

		private Button button_PumpMoveEnd;

		private Button button_PumpMoveHome;

		private TrackBar trackBar_PumpDesiredPos;

		private TrackBar trackBar_PumpCurrentPos;

		private Button button_PumpMoveToDesiredPos;

		private GroupBox groupBox_SensorMeasurements;

		private Label label_SensorMeasurements_BarometricPressure;

		private Label label_SensorMeasurements_GaugePressure;

		private Label label_SensorMeasurements_Temp;

		private GroupBox groupBox_ValveState;

		private RadioButton radioButton_ValveStateOpen;

		private RadioButton radioButton_ValveStateClosed;

		private GroupBox groupBox_PumpState;

		private CheckBox checkBox_NeedsClockSync;

		private CheckBox checkBox_PumpReady;

		private CheckBox checkBox_PumpFault;

		private CheckBox checkBox_PumpBusy;

		private CheckBox checkBox_PumpReadyForSweep;

		private CheckBox checkBox_PumpConnected;

		private GroupBox groupBox_SideSelect;

		private RadioButton radioButton_SideSelectLeft;

		private RadioButton radioButton_SideSelectRight;

		private Button button_PumpOn;

		private Button button_PumpOff;

		private Button button_ValveOpen;

		private Button button_ValveClose;

		private TabPage tabPage_Graphs;

		private TableLayoutPanel tableLayoutPanel_AdvancedModePageGrid_Graphs;

		private Panel panel_AdvancedMode_Graphs_Controls;

		private GroupBox groupBox_Microphones;

		private Button button4;

		private Button button3;

		private GroupBox groupBox_Audiometer;

		/// <summary>
		/// Overwritten from the native object every time UC_PageSelected runs, so a value typed
		/// here does not survive leaving and reopening the page.
		/// </summary>
		private NumericUpDown numericUpDown_Audiometer_Frequency;

		private Label label_Audiometer_Frequency;

		/// <summary>
		/// Also refreshed from the native object on page selection, in the same way as the
		/// frequency input.
		/// </summary>
		private NumericUpDown numericUpDown_Audiometer_LevelDB;

		private NumericUpDown numericUpDown_Audiometer_DurationMs;

		private Label label_Audiometer_DurationMs;

		private Label label_Audiometer_LevelDB;

		private GroupBox groupBox_Tympanometer;

		private RadioButton radioButton_Tympanometer_CavityVolumeC;

		private Button button_Tympanometer_SweepLeft;

		private Button button_Tympanometer_CalibrateRight;

		private Button button_Tympanometer_SweepRight;

		private RadioButton radioButton_Tympanometer_CavityVolumeB;

		private Button button_Tympanometer_CalibrateLeft;

		private RadioButton radioButton_Tympanometer_CavityVolumeA;

		private Panel panel_PlayPauseButtons;

		private Button button_Pause;

		private Button button_Play;

		private Panel panel_LinearLogFFTButtons;

		private Button button_LinearPlot;

		private Button button_LogPlot;

		private Chart chart_RawAudio;

		private Chart chart_FilteredAudio;

		private Panel panel_CalibrationConstants;

		private TableLayoutPanel tableLayoutPanel_AdvancedMode_CalibrationData;

		private Label label_AdvancedMode_AdditionalVolume_1000Hz;

		private Label label_AdvancedMode_CalibrationConstant_1000Hz;

		private Label label_AdvancedMode_CalibrationConstant_226Hz;

		private Label label_AdvancedMode_CalibrationData_Left;

		private Label label_AdvancedMode_CalibrationData_Right;

		private Label label_AdvancedMode_AdditionalVolume_226Hz;

		private Label label_AdvancedMode_CalibrationConstant_226Hz_Left;

		private Label label_AdvancedMode_CalibrationConstant_226Hz_Right;

		private Label label_AdvancedMode_CalibrationConstant_1000Hz_Left;

		private Label label_AdvancedMode_CalibrationConstant_1000Hz_Right;

		private Label label_AdvancedMode_AdditionalVolume_226Hz_Left;

		private Label label_AdvancedMode_AdditionalVolume_226Hz_Right;

		private Label label_AdvancedMode_AdditionalVolume_1000Hz_Left;

		private Label label_AdvancedMode_AdditionalVolume_1000Hz_Right;

		private Chart chart_GaugePressure;

		private Chart chart_PumpPos;

		private Chart chart_FFTmagnitude_admittanceTone;

		private Chart chart_Admittance;

		private Chart chart_Volume;

		private Chart chart_FFT;

		private Chart chart_FFTphase_admittanceTone;

		private Panel panel_AdvancedMode_TempAndBaro;

		private Label label_AdvancedMode_AdmPerVol_RightValue;

		private Label label_AdvancedMode_StoredBaro_RightValue;

		private Label label_AdvancedMode_StoredTemp_RightValue;

		private Label label_AdvancedMode_AdmPerVol_Right;

		private Label label_AdvancedMode_TempAndBaro_Right;

		private Label label_AdvancedMode_StoredBaro_Right;

		private Label label_AdvancedMode_StoredTemp_Right;

		private Label label_AdvancedMode_AdmPerVol_LeftValue;

		private Label label_AdvancedMode_StoredBaro_LeftValue;

		private Label label_AdvancedMode_StoredTemp_LeftValue;

		private Label label_AdvancedMode_AdmPerVol_Left;

		private Label label_AdvancedMode_TempAndBaro_Left;

		private Label label_AdvancedMode_StoredBaro_Left;

		private Label label_AdvancedMode_StoredTemp_Left;

		private TabPage tabPage_Reflexes;

		private TableLayoutPanel tableLayoutPanel_AdvModeReflexes;

		private Chart chartAdvModeReflexesAdmittance;

		private Chart chart_AdvModeReflexes_FFT;

		private Chart chart_AdvModeReflexes_AdmittanceToneMagnitude;

		private Chart chart_AdvModeReflexes_RawAudio;

		private Panel panel2;

		private Button buttonReflexCalLeft;

		private TextBox textBoxAdmittancePhaseComp;

		private Label label25;

		private CheckBox checkBoxApplyStimulusCancellation;

		private Label label24;

		private NumericUpDown numericUpDownReflexPhase;

		private Button buttonCalibrateReflex;

		private CheckBox checkBoxUpdateAdmMeasurement;

		private Button buttonStopRecordWav;

		private Button buttonStartRecordWav;

		private TextBox textBoxAdmittanceMagnitude;

		private TextBox textBoxAdmittancePhaseRaw;

		private Label label23;

		private Label label22;

		private Button buttonCSV_Snapshot;

		private GroupBox groupBox_AdvModeReflexes_Stimulus;

		private Button button_AdvModeReflexes_StimulusPlayLeft;

		private Button button_AdvModeReflexes_StimulusPlayRight;

		private Panel panel_AdvModeReflexes_StimulusLevelAndDuration;

		private NumericUpDown numericUpDown_AdvModeReflexes_StimulusLevel;

		private Label label_AdvModeReflexes_StimulusLevel;

		private Label label_AdvModeReflexes_StimulusDuration;

		private NumericUpDown numericUpDown_AdvModeReflexes_StimulusDuration;

		private Panel panel_AdvModeReflexes_StimulusFrequencies;

		private Label label_AdvModeReflexes_StimulusHz;

		private RadioButton radioButton_AdvModeReflexes_Stimulus500;

		private RadioButton radioButton_AdvModeReflexes_Stimulus4000;

		private RadioButton radioButton_AdvModeReflexes_Stimulus1000;

		private RadioButton radioButton_AdvModeReflexes_Stimulus2000;

		private GroupBox groupBox_AdvModeReflexes_AdmittanceTone;

		private Button button_AdvModeReflexes_StopAdmittanceTone;

		private Button button_AdvModeReflexes_StartAdmittanceTone;

		private NumericUpDown numericUpDown_AdvModeReflexes_AdmittanceToneFreq;

		private Label label_AdvModeReflexes_AdmittanceToneLevel;

		private NumericUpDown numericUpDown_AdvModeReflexes_AdmittanceToneLevel;

		private Label label_AdvModeReflexes_AdmittanceToneFreq;

		private Label label_AdvModeReflexes_TwoTones;

		private GroupBox groupBox_AdvModeReflexes_ReflexPresentationMode;

		private Button button_AdvModeReflexes_StopReflexPresentationMode;

		private Button button_AdvModeReflexes_StartReflexPresentationMode;

		private Button button_AdvModeReflexes_SingleTonePlayLeft;

		private Button button_AdvModeReflexes_SingleTonePlayRight;

		private Label label_AdvModeReflexes_SingleTones;

		private NumericUpDown numericUpDown_AdvModeReflexes_SingleToneFreq;

		private Label label_AdvModeReflexes_SingleToneFreq;

		private NumericUpDown numericUpDown_AdvModeReflexes_SingleToneLevel;

		private NumericUpDown numericUpDown_AdvModeReflexes_SingleToneDuration;

		private Label label_AdvModeReflexes_SingleToneDuration;

		private Label label_AdvModeReflexes_SingleToneLevel;

		private TabPage tabPage_Voltages;

		private TableLayoutPanel tableLayoutPanel_AdvancedModePageGrid_Voltages;

		private Chart chart_VoltagesRight;

		private Chart chart_VoltagesLeft;

		private GroupBox groupBox_VoltagesLeft;

		private Label label_VoltagesLeft_Vbus;

		private Label label_VoltagesLeft_Vdd;

		private Label label_VoltagesLeft_Vboost;

		private GroupBox groupBox_VoltagesRight;

		private Label label_VoltagesRight_Vbus;

		private Label label_VoltagesRight_Vdd;

		private Label label_VoltagesRight_Vboost;

		private TabPage tabPageMicro;

		private TableLayoutPanel tableLayoutPanel_AdvancedModePageGrid_MicroController;

		private Chart chartMicroControlTargetCheck;

		private Chart chartMicro_PressureRate;

		private Chart chartMicro_Integral;

		private Chart chartMicro_PWM;

		private Chart chartMicro_PumpPosition;

		private Chart chartMicro_GaugePressure;

		private Button buttonMicro_Pause;

		private Button buttonMicro_Play;

		private Button buttonMicro_TympLeft;

		private Button buttonMicro_TympRight;

		private NumericUpDown numericUpDownMicro_ki;

		private NumericUpDown numericUpDownMicro_kp;

		private Label labelMicro_ki;

		private Label labelMicro_kp;

		private NumericUpDown numericUpDownPWM;

		private NumericUpDown numericUpDownPressureSetPoint;

		private Label labelPressureSetPoint;

		private TabPage tabPageLED;

		private NumericUpDown numericUpDownBlue;

		private NumericUpDown numericUpDownGreen;

		private NumericUpDown numericUpDownRed;

		private Label label4;

		private Label label3;

		private Label label2;

		private TabPage tabPageLoopTymps;

		private CheckBox checkBoxReEndPumpAtIntervals;

		private Label label_LoopCountRight;

		private Label label_LoopCountLeft;

		private Button button_Tymp_StopLoopSweepLeft;

		private Button button_Tymp_StopLoopSweepRight;

		private Button button_Tymp_StopLoopSweepBoth;

		private Button button_Tymp_LoopSweepLeft;

		private Button button_Tymp_LoopSweepRight;

		private Button button_Tymp_LoopSweepBoth;

		private TabPage tabPageFirmware;

		private Panel panel1;

		private NumericUpDown num_up_dwn_uC_kd;

		private Label label5;

		private Label label1;

		private Button button5;

		private Label label6;

		private NumericUpDown num_up_dwn_prate_error_mult;

		private Button button_PumpRecoveryRoutine;

		private Label label_PumpRecoveryRoutineStatus;

		/// <summary>
		/// Disposed by tkv only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Native object the whole page works through; UC_PageSelected and UC_PageDeselected read
		/// sub-objects at fixed byte offsets 64, 72 and 80 from this address, so it must stay valid
		/// for as long as the page can be selected or deselected.
		/// </summary>
		private unsafe ICyvoVia* ikw_p;

		/// <summary>
		/// Created in the constructor with the same native pointer and docked into the firmware
		/// tab.
		/// </summary>
		private UserControlFirmwareCommands m_uc_firmware_commands;

		/// <summary>
		/// The pointer is stored as given; no null check is made, so a null pointer only fails
		/// later when the page is selected or deselected.
		/// </summary>
		public unsafe UC_AdvMode(ICyvoVia* ikw)
		{
			// Fields are given known values before the try block, so the finally block sees a
			// defined state even if InitializeComponent throws.
			plotsActive = true;
			ikw_p = null;
			m_uc_firmware_commands = null;
			// Becomes true only after every construction step succeeds; the finally block uses it
			// to tell success from an exception.
			bool constructed = false;
			try
			{
				// Assigned before the firmware control is built, because that control receives
				// ikw_p and not the parameter.
				ikw_p = ikw;
				// Must run first: the radio buttons and tabPageFirmware used below are created
				// here.
				InitializeComponent();
				m_uc_firmware_commands = new UserControlFirmwareCommands(ikw_p);
				m_uc_firmware_commands.Dock = DockStyle.Fill;
				// Fill docking makes the firmware control take up the whole tab page.
				tabPageFirmware.Controls.Add(m_uc_firmware_commands);
				KwSide dns;
				// Reads the designer's initial checked state, so the side written to Module1.dns
				// at startup follows whichever radio button the designer leaves checked; if
				// neither is checked, RIGHT is chosen.
				if (radioButton_SideSelectLeft.Checked)
				{
					dns = KwSide.LEFT;
				}
				else
				{
					dns = KwSide.RIGHT;
				}
				// Shared module-level state, so it is visible outside this control as soon as
				// construction ends.
				Module1.dns = dns;
				constructed = true;
			}
			finally
			{
				// On failure the control's base resources are released here, and the exception
				// still propagates to the caller because there is no catch.
				if (!constructed)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		/// <summary>
		/// All refresh work is done in updateAdvancedModeUI; this entry point adds nothing of its
		/// own.
		/// </summary>
		public virtual void UC_UpdateUI()
		{
			updateAdvancedModeUI();
		}

		public virtual void UC_KeyEvent(KeyEventArgs e)
		{
			// The key code is read and discarded, so key events cause no action on this page.
			_ = e.KeyCode;
		}

		/// <summary>
		/// Runs each time the page is shown, syncing the audiometer inputs from the native object
		/// and then making one call on each of the sub-objects at offsets 64 and 72.
		/// </summary>
		public virtual unsafe void UC_PageSelected()
		{
			// The value goes through an int cast before becoming a decimal, so only an integer
			// reaches the frequency input. Setting NumericUpDown.Value outside the control's
			// Minimum to Maximum range throws ArgumentOutOfRangeException.
			decimal value = (int)Module1.szo(ikw_p);
			numericUpDown_Audiometer_Frequency.Value = value;
			// No int cast here, so a fractional level is kept, but the same range check against
			// the control's limits applies.
			value = (decimal)Module1.szn(ikw_p);
			numericUpDown_Audiometer_LevelDB.Value = value;
			// The native address is offset by raw bytes and reinterpreted as a std.rv pointer;
			// offsets 64 and 72 must match the native object's layout or the wrong memory is read.
			Module1.tcq(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
			Module1.tcq(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
		}

		/// <summary>
		/// Makes calls on three sub-objects: the one at offset 80 is read as std.ala, and the ones
		/// at offsets 64 and 72 are read as std.rv, the same two that UC_PageSelected uses.
		/// </summary>
		public virtual unsafe void UC_PageDeselected()
		{
			// The offset-80 sub-object is handled first, before the two shared with page
			// selection.
			Module1.tcp(Module1.nhn((std.ala*)((byte*)ikw_p + 80)));
			// For both offsets, tco is applied to each sub-object before tcn. Keeping this order
			// ensures every tco call comes before any tcn call.
			Module1.tco(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
			Module1.tco(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
			// Second pass over the same two sub-objects, in the same 64-then-72 order as the pass
			// above.
			Module1.tcn(Module1.nhm((std.rv*)((byte*)ikw_p + 64)));
			Module1.tcn(Module1.nhm((std.rv*)((byte*)ikw_p + 72)));
		}

		/// <summary>
		/// Does no work; everything this page does on entry and exit happens in UC_PageSelected and
		/// UC_PageDeselected.
		/// </summary>
		public virtual void UC_StartPageActions()
		{
		}

		/// <summary>
		/// Empty, like UC_StartPageActions.
		/// </summary>
		public virtual void UC_StopPageActions()
		{
		}

		/// <summary>
		/// default(bool) is false, so this always returns false.
		/// </summary>
		public virtual bool UC_NextAllowed()
		{
			return false;
		}

		/// <summary>
		/// Releases the designer component container only when it exists, so calling it with no
		/// container does nothing.
		/// </summary>
		private void tkv()
		{
            if (components != null)
            {
                components.Dispose();
            }
        }
	}
}
