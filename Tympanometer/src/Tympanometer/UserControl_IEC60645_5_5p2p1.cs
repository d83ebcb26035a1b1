/*
 * IEC 60645-5:2004 clause 5.2.1, the range of air pressure: with the probe in the 0.5 cm3 cavity the
 * device must reach the most positive and the most negative pressure of its type (Type 1: +200 and
 * -600 daPa, Type 2 or 3: +100 and -300 daPa). Test Left/Right drives the side to the positive
 * end, then to the negative end; each end passes when the gauge sensor reaches it to within
 * Tolerance_daPa before TimeLimit_s runs out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControl_IEC60645_5_5p2p1 : UserControl
    {
        public const double Tolerance_daPa = 10, TimeLimit_s = 5;

        private System.ComponentModel.IContainer components;
        private GroupBox gb_type;
        private RadioButton rb_type1;
        private RadioButton rb_type3;
        private Button button_TestLeft;
        private Button button_TestRight;
        private ListView listView_Results;
        private PictureBox pictureBox_PassFail_Left;
        private PictureBox pictureBox_PassFail_Right;
        private Timer timerUpdate;

        private readonly int[] m_phase = new int[3];          // 0 idle, 1 positive end, 2 negative end
        private readonly int[] m_phase_start = new int[3];      // Environment.TickCount, ms
        private readonly double[] m_max = new double[3];
        private readonly double[] m_min = new double[3];
        private readonly bool?[] m_pass = new bool?[3];

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        public UserControl_IEC60645_5_5p2p1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb_type = new GroupBox();
            this.rb_type1 = new RadioButton();
            this.rb_type3 = new RadioButton();
            this.button_TestLeft = new Button();
            this.button_TestRight = new Button();
            this.listView_Results = new ListView();
            this.pictureBox_PassFail_Left = new PictureBox();
            this.pictureBox_PassFail_Right = new PictureBox();
            this.timerUpdate = new Timer(this.components);
            this.SuspendLayout();

            this.gb_type.Location = new Point(20, 10);
            this.gb_type.Size = new Size(200, 80);
            this.gb_type.Text = "Tympanometer Type";
            this.rb_type1.Location = new Point(15, 22);
            this.rb_type1.AutoSize = true;
            this.rb_type1.Text = "Type 1";
            this.rb_type1.Checked = true;
            this.rb_type3.Location = new Point(15, 48);
            this.rb_type3.AutoSize = true;
            this.rb_type3.Text = "Type 2 or 3";
            this.gb_type.Controls.Add(this.rb_type1);
            this.gb_type.Controls.Add(this.rb_type3);
            this.button_TestLeft.Location = new Point(240, 20);
            this.button_TestLeft.Size = new Size(120, 35);
            this.button_TestLeft.Text = "Test Left";
            this.button_TestLeft.BackColor = TympColours.BlueFill;
            this.button_TestLeft.Click += new EventHandler(this.button_TestLeft_Click);
            this.button_TestRight.Location = new Point(370, 20);
            this.button_TestRight.Size = new Size(120, 35);
            this.button_TestRight.Text = "Test Right";
            this.button_TestRight.BackColor = TympColours.RedFill;
            this.button_TestRight.Click += new EventHandler(this.button_TestRight_Click);
            this.listView_Results.View = View.Details;
            this.listView_Results.GridLines = true;
            this.listView_Results.Location = new Point(20, 100);
            this.listView_Results.Size = new Size(620, 90);
            this.listView_Results.Columns.Add("", 200);
            this.listView_Results.Columns.Add("Required", 130);
            this.listView_Results.Columns.Add("Left", 130);
            this.listView_Results.Columns.Add("Right", 130);
            this.listView_Results.Items.Add(new ListViewItem(new string[] { "Positive end (daPa)", "", "", "" }));
            this.listView_Results.Items.Add(new ListViewItem(new string[] { "Negative end (daPa)", "", "", "" }));
            this.pictureBox_PassFail_Left.Location = new Point(350, 200);
            this.pictureBox_PassFail_Left.Size = new Size(40, 40);
            this.pictureBox_PassFail_Left.BackColor = Color.LightGray;
            this.pictureBox_PassFail_Right.Location = new Point(480, 200);
            this.pictureBox_PassFail_Right.Size = new Size(40, 40);
            this.pictureBox_PassFail_Right.BackColor = Color.LightGray;
            this.timerUpdate.Interval = 50;
            this.timerUpdate.Tick += new EventHandler(this.OnTimerUpdate);

            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.button_TestLeft);
            this.Controls.Add(this.button_TestRight);
            this.Controls.Add(this.listView_Results);
            this.Controls.Add(this.pictureBox_PassFail_Left);
            this.Controls.Add(this.pictureBox_PassFail_Right);
            this.Name = "UserControl_IEC60645_5_5p2p1";
            this.Size = new Size(680, 260);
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

        public double RequiredMax
        {
            get { return rb_type1.Checked ? 200 : 100; }
        }

        public double RequiredMin
        {
            get { return rb_type1.Checked ? -600 : -300; }
        }

        public bool? Passed(KwSide side)
        {
            return m_pass[(int)side];
        }

        public void StartTest(KwSide side)
        {
            int s = (int)side;
            m_max[s] = double.MinValue;
            m_min[s] = double.MaxValue;
            m_pass[s] = null;
            m_phase[s] = 1;
            m_phase_start[s] = Environment.TickCount;
            Module1.EarCup(m_ikw_p, side)->PressuriseTo(RequiredMax);
            listView_Results.Items[0].SubItems[1].Text = RequiredMax.ToString();
            listView_Results.Items[1].SubItems[1].Text = RequiredMin.ToString();
            timerUpdate.Enabled = true;
        }

        /// <summary>Follows the running sides; an end is done when reached or when its time runs out.</summary>
        public void Sample()
        {
            bool running = false;
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                int s = (int)side;
                if (m_phase[s] == 0)
                {
                    continue;
                }
                IKwEarCup* cup = Module1.EarCup(m_ikw_p, side);
                double p = cup->GaugeReading();
                m_max[s] = Math.Max(m_max[s], p);
                m_min[s] = Math.Min(m_min[s], p);
                double target = m_phase[s] == 1 ? RequiredMax : RequiredMin;
                bool timeUp = Environment.TickCount - m_phase_start[s] >= TimeLimit_s * 1000;
                if (Math.Abs(p - target) <= Tolerance_daPa || timeUp)
                {
                    if (m_phase[s] == 1)
                    {
                        m_phase[s] = 2;
                        m_phase_start[s] = Environment.TickCount;
                        cup->PressuriseTo(RequiredMin);
                    }
                    else
                    {
                        m_phase[s] = 0;
                        cup->Stop();
                        cup->OpenValve();
                        m_pass[s] = m_max[s] >= RequiredMax - Tolerance_daPa && m_min[s] <= RequiredMin + Tolerance_daPa;
                        PictureBox box = side == KwSide.Left ? pictureBox_PassFail_Left : pictureBox_PassFail_Right;
                        box.BackColor = m_pass[s].Value ? Color.Green : Color.Red;
                    }
                }
                running |= m_phase[s] != 0;
                listView_Results.Items[0].SubItems[s + 1].Text = m_max[s].ToString("0");
                listView_Results.Items[1].SubItems[s + 1].Text = m_min[s].ToString("0");
            }
            timerUpdate.Enabled = running;
        }

        private void OnTimerUpdate(object sender, EventArgs e)
        {
            Sample();
        }

        private void button_TestLeft_Click(object sender, EventArgs e)
        {
            StartTest(KwSide.Left);
        }

        private void button_TestRight_Click(object sender, EventArgs e)
        {
            StartTest(KwSide.Right);
        }
    }
}
