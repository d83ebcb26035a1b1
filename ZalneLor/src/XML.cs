/*
 * Builds the audiogram XML for one patient export from stored clinical-data strings, each holding
 * ROW elements whose attributes carry packed test results. It also writes a patient link file and
 * local copies of the output and the raw data. Callers first push state through the setters (tests
 * completed, raw clinical strings, session flags, notes, patient GUID, name and date of birth) and
 * then call createXML, which reads all of it. createXML parses each raw string, finds which ear
 * and transducer results exist through getKWXMLattributes, unpacks the '|' and ';' result strings
 * with getTestResult, and appends one measurement element per result under a single root.
 * generateMaskedValues leaves its results in per-ear list fields that the point loop reads
 * straight afterwards, so that call must always come first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Text;

namespace ZalneLor
{
    /// <summary>
    /// Keeps export state between the setter calls and createXML. Nothing is reset after an export:
    /// the completed-test counter, the test flags and the masked-point lists carry over into the
    /// next createXML call on the same instance.
    /// </summary>
    class XML
    {
        // All string and doubles to store data for the *.nhif XML
        private bool _TT_audiogram_Test_Done; // If yes 
        /// <summary>
        /// Together with the TT flag above, these gate the speech discrimination and speech
        /// reception sections of createXML. Only setTestsCompleted writes them, and only ever to
        /// true.
        /// </summary>
        private bool _SD_audiogram_Test_Done; // If yes
        private bool _SR_audiogram_Test_Done; // If yes
        /// <summary>
        /// Grows by one for every flag passed as true to setTestsCompleted and is never reset, so
        /// repeated calls keep adding to it.
        /// </summary>
        private int NumberOfTestsCompleted;
        /// <summary>
        /// Each raw string must be XML with ROW elements, because createXML loads it with
        /// XmlDocument.LoadXml. The TT string is loaded again for the notes section even when no
        /// tone test was flagged, so it must always be well-formed.
        /// </summary>
        private string _TT_KW_Clinical_Data; // Store the kw_clinical_data string from db
        private string _SD_KW_Clinical_Data; // Store the kw_clinical_data string from db
        private string _SR_KW_Clinical_Data; // Store the kw_clinical_data string from db
        private bool _changed_session_TT_data;
        private bool _changed_session_SD_data;
        private bool _changed_session_SRT_data;
        /// <summary>
        /// Together with _openedViaSession, the TT and SRT flags choose the data source. When no
        /// session was opened, or the matching flag is true, tone type comes from the
        /// setup_settings text and SRT values are recomputed from the word list. Otherwise the
        /// stored attributes are read as they are.
        /// </summary>
        private bool _old_SessionData_changed_TT;
        private bool _old_SessionData_changed_SD;
        private bool _old_SessionData_changed_SRT;
        /// <summary>
        /// Set through setOpenedSession. When false, every test is handled as new data whatever the
        /// old-session flags hold.
        /// </summary>
        private bool _openedViaSession;

        /// <summary>
        /// Names the link file and prefixes every output file name, so it must be text that is
        /// valid in a Windows file name.
        /// </summary>
        private string _GUID; // Patient unique key (needs to be unique to avoid crashes on Noah)
        private string _patientFullName;
        private string _DateOfBirth;

        /// <summary>
        /// Written as the TestMethod text of the tone notes.
        /// </summary>
        private string _additionalNotes;

        // This function handles the additional notes that the clinician could type in
        public void setAdditionalNotes(string note)
        {
            // Stored as given; createXML writes it unchanged into the TestMethod element.
            _additionalNotes = note;
        }


        // This function will set a boolean based on the tests that were completed
        public void setTestsCompleted(bool TT_audiogram, bool SD_audiogram, bool SR_audiogram)
        {
            // Only true arguments are recorded, so a false argument never clears a flag set by an
            // earlier call. Each true argument also bumps NumberOfTestsCompleted. Example: calling
            // with (true, false, true) and then (false, true, false) leaves all three flags true
            // and the count at 3.
            if (TT_audiogram)
            {
                _TT_audiogram_Test_Done = TT_audiogram;
                NumberOfTestsCompleted++;
            }
            if (SD_audiogram)
            {
                _SD_audiogram_Test_Done = SD_audiogram;
                NumberOfTestsCompleted++;
            }
            if (SR_audiogram)
            {
                _SR_audiogram_Test_Done = SR_audiogram;
                NumberOfTestsCompleted++;
            }
        }

        /// <summary>
        /// Records, for a session opened from old data, whether each test's data was changed.
        /// createXML reads the TT flag when picking the tone type and the SRT flag when choosing
        /// between recomputed and stored speech reception values.
        /// </summary>
        public void oldSessionData(bool TT_Changed, bool SD_Changed, bool SRT_Changed)
        {
            _old_SessionData_changed_TT = TT_Changed;
            _old_SessionData_changed_SD = SD_Changed;
            _old_SessionData_changed_SRT = SRT_Changed;
        }

        /// <summary>
        /// Overwrites all three edit flags on every call, so a false argument does clear an earlier
        /// true.
        /// </summary>
        public void setEditSession(bool TT_edited, bool SD_edited, bool SRT_edited)
        {
            _changed_session_TT_data = TT_edited;
            _changed_session_SD_data = SD_edited;
            _changed_session_SRT_data = SRT_edited;
        }

        /// <summary>
        /// Stores the raw strings without parsing them. Malformed XML only shows up later, when
        /// createXML calls LoadXml and throws before any file is written.
        /// </summary>
        public void setKWClinicalData(string TT_KWClinicalData, string SD_KWClinicalData, string SR_KWClinicalData)
        {
            _TT_KW_Clinical_Data = TT_KWClinicalData;
            _SD_KW_Clinical_Data = SD_KWClinicalData;
            _SR_KW_Clinical_Data = SR_KWClinicalData;
        }

        /// <summary>
        /// A true value lets the old-session flags choose the stored-attribute paths in createXML
        /// and hasSideBeenTestedInSpeechReception.
        /// </summary>
        public void setOpenedSession(bool openedSession)
        {
            _openedViaSession = openedSession;
        }

        //Generates the *.xml file that Noah recognizes to import the audiometry data to their sqlite database
        public byte[] createXML()
        {
            // Initializing the new xml document
            XmlDocument noahXMLDocument = new XmlDocument();

            // Create the XmlDeclaration and at it to the document
            XmlDeclaration xmldecl;
            // The declaration claims UTF-8, which matches the default encoding used when the
            // document is saved to the MemoryStream whose bytes are returned.
            xmldecl = noahXMLDocument.CreateXmlDeclaration("1.0", "UTF-8", null);

            // Add the XmlElement an P nodes to the document
            XmlElement root = noahXMLDocument.DocumentElement;
            // The new document has no element yet, so root is null here. InsertBefore with a null
            // reference node appends, which makes the declaration the first child; the root
            // element appended next lands after it.
            noahXMLDocument.InsertBefore(xmldecl, root);

            // The root and every element below it are created with an empty namespace URI. The
            // namespace and Version reach the output only as attributes set on the root.
            XmlElement main_audiogram_node = noahXMLDocument.CreateElement(String.Empty, "HIMSAAudiometricStandard", String.Empty);
            noahXMLDocument.AppendChild(main_audiogram_node);

            // Sets the attributes to HIMSAAudiometricStandard node
            main_audiogram_node.SetAttribute("xmlns:xs", "http://www.w3.org/2001/XMLSchema-instance");
            main_audiogram_node.SetAttribute("xmlns", "http://www.himsa.com/Measurement/Audiogram/502");
            // Version is written as a plain attribute next to the two namespace attributes. No
            // element-level namespace handling is done anywhere below.
            main_audiogram_node.SetAttribute("Version", "502");


            //Get the XmlNodeList of the decoded CyvoVia Clinical Data string (TT)
            if (_TT_audiogram_Test_Done)
            {
                // Decodes the encoded clinical data and loads the info into aXmlNodeList
                XmlDocument KWClinicalData__TT = new XmlDocument();
                // LoadXml throws XmlException if the TT string is not well-formed. Nothing here
                // catches it, so createXML ends before any file is written.
                KWClinicalData__TT.LoadXml(_TT_KW_Clinical_Data);
                // All ROW elements are kept. getKWXMLattributes scans every one of them, so an
                // attribute may sit on any row and the last row that holds it wins.
                XmlNodeList KWclinicalData = KWClinicalData__TT.GetElementsByTagName("ROW");


                // This section determines what kind of tests were done in the TT supra-threshold audiogram --
                // There are many variables for the several different tests, such as NBN pure tone and a masked bone conduction test, etc
                bool testDoneIn__AIR_LEFT = false;
                // One flag per result attribute that may be present. Each flag is cleared again
                // when its test is written below, so the flags act as a small work queue for the
                // loops.
                bool testDoneIn__AIR_RIGHT = false;
                bool testDoneIn__BONE_LEFT = false;
                bool testDoneIn__BONE_RIGHT = false;
                bool testDoneIn__BONE_UNMASKED = false;
                bool testDoneIn__UCL_LEFT = false;
                bool testDoneIn__UCL_RIGHT = false;
                bool testDoneIn__MCL_LEFT = false;
                bool testDoneIn__MCL_RIGHT = false;

                // TT_airboneTestsDone sets how many ToneThresholdAudiogram elements the loop
                // writes, one per present air or bone result. The UCL and MCL counters below set
                // the loop counts of their own sections in the same way.
                int TT_airboneTestsDone = 0;
                int TT_MCL_UCL_TestsDone__airTest = 0;

                // MCL results have their own counter and flag, separate from
                // TT_MCL_UCL_TestsDone__airTest, which only the UCL checks increase.
                int TT_MCL_TestsDone__airTest = 0;

                bool TT_UCL_TestDone = false;
                bool TT_MCL_TestDone = false;

                // Gates the threshold loop. Only air and bone results set it, so UCL or MCL data
                // alone still produce their sections while no ToneThresholdAudiogram is written.
                bool TT_audiogram_tests_done = false;

                // Each check reads the packed result string for one ear and transducer. A value
                // other than the empty string marks that test as present and adds one pass to the
                // matching loop below.
                if (getKWXMLattributes(KWclinicalData, "air_left") != "")
                {
                    testDoneIn__AIR_LEFT = true;
                    TT_airboneTestsDone++;
                    TT_audiogram_tests_done = true;
                }
                if (getKWXMLattributes(KWclinicalData, "air_right") != "")
                {
                    testDoneIn__AIR_RIGHT = true;
                    TT_airboneTestsDone++;
                    TT_audiogram_tests_done = true;
                }
                if (getKWXMLattributes(KWclinicalData, "bone_left") != "")
                {
                    testDoneIn__BONE_LEFT = true;
                    TT_airboneTestsDone++;
                    TT_audiogram_tests_done = true;
                }
                if (getKWXMLattributes(KWclinicalData, "bone_right") != "")
                {
                    testDoneIn__BONE_RIGHT = true;
                    TT_airboneTestsDone++;
                    TT_audiogram_tests_done = true;
                }
                if (getKWXMLattributes(KWclinicalData, "bone_unmasked") != "")
                {
                    testDoneIn__BONE_UNMASKED = true;
                    TT_airboneTestsDone++;
                    TT_audiogram_tests_done = true;
                }
                // UCL results set the UCL flags and TT_UCL_TestDone only; they add nothing to the
                // threshold loop count.
                if (getKWXMLattributes(KWclinicalData, "ucl_left") != "")
                {
                    testDoneIn__UCL_LEFT = true;
                    TT_MCL_UCL_TestsDone__airTest++;
                    TT_UCL_TestDone = true;
                }
                if (getKWXMLattributes(KWclinicalData, "ucl_right") != "")
                {
                    testDoneIn__UCL_RIGHT = true;
                    TT_MCL_UCL_TestsDone__airTest++;
                    TT_UCL_TestDone = true;
                }

                // MCL checks mirror the UCL ones but feed TT_MCL_TestsDone__airTest and
                // TT_MCL_TestDone.
                if (getKWXMLattributes(KWclinicalData, "mcl_left") != "")
                {
                    testDoneIn__MCL_LEFT = true;
                    TT_MCL_TestsDone__airTest++;
                    TT_MCL_TestDone = true;
                }
                if (getKWXMLattributes(KWclinicalData, "mcl_right") != "")
                {
                    testDoneIn__MCL_RIGHT = true;
                    TT_MCL_TestsDone__airTest++;
                    TT_MCL_TestDone = true;
                }

                // Here, the program finally knows what nodes have been set. This enables us to know how many nodes should be written here:
                string selectedTest = null;

                // Each pass takes the first flag still set, in the order air left, air right, bone
                // left, bone right, bone unmasked, clears it and writes one ToneThresholdAudiogram
                // for it. Example: with air_left and bone_right present the count is 2, so pass
                // one writes air_left and pass two writes bone_right.
                if (TT_audiogram_tests_done == true)
                {
                    // Determine the tests done in each of the nodes, and then write them down in the new Noah xml file
                    for (int testNumber = 0; testNumber < TT_airboneTestsDone; testNumber++)
                    {
                        if (testDoneIn__AIR_LEFT)
                        {
                            selectedTest = "air_left";
                            testDoneIn__AIR_LEFT = false;
                        }
                        else if (testDoneIn__AIR_RIGHT)
                        {
                            selectedTest = "air_right";
                            testDoneIn__AIR_RIGHT = false;
                        }
                        else if (testDoneIn__BONE_LEFT)
                        {
                            selectedTest = "bone_left";
                            testDoneIn__BONE_LEFT = false;
                        }
                        else if (testDoneIn__BONE_RIGHT)
                        {
                            selectedTest = "bone_right";
                            testDoneIn__BONE_RIGHT = false;
                        }
                        else if (testDoneIn__BONE_UNMASKED)
                        {
                            selectedTest = "bone_unmasked";
                            testDoneIn__BONE_UNMASKED = false;
                        }

                        // Adding to HIMSAAudiometricStandard node
                        XmlElement ButtonNode = noahXMLDocument.CreateElement(String.Empty, "ToneThresholdAudiogram", String.Empty);
                        // Each test gets its own ToneThresholdAudiogram directly under the root.
                        // The AudMeasurementConditions child is appended first and the TonePoints
                        // after it, so the conditions always come first in document order.
                        main_audiogram_node.AppendChild(ButtonNode);

                        // Adding to ToneThresholdAudiogram node
                        XmlElement OutcomeNode = noahXMLDocument.CreateElement(String.Empty, "AudMeasurementConditions", String.Empty);
                        // AudMeasurementConditions collects the fixed description of how the test
                        // was run. Signal type and masking type come first, then the side-specific
                        // outputs chosen by selectedTest.
                        ButtonNode.AppendChild(OutcomeNode);

                        // Adding to AudMeasurementConditions node 1 of 2
                        XmlElement StimulusSignalType = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalType", String.Empty);
                        OutcomeNode.AppendChild(StimulusSignalType);
                        // Stays null unless one of the branches below finds Pure or Warble. Any
                        // other tone text leaves this element without a value.
                        string StimulusSignalType_value = null;
                        // Setting value node 1 of 3
                        if (!_openedViaSession || _old_SessionData_changed_TT)
                        {
                            // New data, or old data that was changed, takes the tone type from the
                            // TypeOfTone line of the first row's setup_settings text.
                            // getValueOfTaginSetupSettings throws IndexOutOfRangeException if that
                            // tag is missing, which ends createXML.
                            string[] setupSettingsTags = getKWsetup_settings(KWclinicalData, "setup_settings_tags");
                            string[] setupSettingsValues = getKWsetup_settings(KWclinicalData, "setup_settings_values");
                            if (getValueOfTaginSetupSettings("TypeOfTone", setupSettingsTags, setupSettingsValues) == "Pure")
                            {
                                StimulusSignalType_value = "PureTone";
                            }
                            else if (getValueOfTaginSetupSettings("TypeOfTone", setupSettingsTags, setupSettingsValues) == "Warble")
                            {
                                StimulusSignalType_value = "Warble";
                            }
                        }
                        else
                        {
                            // Unchanged old session data reads the TypeOfTone attribute straight
                            // from the rows. getValueOfToneType reads the same attribute for
                            // either side, so passing Left picks nothing side-specific.
                            if (getValueOfToneType(KWclinicalData, "Left") == "Pure")
                            {
                                StimulusSignalType_value = "PureTone";
                            }
                            else if (getValueOfToneType(KWclinicalData, "Left") == "Warble")
                            {
                                StimulusSignalType_value = "Warble";
                            }
                        }
                        // The same tone type is computed again for every threshold, UCL and MCL
                        // element, always from the TT data.
                        XmlText StimulusSignalType_ = noahXMLDocument.CreateTextNode(StimulusSignalType_value);
                        StimulusSignalType.AppendChild(StimulusSignalType_);



                        // Setting the masking signal type
                        if (selectedTest == "air_left" || selectedTest == "air_right")
                        {
                            // Air tests declare narrow-band noise as the masking signal. Every
                            // bone test, masked or not, declares that no signal was applied;
                            // masked bone points still carry MaskingLevel values inside their
                            // TonePoints.
                            XmlElement MaskingSignalType = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalType", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalType);
                            XmlText NoChangeToMaskingSignalType_ = noahXMLDocument.CreateTextNode("NarrowBandNoise");
                            MaskingSignalType.AppendChild(NoChangeToMaskingSignalType_);
                        }
                        else if (selectedTest == "bone_left" || selectedTest == "bone_right" || selectedTest == "bone_unmasked")
                        {
                            // The bone_unmasked case falls in this branch too, so all three bone
                            // variants share the same masking type text.
                            XmlElement MaskingSignalType = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalType", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalType);
                            XmlText NoChangeToMaskingSignalType_ = noahXMLDocument.CreateTextNode("NoSignalApplied");
                            MaskingSignalType.AppendChild(NoChangeToMaskingSignalType_);
                        }



                        // Adding to AudMeasurementConditions node 2 of 2
                        if (selectedTest == "air_left")
                        {
                            // For left air the stimulus goes to the left insert phone and the
                            // masking to the right one; the right air block swaps the two. The
                            // remaining conditions are fixed strings that every air and bone block
                            // writes in the same order.
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            // Both weightings are HL and both presentations Continuous for every
                            // air and bone block. Transducer types are always Unknown, and the
                            // instrument condition always UnAided.
                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                            OutcomeNode.AppendChild(MaskingPresentationType);
                            XmlText MaskingPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            MaskingPresentationType.AppendChild(MaskingPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            // HearingInstrument_1_Condition is the last condition of the tone
                            // blocks; the speech blocks add further conditions after it.
                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // Stimulus results come from air_left, masking levels from the
                            // opposite ear's masking_max_air_right, and per-frequency mark types
                            // from marktype_air_left. getTestResult reads a last pair only when it
                            // ends with '|'; masking strings are stored without it, so it is added
                            // to them here as in every masking read.
                            string[] freqLeftAir_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "air_left"), "Frequency");
                            string[] levelLeftAir_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "air_left"), "Level");
                            string[] masking_frequency_array_right = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_air_right") + "|", "Frequency");
                            string[] masking_level_array_right = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_air_right") + "|", "Level");
                            string[] marktype_left_frequency = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_air_left"), "Frequency");
                            string[] marktype_left_level = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_air_left"), "Level");
                            
                            // Must run before the loop below. It replaces the _left_air_* lists,
                            // and the loop reads those lists to decide which points get an
                            // AdditionalMaskingPoint.
                            generateMaskedValues("LeftAir", freqLeftAir_allResponces, levelLeftAir_allResponces, masking_frequency_array_right, masking_level_array_right);

                            // One TonePoints per stored response, in stored order. The level text
                            // already carries the '.0' that getTestResult appends, so a stored 35
                            // is written as 35.0.
                            for (int index = 0; index < freqLeftAir_allResponces.Length; index++)
                            {
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqLeftAir_allResponces[index]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelLeftAir_allResponces[index]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                // Status comes from the mark type recorded for this frequency. A
                                // frequency with no mark type falls back to 0.0, which
                                // getPointStatus maps to Normal.
                                string tonePointStatus = getPointStatus(freqLeftAir_allResponces[index], marktype_left_frequency, marktype_left_level);
                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode(tonePointStatus);
                                TonePointStatus.AppendChild(TonePointStatus_);

                                string maskingPointValue = null;
                                // Only frequencies that generateMaskedValues found with a usable
                                // opposite-ear masking level get the extra element. All other
                                // points carry just frequency, level and status.
                                if (_left_air_frequency_Masking.Contains(freqLeftAir_allResponces[index]))
                                {
                                    // 10000 serves as the "no mark type found" marker. It is
                                    // replaced only when a marktype_left_frequency entry equals
                                    // this frequency, and a later match overwrites an earlier one,
                                    // so the last index wins.
                                    int index_of_frequency_MaskingLevel = 10000;
                                    string currentStimulusLevel = null;
                                    string currentActualMasking = null;
                                    for (int i = 0; i < _left_air_frequency_Masking.Count; i++)
                                    {
                                        if (_left_air_frequency_Masking[i] == freqLeftAir_allResponces[index])
                                        {
                                            // Stimulus and masking levels come from the same index
                                            // in the parallel masked lists. When one frequency
                                            // appears several times there, the last entry is kept.
                                            currentStimulusLevel = _left_air_level_Masking[i];
                                            currentActualMasking = _left_air_actual_masking_value[i];
                                            for (int x = 0; x < marktype_left_frequency.Count<string>(); x++)
                                            {
                                                if (marktype_left_frequency[x] == freqLeftAir_allResponces[index])
                                                {
                                                    index_of_frequency_MaskingLevel = x;
                                                }

                                            }
                                        }
                                    }

                                    // With no matching mark type, maskingPointValue stays null and
                                    // getAdditionalMaskingPointStatus returns Unknown for it.
                                    if (index_of_frequency_MaskingLevel != 10000)
                                    {
                                        maskingPointValue = marktype_left_level[index_of_frequency_MaskingLevel];
                                    }

                                    // AdditionalMaskingPoint holds the stimulus level, the masking
                                    // level taken from the opposite ear's masking string, and a
                                    // status. Example: response 1000;40| with masking 1000;55|
                                    // gives stimulus 40.0 and masking 55.0.
                                    XmlElement AdditionalMaskingPoint = noahXMLDocument.CreateElement(String.Empty, "AdditionalMaskingPoint", String.Empty);
                                    tonePointNode.AppendChild(AdditionalMaskingPoint);
                                    XmlElement AdditionalStimulusLevel = noahXMLDocument.CreateElement(String.Empty, "AdditionalStimulusLevel", String.Empty);
                                    AdditionalMaskingPoint.AppendChild(AdditionalStimulusLevel);
                                    XmlText AdditionalStimulusLevel_value = noahXMLDocument.CreateTextNode(currentStimulusLevel);
                                    AdditionalStimulusLevel.AppendChild(AdditionalStimulusLevel_value);
                                    XmlElement AdditionalMaskingLevel = noahXMLDocument.CreateElement(String.Empty, "AdditionalMaskingLevel", String.Empty);
                                    AdditionalMaskingPoint.AppendChild(AdditionalMaskingLevel);
                                    XmlText AdditionalMaskingLevel_value = noahXMLDocument.CreateTextNode(currentActualMasking);
                                    AdditionalMaskingLevel.AppendChild(AdditionalMaskingLevel_value);
                                    // The masked status uses the same mark type as the
                                    // TonePointStatus above. The two can still differ in text,
                                    // because the two helpers receive the value in different ways.
                                    string additionalMaskingPointStatus = getAdditionalMaskingPointStatus(maskingPointValue);
                                    XmlElement AdditionalMaskingPointStatus = noahXMLDocument.CreateElement(String.Empty, "AdditionalMaskingPointStatus", String.Empty);
                                    AdditionalMaskingPoint.AppendChild(AdditionalMaskingPointStatus);
                                    XmlText AdditionalMaskingPointStatus_value = noahXMLDocument.CreateTextNode(additionalMaskingPointStatus);
                                    AdditionalMaskingPointStatus.AppendChild(AdditionalMaskingPointStatus_value);
                                }
                            }
                        }
                        else if (selectedTest == "air_right")
                        {
                            // Mirrors the left air block with the sides swapped: stimulus on the
                            // right insert phone, masking on the left.
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                            OutcomeNode.AppendChild(MaskingPresentationType);
                            XmlText MaskingPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            MaskingPresentationType.AppendChild(MaskingPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // Right air reads air_right, the left ear's masking_max_air_left and
                            // marktype_air_right.
                            string[] freqRightAir_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "air_right"), "Frequency");
                            string[] levelRightAir_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "air_right"), "Level");
                            string[] masking_frequency_array_left = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_air_left") + "|", "Frequency");
                            string[] masking_level_array_left = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_air_left") + "|", "Level");
                            string[] marktype_right_frequency = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_air_right"), "Frequency");
                            string[] marktype_right_level = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_air_right"), "Level");
                            
                            // Replaces the _right_air_* lists before the loop below reads them.
                            generateMaskedValues("RightAir", freqRightAir_allResponces, levelRightAir_allResponces, masking_frequency_array_left, masking_level_array_left);

                            // Same per-point layout as left air: frequency, level and status, then
                            // an AdditionalMaskingPoint for masked frequencies.
                            for (int index = 0; index < freqRightAir_allResponces.Length; index++)
                            {
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqRightAir_allResponces[index]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelRightAir_allResponces[index]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                string tonePointStatus = getPointStatus(freqRightAir_allResponces[index], marktype_right_frequency, marktype_right_level);
                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode(tonePointStatus);
                                TonePointStatus.AppendChild(TonePointStatus_);

                                string maskingPointValue = null;
                                // The membership test and the index search both go through
                                // _right_air_frequency_Masking, which generateMaskedValues filled
                                // a few lines above.
                                if (_right_air_frequency_Masking.Contains(freqRightAir_allResponces[index]))
                                {
                                    int index_of_frequency_MaskingLevel = 10000;
                                    string currentStimulusLevel = null;
                                    string currentActualMasking = null;
                                    for (int i = 0; i < _right_air_frequency_Masking.Count; i++)
                                    {
                                        if (_right_air_frequency_Masking[i] == freqRightAir_allResponces[index])
                                        {
                                            currentStimulusLevel = _right_air_level_Masking[i];
                                            currentActualMasking = _right_air_actual_masking_value[i];
                                            for (int x = 0; x < marktype_right_frequency.Count<string>(); x++)
                                            {
                                                if (marktype_right_frequency[x] == freqRightAir_allResponces[index])
                                                {
                                                    index_of_frequency_MaskingLevel = x;
                                                }

                                            }
                                        }
                                    }

                                    if (index_of_frequency_MaskingLevel != 10000)
                                    {
                                        maskingPointValue = marktype_right_level[index_of_frequency_MaskingLevel];
                                    }

                                    XmlElement AdditionalMaskingPoint = noahXMLDocument.CreateElement(String.Empty, "AdditionalMaskingPoint", String.Empty);
                                    tonePointNode.AppendChild(AdditionalMaskingPoint);
                                    XmlElement AdditionalStimulusLevel = noahXMLDocument.CreateElement(String.Empty, "AdditionalStimulusLevel", String.Empty);
                                    AdditionalMaskingPoint.AppendChild(AdditionalStimulusLevel);
                                    // The additional stimulus level written here is the point's
                                    // own response level at this index. For a masked frequency
                                    // that is the same text generateMaskedValues stored in
                                    // _right_air_level_Masking.
                                    XmlText AdditionalStimulusLevel_value = noahXMLDocument.CreateTextNode(levelRightAir_allResponces[index]);
                                    AdditionalStimulusLevel.AppendChild(AdditionalStimulusLevel_value);
                                    XmlElement AdditionalMaskingLevel = noahXMLDocument.CreateElement(String.Empty, "AdditionalMaskingLevel", String.Empty);
                                    AdditionalMaskingPoint.AppendChild(AdditionalMaskingLevel);
                                    XmlText AdditionalMaskingLevel_value = noahXMLDocument.CreateTextNode(currentActualMasking);
                                    AdditionalMaskingLevel.AppendChild(AdditionalMaskingLevel_value);
                                    string additionalMaskingPointStatus = getAdditionalMaskingPointStatus(maskingPointValue);
                                    XmlElement AdditionalMaskingPointStatus = noahXMLDocument.CreateElement(String.Empty, "AdditionalMaskingPointStatus", String.Empty);
                                    AdditionalMaskingPoint.AppendChild(AdditionalMaskingPointStatus);
                                    XmlText AdditionalMaskingPointStatus_value = noahXMLDocument.CreateTextNode(additionalMaskingPointStatus);
                                    AdditionalMaskingPointStatus.AppendChild(AdditionalMaskingPointStatus_value);
                                }

                            }
                        }
                        else if (selectedTest == "bone_left")
                        {
                            // Bone blocks use the bone conductor outputs, with the stimulus on the
                            // tested side and the masking on the other.
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("BoneConductorLeft");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("BoneConductorRight");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                            OutcomeNode.AppendChild(MaskingPresentationType);
                            XmlText MaskingPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            MaskingPresentationType.AppendChild(MaskingPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // Bone left pairs the bone_left results with the right ear's
                            // masking_max_bone_right and with marktype_bone_left.
                            string[] freqLeftBone_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "bone_left"), "Frequency");
                            string[] levelLeftBone_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "bone_left"), "Level");
                            string[] masking_frequency_array_right = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_bone_right") + "|", "Frequency");
                            string[] masking_level_array_right = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_bone_right") + "|", "Level");
                            string[] marktype_left_frequency = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_bone_left"), "Frequency");
                            string[] marktype_left_level = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_bone_left"), "Level");

                            // Replaces the _left_bone_* lists before the loop reads them.
                            generateMaskedValues("LeftBone", freqLeftBone_allResponces, levelLeftBone_allResponces, masking_frequency_array_right, masking_level_array_right);

                            for (int index = 0; index < freqLeftBone_allResponces.Length; index++)
                            {
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqLeftBone_allResponces[index]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelLeftBone_allResponces[index]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                string additionalMaskingPointStatus = null;
                                string maskingPointValue = null;
                                // A masked bone point is built differently from a masked air
                                // point. MaskingFrequency and MaskingLevel sit directly in
                                // TonePoints, and the status after them comes from
                                // getAdditionalMaskingPointStatus, not getPointStatus.
                                if (_left_bone_frequency_Masking.Contains(freqLeftBone_allResponces[index]))
                                {
                                    int index_of_frequency_MaskingLevel = 10000;
                                    string currentFrequency = null;
                                    string currentActualMasking = null;
                                    for (int i = 0; i < _left_bone_frequency_Masking.Count; i++)
                                    {
                                        if (_left_bone_frequency_Masking[i] == freqLeftBone_allResponces[index])
                                        {
                                            // MaskingFrequency is filled with the stimulus
                                            // frequency of this point.
                                            currentFrequency = freqLeftBone_allResponces[index];
                                            currentActualMasking = _left_bone_actual_masking_value[i];
                                            for (int x = 0; x < marktype_left_frequency.Count<string>(); x++)
                                            {
                                                if (marktype_left_frequency[x] == freqLeftBone_allResponces[index])
                                                {
                                                    index_of_frequency_MaskingLevel = x;
                                                }

                                            }
                                        }
                                    }

                                    // With no mark type for this frequency, maskingPointValue
                                    // stays null and the status text becomes Unknown.
                                    if (index_of_frequency_MaskingLevel != 10000)
                                    {
                                        maskingPointValue = marktype_left_level[index_of_frequency_MaskingLevel];
                                    }

                                    XmlElement MaskingFrequency = noahXMLDocument.CreateElement(String.Empty, "MaskingFrequency", String.Empty);
                                    tonePointNode.AppendChild(MaskingFrequency);
                                    XmlText MaskingFrequency_value = noahXMLDocument.CreateTextNode(currentFrequency);
                                    MaskingFrequency.AppendChild(MaskingFrequency_value);
                                    XmlElement MaskingLevel = noahXMLDocument.CreateElement(String.Empty, "MaskingLevel", String.Empty);
                                    tonePointNode.AppendChild(MaskingLevel);
                                    XmlText MaskingLevel_value = noahXMLDocument.CreateTextNode(currentActualMasking);
                                    MaskingLevel.AppendChild(MaskingLevel_value);
                                    additionalMaskingPointStatus = getAdditionalMaskingPointStatus(maskingPointValue);
                                    XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                    tonePointNode.AppendChild(TonePointStatus);
                                    XmlText TonePointStatus_value = noahXMLDocument.CreateTextNode(additionalMaskingPointStatus);
                                    TonePointStatus.AppendChild(TonePointStatus_value);
                                }
                                else
                                {
                                    // Unmasked bone points get their status from getPointStatus,
                                    // which defaults to Normal when no mark type exists.
                                    string tonePointStatus = getPointStatus(freqLeftBone_allResponces[index], marktype_left_frequency, marktype_left_level);
                                    XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                    tonePointNode.AppendChild(TonePointStatus);
                                    XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode(tonePointStatus);
                                    TonePointStatus.AppendChild(TonePointStatus_);
                                }
                            }
                        }
                        else if (selectedTest == "bone_right")
                        {
                            // Mirrors bone left: stimulus on the right bone conductor, masking on
                            // the left.
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("BoneConductorRight");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("BoneConductorLeft");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                            OutcomeNode.AppendChild(MaskingPresentationType);
                            XmlText MaskingPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            MaskingPresentationType.AppendChild(MaskingPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // Bone right reads bone_right, the left ear's masking_max_bone_left
                            // and marktype_bone_right.
                            string[] freqRightBone_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "bone_right"), "Frequency");
                            string[] levelRightBone_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "bone_right"), "Level");
                            string[] masking_frequency_array_left = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_bone_left") + "|", "Frequency");
                            string[] masking_level_array_left = getTestResult(getKWXMLattributes(KWclinicalData, "masking_max_bone_left") + "|", "Level");
                            string[] marktype_right_frequency = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_bone_right"), "Frequency");
                            string[] marktype_right_level = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_bone_right"), "Level");

                            // Replaces the _right_bone_* lists before the loop reads them.
                            generateMaskedValues("RightBone", freqRightBone_allResponces, levelRightBone_allResponces, masking_frequency_array_left, masking_level_array_left);

                            for (int index = 0; index < freqRightBone_allResponces.Length; index++)
                            {
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqRightBone_allResponces[index]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelRightBone_allResponces[index]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                string maskingPointValue = null;
                                // Same masked-point layout as bone left: MaskingFrequency,
                                // MaskingLevel and then TonePointStatus.
                                if (_right_bone_frequency_Masking.Contains(freqRightBone_allResponces[index]))
                                {
                                    int index_of_frequency_MaskingLevel = 10000;
                                    string currentFrequency = null;
                                    string currentActualMasking = null;
                                    for (int i = 0; i < _right_bone_frequency_Masking.Count; i++)
                                    {
                                        if (_right_bone_frequency_Masking[i] == freqRightBone_allResponces[index])
                                        {
                                            // MaskingLevel comes from the aligned
                                            // _right_bone_actual_masking_value entry; with
                                            // duplicate frequencies the last one is kept.
                                            currentFrequency = freqRightBone_allResponces[index];
                                            currentActualMasking = _right_bone_actual_masking_value[i];
                                            for (int x = 0; x < marktype_right_frequency.Count<string>(); x++)
                                            {
                                                if (marktype_right_frequency[x] == freqRightBone_allResponces[index])
                                                {
                                                    index_of_frequency_MaskingLevel = x;
                                                }

                                            }
                                        }
                                    }

                                    if (index_of_frequency_MaskingLevel != 10000)
                                    {
                                        maskingPointValue = marktype_right_level[index_of_frequency_MaskingLevel];
                                    }

                                    XmlElement MaskingFrequency = noahXMLDocument.CreateElement(String.Empty, "MaskingFrequency", String.Empty);
                                    tonePointNode.AppendChild(MaskingFrequency);
                                    XmlText MaskingFrequency_value = noahXMLDocument.CreateTextNode(currentFrequency);
                                    MaskingFrequency.AppendChild(MaskingFrequency_value);
                                    XmlElement MaskingLevel = noahXMLDocument.CreateElement(String.Empty, "MaskingLevel", String.Empty);
                                    tonePointNode.AppendChild(MaskingLevel);
                                    XmlText MaskingLevel_value = noahXMLDocument.CreateTextNode(currentActualMasking);
                                    MaskingLevel.AppendChild(MaskingLevel_value);
                                    string additionalMaskingPointStatus = getAdditionalMaskingPointStatus(maskingPointValue);
                                    XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                    tonePointNode.AppendChild(TonePointStatus);
                                    XmlText TonePointStatus_value = noahXMLDocument.CreateTextNode(additionalMaskingPointStatus);
                                    TonePointStatus.AppendChild(TonePointStatus_value);
                                }
                                else
                                {
                                    // The unmasked branch is the only place in bone right that
                                    // uses getPointStatus.
                                    string tonePointStatus = getPointStatus(freqRightBone_allResponces[index], marktype_right_frequency, marktype_right_level);
                                    XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                    tonePointNode.AppendChild(TonePointStatus);
                                    XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode(tonePointStatus);
                                    TonePointStatus.AppendChild(TonePointStatus_);
                                }
                            }
                        }
                        else if (selectedTest == "bone_unmasked")
                        {
                            // Unmasked bone results are written as binaural bone conduction with
                            // no masking output.
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("BoneConductorBinaural");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("NoSignalOutput");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                            OutcomeNode.AppendChild(MaskingPresentationType);
                            XmlText MaskingPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            MaskingPresentationType.AppendChild(MaskingPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // Reads bone_unmasked and the bilateral mark types.
                            // generateMaskedValues is not called for this test, so no masked lists
                            // are involved.
                            string[] freqBoneUnmasked_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "bone_unmasked"), "Frequency");
                            string[] levelBoneUnmasked_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "bone_unmasked"), "Level");
                            string[] marktype_bilateral_frequency = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_bone_bilat"), "Frequency");
                            string[] marktype_bilateral_level = getTestResult(getKWXMLattributes(KWclinicalData, "marktype_bone_bilat"), "Level");

                            // The unmasked bone test has no masking points, only the tone point status from the mark types
                            for (int index = 0; index < freqBoneUnmasked_allResponces.Length; index++)
                            {
                                // Every unmasked bone point gets frequency, level and a status
                                // from the bilateral mark types, with no masking elements.
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqBoneUnmasked_allResponces[index]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelBoneUnmasked_allResponces[index]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                // Same fallback as the other tone points: a frequency missing from
                                // marktype_bone_bilat gives Normal.
                                string tonePointStatus = getPointStatus(freqBoneUnmasked_allResponces[index], marktype_bilateral_frequency, marktype_bilateral_level);
                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode(tonePointStatus);
                                TonePointStatus.AppendChild(TonePointStatus_);
                            }
                        }
                    }
                }
                // UCL tests
                if (TT_UCL_TestDone)
                {
                   // Getting the UCl tests done:
                    for (int index = 0; index < TT_MCL_UCL_TestsDone__airTest; index++)
                    {
                        // Same work-queue pattern as the threshold loop, with left before right.
                        // Each pass writes one UncomfortableLevel element.
                        if (testDoneIn__UCL_LEFT)
                        {
                            selectedTest = "ucl_left";
                            testDoneIn__UCL_LEFT = false;
                        }
                        else if (testDoneIn__UCL_RIGHT)
                        {
                            selectedTest = "ucl_right";
                            testDoneIn__UCL_RIGHT = false;
                        }
                        
                        // XmlNode UncomfortableLevel
                        XmlElement ButtonNode = noahXMLDocument.CreateElement(String.Empty, "UncomfortableLevel", String.Empty);
                        // UncomfortableLevel elements come after all ToneThresholdAudiogram
                        // elements, because the threshold loop has already finished.
                        main_audiogram_node.AppendChild(ButtonNode);

                        // Initializing OutcomeNode
                        XmlElement OutcomeNode = noahXMLDocument.CreateElement(String.Empty, "AudMeasurementConditions", String.Empty);
                        ButtonNode.AppendChild(OutcomeNode);

                        // Specifying which kind of tone signal that was used in the audiogram
                        XmlElement StimulusSignalType = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalType", String.Empty);
                        OutcomeNode.AppendChild(StimulusSignalType);

                        string StimulusSignalType_value = null;
                        // Setting value node 1 of 3
                        if (!_openedViaSession || _old_SessionData_changed_TT)
                        {
                            // The tone type is chosen the same way as for the threshold
                            // audiograms, and the TT setup data is read again for each UCL
                            // element.
                            string[] setupSettingsTags = getKWsetup_settings(KWclinicalData, "setup_settings_tags");
                            string[] setupSettingsValues = getKWsetup_settings(KWclinicalData, "setup_settings_values");
                            if (getValueOfTaginSetupSettings("TypeOfTone", setupSettingsTags, setupSettingsValues) == "Pure")
                            {
                                StimulusSignalType_value = "PureTone";
                            }
                            else if (getValueOfTaginSetupSettings("TypeOfTone", setupSettingsTags, setupSettingsValues) == "Warble")
                            {
                                StimulusSignalType_value = "Warble";
                            }
                        }
                        else
                        {
                            if (getValueOfToneType(KWclinicalData, "Left") == "Pure")
                            {
                                StimulusSignalType_value = "PureTone";
                            }
                            else if (getValueOfToneType(KWclinicalData, "Left") == "Warble")
                            {
                                StimulusSignalType_value = "Warble";
                            }
                        }
                        XmlText StimulusSignalType_ = noahXMLDocument.CreateTextNode(StimulusSignalType_value);
                        StimulusSignalType.AppendChild(StimulusSignalType_);

                        // Setting nodes for UCL/MCL tests
                        XmlElement MaskingSignalType = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalType", String.Empty);
                        // UCL and MCL elements always declare narrow-band noise masking, whatever
                        // the side.
                        OutcomeNode.AppendChild(MaskingSignalType);
                        
                        XmlText NoChangeToMaskingSignalType_ = noahXMLDocument.CreateTextNode("NarrowBandNoise");
                        MaskingSignalType.AppendChild(NoChangeToMaskingSignalType_);


                        // Adding to AudMeasurementConditions node 2 of 2
                        if (selectedTest == "ucl_left")
                        {

                            // Adding nodes
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            // UCL conditions match the air conditions except that
                            // MaskingPresentationType is not written.
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // UCL levels pass through getTestResult, so each gets '.0'. No mark
                            // types are read, and every point is marked Normal.
                            string[] freqUcl_Left_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "ucl_left"), "Frequency");
                            string[] levelUcl_Left_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "ucl_left"), "Level");


                            for (int index__ = 0; index__ < freqUcl_Left_allResponces.Length; index__++)
                            {
                                // Adding nodes
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqUcl_Left_allResponces[index__]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelUcl_Left_allResponces[index__]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                // The status text is fixed, so a UCL point is never flagged as no
                                // response or not measurable.
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode("Normal");
                                TonePointStatus.AppendChild(TonePointStatus_);
                            }
                        }

                        // Adding to AudMeasurementConditions node 2 of 2
                        if (selectedTest == "ucl_right")
                        {
                            // Adding nodes
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            // Mirrors the left UCL block: stimulus on the right insert phone,
                            // masking on the left.
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // The right UCL string goes through the same '|' and ';' unpacking, so
                            // it needs the trailing '|' as well.
                            string[] freqUcl_Right_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "ucl_right"), "Frequency");
                            string[] levelUcl_Right_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "ucl_right"), "Level");


                            for (int index__ = 0; index__ < freqUcl_Right_allResponces.Length; index__++)
                            {
                                // Adding nodes
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqUcl_Right_allResponces[index__]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelUcl_Right_allResponces[index__]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode("Normal");
                                TonePointStatus.AppendChild(TonePointStatus_);
                            }
                        }
                    }

                }
                if (TT_MCL_TestDone)
                {
                    // Same pattern again for MostComfortableLevel, driven by
                    // TT_MCL_TestsDone__airTest and the MCL flags, with left before right.
                    for (int i = 0; i < TT_MCL_TestsDone__airTest; i++)
                    {
                        if (testDoneIn__MCL_LEFT)
                        {
                            selectedTest = "mcl_left";
                            testDoneIn__MCL_LEFT = false;
                        }
                        else if (testDoneIn__MCL_RIGHT)
                        {
                            selectedTest = "mcl_right";
                            testDoneIn__MCL_RIGHT = false;
                        }

                        // XmlNode MostComfortableLevel
                        XmlElement ButtonNode = noahXMLDocument.CreateElement(String.Empty, "MostComfortableLevel", String.Empty);
                        // MostComfortableLevel elements follow all UncomfortableLevel elements in
                        // the output.
                        main_audiogram_node.AppendChild(ButtonNode);

                        // Initializing OutcomeNode
                        XmlElement OutcomeNode = noahXMLDocument.CreateElement(String.Empty, "AudMeasurementConditions", String.Empty);
                        ButtonNode.AppendChild(OutcomeNode);

                        // Specifying which kind of tone signal that was used in the audiogram
                        XmlElement StimulusSignalType = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalType", String.Empty);
                        OutcomeNode.AppendChild(StimulusSignalType);
                        string StimulusSignalType_value = null;
                        // Setting value node 1 of 3
                        if (!_openedViaSession || _old_SessionData_changed_TT)
                        {
                            // The tone type for MCL is taken from the same TT data and in the same
                            // way as for the other tone sections.
                            string[] setupSettingsTags = getKWsetup_settings(KWclinicalData, "setup_settings_tags");
                            string[] setupSettingsValues = getKWsetup_settings(KWclinicalData, "setup_settings_values");
                            if (getValueOfTaginSetupSettings("TypeOfTone", setupSettingsTags, setupSettingsValues) == "Pure")
                            {
                                StimulusSignalType_value = "PureTone";
                            }
                            else if (getValueOfTaginSetupSettings("TypeOfTone", setupSettingsTags, setupSettingsValues) == "Warble")
                            {
                                StimulusSignalType_value = "Warble";
                            }
                        }
                        else
                        {
                            if (getValueOfToneType(KWclinicalData, "Left") == "Pure")
                            {
                                StimulusSignalType_value = "PureTone";
                            }
                            else if (getValueOfToneType(KWclinicalData, "Left") == "Warble")
                            {
                                StimulusSignalType_value = "Warble";
                            }
                        }
                        XmlText StimulusSignalType_ = noahXMLDocument.CreateTextNode(StimulusSignalType_value);
                        StimulusSignalType.AppendChild(StimulusSignalType_);

                        // Setting nodes for UCL/MCL tests
                        XmlElement MaskingSignalType = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalType", String.Empty);
                        OutcomeNode.AppendChild(MaskingSignalType);
                        // MCL masking type is fixed to narrow-band noise, like UCL.
                        XmlText NoChangeToMaskingSignalType_ = noahXMLDocument.CreateTextNode("NarrowBandNoise");               
                        MaskingSignalType.AppendChild(NoChangeToMaskingSignalType_);


                        // Adding to AudMeasurementConditions node 2 of 2
                        if (selectedTest == "mcl_left")
                        {

                            // Adding nodes
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            // Left MCL: stimulus on the left insert phone, masking on the right,
                            // with no MaskingPresentationType.
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // MCL levels come from mcl_left through getTestResult, so they gain
                            // '.0' and every point is marked Normal.
                            string[] freqMcl_Left_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "mcl_left"), "Frequency");
                            string[] levelMcl_Left_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "mcl_left"), "Level");


                            for (int indexxx = 0; indexxx < freqMcl_Left_allResponces.Length; indexxx++)
                            {
                                // Adding nodes
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqMcl_Left_allResponces[indexxx]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelMcl_Left_allResponces[indexxx]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode("Normal");
                                TonePointStatus.AppendChild(TonePointStatus_);
                            }
                        }

                        // Adding to AudMeasurementConditions node 2 of 2
                        if (selectedTest == "mcl_right")
                        {
                            // Adding nodes
                            XmlElement StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                            // Mirrors the left MCL block with the sides swapped.
                            OutcomeNode.AppendChild(StimulusSignalOutput);
                            XmlText StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                            StimulusSignalOutput.AppendChild(StimulusSignalOutput_);

                            XmlElement MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                            OutcomeNode.AppendChild(MaskingSignalOutput);
                            XmlText MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                            MaskingSignalOutput.AppendChild(MaskingSignalOutput_);

                            XmlElement StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(StimulusdBWeighting);
                            XmlText StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            StimulusdBWeighting.AppendChild(StimulusdBWeighting_);

                            XmlElement MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                            OutcomeNode.AppendChild(MaskingdBWeighting);
                            XmlText MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                            MaskingdBWeighting.AppendChild(MaskingdBWeighting_);

                            XmlElement StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                            OutcomeNode.AppendChild(StimulusPresentationType);
                            XmlText StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                            StimulusPresentationType.AppendChild(StimulusPresentationType_);

                            XmlElement StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                            OutcomeNode.AppendChild(StimulusTransducerType);
                            XmlText StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            StimulusTransducerType.AppendChild(StimulusTransducerType_);

                            XmlElement MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                            OutcomeNode.AppendChild(MaskingTransducerType);
                            XmlText MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                            MaskingTransducerType.AppendChild(MaskingTransducerType_);

                            XmlElement HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                            OutcomeNode.AppendChild(HearingInstrument_1_Condition);
                            XmlText HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                            HearingInstrument_1_Condition.AppendChild(HearingInstrument_1_Condition_);

                            // These arrays read mcl_right even though they carry the freqUcl_Right
                            // and levelUcl_Right names used in the UCL block.
                            string[] freqUcl_Right_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "mcl_right"), "Frequency");
                            string[] levelUcl_Right_allResponces = getTestResult(getKWXMLattributes(KWclinicalData, "mcl_right"), "Level");


                            for (int index__ = 0; index__ < freqUcl_Right_allResponces.Length; index__++)
                            {
                                // Adding nodes
                                XmlElement tonePointNode = noahXMLDocument.CreateElement(String.Empty, "TonePoints", String.Empty);
                                ButtonNode.AppendChild(tonePointNode);

                                XmlElement StimulusFrequency = noahXMLDocument.CreateElement(String.Empty, "StimulusFrequency", String.Empty);
                                tonePointNode.AppendChild(StimulusFrequency);
                                XmlText StimulusFrequency_value = noahXMLDocument.CreateTextNode(freqUcl_Right_allResponces[index__]);
                                StimulusFrequency.AppendChild(StimulusFrequency_value);

                                XmlElement StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                tonePointNode.AppendChild(StimulusLevel);
                                XmlText StimulusLevel_value = noahXMLDocument.CreateTextNode(levelUcl_Right_allResponces[index__]);
                                StimulusLevel.AppendChild(StimulusLevel_value);

                                XmlElement TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "TonePointStatus", String.Empty);
                                tonePointNode.AppendChild(TonePointStatus);
                                XmlText TonePointStatus_ = noahXMLDocument.CreateTextNode("Normal");
                                TonePointStatus.AppendChild(TonePointStatus_);
                            }
                        }
                    }
                }
            }


            if (_SD_audiogram_Test_Done)
            {
                // Decodes the encoded clinical data and loads the info into aXmlNodeList
                XmlDocument KWClinicalData__SD = new XmlDocument();
                // The speech discrimination string must be well-formed XML. LoadXml throws
                // otherwise and ends createXML before any file is written.
                KWClinicalData__SD.LoadXml(_SD_KW_Clinical_Data);
                XmlNodeList KWclinicalData = KWClinicalData__SD.GetElementsByTagName("ROW");


                // This section determines what what speech tests have been tested, and we save the attributes in booleans
                bool testDoneIn__SD_Left = false;
                // Same queue pattern as the tone sections: one flag per side, cleared when that
                // side is written.
                bool testDoneIn__SD_Right = false;

                int SD_speechTestsDone = 0;

                // A side counts as tested only from its first slot: pers_*_1 must differ from "0"
                // and ampl_*_1 from "-10".
                if (hasSideBeenTestedInSpeechDiscrimination(KWclinicalData, "Left") == true)
                {
                    testDoneIn__SD_Left = true;
                    SD_speechTestsDone++;
                }
                if (hasSideBeenTestedInSpeechDiscrimination(KWclinicalData, "Right") == true)
                {
                    testDoneIn__SD_Right = true;
                    SD_speechTestsDone++;
                }

                string SD_selectedTest = null;
                // Left is written before right. With both sides tested the loop runs twice and
                // writes two SpeechDiscriminationAudiogram elements.
                for (int i = 0; i < SD_speechTestsDone; i++)
                {
                    // Selecting what test it is
                    if (testDoneIn__SD_Left) // Discrimination Left
                    {
                        SD_selectedTest = "speech_discrimination_left";
                        testDoneIn__SD_Left = false;
                    }
                    else if (testDoneIn__SD_Right) // Discrimination Right
                    {
                        SD_selectedTest = "speech_discrimination_right";
                        testDoneIn__SD_Right = false;
                    }

                    // XmlNode SpeechDiscriminationAudiogram
                    XmlElement SR_ButtonNode = noahXMLDocument.CreateElement(String.Empty, "SpeechDiscriminationAudiogram", String.Empty);
                    // One SpeechDiscriminationAudiogram per tested side, appended under the root
                    // after all tone elements.
                    main_audiogram_node.AppendChild(SR_ButtonNode);

                    // Initializing SR_OutcomeNode
                    XmlElement SR_OutcomeNode = noahXMLDocument.CreateElement(String.Empty, "AudMeasurementConditions", String.Empty);
                    SR_ButtonNode.AppendChild(SR_OutcomeNode);

                    // Specifying which kind of tone signal that was used in the audiogram
                    XmlElement SR_StimulusSignalType = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalType", String.Empty);
                    SR_OutcomeNode.AppendChild(SR_StimulusSignalType);
                    // Speech discrimination always declares PureTone and no masking signal. The
                    // side only changes StimulusSignalOutput.
                    string SR_StimulusSignalType_value = "PureTone";
                    XmlText SRStimulusSignalType_ = noahXMLDocument.CreateTextNode(SR_StimulusSignalType_value);
                    SR_StimulusSignalType.AppendChild(SRStimulusSignalType_);

                    // Specifying which kind of masking signal that was (not) used in the audiogram
                    XmlElement SR_MaskingSignalType = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalType", String.Empty);
                    SR_OutcomeNode.AppendChild(SR_MaskingSignalType);
                    // The masking type is fixed, and the masking output below is NoSignalOutput
                    // for both sides.
                    XmlText SRNoChangeToMaskingSignalType_ = noahXMLDocument.CreateTextNode("NoSignalApplied");
                    SR_MaskingSignalType.AppendChild(SRNoChangeToMaskingSignalType_);

                    // Adding to AudMeasurementConditions node 2 of 2
                    if (SD_selectedTest == "speech_discrimination_left")
                    {

                        // Here --- start xml nodes about specific measurement conditions
                        XmlElement SR_StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                        // Left discrimination routes the stimulus to the left insert phone. The
                        // right block differs only in this value.
                        SR_OutcomeNode.AppendChild(SR_StimulusSignalOutput);
                        XmlText SR_StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneLeft");
                        SR_StimulusSignalOutput.AppendChild(SR_StimulusSignalOutput_);

                        XmlElement SR_MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingSignalOutput);
                        XmlText SR_MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("NoSignalOutput");
                        SR_MaskingSignalOutput.AppendChild(SR_MaskingSignalOutput_);

                        XmlElement SR_StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusdBWeighting);
                        XmlText SR_StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                        SR_StimulusdBWeighting.AppendChild(SR_StimulusdBWeighting_);

                        XmlElement SR_MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingdBWeighting);
                        XmlText SR_MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("Unknown");
                        SR_MaskingdBWeighting.AppendChild(SR_MaskingdBWeighting_);

                        XmlElement SR_StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusPresentationType);
                        XmlText SR_StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                        SR_StimulusPresentationType.AppendChild(SR_StimulusPresentationType_);

                        XmlElement SR_MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingPresentationType);
                        XmlText SR_MaskingPresentationType_ = noahXMLDocument.CreateTextNode("NoPresentationType");
                        SR_MaskingPresentationType.AppendChild(SR_MaskingPresentationType_);

                        XmlElement SR_StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusTransducerType);
                        XmlText SR_StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                        SR_StimulusTransducerType.AppendChild(SR_StimulusTransducerType_);

                        XmlElement SR_MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingTransducerType);
                        XmlText SR_MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                        SR_MaskingTransducerType.AppendChild(SR_MaskingTransducerType_);

                        // Speech conditions add a fixed calibration standard, monosyllabic words
                        // as stimulus material and SDT as threshold type. Masking weighting is
                        // Unknown and masking presentation NoPresentationType.
                        XmlElement SR_StimulusTransducerCalibrationStandard = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerCalibrationStandard", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusTransducerCalibrationStandard);
                        XmlText SR_StimulusTransducerCalibrationStandard_ = noahXMLDocument.CreateTextNode("ANSIS36");
                        SR_StimulusTransducerCalibrationStandard.AppendChild(SR_StimulusTransducerCalibrationStandard_);

                        XmlElement SR_HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_HearingInstrument_1_Condition);
                        XmlText SR_HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                        SR_HearingInstrument_1_Condition.AppendChild(SR_HearingInstrument_1_Condition_);

                        XmlElement SR_StimulusAuxiliary = noahXMLDocument.CreateElement(String.Empty, "StimulusAuxiliary", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusAuxiliary);
                        XmlText SR_StimulusAuxiliary_ = noahXMLDocument.CreateTextNode("MonoSyllabicWords");
                        SR_StimulusAuxiliary.AppendChild(SR_StimulusAuxiliary_);

                        XmlElement SR_SpeechThresholdType = noahXMLDocument.CreateElement(String.Empty, "SpeechThresholdType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_SpeechThresholdType);
                        XmlText SR_SpeechThresholdType_ = noahXMLDocument.CreateTextNode("SDT");
                        SR_SpeechThresholdType.AppendChild(SR_SpeechThresholdType_);

                        // Both arrays always have four entries, slots 1 to 4 of the side's ampl_
                        // and pers_ attributes, so the loop below runs exactly four times.
                        string[] sd_freqLeft_allResponces = getSpeechDiscriminationStimulusLevel(KWclinicalData, SD_selectedTest);
                        string[] sd_percentageLeft_allResponces = getSpeechDiscriminationPercentage(KWclinicalData, SD_selectedTest);

                        for (int index = 0; index < sd_freqLeft_allResponces.Length; index++)
                        {
                            // A slot is written only when its level is not -10 and its score is
                            // not 0. Example: levels 40, 55, -10, -10 with scores 88, 96, 0, 0
                            // give two SpeechDiscriminationPoints. Levels are written as stored,
                            // without the '.0' that tone levels get.
                            if ((sd_freqLeft_allResponces[index] != "-10") && (sd_percentageLeft_allResponces[index] != "0"))
                            {
                                XmlElement SR_tonePointNode = noahXMLDocument.CreateElement(String.Empty, "SpeechDiscriminationPoints", String.Empty);
                                SR_ButtonNode.AppendChild(SR_tonePointNode);

                                XmlElement SR_StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                SR_tonePointNode.AppendChild(SR_StimulusLevel);
                                XmlText sd_freqLeft_allResponces_ = noahXMLDocument.CreateTextNode(sd_freqLeft_allResponces[index]);
                                SR_StimulusLevel.AppendChild(sd_freqLeft_allResponces_);

                                XmlElement SR_ScorePercent = noahXMLDocument.CreateElement(String.Empty, "ScorePercent", String.Empty);
                                SR_tonePointNode.AppendChild(SR_ScorePercent);
                                XmlText sd_percentageLeft_allResponces_ = noahXMLDocument.CreateTextNode(sd_percentageLeft_allResponces[index]);
                                SR_ScorePercent.AppendChild(sd_percentageLeft_allResponces_);


                                XmlElement SR_TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "SpeechPointStatus", String.Empty);
                                SR_tonePointNode.AppendChild(SR_TonePointStatus);
                                // Every written discrimination point has the fixed status
                                // AlwaysResponse.
                                XmlText SR_TonePointStatus_ = noahXMLDocument.CreateTextNode("AlwaysResponse");
                                SR_TonePointStatus.AppendChild(SR_TonePointStatus_);
                            }
                        }
                    }

                    // Adding to AudMeasurementConditions node 2 of 2
                    if (SD_selectedTest == "speech_discrimination_right")
                    {
                        // Here --- start xml nodes about specific measurement conditions
                        XmlElement SR_StimulusSignalOutput = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalOutput", String.Empty);
                        // Mirrors the left discrimination block with the right insert phone as
                        // stimulus output.
                        SR_OutcomeNode.AppendChild(SR_StimulusSignalOutput);
                        XmlText SR_StimulusSignalOutput_ = noahXMLDocument.CreateTextNode("InsertPhoneRight");
                        SR_StimulusSignalOutput.AppendChild(SR_StimulusSignalOutput_);

                        XmlElement SR_MaskingSignalOutput = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalOutput", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingSignalOutput);
                        XmlText SR_MaskingSignalOutput_ = noahXMLDocument.CreateTextNode("NoSignalOutput");
                        SR_MaskingSignalOutput.AppendChild(SR_MaskingSignalOutput_);

                        XmlElement SR_StimulusdBWeighting = noahXMLDocument.CreateElement(String.Empty, "StimulusdBWeighting", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusdBWeighting);
                        XmlText SR_StimulusdBWeighting_ = noahXMLDocument.CreateTextNode("HL");
                        SR_StimulusdBWeighting.AppendChild(SR_StimulusdBWeighting_);

                        XmlElement SR_MaskingdBWeighting = noahXMLDocument.CreateElement(String.Empty, "MaskingdBWeighting", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingdBWeighting);
                        XmlText SR_MaskingdBWeighting_ = noahXMLDocument.CreateTextNode("Unknown");
                        SR_MaskingdBWeighting.AppendChild(SR_MaskingdBWeighting_);

                        XmlElement SR_StimulusPresentationType = noahXMLDocument.CreateElement(String.Empty, "StimulusPresentationType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusPresentationType);
                        XmlText SR_StimulusPresentationType_ = noahXMLDocument.CreateTextNode("Continuous");
                        SR_StimulusPresentationType.AppendChild(SR_StimulusPresentationType_);

                        XmlElement SR_MaskingPresentationType = noahXMLDocument.CreateElement(String.Empty, "MaskingPresentationType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingPresentationType);
                        XmlText SR_MaskingPresentationType_ = noahXMLDocument.CreateTextNode("NoPresentationType");
                        SR_MaskingPresentationType.AppendChild(SR_MaskingPresentationType_);

                        XmlElement SR_StimulusTransducerType = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusTransducerType);
                        XmlText SR_StimulusTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                        SR_StimulusTransducerType.AppendChild(SR_StimulusTransducerType_);

                        XmlElement SR_MaskingTransducerType = noahXMLDocument.CreateElement(String.Empty, "MaskingTransducerType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_MaskingTransducerType);
                        XmlText SR_MaskingTransducerType_ = noahXMLDocument.CreateTextNode("Unknown");
                        SR_MaskingTransducerType.AppendChild(SR_MaskingTransducerType_);

                        XmlElement SR_StimulusTransducerCalibrationStandard = noahXMLDocument.CreateElement(String.Empty, "StimulusTransducerCalibrationStandard", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusTransducerCalibrationStandard);
                        XmlText SR_StimulusTransducerCalibrationStandard_ = noahXMLDocument.CreateTextNode("ANSIS36");
                        SR_StimulusTransducerCalibrationStandard.AppendChild(SR_StimulusTransducerCalibrationStandard_);

                        XmlElement SR_HearingInstrument_1_Condition = noahXMLDocument.CreateElement(String.Empty, "HearingInstrument_1_Condition", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_HearingInstrument_1_Condition);
                        XmlText SR_HearingInstrument_1_Condition_ = noahXMLDocument.CreateTextNode("UnAided");
                        SR_HearingInstrument_1_Condition.AppendChild(SR_HearingInstrument_1_Condition_);

                        XmlElement SR_StimulusAuxiliary = noahXMLDocument.CreateElement(String.Empty, "StimulusAuxiliary", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_StimulusAuxiliary);
                        XmlText SR_StimulusAuxiliary_ = noahXMLDocument.CreateTextNode("MonoSyllabicWords");
                        SR_StimulusAuxiliary.AppendChild(SR_StimulusAuxiliary_);

                        XmlElement SR_SpeechThresholdType = noahXMLDocument.CreateElement(String.Empty, "SpeechThresholdType", String.Empty);
                        SR_OutcomeNode.AppendChild(SR_SpeechThresholdType);
                        XmlText SR_SpeechThresholdType_ = noahXMLDocument.CreateTextNode("SDT");
                        SR_SpeechThresholdType.AppendChild(SR_SpeechThresholdType_);

                        // Same four-slot arrays, read from the right-side ampl_ and pers_
                        // attributes.
                        string[] sd_freqRight_allResponces = getSpeechDiscriminationStimulusLevel(KWclinicalData, SD_selectedTest);
                        string[] sd_percentageRight_allResponces = getSpeechDiscriminationPercentage(KWclinicalData, SD_selectedTest);

                        for (int index = 0; index < sd_freqRight_allResponces.Length; index++)
                        {
                            // Same filter as the left side: a slot with level -10 or score 0
                            // writes no point.
                            if ((sd_freqRight_allResponces[index] != "-10") && (sd_percentageRight_allResponces[index] != "0"))
                            {
                                XmlElement SR_tonePointNode = noahXMLDocument.CreateElement(String.Empty, "SpeechDiscriminationPoints", String.Empty);
                                SR_ButtonNode.AppendChild(SR_tonePointNode);

                                XmlElement SR_StimulusLevel = noahXMLDocument.CreateElement(String.Empty, "StimulusLevel", String.Empty);
                                SR_tonePointNode.AppendChild(SR_StimulusLevel);
                                XmlText sd_freqRight_allResponces_ = noahXMLDocument.CreateTextNode(sd_freqRight_allResponces[index]);
                                SR_StimulusLevel.AppendChild(sd_freqRight_allResponces_);

                                XmlElement SR_ScorePercent = noahXMLDocument.CreateElement(String.Empty, "ScorePercent", String.Empty);
                                SR_tonePointNode.AppendChild(SR_ScorePercent);
                                XmlText sd_percentageRight_allResponces_ = noahXMLDocument.CreateTextNode(sd_percentageRight_allResponces[index]);
                                SR_ScorePercent.AppendChild(sd_percentageRight_allResponces_);


                                XmlElement SR_TonePointStatus = noahXMLDocument.CreateElement(String.Empty, "SpeechPointStatus", String.Empty);
                                SR_tonePointNode.AppendChild(SR_TonePointStatus);
                                XmlText SR_TonePointStatus_ = noahXMLDocument.CreateTextNode("AlwaysResponse");
                                SR_TonePointStatus.AppendChild(SR_TonePointStatus_);
                            }
                        }
                    }

                }
            }


            // Speech reception threshold tests
            if (_SR_audiogram_Test_Done)
            {
                // Loads the speech reception clinical data into a XmlNodeList
                XmlDocument KWClinicalData__SR = new XmlDocument();
                // The speech reception string must be well-formed XML. LoadXml throws otherwise
                // and ends createXML before any file is written.
                KWClinicalData__SR.LoadXml(_SR_KW_Clinical_Data);
                XmlNodeList KWclinicalData = KWClinicalData__SR.GetElementsByTagName("ROW");

                // This section determines which sides have been tested in the speech reception test
                bool testDoneIn__SR_Left = false;
                // One flag per side, cleared once that side's SpeechReceptionThresholdAudiogram is
                // written.
                bool testDoneIn__SR_Right = false;

                int SR_speechTestsDone = 0;

                // How a side is detected depends on the session flags: from the word results for
                // new or changed data, or from the stored word count otherwise.
                if (hasSideBeenTestedInSpeechReception(KWclinicalData, "Left") == true)
                {
                    testDoneIn__SR_Left = true;
                    SR_speechTestsDone++;
                }
                if (hasSideBeenTestedInSpeechReception(KWclinicalData, "Right") == true)
                {
                    testDoneIn__SR_Right = true;
                    SR_speechTestsDone++;
                }

                string SR_selectedTest = null;
                // Left is written before right, one SpeechReceptionThresholdAudiogram per tested
                // side.
                for (int i = 0; i < SR_speechTestsDone; i++)
                {
                    // Selecting what test it is
                    if (testDoneIn__SR_Left) // Reception Left
                    {
                        SR_selectedTest = "speech_reception_left";
                        testDoneIn__SR_Left = false;
                    }
                    else if (testDoneIn__SR_Right) // Reception Right
                    {
                        SR_selectedTest = "speech_reception_right";
                        testDoneIn__SR_Right = false;
                    }

                    // XmlNode SpeechReceptionThresholdAudiogram
                    XmlElement SRT_ButtonNode = noahXMLDocument.CreateElement(String.Empty, "SpeechReceptionThresholdAudiogram", String.Empty);
                    // Each side gets its own SpeechReceptionThresholdAudiogram under the root,
                    // after the discrimination elements.
                    main_audiogram_node.AppendChild(SRT_ButtonNode);

                    XmlElement SRT_OutcomeNode = noahXMLDocument.CreateElement(String.Empty, "AudMeasurementConditions", String.Empty);
                    SRT_ButtonNode.AppendChild(SRT_OutcomeNode);

                    XmlElement SRT_StimulusSignalType = noahXMLDocument.CreateElement(String.Empty, "StimulusSignalType", String.Empty);
                    SRT_OutcomeNode.AppendChild(SRT_StimulusSignalType);
                    // Signal type and masking type are fixed for both sides and written before the
                    // table-driven conditions.
                    SRT_StimulusSignalType.AppendChild(noahXMLDocument.CreateTextNode("PureTone"));

                    XmlElement SRT_MaskingSignalType = noahXMLDocument.CreateElement(String.Empty, "MaskingSignalType", String.Empty);
                    SRT_OutcomeNode.AppendChild(SRT_MaskingSignalType);
                    SRT_MaskingSignalType.AppendChild(noahXMLDocument.CreateTextNode("NoSignalApplied"));

                    // The side only changes the stimulus output, all other measurement conditions are the same
                    string SRT_StimulusSignalOutput_value = null;
                    // The side sets only the stimulus output. All other speech reception
                    // conditions are the same for left and right.
                    if (SR_selectedTest == "speech_reception_left")
                    {
                        SRT_StimulusSignalOutput_value = "InsertPhoneLeft";
                    }
                    else if (SR_selectedTest == "speech_reception_right")
                    {
                        SRT_StimulusSignalOutput_value = "InsertPhoneRight";
                    }

                    // When a pass selected no side, the value stays null and the conditions and
                    // the point are skipped.
                    if (SRT_StimulusSignalOutput_value != null)
                    {
                        // Conditions are table-driven: each row is an element name and its text,
                        // appended in row order, so the row order is the element order in the
                        // output. Spondaic words and SRT set this apart from the discrimination
                        // conditions.
                        string[,] SRT_conditions = new string[,]
                        {
                            { "StimulusSignalOutput", SRT_StimulusSignalOutput_value },
                            { "MaskingSignalOutput", "NoSignalOutput" },
                            { "StimulusdBWeighting", "HL" },
                            { "MaskingdBWeighting", "Unknown" },
                            { "StimulusPresentationType", "Continuous" },
                            { "MaskingPresentationType", "NoPresentationType" },
                            { "StimulusTransducerType", "Unknown" },
                            { "MaskingTransducerType", "Unknown" },
                            { "StimulusTransducerCalibrationStandard", "ANSIS36" },
                            { "HearingInstrument_1_Condition", "UnAided" },
                            { "StimulusAuxiliary", "SpondaicWords" },
                            { "SpeechThresholdType", "SRT" }
                        };
                        // GetLength(0) is the number of rows, so adding or removing a row changes
                        // the output without touching the loop.
                        for (int condition = 0; condition < SRT_conditions.GetLength(0); condition++)
                        {
                            XmlElement SRT_ConditionNode = noahXMLDocument.CreateElement(String.Empty, SRT_conditions[condition, 0], String.Empty);
                            SRT_OutcomeNode.AppendChild(SRT_ConditionNode);
                            SRT_ConditionNode.AppendChild(noahXMLDocument.CreateTextNode(SRT_conditions[condition, 1]));
                        }

                        // New data is calculated from the word results, old session data is read as it was stored
                        string SRT_level = null;
                        string SRT_percentage = null;
                        string SRT_numberOfWords = null;
                        // New data, or changed old data, recomputes the score from the
                        // word-by-word results and counts the word lines. Unchanged old session
                        // data reads the stored srt_, *_score_percentage and *_number_of_words
                        // attributes as they are.
                        if (!_openedViaSession || _old_SessionData_changed_SRT)
                        {
                            // The level is read from the stored srt_ attribute on both paths; only
                            // the score and the word count differ between them.
                            SRT_level = getSRTValueSpeechReception(KWclinicalData, SR_selectedTest, "level");
                            SRT_percentage = getPercentageSpeechReception(KWclinicalData, SR_selectedTest);
                            SRT_numberOfWords = getSpeechReceptionNumberOfWords(KWclinicalData, SR_selectedTest);
                        }
                        else
                        {
                            SRT_level = getSRTValueSpeechReception(KWclinicalData, SR_selectedTest, "level");
                            SRT_percentage = getSRTValueSpeechReception(KWclinicalData, SR_selectedTest, "percentage");
                            SRT_numberOfWords = getSRTValueSpeechReception(KWclinicalData, SR_selectedTest, "numberOfWords");
                        }

                        // Exactly one SpeechReceptionPoints is written per side, holding the SRT
                        // level, score, word count and status.
                        XmlElement SRT_PointNode = noahXMLDocument.CreateElement(String.Empty, "SpeechReceptionPoints", String.Empty);
                        SRT_ButtonNode.AppendChild(SRT_PointNode);

                        // Element order in the point follows the row order: level, score, word
                        // count, status.
                        string[,] SRT_points = new string[,]
                        {
                            { "StimulusLevel", SRT_level },
                            { "ScorePercent", SRT_percentage },
                            { "NumberOfWords", SRT_numberOfWords },
                            { "SpeechPointStatus", "AlwaysResponse" }
                        };
                        // A null value in the table, for example a missing stored attribute, still
                        // produces its element.
                        for (int point = 0; point < SRT_points.GetLength(0); point++)
                        {
                            XmlElement SRT_PointValueNode = noahXMLDocument.CreateElement(String.Empty, SRT_points[point, 0], String.Empty);
                            SRT_PointNode.AppendChild(SRT_PointValueNode);
                            SRT_PointValueNode.AppendChild(noahXMLDocument.CreateTextNode(SRT_points[point, 1]));
                        }
                    }
                }
            }


            // Here lies information about notes about the tests done
            XmlDocument KWClinicalData_prolonged = new XmlDocument();
            // The notes read the device's serial number and calibration date from the TT data, so
            // they are written only with a tone test (a session may hold only speech results).
            if (_TT_audiogram_Test_Done)
            {
            KWClinicalData_prolonged.LoadXml(_TT_KW_Clinical_Data);
            XmlNodeList KWclinicalData_prolonged__TT = KWClinicalData_prolonged.GetElementsByTagName("ROW");


            // Tone notes
            XmlElement ToneNotes = noahXMLDocument.CreateElement(String.Empty, "ToneNotes", String.Empty);
            // ToneNotes is written after every measurement element.
            main_audiogram_node.AppendChild(ToneNotes);

            XmlElement TNAudiometerMakeModel = noahXMLDocument.CreateElement(String.Empty, "AudiometerMakeModel", String.Empty);
            ToneNotes.AppendChild(TNAudiometerMakeModel);
            XmlText TNAudiometerMakeModel_ = noahXMLDocument.CreateTextNode("CyvoVia Audiometer");
            TNAudiometerMakeModel.AppendChild(TNAudiometerMakeModel_);

            XmlElement TNAudiometerSerialNumber = noahXMLDocument.CreateElement(String.Empty, "AudiometerSerialNumber", String.Empty);
            ToneNotes.AppendChild(TNAudiometerSerialNumber);
            // The serial number comes from the cyvovia_serial_number attribute of the TT rows;
            // the last row holding it wins.
            XmlText TNAudiometerSerialNumber_ = noahXMLDocument.CreateTextNode(getKWXMLattributes(KWclinicalData_prolonged__TT, "cyvovia_serial_number"));
            TNAudiometerSerialNumber.AppendChild(TNAudiometerSerialNumber_);

            XmlElement TNAudiometerLastCalibration = noahXMLDocument.CreateElement(String.Empty, "AudiometerLastCalibration", String.Empty);
            ToneNotes.AppendChild(TNAudiometerLastCalibration);

            // ParseExact accepts only text in the exact yyyyMMdd form under the invariant culture.
            // Anything else, including an absent attribute, throws and ends createXML before any
            // file is written.
            DateTime dt = DateTime.ParseExact(getKWXMLattributes(KWclinicalData_prolonged__TT, "device_last_calibration_date"), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
            // The parsed midnight is marked as UTC, not converted, and written in round-trip
            // format, so a yyyyMMdd value becomes yyyy-MM-ddT00:00:00.0000000Z.
            XmlText TNAudiometerLastCalibration_ = noahXMLDocument.CreateTextNode(DateTime.SpecifyKind(Convert.ToDateTime(dt), DateTimeKind.Utc).ToString("o"));
            TNAudiometerLastCalibration.AppendChild(TNAudiometerLastCalibration_);

            XmlElement TNTestMethod = noahXMLDocument.CreateElement(String.Empty, "TestMethod", String.Empty);
            ToneNotes.AppendChild(TNTestMethod);

            // TestMethod always receives the notes passed to setAdditionalNotes. Comparing them
            // with care_giver_interpretation does not change the value written.
            string getCareGiver_interpretation = getKWXMLattributes(KWclinicalData_prolonged__TT, "care_giver_interpretation");
            string TNTestMethod_value = null;
            if (_additionalNotes != getCareGiver_interpretation)
            {
                TNTestMethod_value = _additionalNotes;
            }
            else
            {
                TNTestMethod_value = _additionalNotes;
            }
            XmlText TNTestMethod_ = noahXMLDocument.CreateTextNode(TNTestMethod_value);
            TNTestMethod.AppendChild(TNTestMethod_);

            // ADDING SR and SD tags here:
            if (_SR_audiogram_Test_Done || _SD_audiogram_Test_Done)
            {
                // Speech notes
                XmlElement SpeechNotes = noahXMLDocument.CreateElement(String.Empty, "SpeechNotes", String.Empty);
                // SpeechNotes is written once when either speech test was flagged. It has the same
                // serial number and calibration date, taken from the TT data, and no TestMethod.
                main_audiogram_node.AppendChild(SpeechNotes);

                XmlElement SNAudiometerMakeModel = noahXMLDocument.CreateElement(String.Empty, "AudiometerMakeModel", String.Empty);
                SpeechNotes.AppendChild(SNAudiometerMakeModel);
                XmlText SNAudiometerMakeModel_ = noahXMLDocument.CreateTextNode("CyvoVia Audiometer");
                SNAudiometerMakeModel.AppendChild(SNAudiometerMakeModel_);

                XmlElement SNAudiometerSerialNumber = noahXMLDocument.CreateElement(String.Empty, "AudiometerSerialNumber", String.Empty);
                SpeechNotes.AppendChild(SNAudiometerSerialNumber);
                // The speech notes also read from the TT rows, not from the SD or SRT data.
                XmlText SNAudiometerSerialNumber_ = noahXMLDocument.CreateTextNode(getKWXMLattributes(KWclinicalData_prolonged__TT, "cyvovia_serial_number"));
                SNAudiometerSerialNumber.AppendChild(SNAudiometerSerialNumber_);

                XmlElement SNAudiometerLastCalibration = noahXMLDocument.CreateElement(String.Empty, "AudiometerLastCalibration", String.Empty);
                SpeechNotes.AppendChild(SNAudiometerLastCalibration);

                // Same parse rule as the tone notes: the date must be exactly yyyyMMdd or
                // createXML throws here.
                DateTime SNdt = DateTime.ParseExact(getKWXMLattributes(KWclinicalData_prolonged__TT, "device_last_calibration_date"), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                XmlText SNAudiometerLastCalibration_ = noahXMLDocument.CreateTextNode(DateTime.SpecifyKind(Convert.ToDateTime(SNdt), DateTimeKind.Utc).ToString("o"));
                SNAudiometerLastCalibration.AppendChild(SNAudiometerLastCalibration_);
                
            }
            }

            // Write the GUID and patient full name and date of birth to a file that will be read by the noah pos file
            string guidFileLocation = "C:\\ProgramData\\syraTecDotNet\\DB\\Linker";
            // CreateDirectory also succeeds when the folder already exists, so every export can
            // call it.
            System.IO.Directory.CreateDirectory(guidFileLocation);
            // The link text joins GUID, full name and date of birth with '| ' separators, each
            // value written as set.
            string writeInformationToGuidFile = "noah GUID = " + _GUID + "| Full Name = " + _patientFullName + "| Date of Birth = " + _DateOfBirth;
            // The link file is named by the patient GUID alone, so a later export for the same
            // patient overwrites it.
            File.WriteAllText(guidFileLocation + "\\" + _GUID, writeInformationToGuidFile);

            // Where the file will be saved
            System.IO.Directory.CreateDirectory("C:\\ProgramData\\syraTecDotNet\\DB\\Noah Format\\");
            // Both output folders are created before any save, because XmlDocument.Save and
            // File.WriteAllText do not create missing folders.
            System.IO.Directory.CreateDirectory("C:\\ProgramData\\syraTecDotNet\\DB\\CyvoVia Format\\");

            // Stores the xml file based on the patients guid number: (TT_guid.....xml)
            string getPatientTest_GUID = getTestSessionGUID();
            // Storing the Noah formatted xml file
            string storeFile = "C:\\ProgramData\\syraTecDotNet\\DB\\Noah Format\\" + _GUID + "_" + getPatientTest_GUID;
            // The session GUID is fetched once and reused, because getTestSessionGUID returns a
            // new value on every call. That keeps the output file and the raw copies under one
            // shared name, patientGUID_sessionGUID, without an extension.
            noahXMLDocument.Save(storeFile);

            // Storing KW clinical data for TT, SD and SRT
            File.WriteAllText("C:\\ProgramData\\syraTecDotNet\\DB\\CyvoVia Format\\" + _GUID + "_" + getPatientTest_GUID + "_TT", _TT_KW_Clinical_Data);
            // The TT copy is written every time. The SD and SRT copies are written only when their
            // tests were flagged, with the suffixes _SD and _SRT.
            if (_SD_audiogram_Test_Done)
            {
                File.WriteAllText("C:\\ProgramData\\syraTecDotNet\\DB\\CyvoVia Format\\" + _GUID + "_" + getPatientTest_GUID + "_SD", _SD_KW_Clinical_Data.ToString());
            }
            if (_SR_audiogram_Test_Done)
            {
                File.WriteAllText("C:\\ProgramData\\syraTecDotNet\\DB\\CyvoVia Format\\" + _GUID + "_" + getPatientTest_GUID + "_SRT", _SR_KW_Clinical_Data.ToString());
            }

            // Saving a second time into memory gives the bytes returned to the caller, encoded as
            // the UTF-8 declaration states.
            MemoryStream stream = new MemoryStream();
            noahXMLDocument.Save(stream);
            byte[] bytes = stream.ToArray();

            // Writes the generated xml file to the console
            Console.WriteLine(Encoding.UTF8.GetString(bytes));
            // The caller receives the same document content that was saved to disk.
            return bytes;
        }

        // This function will sort out the cyvovia clinical data into understandable strings / arrays by Noah.
        private string[] getKWsetup_settings(XmlNodeList TT_elemList, string array)
        {
            // ------- CAUTION -------
            // This function is to get the hidden data from the cyvovia clinical data.
            // Since the string, as a whole, does not reveal this information, we need to dissect it,
            // giving us the TypeOfTone, Left Patient age, Right Patient age and so on..........
            // Since we need to have to determine the name from the frequency, it was easier to do it with array rather than list.

            // Initiallizing:
            int i = 0;
            // Splits the first row's setup_settings text into parallel tag and value arrays, and
            // returns one of them as chosen by the selector string.
            string[] setup_settings__string = null;
            string[] setup_settings__tags = null;
            string[] setup_settings__values = null;

            // Only the first ROW is read. A missing setup_settings attribute makes the indexer
            // return null and .Value throws. Lines are split on Environment.NewLine, which is \r\n
            // on Windows.
            setup_settings__string = TT_elemList[i].Attributes["setup_settings"].Value.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // Both arrays have one slot per line, including the final line that the loop skips, so
            // that slot always stays null.
            setup_settings__tags = new string[setup_settings__string.Length];
            setup_settings__values = new string[setup_settings__string.Length];

            /* Converting to tag / value pair array -- It is to get the value of the setting (i.e. TypeOfTone) in the 
               simplest way, since we do not know the array length in the string. 
               An alternative metod would be to extract the char index of '=' */

            // Tag and value array stored in tag and value strings
            for (int index = 0; index <= (setup_settings__string.Length - 2); index++)       // Array out of bounce exception at one of the index - should ALWAYS end with an empty new line
            {
                string[] stringSeparators = new string[] { "=" };
                // Each line is split on '=', and only lines with exactly one '=' fill their slot.
                // Example: "TypeOfTone=Pure\r\nGain=5\r\n" splits into three lines; the loop reads
                // the first two, giving tags [TypeOfTone, Gain, null] and values [Pure, 5, null].
                string[] tempString = setup_settings__string[index].Split(stringSeparators, StringSplitOptions.None);

                // A line with no '=' or with more than one leaves null at its index in both
                // arrays, which keeps the indexes aligned.
                if (tempString.Length == 2)
                {
                    setup_settings__tags[index] = tempString[0];
                    setup_settings__values[index] = tempString[1];
                }
            }

            // Return statement to the tags and values of the setup_settings_tag (i.e. TypeOfTone)
            if (array == "setup_settings_tags")
            {
                // Tags and values are built on every call, so asking for both runs the split twice
                // over the same text.
                return setup_settings__tags;
            }
            else if (array == "setup_settings_values")
            {
                return setup_settings__values;
            }

            // Any selector other than the two names returns null.
            return null;
        }

        // This function will get the xml attribuutes from a clinical data string , since the attributes are built up based on the fact what kind of tests has been done
        public string getKWXMLattributes(XmlNodeList elemList, string attribute)
        {
            // This function should not crash, hence the catch clause
            string attribute__ = null;
            // Scans every ROW. Each row holding the attribute overwrites the result, so the last
            // one wins, and null is returned when no row has it.
            for (int index = 0; index < elemList.Count; index++)
            {
                try
                {
                    // GetNamedItem is checked first so the indexer is only used for an attribute
                    // that exists on this row.
                    if (elemList[index].Attributes.GetNamedItem(attribute) != null)
                    {
                        attribute__ = elemList[index].Attributes[attribute].Value;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is shown in a message box and the scan goes on with the next
                    // row. The message box blocks until it is closed.
                    MessageBox.Show(ex.ToString());
                }
            }
            // The value comes back exactly as stored, without trimming or conversion.
            return attribute__;
        }



        // Convert array of '=' signs in setup settings to an array of values of '=' signs setup settings
        private int[] getIndexOfEqualsSign(string[] setupSettingsNodes)
        {
            int[] setup_settings__IndexOfEqualSign = new int[setupSettingsNodes.Length];
            for (int index = 0; index <= setupSettingsNodes.Length; index++)
            {
                var parts = setupSettingsNodes[index];
                int val = Convert.ToInt32(parts.Substring(parts.IndexOf('=')));
                setup_settings__IndexOfEqualSign[index] = val;
            }

            return setup_settings__IndexOfEqualSign;
        }


        // This is the most important function in terms of crucial data (like Hz and dB values)------- Returns test result and test frequency
        public string[] getTestResult(string KW_xml_string, string outputType)
        {
            // Unpacks "frequency;level|" pairs. Example: "250;20|500;25|" splits into ["250;20",
            // "500;25", ""], so both arrays get two entries: frequencies [250, 500] and levels
            // [20.0, 25.0].
            string[] cut_each_element_by_test = KW_xml_string.Split(new char[] { '|' });
            // The arrays are one shorter than the split because the string must end with '|'. The
            // empty last part is not read, and without the trailing '|' the last pair is not read
            // either.
            string[] returned_frequencies_list = new string[cut_each_element_by_test.Length - 1];
            string[] returned_level_list = new string[cut_each_element_by_test.Length - 1];

            for (int index = 0; index <= (cut_each_element_by_test.Length - 2); index++)        // Caution - Index must always end with an empty element in the array
            {
                // An entry without exactly one ';' leaves null at its index in both arrays, so the
                // frequency and level arrays stay aligned.
                var each_individual_value = cut_each_element_by_test[index].Split(new char[] { ';' });
                if (each_individual_value.Length == 2)
                {
                    returned_frequencies_list[index] = each_individual_value[0];
                    // Every level gains '.0'. Mark types and masking levels pass through here too,
                    // which is why the status and masking checks compare against forms such as 2.0
                    // and -10.0.
                    returned_level_list[index] = each_individual_value[1] + ".0"; // Adds .0 to the level
                }
            }


            // Any outputType other than Frequency or Level returns null.
            if (outputType == "Frequency")
            {
                return returned_frequencies_list;
            }
            else if (outputType == "Level")
            {
                return returned_level_list;
            }

            return null;
        }


        // This function will get the value of the tone type based on the tag (i.e. TypeOfTone)
        private string getValueOfTaginSetupSettings(string value, string[] tag_array, string[] value_array)
        {
            // Array.IndexOf gives -1 when the tag is absent, and indexing with -1 then throws
            // IndexOutOfRangeException. Null slots in the tag array never match a real tag.
            int tag_index = Array.IndexOf(tag_array, value);
            return value_array[tag_index];
        }


        // This function is to get the value of the attribute "TypeOfTone", which tells weather it is a Pure tone or Warble Tone
        private string getValueOfToneType(XmlNodeList elemList, string side)
        {
            // Both sides read the same TypeOfTone attribute, so the side only decides whether a
            // read happens at all; any other side value returns null.
            string value = null;

            if (side == "Left")
            {
                value = getKWXMLattributes(elemList, "TypeOfTone");
            }
            else if (side == "Right")
            {
                value = getKWXMLattributes(elemList, "TypeOfTone");
            }

            return value;
        }



        // This function auto-completes all the tests in the SPEECH DISCRIMINATION test, based on whether the test has been done or not. If it has been done, set boolean value to true
        private bool hasSideBeenTestedInSpeechDiscrimination(XmlNodeList SD_elemList, string side)
        {
            // Only the first slot of the side decides, through element 0 of the three-element
            // array; the other two elements are never set.
            bool[] discrimination_test_done = new bool[3];

            // Discrimination test           
            if (side == "Left")
            {
                // Example: pers_left_1 = 76 and ampl_left_1 = 45 mark the left side as tested.
                // pers_left_1 = 0 leaves it untested whatever later slots hold.
                if (getKWXMLattributes(SD_elemList, "pers_left_1") != "0" && getKWXMLattributes(SD_elemList, "ampl_left_1") != "-10")
                {
                    discrimination_test_done[0] = true;
                }
                if (discrimination_test_done[0])
                {
                    return true;
                }
                return false;
            }
            else if (side == "Right")
            {
                // The right side uses the same rule with pers_right_1 and ampl_right_1.
                if (getKWXMLattributes(SD_elemList, "pers_right_1") != "0" && getKWXMLattributes(SD_elemList, "ampl_right_1") != "-10")
                {
                    discrimination_test_done[0] = true;
                }
                if (discrimination_test_done[0])
                {
                    return true;
                }
                return false;
            }

            // Any side text other than Left or Right counts as untested.
            return false;
        }



        // This function is to get the speech discrimination stimulus level based on while test is selected
        private string[] getSpeechDiscriminationStimulusLevel(XmlNodeList SD_elemList, string currentTest)
        {
            // Returns the levels of slots 1 to 4 in order. An unknown test name leaves all four
            // entries null, and the caller still loops over four.
            string[] SD_percentage = new string[4];

            if (currentTest == "speech_discrimination_left")
            {
                SD_percentage[0] = getKWXMLattributes(SD_elemList, "ampl_left_1");
                SD_percentage[1] = getKWXMLattributes(SD_elemList, "ampl_left_2");
                SD_percentage[2] = getKWXMLattributes(SD_elemList, "ampl_left_3");
                SD_percentage[3] = getKWXMLattributes(SD_elemList, "ampl_left_4");
            }
            else if (currentTest == "speech_discrimination_right")
            {
                SD_percentage[0] = getKWXMLattributes(SD_elemList, "ampl_right_1");
                SD_percentage[1] = getKWXMLattributes(SD_elemList, "ampl_right_2");
                SD_percentage[2] = getKWXMLattributes(SD_elemList, "ampl_right_3");
                SD_percentage[3] = getKWXMLattributes(SD_elemList, "ampl_right_4");
            }

            return SD_percentage;
        }


        // This function is to get the speech discrimination percentage based on while test is selected
        private string[] getSpeechDiscriminationPercentage(XmlNodeList SD_elemList, string currentTest)
        {
            // Returns the scores of slots 1 to 4 in the same slot order as the levels, so index i
            // of both arrays describes one point.
            string[] SD_percentage = new string[4];

            if (currentTest == "speech_discrimination_left")
            {
                SD_percentage[0] = getKWXMLattributes(SD_elemList, "pers_left_1");
                SD_percentage[1] = getKWXMLattributes(SD_elemList, "pers_left_2");
                SD_percentage[2] = getKWXMLattributes(SD_elemList, "pers_left_3");
                SD_percentage[3] = getKWXMLattributes(SD_elemList, "pers_left_4");
            }
            else if (currentTest == "speech_discrimination_right")
            {
                SD_percentage[0] = getKWXMLattributes(SD_elemList, "pers_right_1");
                SD_percentage[1] = getKWXMLattributes(SD_elemList, "pers_right_2");
                SD_percentage[2] = getKWXMLattributes(SD_elemList, "pers_right_3");
                SD_percentage[3] = getKWXMLattributes(SD_elemList, "pers_right_4");
            }

            return SD_percentage;
        }


        // This function finds the value of the SRT --- 
        // Options for the value input include: level, percentage and numberOfWords
        private string getSRTValueSpeechReception(XmlNodeList SR_elemList, string currentTest, string value)
        {
            // Maps the test name and value selector to one stored attribute; for example,
            // speech_reception_right with numberOfWords reads right_number_of_words. Unknown
            // combinations return null.
            string SRT_Reception = null;

            if (currentTest == "speech_reception_left")
            {
                if (value == "level")
                {
                    SRT_Reception = getKWXMLattributes(SR_elemList, "srt_left");
                }
                else if (value == "percentage")
                {
                    SRT_Reception = getKWXMLattributes(SR_elemList, "left_score_percentage");
                }
                else if (value == "numberOfWords")
                {
                    SRT_Reception = getKWXMLattributes(SR_elemList, "left_number_of_words");
                }

            }
            else if (currentTest == "speech_reception_right")
            {
                if (value == "level")
                {
                    SRT_Reception = getKWXMLattributes(SR_elemList, "srt_right");
                }
                else if (value == "percentage")
                {
                    SRT_Reception = getKWXMLattributes(SR_elemList, "right_score_percentage");
                }
                else if (value == "numberOfWords")
                {
                    SRT_Reception = getKWXMLattributes(SR_elemList, "right_number_of_words");
                }
            }

            return SRT_Reception;
        }

        private string getPercentageSpeechReception(XmlNodeList SR_elemList, string currentTest)
        {
            // Computes the score at the SRT level as correct lines divided by all lines at that
            // level, times 100, formatted to two decimals.
            string SRT_Reception = null;
            double current_SRT_percentage = 0.0;
            string SRT_percentage = "0";
            double correctAnswer = 0.0;
            double incorrectAnswer = 0.0;
            double numberOfWords = 0.0;

            if (currentTest == "speech_reception_left")
            {
                // The SRT level is read first; only result lines whose level field matches this
                // text exactly are counted.
                SRT_Reception = getKWXMLattributes(SR_elemList, "srt_left");
                // Result lines are split on Environment.NewLine, and the last part is skipped
                // because the list must end with a newline.
                string[] leftWords_ = getKWXMLattributes(SR_elemList, "results_left").Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                for (int i = 0; i <= leftWords_.Length - 2; i++)
                {
                    // Each line is split on single spaces. The third field is compared with the
                    // SRT level, and the sixth must read Correct or Incorrect. A line with fewer
                    // than three fields, or a matching line with fewer than six, throws
                    // IndexOutOfRangeException.
                    string[] wordAndAnswer = leftWords_[i].Split(new char[] { ' ' });
                    if (wordAndAnswer[2] == SRT_Reception)
                    {
                        if (wordAndAnswer[5] == "Correct")
                        {
                            correctAnswer++;
                        }
                        else if (wordAndAnswer[5] == "Incorrect")
                        {
                            incorrectAnswer++;
                        }
                        // Every line at the SRT level counts toward the total, even when its sixth
                        // field is neither Correct nor Incorrect, and such a line lowers the
                        // score.
                        numberOfWords++;
                    }
                }
                // Example: three lines at the SRT level with two Correct gives 2 / 3 * 100 =
                // 66.666…, formatted as 66.67. With no matching lines, 0 / 0 is NaN and the score
                // is reported as "0".
                current_SRT_percentage = ((double)(correctAnswer) / (double)(numberOfWords)) * 100;
                if (double.IsNaN(current_SRT_percentage))
                {
                    current_SRT_percentage = 0.0;
                    SRT_percentage = "0";
                }
                else
                {
                    // String.Format uses the current culture, so a comma decimal separator is
                    // turned into a dot; for example "66,67" becomes "66.67".
                    SRT_percentage = String.Format("{0:0.00}", current_SRT_percentage);
                    SRT_percentage = SRT_percentage.Replace(",", ".");
                }

            }
            else if (currentTest == "speech_reception_right")
            {
                // Right side: same counting over results_right against srt_right.
                SRT_Reception = getKWXMLattributes(SR_elemList, "srt_right");
                string[] rightWords_ = getKWXMLattributes(SR_elemList, "results_right").Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                for (int i = 0; i <= rightWords_.Length - 2; i++)
                {
                    string[] wordAndAnswer = rightWords_[i].Split(new char[] { ' ' });
                    if (wordAndAnswer[2] == SRT_Reception)
                    {
                        if (wordAndAnswer[5] == "Correct")
                        {
                            correctAnswer++;
                        }
                        else if (wordAndAnswer[5] == "Incorrect")
                        {
                            incorrectAnswer++;
                        }
                        numberOfWords++;
                    }
                }
                current_SRT_percentage = ((double)(correctAnswer) / (double)(numberOfWords)) * 100;
                if (double.IsNaN(current_SRT_percentage))
                {
                    current_SRT_percentage = 0.0;
                    SRT_percentage = "0";
                }
                else
                {
                    SRT_percentage = String.Format("{0:0.00}", current_SRT_percentage);
                    SRT_percentage = SRT_percentage.Replace(",", ".");
                }
            }

            // An unknown test name skips both branches and returns "0".
            return SRT_percentage;
        }


        private bool hasSideBeenTestedInSpeechReception(XmlNodeList SR_elemList, string side)
        {
            // New or changed data: a side is tested when its results_ list is not the empty
            // string. Unchanged old session data: when its *_number_of_words attribute is not the
            // empty string.
            if (!_openedViaSession || _old_SessionData_changed_SRT)
            {
                if (side == "Left")
                {
                    if (getKWXMLattributes(SR_elemList, "results_left") != "")
                    {
                        return true;
                    }
                    return false;
                }
                else if (side == "Right")
                {
                    if (getKWXMLattributes(SR_elemList, "results_right") != "")
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }

            // This path is reached only for an opened session whose SRT data was not changed.
            if (side == "Left")
            {
                if (getKWXMLattributes(SR_elemList, "left_number_of_words") != "")
                {
                    return true;
                }
                return false;
            }
            else if (side == "Right")
            {
                if (getKWXMLattributes(SR_elemList, "right_number_of_words") != "")
                {
                    return true;
                }
                return false;
            }
            return false;
        }



        // This function gets the number of words in the SRT test
        private string getSpeechReceptionNumberOfWords(XmlNodeList SR_elemList, string currentTest)
        {
            // Counts result lines as the split count minus one, relying on the trailing newline;
            // an unknown test name returns "0".
            int SR_words = 0;

            if (currentTest == "speech_reception_left")
            {
                // Example: "w1 … Correct\r\nw2 … Incorrect\r\n" splits into three parts, so the
                // count is 2.
                SR_words = getKWXMLattributes(SR_elemList, "results_left").Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length - 1;
            }
            else if (currentTest == "speech_reception_right")
            {
                SR_words = getKWXMLattributes(SR_elemList, "results_right").Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length - 1;
            }

            // Returned as text, because it is written straight into the NumberOfWords element.
            return SR_words.ToString();
        }



        // This method will return the status of an additional masking point from its mark type
        private string getAdditionalMaskingPointStatus(string maskingPointValue)
        {
            // https://dev.himsa.com/sites/default/files/weks/Audiometric%20XSD%20502%20-%201.1.pdf
            /*  MarkType
                0 = no response
                1 = not measurable
                2 = inconclusive
                3 = incomplete */
            if ((maskingPointValue == "0.0") || (maskingPointValue == "-1") || (maskingPointValue == "-1.0"))
            {
                // Maps the mark type text: 0.0, -1 or -1.0 give Normal; 2.0 or 3.0 give
                // NoResponse; 1.0 gives NotMeasurable. Anything else, including null or a value
                // lacking the '.0' that getTestResult appends, gives Unknown.
                return "Normal";
            }
            else if ((maskingPointValue == "2.0") || (maskingPointValue == "3.0"))
            {
                return "NoResponse";
            }
            else if (maskingPointValue == "1.0")
            {
                return "NotMeasurable";
            }
            else
            {
                return "Unknown";
            }
        }



        // This method will return the TonePointStatus from String values containing numbers from CyvoVia clinical_data
        private string getPointStatus(string currentFreq, string[] marktype_frequency, string[] marktype_level)
        {
            // https://dev.himsa.com/sites/default/files/weks/Audiometric%20XSD%20502%20-%201.1.pdf
            /*   Normal, NotMeasurable, NoResponse, Unknown */

            string currentMaskType_level = "0.0";

            // This section will see at which index the current frequency is the same as the frequency in x value in marktype_level
            for (int indexxxx = 0; indexxxx < marktype_frequency.Count<string>(); indexxxx++)
            {
                // Takes the mark type of the last entry whose frequency equals currentFreq. With
                // no match the default 0.0 stays, so the point is Normal.
                if (currentFreq == marktype_frequency[indexxxx])
                {
                    currentMaskType_level = marktype_level[indexxxx];
                }
            }


            // Uses the same text-to-status mapping as getAdditionalMaskingPointStatus, but starts
            // from 0.0 where that one receives null.
            if ((currentMaskType_level == "0.0") || (currentMaskType_level == "-1") || (currentMaskType_level == "-1.0"))
            {
                return "Normal";
            }
            else if ((currentMaskType_level == "2.0") || (currentMaskType_level == "3.0"))
            {
                return "NoResponse";
            }
            else if (currentMaskType_level == "1.0")
            {
                return "NotMeasurable";
            }
            else
            {
                return "Unknown";
            }
        }


        private void generateMaskedValues(string type, string[] frequency_allResponces, string[] level_allResponces, string[] frequency_MaskingValues, string[] level_MaskingValues)
        {
            // This method will return what frequencies are the same as masking values, what are not, what their values are and what the masking value of the same frequency are
            List<string> noMask_frequency = new List<string>();
            // Splits one test's responses into masked and unmasked sets, using the opposite ear's
            // masking string. It then stores the sets in the list fields chosen by type, where
            // createXML reads them.
            List<string> mask_frequency = new List<string>();
            List<string> mask_level = new List<string>();
            List<string> noMask_level = new List<string>();
            List<string> actual_masking_value = new List<string>();

            // Every response is compared with every masking entry, so the cost grows as responses
            // times masking entries.
            for (int indexy = 0; indexy < frequency_allResponces.Length; indexy++)
            {
                bool mask_value = false;
                string currentFrequency = frequency_allResponces[indexy];
                for (int i = 0; i < frequency_MaskingValues.Length; i++)
                {
                    // A response is masked when a masking entry has the same frequency and a level
                    // other than -20, -10 or 0, with or without '.0'. Example: responses 500 and
                    // 1000 against masking 500;-10| and 1000;40| mask only 1000, with actual
                    // masking value 40.0.
                    if (
                        (frequency_MaskingValues[i] == currentFrequency) &&
                        (
                            (level_MaskingValues[i] != "-20") &&
                            (level_MaskingValues[i] != "-20.0") &&
                            (level_MaskingValues[i] != "-10") &&
                            (level_MaskingValues[i] != "-10.0") &&
                            (level_MaskingValues[i] != "0") &&
                            (level_MaskingValues[i] != "0.0")
                        )
                    )
                    {
                        // Each qualifying masking entry adds one triple to the parallel lists, so
                        // frequency, level and masking value stay aligned by index. Two usable
                        // masking entries for one frequency add two triples.
                        mask_frequency.Add(currentFrequency);
                        mask_level.Add(level_allResponces[indexy]);
                        actual_masking_value.Add(level_MaskingValues[i]);
                        mask_value = true;
                    }
                }
                if (!mask_value)
                {
                    // Unmasked responses keep their frequency and level in the noMask lists.
                    noMask_frequency.Add(currentFrequency);
                    noMask_level.Add(level_allResponces[indexy]);
                }
            }


            // Fresh lists replace the fields, so results from an earlier call for the same test
            // are dropped. A type matching none of the four names leaves every field as it was.
            if (type == "LeftAir")
            {
                _left_air_frequency_noMasking = noMask_frequency;
                _left_air_frequency_Masking = mask_frequency;
                _left_air_level_Masking = mask_level;
                _left_air_level_noMasking = noMask_level;
                _left_air_actual_masking_value = actual_masking_value;
            }
            else if (type == "RightAir")
            {
                _right_air_frequency_noMasking = noMask_frequency;
                _right_air_frequency_Masking = mask_frequency;
                _right_air_level_Masking = mask_level;
                _right_air_level_noMasking = noMask_level;
                _right_air_actual_masking_value = actual_masking_value;
            }

            // Bone types are matched after the air types in a separate chain, with the same
            // replace-all behaviour.
            if (type == "LeftBone")
            {
                _left_bone_frequency_noMasking = noMask_frequency;
                _left_bone_frequency_Masking = mask_frequency;
                _left_bone_level_Masking = mask_level;
                _left_bone_level_noMasking = noMask_level;
                _left_bone_actual_masking_value = actual_masking_value;
            }
            else if (type == "RightBone")
            {
                _right_bone_frequency_noMasking = noMask_frequency;
                _right_bone_frequency_Masking = mask_frequency;
                _right_bone_level_Masking = mask_level;
                _right_bone_level_noMasking = noMask_level;
                _right_bone_actual_masking_value = actual_masking_value;
            }
        }


        // This function will get the UUID/GUID:
        public string getTestSessionGUID()
        {
            // Returns a new random GUID on every call, in the default 36-character hyphenated
            // form.
            return Guid.NewGuid().ToString();
        }

        // Other functions for sharing memory
        // Set and get GUID
        public void setGUID(string patientGUID)
        {
            // The GUID must be set before createXML, because it names the link file and prefixes
            // every output file.
            this._GUID = patientGUID;
        }
        public string getGUID()
        {
            return this._GUID;
        }

        // Set and get patient full name
        public void setPatientFullName(string name)
        {
            // Written into the link file as given, with no escaping of the '|' separator.
            _patientFullName = name;
        }
        public string getPatientFullName()
        {
            return _patientFullName;
        }

        // Set and get patient date of birth
        public void setPatientDateOfBirth(string DOB)
        {
            // Written into the link file as given; no date parsing happens here.
            _DateOfBirth = DOB;
        }
        public string getPatientDateOFBirth()
        {
            return _DateOfBirth;
        }


        // This will store frequency value of those that have not been masked than those which have
        List<string> _right_air_frequency_noMasking = new List<string>();
        /// <summary>
        /// Parallel right-air lists filled by generateMaskedValues. The same index across _Masking,
        /// _level_Masking and _actual_masking_value describes one masked point, and the noMasking
        /// lists hold the rest.
        /// </summary>
        List<string> _right_air_frequency_Masking = new List<string>();
        List<string> _right_air_level_Masking = new List<string>();
        List<string> _right_air_level_noMasking = new List<string>();
        List<string> _right_air_actual_masking_value = new List<string>(); // This one will get the value which should be masked

        // This will store frequency value of those that have not been masked than those which have        
        List<string> _left_air_frequency_noMasking = new List<string>();
        /// <summary>
        /// Left-air counterparts, replaced whenever createXML writes a left air audiogram.
        /// </summary>
        List<string> _left_air_frequency_Masking = new List<string>();
        List<string> _left_air_level_Masking = new List<string>();
        List<string> _left_air_level_noMasking = new List<string>();
        List<string> _left_air_actual_masking_value = new List<string>(); // This one will get the value which should be masked


        // This will store frequency value of those that have not been masked than those which have 
        List<string> _right_bone_frequency_noMasking = new List<string>();
        /// <summary>
        /// Right-bone lists, read by the masked branch of the bone right loop.
        /// </summary>
        List<string> _right_bone_frequency_Masking = new List<string>();
        List<string> _right_bone_level_Masking = new List<string>();
        List<string> _right_bone_level_noMasking = new List<string>();
        List<string> _right_bone_actual_masking_value = new List<string>(); // This one will get the value which should be masked

        // This will store frequency value of those that have not been masked than those which have 
        List<string> _bone_unmasked_frequency_noMasking = new List<string>();
        List<string> _bone_unmasked_level_noMasking = new List<string>();

        // This will store frequency value of those that have not been masked than those which have 
        List<string> _left_bone_frequency_noMasking = new List<string>();
        /// <summary>
        /// Left-bone lists, read by the masked branch of the bone left loop.
        /// </summary>
        List<string> _left_bone_frequency_Masking = new List<string>();
        List<string> _left_bone_level_Masking = new List<string>();
        List<string> _left_bone_level_noMasking = new List<string>();
        List<string> _left_bone_actual_masking_value = new List<string>(); // This one will get the value which should be masked


        // This will store frequency value of those that has been done at MCL
        List<string> _left_air_frequency_TT_MCL = new List<string>();
        List<string> _right_air_frequency__TT_MCL = new List<string>();

        List<string> _left_air_level__TT_MCL = new List<string>();
        List<string> _right_air_level__TT_MCL = new List<string>();



        // This will store frequency value of those that has been done at UCL
        List<string> _left_air_frequency_TT_UCL = new List<string>();
        List<string> _right_air_frequency__TT_UCL = new List<string>();

        List<string> _left_air_level__TT_UCL = new List<string>();
        List<string> _right_air_level__TT_UCL = new List<string>();

    }
}
