/*
 * Copies the reflex preference controls into device state. Each handler gets a pointer from a
 * Module1 getter into the sub-device reached from ikwp, then writes the control's value through
 * that pointer. All four preference checkboxes share one handler that rewrites every flag at once.
 * The history checkbox and its numeric field likewise share one handler. The key and page methods
 * needed by UserControlBase do nothing here, and Dispose releases the designer components before
 * the base control.
 */
using System;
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
            (*(Byte*)(Module1.ICyvoVia_TestPerry_get_temporal_reflexes(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = temporal_reflexes);
            byte pressurize_to_TPP = (byte)(cb_pressurize_to_TPP.Checked ? 1 : 0);
            (*(Byte*)(Module1.ICyvoVia_TestPerry_get_pressurize_to_TPP(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = pressurize_to_TPP);
            byte plot_point_markers = (byte)(cb_plot_poin_markers.Checked ? 1 : 0);
            (*(Byte*)(Module1.ICyvoVia_TestPerry_get_plot_point_markers(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = plot_point_markers);
            // Unlike the other flags, this one is stored as a signed byte.
            int negated_use_steady_contra_stimulus = cb_use_steady_contra_stimulus.Checked ? 0 : 1; // note the 'negative' inverts the value, hence 1 when unchecked, and 0 when checked.
            (*(SByte*)(Module1.ICyvoVia_TestPerry_get_negated_use_steady_contra_stimulus(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = (sbyte)negated_use_steady_contra_stimulus);
        }

        /// <summary>
        /// Both the checkbox and the numeric field call this, so either change writes both the
        /// on/off byte and the threshold. The designer keeps the value between 0 and 0.1 in steps
        /// of 0.01, so showing 0.03 stores the double 0.03.
        /// </summary>
        private unsafe void OnReflexHistoryThreshold(object sender, EventArgs e)
        {
            byte use_reflex_history_threshold = (byte)(cb_reflex_history_threshold.Checked ? 1 : 0);
            (*(Byte*)(Module1.ICyvoVia_TestPerry_get_use_reflex_history_threshold(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = use_reflex_history_threshold);
            double reflex_history_threshold = Convert.ToDouble(num_reflex_history_threshold.Value);
            (*Module1.ICyvoVia_TestPerry_get_reflex_history_threshold(Module1.ICyvoVia_TestPerry_get_p_sub_device(ikwp))) = reflex_history_threshold;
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
