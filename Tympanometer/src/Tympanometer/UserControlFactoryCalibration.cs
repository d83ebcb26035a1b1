/*
 * Tympanometer calibration for servicing. Cal Pressure checks each probe's gauge sensor in the 2 cm3
 * cavity: the sensor is nulled, the cavity is pressurised to +200 daPa, and the sensor must agree
 * with the cavity pressure to within PressureTolerance_daPa. Calibrate (per side) measures the
 * admittance of the cavity on the probe, which must match the cavity volume selected to within
 * VolumeTolerance. Flash Both writes the calibration to both ear cups once every check of both
 * sides has passed. Invert Gauge Sensor flips a side's sensor sign for a sensor fitted the wrong way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlFactoryCalibration : UserControl
    {
        public static readonly double[] CavityVolumes = { 0.5, 2.0, 5.0 };
        public const double VolumeTolerance = 0.05, PressureTolerance_daPa = 10, CalPressure_daPa = 200;

        private System.ComponentModel.IContainer components;
        private Button button_CalPressure;
        private GroupBox groupBox_CavityVolume;
        private RadioButton[] radioButton_Cavity;
        private Button button_CalibrateLeft;
        private Button button_CalibrateRight;
        private GroupBox groupBox_InvertGauge;
        private CheckBox checkBox_InvertLeft;
        private CheckBox checkBox_InvertRight;
        private Button button_FlashBoth;
        private TableLayoutPanel tableLayoutPanel_Results;
        private PictureBox[,] pictureBox_Cavity;
        private PictureBox[] pictureBox_Pressure;
        private PictureBox[] pictureBox_Flashed;
        private TextBox[,] textBox_Cavity;
        private Timer timerPressure;

        /// <summary>[side, cavity]: null = not done, else passed or not.</summary>
        private readonly bool?[,] m_cavity_pass = new bool?[3, 3];
        private readonly bool?[] m_pressure_pass = new bool?[3];

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        public UserControlFactoryCalibration()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_CalPressure = new Button();
            this.groupBox_CavityVolume = new GroupBox();
            this.radioButton_Cavity = new RadioButton[3];
            this.button_CalibrateLeft = new Button();
            this.button_CalibrateRight = new Button();
            this.groupBox_InvertGauge = new GroupBox();
            this.checkBox_InvertLeft = new CheckBox();
            this.checkBox_InvertRight = new CheckBox();
            this.button_FlashBoth = new Button();
            this.tableLayoutPanel_Results = new TableLayoutPanel();
            this.pictureBox_Cavity = new PictureBox[3, 3];
            this.textBox_Cavity = new TextBox[3, 3];
            this.pictureBox_Pressure = new PictureBox[3];
            this.pictureBox_Flashed = new PictureBox[3];
            this.timerPressure = new Timer(this.components);
            this.SuspendLayout();

            this.button_CalPressure.Location = new Point(20, 15);
            this.button_CalPressure.Size = new Size(180, 35);
            this.button_CalPressure.Text = "Cal Pressure (2 cm3)";
            this.button_CalPressure.Click += new EventHandler(this.button_CalPressure_Click);
            this.groupBox_CavityVolume.Location = new Point(20, 60);
            this.groupBox_CavityVolume.Size = new Size(180, 110);
            this.groupBox_CavityVolume.Text = "Cavity Vol";
            for (int i = 0; i < 3; i++)
            {
                this.radioButton_Cavity[i] = new RadioButton();
                this.radioButton_Cavity[i].Location = new Point(15, 22 + 27 * i);
                this.radioButton_Cavity[i].AutoSize = true;
                this.radioButton_Cavity[i].Text = CavityVolumes[i] + " cc";
                this.groupBox_CavityVolume.Controls.Add(this.radioButton_Cavity[i]);
            }
            this.radioButton_Cavity[0].Checked = true;
            this.button_CalibrateLeft.Location = new Point(220, 70);
            this.button_CalibrateLeft.Size = new Size(140, 35);
            this.button_CalibrateLeft.Text = "Calibrate Left";
            this.button_CalibrateLeft.BackColor = TympColours.BlueFill;
            this.button_CalibrateLeft.Click += new EventHandler(this.button_CalibrateLeft_Click);
            this.button_CalibrateRight.Location = new Point(220, 115);
            this.button_CalibrateRight.Size = new Size(140, 35);
            this.button_CalibrateRight.Text = "Calibrate Right";
            this.button_CalibrateRight.BackColor = TympColours.RedFill;
            this.button_CalibrateRight.Click += new EventHandler(this.button_CalibrateRight_Click);
            this.groupBox_InvertGauge.Location = new Point(380, 60);
            this.groupBox_InvertGauge.Size = new Size(180, 80);
            this.groupBox_InvertGauge.Text = "Invert Gauge Sensor";
            this.checkBox_InvertLeft.Location = new Point(15, 22);
            this.checkBox_InvertLeft.Text = "Left";
            this.checkBox_InvertLeft.CheckedChanged += new EventHandler(this.checkBox_InvertLeft_CheckedChanged);
            this.checkBox_InvertRight.Location = new Point(15, 48);
            this.checkBox_InvertRight.Text = "Right";
            this.checkBox_InvertRight.CheckedChanged += new EventHandler(this.checkBox_InvertRight_CheckedChanged);
            this.groupBox_InvertGauge.Controls.Add(this.checkBox_InvertLeft);
            this.groupBox_InvertGauge.Controls.Add(this.checkBox_InvertRight);
            this.button_FlashBoth.Location = new Point(220, 180);
            this.button_FlashBoth.Size = new Size(140, 35);
            this.button_FlashBoth.Text = "Flash Both";
            this.button_FlashBoth.Click += new EventHandler(this.button_FlashBoth_Click);

            this.tableLayoutPanel_Results.ColumnCount = 3;
            this.tableLayoutPanel_Results.RowCount = 6;
            this.tableLayoutPanel_Results.Location = new Point(20, 230);
            this.tableLayoutPanel_Results.Size = new Size(540, 210);
            this.tableLayoutPanel_Results.Controls.Add(new Label { Text = "", AutoSize = true }, 0, 0);
            this.tableLayoutPanel_Results.Controls.Add(new Label { Text = "Left", AutoSize = true }, 1, 0);
            this.tableLayoutPanel_Results.Controls.Add(new Label { Text = "Right", AutoSize = true }, 2, 0);
            this.tableLayoutPanel_Results.Controls.Add(new Label { Text = "Pressure", AutoSize = true }, 0, 1);
            for (int side = 1; side <= 2; side++)
            {
                this.pictureBox_Pressure[side] = NewIndicator();
                this.tableLayoutPanel_Results.Controls.Add(this.pictureBox_Pressure[side], side, 1);
                this.pictureBox_Flashed[side] = NewIndicator();
                this.tableLayoutPanel_Results.Controls.Add(this.pictureBox_Flashed[side], side, 5);
                for (int c = 0; c < 3; c++)
                {
                    FlowLayoutPanel cell = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                    this.pictureBox_Cavity[side, c] = NewIndicator();
                    this.textBox_Cavity[side, c] = new TextBox { ReadOnly = true, Width = 60 };
                    cell.Controls.Add(this.pictureBox_Cavity[side, c]);
                    cell.Controls.Add(this.textBox_Cavity[side, c]);
                    this.tableLayoutPanel_Results.Controls.Add(cell, side, 2 + c);
                }
            }
            for (int c = 0; c < 3; c++)
            {
                this.tableLayoutPanel_Results.Controls.Add(new Label { Text = CavityVolumes[c] + " cc", AutoSize = true }, 0, 2 + c);
            }
            this.tableLayoutPanel_Results.Controls.Add(new Label { Text = "Flashed", AutoSize = true }, 0, 5);
            this.timerPressure.Interval = 100;
            this.timerPressure.Tick += new EventHandler(this.OnTimerPressure);

            this.Controls.Add(this.button_CalPressure);
            this.Controls.Add(this.groupBox_CavityVolume);
            this.Controls.Add(this.button_CalibrateLeft);
            this.Controls.Add(this.button_CalibrateRight);
            this.Controls.Add(this.groupBox_InvertGauge);
            this.Controls.Add(this.button_FlashBoth);
            this.Controls.Add(this.tableLayoutPanel_Results);
            this.Name = "UserControlFactoryCalibration";
            this.Size = new Size(600, 460);
            this.ResumeLayout(false);
        }

        private static PictureBox NewIndicator()
        {
            return new PictureBox { Size = new Size(24, 24), BackColor = Color.LightGray };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            KudSPI_UDU_wav_DLL.ikw_finish((KudSPI_UDU_wav_DLL.ICyvoVia*)m_ikw_p, 1);
            m_ikw_p = null;
            base.Dispose(disposing);
        }

        public int SelectedCavity
        {
            get { return Array.FindIndex(radioButton_Cavity, rb => rb.Checked); }
        }

        private static void Paint(PictureBox box, bool? pass)
        {
            box.BackColor = pass == null ? Color.LightGray : pass.Value ? Color.Green : Color.Red;
        }

        /// <summary>Nulls both sensors with the valves open, then pressurises both 2 cm3 cavities.</summary>
        public void StartPressureCalibration()
        {
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
                cup->Vent();
                cup->NullGauge();
                cup->PressuriseTo(CalPressure_daPa);
                m_pressure_pass[(int)side] = null;
                Paint(pictureBox_Pressure[(int)side], null);
            }
            timerPressure.Enabled = true;
        }

        /// <summary>Once a side holds the calibration pressure, compares its sensor with the cavity.</summary>
        public void CheckPressure()
        {
            bool waiting = false;
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
                if (m_pressure_pass[(int)side] != null)
                {
                    continue;
                }
                double actual = cup->GaugeReadingRaw();
                if (Math.Abs(actual - CalPressure_daPa) > 3)
                {
                    waiting = true;
                    continue;
                }
                m_pressure_pass[(int)side] = Math.Abs(cup->GaugeReading() - actual) <= PressureTolerance_daPa;
                Paint(pictureBox_Pressure[(int)side], m_pressure_pass[(int)side]);
                cup->OpenValve();
                cup->Stop();
            }
            timerPressure.Enabled = waiting;
        }

        private void OnTimerPressure(object sender, EventArgs e)
        {
            CheckPressure();
        }

        private void button_CalPressure_Click(object sender, EventArgs e)
        {
            StartPressureCalibration();
        }

        private void button_CalibrateLeft_Click(object sender, EventArgs e)
        {
            Calibrate(KwSide.Left);
        }

        private void button_CalibrateRight_Click(object sender, EventArgs e)
        {
            Calibrate(KwSide.Right);
        }

        private void checkBox_InvertLeft_CheckedChanged(object sender, EventArgs e)
        {
            Module1.EarCup(m_ikw_p, KwSide.Left)->GaugeInverted = checkBox_InvertLeft.Checked ? 1 : 0;
        }

        private void checkBox_InvertRight_CheckedChanged(object sender, EventArgs e)
        {
            Module1.EarCup(m_ikw_p, KwSide.Right)->GaugeInverted = checkBox_InvertRight.Checked ? 1 : 0;
        }

        private void button_FlashBoth_Click(object sender, EventArgs e)
        {
            FlashBoth();
        }

        /// <summary>Measures the cavity on the side's probe against the selected cavity volume.</summary>
        public void Calibrate(KwSide side)
        {
            int cavity = SelectedCavity;
            IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
            cup->OpenValve();
            double measured = cup->Admittance();
            bool pass = Math.Abs(measured - CavityVolumes[cavity]) <= VolumeTolerance * CavityVolumes[cavity];
            m_cavity_pass[(int)side, cavity] = pass;
            textBox_Cavity[(int)side, cavity].Text = measured.ToString("0.00");
            Paint(pictureBox_Cavity[(int)side, cavity], pass);
            if (pass)
            {
                cup->CalibratedVolume = measured;
            }
        }

        /// <summary>Writes the calibration to each ear cup whose checks all passed.</summary>
        public void FlashBoth()
        {
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                int s = (int)side;
                bool all = m_pressure_pass[s] == true;
                for (int c = 0; c < 3; c++)
                {
                    all &= m_cavity_pass[s, c] == true;
                }
                if (all)
                {
                    Module1.EarCup(m_ikw_p, side)->CalDone = 1;
                }
                Paint(pictureBox_Flashed[s], all);
            }
        }
    }
}
