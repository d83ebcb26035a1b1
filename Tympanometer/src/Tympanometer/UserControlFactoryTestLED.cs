/*
 * Turns the LED spin boxes into colour values. Editing any of the first red, green or blue boxes,
 * or clicking Set Colour, calls SetLED_Colour1. The two fill helpers write the first or second
 * colour set into a caller-supplied LED_Colour through CFactoryTestLED.SetLED_Colour.
 */
using System;
using System.Windows.Forms;

namespace Tympanometer
{
    public unsafe partial class UserControlFactoryTestLED : UserControl
    {
        public UserControlFactoryTestLED()
        {
            InitializeComponent();
        }

        /// <summary>The screen's own device handle from the device library; given back in Dispose.</summary>
        private ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        /// <summary>The ear cup whose LED the screen drives (the side radio buttons).</summary>
        IKwEarCup* SelectedCup
        {
            get { return Module1.EarCup(m_ikw_p, radioButtonSideRight.Checked ? KwSide.Right : KwSide.Left); }
        }

        #region Methods

        #region Private Methods

        /// <summary>
        /// Shared by the ValueChanged events of all three first-set boxes, so each step of red,
        /// green or blue reapplies the colour at once.
        /// </summary>
        private void OnLED_RGB_Changed(object sender, EventArgs e)
        {
            SetLED_Colour1();
        }

        private void OnButtonSetColourClicked(object sender, EventArgs e)
        {
            SetLED_Colour1();
        }

        /// <summary>
        /// Fill the colour from the first set of red, green and blue controls
        /// </summary>
        LED_Colour* GetLED_Colour1(LED_Colour* LED_Colour)
        {
            byte Red;
            byte Green;
            byte Blue;

            // The designer limits each box to 0–255 with no decimals, so the byte cast keeps the
            // value whole; 32 stays 32.
            Red = (byte)Convert.ToUInt16(this.numericUpDownLED_Red.Value);
            Green = (byte)Convert.ToUInt16(this.numericUpDownLED_Green.Value);
            Blue = (byte)Convert.ToUInt16(this.numericUpDownLED_Blue.Value);

            CFactoryTestLED.SetLED_Colour(LED_Colour, Red, Green, Blue);

            // Hands back the pointer it was given, so the call can sit inside an expression
            // expecting an LED_Colour*.
            return LED_Colour;
        }

        /// <summary>
        /// Fill the colour from the second set of red, green and blue controls
        /// </summary>
        LED_Colour* GetLED_Colour2(LED_Colour* LED_Colour)
        {
            byte Red;
            byte Green;
            byte Blue;

            Red = (byte)Convert.ToUInt16(this.numericUpDownLED_Red2.Value);
            Green = (byte)Convert.ToUInt16(this.numericUpDownLED_Green2.Value);
            Blue = (byte)Convert.ToUInt16(this.numericUpDownLED_Blue2.Value);

            CFactoryTestLED.SetLED_Colour(LED_Colour, Red, Green, Blue);

            return LED_Colour;
        }

        private void button_SetWhite_Click(object sender, EventArgs e)
        {

        }

        /// <summary>Shows the first colour set on the selected side's LED.</summary>
        private void SetLED_Colour1()
        {
            LED_Colour colour;
            SelectedCup->SetLed(*GetLED_Colour1(&colour));
        }

        private void OnButtonnFlashClicked(object sender, EventArgs e)
        {
            LED_Colour colour1, colour2;
            SelectedCup->FlashLed(*GetLED_Colour1(&colour1), *GetLED_Colour2(&colour2),
                (int)numericUpDownTimeOn.Value, (int)numericUpDownTimeOff.Value,
                (int)numericUpDownNumCycles.Value, checkBoxFinalState.Checked);
        }

        private void OnButtonFadeClicked(object sender, EventArgs e)
        {
            LED_Colour colour;
            SelectedCup->FadeLed(*GetLED_Colour1(&colour), (int)numericUpDownFadeMin.Value,
                (int)numericUpDownFadeMax.Value, (int)numericUpDownFadePeriod.Value);
        }

        /// <summary>The new side takes the colour set in the boxes.</summary>
        private void OnCheckBoxSideChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                SetLED_Colour1();
            }
        }

        private void OnButtonSetWhiteClicked(object sender, EventArgs e)
        {
            Module1.SetLedColour(SelectedCup, Module1.LedWhite);
        }

        private void OnButtonSetBothWhiteClicked(object sender, EventArgs e)
        {
            Module1.SetLedColour(Module1.EarCup(m_ikw_p, KwSide.Left), Module1.LedWhite);
            Module1.SetLedColour(Module1.EarCup(m_ikw_p, KwSide.Right), Module1.LedWhite);
        }

        private void OnButtonLeftTalkForward(object sender, EventArgs e)
        {
            Module1.EarCup(m_ikw_p, KwSide.Left)->TalkForward = m_button_left_talk_forward.Checked ? 1 : 0;
        }

        private void OnButtonRightTalkForward(object sender, EventArgs e)
        {
            Module1.EarCup(m_ikw_p, KwSide.Right)->TalkForward = m_button_right_talk_forward.Checked ? 1 : 0;
        }

        private void OnLeftPGA(object sender, EventArgs e)
        {
            Module1.EarCup(m_ikw_p, KwSide.Left)->Pga = (int)numericLeftPGA.Value;
        }

        private void OnRightPGA(object sender, EventArgs e)
        {
            Module1.EarCup(m_ikw_p, KwSide.Right)->Pga = (int)numeric_Right_PGA.Value;
        }

        /// <summary>Routes the audio of both sides to the bone conductor or back to the air probes.</summary>
        private void OnSetBoneRouting(object sender, EventArgs e)
        {
            int bone = radioButtonBone.Checked ? 1 : 0;
            Module1.EarCup(m_ikw_p, KwSide.Left)->BoneRouting = bone;
            Module1.EarCup(m_ikw_p, KwSide.Right)->BoneRouting = bone;
        }
        #endregion
        #endregion
    }
}
