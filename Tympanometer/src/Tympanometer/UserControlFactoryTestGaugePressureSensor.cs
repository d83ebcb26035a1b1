/*
 * Runs a factory test screen in which button handlers send pump, valve and set-point commands
 * through one native test object held by pointer. Manometer text boxes feed the operator's
 * reference reading back into that same object. Each manometer edit samples the gauge pressure,
 * converts it to kPa and sets the matching accuracy pass flag, while Play and Pause only start and
 * stop timerUpdate. updateUI reads the stored flags back to colour the indicator boxes. The native
 * object is dereferenced from Load onward, so it must exist before the control loads, and it is
 * freed when the control is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
    public unsafe partial class UserControlFactoryTestGaugePressureSensor : UserControl
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_PumpID;
        private System.Windows.Forms.Label label_PumpID;
        private System.Windows.Forms.TextBox textBox_PumpID;
        private System.Windows.Forms.Panel panel_GaugePressure_Graph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Pressure;
        private System.Windows.Forms.TextBox textBox_CurrentPressure;
        private System.Windows.Forms.Panel panel_Pressure_Data;
        private System.Windows.Forms.Label label_Accuracy;
        private System.Windows.Forms.Label label_Stability_PassCriterion;
        private System.Windows.Forms.Button button_TestPmin;
        private System.Windows.Forms.Label label_Accuracy_PassCriterionPmin;
        private System.Windows.Forms.Button button_TestPmax;
        private System.Windows.Forms.Label label_Accuracy_PassCriterionPmax;
        private System.Windows.Forms.TextBox textBox_Accuracy_ManometerPmin;
        private System.Windows.Forms.Label label_Accuracy_PassCriterionP0;
        private System.Windows.Forms.TextBox textBox_Accuracy_ManometerPmax;
        private System.Windows.Forms.PictureBox pictureBox_Stability_PassFail;
        private System.Windows.Forms.TextBox textBox_Accuracy_MeasuredPmax;
        private System.Windows.Forms.Button button_TestP0;
        private System.Windows.Forms.TextBox textBox_Stability_Measured;
        private System.Windows.Forms.TextBox textBox_Accuracy_ManometerP0;
        private System.Windows.Forms.Label label_Stability_Measured;
        private System.Windows.Forms.TextBox textBox_Accuracy_MeasuredPmin;
        private System.Windows.Forms.Button button_TestStability;
        private System.Windows.Forms.TextBox textBox_Accuracy_MeasuredP0;
        private System.Windows.Forms.Label label_Accuracy_Measured;
        private System.Windows.Forms.PictureBox pictureBox_Accuracy_PassFailPmax;
        private System.Windows.Forms.Label label_Accuracy_Manometer;
        private System.Windows.Forms.PictureBox pictureBox_Accuracy_PassFailPmin;
        private System.Windows.Forms.Label label_Accuracy_PassFail;
        private System.Windows.Forms.PictureBox pictureBox_Accuracy_PassFailP0;
        private System.Windows.Forms.Label label_Limits;
        private System.Windows.Forms.Label label_Stability;
        private System.Windows.Forms.Label label_Limits_PassCriterionLowerLimit;
        private System.Windows.Forms.PictureBox pictureBox_Limits_PassFailLowerLimit;
        private System.Windows.Forms.Label label_Limits_PassCriterionUpperLimit;
        private System.Windows.Forms.PictureBox pictureBox_Limits_PassFailUpperLimit;
        private System.Windows.Forms.Button button_TestLowerLimit;
        private System.Windows.Forms.Button button_TestUpperLimit;
        private System.Windows.Forms.TextBox textBox_Limits_OvershootMin;
        private System.Windows.Forms.TextBox textBox_Limits_MeasuredMin;
        private System.Windows.Forms.TextBox textBox_Limits_OvershootMax;
        private System.Windows.Forms.Label label_Limits_Overshoot;
        private System.Windows.Forms.TextBox textBox_Limits_MeasuredMax;
        private System.Windows.Forms.Label label_Limits_MeasuredPressures;
        /// <summary>
        /// Ticks only after Play enables it and stops on Pause; each tick runs updateUI. Its
        /// interval is never set, so the default 100 ms also serves as the time step for the
        /// chart's x-values.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.Label label_Limits_PassFail;
        private System.Windows.Forms.Label label_Stability_PassFail;
        private System.Windows.Forms.Button button_OpenValve;
        private System.Windows.Forms.Button button_NullThePressure;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_CloseValve;
        private System.Windows.Forms.Button button_InvertThePressure;
        private System.Windows.Forms.Button button_Play;
        private System.Windows.Forms.Button button_Pause;
        private System.Windows.Forms.Button button_UninvertThePressure;
        private System.Windows.Forms.GroupBox groupBoxSide;
        private System.Windows.Forms.RadioButton radioButtonSideRight;
        private System.Windows.Forms.RadioButton radioButtonSideLeft;
        private System.Windows.Forms.Button buttonTestWdt;
        /// <summary>
        /// Enabled in the constructor and never disabled by any handler, so m_p-&gt;Sample runs
        /// every 50 ms for the control's whole life. That is twice the refresh rate, and it keeps
        /// running whether or not the display is playing.
        /// </summary>
        private System.Windows.Forms.Timer timerSampleGaugePressure;
        private System.Windows.Forms.Button button1;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Coloured from m_range_result_right in updateTextboxes: 0 gives light grey, 1 gives
        /// green, and any other value gives red. Unlike the pass/fail boxes, this gives an untested
        /// side a neutral colour.
        /// </summary>
        private PictureBox pic_box_P_range_right;
        private Label label5;
        /// <summary>
        /// Left-side counterpart of pic_box_P_range_right, driven by m_range_result_left with the
        /// same three-way colour rule.
        /// </summary>
        private PictureBox pic_box_P_range_left;
        /// <summary>
        /// The four tb_ boxes are read-only. updateTextboxes writes to either the left pair or the
        /// right pair, depending on which side the native object reports in m_range_side.
        /// </summary>
        private TextBox tb_right_max;
        private TextBox tb_left_max;
        private Label label2;
        private TextBox tb_right_min;
        private TextBox tb_left_min;
        private Label label1;
        private Button but_right;
        private Button but_left;
        private Label lbl_p_range;

        /// <summary>
        /// Designer container that owns both timers, so disposing it also stops them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Native test state owned by this control: every handler reads and writes set points,
        /// readings and pass flags through it. It must be non-null before Load, and only dealloc
        /// frees it.
        /// </summary>
        private unsafe FactoryTest_GaugePressureSensor* m_p = null;

        /// <summary>
        /// Takes the native test object first, because Load and the timers read it, then builds
        /// the controls and starts sampling the gauge pressure.
        /// </summary>
        public unsafe UserControlFactoryTestGaugePressureSensor()
        {
            m_p = FactoryTest_GaugePressureSensor.Create();
            InitializeComponent();
            // The timer object exists only after InitializeComponent has run, so enabling it must
            // come after that call. A WinForms timer ticks through the message loop, so no Sample
            // call runs inside the constructor itself.
            timerSampleGaugePressure.Enabled = true;
        }
        /// <summary>
        /// Per-set-point flags that the matching Pressurise button resets to false each time that
        /// set point is requested.
        /// </summary>
        private bool m_gpm_p0_sampled;
        private bool m_gpm_pmax_sampled;
        private bool m_gpm_pmin_sampled;

        /// <summary>
        /// Disposes the container first, which disables both timers so no further tick runs against
        /// m_p. It then deletes the native object and nulls the pointer, so a repeated call skips
        /// the delete.
        /// </summary>
        private unsafe void dealloc()
        {
            // Disposing the container disposes both timers, because they were created with
            // this.components.
            if (components != null)
                components.Dispose();

            if (m_p != null)
            {
                if (m_p != null) 
                    FactoryTest_GaugePressureSensor.Delete(m_p);
                m_p = null;
            }
        }

        /// <summary>
        /// The native object is freed only on the disposing path; the finalizer path calls the base
        /// class alone. The finally block makes base disposal run even if freeing the native object
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    dealloc();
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
        /// Builds the layout and wires every handler. Both timers are created disabled: timerUpdate
        /// keeps the default 100 ms interval, and the sample timer is set to 50 ms. The chart has
        /// two FastLine series, Series_Pressure and Series_GPM, on fixed axes of 0–6 s and −8 to 6
        /// kPa. Left is the initially checked side, and its handler is attached after Checked is
        /// set, so no side change fires during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button_UninvertThePressure = new System.Windows.Forms.Button();
            this.button_CloseValve = new System.Windows.Forms.Button();
            this.button_InvertThePressure = new System.Windows.Forms.Button();
            this.button_NullThePressure = new System.Windows.Forms.Button();
            this.button_OpenValve = new System.Windows.Forms.Button();
            this.button_Play = new System.Windows.Forms.Button();
            this.button_Pause = new System.Windows.Forms.Button();
            this.panel_PumpID = new System.Windows.Forms.Panel();
            this.label_PumpID = new System.Windows.Forms.Label();
            this.textBox_PumpID = new System.Windows.Forms.TextBox();
            this.groupBoxSide = new System.Windows.Forms.GroupBox();
            this.radioButtonSideRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSideLeft = new System.Windows.Forms.RadioButton();
            this.panel_GaugePressure_Graph = new System.Windows.Forms.Panel();
            this.textBox_CurrentPressure = new System.Windows.Forms.TextBox();
            this.chart_Pressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_Pressure_Data = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pic_box_P_range_right = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pic_box_P_range_left = new System.Windows.Forms.PictureBox();
            this.tb_right_max = new System.Windows.Forms.TextBox();
            this.tb_left_max = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_right_min = new System.Windows.Forms.TextBox();
            this.tb_left_min = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.but_right = new System.Windows.Forms.Button();
            this.but_left = new System.Windows.Forms.Button();
            this.lbl_p_range = new System.Windows.Forms.Label();
            this.buttonTestWdt = new System.Windows.Forms.Button();
            this.label_Limits_PassFail = new System.Windows.Forms.Label();
            this.label_Stability_PassFail = new System.Windows.Forms.Label();
            this.textBox_Limits_OvershootMin = new System.Windows.Forms.TextBox();
            this.textBox_Limits_MeasuredMin = new System.Windows.Forms.TextBox();
            this.textBox_Limits_OvershootMax = new System.Windows.Forms.TextBox();
            this.label_Limits_Overshoot = new System.Windows.Forms.Label();
            this.textBox_Limits_MeasuredMax = new System.Windows.Forms.TextBox();
            this.label_Limits_MeasuredPressures = new System.Windows.Forms.Label();
            this.label_Limits_PassCriterionLowerLimit = new System.Windows.Forms.Label();
            this.pictureBox_Limits_PassFailLowerLimit = new System.Windows.Forms.PictureBox();
            this.label_Limits_PassCriterionUpperLimit = new System.Windows.Forms.Label();
            this.pictureBox_Limits_PassFailUpperLimit = new System.Windows.Forms.PictureBox();
            this.button_TestLowerLimit = new System.Windows.Forms.Button();
            this.button_TestUpperLimit = new System.Windows.Forms.Button();
            this.label_Limits = new System.Windows.Forms.Label();
            this.label_Stability = new System.Windows.Forms.Label();
            this.label_Accuracy = new System.Windows.Forms.Label();
            this.label_Stability_PassCriterion = new System.Windows.Forms.Label();
            this.button_TestPmin = new System.Windows.Forms.Button();
            this.label_Accuracy_PassCriterionPmin = new System.Windows.Forms.Label();
            this.button_TestPmax = new System.Windows.Forms.Button();
            this.label_Accuracy_PassCriterionPmax = new System.Windows.Forms.Label();
            this.textBox_Accuracy_ManometerPmin = new System.Windows.Forms.TextBox();
            this.label_Accuracy_PassCriterionP0 = new System.Windows.Forms.Label();
            this.textBox_Accuracy_ManometerPmax = new System.Windows.Forms.TextBox();
            this.pictureBox_Stability_PassFail = new System.Windows.Forms.PictureBox();
            this.textBox_Accuracy_MeasuredPmax = new System.Windows.Forms.TextBox();
            this.button_TestP0 = new System.Windows.Forms.Button();
            this.textBox_Stability_Measured = new System.Windows.Forms.TextBox();
            this.textBox_Accuracy_ManometerP0 = new System.Windows.Forms.TextBox();
            this.label_Stability_Measured = new System.Windows.Forms.Label();
            this.textBox_Accuracy_MeasuredPmin = new System.Windows.Forms.TextBox();
            this.button_TestStability = new System.Windows.Forms.Button();
            this.textBox_Accuracy_MeasuredP0 = new System.Windows.Forms.TextBox();
            this.label_Accuracy_Measured = new System.Windows.Forms.Label();
            this.pictureBox_Accuracy_PassFailPmax = new System.Windows.Forms.PictureBox();
            this.label_Accuracy_Manometer = new System.Windows.Forms.Label();
            this.pictureBox_Accuracy_PassFailPmin = new System.Windows.Forms.PictureBox();
            this.label_Accuracy_PassFail = new System.Windows.Forms.Label();
            this.pictureBox_Accuracy_PassFailP0 = new System.Windows.Forms.PictureBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.timerSampleGaugePressure = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_PumpID.SuspendLayout();
            this.groupBoxSide.SuspendLayout();
            this.panel_GaugePressure_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure)).BeginInit();
            this.panel_Pressure_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_P_range_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_P_range_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Limits_PassFailLowerLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Limits_PassFailUpperLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Stability_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Accuracy_PassFailPmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Accuracy_PassFailPmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Accuracy_PassFailP0)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 521F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_PumpID, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_GaugePressure_Graph, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Pressure_Data, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.78537F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.21463F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1267, 678);
            this.tableLayoutPanel_Main.TabIndex = 883;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button_UninvertThePressure);
            this.panel1.Controls.Add(this.button_CloseValve);
            this.panel1.Controls.Add(this.button_InvertThePressure);
            this.panel1.Controls.Add(this.button_NullThePressure);
            this.panel1.Controls.Add(this.button_OpenValve);
            this.panel1.Controls.Add(this.button_Play);
            this.panel1.Controls.Add(this.button_Pause);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(521, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 100);
            this.panel1.TabIndex = 9;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.Location = new System.Drawing.Point(415, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(151, 20);
            this.button1.TabIndex = 922;
            this.button1.Text = "Null Gauge Pressure Meter";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnClickNullGPM);
            // 
            // button_UninvertThePressure
            // 
            this.button_UninvertThePressure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_UninvertThePressure.Location = new System.Drawing.Point(241, 66);
            this.button_UninvertThePressure.Name = "button_UninvertThePressure";
            this.button_UninvertThePressure.Size = new System.Drawing.Size(136, 20);
            this.button_UninvertThePressure.TabIndex = 902;
            this.button_UninvertThePressure.Text = "Un-invert the Pressure";
            this.button_UninvertThePressure.UseVisualStyleBackColor = true;
            this.button_UninvertThePressure.Click += new System.EventHandler(this.button_UninvertThePressure_Click);
            // 
            // button_CloseValve
            // 
            this.button_CloseValve.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_CloseValve.Location = new System.Drawing.Point(108, 55);
            this.button_CloseValve.Name = "button_CloseValve";
            this.button_CloseValve.Size = new System.Drawing.Size(112, 24);
            this.button_CloseValve.TabIndex = 901;
            this.button_CloseValve.Text = "Close Valve";
            this.button_CloseValve.UseVisualStyleBackColor = true;
            this.button_CloseValve.Click += new System.EventHandler(this.button_CloseValve_Click);
            // 
            // button_InvertThePressure
            // 
            this.button_InvertThePressure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_InvertThePressure.Location = new System.Drawing.Point(241, 40);
            this.button_InvertThePressure.Name = "button_InvertThePressure";
            this.button_InvertThePressure.Size = new System.Drawing.Size(136, 20);
            this.button_InvertThePressure.TabIndex = 900;
            this.button_InvertThePressure.Text = "Invert the Pressure";
            this.button_InvertThePressure.UseVisualStyleBackColor = true;
            this.button_InvertThePressure.Click += new System.EventHandler(this.button_InvertThePressure_Click);
            // 
            // button_NullThePressure
            // 
            this.button_NullThePressure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_NullThePressure.Location = new System.Drawing.Point(241, 14);
            this.button_NullThePressure.Name = "button_NullThePressure";
            this.button_NullThePressure.Size = new System.Drawing.Size(136, 20);
            this.button_NullThePressure.TabIndex = 899;
            this.button_NullThePressure.Text = "Null the Pressure";
            this.button_NullThePressure.UseVisualStyleBackColor = true;
            this.button_NullThePressure.Click += new System.EventHandler(this.button_NullThePressure_Click);
            // 
            // button_OpenValve
            // 
            this.button_OpenValve.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_OpenValve.Location = new System.Drawing.Point(108, 25);
            this.button_OpenValve.Name = "button_OpenValve";
            this.button_OpenValve.Size = new System.Drawing.Size(112, 24);
            this.button_OpenValve.TabIndex = 898;
            this.button_OpenValve.Text = "Open Valve";
            this.button_OpenValve.UseVisualStyleBackColor = true;
            this.button_OpenValve.Click += new System.EventHandler(this.button_OpenValve_Click);
            // 
            // button_Play
            // 
            this.button_Play.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Play.Location = new System.Drawing.Point(13, 26);
            this.button_Play.Name = "button_Play";
            this.button_Play.Size = new System.Drawing.Size(74, 23);
            this.button_Play.TabIndex = 921;
            this.button_Play.Text = "Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // button_Pause
            // 
            this.button_Pause.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Pause.Location = new System.Drawing.Point(13, 55);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(74, 23);
            this.button_Pause.TabIndex = 920;
            this.button_Pause.Text = "Pause";
            this.button_Pause.UseVisualStyleBackColor = true;
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            // 
            // panel_PumpID
            // 
            this.panel_PumpID.Controls.Add(this.label_PumpID);
            this.panel_PumpID.Controls.Add(this.textBox_PumpID);
            this.panel_PumpID.Controls.Add(this.groupBoxSide);
            this.panel_PumpID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PumpID.Location = new System.Drawing.Point(0, 0);
            this.panel_PumpID.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PumpID.Name = "panel_PumpID";
            this.panel_PumpID.Size = new System.Drawing.Size(521, 100);
            this.panel_PumpID.TabIndex = 8;
            // 
            // label_PumpID
            // 
            this.label_PumpID.AutoSize = true;
            this.label_PumpID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PumpID.Location = new System.Drawing.Point(3, 11);
            this.label_PumpID.Margin = new System.Windows.Forms.Padding(3);
            this.label_PumpID.Name = "label_PumpID";
            this.label_PumpID.Size = new System.Drawing.Size(71, 20);
            this.label_PumpID.TabIndex = 8;
            this.label_PumpID.Text = "Pump ID";
            // 
            // textBox_PumpID
            // 
            this.textBox_PumpID.Location = new System.Drawing.Point(8, 37);
            this.textBox_PumpID.Name = "textBox_PumpID";
            this.textBox_PumpID.Size = new System.Drawing.Size(67, 20);
            this.textBox_PumpID.TabIndex = 9;
            this.textBox_PumpID.Text = "p00001";
            this.textBox_PumpID.TextChanged += new System.EventHandler(this.textBox_PumpID_TextChanged);
            // 
            // groupBoxSide
            // 
            this.groupBoxSide.Controls.Add(this.radioButtonSideRight);
            this.groupBoxSide.Controls.Add(this.radioButtonSideLeft);
            this.groupBoxSide.Location = new System.Drawing.Point(128, 11);
            this.groupBoxSide.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxSide.Name = "groupBoxSide";
            this.groupBoxSide.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxSide.Size = new System.Drawing.Size(89, 61);
            this.groupBoxSide.TabIndex = 923;
            this.groupBoxSide.TabStop = false;
            this.groupBoxSide.Text = "Kw Side";
            // 
            // radioButtonSideRight
            // 
            this.radioButtonSideRight.AutoSize = true;
            this.radioButtonSideRight.Location = new System.Drawing.Point(4, 38);
            this.radioButtonSideRight.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonSideRight.Name = "radioButtonSideRight";
            this.radioButtonSideRight.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSideRight.TabIndex = 11;
            this.radioButtonSideRight.Text = "Right";
            this.radioButtonSideRight.UseVisualStyleBackColor = true;
            this.radioButtonSideRight.CheckedChanged += new System.EventHandler(this.OnRadioButtonSideChanged);
            // 
            // radioButtonSideLeft
            // 
            this.radioButtonSideLeft.AutoSize = true;
            this.radioButtonSideLeft.Checked = true;
            this.radioButtonSideLeft.Location = new System.Drawing.Point(4, 17);
            this.radioButtonSideLeft.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonSideLeft.Name = "radioButtonSideLeft";
            this.radioButtonSideLeft.Size = new System.Drawing.Size(41, 18);
            this.radioButtonSideLeft.TabIndex = 10;
            this.radioButtonSideLeft.TabStop = true;
            this.radioButtonSideLeft.Text = "Left";
            this.radioButtonSideLeft.UseCompatibleTextRendering = true;
            this.radioButtonSideLeft.UseVisualStyleBackColor = true;
            this.radioButtonSideLeft.CheckedChanged += new System.EventHandler(this.OnRadioButtonSideChanged);
            // 
            // panel_GaugePressure_Graph
            // 
            this.panel_GaugePressure_Graph.Controls.Add(this.textBox_CurrentPressure);
            this.panel_GaugePressure_Graph.Controls.Add(this.chart_Pressure);
            this.panel_GaugePressure_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_GaugePressure_Graph.Location = new System.Drawing.Point(521, 100);
            this.panel_GaugePressure_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_GaugePressure_Graph.Name = "panel_GaugePressure_Graph";
            this.panel_GaugePressure_Graph.Size = new System.Drawing.Size(746, 578);
            this.panel_GaugePressure_Graph.TabIndex = 3;
            // 
            // textBox_CurrentPressure
            // 
            this.textBox_CurrentPressure.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CurrentPressure.Location = new System.Drawing.Point(3, 3);
            this.textBox_CurrentPressure.Name = "textBox_CurrentPressure";
            this.textBox_CurrentPressure.ReadOnly = true;
            this.textBox_CurrentPressure.Size = new System.Drawing.Size(38, 20);
            this.textBox_CurrentPressure.TabIndex = 53;
            // 
            // chart_Pressure
            // 
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartArea1.AxisX.MajorGrid.Interval = 0.5D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea1.AxisX.Maximum = 6D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.Interval = 0.1D;
            chartArea1.AxisX.Title = "Time [s]";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.Interval = 2D;
            chartArea1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartArea1.AxisY.MajorGrid.Interval = 2D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Interval = 2D;
            chartArea1.AxisY.Maximum = 6D;
            chartArea1.AxisY.Minimum = -8D;
            chartArea1.AxisY.Title = "Pressure [kPa]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartArea_Pressure";
            this.chart_Pressure.ChartAreas.Add(chartArea1);
            this.chart_Pressure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_Pressure.Location = new System.Drawing.Point(0, 0);
            this.chart_Pressure.Margin = new System.Windows.Forms.Padding(0);
            this.chart_Pressure.Name = "chart_Pressure";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea_Pressure";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Green;
            series1.MarkerSize = 4;
            series1.Name = "Series_Pressure";
            series2.ChartArea = "ChartArea_Pressure";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Fuchsia;
            series2.Name = "Series_GPM";
            this.chart_Pressure.Series.Add(series1);
            this.chart_Pressure.Series.Add(series2);
            this.chart_Pressure.Size = new System.Drawing.Size(746, 578);
            this.chart_Pressure.TabIndex = 853;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title1.Name = "Acoustic Reflexes";
            title1.Text = "Acoustic Reflexes";
            title1.Visible = false;
            this.chart_Pressure.Titles.Add(title1);
            // 
            // panel_Pressure_Data
            // 
            this.panel_Pressure_Data.Controls.Add(this.label3);
            this.panel_Pressure_Data.Controls.Add(this.label4);
            this.panel_Pressure_Data.Controls.Add(this.pic_box_P_range_right);
            this.panel_Pressure_Data.Controls.Add(this.label5);
            this.panel_Pressure_Data.Controls.Add(this.pic_box_P_range_left);
            this.panel_Pressure_Data.Controls.Add(this.tb_right_max);
            this.panel_Pressure_Data.Controls.Add(this.tb_left_max);
            this.panel_Pressure_Data.Controls.Add(this.label2);
            this.panel_Pressure_Data.Controls.Add(this.tb_right_min);
            this.panel_Pressure_Data.Controls.Add(this.tb_left_min);
            this.panel_Pressure_Data.Controls.Add(this.label1);
            this.panel_Pressure_Data.Controls.Add(this.but_right);
            this.panel_Pressure_Data.Controls.Add(this.but_left);
            this.panel_Pressure_Data.Controls.Add(this.lbl_p_range);
            this.panel_Pressure_Data.Controls.Add(this.buttonTestWdt);
            this.panel_Pressure_Data.Controls.Add(this.label_Limits_PassFail);
            this.panel_Pressure_Data.Controls.Add(this.label_Stability_PassFail);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Limits_OvershootMin);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Limits_MeasuredMin);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Limits_OvershootMax);
            this.panel_Pressure_Data.Controls.Add(this.label_Limits_Overshoot);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Limits_MeasuredMax);
            this.panel_Pressure_Data.Controls.Add(this.label_Limits_MeasuredPressures);
            this.panel_Pressure_Data.Controls.Add(this.label_Limits_PassCriterionLowerLimit);
            this.panel_Pressure_Data.Controls.Add(this.pictureBox_Limits_PassFailLowerLimit);
            this.panel_Pressure_Data.Controls.Add(this.label_Limits_PassCriterionUpperLimit);
            this.panel_Pressure_Data.Controls.Add(this.pictureBox_Limits_PassFailUpperLimit);
            this.panel_Pressure_Data.Controls.Add(this.button_TestLowerLimit);
            this.panel_Pressure_Data.Controls.Add(this.button_TestUpperLimit);
            this.panel_Pressure_Data.Controls.Add(this.label_Limits);
            this.panel_Pressure_Data.Controls.Add(this.label_Stability);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy);
            this.panel_Pressure_Data.Controls.Add(this.label_Stability_PassCriterion);
            this.panel_Pressure_Data.Controls.Add(this.button_TestPmin);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy_PassCriterionPmin);
            this.panel_Pressure_Data.Controls.Add(this.button_TestPmax);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy_PassCriterionPmax);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Accuracy_ManometerPmin);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy_PassCriterionP0);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Accuracy_ManometerPmax);
            this.panel_Pressure_Data.Controls.Add(this.pictureBox_Stability_PassFail);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Accuracy_MeasuredPmax);
            this.panel_Pressure_Data.Controls.Add(this.button_TestP0);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Stability_Measured);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Accuracy_ManometerP0);
            this.panel_Pressure_Data.Controls.Add(this.label_Stability_Measured);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Accuracy_MeasuredPmin);
            this.panel_Pressure_Data.Controls.Add(this.button_TestStability);
            this.panel_Pressure_Data.Controls.Add(this.textBox_Accuracy_MeasuredP0);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy_Measured);
            this.panel_Pressure_Data.Controls.Add(this.pictureBox_Accuracy_PassFailPmax);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy_Manometer);
            this.panel_Pressure_Data.Controls.Add(this.pictureBox_Accuracy_PassFailPmin);
            this.panel_Pressure_Data.Controls.Add(this.label_Accuracy_PassFail);
            this.panel_Pressure_Data.Controls.Add(this.pictureBox_Accuracy_PassFailP0);
            this.panel_Pressure_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pressure_Data.Location = new System.Drawing.Point(0, 100);
            this.panel_Pressure_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Pressure_Data.Name = "panel_Pressure_Data";
            this.panel_Pressure_Data.Size = new System.Drawing.Size(521, 578);
            this.panel_Pressure_Data.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(389, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 912;
            this.label3.Text = "Pass / Fail";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(419, 525);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 9);
            this.label4.TabIndex = 911;
            this.label4.Text = "-600 to +400 daPa (±10 %)";
            // 
            // pic_box_P_range_right
            // 
            this.pic_box_P_range_right.Location = new System.Drawing.Point(390, 518);
            this.pic_box_P_range_right.Margin = new System.Windows.Forms.Padding(2);
            this.pic_box_P_range_right.Name = "pic_box_P_range_right";
            this.pic_box_P_range_right.Size = new System.Drawing.Size(22, 24);
            this.pic_box_P_range_right.TabIndex = 910;
            this.pic_box_P_range_right.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(419, 496);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 9);
            this.label5.TabIndex = 909;
            this.label5.Text = "-600 to +400 daPa (±10 %)";
            // 
            // pic_box_P_range_left
            // 
            this.pic_box_P_range_left.Location = new System.Drawing.Point(390, 488);
            this.pic_box_P_range_left.Margin = new System.Windows.Forms.Padding(2);
            this.pic_box_P_range_left.Name = "pic_box_P_range_left";
            this.pic_box_P_range_left.Size = new System.Drawing.Size(22, 24);
            this.pic_box_P_range_left.TabIndex = 908;
            this.pic_box_P_range_left.TabStop = false;
            // 
            // tb_right_max
            // 
            this.tb_right_max.Location = new System.Drawing.Point(276, 521);
            this.tb_right_max.Name = "tb_right_max";
            this.tb_right_max.ReadOnly = true;
            this.tb_right_max.Size = new System.Drawing.Size(76, 20);
            this.tb_right_max.TabIndex = 907;
            // 
            // tb_left_max
            // 
            this.tb_left_max.Location = new System.Drawing.Point(276, 492);
            this.tb_left_max.Name = "tb_left_max";
            this.tb_left_max.ReadOnly = true;
            this.tb_left_max.Size = new System.Drawing.Size(76, 20);
            this.tb_left_max.TabIndex = 906;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(279, 472);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 905;
            this.label2.Text = "Max [daPa]";
            // 
            // tb_right_min
            // 
            this.tb_right_min.Location = new System.Drawing.Point(141, 521);
            this.tb_right_min.Name = "tb_right_min";
            this.tb_right_min.ReadOnly = true;
            this.tb_right_min.Size = new System.Drawing.Size(76, 20);
            this.tb_right_min.TabIndex = 904;
            // 
            // tb_left_min
            // 
            this.tb_left_min.Location = new System.Drawing.Point(141, 492);
            this.tb_left_min.Name = "tb_left_min";
            this.tb_left_min.ReadOnly = true;
            this.tb_left_min.Size = new System.Drawing.Size(76, 20);
            this.tb_left_min.TabIndex = 903;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(144, 472);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 902;
            this.label1.Text = "Min [daPa]";
            // 
            // but_right
            // 
            this.but_right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.but_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_right.ForeColor = System.Drawing.Color.Red;
            this.but_right.Location = new System.Drawing.Point(9, 518);
            this.but_right.Name = "but_right";
            this.but_right.Size = new System.Drawing.Size(93, 23);
            this.but_right.TabIndex = 901;
            this.but_right.Text = "Sweep Right";
            this.but_right.UseVisualStyleBackColor = false;
            this.but_right.Click += new System.EventHandler(this.OnButSweepRight);
            // 
            // but_left
            // 
            this.but_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.but_left.ForeColor = System.Drawing.Color.Blue;
            this.but_left.Location = new System.Drawing.Point(9, 489);
            this.but_left.Name = "but_left";
            this.but_left.Size = new System.Drawing.Size(93, 23);
            this.but_left.TabIndex = 900;
            this.but_left.Text = "Sweep Left";
            this.but_left.UseVisualStyleBackColor = false;
            this.but_left.Click += new System.EventHandler(this.OnButSweepLeft);
            // 
            // lbl_p_range
            // 
            this.lbl_p_range.AutoSize = true;
            this.lbl_p_range.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_p_range.Location = new System.Drawing.Point(3, 446);
            this.lbl_p_range.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_p_range.Name = "lbl_p_range";
            this.lbl_p_range.Size = new System.Drawing.Size(223, 20);
            this.lbl_p_range.TabIndex = 899;
            this.lbl_p_range.Text = "Pressure Range (5.0 cc cavity)";
            // 
            // buttonTestWdt
            // 
            this.buttonTestWdt.Location = new System.Drawing.Point(19, 417);
            this.buttonTestWdt.Name = "buttonTestWdt";
            this.buttonTestWdt.Size = new System.Drawing.Size(141, 23);
            this.buttonTestWdt.TabIndex = 898;
            this.buttonTestWdt.Text = "Test WatchDog Timer";
            this.buttonTestWdt.UseVisualStyleBackColor = true;
            this.buttonTestWdt.Click += new System.EventHandler(this.OnButtonClickTestWDT);
            // 
            // label_Limits_PassFail
            // 
            this.label_Limits_PassFail.AutoSize = true;
            this.label_Limits_PassFail.Location = new System.Drawing.Point(416, 325);
            this.label_Limits_PassFail.Name = "label_Limits_PassFail";
            this.label_Limits_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_Limits_PassFail.TabIndex = 897;
            this.label_Limits_PassFail.Text = "Pass / Fail";
            // 
            // label_Stability_PassFail
            // 
            this.label_Stability_PassFail.AutoSize = true;
            this.label_Stability_PassFail.Location = new System.Drawing.Point(416, 33);
            this.label_Stability_PassFail.Name = "label_Stability_PassFail";
            this.label_Stability_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_Stability_PassFail.TabIndex = 896;
            this.label_Stability_PassFail.Text = "Pass / Fail";
            // 
            // textBox_Limits_OvershootMin
            // 
            this.textBox_Limits_OvershootMin.Location = new System.Drawing.Point(310, 369);
            this.textBox_Limits_OvershootMin.Name = "textBox_Limits_OvershootMin";
            this.textBox_Limits_OvershootMin.ReadOnly = true;
            this.textBox_Limits_OvershootMin.Size = new System.Drawing.Size(76, 20);
            this.textBox_Limits_OvershootMin.TabIndex = 895;
            // 
            // textBox_Limits_MeasuredMin
            // 
            this.textBox_Limits_MeasuredMin.Location = new System.Drawing.Point(184, 374);
            this.textBox_Limits_MeasuredMin.Name = "textBox_Limits_MeasuredMin";
            this.textBox_Limits_MeasuredMin.ReadOnly = true;
            this.textBox_Limits_MeasuredMin.Size = new System.Drawing.Size(76, 20);
            this.textBox_Limits_MeasuredMin.TabIndex = 894;
            // 
            // textBox_Limits_OvershootMax
            // 
            this.textBox_Limits_OvershootMax.Location = new System.Drawing.Point(310, 345);
            this.textBox_Limits_OvershootMax.Name = "textBox_Limits_OvershootMax";
            this.textBox_Limits_OvershootMax.ReadOnly = true;
            this.textBox_Limits_OvershootMax.Size = new System.Drawing.Size(76, 20);
            this.textBox_Limits_OvershootMax.TabIndex = 893;
            // 
            // label_Limits_Overshoot
            // 
            this.label_Limits_Overshoot.AutoSize = true;
            this.label_Limits_Overshoot.Location = new System.Drawing.Point(310, 323);
            this.label_Limits_Overshoot.Name = "label_Limits_Overshoot";
            this.label_Limits_Overshoot.Size = new System.Drawing.Size(90, 13);
            this.label_Limits_Overshoot.TabIndex = 892;
            this.label_Limits_Overshoot.Text = "Overshoot [daPa]";
            // 
            // textBox_Limits_MeasuredMax
            // 
            this.textBox_Limits_MeasuredMax.Location = new System.Drawing.Point(184, 345);
            this.textBox_Limits_MeasuredMax.Name = "textBox_Limits_MeasuredMax";
            this.textBox_Limits_MeasuredMax.ReadOnly = true;
            this.textBox_Limits_MeasuredMax.Size = new System.Drawing.Size(76, 20);
            this.textBox_Limits_MeasuredMax.TabIndex = 891;
            // 
            // label_Limits_MeasuredPressures
            // 
            this.label_Limits_MeasuredPressures.AutoSize = true;
            this.label_Limits_MeasuredPressures.Location = new System.Drawing.Point(161, 325);
            this.label_Limits_MeasuredPressures.Name = "label_Limits_MeasuredPressures";
            this.label_Limits_MeasuredPressures.Size = new System.Drawing.Size(131, 13);
            this.label_Limits_MeasuredPressures.TabIndex = 890;
            this.label_Limits_MeasuredPressures.Text = "Measured max/min [daPa]";
            // 
            // label_Limits_PassCriterionLowerLimit
            // 
            this.label_Limits_PassCriterionLowerLimit.AutoSize = true;
            this.label_Limits_PassCriterionLowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limits_PassCriterionLowerLimit.Location = new System.Drawing.Point(446, 378);
            this.label_Limits_PassCriterionLowerLimit.Name = "label_Limits_PassCriterionLowerLimit";
            this.label_Limits_PassCriterionLowerLimit.Size = new System.Drawing.Size(51, 9);
            this.label_Limits_PassCriterionLowerLimit.TabIndex = 889;
            this.label_Limits_PassCriterionLowerLimit.Text = "pass criterion";
            // 
            // pictureBox_Limits_PassFailLowerLimit
            // 
            this.pictureBox_Limits_PassFailLowerLimit.Location = new System.Drawing.Point(417, 371);
            this.pictureBox_Limits_PassFailLowerLimit.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_Limits_PassFailLowerLimit.Name = "pictureBox_Limits_PassFailLowerLimit";
            this.pictureBox_Limits_PassFailLowerLimit.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_Limits_PassFailLowerLimit.TabIndex = 888;
            this.pictureBox_Limits_PassFailLowerLimit.TabStop = false;
            // 
            // label_Limits_PassCriterionUpperLimit
            // 
            this.label_Limits_PassCriterionUpperLimit.AutoSize = true;
            this.label_Limits_PassCriterionUpperLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limits_PassCriterionUpperLimit.Location = new System.Drawing.Point(446, 349);
            this.label_Limits_PassCriterionUpperLimit.Name = "label_Limits_PassCriterionUpperLimit";
            this.label_Limits_PassCriterionUpperLimit.Size = new System.Drawing.Size(51, 9);
            this.label_Limits_PassCriterionUpperLimit.TabIndex = 887;
            this.label_Limits_PassCriterionUpperLimit.Text = "pass criterion";
            // 
            // pictureBox_Limits_PassFailUpperLimit
            // 
            this.pictureBox_Limits_PassFailUpperLimit.Location = new System.Drawing.Point(417, 341);
            this.pictureBox_Limits_PassFailUpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_Limits_PassFailUpperLimit.Name = "pictureBox_Limits_PassFailUpperLimit";
            this.pictureBox_Limits_PassFailUpperLimit.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_Limits_PassFailUpperLimit.TabIndex = 886;
            this.pictureBox_Limits_PassFailUpperLimit.TabStop = false;
            // 
            // button_TestLowerLimit
            // 
            this.button_TestLowerLimit.Location = new System.Drawing.Point(18, 371);
            this.button_TestLowerLimit.Name = "button_TestLowerLimit";
            this.button_TestLowerLimit.Size = new System.Drawing.Size(142, 24);
            this.button_TestLowerLimit.TabIndex = 885;
            this.button_TestLowerLimit.Text = "Pressurise to Lower Limit";
            this.button_TestLowerLimit.UseVisualStyleBackColor = true;
            this.button_TestLowerLimit.Click += new System.EventHandler(this.button_TestLowerLimit_Click);
            // 
            // button_TestUpperLimit
            // 
            this.button_TestUpperLimit.Location = new System.Drawing.Point(18, 341);
            this.button_TestUpperLimit.Name = "button_TestUpperLimit";
            this.button_TestUpperLimit.Size = new System.Drawing.Size(142, 24);
            this.button_TestUpperLimit.TabIndex = 884;
            this.button_TestUpperLimit.Text = "Pressurise to Upper Limit";
            this.button_TestUpperLimit.UseVisualStyleBackColor = true;
            this.button_TestUpperLimit.Click += new System.EventHandler(this.button_TestUpperLimit_Click);
            // 
            // label_Limits
            // 
            this.label_Limits.AutoSize = true;
            this.label_Limits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limits.Location = new System.Drawing.Point(4, 301);
            this.label_Limits.Margin = new System.Windows.Forms.Padding(3);
            this.label_Limits.Name = "label_Limits";
            this.label_Limits.Size = new System.Drawing.Size(149, 20);
            this.label_Limits.TabIndex = 883;
            this.label_Limits.Text = "Limits (0.5 cc cavity)";
            // 
            // label_Stability
            // 
            this.label_Stability.AutoSize = true;
            this.label_Stability.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stability.Location = new System.Drawing.Point(4, 11);
            this.label_Stability.Margin = new System.Windows.Forms.Padding(3);
            this.label_Stability.Name = "label_Stability";
            this.label_Stability.Size = new System.Drawing.Size(157, 20);
            this.label_Stability.TabIndex = 882;
            this.label_Stability.Text = "Gauge Sensor Noise";
            // 
            // label_Accuracy
            // 
            this.label_Accuracy.AutoSize = true;
            this.label_Accuracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Accuracy.Location = new System.Drawing.Point(5, 121);
            this.label_Accuracy.Margin = new System.Windows.Forms.Padding(3);
            this.label_Accuracy.Name = "label_Accuracy";
            this.label_Accuracy.Size = new System.Drawing.Size(74, 20);
            this.label_Accuracy.TabIndex = 43;
            this.label_Accuracy.Text = "Accuracy";
            // 
            // label_Stability_PassCriterion
            // 
            this.label_Stability_PassCriterion.AutoSize = true;
            this.label_Stability_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Stability_PassCriterion.Location = new System.Drawing.Point(447, 56);
            this.label_Stability_PassCriterion.Name = "label_Stability_PassCriterion";
            this.label_Stability_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_Stability_PassCriterion.TabIndex = 881;
            this.label_Stability_PassCriterion.Text = "pass criterion";
            // 
            // button_TestPmin
            // 
            this.button_TestPmin.Location = new System.Drawing.Point(19, 226);
            this.button_TestPmin.Name = "button_TestPmin";
            this.button_TestPmin.Size = new System.Drawing.Size(112, 24);
            this.button_TestPmin.TabIndex = 38;
            this.button_TestPmin.Text = "Pressurise to Pmin";
            this.button_TestPmin.UseVisualStyleBackColor = true;
            this.button_TestPmin.Click += new System.EventHandler(this.button_TestPmin_Click);
            // 
            // label_Accuracy_PassCriterionPmin
            // 
            this.label_Accuracy_PassCriterionPmin.AutoSize = true;
            this.label_Accuracy_PassCriterionPmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Accuracy_PassCriterionPmin.Location = new System.Drawing.Point(447, 233);
            this.label_Accuracy_PassCriterionPmin.Name = "label_Accuracy_PassCriterionPmin";
            this.label_Accuracy_PassCriterionPmin.Size = new System.Drawing.Size(51, 9);
            this.label_Accuracy_PassCriterionPmin.TabIndex = 880;
            this.label_Accuracy_PassCriterionPmin.Text = "pass criterion";
            // 
            // button_TestPmax
            // 
            this.button_TestPmax.Location = new System.Drawing.Point(19, 195);
            this.button_TestPmax.Name = "button_TestPmax";
            this.button_TestPmax.Size = new System.Drawing.Size(112, 24);
            this.button_TestPmax.TabIndex = 37;
            this.button_TestPmax.Text = "Pressurise to Pmax";
            this.button_TestPmax.UseVisualStyleBackColor = true;
            this.button_TestPmax.Click += new System.EventHandler(this.button_TestPmax_Click);
            // 
            // label_Accuracy_PassCriterionPmax
            // 
            this.label_Accuracy_PassCriterionPmax.AutoSize = true;
            this.label_Accuracy_PassCriterionPmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Accuracy_PassCriterionPmax.Location = new System.Drawing.Point(447, 202);
            this.label_Accuracy_PassCriterionPmax.Name = "label_Accuracy_PassCriterionPmax";
            this.label_Accuracy_PassCriterionPmax.Size = new System.Drawing.Size(51, 9);
            this.label_Accuracy_PassCriterionPmax.TabIndex = 879;
            this.label_Accuracy_PassCriterionPmax.Text = "pass criterion";
            // 
            // textBox_Accuracy_ManometerPmin
            // 
            this.textBox_Accuracy_ManometerPmin.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Accuracy_ManometerPmin.Location = new System.Drawing.Point(311, 229);
            this.textBox_Accuracy_ManometerPmin.Name = "textBox_Accuracy_ManometerPmin";
            this.textBox_Accuracy_ManometerPmin.Size = new System.Drawing.Size(76, 20);
            this.textBox_Accuracy_ManometerPmin.TabIndex = 21;
            this.textBox_Accuracy_ManometerPmin.TextChanged += new System.EventHandler(this.textBox_Pressure_ManometerPmin_TextChanged);
            // 
            // label_Accuracy_PassCriterionP0
            // 
            this.label_Accuracy_PassCriterionP0.AutoSize = true;
            this.label_Accuracy_PassCriterionP0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Accuracy_PassCriterionP0.Location = new System.Drawing.Point(445, 171);
            this.label_Accuracy_PassCriterionP0.Name = "label_Accuracy_PassCriterionP0";
            this.label_Accuracy_PassCriterionP0.Size = new System.Drawing.Size(51, 9);
            this.label_Accuracy_PassCriterionP0.TabIndex = 878;
            this.label_Accuracy_PassCriterionP0.Text = "pass criterion";
            // 
            // textBox_Accuracy_ManometerPmax
            // 
            this.textBox_Accuracy_ManometerPmax.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Accuracy_ManometerPmax.Location = new System.Drawing.Point(311, 198);
            this.textBox_Accuracy_ManometerPmax.Name = "textBox_Accuracy_ManometerPmax";
            this.textBox_Accuracy_ManometerPmax.Size = new System.Drawing.Size(76, 20);
            this.textBox_Accuracy_ManometerPmax.TabIndex = 23;
            this.textBox_Accuracy_ManometerPmax.TextChanged += new System.EventHandler(this.textBox_Pressure_ManometerPmax_TextChanged);
            // 
            // pictureBox_Stability_PassFail
            // 
            this.pictureBox_Stability_PassFail.Location = new System.Drawing.Point(418, 49);
            this.pictureBox_Stability_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_Stability_PassFail.Name = "pictureBox_Stability_PassFail";
            this.pictureBox_Stability_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_Stability_PassFail.TabIndex = 871;
            this.pictureBox_Stability_PassFail.TabStop = false;
            // 
            // textBox_Accuracy_MeasuredPmax
            // 
            this.textBox_Accuracy_MeasuredPmax.Location = new System.Drawing.Point(185, 195);
            this.textBox_Accuracy_MeasuredPmax.Name = "textBox_Accuracy_MeasuredPmax";
            this.textBox_Accuracy_MeasuredPmax.ReadOnly = true;
            this.textBox_Accuracy_MeasuredPmax.Size = new System.Drawing.Size(76, 20);
            this.textBox_Accuracy_MeasuredPmax.TabIndex = 19;
            // 
            // button_TestP0
            // 
            this.button_TestP0.Location = new System.Drawing.Point(18, 164);
            this.button_TestP0.Name = "button_TestP0";
            this.button_TestP0.Size = new System.Drawing.Size(112, 24);
            this.button_TestP0.TabIndex = 16;
            this.button_TestP0.Text = "Pressurise to P0";
            this.button_TestP0.UseVisualStyleBackColor = true;
            this.button_TestP0.Click += new System.EventHandler(this.button_TestP0_Click);
            // 
            // textBox_Stability_Measured
            // 
            this.textBox_Stability_Measured.Location = new System.Drawing.Point(185, 56);
            this.textBox_Stability_Measured.Name = "textBox_Stability_Measured";
            this.textBox_Stability_Measured.ReadOnly = true;
            this.textBox_Stability_Measured.Size = new System.Drawing.Size(76, 20);
            this.textBox_Stability_Measured.TabIndex = 863;
            // 
            // textBox_Accuracy_ManometerP0
            // 
            this.textBox_Accuracy_ManometerP0.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Accuracy_ManometerP0.Location = new System.Drawing.Point(311, 167);
            this.textBox_Accuracy_ManometerP0.Name = "textBox_Accuracy_ManometerP0";
            this.textBox_Accuracy_ManometerP0.Size = new System.Drawing.Size(76, 20);
            this.textBox_Accuracy_ManometerP0.TabIndex = 31;
            this.textBox_Accuracy_ManometerP0.TextChanged += new System.EventHandler(this.textBox_Pressure_ManometerP0_TextChanged);
            // 
            // label_Stability_Measured
            // 
            this.label_Stability_Measured.AutoSize = true;
            this.label_Stability_Measured.Location = new System.Drawing.Point(177, 39);
            this.label_Stability_Measured.Name = "label_Stability_Measured";
            this.label_Stability_Measured.Size = new System.Drawing.Size(82, 13);
            this.label_Stability_Measured.TabIndex = 861;
            this.label_Stability_Measured.Text = "Measured noise";
            // 
            // textBox_Accuracy_MeasuredPmin
            // 
            this.textBox_Accuracy_MeasuredPmin.Location = new System.Drawing.Point(185, 226);
            this.textBox_Accuracy_MeasuredPmin.Name = "textBox_Accuracy_MeasuredPmin";
            this.textBox_Accuracy_MeasuredPmin.ReadOnly = true;
            this.textBox_Accuracy_MeasuredPmin.Size = new System.Drawing.Size(76, 20);
            this.textBox_Accuracy_MeasuredPmin.TabIndex = 35;
            // 
            // button_TestStability
            // 
            this.button_TestStability.Location = new System.Drawing.Point(18, 49);
            this.button_TestStability.Name = "button_TestStability";
            this.button_TestStability.Size = new System.Drawing.Size(112, 24);
            this.button_TestStability.TabIndex = 857;
            this.button_TestStability.Text = "Test Sensor Noise";
            this.button_TestStability.UseVisualStyleBackColor = true;
            this.button_TestStability.Click += new System.EventHandler(this.button_TestStability_Click);
            // 
            // textBox_Accuracy_MeasuredP0
            // 
            this.textBox_Accuracy_MeasuredP0.Location = new System.Drawing.Point(185, 164);
            this.textBox_Accuracy_MeasuredP0.Name = "textBox_Accuracy_MeasuredP0";
            this.textBox_Accuracy_MeasuredP0.ReadOnly = true;
            this.textBox_Accuracy_MeasuredP0.Size = new System.Drawing.Size(76, 20);
            this.textBox_Accuracy_MeasuredP0.TabIndex = 33;
            // 
            // label_Accuracy_Measured
            // 
            this.label_Accuracy_Measured.AutoSize = true;
            this.label_Accuracy_Measured.Location = new System.Drawing.Point(169, 143);
            this.label_Accuracy_Measured.Name = "label_Accuracy_Measured";
            this.label_Accuracy_Measured.Size = new System.Drawing.Size(106, 13);
            this.label_Accuracy_Measured.TabIndex = 18;
            this.label_Accuracy_Measured.Text = "Sensor reading (kPa)";
            // 
            // pictureBox_Accuracy_PassFailPmax
            // 
            this.pictureBox_Accuracy_PassFailPmax.Location = new System.Drawing.Point(418, 195);
            this.pictureBox_Accuracy_PassFailPmax.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_Accuracy_PassFailPmax.Name = "pictureBox_Accuracy_PassFailPmax";
            this.pictureBox_Accuracy_PassFailPmax.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_Accuracy_PassFailPmax.TabIndex = 42;
            this.pictureBox_Accuracy_PassFailPmax.TabStop = false;
            // 
            // label_Accuracy_Manometer
            // 
            this.label_Accuracy_Manometer.AutoSize = true;
            this.label_Accuracy_Manometer.Location = new System.Drawing.Point(286, 143);
            this.label_Accuracy_Manometer.Name = "label_Accuracy_Manometer";
            this.label_Accuracy_Manometer.Size = new System.Drawing.Size(126, 13);
            this.label_Accuracy_Manometer.TabIndex = 22;
            this.label_Accuracy_Manometer.Text = "Manometer reading (kPa)";
            // 
            // pictureBox_Accuracy_PassFailPmin
            // 
            this.pictureBox_Accuracy_PassFailPmin.Location = new System.Drawing.Point(418, 226);
            this.pictureBox_Accuracy_PassFailPmin.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_Accuracy_PassFailPmin.Name = "pictureBox_Accuracy_PassFailPmin";
            this.pictureBox_Accuracy_PassFailPmin.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_Accuracy_PassFailPmin.TabIndex = 41;
            this.pictureBox_Accuracy_PassFailPmin.TabStop = false;
            // 
            // label_Accuracy_PassFail
            // 
            this.label_Accuracy_PassFail.AutoSize = true;
            this.label_Accuracy_PassFail.Location = new System.Drawing.Point(415, 148);
            this.label_Accuracy_PassFail.Name = "label_Accuracy_PassFail";
            this.label_Accuracy_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_Accuracy_PassFail.TabIndex = 39;
            this.label_Accuracy_PassFail.Text = "Pass / Fail";
            // 
            // pictureBox_Accuracy_PassFailP0
            // 
            this.pictureBox_Accuracy_PassFailP0.Location = new System.Drawing.Point(418, 164);
            this.pictureBox_Accuracy_PassFailP0.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_Accuracy_PassFailP0.Name = "pictureBox_Accuracy_PassFailP0";
            this.pictureBox_Accuracy_PassFailP0.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_Accuracy_PassFailP0.TabIndex = 40;
            this.pictureBox_Accuracy_PassFailP0.TabStop = false;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // timerSampleGaugePressure
            // 
            this.timerSampleGaugePressure.Interval = 50;
            this.timerSampleGaugePressure.Tick += new System.EventHandler(this.OnTimerSampleGaugePressure);
            // 
            // UserControlFactoryTestGaugePressureSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlFactoryTestGaugePressureSensor";
            this.Size = new System.Drawing.Size(1267, 678);
            this.Load += new System.EventHandler(this.UserControlFactoryTestGaugePressureSensor_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_PumpID.ResumeLayout(false);
            this.panel_PumpID.PerformLayout();
            this.groupBoxSide.ResumeLayout(false);
            this.groupBoxSide.PerformLayout();
            this.panel_GaugePressure_Graph.ResumeLayout(false);
            this.panel_GaugePressure_Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure)).EndInit();
            this.panel_Pressure_Data.ResumeLayout(false);
            this.panel_Pressure_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_P_range_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_P_range_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Limits_PassFailLowerLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Limits_PassFailUpperLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Stability_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Accuracy_PassFailPmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Accuracy_PassFailPmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Accuracy_PassFailP0)).EndInit();
            this.ResumeLayout(false);

        }

        private void UserControlFactoryTestGaugePressureSensor_Load(object sender, EventArgs e)
        {
            // The criteria are read from the same fields the manometer checks use, so the labels
            // match the thresholds actually applied.
            label_Accuracy_PassCriterionP0.Text = "(± " + m_p->m_P0_success_criterion_kpa.ToString() + " kPa)";
            // The Pmax and Pmin labels show offset fields, which are the same values the Pmax and
            // Pmin manometer handlers add to and subtract from the typed reading to form their
            // windows.
            label_Accuracy_PassCriterionPmax.Text = "(± " + m_p->m_Pmax_success_criterion_offset_kpa.ToString() + " kPa)";
            label_Accuracy_PassCriterionPmin.Text = "(± " + m_p->m_Pmin_success_criterion_offset_kpa.ToString() + " kPa)";
            // The stability threshold is only displayed here. Nothing shown compares against it,
            // and the result comes back through m_success_stability after StartNoiseTest.
            label_Stability_PassCriterion.Text = "(s.d. < " + m_p->m_stability_success_criterion_thresh.ToString() + " kPa)";
            // The limit criteria are fixed text and are not read from the native object.
            label_Limits_PassCriterionUpperLimit.Text = "(overshoot <= 0 kPa)";
            // Both limit labels state a zero-overshoot rule. The displayed overshoot comes from
            // updateTextboxes, but the colours come from the native flags m_success_limits_upper
            // and m_success_limits_lower.
            label_Limits_PassCriterionLowerLimit.Text = "(overshoot <= 0 kPa)";
            // Nulls the gauge pressure meter once as the screen opens; the Null Gauge Pressure
            // Meter button makes the same call later.
            m_p->m_gpm.get()->PerformNullPressureCalibration();
        }

        /// <summary>
        /// Reached only from timerUpdate_Tick, so every box, indicator and chart point on the
        /// screen stays frozen while paused. Each call also moves the chart clock forward by one
        /// tick inside updateGraph.
        /// </summary>
        private void updateUI()
        {
            // The sensor refresh runs ahead of the graph, text and indicator updates that follow
            // it in each cycle.
            updateSensorData();
            updateGraph();
            updateTextboxes();
            updatePassFailIndicators();
        }

        /// <summary>
        /// Repaints every indicator from the stored flags. A result set by a manometer edit becomes
        /// visible only the next time this runs.
        /// </summary>
        private void updatePassFailIndicators()
        {
            // There is no neutral colour: any flag that is false, including one for a test never
            // run, shows red. Only the range boxes in updateTextboxes have a grey state.
            Color colour_pass = Color.Green;
            Color colour_fail = Color.Red;

            pictureBox_Accuracy_PassFailP0.BackColor = m_p->m_success_accuracy_P0 ? colour_pass : colour_fail;
            pictureBox_Accuracy_PassFailPmax.BackColor = m_p->m_success_accuracy_Pmax ? colour_pass : colour_fail;
            pictureBox_Accuracy_PassFailPmin.BackColor = m_p->m_success_accuracy_Pmin ? colour_pass : colour_fail;
            pictureBox_Stability_PassFail.BackColor = m_p->m_success_stability ? colour_pass : colour_fail;
            pictureBox_Limits_PassFailUpperLimit.BackColor = m_p->m_success_limits_upper ? colour_pass : colour_fail;
            pictureBox_Limits_PassFailLowerLimit.BackColor = m_p->m_success_limits_lower ? colour_pass : colour_fail;
        }

        /// <summary>
        /// Used by the side radio buttons and the pump ID box, so that results from the previous
        /// side or pump are cleared in the native object. They disappear from the screen at the
        /// next refresh.
        /// </summary>
        private void resetTestData()
        {
            m_p->ResetTestData();
        }

        /// <summary>
        /// Sends the pump toward P0, then puts focus in the P0 manometer box so the operator can
        /// type the reference reading straight away.
        /// </summary>
        private void button_TestP0_Click(object sender, EventArgs e)
        {
            PressurizeToSetPoint(m_p->m_P0_kpa);
            textBox_Accuracy_ManometerP0.Focus();
            m_gpm_p0_sampled = false;
        }

        /// <summary>
        /// Same steps as the P0 button, using the Pmax set point and the Pmax manometer box.
        /// </summary>
        private void button_TestPmax_Click(object sender, EventArgs e)
        {
            PressurizeToSetPoint(m_p->m_Pmax_kpa);
            textBox_Accuracy_ManometerPmax.Focus();
            m_gpm_pmax_sampled = false;
        }

        /// <summary>
        /// Same steps as the P0 button, using the Pmin set point and the Pmin manometer box.
        /// </summary>
        private void button_TestPmin_Click(object sender, EventArgs e)
        {
            PressurizeToSetPoint(m_p->m_Pmin_kpa);
            textBox_Accuracy_ManometerPmin.Focus();
            m_gpm_pmin_sampled = false;
        }

        private void button_OpenValve_Click(object sender, EventArgs e)
        {
            // Sends the command straight to the pump and changes no state in this control. The
            // effect shows only through later gauge readings on the graph while timerUpdate runs.
            m_p->m_pump.get()->OpenValve();
        }

        private void button_CloseValve_Click(object sender, EventArgs e)
        {
            m_p->m_pump.get()->CloseValve();
        }

        private void button_NullThePressure_Click(object sender, EventArgs e)
        {
            // Acts on the pump. It is separate from the Null Gauge Pressure Meter button, which
            // calibrates m_gpm instead.
            m_p->m_pump.get()->NullThePressure();
        }

        private void button_InvertThePressure_Click(object sender, EventArgs e)
        {
            // Starts the inversion, which stays active until the Un-invert button calls
            // StopPressureInversion. This control keeps no flag for which state is active.
            m_p->m_pump.get()->StartPressureInversion();
        }

        private void button_UninvertThePressure_Click(object sender, EventArgs e)
        {
            m_p->m_pump.get()->StopPressureInversion();
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            // Starting timerUpdate is the only effect; no interval is set here, so the timer ticks
            // at the 100 ms default.
            timerUpdate.Enabled = true;
        }

        private void button_Pause_Click(object sender, EventArgs e)
        {
            // Stops only the screen refresh. timerSampleGaugePressure keeps calling m_p->Sample,
            // so tests started earlier go on collecting data while the display is paused.
            timerUpdate.Enabled = false;
        }

        // ===============================================
        // manometer text  changed


        private void textBox_Pressure_ManometerP0_TextChanged(object sender, EventArgs e)
        {
            // The parsed value goes into the native object only on success. On failure the
            // previous manometer value stays in use for the check below.
            double y = 0;
            // TryParse uses the current culture, so the decimal separator follows the machine's
            // regional settings.
            if (double.TryParse(textBox_Accuracy_ManometerP0.Text, out y))
            {
                // Only a successful parse updates the stored manometer value. Text such as "-" or
                // a rejected entry leaves the last good value in place.
                m_p->m_P0_manometer_kpa = y;
            }
            else
            {
                // A lone "-" is kept so the operator can start typing a negative reading. Any
                // other unparsable text, including an empty box, is cleared, but the sensor is
                // still sampled and the test re-evaluated.
                if (textBox_Accuracy_ManometerP0.Text != "-")
                {
                    // Changing the text to empty raises TextChanged again, so this handler
                    // re-enters. The sensor sample and the check below can therefore run more than
                    // once for one rejected edit.
                    textBox_Accuracy_ManometerP0.Text = "";
                }
            }

            // The sensor is sampled on every keystroke, so the stored value is the pressure at the
            // moment of the last edit. The raw reading is scaled by 0.01; for example, 250 becomes
            // 2.5 kPa.
            m_p->m_P0_sensor_kpa = m_p->m_pump.get()->GetGaugePressure() * 0.01;
            // Shown with default ToString, so the full double precision appears. For example, a
            // raw 123 is shown as 1.23, unlike the three-decimal current-pressure box.
            textBox_Accuracy_MeasuredP0.Text = m_p->m_P0_sensor_kpa.ToString();

            // The pass window is open at both ends. For example, with a manometer reading of 2.0
            // and a criterion of 0.1, the sensor must lie strictly between 1.9 and 2.1, so exactly
            // 2.1 fails.
            double high_limit = m_p->m_P0_manometer_kpa + m_p->m_P0_success_criterion_kpa;
            double low_limit = m_p->m_P0_manometer_kpa - m_p->m_P0_success_criterion_kpa;
            bool test_success = m_p->m_P0_sensor_kpa > low_limit && m_p->m_P0_sensor_kpa < high_limit;
            // The flag is overwritten on every edit. A pass from an earlier keystroke is lost if a
            // later edit, or a drift in pressure, falls outside the window.
            if (test_success)
            {
                m_p->m_success_accuracy_P0 = true;
            }
            else
            {
                m_p->m_success_accuracy_P0 = false;
            }
        }

        /// <summary>
        /// Same flow as the P0 handler, but the tolerance comes from the Pmax offset criterion and
        /// the results go into the Pmax fields.
        /// </summary>
        private void textBox_Pressure_ManometerPmax_TextChanged(object sender, EventArgs e)
        {
            double y = 0;
            if (double.TryParse(textBox_Accuracy_ManometerPmax.Text, out y))
            {
                // Stored only on a successful parse; otherwise the previous Pmax manometer value
                // is kept for the comparison below.
                m_p->m_Pmax_manometer_kpa = y;
            }
            else
            {
                if (textBox_Accuracy_ManometerPmax.Text != "-")
                {
                    textBox_Accuracy_ManometerPmax.Text = "";
                }
            }

            // This reading is taken at the moment of the keystroke, not when the Pmax button was
            // pressed. If the pump has not settled, the sample reflects the pressure while it is
            // still changing.
            m_p->m_Pmax_sensor_kpa = m_p->m_pump.get()->GetGaugePressure() * 0.01;
            textBox_Accuracy_MeasuredPmax.Text = m_p->m_Pmax_sensor_kpa.ToString();

            // For example, with a manometer reading of 3.0 and an offset of 0.2, the window is 2.8
            // to 3.2 with both ends excluded. A raw reading of 305 gives 3.05 and passes.
            double high_limit = m_p->m_Pmax_manometer_kpa + m_p->m_Pmax_success_criterion_offset_kpa;
            double low_limit = m_p->m_Pmax_manometer_kpa - m_p->m_Pmax_success_criterion_offset_kpa;
            bool test_success = m_p->m_Pmax_sensor_kpa > low_limit && m_p->m_Pmax_sensor_kpa < high_limit;
            if (test_success)
            {
                m_p->m_success_accuracy_Pmax = true;
            }
            else
            {
                m_p->m_success_accuracy_Pmax = false;
            }
        }

        /// <summary>
        /// Same flow as the P0 handler, using the Pmin offset criterion. The "-" exception matters
        /// most here, since Pmin readings are typically typed as negative numbers.
        /// </summary>
        private void textBox_Pressure_ManometerPmin_TextChanged(object sender, EventArgs e)
        {
            double y = 0;
            if (double.TryParse(textBox_Accuracy_ManometerPmin.Text, out y))
            {
                // A typed "-" alone fails to parse, so m_Pmin_manometer_kpa keeps its old value
                // until a full negative number such as "-3" parses.
                m_p->m_Pmin_manometer_kpa = y;
            }
            else
            {
                if (textBox_Accuracy_ManometerPmin.Text != "-")
                {
                    textBox_Accuracy_ManometerPmin.Text = "";
                }
            }

            m_p->m_Pmin_sensor_kpa = m_p->m_pump.get()->GetGaugePressure() * 0.01;
            textBox_Accuracy_MeasuredPmin.Text = m_p->m_Pmin_sensor_kpa.ToString();

            // For negative set points the same arithmetic applies. With a manometer reading of
            // -3.0 and an offset of 0.2, the window is -3.2 to -2.8, so a raw reading of -310
            // gives -3.1 and passes.
            double high_limit = m_p->m_Pmin_manometer_kpa + m_p->m_Pmin_success_criterion_offset_kpa;
            double low_limit = m_p->m_Pmin_manometer_kpa - m_p->m_Pmin_success_criterion_offset_kpa;
            bool test_success = m_p->m_Pmin_sensor_kpa > low_limit && m_p->m_Pmin_sensor_kpa < high_limit;
            if (test_success)
            {
                m_p->m_success_accuracy_Pmin = true;
            }
            else
            {
                m_p->m_success_accuracy_Pmin = false;
            }
        }

        /// <summary>
        /// Single path through which all three accuracy buttons pass their set point to the pump.
        /// </summary>
        private void PressurizeToSetPoint(double set_point)
        {
            m_p->m_pump.get()->PressurizeToSetPoint(set_point);
        }

        /// <summary>
        /// Both radio buttons share this handler, and a switch unchecks one and checks the other.
        /// Each switch therefore runs SelectKwSide and the reset twice.
        /// </summary>
        private void OnRadioButtonSideChanged(object sender, EventArgs e)
        {
            // SelectKwSide reads radioButtonSideLeft.Checked when it is called rather than looking
            // at the sender. Each call therefore passes whichever side is checked at that moment.
            SelectKwSide();
            // Clears results after the side change so that flags from the previous side are not
            // shown against the new one.
            resetTestData();
        }


        private void OnButtonClickTestWDT(object sender, EventArgs e)
        {
            // Passes the watchdog test request straight to the pump; nothing here waits for or
            // reports a result.
            m_p->m_pump.get()->TriggerWatchDogTimer();
        }

        private void OnClickNullGPM(object sender, EventArgs e)
        {
            // Re-nulls the gauge pressure meter on demand, repeating the call made at load.
            m_p->m_gpm.get()->PerformNullPressureCalibration();
        }

        // Timer ticks since the screen opened (the chart's time axis).
        private int m_chart_x;

        private void SelectKwSide()
        {
            // The side depends only on the Left button: whenever Left is unchecked, Right is
            // selected.
            m_p->SelectSide(radioButtonSideLeft.Checked ? KwSide.Left : KwSide.Right);
        }

        private void updateSensorData()
        {
            // Formatted to three decimals. For example, a raw 123 is scaled to 1.23 and shown as
            // "1.230".
            textBox_CurrentPressure.Text = (m_p->m_pump.get()->GetGaugePressure() * 0.01).ToString("0.000");
        }

        /// <summary>Plots the sensor and the gauge pressure meter (kPa) on the chart's six-second time axis.</summary>
        private void updateGraph()
        {
            // The post-increment makes the first refresh after load plot at t = 0. At 100 ms, tick
            // 25 plots at 2.5 s. Pausing does not advance m_chart_x, so the chart time counts
            // refresh ticks rather than wall-clock time.
            double t = m_chart_x++ * timerUpdate.Interval / 1000.0;
            Module1.AddTimePoint(chart_Pressure.Series["Series_Pressure"], t, m_p->m_pump.get()->GetGaugePressure() * 0.01);
            // The second trace comes from the separate gauge pressure meter through Read(), scaled
            // by the same 0.01. This lets both lines be compared on the kPa axis.
            Module1.AddTimePoint(chart_Pressure.Series["Series_GPM"], t, m_p->m_gpm.get()->Read() * 0.01);
        }

        private void updateTextboxes()
        {
            // Rewritten on every refresh with four decimals, whether or not a noise test has run.
            textBox_Stability_Measured.Text = m_p->m_stability_kpa.ToString("0.0000");
            // The sign of m_limit_test selects which row to fill: positive fills the upper-limit
            // boxes and negative fills the lower-limit boxes. Zero updates neither, so the last
            // values stay on screen.
            if (m_p->m_limit_test > 0)
            {
                textBox_Limits_MeasuredMax.Text = m_p->m_limit_peak_daPa.ToString("0");
                // The overshoot is clamped at zero. For example, a peak 30 daPa above
                // UpperLimit_daPa shows 30, and any peak at or below it shows 0.
                textBox_Limits_OvershootMax.Text = Math.Max(0, m_p->m_limit_peak_daPa - FactoryTest_GaugePressureSensor.UpperLimit_daPa).ToString("0");
            }
            else if (m_p->m_limit_test < 0)
            {
                textBox_Limits_MeasuredMin.Text = m_p->m_limit_peak_daPa.ToString("0");
                // This mirrors the upper case, measuring how far the peak fell below
                // LowerLimit_daPa. A peak 15 daPa below it shows 15, and a peak at or above it
                // shows 0.
                textBox_Limits_OvershootMin.Text = Math.Max(0, FactoryTest_GaugePressureSensor.LowerLimit_daPa - m_p->m_limit_peak_daPa).ToString("0");
            }
            // m_range_side is compared as an int against the enum values. Any value other than
            // Left or Right leaves both rows unchanged.
            if (m_p->m_range_side == (int)KwSide.Left)
            {
                tb_left_max.Text = m_p->m_range_max_daPa.ToString("0");
                tb_left_min.Text = m_p->m_range_min_daPa.ToString("0");
            }
            else if (m_p->m_range_side == (int)KwSide.Right)
            {
                tb_right_max.Text = m_p->m_range_max_daPa.ToString("0");
                tb_right_min.Text = m_p->m_range_min_daPa.ToString("0");
            }
            // A value of 0 gives light grey, 1 gives green, and any other value gives red; the
            // same rule applies to the right side on the next line.
            pic_box_P_range_left.BackColor = m_p->m_range_result_left == 0 ? Color.LightGray : m_p->m_range_result_left == 1 ? Color.Green : Color.Red;
            pic_box_P_range_right.BackColor = m_p->m_range_result_right == 0 ? Color.LightGray : m_p->m_range_result_right == 1 ? Color.Green : Color.Red;
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            updateUI();
        }

        private void OnTimerSampleGaugePressure(object sender, EventArgs e)
        {
            // All test progress in the native object is driven from here. This is the only
            // periodic call into it that does not depend on Play.
            m_p->Sample();
        }

        private void button_TestStability_Click(object sender, EventArgs e)
        {
            // Only starts the test. Its figure and pass flag reach the screen through
            // m_stability_kpa and m_success_stability on later refreshes, which requires
            // timerUpdate to be running.
            m_p->StartNoiseTest();
        }

        private void button_TestUpperLimit_Click(object sender, EventArgs e)
        {
            // The boxes are cleared before the test starts, so a result from the previous run is
            // not shown. They refill only once a refresh sees m_limit_test above zero.
            textBox_Limits_MeasuredMax.Text = "";
            textBox_Limits_OvershootMax.Text = "";
            // The boolean chooses the direction: true for the upper limit here, and false in the
            // lower-limit handler.
            m_p->StartLimitTest(true);
        }

        private void button_TestLowerLimit_Click(object sender, EventArgs e)
        {
            // Clears the lower-limit row for the same reason; it refills only when m_limit_test is
            // below zero.
            textBox_Limits_MeasuredMin.Text = "";
            textBox_Limits_OvershootMin.Text = "";
            m_p->StartLimitTest(false);
        }

        private void OnButSweepLeft(object sender, EventArgs e)
        {
            // The sweep's max and min appear in the left row only while m_range_side reports Left,
            // and its result colour comes from m_range_result_left.
            m_p->StartRangeSweep(KwSide.Left);
        }

        private void OnButSweepRight(object sender, EventArgs e)
        {
            m_p->StartRangeSweep(KwSide.Right);
        }

        /// <summary>A new pump under test starts with fresh results.</summary>
        private void textBox_PumpID_TextChanged(object sender, EventArgs e)
        {
            // The designer sets the initial Text before attaching this handler, so construction
            // does not trigger a reset. After that, every keystroke in the box clears the results.
            resetTestData();
        }
    }
}
