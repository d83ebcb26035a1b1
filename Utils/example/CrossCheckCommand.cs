/*
 * The cross-check command of the example program (BRINENOR): runs KW_CrossCheck over all
 * frequencies of one side, the way the X-check wizard's test page does, against the AudioTympCtrl
 * controller and the native CrossCheckCpp library (both stand-ins here, see stubs/).
 *
 *   UtilsExample.exe crosscheck [L|R]      exit code 0 when the side passed, 1 when it failed
 */
using System;
using System.Collections.Generic;
using AudioTympCtrl;
using CrossCheckCS;

namespace UtilsExample
{
    public static partial class Program
    {
        static partial void AddCommands(Dictionary<string, Func<string[], int>> commands)
        {
            commands["crosscheck"] = CrossCheck;
        }

        // crosscheck [L|R]
        static int CrossCheck(string[] args)
        {
            char side = args.Length > 0 && args[0].ToUpper() == "R" ? KW_CrossCheck.SIDE_RIGHT : KW_CrossCheck.SIDE_LEFT;
            Audiometer audiometer = new AudiometerController();
            using (KW_CrossCheck kw = new KW_CrossCheck())
            {
                Console.WriteLine("serial " + kw.GetSerialNumber() + ", calibrated " + kw.GetCalibrationDate().ToString("yyyy-MM-dd HH:mm:ss") + ", X-check type " + kw.GetXcheckType() + ", " + kw.GetNumFrequencies() + " frequencies");
                List<KW_CrossCheckResult> results = kw.RunAllFrequencies(audiometer, side, progress => Console.WriteLine(progress.Replace("\n", " | ")));
                foreach (KW_CrossCheckResult r in results)
                    Console.WriteLine(r.GetResultString());
                bool passed = kw.CheckIfPassed(results);
                Console.WriteLine("side " + side + ": " + (passed ? "Pass" : "Fail"));
                return passed ? 0 : 1;
            }
        }
    }
}
