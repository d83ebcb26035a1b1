/*
 * EMC immunity check: while the device is exposed to the disturbance, both probes are watched with
 * their valves open and the probe tone on. Every reading in which the gauge pressure leaves
 * ±MaxPressure_daPa or the microphone level moves more than MaxLevelChange_dB from its level at
 * Start counts as a disturbance; a side passes when it has none.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlEmc : UserControl
    {
        public const double MaxPressure_daPa = 5, MaxLevelChange_dB = 1.0, ProbeTone_Hz = 226, ProbeTone_dB = 85;

        private System.ComponentModel.IContainer components;
        private Button button_Start;
        private Button button_Stop;
        private ListView listView_Results;
        private PictureBox pictureBox_PassFail_Left;
        private PictureBox pictureBox_PassFail_Right;
        private Label label_Left;
        private Label label_Right;
        private Timer timerUpdate;

        private readonly double[] m_baseline = new double[3];
        private readonly double[] m_max_pressure = new double[3];
        private readonly double[] m_max_level_change = new double[3];
        private readonly int[] m_disturbances = new int[3];
        private int m_samples;

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        public UserControlEmc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Start = new Button();
            this.button_Stop = new Button();
            this.listView_Results = new ListView();
            this.pictureBox_PassFail_Left = new PictureBox();
            this.pictureBox_PassFail_Right = new PictureBox();
            this.label_Left = new Label();
            this.label_Right = new Label();
            this.timerUpdate = new Timer(this.components);
            this.SuspendLayout();

            this.button_Start.Location = new Point(20, 15);
            this.button_Start.Size = new Size(120, 35);
            this.button_Start.Text = "Start";
            this.button_Start.Click += new EventHandler(this.OnButtonStart);
            this.button_Stop.Location = new Point(150, 15);
            this.button_Stop.Size = new Size(120, 35);
            this.button_Stop.Text = "Stop";
            this.button_Stop.Enabled = false;
            this.button_Stop.Click += new EventHandler(this.OnButtonStop);
            this.listView_Results.View = View.Details;
            this.listView_Results.GridLines = true;
            this.listView_Results.Location = new Point(20, 60);
            this.listView_Results.Size = new Size(620, 110);
            this.listView_Results.Columns.Add("", 200);
            this.listView_Results.Columns.Add("Left", 200);
            this.listView_Results.Columns.Add("Right", 200);
            foreach (string row in new string[] { "Max |pressure| (daPa)", "Max level change (dB)", "Disturbances", "Readings" })
            {
                this.listView_Results.Items.Add(new ListViewItem(new string[] { row, "", "" }));
            }
            this.label_Left.Location = new Point(20, 185);
            this.label_Left.AutoSize = true;
            this.label_Left.Text = "Left";
            this.pictureBox_PassFail_Left.Location = new Point(70, 180);
            this.pictureBox_PassFail_Left.Size = new Size(40, 40);
            this.pictureBox_PassFail_Left.BackColor = Color.LightGray;
            this.label_Right.Location = new Point(140, 185);
            this.label_Right.AutoSize = true;
            this.label_Right.Text = "Right";
            this.pictureBox_PassFail_Right.Location = new Point(190, 180);
            this.pictureBox_PassFail_Right.Size = new Size(40, 40);
            this.pictureBox_PassFail_Right.BackColor = Color.LightGray;
            this.timerUpdate.Interval = 100;
            this.timerUpdate.Tick += new EventHandler(this.OnTimerUpdate);

            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.listView_Results);
            this.Controls.Add(this.label_Left);
            this.Controls.Add(this.pictureBox_PassFail_Left);
            this.Controls.Add(this.label_Right);
            this.Controls.Add(this.pictureBox_PassFail_Right);
            this.Name = "UserControlEmc";
            this.Size = new Size(680, 260);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopMonitoring();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            KudSPI_UDU_wav_DLL.ikw_finish((KudSPI_UDU_wav_DLL.ICyvoVia*)m_ikw_p, 1);
            m_ikw_p = null;
            base.Dispose(disposing);
        }

        public int Disturbances(KwSide side)
        {
            return m_disturbances[(int)side];
        }

        private void OnButtonStart(object sender, EventArgs e)
        {
            StartMonitoring();
        }

        private void OnButtonStop(object sender, EventArgs e)
        {
            StopMonitoring();
        }

        public void StartMonitoring()
        {
            m_samples = 0;
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
                // The probe vents before its baseline is read: another screen may have left it pressurised.
                cup->Vent();
                cup->PlayTone(ProbeTone_Hz, ProbeTone_dB, 3600);
                m_baseline[(int)side] = cup->MicLevel(ProbeTone_Hz, ProbeTone_dB);
                m_max_pressure[(int)side] = 0;
                m_max_level_change[(int)side] = 0;
                m_disturbances[(int)side] = 0;
            }
            button_Start.Enabled = false;
            button_Stop.Enabled = true;
            timerUpdate.Enabled = true;
        }

        public void StopMonitoring()
        {
            timerUpdate.Enabled = false;
            Module1.EarCup(m_ikw_p, KwSide.Left)->ToneLeft = 0;
            Module1.EarCup(m_ikw_p, KwSide.Right)->ToneLeft = 0;
            button_Start.Enabled = true;
            button_Stop.Enabled = false;
        }

        /// <summary>One reading of both sides.</summary>
        public void Sample()
        {
            m_samples++;
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
                int i = (int)side;
                double p = Math.Abs(cup->GaugeReading());
                double change = Math.Abs(cup->MicLevel(ProbeTone_Hz, ProbeTone_dB) - m_baseline[i]);
                m_max_pressure[i] = Math.Max(m_max_pressure[i], p);
                m_max_level_change[i] = Math.Max(m_max_level_change[i], change);
                if (p > MaxPressure_daPa || change > MaxLevelChange_dB)
                {
                    m_disturbances[i]++;
                }
                listView_Results.Items[0].SubItems[i].Text = m_max_pressure[i].ToString("0.0");
                listView_Results.Items[1].SubItems[i].Text = m_max_level_change[i].ToString("0.00");
                listView_Results.Items[2].SubItems[i].Text = m_disturbances[i].ToString();
                listView_Results.Items[3].SubItems[i].Text = m_samples.ToString();
            }
            pictureBox_PassFail_Left.BackColor = m_disturbances[1] == 0 ? Color.Green : Color.Red;
            pictureBox_PassFail_Right.BackColor = m_disturbances[2] == 0 ? Color.Green : Color.Red;
        }

        private void OnTimerUpdate(object sender, EventArgs e)
        {
            Sample();
        }
    }
}
