/*
 * The side colours of the tympanometer screens: blue for the left ear, red for the right, each as a
 * border and a fill, with paler versions for disabled controls (the same shades the test screens
 * use for their side buttons).
 */
using System.Drawing;

namespace Tympanometer
{
    internal static class TympColours
    {
        internal static readonly Color BlueBorder = Color.FromArgb(100, 100, 255);
        internal static readonly Color BlueFill = Color.FromArgb(225, 225, 255);
        internal static readonly Color BlueBorderDisabled = Color.FromArgb(180, 180, 230);
        internal static readonly Color BlueFillDisabled = Color.FromArgb(240, 240, 250);
        internal static readonly Color RedBorder = Color.FromArgb(255, 100, 100);
        internal static readonly Color RedFill = Color.FromArgb(255, 225, 225);
        internal static readonly Color RedBorderDisabled = Color.FromArgb(230, 180, 180);
        internal static readonly Color RedFillDisabled = Color.FromArgb(250, 240, 240);
    }
}
