/*
 * Stand-in for the AudioTympCtrl COM server (AudioTympCtrl.exe, the CyvoVia audiometer controller)
 * and the audiometer it drives. The interface holds the members that the cross-check calls; the
 * class is a plain in-memory controller: a pure tone started on a side sounds for
 * PureToneSignalDuration and then stops by itself, and each tone is handed to the CrossCheckCpp
 * stand-in, which "records" it. Setting CROSSCHECK_DRIFT ("6" for every frequency, or "4000:6" for
 * one) makes the device play that many dB off its calibration, so the cross-check sees a deviation.
 * Not the maker's code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace AudioTympCtrl {

    public interface Audiometer {
        bool   isReady { get; }
        string SpeechLanguageList { get; }
        string SpeechCategoryList { get; }
        string SpeechItemList { get; }
        string SpeechLanguage { set; }
        string SpeechCategory { set; }
        string SpeechItem { set; }
        int    SpeechLevel { set; }
        bool   SpeechLeftActive { set; }
        bool   SpeechRightActive { set; }
        bool   AudioCaptureLeftActive { get; set; }
        bool   AudioCaptureRightActive { get; set; }
        bool   PureToneWarbleActive { set; }
        int    PureToneSignalDuration { set; }
        short  Frequency { set; }
        int    PureToneLevel { set; }
        bool   PureToneLeftActive { get; set; }
        bool   PureToneRightActive { get; set; }
    }

    /// <summary>
    /// The controller and its device in one object.
    /// </summary>
    public class AudiometerController : Audiometer {
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void StandIn_PlayTone(char side, double hz, double level_hl, double drift_db, int duration_ms);

        // speech material: language -> category -> items
        private static readonly Dictionary<string, Dictionary<string, string[]>> _speech = new Dictionary<string, Dictionary<string, string[]>> {
            { "English word list read by a woman [EN F1]", new Dictionary<string, string[]> {
                { "Bisyllables", new[] { "baseball", "cowboy", "hotdog" } },
                { "Monosyllables", new[] { "bite", "ship", "yard" } } } }
        };
        private string _language = _speech.Keys.First();
        private string _category = "Bisyllables";

        /// <summary>dB the device plays above its calibration, and the frequency it applies to (0 = all).</summary>
        public double LevelDrift_dB;
        public int    DriftFrequency;
        /// <summary>Number of coming tones that do not sound (a loose connection).</summary>
        public int    DroppedTones;

        private short _frequency = 1000;
        private int _level, _duration = 1000;
        private readonly Stopwatch[] _tone = { null, null };
        private readonly int[] _toneMs = { 0, 0 };

        public string SelectedSpeechItem, PlayingSpeech;
        public int SpeechLevelDb;
        public bool Warble;

        public AudiometerController() {
            var drift = Environment.GetEnvironmentVariable("CROSSCHECK_DRIFT");
            if (!string.IsNullOrEmpty(drift)) {
                var parts = drift.Split(':');
                if (parts.Length == 2)
                    DriftFrequency = int.Parse(parts[0], CultureInfo.InvariantCulture);
                LevelDrift_dB = double.Parse(parts[parts.Length - 1], CultureInfo.InvariantCulture);
            }
        }

        public bool isReady => true;
        public string SpeechLanguageList => Quote(_speech.Keys);
        public string SpeechCategoryList => Quote(_speech[_language].Keys);
        public string SpeechItemList => Quote(_speech[_language][_category]);
        public string SpeechLanguage { set { if (_speech.ContainsKey(value)) _language = value; } }
        public string SpeechCategory { set { if (_speech[_language].ContainsKey(value)) _category = value; } }
        public string SpeechItem { set { SelectedSpeechItem = value; } }
        public int SpeechLevel { set { SpeechLevelDb = value; } }
        public bool SpeechLeftActive { set { if (value) PlayingSpeech = "L:" + SelectedSpeechItem; } }
        public bool SpeechRightActive { set { if (value) PlayingSpeech = "R:" + SelectedSpeechItem; } }
        public bool AudioCaptureLeftActive { get; set; }
        public bool AudioCaptureRightActive { get; set; }
        public bool PureToneWarbleActive { set { Warble = value; } }
        public int PureToneSignalDuration { set { _duration = value; } }
        public short Frequency { set { _frequency = value; } }
        public int PureToneLevel { set { _level = value; } }
        public bool PureToneLeftActive { get { return Sounding(0); } set { Tone(0, 'L', value); } }
        public bool PureToneRightActive { get { return Sounding(1); } set { Tone(1, 'R', value); } }

        private static string Quote(IEnumerable<string> names) {
            return string.Join(",", names.Select(n => "\"" + n + "\""));
        }

        private bool Sounding(int i) {
            return _tone[i] != null && _tone[i].ElapsedMilliseconds < _toneMs[i];
        }

        private void Tone(int i, char side, bool on) {
            if (on && DroppedTones > 0) {
                DroppedTones--;
                return;
            }
            _tone[i] = on ? Stopwatch.StartNew() : null;
            _toneMs[i] = _duration;
            var drift = DriftFrequency == 0 || DriftFrequency == _frequency ? LevelDrift_dB : 0.0;
            StandIn_PlayTone(side, _frequency, _level, drift, on ? _duration : 0);
        }
    }
}
