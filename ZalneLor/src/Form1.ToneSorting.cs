/*
 * Sorts stored pure-tone results for each ear and conduction type two ways: into masked or
 * unmasked tones, and into no-response, not-measurable or normal tones. Each group is kept in form
 * fields, both as double lists and as "frequency;level|" strings. seperateMaskedValues splits a
 * response set by whether a masking entry with a nonzero level exists at the same frequency, and
 * seperateMarktypeValues splits it by a per-frequency mark code. seperateMaskedAndMarktypeValues
 * reads the lists both of them fill, so for each side the two splitting methods must run first.
 * The masking split expects the keys "LeftAir" and "RightAir" where the other two expect "Left"
 * and "Right"; all three share "LeftBone", "RightBone" and "BoneUnmasked".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using Axcom_belvadex_audiometerpuretonemanual;
using Axcom_belvadex_audiometerspeechbisylmanual;
using AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib;
using System.Linq;

namespace ZalneLor
{
    public partial class Form1 : Form
    {

        //Define the minimum value of the values
        private double getMinimumValue(List<double> values)
        {
            // LINQ Min throws InvalidOperationException for an empty list and
            // ArgumentNullException for null, so callers must pass at least one value.
            return values.Min();
        }
        //Seperate the mixed questions to masked and non-masked categories
        private void seperateMaskedValues(string type, string all_responces, string MaskingValues, XML clinicalDataXML)
        {
            // The arrays are read as parallel pairs: entry i of a Frequency array belongs with
            // entry i of the matching Level array. A Level array shorter than its Frequency array
            // throws IndexOutOfRangeException in the loop below.
            string[] frequencies_raw = clinicalDataXML.getTestResult(all_responces, "Frequency");
            string[] levels_raw = clinicalDataXML.getTestResult(all_responces, "Level");
            string[] frequencies_masked_raw = clinicalDataXML.getTestResult(MaskingValues, "Frequency");
            string[] levels_masked_raw = clinicalDataXML.getTestResult(MaskingValues, "Level");

            //Initializing the lists
            List<string> frequencies_NotMasked = new List<string>();
            // Working lists of raw strings; the level kept in both groups is always the response
            // level from levels_raw, never the masking level.
            List<string> levels_NotMasked = new List<string>();
            List<string> frequencies_masked = new List<string>();
            List<string> levels_masked = new List<string>();

            //Write all the questions posed                          
            for (int f = 0; f < frequencies_raw.Length; f++)
            {
                // A tone counts as masked when any masking entry has the identical frequency
                // string and a level other than -20, -10 or 0, in either integer or one-decimal
                // form. For example, masking "1000;35.0" makes a 1000 Hz response masked, while
                // "1000;0.0" leaves it unmasked.
                Boolean _masked = false;
                string _frequency = frequencies_raw[f];
                for (int i = 0; i < frequencies_masked_raw.Length; i++)
                {
                    // Frequencies compare as text, so "1000" and "1000.0" do not match. The inner
                    // loop does not stop at the first hit, so two qualifying masking entries at
                    // one frequency add the tone to the masked lists twice.
                    if (frequencies_masked_raw[i] == _frequency && levels_masked_raw[i] != "-20" && levels_masked_raw[i] != "-20.0" && levels_masked_raw[i] != "-10" && levels_masked_raw[i] != "-10.0" && levels_masked_raw[i] != "0" && levels_masked_raw[i] != "0.0")
                    {
                        frequencies_masked.Add(_frequency);
                        levels_masked.Add(levels_raw[f]);
                        _masked = true;
                    }
                }
                // Only tones with no qualifying masking entry reach the unmasked lists, so a tone
                // never appears in both groups.
                if (_masked == false)
                {
                    frequencies_NotMasked.Add(_frequency);
                    levels_NotMasked.Add(levels_raw[f]);
                }
            }

            // A type that matches no branch leaves every field unchanged; the split above is
            // computed and then discarded.
            if (type == "LeftAir")
            {
                // The text is reset here but the field lists are not, so a repeat call for the
                // same type duplicates the list entries while the text holds each tone once.
                _left_air_Masking = "";
                for (int i = 0; i < frequencies_masked.Count; i++)
                {
                    // Replace removes every ".0" in the level, so "25.0" gives "25" and "-5.0"
                    // gives "-5"; the frequency is kept exactly as read.
                    string _lefta_Masking_string = frequencies_masked[i] + ";" + levels_masked[i].Replace(".0", "") + "|";
                    _left_air_Masking += _lefta_Masking_string;
                    // Frequencies parse with the invariant culture, so "." is the decimal
                    // separator on any machine; seperateMaskedAndMarktypeValues later looks tones
                    // up in these lists by this double value.
                    _left_air_frequencies_masked.Add(Convert.ToDouble(frequencies_masked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _left_air_levels_masked.Add(Convert.ToDouble(levels_masked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
                // The unmasked half repeats the masked steps on the tones that had no qualifying
                // masking entry.
                _left_air_noMasking = "";
                for (int i = 0; i < frequencies_NotMasked.Count; i++)
                {
                    string _lefta_string = frequencies_NotMasked[i] + ";" + levels_NotMasked[i].Replace(".0", "") + "|";
                    _left_air_noMasking += _lefta_string;
                    _left_air_frequencies_NotMasked.Add(Convert.ToDouble(frequencies_NotMasked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _left_air_levels_NotMasked.Add(Convert.ToDouble(levels_NotMasked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "LeftBone")
            {
                // Same steps as the left air branch, writing to the left bone fields.
                _left_bone_Masking = "";
                for (int i = 0; i < frequencies_masked.Count; i++)
                {
                    string _leftb_Masking_string = frequencies_masked[i] + ";" + levels_masked[i].Replace(".0", "") + "|";
                    _left_bone_Masking += _leftb_Masking_string;
                    _left_bone_frequencies_masked.Add(Convert.ToDouble(frequencies_masked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _left_bone_levels_masked.Add(Convert.ToDouble(levels_masked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
                _left_bone_noMasking = "";
                for (int i = 0; i < frequencies_NotMasked.Count; i++)
                {
                    string _leftb_string = frequencies_NotMasked[i] + ";" + levels_NotMasked[i].Replace(".0", "") + "|";
                    _left_bone_noMasking += _leftb_string;
                    _left_bone_frequencies_NotMasked.Add(Convert.ToDouble(frequencies_NotMasked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _left_bone_levels_NotMasked.Add(Convert.ToDouble(levels_NotMasked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "BoneUnmasked")
            {
                // Only the unmasked group is stored for this type; tones found masked are not kept
                // anywhere, so the bone-unmasked masked text and lists are not touched here.
                _bone_unmasked_noMasking = "";
                for (int i = 0; i < frequencies_NotMasked.Count; i++)
                {
                    string _bu_string = frequencies_NotMasked[i] + ";" + levels_NotMasked[i].Replace(".0", "") + "|";
                    _bone_unmasked_noMasking += _bu_string;
                    _bone_unmasked_frequencies_NotMasked.Add(Convert.ToDouble(frequencies_NotMasked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _bone_unmasked_levels_NotMasked.Add(Convert.ToDouble(levels_NotMasked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "RightAir")
            {
                // Same steps as the left air branch, writing to the right air fields.
                _right_air_Masking = "";
                for (int i = 0; i < frequencies_masked.Count; i++)
                {
                    string _righta_Masking_string = frequencies_masked[i] + ";" + levels_masked[i].Replace(".0", "") + "|";
                    _right_air_Masking += _righta_Masking_string;
                    _right_air_frequencies_masked.Add(Convert.ToDouble(frequencies_masked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _right_air_levels_masked.Add(Convert.ToDouble(levels_masked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
                _right_air_noMasking = "";
                for (int i = 0; i < frequencies_NotMasked.Count; i++)
                {
                    string _righta_string = frequencies_NotMasked[i] + ";" + levels_NotMasked[i].Replace(".0", "") + "|";
                    _right_air_noMasking += _righta_string;
                    _right_air_frequencies_NotMasked.Add(Convert.ToDouble(frequencies_NotMasked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _right_air_levels_NotMasked.Add(Convert.ToDouble(levels_NotMasked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            else if (type == "RightBone")
            {
                // Same steps as the left air branch, writing to the right bone fields.
                _right_bone_Masking = "";
                for (int i = 0; i < frequencies_masked.Count; i++)
                {
                    string _rightb_Masking_string = frequencies_masked[i] + ";" + levels_masked[i].Replace(".0", "") + "|";
                    _right_bone_Masking += _rightb_Masking_string;
                    _right_bone_frequencies_masked.Add(Convert.ToDouble(frequencies_masked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _right_bone_levels_masked.Add(Convert.ToDouble(levels_masked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
                _right_bone_noMasking = "";
                for (int i = 0; i < frequencies_NotMasked.Count; i++)
                {
                    string _rightb_string = frequencies_NotMasked[i] + ";" + levels_NotMasked[i].Replace(".0", "") + "|";
                    _right_bone_noMasking += _rightb_string;
                    _right_bone_frequencies_NotMasked.Add(Convert.ToDouble(frequencies_NotMasked[i], System.Globalization.CultureInfo.InvariantCulture));
                    _right_bone_levels_NotMasked.Add(Convert.ToDouble(levels_NotMasked[i].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }
        //Seperate the mixed questions to no-response, not measurable, and normal categories
        private void seperateMarktypeValues(string side, XML clinicalDataXML)
        {
            // Each side key picks one mark-code string and one result string. "Left" and "Right"
            // mean air conduction here, and an unknown key does nothing.
            if (side == "Left")
            {
                // The two sources are matched by frequency text, not by position, so they may list
                // tones in different orders or lengths.
                string[] frequency_marktype_raw_air = clinicalDataXML.getTestResult(_left_air_marktype, "Frequency");
                string[] level_marktype_raw_air = clinicalDataXML.getTestResult(_left_air_marktype, "Level");
                string[] frequency_raw_air = clinicalDataXML.getTestResult(_left_air, "Frequency");
                string[] level_raw_air = clinicalDataXML.getTestResult(_left_air, "Level");

                // Dropping the last two characters turns "40.0" into "40" and the code "2.0" into
                // "2", which the string comparisons below rely on. This assumes every value ends
                // in a two-character part such as ".0"; a value shorter than two characters makes
                // Remove throw ArgumentOutOfRangeException.
                for (int i = 0; i < level_raw_air.Length; i++)
                { level_raw_air[i] = level_raw_air[i].Remove(level_raw_air[i].Length - 2); }
                for (int i = 0; i < level_marktype_raw_air.Length; i++)
                { level_marktype_raw_air[i] = level_marktype_raw_air[i].Remove(level_marktype_raw_air[i].Length - 2); }

                //Sort the answer in 3 categories: No response, Not measurable and Normal
                for (int i = 0; i < frequency_raw_air.Length; i++)
                {
                    // Every matching pair is processed, so a frequency repeated in either source
                    // adds entries once per matching pair.
                    for (int j = 0; j < frequency_marktype_raw_air.Length; j++)
                    {
                        if (frequency_raw_air[i] == frequency_marktype_raw_air[j])
                        {                            
                            // Codes "-1" and "0" are left out of the _all lists; any other code,
                            // including values outside 1 to 3, is kept there with the response
                            // level.
                            if (level_marktype_raw_air[j] != "-1" && level_marktype_raw_air[j] != "0")
                            {
                                _left_air_frequency_marktype_all.Add(frequency_marktype_raw_air[j]);                                
                                _left_air_level_marktype_all.Add(level_raw_air[i]);
                            }
                            // Codes "3" and "2" both go to NoResponse and "1" goes to
                            // NotMeasurable; any other code enters neither list. Example: response
                            // "1000;40.0" with code "1000;2.0" trims to "40" and "2", so
                            // ("1000","40") is added to both _all and NoResponse.
                            if (level_marktype_raw_air[j] == "3" || level_marktype_raw_air[j] == "2")
                            {
                                _left_air_frequency_marktype_NoResponse.Add(frequency_marktype_raw_air[j]);                                
                                _left_air_level_marktype_NoResponse.Add(level_raw_air[i]);
                            }
                            else if (level_marktype_raw_air[j] == "1")
                            {
                                _left_air_frequency_marktype_NotMeasurable.Add(frequency_marktype_raw_air[j]);                              
                                _left_air_level_marktype_NotMeasurable.Add(level_raw_air[i]);
                            }
                        }
                    }
                }
            }
            else if (side == "LeftBone")
            {
                // Same trimming and matching as the left air branch, on the left bone fields.
                string[] frequency_marktype_raw_bone = clinicalDataXML.getTestResult(_left_bone_marktype, "Frequency");
                string[] level_marktype_raw_bone = clinicalDataXML.getTestResult(_left_bone_marktype, "Level");
                string[] frequency_raw_bone = clinicalDataXML.getTestResult(_left_bone, "Frequency");
                string[] level_raw_bone = clinicalDataXML.getTestResult(_left_bone, "Level");

                for (int i = 0; i < level_raw_bone.Length; i++)
                { level_raw_bone[i] = level_raw_bone[i].Remove(level_raw_bone[i].Length - 2); }
                for (int i = 0; i < level_marktype_raw_bone.Length; i++)
                { level_marktype_raw_bone[i] = level_marktype_raw_bone[i].Remove(level_marktype_raw_bone[i].Length - 2); }

                //Sort the answer in 3 categories: No response, Not measurable and Normal
                for (int i = 0; i < frequency_raw_bone.Length; i++)
                {
                    for (int j = 0; j < frequency_marktype_raw_bone.Length; j++)
                    {
                        if (frequency_raw_bone[i] == frequency_marktype_raw_bone[j])
                        {                            
                            if (level_marktype_raw_bone[j] != "-1" && level_marktype_raw_bone[j] != "0")
                            {
                                _left_bone_frequency_marktype_all.Add(frequency_marktype_raw_bone[j]);                                
                                _left_bone_level_marktype_all.Add(level_raw_bone[i]);
                            }
                            if (level_marktype_raw_bone[j] == "3" || level_marktype_raw_bone[j] == "2")
                            {
                                _left_bone_frequency_marktype_NoResponse.Add(frequency_marktype_raw_bone[j]);                                
                                _left_bone_level_marktype_NoResponse.Add(level_raw_bone[i]);
                            }
                            else if (level_marktype_raw_bone[j] == "1")
                            {
                                _left_bone_frequency_marktype_NotMeasurable.Add(frequency_marktype_raw_bone[j]);                                
                                _left_bone_level_marktype_NotMeasurable.Add(level_raw_bone[i]);
                            }
                        }
                    }
                }
            }
            else if (side == "BoneUnmasked")
            {
                //Sort the answer in 3 categories: No response, Not measurable and Normal
                string[] frequency_marktype_raw_bone_unmasked = clinicalDataXML.getTestResult(_bone_unmasked_marktype, "Frequency");
                // Same trimming and matching for the bone set that has no ear.
                string[] level_marktype_raw_bone_unmasked = clinicalDataXML.getTestResult(_bone_unmasked_marktype, "Level");
                string[] frequency_raw_bone_unmasked = clinicalDataXML.getTestResult(_bone_unmasked, "Frequency");
                string[] level_raw_bone_unmasked = clinicalDataXML.getTestResult(_bone_unmasked, "Level");

                for (int i = 0; i < level_raw_bone_unmasked.Length; i++)
                { level_raw_bone_unmasked[i] = level_raw_bone_unmasked[i].Remove(level_raw_bone_unmasked[i].Length - 2); }
                for (int i = 0; i < level_marktype_raw_bone_unmasked.Length; i++)
                { level_marktype_raw_bone_unmasked[i] = level_marktype_raw_bone_unmasked[i].Remove(level_marktype_raw_bone_unmasked[i].Length - 2); }

                // Levels are now trimmed, so the codes below compare as "1", "2" or "3".
                for (int i = 0; i < frequency_raw_bone_unmasked.Length; i++)
                {
                    for (int j = 0; j < frequency_marktype_raw_bone_unmasked.Length; j++)
                    {
                        if (frequency_raw_bone_unmasked[i] == frequency_marktype_raw_bone_unmasked[j])
                        {                            
                            if (level_marktype_raw_bone_unmasked[j] != "-1" && level_marktype_raw_bone_unmasked[j] != "0")
                            {
                                _bone_unmasked_frequency_marktype_all.Add(frequency_marktype_raw_bone_unmasked[j]);
                                _bone_unmasked_level_marktype_all.Add(level_raw_bone_unmasked[i]);
                            }
                            if (level_marktype_raw_bone_unmasked[j] == "3" || level_marktype_raw_bone_unmasked[j] == "2")
                            {                                
                                _bone_unmasked_frequency_marktype_NoResponse.Add(frequency_marktype_raw_bone_unmasked[j]);                                
                                _bone_unmasked_level_marktype_NoResponse.Add(level_raw_bone_unmasked[i]);
                            }
                            else if (level_marktype_raw_bone_unmasked[j] == "1")
                            {                                
                                _bone_unmasked_frequency_marktype_NotMeasurable.Add(frequency_marktype_raw_bone_unmasked[j]);                               
                                _bone_unmasked_level_marktype_NotMeasurable.Add(level_raw_bone_unmasked[i]);
                            }
                        }
                    }
                }
            }
            else if (side == "Right")
            {
                //Sort the answer in 3 categories: No response, Not measurable and Normal
                string[] frequency_marktype_raw_air = clinicalDataXML.getTestResult(_right_air_marktype, "Frequency");
                // Same trimming and matching as the left air branch, on the right air fields.
                string[] level_marktype_raw_air = clinicalDataXML.getTestResult(_right_air_marktype, "Level");
                string[] frequency_raw_air = clinicalDataXML.getTestResult(_right_air, "Frequency");
                string[] level_raw_air = clinicalDataXML.getTestResult(_right_air, "Level");

                for (int i = 0; i < level_raw_air.Length; i++)
                { level_raw_air[i] = level_raw_air[i].Remove(level_raw_air[i].Length - 2); }
                for (int i = 0; i < level_marktype_raw_air.Length; i++)
                { level_marktype_raw_air[i] = level_marktype_raw_air[i].Remove(level_marktype_raw_air[i].Length - 2); }

                // Both arrays are trimmed, so the same two-character precondition holds here.
                for (int i = 0; i < frequency_raw_air.Length; i++)
                {
                    for (int j = 0; j < frequency_marktype_raw_air.Length; j++)
                    {
                        if (frequency_raw_air[i] == frequency_marktype_raw_air[j])
                        {
                            if (level_marktype_raw_air[j] != "-1" && level_marktype_raw_air[j] != "0")
                            {
                                _right_air_frequency_marktype_all.Add(frequency_marktype_raw_air[j]);
                                _right_air_level_marktype_all.Add(level_raw_air[i]);
                            }
                            if (level_marktype_raw_air[j] == "3" || level_marktype_raw_air[j] == "2")
                            {
                                _right_air_frequency_marktype_NoResponse.Add(frequency_marktype_raw_air[j]);
                                _right_air_level_marktype_NoResponse.Add(level_raw_air[i]);
                            }
                            else if (level_marktype_raw_air[j] == "1")
                            {
                                _right_air_frequency_marktype_NotMeasurable.Add(frequency_marktype_raw_air[j]);
                                _right_air_level_marktype_NotMeasurable.Add(level_raw_air[i]);
                            }
                        }
                    }
                }
            }
            else if (side == "RightBone")
            {
                //Sort the answer in 3 categories: No response, Not measurable and Normal
                string[] frequency_marktype_raw_bone = clinicalDataXML.getTestResult(_right_bone_marktype, "Frequency");
                // Same trimming and matching as the left air branch, on the right bone fields.
                string[] level_marktype_raw_bone = clinicalDataXML.getTestResult(_right_bone_marktype, "Level");
                string[] frequency_raw_bone = clinicalDataXML.getTestResult(_right_bone, "Frequency");
                string[] level_raw_bone = clinicalDataXML.getTestResult(_right_bone, "Level");

                for (int i = 0; i < level_raw_bone.Length; i++)
                { level_raw_bone[i] = level_raw_bone[i].Remove(level_raw_bone[i].Length - 2); }
                for (int i = 0; i < level_marktype_raw_bone.Length; i++)
                { level_marktype_raw_bone[i] = level_marktype_raw_bone[i].Remove(level_marktype_raw_bone[i].Length - 2); }

                // Both arrays are trimmed, so the same two-character precondition holds here.
                for (int i = 0; i < frequency_raw_bone.Length; i++)
                {
                    for (int j = 0; j < frequency_marktype_raw_bone.Length; j++)
                    {
                        if (frequency_raw_bone[i] == frequency_marktype_raw_bone[j])
                        {
                            if (level_marktype_raw_bone[j] != "-1" && level_marktype_raw_bone[j] != "0")
                            {
                                _right_bone_frequency_marktype_all.Add(frequency_marktype_raw_bone[j]);                                
                                _right_bone_level_marktype_all.Add(level_raw_bone[i]);
                            }
                            if (level_marktype_raw_bone[j] == "3" || level_marktype_raw_bone[j] == "2")
                            {
                                _right_bone_frequency_marktype_NoResponse.Add(frequency_marktype_raw_bone[j]);
                                _right_bone_level_marktype_NoResponse.Add(level_raw_bone[i]);
                            }
                            else if (level_marktype_raw_bone[j] == "1")
                            {
                                _right_bone_frequency_marktype_NotMeasurable.Add(frequency_marktype_raw_bone[j]);
                                _right_bone_level_marktype_NotMeasurable.Add(level_raw_bone[i]);
                            }
                        }
                    }
                }
            }
        }
        //Seperate the mixed questions into masked and unmasked and categories
        private void seperateMaskedAndMarktypeValues(string side,string all_responces, XML clinicalDataXML)
        {
            // Reads the same response set that the two splitting methods already processed for
            // this side. If they have not run, no tone is found in either masking list and every
            // tone is dropped.
            string[] frequency = clinicalDataXML.getTestResult(all_responces, "Frequency");
            string[] level_raw = clinicalDataXML.getTestResult(all_responces, "Level");

            // Levels lose their last two characters, for example "40.0" becomes "40", with the
            // same length precondition as in seperateMarktypeValues; frequencies stay untrimmed.
            for (int i = 0; i < level_raw.Length; i++)
            { level_raw[i] = level_raw[i].Remove(level_raw[i].Length - 2); }
            
            // Count() here equals the array length; level_raw must be at least as long as
            // frequency.
            for (int i = 0; i < frequency.Count(); i++)
            {
                string _freq = frequency[i];
                // Each tone becomes "frequency;level|", for example "2000;70|", and is appended to
                // at most one category string.
                string _string = frequency[i] + ";" + level_raw[i] + "|";
                //Sort according to marktype
                //Also sort it to see if it was a Masked or Not MAsked sound
                if (side == "Left")
                {
                    // Mark lists are searched by frequency text and masking lists by parsed
                    // double. A frequency such as "1000.0" therefore still finds a masked 1000
                    // entry, but it must match a mark entry exactly.
                    Boolean _NotMeasurable = _left_air_frequency_marktype_NotMeasurable.Contains(_freq);
                    Boolean _NoResponse = _left_air_frequency_marktype_NoResponse.Contains(_freq);
                    Boolean _masked = _left_air_frequencies_masked.Contains(Convert.ToDouble(_freq,System.Globalization.CultureInfo.InvariantCulture));
                    Boolean _unmasked = _left_air_frequencies_NotMasked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));

                    // Checks run in this order: not measurable, then no response, then normal,
                    // each trying masked before unmasked. A frequency in both mark lists counts as
                    // not measurable, and one in neither masking list is dropped. Example: 2000 in
                    // the NoResponse list and the masked list adds "2000;70|" to
                    // _left_air_masked_NoResponse.
                    if (_NotMeasurable && _masked)
                    { _left_air_masked_NotMeasurable += _string; }
                    else if (_NotMeasurable && _unmasked)
                    { _left_air_NotMasked_NotMeasurable += _string; }
                    else if (_NoResponse && _masked)
                    { _left_air_masked_NoResponse += _string; }
                    else if (_NoResponse && _unmasked)
                    { _left_air_NotMasked_NoResponse += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _masked)
                    { _left_air_masked_Normal += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _unmasked)
                    { _left_air_NotMasked_Normal += _string; }
                }
                else if (side == "LeftBone")
                {
                    // Same lookups and order of checks as the left air branch, using the left bone
                    // lists.
                    Boolean _NotMeasurable = _left_bone_frequency_marktype_NotMeasurable.Contains(_freq);
                    Boolean _NoResponse = _left_bone_frequency_marktype_NoResponse.Contains(_freq);
                    Boolean _masked = _left_bone_frequencies_masked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));
                    Boolean _unmasked = _left_bone_frequencies_NotMasked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));

                    if (_NotMeasurable && _masked)
                    { _left_bone_masked_NotMeasurable += _string; }
                    else if (_NotMeasurable && _unmasked)
                    { _left_bone_NotMasked_NotMeasurable += _string; }
                    else if (_NoResponse && _masked)
                    { _left_bone_masked_NoResponse += _string; }
                    else if (_NoResponse && _unmasked)
                    { _left_bone_NotMasked_NoResponse += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _masked)
                    { _left_bone_masked_Normal += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _unmasked)
                    { _left_bone_NotMasked_Normal += _string; }
                }
                else if (side == "BoneUnmasked")
                {
                    // Only the unmasked list decides placement for this type; a tone absent from
                    // it is dropped whatever its mark code.
                    Boolean _NotMeasurable = _bone_unmasked_frequency_marktype_NotMeasurable.Contains(_freq);
                    Boolean _NoResponse = _bone_unmasked_frequency_marktype_NoResponse.Contains(_freq);
                    Boolean _masked = _bone_unmasked_frequencies_masked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));
                    Boolean _unmasked = _bone_unmasked_frequencies_NotMasked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));

                    // Not measurable is checked before no response, so a frequency in both mark
                    // lists is placed as not measurable.
                    if (_NotMeasurable && _unmasked)
                    { _bone_unmasked_NotMasked_NotMeasurable += _string; }
                    else if (_NoResponse && _unmasked)
                    { _bone_unmasked_NotMasked_NoResponse += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _unmasked)
                    { _bone_unmasked_NotMasked_Normal += _string; }
                }
                else if (side == "Right")
                {
                    // Same lookups and order of checks as the left air branch, using the right air
                    // lists.
                    Boolean _NotMeasurable = _right_air_frequency_marktype_NotMeasurable.Contains(_freq);
                    Boolean _NoResponse = _right_air_frequency_marktype_NoResponse.Contains(_freq);
                    Boolean _masked = _right_air_frequencies_masked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));
                    Boolean _unmasked = _right_air_frequencies_NotMasked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));

                    if (_NotMeasurable && _masked)
                    { _right_air_masked_NotMeasurable += _string; }
                    else if (_NotMeasurable && _unmasked)
                    { _right_air_NotMasked_NotMeasurable += _string; }
                    else if (_NoResponse && _masked)
                    { _right_air_masked_NoResponse += _string; }
                    else if (_NoResponse && _unmasked)
                    { _right_air_NotMasked_NoResponse += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _masked)
                    { _right_air_masked_Normal += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _unmasked)
                    { _right_air_NotMasked_Normal += _string; }
                }
                else if (side == "RightBone")
                {
                    // Same lookups and order of checks as the left air branch, using the right
                    // bone lists.
                    Boolean _NotMeasurable = _right_bone_frequency_marktype_NotMeasurable.Contains(_freq);
                    Boolean _NoResponse = _right_bone_frequency_marktype_NoResponse.Contains(_freq);
                    Boolean _masked = _right_bone_frequencies_masked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));
                    Boolean _unmasked = _right_bone_frequencies_NotMasked.Contains(Convert.ToDouble(_freq, System.Globalization.CultureInfo.InvariantCulture));

                    if (_NotMeasurable && _masked)
                    { _right_bone_masked_NotMeasurable += _string; }
                    else if (_NotMeasurable && _unmasked)
                    { _right_bone_NotMasked_NotMeasurable += _string; }
                    else if (_NoResponse && _masked)
                    { _right_bone_masked_NoResponse += _string; }
                    else if (_NoResponse && _unmasked)
                    { _right_bone_NotMasked_NoResponse += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _masked)
                    { _right_bone_masked_Normal += _string; }
                    else if (!_NoResponse && !_NotMeasurable && _unmasked)
                    { _right_bone_NotMasked_Normal += _string; }
                }
            }
        }
    }
}
