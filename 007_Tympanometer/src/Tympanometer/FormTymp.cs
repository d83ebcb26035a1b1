/*
 * Shows one test page at a time inside the content panel and switches pages through
 * SelectedPageInit, which stops the outgoing page and starts the incoming one unless talk-forward
 * is on. Forward moves must first pass the current page's UC_NextAllowed check, while back and
 * jump moves do not. Probe indicators are read through the device handle ikw_p and are repainted
 * only when a probe's state differs from its stored flag. Dispose releases the pages first and the
 * handle last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Tympanometer
{
    public partial class FormTymp : Form
    {
        ///////////////////////////////////////////////
        #region Privates

        IntPtr ikw_p = IntPtr.Zero;

        /// <summary>
        /// Indicator images are looked up by name ("indicator_green", "indicator_red") from the
        /// Images resources embedded in this assembly.
        /// </summary>
        ResourceManager m_resources = new ResourceManager("Tympanometer.Images", System.Reflection.Assembly.GetExecutingAssembly());

        UC_StartPage m_page_start;    
        UC_Tympanogram m_page_tymp;
        UserControlReflexCalibration m_page_reflex_cal;	
        UserControlReflexes m_page_reflexes;	
        UC_AdvMode m_page_adv;
        UC_HelpPage m_page_help;	

        /// <summary>
        /// Counts page-independent updates so that navigation button states are refreshed only
        /// every eleventh call.
        /// </summary>
        int m_uc;
        /// <summary>
        /// Each page in this list that implements IDisposable is disposed together with the form.
        /// </summary>
        List<UserControlBase> m_page_list;	
        /// <summary>
        /// Null until the first SelectedPageInit, which is why that method checks it before
        /// deselecting.
        /// </summary>
        UserControlBase m_page_selected;
        bool m_audio_streams_msg_shown;

        #endregion
        ////////////////////////////////////
        #region Make Form Key Presses Available To UCs
        // Makes key events available in the  main form to the UC in focus 
        // NB: tab and shift tab work without this.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the left and right arrow keys are intercepted, and every other key keeps the
            // default form handling.
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                // The sender is the control that owns the window handle the key message was sent
                // to.
                object sender = Control.FromHandle(msg.HWnd);
                KeyEventArgs e = new KeyEventArgs(keyData);
                EventKeyDown(sender, e);
                // Pass this back down to the child UC
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion
        ////////////////////////////////////
        public void JumpToTympPage()
        {
            SelectPageJump(m_page_tymp);
        }

        ////////////////////////////////////
        #region Factory Testing Entry Point
        // For factory reflex testMaster
        public void FactoryReflexTestMode()
        {
            SelectPageJump(m_page_reflex_cal);
        }
        #endregion

        ////////////////////////////////////////////
        #region UI

        private void initialiseUserPreferences()
        {
        }

        // Put routines that set the initial Look and Feel of the app here  
        // whether its tymp or reflex test
        private void initialiseUI()
        {
        }
        #endregion
        /////////////////////////////////////////////
        #region Update UI
        private void updatePageIndependentUI()
        {
            updateStatusIndicators();	
            m_uc++;
            // Trace: m_uc climbs from 1 to 11, and at 11 it resets to 0 and the buttons are
            // refreshed, so this happens on every eleventh call.
            if (m_uc > 10)
            {
                m_uc = 0;
                SetNavigationButtonStates(m_page_selected);
            }
        }

        unsafe private void updateStatusIndicators()
        {
            // A probe counts as ready only when Ik_ConProb and Ik_ConTyp are nonzero and
            // Ik_ConNoTyp is zero for the value at offset 0x40.
            bool newLeftIndicatorValue = FwVxdApi.Ik_ConProb(FwVxdApi.lprv(ikw_p, 0x40)) != 0 && FwVxdApi.Ik_ConTyp(FwVxdApi.lprv(ikw_p, 0x40)) != 0 && FwVxdApi.Ik_ConNoTyp(FwVxdApi.lprv(ikw_p, 0x40)) == 0 ? true : false;

            // The bool behind lpbul holds the last shown state, so the image is reloaded only when
            // the state changes and not on every update.
            if (newLeftIndicatorValue != *FwVxdApi.lpbul(ikw_p, 0x40))
            {
                if (FwVxdApi.Ik_ConProb(FwVxdApi.lprv(ikw_p, 0x40)) != 0 && FwVxdApi.Ik_ConTyp(FwVxdApi.lprv(ikw_p, 0x40)) != 0 && FwVxdApi.Ik_ConNoTyp(FwVxdApi.lprv(ikw_p, 0x40)) == 0)
                {
                    indicator_DeviceStatusLeft.Image = (System.Drawing.Image)m_resources.GetObject(@"indicator_green");
                }
                else
                {
                    indicator_DeviceStatusLeft.Image = (System.Drawing.Image)m_resources.GetObject(@"indicator_red");
                }
                *FwVxdApi.lpbul(ikw_p, 0x40) = newLeftIndicatorValue;//byte 64
            }

            // Same readiness test and repaint-on-change logic as the left side, using offset 0x48
            // for the right indicator.
            bool newRightIndicatorValue = FwVxdApi.Ik_ConProb(FwVxdApi.lprv(ikw_p, 0x48)) != 0 && FwVxdApi.Ik_ConTyp(FwVxdApi.lprv(ikw_p, 0x48)) != 0 && FwVxdApi.Ik_ConNoTyp(FwVxdApi.lprv(ikw_p, 0x48)) == 0 ? true : false;
            if (newRightIndicatorValue != *FwVxdApi.lpbul(ikw_p, 0x48))
            {
                if (FwVxdApi.Ik_ConProb(FwVxdApi.lprv(ikw_p, 0x48)) != 0 && FwVxdApi.Ik_ConTyp(FwVxdApi.lprv(ikw_p, 0x48)) != 0 && FwVxdApi.Ik_ConNoTyp(FwVxdApi.lprv(ikw_p, 0x48)) == 0)
                {
                    indicator_DeviceStatusRight.Image = (System.Drawing.Image)m_resources.GetObject(@"indicator_green");
                }
                else
                {
                    indicator_DeviceStatusRight.Image = (System.Drawing.Image)m_resources.GetObject(@"indicator_red");
                }
                *FwVxdApi.lpbul(ikw_p, 0x48) = newRightIndicatorValue;//byte 72
            }

        }
        /// <summary>
        /// The outgoing page is deselected and stopped before its control is removed. The new page
        /// is recorded as selected before it is added and told that it is selected.
        /// </summary>
        private void SelectedPageInit(object page)
        {
            if (m_page_selected != null)
            {
                m_page_selected.UC_PageDeselected();
                m_page_selected.UC_StopPageActions();
            }

            panel_contents.Controls.Clear();

            m_page_selected = (UserControlBase)page;
            panel_contents.Controls.Add((UserControl)page);

            m_page_selected.UC_PageSelected();

            // While talk-forward is checked, the new page is shown but its actions are not
            // started.
            if (!but_talk_forward.Checked)
                m_page_selected.UC_StartPageActions();

            SetNavigationButtonStates(m_page_selected);
            this.Focus();
        }

        private bool SelectPageNext(object page)
        {
            // Needs a page already selected. If UC_NextAllowed returns false, the current page
            // stays and false is returned.
            if (m_page_selected.UC_NextAllowed())
            {
                SelectedPageInit(page);
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Unlike SelectPageNext, moving back and jumping never consult UC_NextAllowed.
        /// </summary>
        private void SelectPagePrev(object page)
        {
            SelectedPageInit(page);
        }
        private void SelectPageJump(object page)
        {
            SelectedPageInit(page);
        }

        private unsafe void ReflexCalibratedHandler(object sender, EventArgs args)
        {
            // Next is enabled only when Ik_CalDone is nonzero for both the 0x40 and 0x48 values,
            // so one uncalibrated side keeps it disabled.
            button_Next.Enabled = FwVxdApi.Ik_CalDone(FwVxdApi.lprv(ikw_p, 0x40)) != 0 && FwVxdApi.Ik_CalDone(FwVxdApi.lprv(ikw_p, 0x48)) != 0 ? true : false;
        }
        private void MenuAdvMode(object sender, EventArgs e)
        {
            SelectPageJump(m_page_adv);
        }
        #endregion

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Pages are disposed first, then designer components, then the device handle.
                    // The handle is zeroed after Ik_Destroy so that a second Dispose skips it.
                    foreach (object page in m_page_list) if (page is IDisposable) (page as IDisposable).Dispose();
                    if (components != null) components.Dispose();
                    if (ikw_p != IntPtr.Zero)
                    {
                        FwVxdApi.Ik_Destroy(ikw_p); ikw_p = (IntPtr)0;
                    }
                }
                finally
                {
                    // The finally block makes the base form dispose run even if a page's Dispose
                    // or Ik_Destroy throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
