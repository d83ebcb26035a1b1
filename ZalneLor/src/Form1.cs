/*
 * Holds the state of one Windows Forms window, declared as fields on a partial class so that every
 * part of the class reads and writes the same values. The fields fall into groups: per-test
 * completion and session-edit flags, raw clinical and session strings, measured levels and their
 * mark types for each ear and conduction path, parallel frequency and level arrays, and the
 * window's controls. Apart from a few flags set to false and a series counter that starts at 1,
 * nothing is given a value here, so every string and array is null until code assigns it. The
 * Chart type comes from System.Windows.Forms.DataVisualization.Charting and backs the two
 * audiogram charts.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZalneLor
{
    public partial class Form1 : Form
    {

        //test completed flags
        private bool _TT_audiogram_Test_Completed = false;
        /// <summary>
        /// The three completion flags are separate fields, so each test's completed state can
        /// change without affecting the others; the explicit false is the same as the bool default.
        /// </summary>
        private bool _SD_audiogram_Test_Completed = false;
        private bool _SR_audiogram_Test_Completed = false;

        //string data of the clinical data
        private string _TT_KW_Clinical_Data;
        /// <summary>
        /// The three clinical data strings start as null, not empty, so any read before assignment
        /// must allow for null.
        /// </summary>
        private string _SD_KW_Clinical_Data;
        private string _SR_KW_Clinical_Data;

        //xml save
        private byte[] _Noah_XML_Data;

        //string data of test data
        private string _left_air;
        /// <summary>
        /// Every test result here is a string rather than a number, so numeric use needs parsing
        /// and an unset value is null.
        /// </summary>
        private string _right_air;
        private string _left_bone;
        private string _right_bone;
        private string _bilat_bone;
        /// <summary>
        /// These pure-tone UCL and MCL fields are distinct from _left_UCL, _right_UCL, _left_MCL
        /// and _right_MCL further down; writing one set leaves the other unchanged.
        /// </summary>
        private string _left_TT_UCL;
        private string _right_TT_UCL;
        private string _left_TT_MCL;
        private string _right_TT_MCL;
        private string _bone_unmasked;

        //masking data box
        //levels and other information
        private string _masking_max_air_left;
        /// <summary>
        /// One maximum masking string is kept per side and path, plus one for unmasked bone, which
        /// mirrors the five level groups that follow.
        /// </summary>
        private string _masking_max_air_right;
        private string _masking_max_bone_left;
        private string _masking_max_bone_right;
        private string _masking_max_bone_unmasked;

        //Tone Air and Bone - R & L, Bone-unmasked level data
        private string _left_air_noMasking;
        /// <summary>
        /// Each of the five measurement paths has three independent fields: a noMasking level, a
        /// Masking level and a marktype. No declaration ties the three together, so any writer that
        /// updates one must keep the others consistent itself.
        /// </summary>
        private string _right_air_noMasking;
        private string _left_bone_noMasking;
        private string _right_bone_noMasking;
        private string _bone_unmasked_noMasking;

        //Masking air and bone - R & L, masked-bone unmaksed level data
        private string _left_air_Masking;
        private string _right_air_Masking;
        private string _left_bone_Masking;
        private string _right_bone_Masking;
        private string _bone_unmasked_Masking;
        //Tone Air and Bone - R & L, Bone-unmasked marktype data
        private string _left_air_marktype;
        /// <summary>
        /// The mark type is stored apart from the levels, so a level and its mark type can be set
        /// at different times.
        /// </summary>
        private string _right_air_marktype;
        private string _left_bone_marktype;
        private string _right_bone_marktype;
        private string _bone_unmasked_marktype;

        //SRT and UCL and MCL - R & L data
        private string _left_SRT;
        /// <summary>
        /// Speech-test values are held as plain strings per ear, with no frequency attached, unlike
        /// the tone fields above.
        /// </summary>
        private string _right_SRT;
        private string _left_UCL;
        private string _right_UCL;
        private string _left_MCL;
        private string _right_MCL;
        /// <summary>
        /// The dichotic pair has its own fields and its own labels, left_dichotic_lbl and
        /// right_dichotic_lbl, declared with the other speech-table labels.
        /// </summary>
        private string _left_dichotic;
        private string _right_dichotic;

        //connect state with patient
        private bool _patient_connected;

        //load Noah session data
        private string _Noah_session_Data;
        /// <summary>
        /// The session is held as two strings side by side: the form received in _Noah_session_Data
        /// and the form in _sessionData_kuduFormat. Code that changes one does not change the
        /// other.
        /// </summary>
        private string _sessionData_kuduFormat;
        /// <summary>
        /// This starts false, so the window assumes its data was not loaded from a session until
        /// code sets it.
        /// </summary>
        private bool _dataFromSession = false;
        private bool _SRTSessionDataChanged = false;//To check if the session data is changed
        /// <summary>
        /// There is one edited flag per test (TT, SD, SRT), so an edit to one test's session data
        /// can be tracked apart from the others; all three start false.
        /// </summary>
        private bool _TTdataFromSessionEdited = false;
        private bool _SDdataFromSessionEdited = false;    
        private bool _SRTdataFromSessionEdited = false;
       
        //Session edit and send data
        private bool _TT_oldSessionData_Changed;
        /// <summary>
        /// These per-test change flags have no initializer, but as bool fields they still start
        /// false, the same as the flags above.
        /// </summary>
        private bool _SD_oldSessionData_Changed;
        private bool _SRT_oldSessionData_Changed;
        /// <summary>
        /// A single flag for the whole session, kept beside the per-test flags. Nothing in the
        /// declarations derives it from them, so it must be set on its own.
        /// </summary>
        private bool _dataChangedInSession = false;

        //////////////////////////////////////////////
        //Masking marktype data
        ///////////////////////////////////////////
        private string _left_air_frequency_marktype_masked_NotMeasurable;
        /// <summary>
        /// For masked air results, the not-measurable case keeps its frequencies and its levels in
        /// two separate strings per ear. Both must be read together to rebuild a point.
        /// </summary>
        private string _right_air_frequency_marktype_masked_NotMeasurable;
        private string _left_air_level_marktype_masked_NotMeasurable;
        private string _right_air_level_marktype_masked_NotMeasurable;

        /// <summary>
        /// The no-response case uses the same split into a frequency string and a level string per
        /// ear as the not-measurable case above.
        /// </summary>
        private string _left_air_frequency_marktype_masked_NoResponse;
        private string _right_air_frequency_marktype_masked_NoResponse;
        private string _left_air_level_marktype_masked_NoResponse;
        private string _right_air_level_marktype_masked_NoResponse;


        //Left air masking - NotMeasurable - frequency and level data
        private string _left_air_masked_NotMeasurable;

        //Left air masking - NoResponse - frequency and level data
        private string _left_air_masked_NoResponse;

        //Left air unmasking - NotMeasurable - frequency and level data
        private string _left_air_NotMasked_NotMeasurable;

        //Left air unmasking - NoResponse - frequency and level data
        private string _left_air_NotMasked_NoResponse;

        //Left air masking - Normal - frequency and level data
        private string _left_air_masked_Normal;

        //Left air unmasking - Normal - frequency and level data
        private string _left_air_NotMasked_Normal;

        //Left bone masking - NotMeasurable - frequency and level data
        private string _left_bone_masked_NotMeasurable;

        //Left bone masking - NoResponse - frequency and level data
        private string _left_bone_masked_NoResponse;

        //Left bone unmasking - NotMeasurable - frequency and level data
        private string _left_bone_NotMasked_NotMeasurable;

        //Left bone unmasking - NoResponse - frequency and level data
        private string _left_bone_NotMasked_NoResponse;

        //Left bone masking - Normal - frequency and level data
        private string _left_bone_masked_Normal;

        //Left bone unmasking - Normal - frequency and level data
        private string _left_bone_NotMasked_Normal;

        //Right air masking - NotMeasurable - frequency and level data
        private string _right_air_masked_NotMeasurable;

        //Right air masking - NoResponse - frequency and level data
        private string _right_air_masked_NoResponse;

        //Right air unmasking - NotMeasurable - frequency and level data
        private string _right_air_NotMasked_NotMeasurable;

        //Right air unmasking - NoResponse - frequency and level data
        private string _right_air_NotMasked_NoResponse;

        //Right air masking - Normal - frequency and level data
        private string _right_air_masked_Normal;

        //Right air unmasking - Normal - frequency and level data
        private string _right_air_NotMasked_Normal;

        //Right bone masking - NotMeasurable - frequency and level data
        private string _right_bone_masked_NotMeasurable;

        //Right bone masking - NoResponse - frequency and level data
        private string _right_bone_masked_NoResponse;

        //Right bone unmasking - NotMeasurable - frequency and level data
        private string _right_bone_NotMasked_NotMeasurable;

        //Right bone unmasking - NoResponse - frequency and level data
        private string _right_bone_NotMasked_NoResponse;

        //Right bone masking - Normal - frequency and level data
        private string _right_bone_masked_Normal;

        //Right bone unmasking - Normal - frequency and level data
        private string _right_bone_NotMasked_Normal;

        //Bone unmasked masking - NotMeasurable - frequency and level data
        private string _bone_unmasked_masked_NotMeasurable;

        //Bone unmasked masking - NoResponse - frequency and level data
        private string _bone_unmasked_masked_NoResponse;

        //Bone unmasked unmasking - NotMeasurable - frequency and level data
        private string _bone_unmasked_NotMasked_NotMeasurable;

        //Bone unmasked unmasking - NoResponse - frequency and level data
        private string _bone_unmasked_NotMasked_NoResponse;

        //Bone unmasked masking - Normal - frequency and level data
        private string _bone_unmasked_masked_Normal;

        //Bone unmasked unmasking - Normal - frequency and level data
        private string _bone_unmasked_NotMasked_Normal;


        //current number of TT series
        private int _current_numberOfTTSeries = 1; 

        //frequency and level arrays from KW 
        private string[] _frequency_all_left;
        /// <summary>
        /// Frequencies and levels are held in separate arrays for each ear, so a point is formed by
        /// pairing the same index in the matching frequency and level arrays. All of these arrays
        /// start null.
        /// </summary>
        private string[] _frequency_all_right;
        private string[] _level_all_left;
        private string[] _level_all_right;
        /// <summary>
        /// The UCL arrays follow the same frequency and level split per ear as the threshold
        /// arrays, so each side's pair is read by matching index.
        /// </summary>
        private string[] _frequency_all_UCL_left;
        private string[] _frequency_all_UCL_right;
        private string[] _level_all_UCL_left;
        private string[] _level_all_UCL_right;
        /// <summary>
        /// The MCL arrays use the same layout, giving three independent sets (threshold, UCL, MCL)
        /// for each ear.
        /// </summary>
        private string[] _frequency_all_MCL_left;
        private string[] _frequency_all_MCL_right;
        private string[] _level_all_MCL_left;
        private string[] _level_all_MCL_right;

        //controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The first group of buttons sits beside the save, close and noah buttons declared below;
        /// each is a separate field, so any of them can be shown, hidden or enabled on its own.
        /// </summary>
        private Button btnRegisterAsMeasurement;
        private Button btnConnectAsMeasurement;
        private Button btnDisconnect;
        private Button btnSetPatientViaPatientManager;
        private Button btnAddAction;
        /// <summary>
        /// A single OpenFileDialog field, so every file-open through it shares one dialog instance
        /// and its last settings.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private Button btnUnregisterFromNoah4;
        private Button btnConvertData;
        private Button btnCheckNoah;
        private TableLayoutPanel tableLayoutPanel1;
        private Button save_btn;
        private Button close_btn;
        private Button noah_btn;
        private Panel panel_main;
        private TableLayoutPanel graphs_panel;
        private TableLayoutPanel tableLayoutPanel11;
        private Panel panel_SRT_btn;
        private Button btn_SRT;
        private Label SRT_label;
        private Panel panel_SD_btn;
        private TableLayoutPanel panel_chart_SD;
        /// <summary>
        /// The SD audiogram is drawn on a Chart from the DataVisualization library. It sits inside
        /// panel_chart_SD, a TableLayoutPanel, rather than a plain Panel.
        /// </summary>
        private Chart chart_SDAudiogram;
        private Button btn_SD;
        private Label SD_label;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel7;
        private Label TT_audiogram_label;
        private Panel panel_TT_btn;
        private Panel panel_TT_chart;
        private Button btn_TT;
        private Label label4;
        private Label label2;
        private Label label3;
        private Panel panel_main_TT;
        /// <summary>
        /// There are three TabControls, one each for the TT, SD and SRT areas, and each holds two
        /// TabPages (tabPage1 to tabPage6 in pairs).
        /// </summary>
        private TabControl tabcontrol;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabControl tabcontrol_SD;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabControl tabcontrol_SRT;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TableLayoutPanel tableLayoutPanel3;
        private Button mag_SD_btn;
        private Button redo_SD;
        private PictureBox pictureBox1;
        private TableLayoutPanel panel_table_SRT;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private Button redo_SRT;
        private Label right_dichotic_lbl;
        private Label left_dichotic_lbl;
        private Label right_mcl_lbl;
        private Label left_mcl_lbl;
        private Label right_ucl_lbl;
        private Label left_ucl_lbl;
        private Label right_srt_lbl;
        private Label left_lbl;
        private Label right_lbl;
        private Label left_srt_lbl;
        private TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// The pure-tone audiogram has its own Chart, separate from chart_SDAudiogram, so the two
        /// charts' series and axes are configured independently.
        /// </summary>
        private Chart chart_TTAudiogram;
        private TableLayoutPanel tableLayoutPanel2;
        private Button mag_TT_btn;
        private Button btn_TT_refresh;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel12;
        private Label lbl_freq;
        private TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// The left air table has a stimulus label and a masking label for each of the eleven
        /// values in the names, 125 through 8000. The right side repeats this in
        /// tableLayoutPanel14.
        /// </summary>
        private Label lbl_left_2000_masking;
        private Label lbl_left_1000_masking;
        private Label lbl_left_3000_masking;
        private Label lbl_left_6000_masking;
        private Label lbl_left_8000_masking;
        private Label lbl_left_125;
        private Label lbl_left_250;
        private Label lbl_left_500;
        private Label lbl_left_750;
        private Label lbl_left_1000;
        private Label lbl_left_4000_masking;
        private Label lbl_left_1500;
        private Label lbl_left_2000;
        private Label lbl_left_3000;
        private Label lbl_left_4000;
        private Label lbl_left_6000;
        private Label lbl_left_8000;
        private Label lbl_left_1500_masking;
        private Label lbl_left_750_masking;
        private Label lbl_left_125_masking;
        private Label lbl_left_500_maksing;
        private Label lbl_left_250_masking;
        private TableLayoutPanel tableLayoutPanel14;
        private Label lbl_right_1000_masking;
        private Label lbl_right_125_masking;
        private Label lbl_right_125;
        private Label lbl_right_250_masking;
        private Label lbl_right_500_masking;
        private Label lbl_right_750_masking;
        private Label lbl_right_2000_masking;
        private Label lbl_right_1500_masking;
        private Label lbl_right_250;
        private Label lbl_right_3000_masking;
        private Label lbl_right_4000_masking;
        private Label lbl_right_6000_masking;
        private Label lbl_right_8000_masking;
        private Label lbl_right_500;
        private Label lbl_right_750;
        private Label lbl_right_1000;
        private Label lbl_right_1500;
        private Label lbl_right_2000;
        private Label lbl_right_3000;
        private Label lbl_right_4000;
        private Label lbl_right_6000;
        private Label lbl_right_8000;
        private TableLayoutPanel tableLayoutPanel15;
        private Label StimulusRight;
        private Label MaskingRight;
        private TableLayoutPanel tableLayoutPanel16;
        private Label StimulusLeft;
        private Label Masking;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label31;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label20;
        private Label label21;
        private TableLayoutPanel tableLayoutPanel18;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label54;
        private TableLayoutPanel tableLayoutPanel20;
        /// <summary>
        /// The named bone labels only cover 250 through 4000. The remaining cells in these tables
        /// carry generic names such as label62, so they have to be found by position in the table,
        /// not by name.
        /// </summary>
        private Label lbl_left_2000_bone_masking;
        private Label lbl_left_1000_bone_masking;
        private Label lbl_left_3000_bone_masking;
        private Label label62;
        private Label label64;
        private Label label66;
        private Label lbl_left_250_bone;
        private Label lbl_left_500_bone;
        private Label lbl_left_750_bone;
        private Label lbl_left_1000_bone;
        private Label lbl_left_4000_bone_masking;
        private Label lbl_left_1500_bone;
        private Label lbl_left_2000_bone;
        private Label lbl_left_3000_bone;
        private Label lbl_left_4000_bone;
        private Label label76;
        private Label label77;
        private Label lbl_left_1500_bone_masking;
        private Label lbl_left_750_bone_masking;
        private Label label83;
        private Label lbl_left_500_bone_masking;
        private Label lbl_left_250_bone_masking;
        private TableLayoutPanel tableLayoutPanel21;
        private Label lbl_right_1000_bone_masking;
        private Label label90;
        private Label label91;
        private Label lbl_right_250_bone_masking;
        private Label lbl_right_500_bone_masking;
        private Label lbl_right_750_bone_masking;
        private Label lbl_right_2000_bone_masking;
        private Label lbl_right_1500_bone_masking;
        private Label lbl_right_250_bone;
        private Label lbl_right_3000_bone_masking;
        private Label lbl_right_4000_bone_masking;
        private Label label101;
        private Label label103;
        private Label lbl_right_500_bone;
        private Label lbl_right_750_bone;
        private Label lbl_right_1000_bone;
        private Label lbl_right_1500_bone;
        private Label lbl_right_2000_bone;
        private Label lbl_right_3000_bone;
        private Label lbl_right_4000_bone;
        private Label label115;
        private Label label116;
        private TableLayoutPanel tableLayoutPanel22;
        private Label label123;
        private Label label124;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label125;
        private Label label126;
        private TableLayoutPanel tableLayoutPanel24;
        private Label label133;
        private Label label134;
        private Label label135;
        private Label label136;
        private Label label137;
        private Label label138;
        private Label label139;
        private Label label140;
        private Label label141;
        private Label label142;
        private Label label143;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tableLayoutPanel27;
        /// <summary>
        /// textBox1 is the only plain TextBox here, so it is the only one of these fields that
        /// accepts typed text apart from the notes box.
        /// </summary>
        private TextBox textBox1;
        private TableLayoutPanel tableLayoutPanel26;
        private TableLayoutPanel tableLayoutPanel28;
        private TableLayoutPanel tableLayoutPanel30;
        private TableLayoutPanel tableLayoutPanel31;
        /// <summary>
        /// The notes field is a RichTextBox, so its text can span many lines, unlike the Label
        /// fields around it.
        /// </summary>
        private RichTextBox textBox_notes;
        /// <summary>
        /// Although the name starts with textBox, this is declared as a Label. It shows text that
        /// users cannot edit.
        /// </summary>
        private Label textBox_calibrationDate;
        private Label label8;
        /// <summary>
        /// Both PTA fields are also Labels despite the textBox prefix, so the averages are
        /// display-only.
        /// </summary>
        private Label textBox_right_pta;
        private Label textBox_left_pta;
        private Label label9;
        private Label textBox_audiometer;
        private Label label7;
        private Label label5;
        private Label label10;
        private TableLayoutPanel tableLayoutPanel32;
        /// <summary>
        /// The serial number field is a Label as well, so it is shown but cannot be typed into.
        /// </summary>
        private Label textBox_Serial_Number;
        private Label label12;
        private TableLayoutPanel tableLayoutPanel29;
    }
}
