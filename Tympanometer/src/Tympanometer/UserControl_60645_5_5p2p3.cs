/*
 * Drives an IEC60645_5_5p2p3 object held through the mp pointer from Windows Forms controls. The
 * valve, gauge-nulling, reset and save buttons each pass either mp or a field at a fixed byte
 * offset from it into Module1 functions. A chart holds the gauge, limit, left, right and
 * interpolated series against time, and a 40 ms timer is wired to OnUpdateTimerTick.
 * ReleaseResources disposes the components container and then the native object, and no handler
 * checks mp, so every handler needs it still set.
 */
using Tympanometer.Properties;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace Tympanometer
{
    public partial class UserControl_60645_5_5p2p3 : UserControl
    {
        /// <summary>
        /// Tick and reset look up series by the names given in InitializeComponent ("Gauge Meter",
        /// "Left Tymp", "Right Tymp", "Max Limit", "Min Limit"), and StartSweep clears every
        /// series, including the other side's trace.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartGaugePressure;

        private System.Windows.Forms.Button buttonSweepLeft;

        private System.Windows.Forms.Button buttonSweepRight;

        private PictureBox pictureBox_RightPressureAccuracy_PassFail;

        private Label label_SweepLeft_PassFail;

        private PictureBox pictureBox_LeftPressureAccuracy_PassFail;

        /// <summary>
        /// StartSweep turns this on and the tick handler turns it off once Sample reports the sweep
        /// is no longer running; at 40 ms each series gains about 25 points per second.
        /// </summary>
        private Timer timerUpdate;

        private TableLayoutPanel tableLayoutPanel1;

        private Panel panel1;

        private Button button2;

        private Button button1;

        private Button button3;

        private Button button5;

        private Button button4;

        private GroupBox groupBoxTestDetails;

        private Label label3;

        private Label label2;

        private Label label1;

        /// <summary>
        /// StartSweep reads the selected item of this box and the next two as strings through
        /// double.Parse, so every item must stay a plain number string and a selection must exist.
        /// </summary>
        private ComboBox cb_max_P;

        private ComboBox cb_min_P;

        private ComboBox cb_sweep_rate;

        private Label label4;

        /// <summary>
        /// Only the exact string "PN" means positive to negative; any other selection sweeps from
        /// min to max.
        /// </summary>
        private ComboBox cb_sweep_direction;

        private Button but_reset;

        private Button but_save_left;

        private GroupBox gb_type;

        private RadioButton rb_type3;

        /// <summary>
        /// Checked by default, so the 10 % / 10 daPa rule applies until Type 2 or 3 is picked; it
        /// is read on every tick, so switching mid-sweep moves the band from then on.
        /// </summary>
        private RadioButton rb_type1;

        private Button but_save_right;

        private Label label5;

        private ComboBox cb_test_cavity;

        /// <summary>
        /// This box and the gauge box below are refilled on every tick from the native
        /// maximum-discrepancy fields, formatted with one decimal.
        /// </summary>
        private TextBox tb_indicated_at_max_discrep;

        private Label label7;

        private Label label6;

        private TextBox tb_gauge_at_max_discrep;

        private IContainer components;

        /// <summary>
        /// Owned pointer, released once in ReleaseResources.
        /// </summary>
        private unsafe IEC60645_5_5p2p3* mp;

        /// <summary>
        /// On explicit disposal, resources are released first and base.Dispose(true) sits in
        /// finally so it still runs if the release throws; the false path skips the release
        /// entirely.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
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

        /// <summary>
        /// The components container owns timerUpdate, so disposing it first stops ticks before the
        /// native object is released and a tick can no longer read a released pointer.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            IEC60645_5_5p2p3* ptr;
            if (this.components != null)
            {
                IContainer disposing = this.components;
                if (disposing != null)
                {
                    disposing.Dispose();
                }
            }
            if (this.mp != null)
            {
                ptr = this.mp;
                if (ptr != null)
                {
                    Module1.sjb(ptr, 1u);
                }
                // Setting mp to null after sjb keeps a repeated Dispose from passing the same
                // pointer to sjb twice.
                this.mp = null;
            }
        }

        /// <summary>
        /// The series names set here are the keys OnButReset uses to find the limit series, so
        /// renaming them breaks the reset.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.Series series = null;
            System.Windows.Forms.DataVisualization.Charting.Series series2 = null;
            System.Windows.Forms.DataVisualization.Charting.Series series3 = null;
            System.Windows.Forms.DataVisualization.Charting.Series series4 = null;
            System.Windows.Forms.DataVisualization.Charting.Series series5 = null;
            System.Windows.Forms.DataVisualization.Charting.Series series6 = null;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = null;
            System.Windows.Forms.DataVisualization.Charting.Legend legend = null;
            this.components = new Container();
            chartArea = new ChartArea();
            legend = new Legend();
            series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series = new System.Windows.Forms.DataVisualization.Charting.Series();
            series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chartGaugePressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.buttonSweepLeft = new System.Windows.Forms.Button();
            this.buttonSweepRight = new System.Windows.Forms.Button();
            this.pictureBox_RightPressureAccuracy_PassFail = new System.Windows.Forms.PictureBox();
            this.label_SweepLeft_PassFail = new System.Windows.Forms.Label();
            this.pictureBox_LeftPressureAccuracy_PassFail = new System.Windows.Forms.PictureBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_indicated_at_max_discrep = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_gauge_at_max_discrep = new System.Windows.Forms.TextBox();
            this.but_save_right = new System.Windows.Forms.Button();
            this.gb_type = new System.Windows.Forms.GroupBox();
            this.rb_type3 = new System.Windows.Forms.RadioButton();
            this.rb_type1 = new System.Windows.Forms.RadioButton();
            this.but_save_left = new System.Windows.Forms.Button();
            this.groupBoxTestDetails = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_test_cavity = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_sweep_direction = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_max_P = new System.Windows.Forms.ComboBox();
            this.cb_min_P = new System.Windows.Forms.ComboBox();
            this.cb_sweep_rate = new System.Windows.Forms.ComboBox();
            this.but_reset = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chartGaugePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightPressureAccuracy_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftPressureAccuracy_PassFail)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gb_type.SuspendLayout();
            this.groupBoxTestDetails.SuspendLayout();
            this.SuspendLayout();
            chartArea.AxisX.Minimum = 0.0;
            chartArea.AxisX.Title = "Time [s]";
            chartArea.AxisY.Title = "Gauge Pressure [daPa]";
            chartArea.Name = "ChartArea1";
            this.chartGaugePressure.ChartAreas.Add(chartArea);
            this.chartGaugePressure.Dock = System.Windows.Forms.DockStyle.Fill;
            legend.DockedToChartArea = "ChartArea1";
            legend.Name = "Legend1";
            this.chartGaugePressure.Legends.Add(legend);
            this.chartGaugePressure.Location = new System.Drawing.Point(203, 3);
            this.chartGaugePressure.Name = "chartGaugePressure";
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series5.Color = System.Drawing.Color.Green;
            series5.Legend = "Legend1";
            series5.Name = "Gauge Meter";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series4.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            series4.Legend = "Legend1";
            series4.Name = "Max Limit";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            series3.Legend = "Legend1";
            series3.Name = "Min Limit";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Blue;
            series2.Legend = "Legend1";
            series2.Name = "Left Tymp";
            series.BorderWidth = 2;
            series.ChartArea = "ChartArea1";
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series.Color = System.Drawing.Color.Red;
            series.Legend = "Legend1";
            series.Name = "Right Tymp";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series6.Color = System.Drawing.Color.FromArgb(128, 255, 128);
            series6.Legend = "Legend1";
            series6.Name = "Interpolated";
            this.chartGaugePressure.Series.Add(series5);
            this.chartGaugePressure.Series.Add(series4);
            this.chartGaugePressure.Series.Add(series3);
            this.chartGaugePressure.Series.Add(series2);
            this.chartGaugePressure.Series.Add(series);
            this.chartGaugePressure.Series.Add(series6);
            this.chartGaugePressure.Size = new System.Drawing.Size(754, 716);
            this.chartGaugePressure.TabIndex = 0;
            this.chartGaugePressure.Text = "chart1";
            this.buttonSweepLeft.Location = new System.Drawing.Point(29, 35);
            this.buttonSweepLeft.Name = "buttonSweepLeft";
            this.buttonSweepLeft.Size = new System.Drawing.Size(84, 23);
            this.buttonSweepLeft.TabIndex = 1;
            this.buttonSweepLeft.Text = "Sweep Left";
            this.buttonSweepLeft.UseVisualStyleBackColor = true;
            this.buttonSweepLeft.Click += new System.EventHandler(this.OnButtonSweepLeftClick);
            this.buttonSweepRight.Location = new System.Drawing.Point(29, 72);
            this.buttonSweepRight.Name = "buttonSweepRight";
            this.buttonSweepRight.Size = new System.Drawing.Size(84, 23);
            this.buttonSweepRight.TabIndex = 2;
            this.buttonSweepRight.Text = "Sweep Right";
            this.buttonSweepRight.UseVisualStyleBackColor = true;
            this.buttonSweepRight.Click += new System.EventHandler(this.OnButtonSweepRightClick);
            this.pictureBox_RightPressureAccuracy_PassFail.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox_RightPressureAccuracy_PassFail.Location = new System.Drawing.Point(151, 71);
            this.pictureBox_RightPressureAccuracy_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_RightPressureAccuracy_PassFail.Name = "pictureBox_RightPressureAccuracy_PassFail";
            this.pictureBox_RightPressureAccuracy_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_RightPressureAccuracy_PassFail.TabIndex = 897;
            this.pictureBox_RightPressureAccuracy_PassFail.TabStop = false;
            this.label_SweepLeft_PassFail.AutoSize = true;
            this.label_SweepLeft_PassFail.Location = new System.Drawing.Point(134, 15);
            this.label_SweepLeft_PassFail.Name = "label_SweepLeft_PassFail";
            this.label_SweepLeft_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_SweepLeft_PassFail.TabIndex = 894;
            this.label_SweepLeft_PassFail.Text = "Pass / Fail";
            this.pictureBox_LeftPressureAccuracy_PassFail.Location = new System.Drawing.Point(151, 30);
            this.pictureBox_LeftPressureAccuracy_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_LeftPressureAccuracy_PassFail.Name = "pictureBox_LeftPressureAccuracy_PassFail";
            this.pictureBox_LeftPressureAccuracy_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_LeftPressureAccuracy_PassFail.TabIndex = 895;
            this.pictureBox_LeftPressureAccuracy_PassFail.TabStop = false;
            this.timerUpdate.Interval = 40;
            this.timerUpdate.Tick += new System.EventHandler(this.OnUpdateTimerTick);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 200f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.chartGaugePressure, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(960, 722);
            this.tableLayoutPanel1.TabIndex = 898;
            this.panel1.Controls.Add(this.tb_indicated_at_max_discrep);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tb_gauge_at_max_discrep);
            this.panel1.Controls.Add(this.but_save_right);
            this.panel1.Controls.Add(this.gb_type);
            this.panel1.Controls.Add(this.but_save_left);
            this.panel1.Controls.Add(this.groupBoxTestDetails);
            this.panel1.Controls.Add(this.but_reset);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.buttonSweepLeft);
            this.panel1.Controls.Add(this.pictureBox_RightPressureAccuracy_PassFail);
            this.panel1.Controls.Add(this.buttonSweepRight);
            this.panel1.Controls.Add(this.label_SweepLeft_PassFail);
            this.panel1.Controls.Add(this.pictureBox_LeftPressureAccuracy_PassFail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(194, 716);
            this.panel1.TabIndex = 1;
            this.tb_indicated_at_max_discrep.Location = new System.Drawing.Point(14, 159);
            this.tb_indicated_at_max_discrep.Name = "tb_indicated_at_max_discrep";
            this.tb_indicated_at_max_discrep.ReadOnly = true;
            this.tb_indicated_at_max_discrep.Size = new System.Drawing.Size(68, 20);
            this.tb_indicated_at_max_discrep.TabIndex = 910;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 117);
            this.label7.MaximumSize = new System.Drawing.Size(80, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 26);
            this.label7.TabIndex = 909;
            this.label7.Text = "Actual at Max Discrepancy";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 117);
            this.label6.MaximumSize = new System.Drawing.Size(80, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 39);
            this.label6.TabIndex = 908;
            this.label6.Text = "Indicated at Max Discrepancy";
            this.tb_gauge_at_max_discrep.Location = new System.Drawing.Point(92, 159);
            this.tb_gauge_at_max_discrep.Name = "tb_gauge_at_max_discrep";
            this.tb_gauge_at_max_discrep.ReadOnly = true;
            this.tb_gauge_at_max_discrep.Size = new System.Drawing.Size(68, 20);
            this.tb_gauge_at_max_discrep.TabIndex = 907;
            this.but_save_right.Location = new System.Drawing.Point(92, 640);
            this.but_save_right.Name = "but_save_right";
            this.but_save_right.Size = new System.Drawing.Size(75, 23);
            this.but_save_right.TabIndex = 906;
            this.but_save_right.Text = "Save Right";
            this.but_save_right.UseVisualStyleBackColor = true;
            this.but_save_right.Click += new System.EventHandler(this.OnButSaveRight);
            this.gb_type.Controls.Add(this.rb_type3);
            this.gb_type.Controls.Add(this.rb_type1);
            this.gb_type.Location = new System.Drawing.Point(4, 673);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(187, 39);
            this.gb_type.TabIndex = 905;
            this.gb_type.TabStop = false;
            this.gb_type.Text = "Tympanometer Type";
            this.rb_type3.AutoSize = true;
            this.rb_type3.Location = new System.Drawing.Point(88, 16);
            this.rb_type3.Name = "rb_type3";
            this.rb_type3.Size = new System.Drawing.Size(79, 17);
            this.rb_type3.TabIndex = 1;
            this.rb_type3.Text = "Type 2 or 3";
            this.rb_type3.UseVisualStyleBackColor = true;
            this.rb_type1.AutoSize = true;
            this.rb_type1.Checked = true;
            this.rb_type1.Location = new System.Drawing.Point(7, 16);
            this.rb_type1.Name = "rb_type1";
            this.rb_type1.Size = new System.Drawing.Size(58, 17);
            this.rb_type1.TabIndex = 0;
            this.rb_type1.TabStop = true;
            this.rb_type1.Text = "Type 1";
            this.rb_type1.UseVisualStyleBackColor = true;
            this.but_save_left.Location = new System.Drawing.Point(4, 640);
            this.but_save_left.Name = "but_save_left";
            this.but_save_left.Size = new System.Drawing.Size(75, 23);
            this.but_save_left.TabIndex = 904;
            this.but_save_left.Text = "Save Left";
            this.but_save_left.UseVisualStyleBackColor = true;
            this.but_save_left.Click += new System.EventHandler(this.OnButSaveLeft);
            this.groupBoxTestDetails.Controls.Add(this.label5);
            this.groupBoxTestDetails.Controls.Add(this.cb_test_cavity);
            this.groupBoxTestDetails.Controls.Add(this.label4);
            this.groupBoxTestDetails.Controls.Add(this.cb_sweep_direction);
            this.groupBoxTestDetails.Controls.Add(this.label3);
            this.groupBoxTestDetails.Controls.Add(this.label2);
            this.groupBoxTestDetails.Controls.Add(this.label1);
            this.groupBoxTestDetails.Controls.Add(this.cb_max_P);
            this.groupBoxTestDetails.Controls.Add(this.cb_min_P);
            this.groupBoxTestDetails.Controls.Add(this.cb_sweep_rate);
            this.groupBoxTestDetails.Location = new System.Drawing.Point(3, 194);
            this.groupBoxTestDetails.Name = "groupBoxTestDetails";
            this.groupBoxTestDetails.Size = new System.Drawing.Size(188, 268);
            this.groupBoxTestDetails.TabIndex = 903;
            this.groupBoxTestDetails.TabStop = false;
            this.groupBoxTestDetails.Text = "Test Details";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Test Cavity [cm3]";
            this.cb_test_cavity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_test_cavity.FormattingEnabled = true;
            this.cb_test_cavity.Items.AddRange(new object[3]
            {
            "0.5",
            "2.0",
            "5.0"
            });
            this.cb_test_cavity.Location = new System.Drawing.Point(26, 218);
            this.cb_test_cavity.Name = "cb_test_cavity";
            this.cb_test_cavity.Size = new System.Drawing.Size(121, 21);
            this.cb_test_cavity.TabIndex = 8;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Sweep Direction";
            this.cb_sweep_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sweep_direction.FormattingEnabled = true;
            this.cb_sweep_direction.Items.AddRange(new object[2]
            {
            "PN",
            "NP"
            });
            this.cb_sweep_direction.Location = new System.Drawing.Point(27, 170);
            this.cb_sweep_direction.Name = "cb_sweep_direction";
            this.cb_sweep_direction.Size = new System.Drawing.Size(121, 21);
            this.cb_sweep_direction.TabIndex = 6;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Min Pressure [daPa]";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Max Pressure [daPa]";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Sweep Rate [daPa/s]";
            this.cb_max_P.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_max_P.FormattingEnabled = true;
            this.cb_max_P.Items.AddRange(new object[2]
            {
            "200",
            "400"
            });
            this.cb_max_P.Location = new System.Drawing.Point(26, 79);
            this.cb_max_P.Name = "cb_max_P";
            this.cb_max_P.Size = new System.Drawing.Size(121, 21);
            this.cb_max_P.TabIndex = 2;
            this.cb_min_P.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_min_P.FormattingEnabled = true;
            this.cb_min_P.Items.AddRange(new object[2]
            {
            "-300",
            "-600"
            });
            this.cb_min_P.Location = new System.Drawing.Point(26, 126);
            this.cb_min_P.Name = "cb_min_P";
            this.cb_min_P.Size = new System.Drawing.Size(121, 21);
            this.cb_min_P.TabIndex = 1;
            this.cb_sweep_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sweep_rate.FormattingEnabled = true;
            this.cb_sweep_rate.Items.AddRange(new object[3]
            {
            "400",
            "200",
            "50"
            });
            this.cb_sweep_rate.Location = new System.Drawing.Point(26, 35);
            this.cb_sweep_rate.Name = "cb_sweep_rate";
            this.cb_sweep_rate.Size = new System.Drawing.Size(121, 21);
            this.cb_sweep_rate.TabIndex = 0;
            this.but_reset.Location = new System.Drawing.Point(56, 613);
            this.but_reset.Name = "but_reset";
            this.but_reset.Size = new System.Drawing.Size(75, 23);
            this.but_reset.TabIndex = 899;
            this.but_reset.Text = "Reset";
            this.but_reset.UseVisualStyleBackColor = true;
            this.but_reset.Click += new System.EventHandler(this.OnButReset);
            this.button5.Location = new System.Drawing.Point(52, 584);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(84, 23);
            this.button5.TabIndex = 902;
            this.button5.Text = "Synch Right";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.OnButtonSynchRight);
            this.button4.Location = new System.Drawing.Point(52, 555);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(84, 23);
            this.button4.TabIndex = 901;
            this.button4.Text = "Synch Left";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.OnButtonSynchLeft);
            this.button3.Location = new System.Drawing.Point(35, 526);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(119, 23);
            this.button3.TabIndex = 900;
            this.button3.Text = "Null Gauge Meter";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OnClickNullGaugeMeter);
            this.button2.Location = new System.Drawing.Point(35, 497);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(119, 23);
            this.button2.TabIndex = 899;
            this.button2.Text = "Close Valve Right";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.OnClickCloseValveRight);
            this.button1.Location = new System.Drawing.Point(35, 468);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 23);
            this.button1.TabIndex = 898;
            this.button1.Text = "Close Valve Left";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnClickCloseValveLeft);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControl_60645_5_5p2p3";
            this.Size = new System.Drawing.Size(960, 722);
            ((System.ComponentModel.ISupportInitialize)(this.chartGaugePressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightPressureAccuracy_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftPressureAccuracy_PassFail)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            this.groupBoxTestDetails.ResumeLayout(false);
            this.groupBoxTestDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Takes the test record first (the handlers read it), then the controls. The pressure lag
        /// mode of the speaker manifold test (WI 06) runs with fixed settings: the 2 cm3 cavity,
        /// positive to negative from +200 to -600 daPa at 200 daPa/s.
        /// </summary>
        public unsafe UserControl_60645_5_5p2p3(bool pressure_lag_mode)
        {
            this.mp = IEC60645_5_5p2p3.Create();
            InitializeComponent();
            // Index choices map to 2.0 cm3, "PN", 200, -600 and 200 daPa/s, giving StartSweep a
            // valid item in every box it parses.
            this.cb_test_cavity.SelectedIndex = 1;
            this.cb_sweep_direction.SelectedIndex = 0;
            this.cb_max_P.SelectedIndex = 0;
            this.cb_min_P.SelectedIndex = 1;
            this.cb_sweep_rate.SelectedIndex = 1;
            // With the group box disabled the user cannot change the defaults above, so every
            // sweep in this mode uses them.
            if (pressure_lag_mode)
            {
                this.groupBoxTestDetails.Enabled = false;
            }
        }

        // Time since the sweep started and the side being swept.
        private readonly Stopwatch m_sweep_time = new Stopwatch();
        private KwSide m_sweep_side;

        /// <summary>The allowed difference at a pressure: Type 1 ±10 daPa or ±10 %, Type 2 or 3 ±15 daPa or ±15 %.</summary>
        public double AllowedDiscrepancy(double actual_daPa)
        {
            double fraction = this.rb_type1.Checked ? 0.10 : 0.15;
            // The larger of a fixed and a proportional limit wins: at 50 daPa Type 1 gives max(10,
            // 5) = 10, while at -300 daPa it gives max(10, 30) = 30 and Type 2 or 3 gives 45.
            return Math.Max(fraction * 100, fraction * Math.Abs(actual_daPa));
        }

        /// <summary>
        /// Sets up both chart and native sweep, then starts polling; the timer comes last so the
        /// first Sample follows the native StartSweep call.
        /// </summary>
        private unsafe void StartSweep(KwSide side)
        {
            double max = double.Parse((string)this.cb_max_P.SelectedItem);
            double min = double.Parse((string)this.cb_min_P.SelectedItem);
            double rate = double.Parse((string)this.cb_sweep_rate.SelectedItem);
            // The start and end passed below come from the direction: "PN" with max 200 and min
            // -600 starts at 200 and ends at -600, while "NP" runs -600 to 200.
            bool pos_to_neg = (string)this.cb_sweep_direction.SelectedItem == "PN";
            foreach (Series series in this.chartGaugePressure.Series)
            {
                series.Points.Clear();
            }
            // The tick handler uses this side to choose the trace and the pass/fail box, so it
            // must be set before the timer starts.
            m_sweep_side = side;
            // Restarting gives each plotted point a time from zero, matching the chart's AxisX
            // minimum of 0.
            m_sweep_time.Restart();
            this.mp->StartSweep(side, pos_to_neg ? max : min, pos_to_neg ? min : max, rate);
            (side == KwSide.Left ? this.pictureBox_LeftPressureAccuracy_PassFail : this.pictureBox_RightPressureAccuracy_PassFail).BackColor = Color.LightGray;
            this.timerUpdate.Enabled = true;
        }

        private void OnButtonSweepLeftClick(object sender, EventArgs e)
        {
            StartSweep(KwSide.Left);
        }

        private void OnButtonSweepRightClick(object sender, EventArgs e)
        {
            StartSweep(KwSide.Right);
        }

        /// <summary>
        /// Each tick plots the device's indication and the gauge meter's reading with the allowed
        /// band around the meter; when the sweep ends, the largest discrepancy decides the side.
        /// </summary>
        private unsafe void OnUpdateTimerTick(object sender, EventArgs e)
        {
            double indicated, actual;
            // The sample is plotted even when running is false, so the last reading still reaches
            // the chart before the verdict.
            bool running = this.mp->Sample(out indicated, out actual);
            double t = m_sweep_time.Elapsed.TotalSeconds;
            this.chartGaugePressure.Series["Gauge Meter"].Points.AddXY(t, actual);
            this.chartGaugePressure.Series[m_sweep_side == KwSide.Left ? "Left Tymp" : "Right Tymp"].Points.AddXY(t, indicated);
            // The band is centred on the meter reading; at 100 daPa with Type 1,
            // AllowedDiscrepancy gives max(10, 10) = 10, so the limits plot at 110 and 90.
            this.chartGaugePressure.Series["Max Limit"].Points.AddXY(t, actual + AllowedDiscrepancy(actual));
            this.chartGaugePressure.Series["Min Limit"].Points.AddXY(t, actual - AllowedDiscrepancy(actual));
            this.tb_indicated_at_max_discrep.Text = this.mp->indicated_at_max_daPa.ToString("0.0");
            this.tb_gauge_at_max_discrep.Text = this.mp->actual_at_max_daPa.ToString("0.0");
            if (!running)
            {
                this.timerUpdate.Enabled = false;
                // The largest discrepancy is judged at the actual pressure where it occurred: for
                // actual -500 daPa with Type 1 the allowance is max(10, 50) = 50, so 40 passes and
                // 60 fails.
                bool pass = this.mp->max_discrepancy_daPa <= AllowedDiscrepancy(this.mp->actual_at_max_daPa);
                (m_sweep_side == KwSide.Left ? this.pictureBox_LeftPressureAccuracy_PassFail : this.pictureBox_RightPressureAccuracy_PassFail).BackColor = pass ? Color.Green : Color.Red;
            }
        }

        /// <summary>
        /// Brings the side's sensor and the gauge meter to the same zero: with the valve open,
        /// both are nulled, and the meter is put on that side's cavity.
        /// </summary>
        private unsafe void SynchSide(KwSide side)
        {
            // The same offsets as the valve handlers select the side, 72 for right and 64 for
            // left, and the nhm result is used as that side's ear cup.
            IKwEarCup* cup = Module1.nhm((std.rv*)((nint)Module1.pac((std.apy*)this.mp) + (side == KwSide.Right ? 72 : 64)));
            cup->Vent();
            cup->NullGauge();
            // From here on the meter is linked to this side's cup until another synch replaces it.
            this.mp->meter.cup = cup;
            // This is the same call chain as OnClickNullGaugeMeter, run after the cup's own
            // nulling.
            Module1.sxo(Module1.mww((std.ajz*)((nint)this.mp + 8)));
        }

        private void OnButtonSynchLeft(object sender, EventArgs e)
        {
            SynchSide(KwSide.Left);
        }

        private void OnButtonSynchRight(object sender, EventArgs e)
        {
            SynchSide(KwSide.Right);
        }

        /// <summary>
        /// The left and right valve handlers differ only in the byte offset added to the pac
        /// result: 72 here, 64 on the left.
        /// </summary>
        private unsafe void OnClickCloseValveRight(object sender, EventArgs e)
        {
            Module1.szt(Module1.nhm((std.rv*)((nint)Module1.pac((std.apy*)this.mp) + 72)));
        }

        private unsafe void OnClickCloseValveLeft(object sender, EventArgs e)
        {
            Module1.szt(Module1.nhm((std.rv*)((nint)Module1.pac((std.apy*)this.mp) + 64)));
        }

        /// <summary>
        /// Takes the field 8 bytes into the native object, passes it through mww, and hands the
        /// result to sxo.
        /// </summary>
        private unsafe void OnClickNullGaugeMeter(object sender, EventArgs e)
        {
            // The offset of 8 must match the one used in SynchSide, since both handlers reach the
            // same field.
            Module1.sxo(Module1.mww((std.ajz*)((nint)this.mp + 8)));
        }

        /// <summary>
        /// siv acts on the native state; only the two limit series are cleared here, so the gauge
        /// and tymp traces stay on the chart.
        /// </summary>
        private unsafe void OnButReset(object sender, EventArgs e)
        {
            Module1.siv(this.mp);
            // The names must match those set in InitializeComponent, or the indexer finds no
            // series.
            this.chartGaugePressure.Series["Max Limit"].Points.Clear();
            this.chartGaugePressure.Series["Min Limit"].Points.Clear();
        }

        /// <summary>
        /// Left and right saves both act on the same object, and the side is chosen only by calling
        /// six or siy.
        /// </summary>
        private unsafe void OnButSaveLeft(object sender, EventArgs e)
        {
            Module1.six(this.mp);
        }

        private unsafe void OnButSaveRight(object sender, EventArgs e)
        {
            Module1.siy(this.mp);
        }
    }
}
