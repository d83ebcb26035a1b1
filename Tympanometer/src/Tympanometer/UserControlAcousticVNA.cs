/*
 * Lays out the measurement panel: a chart with a red mic 1 series and a blue mic 2 series on a
 * fixed 0 to 2000 by -1 to 1 scale, three calibrate buttons, a measure button, and read-only
 * magnitude and phase boxes for each microphone. Each calibrate button passes a fixed number to
 * StartCalibrationMeasurement. A background worker runs Measure and then MeasureCompleted. A timer
 * that is enabled at construction drives OnTimerUpdateTick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using AmpUC;
using WrkFrequencyAnalysis;
using timeDomain;

namespace Tympanometer
{
    public partial class UserControlAcousticVNA : UserControl
    {
        private Button buttonCal1;
        private Chart chartRawAudio;
        /// <summary>
        /// Enabled inside InitializeComponent, so ticks start as soon as the control exists and are
        /// raised on the UI thread.
        /// </summary>
        private Timer timerUpdate;
        private Button button2;
        private Button button3;
        private Button buttonMeasure;
        private TextBox textBoxMic1Mag;
        private TextBox textBoxMic2Phase;
        private TextBox textBoxMic2Mag;
        private TextBox textBoxMic1Phase;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// DoWork runs Measure on a pool thread, and RunWorkerCompleted raises MeasureCompleted
        /// afterwards.
        /// </summary>
        private BackgroundWorker backgroundWorkerMeasure;
        private Button button4;
        private IContainer components;
        /// <summary>
        /// Shared by both threads: Measure calls into it on the worker thread and MeasureCompleted
        /// reads its results on the UI thread; Dispose frees it and sets it to null.
        /// </summary>
        private UserControlVNAp mp;

        public UserControlAcousticVNA()
        {
            // Created before InitializeComponent, so mp already exists by the time the handlers
            // are wired and the timer is enabled.
            mp = new UserControlVNAp();
            InitializeComponent();
        }

        /// <summary>Volume (cm3) of the calibration cavity being measured, or 0 for a measurement.</summary>
        private double m_calibration_volume;

        /// <summary>
        /// The volume is passed on unchanged. Measure calibrates only when it is above zero, so a
        /// zero or negative volume would run an ordinary measurement instead.
        /// </summary>
        private void StartCalibrationMeasurement(double volume_cm3)
        {
            StartMeasurement(volume_cm3);
        }

        private void OnButtonMeasureClick(object sender, EventArgs e)
        {
            // Zero is the value that sends Measure down its measurement branch.
            StartMeasurement(0.0);
        }

        private void StartMeasurement(double calibration_volume_cm3)
        {
            // RunWorkerAsync throws while the worker is busy. A click that arrives before the
            // timer has disabled the buttons is dropped here. This also means m_calibration_volume
            // is never overwritten while Measure may be reading it.
            if (backgroundWorkerMeasure.IsBusy)
            {
                return;
            }
            m_calibration_volume = calibration_volume_cm3;
            // The volume is stored before the worker starts so that the DoWork handler reads this
            // run's value.
            backgroundWorkerMeasure.RunWorkerAsync();
        }

        /// <summary>Runs on the worker thread: one calibration or one measurement of the probe.</summary>
        private void Measure(object sender, DoWorkEventArgs e)
        {
            // For example, Calibrate 2 stores 2.0, so Calibrate(2.0) runs. Measure stores 0.0, so
            // Measure() runs.
            if (m_calibration_volume > 0)
            {
                mp.Calibrate(m_calibration_volume);
            }
            else
            {
                mp.Measure();
            }
        }

        /// <summary>Shows both microphones' signals and their magnitude and phase at the tone.</summary>
        private void MeasureCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // mp is null only after Dispose, so a run that completes after disposal leaves the
            // controls untouched.
            if (mp == null)
            {
                return;
            }
            // The series names must match those set in InitializeComponent.
            Series mic1 = chartRawAudio.Series["SeriesMic1"];
            Series mic2 = chartRawAudio.Series["SeriesMic2"];
            mic1.Points.Clear();
            mic2.Points.Clear();
            // The loop is bounded by Mic1's length and indexes Mic2 with the same i, so Mic2 needs
            // at least as many samples. With the X axis fixed at 0 to 2000, only indexes up to
            // 2000 fall inside the plotted range.
            for (int i = 0; i < mp.Mic1.Length; i++)
            {
                mic1.Points.AddXY(i, mp.Mic1[i]);
                mic2.Points.AddXY(i, mp.Mic2[i]);
            }
            // Magnitude is shown to three decimals and phase to one, so 0.12345 shows as 0.123 and
            // 12.34 degrees as 12.3.
            textBoxMic1Mag.Text = mp.Mic1Phasor.Magnitude.ToString("0.000");
            textBoxMic1Phase.Text = mp.Mic1Phasor.PhaseDeg.ToString("0.0");
            textBoxMic2Mag.Text = mp.Mic2Phasor.Magnitude.ToString("0.000");
            textBoxMic2Phase.Text = mp.Mic2Phasor.PhaseDeg.ToString("0.0");
        }

        /// <summary>The buttons are locked while a measurement runs.</summary>
        private void OnTimerUpdateTick(object sender, EventArgs e)
        {
            // Polling means the buttons change up to one timer interval after a run starts or
            // ends. button4 is not toggled here.
            bool idle = !backgroundWorkerMeasure.IsBusy;
            buttonCal1.Enabled = idle;
            button2.Enabled = idle;
            button3.Enabled = idle;
            buttonMeasure.Enabled = idle;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The field is cleared after Free, so a second Dispose call skips it instead of
                // freeing mp twice.
                if (mp != null)
                {
                    mp.Free();
                    mp = null;
                }
                // components owns timerUpdate, so disposing it also stops the ticks.
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            Series series2 = new Series();
            this.buttonCal1 = new Button();
            this.chartRawAudio = new Chart();
            this.timerUpdate = new Timer(this.components);
            this.button2 = new Button();
            this.button3 = new Button();
            this.buttonMeasure = new Button();
            this.textBoxMic1Mag = new TextBox();
            this.textBoxMic2Phase = new TextBox();
            this.textBoxMic2Mag = new TextBox();
            this.textBoxMic1Phase = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.backgroundWorkerMeasure = new BackgroundWorker();
            this.button4 = new Button();
            ((ISupportInitialize)(this.chartRawAudio)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCal1
            // 
            this.buttonCal1.Location = new Point(3, 291);
            this.buttonCal1.Name = "buttonCal1";
            this.buttonCal1.Size = new Size(75, 23);
            this.buttonCal1.TabIndex = 0;
            this.buttonCal1.Text = "Calibrate 0.5";
            this.buttonCal1.UseVisualStyleBackColor = true;
            this.buttonCal1.Click += new EventHandler(this.OnButtonCalibrate1);
            // 
            // chartRawAudio
            // 
            chartArea1.AxisX.Maximum = 2000D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisY.Maximum = 1D;
            chartArea1.AxisY.Minimum = -1D;
            chartArea1.Name = "ChartArea1";
            this.chartRawAudio.ChartAreas.Add(chartArea1);
            this.chartRawAudio.Location = new Point(3, 3);
            this.chartRawAudio.Name = "chartRawAudio";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.FastLine;
            series1.Color = Color.Red;
            series1.Name = "SeriesMic1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.FastLine;
            series2.Color = Color.Blue;
            series2.Name = "SeriesMic2";
            this.chartRawAudio.Series.Add(series1);
            this.chartRawAudio.Series.Add(series2);
            this.chartRawAudio.Size = new Size(463, 282);
            this.chartRawAudio.TabIndex = 1;
            this.chartRawAudio.Text = "chart1";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Tick += new EventHandler(this.OnTimerUpdateTick);
            // 
            // button2
            // 
            this.button2.Location = new Point(3, 320);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Calibrate 2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.OnButtonCalibrate2);
            // 
            // button3
            // 
            this.button3.Location = new Point(3, 349);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "Calibrate 5";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.OnButtonCalibrate3);
            // 
            // buttonMeasure
            // 
            this.buttonMeasure.Location = new Point(164, 399);
            this.buttonMeasure.Name = "buttonMeasure";
            this.buttonMeasure.Size = new Size(75, 23);
            this.buttonMeasure.TabIndex = 4;
            this.buttonMeasure.Text = "Measure";
            this.buttonMeasure.UseVisualStyleBackColor = true;
            this.buttonMeasure.Click += new EventHandler(this.OnButtonMeasureClick);
            // 
            // textBoxMic1Mag
            // 
            this.textBoxMic1Mag.Location = new Point(303, 399);
            this.textBoxMic1Mag.Name = "textBoxMic1Mag";
            this.textBoxMic1Mag.ReadOnly = true;
            this.textBoxMic1Mag.Size = new Size(100, 20);
            this.textBoxMic1Mag.TabIndex = 5;
            // 
            // textBoxMic2Phase
            // 
            this.textBoxMic2Phase.Location = new Point(409, 425);
            this.textBoxMic2Phase.Name = "textBoxMic2Phase";
            this.textBoxMic2Phase.ReadOnly = true;
            this.textBoxMic2Phase.Size = new Size(100, 20);
            this.textBoxMic2Phase.TabIndex = 6;
            // 
            // textBoxMic2Mag
            // 
            this.textBoxMic2Mag.Location = new Point(303, 425);
            this.textBoxMic2Mag.Name = "textBoxMic2Mag";
            this.textBoxMic2Mag.ReadOnly = true;
            this.textBoxMic2Mag.Size = new Size(100, 20);
            this.textBoxMic2Mag.TabIndex = 7;
            // 
            // textBoxMic1Phase
            // 
            this.textBoxMic1Phase.Location = new Point(409, 399);
            this.textBoxMic1Phase.Name = "textBoxMic1Phase";
            this.textBoxMic1Phase.ReadOnly = true;
            this.textBoxMic1Phase.Size = new Size(100, 20);
            this.textBoxMic1Phase.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(261, 399);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Mic 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(264, 425);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Mic 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(300, 383);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Magnitude";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(409, 383);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Phase (degrees)";
            // 
            // backgroundWorkerMeasure
            // 
            this.backgroundWorkerMeasure.DoWork += new DoWorkEventHandler(this.Measure);
            this.backgroundWorkerMeasure.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MeasureCompleted);
            // 
            // button4
            // 
            this.button4.Location = new Point(36, 399);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 23);
            this.button4.TabIndex = 13;
            this.button4.Text = "Calibration Model";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.OnButtonCalibrationModelClick);
            // 
            // UserControlAcousticVNA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxMic1Phase);
            this.Controls.Add(this.textBoxMic2Mag);
            this.Controls.Add(this.textBoxMic2Phase);
            this.Controls.Add(this.textBoxMic1Mag);
            this.Controls.Add(this.buttonMeasure);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.chartRawAudio);
            this.Controls.Add(this.buttonCal1);
            this.Name = "UserControlAcousticVNA";
            this.Size = new Size(653, 522);
            ((ISupportInitialize)(this.chartRawAudio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnButtonCalibrate1(object sender, EventArgs e)
        {
            StartCalibrationMeasurement(0.5);

        }

        private void OnButtonCalibrate2(object sender, EventArgs e)
        {
            StartCalibrationMeasurement(2.0);
        }

        /// <summary>
        /// Each calibrate handler differs only in its volume: 0.5, 2.0 or 5.0.
        /// </summary>
        private void OnButtonCalibrate3(object sender, EventArgs e)
        {
            StartCalibrationMeasurement(5.0);
        }

        private void OnButtonCalibrationModelClick(object sender, EventArgs e)
        {

        }
    }
}
