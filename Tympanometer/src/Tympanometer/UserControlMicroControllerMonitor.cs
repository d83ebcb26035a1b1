/*
 * Shows what the two ear cups' microcontrollers report, refreshed every 200 ms: connection, pump
 * position and motion, valve, pressure, sweep state, environmental sensors, LED colour and the
 * tone being played. Pause stops the refresh so values can be read off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlMicroControllerMonitor : UserControl
    {
        private static readonly string[] s_rows =
        {
            "Connected", "Pump position (steps)", "Motor busy", "Home found", "Valve",
            "Cavity pressure (daPa)", "Gauge sensor (daPa)", "Sweep state", "Sweeps run",
            "Temperature (°C)", "Barometric pressure (kPa)", "Humidity (%)", "LED (R,G,B)", "Tone (Hz / dB)"
        };

        private System.ComponentModel.IContainer components;
        private ListView listView_Registers;
        private Button button_Play;
        private Button button_Pause;
        private Timer timerUpdate;

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        public UserControlMicroControllerMonitor()
        {
            InitializeComponent();
            UpdateValues();
            timerUpdate.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_Registers = new ListView();
            this.button_Play = new Button();
            this.button_Pause = new Button();
            this.timerUpdate = new Timer(this.components);
            this.SuspendLayout();

            this.listView_Registers.View = View.Details;
            this.listView_Registers.FullRowSelect = true;
            this.listView_Registers.GridLines = true;
            this.listView_Registers.Location = new Point(20, 60);
            this.listView_Registers.Size = new Size(620, 330);
            this.listView_Registers.Name = "listView_Registers";
            this.listView_Registers.Columns.Add("Value", 240);
            this.listView_Registers.Columns.Add("Left", 180);
            this.listView_Registers.Columns.Add("Right", 180);
            foreach (string row in s_rows)
            {
                this.listView_Registers.Items.Add(new ListViewItem(new string[] { row, "", "" }));
            }
            this.button_Play.Location = new Point(20, 15);
            this.button_Play.Size = new Size(100, 35);
            this.button_Play.Text = "Play";
            this.button_Play.Click += new EventHandler(this.button_Play_Click);
            this.button_Pause.Location = new Point(130, 15);
            this.button_Pause.Size = new Size(100, 35);
            this.button_Pause.Text = "Pause";
            this.button_Pause.Click += new EventHandler(this.button_Pause_Click);
            this.timerUpdate.Interval = 200;
            this.timerUpdate.Tick += new EventHandler(this.OnTimerUpdate);

            this.Controls.Add(this.listView_Registers);
            this.Controls.Add(this.button_Play);
            this.Controls.Add(this.button_Pause);
            this.Name = "UserControlMicroControllerMonitor";
            this.Size = new Size(680, 420);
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

        private void UpdateValues()
        {
            UpdateColumn(Module1.EarCup(m_ikw_p, KwSide.Left), 1);
            UpdateColumn(Module1.EarCup(m_ikw_p, KwSide.Right), 2);
        }

        private void UpdateColumn(IKwEarCup* cup, int column)
        {
            cup->Update();
            string[] values =
            {
                cup->Connected != 0 ? "yes" : "no",
                cup->PositionFromHome.ToString(),
                cup->MotorBusy ? "yes" : "no",
                cup->HomeFound != 0 ? "yes" : "no",
                cup->ValveOpen != 0 ? "open" : "closed",
                cup->Pressure.ToString("0.0"),
                cup->GaugeReading().ToString("0.0"),
                ((SweepState)cup->Sweep).ToString(),
                cup->SweepCount.ToString(),
                cup->Temperature.ToString("0.00"),
                cup->Ambient.ToString("0.000"),
                cup->Humidity.ToString("0.0"),
                cup->LedR + "," + cup->LedG + "," + cup->LedB,
                cup->ToneLeft > 0 ? cup->ToneHz.ToString("0") + " / " + cup->TonedB.ToString("0") : "-",
            };
            for (int i = 0; i < values.Length; i++)
            {
                listView_Registers.Items[i].SubItems[column].Text = values[i];
            }
        }

        private void OnTimerUpdate(object sender, EventArgs e)
        {
            UpdateValues();
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = true;
        }

        private void button_Pause_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = false;
        }
    }
}
