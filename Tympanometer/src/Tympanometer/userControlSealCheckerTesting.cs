/*
 * Builds the seal-check screen and wires its buttons and timer. InitializeComponent lays out a
 * two-column table: the first row holds the play/pause and per-side start/stop buttons, and the
 * rows below hold the f1, f2, ratio, FFT magnitude and FFT phase charts, each with a blue "Left"
 * and a red "Right" series. The start and stop buttons call StartPlaying or StopPlaying for one
 * side or both. Play and Pause only switch timer_Update on or off, and each tick advances
 * mp.UpdateCount before calling updateUI. Dispose frees the component container and mp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace Tympanometer
{
    public partial class UserControlSealCheckerTesting : UserControl
    {
        /// <summary>
        /// Two columns (a fixed 120-pixel label column and a stretching chart column) and six rows;
        /// rows 4 and 5 hold the FFT magnitude and phase charts beside one spanning label panel.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Main;
        private Panel panel_RatioGraph;
        private Panel panel_RatioControls;
        private Panel panel_f2Graph;
        private Panel panel_f2Controls;
        private Panel panel_f1Graph;
        private Panel panel_f1Controls;
        private Label label_Title_Ratio;
        private Label label_Title_f2;
        private NumericUpDown numericUpDown_f2;
        private Label label_f2;
        private NumericUpDown numericUpDown_dB2;
        private Label label_dB2;
        /// <summary>
        /// chart_f1, chart_f2 and chart_Ratio plot one point per tick against elapsed seconds,
        /// while chart_Fft and chart_FftPhase are rebuilt on every tick with two points at the tone
        /// frequencies.
        /// </summary>
        private Chart chart_f1;
        private Chart chart_Ratio;
        private Chart chart_f2;
        private TextBox textBox_Ratio_Right;
        private TextBox textBox_f2_Right;
        private TextBox textBox_f1_Right;
        /// <summary>
        /// Drives every redraw; it runs only while Play is in effect and is owned by components, so
        /// it is released with that container.
        /// </summary>
        private Timer timer_Update;
        private Label label_Title_f1;
        private NumericUpDown numericUpDown_f1;
        private Label label_f1;
        private NumericUpDown numericUpDown_dB1;
        private Label label_dB1;
        private Panel panel_SideSelection;
        private Panel panel_PlayPause;
        private Button button_Play;
        private Button button_Pause;
        private Panel panel_FftGraph_Magnitude;
        private Chart chart_Fft;
        private TextBox textBox_Ratio_Left;
        private TextBox textBox_f2_Left;
        private TextBox textBox_f1_Left;
        private Button button_Stop_Right;
        private Button button_Stop_Both;
        private Button button_Stop_Left;
        private Button button_Start_Right;
        private Button button_Start_Both;
        private Button button_Start_Left;
        private Panel panel_Fft;
        private Label label_Fft;
        private Chart chart_FftPhase;
        private Panel panel_FftGraph_Phase;
        private TextBox textBox_FftPhase_Left;
        private TextBox textBox_FftPhase_Right;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared with every handler: it holds the tone settings, each side's playing state and the
        /// tick counter that updateUI turns into chart time.
        /// </summary>
        private TwoToneSealCheckerTesting mp;

        /// <summary>Full scale of the probe microphone (dB SPL); the charts show levels in dB below it.</summary>
        private const double kMicFullScale_dB = 120.0;

        public UserControlSealCheckerTesting()
        {
            // mp is created before the controls and their event wiring, so no click or tick
            // handler can see it unset once construction finishes.
            mp = new TwoToneSealCheckerTesting();
            InitializeComponent();
        }

        /// <summary>
        /// Disposes mp only if it implements IDisposable, then sets mp to null so a second call
        /// skips it.
        /// </summary>
        private void ReleaseResources()
        {
            // timer_Update was created with this.components, so disposing the container also
            // disposes the timer.
            if (components != null)
            {
                components.Dispose();
            }
            if (mp != null)
            {
                IDisposable disposable = mp as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
                mp = null;
            }
        }

        /// <summary>
        /// The FFT label panel spans rows 4 and 5, beside the magnitude and phase charts. Both
        /// level inputs range from -20 to 110 dB in steps of 5, because the sign flag is set in the
        /// minimum's decimal bits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            Series series2 = new Series();
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Series series3 = new Series();
            Series series4 = new Series();
            Title title2 = new Title();
            ChartArea chartArea3 = new ChartArea();
            Series series5 = new Series();
            Series series6 = new Series();
            ChartArea chartArea4 = new ChartArea();
            Series series7 = new Series();
            Series series8 = new Series();
            ChartArea chartArea5 = new ChartArea();
            Series series9 = new Series();
            Series series10 = new Series();
            this.tableLayoutPanel_Main = new TableLayoutPanel();
            this.panel_Fft = new Panel();
            this.label_Fft = new Label();
            this.chart_FftPhase = new Chart();
            this.panel_FftGraph_Magnitude = new Panel();
            this.chart_Fft = new Chart();
            this.panel_PlayPause = new Panel();
            this.button_Stop_Right = new Button();
            this.button_Stop_Both = new Button();
            this.button_Stop_Left = new Button();
            this.button_Start_Right = new Button();
            this.button_Start_Both = new Button();
            this.button_Start_Left = new Button();
            this.button_Play = new Button();
            this.button_Pause = new Button();
            this.panel_RatioGraph = new Panel();
            this.textBox_Ratio_Left = new TextBox();
            this.textBox_Ratio_Right = new TextBox();
            this.chart_Ratio = new Chart();
            this.panel_RatioControls = new Panel();
            this.label_Title_Ratio = new Label();
            this.panel_f2Graph = new Panel();
            this.textBox_f2_Left = new TextBox();
            this.textBox_f2_Right = new TextBox();
            this.chart_f2 = new Chart();
            this.panel_f2Controls = new Panel();
            this.label_Title_f2 = new Label();
            this.numericUpDown_f2 = new NumericUpDown();
            this.label_f2 = new Label();
            this.numericUpDown_dB2 = new NumericUpDown();
            this.label_dB2 = new Label();
            this.panel_f1Graph = new Panel();
            this.textBox_f1_Left = new TextBox();
            this.textBox_f1_Right = new TextBox();
            this.chart_f1 = new Chart();
            this.panel_f1Controls = new Panel();
            this.label_Title_f1 = new Label();
            this.numericUpDown_f1 = new NumericUpDown();
            this.label_f1 = new Label();
            this.numericUpDown_dB1 = new NumericUpDown();
            this.label_dB1 = new Label();
            this.panel_SideSelection = new Panel();
            this.timer_Update = new Timer(this.components);
            this.panel_FftGraph_Phase = new Panel();
            this.textBox_FftPhase_Left = new TextBox();
            this.textBox_FftPhase_Right = new TextBox();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_Fft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_FftPhase)).BeginInit();
            this.panel_FftGraph_Magnitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Fft)).BeginInit();
            this.panel_PlayPause.SuspendLayout();
            this.panel_RatioGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Ratio)).BeginInit();
            this.panel_RatioControls.SuspendLayout();
            this.panel_f2Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_f2)).BeginInit();
            this.panel_f2Controls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_f2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dB2)).BeginInit();
            this.panel_f1Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_f1)).BeginInit();
            this.panel_f1Controls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_f1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dB1)).BeginInit();
            this.panel_FftGraph_Phase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Fft, 0, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_FftGraph_Magnitude, 1, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_PlayPause, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_RatioGraph, 1, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_RatioControls, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_f2Graph, 1, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_f2Controls, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_f1Graph, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_f1Controls, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SideSelection, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_FftGraph_Phase, 1, 5);
            this.tableLayoutPanel_Main.Dock = DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new Point(0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 6;
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_Main.Size = new Size(742, 505);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // panel_Fft
            // 
            this.panel_Fft.Controls.Add(this.label_Fft);
            this.panel_Fft.Dock = DockStyle.Fill;
            this.panel_Fft.Location = new Point(0, 335);
            this.panel_Fft.Margin = new Padding(0);
            this.panel_Fft.Name = "panel_Fft";
            this.tableLayoutPanel_Main.SetRowSpan(this.panel_Fft, 2);
            this.panel_Fft.Size = new Size(120, 170);
            this.panel_Fft.TabIndex = 417;
            // 
            // label_Fft
            // 
            this.label_Fft.Anchor = AnchorStyles.Left;
            this.label_Fft.AutoSize = true;
            this.label_Fft.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label_Fft.Location = new Point(2, 61);
            this.label_Fft.Name = "label_Fft";
            this.label_Fft.Size = new Size(51, 25);
            this.label_Fft.TabIndex = 443;
            this.label_Fft.Text = "FFT";
            // 
            // chart_FftPhase
            // 
            chartArea1.AxisX.Enabled = AxisEnabled.True;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitStyle = ((LabelAutoFitStyles)((((LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont)
            | LabelAutoFitStyles.StaggeredLabels)
            | LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.Maximum = 6D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.Interval = 1D;
            chartArea1.AxisX.MinorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea1.AxisX.Title = "Time [s]";
            chartArea1.AxisY.Enabled = AxisEnabled.True;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.Maximum = 360D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Degrees";
            chartArea1.Name = "ChartArea1";
            this.chart_FftPhase.ChartAreas.Add(chartArea1);
            this.chart_FftPhase.Dock = DockStyle.Fill;
            this.chart_FftPhase.Location = new Point(0, 0);
            this.chart_FftPhase.Margin = new Padding(0);
            this.chart_FftPhase.Name = "chart_FftPhase";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.FastLine;
            series1.Color = Color.Blue;
            series1.Name = "Left";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.FastLine;
            series2.Color = Color.Red;
            series2.Name = "Right";
            this.chart_FftPhase.Series.Add(series1);
            this.chart_FftPhase.Series.Add(series2);
            this.chart_FftPhase.Size = new Size(622, 85);
            this.chart_FftPhase.TabIndex = 416;
            title1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "FFT Phase";
            this.chart_FftPhase.Titles.Add(title1);
            // 
            // panel_FftGraph_Magnitude
            // 
            this.panel_FftGraph_Magnitude.Controls.Add(this.chart_Fft);
            this.panel_FftGraph_Magnitude.Dock = DockStyle.Fill;
            this.panel_FftGraph_Magnitude.Location = new Point(120, 335);
            this.panel_FftGraph_Magnitude.Margin = new Padding(0);
            this.panel_FftGraph_Magnitude.Name = "panel_FftGraph_Magnitude";
            this.panel_FftGraph_Magnitude.Size = new Size(622, 85);
            this.panel_FftGraph_Magnitude.TabIndex = 415;
            // 
            // chart_Fft
            // 
            chartArea2.AxisX.Enabled = AxisEnabled.True;
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelAutoFitStyle = ((LabelAutoFitStyles)((((LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont)
            | LabelAutoFitStyles.StaggeredLabels)
            | LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea2.AxisX.Maximum = 8D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.MinorGrid.Enabled = true;
            chartArea2.AxisX.MinorGrid.Interval = 1D;
            chartArea2.AxisX.MinorGrid.LineColor = Color.Gainsboro;
            chartArea2.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea2.AxisX.Title = "Frequency [kHz]";
            chartArea2.AxisY.Enabled = AxisEnabled.True;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.IsLogarithmic = true;
            chartArea2.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea2.AxisY.Maximum = 1D;
            chartArea2.AxisY.Minimum = 1E-10D;
            chartArea2.AxisY.Title = "dBFS";
            chartArea2.Name = "ChartArea1";
            this.chart_Fft.ChartAreas.Add(chartArea2);
            this.chart_Fft.Dock = DockStyle.Fill;
            this.chart_Fft.Location = new Point(0, 0);
            this.chart_Fft.Margin = new Padding(0);
            this.chart_Fft.Name = "chart_Fft";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.FastLine;
            series3.Color = Color.Blue;
            series3.Name = "Left";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.FastLine;
            series4.Color = Color.Red;
            series4.Name = "Right";
            this.chart_Fft.Series.Add(series3);
            this.chart_Fft.Series.Add(series4);
            this.chart_Fft.Size = new Size(622, 85);
            this.chart_Fft.TabIndex = 414;
            title2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title2.Name = "Title1";
            title2.Text = "FFT Magnitude";
            this.chart_Fft.Titles.Add(title2);
            // 
            // panel_PlayPause
            // 
            this.panel_PlayPause.Controls.Add(this.button_Stop_Right);
            this.panel_PlayPause.Controls.Add(this.button_Stop_Both);
            this.panel_PlayPause.Controls.Add(this.button_Stop_Left);
            this.panel_PlayPause.Controls.Add(this.button_Start_Right);
            this.panel_PlayPause.Controls.Add(this.button_Start_Both);
            this.panel_PlayPause.Controls.Add(this.button_Start_Left);
            this.panel_PlayPause.Controls.Add(this.button_Play);
            this.panel_PlayPause.Controls.Add(this.button_Pause);
            this.panel_PlayPause.Dock = DockStyle.Fill;
            this.panel_PlayPause.Location = new Point(120, 0);
            this.panel_PlayPause.Margin = new Padding(0);
            this.panel_PlayPause.Name = "panel_PlayPause";
            this.panel_PlayPause.Size = new Size(622, 80);
            this.panel_PlayPause.TabIndex = 7;
            // 
            // button_Stop_Right
            // 
            this.button_Stop_Right.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.button_Stop_Right.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_Stop_Right.FlatAppearance.BorderSize = 2;
            this.button_Stop_Right.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_Stop_Right.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_Stop_Right.FlatStyle = FlatStyle.Flat;
            this.button_Stop_Right.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_Stop_Right.Location = new Point(137, 43);
            this.button_Stop_Right.Name = "button_Stop_Right";
            this.button_Stop_Right.Size = new Size(55, 24);
            this.button_Stop_Right.TabIndex = 929;
            this.button_Stop_Right.Text = "Stop";
            this.button_Stop_Right.UseVisualStyleBackColor = false;
            this.button_Stop_Right.Click += new EventHandler(this.button_Stop_Right_Click);
            // 
            // button_Stop_Both
            // 
            this.button_Stop_Both.BackColor = Color.WhiteSmoke;
            this.button_Stop_Both.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_Stop_Both.FlatAppearance.BorderSize = 2;
            this.button_Stop_Both.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_Stop_Both.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_Stop_Both.FlatStyle = FlatStyle.Flat;
            this.button_Stop_Both.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_Stop_Both.Location = new Point(81, 43);
            this.button_Stop_Both.Name = "button_Stop_Both";
            this.button_Stop_Both.Size = new Size(55, 24);
            this.button_Stop_Both.TabIndex = 928;
            this.button_Stop_Both.Text = "Stop";
            this.button_Stop_Both.UseVisualStyleBackColor = false;
            this.button_Stop_Both.Click += new EventHandler(this.button_Stop_Both_Click);
            // 
            // button_Stop_Left
            // 
            this.button_Stop_Left.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.button_Stop_Left.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.button_Stop_Left.FlatAppearance.BorderSize = 2;
            this.button_Stop_Left.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.button_Stop_Left.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.button_Stop_Left.FlatStyle = FlatStyle.Flat;
            this.button_Stop_Left.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_Stop_Left.Location = new Point(25, 43);
            this.button_Stop_Left.Name = "button_Stop_Left";
            this.button_Stop_Left.Size = new Size(55, 24);
            this.button_Stop_Left.TabIndex = 927;
            this.button_Stop_Left.Text = "Stop";
            this.button_Stop_Left.UseVisualStyleBackColor = false;
            this.button_Stop_Left.Click += new EventHandler(this.button_Stop_Left_Click);
            // 
            // button_Start_Right
            // 
            this.button_Start_Right.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.button_Start_Right.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_Start_Right.FlatAppearance.BorderSize = 2;
            this.button_Start_Right.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_Start_Right.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_Start_Right.FlatStyle = FlatStyle.Flat;
            this.button_Start_Right.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_Start_Right.Location = new Point(137, 13);
            this.button_Start_Right.Name = "button_Start_Right";
            this.button_Start_Right.Size = new Size(55, 24);
            this.button_Start_Right.TabIndex = 926;
            this.button_Start_Right.Text = "Start";
            this.button_Start_Right.UseVisualStyleBackColor = false;
            this.button_Start_Right.Click += new EventHandler(this.button_Start_Right_Click);
            // 
            // button_Start_Both
            // 
            this.button_Start_Both.BackColor = Color.WhiteSmoke;
            this.button_Start_Both.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_Start_Both.FlatAppearance.BorderSize = 2;
            this.button_Start_Both.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_Start_Both.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_Start_Both.FlatStyle = FlatStyle.Flat;
            this.button_Start_Both.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_Start_Both.Location = new Point(81, 13);
            this.button_Start_Both.Name = "button_Start_Both";
            this.button_Start_Both.Size = new Size(55, 24);
            this.button_Start_Both.TabIndex = 925;
            this.button_Start_Both.Text = "Start";
            this.button_Start_Both.UseVisualStyleBackColor = false;
            this.button_Start_Both.Click += new EventHandler(this.button_Start_Both_Click);
            // 
            // button_Start_Left
            // 
            this.button_Start_Left.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.button_Start_Left.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.button_Start_Left.FlatAppearance.BorderSize = 2;
            this.button_Start_Left.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.button_Start_Left.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.button_Start_Left.FlatStyle = FlatStyle.Flat;
            this.button_Start_Left.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_Start_Left.Location = new Point(25, 13);
            this.button_Start_Left.Name = "button_Start_Left";
            this.button_Start_Left.Size = new Size(55, 24);
            this.button_Start_Left.TabIndex = 924;
            this.button_Start_Left.Text = "Start";
            this.button_Start_Left.UseVisualStyleBackColor = false;
            this.button_Start_Left.Click += new EventHandler(this.button_Start_Left_Click);
            // 
            // button_Play
            // 
            this.button_Play.Anchor = AnchorStyles.None;
            this.button_Play.Location = new Point(454, 28);
            this.button_Play.Name = "button_Play";
            this.button_Play.Size = new Size(74, 23);
            this.button_Play.TabIndex = 923;
            this.button_Play.Text = "Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new EventHandler(this.button_Play_Click);
            // 
            // button_Pause
            // 
            this.button_Pause.Anchor = AnchorStyles.None;
            this.button_Pause.Location = new Point(534, 28);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new Size(74, 23);
            this.button_Pause.TabIndex = 922;
            this.button_Pause.Text = "Pause";
            this.button_Pause.UseVisualStyleBackColor = true;
            this.button_Pause.Click += new EventHandler(this.button_Pause_Click);
            // 
            // panel_RatioGraph
            // 
            this.panel_RatioGraph.Controls.Add(this.textBox_Ratio_Left);
            this.panel_RatioGraph.Controls.Add(this.textBox_Ratio_Right);
            this.panel_RatioGraph.Controls.Add(this.chart_Ratio);
            this.panel_RatioGraph.Dock = DockStyle.Fill;
            this.panel_RatioGraph.Location = new Point(120, 250);
            this.panel_RatioGraph.Margin = new Padding(0);
            this.panel_RatioGraph.Name = "panel_RatioGraph";
            this.panel_RatioGraph.Size = new Size(622, 85);
            this.panel_RatioGraph.TabIndex = 5;
            // 
            // textBox_Ratio_Left
            // 
            this.textBox_Ratio_Left.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_Ratio_Left.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.textBox_Ratio_Left.Location = new Point(479, 3);
            this.textBox_Ratio_Left.Name = "textBox_Ratio_Left";
            this.textBox_Ratio_Left.ReadOnly = true;
            this.textBox_Ratio_Left.Size = new Size(67, 20);
            this.textBox_Ratio_Left.TabIndex = 460;
            // 
            // textBox_Ratio_Right
            // 
            this.textBox_Ratio_Right.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_Ratio_Right.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.textBox_Ratio_Right.Location = new Point(552, 3);
            this.textBox_Ratio_Right.Name = "textBox_Ratio_Right";
            this.textBox_Ratio_Right.ReadOnly = true;
            this.textBox_Ratio_Right.Size = new Size(67, 20);
            this.textBox_Ratio_Right.TabIndex = 459;
            // 
            // chart_Ratio
            // 
            chartArea3.AxisX.Enabled = AxisEnabled.True;
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelAutoFitStyle = ((LabelAutoFitStyles)((((LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont)
            | LabelAutoFitStyles.StaggeredLabels)
            | LabelAutoFitStyles.WordWrap)));
            chartArea3.AxisX.MajorGrid.Interval = 0.5D;
            chartArea3.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea3.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea3.AxisX.Maximum = 6D;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.MinorGrid.Interval = 0.1D;
            chartArea3.AxisX.Title = "Time [s]";
            chartArea3.AxisY.Enabled = AxisEnabled.True;
            chartArea3.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea3.AxisY.Maximum = 100D;
            chartArea3.AxisY.Minimum = -100D;
            chartArea3.AxisY.Title = "Mag1 - Mag2";
            chartArea3.InnerPlotPosition.Auto = false;
            chartArea3.InnerPlotPosition.Height = 66F;
            chartArea3.InnerPlotPosition.Width = 90F;
            chartArea3.InnerPlotPosition.X = 10F;
            chartArea3.InnerPlotPosition.Y = 5F;
            chartArea3.Name = "ChartArea_Ratio";
            this.chart_Ratio.ChartAreas.Add(chartArea3);
            this.chart_Ratio.Dock = DockStyle.Fill;
            this.chart_Ratio.Location = new Point(0, 0);
            this.chart_Ratio.Margin = new Padding(0);
            this.chart_Ratio.Name = "chart_Ratio";
            series5.ChartArea = "ChartArea_Ratio";
            series5.ChartType = SeriesChartType.FastLine;
            series5.Color = Color.Blue;
            series5.MarkerSize = 4;
            series5.Name = "Left";
            series6.ChartArea = "ChartArea_Ratio";
            series6.ChartType = SeriesChartType.FastLine;
            series6.Color = Color.Red;
            series6.MarkerSize = 4;
            series6.Name = "Right";
            this.chart_Ratio.Series.Add(series5);
            this.chart_Ratio.Series.Add(series6);
            this.chart_Ratio.Size = new Size(622, 85);
            this.chart_Ratio.TabIndex = 457;
            // 
            // panel_RatioControls
            // 
            this.panel_RatioControls.Controls.Add(this.label_Title_Ratio);
            this.panel_RatioControls.Dock = DockStyle.Fill;
            this.panel_RatioControls.Location = new Point(0, 250);
            this.panel_RatioControls.Margin = new Padding(0);
            this.panel_RatioControls.Name = "panel_RatioControls";
            this.panel_RatioControls.Size = new Size(120, 85);
            this.panel_RatioControls.TabIndex = 4;
            // 
            // label_Title_Ratio
            // 
            this.label_Title_Ratio.Anchor = AnchorStyles.Left;
            this.label_Title_Ratio.AutoSize = true;
            this.label_Title_Ratio.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_Ratio.Location = new Point(2, 18);
            this.label_Title_Ratio.Name = "label_Title_Ratio";
            this.label_Title_Ratio.Size = new Size(62, 25);
            this.label_Title_Ratio.TabIndex = 443;
            this.label_Title_Ratio.Text = "Ratio";
            // 
            // panel_f2Graph
            // 
            this.panel_f2Graph.Controls.Add(this.textBox_f2_Left);
            this.panel_f2Graph.Controls.Add(this.textBox_f2_Right);
            this.panel_f2Graph.Controls.Add(this.chart_f2);
            this.panel_f2Graph.Dock = DockStyle.Fill;
            this.panel_f2Graph.Location = new Point(120, 165);
            this.panel_f2Graph.Margin = new Padding(0);
            this.panel_f2Graph.Name = "panel_f2Graph";
            this.panel_f2Graph.Size = new Size(622, 85);
            this.panel_f2Graph.TabIndex = 3;
            // 
            // textBox_f2_Left
            // 
            this.textBox_f2_Left.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_f2_Left.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.textBox_f2_Left.Location = new Point(479, 3);
            this.textBox_f2_Left.Name = "textBox_f2_Left";
            this.textBox_f2_Left.ReadOnly = true;
            this.textBox_f2_Left.Size = new Size(67, 20);
            this.textBox_f2_Left.TabIndex = 459;
            // 
            // textBox_f2_Right
            // 
            this.textBox_f2_Right.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_f2_Right.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.textBox_f2_Right.Location = new Point(552, 3);
            this.textBox_f2_Right.Name = "textBox_f2_Right";
            this.textBox_f2_Right.ReadOnly = true;
            this.textBox_f2_Right.Size = new Size(67, 20);
            this.textBox_f2_Right.TabIndex = 458;
            // 
            // chart_f2
            // 
            chartArea4.AxisX.Enabled = AxisEnabled.True;
            chartArea4.AxisX.Interval = 1D;
            chartArea4.AxisX.IsLabelAutoFit = false;
            chartArea4.AxisX.LabelAutoFitStyle = ((LabelAutoFitStyles)((((LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont)
            | LabelAutoFitStyles.StaggeredLabels)
            | LabelAutoFitStyles.WordWrap)));
            chartArea4.AxisX.MajorGrid.Interval = 0.5D;
            chartArea4.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea4.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea4.AxisX.Maximum = 6D;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.MinorGrid.Interval = 0.1D;
            chartArea4.AxisX.Title = "Time [s]";
            chartArea4.AxisY.Enabled = AxisEnabled.True;
            chartArea4.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea4.AxisY.Maximum = 0D;
            chartArea4.AxisY.Minimum = -200D;
            chartArea4.AxisY.Title = "Magnitude";
            chartArea4.InnerPlotPosition.Auto = false;
            chartArea4.InnerPlotPosition.Height = 66F;
            chartArea4.InnerPlotPosition.Width = 90F;
            chartArea4.InnerPlotPosition.X = 10F;
            chartArea4.InnerPlotPosition.Y = 5F;
            chartArea4.Name = "ChartArea_f2";
            this.chart_f2.ChartAreas.Add(chartArea4);
            this.chart_f2.Dock = DockStyle.Fill;
            this.chart_f2.Location = new Point(0, 0);
            this.chart_f2.Margin = new Padding(0);
            this.chart_f2.Name = "chart_f2";
            series7.ChartArea = "ChartArea_f2";
            series7.ChartType = SeriesChartType.FastLine;
            series7.Color = Color.Blue;
            series7.MarkerSize = 4;
            series7.Name = "Left";
            series8.ChartArea = "ChartArea_f2";
            series8.ChartType = SeriesChartType.FastLine;
            series8.Color = Color.Red;
            series8.MarkerSize = 4;
            series8.Name = "Right";
            this.chart_f2.Series.Add(series7);
            this.chart_f2.Series.Add(series8);
            this.chart_f2.Size = new Size(622, 85);
            this.chart_f2.TabIndex = 457;
            // 
            // panel_f2Controls
            // 
            this.panel_f2Controls.Controls.Add(this.label_Title_f2);
            this.panel_f2Controls.Controls.Add(this.numericUpDown_f2);
            this.panel_f2Controls.Controls.Add(this.label_f2);
            this.panel_f2Controls.Controls.Add(this.numericUpDown_dB2);
            this.panel_f2Controls.Controls.Add(this.label_dB2);
            this.panel_f2Controls.Dock = DockStyle.Fill;
            this.panel_f2Controls.Location = new Point(0, 165);
            this.panel_f2Controls.Margin = new Padding(0);
            this.panel_f2Controls.Name = "panel_f2Controls";
            this.panel_f2Controls.Size = new Size(120, 85);
            this.panel_f2Controls.TabIndex = 2;
            // 
            // label_Title_f2
            // 
            this.label_Title_f2.Anchor = AnchorStyles.Left;
            this.label_Title_f2.AutoSize = true;
            this.label_Title_f2.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_f2.Location = new Point(5, -14);
            this.label_Title_f2.Name = "label_Title_f2";
            this.label_Title_f2.Size = new Size(30, 25);
            this.label_Title_f2.TabIndex = 442;
            this.label_Title_f2.Text = "f2";
            // 
            // numericUpDown_f2
            // 
            this.numericUpDown_f2.AllowDrop = true;
            this.numericUpDown_f2.Anchor = AnchorStyles.Left;
            this.numericUpDown_f2.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_f2.Location = new Point(60, 17);
            this.numericUpDown_f2.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_f2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_f2.Name = "numericUpDown_f2";
            this.numericUpDown_f2.Size = new Size(45, 20);
            this.numericUpDown_f2.TabIndex = 438;
            this.numericUpDown_f2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label_f2
            // 
            this.label_f2.Anchor = AnchorStyles.Left;
            this.label_f2.AutoSize = true;
            this.label_f2.Location = new Point(7, 19);
            this.label_f2.Name = "label_f2";
            this.label_f2.Size = new Size(50, 13);
            this.label_f2.TabIndex = 439;
            this.label_f2.Text = "Freq [Hz]";
            // 
            // numericUpDown_dB2
            // 
            this.numericUpDown_dB2.AllowDrop = true;
            this.numericUpDown_dB2.Anchor = AnchorStyles.Left;
            this.numericUpDown_dB2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_dB2.Location = new Point(60, 37);
            this.numericUpDown_dB2.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDown_dB2.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDown_dB2.Name = "numericUpDown_dB2";
            this.numericUpDown_dB2.Size = new Size(45, 20);
            this.numericUpDown_dB2.TabIndex = 440;
            this.numericUpDown_dB2.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label_dB2
            // 
            this.label_dB2.Anchor = AnchorStyles.Left;
            this.label_dB2.AutoSize = true;
            this.label_dB2.Location = new Point(3, 39);
            this.label_dB2.Name = "label_dB2";
            this.label_dB2.Size = new Size(55, 13);
            this.label_dB2.TabIndex = 441;
            this.label_dB2.Text = "Level [dB]";
            // 
            // panel_f1Graph
            // 
            this.panel_f1Graph.Controls.Add(this.textBox_f1_Left);
            this.panel_f1Graph.Controls.Add(this.textBox_f1_Right);
            this.panel_f1Graph.Controls.Add(this.chart_f1);
            this.panel_f1Graph.Dock = DockStyle.Fill;
            this.panel_f1Graph.Location = new Point(120, 80);
            this.panel_f1Graph.Margin = new Padding(0);
            this.panel_f1Graph.Name = "panel_f1Graph";
            this.panel_f1Graph.Size = new Size(622, 85);
            this.panel_f1Graph.TabIndex = 1;
            // 
            // textBox_f1_Left
            // 
            this.textBox_f1_Left.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_f1_Left.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.textBox_f1_Left.Location = new Point(479, 3);
            this.textBox_f1_Left.Name = "textBox_f1_Left";
            this.textBox_f1_Left.ReadOnly = true;
            this.textBox_f1_Left.Size = new Size(67, 20);
            this.textBox_f1_Left.TabIndex = 458;
            // 
            // textBox_f1_Right
            // 
            this.textBox_f1_Right.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_f1_Right.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.textBox_f1_Right.Location = new Point(552, 3);
            this.textBox_f1_Right.Name = "textBox_f1_Right";
            this.textBox_f1_Right.ReadOnly = true;
            this.textBox_f1_Right.Size = new Size(67, 20);
            this.textBox_f1_Right.TabIndex = 457;
            // 
            // chart_f1
            // 
            chartArea5.AxisX.Enabled = AxisEnabled.True;
            chartArea5.AxisX.Interval = 1D;
            chartArea5.AxisX.IsLabelAutoFit = false;
            chartArea5.AxisX.LabelAutoFitStyle = ((LabelAutoFitStyles)((((LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont)
            | LabelAutoFitStyles.StaggeredLabels)
            | LabelAutoFitStyles.WordWrap)));
            chartArea5.AxisX.MajorGrid.Interval = 0.5D;
            chartArea5.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea5.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea5.AxisX.Maximum = 6D;
            chartArea5.AxisX.Minimum = 0D;
            chartArea5.AxisX.MinorGrid.Interval = 0.1D;
            chartArea5.AxisX.Title = "Time [s]";
            chartArea5.AxisY.Enabled = AxisEnabled.True;
            chartArea5.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea5.AxisY.Maximum = 0D;
            chartArea5.AxisY.Minimum = -200D;
            chartArea5.AxisY.Title = "Magnitude";
            chartArea5.InnerPlotPosition.Auto = false;
            chartArea5.InnerPlotPosition.Height = 66F;
            chartArea5.InnerPlotPosition.Width = 90F;
            chartArea5.InnerPlotPosition.X = 10F;
            chartArea5.InnerPlotPosition.Y = 5F;
            chartArea5.Name = "ChartArea_f1";
            this.chart_f1.ChartAreas.Add(chartArea5);
            this.chart_f1.Dock = DockStyle.Fill;
            this.chart_f1.Location = new Point(0, 0);
            this.chart_f1.Margin = new Padding(0);
            this.chart_f1.Name = "chart_f1";
            series9.ChartArea = "ChartArea_f1";
            series9.ChartType = SeriesChartType.FastLine;
            series9.Color = Color.Blue;
            series9.MarkerSize = 4;
            series9.Name = "Left";
            series10.ChartArea = "ChartArea_f1";
            series10.ChartType = SeriesChartType.FastLine;
            series10.Color = Color.Red;
            series10.MarkerSize = 4;
            series10.Name = "Right";
            this.chart_f1.Series.Add(series9);
            this.chart_f1.Series.Add(series10);
            this.chart_f1.Size = new Size(622, 85);
            this.chart_f1.TabIndex = 456;
            // 
            // panel_f1Controls
            // 
            this.panel_f1Controls.Controls.Add(this.label_Title_f1);
            this.panel_f1Controls.Controls.Add(this.numericUpDown_f1);
            this.panel_f1Controls.Controls.Add(this.label_f1);
            this.panel_f1Controls.Controls.Add(this.numericUpDown_dB1);
            this.panel_f1Controls.Controls.Add(this.label_dB1);
            this.panel_f1Controls.Dock = DockStyle.Fill;
            this.panel_f1Controls.Location = new Point(0, 80);
            this.panel_f1Controls.Margin = new Padding(0);
            this.panel_f1Controls.Name = "panel_f1Controls";
            this.panel_f1Controls.Size = new Size(120, 85);
            this.panel_f1Controls.TabIndex = 0;
            // 
            // label_Title_f1
            // 
            this.label_Title_f1.Anchor = AnchorStyles.Left;
            this.label_Title_f1.AutoSize = true;
            this.label_Title_f1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_f1.Location = new Point(6, -11);
            this.label_Title_f1.Name = "label_Title_f1";
            this.label_Title_f1.Size = new Size(30, 25);
            this.label_Title_f1.TabIndex = 437;
            this.label_Title_f1.Text = "f1";
            // 
            // numericUpDown_f1
            // 
            this.numericUpDown_f1.AllowDrop = true;
            this.numericUpDown_f1.Anchor = AnchorStyles.Left;
            this.numericUpDown_f1.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_f1.Location = new Point(62, 18);
            this.numericUpDown_f1.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_f1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_f1.Name = "numericUpDown_f1";
            this.numericUpDown_f1.Size = new Size(45, 20);
            this.numericUpDown_f1.TabIndex = 433;
            this.numericUpDown_f1.Value = new decimal(new int[] {
            125,
            0,
            0,
            0});
            // 
            // label_f1
            // 
            this.label_f1.Anchor = AnchorStyles.Left;
            this.label_f1.AutoSize = true;
            this.label_f1.Location = new Point(9, 20);
            this.label_f1.Name = "label_f1";
            this.label_f1.Size = new Size(50, 13);
            this.label_f1.TabIndex = 434;
            this.label_f1.Text = "Freq [Hz]";
            // 
            // numericUpDown_dB1
            // 
            this.numericUpDown_dB1.AllowDrop = true;
            this.numericUpDown_dB1.Anchor = AnchorStyles.Left;
            this.numericUpDown_dB1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_dB1.Location = new Point(62, 38);
            this.numericUpDown_dB1.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDown_dB1.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDown_dB1.Name = "numericUpDown_dB1";
            this.numericUpDown_dB1.Size = new Size(45, 20);
            this.numericUpDown_dB1.TabIndex = 435;
            this.numericUpDown_dB1.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label_dB1
            // 
            this.label_dB1.Anchor = AnchorStyles.Left;
            this.label_dB1.AutoSize = true;
            this.label_dB1.Location = new Point(5, 40);
            this.label_dB1.Name = "label_dB1";
            this.label_dB1.Size = new Size(55, 13);
            this.label_dB1.TabIndex = 436;
            this.label_dB1.Text = "Level [dB]";
            // 
            // panel_SideSelection
            // 
            this.panel_SideSelection.Dock = DockStyle.Fill;
            this.panel_SideSelection.Location = new Point(0, 0);
            this.panel_SideSelection.Margin = new Padding(0);
            this.panel_SideSelection.Name = "panel_SideSelection";
            this.panel_SideSelection.Size = new Size(120, 80);
            this.panel_SideSelection.TabIndex = 6;
            // 
            // timer_Update
            // 
            this.timer_Update.Tick += new EventHandler(this.timer_Update_Tick);
            // 
            // panel_FftGraph_Phase
            // 
            this.panel_FftGraph_Phase.Controls.Add(this.textBox_FftPhase_Left);
            this.panel_FftGraph_Phase.Controls.Add(this.textBox_FftPhase_Right);
            this.panel_FftGraph_Phase.Controls.Add(this.chart_FftPhase);
            this.panel_FftGraph_Phase.Dock = DockStyle.Fill;
            this.panel_FftGraph_Phase.Location = new Point(120, 420);
            this.panel_FftGraph_Phase.Margin = new Padding(0);
            this.panel_FftGraph_Phase.Name = "panel_FftGraph_Phase";
            this.panel_FftGraph_Phase.Size = new Size(622, 85);
            this.panel_FftGraph_Phase.TabIndex = 418;
            // 
            // textBox_FftPhase_Left
            // 
            this.textBox_FftPhase_Left.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_FftPhase_Left.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.textBox_FftPhase_Left.Location = new Point(479, 3);
            this.textBox_FftPhase_Left.Name = "textBox_FftPhase_Left";
            this.textBox_FftPhase_Left.ReadOnly = true;
            this.textBox_FftPhase_Left.Size = new Size(67, 20);
            this.textBox_FftPhase_Left.TabIndex = 462;
            // 
            // textBox_FftPhase_Right
            // 
            this.textBox_FftPhase_Right.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_FftPhase_Right.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.textBox_FftPhase_Right.Location = new Point(552, 3);
            this.textBox_FftPhase_Right.Name = "textBox_FftPhase_Right";
            this.textBox_FftPhase_Right.ReadOnly = true;
            this.textBox_FftPhase_Right.Size = new Size(67, 20);
            this.textBox_FftPhase_Right.TabIndex = 461;
            // 
            // UserControlSealCheckerTesting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UserControlSealCheckerTesting";
            this.Size = new Size(742, 505);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_Fft.ResumeLayout(false);
            this.panel_Fft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_FftPhase)).EndInit();
            this.panel_FftGraph_Magnitude.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Fft)).EndInit();
            this.panel_PlayPause.ResumeLayout(false);
            this.panel_RatioGraph.ResumeLayout(false);
            this.panel_RatioGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Ratio)).EndInit();
            this.panel_RatioControls.ResumeLayout(false);
            this.panel_RatioControls.PerformLayout();
            this.panel_f2Graph.ResumeLayout(false);
            this.panel_f2Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_f2)).EndInit();
            this.panel_f2Controls.ResumeLayout(false);
            this.panel_f2Controls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_f2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dB2)).EndInit();
            this.panel_f1Graph.ResumeLayout(false);
            this.panel_f1Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_f1)).EndInit();
            this.panel_f1Controls.ResumeLayout(false);
            this.panel_f1Controls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_f1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dB1)).EndInit();
            this.panel_FftGraph_Phase.ResumeLayout(false);
            this.panel_FftGraph_Phase.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Ticks arrive only between Play and Pause. No Interval is set, so the Windows Forms
        /// default of 100 ms applies.
        /// </summary>
        private void timer_Update_Tick(object sender, EventArgs e)
        {
            // The counter is raised before drawing, so the first tick after Play is plotted at 0.1
            // s rather than 0; Pause does not reset it, so paused time is not counted in the time
            // axis.
            mp.UpdateCount++;
            updateUI();
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            // Play and Pause only start or stop screen updates; tones start and stop only through
            // the Start and Stop buttons, and a side that is not playing is skipped in updateUI.
            timer_Update.Enabled = true;
        }

        private void button_Pause_Click(object sender, EventArgs e)
        {
            timer_Update.Enabled = false;
        }

        private void button_Start_Left_Click(object sender, EventArgs e)
        {
            StartPlaying(KwSide.Left);
        }

        private void button_Start_Both_Click(object sender, EventArgs e)
        {
            // The two sides are started one after the other by separate calls, left first.
            StartPlaying(KwSide.Left);
            // Each StartPlaying call reads the four numeric inputs again, so both sides get the
            // same settings unless they change between the two calls.
            StartPlaying(KwSide.Right);
        }

        private void button_Start_Right_Click(object sender, EventArgs e)
        {
            StartPlaying(KwSide.Right);
        }

        private void button_Stop_Left_Click(object sender, EventArgs e)
        {
            StopPlaying(KwSide.Left);
        }

        private void button_Stop_Both_Click(object sender, EventArgs e)
        {
            // Left is stopped first, then right, mirroring the order used by Start Both.
            StopPlaying(KwSide.Left);
            StopPlaying(KwSide.Right);
        }

        private void button_Stop_Right_Click(object sender, EventArgs e)
        {
            StopPlaying(KwSide.Right);
        }

        /// <summary>
        /// Scales, rounds half away from zero, then unscales. For N=1 and value 1.25: 12.5 rounds
        /// to 13, which gives 1.3, and -1.25 gives -1.3.
        /// </summary>
        private void RoundToNthDecimalPoint(ushort N, ref double value)
        {
            // N=1 gives factor 10 and N=2 gives factor 100.
            double factor = Math.Pow(10.0, N);
            value = Math.Round(factor * value, MidpointRounding.AwayFromZero) / factor;
        }

        /// <summary>
        /// Wraps every element in place. An empty list is left unchanged.
        /// </summary>
        private void ConstrainAngle(List<double> x)
        {
            // An index loop is used because a foreach variable cannot be written back into the
            // list.
            for (int i = 0; i < x.Count; i++)
            {
                double angle = x[i];
                ConstrainAngle(ref angle);
                x[i] = angle;
            }
        }

        private void ConstrainAngle(ref double x)
        {
            // In C#, % keeps the dividend's sign. So 725 becomes 5, while -30 stays -30 here and
            // then becomes 330 below, which keeps results in the 0–360 range of the phase chart.
            x = x % 360;
            // A NaN input stays NaN, because the comparison is false and % of NaN is NaN.
            if (x < 0.0)
            {
                x = x + 360.0;
            }
        }


        private void StartPlaying(KwSide side)
        {
            // The current inputs are pushed before starting, so the side plays exactly what the
            // screen shows.
            mp.SetTones((double)numericUpDown_f1.Value, (double)numericUpDown_dB1.Value,
                (double)numericUpDown_f2.Value, (double)numericUpDown_dB2.Value);
            mp.StartPlaying(side);
        }

        private void StopPlaying(KwSide side)
        {
            mp.StopPlaying(side);
        }

        /// <summary>
        /// For each playing side: the microphone levels at f1 and f2 (dB below full scale), their
        /// ratio (dB), and the spectrum's magnitude and phase at the two tones; the level charts
        /// show the last six seconds.
        /// </summary>
        private void updateUI()
        {
            // The inputs are sent again on every tick, so edits made during playback reach mp
            // without pressing Start again.
            mp.SetTones((double)numericUpDown_f1.Value, (double)numericUpDown_dB1.Value,
                (double)numericUpDown_f2.Value, (double)numericUpDown_dB2.Value);
            // Elapsed seconds from the tick count: 25 ticks at the 100 ms default give 25 * 100 /
            // 1000 = 2.5 s.
            double t = mp.UpdateCount * timer_Update.Interval / 1000.0;
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                // These strings must match the series names given in InitializeComponent, because
                // every chart series is looked up by name.
                string name = side == KwSide.Left ? "Left" : "Right";
                // FFT points are cleared before the playing check, so a stopped side's spectrum
                // disappears while its f1, f2 and ratio history stays on the time charts.
                chart_Fft.Series[name].Points.Clear();
                chart_FftPhase.Series[name].Points.Clear();
                if (!mp.IsPlaying(side))
                {
                    continue;
                }
                // A level of 60 dB becomes 60 - 120 = -60, which falls inside the 0 to -200 axis
                // of chart_f1 and chart_f2.
                double f1 = mp.Level(side, mp.f1_Hz, mp.dB1) - kMicFullScale_dB;
                double f2 = mp.Level(side, mp.f2_Hz, mp.dB2) - kMicFullScale_dB;
                // A difference of dB values: -60 and -80 give 20, within the ±100 axis of
                // chart_Ratio. It is taken before rounding, so it can differ by 0.1 from the
                // difference of the shown values.
                double ratio = f1 - f2;
                // Phases are only wrapped, never rounded; phase1 is formatted to one decimal for
                // its text box, and phase2 is plotted but not shown as text.
                double phase1 = mp.Phase(side, mp.f1_Hz);
                double phase2 = mp.Phase(side, mp.f2_Hz);
                RoundToNthDecimalPoint(1, ref f1);
                RoundToNthDecimalPoint(1, ref f2);
                RoundToNthDecimalPoint(1, ref ratio);
                ConstrainAngle(ref phase1);
                ConstrainAngle(ref phase2);

                (side == KwSide.Left ? textBox_f1_Left : textBox_f1_Right).Text = f1.ToString();
                (side == KwSide.Left ? textBox_f2_Left : textBox_f2_Right).Text = f2.ToString();
                (side == KwSide.Left ? textBox_Ratio_Left : textBox_Ratio_Right).Text = ratio.ToString();
                (side == KwSide.Left ? textBox_FftPhase_Left : textBox_FftPhase_Right).Text = phase1.ToString("0.0");

                // Each time chart gets one point per tick at time t for this side.
                Module1.AddTimePoint(chart_f1.Series[name], t, f1);
                Module1.AddTimePoint(chart_f2.Series[name], t, f2);
                Module1.AddTimePoint(chart_Ratio.Series[name], t, ratio);
                // dB are turned back into linear amplitude for the logarithmic axis: -60 gives
                // 10^-3 = 0.001, inside the range of 1e-10 to 1. X is in kHz, so 125 Hz is placed
                // at 0.125 and 1000 Hz at 1.0 on the 0 to 8 axis.
                chart_Fft.Series[name].Points.AddXY(mp.f1_Hz / 1000.0, Math.Pow(10, f1 / 20));
                chart_Fft.Series[name].Points.AddXY(mp.f2_Hz / 1000.0, Math.Pow(10, f2 / 20));
                // Phase points use the same kHz x positions as the magnitude points, on the 0 to
                // 360 degree axis that ConstrainAngle's output fits.
                chart_FftPhase.Series[name].Points.AddXY(mp.f1_Hz / 1000.0, phase1);
                chart_FftPhase.Series[name].Points.AddXY(mp.f2_Hz / 1000.0, phase2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes sure base.Dispose(true) still runs if releasing resources
                // throws.
                try
                {
                    // Disposes the container (and with it the timer) and then mp, and leaves mp
                    // null.
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path no managed objects are touched. Only the base class is
                // called.
                base.Dispose(false);
            }
        }
    }
}
