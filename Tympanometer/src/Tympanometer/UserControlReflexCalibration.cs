/*
 * Copies the reflex preference controls into device state. Each handler gets a pointer from a
 * Module1 getter into the sub-device reached from ikwp, then writes the control's value through
 * that pointer. All four preference checkboxes share one handler that rewrites every flag at once.
 * The history checkbox and its numeric field likewise share one handler. The key and page methods
 * needed by UserControlBase do nothing here, and Dispose releases the designer components before
 * the base control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public partial class UserControlReflexCalibration : UserControl, UserControlBase
    {
        #region Internal Variables

        /// <summary>
        /// Every preference write starts from this pointer: its sub-device is fetched on each
        /// write.
        /// </summary>
        private unsafe ICyvoVia* ikwp;
        private EventHandler m_reflex_calibrated_handler = null;
        System.Resources.ResourceManager resource_manager = null;

        #endregion Internal Variables

        #region Constructor

        /// <summary>
        /// reflex_calibrated_handler is raised each time a side's calibration finishes.
        /// </summary>
        public unsafe UserControlReflexCalibration(ICyvoVia* ikw, EventHandler reflex_calibrated_handler)
        {
            ikwp = ikw;
            m_reflex_calibrated_handler = reflex_calibrated_handler;
            InitializeComponent();
            combo_box_reflex_test_type.Items.AddRange(new object[] { "Ipsilateral and contralateral", "Ipsilateral only", "Contralateral only" });
            combo_box_reflex_test_type.SelectedIndex = 0;
            // The controls start from what the device holds.
            ReflexPreferences* prefs = Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp);
            cb_temporal_reflexes.Checked = prefs->temporal_reflexes != 0;
            cb_pressurize_to_TPP.Checked = prefs->pressurize_to_TPP != 0;
            cb_plot_poin_markers.Checked = prefs->plot_point_markers != 0;
            cb_use_steady_contra_stimulus.Checked = prefs->negated_use_steady_contra_stimulus == 0;
            OnCheckBoxUserPreferences(null, EventArgs.Empty);
            OnReflexHistoryThreshold(null, EventArgs.Empty);
            OnReflexThresholdChanged(null, EventArgs.Empty);
        }

        #endregion Constructor

        #region Class Methods
        // virtual function "inherited" from class "UserControlBase" (the virtual functions from class "UserControlBase" need to be included in each class that inherits from class "UserControlBase")

        // on each keyboard event, this function gets called to check whether a keypress occurred
        public virtual void UC_KeyEvent(KeyEventArgs e)
        {
        }

        public virtual void UC_PageSelected()
        {
        }

        public virtual void UC_PageDeselected()
        {
        }

        public virtual void UC_StartPageActions()
        {
        }

        /// <summary>
        /// Any toggle rewrites all four flags, not just the sender's, so the device keeps matching
        /// the whole set of checkboxes. Each flag is stored as a 1 or 0 byte.
        /// </summary>
        private unsafe void OnCheckBoxUserPreferences(object sender, EventArgs e)
        {
            byte temporal_reflexes = (byte)(cb_temporal_reflexes.Checked ? 1 : 0);
            *(Byte*)(Module1.ICyvoVia_TestPerry_get_temporal_reflexes(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = temporal_reflexes;
            byte pressurize_to_TPP = (byte)(cb_pressurize_to_TPP.Checked ? 1 : 0);
            *(Byte*)(Module1.ICyvoVia_TestPerry_get_pressurize_to_TPP(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = pressurize_to_TPP;
            byte plot_point_markers = (byte)(cb_plot_poin_markers.Checked ? 1 : 0);
            *(Byte*)(Module1.ICyvoVia_TestPerry_get_plot_point_markers(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = plot_point_markers;
            // Unlike the other flags, this one is stored as a signed byte.
            int negated_use_steady_contra_stimulus = cb_use_steady_contra_stimulus.Checked ? 0 : 1; // note the 'negative' inverts the value, hence 1 when unchecked, and 0 when checked.
            *(SByte*)(Module1.ICyvoVia_TestPerry_get_negated_use_steady_contra_stimulus(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = (sbyte)negated_use_steady_contra_stimulus;
        }

        /// <summary>
        /// Both the checkbox and the numeric field call this, so either change writes both the
        /// on/off byte and the threshold. The designer keeps the value between 0 and 0.1 in steps
        /// of 0.01, so showing 0.03 stores the double 0.03.
        /// </summary>
        private unsafe void OnReflexHistoryThreshold(object sender, EventArgs e)
        {
            byte use_reflex_history_threshold = (byte)(cb_reflex_history_threshold.Checked ? 1 : 0);
            *(Byte*)(Module1.ICyvoVia_TestPerry_get_use_reflex_history_threshold(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = use_reflex_history_threshold;
            double reflex_history_threshold = Convert.ToDouble(num_reflex_history_threshold.Value);
            (*Module1.ICyvoVia_TestPerry_get_reflex_history_threshold(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = reflex_history_threshold;
        }

        /// <summary>
        /// Shows each side's calibration: progress while it runs, and whether it is done. When a
        /// side finishes, the host is told.
        /// </summary>
        public virtual unsafe void UC_UpdateUI()
        {
            ReflexTester* tester = ikwp->m_reflex_tester;
            int running = tester->calibrating_side;
            int progress = tester->UpdateCalibration();
            if (running == (int)KwSide.Left)
            {
                progressBarLeft.Value = progress;
            }
            else if (running == (int)KwSide.Right)
            {
                progressBarRight.Value = progress;
            }
            bool left = (tester->calibrated & 1) != 0;
            bool right = (tester->calibrated & 2) != 0;
            label_left_cal.Text = left ? "Calibrated" : running == (int)KwSide.Left ? "Calibrating" : "Not calibrated";
            label_right_cal.Text = right ? "Calibrated" : running == (int)KwSide.Right ? "Calibrating" : "Not calibrated";
            pictureBoxLeftCal.BackColor = left ? Color.LimeGreen : Color.Gainsboro;
            pictureBoxRightCal.BackColor = right ? Color.LimeGreen : Color.Gainsboro;
            button_CalibrateLeftSide.Enabled = running == 0;
            button_CalibrateRightSide.Enabled = running == 0;
            if (running != 0 && tester->calibrating_side == 0 && m_reflex_calibrated_handler != null)
            {
                m_reflex_calibrated_handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Moving on needs both sides calibrated.
        /// </summary>
        public virtual unsafe bool UC_NextAllowed()
        {
            return calibrationDone(ikwp->left_cup.p) && calibrationDone(ikwp->right_cup.p);
        }

        private static unsafe bool calibrationDone(IKwEarCup* cup)
        {
            return FwVxdApi.Ik_CalDone(cup) != 0;
        }

        private unsafe void startCalibration(KwSide side, ProgressBar bar)
        {
            bar.Value = 0;
            ikwp->m_reflex_tester->StartCalibration(side);
        }

        private void OnButtonCalibrateLeft(object sender, EventArgs e)
        {
            startCalibration(KwSide.Left, progressBarLeft);
        }

        private void OnButtonCalibrateRight(object sender, EventArgs e)
        {
            startCalibration(KwSide.Right, progressBarRight);
        }

        /// <summary>
        /// The admittance change (mmho) a response must reach to count as a reflex.
        /// </summary>
        private unsafe void OnReflexThresholdChanged(object sender, EventArgs e)
        {
            Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp)->reflex_threshold = Convert.ToDouble(num_reflex_threshold.Value);
        }

        private unsafe void OnReflexTestTypeChanged(object sender, EventArgs e)
        {
            Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp)->reflex_test_type = combo_box_reflex_test_type.SelectedIndex;
        }

        #endregion Class Methods

        #region Class Dispose Function

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base disposal run even if releasing the components throws.
            if (disposing)
            {
                try
                {
                    Dispose_Everything_UserControlReflexCalibration();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            } 
            else
                base.Dispose(disposing);
        }

        private void Dispose_Everything_UserControlReflexCalibration()
        {
            if (components != null)
            {
                components.Dispose();
            }

        }

        #endregion Class Dispose Function

        #region Other Class Functions

        public virtual void UC_StopPageActions()
        {
        }

        #endregion Other Class Functions

    }
}
