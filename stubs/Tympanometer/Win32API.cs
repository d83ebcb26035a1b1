/*
 * Stand-in for the Windows user32 functions SetParent and MoveWindow, which FormFactoryTest calls to
 * dock an outside program's window into its main panel and fit it there. There is no outside
 * program to dock on this platform, so both calls leave the windows as they are.
 */
using System;

namespace Tympanometer
{
    internal static class Win32API
    {
        /// <summary>Returns the previous parent; with nothing docked there is none.</summary>
        internal static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
        {
            return IntPtr.Zero;
        }

        internal static bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint)
        {
            return hWnd != IntPtr.Zero;
        }
    }
}
