/*
 * Checks that a probe microphone is suitable for measuring relative pressure changes: its level for
 * the probe tone must not move by more than MaxChange_dB as the static pressure in the cavity goes
 * through the pressure steps. P pressurises the left probe to the next step; Space measures the
 * microphone level there. Each change is taken against the measurement at 0 daPa.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlMicrophoneSuitability : UserControl
    {
        public static readonly double[] PressureSteps_daPa = { 0, 200, -200, -400 };
        public const double ProbeTone_Hz = 226, ProbeTone_dB = 85, MaxChange_dB = 1.0;

        private ListView listView_Steps;
        private Label label_Help;
        private Label label_Verdict;
        private PictureBox pictureBox_PassFail;
        private Button button_NextPressure;
        private Button button_Measure;

        private int m_step = -1;
        private double?[] m_levels = new double?[PressureSteps_daPa.Length];

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        public UserControlMicrophoneSuitability()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listView_Steps = new ListView();
            this.label_Help = new Label();
            this.label_Verdict = new Label();
            this.pictureBox_PassFail = new PictureBox();
            this.button_NextPressure = new Button();
            this.button_Measure = new Button();
            this.SuspendLayout();

            this.label_Help.Location = new Point(20, 15);
            this.label_Help.Size = new Size(620, 40);
            this.label_Help.Text = "Put the probe in the 2 cm3 cavity. Press P to go to the next pressure, then Space to measure the microphone there.";
            this.button_NextPressure.Location = new Point(20, 60);
            this.button_NextPressure.Size = new Size(160, 35);
            this.button_NextPressure.Text = "Next Pressure (P)";
            this.button_NextPressure.Click += new EventHandler(this.button_NextPressure_Click);
            this.button_Measure.Location = new Point(190, 60);
            this.button_Measure.Size = new Size(160, 35);
            this.button_Measure.Text = "Measure (Space)";
            this.button_Measure.Click += new EventHandler(this.button_Measure_Click);
            this.listView_Steps.View = View.Details;
            this.listView_Steps.GridLines = true;
            this.listView_Steps.Location = new Point(20, 105);
            this.listView_Steps.Size = new Size(620, 150);
            this.listView_Steps.Columns.Add("Pressure (daPa)", 150);
            this.listView_Steps.Columns.Add("Reached (daPa)", 150);
            this.listView_Steps.Columns.Add("Mic level (dB)", 150);
            this.listView_Steps.Columns.Add("Change (dB)", 150);
            foreach (double p in PressureSteps_daPa)
            {
                this.listView_Steps.Items.Add(new ListViewItem(new string[] { p.ToString(), "", "", "" }));
            }
            this.label_Verdict.Location = new Point(20, 270);
            this.label_Verdict.Size = new Size(400, 30);
            this.label_Verdict.Text = "(change <= " + MaxChange_dB + " dB at every pressure)";
            this.pictureBox_PassFail.Location = new Point(430, 265);
            this.pictureBox_PassFail.Size = new Size(40, 40);
            this.pictureBox_PassFail.BackColor = Color.LightGray;

            this.Controls.Add(this.label_Help);
            this.Controls.Add(this.button_NextPressure);
            this.Controls.Add(this.button_Measure);
            this.Controls.Add(this.listView_Steps);
            this.Controls.Add(this.label_Verdict);
            this.Controls.Add(this.pictureBox_PassFail);
            this.Name = "UserControlMicrophoneSuitability";
            this.Size = new Size(680, 330);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            KudSPI_UDU_wav_DLL.ikw_finish((KudSPI_UDU_wav_DLL.ICyvoVia*)m_ikw_p, 1);
            m_ikw_p = null;
            base.Dispose(disposing);
        }

        private void button_NextPressure_Click(object sender, EventArgs e)
        {
            P_Pressed();
        }

        private void button_Measure_Click(object sender, EventArgs e)
        {
            SpacePressed();
        }

        /// <summary>The pressure step now selected (-1 before the first P).</summary>
        public int Step
        {
            get { return m_step; }
        }

        /// <summary>Pressurises the left probe to the next pressure step (wrapping round).</summary>
        public void P_Pressed()
        {
            m_step = (m_step + 1) % PressureSteps_daPa.Length;
            IKwEarCup* cup = Module1.EarCup(m_ikw_p, KwSide.Left);
            if (PressureSteps_daPa[m_step] == 0)
            {
                cup->OpenValve();
            }
            else
            {
                cup->PressuriseTo(PressureSteps_daPa[m_step]);
            }
            listView_Steps.Items[m_step].Selected = true;
        }

        /// <summary>Measures the microphone at the present step and updates the changes and verdict.</summary>
        public void SpacePressed()
        {
            if (m_step < 0)
            {
                return;
            }
            IKwEarCup* cup = Module1.EarCup(m_ikw_p, KwSide.Left);
            cup->PlayTone(ProbeTone_Hz, ProbeTone_dB, 0.5);
            m_levels[m_step] = Math.Round(cup->MicLevel(ProbeTone_Hz, ProbeTone_dB), 2);
            ListViewItem item = listView_Steps.Items[m_step];
            item.SubItems[1].Text = cup->Pressure.ToString("0");
            item.SubItems[2].Text = m_levels[m_step].Value.ToString("0.00");
            UpdateVerdict();
        }

        /// <summary>Pass when every step is measured and none moved by more than MaxChange_dB.</summary>
        public bool? Suitable { get; private set; }

        private void UpdateVerdict()
        {
            bool all = true, pass = true;
            for (int i = 0; i < m_levels.Length; i++)
            {
                if (m_levels[i] == null || m_levels[0] == null)
                {
                    all = false;
                    continue;
                }
                double change = m_levels[i].Value - m_levels[0].Value;
                listView_Steps.Items[i].SubItems[3].Text = change.ToString("0.00");
                if (Math.Abs(change) > MaxChange_dB)
                {
                    pass = false;
                }
            }
            Suitable = all ? pass : (bool?)null;
            pictureBox_PassFail.BackColor = Suitable == null ? Color.LightGray : Suitable.Value ? Color.Green : Color.Red;
        }
    }
}
