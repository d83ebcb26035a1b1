/*
 * Drives a pure-tone self-check through a native recording library called by Platform Invoke.
 * KW_CrossCheck owns one native handle, created in its constructor and released by Dispose or the
 * finalizer, and every wrapper checks that handle first. RunAllFrequencies walks the fixed low
 * frequency table, and also the high table when the native side reports support for it. For each
 * frequency it plays a tone on the Audiometer COM object while the native side records it. Each
 * recording returns a key=value; string that KW_CrossCheckResult parses, and failures judged
 * recoverable are repeated with longer tones while volatile status fields and a callback report
 * progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using AudioTympCtrl;

namespace CrossCheckCS {

    /// <summary>
    /// Raised for malformed native result strings, for native calls returning a negative code, and
    /// for use of a handle that was never created or is already released.
    /// </summary>
    public class KW_CrossCheckException : Exception {
        public KW_CrossCheckException(string message) : base(message) { }
    }

    /// <summary>
    /// The constructor assigns the nine parsed values by position and ignores the keys, so the
    /// native string must list Side, test frequency, measured frequency, calibrated level, measured
    /// level, SNR, amplitude deviation, result and reason in exactly that order.
    /// </summary>
    public class KW_CrossCheckResult {
        public char   Side;
        public double TestFrequency;
        public double MeasuredFrequency;
        public double CalibratedLevel;
        public double MeasuredLevel;
        public double MeasuredSNR;
        public double AmplitudeDeviation;
        public string Result;
        public string Reason;

        public KW_CrossCheckResult(string s) {
            var l = ParseResult(s);
            // Failure does not hold enough info to initialize all fields
            if (l.Count != 9)
                throw new KW_CrossCheckException("Malformed Result From Cross Check");
            // Convert
            Side = l[0][0];
            char separator = '.';
            if (l[1].Contains('.'))
                separator = '.'; else if (l[1].Contains(','))
                separator = ',';
            // Convert.ToChar(string) throws a FormatException if the culture's decimal separator
            // is not exactly one character.
            char expected = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            l[1] = l[1].Replace(separator, expected);
            TestFrequency = Convert.ToDouble(l[1]);
            l[2] = l[2].Replace(separator, expected);
            MeasuredFrequency = Convert.ToDouble(l[2]);
            l[3] = l[3].Replace(separator, expected);
            CalibratedLevel = Convert.ToDouble(l[3]);
            l[4] = l[4].Replace(separator, expected);
            MeasuredLevel = Convert.ToDouble(l[4]);
            l[5] = l[5].Replace(separator, expected);
            MeasuredSNR = Convert.ToDouble(l[5]);
            l[6] = l[6].Replace(separator, expected);
            AmplitudeDeviation = Convert.ToDouble(l[6]);
            // Result and Reason stay raw text, because other code compares Result with "Pass" and
            // searches Reason for substrings.
            Result = l[7];
            Reason = l[8];
        }

        /// <summary>
        /// Builds display text with unit suffixes and current-culture numbers; a value such as
        /// "1000Hz" would not parse back through the constructor.
        /// </summary>
        public string GetResultString() {
            var s = "";
            s += "Side=" + Side   + ";";
            s += "TestFrequency="      + TestFrequency       + "Hz;";
            s += "MeasuredFrequency="  + MeasuredFrequency   + "Hz;";
            s += "CalibratedLevel="    + CalibratedLevel     + "dBFS;";
            s += "MeasuredLevel="      + MeasuredLevel       + "dBFS;";
            s += "MeasuredSNR="        + MeasuredSNR         + "dB;";
            s += "AmplitudeDeviation=" + AmplitudeDeviation  + "dB;";
            s += "Result="             + Result              + ";";
            s += "Reason="             + Reason              + ";";
            return s;
        }
        /// <summary>
        /// Collects the text between each '=' and the next ';', in order, without keys. For
        /// example, "Side=L;Result=Pass;" yields ["L", "Pass"]. An '=' with no later ';', or an
        /// empty value, throws; trailing text with no '=' is ignored.
        /// </summary>
        private List<string> ParseResult(string s) {
            var start = 0;
            int eq, sem;
            List<string> l = new List<string>();
            do {
                eq = s.IndexOf("=" , start);
                if (eq >= 0) {
                    sem = s.IndexOf(";", eq);
                    if (sem < 0 || eq + 1 == sem)
                        throw new KW_CrossCheckException("Malformed Result String From Cross Check");
                    l.Add(s.Substring(eq + 1, sem-eq-1));
                    // Searching resumes from the ';', so an '=' inside a value stays part of that
                    // value instead of starting a new one.
                    start = sem;
                }
            } while (eq >= 0 && start < s.Count());
            return l;
        }
    }

    /// <summary>
    /// Holds one native instance through _impl_p and must be disposed; after that every wrapper
    /// throws through ThrowIfUninitialized.
    /// </summary>
    public class KW_CrossCheck : IDisposable {
        /// <summary>
        /// Each native call returns a negative int on failure, and GetLastErrorMessage then
        /// supplies the text. Strings come back as ANSI pointers that are copied with
        /// PtrToStringAnsi and then handed to DestroyChar.
        /// </summary>
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr CreateCrossCheck(out IntPtr c_pptr);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    DestroyCrossCheck(IntPtr handle_ptr);
        /// <summary>
        /// Only records; the caller must already have started the tone on the audiometer.
        /// </summary>
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    RunCrossCheckRecordOnly(IntPtr handle_ptr, Char side, double frequency_Hz, int duration_ms, out IntPtr c_pptr);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    PreSelectRecordingSide(IntPtr handle_ptr, char side);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    IsHF_CyvoVia(IntPtr handle, out bool is_hf_cyvovia); // 230k version does not support frequencies above 8kHz
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    GetXcheckType(IntPtr handle, out char xcheck_type);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    SetXcheckType(IntPtr handle, char xcheck_type);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    GetSerialNumber(IntPtr handle, out IntPtr c_pptr);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    GetCalibrationDate(IntPtr handle, out int year_p, out int month_p, out int day_p, out int hour_p, out int minute_p, out int second_p);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    GetLastErrorMessage(IntPtr handle_ptr, out IntPtr c_pptr);
        [DllImport("CrossCheckCpp.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int    DestroyChar(out IntPtr c_pptr);

        /// <summary>
        /// Zero means not created or already released.
        /// </summary>
        private IntPtr _impl_p = IntPtr.Zero;

        /// <summary>
        /// Written during a run so another thread can poll them; each write is visible at once, but
        /// the fields are not updated together as one unit.
        /// </summary>
        public volatile int    m_progress               = 0;
        public volatile int    m_current_frequency_hz   = 0;
        public volatile string m_current_side           = "";
        public volatile string m_current_result         = "";
        public volatile string m_current_reason         = "";

        /// <summary>
        /// First attempts use the short tone and margin; retries switch to the slow pair.
        /// </summary>
        private readonly int _pure_tone_ms              = 400;
        private readonly int _pure_tone_slow_ms         = 1000;
        private readonly int _wait_margin_ms            = 100;
        private readonly int _wait_margin_slow_ms       = 200;

        /// <summary>
        /// Retry n adds n*50 ms to both tone and wait, so five retries use tones of 1000, 1050,
        /// 1100, 1150 and 1200 ms.
        /// </summary>
        private readonly int m_num_failed_measurement_retries       = 5;
        private readonly int m_failed_measurement_extra_time_ms     = 50;

        /// <summary>
        /// The level tables are indexed in parallel with these frequency tables, so each pair must
        /// keep the same length and order; 125 Hz uses the first entry of the chosen low table.
        /// </summary>
        private static readonly int[] _low_frequencies      = { 125, 250, 500, 750, 1000, 1500, 2000, 3000, 4000, 6000, 8000 };
        private static readonly int[] _high_frequencies     = { 9000, 10000, 11200, 12500, 14000, 16000 };

        private static readonly int[] m_low_frequency_hl    = { 45, 55, 50, 55, 55, 50, 50, 45, 45, 45, 50 };
        private static readonly int[] m_high_frequency_hl   = { 55, 60, 55, 55, 40, 30 };

        /// <summary>
        /// Alternate level tables, chosen when the device type is 'm'.
        /// </summary>
        private static readonly int[] m_low_frequency_hl_spw2430    = { 49, 56, 54, 58, 59, 53, 49, 45, 47, 41, 43 };
        private static readonly int[] m_high_frequency_hl_spw2430   = { 46, 51, 42, 43, 34, 20 };

        public static readonly char SIDE_LEFT = 'L';
        public static readonly char SIDE_RIGHT = 'R';

        /// <summary>
        /// On failure the native side returns a zero handle and an error string through c_pptr; the
        /// string is copied before it is released.
        /// </summary>
        public KW_CrossCheck() {
            IntPtr c_pptr = IntPtr.Zero;
            _impl_p = CreateCrossCheck(out c_pptr);
            if (_impl_p == IntPtr.Zero) {
                var s = Marshal.PtrToStringAnsi(c_pptr);
                DestroyChar(out c_pptr);
                throw new KW_CrossCheckException("Could not allocate KW_CrossCheck object because " + s);
            }
        }

        /// <summary>
        /// Sets up and starts the tone, waits briefly, then records for the tone's length and waits
        /// it out, so the recording overlaps the tone. The returned string is freed before the
        /// status is checked, so a failing call still releases it.
        /// </summary>
        private KW_CrossCheckResult RunCrossCheck(Audiometer audiometer, char side, double frequency, int hearing_level, int pure_tone_ms, int wait_margin) {
            ThrowIfUninitialized();
            // start pure tone and record directly after
            IntPtr c_pptr = IntPtr.Zero;
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            audiometer.PureToneWarbleActive = false;
            audiometer.PureToneSignalDuration = pure_tone_ms;
            // Convert.ToInt16 rounds and throws OverflowException above 32767; every table
            // frequency fits.
            audiometer.Frequency = System.Convert.ToInt16(frequency);
            audiometer.PureToneLevel = hearing_level;
            if (side == SIDE_LEFT)
                audiometer.PureToneLeftActive = true; else if (side == SIDE_RIGHT)
                audiometer.PureToneRightActive = true;
            Thread.Sleep(60);   // starting tone does not start immediately - make sure it started
            // Restarted here so the wait below is timed from the start of recording, not from tone
            // setup.
            sw.Restart();
            var result = RunCrossCheckRecordOnly(_impl_p, side, frequency, pure_tone_ms, out c_pptr);
            // Waits at least tone plus margin, e.g. 400 + 100 = 500 ms on a first attempt, and
            // longer while the audiometer still reports the tone on this side active.
            while ((side == SIDE_LEFT ? audiometer.PureToneLeftActive : audiometer.PureToneRightActive) || sw.ElapsedMilliseconds < pure_tone_ms + wait_margin)
                Thread.Sleep(50);
            var s = Marshal.PtrToStringAnsi(c_pptr);
            DestroyChar(out c_pptr);
            if (result < 0)
                throw new KW_CrossCheckException(GetLastErrorMessage());
            // Parsing can throw; the status fields change only after a successful parse.
            var r = new KW_CrossCheckResult(s);
            m_current_result = r.Result;
            m_current_reason = r.Reason;
            return r;
        }

        /// <summary>
        /// Turns audiometer capture off for the run and restores it at the end; any exception from
        /// a native call or a parse ends the run with capture restored and no list returned.
        /// </summary>
        public List<KW_CrossCheckResult> RunAllFrequencies(Audiometer audiometer, char side, Action<string> UpdateProgress) {
            // disable audiometer capture
            var auc_al = audiometer.AudioCaptureLeftActive;
            var auc_ar = audiometer.AudioCaptureRightActive;
            try {
            audiometer.AudioCaptureLeftActive = false;
            audiometer.AudioCaptureRightActive = false;

            m_progress = 0;
            m_current_frequency_hz = 0;
            m_current_side = side == SIDE_LEFT ? "Left" : "Right";
            m_current_reason = "";
            m_current_result = "";
            var length = _low_frequencies.Count() + (IsHF_CyvoVia() ? _high_frequencies.Count() : 0);
            // With only the 11 low frequencies each step is 100/11 ≈ 9.09 %; with the 6 high ones
            // as well it is 100/17 ≈ 5.88 %. Accumulating as a double and rounding each time makes
            // the last value 100.
            var step   = 100.0 / length;
            var dprog  = 0.0;

            var l = new List<KW_CrossCheckResult>();
            // The native side is told the side before any recording starts.
            PreSelectRecordingSide(side);
            // first run low frequencies
            for (var i = 0; i != _low_frequencies.Count(); ++i) {
                m_current_frequency_hz = _low_frequencies[i];
                // The first attempt is appended, so l[i] is this frequency's entry; retries
                // replace it in place, leaving one result per frequency.
                l.Add(RunCrossCheck(audiometer, side, _low_frequencies[i], LowFreqHL()[i], _pure_tone_ms, _wait_margin_ms));
                // A recoverable failure gets up to five slow retries, or one if a deviation reason
                // is also present. Retries stop once a result no longer looks recoverable, and the
                // last attempt is kept whether or not it passed.
                if (DidMeasurementFailForRecoverableReason(l[i])) {
                    var num_retries = GetNumMeasurementRetries(l[i]);
                    for (var retry = 0; retry != num_retries && DidMeasurementFailForRecoverableReason(l[i]); retry++) {
                        var extra_time = retry*m_failed_measurement_extra_time_ms;
                        l[i] = RunCrossCheck(audiometer, side, _low_frequencies[i], LowFreqHL()[i], _pure_tone_slow_ms + extra_time, _wait_margin_slow_ms + extra_time);
                    }
                }
                dprog += step;
                // Convert.ToInt32 rounds halves to the nearest even integer.
                m_progress = Convert.ToInt32(dprog);
                // Shows "Pass" or the latest reason, taken from the fields RunCrossCheck has just
                // set.
                if (UpdateProgress != null)
                    UpdateProgress("Running Cross Check...\nProgress: " + m_progress.ToString() + " %\nSide: " + m_current_side + " Frequency: " + m_current_frequency_hz.ToString() + "Hz \n" + (m_current_result.Equals("Pass") ? "Pass" : m_current_reason));
            }

            // second run high frequencies
            if (IsHF_CyvoVia()) {
                for (var i = 0; i != _high_frequencies.Count(); ++i) {
                    m_current_frequency_hz = _high_frequencies[i];
                    l.Add(RunCrossCheck(audiometer, side, _high_frequencies[i], HighFreqHL()[i], _pure_tone_ms, _wait_margin_ms));
                    // High results follow the 11 low ones in the list, so i plus the low count
                    // addresses this frequency's entry.
                    if (DidMeasurementFailForRecoverableReason(l[i + _low_frequencies.Count()])) {
                        var num_retries = GetNumMeasurementRetries(l[i + _low_frequencies.Count()]);
                        for (var retry = 0; retry != num_retries && DidMeasurementFailForRecoverableReason(l[i + _low_frequencies.Count()]); retry++) {
                            var extra_time = retry*m_failed_measurement_extra_time_ms;
                            l[i + _low_frequencies.Count()] = RunCrossCheck(audiometer, side, _high_frequencies[i], HighFreqHL()[i], _pure_tone_slow_ms + extra_time, _wait_margin_slow_ms + extra_time);
                        }
                    }
                    dprog += step;
                    m_progress = Convert.ToInt32(dprog);
                    if (UpdateProgress != null)
                        UpdateProgress("Running Cross Check...\nProgress: " + m_progress.ToString() + " %\nSide: " + m_current_side + " Frequency: " + m_current_frequency_hz.ToString() + "Hz \n" + (m_current_result.Equals("Pass") ? "Pass" : m_current_reason));
                }
            }
            // Zero tells pollers that no frequency is in progress.
            m_current_frequency_hz = 0;

            return l;
            } finally {
            // restore audiometer capture
            audiometer.AudioCaptureLeftActive = auc_al;
            audiometer.AudioCaptureRightActive = auc_ar;
            }
        }

        /// <summary>
        /// Uses the same count as RunAllFrequencies, so callers can size progress displays to
        /// match.
        /// </summary>
        public int GetNumFrequencies() {
            return _low_frequencies.Count() + (IsHF_CyvoVia() ? _high_frequencies.Count() : 0);
        }

        /// <summary>
        /// Asks the native side on every call; the answer is not cached.
        /// </summary>
        public bool IsHF_CyvoVia() {
            ThrowIfUninitialized();
            bool isHighFrequency = false;
            var result = IsHF_CyvoVia(_impl_p, out isHighFrequency);
            ThrowIfFailed(result);
            return isHighFrequency;
        }

        /// <summary>
        /// Only types 'x' and 'm' count as available; any other value returns false.
        /// </summary>
        public bool IsCrossCheckAvailable() {
            var t = GetXcheckType();
            return t == 'x' || t == 'm';
        }

        public char GetXcheckType() {
            ThrowIfUninitialized();
            char xcheckType = '\0';
            var result = GetXcheckType(_impl_p, out xcheckType);
            ThrowIfFailed(result);
            return xcheckType;
        }

        /// <summary>
        /// Returns true or throws; it never returns false.
        /// </summary>
        public bool SetXcheckType(char xcheck_type) {
            ThrowIfUninitialized();
            var result = SetXcheckType(_impl_p, xcheck_type);
            ThrowIfFailed(result);
            return true;
        }

        /// <summary>
        /// The string is copied and released before the status check, so a failure still frees it.
        /// </summary>
        public string GetSerialNumber() {
            ThrowIfUninitialized();
            IntPtr c_pptr = IntPtr.Zero;
            var result = GetSerialNumber(_impl_p, out c_pptr);
            var s = Marshal.PtrToStringAnsi(c_pptr);
            DestroyChar(out c_pptr);
            ThrowIfFailed(result);
            return s;
        }

        /// <summary>
        /// Native values go straight into DateTime, which throws ArgumentOutOfRangeException for
        /// values such as a zero month.
        /// </summary>
        public DateTime GetCalibrationDate() {
            ThrowIfUninitialized();
            int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
            var result = GetCalibrationDate(_impl_p, out year, out month, out day, out hour, out minute, out second);
            ThrowIfFailed(result);
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// Passes only when every Result equals "Pass" exactly; an empty list passes.
        /// </summary>
        public bool CheckIfPassed(List<KW_CrossCheckResult> results) {
            foreach (var r in results)
                if (r.Result != "Pass")
                    return false;
            return true;
        }

        private void PreSelectRecordingSide(char side) {
            ThrowIfUninitialized();
            var result = PreSelectRecordingSide(_impl_p, side);
            ThrowIfFailed(result);
        }

        /// <summary>
        /// True when the reason mentions an unstable recording or low SNR, unless it also mentions
        /// both deviation reasons.
        /// </summary>
        private bool DidMeasurementFailForRecoverableReason(KW_CrossCheckResult result) {
            // Reason for failure such that we suspect it into potentially being fixable by retrying with different parameters
            if (result.Reason.Contains("Recording Not Stable") || result.Reason.Contains("SNR Too Low"))
                if (!result.Reason.Contains("Amplitude Deviation Too High") || !result.Reason.Contains("Frequency Deviation Too High"))
                    return true;
            return false;
        }

        /// <summary>
        /// Five retries for instability or low SNR with neither deviation reason, and one
        /// otherwise; the caller only reads this after a result was judged recoverable.
        /// </summary>
        private int GetNumMeasurementRetries(KW_CrossCheckResult result) {
            // Number of retries depends on whether the class of failure is hopeless to get fixed by simply retrying this failed frequency
            // AmpDev and FreqDev are mutually exclusive of what we retry now so if they occur we'll ignore the failure.
            if (result.Reason.Contains("Recording Not Stable") || result.Reason.Contains("SNR Too Low"))
                if (!result.Reason.Contains("Amplitude Deviation Too High") && !result.Reason.Contains("Frequency Deviation Too High"))
                    return m_num_failed_measurement_retries;
            return 1;
        }

        /// <summary>
        /// Builds exception text for ThrowIfFailed and RunCrossCheck; its own status code is not
        /// checked.
        /// </summary>
        private string GetLastErrorMessage() {
            ThrowIfUninitialized();
            var c_pptr = IntPtr.Zero;
            GetLastErrorMessage(_impl_p, out c_pptr);
            var s = Marshal.PtrToStringAnsi(c_pptr);
            DestroyChar(out c_pptr);
            return s;
        }
        /// <summary>
        /// Runs first in every native wrapper, so a zero handle raises an exception instead of
        /// reaching native code.
        /// </summary>
        private void ThrowIfUninitialized() {
            if (_impl_p == IntPtr.Zero)
                throw new KW_CrossCheckException("Implementation was not initialized");
        }

        /// <summary>
        /// Any negative code is a failure; zero and positive codes pass.
        /// </summary>
        private void ThrowIfFailed(int r) {
            if (r < 0)
                throw new KW_CrossCheckException(GetLastErrorMessage());
        }
        public void Dispose() {
            Dispose(true); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the native instance at most once, whether called from Dispose or the finalizer;
        /// the status from DestroyCrossCheck is ignored.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (_impl_p != IntPtr.Zero) {
                DestroyCrossCheck(_impl_p);
                _impl_p = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~KW_CrossCheck() {
            Dispose(false);
        }

        /// <summary>
        /// Picks the level table by device type: 'm' selects the alternate table, and any other
        /// type selects the default.
        /// </summary>
        private int[] LowFreqHL() {
            if (GetXcheckType() == 'x')
                return m_low_frequency_hl;
            else if (GetXcheckType() == 'm')
                return m_low_frequency_hl_spw2430;
            return m_low_frequency_hl;
        }

        /// <summary>
        /// Makes the same choice for the high-frequency levels.
        /// </summary>
        private int[] HighFreqHL() {
            if (GetXcheckType() == 'x')
                return m_high_frequency_hl;
            else if (GetXcheckType() == 'm')
                return m_high_frequency_hl_spw2430;
            return m_high_frequency_hl;
        }

        /// <summary>
        /// Any value other than 'L' reads as Right.
        /// </summary>
        private string SideToSideStr(char side) {
            return side == SIDE_LEFT ? "Left" : "Right";
        }
    }
}
