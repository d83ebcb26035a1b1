/*
 * Starts the factory test bench: FormFactoryTest, whose menu loads one test screen at a time.
 */
using System;
using System.Windows.Forms;

namespace Tympanometer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormFactoryTest());
        }
    }
}
