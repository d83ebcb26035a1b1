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
        #endregion
        #endregion
    }
}
