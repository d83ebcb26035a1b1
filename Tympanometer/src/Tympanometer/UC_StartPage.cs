/*
 * Builds a start page for a host wizard and exposes its lifecycle hooks. The constructor loads
 * resources, builds the controls, copies stored preferences into them and applies calibration-only
 * mode. After that the host calls UC_UpdateUI to refresh readings and indicators, UC_KeyEvent for
 * shortcuts, and UC_NextAllowed to gate moving on. All device state is reached through the raw
 * pointer ikw_p, at byte offsets 64 and 72. Each offset is passed through Module1.nhm before use,
 * and navigation and deselection act on both slots alike.
 */
namespace Tympanometer;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

public partial class UC_StartPage : UserControl, UserControlBase
{
    private TableLayoutPanel tableLayoutPanel_StartPageGrid;

    private GroupBox groupBox_Calibration;

    private PictureBox indicator_CalibratedAll_Left;

    private PictureBox indicator_CalibratedCavityC_Right;

    private PictureBox indicator_CalibratedCavityB_Right;

    private PictureBox indicator_CalibratedCavityA_Right;

    private TableLayoutPanel tableLayoutPanel3;

    private Label label_CurrentHumidity;

    private Label label26;

    private Label label_CurrentPressure;

    private Label label_CurrentTemperature;

    private Label label27;

    private Label label28;

    private PictureBox indicator_CalibratedCavityC_Left;

    private PictureBox indicator_CalibratedCavityB_Left;

    private PictureBox indicator_CalibratedCavityA_Left;

    private PictureBox indicator_CalibratedAll_Right;

    private Button button_CalibrateRightSide;

    private GroupBox groupBox_Calibration_CavityVolumes;

    private RadioButton rb_cav_C;

    private RadioButton rb_cav_A;

    private RadioButton rb_cav_B;

    private Button button_CalibrateBothSides;

    private Button button_CalibrateLeftSide;

    private GroupBox groupBox_TestProtocols;

    private TableLayoutPanel tableLayoutPanel_TestProtocols;

    private Label label_TestProtocol_FullAdult;

    private RadioButton radioButton_TestProtocol_FullAdult;

    private RadioButton radioButton_TestProtocol_Custom;

    private Label label_TestProtocol_ExtendedAdult;

    private RadioButton radioButton_TestProtocol_ExtendedAdult;

    private RadioButton radioButton_TestProtocol_StandardAdult;

    private Label label_TestProtocol_StandardAdult;

    private GroupBox groupBox_UserPreferences;

    private TableLayoutPanel tableLayoutPanel_UserPreferences;

    private Panel panelUnits;

    private RadioButton radioButtonUnits_mmho;

    private RadioButton radioButtonUnits_cm3;

    private Label label29;

    private Panel panel_UserPreferences_HoldPlots;

    private Label label5;

    private Label label_UserPreferences_SealChecker;

    private Panel panel_UserPreferences_SealChecker;

    private RadioButton radioButton_UserPreferences_SealCheckerOn;

    private RadioButton radioButton_UserPreferences_SealCheckerOff;

    private Panel panel_UserPreferences_NormHighlighting;

    private RadioButton radioButton_UserPreferences_NormHighlightingOn;

    private RadioButton radioButton_UserPreferences_NormHighlightingOff;

    private Panel panel_UserPreferences_AutoStart;

    private RadioButton radioButton_UserPreferences_AutoStartOn;

    private RadioButton radioButton_UserPreferences_AutoStartOff;

    private Label label_UserPreferences_AutoStart;

    private Label label_UserPreferences_Off;

    private Label label_UserPreferences_On;

    private Panel panel_UserPreferences_MeatusCompensation;

    private RadioButton rb_meatus_compensation_on;

    private RadioButton rb_meatus_compensation_off;

    private Label label_UserPreferences_NormHighlighting;

    private Label label_UserPreferences_MeatusCompensation;

    private CheckBox checkBox_UserPreferences_AutoStart_Bilateral;

    private GroupBox groupBox_TestParameters;

    private TableLayoutPanel tableLayoutPanel_TestParameters;

    private Panel panel_TestParameters_MinPressure;

    private Label label21;

    private NumericUpDown numericUpDown_MinPressure;

    private Label label_TestParameters_SweepSpeed;

    private Panel panel_TestParameters_SweepSpeed;

    private ComboBox comboBox_PumpSpeed;

    private Panel panel_TestParameters_MaxPressure;

    private Label label20;

    private NumericUpDown numericUpDown_MaxPressure;

    private Label label_TestParameters_MaxPressure;

    private Label label_TestParameters_SweepDirection;

    private Panel panel_TestParameters_SweepDirection;

    private RadioButton radioButton_SweepDirection_PosToNeg;

    private RadioButton radioButton_SweepDirection_NegToPos;

    private Label label_TestParameters_MinPressure;

    private RadioButton rb_user_pref_hold_plots_off;

    private RadioButton rb_user_pref_hold_plots_on;

    private Label label_TestProtocol_Custom;

    private Label lbl_reflex_cal_left;

    private Label lbl_reflex_cal_right;

    private Container components;

    /// <summary>
    /// Unmanaged pointer supplied by the constructor and kept for the control's lifetime. Every
    /// device query adds byte offset 64 or 72 to it.
    /// </summary>
    private unsafe ICyvoVia* ikw_p;

    /// <summary>
    /// Created from the "Tympanometer.Resource" base name in this assembly before any control
    /// exists.
    /// </summary>
    private ResourceManager m_resources;

    private bool m_user_preferences_prevent_update;

