/*
 * Keeps one shared COM Audiometer instance, with thin wrappers for start-up, readiness, speech
 * list selection and playback. Init must succeed before the other methods, which all read the
 * static Audiometer field. Most wrappers swallow exceptions, so a missing component gives false,
 * an empty list or no action, while Play, TrainingNext and PlayTestSound let exceptions reach the
 * caller. Speech lists arrive as comma-separated strings and are split into entries here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using AudioTympCtrl;

namespace BRINENOR {
    public static class ATC {
        /// <summary>
        /// Null until Init succeeds, then shared by every caller.
        /// </summary>
        public static volatile Audiometer Audiometer;
        /// <summary>
        /// Makes a later Init call poll every 100 ms until the running one clears it.
        /// </summary>
        private static volatile bool      InitBusy = false;
        private static readonly object    InitLock = new object();

        /// <summary>
        /// Returns true when an instance already exists or one is created, and false if creation
        /// throws. Named component processes are killed before the COM class is activated by its
        /// CLSID.
        /// </summary>
        public static bool Init() {
            var ret = false;
            while (true) {
                lock (InitLock) {
                    if (!InitBusy) {
                        InitBusy = true;
                        break;
                    }
                }
                Thread.Sleep(100);
            }
            try {
                if (Audiometer == null) {
                 	CleanupProcesses();
                    Guid clsid = new Guid("BE0242CE-8497-4969-AD33-91824E6842DA");
                    Type type = Type.GetTypeFromCLSID(clsid);
                    Audiometer = (Audiometer)Activator.CreateInstance(type);
                    Thread.Sleep(300);
                }
                ret = true;
            } catch(Exception) {
            }
            // Cleared on both paths, because the catch swallows every exception.
            InitBusy = false;
            return ret;
        }

        /// <summary>
        /// Kills processes in two passes, pausing after each: first the listed controller names,
        /// then the plugin name, which is matched against a fresh process list.
        /// </summary>
        public static void CleanupProcesses() {
            System.Diagnostics.Process[] processlist = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process theprocess in processlist)
            {
                if (
                    (theprocess.ProcessName == "CyvoVia controller")
                    || (theprocess.ProcessName == "AUDIOT~2")
                    || (theprocess.ProcessName == "AudioTympCtrl.exe")
                    || (theprocess.ProcessName == "AudioTympCtrl")
                    )
                {                               
                    theprocess.Kill();
                }
            }
            Thread.Sleep(200);
            processlist = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process theprocess in processlist)
            {
                if (theprocess.ProcessName == "TonedThresholdAudiometryPlugin")
                {                               
                    theprocess.Kill();
                }
            }
            Thread.Sleep(300);
        }

        /// <summary>
        /// Any exception, including a null Audiometer before Init, gives false.
        /// </summary>
        public static bool IsReady() {
            var ret = false;
            try {
                ret = Audiometer.isReady;
            } catch(Exception) {
            }
            return ret;
        }

        /// <summary>
        /// Splits the list on commas, strips double quotes, and drops entries starting with '$' or
        /// '#' as well as one exact name. Empty entries are skipped.
        /// </summary>
        public static List<string> SpeechLanguageList() {
            List<string> entries = new List<string>();
            try {
                foreach(string item in Audiometer.SpeechLanguageList.Split(',')) {
                    string entry = item.Replace("\"", "");
                    if(entry.Length > 0 && entry[0] != '$' && entry[0] != '#' && entry != "Zulu word list read by a man [BRINENOR zul ZA M2]")
                        entries.Add(entry);
                }
            } catch (Exception ex) {
                // The error comes back as an entry prefixed "*error* " instead of being thrown, so
                // callers must filter it out.
                entries.Add("*error* "+ex.Message);
            }
            return entries;
        }

        /// <summary>
        /// Failures, including a null Audiometer, are ignored.
        /// </summary>
        public static void SpeechLanguage(string SpeechLanguage) {
            try {
                Audiometer.SpeechLanguage = SpeechLanguage;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Splits and strips quotes like the language list, but without the prefix filter.
        /// </summary>
        public static List<string> SpeechCategoryList() {
            List<string> entries = new List<string>();
            try {
                foreach(string item in Audiometer.SpeechCategoryList.Split(',')) {
                    entries.Add(item.Replace("\"", ""));
                }
            } catch (Exception ex) {
                entries.Add("*error* "+ex.Message);
            }
            return entries;
        }

        public static void SpeechCategory(string SpeechCategory) {
            try {
                Audiometer.SpeechCategory = SpeechCategory;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Entries keep their quotes, and a failure gives an empty or partial list with no error
        /// entry.
        /// </summary>
        public static List<string> SpeechItemList() {
            List<string> entries = new List<string>();
            try {
                foreach(string item in Audiometer.SpeechItemList.Split(',')) {
                    entries.Add(item);
                }
            } catch (Exception) {
            }
            return entries;
        }

        /// <summary>
        /// Selects the item, sets level 80, then routes the sound: "L" in any case plays left only,
        /// and anything else plays right only.
        /// </summary>
        public static void Play(string ItemName, string LR) {
            Audiometer.SpeechItem = ItemName;
            Audiometer.SpeechLevel = 80;
            if(LR.ToUpper() == "L") {
                Audiometer.SpeechRightActive = false;
                Audiometer.SpeechLeftActive  = true;
            } else {
                Audiometer.SpeechRightActive = true;
                Audiometer.SpeechLeftActive  = false;
            }
        }

        /// <summary>
        /// Turns capture on for both sides.
        /// </summary>
        public static void TrainingNext() {
            Audiometer.AudioCaptureLeftActive  = true;
            Audiometer.AudioCaptureRightActive = true;
        }

        /// <summary>
        /// Only sets the speech level, mapping index 0, 1 and 2 to 40, 60 and 80; other indexes
        /// change nothing, and nothing is played here.
        /// </summary>
        public static void PlayTestSound(int ItemIndex) {
            switch(ItemIndex) {
                case 0:
                    Audiometer.SpeechLevel = 40;
                break;
                case 1:
                    Audiometer.SpeechLevel = 60;
                break;
                case 2:
                    Audiometer.SpeechLevel = 80;
                break;
            }
        }
    }
}
