/*
 * Runs the main patient screen. Each test button first checks whether the loaded data came from a
 * Noah session and whether that session is dated today. It then clears the matching results, hides
 * this form while a modal test dialog runs, and parses the XML the dialog returns into chart
 * points or labels. The test XML strings, completion flags and session-edit flags live in form
 * fields that these methods share and that are read again at save time. Saving packs them with
 * patient details into an XML byte array plus a picture of the results, then either adds a new
 * measurement or updates the opened session through noahInterface.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using System.Resources;
using System.IO;

namespace ZalneLor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Puts "-" into every air and bone threshold label and its masking label for both ears,
        /// despite the method name. The bone rows cover only 250 to 4000 Hz, so there are no 125,
        /// 6000 or 8000 bone labels to reset.
        /// </summary>
        public void setAllMaskingLabelsToNull()
        {
            lbl_left_125.Text = "-";
            lbl_left_250.Text = "-";
            lbl_left_500.Text = "-";
            lbl_left_750.Text = "-";
            lbl_left_1000.Text = "-";
            lbl_left_1500.Text = "-";
            lbl_left_2000.Text = "-";
            lbl_left_3000.Text = "-";
            lbl_left_4000.Text = "-";
            lbl_left_6000.Text = "-";
            lbl_left_8000.Text = "-";

            lbl_left_125_masking.Text = "-";
            lbl_left_250_masking.Text = "-";
            lbl_left_500_maksing.Text = "-";
            lbl_left_750_masking.Text = "-";
            lbl_left_1000_masking.Text = "-";
            lbl_left_1500_masking.Text = "-";
            lbl_left_2000_masking.Text = "-";
            lbl_left_3000_masking.Text = "-";
            lbl_left_4000_masking.Text = "-";
            lbl_left_6000_masking.Text = "-";
            lbl_left_8000_masking.Text = "-";

            lbl_right_125.Text = "-";
            lbl_right_250.Text = "-";
            lbl_right_500.Text = "-";
            lbl_right_750.Text = "-";
            lbl_right_1000.Text = "-";
            lbl_right_1500.Text = "-";
            lbl_right_2000.Text = "-";
            lbl_right_3000.Text = "-";
            lbl_right_4000.Text = "-";
            lbl_right_6000.Text = "-";
            lbl_right_8000.Text = "-";

            lbl_right_125_masking.Text = "-";
            lbl_right_250_masking.Text = "-";
            lbl_right_500_masking.Text = "-";
            lbl_right_750_masking.Text = "-";
            lbl_right_1000_masking.Text = "-";
            lbl_right_1500_masking.Text = "-";
            lbl_right_2000_masking.Text = "-";
            lbl_right_3000_masking.Text = "-";
            lbl_right_4000_masking.Text = "-";
            lbl_right_6000_masking.Text = "-";
            lbl_right_8000_masking.Text = "-";

            lbl_left_250_bone.Text = "-";
            lbl_left_500_bone.Text = "-";
            lbl_left_750_bone.Text = "-";
            lbl_left_1000_bone.Text = "-";
            lbl_left_1500_bone.Text = "-";
            lbl_left_2000_bone.Text = "-";
            lbl_left_3000_bone.Text = "-";
            lbl_left_4000_bone.Text = "-";

            lbl_left_250_bone_masking.Text = "-";
            lbl_left_500_bone_masking.Text = "-";
            lbl_left_750_bone_masking.Text = "-";
            lbl_left_1000_bone_masking.Text = "-";
            lbl_left_1500_bone_masking.Text = "-";
            lbl_left_2000_bone_masking.Text = "-";
            lbl_left_3000_bone_masking.Text = "-";
            lbl_left_4000_bone_masking.Text = "-";

            lbl_right_250_bone.Text = "-";
            lbl_right_500_bone.Text = "-";
            lbl_right_750_bone.Text = "-";
            lbl_right_1000_bone.Text = "-";
            lbl_right_1500_bone.Text = "-";
            lbl_right_2000_bone.Text = "-";
            lbl_right_3000_bone.Text = "-";
            lbl_right_4000_bone.Text = "-";

            lbl_right_250_bone_masking.Text = "-";
            lbl_right_500_bone_masking.Text = "-";
            lbl_right_750_bone_masking.Text = "-";
            lbl_right_1000_bone_masking.Text = "-";
            lbl_right_1500_bone_masking.Text = "-";
            lbl_right_2000_bone_masking.Text = "-";
            lbl_right_3000_bone_masking.Text = "-";
            lbl_right_4000_bone_masking.Text = "-";

        }
        /// <summary>
        /// Draws the source image into a new bitmap of exactly the given size, so the aspect ratio
        /// is not kept unless the caller passes a matching size. The caller owns the returned image
        /// and the source is left untouched.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Resets all three tests at once and is used when the user leaves an old session to start
        /// a new one. Completion flags go false and clinical XML goes null, so save_btn_Click sees
        /// nothing finished until a test is run again.
        /// </summary>
        private void clearAllSessionData()
        {
            _SD_audiogram_Test_Completed = false; _TT_audiogram_Test_Completed = false; _SR_audiogram_Test_Completed = false;

            _TT_KW_Clinical_Data = null; _SD_KW_Clinical_Data = null; _SR_KW_Clinical_Data = null;

            _SD_audiogram_Test_Completed = false;
            chart_SDAudiogram.Series[0].Points.Clear();
            chart_SDAudiogram.Series[1].Points.Clear();

            // Turns off the logarithmic X axis before the tone series are emptied.
            chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = false;

            // The bound is inclusive, so _current_numberOfTTSeries is treated as the highest
            // series index and not as a count; series 0 through that index are emptied.
            for (int i = 0; i <= _current_numberOfTTSeries; i++)
            {
                chart_TTAudiogram.Series[i].Points.Clear();
            }

            // These strings are the "not set" values that setSRTlabels compares against: "-20" for
            // SRT, UCL and MCL, and "0" for dichotic. Writing them here keeps the labels blank
            // until a real result arrives.
            _left_SRT = "-20"; _right_SRT = "-20"; _left_UCL = "-20"; _right_UCL = "-20";
            _left_MCL = "-20"; _right_MCL = "-20"; _left_dichotic = "0"; _right_dichotic = "0";

            // setSRTlabels only writes a label when a value differs from the "not set" value, so
            // the labels must be blanked here or old text would survive a new test.
            left_srt_lbl.Text = null;
            right_srt_lbl.Text = null;
            left_ucl_lbl.Text = null;
            right_ucl_lbl.Text = null;
            left_mcl_lbl.Text = null;
            right_mcl_lbl.Text = null;
            left_dichotic_lbl.Text = null;
            right_dichotic_lbl.Text = null;

        }
        /// <summary>
        /// Drops only the tone-test XML and chart points. It leaves _TT_audiogram_Test_Completed as
        /// it is, so a caller that needs the flag reset must do that itself.
        /// </summary>
        private void clearTTData()
        {
            _TT_KW_Clinical_Data = null;
            for (int i = 0; i <= _current_numberOfTTSeries; i++)
            {
                chart_TTAudiogram.Series[i].Points.Clear();
            }
        }
        /// <summary>
        /// Drops the word-recognition XML and empties both ear series (0 left, 1 right). The
        /// completion flag is left unchanged.
        /// </summary>
        private void clearSDData()
        {
            _SD_KW_Clinical_Data = null;
            chart_SDAudiogram.Series[0].Points.Clear();
            chart_SDAudiogram.Series[1].Points.Clear();
        }
        /// <summary>
        /// Resets only the speech-reception fields and labels, using the same "not set" values and
        /// blanking as clearAllSessionData.
        /// </summary>
        private void clearSRTData()
        {
            _SR_KW_Clinical_Data = null;

            _left_SRT = "-20"; _right_SRT = "-20"; _left_UCL = "-20"; _right_UCL = "-20";
            _left_MCL = "-20"; _right_MCL = "-20"; _left_dichotic = "0"; _right_dichotic = "0";

            left_srt_lbl.Text = null;
            right_srt_lbl.Text = null;
            left_ucl_lbl.Text = null;
            right_ucl_lbl.Text = null;
            left_mcl_lbl.Text = null;
            right_mcl_lbl.Text = null;
            left_dichotic_lbl.Text = null;
            right_dichotic_lbl.Text = null;
        }
        /// <summary>
        /// Starts or redoes the word-recognition test. The path depends on where the current data
        /// came from: old-session data from another day can only be replaced by starting fresh,
        /// today's session data may be overwritten after confirmation, and data not from a session
        /// is simply cleared and retested.
        /// </summary>
        private void SD_ButtonPush()
        {
            // Marks the module as holding unsaved work; only save_btn_Click sets this back to
            // true.
            noahInterface.inSafeState = false;

            DateTime sessionDate = noahInterface.getSessionDate();
            // Takes today's date at midnight. Comparing it with sessionDate therefore matches only
            // when the session date also carries a midnight time.
            DateTime todayDate = DateTime.Now.Date;

            if (_dataFromSession && sessionDate != todayDate)
            {
                DialogResult dialogResult = MessageBox.Show("This data cannot be edited. Would you like to create a new Session in Noah?", "Create new session", MessageBoxButtons.YesNo);
                // Any answer except No starts a new session. Everything is cleared and both other
                // tabs go back to their first page, because the old results belong to the previous
                // session. No leaves the screen as it was.
                if (dialogResult != DialogResult.No)
                {
                    _dataFromSession = false;
                    clearAllSessionData();
                    tabcontrol.SelectedIndex = 0;
                    tabcontrol_SRT.SelectedIndex = 0;
                    _dataChangedInSession = true;
                    save_btn.Enabled = true;
                    runCyvoViaSDsoftware();
                }
            }
            else if (_dataFromSession && sessionDate == todayDate)
            {
                DialogResult dialogResult = MessageBox.Show("This Session data will be permently changed and the previous data deleted, would you like to continue?", "Edit Session", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // Only the word-recognition data is cleared here; tone and speech-reception
                    // results from today's session are kept and saved with the new test.
                    clearSDData(); _dataChangedInSession = true;
                    save_btn.Enabled = true;
                    runCyvoViaSDsoftware();
                }
            }
            else if (_dataFromSession == false)
            {
                // Fresh data needs no prompt; as for the tone test, the window now holds unsaved
                // data. save_btn is left as it is.
                clearSDData();
                _dataChangedInSession = true;
                runCyvoViaSDsoftware();
            }

        }
        /// <summary>
        /// Hides this form, then runs the SpeechDiscrimination dialog modally; ShowDialog blocks
        /// until that dialog closes. The two result flags are read after it returns and before this
        /// form is shown again.
        /// </summary>
        private void runCyvoViaSDsoftware()
        {
            SpeechDiscrimination speechDiscriminationTable = new SpeechDiscrimination();
            Hide();
            speechDiscriminationTable.ShowDialog();
            bool ifErrorOccured = speechDiscriminationTable.isClosed;
            bool ifTestSaved = speechDiscriminationTable.testSaved;
            Show();

            // testSaved is checked first, so a dialog that reports both saved and closed is
            // treated as saved.
            if (ifTestSaved == true)
            {
                panel_chart_SD.Visible = true;
                // The XML must be stored before setUpSDGraph runs, because that method parses
                // _SD_KW_Clinical_Data.
                _SD_KW_Clinical_Data = speechDiscriminationTable.getClinicalData();
                speechDiscriminationTable.Close();
                _SD_audiogram_Test_Completed = true;
                // For session data these flags tell save_btn_Click, through oldSessionData, that
                // the word-recognition part of the opened session changed.
                if (_dataFromSession == true)
                {
                    _SDdataFromSessionEdited = true;
                    _SD_oldSessionData_Changed = true;
                }

                setUpSDGraph();
                tabcontrol_SD.SelectedIndex = 1;
                mag_SD_btn.Visible = true;
            }
            else if (ifErrorOccured == true)
            {
                speechDiscriminationTable.Close();
                // When the dialog closes without saving, the literal string "NULL" is stored, the
                // test no longer counts as completed and no graph is built.
                _SD_KW_Clinical_Data = "NULL";
                _SD_audiogram_Test_Completed = false;
            }

        }

        /// <summary>
        /// Parses the stored word-recognition XML, collects every ROW element, fills the shared
        /// percentage and amplitude lists from their attributes, then plots them.
        /// </summary>
        private void setUpSDGraph()
        {
            SD_label.Text = "Word Recognition";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(_SD_KW_Clinical_Data);
            XmlNodeList elemList = doc.GetElementsByTagName("ROW");

            XML clinicalDataXML = new XML();
            getSpeechDiscriminationPoints(elemList, clinicalDataXML);
            plotSDGraphPoints(clinicalDataXML);
        }

        /// <summary>
        /// Plots up to four (amplitude, percentage) points per ear in ascending amplitude order. It
        /// expects getSpeechDiscriminationPoints to have filled all four lists with numeric
        /// strings, since Int32.Parse throws on anything else.
        /// </summary>
        private void plotSDGraphPoints(XML clinicalDataXML)
        {
            int[] persLeft = new int[4];
            int[] amplLeft = new int[4];
            int[] persRight = new int[4];
            int[] amplRight = new int[4];
            int[] sortedLeft = new int[4];
            int[] sortedRight = new int[4];

            // All four lists are indexed with the left-percentage count, so they must hold the
            // same number of entries, and no more than four, to fit the fixed arrays.
            for (int i = 0; i < _pers_left.Count(); ++i)
            {
                persLeft[i] = Int32.Parse(_pers_left[i]);
                amplLeft[i] = Int32.Parse(_ampl_left[i]);
                persRight[i] = Int32.Parse(_pers_right[i]);
                amplRight[i] = Int32.Parse(_ampl_right[i]);
                sortedLeft[i] = Int32.Parse(_ampl_left[i]);
                sortedRight[i] = Int32.Parse(_ampl_right[i]);
            }

            // Only the copies are sorted; the unsorted arrays keep each amplitude lined up with
            // its percentage. For example, amplitudes {40, 20, 60, 30} sort to {20, 30, 40, 60},
            // and the lookups find indexes 1, 3, 0, 2 to fetch the matching percentages.
            Array.Sort(sortedLeft);
            Array.Sort(sortedRight);

            int prevLeft = -1;
            for (int i = 0; i < 4; i++)
            {
                // An amplitude equal to the one before is looked up after that one's index, so
                // each of two equal amplitudes finds its own percentage.
                int index = Array.IndexOf(amplLeft, sortedLeft[i], (i > 0 && sortedLeft[i] == sortedLeft[i - 1]) ? prevLeft + 1 : 0);
                prevLeft = index;
                // Entries whose amplitude is -10 are left off the chart.
                if (amplLeft[index] != -10)
                {
                    chart_SDAudiogram.Series[0].Points.AddXY(amplLeft[index], persLeft[index]);
                }
            }
            int prevRight = -1;
            for (int i = 0; i < 4; i++)
            {
                int index = Array.IndexOf(amplRight, sortedRight[i], (i > 0 && sortedRight[i] == sortedRight[i - 1]) ? prevRight + 1 : 0);
                prevRight = index;
                if (amplRight[index] != -10)
                {
                    chart_SDAudiogram.Series[1].Points.AddXY(amplRight[index], persRight[index]);
                }
            }



        }

        /// <summary>
        /// Copies the pers_* and ampl_* attributes, numbered 1 to 4 per ear, from the ROW list into
        /// the shared string lists that plotSDGraphPoints reads. It overwrites whatever a previous
        /// test left there.
        /// </summary>
        private void getSpeechDiscriminationPoints(XmlNodeList elemList, XML clinicalDataXML)
        {
            _pers_left[0] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_1");
            _pers_left[1] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_2");
            _pers_left[2] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_3");
            _pers_left[3] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_4");
            _pers_right[0] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_1");
            _pers_right[1] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_2");
            _pers_right[2] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_3");
            _pers_right[3] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_4");
            _ampl_left[0] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_1");
            _ampl_left[1] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_2");
            _ampl_left[2] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_3");
            _ampl_left[3] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_4");
            _ampl_right[0] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_1");
            _ampl_right[1] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_2");
            _ampl_right[2] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_3");
            _ampl_right[3] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_4");
        }
        /// <summary>
        /// Same three-way session check as SD_ButtonPush, but for the speech-reception test. Here
        /// answering No on an old session from another day closes the whole form instead of leaving
        /// it open.
        /// </summary>
        private void SRT_ButtonPush()
        {
            noahInterface.inSafeState = false;

            DateTime sessionDate = noahInterface.getSessionDate();
            DateTime todayDate = DateTime.Now.Date;

            if (_dataFromSession && sessionDate != todayDate)
            {
                DialogResult dialogResult = MessageBox.Show("This data cannot be edited. Would you like to create a new Session in Noah?", "Create new session", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No)
                {
                    Close();
                }
                else
                {
                    _dataFromSession = false;
                    clearAllSessionData();
                    // Resets the other two tabs, since clearAllSessionData has just removed their
                    // results.
                    tabcontrol_SD.SelectedIndex = 0;
                    tabcontrol.SelectedIndex = 0;
                    _dataChangedInSession = true;
                    save_btn.Enabled = true;
                    runCyvoViaSRTsoftware();
                }
            }
            else if (_dataFromSession && sessionDate == todayDate)
            {
                DialogResult dialogResult = MessageBox.Show("This Session data will be permently changed and the previous data deleted, would you like to continue?", "Edit Session", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // Set only on the path that edits today's session data.
                    _SRTSessionDataChanged = true;
                    clearSRTData(); _dataChangedInSession = true;
                    save_btn.Enabled = true;
                    runCyvoViaSRTsoftware();
                }
            }
            else if (_dataFromSession == false)
            {
                // Fresh data: clear and retest with no prompt.
                clearSRTData();
                _dataChangedInSession = true;
                runCyvoViaSRTsoftware();
            }

        }

        /// <summary>
        /// Runs the SpeechReception dialog modally while this form is hidden, then reads its
        /// testSaved and isClosed flags. It follows the same store-then-display order as
        /// runCyvoViaSDsoftware.
        /// </summary>
        private void runCyvoViaSRTsoftware()
        {
            SpeechReception speechReceptionTable = new SpeechReception();
            Hide();
            speechReceptionTable.ShowDialog();
            bool ifErrorOccured = speechReceptionTable.isClosed;
            bool ifTestSaved = speechReceptionTable.testSaved;
            Show();

            if (ifTestSaved == true)
            {
                // Stored before setUpSRTdata, which parses this field.
                _SR_KW_Clinical_Data = speechReceptionTable.getClinicalData();
                speechReceptionTable.Close();
                _SR_audiogram_Test_Completed = true;
                if (_dataFromSession == true)
                {
                    // Tells the session-update path in save_btn_Click that the speech-reception
                    // part changed.
                    _SRT_oldSessionData_Changed = true;
                    _SRTdataFromSessionEdited = true;
                }
                tabcontrol_SRT.SelectedIndex = 1;
                setUpSRTdata();
            }
            else if (ifErrorOccured == true)
            {
                speechReceptionTable.Close();
                // Unsaved close stores the literal "NULL" string, drops the completed flag and
                // leaves the labels untouched.
                _SR_KW_Clinical_Data = "NULL";
                _SR_audiogram_Test_Completed = false;
            }

        }

        /// <summary>
        /// Reads the eight speech-reception attributes from the ROW elements into the shared
        /// fields, then shows them. A result equal to a "not set" value stays blank in
        /// setSRTlabels.
        /// </summary>
        private void setUpSRTdata()
        {
            SRT_label.Text = ""; SRT_label.Text = "Speech Reception Threshold";

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(_SR_KW_Clinical_Data);

            XmlNodeList elemList = doc.GetElementsByTagName("ROW");
            XML clinicalDataXML = new XML();

            _left_SRT = clinicalDataXML.getKWXMLattributes(elemList, "srt_left");
            _right_SRT = clinicalDataXML.getKWXMLattributes(elemList, "srt_right");
            _left_UCL = clinicalDataXML.getKWXMLattributes(elemList, "ucl_left");
            _right_UCL = clinicalDataXML.getKWXMLattributes(elemList, "ucl_right");
            _left_MCL = clinicalDataXML.getKWXMLattributes(elemList, "mcl_left");
            _right_MCL = clinicalDataXML.getKWXMLattributes(elemList, "mcl_right");
            _left_dichotic = clinicalDataXML.getKWXMLattributes(elemList, "dichotic_left");
            _right_dichotic = clinicalDataXML.getKWXMLattributes(elemList, "dichotic_right");

            setSRTlabels();
        }

        /// <summary>
        /// Writes a label only for values that differ from the "not set" values that clearSRTData
        /// and clearAllSessionData use ("-20" or "0"). A label is never blanked here, so callers
        /// clear first.
        /// </summary>
        private void setSRTlabels()
        {
            left_lbl.Text = "Left"; right_lbl.Text = "Right";
            if (_left_SRT != "-20")
            {
                left_srt_lbl.Text = "SRT:           " + _left_SRT;
            }
            if (_right_SRT != "-20")
            {
                right_srt_lbl.Text = "SRT:          " + _right_SRT;
            }
            if (_left_UCL != "-20")
            {
                left_ucl_lbl.Text = "UCL:           " + _left_UCL;
            }
            if (_right_UCL != "-20")
            {
                right_ucl_lbl.Text = "UCL:           " + _right_UCL;
            }
            if (_left_MCL != "-20")
            {
                left_mcl_lbl.Text = "MCL:           " + _left_MCL;
            }
            if (_right_MCL != "-20")
            {
                right_mcl_lbl.Text = "MCL:           " + _right_MCL;
            }
            if (_left_dichotic != "0")
            {
                left_dichotic_lbl.Text = "Dichotic %:  " + _left_dichotic;
            }
            if (_right_dichotic != "0")
            {
                right_dichotic_lbl.Text = "Dichotic %:   " + _right_dichotic;
            }
        }
        // product saveButton
        private void save_btn_Click(object sender, EventArgs e)
        {

            // New data can be added to Noah only once a tone-threshold test is completed.
            // Word-recognition and speech-reception results are optional and are sent with
            // whatever completion flags they have.
            if (_dataFromSession == false)
            {
                if (_TT_audiogram_Test_Completed == true)
                {
                    XML newKWClinicalData = new XML();

                    newKWClinicalData.setAdditionalNotes(textBox_notes.Text);
                    newKWClinicalData.setTestsCompleted(_TT_audiogram_Test_Completed, _SD_audiogram_Test_Completed, _SR_audiogram_Test_Completed);
                    // Null clinical XML for a test not yet run, or the "NULL" string for a
                    // cancelled one, is passed through unchanged.
                    newKWClinicalData.setKWClinicalData(_TT_KW_Clinical_Data, _SD_KW_Clinical_Data, _SR_KW_Clinical_Data);
                    newKWClinicalData.setGUID(noahInterface.getPatientGUID());
                    newKWClinicalData.setPatientFullName(noahInterface.getPatientFullName());
                    newKWClinicalData.setPatientDateOfBirth(noahInterface.getPatientDateOfDBirth());
                    _Noah_XML_Data = newKWClinicalData.createXML();
                    // The picture from produceFastView goes with the XML. Building it hides
                    // several buttons on this form.
                    noahInterface.addMeasurementAction(_Noah_XML_Data, produceFastView());
                    // The result of the add is known only through getActionValidation, which is
                    // read right after the call. The safe state is restored only on success; both
                    // outcomes close the form once OK is pressed.
                    if (noahInterface.getActionValidation() == true)
                    {
                        noahInterface.inSafeState = true;
                        DialogResult dialog = MessageBox.Show("Data has been successfully saved to Noah! (A backup of the CyvoVia test data has also been created on your local PC). Return to Noah?", "Saving...", MessageBoxButtons.OK);
                        if (dialog == DialogResult.OK)
                        {
                            Close();
                        }
                    }
                    else
                    {
                        DialogResult dialog = MessageBox.Show("Sending data to Noah was unsuccessful", "Saving...", MessageBoxButtons.OK);
                        if (dialog == DialogResult.OK)
                        {
                            Close();
                        }
                    }
                }
                else if (_TT_audiogram_Test_Completed == false)
                {
                    DialogResult dialog = MessageBox.Show("Please complete a Tone Threshold test before saving data to Noah", "Testing not complete", MessageBoxButtons.OK);
                }
            }
            else if (_dataFromSession == true)
            {
                // Data opened from a session is always written back as an update, with no
                // tone-test requirement. The per-test changed flags from the run methods tell the
                // XML builder which parts were edited.
                XML oldKwClinicalData = new XML();
                oldKwClinicalData.setOpenedSession(true);
                oldKwClinicalData.setAdditionalNotes(textBox_notes.Text);
                oldKwClinicalData.oldSessionData(_TT_oldSessionData_Changed, _SD_oldSessionData_Changed, _SRT_oldSessionData_Changed);
                oldKwClinicalData.setGUID(noahInterface.getPatientGUID());
                oldKwClinicalData.setPatientFullName(noahInterface.getPatientFullName());
                oldKwClinicalData.setPatientDateOfBirth(noahInterface.getPatientDateOfDBirth());
                oldKwClinicalData.setTestsCompleted(_TT_audiogram_Test_Completed, _SD_audiogram_Test_Completed, _SR_audiogram_Test_Completed);
                oldKwClinicalData.setKWClinicalData(_TT_KW_Clinical_Data, _SD_KW_Clinical_Data, _SR_KW_Clinical_Data);
                _Noah_XML_Data = oldKwClinicalData.createXML();
                noahInterface.setPublicDataViaOldSession(_Noah_XML_Data, produceFastView());
                // Unlike the new-data path, no validation is checked here, so the success message
                // is always shown.
                noahInterface.inSafeState = true;
                DialogResult dialog = MessageBox.Show("The Session Data has been successfully Updated in Noah! Return to Noah?", "Updating...", MessageBoxButtons.OK);
                if (dialog == DialogResult.OK)
                {
                    Close();
                }
            }

        }

        /// <summary>
        /// Returns the bytes built by the most recent save. Before any save it returns whatever the
        /// field started with.
        /// </summary>
        public byte[] getNoahXMLData()
        {
            return _Noah_XML_Data;
        }

        /// <summary>
        /// Both prompts are Yes/No; answering No in either keeps the form open.
        /// </summary>
        private void close_btn_Click(object sender, EventArgs e)
        {
            if (_dataChangedInSession == false)
            {
                DialogResult dialog = MessageBox.Show("No data has been edited in this session. Nothing to save. Returning to Noah. ", "Exiting...", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {
                    Close();
                }
            }
            else if (_dataChangedInSession == true)
            {
                DialogResult dialog = MessageBox.Show("Are you sure you want to close without saving to Noah?", "Exiting...", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {
                    Close();
                }
            }

        }
        /// <summary>
        /// Produces the picture that goes to Noah with the XML. Action buttons are hidden first so
        /// they do not appear in a capture; this method never shows them again.
        /// </summary>
        private byte[] produceFastView()
        {
            mag_TT_btn.Visible = false;
            mag_SD_btn.Visible = false;
            redo_SD.Visible = false;
            redo_SRT.Visible = false;
            btn_TT_refresh.Visible = false;

            // With only the tone test done, the picture comes from an off-screen tone viewer's
            // chart. Any other mix of completed tests captures the whole main panel instead.
            if ((_TT_audiogram_Test_Completed == true) & (_SD_audiogram_Test_Completed == false) & (_SR_audiogram_Test_Completed == false))
            {
                KW_TTAudiometerViewer ttAudiometerViewer = new KW_TTAudiometerViewer();
                ttAudiometerViewer.setDataForTTViewer(_TT_KW_Clinical_Data);
                ttAudiometerViewer.setGraph();
                ttAudiometerViewer.Hide();
                return ttAudiometerViewer.getTTChartBytes().ToArray();
            }
            else
            {
                //captures the image
                var memoryStream = new MemoryStream();
                // The panel is drawn at its current on-screen size, so the JPEG has the same pixel
                // size as panel_main.
                Bitmap windowImage = new Bitmap(panel_main.Width, panel_main.Height);
                panel_main.DrawToBitmap(windowImage, new Rectangle(0, 0, panel_main.Width, panel_main.Height));
                windowImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] bmpBytes = new byte[memoryStream.Length];
                // The stream is rewound after saving, because its position is at the end, and a
                // Read from there would copy nothing.
                memoryStream.Position = 0;
                memoryStream.Read(bmpBytes, 0, bmpBytes.Length);
                memoryStream.Close();
                memoryStream.Dispose();
                windowImage.Dispose();
                return bmpBytes;
            }

        }

        /// <summary>
        /// Opens a separate, non-modal tone viewer built from the current tone XML. Each click
        /// opens another window.
        /// </summary>
        private void mag_TT_btn_Click(object sender, EventArgs e)
        {
            KW_TTAudiometerViewer ttAudiometerViewer = new KW_TTAudiometerViewer();
            ttAudiometerViewer.setDataForTTViewer(_TT_KW_Clinical_Data);
            ttAudiometerViewer.setGraph();
            ttAudiometerViewer.Show();
        }

        /// <summary>
        /// Opens a non-modal word-recognition viewer from the stored SD XML. The variable name
        /// comes from the tone handler, but the object is a KW_SDAudiometerViewer.
        /// </summary>
        private void mag_SD_btn_Click(object sender, EventArgs e)
        {
            KW_SDAudiometerViewer ttAudiometerViewer = new KW_SDAudiometerViewer();
            ttAudiometerViewer.setDataForSDViewer(_SD_KW_Clinical_Data);
            ttAudiometerViewer.setGraph();
            ttAudiometerViewer.Show();
        }

        private void noah_btn_Click(object sender, EventArgs e)
        {
            noahInterface.Show();
        }

        private void setUpSessionGraphs()
        {

        }

        private void btn_TT_Click(object sender, EventArgs e)
        {
            TT_ButtonPush();
        }

        private void btn_SRT_Click(object sender, EventArgs e)
        {
            SRT_ButtonPush();
        }

        private void btn_SD_Click(object sender, EventArgs e)
        {
            SD_ButtonPush();
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The refresh and redo buttons call the same push methods as the main test buttons, so a
        /// redo goes through the same session-date prompts and clearing.
        /// </summary>
        private void btn_TT_refresh_Click(object sender, EventArgs e)
        {
            TT_ButtonPush();
        }

        private void redo_SD_Click(object sender, EventArgs e)
        {
            SD_ButtonPush();
        }

        private void redo_SRT_Click(object sender, EventArgs e)
        {
            SRT_ButtonPush();
        }

        private void panel_table_SRT_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel30_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox_calibrationDate_Click(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel28_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel32_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel27_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel26_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose, not from a
        /// finalizer, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
