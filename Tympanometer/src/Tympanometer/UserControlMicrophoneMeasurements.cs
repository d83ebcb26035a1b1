/*
 * Research screen for the probe microphones: it hosts the microphone measurement controls
 * (SubUC_MicMeasurements) on the device handle the test bench opened for it.
 */
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlMicrophoneMeasurements : UserControl
    {
        private SubUC_MicMeasurements m_sub_mic_measurements;

        public UserControlMicrophoneMeasurements(ICyvoVia* ikw_p)
        {
            InitializeComponent(ikw_p);
        }

        private void InitializeComponent(ICyvoVia* ikw_p)
        {
            this.m_sub_mic_measurements = new SubUC_MicMeasurements(ikw_p);
            this.SuspendLayout();
            this.m_sub_mic_measurements.Dock = DockStyle.Fill;
            this.Controls.Add(this.m_sub_mic_measurements);
            this.Name = "UserControlMicrophoneMeasurements";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
