/*
 * Designer part of UC_AdvMode: builds the tabs and the controls that its two code files use, and
 * wires them to their handlers. The LED tab and the unused status controls are not built.
 */
namespace Tympanometer
{
	public unsafe partial class UC_AdvMode
	{
		/// <summary>
		/// Side the pump, valve, motor and force handlers act on; it starts on the left, as the
		/// side radio buttons do, and follows them after.
		/// </summary>
		private KwSide UI_SIDE_SELECT = KwSide.Left;

		/// <summary>
		/// Releases the designer components through tkv, then the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					tkv();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl_AdvancedMode = new System.Windows.Forms.TabControl();
			this.tabPage_Status = new System.Windows.Forms.TabPage();
			this.tabPage_Graphs = new System.Windows.Forms.TabPage();
			this.tabPage_Reflexes = new System.Windows.Forms.TabPage();
			this.tabPage_Voltages = new System.Windows.Forms.TabPage();
			this.tabPageMicro = new System.Windows.Forms.TabPage();
			this.tabPageLoopTymps = new System.Windows.Forms.TabPage();
			this.tabPageFirmware = new System.Windows.Forms.TabPage();
			this.tabControl_AdvancedMode.SuspendLayout();
			this.SuspendLayout();
			this.groupBox_SideSelect = new System.Windows.Forms.GroupBox();
			this.radioButton_SideSelectLeft = new System.Windows.Forms.RadioButton();
			this.radioButton_SideSelectRight = new System.Windows.Forms.RadioButton();
			this.groupBox_PumpControl = new System.Windows.Forms.GroupBox();
			this.button_PumpOn = new System.Windows.Forms.Button();
			this.button_PumpOff = new System.Windows.Forms.Button();
			this.button_ValveOpen = new System.Windows.Forms.Button();
			this.button_ValveClose = new System.Windows.Forms.Button();
			this.buttonForceBlow = new System.Windows.Forms.Button();
			this.buttonForceSuck = new System.Windows.Forms.Button();
			this.groupBox_GaugePressureButtons = new System.Windows.Forms.GroupBox();
			this.button_InvertGaugePressure = new System.Windows.Forms.Button();
			this.button_UninvertGaugePressure = new System.Windows.Forms.Button();
			this.buttonNullGaugePressure = new System.Windows.Forms.Button();
			this.groupBox_SensorMeasurements = new System.Windows.Forms.GroupBox();
			this.label_SensorMeasurements_GaugePressure = new System.Windows.Forms.Label();
			this.label_SensorMeasurements_Temp = new System.Windows.Forms.Label();
			this.label_SensorMeasurements_BarometricPressure = new System.Windows.Forms.Label();
			this.groupBox_PumpPosition = new System.Windows.Forms.GroupBox();
			this.label_PumpCurrentPos = new System.Windows.Forms.Label();
			this.trackBar_PumpCurrentPos = new System.Windows.Forms.TrackBar();
			this.label_PumpDesiredPos = new System.Windows.Forms.Label();
			this.trackBar_PumpDesiredPos = new System.Windows.Forms.TrackBar();
			this.button_PumpMoveToDesiredPos = new System.Windows.Forms.Button();
			this.button_PumpMoveHome = new System.Windows.Forms.Button();
			this.button_PumpMoveCenter = new System.Windows.Forms.Button();
			this.button_PumpMoveEnd = new System.Windows.Forms.Button();
			this.button_PumpStop = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label_SweepStartPosition = new System.Windows.Forms.Label();
			this.numericUpDown_SweepStartPosition = new System.Windows.Forms.NumericUpDown();
			this.label_PumpMaxPosition = new System.Windows.Forms.Label();
			this.groupBox_ValveState = new System.Windows.Forms.GroupBox();
			this.radioButton_ValveStateOpen = new System.Windows.Forms.RadioButton();
			this.radioButton_ValveStateClosed = new System.Windows.Forms.RadioButton();
			this.groupBox_PumpState = new System.Windows.Forms.GroupBox();
			this.checkBox_PumpConnected = new System.Windows.Forms.CheckBox();
			this.checkBox_PumpReady = new System.Windows.Forms.CheckBox();
			this.checkBox_PumpBusy = new System.Windows.Forms.CheckBox();
			this.checkBox_PumpFault = new System.Windows.Forms.CheckBox();
			this.checkBox_PumpReadyForSweep = new System.Windows.Forms.CheckBox();
			this.checkBoxOpticalGapClosed = new System.Windows.Forms.CheckBox();
			this.groupBox_Microphones = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Button buttonMicOnLeft = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonMicOffLeft = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonMicOnRight = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonMicOffRight = new System.Windows.Forms.Button();
			this.groupBox_Audiometer = new System.Windows.Forms.GroupBox();
			this.label_Audiometer_Frequency = new System.Windows.Forms.Label();
			this.numericUpDown_Audiometer_Frequency = new System.Windows.Forms.NumericUpDown();
			this.label_Audiometer_LevelDB = new System.Windows.Forms.Label();
			this.numericUpDown_Audiometer_LevelDB = new System.Windows.Forms.NumericUpDown();
			this.label_Audiometer_DurationMs = new System.Windows.Forms.Label();
			this.numericUpDown_Audiometer_DurationMs = new System.Windows.Forms.NumericUpDown();
			System.Windows.Forms.Button buttonPresentLeft = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonPresentRight = new System.Windows.Forms.Button();
			this.groupBox_Tympanometer = new System.Windows.Forms.GroupBox();
			this.radioButton_Tympanometer_CavityVolumeA = new System.Windows.Forms.RadioButton();
			this.radioButton_Tympanometer_CavityVolumeB = new System.Windows.Forms.RadioButton();
			this.radioButton_Tympanometer_CavityVolumeC = new System.Windows.Forms.RadioButton();
			this.button_Tympanometer_CalibrateLeft = new System.Windows.Forms.Button();
			this.button_Tympanometer_CalibrateRight = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonCalibrateBoth = new System.Windows.Forms.Button();
			this.button_Tympanometer_SweepLeft = new System.Windows.Forms.Button();
			this.panel_PlayPauseButtons = new System.Windows.Forms.Panel();
			this.button_Play = new System.Windows.Forms.Button();
			this.button_Pause = new System.Windows.Forms.Button();
			this.button_LinearPlot = new System.Windows.Forms.Button();
			this.button_LogPlot = new System.Windows.Forms.Button();
			this.panel_AdvancedMode_Graphs_Controls = new System.Windows.Forms.Panel();
			this.chart_GaugePressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chart_PumpPos = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chart_Admittance = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chart_FFT = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chart_FFTmagnitude_admittanceTone = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.groupBox_AdvModeReflexes_Stimulus = new System.Windows.Forms.GroupBox();
			this.label_AdvModeReflexes_StimulusLevel = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_StimulusLevel = new System.Windows.Forms.NumericUpDown();
			this.label_AdvModeReflexes_StimulusDuration = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_StimulusDuration = new System.Windows.Forms.NumericUpDown();
			this.label_AdvModeReflexes_StimulusHz = new System.Windows.Forms.Label();
			this.radioButton_AdvModeReflexes_Stimulus500 = new System.Windows.Forms.RadioButton();
			this.radioButton_AdvModeReflexes_Stimulus1000 = new System.Windows.Forms.RadioButton();
			this.radioButton_AdvModeReflexes_Stimulus2000 = new System.Windows.Forms.RadioButton();
			this.radioButton_AdvModeReflexes_Stimulus4000 = new System.Windows.Forms.RadioButton();
			this.button_AdvModeReflexes_StimulusPlayLeft = new System.Windows.Forms.Button();
			this.button_AdvModeReflexes_StimulusPlayRight = new System.Windows.Forms.Button();
			this.groupBox_AdvModeReflexes_AdmittanceTone = new System.Windows.Forms.GroupBox();
			this.label_AdvModeReflexes_AdmittanceToneFreq = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq = new System.Windows.Forms.NumericUpDown();
			this.label_AdvModeReflexes_AdmittanceToneLevel = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel = new System.Windows.Forms.NumericUpDown();
			this.button_AdvModeReflexes_StartAdmittanceTone = new System.Windows.Forms.Button();
			this.button_AdvModeReflexes_StopAdmittanceTone = new System.Windows.Forms.Button();
			this.groupBox_AdvModeReflexes_ReflexPresentationMode = new System.Windows.Forms.GroupBox();
			this.button_AdvModeReflexes_StartReflexPresentationMode = new System.Windows.Forms.Button();
			this.button_AdvModeReflexes_StopReflexPresentationMode = new System.Windows.Forms.Button();
			this.label_AdvModeReflexes_SingleToneFreq = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_SingleToneFreq = new System.Windows.Forms.NumericUpDown();
			this.label_AdvModeReflexes_SingleToneLevel = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_SingleToneLevel = new System.Windows.Forms.NumericUpDown();
			this.label_AdvModeReflexes_SingleToneDuration = new System.Windows.Forms.Label();
			this.numericUpDown_AdvModeReflexes_SingleToneDuration = new System.Windows.Forms.NumericUpDown();
			this.button_AdvModeReflexes_SingleTonePlayLeft = new System.Windows.Forms.Button();
			this.button_AdvModeReflexes_SingleTonePlayRight = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCalibrateReflex = new System.Windows.Forms.Button();
			this.buttonReflexCalLeft = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.numericUpDownReflexPhase = new System.Windows.Forms.NumericUpDown();
			this.checkBoxApplyStimulusCancellation = new System.Windows.Forms.CheckBox();
			this.buttonCSV_Snapshot = new System.Windows.Forms.Button();
			this.buttonStartRecordWav = new System.Windows.Forms.Button();
			this.buttonStopRecordWav = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.chartAdvModeReflexesAdmittance = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.groupBox_VoltagesLeft = new System.Windows.Forms.GroupBox();
			this.label_VoltagesLeft_Vbus = new System.Windows.Forms.Label();
			this.label_VoltagesLeft_Vdd = new System.Windows.Forms.Label();
			this.label_VoltagesLeft_Vboost = new System.Windows.Forms.Label();
			this.chart_VoltagesLeft = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.groupBox_VoltagesRight = new System.Windows.Forms.GroupBox();
			this.label_VoltagesRight_Vbus = new System.Windows.Forms.Label();
			this.label_VoltagesRight_Vdd = new System.Windows.Forms.Label();
			this.label_VoltagesRight_Vboost = new System.Windows.Forms.Label();
			this.chart_VoltagesRight = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.panel_CalibrationConstants = new System.Windows.Forms.Panel();
			this.labelMicro_kp = new System.Windows.Forms.Label();
			this.numericUpDownMicro_kp = new System.Windows.Forms.NumericUpDown();
			this.labelMicro_ki = new System.Windows.Forms.Label();
			this.numericUpDownMicro_ki = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.num_up_dwn_uC_kd = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDownPWM = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.num_up_dwn_prate_error_mult = new System.Windows.Forms.NumericUpDown();
			System.Windows.Forms.Button buttonReInitLeft = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonReInitRight = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();
			this.panel_AdvancedMode_TempAndBaro = new System.Windows.Forms.Panel();
			this.chartMicro_PWM = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chartMicro_Integral = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chartMicro_PressureRate = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chartMicroControlTargetCheck = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chartMicro_GaugePressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chartMicro_PumpPosition = new System.Windows.Forms.DataVisualization.Charting.Chart();
			System.Windows.Forms.GroupBox groupBoxLoopTymps = new System.Windows.Forms.GroupBox();
			this.button_Tymp_LoopSweepLeft = new System.Windows.Forms.Button();
			this.button_Tymp_StopLoopSweepLeft = new System.Windows.Forms.Button();
			this.button_Tymp_LoopSweepRight = new System.Windows.Forms.Button();
			this.button_Tymp_StopLoopSweepRight = new System.Windows.Forms.Button();
			this.checkBoxReEndPumpAtIntervals = new System.Windows.Forms.CheckBox();
			this.label_LoopCountLeft = new System.Windows.Forms.Label();
			this.label_LoopCountRight = new System.Windows.Forms.Label();
			// 
			// groupBox_SideSelect
			// 
			this.groupBox_SideSelect.Location = new System.Drawing.Point(6, 6);
			this.groupBox_SideSelect.Name = "groupBox_SideSelect";
			this.groupBox_SideSelect.Size = new System.Drawing.Size(230, 54);
			this.groupBox_SideSelect.TabIndex = 0;
			this.groupBox_SideSelect.Text = "Side";
			this.tabPage_Status.Controls.Add(this.groupBox_SideSelect);
			// 
			// radioButton_SideSelectLeft
			// 
			this.radioButton_SideSelectLeft.Location = new System.Drawing.Point(8, 20);
			this.radioButton_SideSelectLeft.Name = "radioButton_SideSelectLeft";
			this.radioButton_SideSelectLeft.Size = new System.Drawing.Size(70, 22);
			this.radioButton_SideSelectLeft.TabIndex = 0;
			this.radioButton_SideSelectLeft.Text = "Left";
			this.radioButton_SideSelectLeft.UseVisualStyleBackColor = true;
			this.radioButton_SideSelectLeft.Checked = true;
			this.radioButton_SideSelectLeft.CheckedChanged += new System.EventHandler(this.radioButton_SideSelectLeft_CheckedChanged);
			this.groupBox_SideSelect.Controls.Add(this.radioButton_SideSelectLeft);
			// 
			// radioButton_SideSelectRight
			// 
			this.radioButton_SideSelectRight.Location = new System.Drawing.Point(84, 20);
			this.radioButton_SideSelectRight.Name = "radioButton_SideSelectRight";
			this.radioButton_SideSelectRight.Size = new System.Drawing.Size(70, 22);
			this.radioButton_SideSelectRight.TabIndex = 1;
			this.radioButton_SideSelectRight.Text = "Right";
			this.radioButton_SideSelectRight.UseVisualStyleBackColor = true;
			this.radioButton_SideSelectRight.CheckedChanged += new System.EventHandler(this.radioButton_SideSelectRight_CheckedChanged);
			this.groupBox_SideSelect.Controls.Add(this.radioButton_SideSelectRight);
			// 
			// groupBox_PumpControl
			// 
			this.groupBox_PumpControl.Location = new System.Drawing.Point(6, 66);
			this.groupBox_PumpControl.Name = "groupBox_PumpControl";
			this.groupBox_PumpControl.Size = new System.Drawing.Size(230, 116);
			this.groupBox_PumpControl.TabIndex = 1;
			this.groupBox_PumpControl.Text = "Pump Control";
			this.tabPage_Status.Controls.Add(this.groupBox_PumpControl);
			// 
			// button_PumpOn
			// 
			this.button_PumpOn.Location = new System.Drawing.Point(8, 20);
			this.button_PumpOn.Name = "button_PumpOn";
			this.button_PumpOn.Size = new System.Drawing.Size(100, 24);
			this.button_PumpOn.TabIndex = 0;
			this.button_PumpOn.Text = "Pump On";
			this.button_PumpOn.UseVisualStyleBackColor = true;
			this.button_PumpOn.Click += new System.EventHandler(this.button_PumpOn_Click);
			this.groupBox_PumpControl.Controls.Add(this.button_PumpOn);
			// 
			// button_PumpOff
			// 
			this.button_PumpOff.Location = new System.Drawing.Point(114, 20);
			this.button_PumpOff.Name = "button_PumpOff";
			this.button_PumpOff.Size = new System.Drawing.Size(100, 24);
			this.button_PumpOff.TabIndex = 1;
			this.button_PumpOff.Text = "Pump Off";
			this.button_PumpOff.UseVisualStyleBackColor = true;
			this.button_PumpOff.Click += new System.EventHandler(this.button_PumpOff_Click);
			this.groupBox_PumpControl.Controls.Add(this.button_PumpOff);
			// 
			// button_ValveOpen
			// 
			this.button_ValveOpen.Location = new System.Drawing.Point(8, 50);
			this.button_ValveOpen.Name = "button_ValveOpen";
			this.button_ValveOpen.Size = new System.Drawing.Size(100, 24);
			this.button_ValveOpen.TabIndex = 2;
			this.button_ValveOpen.Text = "Valve Open";
			this.button_ValveOpen.UseVisualStyleBackColor = true;
			this.button_ValveOpen.Click += new System.EventHandler(this.button_ValveOpen_Click);
			this.groupBox_PumpControl.Controls.Add(this.button_ValveOpen);
			// 
			// button_ValveClose
			// 
			this.button_ValveClose.Location = new System.Drawing.Point(114, 50);
			this.button_ValveClose.Name = "button_ValveClose";
			this.button_ValveClose.Size = new System.Drawing.Size(100, 24);
			this.button_ValveClose.TabIndex = 3;
			this.button_ValveClose.Text = "Valve Close";
			this.button_ValveClose.UseVisualStyleBackColor = true;
			this.button_ValveClose.Click += new System.EventHandler(this.button_ValveClose_Click);
			this.groupBox_PumpControl.Controls.Add(this.button_ValveClose);
			// 
			// buttonForceBlow
			// 
			this.buttonForceBlow.Location = new System.Drawing.Point(8, 80);
			this.buttonForceBlow.Name = "buttonForceBlow";
			this.buttonForceBlow.Size = new System.Drawing.Size(100, 24);
			this.buttonForceBlow.TabIndex = 4;
			this.buttonForceBlow.Text = "Force Blow";
			this.buttonForceBlow.UseVisualStyleBackColor = true;
			this.buttonForceBlow.Click += new System.EventHandler(this.OnButtonClickedForceBlow);
			this.groupBox_PumpControl.Controls.Add(this.buttonForceBlow);
			// 
			// buttonForceSuck
			// 
			this.buttonForceSuck.Location = new System.Drawing.Point(114, 80);
			this.buttonForceSuck.Name = "buttonForceSuck";
			this.buttonForceSuck.Size = new System.Drawing.Size(100, 24);
			this.buttonForceSuck.TabIndex = 5;
			this.buttonForceSuck.Text = "Force Suck";
			this.buttonForceSuck.UseVisualStyleBackColor = true;
			this.buttonForceSuck.Click += new System.EventHandler(this.OnButtonClickedForceSuck);
			this.groupBox_PumpControl.Controls.Add(this.buttonForceSuck);
			// 
			// groupBox_GaugePressureButtons
			// 
			this.groupBox_GaugePressureButtons.Location = new System.Drawing.Point(6, 188);
			this.groupBox_GaugePressureButtons.Name = "groupBox_GaugePressureButtons";
			this.groupBox_GaugePressureButtons.Size = new System.Drawing.Size(230, 56);
			this.groupBox_GaugePressureButtons.TabIndex = 2;
			this.groupBox_GaugePressureButtons.Text = "Gauge Pressure Sensor";
			this.tabPage_Status.Controls.Add(this.groupBox_GaugePressureButtons);
			// 
			// button_InvertGaugePressure
			// 
			this.button_InvertGaugePressure.Location = new System.Drawing.Point(8, 20);
			this.button_InvertGaugePressure.Name = "button_InvertGaugePressure";
			this.button_InvertGaugePressure.Size = new System.Drawing.Size(68, 24);
			this.button_InvertGaugePressure.TabIndex = 0;
			this.button_InvertGaugePressure.Text = "Invert";
			this.button_InvertGaugePressure.UseVisualStyleBackColor = true;
			this.button_InvertGaugePressure.Click += new System.EventHandler(this.button_InvertGaugePressure_Click);
			this.groupBox_GaugePressureButtons.Controls.Add(this.button_InvertGaugePressure);
			// 
			// button_UninvertGaugePressure
			// 
			this.button_UninvertGaugePressure.Location = new System.Drawing.Point(82, 20);
			this.button_UninvertGaugePressure.Name = "button_UninvertGaugePressure";
			this.button_UninvertGaugePressure.Size = new System.Drawing.Size(68, 24);
			this.button_UninvertGaugePressure.TabIndex = 1;
			this.button_UninvertGaugePressure.Text = "Uninvert";
			this.button_UninvertGaugePressure.UseVisualStyleBackColor = true;
			this.button_UninvertGaugePressure.Click += new System.EventHandler(this.button_UninvertGaugePressure_Click);
			this.groupBox_GaugePressureButtons.Controls.Add(this.button_UninvertGaugePressure);
			// 
			// buttonNullGaugePressure
			// 
			this.buttonNullGaugePressure.Location = new System.Drawing.Point(156, 20);
			this.buttonNullGaugePressure.Name = "buttonNullGaugePressure";
			this.buttonNullGaugePressure.Size = new System.Drawing.Size(68, 24);
			this.buttonNullGaugePressure.TabIndex = 2;
			this.buttonNullGaugePressure.Text = "Null";
			this.buttonNullGaugePressure.UseVisualStyleBackColor = true;
			this.buttonNullGaugePressure.Click += new System.EventHandler(this.ButNullGaugePressureSensor);
			this.groupBox_GaugePressureButtons.Controls.Add(this.buttonNullGaugePressure);
			// 
			// groupBox_SensorMeasurements
			// 
			this.groupBox_SensorMeasurements.Location = new System.Drawing.Point(242, 6);
			this.groupBox_SensorMeasurements.Name = "groupBox_SensorMeasurements";
			this.groupBox_SensorMeasurements.Size = new System.Drawing.Size(230, 104);
			this.groupBox_SensorMeasurements.TabIndex = 3;
			this.groupBox_SensorMeasurements.Text = "Sensor Measurements";
			this.tabPage_Status.Controls.Add(this.groupBox_SensorMeasurements);
			// 
			// label_SensorMeasurements_GaugePressure
			// 
			this.label_SensorMeasurements_GaugePressure.Location = new System.Drawing.Point(8, 20);
			this.label_SensorMeasurements_GaugePressure.Name = "label_SensorMeasurements_GaugePressure";
			this.label_SensorMeasurements_GaugePressure.Size = new System.Drawing.Size(210, 20);
			this.label_SensorMeasurements_GaugePressure.TabIndex = 0;
			this.label_SensorMeasurements_GaugePressure.Text = "Gauge: -";
			this.label_SensorMeasurements_GaugePressure.AutoSize = false;
			this.groupBox_SensorMeasurements.Controls.Add(this.label_SensorMeasurements_GaugePressure);
			// 
			// label_SensorMeasurements_Temp
			// 
			this.label_SensorMeasurements_Temp.Location = new System.Drawing.Point(8, 46);
			this.label_SensorMeasurements_Temp.Name = "label_SensorMeasurements_Temp";
			this.label_SensorMeasurements_Temp.Size = new System.Drawing.Size(210, 20);
			this.label_SensorMeasurements_Temp.TabIndex = 1;
			this.label_SensorMeasurements_Temp.Text = "Temperature: -";
			this.label_SensorMeasurements_Temp.AutoSize = false;
			this.groupBox_SensorMeasurements.Controls.Add(this.label_SensorMeasurements_Temp);
			// 
			// label_SensorMeasurements_BarometricPressure
			// 
			this.label_SensorMeasurements_BarometricPressure.Location = new System.Drawing.Point(8, 72);
			this.label_SensorMeasurements_BarometricPressure.Name = "label_SensorMeasurements_BarometricPressure";
			this.label_SensorMeasurements_BarometricPressure.Size = new System.Drawing.Size(210, 20);
			this.label_SensorMeasurements_BarometricPressure.TabIndex = 2;
			this.label_SensorMeasurements_BarometricPressure.Text = "Barometric: -";
			this.label_SensorMeasurements_BarometricPressure.AutoSize = false;
			this.groupBox_SensorMeasurements.Controls.Add(this.label_SensorMeasurements_BarometricPressure);
			// 
			// groupBox_PumpPosition
			// 
			this.groupBox_PumpPosition.Location = new System.Drawing.Point(478, 6);
			this.groupBox_PumpPosition.Name = "groupBox_PumpPosition";
			this.groupBox_PumpPosition.Size = new System.Drawing.Size(300, 240);
			this.groupBox_PumpPosition.TabIndex = 4;
			this.groupBox_PumpPosition.Text = "Pump Position";
			this.tabPage_Status.Controls.Add(this.groupBox_PumpPosition);
			// 
			// label_PumpCurrentPos
			// 
			this.label_PumpCurrentPos.Location = new System.Drawing.Point(8, 20);
			this.label_PumpCurrentPos.Name = "label_PumpCurrentPos";
			this.label_PumpCurrentPos.Size = new System.Drawing.Size(60, 20);
			this.label_PumpCurrentPos.TabIndex = 0;
			this.label_PumpCurrentPos.Text = "Current";
			this.label_PumpCurrentPos.AutoSize = false;
			this.groupBox_PumpPosition.Controls.Add(this.label_PumpCurrentPos);
			// 
			// trackBar_PumpCurrentPos
			// 
			this.trackBar_PumpCurrentPos.Location = new System.Drawing.Point(74, 20);
			this.trackBar_PumpCurrentPos.Name = "trackBar_PumpCurrentPos";
			this.trackBar_PumpCurrentPos.Size = new System.Drawing.Size(210, 45);
			this.trackBar_PumpCurrentPos.TabIndex = 1;
			this.trackBar_PumpCurrentPos.Maximum = 120;
			this.trackBar_PumpCurrentPos.Enabled = false;
			this.trackBar_PumpCurrentPos.TickFrequency = 10;
			this.groupBox_PumpPosition.Controls.Add(this.trackBar_PumpCurrentPos);
			// 
			// label_PumpDesiredPos
			// 
			this.label_PumpDesiredPos.Location = new System.Drawing.Point(8, 71);
			this.label_PumpDesiredPos.Name = "label_PumpDesiredPos";
			this.label_PumpDesiredPos.Size = new System.Drawing.Size(60, 20);
			this.label_PumpDesiredPos.TabIndex = 2;
			this.label_PumpDesiredPos.Text = "Desired";
			this.label_PumpDesiredPos.AutoSize = false;
			this.groupBox_PumpPosition.Controls.Add(this.label_PumpDesiredPos);
			// 
			// trackBar_PumpDesiredPos
			// 
			this.trackBar_PumpDesiredPos.Location = new System.Drawing.Point(74, 71);
			this.trackBar_PumpDesiredPos.Name = "trackBar_PumpDesiredPos";
			this.trackBar_PumpDesiredPos.Size = new System.Drawing.Size(210, 45);
			this.trackBar_PumpDesiredPos.TabIndex = 3;
			this.trackBar_PumpDesiredPos.Maximum = 120;
			this.trackBar_PumpDesiredPos.TickFrequency = 10;
			this.groupBox_PumpPosition.Controls.Add(this.trackBar_PumpDesiredPos);
			// 
			// button_PumpMoveToDesiredPos
			// 
			this.button_PumpMoveToDesiredPos.Location = new System.Drawing.Point(8, 122);
			this.button_PumpMoveToDesiredPos.Name = "button_PumpMoveToDesiredPos";
			this.button_PumpMoveToDesiredPos.Size = new System.Drawing.Size(64, 24);
			this.button_PumpMoveToDesiredPos.TabIndex = 4;
			this.button_PumpMoveToDesiredPos.Text = "Move";
			this.button_PumpMoveToDesiredPos.UseVisualStyleBackColor = true;
			this.button_PumpMoveToDesiredPos.Click += new System.EventHandler(this.button_PumpMoveToDesiredPos_Click);
			this.groupBox_PumpPosition.Controls.Add(this.button_PumpMoveToDesiredPos);
			// 
			// button_PumpMoveHome
			// 
			this.button_PumpMoveHome.Location = new System.Drawing.Point(78, 122);
			this.button_PumpMoveHome.Name = "button_PumpMoveHome";
			this.button_PumpMoveHome.Size = new System.Drawing.Size(64, 24);
			this.button_PumpMoveHome.TabIndex = 5;
			this.button_PumpMoveHome.Text = "Home";
			this.button_PumpMoveHome.UseVisualStyleBackColor = true;
			this.button_PumpMoveHome.Click += new System.EventHandler(this.button_PumpMoveHome_Click);
			this.groupBox_PumpPosition.Controls.Add(this.button_PumpMoveHome);
			// 
			// button_PumpMoveCenter
			// 
			this.button_PumpMoveCenter.Location = new System.Drawing.Point(148, 122);
			this.button_PumpMoveCenter.Name = "button_PumpMoveCenter";
			this.button_PumpMoveCenter.Size = new System.Drawing.Size(64, 24);
			this.button_PumpMoveCenter.TabIndex = 6;
			this.button_PumpMoveCenter.Text = "Centre";
			this.button_PumpMoveCenter.UseVisualStyleBackColor = true;
			this.button_PumpMoveCenter.Click += new System.EventHandler(this.button_PumpCenter_Click);
			this.groupBox_PumpPosition.Controls.Add(this.button_PumpMoveCenter);
			// 
			// button_PumpMoveEnd
			// 
			this.button_PumpMoveEnd.Location = new System.Drawing.Point(218, 122);
			this.button_PumpMoveEnd.Name = "button_PumpMoveEnd";
			this.button_PumpMoveEnd.Size = new System.Drawing.Size(64, 24);
			this.button_PumpMoveEnd.TabIndex = 7;
			this.button_PumpMoveEnd.Text = "End";
			this.button_PumpMoveEnd.UseVisualStyleBackColor = true;
			this.button_PumpMoveEnd.Click += new System.EventHandler(this.button_PumpMoveEnd_Click);
			this.groupBox_PumpPosition.Controls.Add(this.button_PumpMoveEnd);
			// 
			// button_PumpStop
			// 
			this.button_PumpStop.Location = new System.Drawing.Point(8, 152);
			this.button_PumpStop.Name = "button_PumpStop";
			this.button_PumpStop.Size = new System.Drawing.Size(64, 24);
			this.button_PumpStop.TabIndex = 8;
			this.button_PumpStop.Text = "Stop";
			this.button_PumpStop.UseVisualStyleBackColor = true;
			this.button_PumpStop.Click += new System.EventHandler(this.button_PumpStop_Click);
			this.groupBox_PumpPosition.Controls.Add(this.button_PumpStop);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(78, 152);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(98, 24);
			this.button1.TabIndex = 9;
			this.button1.Text = "Find Home Only";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.buttonClickFindHomeOnly);
			this.groupBox_PumpPosition.Controls.Add(this.button1);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(182, 152);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(98, 24);
			this.button2.TabIndex = 10;
			this.button2.Text = "Find End Only";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.buttonClickFindEndOnly);
			this.groupBox_PumpPosition.Controls.Add(this.button2);
			// 
			// label_SweepStartPosition
			// 
			this.label_SweepStartPosition.Location = new System.Drawing.Point(8, 182);
			this.label_SweepStartPosition.Name = "label_SweepStartPosition";
			this.label_SweepStartPosition.Size = new System.Drawing.Size(130, 20);
			this.label_SweepStartPosition.TabIndex = 11;
			this.label_SweepStartPosition.Text = "Sweep start position";
			this.label_SweepStartPosition.AutoSize = false;
			this.groupBox_PumpPosition.Controls.Add(this.label_SweepStartPosition);
			// 
			// numericUpDown_SweepStartPosition
			// 
			this.numericUpDown_SweepStartPosition.Location = new System.Drawing.Point(144, 182);
			this.numericUpDown_SweepStartPosition.Name = "numericUpDown_SweepStartPosition";
			this.numericUpDown_SweepStartPosition.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_SweepStartPosition.TabIndex = 12;
			this.numericUpDown_SweepStartPosition.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_SweepStartPosition.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDown_SweepStartPosition.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_SweepStartPosition.ValueChanged += new System.EventHandler(this.numericUpDown_sweepStartPos_ValueChanged);
			this.groupBox_PumpPosition.Controls.Add(this.numericUpDown_SweepStartPosition);
			// 
			// label_PumpMaxPosition
			// 
			this.label_PumpMaxPosition.Location = new System.Drawing.Point(8, 208);
			this.label_PumpMaxPosition.Name = "label_PumpMaxPosition";
			this.label_PumpMaxPosition.Size = new System.Drawing.Size(200, 20);
			this.label_PumpMaxPosition.TabIndex = 13;
			this.label_PumpMaxPosition.Text = "Max position: 120";
			this.label_PumpMaxPosition.AutoSize = false;
			this.groupBox_PumpPosition.Controls.Add(this.label_PumpMaxPosition);
			// 
			// groupBox_ValveState
			// 
			this.groupBox_ValveState.Location = new System.Drawing.Point(478, 252);
			this.groupBox_ValveState.Name = "groupBox_ValveState";
			this.groupBox_ValveState.Size = new System.Drawing.Size(230, 54);
			this.groupBox_ValveState.TabIndex = 5;
			this.groupBox_ValveState.Text = "Valve State";
			this.tabPage_Status.Controls.Add(this.groupBox_ValveState);
			// 
			// radioButton_ValveStateOpen
			// 
			this.radioButton_ValveStateOpen.Location = new System.Drawing.Point(8, 20);
			this.radioButton_ValveStateOpen.Name = "radioButton_ValveStateOpen";
			this.radioButton_ValveStateOpen.Size = new System.Drawing.Size(70, 22);
			this.radioButton_ValveStateOpen.TabIndex = 0;
			this.radioButton_ValveStateOpen.Text = "Open";
			this.radioButton_ValveStateOpen.UseVisualStyleBackColor = true;
			this.groupBox_ValveState.Controls.Add(this.radioButton_ValveStateOpen);
			// 
			// radioButton_ValveStateClosed
			// 
			this.radioButton_ValveStateClosed.Location = new System.Drawing.Point(84, 20);
			this.radioButton_ValveStateClosed.Name = "radioButton_ValveStateClosed";
			this.radioButton_ValveStateClosed.Size = new System.Drawing.Size(70, 22);
			this.radioButton_ValveStateClosed.TabIndex = 1;
			this.radioButton_ValveStateClosed.Text = "Closed";
			this.radioButton_ValveStateClosed.UseVisualStyleBackColor = true;
			this.groupBox_ValveState.Controls.Add(this.radioButton_ValveStateClosed);
			// 
			// groupBox_PumpState
			// 
			this.groupBox_PumpState.Location = new System.Drawing.Point(714, 6);
			this.groupBox_PumpState.Name = "groupBox_PumpState";
			this.groupBox_PumpState.Size = new System.Drawing.Size(230, 110);
			this.groupBox_PumpState.TabIndex = 6;
			this.groupBox_PumpState.Text = "Pump State";
			this.tabPage_Status.Controls.Add(this.groupBox_PumpState);
			// 
			// checkBox_PumpConnected
			// 
			this.checkBox_PumpConnected.Location = new System.Drawing.Point(8, 20);
			this.checkBox_PumpConnected.Name = "checkBox_PumpConnected";
			this.checkBox_PumpConnected.Size = new System.Drawing.Size(100, 22);
			this.checkBox_PumpConnected.TabIndex = 0;
			this.checkBox_PumpConnected.Text = "Connected";
			this.checkBox_PumpConnected.UseVisualStyleBackColor = true;
			this.checkBox_PumpConnected.AutoCheck = false;
			this.groupBox_PumpState.Controls.Add(this.checkBox_PumpConnected);
			// 
			// checkBox_PumpReady
			// 
			this.checkBox_PumpReady.Location = new System.Drawing.Point(114, 20);
			this.checkBox_PumpReady.Name = "checkBox_PumpReady";
			this.checkBox_PumpReady.Size = new System.Drawing.Size(100, 22);
			this.checkBox_PumpReady.TabIndex = 1;
			this.checkBox_PumpReady.Text = "Ready";
			this.checkBox_PumpReady.UseVisualStyleBackColor = true;
			this.checkBox_PumpReady.AutoCheck = false;
			this.groupBox_PumpState.Controls.Add(this.checkBox_PumpReady);
			// 
			// checkBox_PumpBusy
			// 
			this.checkBox_PumpBusy.Location = new System.Drawing.Point(8, 48);
			this.checkBox_PumpBusy.Name = "checkBox_PumpBusy";
			this.checkBox_PumpBusy.Size = new System.Drawing.Size(100, 22);
			this.checkBox_PumpBusy.TabIndex = 2;
			this.checkBox_PumpBusy.Text = "Busy";
			this.checkBox_PumpBusy.UseVisualStyleBackColor = true;
			this.checkBox_PumpBusy.AutoCheck = false;
			this.groupBox_PumpState.Controls.Add(this.checkBox_PumpBusy);
			// 
			// checkBox_PumpFault
			// 
			this.checkBox_PumpFault.Location = new System.Drawing.Point(114, 48);
			this.checkBox_PumpFault.Name = "checkBox_PumpFault";
			this.checkBox_PumpFault.Size = new System.Drawing.Size(100, 22);
			this.checkBox_PumpFault.TabIndex = 3;
			this.checkBox_PumpFault.Text = "Fault";
			this.checkBox_PumpFault.UseVisualStyleBackColor = true;
			this.checkBox_PumpFault.AutoCheck = false;
			this.groupBox_PumpState.Controls.Add(this.checkBox_PumpFault);
			// 
			// checkBox_PumpReadyForSweep
			// 
			this.checkBox_PumpReadyForSweep.Location = new System.Drawing.Point(8, 76);
			this.checkBox_PumpReadyForSweep.Name = "checkBox_PumpReadyForSweep";
			this.checkBox_PumpReadyForSweep.Size = new System.Drawing.Size(110, 22);
			this.checkBox_PumpReadyForSweep.TabIndex = 4;
			this.checkBox_PumpReadyForSweep.Text = "Ready for sweep";
			this.checkBox_PumpReadyForSweep.UseVisualStyleBackColor = true;
			this.checkBox_PumpReadyForSweep.AutoCheck = false;
			this.groupBox_PumpState.Controls.Add(this.checkBox_PumpReadyForSweep);
			// 
			// checkBoxOpticalGapClosed
			// 
			this.checkBoxOpticalGapClosed.Location = new System.Drawing.Point(124, 76);
			this.checkBoxOpticalGapClosed.Name = "checkBoxOpticalGapClosed";
			this.checkBoxOpticalGapClosed.Size = new System.Drawing.Size(100, 22);
			this.checkBoxOpticalGapClosed.TabIndex = 5;
			this.checkBoxOpticalGapClosed.Text = "Valve sealed";
			this.checkBoxOpticalGapClosed.UseVisualStyleBackColor = true;
			this.checkBoxOpticalGapClosed.AutoCheck = false;
			this.groupBox_PumpState.Controls.Add(this.checkBoxOpticalGapClosed);
			// 
			// groupBox_Microphones
			// 
			this.groupBox_Microphones.Location = new System.Drawing.Point(714, 122);
			this.groupBox_Microphones.Name = "groupBox_Microphones";
			this.groupBox_Microphones.Size = new System.Drawing.Size(230, 86);
			this.groupBox_Microphones.TabIndex = 7;
			this.groupBox_Microphones.Text = "Microphones";
			this.tabPage_Status.Controls.Add(this.groupBox_Microphones);
			// 
			// buttonMicOnLeft
			// 
			buttonMicOnLeft.Location = new System.Drawing.Point(8, 20);
			buttonMicOnLeft.Name = "buttonMicOnLeft";
			buttonMicOnLeft.Size = new System.Drawing.Size(70, 24);
			buttonMicOnLeft.TabIndex = 0;
			buttonMicOnLeft.Text = "Mic On L";
			buttonMicOnLeft.UseVisualStyleBackColor = true;
			buttonMicOnLeft.Click += new System.EventHandler(this.button_MicOnLeft_Click);
			this.groupBox_Microphones.Controls.Add(buttonMicOnLeft);
			// 
			// buttonMicOffLeft
			// 
			buttonMicOffLeft.Location = new System.Drawing.Point(84, 20);
			buttonMicOffLeft.Name = "buttonMicOffLeft";
			buttonMicOffLeft.Size = new System.Drawing.Size(70, 24);
			buttonMicOffLeft.TabIndex = 1;
			buttonMicOffLeft.Text = "Mic Off L";
			buttonMicOffLeft.UseVisualStyleBackColor = true;
			buttonMicOffLeft.Click += new System.EventHandler(this.button_MicOffLeft_Click);
			this.groupBox_Microphones.Controls.Add(buttonMicOffLeft);
			// 
			// buttonMicOnRight
			// 
			buttonMicOnRight.Location = new System.Drawing.Point(8, 50);
			buttonMicOnRight.Name = "buttonMicOnRight";
			buttonMicOnRight.Size = new System.Drawing.Size(70, 24);
			buttonMicOnRight.TabIndex = 2;
			buttonMicOnRight.Text = "Mic On R";
			buttonMicOnRight.UseVisualStyleBackColor = true;
			buttonMicOnRight.Click += new System.EventHandler(this.button_MicOnRight_Click);
			this.groupBox_Microphones.Controls.Add(buttonMicOnRight);
			// 
			// buttonMicOffRight
			// 
			buttonMicOffRight.Location = new System.Drawing.Point(84, 50);
			buttonMicOffRight.Name = "buttonMicOffRight";
			buttonMicOffRight.Size = new System.Drawing.Size(70, 24);
			buttonMicOffRight.TabIndex = 3;
			buttonMicOffRight.Text = "Mic Off R";
			buttonMicOffRight.UseVisualStyleBackColor = true;
			buttonMicOffRight.Click += new System.EventHandler(this.button_MicOffRight_Click);
			this.groupBox_Microphones.Controls.Add(buttonMicOffRight);
			// 
			// groupBox_Audiometer
			// 
			this.groupBox_Audiometer.Location = new System.Drawing.Point(950, 6);
			this.groupBox_Audiometer.Name = "groupBox_Audiometer";
			this.groupBox_Audiometer.Size = new System.Drawing.Size(230, 134);
			this.groupBox_Audiometer.TabIndex = 8;
			this.groupBox_Audiometer.Text = "Audiometer";
			this.tabPage_Status.Controls.Add(this.groupBox_Audiometer);
			// 
			// label_Audiometer_Frequency
			// 
			this.label_Audiometer_Frequency.Location = new System.Drawing.Point(8, 20);
			this.label_Audiometer_Frequency.Name = "label_Audiometer_Frequency";
			this.label_Audiometer_Frequency.Size = new System.Drawing.Size(130, 20);
			this.label_Audiometer_Frequency.TabIndex = 0;
			this.label_Audiometer_Frequency.Text = "Frequency (Hz, -1 chirp)";
			this.label_Audiometer_Frequency.AutoSize = false;
			this.groupBox_Audiometer.Controls.Add(this.label_Audiometer_Frequency);
			// 
			// numericUpDown_Audiometer_Frequency
			// 
			this.numericUpDown_Audiometer_Frequency.Location = new System.Drawing.Point(144, 20);
			this.numericUpDown_Audiometer_Frequency.Name = "numericUpDown_Audiometer_Frequency";
			this.numericUpDown_Audiometer_Frequency.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_Audiometer_Frequency.TabIndex = 1;
			this.numericUpDown_Audiometer_Frequency.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.numericUpDown_Audiometer_Frequency.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
			this.numericUpDown_Audiometer_Frequency.Value = new decimal(new int[] { 226, 0, 0, 0 });
			this.groupBox_Audiometer.Controls.Add(this.numericUpDown_Audiometer_Frequency);
			// 
			// label_Audiometer_LevelDB
			// 
			this.label_Audiometer_LevelDB.Location = new System.Drawing.Point(8, 46);
			this.label_Audiometer_LevelDB.Name = "label_Audiometer_LevelDB";
			this.label_Audiometer_LevelDB.Size = new System.Drawing.Size(130, 20);
			this.label_Audiometer_LevelDB.TabIndex = 2;
			this.label_Audiometer_LevelDB.Text = "Level (dB)";
			this.label_Audiometer_LevelDB.AutoSize = false;
			this.groupBox_Audiometer.Controls.Add(this.label_Audiometer_LevelDB);
			// 
			// numericUpDown_Audiometer_LevelDB
			// 
			this.numericUpDown_Audiometer_LevelDB.Location = new System.Drawing.Point(144, 46);
			this.numericUpDown_Audiometer_LevelDB.Name = "numericUpDown_Audiometer_LevelDB";
			this.numericUpDown_Audiometer_LevelDB.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_Audiometer_LevelDB.TabIndex = 3;
			this.numericUpDown_Audiometer_LevelDB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_Audiometer_LevelDB.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
			this.numericUpDown_Audiometer_LevelDB.Value = new decimal(new int[] { 85, 0, 0, 0 });
			this.groupBox_Audiometer.Controls.Add(this.numericUpDown_Audiometer_LevelDB);
			// 
			// label_Audiometer_DurationMs
			// 
			this.label_Audiometer_DurationMs.Location = new System.Drawing.Point(8, 72);
			this.label_Audiometer_DurationMs.Name = "label_Audiometer_DurationMs";
			this.label_Audiometer_DurationMs.Size = new System.Drawing.Size(130, 20);
			this.label_Audiometer_DurationMs.TabIndex = 4;
			this.label_Audiometer_DurationMs.Text = "Duration (ms)";
			this.label_Audiometer_DurationMs.AutoSize = false;
			this.groupBox_Audiometer.Controls.Add(this.label_Audiometer_DurationMs);
			// 
			// numericUpDown_Audiometer_DurationMs
			// 
			this.numericUpDown_Audiometer_DurationMs.Location = new System.Drawing.Point(144, 72);
			this.numericUpDown_Audiometer_DurationMs.Name = "numericUpDown_Audiometer_DurationMs";
			this.numericUpDown_Audiometer_DurationMs.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_Audiometer_DurationMs.TabIndex = 5;
			this.numericUpDown_Audiometer_DurationMs.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_Audiometer_DurationMs.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numericUpDown_Audiometer_DurationMs.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDown_Audiometer_DurationMs.Increment = new decimal(new int[] { 100, 0, 0, 0 });
			this.groupBox_Audiometer.Controls.Add(this.numericUpDown_Audiometer_DurationMs);
			// 
			// buttonPresentLeft
			// 
			buttonPresentLeft.Location = new System.Drawing.Point(8, 98);
			buttonPresentLeft.Name = "buttonPresentLeft";
			buttonPresentLeft.Size = new System.Drawing.Size(100, 24);
			buttonPresentLeft.TabIndex = 6;
			buttonPresentLeft.Text = "Present Left";
			buttonPresentLeft.UseVisualStyleBackColor = true;
			buttonPresentLeft.Click += new System.EventHandler(this.button_PresentLeft_Click);
			this.groupBox_Audiometer.Controls.Add(buttonPresentLeft);
			// 
			// buttonPresentRight
			// 
			buttonPresentRight.Location = new System.Drawing.Point(114, 98);
			buttonPresentRight.Name = "buttonPresentRight";
			buttonPresentRight.Size = new System.Drawing.Size(100, 24);
			buttonPresentRight.TabIndex = 7;
			buttonPresentRight.Text = "Present Right";
			buttonPresentRight.UseVisualStyleBackColor = true;
			buttonPresentRight.Click += new System.EventHandler(this.button_PresentRight_Click);
			this.groupBox_Audiometer.Controls.Add(buttonPresentRight);
			// 
			// groupBox_Tympanometer
			// 
			this.groupBox_Tympanometer.Location = new System.Drawing.Point(950, 146);
			this.groupBox_Tympanometer.Name = "groupBox_Tympanometer";
			this.groupBox_Tympanometer.Size = new System.Drawing.Size(230, 114);
			this.groupBox_Tympanometer.TabIndex = 9;
			this.groupBox_Tympanometer.Text = "Tympanometer";
			this.tabPage_Status.Controls.Add(this.groupBox_Tympanometer);
			// 
			// radioButton_Tympanometer_CavityVolumeA
			// 
			this.radioButton_Tympanometer_CavityVolumeA.Location = new System.Drawing.Point(8, 20);
			this.radioButton_Tympanometer_CavityVolumeA.Name = "radioButton_Tympanometer_CavityVolumeA";
			this.radioButton_Tympanometer_CavityVolumeA.Size = new System.Drawing.Size(50, 22);
			this.radioButton_Tympanometer_CavityVolumeA.TabIndex = 0;
			this.radioButton_Tympanometer_CavityVolumeA.Text = "0.5";
			this.radioButton_Tympanometer_CavityVolumeA.UseVisualStyleBackColor = true;
			this.radioButton_Tympanometer_CavityVolumeA.Checked = true;
			this.groupBox_Tympanometer.Controls.Add(this.radioButton_Tympanometer_CavityVolumeA);
			// 
			// radioButton_Tympanometer_CavityVolumeB
			// 
			this.radioButton_Tympanometer_CavityVolumeB.Location = new System.Drawing.Point(64, 20);
			this.radioButton_Tympanometer_CavityVolumeB.Name = "radioButton_Tympanometer_CavityVolumeB";
			this.radioButton_Tympanometer_CavityVolumeB.Size = new System.Drawing.Size(50, 22);
			this.radioButton_Tympanometer_CavityVolumeB.TabIndex = 1;
			this.radioButton_Tympanometer_CavityVolumeB.Text = "2.0";
			this.radioButton_Tympanometer_CavityVolumeB.UseVisualStyleBackColor = true;
			this.groupBox_Tympanometer.Controls.Add(this.radioButton_Tympanometer_CavityVolumeB);
			// 
			// radioButton_Tympanometer_CavityVolumeC
			// 
			this.radioButton_Tympanometer_CavityVolumeC.Location = new System.Drawing.Point(120, 20);
			this.radioButton_Tympanometer_CavityVolumeC.Name = "radioButton_Tympanometer_CavityVolumeC";
			this.radioButton_Tympanometer_CavityVolumeC.Size = new System.Drawing.Size(50, 22);
			this.radioButton_Tympanometer_CavityVolumeC.TabIndex = 2;
			this.radioButton_Tympanometer_CavityVolumeC.Text = "5.0";
			this.radioButton_Tympanometer_CavityVolumeC.UseVisualStyleBackColor = true;
			this.groupBox_Tympanometer.Controls.Add(this.radioButton_Tympanometer_CavityVolumeC);
			// 
			// button_Tympanometer_CalibrateLeft
			// 
			this.button_Tympanometer_CalibrateLeft.Location = new System.Drawing.Point(8, 48);
			this.button_Tympanometer_CalibrateLeft.Name = "button_Tympanometer_CalibrateLeft";
			this.button_Tympanometer_CalibrateLeft.Size = new System.Drawing.Size(100, 24);
			this.button_Tympanometer_CalibrateLeft.TabIndex = 3;
			this.button_Tympanometer_CalibrateLeft.Text = "Calibrate Left";
			this.button_Tympanometer_CalibrateLeft.UseVisualStyleBackColor = true;
			this.button_Tympanometer_CalibrateLeft.Click += new System.EventHandler(this.button_CalibrateLeft_Click);
			this.groupBox_Tympanometer.Controls.Add(this.button_Tympanometer_CalibrateLeft);
			// 
			// button_Tympanometer_CalibrateRight
			// 
			this.button_Tympanometer_CalibrateRight.Location = new System.Drawing.Point(114, 48);
			this.button_Tympanometer_CalibrateRight.Name = "button_Tympanometer_CalibrateRight";
			this.button_Tympanometer_CalibrateRight.Size = new System.Drawing.Size(100, 24);
			this.button_Tympanometer_CalibrateRight.TabIndex = 4;
			this.button_Tympanometer_CalibrateRight.Text = "Calibrate Right";
			this.button_Tympanometer_CalibrateRight.UseVisualStyleBackColor = true;
			this.button_Tympanometer_CalibrateRight.Click += new System.EventHandler(this.button_CalibrateRight_Click);
			this.groupBox_Tympanometer.Controls.Add(this.button_Tympanometer_CalibrateRight);
			// 
			// buttonCalibrateBoth
			// 
			buttonCalibrateBoth.Location = new System.Drawing.Point(8, 78);
			buttonCalibrateBoth.Name = "buttonCalibrateBoth";
			buttonCalibrateBoth.Size = new System.Drawing.Size(100, 24);
			buttonCalibrateBoth.TabIndex = 5;
			buttonCalibrateBoth.Text = "Calibrate Both";
			buttonCalibrateBoth.UseVisualStyleBackColor = true;
			buttonCalibrateBoth.Click += new System.EventHandler(this.button_CalibrateBoth_Click);
			this.groupBox_Tympanometer.Controls.Add(buttonCalibrateBoth);
			// 
			// button_Tympanometer_SweepLeft
			// 
			this.button_Tympanometer_SweepLeft.Location = new System.Drawing.Point(114, 78);
			this.button_Tympanometer_SweepLeft.Name = "button_Tympanometer_SweepLeft";
			this.button_Tympanometer_SweepLeft.Size = new System.Drawing.Size(100, 24);
			this.button_Tympanometer_SweepLeft.TabIndex = 6;
			this.button_Tympanometer_SweepLeft.Text = "Sweep Left";
			this.button_Tympanometer_SweepLeft.UseVisualStyleBackColor = true;
			this.button_Tympanometer_SweepLeft.Click += new System.EventHandler(this.button_SweepLeft_Click);
			this.groupBox_Tympanometer.Controls.Add(this.button_Tympanometer_SweepLeft);
			// 
			// panel_PlayPauseButtons
			// 
			this.panel_PlayPauseButtons.Location = new System.Drawing.Point(6, 6);
			this.panel_PlayPauseButtons.Name = "panel_PlayPauseButtons";
			this.panel_PlayPauseButtons.Size = new System.Drawing.Size(460, 41);
			this.panel_PlayPauseButtons.TabIndex = 0;
			this.tabPage_Graphs.Controls.Add(this.panel_PlayPauseButtons);
			// 
			// button_Play
			// 
			this.button_Play.Location = new System.Drawing.Point(8, 5);
			this.button_Play.Name = "button_Play";
			this.button_Play.Size = new System.Drawing.Size(70, 24);
			this.button_Play.TabIndex = 0;
			this.button_Play.Text = "Play";
			this.button_Play.UseVisualStyleBackColor = true;
			this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
			this.panel_PlayPauseButtons.Controls.Add(this.button_Play);
			// 
			// button_Pause
			// 
			this.button_Pause.Location = new System.Drawing.Point(84, 5);
			this.button_Pause.Name = "button_Pause";
			this.button_Pause.Size = new System.Drawing.Size(70, 24);
			this.button_Pause.TabIndex = 1;
			this.button_Pause.Text = "Pause";
			this.button_Pause.UseVisualStyleBackColor = true;
			this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
			this.panel_PlayPauseButtons.Controls.Add(this.button_Pause);
			// 
			// button_LinearPlot
			// 
			this.button_LinearPlot.Location = new System.Drawing.Point(160, 5);
			this.button_LinearPlot.Name = "button_LinearPlot";
			this.button_LinearPlot.Size = new System.Drawing.Size(70, 24);
			this.button_LinearPlot.TabIndex = 2;
			this.button_LinearPlot.Text = "Linear";
			this.button_LinearPlot.UseVisualStyleBackColor = true;
			this.button_LinearPlot.Click += new System.EventHandler(this.button_LinearPlot_Click);
			this.panel_PlayPauseButtons.Controls.Add(this.button_LinearPlot);
			// 
			// button_LogPlot
			// 
			this.button_LogPlot.Location = new System.Drawing.Point(236, 5);
			this.button_LogPlot.Name = "button_LogPlot";
			this.button_LogPlot.Size = new System.Drawing.Size(70, 24);
			this.button_LogPlot.TabIndex = 3;
			this.button_LogPlot.Text = "Log";
			this.button_LogPlot.UseVisualStyleBackColor = true;
			this.button_LogPlot.Click += new System.EventHandler(this.button_LogPlot_Click);
			this.panel_PlayPauseButtons.Controls.Add(this.button_LogPlot);
			// 
			// panel_AdvancedMode_Graphs_Controls
			// 
			this.panel_AdvancedMode_Graphs_Controls.Location = new System.Drawing.Point(6, 53);
			this.panel_AdvancedMode_Graphs_Controls.Name = "panel_AdvancedMode_Graphs_Controls";
			this.panel_AdvancedMode_Graphs_Controls.Size = new System.Drawing.Size(1240, 423);
			this.panel_AdvancedMode_Graphs_Controls.TabIndex = 1;
			this.tabPage_Graphs.Controls.Add(this.panel_AdvancedMode_Graphs_Controls);
			// 
			// chart_GaugePressure
			// 
			this.chart_GaugePressure.Location = new System.Drawing.Point(8, 5);
			this.chart_GaugePressure.Name = "chart_GaugePressure";
			this.chart_GaugePressure.Size = new System.Drawing.Size(300, 200);
			this.chart_GaugePressure.TabIndex = 0;
			this.chart_GaugePressure.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_GaugePressure" });
			this.chart_GaugePressure.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_GaugePressure", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chart_GaugePressure.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_GaugePressure", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_Graphs_Controls.Controls.Add(this.chart_GaugePressure);
			// 
			// chart_PumpPos
			// 
			this.chart_PumpPos.Location = new System.Drawing.Point(314, 5);
			this.chart_PumpPos.Name = "chart_PumpPos";
			this.chart_PumpPos.Size = new System.Drawing.Size(300, 200);
			this.chart_PumpPos.TabIndex = 1;
			this.chart_PumpPos.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_PumpPos" });
			this.chart_PumpPos.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_PumpPos", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chart_PumpPos.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_PumpPos", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_Graphs_Controls.Controls.Add(this.chart_PumpPos);
			// 
			// chart_Admittance
			// 
			this.chart_Admittance.Location = new System.Drawing.Point(620, 5);
			this.chart_Admittance.Name = "chart_Admittance";
			this.chart_Admittance.Size = new System.Drawing.Size(300, 200);
			this.chart_Admittance.TabIndex = 2;
			this.chart_Admittance.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_Admittance" });
			this.chart_Admittance.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_Admittance", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chart_Admittance.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_Admittance", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_Graphs_Controls.Controls.Add(this.chart_Admittance);
			// 
			// chart_FFT
			// 
			this.chart_FFT.Location = new System.Drawing.Point(8, 211);
			this.chart_FFT.Name = "chart_FFT";
			this.chart_FFT.Size = new System.Drawing.Size(300, 200);
			this.chart_FFT.TabIndex = 3;
			this.chart_FFT.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_FFT" });
			this.chart_FFT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_FFT", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Blue });
			this.chart_FFT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_FFT", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_Graphs_Controls.Controls.Add(this.chart_FFT);
			// 
			// chart_FFTmagnitude_admittanceTone
			// 
			this.chart_FFTmagnitude_admittanceTone.Location = new System.Drawing.Point(314, 211);
			this.chart_FFTmagnitude_admittanceTone.Name = "chart_FFTmagnitude_admittanceTone";
			this.chart_FFTmagnitude_admittanceTone.Size = new System.Drawing.Size(300, 200);
			this.chart_FFTmagnitude_admittanceTone.TabIndex = 4;
			this.chart_FFTmagnitude_admittanceTone.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_FFTmagnitude_admittanceTone" });
			this.chart_FFTmagnitude_admittanceTone.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_FFTmagnitude_admittanceTone", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chart_FFTmagnitude_admittanceTone.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_FFTmagnitude_admittanceTone", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_Graphs_Controls.Controls.Add(this.chart_FFTmagnitude_admittanceTone);
			// 
			// groupBox_AdvModeReflexes_Stimulus
			// 
			this.groupBox_AdvModeReflexes_Stimulus.Location = new System.Drawing.Point(6, 6);
			this.groupBox_AdvModeReflexes_Stimulus.Name = "groupBox_AdvModeReflexes_Stimulus";
			this.groupBox_AdvModeReflexes_Stimulus.Size = new System.Drawing.Size(300, 136);
			this.groupBox_AdvModeReflexes_Stimulus.TabIndex = 0;
			this.groupBox_AdvModeReflexes_Stimulus.Text = "Stimulus";
			this.tabPage_Reflexes.Controls.Add(this.groupBox_AdvModeReflexes_Stimulus);
			// 
			// label_AdvModeReflexes_StimulusLevel
			// 
			this.label_AdvModeReflexes_StimulusLevel.Location = new System.Drawing.Point(8, 20);
			this.label_AdvModeReflexes_StimulusLevel.Name = "label_AdvModeReflexes_StimulusLevel";
			this.label_AdvModeReflexes_StimulusLevel.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_StimulusLevel.TabIndex = 0;
			this.label_AdvModeReflexes_StimulusLevel.Text = "Level (dBHL)";
			this.label_AdvModeReflexes_StimulusLevel.AutoSize = false;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.label_AdvModeReflexes_StimulusLevel);
			// 
			// numericUpDown_AdvModeReflexes_StimulusLevel
			// 
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Location = new System.Drawing.Point(124, 20);
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Name = "numericUpDown_AdvModeReflexes_StimulusLevel";
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_StimulusLevel.TabIndex = 1;
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Value = new decimal(new int[] { 90, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_StimulusLevel.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.numericUpDown_AdvModeReflexes_StimulusLevel);
			// 
			// label_AdvModeReflexes_StimulusDuration
			// 
			this.label_AdvModeReflexes_StimulusDuration.Location = new System.Drawing.Point(8, 46);
			this.label_AdvModeReflexes_StimulusDuration.Name = "label_AdvModeReflexes_StimulusDuration";
			this.label_AdvModeReflexes_StimulusDuration.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_StimulusDuration.TabIndex = 2;
			this.label_AdvModeReflexes_StimulusDuration.Text = "Duration (s)";
			this.label_AdvModeReflexes_StimulusDuration.AutoSize = false;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.label_AdvModeReflexes_StimulusDuration);
			// 
			// numericUpDown_AdvModeReflexes_StimulusDuration
			// 
			this.numericUpDown_AdvModeReflexes_StimulusDuration.Location = new System.Drawing.Point(124, 46);
			this.numericUpDown_AdvModeReflexes_StimulusDuration.Name = "numericUpDown_AdvModeReflexes_StimulusDuration";
			this.numericUpDown_AdvModeReflexes_StimulusDuration.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_StimulusDuration.TabIndex = 3;
			this.numericUpDown_AdvModeReflexes_StimulusDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_StimulusDuration.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_StimulusDuration.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.numericUpDown_AdvModeReflexes_StimulusDuration);
			// 
			// label_AdvModeReflexes_StimulusHz
			// 
			this.label_AdvModeReflexes_StimulusHz.Location = new System.Drawing.Point(8, 72);
			this.label_AdvModeReflexes_StimulusHz.Name = "label_AdvModeReflexes_StimulusHz";
			this.label_AdvModeReflexes_StimulusHz.Size = new System.Drawing.Size(60, 20);
			this.label_AdvModeReflexes_StimulusHz.TabIndex = 4;
			this.label_AdvModeReflexes_StimulusHz.Text = "Frequency";
			this.label_AdvModeReflexes_StimulusHz.AutoSize = false;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.label_AdvModeReflexes_StimulusHz);
			// 
			// radioButton_AdvModeReflexes_Stimulus500
			// 
			this.radioButton_AdvModeReflexes_Stimulus500.Location = new System.Drawing.Point(74, 72);
			this.radioButton_AdvModeReflexes_Stimulus500.Name = "radioButton_AdvModeReflexes_Stimulus500";
			this.radioButton_AdvModeReflexes_Stimulus500.Size = new System.Drawing.Size(48, 22);
			this.radioButton_AdvModeReflexes_Stimulus500.TabIndex = 5;
			this.radioButton_AdvModeReflexes_Stimulus500.Text = "500";
			this.radioButton_AdvModeReflexes_Stimulus500.UseVisualStyleBackColor = true;
			this.radioButton_AdvModeReflexes_Stimulus500.Checked = true;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.radioButton_AdvModeReflexes_Stimulus500);
			// 
			// radioButton_AdvModeReflexes_Stimulus1000
			// 
			this.radioButton_AdvModeReflexes_Stimulus1000.Location = new System.Drawing.Point(128, 72);
			this.radioButton_AdvModeReflexes_Stimulus1000.Name = "radioButton_AdvModeReflexes_Stimulus1000";
			this.radioButton_AdvModeReflexes_Stimulus1000.Size = new System.Drawing.Size(52, 22);
			this.radioButton_AdvModeReflexes_Stimulus1000.TabIndex = 6;
			this.radioButton_AdvModeReflexes_Stimulus1000.Text = "1000";
			this.radioButton_AdvModeReflexes_Stimulus1000.UseVisualStyleBackColor = true;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.radioButton_AdvModeReflexes_Stimulus1000);
			// 
			// radioButton_AdvModeReflexes_Stimulus2000
			// 
			this.radioButton_AdvModeReflexes_Stimulus2000.Location = new System.Drawing.Point(186, 72);
			this.radioButton_AdvModeReflexes_Stimulus2000.Name = "radioButton_AdvModeReflexes_Stimulus2000";
			this.radioButton_AdvModeReflexes_Stimulus2000.Size = new System.Drawing.Size(52, 22);
			this.radioButton_AdvModeReflexes_Stimulus2000.TabIndex = 7;
			this.radioButton_AdvModeReflexes_Stimulus2000.Text = "2000";
			this.radioButton_AdvModeReflexes_Stimulus2000.UseVisualStyleBackColor = true;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.radioButton_AdvModeReflexes_Stimulus2000);
			// 
			// radioButton_AdvModeReflexes_Stimulus4000
			// 
			this.radioButton_AdvModeReflexes_Stimulus4000.Location = new System.Drawing.Point(244, 72);
			this.radioButton_AdvModeReflexes_Stimulus4000.Name = "radioButton_AdvModeReflexes_Stimulus4000";
			this.radioButton_AdvModeReflexes_Stimulus4000.Size = new System.Drawing.Size(52, 22);
			this.radioButton_AdvModeReflexes_Stimulus4000.TabIndex = 8;
			this.radioButton_AdvModeReflexes_Stimulus4000.Text = "4000";
			this.radioButton_AdvModeReflexes_Stimulus4000.UseVisualStyleBackColor = true;
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.radioButton_AdvModeReflexes_Stimulus4000);
			// 
			// button_AdvModeReflexes_StimulusPlayLeft
			// 
			this.button_AdvModeReflexes_StimulusPlayLeft.Location = new System.Drawing.Point(8, 100);
			this.button_AdvModeReflexes_StimulusPlayLeft.Name = "button_AdvModeReflexes_StimulusPlayLeft";
			this.button_AdvModeReflexes_StimulusPlayLeft.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_StimulusPlayLeft.TabIndex = 9;
			this.button_AdvModeReflexes_StimulusPlayLeft.Text = "Stimulate Left";
			this.button_AdvModeReflexes_StimulusPlayLeft.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_StimulusPlayLeft.Click += new System.EventHandler(this.button_AdvModeReflexes_StimulusPlayLeft_Click);
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.button_AdvModeReflexes_StimulusPlayLeft);
			// 
			// button_AdvModeReflexes_StimulusPlayRight
			// 
			this.button_AdvModeReflexes_StimulusPlayRight.Location = new System.Drawing.Point(114, 100);
			this.button_AdvModeReflexes_StimulusPlayRight.Name = "button_AdvModeReflexes_StimulusPlayRight";
			this.button_AdvModeReflexes_StimulusPlayRight.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_StimulusPlayRight.TabIndex = 10;
			this.button_AdvModeReflexes_StimulusPlayRight.Text = "Stimulate Right";
			this.button_AdvModeReflexes_StimulusPlayRight.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_StimulusPlayRight.Click += new System.EventHandler(this.button_AdvModeReflexes_StimulusPlayRight_Click);
			this.groupBox_AdvModeReflexes_Stimulus.Controls.Add(this.button_AdvModeReflexes_StimulusPlayRight);
			// 
			// groupBox_AdvModeReflexes_AdmittanceTone
			// 
			this.groupBox_AdvModeReflexes_AdmittanceTone.Location = new System.Drawing.Point(6, 148);
			this.groupBox_AdvModeReflexes_AdmittanceTone.Name = "groupBox_AdvModeReflexes_AdmittanceTone";
			this.groupBox_AdvModeReflexes_AdmittanceTone.Size = new System.Drawing.Size(300, 108);
			this.groupBox_AdvModeReflexes_AdmittanceTone.TabIndex = 1;
			this.groupBox_AdvModeReflexes_AdmittanceTone.Text = "Admittance Tone";
			this.tabPage_Reflexes.Controls.Add(this.groupBox_AdvModeReflexes_AdmittanceTone);
			// 
			// label_AdvModeReflexes_AdmittanceToneFreq
			// 
			this.label_AdvModeReflexes_AdmittanceToneFreq.Location = new System.Drawing.Point(8, 20);
			this.label_AdvModeReflexes_AdmittanceToneFreq.Name = "label_AdvModeReflexes_AdmittanceToneFreq";
			this.label_AdvModeReflexes_AdmittanceToneFreq.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_AdmittanceToneFreq.TabIndex = 0;
			this.label_AdvModeReflexes_AdmittanceToneFreq.Text = "Frequency (Hz)";
			this.label_AdvModeReflexes_AdmittanceToneFreq.AutoSize = false;
			this.groupBox_AdvModeReflexes_AdmittanceTone.Controls.Add(this.label_AdvModeReflexes_AdmittanceToneFreq);
			// 
			// numericUpDown_AdvModeReflexes_AdmittanceToneFreq
			// 
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Location = new System.Drawing.Point(124, 20);
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Name = "numericUpDown_AdvModeReflexes_AdmittanceToneFreq";
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.TabIndex = 1;
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq.Value = new decimal(new int[] { 226, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_AdmittanceTone.Controls.Add(this.numericUpDown_AdvModeReflexes_AdmittanceToneFreq);
			// 
			// label_AdvModeReflexes_AdmittanceToneLevel
			// 
			this.label_AdvModeReflexes_AdmittanceToneLevel.Location = new System.Drawing.Point(8, 46);
			this.label_AdvModeReflexes_AdmittanceToneLevel.Name = "label_AdvModeReflexes_AdmittanceToneLevel";
			this.label_AdvModeReflexes_AdmittanceToneLevel.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_AdmittanceToneLevel.TabIndex = 2;
			this.label_AdvModeReflexes_AdmittanceToneLevel.Text = "Level (dB SPL)";
			this.label_AdvModeReflexes_AdmittanceToneLevel.AutoSize = false;
			this.groupBox_AdvModeReflexes_AdmittanceTone.Controls.Add(this.label_AdvModeReflexes_AdmittanceToneLevel);
			// 
			// numericUpDown_AdvModeReflexes_AdmittanceToneLevel
			// 
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Location = new System.Drawing.Point(124, 46);
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Name = "numericUpDown_AdvModeReflexes_AdmittanceToneLevel";
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.TabIndex = 3;
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Minimum = new decimal(new int[] { 40, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel.Value = new decimal(new int[] { 85, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_AdmittanceTone.Controls.Add(this.numericUpDown_AdvModeReflexes_AdmittanceToneLevel);
			// 
			// button_AdvModeReflexes_StartAdmittanceTone
			// 
			this.button_AdvModeReflexes_StartAdmittanceTone.Location = new System.Drawing.Point(8, 72);
			this.button_AdvModeReflexes_StartAdmittanceTone.Name = "button_AdvModeReflexes_StartAdmittanceTone";
			this.button_AdvModeReflexes_StartAdmittanceTone.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_StartAdmittanceTone.TabIndex = 4;
			this.button_AdvModeReflexes_StartAdmittanceTone.Text = "Start";
			this.button_AdvModeReflexes_StartAdmittanceTone.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_StartAdmittanceTone.Click += new System.EventHandler(this.button_AdvModeReflexes_StartAdmittanceTone_Click);
			this.groupBox_AdvModeReflexes_AdmittanceTone.Controls.Add(this.button_AdvModeReflexes_StartAdmittanceTone);
			// 
			// button_AdvModeReflexes_StopAdmittanceTone
			// 
			this.button_AdvModeReflexes_StopAdmittanceTone.Location = new System.Drawing.Point(114, 72);
			this.button_AdvModeReflexes_StopAdmittanceTone.Name = "button_AdvModeReflexes_StopAdmittanceTone";
			this.button_AdvModeReflexes_StopAdmittanceTone.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_StopAdmittanceTone.TabIndex = 5;
			this.button_AdvModeReflexes_StopAdmittanceTone.Text = "Stop";
			this.button_AdvModeReflexes_StopAdmittanceTone.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_StopAdmittanceTone.Click += new System.EventHandler(this.button_AdvModeReflexes_StopAdmittanceTone_Click);
			this.groupBox_AdvModeReflexes_AdmittanceTone.Controls.Add(this.button_AdvModeReflexes_StopAdmittanceTone);
			// 
			// groupBox_AdvModeReflexes_ReflexPresentationMode
			// 
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Location = new System.Drawing.Point(6, 262);
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Name = "groupBox_AdvModeReflexes_ReflexPresentationMode";
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Size = new System.Drawing.Size(300, 164);
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.TabIndex = 2;
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Text = "Reflex Presentation Mode";
			this.tabPage_Reflexes.Controls.Add(this.groupBox_AdvModeReflexes_ReflexPresentationMode);
			// 
			// button_AdvModeReflexes_StartReflexPresentationMode
			// 
			this.button_AdvModeReflexes_StartReflexPresentationMode.Location = new System.Drawing.Point(8, 20);
			this.button_AdvModeReflexes_StartReflexPresentationMode.Name = "button_AdvModeReflexes_StartReflexPresentationMode";
			this.button_AdvModeReflexes_StartReflexPresentationMode.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_StartReflexPresentationMode.TabIndex = 0;
			this.button_AdvModeReflexes_StartReflexPresentationMode.Text = "Start";
			this.button_AdvModeReflexes_StartReflexPresentationMode.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_StartReflexPresentationMode.Click += new System.EventHandler(this.button_AdvModeReflexes_StartReflexPresentationMode_Click);
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.button_AdvModeReflexes_StartReflexPresentationMode);
			// 
			// button_AdvModeReflexes_StopReflexPresentationMode
			// 
			this.button_AdvModeReflexes_StopReflexPresentationMode.Location = new System.Drawing.Point(114, 20);
			this.button_AdvModeReflexes_StopReflexPresentationMode.Name = "button_AdvModeReflexes_StopReflexPresentationMode";
			this.button_AdvModeReflexes_StopReflexPresentationMode.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_StopReflexPresentationMode.TabIndex = 1;
			this.button_AdvModeReflexes_StopReflexPresentationMode.Text = "Stop";
			this.button_AdvModeReflexes_StopReflexPresentationMode.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_StopReflexPresentationMode.Click += new System.EventHandler(this.button_AdvModeReflexes_StopReflexPresentationMode_Click);
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.button_AdvModeReflexes_StopReflexPresentationMode);
			// 
			// label_AdvModeReflexes_SingleToneFreq
			// 
			this.label_AdvModeReflexes_SingleToneFreq.Location = new System.Drawing.Point(8, 50);
			this.label_AdvModeReflexes_SingleToneFreq.Name = "label_AdvModeReflexes_SingleToneFreq";
			this.label_AdvModeReflexes_SingleToneFreq.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_SingleToneFreq.TabIndex = 2;
			this.label_AdvModeReflexes_SingleToneFreq.Text = "Single tone (Hz)";
			this.label_AdvModeReflexes_SingleToneFreq.AutoSize = false;
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.label_AdvModeReflexes_SingleToneFreq);
			// 
			// numericUpDown_AdvModeReflexes_SingleToneFreq
			// 
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.Location = new System.Drawing.Point(124, 50);
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.Name = "numericUpDown_AdvModeReflexes_SingleToneFreq";
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.TabIndex = 3;
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.Minimum = new decimal(new int[] { 125, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.Maximum = new decimal(new int[] { 8000, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneFreq.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.numericUpDown_AdvModeReflexes_SingleToneFreq);
			// 
			// label_AdvModeReflexes_SingleToneLevel
			// 
			this.label_AdvModeReflexes_SingleToneLevel.Location = new System.Drawing.Point(8, 76);
			this.label_AdvModeReflexes_SingleToneLevel.Name = "label_AdvModeReflexes_SingleToneLevel";
			this.label_AdvModeReflexes_SingleToneLevel.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_SingleToneLevel.TabIndex = 4;
			this.label_AdvModeReflexes_SingleToneLevel.Text = "Level (dB)";
			this.label_AdvModeReflexes_SingleToneLevel.AutoSize = false;
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.label_AdvModeReflexes_SingleToneLevel);
			// 
			// numericUpDown_AdvModeReflexes_SingleToneLevel
			// 
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.Location = new System.Drawing.Point(124, 76);
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.Name = "numericUpDown_AdvModeReflexes_SingleToneLevel";
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.TabIndex = 5;
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.Maximum = new decimal(new int[] { 110, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneLevel.Value = new decimal(new int[] { 70, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.numericUpDown_AdvModeReflexes_SingleToneLevel);
			// 
			// label_AdvModeReflexes_SingleToneDuration
			// 
			this.label_AdvModeReflexes_SingleToneDuration.Location = new System.Drawing.Point(8, 102);
			this.label_AdvModeReflexes_SingleToneDuration.Name = "label_AdvModeReflexes_SingleToneDuration";
			this.label_AdvModeReflexes_SingleToneDuration.Size = new System.Drawing.Size(110, 20);
			this.label_AdvModeReflexes_SingleToneDuration.TabIndex = 6;
			this.label_AdvModeReflexes_SingleToneDuration.Text = "Duration (ms)";
			this.label_AdvModeReflexes_SingleToneDuration.AutoSize = false;
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.label_AdvModeReflexes_SingleToneDuration);
			// 
			// numericUpDown_AdvModeReflexes_SingleToneDuration
			// 
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Location = new System.Drawing.Point(124, 102);
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Name = "numericUpDown_AdvModeReflexes_SingleToneDuration";
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.TabIndex = 7;
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDown_AdvModeReflexes_SingleToneDuration.Increment = new decimal(new int[] { 100, 0, 0, 0 });
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.numericUpDown_AdvModeReflexes_SingleToneDuration);
			// 
			// button_AdvModeReflexes_SingleTonePlayLeft
			// 
			this.button_AdvModeReflexes_SingleTonePlayLeft.Location = new System.Drawing.Point(8, 128);
			this.button_AdvModeReflexes_SingleTonePlayLeft.Name = "button_AdvModeReflexes_SingleTonePlayLeft";
			this.button_AdvModeReflexes_SingleTonePlayLeft.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_SingleTonePlayLeft.TabIndex = 8;
			this.button_AdvModeReflexes_SingleTonePlayLeft.Text = "Play Left";
			this.button_AdvModeReflexes_SingleTonePlayLeft.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_SingleTonePlayLeft.Click += new System.EventHandler(this.button_AdvModeReflexes_SingleTonePlayLeft_Click);
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.button_AdvModeReflexes_SingleTonePlayLeft);
			// 
			// button_AdvModeReflexes_SingleTonePlayRight
			// 
			this.button_AdvModeReflexes_SingleTonePlayRight.Location = new System.Drawing.Point(114, 128);
			this.button_AdvModeReflexes_SingleTonePlayRight.Name = "button_AdvModeReflexes_SingleTonePlayRight";
			this.button_AdvModeReflexes_SingleTonePlayRight.Size = new System.Drawing.Size(100, 24);
			this.button_AdvModeReflexes_SingleTonePlayRight.TabIndex = 9;
			this.button_AdvModeReflexes_SingleTonePlayRight.Text = "Play Right";
			this.button_AdvModeReflexes_SingleTonePlayRight.UseVisualStyleBackColor = true;
			this.button_AdvModeReflexes_SingleTonePlayRight.Click += new System.EventHandler(this.button_AdvModeReflexes_SingleTonePlayRight_Click);
			this.groupBox_AdvModeReflexes_ReflexPresentationMode.Controls.Add(this.button_AdvModeReflexes_SingleTonePlayRight);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(6, 432);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(300, 125);
			this.panel1.TabIndex = 3;
			this.tabPage_Reflexes.Controls.Add(this.panel1);
			// 
			// buttonCalibrateReflex
			// 
			this.buttonCalibrateReflex.Location = new System.Drawing.Point(8, 5);
			this.buttonCalibrateReflex.Name = "buttonCalibrateReflex";
			this.buttonCalibrateReflex.Size = new System.Drawing.Size(100, 24);
			this.buttonCalibrateReflex.TabIndex = 0;
			this.buttonCalibrateReflex.Text = "Reflex Cal Right";
			this.buttonCalibrateReflex.UseVisualStyleBackColor = true;
			this.buttonCalibrateReflex.Click += new System.EventHandler(this.OnButtonClickReflexCal);
			this.panel1.Controls.Add(this.buttonCalibrateReflex);
			// 
			// buttonReflexCalLeft
			// 
			this.buttonReflexCalLeft.Location = new System.Drawing.Point(114, 5);
			this.buttonReflexCalLeft.Name = "buttonReflexCalLeft";
			this.buttonReflexCalLeft.Size = new System.Drawing.Size(100, 24);
			this.buttonReflexCalLeft.TabIndex = 1;
			this.buttonReflexCalLeft.Text = "Reflex Cal Left";
			this.buttonReflexCalLeft.UseVisualStyleBackColor = true;
			this.buttonReflexCalLeft.Click += new System.EventHandler(this.OnButtonReflexCalLeft);
			this.panel1.Controls.Add(this.buttonReflexCalLeft);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 35);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(110, 20);
			this.label22.TabIndex = 2;
			this.label22.Text = "Probe phase";
			this.label22.AutoSize = false;
			this.panel1.Controls.Add(this.label22);
			// 
			// numericUpDownReflexPhase
			// 
			this.numericUpDownReflexPhase.Location = new System.Drawing.Point(124, 35);
			this.numericUpDownReflexPhase.Name = "numericUpDownReflexPhase";
			this.numericUpDownReflexPhase.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownReflexPhase.TabIndex = 3;
			this.numericUpDownReflexPhase.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
			this.numericUpDownReflexPhase.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
			this.numericUpDownReflexPhase.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownReflexPhase.ValueChanged += new System.EventHandler(this.OnReflexPhaseChanged);
			this.panel1.Controls.Add(this.numericUpDownReflexPhase);
			// 
			// checkBoxApplyStimulusCancellation
			// 
			this.checkBoxApplyStimulusCancellation.Location = new System.Drawing.Point(8, 61);
			this.checkBoxApplyStimulusCancellation.Name = "checkBoxApplyStimulusCancellation";
			this.checkBoxApplyStimulusCancellation.Size = new System.Drawing.Size(150, 22);
			this.checkBoxApplyStimulusCancellation.TabIndex = 4;
			this.checkBoxApplyStimulusCancellation.Text = "Stimulus cancellation";
			this.checkBoxApplyStimulusCancellation.UseVisualStyleBackColor = true;
			this.checkBoxApplyStimulusCancellation.CheckedChanged += new System.EventHandler(this.OnCheckedChangedStimulusCancellation);
			this.panel1.Controls.Add(this.checkBoxApplyStimulusCancellation);
			// 
			// buttonCSV_Snapshot
			// 
			this.buttonCSV_Snapshot.Location = new System.Drawing.Point(8, 89);
			this.buttonCSV_Snapshot.Name = "buttonCSV_Snapshot";
			this.buttonCSV_Snapshot.Size = new System.Drawing.Size(100, 24);
			this.buttonCSV_Snapshot.TabIndex = 5;
			this.buttonCSV_Snapshot.Text = "CSV Snapshot";
			this.buttonCSV_Snapshot.UseVisualStyleBackColor = true;
			this.buttonCSV_Snapshot.Click += new System.EventHandler(this.OnButtonClickCSV_Snapshot);
			this.panel1.Controls.Add(this.buttonCSV_Snapshot);
			// 
			// buttonStartRecordWav
			// 
			this.buttonStartRecordWav.Location = new System.Drawing.Point(114, 89);
			this.buttonStartRecordWav.Name = "buttonStartRecordWav";
			this.buttonStartRecordWav.Size = new System.Drawing.Size(100, 24);
			this.buttonStartRecordWav.TabIndex = 6;
			this.buttonStartRecordWav.Text = "Record WAV";
			this.buttonStartRecordWav.UseVisualStyleBackColor = true;
			this.buttonStartRecordWav.Click += new System.EventHandler(this.OnButtonStartRecordWav);
			this.panel1.Controls.Add(this.buttonStartRecordWav);
			// 
			// buttonStopRecordWav
			// 
			this.buttonStopRecordWav.Location = new System.Drawing.Point(220, 89);
			this.buttonStopRecordWav.Name = "buttonStopRecordWav";
			this.buttonStopRecordWav.Size = new System.Drawing.Size(100, 24);
			this.buttonStopRecordWav.TabIndex = 7;
			this.buttonStopRecordWav.Text = "Stop WAV";
			this.buttonStopRecordWav.UseVisualStyleBackColor = true;
			this.buttonStopRecordWav.Click += new System.EventHandler(this.OnButtonStopRecord);
			this.panel1.Controls.Add(this.buttonStopRecordWav);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(322, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(620, 277);
			this.panel2.TabIndex = 4;
			this.tabPage_Reflexes.Controls.Add(this.panel2);
			// 
			// chartAdvModeReflexesAdmittance
			// 
			this.chartAdvModeReflexesAdmittance.Location = new System.Drawing.Point(8, 5);
			this.chartAdvModeReflexesAdmittance.Name = "chartAdvModeReflexesAdmittance";
			this.chartAdvModeReflexesAdmittance.Size = new System.Drawing.Size(600, 260);
			this.chartAdvModeReflexesAdmittance.TabIndex = 0;
			this.chartAdvModeReflexesAdmittance.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_AdvModeReflexesAdmittance" });
			this.chartAdvModeReflexesAdmittance.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_AdvModeReflexesAdmittance", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartAdvModeReflexesAdmittance.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_AdvModeReflexesAdmittance", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel2.Controls.Add(this.chartAdvModeReflexesAdmittance);
			// 
			// groupBox_VoltagesLeft
			// 
			this.groupBox_VoltagesLeft.Location = new System.Drawing.Point(6, 6);
			this.groupBox_VoltagesLeft.Name = "groupBox_VoltagesLeft";
			this.groupBox_VoltagesLeft.Size = new System.Drawing.Size(420, 330);
			this.groupBox_VoltagesLeft.TabIndex = 0;
			this.groupBox_VoltagesLeft.Text = "Left";
			this.tabPage_Voltages.Controls.Add(this.groupBox_VoltagesLeft);
			// 
			// label_VoltagesLeft_Vbus
			// 
			this.label_VoltagesLeft_Vbus.Location = new System.Drawing.Point(8, 20);
			this.label_VoltagesLeft_Vbus.Name = "label_VoltagesLeft_Vbus";
			this.label_VoltagesLeft_Vbus.Size = new System.Drawing.Size(200, 20);
			this.label_VoltagesLeft_Vbus.TabIndex = 0;
			this.label_VoltagesLeft_Vbus.Text = "Vbus: -";
			this.label_VoltagesLeft_Vbus.AutoSize = false;
			this.groupBox_VoltagesLeft.Controls.Add(this.label_VoltagesLeft_Vbus);
			// 
			// label_VoltagesLeft_Vdd
			// 
			this.label_VoltagesLeft_Vdd.Location = new System.Drawing.Point(8, 46);
			this.label_VoltagesLeft_Vdd.Name = "label_VoltagesLeft_Vdd";
			this.label_VoltagesLeft_Vdd.Size = new System.Drawing.Size(200, 20);
			this.label_VoltagesLeft_Vdd.TabIndex = 1;
			this.label_VoltagesLeft_Vdd.Text = "Vdd: -";
			this.label_VoltagesLeft_Vdd.AutoSize = false;
			this.groupBox_VoltagesLeft.Controls.Add(this.label_VoltagesLeft_Vdd);
			// 
			// label_VoltagesLeft_Vboost
			// 
			this.label_VoltagesLeft_Vboost.Location = new System.Drawing.Point(8, 72);
			this.label_VoltagesLeft_Vboost.Name = "label_VoltagesLeft_Vboost";
			this.label_VoltagesLeft_Vboost.Size = new System.Drawing.Size(200, 20);
			this.label_VoltagesLeft_Vboost.TabIndex = 2;
			this.label_VoltagesLeft_Vboost.Text = "Vboost: -";
			this.label_VoltagesLeft_Vboost.AutoSize = false;
			this.groupBox_VoltagesLeft.Controls.Add(this.label_VoltagesLeft_Vboost);
			// 
			// chart_VoltagesLeft
			// 
			this.chart_VoltagesLeft.Location = new System.Drawing.Point(8, 98);
			this.chart_VoltagesLeft.Name = "chart_VoltagesLeft";
			this.chart_VoltagesLeft.Size = new System.Drawing.Size(400, 220);
			this.chart_VoltagesLeft.TabIndex = 3;
			this.chart_VoltagesLeft.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_VoltagesLeft" });
			this.chart_VoltagesLeft.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Vbus", ChartArea = "ChartArea_VoltagesLeft", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chart_VoltagesLeft.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Vdd", ChartArea = "ChartArea_VoltagesLeft", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Green });
			this.chart_VoltagesLeft.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Vboost", ChartArea = "ChartArea_VoltagesLeft", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Orange });
			this.groupBox_VoltagesLeft.Controls.Add(this.chart_VoltagesLeft);
			// 
			// groupBox_VoltagesRight
			// 
			this.groupBox_VoltagesRight.Location = new System.Drawing.Point(432, 6);
			this.groupBox_VoltagesRight.Name = "groupBox_VoltagesRight";
			this.groupBox_VoltagesRight.Size = new System.Drawing.Size(420, 330);
			this.groupBox_VoltagesRight.TabIndex = 1;
			this.groupBox_VoltagesRight.Text = "Right";
			this.tabPage_Voltages.Controls.Add(this.groupBox_VoltagesRight);
			// 
			// label_VoltagesRight_Vbus
			// 
			this.label_VoltagesRight_Vbus.Location = new System.Drawing.Point(8, 20);
			this.label_VoltagesRight_Vbus.Name = "label_VoltagesRight_Vbus";
			this.label_VoltagesRight_Vbus.Size = new System.Drawing.Size(200, 20);
			this.label_VoltagesRight_Vbus.TabIndex = 0;
			this.label_VoltagesRight_Vbus.Text = "Vbus: -";
			this.label_VoltagesRight_Vbus.AutoSize = false;
			this.groupBox_VoltagesRight.Controls.Add(this.label_VoltagesRight_Vbus);
			// 
			// label_VoltagesRight_Vdd
			// 
			this.label_VoltagesRight_Vdd.Location = new System.Drawing.Point(8, 46);
			this.label_VoltagesRight_Vdd.Name = "label_VoltagesRight_Vdd";
			this.label_VoltagesRight_Vdd.Size = new System.Drawing.Size(200, 20);
			this.label_VoltagesRight_Vdd.TabIndex = 1;
			this.label_VoltagesRight_Vdd.Text = "Vdd: -";
			this.label_VoltagesRight_Vdd.AutoSize = false;
			this.groupBox_VoltagesRight.Controls.Add(this.label_VoltagesRight_Vdd);
			// 
			// label_VoltagesRight_Vboost
			// 
			this.label_VoltagesRight_Vboost.Location = new System.Drawing.Point(8, 72);
			this.label_VoltagesRight_Vboost.Name = "label_VoltagesRight_Vboost";
			this.label_VoltagesRight_Vboost.Size = new System.Drawing.Size(200, 20);
			this.label_VoltagesRight_Vboost.TabIndex = 2;
			this.label_VoltagesRight_Vboost.Text = "Vboost: -";
			this.label_VoltagesRight_Vboost.AutoSize = false;
			this.groupBox_VoltagesRight.Controls.Add(this.label_VoltagesRight_Vboost);
			// 
			// chart_VoltagesRight
			// 
			this.chart_VoltagesRight.Location = new System.Drawing.Point(8, 98);
			this.chart_VoltagesRight.Name = "chart_VoltagesRight";
			this.chart_VoltagesRight.Size = new System.Drawing.Size(400, 220);
			this.chart_VoltagesRight.TabIndex = 3;
			this.chart_VoltagesRight.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_VoltagesRight" });
			this.chart_VoltagesRight.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Vbus", ChartArea = "ChartArea_VoltagesRight", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.chart_VoltagesRight.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Vdd", ChartArea = "ChartArea_VoltagesRight", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Green });
			this.chart_VoltagesRight.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Vboost", ChartArea = "ChartArea_VoltagesRight", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Orange });
			this.groupBox_VoltagesRight.Controls.Add(this.chart_VoltagesRight);
			// 
			// panel_CalibrationConstants
			// 
			this.panel_CalibrationConstants.Location = new System.Drawing.Point(6, 6);
			this.panel_CalibrationConstants.Name = "panel_CalibrationConstants";
			this.panel_CalibrationConstants.Size = new System.Drawing.Size(250, 201);
			this.panel_CalibrationConstants.TabIndex = 0;
			this.tabPageMicro.Controls.Add(this.panel_CalibrationConstants);
			// 
			// labelMicro_kp
			// 
			this.labelMicro_kp.Location = new System.Drawing.Point(8, 5);
			this.labelMicro_kp.Name = "labelMicro_kp";
			this.labelMicro_kp.Size = new System.Drawing.Size(110, 20);
			this.labelMicro_kp.TabIndex = 0;
			this.labelMicro_kp.Text = "kp";
			this.panel_CalibrationConstants.Controls.Add(this.labelMicro_kp);
			// 
			// numericUpDownMicro_kp
			// 
			this.numericUpDownMicro_kp.Location = new System.Drawing.Point(124, 5);
			this.numericUpDownMicro_kp.Name = "numericUpDownMicro_kp";
			this.numericUpDownMicro_kp.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownMicro_kp.TabIndex = 1;
			this.numericUpDownMicro_kp.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
			this.numericUpDownMicro_kp.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownMicro_kp.Value = new decimal(new int[] { 12, 0, 0, 0 });
			this.numericUpDownMicro_kp.ValueChanged += new System.EventHandler(this.OnNumericUpDownKp);
			this.panel_CalibrationConstants.Controls.Add(this.numericUpDownMicro_kp);
			// 
			// labelMicro_ki
			// 
			this.labelMicro_ki.Location = new System.Drawing.Point(8, 31);
			this.labelMicro_ki.Name = "labelMicro_ki";
			this.labelMicro_ki.Size = new System.Drawing.Size(110, 20);
			this.labelMicro_ki.TabIndex = 2;
			this.labelMicro_ki.Text = "ki";
			this.panel_CalibrationConstants.Controls.Add(this.labelMicro_ki);
			// 
			// numericUpDownMicro_ki
			// 
			this.numericUpDownMicro_ki.Location = new System.Drawing.Point(124, 31);
			this.numericUpDownMicro_ki.Name = "numericUpDownMicro_ki";
			this.numericUpDownMicro_ki.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownMicro_ki.TabIndex = 3;
			this.numericUpDownMicro_ki.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
			this.numericUpDownMicro_ki.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownMicro_ki.Value = new decimal(new int[] { 4, 0, 0, 0 });
			this.numericUpDownMicro_ki.ValueChanged += new System.EventHandler(this.OnNumericUpDownKi);
			this.panel_CalibrationConstants.Controls.Add(this.numericUpDownMicro_ki);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "kd";
			this.panel_CalibrationConstants.Controls.Add(this.label1);
			// 
			// num_up_dwn_uC_kd
			// 
			this.num_up_dwn_uC_kd.Location = new System.Drawing.Point(124, 57);
			this.num_up_dwn_uC_kd.Name = "num_up_dwn_uC_kd";
			this.num_up_dwn_uC_kd.Size = new System.Drawing.Size(70, 20);
			this.num_up_dwn_uC_kd.TabIndex = 5;
			this.num_up_dwn_uC_kd.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
			this.num_up_dwn_uC_kd.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.num_up_dwn_uC_kd.Value = new decimal(new int[] { 8, 0, 0, 0 });
			this.num_up_dwn_uC_kd.ValueChanged += new System.EventHandler(this.OnNumericUpDownKd);
			this.panel_CalibrationConstants.Controls.Add(this.num_up_dwn_uC_kd);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 83);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 20);
			this.label2.TabIndex = 6;
			this.label2.Text = "PWM step";
			this.panel_CalibrationConstants.Controls.Add(this.label2);
			// 
			// numericUpDownPWM
			// 
			this.numericUpDownPWM.Location = new System.Drawing.Point(124, 83);
			this.numericUpDownPWM.Name = "numericUpDownPWM";
			this.numericUpDownPWM.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownPWM.TabIndex = 7;
			this.numericUpDownPWM.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownPWM.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.numericUpDownPWM.Value = new decimal(new int[] { 300, 0, 0, 0 });
			this.numericUpDownPWM.ValueChanged += new System.EventHandler(this.OnNumericUpDownPWM);
			this.panel_CalibrationConstants.Controls.Add(this.numericUpDownPWM);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 109);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(110, 20);
			this.label6.TabIndex = 8;
			this.label6.Text = "P-rate error x";
			this.panel_CalibrationConstants.Controls.Add(this.label6);
			// 
			// num_up_dwn_prate_error_mult
			// 
			this.num_up_dwn_prate_error_mult.Location = new System.Drawing.Point(124, 109);
			this.num_up_dwn_prate_error_mult.Name = "num_up_dwn_prate_error_mult";
			this.num_up_dwn_prate_error_mult.Size = new System.Drawing.Size(70, 20);
			this.num_up_dwn_prate_error_mult.TabIndex = 9;
			this.num_up_dwn_prate_error_mult.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.num_up_dwn_prate_error_mult.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.num_up_dwn_prate_error_mult.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.num_up_dwn_prate_error_mult.ValueChanged += new System.EventHandler(this.OnPrateErrorMultiplier);
			this.panel_CalibrationConstants.Controls.Add(this.num_up_dwn_prate_error_mult);
			// 
			// buttonReInitLeft
			// 
			buttonReInitLeft.Location = new System.Drawing.Point(8, 135);
			buttonReInitLeft.Name = "buttonReInitLeft";
			buttonReInitLeft.Size = new System.Drawing.Size(100, 24);
			buttonReInitLeft.TabIndex = 10;
			buttonReInitLeft.Text = "ReInit Left";
			buttonReInitLeft.UseVisualStyleBackColor = true;
			buttonReInitLeft.Click += new System.EventHandler(this.OnButtonLeftReInit);
			this.panel_CalibrationConstants.Controls.Add(buttonReInitLeft);
			// 
			// buttonReInitRight
			// 
			buttonReInitRight.Location = new System.Drawing.Point(114, 135);
			buttonReInitRight.Name = "buttonReInitRight";
			buttonReInitRight.Size = new System.Drawing.Size(100, 24);
			buttonReInitRight.TabIndex = 11;
			buttonReInitRight.Text = "ReInit Right";
			buttonReInitRight.UseVisualStyleBackColor = true;
			buttonReInitRight.Click += new System.EventHandler(this.OnButtonRightReInit);
			this.panel_CalibrationConstants.Controls.Add(buttonReInitRight);
			// 
			// buttonCancel
			// 
			buttonCancel.Location = new System.Drawing.Point(8, 165);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(100, 24);
			buttonCancel.TabIndex = 12;
			buttonCancel.Text = "Cancel";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new System.EventHandler(this.OnButCancel);
			this.panel_CalibrationConstants.Controls.Add(buttonCancel);
			// 
			// panel_AdvancedMode_TempAndBaro
			// 
			this.panel_AdvancedMode_TempAndBaro.Location = new System.Drawing.Point(272, 6);
			this.panel_AdvancedMode_TempAndBaro.Name = "panel_AdvancedMode_TempAndBaro";
			this.panel_AdvancedMode_TempAndBaro.Size = new System.Drawing.Size(960, 423);
			this.panel_AdvancedMode_TempAndBaro.TabIndex = 1;
			this.tabPageMicro.Controls.Add(this.panel_AdvancedMode_TempAndBaro);
			// 
			// chartMicro_PWM
			// 
			this.chartMicro_PWM.Location = new System.Drawing.Point(8, 5);
			this.chartMicro_PWM.Name = "chartMicro_PWM";
			this.chartMicro_PWM.Size = new System.Drawing.Size(300, 200);
			this.chartMicro_PWM.TabIndex = 0;
			this.chartMicro_PWM.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_PWM" });
			this.chartMicro_PWM.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_PWM", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartMicro_PWM.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_PWM", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_TempAndBaro.Controls.Add(this.chartMicro_PWM);
			// 
			// chartMicro_Integral
			// 
			this.chartMicro_Integral.Location = new System.Drawing.Point(314, 5);
			this.chartMicro_Integral.Name = "chartMicro_Integral";
			this.chartMicro_Integral.Size = new System.Drawing.Size(300, 200);
			this.chartMicro_Integral.TabIndex = 1;
			this.chartMicro_Integral.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_Integral" });
			this.chartMicro_Integral.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_Integral", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartMicro_Integral.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_Integral", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_TempAndBaro.Controls.Add(this.chartMicro_Integral);
			// 
			// chartMicro_PressureRate
			// 
			this.chartMicro_PressureRate.Location = new System.Drawing.Point(620, 5);
			this.chartMicro_PressureRate.Name = "chartMicro_PressureRate";
			this.chartMicro_PressureRate.Size = new System.Drawing.Size(300, 200);
			this.chartMicro_PressureRate.TabIndex = 2;
			this.chartMicro_PressureRate.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_PressureRate" });
			this.chartMicro_PressureRate.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_PressureRate", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartMicro_PressureRate.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_PressureRate", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_TempAndBaro.Controls.Add(this.chartMicro_PressureRate);
			// 
			// chartMicroControlTargetCheck
			// 
			this.chartMicroControlTargetCheck.Location = new System.Drawing.Point(8, 211);
			this.chartMicroControlTargetCheck.Name = "chartMicroControlTargetCheck";
			this.chartMicroControlTargetCheck.Size = new System.Drawing.Size(300, 200);
			this.chartMicroControlTargetCheck.TabIndex = 3;
			this.chartMicroControlTargetCheck.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_ControlTargetCheck" });
			this.chartMicroControlTargetCheck.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Target", ChartArea = "ChartArea_ControlTargetCheck", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Gray });
			this.chartMicroControlTargetCheck.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_ControlTargetCheck", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartMicroControlTargetCheck.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_ControlTargetCheck", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_TempAndBaro.Controls.Add(this.chartMicroControlTargetCheck);
			// 
			// chartMicro_GaugePressure
			// 
			this.chartMicro_GaugePressure.Location = new System.Drawing.Point(314, 211);
			this.chartMicro_GaugePressure.Name = "chartMicro_GaugePressure";
			this.chartMicro_GaugePressure.Size = new System.Drawing.Size(300, 200);
			this.chartMicro_GaugePressure.TabIndex = 4;
			this.chartMicro_GaugePressure.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_GaugePressure" });
			this.chartMicro_GaugePressure.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_GaugePressure", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartMicro_GaugePressure.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_GaugePressure", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_TempAndBaro.Controls.Add(this.chartMicro_GaugePressure);
			// 
			// chartMicro_PumpPosition
			// 
			this.chartMicro_PumpPosition.Location = new System.Drawing.Point(620, 211);
			this.chartMicro_PumpPosition.Name = "chartMicro_PumpPosition";
			this.chartMicro_PumpPosition.Size = new System.Drawing.Size(300, 200);
			this.chartMicro_PumpPosition.TabIndex = 5;
			this.chartMicro_PumpPosition.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_PumpPosition" });
			this.chartMicro_PumpPosition.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Left", ChartArea = "ChartArea_PumpPosition", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Blue });
			this.chartMicro_PumpPosition.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Right", ChartArea = "ChartArea_PumpPosition", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine, Color = System.Drawing.Color.Red });
			this.panel_AdvancedMode_TempAndBaro.Controls.Add(this.chartMicro_PumpPosition);
			// 
			// groupBoxLoopTymps
			// 
			groupBoxLoopTymps.Location = new System.Drawing.Point(6, 6);
			groupBoxLoopTymps.Name = "groupBoxLoopTymps";
			groupBoxLoopTymps.Size = new System.Drawing.Size(320, 166);
			groupBoxLoopTymps.TabIndex = 0;
			groupBoxLoopTymps.Text = "Looping Sweeps";
			this.tabPageLoopTymps.Controls.Add(groupBoxLoopTymps);
			// 
			// button_Tymp_LoopSweepLeft
			// 
			this.button_Tymp_LoopSweepLeft.Location = new System.Drawing.Point(8, 20);
			this.button_Tymp_LoopSweepLeft.Name = "button_Tymp_LoopSweepLeft";
			this.button_Tymp_LoopSweepLeft.Size = new System.Drawing.Size(100, 24);
			this.button_Tymp_LoopSweepLeft.TabIndex = 0;
			this.button_Tymp_LoopSweepLeft.Text = "Start Left";
			this.button_Tymp_LoopSweepLeft.UseVisualStyleBackColor = true;
			this.button_Tymp_LoopSweepLeft.Click += new System.EventHandler(this.ButStartLeftSweepLoop);
			groupBoxLoopTymps.Controls.Add(this.button_Tymp_LoopSweepLeft);
			// 
			// button_Tymp_StopLoopSweepLeft
			// 
			this.button_Tymp_StopLoopSweepLeft.Location = new System.Drawing.Point(114, 20);
			this.button_Tymp_StopLoopSweepLeft.Name = "button_Tymp_StopLoopSweepLeft";
			this.button_Tymp_StopLoopSweepLeft.Size = new System.Drawing.Size(100, 24);
			this.button_Tymp_StopLoopSweepLeft.TabIndex = 1;
			this.button_Tymp_StopLoopSweepLeft.Text = "Stop Left";
			this.button_Tymp_StopLoopSweepLeft.UseVisualStyleBackColor = true;
			this.button_Tymp_StopLoopSweepLeft.Click += new System.EventHandler(this.ButStopLeftSweepLoop);
			groupBoxLoopTymps.Controls.Add(this.button_Tymp_StopLoopSweepLeft);
			// 
			// button_Tymp_LoopSweepRight
			// 
			this.button_Tymp_LoopSweepRight.Location = new System.Drawing.Point(8, 50);
			this.button_Tymp_LoopSweepRight.Name = "button_Tymp_LoopSweepRight";
			this.button_Tymp_LoopSweepRight.Size = new System.Drawing.Size(100, 24);
			this.button_Tymp_LoopSweepRight.TabIndex = 2;
			this.button_Tymp_LoopSweepRight.Text = "Start Right";
			this.button_Tymp_LoopSweepRight.UseVisualStyleBackColor = true;
			this.button_Tymp_LoopSweepRight.Click += new System.EventHandler(this.ButStarRightSweepLoop);
			groupBoxLoopTymps.Controls.Add(this.button_Tymp_LoopSweepRight);
			// 
			// button_Tymp_StopLoopSweepRight
			// 
			this.button_Tymp_StopLoopSweepRight.Location = new System.Drawing.Point(114, 50);
			this.button_Tymp_StopLoopSweepRight.Name = "button_Tymp_StopLoopSweepRight";
			this.button_Tymp_StopLoopSweepRight.Size = new System.Drawing.Size(100, 24);
			this.button_Tymp_StopLoopSweepRight.TabIndex = 3;
			this.button_Tymp_StopLoopSweepRight.Text = "Stop Right";
			this.button_Tymp_StopLoopSweepRight.UseVisualStyleBackColor = true;
			this.button_Tymp_StopLoopSweepRight.Click += new System.EventHandler(this.ButStopRightSweepLoop);
			groupBoxLoopTymps.Controls.Add(this.button_Tymp_StopLoopSweepRight);
			// 
			// checkBoxReEndPumpAtIntervals
			// 
			this.checkBoxReEndPumpAtIntervals.Location = new System.Drawing.Point(8, 80);
			this.checkBoxReEndPumpAtIntervals.Name = "checkBoxReEndPumpAtIntervals";
			this.checkBoxReEndPumpAtIntervals.Size = new System.Drawing.Size(200, 22);
			this.checkBoxReEndPumpAtIntervals.TabIndex = 4;
			this.checkBoxReEndPumpAtIntervals.Text = "Re-end pump at intervals";
			this.checkBoxReEndPumpAtIntervals.UseVisualStyleBackColor = true;
			groupBoxLoopTymps.Controls.Add(this.checkBoxReEndPumpAtIntervals);
			// 
			// label_LoopCountLeft
			// 
			this.label_LoopCountLeft.Location = new System.Drawing.Point(8, 108);
			this.label_LoopCountLeft.Name = "label_LoopCountLeft";
			this.label_LoopCountLeft.Size = new System.Drawing.Size(280, 20);
			this.label_LoopCountLeft.TabIndex = 5;
			this.label_LoopCountLeft.Text = "Loop count (left):";
			this.label_LoopCountLeft.AutoSize = false;
			groupBoxLoopTymps.Controls.Add(this.label_LoopCountLeft);
			// 
			// label_LoopCountRight
			// 
			this.label_LoopCountRight.Location = new System.Drawing.Point(8, 134);
			this.label_LoopCountRight.Name = "label_LoopCountRight";
			this.label_LoopCountRight.Size = new System.Drawing.Size(280, 20);
			this.label_LoopCountRight.TabIndex = 6;
			this.label_LoopCountRight.Text = "Loop count (right):";
			this.label_LoopCountRight.AutoSize = false;
			groupBoxLoopTymps.Controls.Add(this.label_LoopCountRight);
			// 
			// tabPage_Status
			// 
			this.tabPage_Status.AutoScroll = true;
			this.tabPage_Status.BackColor = System.Drawing.Color.White;
			this.tabPage_Status.Name = "tabPage_Status";
			this.tabPage_Status.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Status.TabIndex = 0;
			this.tabPage_Status.Text = "Status";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPage_Status);
			// 
			// tabPage_Graphs
			// 
			this.tabPage_Graphs.AutoScroll = true;
			this.tabPage_Graphs.BackColor = System.Drawing.Color.White;
			this.tabPage_Graphs.Name = "tabPage_Graphs";
			this.tabPage_Graphs.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Graphs.TabIndex = 1;
			this.tabPage_Graphs.Text = "Graphs";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPage_Graphs);
			// 
			// tabPage_Reflexes
			// 
			this.tabPage_Reflexes.AutoScroll = true;
			this.tabPage_Reflexes.BackColor = System.Drawing.Color.White;
			this.tabPage_Reflexes.Name = "tabPage_Reflexes";
			this.tabPage_Reflexes.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Reflexes.TabIndex = 2;
			this.tabPage_Reflexes.Text = "Reflexes";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPage_Reflexes);
			// 
			// tabPage_Voltages
			// 
			this.tabPage_Voltages.AutoScroll = true;
			this.tabPage_Voltages.BackColor = System.Drawing.Color.White;
			this.tabPage_Voltages.Name = "tabPage_Voltages";
			this.tabPage_Voltages.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Voltages.TabIndex = 3;
			this.tabPage_Voltages.Text = "Voltages";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPage_Voltages);
			// 
			// tabPageMicro
			// 
			this.tabPageMicro.AutoScroll = true;
			this.tabPageMicro.BackColor = System.Drawing.Color.White;
			this.tabPageMicro.Name = "tabPageMicro";
			this.tabPageMicro.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMicro.TabIndex = 4;
			this.tabPageMicro.Text = "Microcontroller";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPageMicro);
			// 
			// tabPageLoopTymps
			// 
			this.tabPageLoopTymps.AutoScroll = true;
			this.tabPageLoopTymps.BackColor = System.Drawing.Color.White;
			this.tabPageLoopTymps.Name = "tabPageLoopTymps";
			this.tabPageLoopTymps.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLoopTymps.TabIndex = 5;
			this.tabPageLoopTymps.Text = "Loop Tymps";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPageLoopTymps);
			// 
			// tabPageFirmware
			// 
			this.tabPageFirmware.AutoScroll = true;
			this.tabPageFirmware.BackColor = System.Drawing.Color.White;
			this.tabPageFirmware.Name = "tabPageFirmware";
			this.tabPageFirmware.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageFirmware.TabIndex = 6;
			this.tabPageFirmware.Text = "Firmware";
			this.tabControl_AdvancedMode.Controls.Add(this.tabPageFirmware);
			// 
			// tabControl_AdvancedMode
			// 
			this.tabControl_AdvancedMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_AdvancedMode.Name = "tabControl_AdvancedMode";
			this.tabControl_AdvancedMode.SelectedIndex = 0;
			this.tabControl_AdvancedMode.TabIndex = 0;
			// 
			// UC_AdvMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tabControl_AdvancedMode);
			this.Name = "UC_AdvMode";
			this.Size = new System.Drawing.Size(968, 354);
			this.tabControl_AdvancedMode.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