    /// <summary>
    /// If any setup step throws, constructed stays false and the finally block disposes the
    /// control. The exception still propagates, because there is no catch. The steps must run in
    /// this order: UserPreferencesToUI and CalibrationOnlyMode act on controls that
    /// InitializeComponent creates.
    /// </summary>
    public unsafe UC_StartPage(ICyvoVia* ikw)
    {
        ikw_p = null;
        m_user_preferences_prevent_update = false;
        bool constructed = false;
        try
        {
            ikw_p = ikw;
            m_resources = new ResourceManager("Tympanometer.Resource", GetType().Assembly);
            InitializeComponent();
            InitializePageProperties();
            UserPreferencesToUI();
            CalibrationOnlyMode();
            // Reached only when every step above has succeeded, so the finally block skips
            // disposal.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Refreshes the environment labels first, then the calibration buttons and indicators.
    /// </summary>
    public virtual void UC_UpdateUI()
    {
        updateDeviceAirstateLabels();
        updateCalibrationButtonsAndIndicators();
    }

    /// <summary>
    /// Enter, LineFeed, Space and B all start the both-sides check, passing a null sender. H, M and
    /// U flip their On/Off radio pairs. Any other key is ignored.
    /// </summary>
    public virtual void UC_KeyEvent(KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.LineFeed:
            case Keys.Enter:
            case Keys.Space:
            case Keys.B:
                ButCalBoth(null, e);
                break;
            case Keys.H:
                Module1.ToggleRadioButton(rb_user_pref_hold_plots_on, rb_user_pref_hold_plots_off);
                break;
            case Keys.L:
                ButCalLeft(null, e);
                break;
            case Keys.M:
                Module1.ToggleRadioButton(rb_meatus_compensation_on, rb_meatus_compensation_off);
                break;
            case Keys.R:
                ButCalRight(null, e);
                break;
            case Keys.U:
                Module1.ToggleRadioButton(radioButtonUnits_cm3, radioButtonUnits_mmho);
                break;
        }
    }

    /// <summary>
    /// Loads the stored preferences into the controls first. It then runs the change handler with
    /// null arguments, as if a control had changed, so those values are applied immediately.
    /// </summary>
    public virtual void UC_PageSelected()
    {
        UserPreferencesToUI();
        UserPreferencesChanged(null, null);
    }

    /// <summary>
    /// Calls Module1.tco on both device slots, in the same order UC_NextAllowed checks them.
    /// </summary>
    public virtual unsafe void UC_PageDeselected()
    {
        Module1.tco(Module1.nhm((rv*)((byte*)ikw_p + 64)));
        Module1.tco(Module1.nhm((rv*)((byte*)ikw_p + 72)));
    }

    public virtual void UC_StartPageActions()
    {
    }

    public virtual void UC_StopPageActions()
    {
    }

    /// <summary>
    /// Returns false on the first check that fails: device state, then each slot's tbw, then
    /// recalibration. Only when tda is true, both tbw calls are false and no recalibration is
    /// needed does it return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool UC_NextAllowed()
    {
        bool result;
        if (!Module1.tda(ikw_p))
        {
            result = false;
        }
        else if (Module1.tbw(Module1.nhm((rv*)((byte*)ikw_p + 64))) || Module1.tbw(Module1.nhm((rv*)((byte*)ikw_p + 72))))
        {
            result = false;
        }
        else if (checkIfTympNeedsRecalibration())
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// components is null-checked so disposal tolerates a control that never created it.
    /// </summary>
    private void DisposeComponents()
    {
        if (components != null)
        {
            components.Dispose();
        }
    }

    /// <summary>
    /// Layout is suspended, every control is configured, then layout resumes. Within each radio
    /// pair only one button gets a CheckedChanged handler, since switching either button in a
    /// shared parent raises the event on both. The 845-wide grid keeps two 340-pixel columns and
    /// splits the remaining 165 by 45/10/45. That gives about 74, 16 and 74, which places the group
    /// boxes at x 74 and 430. The decimal constants with the sign bit set make the minimum pressure
    /// range -300 to -100 daPa, starting at -300.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel_StartPageGrid = new TableLayoutPanel();
        groupBox_Calibration = new GroupBox();
        lbl_reflex_cal_left = new Label();
        lbl_reflex_cal_right = new Label();
        indicator_CalibratedAll_Left = new PictureBox();
        indicator_CalibratedCavityC_Right = new PictureBox();
        indicator_CalibratedCavityB_Right = new PictureBox();
        indicator_CalibratedCavityA_Right = new PictureBox();
        tableLayoutPanel3 = new TableLayoutPanel();
        label_CurrentHumidity = new Label();
        label26 = new Label();
        label_CurrentPressure = new Label();
        label_CurrentTemperature = new Label();
        label27 = new Label();
        label28 = new Label();
        indicator_CalibratedCavityC_Left = new PictureBox();
        indicator_CalibratedCavityB_Left = new PictureBox();
        indicator_CalibratedCavityA_Left = new PictureBox();
        indicator_CalibratedAll_Right = new PictureBox();
        button_CalibrateRightSide = new Button();
        groupBox_Calibration_CavityVolumes = new GroupBox();
        rb_cav_C = new RadioButton();
        rb_cav_A = new RadioButton();
        rb_cav_B = new RadioButton();
        button_CalibrateBothSides = new Button();
        button_CalibrateLeftSide = new Button();
        groupBox_TestProtocols = new GroupBox();
        tableLayoutPanel_TestProtocols = new TableLayoutPanel();
        label_TestProtocol_FullAdult = new Label();
        radioButton_TestProtocol_FullAdult = new RadioButton();
        radioButton_TestProtocol_Custom = new RadioButton();
        label_TestProtocol_ExtendedAdult = new Label();
        radioButton_TestProtocol_ExtendedAdult = new RadioButton();
        radioButton_TestProtocol_StandardAdult = new RadioButton();
        label_TestProtocol_StandardAdult = new Label();
        label_TestProtocol_Custom = new Label();
        groupBox_UserPreferences = new GroupBox();
        tableLayoutPanel_UserPreferences = new TableLayoutPanel();
        label_UserPreferences_Off = new Label();
        label_UserPreferences_On = new Label();
        panel_UserPreferences_MeatusCompensation = new Panel();
        rb_meatus_compensation_on = new RadioButton();
        rb_meatus_compensation_off = new RadioButton();
        label_UserPreferences_MeatusCompensation = new Label();
        checkBox_UserPreferences_AutoStart_Bilateral = new CheckBox();
        panel_UserPreferences_AutoStart = new Panel();
        radioButton_UserPreferences_AutoStartOn = new RadioButton();
        radioButton_UserPreferences_AutoStartOff = new RadioButton();
        panel_UserPreferences_SealChecker = new Panel();
        radioButton_UserPreferences_SealCheckerOn = new RadioButton();
        radioButton_UserPreferences_SealCheckerOff = new RadioButton();
        label_UserPreferences_NormHighlighting = new Label();
        panel_UserPreferences_NormHighlighting = new Panel();
        radioButton_UserPreferences_NormHighlightingOn = new RadioButton();
        radioButton_UserPreferences_NormHighlightingOff = new RadioButton();
        label5 = new Label();
        panel_UserPreferences_HoldPlots = new Panel();
        rb_user_pref_hold_plots_off = new RadioButton();
        rb_user_pref_hold_plots_on = new RadioButton();
        label29 = new Label();
        panelUnits = new Panel();
        radioButtonUnits_mmho = new RadioButton();
        radioButtonUnits_cm3 = new RadioButton();
        label_UserPreferences_SealChecker = new Label();
        label_UserPreferences_AutoStart = new Label();
        groupBox_TestParameters = new GroupBox();
        tableLayoutPanel_TestParameters = new TableLayoutPanel();
        panel_TestParameters_MinPressure = new Panel();
        label21 = new Label();
        numericUpDown_MinPressure = new NumericUpDown();
        panel_TestParameters_SweepSpeed = new Panel();
        comboBox_PumpSpeed = new ComboBox();
        panel_TestParameters_MaxPressure = new Panel();
        label20 = new Label();
        numericUpDown_MaxPressure = new NumericUpDown();
        label_TestParameters_MaxPressure = new Label();
        label_TestParameters_SweepDirection = new Label();
        panel_TestParameters_SweepDirection = new Panel();
        radioButton_SweepDirection_PosToNeg = new RadioButton();
        radioButton_SweepDirection_NegToPos = new RadioButton();
        label_TestParameters_MinPressure = new Label();
        label_TestParameters_SweepSpeed = new Label();
        tableLayoutPanel_StartPageGrid.SuspendLayout();
        groupBox_Calibration.SuspendLayout();
        ((ISupportInitialize)indicator_CalibratedAll_Left).BeginInit();
        ((ISupportInitialize)indicator_CalibratedCavityC_Right).BeginInit();
        ((ISupportInitialize)indicator_CalibratedCavityB_Right).BeginInit();
        ((ISupportInitialize)indicator_CalibratedCavityA_Right).BeginInit();
        tableLayoutPanel3.SuspendLayout();
        ((ISupportInitialize)indicator_CalibratedCavityC_Left).BeginInit();
        ((ISupportInitialize)indicator_CalibratedCavityB_Left).BeginInit();
        ((ISupportInitialize)indicator_CalibratedCavityA_Left).BeginInit();
        ((ISupportInitialize)indicator_CalibratedAll_Right).BeginInit();
        groupBox_Calibration_CavityVolumes.SuspendLayout();
        groupBox_TestProtocols.SuspendLayout();
        tableLayoutPanel_TestProtocols.SuspendLayout();
        groupBox_UserPreferences.SuspendLayout();
        tableLayoutPanel_UserPreferences.SuspendLayout();
        panel_UserPreferences_MeatusCompensation.SuspendLayout();
        panel_UserPreferences_AutoStart.SuspendLayout();
        panel_UserPreferences_SealChecker.SuspendLayout();
        panel_UserPreferences_NormHighlighting.SuspendLayout();
        panel_UserPreferences_HoldPlots.SuspendLayout();
        panelUnits.SuspendLayout();
        groupBox_TestParameters.SuspendLayout();
        tableLayoutPanel_TestParameters.SuspendLayout();
        panel_TestParameters_MinPressure.SuspendLayout();
        numericUpDown_MinPressure.BeginInit();
        panel_TestParameters_SweepSpeed.SuspendLayout();
        panel_TestParameters_MaxPressure.SuspendLayout();
        numericUpDown_MaxPressure.BeginInit();
        panel_TestParameters_SweepDirection.SuspendLayout();
        SuspendLayout();
        tableLayoutPanel_StartPageGrid.BackColor = Color.White;
        tableLayoutPanel_StartPageGrid.ColumnCount = 5;
        tableLayoutPanel_StartPageGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
        tableLayoutPanel_StartPageGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 340f));
        tableLayoutPanel_StartPageGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
        tableLayoutPanel_StartPageGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 340f));
        tableLayoutPanel_StartPageGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
        tableLayoutPanel_StartPageGrid.Controls.Add(groupBox_Calibration, 3, 1);
        tableLayoutPanel_StartPageGrid.Controls.Add(groupBox_TestProtocols, 1, 1);
        tableLayoutPanel_StartPageGrid.Controls.Add(groupBox_UserPreferences, 3, 3);
        tableLayoutPanel_StartPageGrid.Controls.Add(groupBox_TestParameters, 1, 3);
        tableLayoutPanel_StartPageGrid.Dock = DockStyle.Fill;
        tableLayoutPanel_StartPageGrid.Location = new Point(0, 0);
        tableLayoutPanel_StartPageGrid.Margin = new Padding(0);
        tableLayoutPanel_StartPageGrid.Name = "tableLayoutPanel_StartPageGrid";
        tableLayoutPanel_StartPageGrid.RowCount = 5;
        tableLayoutPanel_StartPageGrid.RowStyles.Add(new RowStyle(SizeType.Percent, 45f));
        tableLayoutPanel_StartPageGrid.RowStyles.Add(new RowStyle(SizeType.Absolute, 144f));
        tableLayoutPanel_StartPageGrid.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
        tableLayoutPanel_StartPageGrid.RowStyles.Add(new RowStyle(SizeType.Absolute, 144f));
        tableLayoutPanel_StartPageGrid.RowStyles.Add(new RowStyle(SizeType.Percent, 45f));
        tableLayoutPanel_StartPageGrid.Size = new Size(845, 531);
        tableLayoutPanel_StartPageGrid.TabIndex = 704;
        groupBox_Calibration.Controls.Add(lbl_reflex_cal_left);
        groupBox_Calibration.Controls.Add(lbl_reflex_cal_right);
        groupBox_Calibration.Controls.Add(indicator_CalibratedAll_Left);
        groupBox_Calibration.Controls.Add(indicator_CalibratedCavityC_Right);
        groupBox_Calibration.Controls.Add(indicator_CalibratedCavityB_Right);
        groupBox_Calibration.Controls.Add(indicator_CalibratedCavityA_Right);
        groupBox_Calibration.Controls.Add(tableLayoutPanel3);
        groupBox_Calibration.Controls.Add(indicator_CalibratedCavityC_Left);
        groupBox_Calibration.Controls.Add(indicator_CalibratedCavityB_Left);
        groupBox_Calibration.Controls.Add(indicator_CalibratedCavityA_Left);
        groupBox_Calibration.Controls.Add(indicator_CalibratedAll_Right);
        groupBox_Calibration.Controls.Add(button_CalibrateRightSide);
        groupBox_Calibration.Controls.Add(groupBox_Calibration_CavityVolumes);
        groupBox_Calibration.Controls.Add(button_CalibrateBothSides);
        groupBox_Calibration.Controls.Add(button_CalibrateLeftSide);
        groupBox_Calibration.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        groupBox_Calibration.Location = new Point(430, 109);
        groupBox_Calibration.Margin = new Padding(0);
        groupBox_Calibration.Name = "groupBox_Calibration";
        groupBox_Calibration.Padding = new Padding(0);
        groupBox_Calibration.Size = new Size(340, 144);
        groupBox_Calibration.TabIndex = 41;
        groupBox_Calibration.TabStop = false;
        groupBox_Calibration.Text = "Tymp-Check";
        lbl_reflex_cal_left.AutoSize = true;
        lbl_reflex_cal_left.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbl_reflex_cal_left.ForeColor = Color.FromArgb(192, 0, 192);
        lbl_reflex_cal_left.Location = new Point(9, 63);
        lbl_reflex_cal_left.MaximumSize = new Size(70, 0);
        lbl_reflex_cal_left.Name = "lbl_reflex_cal_left";
        lbl_reflex_cal_left.Size = new Size(67, 36);
        lbl_reflex_cal_left.TabIndex = 110;
        lbl_reflex_cal_left.Text = "Also Cal Reflex";
        lbl_reflex_cal_left.Visible = false;
        lbl_reflex_cal_right.AutoSize = true;
        lbl_reflex_cal_right.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbl_reflex_cal_right.ForeColor = Color.FromArgb(192, 0, 192);
        lbl_reflex_cal_right.Location = new Point(267, 63);
        lbl_reflex_cal_right.MaximumSize = new Size(70, 0);
        lbl_reflex_cal_right.Name = "lbl_reflex_cal_right";
        lbl_reflex_cal_right.Size = new Size(67, 36);
        lbl_reflex_cal_right.TabIndex = 109;
        lbl_reflex_cal_right.Text = "Also Cal Reflex";
        lbl_reflex_cal_right.Visible = false;
        indicator_CalibratedAll_Left.BackColor = Color.Transparent;
        indicator_CalibratedAll_Left.Location = new Point(7, 106);
        indicator_CalibratedAll_Left.Name = "indicator_CalibratedAll_Left";
        indicator_CalibratedAll_Left.Size = new Size(32, 32);
        indicator_CalibratedAll_Left.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedAll_Left.TabIndex = 73;
        indicator_CalibratedAll_Left.TabStop = false;
        indicator_CalibratedCavityC_Right.BackColor = Color.Transparent;
        indicator_CalibratedCavityC_Right.Location = new Point(247, 84);
        indicator_CalibratedCavityC_Right.Margin = new Padding(0);
        indicator_CalibratedCavityC_Right.Name = "indicator_CalibratedCavityC_Right";
        indicator_CalibratedCavityC_Right.Size = new Size(17, 17);
        indicator_CalibratedCavityC_Right.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedCavityC_Right.TabIndex = 80;
        indicator_CalibratedCavityC_Right.TabStop = false;
        indicator_CalibratedCavityB_Right.BackColor = Color.Transparent;
        indicator_CalibratedCavityB_Right.Location = new Point(247, 66);
        indicator_CalibratedCavityB_Right.Margin = new Padding(0);
        indicator_CalibratedCavityB_Right.Name = "indicator_CalibratedCavityB_Right";
        indicator_CalibratedCavityB_Right.Size = new Size(17, 17);
        indicator_CalibratedCavityB_Right.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedCavityB_Right.TabIndex = 79;
        indicator_CalibratedCavityB_Right.TabStop = false;
        indicator_CalibratedCavityA_Right.BackColor = Color.Transparent;
        indicator_CalibratedCavityA_Right.Location = new Point(247, 47);
        indicator_CalibratedCavityA_Right.Margin = new Padding(0);
        indicator_CalibratedCavityA_Right.Name = "indicator_CalibratedCavityA_Right";
        indicator_CalibratedCavityA_Right.Size = new Size(17, 17);
        indicator_CalibratedCavityA_Right.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedCavityA_Right.TabIndex = 78;
        indicator_CalibratedCavityA_Right.TabStop = false;
        tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel3.ColumnCount = 2;
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 58.66667f));
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41.33333f));
        tableLayoutPanel3.Controls.Add(label_CurrentHumidity, 0, 2);
        tableLayoutPanel3.Controls.Add(label26, 1, 0);
        tableLayoutPanel3.Controls.Add(label_CurrentPressure, 0, 1);
        tableLayoutPanel3.Controls.Add(label_CurrentTemperature, 0, 0);
        tableLayoutPanel3.Controls.Add(label27, 1, 1);
        tableLayoutPanel3.Controls.Add(label28, 1, 2);
        tableLayoutPanel3.Location = new Point(258, 11);
        tableLayoutPanel3.Margin = new Padding(0);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 3;
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
        tableLayoutPanel3.Size = new Size(80, 48);
        tableLayoutPanel3.TabIndex = 107;
        label_CurrentHumidity.Anchor = AnchorStyles.Right;
        label_CurrentHumidity.AutoSize = true;
        label_CurrentHumidity.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label_CurrentHumidity.Location = new Point(10, 28);
        label_CurrentHumidity.Margin = new Padding(0);
        label_CurrentHumidity.Name = "label_CurrentHumidity";
        label_CurrentHumidity.Size = new Size(36, 16);
        label_CurrentHumidity.TabIndex = 854;
        label_CurrentHumidity.Text = "50%";
        label_CurrentHumidity.TextAlign = ContentAlignment.MiddleRight;
        label26.Anchor = AnchorStyles.Left;
        label26.AutoSize = true;
        label26.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label26.Location = new Point(46, 0);
        label26.Margin = new Padding(0);
        label26.Name = "label26";
        label26.Size = new Size(23, 14);
        label26.TabIndex = 854;
        label26.Text = "°C";
        label26.TextAlign = ContentAlignment.MiddleLeft;
        label_CurrentPressure.Anchor = AnchorStyles.Right;
        label_CurrentPressure.AutoSize = true;
        label_CurrentPressure.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label_CurrentPressure.Location = new Point(2, 14);
        label_CurrentPressure.Margin = new Padding(0);
        label_CurrentPressure.Name = "label_CurrentPressure";
        label_CurrentPressure.Size = new Size(44, 14);
        label_CurrentPressure.TabIndex = 82;
        label_CurrentPressure.Text = "101.5";
        label_CurrentPressure.TextAlign = ContentAlignment.MiddleRight;
        label_CurrentTemperature.Anchor = AnchorStyles.Right;
        label_CurrentTemperature.AutoSize = true;
        label_CurrentTemperature.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label_CurrentTemperature.Location = new Point(10, 0);
        label_CurrentTemperature.Margin = new Padding(0);
        label_CurrentTemperature.Name = "label_CurrentTemperature";
        label_CurrentTemperature.Size = new Size(36, 14);
        label_CurrentTemperature.TabIndex = 853;
        label_CurrentTemperature.Text = "25.0";
        label_CurrentTemperature.TextAlign = ContentAlignment.MiddleRight;
        label27.Anchor = AnchorStyles.Left;
        label27.AutoSize = true;
        label27.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label27.Location = new Point(46, 14);
        label27.Margin = new Padding(0);
        label27.Name = "label27";
        label27.Size = new Size(32, 14);
        label27.TabIndex = 855;
        label27.Text = "kPa";
        label27.TextAlign = ContentAlignment.MiddleLeft;
        label28.Anchor = AnchorStyles.Left;
        label28.AutoSize = true;
        label28.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label28.Location = new Point(46, 28);
        label28.Margin = new Padding(0);
        label28.Name = "label28";
        label28.Size = new Size(28, 16);
        label28.TabIndex = 856;
        label28.Text = "RH";
        label28.TextAlign = ContentAlignment.MiddleLeft;
        indicator_CalibratedCavityC_Left.BackColor = Color.Transparent;
        indicator_CalibratedCavityC_Left.Location = new Point(79, 84);
        indicator_CalibratedCavityC_Left.Margin = new Padding(0);
        indicator_CalibratedCavityC_Left.Name = "indicator_CalibratedCavityC_Left";
        indicator_CalibratedCavityC_Left.Size = new Size(17, 17);
        indicator_CalibratedCavityC_Left.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedCavityC_Left.TabIndex = 77;
        indicator_CalibratedCavityC_Left.TabStop = false;
        indicator_CalibratedCavityB_Left.BackColor = Color.Transparent;
        indicator_CalibratedCavityB_Left.Location = new Point(79, 66);
        indicator_CalibratedCavityB_Left.Margin = new Padding(0);
        indicator_CalibratedCavityB_Left.Name = "indicator_CalibratedCavityB_Left";
        indicator_CalibratedCavityB_Left.Size = new Size(17, 17);
        indicator_CalibratedCavityB_Left.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedCavityB_Left.TabIndex = 76;
        indicator_CalibratedCavityB_Left.TabStop = false;
        indicator_CalibratedCavityA_Left.BackColor = Color.Transparent;
        indicator_CalibratedCavityA_Left.Location = new Point(79, 47);
        indicator_CalibratedCavityA_Left.Margin = new Padding(0);
        indicator_CalibratedCavityA_Left.Name = "indicator_CalibratedCavityA_Left";
        indicator_CalibratedCavityA_Left.Size = new Size(17, 17);
        indicator_CalibratedCavityA_Left.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedCavityA_Left.TabIndex = 75;
        indicator_CalibratedCavityA_Left.TabStop = false;
        indicator_CalibratedAll_Right.BackColor = Color.Transparent;
        indicator_CalibratedAll_Right.Location = new Point(303, 106);
        indicator_CalibratedAll_Right.Name = "indicator_CalibratedAll_Right";
        indicator_CalibratedAll_Right.Size = new Size(32, 32);
        indicator_CalibratedAll_Right.SizeMode = PictureBoxSizeMode.Zoom;
        indicator_CalibratedAll_Right.TabIndex = 74;
        indicator_CalibratedAll_Right.TabStop = false;
        button_CalibrateRightSide.BackColor = Color.FromArgb(255, 245, 245);
        button_CalibrateRightSide.FlatAppearance.BorderColor = Color.FromArgb(255, 100, 100);
        button_CalibrateRightSide.FlatAppearance.BorderSize = 2;
        button_CalibrateRightSide.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 200, 200);
        button_CalibrateRightSide.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 225, 225);
        button_CalibrateRightSide.FlatStyle = FlatStyle.Flat;
        button_CalibrateRightSide.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        button_CalibrateRightSide.Location = new Point(217, 110);
        button_CalibrateRightSide.Name = "button_CalibrateRightSide";
        button_CalibrateRightSide.Size = new Size(80, 24);
        button_CalibrateRightSide.TabIndex = 3;
        button_CalibrateRightSide.Text = "Check &Right";
        button_CalibrateRightSide.UseVisualStyleBackColor = false;
        button_CalibrateRightSide.Click += ButCalRight;
        groupBox_Calibration_CavityVolumes.Controls.Add(rb_cav_C);
        groupBox_Calibration_CavityVolumes.Controls.Add(rb_cav_A);
        groupBox_Calibration_CavityVolumes.Controls.Add(rb_cav_B);
        groupBox_Calibration_CavityVolumes.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        groupBox_Calibration_CavityVolumes.Location = new Point(136, 31);
        groupBox_Calibration_CavityVolumes.Margin = new Padding(2);
        groupBox_Calibration_CavityVolumes.Name = "groupBox_Calibration_CavityVolumes";
        groupBox_Calibration_CavityVolumes.Padding = new Padding(2);
        groupBox_Calibration_CavityVolumes.Size = new Size(72, 74);
        groupBox_Calibration_CavityVolumes.TabIndex = 0;
        groupBox_Calibration_CavityVolumes.TabStop = false;
        groupBox_Calibration_CavityVolumes.Text = "Cavity Vol";
        rb_cav_C.AutoSize = true;
        rb_cav_C.Location = new Point(17, 53);
        rb_cav_C.Margin = new Padding(0);
        rb_cav_C.Name = "rb_cav_C";
        rb_cav_C.Size = new Size(40, 17);
        rb_cav_C.TabIndex = 2;
        rb_cav_C.TabStop = true;
        rb_cav_C.Text = "5.0";
        rb_cav_C.UseVisualStyleBackColor = true;
        rb_cav_A.AutoSize = true;
        rb_cav_A.Checked = true;
        rb_cav_A.Location = new Point(17, 16);
        rb_cav_A.Margin = new Padding(0);
        rb_cav_A.Name = "rb_cav_A";
        rb_cav_A.Size = new Size(40, 17);
        rb_cav_A.TabIndex = 0;
        rb_cav_A.TabStop = true;
        rb_cav_A.Text = "0.5";
        rb_cav_A.UseVisualStyleBackColor = true;
        rb_cav_B.AutoSize = true;
        rb_cav_B.Location = new Point(17, 34);
        rb_cav_B.Margin = new Padding(0);
        rb_cav_B.Name = "rb_cav_B";
        rb_cav_B.Size = new Size(40, 17);
        rb_cav_B.TabIndex = 1;
        rb_cav_B.TabStop = true;
        rb_cav_B.Text = "2.0";
        rb_cav_B.UseVisualStyleBackColor = true;
        button_CalibrateBothSides.BackColor = Color.WhiteSmoke;
        button_CalibrateBothSides.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
        button_CalibrateBothSides.FlatAppearance.BorderSize = 2;
        button_CalibrateBothSides.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 200, 200);
        button_CalibrateBothSides.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
        button_CalibrateBothSides.FlatStyle = FlatStyle.Flat;
        button_CalibrateBothSides.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        button_CalibrateBothSides.Location = new Point(132, 110);
        button_CalibrateBothSides.Name = "button_CalibrateBothSides";
        button_CalibrateBothSides.Size = new Size(80, 24);
        button_CalibrateBothSides.TabIndex = 2;
        button_CalibrateBothSides.Text = "Check &Both";
        button_CalibrateBothSides.UseVisualStyleBackColor = false;
        button_CalibrateBothSides.Click += ButCalBoth;
        button_CalibrateLeftSide.BackColor = Color.FromArgb(245, 245, 255);
        button_CalibrateLeftSide.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 255);
        button_CalibrateLeftSide.FlatAppearance.BorderSize = 2;
        button_CalibrateLeftSide.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 200, 255);
        button_CalibrateLeftSide.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 255);
        button_CalibrateLeftSide.FlatStyle = FlatStyle.Flat;
        button_CalibrateLeftSide.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        button_CalibrateLeftSide.Location = new Point(46, 110);
        button_CalibrateLeftSide.Name = "button_CalibrateLeftSide";
        button_CalibrateLeftSide.Size = new Size(80, 24);
        button_CalibrateLeftSide.TabIndex = 1;
        button_CalibrateLeftSide.Text = "Check &Left";
        button_CalibrateLeftSide.UseVisualStyleBackColor = false;
        button_CalibrateLeftSide.Click += ButCalLeft;
        groupBox_TestProtocols.Controls.Add(tableLayoutPanel_TestProtocols);
        groupBox_TestProtocols.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        groupBox_TestProtocols.Location = new Point(74, 109);
        groupBox_TestProtocols.Margin = new Padding(0);
        groupBox_TestProtocols.Name = "groupBox_TestProtocols";
        groupBox_TestProtocols.Padding = new Padding(0);
        groupBox_TestProtocols.Size = new Size(340, 144);
        groupBox_TestProtocols.TabIndex = 100;
        groupBox_TestProtocols.TabStop = false;
        groupBox_TestProtocols.Text = "Test Protocols";
        tableLayoutPanel_TestProtocols.ColumnCount = 2;
        tableLayoutPanel_TestProtocols.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44.35897f));
        tableLayoutPanel_TestProtocols.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.64103f));
        tableLayoutPanel_TestProtocols.Controls.Add(label_TestProtocol_FullAdult, 1, 2);
        tableLayoutPanel_TestProtocols.Controls.Add(radioButton_TestProtocol_FullAdult, 0, 2);
        tableLayoutPanel_TestProtocols.Controls.Add(radioButton_TestProtocol_Custom, 0, 3);
        tableLayoutPanel_TestProtocols.Controls.Add(label_TestProtocol_ExtendedAdult, 1, 1);
        tableLayoutPanel_TestProtocols.Controls.Add(radioButton_TestProtocol_ExtendedAdult, 0, 1);
        tableLayoutPanel_TestProtocols.Controls.Add(radioButton_TestProtocol_StandardAdult, 0, 0);
        tableLayoutPanel_TestProtocols.Controls.Add(label_TestProtocol_StandardAdult, 1, 0);
        tableLayoutPanel_TestProtocols.Controls.Add(label_TestProtocol_Custom, 1, 3);
        tableLayoutPanel_TestProtocols.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        tableLayoutPanel_TestProtocols.Location = new Point(17, 23);
        tableLayoutPanel_TestProtocols.Margin = new Padding(2);
        tableLayoutPanel_TestProtocols.Name = "tableLayoutPanel_TestProtocols";
        tableLayoutPanel_TestProtocols.RowCount = 4;
        tableLayoutPanel_TestProtocols.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tableLayoutPanel_TestProtocols.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tableLayoutPanel_TestProtocols.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tableLayoutPanel_TestProtocols.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tableLayoutPanel_TestProtocols.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel_TestProtocols.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel_TestProtocols.Size = new Size(312, 116);
        tableLayoutPanel_TestProtocols.TabIndex = 101;
        label_TestProtocol_FullAdult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        label_TestProtocol_FullAdult.Location = new Point(140, 58);
        label_TestProtocol_FullAdult.Margin = new Padding(2, 0, 2, 0);
        label_TestProtocol_FullAdult.Name = "label_TestProtocol_FullAdult";
        label_TestProtocol_FullAdult.Size = new Size(170, 29);
        label_TestProtocol_FullAdult.TabIndex = 108;
        label_TestProtocol_FullAdult.Text = "(226 Hz, +400 to -600 daPa)";
        label_TestProtocol_FullAdult.TextAlign = ContentAlignment.MiddleLeft;
        radioButton_TestProtocol_FullAdult.AutoSize = true;
        radioButton_TestProtocol_FullAdult.Dock = DockStyle.Fill;
        radioButton_TestProtocol_FullAdult.Location = new Point(2, 60);
        radioButton_TestProtocol_FullAdult.Margin = new Padding(2);
        radioButton_TestProtocol_FullAdult.Name = "radioButton_TestProtocol_FullAdult";
        radioButton_TestProtocol_FullAdult.Size = new Size(134, 25);
        radioButton_TestProtocol_FullAdult.TabIndex = 108;
        radioButton_TestProtocol_FullAdult.Text = "Full adult";
        radioButton_TestProtocol_FullAdult.UseVisualStyleBackColor = true;
        radioButton_TestProtocol_FullAdult.CheckedChanged += UserPreferencesTestProtocolChanged;
        radioButton_TestProtocol_Custom.AutoSize = true;
        radioButton_TestProtocol_Custom.Dock = DockStyle.Fill;
        radioButton_TestProtocol_Custom.Enabled = false;
        radioButton_TestProtocol_Custom.Location = new Point(2, 89);
        radioButton_TestProtocol_Custom.Margin = new Padding(2);
        radioButton_TestProtocol_Custom.Name = "radioButton_TestProtocol_Custom";
        radioButton_TestProtocol_Custom.Size = new Size(134, 25);
        radioButton_TestProtocol_Custom.TabIndex = 106;
        radioButton_TestProtocol_Custom.Text = "Custom";
        radioButton_TestProtocol_Custom.UseVisualStyleBackColor = true;
        label_TestProtocol_ExtendedAdult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        label_TestProtocol_ExtendedAdult.Location = new Point(140, 29);
        label_TestProtocol_ExtendedAdult.Margin = new Padding(2, 0, 2, 0);
        label_TestProtocol_ExtendedAdult.Name = "label_TestProtocol_ExtendedAdult";
        label_TestProtocol_ExtendedAdult.Size = new Size(170, 29);
        label_TestProtocol_ExtendedAdult.TabIndex = 104;
        label_TestProtocol_ExtendedAdult.Text = "(226 Hz, +200 to -600 daPa)";
        label_TestProtocol_ExtendedAdult.TextAlign = ContentAlignment.MiddleLeft;
        radioButton_TestProtocol_ExtendedAdult.AutoSize = true;
        radioButton_TestProtocol_ExtendedAdult.Dock = DockStyle.Fill;
        radioButton_TestProtocol_ExtendedAdult.Location = new Point(2, 31);
        radioButton_TestProtocol_ExtendedAdult.Margin = new Padding(2);
        radioButton_TestProtocol_ExtendedAdult.Name = "radioButton_TestProtocol_ExtendedAdult";
        radioButton_TestProtocol_ExtendedAdult.Size = new Size(134, 25);
        radioButton_TestProtocol_ExtendedAdult.TabIndex = 1;
        radioButton_TestProtocol_ExtendedAdult.Text = "Extended adult";
        radioButton_TestProtocol_ExtendedAdult.UseVisualStyleBackColor = true;
        radioButton_TestProtocol_ExtendedAdult.CheckedChanged += UserPreferencesTestProtocolChanged;
        radioButton_TestProtocol_StandardAdult.AutoSize = true;
        radioButton_TestProtocol_StandardAdult.Checked = true;
        radioButton_TestProtocol_StandardAdult.Dock = DockStyle.Fill;
        radioButton_TestProtocol_StandardAdult.Location = new Point(2, 2);
        radioButton_TestProtocol_StandardAdult.Margin = new Padding(2);
        radioButton_TestProtocol_StandardAdult.Name = "radioButton_TestProtocol_StandardAdult";
        radioButton_TestProtocol_StandardAdult.Size = new Size(134, 25);
        radioButton_TestProtocol_StandardAdult.TabIndex = 0;
        radioButton_TestProtocol_StandardAdult.TabStop = true;
        radioButton_TestProtocol_StandardAdult.Text = "Standard adult";
        radioButton_TestProtocol_StandardAdult.UseVisualStyleBackColor = true;
        radioButton_TestProtocol_StandardAdult.CheckedChanged += UserPreferencesTestProtocolChanged;
        label_TestProtocol_StandardAdult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        label_TestProtocol_StandardAdult.Location = new Point(140, 0);
        label_TestProtocol_StandardAdult.Margin = new Padding(2, 0, 2, 0);
        label_TestProtocol_StandardAdult.Name = "label_TestProtocol_StandardAdult";
        label_TestProtocol_StandardAdult.Size = new Size(170, 29);
        label_TestProtocol_StandardAdult.TabIndex = 105;
        label_TestProtocol_StandardAdult.Text = "(226 Hz, +200 to -300 daPa)";
        label_TestProtocol_StandardAdult.TextAlign = ContentAlignment.MiddleLeft;
        label_TestProtocol_Custom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        label_TestProtocol_Custom.AutoSize = true;
        label_TestProtocol_Custom.Location = new Point(141, 87);
        label_TestProtocol_Custom.Name = "label_TestProtocol_Custom";
        label_TestProtocol_Custom.Size = new Size(168, 29);
        label_TestProtocol_Custom.TabIndex = 109;
        label_TestProtocol_Custom.TextAlign = ContentAlignment.MiddleLeft;
        groupBox_UserPreferences.Controls.Add(tableLayoutPanel_UserPreferences);
        groupBox_UserPreferences.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        groupBox_UserPreferences.Location = new Point(430, 277);
        groupBox_UserPreferences.Margin = new Padding(0);
        groupBox_UserPreferences.Name = "groupBox_UserPreferences";
        groupBox_UserPreferences.Padding = new Padding(0);
        groupBox_UserPreferences.Size = new Size(340, 144);
        groupBox_UserPreferences.TabIndex = 106;
        groupBox_UserPreferences.TabStop = false;
        groupBox_UserPreferences.Text = "User Preferences";
        tableLayoutPanel_UserPreferences.ColumnCount = 4;
        tableLayoutPanel_UserPreferences.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
        tableLayoutPanel_UserPreferences.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel_UserPreferences.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel_UserPreferences.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 76f));
        tableLayoutPanel_UserPreferences.Controls.Add(label_UserPreferences_Off, 2, 0);
        tableLayoutPanel_UserPreferences.Controls.Add(label_UserPreferences_On, 1, 0);
        tableLayoutPanel_UserPreferences.Controls.Add(panel_UserPreferences_MeatusCompensation, 1, 1);
        tableLayoutPanel_UserPreferences.Controls.Add(label_UserPreferences_MeatusCompensation, 0, 1);
        tableLayoutPanel_UserPreferences.Controls.Add(checkBox_UserPreferences_AutoStart_Bilateral, 3, 7);
        tableLayoutPanel_UserPreferences.Controls.Add(panel_UserPreferences_AutoStart, 1, 7);
        tableLayoutPanel_UserPreferences.Controls.Add(panel_UserPreferences_SealChecker, 1, 6);
        tableLayoutPanel_UserPreferences.Controls.Add(label_UserPreferences_NormHighlighting, 0, 2);
        tableLayoutPanel_UserPreferences.Controls.Add(panel_UserPreferences_NormHighlighting, 1, 2);
        tableLayoutPanel_UserPreferences.Controls.Add(label5, 0, 3);
        tableLayoutPanel_UserPreferences.Controls.Add(panel_UserPreferences_HoldPlots, 1, 3);
        tableLayoutPanel_UserPreferences.Controls.Add(label29, 0, 5);
        tableLayoutPanel_UserPreferences.Controls.Add(panelUnits, 1, 5);
        tableLayoutPanel_UserPreferences.Controls.Add(label_UserPreferences_SealChecker, 0, 6);
        tableLayoutPanel_UserPreferences.Controls.Add(label_UserPreferences_AutoStart, 0, 7);
        tableLayoutPanel_UserPreferences.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        tableLayoutPanel_UserPreferences.Location = new Point(16, 17);
        tableLayoutPanel_UserPreferences.Margin = new Padding(2);
        tableLayoutPanel_UserPreferences.Name = "tableLayoutPanel_UserPreferences";
        tableLayoutPanel_UserPreferences.RowCount = 8;
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
        tableLayoutPanel_UserPreferences.Size = new Size(314, 125);
        tableLayoutPanel_UserPreferences.TabIndex = 107;
        label_UserPreferences_Off.Dock = DockStyle.Fill;
        label_UserPreferences_Off.Location = new Point(181, 0);
        label_UserPreferences_Off.Margin = new Padding(2, 0, 2, 0);
        label_UserPreferences_Off.Name = "label_UserPreferences_Off";
        label_UserPreferences_Off.Size = new Size(55, 15);
        label_UserPreferences_Off.TabIndex = 1;
        label_UserPreferences_Off.Text = "Off";
        label_UserPreferences_Off.TextAlign = ContentAlignment.MiddleCenter;
        label_UserPreferences_On.Dock = DockStyle.Fill;
        label_UserPreferences_On.Location = new Point(122, 0);
        label_UserPreferences_On.Margin = new Padding(2, 0, 2, 0);
        label_UserPreferences_On.Name = "label_UserPreferences_On";
        label_UserPreferences_On.Size = new Size(55, 15);
        label_UserPreferences_On.TabIndex = 0;
        label_UserPreferences_On.Text = "On";
        label_UserPreferences_On.TextAlign = ContentAlignment.MiddleCenter;
        tableLayoutPanel_UserPreferences.SetColumnSpan(panel_UserPreferences_MeatusCompensation, 2);
        panel_UserPreferences_MeatusCompensation.Controls.Add(rb_meatus_compensation_on);
        panel_UserPreferences_MeatusCompensation.Controls.Add(rb_meatus_compensation_off);
        panel_UserPreferences_MeatusCompensation.Dock = DockStyle.Fill;
        panel_UserPreferences_MeatusCompensation.Location = new Point(120, 15);
        panel_UserPreferences_MeatusCompensation.Margin = new Padding(0);
        panel_UserPreferences_MeatusCompensation.Name = "panel_UserPreferences_MeatusCompensation";
        panel_UserPreferences_MeatusCompensation.Size = new Size(118, 15);
        panel_UserPreferences_MeatusCompensation.TabIndex = 115;
        rb_meatus_compensation_on.Anchor = AnchorStyles.None;
        rb_meatus_compensation_on.AutoSize = true;
        rb_meatus_compensation_on.CheckAlign = ContentAlignment.MiddleCenter;
        rb_meatus_compensation_on.Checked = true;
        rb_meatus_compensation_on.Location = new Point(23, 1);
        rb_meatus_compensation_on.Name = "rb_meatus_compensation_on";
        rb_meatus_compensation_on.Size = new Size(14, 13);
        rb_meatus_compensation_on.TabIndex = 0;
        rb_meatus_compensation_on.TabStop = true;
        rb_meatus_compensation_on.TextAlign = ContentAlignment.MiddleCenter;
        rb_meatus_compensation_on.UseVisualStyleBackColor = true;
        rb_meatus_compensation_on.CheckedChanged += UserPreferencesChanged;
        rb_meatus_compensation_off.Anchor = AnchorStyles.None;
        rb_meatus_compensation_off.AutoSize = true;
        rb_meatus_compensation_off.CheckAlign = ContentAlignment.MiddleCenter;
        rb_meatus_compensation_off.Location = new Point(80, 1);
        rb_meatus_compensation_off.Name = "rb_meatus_compensation_off";
        rb_meatus_compensation_off.Size = new Size(14, 13);
        rb_meatus_compensation_off.TabIndex = 68;
        rb_meatus_compensation_off.TabStop = true;
        rb_meatus_compensation_off.UseVisualStyleBackColor = true;
        label_UserPreferences_MeatusCompensation.AutoSize = true;
        label_UserPreferences_MeatusCompensation.Dock = DockStyle.Fill;
        label_UserPreferences_MeatusCompensation.Location = new Point(0, 15);
        label_UserPreferences_MeatusCompensation.Margin = new Padding(0);
        label_UserPreferences_MeatusCompensation.Name = "label_UserPreferences_MeatusCompensation";
        label_UserPreferences_MeatusCompensation.Size = new Size(120, 15);
        label_UserPreferences_MeatusCompensation.TabIndex = 2;
        label_UserPreferences_MeatusCompensation.Text = "&Meatus Compensation";
        label_UserPreferences_MeatusCompensation.TextAlign = ContentAlignment.MiddleLeft;
        checkBox_UserPreferences_AutoStart_Bilateral.AutoSize = true;
        checkBox_UserPreferences_AutoStart_Bilateral.Dock = DockStyle.Fill;
        checkBox_UserPreferences_AutoStart_Bilateral.Location = new Point(246, 105);
        checkBox_UserPreferences_AutoStart_Bilateral.Margin = new Padding(8, 0, 0, 0);
        checkBox_UserPreferences_AutoStart_Bilateral.Name = "checkBox_UserPreferences_AutoStart_Bilateral";
        checkBox_UserPreferences_AutoStart_Bilateral.Size = new Size(68, 20);
        checkBox_UserPreferences_AutoStart_Bilateral.TabIndex = 118;
        checkBox_UserPreferences_AutoStart_Bilateral.Text = "bilateral";
        checkBox_UserPreferences_AutoStart_Bilateral.UseVisualStyleBackColor = true;
        checkBox_UserPreferences_AutoStart_Bilateral.Visible = false;
        checkBox_UserPreferences_AutoStart_Bilateral.CheckedChanged += UserPreferencesChanged;
        tableLayoutPanel_UserPreferences.SetColumnSpan(panel_UserPreferences_AutoStart, 2);
        panel_UserPreferences_AutoStart.Controls.Add(radioButton_UserPreferences_AutoStartOn);
        panel_UserPreferences_AutoStart.Controls.Add(radioButton_UserPreferences_AutoStartOff);
        panel_UserPreferences_AutoStart.Dock = DockStyle.Fill;
        panel_UserPreferences_AutoStart.Location = new Point(120, 105);
        panel_UserPreferences_AutoStart.Margin = new Padding(0);
        panel_UserPreferences_AutoStart.Name = "panel_UserPreferences_AutoStart";
        panel_UserPreferences_AutoStart.Size = new Size(118, 20);
        panel_UserPreferences_AutoStart.TabIndex = 3;
        radioButton_UserPreferences_AutoStartOn.Anchor = AnchorStyles.None;
        radioButton_UserPreferences_AutoStartOn.AutoSize = true;
        radioButton_UserPreferences_AutoStartOn.CheckAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_AutoStartOn.Enabled = false;
        radioButton_UserPreferences_AutoStartOn.Location = new Point(23, 4);
        radioButton_UserPreferences_AutoStartOn.Name = "radioButton_UserPreferences_AutoStartOn";
        radioButton_UserPreferences_AutoStartOn.Size = new Size(14, 13);
        radioButton_UserPreferences_AutoStartOn.TabIndex = 0;
        radioButton_UserPreferences_AutoStartOn.UseVisualStyleBackColor = true;
        radioButton_UserPreferences_AutoStartOn.Visible = false;
        radioButton_UserPreferences_AutoStartOn.CheckedChanged += radioButtons_AutoStart_CheckedChanged;
        radioButton_UserPreferences_AutoStartOff.Anchor = AnchorStyles.None;
        radioButton_UserPreferences_AutoStartOff.AutoSize = true;
        radioButton_UserPreferences_AutoStartOff.CheckAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_AutoStartOff.Checked = true;
        radioButton_UserPreferences_AutoStartOff.Enabled = false;
        radioButton_UserPreferences_AutoStartOff.Location = new Point(80, 4);
        radioButton_UserPreferences_AutoStartOff.Name = "radioButton_UserPreferences_AutoStartOff";
        radioButton_UserPreferences_AutoStartOff.Size = new Size(14, 13);
        radioButton_UserPreferences_AutoStartOff.TabIndex = 70;
        radioButton_UserPreferences_AutoStartOff.TabStop = true;
        radioButton_UserPreferences_AutoStartOff.UseVisualStyleBackColor = true;
        radioButton_UserPreferences_AutoStartOff.Visible = false;
        tableLayoutPanel_UserPreferences.SetColumnSpan(panel_UserPreferences_SealChecker, 2);
        panel_UserPreferences_SealChecker.Controls.Add(radioButton_UserPreferences_SealCheckerOn);
        panel_UserPreferences_SealChecker.Controls.Add(radioButton_UserPreferences_SealCheckerOff);
        panel_UserPreferences_SealChecker.Dock = DockStyle.Fill;
        panel_UserPreferences_SealChecker.Location = new Point(120, 90);
        panel_UserPreferences_SealChecker.Margin = new Padding(0);
        panel_UserPreferences_SealChecker.Name = "panel_UserPreferences_SealChecker";
        panel_UserPreferences_SealChecker.Size = new Size(118, 15);
        panel_UserPreferences_SealChecker.TabIndex = 116;
        radioButton_UserPreferences_SealCheckerOn.Anchor = AnchorStyles.None;
        radioButton_UserPreferences_SealCheckerOn.AutoSize = true;
        radioButton_UserPreferences_SealCheckerOn.CheckAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_SealCheckerOn.Enabled = false;
        radioButton_UserPreferences_SealCheckerOn.Location = new Point(23, 1);
        radioButton_UserPreferences_SealCheckerOn.Name = "radioButton_UserPreferences_SealCheckerOn";
        radioButton_UserPreferences_SealCheckerOn.Size = new Size(14, 13);
        radioButton_UserPreferences_SealCheckerOn.TabIndex = 0;
        radioButton_UserPreferences_SealCheckerOn.TextAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_SealCheckerOn.UseVisualStyleBackColor = true;
        radioButton_UserPreferences_SealCheckerOn.Visible = false;
        radioButton_UserPreferences_SealCheckerOn.CheckedChanged += UserPreferencesChanged;
        radioButton_UserPreferences_SealCheckerOff.Anchor = AnchorStyles.None;
        radioButton_UserPreferences_SealCheckerOff.AutoSize = true;
        radioButton_UserPreferences_SealCheckerOff.CheckAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_SealCheckerOff.Checked = true;
        radioButton_UserPreferences_SealCheckerOff.Enabled = false;
        radioButton_UserPreferences_SealCheckerOff.Location = new Point(80, 1);
        radioButton_UserPreferences_SealCheckerOff.Name = "radioButton_UserPreferences_SealCheckerOff";
        radioButton_UserPreferences_SealCheckerOff.Size = new Size(14, 13);
        radioButton_UserPreferences_SealCheckerOff.TabIndex = 68;
        radioButton_UserPreferences_SealCheckerOff.TabStop = true;
        radioButton_UserPreferences_SealCheckerOff.UseVisualStyleBackColor = true;
        radioButton_UserPreferences_SealCheckerOff.Visible = false;
        label_UserPreferences_NormHighlighting.AutoSize = true;
        label_UserPreferences_NormHighlighting.Dock = DockStyle.Fill;
        label_UserPreferences_NormHighlighting.Location = new Point(0, 30);
        label_UserPreferences_NormHighlighting.Margin = new Padding(0);
        label_UserPreferences_NormHighlighting.Name = "label_UserPreferences_NormHighlighting";
        label_UserPreferences_NormHighlighting.Size = new Size(120, 15);
        label_UserPreferences_NormHighlighting.TabIndex = 109;
        label_UserPreferences_NormHighlighting.Text = "Norm Highlighting";
        label_UserPreferences_NormHighlighting.TextAlign = ContentAlignment.MiddleLeft;
        tableLayoutPanel_UserPreferences.SetColumnSpan(panel_UserPreferences_NormHighlighting, 2);
        panel_UserPreferences_NormHighlighting.Controls.Add(radioButton_UserPreferences_NormHighlightingOn);
        panel_UserPreferences_NormHighlighting.Controls.Add(radioButton_UserPreferences_NormHighlightingOff);
        panel_UserPreferences_NormHighlighting.Dock = DockStyle.Fill;
        panel_UserPreferences_NormHighlighting.Location = new Point(120, 30);
        panel_UserPreferences_NormHighlighting.Margin = new Padding(0);
        panel_UserPreferences_NormHighlighting.Name = "panel_UserPreferences_NormHighlighting";
        panel_UserPreferences_NormHighlighting.Size = new Size(118, 15);
        panel_UserPreferences_NormHighlighting.TabIndex = 4;
        radioButton_UserPreferences_NormHighlightingOn.Anchor = AnchorStyles.None;
        radioButton_UserPreferences_NormHighlightingOn.AutoSize = true;
        radioButton_UserPreferences_NormHighlightingOn.CheckAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_NormHighlightingOn.Checked = true;
        radioButton_UserPreferences_NormHighlightingOn.Location = new Point(23, 1);
        radioButton_UserPreferences_NormHighlightingOn.Name = "radioButton_UserPreferences_NormHighlightingOn";
        radioButton_UserPreferences_NormHighlightingOn.Size = new Size(14, 13);
        radioButton_UserPreferences_NormHighlightingOn.TabIndex = 0;
        radioButton_UserPreferences_NormHighlightingOn.TabStop = true;
        radioButton_UserPreferences_NormHighlightingOn.UseVisualStyleBackColor = true;
        radioButton_UserPreferences_NormHighlightingOn.CheckedChanged += UserPreferencesChanged;
        radioButton_UserPreferences_NormHighlightingOff.Anchor = AnchorStyles.None;
        radioButton_UserPreferences_NormHighlightingOff.AutoSize = true;
        radioButton_UserPreferences_NormHighlightingOff.CheckAlign = ContentAlignment.MiddleCenter;
        radioButton_UserPreferences_NormHighlightingOff.Location = new Point(80, 1);
        radioButton_UserPreferences_NormHighlightingOff.Name = "radioButton_UserPreferences_NormHighlightingOff";
        radioButton_UserPreferences_NormHighlightingOff.Size = new Size(14, 13);
        radioButton_UserPreferences_NormHighlightingOff.TabIndex = 72;
        radioButton_UserPreferences_NormHighlightingOff.TabStop = true;
        radioButton_UserPreferences_NormHighlightingOff.UseVisualStyleBackColor = true;
        label5.AutoSize = true;
        label5.Dock = DockStyle.Fill;
        label5.Location = new Point(0, 45);
        label5.Margin = new Padding(0);
        label5.Name = "label5";
        label5.Size = new Size(120, 15);
        label5.TabIndex = 119;
        label5.Text = "&Hold Plots";
        label5.TextAlign = ContentAlignment.MiddleLeft;
        tableLayoutPanel_UserPreferences.SetColumnSpan(panel_UserPreferences_HoldPlots, 2);
        panel_UserPreferences_HoldPlots.Controls.Add(rb_user_pref_hold_plots_off);
        panel_UserPreferences_HoldPlots.Controls.Add(rb_user_pref_hold_plots_on);
        panel_UserPreferences_HoldPlots.Dock = DockStyle.Fill;
        panel_UserPreferences_HoldPlots.Location = new Point(120, 45);
        panel_UserPreferences_HoldPlots.Margin = new Padding(0);
        panel_UserPreferences_HoldPlots.Name = "panel_UserPreferences_HoldPlots";
        panel_UserPreferences_HoldPlots.Size = new Size(118, 15);
        panel_UserPreferences_HoldPlots.TabIndex = 120;
        rb_user_pref_hold_plots_off.Anchor = AnchorStyles.None;
        rb_user_pref_hold_plots_off.AutoSize = true;
        rb_user_pref_hold_plots_off.CheckAlign = ContentAlignment.MiddleCenter;
        rb_user_pref_hold_plots_off.Location = new Point(80, 1);
        rb_user_pref_hold_plots_off.Name = "rb_user_pref_hold_plots_off";
        rb_user_pref_hold_plots_off.Size = new Size(14, 13);
        rb_user_pref_hold_plots_off.TabIndex = 69;
        rb_user_pref_hold_plots_off.TabStop = true;
        rb_user_pref_hold_plots_off.UseVisualStyleBackColor = true;
        rb_user_pref_hold_plots_on.Anchor = AnchorStyles.None;
        rb_user_pref_hold_plots_on.AutoSize = true;
        rb_user_pref_hold_plots_on.CheckAlign = ContentAlignment.MiddleCenter;
        rb_user_pref_hold_plots_on.Checked = true;
        rb_user_pref_hold_plots_on.Location = new Point(23, 1);
        rb_user_pref_hold_plots_on.Name = "rb_user_pref_hold_plots_on";
        rb_user_pref_hold_plots_on.Size = new Size(14, 13);
        rb_user_pref_hold_plots_on.TabIndex = 1;
        rb_user_pref_hold_plots_on.TabStop = true;
        rb_user_pref_hold_plots_on.TextAlign = ContentAlignment.MiddleCenter;
        rb_user_pref_hold_plots_on.UseVisualStyleBackColor = true;
        rb_user_pref_hold_plots_on.CheckedChanged += UserPreferencesChanged;
        label29.AutoSize = true;
        label29.Dock = DockStyle.Fill;
        label29.Location = new Point(0, 75);
        label29.Margin = new Padding(0);
        label29.Name = "label29";
        label29.Size = new Size(120, 15);
        label29.TabIndex = 121;
        label29.Text = "Compliance Units";
        label29.TextAlign = ContentAlignment.MiddleLeft;
        tableLayoutPanel_UserPreferences.SetColumnSpan(panelUnits, 3);
        panelUnits.Controls.Add(radioButtonUnits_mmho);
        panelUnits.Controls.Add(radioButtonUnits_cm3);
        panelUnits.Dock = DockStyle.Fill;
        panelUnits.Location = new Point(120, 75);
        panelUnits.Margin = new Padding(0);
        panelUnits.Name = "panelUnits";
        panelUnits.Size = new Size(194, 15);
        panelUnits.TabIndex = 123;
        radioButtonUnits_mmho.AutoSize = true;
        radioButtonUnits_mmho.Location = new Point(80, 0);
        radioButtonUnits_mmho.Name = "radioButtonUnits_mmho";
        radioButtonUnits_mmho.Size = new Size(53, 17);
        radioButtonUnits_mmho.TabIndex = 1;
        radioButtonUnits_mmho.Text = "mmho";
        radioButtonUnits_mmho.UseVisualStyleBackColor = true;
        radioButtonUnits_cm3.AutoSize = true;
        radioButtonUnits_cm3.Checked = true;
        radioButtonUnits_cm3.Location = new Point(23, 0);
        radioButtonUnits_cm3.Name = "radioButtonUnits_cm3";
        radioButtonUnits_cm3.Size = new Size(45, 17);
        radioButtonUnits_cm3.TabIndex = 0;
        radioButtonUnits_cm3.TabStop = true;
        radioButtonUnits_cm3.Text = "cm3";
        radioButtonUnits_cm3.UseVisualStyleBackColor = true;
        radioButtonUnits_cm3.CheckedChanged += UserPreferencesChanged;
        label_UserPreferences_SealChecker.AutoSize = true;
        label_UserPreferences_SealChecker.Dock = DockStyle.Fill;
        label_UserPreferences_SealChecker.Location = new Point(0, 90);
        label_UserPreferences_SealChecker.Margin = new Padding(0);
        label_UserPreferences_SealChecker.Name = "label_UserPreferences_SealChecker";
        label_UserPreferences_SealChecker.Size = new Size(120, 15);
        label_UserPreferences_SealChecker.TabIndex = 117;
        label_UserPreferences_SealChecker.Text = "Seal Checker";
        label_UserPreferences_SealChecker.TextAlign = ContentAlignment.MiddleLeft;
        label_UserPreferences_SealChecker.Visible = false;
        label_UserPreferences_AutoStart.AutoSize = true;
        label_UserPreferences_AutoStart.Dock = DockStyle.Fill;
        label_UserPreferences_AutoStart.Location = new Point(0, 105);
        label_UserPreferences_AutoStart.Margin = new Padding(0);
        label_UserPreferences_AutoStart.Name = "label_UserPreferences_AutoStart";
        label_UserPreferences_AutoStart.Size = new Size(120, 20);
        label_UserPreferences_AutoStart.TabIndex = 111;
        label_UserPreferences_AutoStart.Text = "Auto Start";
        label_UserPreferences_AutoStart.TextAlign = ContentAlignment.MiddleLeft;
        label_UserPreferences_AutoStart.Visible = false;
        groupBox_TestParameters.Controls.Add(tableLayoutPanel_TestParameters);
        groupBox_TestParameters.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        groupBox_TestParameters.Location = new Point(74, 277);
        groupBox_TestParameters.Margin = new Padding(0);
        groupBox_TestParameters.Name = "groupBox_TestParameters";
        groupBox_TestParameters.Padding = new Padding(0);
        groupBox_TestParameters.Size = new Size(340, 144);
        groupBox_TestParameters.TabIndex = 42;
        groupBox_TestParameters.TabStop = false;
        groupBox_TestParameters.Text = "Test Parameters";
        tableLayoutPanel_TestParameters.ColumnCount = 3;
        tableLayoutPanel_TestParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 108f));
        tableLayoutPanel_TestParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel_TestParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel_TestParameters.Controls.Add(panel_TestParameters_MinPressure, 1, 2);
        tableLayoutPanel_TestParameters.Controls.Add(panel_TestParameters_SweepSpeed, 1, 3);
        tableLayoutPanel_TestParameters.Controls.Add(panel_TestParameters_MaxPressure, 1, 1);
        tableLayoutPanel_TestParameters.Controls.Add(label_TestParameters_MaxPressure, 0, 1);
        tableLayoutPanel_TestParameters.Controls.Add(label_TestParameters_SweepDirection, 0, 0);
        tableLayoutPanel_TestParameters.Controls.Add(panel_TestParameters_SweepDirection, 1, 0);
        tableLayoutPanel_TestParameters.Controls.Add(label_TestParameters_MinPressure, 0, 2);
        tableLayoutPanel_TestParameters.Controls.Add(label_TestParameters_SweepSpeed, 0, 3);
        tableLayoutPanel_TestParameters.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        tableLayoutPanel_TestParameters.Location = new Point(16, 22);
        tableLayoutPanel_TestParameters.Margin = new Padding(2);
        tableLayoutPanel_TestParameters.Name = "tableLayoutPanel_TestParameters";
        tableLayoutPanel_TestParameters.RowCount = 4;
        tableLayoutPanel_TestParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062f));
        tableLayoutPanel_TestParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00063f));
        tableLayoutPanel_TestParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 24.99813f));
        tableLayoutPanel_TestParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00063f));
        tableLayoutPanel_TestParameters.Size = new Size(311, 108);
        tableLayoutPanel_TestParameters.TabIndex = 999;
        tableLayoutPanel_TestParameters.SetColumnSpan(panel_TestParameters_MinPressure, 2);
        panel_TestParameters_MinPressure.Controls.Add(label21);
        panel_TestParameters_MinPressure.Controls.Add(numericUpDown_MinPressure);
        panel_TestParameters_MinPressure.Dock = DockStyle.Fill;
        panel_TestParameters_MinPressure.Location = new Point(108, 54);
        panel_TestParameters_MinPressure.Margin = new Padding(0);
        panel_TestParameters_MinPressure.Name = "panel_TestParameters_MinPressure";
        panel_TestParameters_MinPressure.Size = new Size(203, 26);
        panel_TestParameters_MinPressure.TabIndex = 3;
        label21.Anchor = AnchorStyles.Left;
        label21.AutoSize = true;
        label21.Location = new Point(60, 6);
        label21.Margin = new Padding(2, 0, 2, 0);
        label21.Name = "label21";
        label21.Size = new Size(32, 13);
        label21.TabIndex = 1001;
        label21.Text = "daPa";
        label21.TextAlign = ContentAlignment.MiddleLeft;
        numericUpDown_MinPressure.Increment = new decimal(new int[4] { 100, 0, 0, 0 });
        numericUpDown_MinPressure.Location = new Point(10, 4);
        numericUpDown_MinPressure.Maximum = new decimal(new int[4] { 100, 0, 0, -2147483648 });
        numericUpDown_MinPressure.Minimum = new decimal(new int[4] { 300, 0, 0, -2147483648 });
        numericUpDown_MinPressure.Name = "numericUpDown_MinPressure";
        numericUpDown_MinPressure.Size = new Size(45, 19);
        numericUpDown_MinPressure.TabIndex = 59;
        numericUpDown_MinPressure.Value = new decimal(new int[4] { 300, 0, 0, -2147483648 });
        numericUpDown_MinPressure.ValueChanged += UserPreferencesChanged;
        tableLayoutPanel_TestParameters.SetColumnSpan(panel_TestParameters_SweepSpeed, 2);
        panel_TestParameters_SweepSpeed.Controls.Add(comboBox_PumpSpeed);
        panel_TestParameters_SweepSpeed.Dock = DockStyle.Fill;
        panel_TestParameters_SweepSpeed.Location = new Point(108, 80);
        panel_TestParameters_SweepSpeed.Margin = new Padding(0);
        panel_TestParameters_SweepSpeed.Name = "panel_TestParameters_SweepSpeed";
        panel_TestParameters_SweepSpeed.Size = new Size(203, 28);
        panel_TestParameters_SweepSpeed.TabIndex = 999;
        comboBox_PumpSpeed.DisplayMember = "Items";
        comboBox_PumpSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_PumpSpeed.DropDownWidth = 120;
        comboBox_PumpSpeed.FormattingEnabled = true;
        comboBox_PumpSpeed.Items.AddRange(new object[5] { "200 daPa/s", "400 daPa/s", "50 daPa/s", "100 daPa/s", "300 daPa/s" });
        comboBox_PumpSpeed.Location = new Point(10, 4);
        comboBox_PumpSpeed.Name = "comboBox_PumpSpeed";
        comboBox_PumpSpeed.Size = new Size(82, 21);
        comboBox_PumpSpeed.TabIndex = 0;
        comboBox_PumpSpeed.SelectedIndexChanged += UserPreferencesChanged;
        tableLayoutPanel_TestParameters.SetColumnSpan(panel_TestParameters_MaxPressure, 2);
        panel_TestParameters_MaxPressure.Controls.Add(label20);
        panel_TestParameters_MaxPressure.Controls.Add(numericUpDown_MaxPressure);
        panel_TestParameters_MaxPressure.Dock = DockStyle.Fill;
        panel_TestParameters_MaxPressure.Location = new Point(108, 27);
        panel_TestParameters_MaxPressure.Margin = new Padding(0);
        panel_TestParameters_MaxPressure.Name = "panel_TestParameters_MaxPressure";
        panel_TestParameters_MaxPressure.Size = new Size(203, 27);
        panel_TestParameters_MaxPressure.TabIndex = 2;
        label20.Anchor = AnchorStyles.Left;
        label20.AutoSize = true;
        label20.Location = new Point(60, 7);
        label20.Margin = new Padding(2, 0, 2, 0);
        label20.Name = "label20";
        label20.Size = new Size(32, 13);
        label20.TabIndex = 1000;
        label20.Text = "daPa";
        label20.TextAlign = ContentAlignment.MiddleLeft;
        numericUpDown_MaxPressure.AllowDrop = true;
        numericUpDown_MaxPressure.Increment = new decimal(new int[4] { 100, 0, 0, 0 });
        numericUpDown_MaxPressure.Location = new Point(10, 5);
        numericUpDown_MaxPressure.Maximum = new decimal(new int[4] { 200, 0, 0, 0 });
        numericUpDown_MaxPressure.Minimum = new decimal(new int[4] { 100, 0, 0, 0 });
        numericUpDown_MaxPressure.Name = "numericUpDown_MaxPressure";
        numericUpDown_MaxPressure.Size = new Size(45, 19);
        numericUpDown_MaxPressure.TabIndex = 58;
        numericUpDown_MaxPressure.Value = new decimal(new int[4] { 200, 0, 0, 0 });
        numericUpDown_MaxPressure.ValueChanged += UserPreferencesChanged;
        label_TestParameters_MaxPressure.Anchor = AnchorStyles.Left;
        label_TestParameters_MaxPressure.AutoSize = true;
        label_TestParameters_MaxPressure.Location = new Point(2, 34);
        label_TestParameters_MaxPressure.Margin = new Padding(2, 0, 2, 0);
        label_TestParameters_MaxPressure.Name = "label_TestParameters_MaxPressure";
        label_TestParameters_MaxPressure.Size = new Size(95, 13);
        label_TestParameters_MaxPressure.TabIndex = 999;
        label_TestParameters_MaxPressure.Text = "Maximum Pressure";
        label_TestParameters_MaxPressure.TextAlign = ContentAlignment.MiddleLeft;
        label_TestParameters_SweepDirection.Anchor = AnchorStyles.Left;
        label_TestParameters_SweepDirection.AutoSize = true;
        label_TestParameters_SweepDirection.Location = new Point(2, 7);
        label_TestParameters_SweepDirection.Margin = new Padding(2, 0, 2, 0);
        label_TestParameters_SweepDirection.Name = "label_TestParameters_SweepDirection";
        label_TestParameters_SweepDirection.Size = new Size(85, 13);
        label_TestParameters_SweepDirection.TabIndex = 1;
        label_TestParameters_SweepDirection.Text = "Sweep Direction";
        label_TestParameters_SweepDirection.TextAlign = ContentAlignment.MiddleLeft;
        tableLayoutPanel_TestParameters.SetColumnSpan(panel_TestParameters_SweepDirection, 2);
        panel_TestParameters_SweepDirection.Controls.Add(radioButton_SweepDirection_PosToNeg);
        panel_TestParameters_SweepDirection.Controls.Add(radioButton_SweepDirection_NegToPos);
        panel_TestParameters_SweepDirection.Dock = DockStyle.Fill;
        panel_TestParameters_SweepDirection.Location = new Point(108, 0);
        panel_TestParameters_SweepDirection.Margin = new Padding(0);
        panel_TestParameters_SweepDirection.Name = "panel_TestParameters_SweepDirection";
        panel_TestParameters_SweepDirection.Size = new Size(203, 27);
        panel_TestParameters_SweepDirection.TabIndex = 999;
        radioButton_SweepDirection_PosToNeg.AutoSize = true;
        radioButton_SweepDirection_PosToNeg.Checked = true;
        radioButton_SweepDirection_PosToNeg.Location = new Point(10, 5);
        radioButton_SweepDirection_PosToNeg.Margin = new Padding(2);
        radioButton_SweepDirection_PosToNeg.Name = "radioButton_SweepDirection_PosToNeg";
        radioButton_SweepDirection_PosToNeg.Size = new Size(78, 17);
        radioButton_SweepDirection_PosToNeg.TabIndex = 0;
        radioButton_SweepDirection_PosToNeg.TabStop = true;
        radioButton_SweepDirection_PosToNeg.Text = "Pos to Neg";
        radioButton_SweepDirection_PosToNeg.UseVisualStyleBackColor = true;
        radioButton_SweepDirection_PosToNeg.CheckedChanged += UserPreferencesChanged;
        radioButton_SweepDirection_NegToPos.AutoSize = true;
        radioButton_SweepDirection_NegToPos.Location = new Point(123, 5);
        radioButton_SweepDirection_NegToPos.Margin = new Padding(2);
        radioButton_SweepDirection_NegToPos.Name = "radioButton_SweepDirection_NegToPos";
        radioButton_SweepDirection_NegToPos.Size = new Size(78, 17);
        radioButton_SweepDirection_NegToPos.TabIndex = 57;
        radioButton_SweepDirection_NegToPos.TabStop = true;
        radioButton_SweepDirection_NegToPos.Text = "Neg to Pos";
        radioButton_SweepDirection_NegToPos.UseVisualStyleBackColor = true;
        label_TestParameters_MinPressure.Anchor = AnchorStyles.Left;
        label_TestParameters_MinPressure.AutoSize = true;
        label_TestParameters_MinPressure.Location = new Point(2, 60);
        label_TestParameters_MinPressure.Margin = new Padding(2, 0, 2, 0);
        label_TestParameters_MinPressure.Name = "label_TestParameters_MinPressure";
        label_TestParameters_MinPressure.Size = new Size(92, 13);
        label_TestParameters_MinPressure.TabIndex = 999;
        label_TestParameters_MinPressure.Text = "Minimum Pressure";
        label_TestParameters_MinPressure.TextAlign = ContentAlignment.MiddleLeft;
        label_TestParameters_SweepSpeed.Anchor = AnchorStyles.Left;
        label_TestParameters_SweepSpeed.AutoSize = true;
        label_TestParameters_SweepSpeed.Location = new Point(2, 87);
        label_TestParameters_SweepSpeed.Margin = new Padding(2, 0, 2, 0);
        label_TestParameters_SweepSpeed.Name = "label_TestParameters_SweepSpeed";
        label_TestParameters_SweepSpeed.Size = new Size(77, 13);
        label_TestParameters_SweepSpeed.TabIndex = 999;
        label_TestParameters_SweepSpeed.Text = "Sweep Speed ";
        label_TestParameters_SweepSpeed.TextAlign = ContentAlignment.MiddleLeft;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(tableLayoutPanel_StartPageGrid);
        base.Name = "UC_StartPage";
        base.Size = new Size(845, 531);
        tableLayoutPanel_StartPageGrid.ResumeLayout(false);
        groupBox_Calibration.ResumeLayout(false);
        groupBox_Calibration.PerformLayout();
        ((ISupportInitialize)indicator_CalibratedAll_Left).EndInit();
        ((ISupportInitialize)indicator_CalibratedCavityC_Right).EndInit();
        ((ISupportInitialize)indicator_CalibratedCavityB_Right).EndInit();
        ((ISupportInitialize)indicator_CalibratedCavityA_Right).EndInit();
        tableLayoutPanel3.ResumeLayout(false);
        tableLayoutPanel3.PerformLayout();
        ((ISupportInitialize)indicator_CalibratedCavityC_Left).EndInit();
        ((ISupportInitialize)indicator_CalibratedCavityB_Left).EndInit();
        ((ISupportInitialize)indicator_CalibratedCavityA_Left).EndInit();
        ((ISupportInitialize)indicator_CalibratedAll_Right).EndInit();
        groupBox_Calibration_CavityVolumes.ResumeLayout(false);
        groupBox_Calibration_CavityVolumes.PerformLayout();
        groupBox_TestProtocols.ResumeLayout(false);
        tableLayoutPanel_TestProtocols.ResumeLayout(false);
        tableLayoutPanel_TestProtocols.PerformLayout();
        groupBox_UserPreferences.ResumeLayout(false);
        tableLayoutPanel_UserPreferences.ResumeLayout(false);
        tableLayoutPanel_UserPreferences.PerformLayout();
        panel_UserPreferences_MeatusCompensation.ResumeLayout(false);
        panel_UserPreferences_MeatusCompensation.PerformLayout();
        panel_UserPreferences_AutoStart.ResumeLayout(false);
        panel_UserPreferences_AutoStart.PerformLayout();
        panel_UserPreferences_SealChecker.ResumeLayout(false);
        panel_UserPreferences_SealChecker.PerformLayout();
        panel_UserPreferences_NormHighlighting.ResumeLayout(false);
        panel_UserPreferences_NormHighlighting.PerformLayout();
        panel_UserPreferences_HoldPlots.ResumeLayout(false);
        panel_UserPreferences_HoldPlots.PerformLayout();
        panelUnits.ResumeLayout(false);
        panelUnits.PerformLayout();
        groupBox_TestParameters.ResumeLayout(false);
        tableLayoutPanel_TestParameters.ResumeLayout(false);
        tableLayoutPanel_TestParameters.PerformLayout();
        panel_TestParameters_MinPressure.ResumeLayout(false);
        panel_TestParameters_MinPressure.PerformLayout();
        numericUpDown_MinPressure.EndInit();
        panel_TestParameters_SweepSpeed.ResumeLayout(false);
        panel_TestParameters_MaxPressure.ResumeLayout(false);
        panel_TestParameters_MaxPressure.PerformLayout();
        numericUpDown_MaxPressure.EndInit();
        panel_TestParameters_SweepDirection.ResumeLayout(false);
        panel_TestParameters_SweepDirection.PerformLayout();
        ResumeLayout(false);
    }

    /// <summary>
    /// Both slots are tested independently and either can set the result. For example, if slot 64
    /// has syz and tdp both true, it adds nothing. If slot 72 has syz true and tdp false, the
    /// method returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private unsafe bool checkIfTympNeedsRecalibration()
    {
        bool result = false;
        if (Module1.syz(Module1.nhm((rv*)((byte*)ikw_p + 64))) && !Module1.tdp(Module1.nhm((rv*)((byte*)ikw_p + 64))))
        {
            result = true;
        }
        if (Module1.syz(Module1.nhm((rv*)((byte*)ikw_p + 72))) && !Module1.tdp(Module1.nhm((rv*)((byte*)ikw_p + 72))))
        {
            result = true;
        }
        return result;
    }

    private void UserPreferencesUI_ToFile()
    {
    }

    /// <summary>
    /// The page fills its host and starts with the indicators blank.
    /// </summary>
    private void InitializePageProperties()
    {
        Dock = DockStyle.Fill;
        PictureBox[] indicators = { indicator_CalibratedCavityA_Left, indicator_CalibratedCavityB_Left, indicator_CalibratedCavityC_Left, indicator_CalibratedAll_Left,
                                    indicator_CalibratedCavityA_Right, indicator_CalibratedCavityB_Right, indicator_CalibratedCavityC_Right, indicator_CalibratedAll_Right };
        foreach (PictureBox indicator in indicators)
        {
            indicator.BackColor = Color.Gainsboro;
        }
        lbl_reflex_cal_left.Visible = false;
        lbl_reflex_cal_right.Visible = false;
    }

    /// <summary>
    /// While a connected probe still needs its calibration check, only the calibration group can
    /// be used; the protocols, preferences and parameters open up once every check has passed.
    /// </summary>
    private void CalibrationOnlyMode()
    {
        bool calibration_only = checkIfTympNeedsRecalibration();
        groupBox_TestProtocols.Enabled = !calibration_only;
        groupBox_UserPreferences.Enabled = !calibration_only;
        groupBox_TestParameters.Enabled = !calibration_only;
    }

    /// <summary>
    /// Index of the checked cavity: 0 for 0.5, 1 for 2.0 and 2 for 5.0 cm3.
    /// </summary>
    private int selectedCavity()
    {
        if (rb_cav_B.Checked)
        {
            return 1;
        }
        if (rb_cav_C.Checked)
        {
            return 2;
        }
        return 0;
    }

    /// <summary>
    /// Starts the check of one probe in the selected cavity, unless that probe is missing or
    /// already being checked.
    /// </summary>
    private unsafe void startCalibrationCheck(int offset)
    {
        IKwEarCup* cup = Module1.nhm((rv*)((byte*)ikw_p + offset));
        if (Module1.syz(cup) && !Module1.tbw(cup))
        {
            cup->StartCheck(selectedCavity());
        }
    }

    private void ButCalLeft(object sender, EventArgs e)
    {
        startCalibrationCheck(64);
    }

    private void ButCalRight(object sender, EventArgs e)
    {
        startCalibrationCheck(72);
    }

    private void ButCalBoth(object sender, EventArgs e)
    {
        startCalibrationCheck(64);
        startCalibrationCheck(72);
    }

    /// <summary>
    /// Shows the air state the left probe's sensors read: temperature (degC), pressure (kPa) and
    /// relative humidity.
    /// </summary>
    private unsafe void updateDeviceAirstateLabels()
    {
        IKwEarCup* cup = Module1.nhm((rv*)((byte*)ikw_p + 64));
        cup->Update();
        label_CurrentTemperature.Text = cup->Temperature.ToString("0.0");
        label_CurrentPressure.Text = cup->Ambient.ToString("0.0");
        label_CurrentHumidity.Text = cup->Humidity.ToString("0") + "%";
    }

    /// <summary>
    /// Paints each cavity indicator green once passed and orange while checked, the side's
    /// indicator green when all three passed, and enables each check button when its probe can be
    /// checked.
    /// </summary>
    private unsafe void updateCalibrationButtonsAndIndicators()
    {
        bool left = updateSideIndicators(Module1.nhm((rv*)((byte*)ikw_p + 64)), indicator_CalibratedCavityA_Left, indicator_CalibratedCavityB_Left, indicator_CalibratedCavityC_Left, indicator_CalibratedAll_Left, lbl_reflex_cal_left);
        bool right = updateSideIndicators(Module1.nhm((rv*)((byte*)ikw_p + 72)), indicator_CalibratedCavityA_Right, indicator_CalibratedCavityB_Right, indicator_CalibratedCavityC_Right, indicator_CalibratedAll_Right, lbl_reflex_cal_right);
        button_CalibrateLeftSide.Enabled = left;
        button_CalibrateRightSide.Enabled = right;
        button_CalibrateBothSides.Enabled = left && right;
        CalibrationOnlyMode();
    }

    /// <summary>
    /// Returns true when the side's probe can start a check.
    /// </summary>
    private unsafe bool updateSideIndicators(IKwEarCup* cup, PictureBox cav_a, PictureBox cav_b, PictureBox cav_c, PictureBox all, Label reflex_cal)
    {
        bool running = Module1.tbw(cup);
        PictureBox[] cavities = { cav_a, cav_b, cav_c };
        for (int i = 0; i < 3; i++)
        {
            Color colour = (cup->CheckedCavities & (1 << i)) != 0 ? Color.LimeGreen : running && cup->CheckRunning == i + 1 ? Color.Orange : Color.Gainsboro;
            if (cavities[i].BackColor != colour)
            {
                cavities[i].BackColor = colour;
            }
        }
        Color all_colour = Module1.tdp(cup) ? Color.LimeGreen : Color.Gainsboro;
        if (all.BackColor != all_colour)
        {
            all.BackColor = all_colour;
        }
        reflex_cal.Visible = Module1.tdp(cup) && cup->CalDone == 0;
        return Module1.syz(cup) && !running;
    }

    /// <summary>
    /// Copies the stored preferences into the controls; the change handlers are held off
    /// meanwhile so that nothing is written back half way.
    /// </summary>
    private unsafe void UserPreferencesToUI()
    {
        UserPreferences* prefs = Module1.szb(ikw_p);
        TestPreferences* test = UserPreferences.Test(prefs);
        m_user_preferences_prevent_update = true;
        try
        {
            setRadioPair(rb_meatus_compensation_on, rb_meatus_compensation_off, *Module1.jyi(prefs));
            setRadioPair(radioButtonUnits_cm3, radioButtonUnits_mmho, *Module1.jyn(prefs));
            setRadioPair(rb_user_pref_hold_plots_on, rb_user_pref_hold_plots_off, test->hold_plots != 0);
            setRadioPair(radioButton_UserPreferences_SealCheckerOn, radioButton_UserPreferences_SealCheckerOff, test->seal_checker != 0);
            setRadioPair(radioButton_UserPreferences_NormHighlightingOn, radioButton_UserPreferences_NormHighlightingOff, test->norm_highlighting != 0);
            setRadioPair(radioButton_UserPreferences_AutoStartOn, radioButton_UserPreferences_AutoStartOff, test->auto_start != 0);
            checkBox_UserPreferences_AutoStart_Bilateral.Checked = test->auto_start_bilateral != 0;
            setRadioPair(radioButton_SweepDirection_PosToNeg, radioButton_SweepDirection_NegToPos, test->pos_to_neg != 0);
            RadioButton[] protocols = { radioButton_TestProtocol_StandardAdult, radioButton_TestProtocol_ExtendedAdult, radioButton_TestProtocol_FullAdult, radioButton_TestProtocol_Custom };
            protocols[Math.Max(0, Math.Min(test->protocol, 3))].Checked = true;
            // The boxes show the stored range as far as their own limits go.
            numericUpDown_MinPressure.Value = Math.Max(numericUpDown_MinPressure.Minimum, Math.Min(numericUpDown_MinPressure.Maximum, test->min_daPa));
            numericUpDown_MaxPressure.Value = Math.Max(numericUpDown_MaxPressure.Minimum, Math.Min(numericUpDown_MaxPressure.Maximum, test->max_daPa));
            comboBox_PumpSpeed.SelectedItem = test->speed_daPa_s + " daPa/s";
        }
        finally
        {
            m_user_preferences_prevent_update = false;
        }
    }

    private static void setRadioPair(RadioButton on, RadioButton off, bool value)
    {
        on.Checked = value;
        off.Checked = !value;
    }

    /// <summary>
    /// Writes the controls into the stored preferences. The pressure range is taken from a box
    /// only when that box changed, since a protocol may hold a range wider than the boxes show.
    /// </summary>
    private unsafe void UserPreferencesChanged(object sender, EventArgs e)
    {
        if (m_user_preferences_prevent_update)
        {
            return;
        }
        UserPreferences* prefs = Module1.szb(ikw_p);
        TestPreferences* test = UserPreferences.Test(prefs);
        *Module1.jyi(prefs) = rb_meatus_compensation_on.Checked;
        *Module1.jyn(prefs) = radioButtonUnits_cm3.Checked;
        test->hold_plots = (byte)(rb_user_pref_hold_plots_on.Checked ? 1 : 0);
        test->seal_checker = (byte)(radioButton_UserPreferences_SealCheckerOn.Checked ? 1 : 0);
        test->norm_highlighting = (byte)(radioButton_UserPreferences_NormHighlightingOn.Checked ? 1 : 0);
        test->auto_start = (byte)(radioButton_UserPreferences_AutoStartOn.Checked ? 1 : 0);
        test->auto_start_bilateral = (byte)(checkBox_UserPreferences_AutoStart_Bilateral.Checked ? 1 : 0);
        test->pos_to_neg = (byte)(radioButton_SweepDirection_PosToNeg.Checked ? 1 : 0);
        if (sender == numericUpDown_MinPressure)
        {
            test->min_daPa = (int)numericUpDown_MinPressure.Value;
        }
        if (sender == numericUpDown_MaxPressure)
        {
            test->max_daPa = (int)numericUpDown_MaxPressure.Value;
        }
        int speed;
        if (comboBox_PumpSpeed.SelectedItem != null && int.TryParse(comboBox_PumpSpeed.SelectedItem.ToString().Split(' ')[0], out speed))
        {
            test->speed_daPa_s = speed;
        }
        UserPreferencesUI_ToFile();
    }

    /// <summary>
    /// A protocol sets the sweep range: standard +200 to -300, extended +200 to -600 and full
    /// +400 to -600 daPa, all at 226 Hz.
    /// </summary>
    private unsafe void UserPreferencesTestProtocolChanged(object sender, EventArgs e)
    {
        if (m_user_preferences_prevent_update || (sender is RadioButton && !((RadioButton)sender).Checked))
        {
            return;
        }
        TestPreferences* test = UserPreferences.Test(Module1.szb(ikw_p));
        if (radioButton_TestProtocol_StandardAdult.Checked)
        {
            test->protocol = 0;
            test->max_daPa = 200;
            test->min_daPa = -300;
        }
        else if (radioButton_TestProtocol_ExtendedAdult.Checked)
        {
            test->protocol = 1;
            test->max_daPa = 200;
            test->min_daPa = -600;
        }
        else if (radioButton_TestProtocol_FullAdult.Checked)
        {
            test->protocol = 2;
            test->max_daPa = 400;
            test->min_daPa = -600;
        }
        UserPreferencesToUI();
    }

    /// <summary>
    /// The bilateral choice only means something while auto start is on.
    /// </summary>
    private void radioButtons_AutoStart_CheckedChanged(object sender, EventArgs e)
    {
        checkBox_UserPreferences_AutoStart_Bilateral.Visible = radioButton_UserPreferences_AutoStartOn.Checked;
        UserPreferencesChanged(sender, e);
    }

    /// <summary>
    /// When disposing is true, the components are released first. base.Dispose(true) sits in a
    /// finally block, so it still runs if component disposal throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeComponents();
            }
            finally
            {
                base.Dispose(disposing: true);
            }
        }
        else
        {
            base.Dispose(disposing: false);
        }
    }
}
