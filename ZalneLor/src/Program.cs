/*
 * Entry point of the measurement module. The Noah host starts the module's program, and Form1
 * connects to the host, shows the connected patient and runs until the user returns to Noah.
 */
using System;
using System.Windows.Forms;

namespace ZalneLor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
