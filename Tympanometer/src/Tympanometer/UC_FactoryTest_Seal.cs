/*
 * Pressure (seal) test of a microphone or speaker manifold on the tymp test jig. The part sits in
 * the jig's pressure test port, whose pressure the left probe's gauge sensor reads; the operator
 * pressurises it with the syringe to more than 400 daPa. The test arms when the pressure passes
 * 400 daPa, takes the peak, and after HoldSeconds compares the pressure left with the peak: the
 * part passes when it lost no more than the allowed percentage. Reset arms it again for the next
 * part.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tympanometer;

namespace UserControl_FactoryTests
{
    public unsafe partial class UC_FactoryTest_Seal : UserControl
    {
        public const double ArmPressure_daPa = 400;
        public const double HoldSeconds = 5.0;
        public const double MaxLossPercent = 5.0;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel_Main;
        private Label label_Pressure;
        private TextBox textBox_Pressure;
        private Label label_Peak;
        private TextBox textBox_Peak;
        private Label label_Loss;
        private TextBox textBox_Loss;
        private Label label_State;
        private PictureBox pictureBox_PassFail;
        private Button button_Reset;
        private Button button_NullGauge;
        private Timer timerUpdate;

        // The pump seal record of the left probe: its readings, peak and time since the peak.
        private FactoryTest_PumpSeal* m_p;
        private double m_loss_percent;
        private bool m_done;

        public UC_FactoryTest_Seal()
        {
            m_p = FactoryTest_PumpSeal.Create(KwSide.Left);
            InitializeComponent();
            ResetTest();
            timerUpdate.Enabled = true;
        }

        /// <summary>True once a part has been held for HoldSeconds; PassFail then holds the verdict.</summary>
        public bool Passed
        {
            get { return m_done && m_loss_percent <= MaxLossPercent; }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel_Main = new TableLayoutPanel();
            this.label_Pressure = new Label();
            this.textBox_Pressure = new TextBox();
            this.label_Peak = new Label();
            this.textBox_Peak = new TextBox();
            this.label_Loss = new Label();
            this.textBox_Loss = new TextBox();
            this.label_State = new Label();
            this.pictureBox_PassFail = new PictureBox();
            this.button_Reset = new Button();
            this.button_NullGauge = new Button();
            this.timerUpdate = new Timer(this.components);
            this.tableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tableLayoutPanel_Main.Controls.Add(this.label_Pressure, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Pressure, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Peak, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Peak, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Loss, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Loss, 1, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.label_State, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.pictureBox_PassFail, 1, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.button_Reset, 0, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.button_NullGauge, 1, 4);
            this.tableLayoutPanel_Main.Location = new Point(20, 20);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 5;
            this.tableLayoutPanel_Main.Size = new Size(440, 240);

            this.label_Pressure.AutoSize = true;
            this.label_Pressure.Text = "Test port pressure (daPa)";
            this.textBox_Pressure.ReadOnly = true;
            this.label_Peak.AutoSize = true;
            this.label_Peak.Text = "Peak pressure (daPa)";
            this.textBox_Peak.ReadOnly = true;
            this.label_Loss.AutoSize = true;
            this.label_Loss.Text = "Loss after " + HoldSeconds + " s (%, pass <= " + MaxLossPercent + ")";
            this.textBox_Loss.ReadOnly = true;
            this.label_State.AutoSize = true;
            this.label_State.Name = "label_State";
            this.pictureBox_PassFail.BackColor = Color.LightGray;
            this.pictureBox_PassFail.Size = new Size(40, 40);
            this.pictureBox_PassFail.Name = "pictureBox_PassFail";
            this.button_Reset.Size = new Size(180, 40);
            this.button_Reset.Text = "Reset (next part)";
            this.button_Reset.Click += new EventHandler(this.OnButtonReset);
            this.button_NullGauge.Size = new Size(180, 40);
            this.button_NullGauge.Text = "Null Gauge Pressure";
            this.button_NullGauge.Click += new EventHandler(this.OnButtonNullGauge);
            this.timerUpdate.Interval = 100;
            this.timerUpdate.Tick += new EventHandler(this.OnTimerUpdate);

            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UC_FactoryTest_Seal";
            this.Size = new Size(600, 400);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            Module1.rdl(m_p, 1u);
            m_p = null;
            base.Dispose(disposing);
        }

        private void ResetTest()
        {
            m_p->SelectSide(KwSide.Left);
            m_loss_percent = 0;
            m_done = false;
            label_State.Text = "Pressurise to more than " + ArmPressure_daPa + " daPa";
            pictureBox_PassFail.BackColor = Color.LightGray;
            textBox_Peak.Text = "";
            textBox_Loss.Text = "";
        }

        private void OnButtonReset(object sender, EventArgs e)
        {
            ResetTest();
        }

        private void OnButtonNullGauge(object sender, EventArgs e)
        {
            Module1.szw(Module1.nhm(&m_p->m_cup));
        }

        /// <summary>One sample of the test port (each timer tick).</summary>
        public void Sample()
        {
            m_p->ReadPressure();
            double p = m_p->measured_pressure_daPa;
            textBox_Pressure.Text = p.ToString("0.0");
            if (m_done)
            {
                return;
            }
            if (m_p->peak_pressure_daPa == 0 && p < ArmPressure_daPa)
            {
                return;
            }
            // While still being pressurised, the record's hold time starts again from each new peak.
            m_p->CalculateDecay();
            label_State.Text = "Holding...";
            double peak = m_p->peak_pressure_daPa;
            textBox_Peak.Text = peak.ToString("0.0");
            m_loss_percent = 100.0 * (peak - p) / peak;
            textBox_Loss.Text = m_loss_percent.ToString("0.00");
            if (Module1.nwu(&m_p->m_elapsed_time) >= HoldSeconds * 1000)
            {
                m_done = true;
                label_State.Text = Passed ? "Pass" : "Fail: the part leaks";
                pictureBox_PassFail.BackColor = Passed ? Color.Green : Color.Red;
            }
        }

        private void OnTimerUpdate(object sender, EventArgs e)
        {
            Sample();
        }
    }
}
