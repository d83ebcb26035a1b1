/*
 * Turns one audiometry session, given as XML text, into flat single-row XML documents whose
 * attributes hold "frequency;value" pairs joined by "|". The caller first hands over the text with
 * setNoahXML and then calls an extract method. Each extract method removes a leading byte-order
 * mark, parses the text and runs getXMLData to fill the instance's lists and strings. It then
 * serialises a new DATAPACKET/ROW document, which the matching getKW_XMLData method returns.
 * getXMLData only appends to instance lists and nothing clears them, so data parsed by one extract
 * call is still there for the next call on the same instance. The private get methods read those
 * lists to build each attribute and fill fixed defaults where a channel or measurement is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Windows;

namespace ZalneLor
{
    /// <summary>
    /// Holds the source text, the four generated outputs and many parallel lists per ear and per
    /// conduction path. Lists with matching names, such as _left_bone_frequency and
    /// _left_bone_level, are filled side by side and read by shared index, so they stay aligned
    /// only when every tone point carries both elements. Nothing in the class resets these lists,
    /// so a second session parsed by the same instance is merged with the first.
    /// </summary>
    class kuduXML
    {
        /// <summary>
        /// Stores the raw session text that every extract method reads. It has to be called before
        /// any extract method, because those index the first character of this text and so need it
        /// to be non-null and non-empty. sessionData is raised here and no method of the class
        /// lowers it.
        /// </summary>
        public void setNoahXML(string XML_data)
        {
            _Noah_XML_data = XML_data;
            sessionData = true;
        }

        /// <summary>
        /// Copies three caller flags into the public test flags. getXMLData sets the same flags to
        /// true whenever it meets the matching group. If this runs before an extract, a false given
        /// here can still be raised by parsing; if it runs afterwards, it replaces what parsing
        /// found.
        /// </summary>
        public void setTestsNotEdited(bool TT_SessionNotEdited, bool SD_SessionNotEdited, bool SRT_SessionNotEdited)
        {
            TT_testDone = TT_SessionNotEdited;
            SD_testDone = SD_SessionNotEdited;
            SRT_testDone = SRT_SessionNotEdited;
        }
        
        /// <summary>
        /// Builds the tone-threshold document: air and bone thresholds, masking lists, mark types,
        /// comfort and discomfort levels, device details and the four-frequency average per ear.
        /// The result is cached in _KW_XML_TT, where getKW_XMLData_TT picks it up.
        /// </summary>
        public void extractTTData()
        {
            XmlDocument KW_xml_doc = new XmlDocument();
            // The work is done on a separate field, so reassigning it below leaves _Noah_XML_data
            // as given for the other extract methods.
            _Noah_XML_data_TT = _Noah_XML_data;

            // Only text that does not open with '<' is cleaned, since that is where a leading
            // byte-order mark would sit; an empty string throws IndexOutOfRangeException at this
            // index.
            if (_Noah_XML_data_TT[0] != '<')
            {
                _Noah_XML_data_TT = _Noah_XML_data_TT.Replace("\n", string.Empty);
                _Noah_XML_data_TT = _Noah_XML_data_TT.Replace("\r", string.Empty);
                _Noah_XML_data_TT = _Noah_XML_data_TT.Replace("\t", string.Empty);

                // Decoding the UTF-8 preamble gives the byte-order mark as a one-character string,
                // which is how the mark appears once the bytes have already been turned into text.
                string byteOrderMarkUtf8 = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble());
                if (_Noah_XML_data_TT.StartsWith(byteOrderMarkUtf8, StringComparison.Ordinal))
                {
                    // Removes exactly the mark's length, so the text then starts at the markup
                    // that LoadXml expects.
                    _Noah_XML_data_TT = _Noah_XML_data_TT.Remove(0, byteOrderMarkUtf8.Length);
                }
            }

            // A parse error is only shown to the user in a message box and is not rethrown, so the
            // caller receives no exception from this step, and the method then returns without
            // building a new document.
            try
            {
                KW_xml_doc.LoadXml(_Noah_XML_data_TT);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return;
            }

            // Create KW XML
            XmlDocument xmlConvert = new XmlDocument();
            
            XmlDeclaration xmldecl;
            // The declared UTF-8 encoding is the one Save uses to write the stream, which matches
            // the UTF-8 decoding done after saving.
            xmldecl = xmlConvert.CreateXmlDeclaration("1.0", "UTF-8", null);            
            
            // DocumentElement is still null here, and InsertBefore with a null reference node
            // appends, so the declaration becomes the first node, ahead of DATAPACKET.
            XmlElement root = xmlConvert.DocumentElement;
            xmlConvert.InsertBefore(xmldecl, root);

            // The output skeleton is DATAPACKET holding METADATA with an empty FIELDS, an empty
            // ROWDATA, and one ROW that carries every value as an attribute.
            XmlElement datapacket = xmlConvert.CreateElement(string.Empty, "DATAPACKET", string.Empty);
            xmlConvert.AppendChild(datapacket);

            XmlElement metadata = xmlConvert.CreateElement(string.Empty, "METADATA", string.Empty);
            datapacket.AppendChild(metadata);

            XmlElement fields = xmlConvert.CreateElement(string.Empty, "FIELDS", string.Empty);
            metadata.AppendChild(fields);

            XmlElement rowdata = xmlConvert.CreateElement(string.Empty, "ROWDATA", string.Empty);
            datapacket.AppendChild(rowdata);

            XmlElement outerrow = xmlConvert.CreateElement(string.Empty, "ROW", string.Empty);
            // ROW is appended to DATAPACKET itself, so it sits after ROWDATA as a sibling and not
            // inside it.
            datapacket.AppendChild(outerrow);
            
            // Fills the instance lists and strings that every attribute getter below reads;
            // anything this call did not find comes out as a getter default or an empty string.
            getXMLData(KW_xml_doc);
            
            // Each masking attribute is filled from the getter of the opposite side:
            // masking_max_bone_left takes the masking gathered from the right bone channel, and
            // the same crossing holds for bone right and for both air attributes.
            outerrow.SetAttribute("bone_left", getLeftBoneData());
            outerrow.SetAttribute("masking_max_bone_left", getRightBoneDataMasking());
            outerrow.SetAttribute("bone_right", getRightBoneData());
            outerrow.SetAttribute("masking_max_bone_right", getLeftBoneDataMasking());
            outerrow.SetAttribute("air_left", getLeftAirData());
            outerrow.SetAttribute("masking_max_air_left", getRightAirDataMasking());
            outerrow.SetAttribute("air_right", getRightAirData());
            outerrow.SetAttribute("masking_max_air_right", getLeftAirDataMasking());

            // Either "Pure" or "Warble", as taken from a tone group's StimulusSignalType; with
            // several tone groups the last recognised type wins.
            outerrow.SetAttribute("TypeOfTone", getTTSetupSettings());
            outerrow.SetAttribute("marktype_air_right", getRightMarktype());
            outerrow.SetAttribute("marktype_air_left", getLeftMarktype());
            outerrow.SetAttribute("marktype_bone_right", getRightBoneMarktype());
            outerrow.SetAttribute("marktype_bone_left", getLeftBoneMarktype());
            outerrow.SetAttribute("ucl_left", getLeftAirUCL());
            outerrow.SetAttribute("ucl_right", getRightAirUCL());
            outerrow.SetAttribute("mcl_left", getLeftAirMCL());
            outerrow.SetAttribute("mcl_right", getRightAirMCL());
            // The bilateral bone mark list always holds eighteen "-1" entries, one per fixed
            // frequency.
            outerrow.SetAttribute("marktype_bone_bilat", getMarktypeBoneUnmasked());
            outerrow.SetAttribute("bone_unmasked", getBoneUnmaskedData());
            // The calibration date is eight digits, year then month then day, or an empty string
            // when no ToneNotes group supplied one.
            outerrow.SetAttribute("device_last_calibration_date", getCalibrationDate());
            outerrow.SetAttribute("cyvovia_serial_number", getSerialNumber());
            // Each average is an empty string unless exactly four levels at 500, 1000, 2000 and
            // 4000 Hz were collected for that ear.
            outerrow.SetAttribute("pta_left", getPTAleft());
            outerrow.SetAttribute("pta_right", getPTAright());
            // This attribute holds the ToneNotes TestMethod text, or an empty string when there
            // was none.
            outerrow.SetAttribute("care_giver_interpretation", getNotes());
            outerrow.SetAttribute("audiometer", getAudiometer());

            // serialize xmlconvert
            MemoryStream stream_TT = new MemoryStream();
            // The document is written to memory and its bytes are decoded with UTF-8 into the
            // string that getKW_XMLData_TT returns.
            xmlConvert.Save(stream_TT);
            byte[] file_TT = stream_TT.ToArray();
            _KW_XML_TT = System.Text.Encoding.UTF8.GetString(file_TT);
        }

        /// <summary>
        /// Builds the speech-discrimination document: four level and four score attributes per ear,
        /// read from fixed four-slot arrays. It follows the same parse, skeleton and serialise
        /// steps as extractTTData and caches its output in _KW_XML_SD.
        /// </summary>
        public void extractSDData()
        {
            XmlDocument KW_xml_doc = new XmlDocument();
            _Noah_XML_data_SD = _Noah_XML_data;

            // The same byte-order-mark removal as in extractTTData, done on a separate field so
            // the shared source text stays as given.
            if (_Noah_XML_data_SD[0] != '<')
            {
                string byteOrderMarkUtf8 = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble());
                if (_Noah_XML_data_SD.StartsWith(byteOrderMarkUtf8, StringComparison.Ordinal))
                {
                    _Noah_XML_data_SD = _Noah_XML_data_SD.Remove(0, byteOrderMarkUtf8.Length);
                }
            }

            try
            {
                KW_xml_doc.LoadXml(_Noah_XML_data_SD);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return;
            }

            // Create KW XML
            XmlDocument xmlConvert = new XmlDocument();

            XmlDeclaration xmldecl;
            xmldecl = xmlConvert.CreateXmlDeclaration("1.0", "UTF-8", null);

            XmlElement root = xmlConvert.DocumentElement;
            xmlConvert.InsertBefore(xmldecl, root);

            XmlElement datapacket = xmlConvert.CreateElement(string.Empty, "DATAPACKET", string.Empty);
            xmlConvert.AppendChild(datapacket);

            XmlElement metadata = xmlConvert.CreateElement(string.Empty, "METADATA", string.Empty);
            datapacket.AppendChild(metadata);

            XmlElement fields = xmlConvert.CreateElement(string.Empty, "FIELDS", string.Empty);
            metadata.AppendChild(fields);

            XmlElement rowdata = xmlConvert.CreateElement(string.Empty, "ROWDATA", string.Empty);
            datapacket.AppendChild(rowdata);

            XmlElement outerrow = xmlConvert.CreateElement(string.Empty, "ROW", string.Empty);
            datapacket.AppendChild(outerrow);

            // getXMLData appends to the shared tone lists, so calling this after extractTTData on
            // the same instance adds the tone points a second time. The discrimination arrays are
            // written slot by slot from index zero on every call, so the values written below come
            // out the same each time.
            getXMLData(KW_xml_doc);

            // Slots that no discrimination point filled keep their defaults. For example, a left
            // ear with two points gives pers_left_3 and pers_left_4 as "0", and ampl_left_3 and
            // ampl_left_4 as "-10".
            outerrow.SetAttribute("pers_left_1", _left_SD_percentage[0]);
            outerrow.SetAttribute("pers_left_2", _left_SD_percentage[1]);
            outerrow.SetAttribute("pers_left_3", _left_SD_percentage[2]);
            outerrow.SetAttribute("pers_left_4", _left_SD_percentage[3]);

            outerrow.SetAttribute("ampl_left_1", _left_SD_amplitude[0]);
            outerrow.SetAttribute("ampl_left_2", _left_SD_amplitude[1]);
            outerrow.SetAttribute("ampl_left_3", _left_SD_amplitude[2]);
            outerrow.SetAttribute("ampl_left_4", _left_SD_amplitude[3]);

            outerrow.SetAttribute("pers_right_1", _right_SD_percentage[0]);
            outerrow.SetAttribute("pers_right_2", _right_SD_percentage[1]);
            outerrow.SetAttribute("pers_right_3", _right_SD_percentage[2]);
            outerrow.SetAttribute("pers_right_4", _right_SD_percentage[3]);

            outerrow.SetAttribute("ampl_right_1", _right_SD_amplitude[0]);
            outerrow.SetAttribute("ampl_right_2", _right_SD_amplitude[1]);
            outerrow.SetAttribute("ampl_right_3", _right_SD_amplitude[2]);
            outerrow.SetAttribute("ampl_right_4", _right_SD_amplitude[3]);

            // serialize xmlconvert
            MemoryStream stream_SD = new MemoryStream();
            xmlConvert.Save(stream_SD);
            byte[] file_SD = stream_SD.ToArray();
            _KW_XML_SD = System.Text.Encoding.UTF8.GetString(file_SD);
        }

        /// <summary>
        /// Builds the speech-reception document: reception, comfort, discomfort and dichotic values
        /// per ear, plus the last reception point's score and word count. The output is cached in
        /// _KW_XML_SRT.
        /// </summary>
        public void extractSRTData()
        {
            XmlDocument KW_xml_doc = new XmlDocument();
            _Noah_XML_data_SRT = _Noah_XML_data;
            _Noah_XML_data_SRT = _Noah_XML_data_SRT.Replace("\n", string.Empty);
            _Noah_XML_data_SRT = _Noah_XML_data_SRT.Replace("\r", string.Empty);
            _Noah_XML_data_SRT = _Noah_XML_data_SRT.Replace("\t", string.Empty);

            // The byte-order-mark removal matches the other extract methods and uses its own
            // field, so _Noah_XML_data is left unchanged.
            if (_Noah_XML_data_SRT[0] != '<')
            {
                string byteOrderMarkUtf8 = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble());
                if (_Noah_XML_data_SRT.StartsWith(byteOrderMarkUtf8, StringComparison.Ordinal))
                {
                    _Noah_XML_data_SRT = _Noah_XML_data_SRT.Remove(0, byteOrderMarkUtf8.Length);
                }
            }

            try
            {
                KW_xml_doc.LoadXml(_Noah_XML_data_SRT);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return;
            }

            // Create KW XML
            XmlDocument xmlConvert = new XmlDocument();

            XmlDeclaration xmldecl;
            xmldecl = xmlConvert.CreateXmlDeclaration("1.0", "UTF-8", null);

            XmlElement root = xmlConvert.DocumentElement;
            xmlConvert.InsertBefore(xmldecl, root);

            XmlElement datapacket = xmlConvert.CreateElement(string.Empty, "DATAPACKET", string.Empty);
            xmlConvert.AppendChild(datapacket);

            XmlElement metadata = xmlConvert.CreateElement(string.Empty, "METADATA", string.Empty);
            datapacket.AppendChild(metadata);

            XmlElement fields = xmlConvert.CreateElement(string.Empty, "FIELDS", string.Empty);
            metadata.AppendChild(fields);

            XmlElement rowdata = xmlConvert.CreateElement(string.Empty, "ROWDATA", string.Empty);
            datapacket.AppendChild(rowdata);

            XmlElement outerrow = xmlConvert.CreateElement(string.Empty, "ROW", string.Empty);
            datapacket.AppendChild(outerrow);

            // The reception strings filled here are overwritten on every call, so repeating this
            // extract gives the same reception values even though the tone lists grow.
            getXMLData(KW_xml_doc);

            // The ucl, mcl and dichotic values written here come from the string fields' initial
            // values, "-20" and "0". getXMLData stores the comfort and discomfort tone levels in
            // separate lists, which only the tone document reads.
            outerrow.SetAttribute("srt_left", _srt_left);
            outerrow.SetAttribute("ucl_left", _ucl_left);
            outerrow.SetAttribute("mcl_left", _mcl_left);
            outerrow.SetAttribute("dichotic_left", _dichotic_left);

            outerrow.SetAttribute("srt_right", _srt_right);
            outerrow.SetAttribute("ucl_right", _ucl_right);
            outerrow.SetAttribute("mcl_right", _mcl_right);
            outerrow.SetAttribute("dichotic_right", _dichotic_right);

            // Score and word count are null when no reception point on that side supplied them.
            outerrow.SetAttribute("left_score_percentage", _left_score_percentage);
            outerrow.SetAttribute("left_number_of_words", _left_number_of_words);
            outerrow.SetAttribute("right_score_percentage", _right_score_percentage);
            outerrow.SetAttribute("right_number_of_words", _right_number_of_words);

            // serialize xmlconvert
            MemoryStream stream_SRT = new MemoryStream();
            xmlConvert.Save(stream_SRT);
            byte[] file_SRT = stream_SRT.ToArray();
            _KW_XML_SRT = System.Text.Encoding.UTF8.GetString(file_SRT);
        }
        
        /// <summary>
        /// Builds one combined document with air and bone thresholds, the discrimination arrays and
        /// the reception values, cached in _KW_XML. Unlike the other extract methods, it works
        /// directly on _Noah_XML_data and runs the mark check without first looking for a leading
        /// '&lt;'.
        /// </summary>
        public void extractData()
        {
            XmlDocument KW_xml_doc = new XmlDocument();
            _Noah_XML_data = _Noah_XML_data.Replace("\n", string.Empty);
            _Noah_XML_data = _Noah_XML_data.Replace("\r", string.Empty);
            _Noah_XML_data = _Noah_XML_data.Replace("\t", string.Empty);

            string byteOrderMarkUtf8 = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble());
            if (_Noah_XML_data.StartsWith(byteOrderMarkUtf8, StringComparison.Ordinal))
            {
                // This reassigns the shared field itself, so later extract calls on this instance
                // receive the text without its mark.
                _Noah_XML_data = _Noah_XML_data.Remove(0, byteOrderMarkUtf8.Length);
            }

            try
            {
                KW_xml_doc.LoadXml(_Noah_XML_data);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return;
            }

            // Create KW XML
            XmlDocument xmlConvert = new XmlDocument();

            XmlDeclaration xmldecl;
            xmldecl = xmlConvert.CreateXmlDeclaration("1.0", "UTF-8", null);

            XmlElement root = xmlConvert.DocumentElement;
            xmlConvert.InsertBefore(xmldecl, root);

            XmlElement datapacket = xmlConvert.CreateElement(string.Empty, "DATAPACKET", string.Empty);
            xmlConvert.AppendChild(datapacket);

            XmlElement metadata = xmlConvert.CreateElement(string.Empty, "METADATA", string.Empty);
            datapacket.AppendChild(metadata);

            XmlElement fields = xmlConvert.CreateElement(string.Empty, "FIELDS", string.Empty);
            metadata.AppendChild(fields);

            XmlElement rowdata = xmlConvert.CreateElement(string.Empty, "ROWDATA", string.Empty);
            datapacket.AppendChild(rowdata);

            XmlElement outerrow = xmlConvert.CreateElement(string.Empty, "ROW", string.Empty);
            datapacket.AppendChild(outerrow);

            // Fills the same shared lists as the other extract methods. No masking, mark-type,
            // comfort or device attributes are written here, only thresholds and speech values.
            getXMLData(KW_xml_doc);
            
            // At frequencies with a masking point, the air values show the stimulus level after
            // masking, which getLeftAirData and getRightAirData select.
            outerrow.SetAttribute("bone_left",              getLeftBoneData());
            outerrow.SetAttribute("bone_right",             getRightBoneData());
            outerrow.SetAttribute("bone_unmasked",          getBoneUnmaskedData());
            outerrow.SetAttribute("air_left",               getLeftAirData());
            outerrow.SetAttribute("air_right",              getRightAirData());

            outerrow.SetAttribute("pers_left_1",            _left_SD_percentage[0]);
            outerrow.SetAttribute("pers_left_2",            _left_SD_percentage[1]);
            outerrow.SetAttribute("pers_left_3",            _left_SD_percentage[2]);
            outerrow.SetAttribute("pers_left_4",            _left_SD_percentage[3]);

            outerrow.SetAttribute("ampl_left_1",            _left_SD_amplitude[0]);
            outerrow.SetAttribute("ampl_left_2",            _left_SD_amplitude[1]);
            outerrow.SetAttribute("ampl_left_3",            _left_SD_amplitude[2]);
            outerrow.SetAttribute("ampl_left_4",            _left_SD_amplitude[3]);

            outerrow.SetAttribute("pers_right_1",           _right_SD_percentage[0]);
            outerrow.SetAttribute("pers_right_2",           _right_SD_percentage[1]);
            outerrow.SetAttribute("pers_right_3",           _right_SD_percentage[2]);
            outerrow.SetAttribute("pers_right_4",           _right_SD_percentage[3]);

            outerrow.SetAttribute("ampl_right_1",           _right_SD_amplitude[0]);
            outerrow.SetAttribute("ampl_right_2",           _right_SD_amplitude[1]);
            outerrow.SetAttribute("ampl_right_3",           _right_SD_amplitude[2]);
            outerrow.SetAttribute("ampl_right_4",           _right_SD_amplitude[3]);
            
            outerrow.SetAttribute("srt_left",               _srt_left);
            outerrow.SetAttribute("ucl_left",               _ucl_left);
            outerrow.SetAttribute("mcl_left",               _mcl_left);
            outerrow.SetAttribute("dichotic_left",          _dichotic_left);

            outerrow.SetAttribute("srt_right",              _srt_right);
            outerrow.SetAttribute("ucl_right",              _ucl_right);
            outerrow.SetAttribute("mcl_right",              _mcl_right);
            outerrow.SetAttribute("dichotic_right",         _dichotic_right);

            outerrow.SetAttribute("left_score_percentage",  _left_score_percentage);
            outerrow.SetAttribute("left_number_of_words",   _left_number_of_words);
            outerrow.SetAttribute("right_score_percentage", _right_score_percentage);
            outerrow.SetAttribute("right_number_of_words",  _right_number_of_words);

            // serialize xmlconvert
            MemoryStream stream = new MemoryStream();
            xmlConvert.Save(stream);
            byte[] file = stream.ToArray();
            _KW_XML = System.Text.Encoding.UTF8.GetString(file);


        }
        
        /// <summary>
        /// Returns the last tone document built, or null before extractTTData has run.
        /// </summary>
        public string getKW_XMLData_TT()
        {
            return _KW_XML_TT;
        }

        /// <summary>
        /// Returns the last discrimination document, or null before extractSDData has run.
        /// </summary>
        public string getKW_XMLData_SD()
        {
            return _KW_XML_SD;
        }

        /// <summary>
        /// Returns the last reception document, or null before extractSRTData has run.
        /// </summary>
        public string getKW_XMLData_SRT()
        {
            return _KW_XML_SRT;
        }

        /// <summary>
        /// Returns the last combined document, or null before extractData has run.
        /// </summary>
        public string getKW_XMLData()
        {
            return _KW_XML;
        }
        
//////////////////////////////////////////////// Private Methods ////////////////////////////////////////////////!

        private string getTTSetupSettings()
        {
            // Returns the tone type found by getXMLData; it stays null when no tone group carried
            // a PureTone or Warble signal type.
            return _typeOfTone_TT;
        }

        /// <summary>
        /// Joins the left air masking frequencies and masking levels into "f;level" pairs separated
        /// by "|", with no trailing separator. Both lists grow together in getXMLData, so index i
        /// pairs a frequency with its own masking level, written without ".0" like the bone
        /// masking and the levels. For example, frequencies 1000 and 2000 with levels "40.0" and
        /// "50.0" give "1000;40|2000;50".
        /// </summary>
        private string getLeftAirDataMasking()
        {
            string dataMasking = "";

            if (_left_air_masking == true)
            {
                for (int index = 0; index < _left_air_masking_at_Frequencies.Count; index++)
                {
                    // Only the final pair is written without the "|" separator, so the string
                    // neither starts nor ends with one.
                    if (index < _left_air_masking_at_Frequencies.Count - 1)
                    {
                        dataMasking = dataMasking + _left_air_masking_at_Frequencies[index] + ";" + _left_air_levelMasking[index].Replace(".0", "") + "|";
                    }
                    else
                    {
                        dataMasking = dataMasking + _left_air_masking_at_Frequencies[index] + ";" + _left_air_levelMasking[index].Replace(".0", "");
                    }
                }
            }
            else
            {
                // When no left air point had a masking element, a fixed list of sixteen
                // frequencies, each paired with -20, is returned instead.
                dataMasking = "250;-20|500;-20|750;-20|1000;-20|1500;-20|2000;-20|3000;-20|4000;-20|6000;-20|8000;-20" +
                                   "|9000;-20|10000;-20|11200;-20|12500;-20|14000;-20|16000;-20";
            }

            return dataMasking;
        }

        /// <summary>
        /// Works like the air version for the left bone channel, but each masking level loses its
        /// last two characters, so "45.0" is written as "45". Levels shorter than two characters
        /// would make Substring throw ArgumentOutOfRangeException. The masking frequency and
        /// masking level lists pair up only when every masked point carries both MaskingFrequency
        /// and MaskingLevel.
        /// </summary>
        private string getLeftBoneDataMasking()
        {
            string dataMasking = "";

            if (_left_bone_masking == true)
            {
                for (int index = 0; index < _left_bone_masking_frequency.Count; index++)
                {
                    if (index < _left_bone_masking_frequency.Count - 1)
                    {
                        dataMasking = dataMasking + _left_bone_masking_frequency[index] + ";" + _left_bone_masking_level[index].Substring(0, _left_bone_masking_level[index].Length-2) + "|";
                    }
                    else
                    {
                        dataMasking = dataMasking + _left_bone_masking_frequency[index] + ";" + _left_bone_masking_level[index].Substring(0, _left_bone_masking_level[index].Length - 2);
                    }
                }
            }
            else
            {
                // The bone default covers seven frequencies from 500 to 4000 Hz, each at -20.
                dataMasking = "500;-20|750;-20|1000;-20|1500;-20|2000;-20|3000;-20|4000;-20";
            }

            return dataMasking;
        }

        /// <summary>
        /// Mirrors the left air version over the right air masking lists; extractTTData writes its
        /// result to the left air masking attribute.
        /// </summary>
        private string getRightAirDataMasking()
        {
            string dataMasking = "";

            if (_right_air_masking == true)
            {
                for (int index = 0; index < _right_air_masking_at_Frequencies.Count; index++)
                {
                    if (index < _right_air_masking_at_Frequencies.Count - 1)
                    {
                        dataMasking = dataMasking + _right_air_masking_at_Frequencies[index] + ";" + _right_air_levelMasking[index].Replace(".0", "") + "|";
                    }
                    else
                    {
                        dataMasking = dataMasking + _right_air_masking_at_Frequencies[index] + ";" + _right_air_levelMasking[index].Replace(".0", "");
                    }
                }
            }
            else
            {
                dataMasking = "250;-20|500;-20|750;-20|1000;-20|1500;-20|2000;-20|3000;-20|4000;-20|6000;-20|8000;-20" +
                                   "|9000;-20|10000;-20|11200;-20|12500;-20|14000;-20|16000;-20";
            }

            return dataMasking;
        }

        /// <summary>
        /// Mirrors the left bone version over the right bone lists, with the same removal of the
        /// last two characters; extractTTData writes its result to the left bone masking attribute.
        /// </summary>
        private string getRightBoneDataMasking()
        {
            string dataMasking = "";

            if (_right_bone_masking == true)
            {
                for (int index = 0; index < _right_bone_masking_frequency.Count; index++)
                {
                    if (index < _right_bone_masking_frequency.Count - 1)
                    {
                        dataMasking = dataMasking + _right_bone_masking_frequency[index] + ";" + _right_bone_masking_level[index].Substring(0, _right_bone_masking_level[index].Length - 2) + "|";
                    }
                    else
                    {
                        dataMasking = dataMasking + _right_bone_masking_frequency[index] + ";" + _right_bone_masking_level[index].Substring(0, _right_bone_masking_level[index].Length - 2);
                    }

                }
            }
            else
            {
                dataMasking = "500;-20|750;-20|1000;-20|1500;-20|2000;-20|3000;-20|4000;-20";
            }

            return dataMasking;
        }

        /// <summary>
        /// Walks the source tree in two passes. First it scans the root's child groups, keeps a
        /// reference to each group's child list by measurement kind and output channel, and copies
        /// device details from ToneNotes. Then it walks the points of every channel found and
        /// appends their values to the instance fields. When two groups share a kind and channel,
        /// only the later one is kept, because each match overwrites the local reference.
        /// </summary>
        private void getXMLData(XmlDocument KW_xml_doc)
        {
            // Haalt eerst de root node op. Pakt daarvan de "child" nodes, oftewel de groepen van data
            XmlNodeList xmlGroups = KW_xml_doc.DocumentElement.ChildNodes;

            XmlNodeList ttLeftAir = null;       // node "XmlNodeList" met ALLE data van AC (left)
            XmlNodeList ttRightAir = null;      // node "XmlNodeList" met ALLE data van AC (right)
            XmlNodeList ttBoneL = null;         // node "XmlNodeList" met MASKED data van left Bone Conduction
            XmlNodeList ttBoneR = null;         // node "XmlNodeList" met MASKED data van right Bone Conduction
            XmlNodeList ttBone = null;          // node "XmlNodeList" met UNMASKED data van Bone Conduction
            
            // which stimulus signal out is used during the airconduction tones
            bool left_air = false;              // boolean to check if the left air node is used
            bool right_air = false;             // boolean to check if the right air node is used

            // what device has been used during the tone audiogram
            bool left_bone_used = false;        // boolean to check if the left-side Bone conductor device has been used
            bool right_bone_used = false;       // boolean to check if the right-side Bone conductor device has been used
            bool bi_bone_used = false;          // boolean to check if the bilateral Bone conductor device has been used

            // speech discrimination
            XmlNodeList speechDiscrLeft = null;       // node "XmlNodeList" with SPD data (left)
            XmlNodeList speechDiscrRight = null;      // node "XmlNodeList" with SPD data (right)
            bool speechDiscrLeftExist = false;        // boolean to check if the speech discrimination (SPD, PB-w) measurement in this node is left
            bool speechDiscrRightExist = false;       // boolean to check if the speech discrimination (SPD, PB-w) measurement in this node is right
            
            // speech recognition
            XmlNodeList speechRecLeft = null;       // node "XmlNodeList" with SRT data (left)
            XmlNodeList speechRecRight = null;      // node "XmlNodeList" with SRT data (right)
            bool speechRecLeftExist = false;        // boolean to check if the speech reception (SRT) measurement in this node is left
            bool speechRecRightExist = false;       // boolean to check if the speech reception (SRT) measurement in this node is right
            
            // UCL
            XmlNodeList ucl_left = null;       // node "XmlNodeList" with UCL data (left)
            XmlNodeList ucl_right = null;      // node "XmlNodeList" with UCL data (right)
            bool ucl_leftExist = false;        // boolean to check if the UCL measurement in this node is left
            bool ucl_rightExist = false;       // boolean to check if the UCL measurement in this node is right

            // MCL
            XmlNodeList mcl_left = null;       // node "XmlNodeList" with MCL data (left)
            XmlNodeList mcl_right = null;      // node "XmlNodeList" with MCL data (right)
            bool mcl_leftExist = false;        // boolean to check if the MCL measurement in this node is left
            bool mcl_rightExist = false;       // boolean to check if the MCL measurement in this node is right

            // session related data
            for (int index = 0; index < xmlGroups.Count; index++)
            {
                // This runs for every group before its name is tested, so each group, ToneNotes
                // included, needs at least one child; otherwise reading ChildNodes of the missing
                // first child raises NullReferenceException.
                XmlNodeList audData = xmlGroups[index].ChildNodes[0].ChildNodes;
                
                // Tone Threshold Audiogram
                if ((xmlGroups[index].Name == "ToneThresholdAudiogram") && (xmlGroups[index].ChildNodes[0].Name == "AudMeasurementConditions"))
                {
                    // Raised as soon as any qualifying tone group appears, whatever
                    // setTestsNotEdited set before.
                    this.TT_testDone = true;

                    for (int innerindex = 0; innerindex < audData.Count; innerindex++)
                    {
                        // either pure or warble tones
                        if (audData[innerindex].Name == "StimulusSignalType")
                        {
                            if (audData[innerindex].InnerText == "PureTone")
                            {
                                // Any other signal type leaves _typeOfTone_TT unchanged; with
                                // several tone groups, the last recognised one decides.
                                _typeOfTone_TT = "Pure";
                            }
                            else if (audData[innerindex].InnerText == "Warble")
                            {
                                _typeOfTone_TT = "Warble";
                            }
                        }

                        // the output channel; air (right/left) or bone (right/left/bilateral)?
                        if (audData[innerindex].Name == "StimulusSignalOutput")
                        {
                            // Insert phones and air conductors on the same side count as one air
                            // channel. The whole group's child list is kept so its points can be
                            // read after the scan.
                            if ((audData[innerindex].InnerText == "InsertPhoneLeft") || (audData[innerindex].InnerText == "AirConductorLeft"))
                            {
                                ttLeftAir = xmlGroups[index].ChildNodes;
                                left_air = true;
                            }
                            else if ((audData[innerindex].InnerText == "InsertPhoneRight") || (audData[innerindex].InnerText == "AirConductorRight"))
                            {
                                ttRightAir = xmlGroups[index].ChildNodes;
                                right_air = true;
                            }
                            else if (audData[innerindex].InnerText == "BoneConductorLeft")
                            {
                                ttBoneL = xmlGroups[index].ChildNodes;
                                left_bone_used = true;
                            }
                            else if (audData[innerindex].InnerText == "BoneConductorRight")
                            {
                                ttBoneR = xmlGroups[index].ChildNodes;
                                right_bone_used = true;
                            }
                            else if (audData[innerindex].InnerText == "BoneConductorBinaural")
                            {
                                ttBone = xmlGroups[index].ChildNodes;
                                bi_bone_used = true;
                            }
                        }
                    }
                }
                
                // Speech discrimination 
                else if ((xmlGroups[index].Name == "SpeechDiscriminationAudiogram") && (xmlGroups[index].ChildNodes[0].Name == "AudMeasurementConditions"))
                {
                    // Only air outputs are recognised for discrimination; a group on any other
                    // output still raises SD_testDone but contributes no points.
                    this.SD_testDone = true;
                    for (int innerindex = 0; innerindex < audData.Count; innerindex++)
                    {
                        // the output channel; air (right/left)?
                        if (audData[innerindex].Name == "StimulusSignalOutput")
                        {
                            // left
                            if ((audData[innerindex].InnerText == "InsertPhoneLeft") || (audData[innerindex].InnerText == "AirConductorLeft"))
                            {
                                speechDiscrLeft = xmlGroups[index].ChildNodes;
                                speechDiscrLeftExist = true;
                            }
                            // right
                            else if ((audData[innerindex].InnerText == "InsertPhoneRight") || (audData[innerindex].InnerText == "AirConductorRight"))
                            {
                                speechDiscrRight = xmlGroups[index].ChildNodes;
                                speechDiscrRightExist = true;
                            }
                        }
                    }
                }
                // Speech reception
                else if ((xmlGroups[index].Name == "SpeechReceptionThresholdAudiogram") && (xmlGroups[index].ChildNodes[0].Name == "AudMeasurementConditions"))
                {
                    // As with discrimination, only left or right air outputs keep a reference; the
                    // flag is raised for any qualifying reception group.
                    this.SRT_testDone = true;

                    for (int innerindex = 0; innerindex < audData.Count; innerindex++)
                    {
                        // the output channel; air (right/left)?
                        if (audData[innerindex].Name == "StimulusSignalOutput")
                        {
                            // left
                            if ((audData[innerindex].InnerText == "InsertPhoneLeft") || (audData[innerindex].InnerText == "AirConductorLeft"))
                            {
                                speechRecLeft = xmlGroups[index].ChildNodes;
                                speechRecLeftExist = true;
                            }
                            // right
                            else if ((audData[innerindex].InnerText == "InsertPhoneRight") || (audData[innerindex].InnerText == "AirConductorRight"))
                            {
                                speechRecRight = xmlGroups[index].ChildNodes;
                                speechRecRightExist = true;
                            }
                        }
                    }
                }
                // Uncomfortable Levels "UCL"
                else if ((xmlGroups[index].Name == "UncomfortableLevel") && (xmlGroups[index].ChildNodes[0].Name == "AudMeasurementConditions"))
                {
                    // Discomfort and comfort groups follow the same pattern, each raising its own
                    // public flag and keeping one child list per ear.
                    this.TT_UCL_testDone = true;
                    for (int innerindex = 0; innerindex < audData.Count; innerindex++)
                    {
                        // the output channel; air (right/left)?
                        if (audData[innerindex].Name == "StimulusSignalOutput")
                        {
                            // left
                            if ((audData[innerindex].InnerText == "InsertPhoneLeft") || (audData[innerindex].InnerText == "AirConductorLeft"))
                            {
                                ucl_left = xmlGroups[index].ChildNodes;
                                ucl_leftExist = true;
                            }
                            // right
                            else if ((audData[innerindex].InnerText == "InsertPhoneRight") || (audData[innerindex].InnerText == "AirConductorRight"))
                            {
                                ucl_right = xmlGroups[index].ChildNodes;
                                ucl_rightExist = true;
                            }
                        }
                    }
                }
                // Most Comfortable Levels "MCL"
                else if ((xmlGroups[index].Name == "MostComfortableLevel") && (xmlGroups[index].ChildNodes[0].Name == "AudMeasurementConditions"))
                {
                    this.TT_MCL_testDone = true;
                    for (int innerindex = 0; innerindex < audData.Count; innerindex++)
                    {
                        // the output channel; air (right/left)?
                        if (audData[innerindex].Name == "StimulusSignalOutput")
                        {
                            // left
                            if ((audData[innerindex].InnerText == "InsertPhoneLeft") || (audData[innerindex].InnerText == "AirConductorLeft"))
                            {
                                mcl_left = xmlGroups[index].ChildNodes;
                                mcl_leftExist = true;
                            }
                            // right
                            else if ((audData[innerindex].InnerText == "InsertPhoneRight") || (audData[innerindex].InnerText == "AirConductorRight"))
                            {
                                mcl_right = xmlGroups[index].ChildNodes;
                                mcl_rightExist = true;
                            }
                        }
                    }
                }
                // Additional data 
                else if (xmlGroups[index].Name == "ToneNotes")
                {
                    for (int innerindex = 0; innerindex < xmlGroups[index].ChildNodes.Count; innerindex++)
                    {
                        if (xmlGroups[index].ChildNodes[innerindex].Name == "AudiometerMakeModel")
                        {
                            _audiometer = xmlGroups[index].ChildNodes[innerindex].InnerText;
                        }
                        if (xmlGroups[index].ChildNodes[innerindex].Name == "AudiometerSerialNumber")
                        {
                            _cyvovia_serial_number = xmlGroups[index].ChildNodes[innerindex].InnerText;
                        }
                        if (xmlGroups[index].ChildNodes[innerindex].Name == "AudiometerLastCalibration")
                        {
                            // DateTime.Parse uses the current culture and throws FormatException
                            // on text it cannot read; nothing catches that here. The date is
                            // stored as eight digits, year then month then day.
                            DateTime dat = DateTime.Parse(xmlGroups[index].ChildNodes[innerindex].InnerText);
                            string date = dat.ToString("yyyyMMdd");                            
                            _device_last_calibration_date = date;
                        }
                        if (xmlGroups[index].ChildNodes[innerindex].Name == "TestMethod")
                        {
                            // The TestMethod text is what ends up in the care_giver_interpretation
                            // attribute.
                            _care_giver_interpretation = xmlGroups[index].ChildNodes[innerindex].InnerText;
                        }
                    }
                }
            }

            // data from the left AIR channel
            if (left_air)
            {
                // Each TonePoints child is one tested frequency. Every point adds to the All
                // lists, and then to exactly one of the threshold, NoResponse or NotMeasurable
                // list pairs, chosen by its status.
                for (int index = 0; index < ttLeftAir.Count; index++)
                {
                    // freq is reset for each child, so a point without StimulusFrequency records
                    // null as its frequency in every list it reaches.
                    string freq = null;

                    if (ttLeftAir[index].Name == "TonePoints")
                    {
                        XmlNodeList ttLeftAirSignalData = ttLeftAir[index].ChildNodes;

                        string ttPointStatus = null;
                        string ttPointLevel = null;
                        bool ttPTAfreq = false;

                        for (int secindex = 0; secindex < ttLeftAirSignalData.Count; secindex++)
                        {
                            if (ttLeftAirSignalData[secindex].Name == "StimulusFrequency")
                            {
                                _left_air_frequencyAll.Add(ttLeftAirSignalData[secindex].InnerText);
                                freq = ttLeftAirSignalData[secindex].InnerText;
                                // These four frequencies feed the per-ear average; the flag is set
                                // again for each point that carries a frequency.
                                if ((ttLeftAirSignalData[secindex].InnerText == "500") || (ttLeftAirSignalData[secindex].InnerText == "1000") || (ttLeftAirSignalData[secindex].InnerText == "2000") || (ttLeftAirSignalData[secindex].InnerText == "4000"))
                                {
                                    ttPTAfreq = true;
                                }
                                else
                                {
                                    ttPTAfreq = false;
                                }
                            }
                            else if (ttLeftAirSignalData[secindex].Name == "TonePointStatus")
                            {
                                ttPointStatus = ttLeftAirSignalData[secindex].InnerText;
                            }
                            else if (ttLeftAirSignalData[secindex].Name == "StimulusLevel")
                            {
                                ttPointLevel = ttLeftAirSignalData[secindex].InnerText;
                                _left_air_levelAll.Add(ttLeftAirSignalData[secindex].InnerText);
                                // A level joins the average list only when the frequency element
                                // came earlier in the same point, because the flag is set while
                                // reading StimulusFrequency. For example, a point holding 1000 and
                                // then "35.0" adds "35.0"; with the level first, the flag still
                                // holds the previous point's value.
                                if (ttPTAfreq)
                                {
                                    _left_PTA_intensity.Add(ttLeftAirSignalData[secindex].InnerText);
                                }
                            }
                            else if (ttLeftAirSignalData[secindex].Name == "AdditionalMaskingPoint")
                            {
                                XmlNodeList ttLeftAirSignalDataMasking = null;
                                // An empty AdditionalMaskingPoint is ignored. Its children are
                                // read by position: the first is the stimulus level after masking,
                                // the second the masking level, and the third the status that
                                // later becomes a mark type. With fewer than three children, the
                                // position read returns null and InnerText then throws.
                                if (ttLeftAirSignalData[secindex].HasChildNodes == true) // masking point exists
                                {
                                    ttLeftAirSignalDataMasking = ttLeftAirSignalData[secindex].ChildNodes;
                                    _left_air_masking = true;
                                    _left_air_levelMasking.Add(ttLeftAirSignalDataMasking[1].InnerText);
                                    _left_air_level_AdditionalStimulus_afterMasking.Add(ttLeftAirSignalDataMasking[0].InnerText);
                                    // The four masking lists grow together, so one index links
                                    // frequency, masking level, masked stimulus level and mark
                                    // status. The frequency is the one read earlier in this point,
                                    // or null if none came before.
                                    _left_air_masking_at_Frequencies.Add(freq);
                                    _left_air_masking_marktype_Noah.Add(ttLeftAirSignalDataMasking[2].InnerText);
                                }
                            }

                        }
                        // Any status other than these two, null included, counts as a found
                        // threshold.
                        if (ttPointStatus == "NotMeasurable")
                        {
                            _left_air_level_NotMeasurable.Add(ttPointLevel);
                            _left_air_frequencyNotMeasurable.Add(freq);
                        }
                        else if (ttPointStatus == "NoResponse")
                        {
                            _left_air_level_NoResponse.Add(ttPointLevel);
                            _left_air_frequencyNoResponse.Add(freq);
                        }
                        else // threshold found
                        {
                            _left_air_frequency.Add(freq);
                            _left_air_level.Add(ttPointLevel);
                        }
                    }
                }
            }

            // data from the right AIR channel
            if (right_air)
            {
                // Mirrors the left air channel over the right air lists and feeds the right
                // average, mark types and air attribute.
                for (int index = 0; index < ttRightAir.Count; index++)
                {
                    string freq = null;

                    if (ttRightAir[index].Name == "TonePoints")
                    {
                        XmlNodeList ttRightAirSignalData = ttRightAir[index].ChildNodes;

                        string ttPointStatus = null;
                        string ttPointLevel = null;
                        bool ttPTAfreq = false;

                        for (int secindex = 0; secindex < ttRightAirSignalData.Count; secindex++)
                        {
                            if (ttRightAirSignalData[secindex].Name == "StimulusFrequency")
                            {
                                _right_air_frequencyAll.Add(ttRightAirSignalData[secindex].InnerText);
                                freq = ttRightAirSignalData[secindex].InnerText;
                                if ((ttRightAirSignalData[secindex].InnerText == "500") || (ttRightAirSignalData[secindex].InnerText == "1000") || (ttRightAirSignalData[secindex].InnerText == "2000") || (ttRightAirSignalData[secindex].InnerText == "4000"))
                                {
                                    ttPTAfreq = true;
                                }
                                else
                                {
                                    ttPTAfreq = false;
                                }
                            }
                            else if (ttRightAirSignalData[secindex].Name == "TonePointStatus")
                            {
                                ttPointStatus = ttRightAirSignalData[secindex].InnerText;
                            }
                            else if (ttRightAirSignalData[secindex].Name == "StimulusLevel")
                            {
                                ttPointLevel = ttRightAirSignalData[secindex].InnerText;
                                _right_air_levelAll.Add(ttRightAirSignalData[secindex].InnerText);
                                if (ttPTAfreq)
                                {
                                    _right_PTA_intensity.Add(ttRightAirSignalData[secindex].InnerText);
                                }
                            }
                            else if (ttRightAirSignalData[secindex].Name == "AdditionalMaskingPoint")
                            {
                                // Stores the masking element's whole inner text, which joins all
                                // its children's text, before checking whether it has children.
                                _right_air_frequencyMasking.Add(ttRightAirSignalData[secindex].InnerText);
                                XmlNodeList ttRightAirSignalDataMasking = null;

                                if (ttRightAirSignalData[secindex].HasChildNodes == true) // masking point exists
                                {
                                    ttRightAirSignalDataMasking = ttRightAirSignalData[secindex].ChildNodes;
                                    _right_air_masking = true;
                                    _right_air_levelMasking.Add(ttRightAirSignalDataMasking[1].InnerText);
                                    _right_air_level_AdditionalStimulus_afterMasking.Add(ttRightAirSignalDataMasking[0].InnerText);
                                    _right_air_masking_at_Frequencies.Add(freq);
                                    _right_air_masking_marktype_Noah.Add(ttRightAirSignalDataMasking[2].InnerText);
                                }
                            }
                        }
                        if (ttPointStatus == "NotMeasurable")
                        {
                            _right_air_level_NotMeasurable.Add(ttPointLevel);
                            _right_air_frequencyNotMeasurable.Add(freq);
                        }
                        else if (ttPointStatus == "NoResponse")
                        {
                            _right_air_level_NoResponse.Add(ttPointLevel);
                            _right_air_frequencyNoResponse.Add(freq);
                        }
                        else // threshold found
                        {
                            _right_air_frequency.Add(freq);
                            _right_air_level.Add(ttPointLevel);
                        }
                    }
                }
            }

            // data from the left BONE channel
            if (left_bone_used)
            {
                // Left bone points fill frequency and level lists, and the masking lists only when
                // the point carries MaskingFrequency. The masking frequency list stores the
                // point's own stimulus frequency read earlier, not the masking element's text.
                for (int index = 0; index < ttBoneL.Count; index++)
                {
                    if (ttBoneL[index].Name == "TonePoints")
                    {
                        string freq = null;
                        XmlNodeList ttLeftBoneSignalData = ttBoneL[index].ChildNodes;

                        for (int secindex = 0; secindex < ttLeftBoneSignalData.Count; secindex++)
                        {
                            if (ttLeftBoneSignalData[secindex].Name == "StimulusFrequency")
                            {
                                _left_bone_frequency.Add(ttLeftBoneSignalData[secindex].InnerText);
                                freq = ttLeftBoneSignalData[secindex].InnerText;
                            }
                            else if (ttLeftBoneSignalData[secindex].Name == "StimulusLevel")
                            {
                                _left_bone_level.Add(ttLeftBoneSignalData[secindex].InnerText);
                            }
                            else if (ttLeftBoneSignalData[secindex].Name == "MaskingFrequency")
                            {
                                _left_bone_masking = true;
                                _left_bone_masking_frequency.Add(freq);
                            }
                            else if (ttLeftBoneSignalData[secindex].Name == "MaskingLevel")
                            {
                                // MaskingLevel is appended separately from MaskingFrequency, so
                                // the two masking lists line up only when both elements occur in
                                // the same points.
                                _left_bone_masking_level.Add(ttLeftBoneSignalData[secindex].InnerText);
                            }
                            else if (ttLeftBoneSignalData[secindex].Name == "TonePointStatus")
                            {
                                // Status and its frequency are stored as a pair for
                                // getLeftBoneMarktype; a point without a status adds nothing to
                                // these two lists.
                                _left_bone_masking_status.Add(ttLeftBoneSignalData[secindex].InnerText);
                                _left_bone_marktype_frequency.Add(freq);
                            }
                        }
                    }
                }
            }

            // data from the right BONE channel
            if (right_bone_used)
            {
                // Mirrors the left bone channel over the right bone lists used by
                // getRightBoneData, getRightBoneDataMasking and getRightBoneMarktype.
                for (int index = 0; index < ttBoneR.Count; index++)
                {
                    if (ttBoneR[index].Name == "TonePoints")
                    {
                        string freq = null;
                        XmlNodeList ttRightBoneSignalData = ttBoneR[index].ChildNodes;

                        for (int secindex = 0; secindex < ttRightBoneSignalData.Count; secindex++)
                        {
                            if (ttRightBoneSignalData[secindex].Name == "StimulusFrequency")
                            {
                                _right_bone_frequency.Add(ttRightBoneSignalData[secindex].InnerText);
                                freq = ttRightBoneSignalData[secindex].InnerText;
                            }
                            else if (ttRightBoneSignalData[secindex].Name == "StimulusLevel")
                            {
                                _right_bone_level.Add(ttRightBoneSignalData[secindex].InnerText);
                            }
                            else if (ttRightBoneSignalData[secindex].Name == "MaskingFrequency")
                            {
                                _right_bone_masking_frequency.Add(freq);
                                _right_bone_masking = true;
                            }
                            else if (ttRightBoneSignalData[secindex].Name == "MaskingLevel")
                            {
                                _right_bone_masking_level.Add(ttRightBoneSignalData[secindex].InnerText);
                            }
                            else if (ttRightBoneSignalData[secindex].Name == "TonePointStatus")
                            {
                                _right_bone_masking_status.Add(ttRightBoneSignalData[secindex].InnerText);
                                _right_bone_marktype_frequency.Add(freq);
                            }
                        }
                    }
                }
            }

            // data from the BONE (bilateral) channel
            if (bi_bone_used)
            {
                // Unmasked bilateral bone points fill frequency, level and status lists; no
                // masking elements are read for this channel.
                for (int index = 0; index < ttBone.Count; index++)
                {
                    if (ttBone[index].Name == "TonePoints")
                    {
                        string freq = null;
                        XmlNodeList ttBoneSignalData = ttBone[index].ChildNodes;

                        for (int secindex = 0; secindex < ttBoneSignalData.Count; secindex++)
                        {
                            if (ttBoneSignalData[secindex].Name == "StimulusFrequency")
                            {
                                _bone_unmasked_frequency.Add(ttBoneSignalData[secindex].InnerText);
                                freq = ttBoneSignalData[secindex].InnerText;
                            }
                            else if (ttBoneSignalData[secindex].Name == "StimulusLevel")
                            {
                                _bone_unmasked_level.Add(ttBoneSignalData[secindex].InnerText);
                            }
                            else if (ttBoneSignalData[secindex].Name == "TonePointStatus")
	                        {
                                _bone_unmasked_masking_status.Add(ttBoneSignalData[secindex].InnerText);
                                _bone_unmasked_marktype_frequency.Add(freq);
                            }
                        }
                    }
                }
            }

            // data from the left SPD chanenl
            if (speechDiscrLeftExist)
            {
                // a variable that will be made, because the number of Points is not known.
                int index1 = 0;
                // The two counters run across all discrimination points of the group, so slots
                // fill in document order, and the nth level and nth score pair up only if every
                // point holds both. A fifth level or score across the group raises
                // IndexOutOfRangeException on the four-slot array.
                int index2 = 0;
                for (int index = 0; index < speechDiscrLeft.Count; index++)
                {                  

                    if (speechDiscrLeft[index].Name == "SpeechDiscriminationPoints")
                    {
                        XmlNodeList speechDiscrLeftData = speechDiscrLeft[index].ChildNodes;

                        for (int secindex = 0; secindex < speechDiscrLeftData.Count; secindex++)
                        {
                            if (speechDiscrLeftData[secindex].Name == "StimulusLevel")
                            {
                                _left_SD_amplitude[index1] = speechDiscrLeftData[secindex].InnerText;
                                index1++;
                            }
                            else if (speechDiscrLeftData[secindex].Name == "ScorePercent")
                            {
                                _left_SD_percentage[index2] = speechDiscrLeftData[secindex].InnerText;
                                index2++;
                            }
                        }
                    }
                }
            }

            // data from the right SPD chanenl
            if (speechDiscrRightExist)
            {
                // a variable that will be made, because the number of Points is not known.
                int index1 = 0;
                int index2 = 0;
                // The right discrimination arrays fill the same way, with their own counters
                // starting at zero.
                for (int index = 0; index < speechDiscrRight.Count; index++)
                {

                    if (speechDiscrRight[index].Name == "SpeechDiscriminationPoints")
                    {
                        XmlNodeList speechDiscrRightData = speechDiscrRight[index].ChildNodes;

                        for (int secindex = 0; secindex < speechDiscrRightData.Count; secindex++)
                        {
                            if (speechDiscrRightData[secindex].Name == "StimulusLevel")
                            {
                                _right_SD_amplitude[index1] = speechDiscrRightData[secindex].InnerText;
                                index1++;
                            }
                            else if (speechDiscrRightData[secindex].Name == "ScorePercent")
                            {
                                _right_SD_percentage[index2] = speechDiscrRightData[secindex].InnerText;
                                index2++;
                            }
                        }
                    }
                }
            }

            // data from the left SRT chanenl
            if (speechRecLeftExist)
            {
                // Every matching element overwrites the same string, so with several reception
                // points the last point's level, score and word count are kept.
                for (int index = 0; index < speechRecLeft.Count; index++)
                {

                    if (speechRecLeft[index].Name == "SpeechReceptionPoints")
                    {
                        XmlNodeList speechRecLeftData = speechRecLeft[index].ChildNodes;

                        for (int secindex = 0; secindex < speechRecLeftData.Count; secindex++)
                        {
                            if (speechRecLeftData[secindex].Name == "StimulusLevel")
                            {
                                _srt_left = speechRecLeftData[secindex].InnerText;
                            }
                            if (speechRecLeftData[secindex].Name == "ScorePercent")
                            {
                                _left_score_percentage = speechRecLeftData[secindex].InnerText;
                            }
                            if (speechRecLeftData[secindex].Name == "NumberOfWords")
                            {
                                _left_number_of_words = speechRecLeftData[secindex].InnerText;
                            }
                        }
                    }
                }
            }

            // data from the right SRT chanenl
            if (speechRecRightExist)
            {
                // The right reception values follow the same last-point-wins rule.
                for (int index = 0; index < speechRecRight.Count; index++)
                {
                    if (speechRecRight[index].Name == "SpeechReceptionPoints")
                    {
                        XmlNodeList speechRecRightData = speechRecRight[index].ChildNodes;

                        for (int secindex = 0; secindex < speechRecRightData.Count; secindex++)
                        {
                            if (speechRecRightData[secindex].Name == "StimulusLevel")
                            {
                                _srt_right = speechRecRightData[secindex].InnerText;
                            }
                            if (speechRecRightData[secindex].Name == "ScorePercent")
                            {
                                _right_score_percentage = speechRecRightData[secindex].InnerText;
                            }
                            if (speechRecRightData[secindex].Name == "NumberOfWords")
                            {
                                _right_number_of_words = speechRecRightData[secindex].InnerText;
                            }
                        }
                    }
                }
            }

            // data from the left UCL chanenl
            if (ucl_leftExist)
            {
                // Discomfort frequencies and levels are appended side by side for every point,
                // whatever its status.
                for (int index = 0; index < ucl_left.Count; index++)
                {
                    if (ucl_left[index].Name == "TonePoints")
                    {
                        // Set by the first TonePoints, even one without a frequency or level,
                        // which makes getLeftAirUCL emit the collected pairs instead of an empty
                        // string.
                        _left_air_UCL = true;
                        XmlNodeList ucl_left_Data = ucl_left[index].ChildNodes;

                        for (int secindex = 0; secindex < ucl_left_Data.Count; secindex++)
                        {
                            if (ucl_left_Data[secindex].Name == "StimulusFrequency")
                            {
                                _left_air_frequency_TT_UCL.Add(ucl_left_Data[secindex].InnerText);
                                string freq = ucl_left_Data[secindex].InnerText;
                            }
                            else if (ucl_left_Data[secindex].Name == "TonePointStatus")
                            {
                                string ttPointStatus = ucl_left_Data[secindex].InnerText;
                            }
                            else if (ucl_left_Data[secindex].Name == "StimulusLevel")
                            {
                                string ttPointLevel = ucl_left_Data[secindex].InnerText;
                                _left_air_level_TT_UCL.Add(ucl_left_Data[secindex].InnerText);
                            }
                        }
                    }
                }
            }
            // data from the UCL right channel
            if (ucl_rightExist)
            {
                for (int index = 0; index < ucl_right.Count; index++)
                {
                    if (ucl_right[index].Name == "TonePoints")
                    {
                        // The right discomfort lists fill the same way and switch getRightAirUCL
                        // to emit its pairs.
                        _right_air_UCL = true;
                        XmlNodeList ucl_right_Data = ucl_right[index].ChildNodes;

                        for (int secindex = 0; secindex < ucl_right_Data.Count; secindex++)
                        {
                            if (ucl_right_Data[secindex].Name == "StimulusFrequency")
                            {
                                _right_air_frequency_TT_UCL.Add(ucl_right_Data[secindex].InnerText);
                                string freq = ucl_right_Data[secindex].InnerText;
                            }
                            else if (ucl_right_Data[secindex].Name == "TonePointStatus")
                            {
                                string ttPointStatus = ucl_right_Data[secindex].InnerText;
                            }
                            else if (ucl_right_Data[secindex].Name == "StimulusLevel")
                            {
                                string ttPointLevel = ucl_right_Data[secindex].InnerText;
                                _right_air_level_TT_UCL.Add(ucl_right_Data[secindex].InnerText);
                            }
                        }
                    }
                }
            }
            
            // data from the left MCL chanenl
            if (mcl_leftExist)
            {
                // Comfort levels follow the discomfort pattern: paired frequency and level lists
                // per ear, and a flag raised by the first TonePoints.
                for (int index = 0; index < mcl_left.Count; index++)
                {
                    if (mcl_left[index].Name == "TonePoints")
                    {
                        _left_air_MCL = true;
                        XmlNodeList mcl_left_Data = mcl_left[index].ChildNodes;

                        for (int secindex = 0; secindex < mcl_left_Data.Count; secindex++)
                        {
                            if (mcl_left_Data[secindex].Name == "StimulusFrequency")
                            {
                                _left_air_frequency_TT_MCL.Add(mcl_left_Data[secindex].InnerText);
                                string freq = mcl_left_Data[secindex].InnerText;
                            }
                            else if (mcl_left_Data[secindex].Name == "TonePointStatus")
                            {
                                string ttPointStatus = mcl_left_Data[secindex].InnerText;
                            }
                            else if (mcl_left_Data[secindex].Name == "StimulusLevel")
                            {
                                string ttPointLevel = mcl_left_Data[secindex].InnerText;
                                _left_air_level_TT_MCL.Add(mcl_left_Data[secindex].InnerText);
                            }
                        }
                    }
                }
            }
            // data from the MCL right channel
            if (mcl_rightExist)
            {
                for (int index = 0; index < mcl_right.Count; index++)
                {
                    if (mcl_right[index].Name == "TonePoints")
                    {
                        _right_air_MCL = true;
                        XmlNodeList mcl_right_Data = mcl_right[index].ChildNodes;

                        for (int secindex = 0; secindex < mcl_right_Data.Count; secindex++)
                        {
                            if (mcl_right_Data[secindex].Name == "StimulusFrequency")
                            {
                                _right_air_frequency_TT_MCL.Add(mcl_right_Data[secindex].InnerText);
                                string freq = mcl_right_Data[secindex].InnerText;
                            }
                            else if (mcl_right_Data[secindex].Name == "TonePointStatus")
                            {
                                string ttPointStatus = mcl_right_Data[secindex].InnerText;
                            }
                            else if (mcl_right_Data[secindex].Name == "StimulusLevel")
                            {
                                string ttPointLevel = mcl_right_Data[secindex].InnerText;
                                _right_air_level_TT_MCL.Add(mcl_right_Data[secindex].InnerText);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds one "f;level|" entry for every left air point, whatever its status, in recorded
        /// order and with a trailing "|". For example, frequencies 500 and 1000 with levels "20.0"
        /// and "35.0", plus a masking entry at 1000 with "45.0" after masking, give
        /// "500;20|1000;45|".
        /// </summary>
        private string getLeftAirData()
        {
            string data = "";

            for (int index = 0; index < _left_air_frequencyAll.Count; index++)
            {
                // IndexOf returns the first masking entry, so when a frequency was masked more
                // than once only its first masked level is used.
                if (_left_air_masking_at_Frequencies.Contains(_left_air_frequencyAll[index]) == true)
                {
                    int indexOfEntry = _left_air_masking_at_Frequencies.IndexOf(_left_air_frequencyAll[index]);
                    // Replace drops ".0", turning "45.0" into "45".
                    string type = _left_air_frequencyAll[index] + ";" + _left_air_level_AdditionalStimulus_afterMasking[indexOfEntry].Replace(".0","") + "|";
                    data += type;
                }
                else
                {
                    // levelAll and frequencyAll share an index only when each point carried both
                    // StimulusFrequency and StimulusLevel.
                    string type = _left_air_frequencyAll[index] + ";" + _left_air_levelAll[index].Replace(".0","") + "|";
                    data += type;
                }
            }
            return data;
        }

        /// <summary>
        /// Mirrors getLeftAirData over the right air lists and masking entries.
        /// </summary>
        private string getRightAirData()
        {
            string data = "";

            for (int index = 0; index < _right_air_frequencyAll.Count; index++)
            {
                if (_right_air_masking_at_Frequencies.Contains(_right_air_frequencyAll[index]) == true)
                {
                    int indexOfEntry = _right_air_masking_at_Frequencies.IndexOf(_right_air_frequencyAll[index]);
                    string type = _right_air_frequencyAll[index] + ";" + _right_air_level_AdditionalStimulus_afterMasking[indexOfEntry].Replace(".0", "") + "|";
                    data += type;
                }
                else
                {
                    string type = _right_air_frequencyAll[index] + ";" + _right_air_levelAll[index].Replace(".0", "") + "|";
                    data += type;
                }
            }
            return data;
        }

        /// <summary>
        /// Pairs each left bone frequency with its level by shared index, for every recorded point
        /// and without masking substitution. For example, "1000" and "25.0" become "1000;25|".
        /// </summary>
        private string getLeftBoneData()
        {
            string data = "";

            for (int index = 0; index < _left_bone_frequency.Count; index++)
            {
                string type = _left_bone_frequency[index] + ";" + _left_bone_level[index].Replace(".0", "") + "|";
                data += type;
            }
            return data;
        }

        /// <summary>
        /// Does the same pairing for the bilateral unmasked bone lists, which extractTTData and
        /// extractData write as bone_unmasked.
        /// </summary>
        private string getBoneUnmaskedData()
        {
            string data = "";

            for (int index = 0; index < _bone_unmasked_frequency.Count; index++)
            {
                string type = _bone_unmasked_frequency[index] + ";" + _bone_unmasked_level[index].Replace(".0", "") + "|";
                data += type;
            }
            return data;
        }       

        /// <summary>
        /// Does the same pairing for the right bone lists.
        /// </summary>
        private string getRightBoneData()
        {
            string data = "";

            for (int index = 0; index < _right_bone_frequency.Count; index++)
            {
                string type = _right_bone_frequency[index] + ";" + _right_bone_level[index].Replace(".0", "") + "|";
                data += type;
            }
            return data;
        }
        
        /// <summary>
        /// Writes one "f;code|" entry for each of eighteen fixed frequencies from 125 to 18000 Hz,
        /// measured or not. The code comes from the first right air masking entry at that frequency
        /// through getMarktypeValue; otherwise it is "1" for a NotMeasurable point, "3" for a
        /// NoResponse point, and "-1" in all other cases.
        /// </summary>
        private string getRightMarktype() // huidige versie alleen mogelijk voor air-conduction
        {
            string markData = null;
            List<string> rightAirFrequency = new List<string>() { "125", "250", "500", "750", "1000" , "1500" , "2000" , "3000" , "4000" , "6000" , "8000" , "9000" , "10000" , "11200" , "12500" , "14000" , "16000" , "18000" };
            List<string> rightAirLevelMarktype = new List<string>() { "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0"};

            for (int index = 0; index < rightAirFrequency.Count; index++)
            {
                // The decision depends only on the fixed frequency, so every pass of this loop
                // gives the same answer. With no recorded right air points, the start value "-1.0"
                // remains and is written as "-1".
                for (int innerindex = 0; innerindex < _right_air_frequencyAll.Count; innerindex++)
                {
                    // Masking takes priority over status, so a masked point's own status lists are
                    // not consulted at that frequency.
                    if (_right_air_masking_at_Frequencies.Contains(rightAirFrequency[index]))
                    {
                        int indexOfEntry = _right_air_masking_at_Frequencies.IndexOf(rightAirFrequency[index]);
                        string type = getMarktypeValue(_right_air_masking_marktype_Noah[indexOfEntry]);
                        rightAirLevelMarktype[index] = type;
                    }
                    else if (_right_air_frequencyNotMeasurable.Contains(rightAirFrequency[index]))
                    {
                        string type = "1.0";
                        rightAirLevelMarktype[index] = type;
                    }
                    else if (_right_air_frequencyNoResponse.Contains(rightAirFrequency[index]))
                    {
                        string type = "3.0";
                        rightAirLevelMarktype[index] = type;
                    }
                    else
                    {
                        rightAirLevelMarktype[index] = "-1";
                    }
                }
                // For example, a NoResponse point at 4000 Hz without masking gives "4000;3|".
                // markData starts as null, and string concatenation treats null as empty.
                string marktype = rightAirFrequency[index] + ";" + rightAirLevelMarktype[index].Replace(".0", "") + "|";
                markData += marktype;
            }
            return markData;
        }

        /// <summary>
        /// For each fixed frequency, every stored right bone status at that frequency overwrites
        /// the slot, so the last status wins. For example, NotMeasurable at 1000 Hz gives
        /// "1000;1|", and frequencies with no status stay "-1".
        /// </summary>
        private string getRightBoneMarktype() 
        {
            string markData = null;

            List<string> rightBoneFrequency = new List<string>() { "125", "250", "500", "750", "1000", "1500", "2000", "3000", "4000", "6000", "8000", "9000", "10000", "11200", "12500", "14000", "16000", "18000" };
            List<string> rightBoneLevelMarktype = new List<string>() { "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0" };

            for (int index = 0; index < rightBoneFrequency.Count; index++)
            {
                for (int innerindex = 0; innerindex < _right_bone_marktype_frequency.Count; innerindex++)
                {
                    if(rightBoneFrequency[index] == _right_bone_marktype_frequency[innerindex])
                    {
                        string type = getMarktypeValue(_right_bone_masking_status[innerindex]);
                        rightBoneLevelMarktype[index] = type;
                    }
                }
                string marktype = rightBoneFrequency[index] + ";" + rightBoneLevelMarktype[index].Replace(".0", "") + "|";
                markData += marktype;
            }
            return markData;
        }
        
        /// <summary>
        /// Mirrors getRightMarktype over the left air lists, with the same priority of masking over
        /// NotMeasurable over NoResponse.
        /// </summary>
        private string getLeftMarktype() // huidige versie alleen mogelijk voor air-conduction
        {
            string markData = null;
            List<string> leftAirFrequency = new List<string>() { "125", "250", "500", "750", "1000" , "1500" , "2000" , "3000" , "4000" , "6000" , "8000" , "9000" , "10000" , "11200" , "12500" , "14000" , "16000", "18000" };
            List<string> leftAirLevelMarktype = new List<string>() { "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0" };


            for (int index = 0; index < leftAirFrequency.Count; index++)
            {
                for (int innerindex = 0; innerindex < _left_air_frequencyAll.Count; innerindex++)
                {
                    if (_left_air_masking_at_Frequencies.Contains(leftAirFrequency[index]))
                    {
                        int indexOfEntry = _left_air_masking_at_Frequencies.IndexOf(leftAirFrequency[index]);
                        string type = getMarktypeValue(_left_air_masking_marktype_Noah[indexOfEntry]);
                        leftAirLevelMarktype[index] = type;
                      
                    }
                    else if (_left_air_frequencyNotMeasurable.Contains(leftAirFrequency[index]))
                    {
                        string type = "1.0";
                        leftAirLevelMarktype[index] = type;
                    }
                    else if (_left_air_frequencyNoResponse.Contains(leftAirFrequency[index]))
                    {
                        string type = "3.0";
                        leftAirLevelMarktype[index] = type;
                    }
                    else
                    {
                        leftAirLevelMarktype[index] = "-1";
                    }
                }
                string marktype = leftAirFrequency[index] + ";" + leftAirLevelMarktype[index].Replace(".0", "") + "|";
                markData += marktype;
            }
            return markData;
        }

        /// <summary>
        /// Mirrors getRightBoneMarktype over the left bone status and frequency pairs.
        /// </summary>
        private string getLeftBoneMarktype() 
        {
            string markData = null;

            List<string> leftBoneFrequency = new List<string>() { "125", "250", "500", "750", "1000", "1500", "2000", "3000", "4000", "6000", "8000", "9000", "10000", "11200", "12500", "14000", "16000", "18000" };
            List<string> leftBoneLevelMarktype = new List<string>() { "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0"};

            for (int index = 0; index < leftBoneFrequency.Count; index++)
            {
                for (int innerindex = 0; innerindex < _left_bone_marktype_frequency.Count; innerindex++)
                {
                    if (leftBoneFrequency[index] == _left_bone_marktype_frequency[innerindex])
                    {
                        string type = getMarktypeValue(_left_bone_masking_status[innerindex]);
                        leftBoneLevelMarktype[index] = type;
                    }
                }
                string marktype = leftBoneFrequency[index] + ";" + leftBoneLevelMarktype[index].Replace(".0", "") + "|";
                markData += marktype;
            }
            return markData;
        }
        
        /// <summary>
        /// Writes all eighteen frequencies with "-1", whatever unmasked bone statuses getXMLData
        /// collected.
        /// </summary>
        private string getMarktypeBoneUnmasked() // set a blank value. Bone Unmasked does not have markings.
        {
            string markData = null;
            List<string> boneFrequency = new List<string>() { "125", "250", "500", "750", "1000", "1500", "2000", "3000", "4000", "6000", "8000", "9000", "10000", "11200", "12500", "14000", "16000", "18000" };
            List<string> boneLevelMarktype = new List<string>() { "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0", "-1.0" };

            for (int index = 0; index < boneFrequency.Count; index++)
            {
                string marktype = boneFrequency[index] + ";" + boneLevelMarktype[index].Replace(".0", "") + "|";
                markData += marktype;
            }
            return markData;
        }

        /// <summary>
        /// Maps a status text to the output code: NoResponse and CouldNotTest both give "3.0",
        /// NotMeasurable gives "1.0", and Normal or any unknown text gives "-1". Callers strip
        /// ".0", so the written codes are 3, 1 and -1.
        /// </summary>
        private string getMarktypeValue(string index)
        {
            if (index == "Normal")
            {
                return "-1"; // there are no markings to show
            }
            else if (index == "NoResponse")
            {
                return "3.0";
            }
            else if (index == "NotMeasurable")
            {
                return "1.0";
            }
            else if(index == "CouldNotTest")
            {
                return "3.0";
            }
            else
            {
                return "-1";
            }
        }

        /// <summary>
        /// Returns an empty string unless a left discomfort point was found; otherwise it returns
        /// "f;level|" pairs in recorded order, for example "1000;95|2000;100|".
        /// </summary>
        private string getLeftAirUCL()
        {
            string dataUCL = "";

            if (_left_air_UCL == true)
            {
                for (int index = 0; index < _left_air_frequency_TT_UCL.Count; index++)
                {
                    dataUCL = dataUCL + _left_air_frequency_TT_UCL[index] + ";" + _left_air_level_TT_UCL[index].Replace(".0","") + "|";
                }
            }
            else
            {
                dataUCL = "";
            }
            return dataUCL;
        }

        /// <summary>
        /// Same as getLeftAirUCL over the right discomfort lists.
        /// </summary>
        private string getRightAirUCL()
        {
            string dataUCL = "";

            if (_right_air_UCL == true)
            {
                for (int index = 0; index < _right_air_frequency_TT_UCL.Count; index++)
                {
                    dataUCL = dataUCL + _right_air_frequency_TT_UCL[index] + ";" + _right_air_level_TT_UCL[index].Replace(".0","") + "|";
                }
            }
            else
            {
                dataUCL = "";
            }
            return dataUCL;
        }

        /// <summary>
        /// Builds comfort levels the same way from the left comfort lists, and returns an empty
        /// string when none were found.
        /// </summary>
        private string getLeftAirMCL()
        {
            string dataMCL = "";

            if (_left_air_MCL == true)
            {
                for (int index = 0; index < _left_air_frequency_TT_MCL.Count; index++)
                {
                    dataMCL = dataMCL + _left_air_frequency_TT_MCL[index] + ";" + _left_air_level_TT_MCL[index].Replace(".0","") + "|";
                }
            }
            else
            {
                dataMCL = "";
            }
            return dataMCL;
        }

        /// <summary>
        /// Same as getLeftAirMCL over the right comfort lists.
        /// </summary>
        private string getRightAirMCL()
        {
            string dataMCL = "";

            if (_right_air_MCL == true)
            {
                for (int index = 0; index < _right_air_frequency_TT_MCL.Count; index++)
                {
                    dataMCL = dataMCL + _right_air_frequency_TT_MCL[index] + ";" + _right_air_level_TT_MCL[index].Replace(".0","") + "|";
                }
            }
            else
            {
                dataMCL = "";
            }
            return dataMCL;
        }

        /// <summary>
        /// Returns the eight-digit calibration date set from ToneNotes, or its empty initial value.
        /// </summary>
        private string getCalibrationDate()
        {
            return _device_last_calibration_date;
        }

        private string getSerialNumber()
        {
            return _cyvovia_serial_number;
        }

        private string getAudiometer()
        {
            return _audiometer;
        }

        private string getNotes()
        {
            return _care_giver_interpretation;
        }

        /// <summary>
        /// Needs exactly four collected levels; a fifth, for instance from a repeated 1000 Hz point
        /// or a second parse on the same instance, makes the result empty. For example, 20.0, 30.0,
        /// 40.0 and 50.0 add up to 140 and give "35"; a total of 135 gives "33.75".
        /// </summary>
        private string getPTAleft()
        {
            if (_left_PTA_intensity.Count() == 4)
            {
                Double _temp_valueL = 0;

                for (int index = 0; index < _left_PTA_intensity.Count(); index++)
                {
                    double db = Convert.ToDouble(_left_PTA_intensity[index].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _temp_valueL = _temp_valueL + db;
                }

                // Divides by the constant 4, which matches the count checked above.
                return Convert.ToString(_temp_valueL / 4);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same averaging over the right ear's four collected levels, with the same exact-count
        /// rule.
        /// </summary>
        private string getPTAright()
        {
            if (_right_PTA_intensity.Count() == 4)
            {
                Double _temp_valueR = 0;

                for (int index = 0; index < _right_PTA_intensity.Count(); index++)
                {
                    _temp_valueR = _temp_valueR + Convert.ToDouble(_right_PTA_intensity[index].Replace(".0", ""), System.Globalization.CultureInfo.InvariantCulture);
                }

                return Convert.ToString(_temp_valueR / 4);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Set to true by setNoahXML once source text has been handed over.
        /// </summary>
        public bool sessionData;
        /// <summary>
        /// Public test flags: setTestsNotEdited writes the first three, and getXMLData sets each of
        /// these five to true when it meets a group of that kind.
        /// </summary>
        public bool TT_testDone;
        public bool SD_testDone;
        public bool SRT_testDone;
        public bool TT_UCL_testDone;
        public bool TT_MCL_testDone;

        /// <summary>
        /// The source text, plus the separate copies that the tone, discrimination and reception
        /// extracts clean before parsing.
        /// </summary>
        string _Noah_XML_data;
        string _Noah_XML_data_TT;
        string _Noah_XML_data_SD;
        string _Noah_XML_data_SRT;

        /// <summary>
        /// Generated outputs, each null until its extract method has run.
        /// </summary>
        string _KW_XML;
        string _KW_XML_TT;
        string _KW_XML_SD;
        string _KW_XML_SRT;

        // Airconduction variables
        bool _left_air_masking, _right_air_masking;

        // Boneconduction variables
        bool _left_bone_masking, _right_bone_masking;
        
        /// <summary>
        /// Air points whose status marked a found threshold, with frequency and level aligned by
        /// index.
        /// </summary>
        List<string> _left_air_frequency = new List<string>();
        List<string> _right_air_frequency = new List<string>();     // hier alle frequenties (0, 90, 70) 
        List<string> _left_air_level = new List<string>();
        List<string> _right_air_level = new List<string>();         // hier alle waarden (0, 90, 70)

        // all Tones                          
        List<string> _left_air_frequencyAll = new List<string>();
        List<string> _right_air_frequencyAll = new List<string>();     // hier alle frequenties (0, 90, 70) 
        List<string> _left_air_levelAll = new List<string>();
        List<string> _right_air_levelAll = new List<string>();         // hier alle waarden (0, 90, 70)
        
        // ML / NR
        List <string> _left_air_level_NotMeasurable = new List <string>(); // 1.0
        List <string> _right_air_level_NotMeasurable = new List <string>();
        List <string> _left_air_level_NoResponse = new List <string>(); // 3.0
        List <string> _right_air_level_NoResponse = new List <string>();

        // additional frequencies
        List<string> _left_air_frequencyNotMeasurable = new List<string>();
        List<string> _left_air_frequencyNoResponse = new List<string>();
        /// <summary>
        /// Stimulus level after masking, the first child of each masking element, aligned by index
        /// with _left_air_masking_at_Frequencies.
        /// </summary>
        List<string> _left_air_level_AdditionalStimulus_afterMasking = new List<string>();

        List<string> _right_air_frequencyNotMeasurable = new List<string>();
        List<string> _right_air_frequencyNoResponse = new List<string>();
        List<string> _right_air_frequencyMasking = new List<string>();
        
        List<string> _left_air_levelMasking = new List<string>();
        List<string> _right_air_levelMasking = new List<string>();
        List<string> _right_air_level_AdditionalStimulus_afterMasking = new List<string>();

        // bone conductor variables
        List<string> _left_bone_frequency = new List<string>();                     // "StimulusFrequency" van "Bone Cond - left"
        List<string> _right_bone_frequency = new List<string>();                    // "StimulusFrequency" van "Bone Cond - right"
        List<string> _left_bone_level = new List<string>();                         // "StimulusLevel" van "Bone Cond - left"
        List<string> _right_bone_level = new List<string>();                        // "StimulusLevel" van "Bone Cond - right"
        List<string> _bone_unmasked_frequency = new List<string>();                 // "StimulusFrequency" van "Bone Cond - bilaterally"
        List<string> _bone_unmasked_level = new List<string>();                     // "StimulusLevel" van "Bone Cond - bilaterally"
 
        List<string> _left_bone_masking_frequency = new List<string>();             // "MaskingFrequency" van "Bone Cond - left"
        List<string> _right_bone_masking_frequency = new List<string>();			// "MaskingFrequency" van "Bone Cond - right"

        List<string> _left_bone_masking_level = new List<string>();					// "MaskingLevel" van "Bone Cond - left"
        List<string> _right_bone_masking_level = new List<string>();				// "MaskingLevel" van "Bone Cond - right"

        List<string> _left_bone_masking_status = new List<string>();				// "TonePointStatus" van "Bone Cond - left"
        List<string> _right_bone_masking_status = new List<string>();				// "TonePointStatus" van "Bone Cond - right"
        List<string> _bone_unmasked_masking_status = new List<string>();			// "TonePointStatus" van "Bone Cond - bilaterally"
        
        // new Bone marking strings
        List<string> _left_bone_marktype_frequency = new List<string>();
        List<string> _right_bone_marktype_frequency = new List<string>();
        List<string> _bone_unmasked_marktype_frequency = new List<string>();
        List<string> _bone_unmasked_marktype_level = new List<string>();

        // additional frequencies
        List<string> _left_air_frequencyMasking = new List<string>();
        List<string> _left_bone_frequencyMasking = new List<string>();
        List<string> _right_bone_frequencyMasking = new List<string>();
        List<string> _right_bone_levelMasking = new List<string>();
        List<string> _left_bone_levelMasking = new List<string>();
        List<string> _bone_unmasked_level_AdditionalStimulus_afterMasking = new List<string>();
        List<string> _left_bone_level_AdditionalStimulus_afterMasking = new List<string>();
        List<string> _right_bone_level_AdditionalStimulus_afterMasking = new List<string>();

        // additional markings
        List<string> _left_air_masking_at_Frequencies = new List<string>();
        List<string> _right_air_masking_at_Frequencies = new List<string>();
        List<string> _left_bone_masking_at_Frequencies = new List<string>();
        List<string> _right_bone_masking_at_Frequencies = new List<string>();

        /// <summary>
        /// Third child of each air masking element, turned into a mark code by getMarktypeValue.
        /// </summary>
        List<string> _left_air_masking_marktype_Noah = new List<string>();
        List<string> _right_air_masking_marktype_Noah = new List<string>();
        List<string> _left_bone_masking_marktype_Noah = new List<string>();
        List<string> _right_bone_masking_marktype_Noah = new List<string>();
        List<string> _bone_unmasked_masking_marktype_Noah = new List<string>();

        /// <summary>
        /// "Pure" or "Warble" once a tone group's signal type is recognised, otherwise null.
        /// </summary>
        string _typeOfTone_TT;

        /// <summary>
        /// Raised by the first discomfort or comfort point on that side; they switch the matching
        /// getters from an empty string to the collected pairs.
        /// </summary>
        bool _left_air_UCL;
        bool _right_air_UCL;
        bool _left_air_MCL;
        bool _right_air_MCL;

        /// <summary>
        /// Four fixed slots per ear: points beyond the fourth do not fit, and slots without a point
        /// keep these defaults.
        /// </summary>
        string[] _left_SD_amplitude = { "-10", "-10", "-10", "-10" };
        string[] _left_SD_percentage = { "0", "0", "0", "0" };
        string[] _right_SD_amplitude = { "-10", "-10", "-10", "-10" };
        string[] _right_SD_percentage = { "0", "0", "0", "0" };
        /// <summary>
        /// Initial per-ear speech values, written unchanged whenever no reception point replaced
        /// them.
        /// </summary>
        string _srt_left = "-20", _ucl_left = "-20", _mcl_left = "-20", _dichotic_left = "0";
        string _srt_right = "-20", _ucl_right = "-20", _mcl_right = "-20", _dichotic_right = "0";
        
        // speech reception scores
        string _left_score_percentage, _left_number_of_words;
        string _right_score_percentage, _right_number_of_words;
        
        // UCL
        List<string> _left_air_frequency_TT_UCL = new List<string>();
        List<string> _right_air_frequency_TT_UCL = new List<string>();
        List<string> _left_air_level_TT_UCL = new List<string>();
        List<string> _right_air_level_TT_UCL = new List<string>();

        // MCL
        List<string> _left_air_frequency_TT_MCL = new List<string>();
        List<string> _right_air_frequency_TT_MCL = new List<string>();
        List<string> _left_air_level_TT_MCL = new List<string>();
        List<string> _right_air_level_TT_MCL = new List<string>();

        /// <summary>
        /// Device details from ToneNotes; they start empty so the attributes are empty strings when
        /// no notes group exists.
        /// </summary>
        string _device_last_calibration_date = "";
        string _cyvovia_serial_number = "";
        string _care_giver_interpretation = "" ;
        string _audiometer = "";

        /// <summary>
        /// Levels at 500, 1000, 2000 and 4000 Hz in the order met, averaged by getPTAleft and
        /// getPTAright.
        /// </summary>
        List<string> _left_PTA_intensity = new List<string>();
        List<string> _right_PTA_intensity = new List<string>();
        
        string edittedNotes;
    }
}
