/*
 * Shows the connected patient's details, charts stored hearing test results and runs the tone test
 * dialog to record new ones. The constructor sets up the tabs and charts and opens the
 * noahInterface connection. It then waits until a patient is connected. When started from a
 * session, it parses the session XML with kuduXML and loads tone, word and speech threshold data
 * in independent blocks. Form fields such as _dataFromSession and the *_oldSessionData_Changed
 * flags carry that state to TT_ButtonPush. TT_ButtonPush chooses between starting a new session,
 * overwriting today's tone data or recording fresh data, and runCyvoViaTTSoftware redraws the
 * chart from the dialog's result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Noah;

namespace ZalneLor
{
    public partial class Form1 : Form
    {
        //connection to Noah
        private Noah noahInterface = new Noah();

        /// <summary>
        /// Each of these arrays is created with four slots that all start as null.
        /// </summary>
        private string[] _pers_left = new string[4];
        private string[] _pers_right = new string[4];
        private string[] _ampl_left = new string[4];
        private string[] _ampl_right = new string[4];

        /// <summary>
        /// These lists start empty. The masked and NotMasked groups repeat the same split by ear
        /// and by air or bone conduction, and each adds a bone_unmasked pair that has no ear.
        /// </summary>
        private List<double> _left_air_frequencies = new List<double>();
        private List<double> _right_air_frequencies = new List<double>();
        private List<double> _left_air_levels = new List<double>();
        private List<double> _right_air_levels = new List<double>();

        private List<double> _left_air_frequencies_masked = new List<double>();
        private List<double> _right_air_frequencies_masked = new List<double>();
        private List<double> _left_air_levels_masked = new List<double>();
        private List<double> _right_air_levels_masked = new List<double>();
        private List<double> _left_bone_frequencies_masked = new List<double>();
        private List<double> _right_bone_frequencies_masked = new List<double>();
        private List<double> _left_bone_levels_masked = new List<double>();
        private List<double> _right_bone_levels_masked = new List<double>();
        private List<double> _bone_unmasked_frequencies_masked = new List<double>();
        private List<double> _bone_unmasked_levels_masked = new List<double>();

        private List<double> _left_air_frequencies_NotMasked = new List<double>();
        private List<double> _right_air_frequencies_NotMasked = new List<double>();
        private List<double> _left_air_levels_NotMasked = new List<double>();
        private List<double> _right_air_levels_NotMasked = new List<double>();
        private List<double> _left_bone_frequencies_NotMasked = new List<double>();
        private List<double> _right_bone_frequencies_NotMasked = new List<double>();
        private List<double> _left_bone_levels_NotMasked = new List<double>();
        private List<double> _right_bone_levels_NotMasked = new List<double>();
        private List<double> _bone_unmasked_frequencies_NotMasked = new List<double>();
        private List<double> _bone_unmasked_levels_NotMasked = new List<double>();

        /// <summary>
        /// The marktype groups (all, NoResponse, NotMeasurable) each hold string lists under the
        /// same ear and conduction split as the numeric lists above.
        /// </summary>
        private List<string> _left_air_frequency_marktype_all = new List<string>();
        private List<string> _right_air_frequency_marktype_all = new List<string>();
        private List<string> _left_air_level_marktype_all = new List<string>();
        private List<string> _right_air_level_marktype_all = new List<string>();
        private List<string> _left_bone_frequency_marktype_all = new List<string>();
        private List<string> _right_bone_frequency_marktype_all = new List<string>();
        private List<string> _left_bone_level_marktype_all = new List<string>();
        private List<string> _right_bone_level_marktype_all = new List<string>();
        private List<string> _bone_unmasked_level_marktype_all = new List<string>();
        private List<string> _bone_unmasked_frequency_marktype_all = new List<string>();

        private List<string> _left_air_frequency_marktype_NoResponse = new List<string>();
        private List<string> _right_air_frequency_marktype_NoResponse = new List<string>();
        private List<string> _left_air_level_marktype_NoResponse = new List<string>();
        private List<string> _right_air_level_marktype_NoResponse = new List<string>();
        private List<string> _left_bone_frequency_marktype_NoResponse = new List<string>();
        private List<string> _right_bone_frequency_marktype_NoResponse = new List<string>();
        private List<string> _left_bone_level_marktype_NoResponse = new List<string>();
        private List<string> _right_bone_level_marktype_NoResponse = new List<string>();
        private List<string> _bone_unmasked_level_marktype_NoResponse = new List<string>();
        private List<string> _bone_unmasked_frequency_marktype_NoResponse = new List<string>();

        private List<string> _left_air_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _right_air_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _left_air_level_marktype_NotMeasurable = new List<string>();
        private List<string> _right_air_level_marktype_NotMeasurable = new List<string>();
        private List<string> _bone_unmasked_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _bone_unmasked_level_marktype_NotMeasurable = new List<string>();
        private List<string> _left_bone_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _right_bone_frequency_marktype_NotMeasurable = new List<string>();
        private List<string> _left_bone_level_marktype_NotMeasurable = new List<string>();
        private List<string> _right_bone_level_marktype_NotMeasurable = new List<string>();

        /// <summary>
        /// UCL and MCL values are stored as strings, not doubles, in separate frequency and level
        /// lists per ear.
        /// </summary>
        private List<string> _left_UCL_frequency = new List<string>();
        private List<string> _right_UCL_frequency = new List<string>();
        private List<string> _left_UCL_level = new List<string>();
        private List<string> _right_UCL_level = new List<string>();
        private List<string> _left_MCL_frequency = new List<string>();
        private List<string> _right_MCL_frequency = new List<string>();
        private List<string> _left_MCL_level = new List<string>();
        private List<string> _right_MCL_level = new List<string>();

        /// <summary>
        /// These start as "-" rather than null or empty. TT_ButtonPush overwrites _audiometer
        /// before a tone test is run.
        /// </summary>
        private string _audiometer = "-";
        private string _calibrationDate = "-";
        private string _audiometer_serialNumber = "-";
        private string _automatic_left_pta = "-";
        private string _automatic_right_pta = "-";
        private string _test_notes = "-";

        public Form1()
        {
            //setup main window
            ControlBox = false;
            // InitializeComponent must run before InitialiseTabs, setUpCharts and any button or
            // label access below, because those all use designer-created controls.
            InitializeComponent();

            //version number
            string version = System.Windows.Forms.Application.ProductVersion;
            // Application.ProductVersion reads the assembly's product version, so the title
            // follows the build without code changes.
            Text = "CyvoVia - Noah Measurement Module (version " + version + ")";

            // InitialiseTabs indexes TabPages[0] and [1] on three tab controls, so each must have
            // at least two pages or this call throws.
            InitialiseTabs();

            WindowState = FormWindowState.Maximized;

            //setup charts
            setUpCharts();

            //setup Noah Connection
            noahInterface.setUpNoahConnection();

            //Setup patient data
            setUpPatientData();

            //get Noah version Information
            noahInterface.getVersionInformation();

            //fast view requires Noah 4.7 or greater
            if (Convert.ToInt32(noahInterface.NoahVersion[2].ToString()) >= 7)
            {
                // The flag is only ever set to true here; when the check fails it keeps its
                // earlier value.
                noahInterface.versionAllowsForFastView = true;
            }

            //check for existing sessions
            if (noahInterface.openedWithSession())
            {
                // module was started from a session, disable the save data button
                save_btn.Enabled = false;

                // indicate in the generic wrapper that the session is complete
                noahInterface.inSafeState = false;

                //get noah session Data in a string
                _Noah_session_Data = noahInterface.getNoahSessionData();

                //put the string into a XML document
                kuduXML xmlHandler = new kuduXML();
                // The whole session string is loaded into the handler once. The sessionData value
                // is copied out before the three extract calls below.
                xmlHandler.setNoahXML(_Noah_session_Data);

                //move data
                _dataFromSession = xmlHandler.sessionData;
                // The testDone flags checked below are read only after all three extracts have
                // run.
                xmlHandler.extractTTData();
                xmlHandler.extractSDData();
                xmlHandler.extractSRTData();

                // Decoding the UTF-8 preamble bytes gives the one-character byte order mark
                // U+FEFF, so noBOM.Length is 1. It is used to strip that mark from the front of
                // each test's XML text.
                String noBOM = System.Text.Encoding.UTF8.GetString(
                    System.Text.Encoding.UTF8.GetPreamble());

                // The three tone branches are mutually exclusive and have identical bodies, so a
                // change to one must be copied to the other two. The UCL and MCL branches each run
                // only when that single flag is set. If UCL and MCL are both done without
                // TT_testDone, no branch runs and the tone chart stays hidden.
                if (xmlHandler.TT_testDone)
                {
                    /* TT testDone can have the "MCL" data missing,
                     * it will be removed later if it is not in the module
                     * Case 1:
                     *  TT_testDone is True
                     *  
                     * Case 2:
                     *  TT_UCL is true
                     *  TT_no_UCL_UCL is true
                     *  
                     * all lead to the same outcome.
                     * TT_testDone is true (indicating UCL just means the app crashed before setting the own voice test.)
                     */

                    //enable buttons
                    panel_SRT_btn.Visible = true;

                    //set variable
                    _TT_audiogram_Test_Completed = true;

                    // When the text starts with the mark, Remove drops noBOM.Length characters
                    // (one) from its front. The trimmed text becomes the stored tone data that
                    // setUpTTchart and setUpSummary work from.
                    string TTXMLdata = xmlHandler.getKW_XMLData_TT();
                    if (TTXMLdata.StartsWith(noBOM, StringComparison.Ordinal))
                    {
                        TTXMLdata = TTXMLdata.Remove(0, noBOM.Length);
                    }
                    _TT_KW_Clinical_Data = TTXMLdata;

                    //setup the chart and summary
                    setUpTTchart();
                    // The chart and summary are built first and the X axis is switched to
                    // logarithmic afterwards. This matches the order runCyvoViaTTSoftware uses
                    // after a new test.
                    setUpSummary();

                    //setup the chart - for logarithmic
                    chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = true;
                    // With base 2, each doubling of frequency takes equal width: 250, 500, 1000
                    // and 2000 sit one unit apart. Points at or below zero can't be placed on a
                    // logarithmic axis.
                    chart_TTAudiogram.ChartAreas[0].AxisX.LogarithmBase = 2;
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
                    // The minor grid is drawn as light grey (RGB 198, 198, 198) dotted lines
                    // between the major gridlines.
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.FromArgb(198, 198, 198);
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

                    //enable button
                    mag_TT_btn.Visible = true;

                    // False marks the tone data as the untouched session copy.
                    // runCyvoViaTTSoftware sets it to true once a new test replaces session data.
                    _TT_oldSessionData_Changed = false;

                    //enable chart
                    panel_TT_btn.Visible = true;
                    // Page 1 of each tab control is the chart page and page 0 the button page.
                    // With the tab headers collapsed, only assignments like this one switch pages.
                    panel_TT_chart.Visible = true;
                    //open chart
                    tabcontrol.SelectedIndex = 1;
                }
                else if ((xmlHandler.TT_UCL_testDone) && (
                    (!xmlHandler.TT_testDone) && (!xmlHandler.TT_MCL_testDone)))
                {
                    //enable buttons
                    panel_SRT_btn.Visible = true;

                    //set variable
                    _TT_audiogram_Test_Completed = true;

                    string TTXMLdata = xmlHandler.getKW_XMLData_TT();
                    if (TTXMLdata.StartsWith(noBOM, StringComparison.Ordinal))
                    {
                        TTXMLdata = TTXMLdata.Remove(0, noBOM.Length);
                    }
                    _TT_KW_Clinical_Data = TTXMLdata;

                    //setup the chart and summary
                    setUpTTchart();
                    setUpSummary();

                    //setup the chart - for logarithmic
                    chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = true;
                    chart_TTAudiogram.ChartAreas[0].AxisX.LogarithmBase = 2;
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.FromArgb(198, 198, 198);
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

                    //enable buttons
                    mag_TT_btn.Visible = true;

                    _TT_oldSessionData_Changed = false;

                    //enable chart
                    panel_TT_btn.Visible = true;
                    panel_TT_chart.Visible = true;
                    //open chart
                    tabcontrol.SelectedIndex = 1;
                }
                else if ((xmlHandler.TT_MCL_testDone) && (
                    (!xmlHandler.TT_testDone) && (!xmlHandler.TT_UCL_testDone)))
                {
                    //enable buttons
                    panel_SRT_btn.Visible = true;

                    //set variable
                    _TT_audiogram_Test_Completed = true;

                    string TTXMLdata = xmlHandler.getKW_XMLData_TT();
                    if (TTXMLdata.StartsWith(noBOM, StringComparison.Ordinal))
                    {
                        TTXMLdata = TTXMLdata.Remove(0, noBOM.Length);
                    }
                    _TT_KW_Clinical_Data = TTXMLdata;

                    //setup the chart and summary
                    setUpTTchart();
                    setUpSummary();

                    //setup the chart - for logarithmic
                    chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = true;
                    chart_TTAudiogram.ChartAreas[0].AxisX.LogarithmBase = 2;
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.FromArgb(198, 198, 198);
                    chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

                    //enable buttons
                    mag_TT_btn.Visible = true;

                    _TT_oldSessionData_Changed = false;

                    //enable chart
                    panel_TT_btn.Visible = true;
                    panel_TT_chart.Visible = true;
                    //open chart
                    tabcontrol.SelectedIndex = 1;
                }
                // SD and SRT use plain if blocks, not else-if, so any mix of tone, word and speech
                // results from one session is loaded. Each block also shows panel_SRT_btn.
                if (xmlHandler.SD_testDone)
                {
                    //enable buttons
                    panel_SRT_btn.Visible = true;
                    panel_chart_SD.Visible = true;

                    //set variable
                    _SD_audiogram_Test_Completed = true;

                    // The BOM is trimmed the same way as for tone data before the text is stored
                    // for setUpSDGraph.
                    string SDXMLdata = xmlHandler.getKW_XMLData_SD();
                    if (SDXMLdata.StartsWith(noBOM, StringComparison.Ordinal))
                    {
                        SDXMLdata = SDXMLdata.Remove(0, noBOM.Length);
                    }
                    _SD_KW_Clinical_Data = SDXMLdata;

                    //setup the chart and summary
                    setUpSDGraph();

                    //enable button
                    mag_SD_btn.Visible = true;

                    _SD_oldSessionData_Changed = false;

                    //open SD graph
                    tabcontrol_SD.SelectedIndex = 1;
                }
                // Speech threshold data gets no chart or magnifier button here. setUpSRTdata alone
                // presents it once the trimmed XML has been stored.
                if (xmlHandler.SRT_testDone)
                {
                    //enable buttons
                    panel_SRT_btn.Visible = true;

                    //set variable
                    _SR_audiogram_Test_Completed = true;

                    string SRTXMLdata = xmlHandler.getKW_XMLData_SRT();
                    if (SRTXMLdata.StartsWith(noBOM, StringComparison.Ordinal))
                    {
                        SRTXMLdata = SRTXMLdata.Remove(0, noBOM.Length);
                    }
                    _SR_KW_Clinical_Data = SRTXMLdata;

                    setUpSRTdata();

                    _SRT_oldSessionData_Changed = false;

                    //open SRT menu graph
                    tabcontrol_SRT.SelectedIndex = 1;
                }
            }
            else
            {
                // With no session, the labels are reset and both magnifier buttons and chart
                // panels are hidden, so only the test buttons on page 0 of each tab control are
                // shown. save_btn keeps its designer state on this path.
                TT_audiogram_label.Text = "Tone Threshold Audiometer";
                SD_label.Text = "Word Recognition";
                SRT_label.Text = "Speech Reception Threshold";

                mag_TT_btn.Visible = false;
                mag_SD_btn.Visible = false;

                panel_TT_chart.Visible = false;
                panel_TT_btn.Visible = true;

                panel_SD_btn.Visible = true;
                panel_chart_SD.Visible = false;

                panel_SRT_btn.Visible = true;

                // Showing page 0 last leaves the button page in front for all three test types.
                tabcontrol.TabPages[1].Hide();
                tabcontrol.TabPages[0].Show();

                tabcontrol_SD.TabPages[1].Hide();
                tabcontrol_SD.TabPages[0].Show();

                tabcontrol_SRT.TabPages[1].Hide();
                tabcontrol_SRT.TabPages[0].Show();
            }
        }

        /// <summary>
        /// FlatButtons with a fixed 0×1 item size collapses the tab headers to one pixel, and
        /// blanking Text removes their labels. The user therefore can't switch pages; only the
        /// code's SelectedIndex assignments do. Each control needs at least two pages.
        /// </summary>
        private void InitialiseTabs()
        {
            //remove the tab labels

            tabcontrol.Appearance = TabAppearance.FlatButtons;
            tabcontrol.ItemSize = new Size(0, 1);
            tabcontrol.SizeMode = TabSizeMode.Fixed;

            tabcontrol.TabPages[0].BackColor = Color.White;
            tabcontrol.TabPages[1].BackColor = Color.White;

            foreach (TabPage tabPage in tabcontrol.TabPages)
            {
                tabPage.Text = "";
            }

            tabcontrol_SD.Appearance = TabAppearance.FlatButtons;
            tabcontrol_SD.ItemSize = new Size(0, 1);
            tabcontrol_SD.SizeMode = TabSizeMode.Fixed;

            tabcontrol_SD.TabPages[0].BackColor = Color.White;
            tabcontrol_SD.TabPages[1].BackColor = Color.White;

            foreach (TabPage tabPage in tabcontrol_SD.TabPages)
            {
                tabPage.Text = "";
            }

            tabcontrol_SRT.Appearance = TabAppearance.FlatButtons;
            tabcontrol_SRT.ItemSize = new Size(0, 1);
            tabcontrol_SRT.SizeMode = TabSizeMode.Fixed;

            tabcontrol_SRT.TabPages[0].BackColor = Color.White;
            tabcontrol_SRT.TabPages[1].BackColor = Color.White;

            foreach (TabPage tabPage in tabcontrol_SRT.TabPages)
            {
                tabPage.Text = "";
            }
        }

        private void checkPatientConnected()
        {
            // The result is cached in _patient_connected, which setUpPatientData reads straight
            // after this call.
            _patient_connected = noahInterface.CheckPatientIsConnected();
        }

        private void setUpPatientData()
        {
            // This returns only once a patient is connected. Each failed check shows
            // noahInterface's modal dialog and then calls this method again, adding a stack frame
            // per retry. With a patient connected, the four labels are filled with name, gender,
            // age and ID.
            checkPatientConnected();
            if (_patient_connected)
            {
                //get the patient names etc and display them in the app
                label1.Text = noahInterface.getPatientName();
                label2.Text = noahInterface.getPatientGender();
                label3.Text = noahInterface.getPatientAge();
                label4.Text = noahInterface.getPatientID();
            }
            else
            {
                noahInterface.ShowDialog();
                setUpPatientData();
            }
        }
        
        private void TT_ButtonPush()
        {
            // Both assignments happen before any prompt, so they stay in effect even if the user
            // declines.
            _audiometer = "CyvoVia";
            noahInterface.inSafeState = false;

            DateTime sessionDate = noahInterface.getSessionDate();
            // The dates are compared exactly, so they match only when sessionDate carries no time
            // of day. For example, a session at 00:00 today equals todaysDate, but one at 09:30
            // today does not and takes the new-session path.
            DateTime todaysDate = DateTime.Now.Date;

            //if data from session and on a different date
            //    - create new session
            //    otherwise enter the data
            if (_dataFromSession && sessionDate != todaysDate)
            {
                // Yes clears every test's data and leaves session mode, which re-enables saving,
                // returns the SD and SRT tabs to their button pages and runs the test. No closes
                // this form and returns at once.
                if (MessageBox.Show("This data cannot be edited. Would you like to create a new Session in Noah?",
                   "Create new session", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _dataFromSession = false;
                    clearAllSessionData();

                    tabcontrol_SD.SelectedIndex = 0;
                    tabcontrol_SRT.SelectedIndex = 0;

                    save_btn.Enabled = true;

                    runCyvoViaTTSoftware();
                }
                else
                {
                    Close();
                    return;
                }
            }
            else if (_dataFromSession && sessionDate == todaysDate)
            {
                // Yes clears only the tone data, keeping word and speech results, and marks the
                // session as changed before running the test. No leaves everything as it was.
                if (MessageBox.Show("This Session data will be permently changed and the previous data deleted, would you like to continue?",
                    "Edit Session", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    clearTTData();
                    _dataChangedInSession = true;
                    save_btn.Enabled = true;
                    runCyvoViaTTSoftware();
                }
            }
            else if (!_dataFromSession)
            {
                clearTTData();
                _dataChangedInSession = true;
                runCyvoViaTTSoftware();
            }
        }

        private void runCyvoViaTTSoftware()
        {
            cyvoviaAudiometer ka = new cyvoviaAudiometer();


            // This form stays hidden while the audiometer dialog runs modally. isClosed and
            // testSaved are read only after ShowDialog returns, and the form is shown again
            // whatever the outcome.
            Hide();
            ka.ShowDialog();
            bool closeWithoutSave = ka.isClosed;
            bool testSaved = ka.testSaved;
            Show();

            // testSaved is checked first, so a dialog that reports both saved and closed is
            // treated as saved.
            if (testSaved)
            {
                //show chart
                panel_TT_chart.Visible = true;
                tabcontrol.SelectedIndex = 1;

                // The clinical data is read from the dialog before ka.Close is called.
                _TT_KW_Clinical_Data = ka.getClinicalData();

                ka.Close();
                _TT_audiogram_Test_Completed = true;

                if (_dataFromSession)
                {
                    _TTdataFromSessionEdited = true;
                    _TT_oldSessionData_Changed = true;
                    //disable logarithmic scale
                    chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = false;
                }

                setUpTTchart();
                setUpSummary();

                //setup the chart - for logarithmic
                chart_TTAudiogram.ChartAreas[0].AxisX.IsLogarithmic = true;
                chart_TTAudiogram.ChartAreas[0].AxisX.LogarithmBase = 2;
                chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
                chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.FromArgb(198, 198, 198);
                chart_TTAudiogram.ChartAreas[0].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

                mag_TT_btn.Visible = true;
            }
            else if (closeWithoutSave)
            {
                // Closing without saving stores the literal text "NULL", not a null reference, and
                // the tone test no longer counts as completed, so save does not export it. If
                // neither flag is set, _TT_KW_Clinical_Data keeps whatever value it already had.
                ka.Close();
                _TT_KW_Clinical_Data = "NULL";
                _TT_audiogram_Test_Completed = false;
            }

            //dispose
            ka.Dispose();
        }
    }
}
