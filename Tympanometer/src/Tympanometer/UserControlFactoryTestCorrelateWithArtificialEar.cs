/*
 * Correlates the device with an artificial ear of known values. Each side sweeps the ear on its
 * probe (+200 to -400 daPa) while the admittance is recorded; Calculate takes each side's ear canal
 * volume (at +200 daPa), peak compensated admittance and peak pressure, and compares them with the
 * values of the artificial ear selected between the sweep buttons and with the other side.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlFactoryTestCorrelateWithArtificialEar : UserControl
    {
        /// <summary>The artificial ears: name, canal volume (cm3), peak admittance (mmho), peak pressure (daPa).</summary>
        public static readonly string[] EarNames = { "Type A ear (1.0 cm3, 0.7 mmho, -20 daPa)", "Type C ear (1.0 cm3, 0.5 mmho, -150 daPa)", "Type B ear (1.5 cm3, 0.1 mmho, 0 daPa)" };
        public static readonly double[,] EarValues = { { 1.0, 0.7, -20 }, { 1.0, 0.5, -150 }, { 1.5, 0.1, 0 } };
        public const double EcvTolerance = 0.1, SaTolerance = 0.1, TppTolerance = 25;

        private System.ComponentModel.IContainer components;
        private Button button_SweepLeft;
        private ComboBox comboBox_ArtificialEar;
        private Button button_SweepRight;
        private Button button_Calculate;
        private ListView listView_Results;
        private PictureBox pictureBox_PassFail_Left;
        private PictureBox pictureBox_PassFail_Right;
        private Timer timerUpdate;

        private readonly List<double>[] m_pressure = { null, new List<double>(), new List<double>() };
        private readonly List<double>[] m_admittance = { null, new List<double>(), new List<double>() };
        private readonly bool[] m_sweeping = new bool[3];
        private readonly double[,] m_results = new double[3, 3];
        private readonly bool[] m_pass = new bool[3];

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        public UserControlFactoryTestCorrelateWithArtificialEar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_SweepLeft = new Button();
            this.comboBox_ArtificialEar = new ComboBox();
            this.button_SweepRight = new Button();
            this.button_Calculate = new Button();
            this.listView_Results = new ListView();
            this.pictureBox_PassFail_Left = new PictureBox();
            this.pictureBox_PassFail_Right = new PictureBox();
            this.timerUpdate = new Timer(this.components);
            this.SuspendLayout();

            this.button_SweepLeft.Location = new Point(20, 15);
            this.button_SweepLeft.Size = new Size(120, 35);
            this.button_SweepLeft.Text = "Sweep Left";
            this.button_SweepLeft.Click += new EventHandler(this.button_SweepLeft_Click);
            this.comboBox_ArtificialEar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_ArtificialEar.Items.AddRange(EarNames);
            this.comboBox_ArtificialEar.SelectedIndex = 0;
            this.comboBox_ArtificialEar.Location = new Point(150, 21);
            this.comboBox_ArtificialEar.Size = new Size(300, 25);
            this.button_SweepRight.Location = new Point(460, 15);
            this.button_SweepRight.Size = new Size(120, 35);
            this.button_SweepRight.Text = "Sweep Right";
            this.button_SweepRight.Click += new EventHandler(this.button_SweepRight_Click);
            this.button_Calculate.Location = new Point(20, 60);
            this.button_Calculate.Size = new Size(120, 35);
            this.button_Calculate.Text = "Calculate";
            this.button_Calculate.Click += new EventHandler(this.button_Calculate_Click);
            this.listView_Results.View = View.Details;
            this.listView_Results.GridLines = true;
            this.listView_Results.Location = new Point(20, 105);
            this.listView_Results.Size = new Size(620, 130);
            this.listView_Results.Columns.Add("", 200);
            this.listView_Results.Columns.Add("Artificial ear", 130);
            this.listView_Results.Columns.Add("Left", 130);
            this.listView_Results.Columns.Add("Right", 130);
            foreach (string row in new string[] { "Ear canal volume (cm3)", "Peak admittance (mmho)", "Peak pressure (daPa)", "Points swept" })
            {
                this.listView_Results.Items.Add(new ListViewItem(new string[] { row, "", "", "" }));
            }
            this.pictureBox_PassFail_Left.Location = new Point(300, 245);
            this.pictureBox_PassFail_Left.Size = new Size(40, 40);
            this.pictureBox_PassFail_Left.BackColor = Color.LightGray;
            this.pictureBox_PassFail_Right.Location = new Point(430, 245);
            this.pictureBox_PassFail_Right.Size = new Size(40, 40);
            this.pictureBox_PassFail_Right.BackColor = Color.LightGray;
            this.timerUpdate.Interval = 50;
            this.timerUpdate.Tick += new EventHandler(this.OnTimerUpdate);

            this.Controls.Add(this.button_SweepLeft);
            this.Controls.Add(this.comboBox_ArtificialEar);
            this.Controls.Add(this.button_SweepRight);
            this.Controls.Add(this.button_Calculate);
            this.Controls.Add(this.listView_Results);
            this.Controls.Add(this.pictureBox_PassFail_Left);
            this.Controls.Add(this.pictureBox_PassFail_Right);
            this.Name = "UserControlFactoryTestCorrelateWithArtificialEar";
            this.Size = new Size(680, 300);
            this.ResumeLayout(false);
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

        public bool Passed(KwSide side)
        {
            return m_pass[(int)side];
        }

        public double Result(KwSide side, int index)
        {
            return m_results[(int)side, index];
        }

        public bool Sweeping(KwSide side)
        {
            return m_sweeping[(int)side];
        }

        public void StartSweep(KwSide side)
        {
            m_pressure[(int)side].Clear();
            m_admittance[(int)side].Clear();
            Module1.EarCup(m_ikw_p, side)->StartSweep(200, -400, 200);
            m_sweeping[(int)side] = true;
            timerUpdate.Enabled = true;
        }

        /// <summary>Records the sweeping sides' pressure and admittance while they measure.</summary>
        public void Sample()
        {
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                int i = (int)side;
                if (!m_sweeping[i])
                {
                    continue;
                }
                IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
                double y = cup->Admittance();
                SweepState state = (SweepState)cup->Sweep;
                if (state == SweepState.Measure)
                {
                    m_pressure[i].Add(cup->GaugeReading());
                    m_admittance[i].Add(y);
                }
                else if (state == SweepState.Idle)
                {
                    m_sweeping[i] = false;
                }
                listView_Results.Items[3].SubItems[i + 1].Text = m_pressure[i].Count.ToString();
            }
            timerUpdate.Enabled = m_sweeping[1] || m_sweeping[2];
        }

        private void OnTimerUpdate(object sender, EventArgs e)
        {
            Sample();
        }

        private void button_SweepLeft_Click(object sender, EventArgs e)
        {
            StartSweep(KwSide.Left);
        }

        private void button_SweepRight_Click(object sender, EventArgs e)
        {
            StartSweep(KwSide.Right);
        }

        private void button_Calculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>Takes each swept side's values and compares them with the selected artificial ear.</summary>
        public void Calculate()
        {
            int ear = comboBox_ArtificialEar.SelectedIndex;
            for (int k = 0; k < 3; k++)
            {
                listView_Results.Items[k].SubItems[1].Text = EarValues[ear, k].ToString();
            }
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                int i = (int)side;
                List<double> p = m_pressure[i], y = m_admittance[i];
                if (p.Count == 0)
                {
                    m_pass[i] = false;
                    continue;
                }
                // The canal volume is the admittance at the most positive pressure swept.
                int first = 0, peak = 0;
                for (int j = 1; j < p.Count; j++)
                {
                    if (p[j] > p[first]) first = j;
                    if (y[j] > y[peak]) peak = j;
                }
                m_results[i, 0] = Math.Round(y[first], 2);
                m_results[i, 1] = Math.Round(y[peak] - y[first], 2);
                m_results[i, 2] = Math.Round(p[peak]);
                for (int k = 0; k < 3; k++)
                {
                    listView_Results.Items[k].SubItems[i + 1].Text = m_results[i, k].ToString();
                }
                m_pass[i] = Math.Abs(m_results[i, 0] - EarValues[ear, 0]) <= EcvTolerance
                    && Math.Abs(m_results[i, 1] - EarValues[ear, 1]) <= SaTolerance
                    && Math.Abs(m_results[i, 2] - EarValues[ear, 2]) <= TppTolerance;
            }
            pictureBox_PassFail_Left.BackColor = m_pass[1] ? Color.Green : Color.Red;
            pictureBox_PassFail_Right.BackColor = m_pass[2] ? Color.Green : Color.Red;
        }
    }
}
