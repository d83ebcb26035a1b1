/*
 * Builds the factory reflex test screen by creating its layout, charts, buttons and timers.
 */
using System.Windows.Forms;
using System.Web;
using System.Runtime.ExceptionServices;


namespace Tympanometer
{
    public unsafe partial class UC_FactoryReflexes : UserControl, UserControlBase
    {
        /// <summary>
        /// The control takes its own device handle from the device library and its own stimulus
        /// parameters block; both go with it in Dispose.
        /// </summary>
        public UC_FactoryReflexes() {
            ikwp = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();
            m_reflex_params_p = (ReflexUI_Params*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ReflexUI_Params));
            m_reflex_params_p->level = 100;
            m_reflex_params_p->afterwait = 1;
            m_reflex_params_p->frequency = 500;
            // Also wires the button click and timer tick handlers; both timers start disabled.
            InitializeComponent();
        }

        /// <summary>
        /// Shows whether the reflex measurement still needs its calibration.
        /// </summary>
        public virtual void UC_UpdateUI()
        {
            lbl_reflex_cal.Visible = (ikwp->m_reflex_tester->calibrated & 3) != 3;
        }

        /// <summary>
        /// Ends the running test and judges it: the 0.5 cm3 tests by the stimulus pulse height and
        /// the artefact, the 5 cm3 tests by the noise.
        /// </summary>
        private void TimerTest(object sender, System.EventArgs e)
        {
            timer_test.Enabled = false;
            ReflexTester* r = ikwp->m_reflex_tester;
            r->stop_test();
            bool pass_0p5 = r->pulse_height >= kPulseHeightPassCriteria && r->artefact < kArtefactPassCriteria;
            bool pass_5 = r->noise < kNoisePassCriteria;
            if (m_test == kLeft0p5)
            {
                lbl_left_pulse_height.Text = r->pulse_height.ToString("0.0");
                lbl_left_artefact.Text = r->artefact.ToString("0.00");
                lbl_left_0p5_result.Text = pass_0p5 ? "Pass" : "Fail";
            }
            else if (m_test == kRight0p5)
            {
                lbl_right_pulse_height.Text = r->pulse_height.ToString("0.0");
                lbl_right_artefact.Text = r->artefact.ToString("0.00");
                lbl_right_0p5_result.Text = pass_0p5 ? "Pass" : "Fail";
            }
            else if (m_test == kLeft5)
            {
                lbl_left_noise.Text = r->noise.ToString("0.00");
                lbl_left_5_result.Text = pass_5 ? "Pass" : "Fail";
            }
            else if (m_test == kRight5)
            {
                lbl_right_noise.Text = r->noise.ToString("0.00");
                lbl_right_5_result.Text = pass_5 ? "Pass" : "Fail";
            }
            m_test = "";
        }
    }
}
