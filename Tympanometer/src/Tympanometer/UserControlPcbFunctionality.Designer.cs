/*
 * Builds the PCB functionality screen: the speaker, tympanometry and LED controls, the motor,
 * valve, pressure sensor, gap sensor and environmental sensor sections for both ear cups, the USB
 * serial numbers and the audio charts. A 100 ms timer refreshes the sections from the
 * UC_PcbFunctionality object, which the constructor takes from the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
    public unsafe partial class UserControlPcbFunctionality
    {
        public UserControlPcbFunctionality()
        {
            mp = UC_PcbFunctionality.Create();
            InitializeComponent();
            timerUpdate.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                cleanupResources();
            }
            base.Dispose(disposing);
        }

        /// <summary>The calibration cavity chosen with the A/B/C radio buttons (0.5, 2 or 5 cm3).</summary>
        private double getCavityVolumeForCalibration()
        {
            return radioButton_Tympanometer_CavityVolumeA.Checked ? 0.5 : radioButton_Tympanometer_CavityVolumeB.Checked ? 2.0 : 5.0;
        }

        private int m_chart_x;

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            updateGapSensorData();
            updateTextBoxes();
            updateValveData();
            updateMotorData();
            updateCharts();
        }

        /// <summary>Adds the latest left and right readings to the motor, pressure and sensor charts.</summary>
        private void updateCharts()
        {
            addPoints(chart_PumpPosition, mp->earCup_left->getCurrentMotorPosition(), mp->earCup_right->getCurrentMotorPosition());
            addPoints(chart_GaugePressure, *mp->KU_PressureSensorValue_Left, *mp->KU_PressureSensorValue_Right);
            addPoints(chart_Temperature, *mp->KU_EnvironmentalTemperature_Left, *mp->KU_EnvironmentalTemperature_Right);
            addPoints(chart_BarometricPressure, *mp->KU_EnvironmentalPressure_Left, *mp->KU_EnvironmentalPressure_Right);
            addPoints(chart_Humidity, *mp->KU_EnvironmentalHumidity_Left, *mp->KU_EnvironmentalHumidity_Right);
            m_chart_x++;
        }

        private void addPoints(Chart chart, double left, double right)
        {
            chart.Series["Left"].Points.AddXY(m_chart_x, left);
            chart.Series["Right"].Points.AddXY(m_chart_x, right);
            foreach (Series series in chart.Series)
            {
                while (series.Points.Count > 100)
                {
                    series.Points.RemoveAt(0);
                }
            }
        }

        private void button_setLedsToWhite_Click(object sender, EventArgs e)
        {
            mp->earCup_left->setLedColour(Module1.LedWhite);
            mp->earCup_right->setLedColour(Module1.LedWhite);
        }

        #region Component Designer generated code

        private static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true, Margin = new Padding(2) };
            if (click != null)
            {
                button.Click += click;
            }
            else
            {
                button.Enabled = false;
            }
            return button;
        }

        private static Label NewLabel(string text, bool heading = false)
        {
            return new Label { Text = text, AutoSize = true, Margin = new Padding(3, 6, 3, 3), Font = heading ? new Font(SystemFonts.DefaultFont, FontStyle.Bold) : SystemFonts.DefaultFont };
        }

        private static TableLayoutPanel NewTable(int columns, params Control[] controls)
        {
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = columns, RowCount = (controls.Length + columns - 1) / columns, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(4) };
            table.Controls.AddRange(controls);
            return table;
        }

        private static GroupBox NewGroup(string text, Control content)
        {
            GroupBox group = new GroupBox { Text = text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            content.Location = new Point(6, 18);
            group.Controls.Add(content);
            return group;
        }

        private static NumericUpDown NewNumeric(int min, int max, int value)
        {
            return new NumericUpDown { Minimum = min, Maximum = max, Value = value, Width = 80 };
        }

        /// <summary>A chart with one area and a blue Left and a red Right line.</summary>
        private static Chart NewChart(string title)
        {
            Chart chart = new Chart { Size = new Size(300, 150) };
            chart.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            chart.Titles.Add(new Title { Text = title });
            chart.Series.Add(new Series { Name = "Left", ChartType = SeriesChartType.FastLine, Color = Color.Blue });
            chart.Series.Add(new Series { Name = "Right", ChartType = SeriesChartType.FastLine, Color = Color.Red });
            return chart;
        }

        private static Panel NewPanel(params Control[] controls)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            panel.Controls.AddRange(controls);
            return panel;
        }

        private TableLayoutPanel NewMotorPanel(string side, out Panel panel, out TrackBar current, out TrackBar desired, out Label currentValue, out Label desiredValue,
            out Label currentLabel, out Label desiredLabel, out Button move, out Button suck, out Button blow, CheckBox[] flags, EventHandler moveClick, EventHandler suckClick, EventHandler blowClick)
        {
            current = new TrackBar { Minimum = 0, Maximum = 255, Width = 200, Enabled = false, TickFrequency = 16 };
            desired = new TrackBar { Minimum = 0, Maximum = 120, Width = 200, TickFrequency = 8, Value = 60 };
            currentValue = NewLabel("0");
            desiredValue = NewLabel("60");
            currentLabel = NewLabel("Current");
            desiredLabel = NewLabel("Desired");
            move = NewButton("Move To Desired", moveClick);
            suck = NewButton("Force Suck", suckClick);
            blow = NewButton("Force Blow", blowClick);
            TableLayoutPanel table = NewTable(3, NewLabel(side, true), new Label(), new Label(), currentLabel, current, currentValue, desiredLabel, desired, desiredValue, move, suck, blow);
            string[] names = { "Connected", "Ready", "Ready For Sweep", "Busy", "Faulty" };
            for (int i = 0; i < flags.Length; i++)
            {
                flags[i].Text = names[i];
                flags[i].AutoCheck = false;
                flags[i].AutoSize = true;
                table.Controls.Add(flags[i]);
            }
            panel = NewPanel(table);
            return table;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerUpdate = new Timer(this.components) { Interval = 100 };
            this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
            this.SuspendLayout();

            // Speaker, tympanometry, LED and speech controls.
            this.button_PresetAudio_1 = NewButton("72 dB 226 Hz", this.button_PresetAudio_1_Click);
            this.button_PresetAudio_2 = NewButton("72 dB 1 kHz", this.button_PresetAudio_2_Click);
            this.button_PresetAudio_3 = NewButton("72 dB 8 kHz", this.button_PresetAudio_3_Click);
            this.button_PresetAudio_4 = NewButton("72 dB 16 kHz", this.button_PresetAudio_4_Click);
            this.groupBox_Speaker_Presets = NewGroup("Speaker Presets", NewTable(2, this.button_PresetAudio_1, this.button_PresetAudio_2, this.button_PresetAudio_3, this.button_PresetAudio_4));
            this.label_ManualAudio_Frequency = NewLabel("Frequency [Hz]");
            this.numericUpDown_ManualAudio_Frequency = NewNumeric(125, 16000, 1000);
            this.label_ManualAudio_LevelDB = NewLabel("Level [dB]");
            this.numericUpDown_ManualAudio_LevelDB = NewNumeric(0, 110, 70);
            this.label_ManualAudio_DurationMs = NewLabel("Duration [ms]");
            this.numericUpDown_ManualAudio_DurationMs = NewNumeric(10, 10000, 1000);
            this.button_PlayAudio_Left = NewButton("Play Left", this.button_PlayAudio_Left_Click);
            this.button_PlayAudio_Both = NewButton("Play Both", this.button_PlayAudio_Both_Click);
            this.button_PlayAudio_Right = NewButton("Play Right", this.button_PlayAudio_Right_Click);
            this.button_PlayBone = NewButton("Play Bone", this.button_PlayBone_Click);
            this.groupBox_Speaker_Manual = NewGroup("Speaker Manual", NewTable(2,
                this.label_ManualAudio_Frequency, this.numericUpDown_ManualAudio_Frequency,
                this.label_ManualAudio_LevelDB, this.numericUpDown_ManualAudio_LevelDB,
                this.label_ManualAudio_DurationMs, this.numericUpDown_ManualAudio_DurationMs,
                this.button_PlayAudio_Left, this.button_PlayAudio_Right, this.button_PlayAudio_Both, this.button_PlayBone));
            this.radioButton_Tympanometer_CavityVolumeA = new RadioButton { Text = "0.5 cm3", AutoSize = true };
            this.radioButton_Tympanometer_CavityVolumeB = new RadioButton { Text = "2.0 cm3", AutoSize = true, Checked = true };
            this.radioButton_Tympanometer_CavityVolumeC = new RadioButton { Text = "5.0 cm3", AutoSize = true };
            this.button_Calibrate_Left = NewButton("Calibrate Left", this.button_Calibrate_Left_Click);
            this.button_Calibrate_Both = NewButton("Calibrate Both", this.button_Calibrate_Both_Click);
            this.button_Calibrate_Right = NewButton("Calibrate Right", this.button_Calibrate_Right_Click);
            this.button_Tymp_Left = NewButton("Tymp Left", this.button_Tymp_Left_Click);
            this.button_Tymp_Both = NewButton("Tymp Both", this.button_Tymp_Both_Click);
            this.button_Tymp_Right = NewButton("Tymp Right", this.button_Tymp_Right_Click);
            this.groupBox_Tympanometry = NewGroup("Tympanometry", NewTable(3,
                this.radioButton_Tympanometer_CavityVolumeA, this.radioButton_Tympanometer_CavityVolumeB, this.radioButton_Tympanometer_CavityVolumeC,
                this.button_Calibrate_Left, this.button_Calibrate_Both, this.button_Calibrate_Right,
                this.button_Tymp_Left, this.button_Tymp_Both, this.button_Tymp_Right));
            this.button_resetLedColours = NewButton("Reset LED Colours", this.button_resetLedColours_Click);
            this.button_setLedsToWhite = NewButton("Set LEDs To White", this.button_setLedsToWhite_Click);
            this.LEDs = NewGroup("LEDs", NewTable(1, this.button_resetLedColours, this.button_setLedsToWhite));
            this.button_SpeechAndWavFiles_LoadFile = NewButton("Load File", null);
            this.label_SpeechAndWavFiles_LoadedFile = NewLabel("(no file)");
            this.label_SpeechAndWavFiles_dBHL = NewLabel("dBHL");
            this.numericUpDown_SpeechAndWavFiles_dBHL = NewNumeric(0, 100, 50);
            this.button_SpeechAndWavFiles_PlayLeft = NewButton("Play Left", null);
            this.button_SpeechAndWavFiles_PlayBoth = NewButton("Play Both", null);
            this.button_SpeechAndWavFiles_PlayRight = NewButton("Play Right", null);
            this.button_SpeechAndWavFiles_PlayBone = NewButton("Play Bone", this.button_SpeechAndWavFiles_PlayBone_Click);
            this.groupBox_SpeechAndWavFiles = NewGroup("Speech And Wav Files", NewTable(2,
                this.button_SpeechAndWavFiles_LoadFile, this.label_SpeechAndWavFiles_LoadedFile,
                this.label_SpeechAndWavFiles_dBHL, this.numericUpDown_SpeechAndWavFiles_dBHL,
                this.button_SpeechAndWavFiles_PlayLeft, this.button_SpeechAndWavFiles_PlayRight,
                this.button_SpeechAndWavFiles_PlayBoth, this.button_SpeechAndWavFiles_PlayBone));
            this.label_SpeakerTympAndLedControls = NewLabel("Speaker, Tymp and LED Controls", true);
            this.tableLayoutPanel_AudioControls = NewTable(3, this.groupBox_Speaker_Presets, this.groupBox_Speaker_Manual, this.groupBox_Tympanometry, this.LEDs, this.groupBox_SpeechAndWavFiles);
            this.tableLayoutPanel_SpeakerAndTympControls = NewTable(1, this.label_SpeakerTympAndLedControls, this.tableLayoutPanel_AudioControls);

            // Audio charts of the probe microphone and speaker.
            this.label_TympMic = NewLabel("Tymp Mic", true);
            this.chart_RawAudio_TympMic = NewChart("Raw Audio (Tymp Mic)");
            this.chart_RawAudio_Speaker = NewChart("Raw Audio (Speaker)");
            this.chart_FFTmagnitude_admittanceTone = NewChart("FFT Magnitude (Admittance Tone)");
            this.chart_FFTphase_admittanceTone = NewChart("FFT Phase (Admittance Tone)");
            this.chart_Admittance = NewChart("Admittance");
            this.chart_FFT = NewChart("FFT (Ambient Noise Mic)");
            this.label_AmbientNoiseMic = NewLabel("Ambient Noise Mic", true);
            this.tableLayoutPanel_RawAudio = NewTable(2, this.chart_RawAudio_TympMic, this.chart_RawAudio_Speaker);
            this.tableLayoutPanel_AdmittanceTone = NewTable(3, this.chart_FFTmagnitude_admittanceTone, this.chart_FFTphase_admittanceTone, this.chart_Admittance);
            this.tableLayoutPanel_AmbientNoiseMic = NewTable(1, this.label_AmbientNoiseMic, this.chart_FFT);
            this.tableLayoutPanel_Audio_TympMic = NewTable(1, this.label_TympMic, this.tableLayoutPanel_RawAudio, this.tableLayoutPanel_AdmittanceTone, this.tableLayoutPanel_AmbientNoiseMic);
            this.tableLayoutPanel_Tymp = NewTable(1, this.tableLayoutPanel_Audio_TympMic);

            // Motor.
            this.checkBox_Motor_PumpConnected_Left = new CheckBox();
            this.checkBox_Motor_PumpReady_Left = new CheckBox();
            this.checkBox_Motor_PumpReadyForSweep_Left = new CheckBox();
            this.checkBox_Motor_PumpBusy_Left = new CheckBox();
            this.checkBox_Motor_PumpFaulty_Left = new CheckBox();
            this.checkBox_Motor_PumpConnected_Right = new CheckBox();
            this.checkBox_Motor_PumpReady_Right = new CheckBox();
            this.checkBox_Motor_PumpReadyForSweep_Right = new CheckBox();
            this.checkBox_Motor_PumpBusy_Right = new CheckBox();
            this.checkBox_Motor_PumpFaulty_Right = new CheckBox();
            this.panel3 = NewMotorPanel("Left", out this.panel_Motor_Left, out this.trackBar_Motor_CurrentPos_Left, out this.trackBar_Motor_DesiredPos_Left,
                out this.label_Motor_CurrentValue_Left, out this.label_Motor_DesiredValue_Left, out this.label_Motor_Current_Left, out this.label_Motor_Desired_Left,
                out this.button_Motor_MoveToDesired_Left, out this.button_ForceSuck_Left, out this.button_ForceBlow_Left,
                new CheckBox[] { this.checkBox_Motor_PumpConnected_Left, this.checkBox_Motor_PumpReady_Left, this.checkBox_Motor_PumpReadyForSweep_Left, this.checkBox_Motor_PumpBusy_Left, this.checkBox_Motor_PumpFaulty_Left },
                this.button_Motor_MoveToDesired_Left_Click, this.button_ForceSuck_Left_Click, this.button_ForceBlow_Left_Click);
            this.panel1 = NewMotorPanel("Right", out this.panel_Motor_Right, out this.trackBar_Motor_CurrentPos_Right, out this.trackBar_Motor_DesiredPos_Right,
                out this.label_Motor_CurrentValue_Right, out this.label_Motor_DesiredValue_Right, out this.label_Motor_Current_Right, out this.label_Motor_Desired_Right,
                out this.button_Motor_MoveToDesired_Right, out this.button_ForceSuck_Right, out this.button_ForceBlow_Right,
                new CheckBox[] { this.checkBox_Motor_PumpConnected_Right, this.checkBox_Motor_PumpReady_Right, this.checkBox_Motor_PumpReadyForSweep_Right, this.checkBox_Motor_PumpBusy_Right, this.checkBox_Motor_PumpFaulty_Right },
                this.button_Motor_MoveToDesired_Right_Click, this.button_ForceSuck_Right_Click, this.button_ForceBlow_Right_Click);
            this.button_Motor_FindHome = NewButton("Find Home", this.button_Motor_FindHome_Click);
            this.button_Motor_FindEnd = NewButton("Find End", this.button_Motor_FindEnd_Click);
            this.button_Motor_FindHomeOnly = NewButton("Find Home Only", this.button_Motor_FindHomeOnly_Click);
            this.button_Motor_FindEndOnly = NewButton("Find End Only", this.button_Motor_FindEndOnly_Click);
            this.button_Motor_Home = NewButton("Home", this.button_Motor_Home_Click);
            this.button_Motor_Centre = NewButton("Centre", this.button_Motor_Centre_Click);
            this.button_Motor_Max = NewButton("Max", this.button_Motor_Max_Click);
            this.label_Motor = NewLabel("Motor", true);
            this.chart_PumpPosition = NewChart("Pump Position");
            this.tableLayoutPanel_Motor_CommandsAndStatus = NewTable(3, this.panel_Motor_Left, this.panel_Motor_Right,
                NewPanel(this.button_Motor_FindHome, this.button_Motor_FindEnd, this.button_Motor_FindHomeOnly, this.button_Motor_FindEndOnly, this.button_Motor_Home, this.button_Motor_Centre, this.button_Motor_Max));
            this.tableLayoutPanel_Motor = NewTable(1, this.label_Motor, this.tableLayoutPanel_Motor_CommandsAndStatus, this.chart_PumpPosition);

            // Valve, pressure sensor and gap sensor.
            this.radioButton_ValveOpen_Left = new RadioButton { Text = "Open", AutoSize = true };
            this.radioButton_ValveClosed_Left = new RadioButton { Text = "Closed", AutoSize = true };
            this.radioButton_ValveOpen_Right = new RadioButton { Text = "Open", AutoSize = true };
            this.radioButton_ValveClosed_Right = new RadioButton { Text = "Closed", AutoSize = true };
            this.panel_ValveStatus_Left = NewPanel(NewLabel("Left"), this.radioButton_ValveOpen_Left, this.radioButton_ValveClosed_Left);
            this.panel_ValveStatus_Right = NewPanel(NewLabel("Right"), this.radioButton_ValveOpen_Right, this.radioButton_ValveClosed_Right);
            this.button_ValveOpen = NewButton("Open Valves", this.button_ValveOpen_Click);
            this.button_ValveClose = NewButton("Close Valves", this.button_ValveClose_Click);
            this.panel_ValveCommands = NewPanel(this.button_ValveOpen, this.button_ValveClose);
            this.label_Valve = NewLabel("Valve", true);
            this.tableLayoutPanel1 = NewTable(3, this.panel_ValveStatus_Left, this.panel_ValveStatus_Right, this.panel_ValveCommands);
            this.tableLayoutPanel_Valve = NewTable(1, this.label_Valve, this.tableLayoutPanel1);
            this.label_PressureSensor = NewLabel("Pressure Sensor [daPa]", true);
            this.textBox_PressureSensor_Left = new TextBox { ReadOnly = true, Width = 90 };
            this.textBox_PressureSensor_Right = new TextBox { ReadOnly = true, Width = 90 };
            this.chart_GaugePressure = NewChart("Gauge Pressure");
            this.tableLayoutPanel_PressureSensor_Textboxes = NewTable(2, NewLabel("Left"), NewLabel("Right"), this.textBox_PressureSensor_Left, this.textBox_PressureSensor_Right);
            this.tableLayoutPanel_PressureSensor = NewTable(1, this.label_PressureSensor, this.tableLayoutPanel_PressureSensor_Textboxes, this.chart_GaugePressure);
            this.label_GapSensor = NewLabel("Gap Sensor", true);
            this.checkBox_OpticalGapClosed_Left = new CheckBox { Text = "Left gap closed", AutoSize = true, AutoCheck = false };
            this.checkBox_OpticalGapClosed_Right = new CheckBox { Text = "Right gap closed", AutoSize = true, AutoCheck = false };
            this.tableLayoutPanel_GapSensor_Tickboxes = NewTable(1, this.checkBox_OpticalGapClosed_Left, this.checkBox_OpticalGapClosed_Right);
            this.tableLayoutPanel_GapSensor = NewTable(1, this.label_GapSensor, this.tableLayoutPanel_GapSensor_Tickboxes);

            // Environmental sensors.
            this.label_EnvironmentalSensor = NewLabel("Environmental Sensors", true);
            this.textBox_EnvironmentalSensor_Temperature_Left = new TextBox { ReadOnly = true, Width = 90 };
            this.textBox_EnvironmentalSensor_Temperature_Right = new TextBox { ReadOnly = true, Width = 90 };
            this.textBox_EnvironmentalSensor_BarometricPressure_Left = new TextBox { ReadOnly = true, Width = 90 };
            this.textBox_EnvironmentalSensor_BarometricPressure_Right = new TextBox { ReadOnly = true, Width = 90 };
            this.textBox_EnvironmentalSensor_Humidity_Left = new TextBox { ReadOnly = true, Width = 90 };
            this.textBox_EnvironmentalSensor_Humidity_Right = new TextBox { ReadOnly = true, Width = 90 };
            this.chart_Temperature = NewChart("Temperature [°C]");
            this.chart_BarometricPressure = NewChart("Barometric Pressure [kPa]");
            this.chart_Humidity = NewChart("Humidity [%]");
            this.tableLayoutPanel_EnvironmentalSensor_Temperature = NewTable(1, NewTable(2, this.textBox_EnvironmentalSensor_Temperature_Left, this.textBox_EnvironmentalSensor_Temperature_Right), this.chart_Temperature);
            this.tableLayoutPanel_EnvironmentalSensor_BarometricPressure = NewTable(1, NewTable(2, this.textBox_EnvironmentalSensor_BarometricPressure_Left, this.textBox_EnvironmentalSensor_BarometricPressure_Right), this.chart_BarometricPressure);
            this.tableLayoutPanel_EnvironmentalSensor_Humidity = NewTable(1, NewTable(2, this.textBox_EnvironmentalSensor_Humidity_Left, this.textBox_EnvironmentalSensor_Humidity_Right), this.chart_Humidity);
            this.tableLayoutPanel_EnvironmentalSensor = NewTable(3, this.label_EnvironmentalSensor, new Label(), new Label(),
                this.tableLayoutPanel_EnvironmentalSensor_Temperature, this.tableLayoutPanel_EnvironmentalSensor_BarometricPressure, this.tableLayoutPanel_EnvironmentalSensor_Humidity);

            // USB serial numbers of the codec and control boards.
            this.label_CodecLeft = NewLabel("Codec Left");
            this.label_CodecLeft_SN = NewLabel("SIM-CODEC-L");
            this.label_ControlLeft = NewLabel("Control Left");
            this.label_ControlLeft_SN = NewLabel("SIM-CTRL-L");
            this.label_CodecRight = NewLabel("Codec Right");
            this.label_CodecRight_SN = NewLabel("SIM-CODEC-R");
            this.label_ControlRight = NewLabel("Control Right");
            this.label_ControlRight_SN = NewLabel("SIM-CTRL-R");
            this.label1 = NewLabel("USB", true);
            this.label2 = new Label();
            this.tableLayoutPanel_USB = NewTable(2, this.label1, this.label2, this.label_CodecLeft, this.label_CodecLeft_SN, this.label_ControlLeft, this.label_ControlLeft_SN,
                this.label_CodecRight, this.label_CodecRight_SN, this.label_ControlRight, this.label_ControlRight_SN);

            this.tableLayoutPanel2 = NewTable(4, this.tableLayoutPanel_Valve, this.tableLayoutPanel_PressureSensor, this.tableLayoutPanel_GapSensor, this.tableLayoutPanel_USB);
            this.tableLayoutPanel_Main = NewTable(1, this.tableLayoutPanel_SpeakerAndTympControls, this.tableLayoutPanel_Motor, this.tableLayoutPanel2,
                this.tableLayoutPanel_EnvironmentalSensor, this.tableLayoutPanel_Tymp);

            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UserControlPcbFunctionality";
            this.Size = new Size(1000, 700);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
