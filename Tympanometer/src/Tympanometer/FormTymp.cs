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

        /// <summary>
        /// The pages Back and Next step through, in order; the advanced and help pages are reached
        /// by jumping and sit outside it.
        /// </summary>
        List<UserControlBase> m_page_order;

        #endregion

        /// <summary>
        /// Takes a device handle from the device library, builds every page on it and shows the
        /// start page.
        /// </summary>
        public unsafe FormTymp()
        {
            InitializeComponent();
            ikw_p = FwVxdApi.Ik_Create();
            ICyvoVia* ikw = (ICyvoVia*)ikw_p;

            m_page_start = new UC_StartPage(ikw);
            m_page_tymp = new UC_Tympanogram(ikw);
            m_page_reflex_cal = new UserControlReflexCalibration(ikw, ReflexCalibratedHandler);
            m_page_reflexes = new UserControlReflexes(ikw);
            m_page_adv = new UC_AdvMode(ikw);
            m_page_help = new UC_HelpPage();

            m_page_list = new List<UserControlBase> { m_page_start, m_page_tymp, m_page_reflex_cal, m_page_reflexes, m_page_adv, m_page_help };
            m_page_order = new List<UserControlBase> { m_page_start, m_page_tymp, m_page_reflex_cal, m_page_reflexes };
            foreach (UserControlBase page in m_page_list)
            {
                ((UserControl)page).Dock = DockStyle.Fill;
            }

            // Keys reach the form first so that it can hand them to the page shown.
            KeyPreview = true;
            initialiseUserPreferences();
            initialiseUI();
            SelectedPageInit(m_page_start);
        }

        ////////////////////////////////////
        #region Navigation

        /// <summary>
        /// Back and Home show away from the start page (the designer hides them); Next is live when
        /// a page follows in the order and the shown page allows moving on.
        /// </summary>
        private void SetNavigationButtonStates(UserControlBase page)
        {
            int index = m_page_order.IndexOf(page);
            if (index != 0)
            {
                Module1.ButtonShow(button_Back);
                Module1.ButtonShow(button_Home);
            }
            else
            {
                Module1.ButtonHide(button_Back);
                Module1.ButtonHide(button_Home);
            }
            button_Next.Enabled = index >= 0 && index < m_page_order.Count - 1 && page.UC_NextAllowed();
        }

        private void ButtonNext(object sender, EventArgs e)
        {
            int index = m_page_order.IndexOf(m_page_selected);
            if (index >= 0 && index < m_page_order.Count - 1)
            {
                SelectPageNext(m_page_order[index + 1]);
            }
        }

        /// <summary>
        /// Steps back in the order; from a page outside it (advanced, help) back leads home.
        /// </summary>
        private void ButtonBack(object sender, EventArgs e)
        {
            int index = m_page_order.IndexOf(m_page_selected);
            if (index > 0)
            {
                SelectPagePrev(m_page_order[index - 1]);
            }
            else if (index < 0)
            {
                SelectPagePrev(m_page_start);
            }
        }

        private void ButtonHome(object sender, EventArgs e)
        {
            SelectPageJump(m_page_start);
        }

        private void ButtonHelp(object sender, EventArgs e)
        {
            m_page_help.ShowHelpFor(m_page_selected);
            SelectPageJump(m_page_help);
        }

        private void ButtonClose(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves a picture of the page shown, named after the page and the time, in the working
        /// folder.
        /// </summary>
        private void ButtonSave(object sender, EventArgs e)
        {
            Control page = (Control)m_page_selected;
            using (Bitmap bitmap = new Bitmap(Math.Max(page.Width, 1), Math.Max(page.Height, 1)))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // The page is copied as it shows on the screen, charts included.
                graphics.CopyFromScreen(page.PointToScreen(Point.Empty), Point.Empty, bitmap.Size);
                string file = page.Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png";
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>
        /// Talk-forward passes the operator's voice to both ear cups; while it is on, the page's
        /// actions are stopped, and they start again when it goes off.
        /// </summary>
        private unsafe void OnTalkFwd(object sender, EventArgs e)
        {
            int on = but_talk_forward.Checked ? 1 : 0;
            ((IKwEarCup*)FwVxdApi.lprv(ikw_p, 0x40))->TalkForward = on;
            ((IKwEarCup*)FwVxdApi.lprv(ikw_p, 0x48))->TalkForward = on;
            if (m_page_selected == null)
            {
                return;
            }
            if (but_talk_forward.Checked)
            {
                m_page_selected.UC_StopPageActions();
            }
            else
            {
                m_page_selected.UC_StartPageActions();
            }
        }

        private void TimerUpdate(object sender, EventArgs e)
        {
            if (m_page_selected != null)
            {
                m_page_selected.UC_UpdateUI();
            }
            updatePageIndependentUI();
        }

        /// <summary>
        /// Left and right arrows move back and on; every other key goes to the page shown.
        /// </summary>
        private void EventKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left && e.Modifiers == Keys.None)
            {
                ButtonBack(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Modifiers == Keys.None)
            {
                if (button_Next.Enabled)
                {
                    ButtonNext(sender, e);
                }
            }
            else if (m_page_selected != null)
            {
                m_page_selected.UC_KeyEvent(e);
            }
        }

        /// <summary>
        /// Stops the page shown and the updates once the form is closed; the pages and the device
        /// handle go in Dispose.
        /// </summary>
        private new void Closed(object sender, FormClosedEventArgs e)
        {
            timer_update.Stop();
            if (m_page_selected != null)
            {
                m_page_selected.UC_PageDeselected();
                m_page_selected.UC_StopPageActions();
            }
        }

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
