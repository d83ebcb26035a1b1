/*
 * Returns exit code 0 if the executable exists under Program Files, otherwise 1.
 */
using System;

namespace CheckIfKUDUisInstalled
{
    class Program
    {
        static int Main(string[] args)
        {
            string fullPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\syraTecDotNet\\syraTec\\CyvoVia.exe";

            // File.Exists returns false rather than throwing on invalid or inaccessible paths, so
            // those cases also exit 1.
            if (System.IO.File.Exists(fullPath))
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
