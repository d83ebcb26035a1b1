/*
 * Decides a hearing screening outcome from one XML row that holds each ear's air-conduction
 * thresholds, each ear's ambient noise levels and the button-press statistics. PerformAI is the
 * entry point. It builds frequency-to-decibel maps for each ear, then runs the threshold, noise,
 * false-press and consistency checks, and each check loads the XML again and reads its own
 * attribute. The static helpers form the shared path: GetRowDataFromDelphiXML finds the row,
 * GetXDocRowAttribute reads a value from it, and ConvertRawToDict turns a "frequency;decibels|..."
 * string into a map. Nothing is kept between calls, so every analysis starts from the XML string
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Globalization;

namespace Utils
{
    public class AIEngine
    {
        /// <summary>
        /// These strings are the only values PerformAI returns, so callers can compare its result
        /// against them.
        /// </summary>
        public const string AI_RESULT_NORMAL_HEARING = "Your hearing is normal";
        public const string AI_RESULT_HEARING_PROBLEM = "You might have a hearing problem";
        public const string AI_RESULT_TOO_MANY_FALSE_POSITIVES = "Test inconclusive: Too many false button presses";
        public const string AI_RESULT_INCONSISTENT_BUTTON_PRESSES = "Test inconclusive: Inconsistent button presses";
        public const string AI_RESULT_NOISE_LEVELS_TOO_HIGH = "Test inconclusive: Ambient noise levels too high";

        /// <summary>
        /// Perform AI and decide whether the hearing was normal or not.
        /// </summary>
        public string PerformAI(string clinicalDataXml)
        {
            XElement row = Utils.AIEngine.GetRowDataFromDelphiXML(clinicalDataXml);            

            Dictionary<int, decimal> airLeft, airRight;
            string rawLeft, rawRight;
            GetDelphiData(clinicalDataXml, out airLeft, out airRight, out rawLeft, out rawRight, "air_left", "air_right");

            bool isNormal = testPassed(airLeft, airRight);

            bool noiseTooLoud = NoiseLevelsTooHigh(clinicalDataXml, airRight, airLeft);
            bool tooManyFalsePositives = TooManyFalsePositives(clinicalDataXml);
            bool inconsistentButtonPresses = InconsistentButtonPresses(clinicalDataXml);

            // The order sets precedence: unreliable responses override everything, a normal result
            // wins even in loud noise, and noise is reported only when some threshold is above 25
            // dB. For example, a 30 dB threshold at 1000 Hz with 35 dB of noise there gives the
            // noise message rather than the hearing problem one.
            if (tooManyFalsePositives)
                return Utils.AIEngine.AI_RESULT_TOO_MANY_FALSE_POSITIVES;
            else if (inconsistentButtonPresses)
                return Utils.AIEngine.AI_RESULT_INCONSISTENT_BUTTON_PRESSES;
            else if (isNormal)
                return Utils.AIEngine.AI_RESULT_NORMAL_HEARING;
            else if (noiseTooLoud)
                return Utils.AIEngine.AI_RESULT_NOISE_LEVELS_TOO_HIGH;
            else
                return Utils.AIEngine.AI_RESULT_HEARING_PROBLEM;
        }

        private bool InconsistentButtonPresses(string clinicalDataXml)
        {
            XElement row = Utils.AIEngine.GetRowDataFromDelphiXML(clinicalDataXml);
            string presses = Utils.AIEngine.GetXDocRowAttribute(row, "presentation_stats_std_dev");

            int presses_int;

            // An absent attribute comes back as an empty string, and a decimal such as "250.5"
            // fails integer parsing; both count as consistent.
            if (presses == null || !int.TryParse(presses, out presses_int))
                return false;

            // The comparison is strict, so a standard deviation of exactly 300 still passes.
            return presses_int > 300;
        }

        private bool NoiseLevelsTooHigh(string clinicalDataXml, Dictionary<int, decimal> dictRightAir, Dictionary<int, decimal> dictLeftAir)
        {
            XElement row = Utils.AIEngine.GetRowDataFromDelphiXML(clinicalDataXml);

            string noiseLeftValString = Utils.AIEngine.GetXDocRowAttribute(row, "noise_air_left_ext_threshold");
            string noiseRightValString = GetXDocRowAttribute(row, "noise_air_right_ext_threshold");
            Dictionary<int, decimal> dictLeftNoiseAir = new Dictionary<int,decimal>();
            Dictionary<int, decimal> dictRightNoiseAir = new Dictionary<int,decimal>();
            dictLeftNoiseAir = Utils.AIEngine.ConvertRawToDict(noiseLeftValString);
            dictRightNoiseAir = Utils.AIEngine.ConvertRawToDict(noiseRightValString);

            // Only frequencies present in both the noise map and the same ear's threshold map are
            // compared, and the first one whose noise reaches the threshold returns true.
            foreach (KeyValuePair<int, decimal> kvpNoise in dictLeftNoiseAir)
            {
                if (dictLeftAir.ContainsKey(kvpNoise.Key))
                {
                    decimal threshold = dictLeftAir[kvpNoise.Key];
                    // Equal counts as too loud: noise of 30 against a threshold of 30 returns
                    // true.
                    if (kvpNoise.Value >= threshold)
                        return true;
                }                
            }

            foreach (KeyValuePair<int, decimal> kvpNoise in dictRightNoiseAir)
            {
                if (dictRightAir.ContainsKey(kvpNoise.Key))
                {
                    decimal threshold = dictRightAir[kvpNoise.Key];
                    if (kvpNoise.Value >= threshold)
                        return true;
                }                
            }

            return false;
        }

        private bool TooManyFalsePositives(string clinicalDataXml)
        {
            XElement row = Utils.AIEngine.GetRowDataFromDelphiXML(clinicalDataXml);
            string fpsString = Utils.AIEngine.GetXDocRowAttribute(row, "false_positive_response_perc");

            int fpsInt;
            // This truncates rather than rounds: "19.9" becomes 19 and passes, while "20.1"
            // becomes 20 and fails. A missing attribute arrives as "", which gives an empty
            // substring, fails parsing and counts as acceptable.
            int i = fpsString.IndexOf("."); // Need to convert "13.75" to "13"
            if(!int.TryParse(fpsString.Substring(0, i < 0 ? fpsString.Length : i), out fpsInt))
                return false;

            return fpsInt >= 20;
        }

        private bool IsNormalHearing(decimal highestDb)
        {
            return highestDb <= 25;
        }

        public static void GetDelphiData(string clinicalDataXml, out Dictionary<int, decimal> dictLeft,
            out Dictionary<int, decimal> dictRight, out string rawLeft, out string rawRight,
            string leftFieldName = "air_left", string rightFieldName = "air_right")
        {
            XElement row = GetRowDataFromDelphiXML(clinicalDataXml);
            // Missing attributes come back as empty strings, which ConvertRawToDict turns into
            // empty maps.
            rawLeft = Utils.AIEngine.GetXDocRowAttribute(row, leftFieldName);  // 500;-5|1000;5...
            rawRight = Utils.AIEngine.GetXDocRowAttribute(row, rightFieldName);

            dictLeft = new Dictionary<int, decimal>();
            dictRight = new Dictionary<int, decimal>();

            dictLeft = Utils.AIEngine.ConvertRawToDict(rawLeft);
            dictRight = Utils.AIEngine.ConvertRawToDict(rawRight);
        }

        // Assume normal until a data point indicates greater-than-normal threshold
        private bool testPassed(Dictionary<int, decimal> dictLeft, Dictionary<int, decimal> dictRight)
        {
            // Any single frequency above 25 dB in either ear fails the test, and 25 itself passes.
            // With both maps empty the loops do nothing and the result is true.
            foreach (KeyValuePair<int, decimal> kvp in dictLeft)
                if (kvp.Value > 25)
                    return false;

            foreach (KeyValuePair<int, decimal> kvp in dictRight)
                if (kvp.Value > 25)
                    return false;

            return true;
        }

        // Convert string into dictionary pairing Frequency (key) with Threshold (value)
        public static Dictionary<int, decimal> ConvertRawToDict(string rawStr)
        {
            Dictionary<int, decimal> dictRaw = new Dictionary<int, decimal>();

            // A null string gives an empty map. A pair with a malformed number or a repeated
            // frequency is skipped alone, and the pairs after it are still read. Numbers are
            // parsed with the invariant culture.
            try
            {
                var freqThresholdPairs = rawStr.Split('|');

                foreach (var pair in freqThresholdPairs)
                {
                    var valSplit = pair.Split(';');
                    // "500;-5|1000;5" yields {500: -5, 1000: 5}. Fragments without exactly one
                    // semicolon, such as an empty string or a trailing "|", are skipped.
                    try
                    {
                        if (valSplit.Length == 2)
                            dictRaw.Add(int.Parse(valSplit[0], CultureInfo.InvariantCulture), decimal.Parse(valSplit[1], CultureInfo.InvariantCulture));
                    }
                    catch (Exception ex) { }
                }
            }
            catch (Exception ex) { }

            return dictRaw;
        }

        public static string GetXDocRowAttribute(XElement row, string attr)
        {
            try
            {
                // This returns the first matching attribute's value. When the attribute is absent,
                // ElementAt throws and the caller receives "" instead of null.
                return row.Attributes(attr).ElementAt(0).Value;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static XElement GetRowDataFromDelphiXML(string clinicalDataXml)
        {
            using (var r = new StringReader(clinicalDataXml))
            {
                // Malformed XML throws here, outside the try, so every analysis method passes that
                // exception on to PerformAI's caller.
                XDocument xDoc = XDocument.Load(r);

                try
                {
                    // row should be a XmlElement :|
                    XElement row = xDoc.Descendants("ROWDATA").ElementAt(0).Elements().ElementAt(0);
                    return row;
                }
                catch (Exception ex)
                {
                    throw ex; // "ROWDATA/ROW does not exist, cannot analyze.";
                }
            }
        }
    }
}
